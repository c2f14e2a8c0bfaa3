/*
 * Menu, shortcut and toolbar handlers for a bill form whose detail lines live in the dgv_details
 * grid, written and read through dgv_SetValue and get_dgv_value. Copy fills the shared
 * DAL_GENERAL.copy_items table from the selected lines, negating quantity and bonus for sell,
 * undo_buy and output forms. Paste writes those items back as absolute values from the focused row
 * down. Sort, import, paste and the copy-from-above shortcut all rewrite grid cells, and import,
 * paste and the copy-from-above shortcut then recompute lbl_bill_ammount through
 * Calculate_Bill_Total and Currency_Value_Get. Many handlers hide txt_search and pnl_material, the
 * material lookup box and its panel, which also handle creating a missing material. SaveState
 * pushes a snapshot of the detail table onto the undo stack unless an undo or redo or a set_value
 * write is in progress.
 */
using Guna.UI2.WinForms;
using DAL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Guna.UI2.WinForms.Suite.Descriptions;
using static MySql.Data.MySqlClient.MySqlSchemaCollection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using System.Timers;
using Org.BouncyCastle.Asn1.Cmp;

namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {
         
         
        void men_price_buy_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The shared material table is reloaded first, and only then are the material grid, the
        /// combo boxes and the ids refilled through the form's fill methods.
        /// </summary>
        void men_refresh_Click(object sender, EventArgs e)
        {
            DAL.DAL_GENERAL.dt_material = DAL.DAL_MATERIAL.Medicin_For_Menu();
            Fill_Dgv_Material();
            Fill_All_cbo();
            Fill_ids(); 
        }
        /// <summary>
        /// Builds a clipboard of the selected bill lines in the shared copy_items table, so a later
        /// paste can reach them from this form or another one.
        /// </summary>
        void men_copy_Click(object sender, EventArgs e)
        {
            // Clearing the rows and accepting the changes empties the clipboard, so each copy
            // replaces the previous one instead of adding to it.
            DAL.DAL_GENERAL.copy_items.Rows.Clear();
            DAL.DAL_GENERAL.copy_items.AcceptChanges();

            // GetSelectedRows gives the handles of the selected grid rows, and a line is copied
            // only when it has a material id, so blank lines in the selection are skipped.
            int[] rows = dgv_details.GetSelectedRows();

            for (int i = 0; i < rows.Length; i++)
            {
                if (get_dgv_value(rows[i], "mat_id") != DBNull.Value)
                {
                    // Empty numeric cells are set to 0 in the grid itself before copying.
                    // DBNull.ToString() gives an empty string, and the decimal.Parse calls below
                    // would throw a FormatException on it, so the source grid ends up showing
                    // zeros in those cells.
                    if (get_dgv_value(rows[i], "det_quntity") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_quntity", 0);

                    if (get_dgv_value(rows[i], "det_bouns") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_bouns", 0);

                    if (get_dgv_value(rows[i], "det_discount") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_discount", 0);

                    if (get_dgv_value(rows[i], "det_extra") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_extra", 0);

                    if (get_dgv_value(rows[i], "det_single_price") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_single_price", 0);

                    if (get_dgv_value(rows[i], "det_net") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_net", 0);

                    if (get_dgv_value(rows[i], "det_price") == DBNull.Value)
                        dgv_SetValue(rows[i], "det_price", 0);

                    DataRow item = DAL.DAL_GENERAL.copy_items.NewRow();
                    item["mat_name"] = get_dgv_value(rows[i], "mat_name").ToString();
                    item["mat_number"] = get_dgv_value(rows[i], "mat_number").ToString();
                    item["parent_name"] = get_dgv_value(rows[i], "parent_name").ToString();
                    item["det_unit"] = get_dgv_value(rows[i], "det_unit").ToString();
                    item["mat_id"] = int.Parse(get_dgv_value(rows[i], "mat_id").ToString());
                    item["det_product"] = get_dgv_value(rows[i], "det_product").ToString();

                    // Quantity and bonus are stored negated for sell, undo_buy and output forms,
                    // so a sell line with quantity 5 is stored as -5 while a buy line keeps 5.
                    // Paste applies Math.Abs to both values, so this sign does not change what
                    // gets pasted.
                    if (setting_form.form_kind.Equals("sell") || 
                        setting_form.form_kind.Equals("undo_buy") || 
                        setting_form.form_kind.Equals("output"))
                    {
                        item["det_quntity"] = -1 * decimal.Parse(get_dgv_value(rows[i], "det_quntity").ToString());
                        item["det_bouns"] = -1 * decimal.Parse(get_dgv_value(rows[i], "det_bouns").ToString());
                    }
                    else
                    {
                        item["det_quntity"] = decimal.Parse(get_dgv_value(rows[i], "det_quntity").ToString());
                        item["det_bouns"] = decimal.Parse(get_dgv_value(rows[i], "det_bouns").ToString());
                    }

                    item["det_discount"] = get_dgv_value(rows[i], "det_discount");
                    item["det_extra"] = get_dgv_value(rows[i], "det_extra");
                    item["det_single_price"] = get_dgv_value(rows[i], "det_single_price");
                    item["det_net"] = get_dgv_value(rows[i], "det_net");
                    item["det_price"] = get_dgv_value(rows[i], "det_price");
                    item["DET_ENDDATE"] = get_dgv_value(rows[i], "det_enddate");
                    item["det_serial"] = get_dgv_value(rows[i], "det_serial");
                    item["det_color"] = get_dgv_value(rows[i], "det_color");
                    item["det_motor"] = get_dgv_value(rows[i], "det_motor");
                    item["det_num"] = get_dgv_value(rows[i], "det_num");
                    item["det_cost"] = get_dgv_value(rows[i], "det_cost");
                    item["DET_NOTE"] = get_dgv_value(rows[i], "det_note");
                    item["det_tabkha"] = get_dgv_value(rows[i], "det_tabkha");
                    item["det_width"] = get_dgv_value(rows[i], "det_width");
                    item["det_length"] = get_dgv_value(rows[i], "det_length");
                    item["det_height"] = get_dgv_value(rows[i], "det_height");
                    item["mat_time_option"] = get_dgv_value(rows[i], "mat_time_option");
                    item["mat_serial_option"] = get_dgv_value(rows[i], "mat_serial_option");

                    // A line that has no store of its own takes the store currently selected in
                    // cbo_store, which is cast directly to int.
                    if (get_dgv_value(rows[i], "str_id") == DBNull.Value)
                        item["str_id"] = (int)cbo_store.SelectedValue;
                    else
                        item["str_id"] = get_dgv_value(rows[i], "str_id");

                    item["mat_kind"] = get_dgv_value(rows[i], "mat_kind");
                    item["poi_id"] = get_dgv_value(rows[i], "poi_id");
                    item["poi_prev"] = get_dgv_value(rows[i], "poi_prev");
                    item["poi_now"] = get_dgv_value(rows[i], "poi_now");
                    item["det_product"] = get_dgv_value(rows[i], "det_product");
                    item["cnt_id"] = get_dgv_value(rows[i], "cnt_id");

                    DAL.DAL_GENERAL.copy_items.Rows.Add(item);
                }
            }
        }
        /// <summary>
        /// Writes the clipboard items into consecutive grid rows, starting at the focused row and
        /// overwriting what those rows held.
        /// </summary>
        void men_past_Click(object sender, EventArgs e)
        {
            DataTable dt = grd_details.DataSource as DataTable;
            // Blank rows are appended until the grid table holds enough rows from the focused row
            // onward for every copied item.
            while (dgv_details.FocusedRowHandle + DAL.DAL_GENERAL.copy_items.Rows.Count > dt.Rows.Count)
            {
                dt.Rows.Add(dt.NewRow());
            }
            // Example: with the focus on row 8, 4 copied items and a 10-row table, the loop above
            // adds 2 blank rows and rows 8 through 11 are then filled in order.
            int row = dgv_details.FocusedRowHandle;
            for (int i = 0; i < DAL.DAL_GENERAL.copy_items.Rows.Count; i++)
            {
                dgv_SetValue(row, "mat_id", DAL.DAL_GENERAL.copy_items.Rows[i]["mat_id"]);
                dgv_SetValue(row, "mat_number", DAL.DAL_GENERAL.copy_items.Rows[i]["mat_number"]);
                dgv_SetValue(row, "mat_name", DAL.DAL_GENERAL.copy_items.Rows[i]["mat_name"]);
                dgv_SetValue(row, "mat_min", DAL.DAL_GENERAL.copy_items.Rows[i]["mat_min"]);
                dgv_SetValue(row, "det_unit", DAL.DAL_GENERAL.copy_items.Rows[i]["DET_UNIT"]);
                // Math.Abs reverses the negation made by copy, so a line copied as -5 from a sell
                // form pastes as 5, whatever kind the target form is.
                dgv_SetValue(row, "det_quntity", Math.Abs(decimal.Parse(DAL.DAL_GENERAL.copy_items.Rows[i]["det_quntity"].ToString())));
                dgv_SetValue(row, "det_bouns", Math.Abs(decimal.Parse(DAL.DAL_GENERAL.copy_items.Rows[i]["det_bouns"].ToString())));
                dgv_SetValue(row, "det_extra", DAL.DAL_GENERAL.copy_items.Rows[i]["det_extra"]);
                dgv_SetValue(row, "det_discount", DAL.DAL_GENERAL.copy_items.Rows[i]["det_discount"]);
                dgv_SetValue(row, "det_single_price", DAL.DAL_GENERAL.copy_items.Rows[i]["det_single_price"]);
                dgv_SetValue(row, "det_net", DAL.DAL_GENERAL.copy_items.Rows[i]["det_net"]);
                dgv_SetValue(row, "det_price", DAL.DAL_GENERAL.copy_items.Rows[i]["det_price"]);
                dgv_SetValue(row, "det_enddate", DAL.DAL_GENERAL.copy_items.Rows[i]["DET_ENDDATE"]);
                dgv_SetValue(row, "mat_time_option", DAL.DAL_GENERAL.copy_items.Rows[i]["mat_time_option"]);
                dgv_SetValue(row, "mat_serial_option", DAL.DAL_GENERAL.copy_items.Rows[i]["mat_serial_option"]);
                dgv_SetValue(row, "det_cost", DAL.DAL_GENERAL.copy_items.Rows[i]["det_cost"]);
                dgv_SetValue(row, "det_note", DAL.DAL_GENERAL.copy_items.Rows[i]["DET_NOTE"]);
                dgv_SetValue(row, "det_num", DAL.DAL_GENERAL.copy_items.Rows[i]["det_num"]);
                dgv_SetValue(row, "det_serial", DAL.DAL_GENERAL.copy_items.Rows[i]["det_serial"]);
                dgv_SetValue(row, "det_color", DAL.DAL_GENERAL.copy_items.Rows[i]["det_color"]);
                dgv_SetValue(row, "det_motor", DAL.DAL_GENERAL.copy_items.Rows[i]["det_motor"]);
                dgv_SetValue(row, "det_width", DAL.DAL_GENERAL.copy_items.Rows[i]["det_width"]);
                dgv_SetValue(row, "det_length", DAL.DAL_GENERAL.copy_items.Rows[i]["det_length"]);
                dgv_SetValue(row, "det_height", DAL.DAL_GENERAL.copy_items.Rows[i]["det_height"]);
                dgv_SetValue(row, "str_id", DAL.DAL_GENERAL.copy_items.Rows[i]["str_id"]);
                dgv_SetValue(row, "mat_kind", DAL.DAL_GENERAL.copy_items.Rows[i]["mat_kind"]);
                dgv_SetValue(row, "mat_balance", DAL.DAL_GENERAL.copy_items.Rows[i]["MAT_BALANCE"]);
                dgv_SetValue(row, "str_id", DAL.DAL_GENERAL.copy_items.Rows[i]["str_id"]);
                dgv_SetValue(row, "poi_id", DAL.DAL_GENERAL.copy_items.Rows[i]["poi_id"]);
                dgv_SetValue(row, "poi_prev", DAL.DAL_GENERAL.copy_items.Rows[i]["poi_prev"]);
                dgv_SetValue(row, "poi_now", DAL.DAL_GENERAL.copy_items.Rows[i]["poi_now"]);
                dgv_SetValue(row, "parent_name", DAL.DAL_GENERAL.copy_items.Rows[i]["parent_name"]);
                dgv_SetValue(row, "det_tabkha", DAL.DAL_GENERAL.copy_items.Rows[i]["det_tabkha"]);
                dgv_SetValue(row, "det_product", DAL.DAL_GENERAL.copy_items.Rows[i]["det_product"]);
                dgv_SetValue(row, "cnt_id", DAL.DAL_GENERAL.copy_items.Rows[i]["cnt_id"]);
                row++;
            }
            // The lookup box and panel are hidden so they are not left open over the pasted lines.
            // The total label is recomputed from the new lines and formatted for the currency
            // chosen in cbo_currency.
            txt_search.Visible = false;
            pnl_material.Visible = false;
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }
        /// <summary>
        /// Sorts the bill lines by the focused column and writes them back into a freshly set-up
        /// grid.
        /// </summary>
        void men_sort_Click(object sender, EventArgs e)
        {
            // With no focused column there is no sort key, so the menu does nothing.
            if (dgv_details.FocusedColumn == null) return;
            // The sort expression is the focused column's Name followed by the clicked menu item's
            // Tag. For example, column det_price with a Tag of DESC gives "det_price DESC", so
            // grid column names must match column names in DT_DETAILS.
            DataView view = this.BuildBillObject().DT_DETAILS.DefaultView;
            ToolStripMenuItem he = (ToolStripMenuItem)sender;
            view.Sort = dgv_details.FocusedColumn.Name + " " + he.Tag.ToString();
            // ToTable copies the view's rows into a new table in sorted order, which keeps them
            // after the grid is rebuilt below.
            DataTable dt_view = view.ToTable();
            SetUpGrid(grd_details, dt.Copy());
            // j counts target rows separately from i, so rows whose mat_kind is 3 are left out
            // without leaving gaps. For example, sorted kinds [1, 3, 2] land in grid rows 0 and 1.
            // The (int) unboxing requires every row to hold an integer mat_kind.
            int j = 0;
            for (int i = 0; i < dt_view.Rows.Count; i++)
            {
                if ((int)dt_view.Rows[i]["mat_kind"] != 3)
                {
                    dgv_SetValue(j, "mat_id", dt_view.Rows[i]["mat_id"]);
                    dgv_SetValue(j, "parent_name", dt_view.Rows[i]["parent_name"]);
                    dgv_SetValue(j, "mat_number", dt_view.Rows[i]["mat_number"]);
                    dgv_SetValue(j, "mat_name", dt_view.Rows[i]["mat_name"]);
                    dgv_SetValue(j, "mat_min", dt_view.Rows[i]["mat_min"]);
                    dgv_SetValue(j, "det_unit", dt_view.Rows[i]["DET_UNIT"]);
                    dgv_SetValue(j, "det_quntity", dt_view.Rows[i]["det_quntity"]);
                    dgv_SetValue(j, "det_single_price", dt_view.Rows[i]["det_single_price"]);
                    dgv_SetValue(j, "det_price", dt_view.Rows[i]["det_price"]);
                    dgv_SetValue(j, "det_enddate", dt_view.Rows[i]["DET_ENDDATE"]);
                    dgv_SetValue(j, "mat_time_option", dt_view.Rows[i]["mat_time_option"]);
                    dgv_SetValue(j, "mat_serial_option", dt_view.Rows[i]["mat_serial_option"]);
                    dgv_SetValue(j, "det_cost", dt_view.Rows[i]["det_cost"]);
                    dgv_SetValue(j, "det_note", dt_view.Rows[i]["DET_NOTE"]);
                    dgv_SetValue(j, "det_num", dt_view.Rows[i]["det_num"]);
                    dgv_SetValue(j, "det_serial", dt_view.Rows[i]["det_serial"]);
                    dgv_SetValue(j, "det_color", dt_view.Rows[i]["det_color"]);
                    dgv_SetValue(j, "det_motor", dt_view.Rows[i]["det_motor"]);
                    dgv_SetValue(j, "det_width", dt_view.Rows[i]["det_width"]);
                    dgv_SetValue(j, "det_length", dt_view.Rows[i]["det_length"]);
                    dgv_SetValue(j, "det_height", dt_view.Rows[i]["det_height"]);
                    dgv_SetValue(j, "det_area", dt_view.Rows[i]["det_area"]);
                    dgv_SetValue(j, "det_size", dt_view.Rows[i]["det_size"]);
                    dgv_SetValue(j, "str_id", dt_view.Rows[i]["str_id"]);
                    dgv_SetValue(j, "mat_kind", dt_view.Rows[i]["mat_kind"]);
                    dgv_SetValue(j, "mat_balance", dt_view.Rows[i]["mat_balance"]);
                    dgv_SetValue(j, "str_id", dt_view.Rows[i]["str_id"]);
                    j++;
                }
            }
            txt_search.Visible = false;
            pnl_material.Visible = false;


        }
        /// <summary>
        /// Opens the grid's built-in find panel for searching the lines and hides the material
        /// lookup so the two do not overlap.
        /// </summary>
        void men_search_Click(object sender, EventArgs e)
        {
            dgv_details.ShowFindPanel();
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }
        void dgv_details_ColumnPositionChanged(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
            lbl_serial.Visible = false;

        }
        /// <summary>
        /// Each navigation and shortcut item forwards to the toolbar handler only when the matching
        /// toolbar button is enabled, so menu keys follow the same enabled state as the toolbar.
        /// </summary>
        void men_first_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_first.Enabled)
                tsb_first_Click();
        }
        void men_prev_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_prev.Enabled)
                tsb_prev_Click();
        }
        void men_next_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_next.Enabled)
                tsb_next_Click();
        }
        void men_last_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_last.Enabled)
                tsb_last_Click();
        }
        /// <summary>
        /// Unlike the other shortcuts, new is forwarded without checking a toolbar button.
        /// </summary>
        void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click();
        }
        void short_save_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_save.Enabled)
                btn_save_Click();
        }
        void short_delete_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_delete.Enabled)
                btn_delete_Click();
        }
        void short_print_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_preview.Enabled)
                btn_print_Click();
        }
        /// <summary>
        /// Scans every row and keeps the last index whose mat_name is filled, so names in rows 0, 1
        /// and 4 put the focus on row 4. If no row has a name, la stays 0 and the first row is
        /// focused.
        /// </summary>
        void men_short_end_Click(object sender, EventArgs e)
        {
            int la = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_name") != DBNull.Value)
                    la = i;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = la;
        }
        void men_short_home_Click(object sender, EventArgs e)
        {
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = 0;

        }
        /// <summary>
        /// Applies the newly chosen store to every line that has a material, asking first when some
        /// lines already carry a store.
        /// </summary>
        void cbo_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so no store is applied.
            if (cbo_store.SelectedIndex < 0) return;
            // The first pass counts lines that have both a material and a store. The question is
            // shown only when that count is above zero, and answering No leaves every line
            // unchanged while the combo keeps its new selection.
            int i = 0;
            int j = 0;
            while (i < dgv_details.RowCount)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    if (get_dgv_value(i, "str_id") != DBNull.Value)
                        j++;
                i++;
            }
            if (j > 0)
                if (MessageBox.Show("تعديل المستودع ضمن الاقلام", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                    return;
            // The second pass writes the selected store into every line with a material, including
            // lines whose store was empty or already different.
            i = 0;
            while (i < dgv_details.RowCount)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    dgv_SetValue(i, "str_id", (int)cbo_store.SelectedValue);
                }
                i++;

            }
        }
        /// <summary>
        /// Copies the focused cell's value from the same column in the row above, then moves down
        /// one row, so repeated presses fill a column downward.
        /// </summary>
        void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            // An open lookup box is closed and the focus is moved back to the grid before the
            // focus check below.
            if (txt_search.Visible)
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            if (grd_details.IsFocused)
            {
                // Row 0 has no row above it. Non-positive handles, which DevExpress also uses for
                // special rows such as group rows, are rejected too.
                if (dgv_details.FocusedRowHandle <= 0 )
                    return;

                // The balance column is not copied.
                if (dgv_details.FocusedColumn == mat_balance)
                      return;
 
                

                // The column's Name is used as the field passed to dgv_SetValue and get_dgv_value.
                dgv_SetValue(dgv_details.FocusedRowHandle
                             , dgv_details.FocusedColumn.Name
                             , get_dgv_value(dgv_details.FocusedRowHandle - 1
                             , dgv_details.FocusedColumn.Name));

                // mat_name holds only the displayed name, so the material id is copied alongside
                // it to keep the line pointing at the same material as the row above.
                if (dgv_details.FocusedColumn == mat_name)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "mat_id", get_dgv_value(dgv_details.FocusedRowHandle - 1, "mat_id"));

                if (dgv_details.FocusedColumn == str_id)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "str_id", get_dgv_value(dgv_details.FocusedRowHandle - 1, "str_id"));
                dgv_details.ClearSelection();
                // Example: with the focus on row 3, row 3 gets row 2's value and the focus moves
                // to row 4, so the next press copies row 3 into row 4.
                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                dgv_details.Focus();
                lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                // Marks the bill as modified after the value and the total change.
                HAS_CHANGES = true;
            }
        }
        /// <summary>
        /// An emptied exchange-rate box is reset to "1" when it loses focus, so it never stays
        /// blank.
        /// </summary>
        void txt_cur_price_Leave(object sender, EventArgs e)
        {
            if (txt_cur_price.Text.Length == 0)
                txt_cur_price.Text = "1";
        }
        /// <summary>
        /// Replaces the current bill's lines with rows chosen in the import dialog.
        /// </summary>
        void tsb_import_Click()
        {

 
            frm_Bill_Import frm = new frm_Bill_Import();
            frm.ShowDialog(this);
            // A null dt_import from the modal dialog leaves the current bill untouched. Otherwise
            // the bill is cleared and the imported rows are written from row 0.
            if (frm.dt_import != null)
            {
                pnl_material.Visible = false;
                CLEAR_BILL();
                int row = 0;
                HAS_CHANGES = true;
                foreach (DataRow r in frm.dt_import.Rows)
                {
                    // Rows whose mat_id is -1 are skipped without using up a grid row, so the
                    // lines stay contiguous. For example, imported ids [7, -1, 9] fill rows 0 and
                    // 1. int.Parse throws if mat_id is empty.
                    if (int.Parse(r["mat_id"].ToString()) != -1)
                    {
                        switch (1)
                        {
                            case 1:
                                dgv_SetValue(row, "mat_balance", r["mat_balance"]);
                                dgv_SetValue(row, "mat_id", r["mat_id"]);
                                dgv_SetValue(row, "mat_kind", r["mat_kind"]);
                                dgv_SetValue(row, "mat_number", r["mat_number"]);
                                dgv_SetValue(row, "mat_name", r["mat_name"]);
                                dgv_SetValue(row, "parent_name", r["parent_name"]);
                                dgv_SetValue(row, "det_unit", r["det_unit"]);
                                // Imported lines start with a det_num of 1. Bonus, discount and
                                // extra start at 0, and det_net is taken from the single price.
                                dgv_SetValue(row, "det_num", 1);
                                dgv_SetValue(row, "mat_serial_option", r["mat_serial_option"]);
                                dgv_SetValue(row, "mat_time_option", r["mat_time_option"]);
                                dgv_SetValue(row, "det_note", r["det_note"]);
                                dgv_SetValue(row, "det_quntity", r["det_quntity"]);
                                dgv_SetValue(row, "det_single_price", r["det_single_price"]);
                                dgv_SetValue(row, "det_net", r["det_single_price"]);
                                dgv_SetValue(row, "det_price", r["det_price"]);
                                dgv_SetValue(row, "det_bouns", 0);
                                dgv_SetValue(row, "det_discount", 0);
                                dgv_SetValue(row, "det_extra", 0);
                                dgv_SetValue(row, "mat_min", r["mat_min"]);
                                dgv_SetValue(row, "det_enddate", r["det_enddate"]);
                                row++;
                                break;


                        }
                    }
                }
                lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            }
        }

        /// <summary>
        /// Only digits and control keys such as Backspace get through; setting Handled discards any
        /// other typed character, so a decimal point or a minus sign cannot be typed.
        /// </summary>
        void Txt_cur_equal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        void تعريفموادToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// When the user leaves the search box with text that matched no material, this offers to
        /// create a material with that text as its name and to put it on the focused line.
        /// </summary>
        void txt_search_Leave(object sender, EventArgs e)
        {
            if (txt_search.Text.Length > 0)
                if (dgv_materials.RowCount == 0)
                {
                    // The lowest mat_id with mat_kind 5 becomes the parent of the new material. If
                    // there is none, no question is asked and nothing is created.
                    DataTable dt = DAL.DAL_GENERAL.select("select mat_id from material where mat_kind=5 order by mat_id limit 1;");
                    if (dt.Rows.Count > 0)
                    {
                        if (Program.Message_Quesion(this,"المادة غير موجودة...هل تريد اضافتها"))
                        {
                            int pr = int.Parse(dt.Rows[0][0].ToString());

                            // The new material takes its name from the search text, its parent
                            // from the query above and its number from Generate_New_Number for
                            // that parent. Its prices are null, its other fields are zero or
                            // empty, and mat_id is -1 before saving.
                            var mai = new MODEL.MATERIAL
                            {
                                mat_price1 = null,
                                mat_price2 = null,
                                mat_price3 = null,
                                mat_price4 = null,
                                mat_unit2_price1 = null,
                                mat_unit2_price2 = null,
                                mat_unit2_price3 = null,
                                mat_unit2_price4 = null,
                                mat_unit_default = 0,
                                cur_id = 0,
                                mat_code = string.Empty,
                                mat_unit2_code = string.Empty,
                                mat_english = string.Empty,
                                mat_kind = 0,
                                mat_min = 0,
                                mat_note = string.Empty,
                                mat_print = string.Empty,
                                mat_security = 0,
                                mat_serial_option = 0,
                                mat_time_option = 0,
                                mat_unit = string.Empty,
                                mat_unit2 = string.Empty,
                                mat_unit2_num = 1,
                                mat_type = "",
                                sales_man = "",
                                parent_id = pr,
                                mat_number = DAL.DAL_MATERIAL.Generate_New_Number(pr),
                                mat_name = txt_search.Text,
                                mat_id = -1,
                                
                            };
                            // Material_Add returns a nullable id. When it is null nothing is added
                            // to the bill, and the search text stays as typed.
                            int? materialId = DAL_MATERIAL.Material_Add(mai);
                            if (materialId.HasValue)
                            {
                                int ma;
                                // The saved material is read back by its new id, and the main form
                                // reloads its data before Item_Add places the material on the
                                // focused line. The focus then moves to the quantity column so the
                                // user can enter a quantity next.
                                var na = DAL_MATERIAL.Material_Get(null, null, materialId.Value, out ma);
                                Program.main_form_refernce.Reload_Data();
                                Item_Add(dgv_details.FocusedRowHandle, na, 0);
                                txt_search.Text = "";
                                dgv_details.FocusedColumn = det_quntity;
                            }


                        }
                    }

                }

        }
        /// <summary>
        /// EditValueChanging fires before the new currency is applied, so Tag holds the previous
        /// currency for code that runs after the change.
        /// </summary>
        void cbo_currency_EditValueChanging(object sender, ChangingEventArgs e)
        {
            cbo_currency.Tag = e.OldValue;
        }

        /// <summary>
        /// Only column-header menus are changed. Each item is set right to left, and items are
        /// matched on their exact English captions, which are replaced with Arabic text. Grouping,
        /// filter-editor and auto-filter items are hidden. Captions that do not match are left as
        /// they are.
        /// </summary>
        private void dgv_materials_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                DevExpress.XtraGrid.Menu.GridViewMenu men = e.Menu;
                foreach (DevExpress.Utils.Menu.DXMenuItem item in men.Items)
                {
                    string value = item.Caption;
                    item.IsRightToLeft = true;
                    if (value.Equals("Sort Ascending"))
                        item.Caption = "ترتيب تصاعدي";

                    else if (value.Equals("Sort Descending"))
                        item.Caption = "ترتبب تنازلي";

                    else if (value.Equals("Clear All Sorting"))
                        item.Caption = "مسح كل الترتيب";

                    else if (value.Equals("Clear Sorting"))
                        item.Caption = "مسح الترتيب";

                    else if (value.Equals("Group By This Column"))
                        item.Visible = false;

                    else if (value.Equals("Hide Group By Box"))
                        item.Visible = false;

                    else if (value.Equals("Hide This Column"))
                        item.Caption = "إخفاء العمود";

                    else if (value.Equals("Column Chooser"))
                        item.Caption = "إظهار أعمدة";

                    else if (value.Equals("Best Fit"))
                        item.Caption = "ضبط تلقائي لعرض العمود";

                    else if (value.Equals("Best Fit (all columns)"))
                        item.Caption = "ضبط تلقائي لعرض الأعمدة";

                    else if (value.Equals("Filter Editor..."))
                        item.Visible = false;

                    else if (value.Equals("Hide Auto Filter Row"))
                        item.Visible = false;

                    else if (value.Equals("Show Group By Box"))
                        item.Visible = false;

                    else if (value.Equals("Show Auto Filter Row"))
                        item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Narrows the material panel by 100 pixels and re-anchors it below the search box with its
        /// right edge kept at the box's right edge: X = box X + box width - panel width. For
        /// example, a box at X 500 with width 200 and a panel going from 400 to 300 gives X = 400,
        /// so the right edge stays at 700. The new width is saved in setting_forms for this
        /// form_id.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            pnl_material.Width -= 100;
            pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
            DAL.DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() + " where form_id=" + setting_form.form_id.ToString());
        }

        /// <summary>
        /// Widens the panel by 100 pixels using the same right-edge anchoring, and saves the width
        /// for this form.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pnl_material.Width += 100;
            pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
            DAL.DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() + " where form_id=" + setting_form.form_id.ToString());

        }



        /// <summary>
        /// Opens the material grid's column chooser, which lists hidden columns so they can be
        /// shown again, and sets its window title.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgv_materials.ShowCustomization();
            dgv_materials.CustomizationForm.Text = "الاعمدة المخفية";
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // Shows popupMenu2 at the current mouse position.
            popupMenu2.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Adds a left-to-right mark (U+200E) in front of the displayed material number, so its
        /// characters keep left-to-right order inside the right-to-left grid. Only the display text
        /// changes; the cell value stays the same.
        /// </summary>
        private void dgv_materials_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "mat_number" && e.Value != null)
            {
                string cellString = e.Value.ToString();
                e.DisplayText = "\u200E" + cellString;
            }
        }



        private void dgv_details_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
        }

        /// <summary>
        /// Recording is skipped while an undo or redo runs or while set_value is true, so changes
        /// made by code are not stored as user steps.
        /// </summary>
        private void SaveState()
        {
            if (isUndoRedoOperation  || set_value)
                return;

            // Each snapshot stores a full copy of the grid's table together with the focused row
            // and the focused column's field name, falling back to mat_name when no column is
            // focused. A new step clears the redo stack, so a redo is possible only right after an
            // undo.
            DataTable currentState = (this.dgv_details.GridControl.DataSource as DataTable).Copy();
            string column= dgv_details.FocusedColumn != null ? dgv_details.FocusedColumn.FieldName : "mat_name";
            undoStack.Push((currentState, dgv_details.FocusedRowHandle, column));
            redoStack.Clear();

        }
    }
}
