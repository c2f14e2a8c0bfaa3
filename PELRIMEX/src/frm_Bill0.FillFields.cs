/*
 * Drives the bill form's detail grid and its header fields: it draws row numbers, colours cells,
 * positions the floating material search box and serial label over the focused cell, and moves
 * data between the loaded bill and the grid. Fill_Bill_Fields copies a bill into the header
 * controls and grid rows, recomputes the totals labels and clears HAS_CHANGES. Changes_Check
 * compares the controls with browse_bill before the user leaves a bill, and check_input validates
 * the header and every material row. The two focus handlers share one layout routine, and the
 * scroll and width handlers hide those overlays, because their positions come from cell rectangles
 * that go stale once the grid moves.
 */
using DAL;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PELRIMEX;
using DevExpress.Data.Helpers;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using FastReport.Utils;
using System.Net.Sockets;
using System.Security.Cryptography;
using HtmlAgilityPack;

namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Numbers the row indicator cells and gives the indicator header a fixed caption in place
        /// of the default drawing.
        /// </summary>
        void dgv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The invalid handle has no row to number, so the default drawing is left alone.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            // Negative handles are shown by their absolute value and data rows from 1, so handle
            // -3 shows "3" and handle 0 shows "1".
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();  
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();  
            // Only the header indicator is drawn by hand; setting Handled stops the grid from
            // painting its own content over the caption.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Resizing a column moves every cell rectangle, so the overlays placed from those
        /// rectangles are hidden rather than left misaligned.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        { 
            pnl_material.Visible = false;
            txt_search.Visible = false;
            lbl_serial.Visible = false;
        }
        /// <summary>
        /// Two rules colour a cell: a negative numeric value gets Cornsilk, and a column listed in
        /// the row's "updated" value gets Yellow, which wins because it is applied second.
        /// </summary>
        private void dgv_details_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.CellValue != null)
            {
                decimal d;
                // Any cell whose text parses as a decimal takes part, whatever its column, so a
                // value of -2.5 in a quantity or price cell is shaded.
                if (decimal.TryParse(e.CellValue.ToString(), out d))
                {
                    if (d < 0) 
                        e.Appearance.BackColor = Color.Cornsilk; 
                }
                // This is a plain substring test on the row's "updated" text, so any field name
                // found anywhere in that string is highlighted.
                string xx= get_dgv_value(e.RowHandle,"updated").ToString();
                if (xx.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.Yellow;
                }


            }
        }
        /// <summary>
        /// Moves the editing aids to the focused cell: an empty material-name cell gets the search
        /// box, a serial cell gets the serial label, and any other column hides all of them.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // While Add_Items is set, focus moves made in bulk must not open the search box.
            if (Add_Items)
            {
                return;
            }
            // The search box is offered only on rows with no material yet (mat_id is DBNull); a
            // row that already holds a material falls through to the serial test or the hide
            // branch.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name")
                && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id")==DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo =
                    (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo) dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                // cellInfo is null when the cell is out of view; the serial branches below check
                // it as well.
                if (cellInfo!=null)
                {
                    // The cell rectangle is relative to the grid control, so the grid's own
                    // location is added to place the box over the cell on the form.
                    Rectangle new_rec = cellInfo.CellValueRect;
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + new_rec.Left, grd_details.Location.Y + new_rec.Top);
                    // The panel sits just below the search box with its right edge lined up with
                    // the box's right edge: a box at X=300 that is 150 wide, with a 400-wide
                    // panel, puts the panel at X=50, so both end at 450.
                    pnl_material.Location = new Point(txt_search.Location.X- pnl_material.Width+txt_search.Width,  txt_search.Location.Y+txt_search.Height);
                    // The panel stretches from its top down to the form's height less a fixed
                    // margin, so it grows or shrinks with the form.
                    pnl_material.Height = this.Height - pnl_material.Location.Y-37;
                   
                    txt_search.Visible = true;
                    // Focus and a full selection let typing replace any earlier search text at
                    // once.
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo =
                    (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn);
                if (cellInfo == null) return;
                Rectangle new_rec = cellInfo.CellValueRect;
                // The serial label is placed 5 pixels below the cell's top, and the search box is
                // hidden so only one aid shows.
                lbl_serial.Location = new Point(grd_details.Location.X + new_rec.Left, grd_details.Location.Y + new_rec.Top+5);
                lbl_serial.Visible = true;
                txt_search.Visible = false;

            }
            else
            {
                // Focus goes back to the grid so keyboard navigation continues after the search
                // box loses it.
                dgv_details.Focus();
                txt_search.Visible = false;
                lbl_serial.Visible= false;
                pnl_material.Visible = false;
            }

        }
        /// <summary>
        /// Applies the same layout rules as the column handler when the focused row changes, but
        /// its serial branch leaves the search box as it is.
        /// </summary>
        void  dgv_details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (Add_Items)return;

            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") 
                && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo =
                   (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (cellInfo != null)
                {
                    Rectangle new_rec = cellInfo.CellValueRect;
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + new_rec.Left, grd_details.Location.Y + new_rec.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y-37;
                    txt_search.Visible = true;
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo =
                    (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn);
                if (cellInfo == null) return;
                Rectangle new_rec = cellInfo.CellValueRect;
                lbl_serial.Location = new Point(grd_details.Location.X + new_rec.Left, grd_details.Location.Y + new_rec.Top + 5);
                lbl_serial.Visible = true;
            }
            else
            {
                dgv_details.Focus();
                txt_search.Visible = false;
                lbl_serial.Visible = false;
                pnl_material.Visible = false;
            }
        }
        /// <summary>
        /// Shows the two sort menu items only when the mouse goes down on a column header.
        /// </summary>
        void  dgv_details_MouseDown(object  sender, System.Windows.Forms.MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // Control.MousePosition is in screen coordinates and must be turned into grid client
            // coordinates before hit testing.
            Point point = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = view.CalcHitInfo(point);
            if (info.HitTest == GridHitTest.Column)
            {
                men_sortAZ.Visible = true;
                men_sortZA.Visible = true;
            }
            else
            {
                men_sortAZ.Visible = false;
                men_sortZA.Visible = false;
            }
        }
        /// <summary>
        /// Runs as the grid's custom filter but never hides a row: it records the first row the
        /// default filter would keep, so filtering acts as a search locator.
        /// </summary>
        private void dgv_details_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            e.Handled = true;
            // Recording happens only while current_row_search is -1, so the first match is kept
            // until the field is reset to -1.
            if (e.Visible && current_row_search == -1)
                current_row_search = e.ListSourceRow;
            // Forcing every row visible keeps the whole bill on screen whatever the filter
            // matched.
            e.Visible = true;
        }

        /// <summary>
        /// Scrolling moves the cells under the overlays, so the search box and panel are hidden.
        /// </summary>
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible= false;
            txt_search.Visible= false;
        }

        /// <summary>
        /// Loads a bill's contents as a new, unsaved bill.
        /// </summary>
        public void Fill_Fields_Only(BILL bill)
        {
            browse_bill = bill;
            // Setting BIL_ID to -1 makes Fill_Bill_Fields switch the toolbar to add mode and makes
            // Changes_Check use its new-bill branch.
            browse_bill.BIL_ID = -1;            
            Fill_Bill_Fields();
        }
        /// <summary>
        /// Focuses the material-name cell of the first grid row whose mat_id equals the given id;
        /// when no row matches, focus is left unchanged.
        /// </summary>
        public void Find_Material(int mat_id)
        {
            
                for (int row = 0; row < dgv_details.RowCount; row++)
                {
                    // Rows with no material are skipped before parsing, since DBNull's text is
                    // empty and would not parse as an int.
                    if (get_dgv_value(row, "mat_id") != DBNull.Value)
                        if (int.Parse(get_dgv_value(row, "mat_id").ToString()) == mat_id)
                        {
                            dgv_details.FocusedColumn = mat_name;
                            dgv_details.FocusedRowHandle = row;
                            return;
                        }
                }
            
        }
        /// <summary>
        /// Asks whether to save before the user leaves the bill: it returns true only when the
        /// question returns 2, calls btn_save_Click when it returns 0, and returns false in every
        /// other case.
        /// </summary>
        bool Changes_Check()
        {
            // A saved bill is compared only when HAS_CHANGES is set; detail edits are noticed only
            // through the bill total, while header fields are checked one by one.
            if (HAS_CHANGES && browse_bill.BIL_ID != -1)
            {


                bool has_change = false;
                if (browse_bill.BIL_DATE.Date != dtp_date.Value.Date)
                    has_change = true;
                if (browse_bill.BIL_NOTE != txt_note.Text)
                    has_change = true;
                if (txt_bil_no.Text.Length > 0)
                {

                    if (browse_bill.BIL_NUMBER != decimal.Parse(txt_bil_no.Text))
                        has_change = true;
                }
                if (browse_bill.BIL_SECURITY != usc_toolbar1.get_security())
                    has_change = true;
                
                // The total label holds text produced by Currency_Value_Get, which is parsed back
                // here to compare with the stored total.
                if (browse_bill.BIL_TOTAL != decimal.Parse(lbl_bill_ammount.Text))
                    has_change = true;
                if (browse_bill.CUR_ID != (int)cbo_currency.EditValue)
                    has_change = true;
                if (txt_cur_price.Text.Length>0)
                {
                    if (browse_bill.CUR_PRICE != decimal.Parse(txt_cur_price.Text))
                        has_change = true;
                }
                // Any single differing field is enough to ask the question once.
                if (has_change)
                {
                    int x = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذه الفاتورة هل تريد حفظ التغييرات ");
                    if (x == 0)
                        btn_save_Click();
                    else if (x == 2)
                        return true;

                }
            }
            else if (browse_bill.BIL_ID == -1)
            {
                // For a new bill, the question is asked only when at least one grid row holds a
                // material, so an empty new bill is left without asking.
                int indeed = 0;
                for (int row = 0; row < dgv_details.RowCount; row++)
                {
                    if (get_dgv_value(row, "mat_id") != DBNull.Value)
                    {
                        indeed = indeed + 1;
                    }
                }
                if (indeed > 0)
                {
                    int x = Program.Message_Quesion_Result(this, "لقد اضفت بنود على هذه الفاتورة هل تريد اضافة الفاتورة ");
                    if (x == 0)
                        btn_save_Click();
                    else if (x == 2)
                        return true;
                }
                }

            // Also reached when a saved bill has HAS_CHANGES cleared, so no question is asked.
            return false;
        }
        /// <summary>
        /// Loads the store list into both the grid's store lookup editor and the header store
        /// combo.
        /// </summary>
        void Fill_All_cbo()
        {
            dt_store = DAL_DT.Store_All_Get();
            // The lookup gets its own copy of the table, so the grid editor and the combo do not
            // share one DataTable or its default view.
            repositoryItem_store.DataSource = dt_store.Copy();
            repositoryItem_store.DisplayMember = "str_name";
            repositoryItem_store.ValueMember = "str_id";
            // Columns are generated from the table first so the id and number columns exist and
            // can be hidden, leaving names only in the drop-down.
            repositoryItem_store.PopulateViewColumns();
            ((DevExpress.XtraGrid.Views.Grid.GridView)repositoryItem_store.View).Columns["str_id"].Visible = false;
            ((DevExpress.XtraGrid.Views.Grid.GridView)repositoryItem_store.View).Columns["str_number"].Visible = false;
            repositoryItem_store.View.OptionsView.ShowColumnHeaders = false;
            repositoryItem_store.View.OptionsView.ShowIndicator = false;
            repositoryItem_store.View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            
            cbo_store.DataSource = dt_store;
            cbo_store.DisplayMember = "str_name";
            cbo_store.ValueMember = "str_id";
            cbo_store.EndUpdate();

        }
        /// <summary>
        /// Loads the ids and numbers of bills for this form, in bill-number order, that the current
        /// user's security level allows, for navigation and the count label.
        /// </summary>
        void Fill_ids()
        {
            // Only bills whose bil_security is no higher than this permission value are selected.
            int usec_ = Program.Security_Prmission_Value("security_bill");
            dt_ids = DAL_GENERAL.select("select BIL_ID,BIL_NUMBER  FROM BILL where form_id=" + setting_form.form_id.ToString()
                +" and bil_security<=" + usec_.ToString()
                + "  order by bil_number");
            // Binding to the default view lets the binding source move through the bills in
            // bill-number order.
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
        /// <summary>
        /// Copies browse_bill into the header controls and grid rows, sets the toolbar for add or
        /// edit mode, and recomputes the item count, quantity and bonus labels.
        /// </summary>
        public void Fill_Bill_Fields()
        {
            pnl_material.Visible = false;
            txt_search.Visible= false;
            usc_toolbar1.set_security(browse_bill.BIL_SECURITY);

            txt_bil_no.Text=browse_bill.BIL_NUMBER.ToString();            
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_TOTAL, (int)cbo_currency.EditValue);
            txt_note.Text = browse_bill.BIL_NOTE;
            cbo_currency.EditValue = browse_bill.CUR_ID;
            txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(browse_bill.CUR_PRICE);
            if (browse_bill.DT_DETAILS != null)
            {
                // When the bill has more detail rows than the backing table, blank rows are added
                // until the counts match and the grid is rebound to a copy of the enlarged table.
                if (browse_bill.DT_DETAILS.Rows.Count>dt.Rows.Count)
                {
                    while (browse_bill.DT_DETAILS.Rows.Count> dt.Rows.Count)
                    {
                        dt.Rows.Add(dt.NewRow());
                    }
                    SetUpGrid(grd_details, dt.Copy());

                }
                int index = 0;
                // Each bill detail row is copied field by field into grid row index.
                for (int i = 0; i < browse_bill.DT_DETAILS.Rows.Count; i++)
                {
                    // Detail rows with mat_kind 4 are skipped without using a grid row, so kinds
                    // [1,4,2] fill grid rows 0 and 1 with the first and third rows.
                    if ((int)browse_bill.DT_DETAILS.Rows[i]["mat_kind"] == 4)
                        continue ;
                    dgv_SetValue(index, "mat_id", browse_bill.DT_DETAILS.Rows[i]["mat_id"]);
                    dgv_SetValue(index, "mat_number", browse_bill.DT_DETAILS.Rows[i]["mat_number"]);
                    dgv_SetValue(index, "mat_name", browse_bill.DT_DETAILS.Rows[i]["mat_name"]);
                    dgv_SetValue(index, "parent_name", browse_bill.DT_DETAILS.Rows[i]["parent_name"]);
                    dgv_SetValue(index, "mat_price1", browse_bill.DT_DETAILS.Rows[i]["mat_price1"]);
                    dgv_SetValue(index, "mat_price2", browse_bill.DT_DETAILS.Rows[i]["mat_price2"]);
                    dgv_SetValue(index, "mat_price3", browse_bill.DT_DETAILS.Rows[i]["mat_price3"]);
                    dgv_SetValue(index, "mat_price4", browse_bill.DT_DETAILS.Rows[i]["mat_price4"]);
                    dgv_SetValue(index, "mat_min", browse_bill.DT_DETAILS.Rows[i]["mat_min"]);
                    dgv_SetValue(index, "det_unit", browse_bill.DT_DETAILS.Rows[i]["DET_UNIT"]);
                    dgv_SetValue(index, "det_quntity", browse_bill.DT_DETAILS.Rows[i]["det_quntity"]);
                    dgv_SetValue(index, "det_bouns", browse_bill.DT_DETAILS.Rows[i]["det_bouns"]);
                    dgv_SetValue(index, "det_single_price", browse_bill.DT_DETAILS.Rows[i]["det_single_price"]);
                    dgv_SetValue(index, "det_price", browse_bill.DT_DETAILS.Rows[i]["det_price"]);
                    dgv_SetValue(index, "det_enddate", browse_bill.DT_DETAILS.Rows[i]["DET_ENDDATE"]);
                    dgv_SetValue(index, "det_product", browse_bill.DT_DETAILS.Rows[i]["det_product"]);
                    dgv_SetValue(index, "mat_time_option", browse_bill.DT_DETAILS.Rows[i]["mat_time_option"]);
                    dgv_SetValue(index, "mat_serial_option", browse_bill.DT_DETAILS.Rows[i]["mat_serial_option"]);                    
                    dgv_SetValue(index,"det_cost", browse_bill.DT_DETAILS.Rows[i]["det_cost"]);
                    dgv_SetValue(index, "det_note", browse_bill.DT_DETAILS.Rows[i]["DET_NOTE"]);
                    dgv_SetValue(index, "det_num", browse_bill.DT_DETAILS.Rows[i]["det_num"]);
                    dgv_SetValue(index, "det_serial", browse_bill.DT_DETAILS.Rows[i]["det_serial"]);
                    dgv_SetValue(index, "det_color", browse_bill.DT_DETAILS.Rows[i]["det_color"]);
                    dgv_SetValue(index, "det_motor", browse_bill.DT_DETAILS.Rows[i]["det_motor"]);
                    dgv_SetValue(index, "det_width", browse_bill.DT_DETAILS.Rows[i]["det_width"]);
                    dgv_SetValue(index, "det_length", browse_bill.DT_DETAILS.Rows[i]["det_length"]);
                    dgv_SetValue(index, "det_height", browse_bill.DT_DETAILS.Rows[i]["det_height"]);
                    dgv_SetValue(index, "det_area", browse_bill.DT_DETAILS.Rows[i]["det_area"]);
                    dgv_SetValue(index, "det_size", browse_bill.DT_DETAILS.Rows[i]["det_size"]);
                    dgv_SetValue(index, "det_count", browse_bill.DT_DETAILS.Rows[i]["det_count"]);
                    dgv_SetValue(index, "str_id", browse_bill.DT_DETAILS.Rows[i]["str_id"]);
                    dgv_SetValue(index, "mat_kind", browse_bill.DT_DETAILS.Rows[i]["mat_kind"]);                    
                    dgv_SetValue(index, "mat_balance", browse_bill.DT_DETAILS.Rows[i]["mat_balance"]);
                    dgv_SetValue(index, "mat_balance_unit1", browse_bill.DT_DETAILS.Rows[i]["mat_balance_unit1"]);
                    dgv_SetValue(index, "mat_balance_unit2", browse_bill.DT_DETAILS.Rows[i]["mat_balance_unit2"]);
                    dgv_SetValue(index, "str_id", browse_bill.DT_DETAILS.Rows[i]["str_id"]);
                    dgv_SetValue(index, "det_tabkha", browse_bill.DT_DETAILS.Rows[i]["det_tabkha"]);
                    // index advances only for copied rows, keeping the filled grid rows
                    // contiguous.
                    index++;

                }

            }
            // A BIL_ID of -1 marks an unsaved bill: the save button becomes an add button, and
            // delete and attachments are disabled until the bill exists.
            if (browse_bill.BIL_ID==-1)
            {
                usc_toolbar1.tsb_save.Text = "اضافة";
                usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveas_32x32;
                usc_toolbar1.tsb_delete.Enabled = false;
                txt_search.Visible = false;
                usc_toolbar1.tsb_attachment.Enabled=false;

            }
            else
            {
                usc_toolbar1.tsb_save.Text = "تعديــل";
                usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveto_32x32;
                usc_toolbar1.tsb_delete.Enabled= true;
                txt_search.Visible = false;
                usc_toolbar1.tsb_attachment.Enabled= true;
            }
            // The totals count only rows that hold a material; every such row must have a
            // parseable quantity, while a missing bonus counts as zero.
            decimal count = 0;
            decimal qunt = 0;
            decimal bouns = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    qunt = qunt + decimal.Parse(get_dgv_value(i, "det_quntity").ToString());
                    if (get_dgv_value(i, "det_bouns") != DBNull.Value)
                        bouns = bouns + decimal.Parse(get_dgv_value(i, "det_bouns").ToString());
                    count += 1;
                }
            }
            lbl_item_count.Text = count.ToString();
            lbl_item_quntity.Text = DAL_GENERAL.Quntity_Value_Get(qunt);
            lbl_bouns.Text = DAL_GENERAL.Quntity_Value_Get(bouns);
            // Cleared last, so a freshly loaded bill starts unmodified for Changes_Check.
            HAS_CHANGES = false;
            dgv_details.Focus();

        }
        /// <summary>
        /// Validates the header and every material row before saving, stopping at the first
        /// failure, marking the control or grid column, and returning false; it returns true only
        /// when every check passes.
        /// </summary>
        bool check_input()
        {
           

            // Currency 0 always gets an equivalent price of 1, so the price check below passes for
            // it.
            if ((int)cbo_currency.EditValue == 0) txt_cur_price.Text = "1";
            if (txt_bil_no.Text.Length == 0)
            {
                Program.Set_Error("يرجى ادخال رقم الفاتورة", txt_bil_no);
                return false;
            }
            // A store must be selected; SelectedIndex -1 means none is.
            if (cbo_store.SelectedIndex == -1)
            {
                Program.Set_Error("يرجى ادخال المستودع", cbo_store);
                return false;
            }
            try
            {
                // The price is parsed, normalised through Equal_Value_Get and parsed again; it
                // must be above zero, and text that does not parse goes to the same error through
                // the catch.
                if (decimal.Parse(DAL_GENERAL.Equal_Value_Get(decimal.Parse(txt_cur_price.Text))) <= 0)
                {
                    Program.Set_Error(" يرجى ادخال المعادل", txt_cur_price);
                    return false;
                } 
             }
            catch (Exception )
            {
                Program.Set_Error(" يرجى ادخال المعادل", txt_cur_price);
                return false;
            } 
            // indeed counts rows with a material, so a bill made only of empty rows is rejected
            // after the loop.
            int indeed = 0;
            for (int row=0;   row < dgv_details.RowCount ; row++ )
            {
                if (get_dgv_value(row, "mat_id") != DBNull.Value)
                {
                    indeed = indeed + 1;
                    if (get_dgv_value(row,"det_quntity")==DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = row;
                        dgv_details.SetColumnError(det_quntity, "حقل مطلوب"
                            , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value(row, "det_price") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = row;
                        dgv_details.SetColumnError(det_price, "حقل مطلوب"
                            , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value(row, "det_single_price") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = row;
                        dgv_details.SetColumnError(det_single_price, "حقل مطلوب"
                            , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    // A unit price of zero is accepted; only a negative one is rejected.
                    if (decimal.Parse(get_dgv_value(row, "det_single_price").ToString()) <0)
                    {
                        dgv_details.FocusedRowHandle = row;
                        dgv_details.SetColumnError(det_single_price, "حقل مطلوب"
                            , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    // An empty end date is rejected when mat_time_option is 1 or 2, and any other
                    // option lets the row pass without one.
                    if (get_dgv_value(row, "det_enddate")== DBNull.Value)
                    {
                        int mat_time_option = (int)get_dgv_value(row, "mat_time_option");
                        if (mat_time_option == 1)
                        {
                            // The column is made visible first so the user can see the cell that
                            // the error marks.
                            det_enddate.Visible = true;
                            dgv_details.FocusedRowHandle = row;
                            dgv_details.SetColumnError(det_enddate, "حقل مطلوب"
                                , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;
                        }
                        else if (mat_time_option == 2)
                        {
                            det_enddate.Visible= true;
                            dgv_details.FocusedRowHandle= row;
                            dgv_details.SetColumnError(det_enddate, "حقل مطلوب"
                                , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;
                        }
                    }
                    else
                    {
                        // A date that is present must parse and have a year from 1990 to 2070
                        // inclusive, so 1989 is rejected and 2070 is accepted.
                        try
                        {
                            DateTime dt=DateTime.Parse(get_dgv_value(row, "det_enddate").ToString());
                            if (dt.Year < 1990 || dt.Year > 2070)
                            {
                                det_enddate.Visible = true;
                                dgv_details.FocusedRowHandle = row;
                                dgv_details.SetColumnError(det_enddate, "حقل مطلوب"
                                    , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                                return false;
                            }
                       }
                        catch (Exception )
                        {
                            det_enddate.Visible= true;
                            dgv_details.FocusedRowHandle = row;
                            dgv_details.SetColumnError(det_enddate, "حقل مطلوب"
                                , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;
                        }
                    }
                    // An empty serial depends on mat_serial_option: option 1 only asks the user
                    // and goes on if they agree, option 2 is a hard error, and other options pass.
                    if (get_dgv_value(row, "det_serial") ==DBNull.Value)
                    {
                        int mat_serial_option = (int)get_dgv_value(row, "mat_serial_option");
                        if (mat_serial_option == 1)
                        {
                            // The row number in the message is 1-based to match the indicator
                            // numbering.
                            if (!Program.Message_Resum(this,"لم تدخل الرقم التسلسلي في البند (" + (row + 1).ToString() + ") ")) return false;
                        }
                        else if (mat_serial_option == 2)
                        {
                            // As with the end date, the serial column is shown before the error is
                            // set on it.
                            det_serial.Visible = true;
                            dgv_details.FocusedRowHandle = row;
                            dgv_details.SetColumnError(det_serial, "حقل مطلوب"
                                , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;
                        }
                    }
                }

            }
            // Reached only after every material row passed, so this rejects a bill that has no
            // material rows at all.
            if (indeed == 0)
            {
                Program.Set_Error("يرجى إدخال بنود الفاتورة  ", grd_details);
                return false;
            }
            // A bill total below zero blocks saving even when every row is valid.
            if (Convert.ToDecimal(lbl_bill_ammount.Text) < 0)
            {
                Program.Set_Error("يرجى تصحيح قيمة الفاتورة   ", lbl_bill_ammount);
                return false;
            }
            return true;
        }
    }
}
