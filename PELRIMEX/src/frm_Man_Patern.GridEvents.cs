/*
 * Event handlers for a manufacturing pattern form: the details grid of materials, the agents grid,
 * the store combos and the shortcut menu. Editing a details cell normalises the value, looks up
 * the material by number, turns store and kind names into ids, and keeps quantity, unit price and
 * line price consistent, each time recomputing the bill total. When the focused row has no
 * material and the mat_name cell is focused, a search text box and material panel are shown over
 * that cell. Shared flags steer the handlers: set_value stops cell-change handling, Add_Items
 * stops the search overlay, and HAS_CHANGES marks the bill as edited.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Man_Patern : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Any edit that gets past the set_value check marks the bill as changed. The column name
        /// then picks a branch. Blank or cleared rows return early, before the total is recomputed.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (set_value)
                return;
            HAS_CHANGES = true;

            // Names are lower-cased here and for the price and quantity columns, but mat_id,
            // str_name and det_kind_name are matched case-sensitively.
            if (e.Column.Name.ToLower().Equals("mat_number"))
            {
                // mat_number column
                if (get_dgv_value(e.RowHandle, "mat_number") == DBNull.Value)
                    return;

                int n;
                // n is the count returned by the lookup; any non-zero value is taken as found. The
                // material is then added to the focused row, not to e.RowHandle.
                MATERIAL material = DAL.DAL_MATERIAL.Material_Get(null, get_dgv_value(e.RowHandle, "mat_number").ToString(), null, out n);
                if (n != 0)
                {
                    // Item Found
                    Item_Add(dgv_details.FocusedRowHandle, material, material.mat_unit_default);
                    // Moves on to the next row after a material is entered, unless go_back is set
                    // or the focus is already on the last row.
                    if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle++;
                    txt_search.Text = "";
                }
                else
                {
                    // Item Not Found
                    Program.Message_Error(this, "لا توجد مادة بهذا الرقم!");
                }
            }
            else if (e.Column.Name.ToLower().Equals("det_single_price") || e.Column.Name.ToLower().Equals("det_quntity"))
            {
                // A null or empty quantity or unit price is written back as 0, so the price
                // calculation below always has a number to multiply.
                if (get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
                {
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                    {
                        dgv_SetValue(e.RowHandle, e.Column.Name, 0);
                    }
                }
                else dgv_SetValue(e.RowHandle, e.Column.Name, 0);
            }
            else if (e.Column.Name.Equals("mat_id"))
            {
                // Emptying mat_id blanks every column in the row and returns without recomputing
                // the total.
                if (get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
                {
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                    {
                        // clear row
                        for (int i = 0; i < dgv_details.Columns.Count; i++)
                            this.dgv_SetValue(e.RowHandle, dgv_details.Columns[i].Name, DBNull.Value);

                        return;
                    }
                }
            }

            // Stops here when the edited cell is null, so the name lookups and price maths below
            // only run on real values.
            if (get_dgv_value(e.RowHandle, e.Column.FieldName) == DBNull.Value)
                return;

            if (e.Column.Name.Equals("str_name"))
            {
                // store name
                string str = get_dgv_value(this.dgv_details.FocusedRowHandle, "str_name").ToString();
                // The index in the store editor's item list is used as a row index into dt_store,
                // so the two must list stores in the same order. The name is read from the focused
                // row.
                int n = Repository_Store.Items.IndexOf(str);
                if (n == -1)
                {
                    // An unknown store name clears both the name and the id, so the row never
                    // keeps an id that doesn't match its name.
                    this.dgv_SetValue(e.RowHandle, "str_id", DBNull.Value);
                    this.dgv_SetValue(e.RowHandle, "str_name", DBNull.Value);
                }
                else
                {
                    this.dgv_SetValue(e.RowHandle, "str_id", this.dt_store.Rows[n]["str_id"].ToString());
                }
            }
            if (e.Column.Name.Equals("det_kind_name"))
            {
                // kind name
                string str = get_dgv_value(this.dgv_details.FocusedRowHandle, "det_kind_name").ToString();
                // The kind stored in det_kind is the item's position in the list. The handlers
                // below treat 0 as items sent and 1 as items received.
                int n = Repository_det_kind.Items.IndexOf(str);
                if (n == -1)
                {
                    this.dgv_SetValue(e.RowHandle, "det_kind", DBNull.Value);
                    this.dgv_SetValue(e.RowHandle, "det_kind_name", DBNull.Value);
                }
                else
                {
                    this.dgv_SetValue(e.RowHandle, "det_kind", n);
                }
            }

            if (e.Column.Name.Equals("det_quntity") | e.Column.Name.Equals("det_single_price"))
            {
                // calculate the new price
                try
                {
                    decimal quantity = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                    decimal single_price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                    // Line price is quantity times unit price, rounded to the number of decimals
                    // in cur_accourt for the selected currency. For example, 3 × 2.555 = 7.665
                    // with 2 decimals gives 7.66, because Math.Round rounds a midpoint to the even
                    // digit. Any error, such as no currency selected, is swallowed and det_price
                    // keeps its old value.
                    this.dgv_SetValue(e.RowHandle, "det_price", Math.Round(quantity * single_price, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.cbo_currency.SelectedValue?.ToString())[0]["cur_accourt"]));
                }
                catch (Exception) { }
            }

            if (e.Column.Name.Equals("det_price"))
            {
                // calculate the new single price
                decimal qun = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                decimal price = get_dgv_value_decimal(e.RowHandle, "det_price");

                // Dividing only when the quantity is positive avoids dividing by zero. For
                // example, price 10 and quantity 3 with 2 decimals gives a unit price of 3.33.
                // With a zero or negative quantity the line price is reset to 0 instead.
                if (qun > 0)
                {
                    try
                    {
                        decimal single_price = Math.Round(price / qun, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + this.cbo_currency.SelectedValue?.ToString())[0]["cur_accourt"]);
                        this.dgv_SetValue(e.RowHandle, "det_single_price", single_price);
                    }
                    catch (Exception) { }
                }
                else
                    dgv_SetValue(e.RowHandle, "det_price", 0);
            }
            // Every edit that reaches this point refreshes the bill total, including the name
            // lookups.
            this.Calculate_Bill_Total();
        }

        /// <summary>
        /// Enter on a row that isn't a data row, while mat_barcode is focused, shows an error.
        /// Space on det_unit opens the unit picker through the grid double-click handler. Delete on
        /// mat_name removes the row through the row-delete menu handler.
        /// </summary>
        private void dgv_details_KeyDown_1(object sender, KeyEventArgs e)
        {
            // handle Enter Key
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // A negative handle means the focus is on a row that isn't a data row, such as the
                // new-item row.
                if (this.dgv_details.FocusedRowHandle < 0)
                    if (this.dgv_details.FocusedColumn.Name.Equals("mat_barcode"))
                    {
                        Program.Message_Error(this, "لم يتم ادخال البند");
                        return;
                    }
            }
            // Handle Space to show UNIT element
            else if (e.KeyCode == System.Windows.Forms.Keys.Space && this.dgv_details.FocusedValue != null)
            {
                if (this.dgv_details.FocusedColumn.Name.Equals("det_unit"))
                {
                    this.grd_details_DoubleClick(null, null);
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete && this.dgv_details.FocusedColumn != null)
                if (this.dgv_details.FocusedColumn.Name.Equals("mat_name"))
                    this.men_row_delete_Click(null, null);
        }

        /// <summary>
        /// Runs the same search-overlay logic as dgv_details_FocusedColumnChanged, but when the
        /// focused row changes.
        /// </summary>
        private void dgv_details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.Add_Items)
                return;

            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo view = (GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell = view.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (cell != null)
                {
                    // place and show search text box
                    System.Drawing.Rectangle cellRect = cell.CellValueRect;
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    // The cell rectangle is given relative to the grid, so the grid control's
                    // location is added to place the text box in form coordinates over the
                    // mat_name cell.
                    txt_search.Location = new System.Drawing.Point(grd_details.Location.X + cellRect.Left, grd_details.Location.Y + cellRect.Top);
                    // Lines up the panel's right edge with the text box's right edge and places it
                    // just below the box.
                    pnl_material.Location = new System.Drawing.Point((txt_search.Location.X - pnl_material.Width) + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    // Stretches the panel down to 37 pixels above the bottom of the form.
                    pnl_material.Height = (base.Height - pnl_material.Location.Y) - 37;
                    txt_search.Visible = true;

                    bool s = txt_search.Focus();
                    // Selects all existing text so the next keystrokes replace it.
                    txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else
            {
                // In every other case the overlay is hidden and the keyboard goes back to the
                // grid.
                dgv_details.Focus();
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
        }

        /// <summary>
        /// Numbers rows from 1 in the indicator column. A negative handle such as −2 is shown as 2.
        /// The header cell gets a fixed label drawn by hand, and Handled stops the default drawing.
        /// </summary>
        private void dgv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any column resize hides the overlay, because its position was worked out from the old
        /// layout.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;

            // When mat_name is resized, the panel width is 24 plus a fixed amount for each visible
            // column in the materials grid, plus the new mat_name width. For example, with only
            // mat_number and mat_balance visible and mat_name at 200, the width is 24 + 70 + 70 +
            // 200 = 364.
            int w = 24;
            if (e.Column.Name.Equals("mat_name"))
            {
                if (dgv_materials.Columns["parent_name"].Visible)
                    w += 100;
                if (dgv_materials.Columns["mat_price1"].Visible)
                    w += 60;
                if (dgv_materials.Columns["mat_price2"].Visible)
                    w += 60;
                if (dgv_materials.Columns["mat_price3"].Visible)
                    w += 60;
                if (dgv_materials.Columns["mat_price4"].Visible)
                    w += 60;
                if (dgv_materials.Columns["mat_last_price"].Visible)
                    w += 60;
                if (dgv_materials.Columns["cur_name"].Visible)
                    w += 40;
                if (dgv_materials.Columns["mat_balance"].Visible)
                    w += 70;
                if (dgv_materials.Columns["mat_unit"].Visible)
                    w += 50;
                if (dgv_materials.Columns["mat_number"].Visible)
                    w += 70;

                w += dgv_details.Columns["mat_name"].Width;

                pnl_material.Width = w;

                // A material_name_type of 1 matches the width of the materials grid's mat_name
                // column; any other value matches mat_full_name instead.
                if (DAL.DAL_GENERAL.current_settings.material_name_type == 1)
                    dgv_materials.Columns["mat_name"].Width = dgv_details.Columns["mat_name"].Width;
                else
                    dgv_materials.Columns["mat_full_name"].Width = dgv_details.Columns["mat_name"].Width;
            }
        }

        /// <summary>
        /// Colours data rows by comparing the kind name text with three fixed names. A row with any
        /// other kind keeps the default background.
        /// </summary>
        private void dgv_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            // color the row by its kind
            if (this.dgv_details.GetRowCellValue(e.RowHandle, "det_kind_name") != System.DBNull.Value)
            {
                if (this.dgv_details.GetRowCellValue(e.RowHandle, "det_kind_name").ToString().Equals("مادة اولية"))
                    e.Appearance.BackColor = Color.Cornsilk;

                else if (this.dgv_details.GetRowCellValue(e.RowHandle, "det_kind_name").ToString().Equals("مادة مصنعة"))
                    e.Appearance.BackColor = Color.AliceBlue;

                else if (this.dgv_details.GetRowCellValue(e.RowHandle, "det_kind_name").ToString().Equals("مادة نصف مصنعة"))
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow;
            }
        }

        /// <summary>
        /// Clicking mat_name reopens the search overlay even when the focused column doesn't
        /// change, because the click alone raises no focus event.
        /// </summary>
        private void dgv_details_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // lunch search box
            if (e.Column.Name.Equals("mat_name"))
                dgv_details_FocusedColumnChanged(null, null);
        }

        /// <summary>
        /// Returns at once while Add_Items is set. Otherwise it shows the search overlay only when
        /// mat_name is focused in a row with no material, and hides it in every other case.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (this.Add_Items)
                return;

            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo view = (GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell = view.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (cell != null)
                {
                    // place and show search text box
                    System.Drawing.Rectangle cellRect = cell.CellValueRect;
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    txt_search.Location = new System.Drawing.Point(grd_details.Location.X + cellRect.Left, grd_details.Location.Y + cellRect.Top);
                    pnl_material.Location = new System.Drawing.Point((txt_search.Location.X - pnl_material.Width) + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = (base.Height - pnl_material.Location.Y) - 37;
                    txt_search.Visible = true;

                    bool s = txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else
            {
                dgv_details.Focus();
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
        }

        private void men_first_Click(object sender, EventArgs e)
        {
        }

        private void men_prev_Click(object sender, EventArgs e)
        {
        }

        private void men_next_Click(object sender, EventArgs e)
        {
        }

        private void men_last_Click(object sender, EventArgs e)
        {
        }

        private void short_new_Click(object sender, EventArgs e)
        {
            // The new shortcut runs the same action as the new button.
            this.btn_new_Click();
        }

        private void short_save_Click(object sender, EventArgs e)
        {
        }

        private void short_delete_Click(object sender, EventArgs e)
        {
        }

        private void short_print_Click(object sender, EventArgs e)
        {
        }

        private void men_short_end_Click(object sender, EventArgs e)
        {
        }

        private void men_short_home_Click(object sender, EventArgs e)
        {
            // Sets the column first, then the row, so the focus lands on mat_name in the first
            // row.
            dgv_details.FocusedColumn = this.mat_name;
            dgv_details.FocusedRowHandle = 0;
        }

        private void cbo_store_from_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only rows with a material and kind 0 take the selected source store, both its
            // display text and its id.
            for (int i = 0; i < this.dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                {
                    if (get_dgv_value_decimal(i, "det_kind") == 0)
                    {
                        // send items
                        this.dgv_SetValue(i, "str_name", cbo_store_from.Text);
                        this.dgv_SetValue(i, "str_id", cbo_store_from.SelectedValue);
                    }
                }
            }
        }

        private void cbo_store_to_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only rows with a material and kind 1 take the selected target store.
            for (int i = 0; i < this.dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                {
                    if (get_dgv_value_decimal(i, "det_kind") == 1)
                    {
                        // recieve items
                        this.dgv_SetValue(i, "str_name", cbo_store_to.Text);
                        this.dgv_SetValue(i, "str_id", cbo_store_to.SelectedValue);
                    }
                }
            }
        }

        private void Dgv_agents_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A null out_external is stored as false before the total is recomputed from the
            // agents grid.
            if (this.get_dgv_out_value(e.RowHandle, "out_external") == System.DBNull.Value)
                this.dgv_out_SetValue(e.RowHandle, "out_external", false);
            this.Calculate_Bill_Total();
        }

        private void Btn_calc_sell_Click(object sender, EventArgs e)
        {
            // The dialog works on a copy of dt_cal, so cancelling leaves the current table
            // unchanged. The result is taken only when the dialog reports ok.
            frm_man_calculate frmCal = new frm_man_calculate(dt_cal.Copy());
            frmCal.ShowDialog();
            if (frmCal.ok)
                dt_cal = frmCal.dt_out;
            this.Calculate_Bill_Total();
        }

        private void Men_delete_Click(object sender, EventArgs e)
        {
            // no data selected
            if (dgv_agents.FocusedRowHandle < 0)
                return;

            // Removes the focused agent row, then recomputes the total without it.
            this.dgv_agents.DeleteRow(this.dgv_agents.FocusedRowHandle);

            this.Calculate_Bill_Total();
        }

        private void Men_account_teacher_Click(object sender, EventArgs e)
        {
            // Does nothing when the focused agent row has no account. Otherwise it parses the
            // stored acc_id as an int to open that account's ledger.
            if (this.get_dgv_out_value(this.dgv_agents.FocusedRowHandle, "acc_id") == DBNull.Value)
                return;
            DAL.DAL_ACCOUNT.GET(int.Parse(this.get_dgv_out_value(this.dgv_agents.FocusedRowHandle, "acc_id").ToString()));
            General.Open_Account_Techer(base.Owner, int.Parse(this.get_dgv_out_value(this.dgv_agents.FocusedRowHandle, "acc_id").ToString()));
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void Btn_search_Click(object sender, EventArgs e)
        {
            // open search form
            frm_Man_Patern_search fmPatens = new frm_Man_Patern_search();
            fmPatens.ShowDialog(this);
            // pat_id has no value when the search dialog closes without a choice, and then the
            // current bill is left as it is.
            if (fmPatens.pat_id.HasValue)
            {
                // one pattern selected
                this.CLEAR_BILL();
                MANFACT fact = DAL.DAL_MANFACT.PATERN_GET_BY_ID(fmPatens.pat_id.Value);
                browse_bill = fact;
                Fill_Bill_Fields();
                // Finds where the loaded pattern's BIL_ID sits in dt_ids. The binding source moves
                // to that position, and the toolbar shows it counting from 1.
                DataRow[] drs = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID.ToString());
                int n = dt_ids.Rows.IndexOf(drs[0]);
                bs.Position = n;
                usc_toolbar1.txt_index.Text = (n + 1).ToString();
            }
        }

        private void men_sum_quntity_Click(object sender, EventArgs e)
        {
            decimal sum_q = 0;
            // Adds up det_quntity for rows with a material and kind 0 or 1. For example, rows of 2
            // and 3 give 5, which is written into the focused row's quantity.
            for (int i = 0; i < this.dgv_details.RowCount; i++)
            {
                if (this.get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    // det_kind is parsed with int.Parse, so these rows must hold a whole number
                    // there.
                    if (int.Parse(this.get_dgv_value(i, "det_kind").ToString()) == 0 || int.Parse(this.get_dgv_value(i, "det_kind").ToString()) == 1)
                    {
                        decimal q = this.get_dgv_value_decimal(i, "det_quntity");
                        sum_q += q;
                    }
                }
            }
            this.dgv_SetValue(dgv_details.FocusedRowHandle, "det_quntity", sum_q);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container, when there is one, before the base form
            // disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
