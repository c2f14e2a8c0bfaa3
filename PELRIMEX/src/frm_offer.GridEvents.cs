/*
 * Drives the offer form's detail grid and the menu items that work on it. Focus changes either
 * float the txt_search box and pnl_material over an empty mat_name cell or lbl_serial over a
 * det_serial cell, and scrolling, resizing or moving columns hides these overlays. Changing
 * cbo_show loads one offer tier into dt_offer, which the focus handler also reads to show a row's
 * bonus text. In sell and undo_sell forms, and after the user confirms, the cbo_show change also
 * refills bonus, discount and extra on every material row. cbo_price_type reprices the rows. Both
 * recompute each row's net and price, then refresh lbl_bill_ammount through Calculate_Bill_Total.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Net.Http;
using Newtonsoft.Json;
namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        #region Controls
        #endregion
        #region Events
        /// <summary>
        /// Shows the focused material's tier bonus text in lbl_show, then positions the editing
        /// overlays unless Add_Items is set. The overlay part matches
        /// dgv_details_FocusedColumnChanged, so a change to one should be made in the other.
        /// </summary>
        private void dgv_details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Cleared first so that a row with no material, or with no offer row, shows nothing
            // rather than the previous row's bonus.
            lbl_show.Text = "";
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") != DBNull.Value && dt_offer != null)
            {
                // dt_offer holds only the tier chosen in cbo_show, with its columns aliased to
                // mat_bouns and the other common names. Only the first matching row is used.
                DataRow[] dr = dt_offer.Select("mat_id=" + get_dgv_value(dgv_details.FocusedRowHandle, "mat_id")?.ToString());
                if (dr.Length > 0)
                    lbl_show.Text = dr[0]["mat_bouns"].ToString();
            }
            // While Add_Items is true the overlays are not moved, so focus changes made while rows
            // are being added do not pop up the search box.
            if (Add_Items)
                return;
            // The search box opens only on a line that has no mat_id yet. A line whose material is
            // already chosen keeps the grid's own editor.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();
                // GetGridCellInfo gives null for a cell that is not currently drawn, and then
                // nothing is shown.
                GridCellInfo outInfo = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (outInfo != null)
                {
                    System.Drawing.Rectangle cellRect = outInfo.CellValueRect;
                    // txt_search sits on the form, not in the grid, so the cell rectangle, which
                    // is relative to the grid control, is offset by grd_details.Location.
                    this.txt_search.Width = this.dgv_details.Columns["mat_name"].VisibleWidth;
                    this.txt_search.Location = new System.Drawing.Point(this.grd_details.Location.X + cellRect.Left, this.grd_details.Location.Y + cellRect.Top);
                    // The panel is right-aligned with the search box and placed just under it.
                    // With the box at X=500 and 200 wide and a 600-wide panel, the panel's X is
                    // 500 - 600 + 200 = 100.
                    this.pnl_material.Location = new System.Drawing.Point(this.txt_search.Location.X - this.pnl_material.Width + txt_search.Width, this.txt_search.Location.Y + this.txt_search.Height);
                    // Stretches the panel down to 37 pixels above the form's bottom edge. For
                    // example, a form height of 700 and a panel Y of 250 give a height of 413.
                    pnl_material.Height = Height - pnl_material.Location.Y - 37;
                    this.txt_search.Visible = true;
                    this.txt_search.Focus();
                    // Selecting the whole text lets the first keystroke replace the previous
                    // search.
                    this.txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();
                GridCellInfo outInfo = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, this.dgv_details.FocusedColumn);
                // outInfo is null when the serial cell is not in the visible view, and the label
                // is then left as it is.
                if (outInfo == null)
                    return;
                System.Drawing.Rectangle x = outInfo.CellValueRect;
                // The extra 5 pixels set the label a little below the cell's top edge.
                this.lbl_serial.Location = new System.Drawing.Point(this.grd_details.Location.X + x.Left, this.grd_details.Location.Y + x.Top + 5);
                this.lbl_serial.Visible = true;
                this.txt_search.Visible = false;
            }
            else
            {
                // Any other column returns focus to the grid and hides all three overlays.
                this.dgv_details.Focus();
                this.txt_search.Visible = false;
                this.lbl_serial.Visible = false;
                pnl_material.Visible = false;
            }
        }
        /// <summary>
        /// Numbers the row indicator: row handle 0 shows "1", handle 4 shows "5", and a negative
        /// handle shows its absolute value, so -2 shows "2".
        /// </summary>
        private void dgv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                if (e.RowHandle < 0)
                    e.Info.DisplayText = (-1 * e.RowHandle).ToString();
                else
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                // The indicator header is painted by hand with its background and a fixed caption.
                // Setting e.Handled stops the default drawing over it.
                if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
                {
                    e.Appearance.DrawBackground(e.Cache, e.Bounds);
                    e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Horizontal scrolling moves cells out from under the overlays, so the search box and the
        /// panel are hidden. lbl_serial stays as it is here.
        /// </summary>
        private void dgv_details_LeftCoordChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            this.txt_search.Visible = false;
        }
        /// <summary>
        /// A width change shifts cell positions, so all three overlays are hidden until the next
        /// focus change places them again.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            this.lbl_serial.Visible = false;
            pnl_material.Visible = false;
            this.txt_search.Visible = false;
        }
        /// <summary>
        /// A cell whose text parses as a negative decimal gets a Cornsilk background. A cell whose
        /// field name occurs as a substring of the row's "updated" text turns yellow. The yellow is
        /// set afterwards, so it wins over Cornsilk.
        /// </summary>
        private void dgv_details_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.CellValue != null)
            {
                decimal value;
                if (decimal.TryParse(e.CellValue.ToString(), out value))
                    if (value < 0)
                        e.Appearance.BackColor = System.Drawing.Color.Cornsilk;
                string colors = dgv_details.GetRowCellValue(e.RowHandle, "updated").ToString();
                if (colors.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Clicking the image column of a row that carries a notification shows that text as an
        /// error marker on the row's "img" cell. Clicking mat_name reruns the focus logic, so the
        /// search box opens even when that column already had focus and no focus event fires.
        /// </summary>
        private void dgv_details_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (dgv_details.FocusedColumn.Name.Equals("colimg") && get_dgv_value(e.RowHandle, "notification") != DBNull.Value)
            {
                Program.Set_Error_DevExpress(dgv_details.GetRowCellValue(e.RowHandle, "notification").ToString(),dgv_details, "img",e.RowHandle);
            }
            if (e.Column.Name.Equals("mat_name"))
                dgv_details_FocusedColumnChanged(null, null);
        }
        /// <summary>
        /// Places the overlays for the newly focused column by the same rules as the row-change
        /// handler. It is also called directly with null arguments from the cell-click handler.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (Add_Items)
            {
                return;
            }
            // The same test as in the row-change handler: an empty line in the mat_name column
            // opens the search box.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();
                GridCellInfo outInfo = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (outInfo != null)
                {
                    System.Drawing.Rectangle cellRect = outInfo.CellValueRect;
                    this.txt_search.Width = this.dgv_details.Columns["mat_name"].VisibleWidth;
                    this.txt_search.Location = new System.Drawing.Point(this.grd_details.Location.X + cellRect.Left, this.grd_details.Location.Y + cellRect.Top);
                    this.pnl_material.Location = new System.Drawing.Point(this.txt_search.Location.X - this.pnl_material.Width + txt_search.Width, this.txt_search.Location.Y + this.txt_search.Height);
                    pnl_material.Height = Height - pnl_material.Location.Y - 37;
                    this.txt_search.Visible = true;
                    this.txt_search.Focus();
                    this.txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();
                GridCellInfo outInfo = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, this.dgv_details.FocusedColumn);
                if (outInfo == null)
                    return;
                System.Drawing.Rectangle x = outInfo.CellValueRect;
                this.lbl_serial.Location = new System.Drawing.Point(this.grd_details.Location.X + x.Left, this.grd_details.Location.Y + x.Top + 5);
                this.lbl_serial.Visible = true;
                this.txt_search.Visible = false;
            }
            else
            {
                this.dgv_details.Focus();
                this.txt_search.Visible = false;
                this.lbl_serial.Visible = false;
                pnl_material.Visible = false;
            }
        }
        /// <summary>
        /// Moving a column changes cell positions, so every overlay is hidden.
        /// </summary>
        private void dgv_details_ColumnPositionChanged(object sender, EventArgs e)
        {
            this.txt_search.Visible = false;
            this.pnl_material.Visible = false;
            this.lbl_serial.Visible = false;
        }
        /// <summary>
        /// The sort menu items are shown only when the mouse goes down on a column header. Any
        /// other spot hides them. The hit test uses the current cursor position converted to grid
        /// coordinates.
        /// </summary>
        private void dgv_details_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            System.Drawing.Point mPoint = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = view.CalcHitInfo(mPoint);
            if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
            {
                this.men_sortAZ.Visible = true;
                this.men_sortZA.Visible = true;
            }
            else
            {
                this.men_sortAZ.Visible = false;
                this.men_sortZA.Visible = false;

            }
        }
        /// <summary>
        /// Vertical scrolling hides the search box and the panel.
        /// </summary>
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            this.txt_search.Visible = false;
        }
        /// <summary>
        /// Each menu or shortcut handler forwards to its toolbar action only while the matching
        /// toolbar button is enabled, so shortcuts follow the same state as the toolbar.
        /// </summary>
        private void men_first_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_first.Enabled)
                tsb_first_Click();
        }
        private void men_prev_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_prev.Enabled)
                tsb_prev_Click();
        }
        private void men_next_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_next.Enabled)
                tsb_next_Click();
        }
        private void men_last_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_last.Enabled)
                tsb_last_ItemClick();
        }
        private void short_new_Click(object sender, EventArgs e)
        {
            // Unlike the other shortcuts, new is forwarded without checking a toolbar button.
            btn_new_Click();
        }
        private void short_save_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_save.Enabled)
                btn_save_Click();
        }
        private void short_delete_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_delete.Enabled)
                btn_delete_Click();
        }
        private void short_print_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_preview.Enabled)
                btn_print_Click();
        }
        /// <summary>
        /// Scans every row and keeps the last one with a material name, so empty rows in between
        /// are passed over. If there is none, focus goes to row 0.
        /// </summary>
        private void men_short_end_Click(object sender, EventArgs e)
        {
            int last = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_name") != DBNull.Value)
                    last = i;
            }
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = last;
        }
        /// <summary>
        /// Jumps to the material name cell of the first row.
        /// </summary>
        private void men_short_home_Click(object sender, EventArgs e)
        {
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = 0;
        }
        /// <summary>
        /// Applies the chosen store to every row that has a material. A negative SelectedIndex does
        /// nothing.
        /// </summary>
        private void cbo_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_store.SelectedIndex < 0)
                return;
            Int32 c = 0;
            Int32 x = 0;
            while (c < dgv_details.RowCount)
            {
                if (get_dgv_value(c, "mat_id") != DBNull.Value)
                    if (get_dgv_value(c, "str_id") != DBNull.Value)
                        x++;
                c++;
            }
            // The user is asked only when some material row already has a store and the str_id
            // column is visible. No leaves every row unchanged. With the column hidden, stores are
            // overwritten without asking.
            if (x > 0)
                if (dgv_details.Columns["str_id"].Visible)
                {
                    if (MessageBox.Show("تعديل المستودع ضمن الاقلام", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
            c = 0;
            while (c < dgv_details.RowCount)
            {
                if (get_dgv_value(c, "mat_id") != DBNull.Value)
                    dgv_SetValue(c, "str_id", (int)cbo_store.SelectedValue);
                c++;
            }
        }
        /// <summary>
        /// Fills the focused cell from the same cell one row up, closing an open search box first
        /// so the grid can take focus.
        /// </summary>
        private void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            if (txt_search.Visible)
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                dgv_details.Focus();
            }

            if (grd_details.IsFocused)
            {
                // Row 0 has no row above it to copy from, and mat_balance is never copied.
                if (dgv_details.FocusedRowHandle <= 0)
                    return;
                if (dgv_details.FocusedColumn == mat_balance)
                    return;
                dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, get_dgv_value(dgv_details.FocusedRowHandle - 1, dgv_details.FocusedColumn.Name));
                // Copying the material name copies the whole row above. Quantity, cost and prices
                // are then cleared so the new line needs its own quantity and price.
                if (dgv_details.FocusedColumn == mat_name)
                {
                    for (int i = 0; i < dgv_details.Columns.Count; i++)
                        dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.Columns[i].FieldName, get_dgv_value(dgv_details.FocusedRowHandle - 1, dgv_details.Columns[i].FieldName));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_quntity", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", DBNull.Value);
                }
                if (dgv_details.FocusedColumn == str_id)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "str_id", get_dgv_value(dgv_details.FocusedRowHandle - 1, "str_id"));
                dgv_details.ClearSelection();
                // Moving down one row lets repeated presses fill consecutive rows.
                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                dgv_details.Focus();
                // Recomputed because the copied values may change the bill total, which is shown
                // in the selected currency.
                lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            }
        }
        /// <summary>
        /// PostEditor commits the value still held by the active editor, so it is included when the
        /// row is validated.
        /// </summary>
        private void dgv_details_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            dgv_details.PostEditor();
        }
        /// <summary>
        /// An empty field is set to "1" before the totals and the single prices are recomputed.
        /// </summary>
        private void txt_cur_price_Leave(object sender, EventArgs e)
        {
            if (txt_cur_price.Text.Length == 0)
                txt_cur_price.Text = "1";
            Calculate_Bill_Total();
            calaculate_single_price();
        }
        /// <summary>
        /// Index 0, 1 or 2 loads offer tier 1, 2 or 3 into dt_offer. Any other index sets it to
        /// null, so the offers are cleared. dt_offer is set before the form-kind test, so lbl_show
        /// follows the new tier in every form kind. Row values are reworked only in sell and
        /// undo_sell forms, only if a material row exists, and only if the user confirms.
        /// </summary>
        private void cbo_show_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each query keeps only materials that have a discount, extra or bonus in that tier.
            // It renames the tier's columns to common names so the later code reads the same names
            // for every tier.
            if (cbo_show.SelectedIndex == 0)
                dt_offer = DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as mat_bouns ,mat_auto_discount1 as mat_auto_discount from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
            else if (cbo_show.SelectedIndex == 1)
                dt_offer = DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns,mat_auto_discount2 as mat_auto_discount from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");
            else if (cbo_show.SelectedIndex == 2)
                dt_offer = DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns ,mat_auto_discount3 as mat_auto_discount from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");
            else
                dt_offer = null;
            string mess = "هل تريد تعديل " + cbo_show.Text + " بنود الفاتورة:\n";
            if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_sell"))
            {
                bool valid = false;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        valid = true;
                        break;
                    }
                }
                if (!valid)
                    return;
                if (!Program.Message_Quesion(this, mess))
                    return;
                // The parsed value is not kept. A non-numeric text throws here, before any row is
                // changed.
                decimal.Parse(txt_cur_price.Text);
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        // Zeroing first means a material that is missing from the tier, or whose
                        // column is hidden, ends with 0 rather than the previous tier's values.
                        dgv_SetValue(i, "det_bouns", 0);
                        dgv_SetValue(i, "det_discount", 0);
                        dgv_SetValue(i, "det_extra", 0);
                        if (dt_offer != null)
                        {
                            DataRow[] rows = dt_offer.Select("mat_id=" + get_dgv_value(i, "mat_id")?.ToString());
                            if (rows.Length > 0)
                            {
                                // Discount, bonus and extra are filled only for columns that are
                                // visible on this form.
                                if (det_discount.Visible)
                                {
                                    if (rows[0]["mat_discount"] != DBNull.Value)
                                        dgv_SetValue(i, "det_discount", rows[0]["mat_discount"]);
                                }
                                if (det_bouns.Visible)
                                {
                                    if (get_dgv_value(i, "det_quntity") != DBNull.Value)
                                    {
                                        string[] r = new string[] { };
                                        // The tier's bonus text is a '/'-separated list of
                                        // "qty+bonus" pairs, e.g. "10+1/20+3". Pairs without
                                        // exactly one '+' are skipped. int.Parse throws on a
                                        // non-integer part.
                                        r = rows[0]["mat_bouns"].ToString().Split('/');
                                        for (int x = 0; x < r.Length; x++)
                                        {
                                            string[] myString = r[x].Split('+');
                                            if (myString.Length == 2)
                                            {
                                                // The cast drops any fraction of the quantity, so
                                                // 10.5 is compared as 10.
                                                int quntity = (int)get_dgv_value_decimal(i, "det_quntity");
                                                int bouns_qty = int.Parse(myString[0]);
                                                // When the quantity equals a pair's quantity, that
                                                // pair's bonus is taken as written and the loop
                                                // stops. With auto-discount on, the discount is
                                                // cleared so that bonus and discount are not both
                                                // given.
                                                if (bouns_qty == quntity)
                                                {
                                                    dgv_SetValue(i, "det_bouns", myString[1]);
                                                    if ((bool)rows[0]["mat_auto_discount"])
                                                        dgv_SetValue(i, "det_discount", 0);
                                                    break;
                                                }
                                                else
                                                {
                                                    // Otherwise, when the quantity is a multiple of the
                                                    // pair's quantity, the bonus scales. With quantity
                                                    // 30 and "10+1", the remainder is 0, rev_div is 3
                                                    // and the bonus is 3. The loop goes on, so a later
                                                    // pair that also divides the quantity overwrites it:
                                                    // "10+1/15+2" ends at 30 with a bonus of 4.
                                                    int bouns_div = (int)get_dgv_value_decimal(i, "det_quntity") % int.Parse(myString[0]);
                                                    int rev_div = (int)get_dgv_value_decimal(i, "det_quntity") / int.Parse(myString[0]);
                                                    if (bouns_div == 0)
                                                    {

                                                        dgv_SetValue(i, "det_bouns", int.Parse(myString[1]) * rev_div);
                                                        if ((bool)rows[0]["mat_auto_discount"])
                                                            dgv_SetValue(i, "det_discount", 0);
                                                    }
                                                    else
                                                    {
                                                        // When the quantity is not a multiple and
                                                        // auto-discount is on, the tier discount is applied
                                                        // as a percentage. If no earlier pair has set a
                                                        // bonus, the pro-rata free share is added to it.
                                                        if (det_discount.Visible)
                                                        {
                                                            if ((bool)rows[0]["mat_auto_discount"])
                                                            {
                                                                decimal discount = 0;
                                                                decimal.TryParse(rows[0]["mat_discount"].ToString(), out discount);
                                                                dgv_SetValue(i, "det_discount", discount);
                                                                // det_bouns is still 0 from the reset unless an
                                                                // earlier pair in the list set it.
                                                                if (get_dgv_value_decimal(i, "det_bouns") == 0)
                                                                {
                                                                    int qu = (int)get_dgv_value_decimal(i, "det_quntity");
                                                                    int buy = int.Parse(myString[0]);
                                                                    int get = int.Parse(myString[1]);
                                                                    // bou is the bonus the quantity would earn pro rata.
                                                                    // free_share is the share of the goods that would be free.
                                                                    // Quantity 15 with "10+1": bou=1.5 and free_share = 1 -
                                                                    // 15/16.5 ≈ 0.0909, so the line gets 9 plus the tier
                                                                    // discount. The cast truncates the percentage and
                                                                    // does not round it.
                                                                    float bou = ((float)qu * get) / buy;

                                                                    float free_share = 1 - ((float)qu / ((float)qu + bou));
                                                                    dgv_SetValue(i, "det_discount", (int)(free_share * 100) + discount);

                                                                }
                                                            }
                                                        }


                                                    }

                                                }
                                            }
                                        }
                                    }
                                }

                                // Extra is copied from the tier whenever it is set, and the bonus
                                // pairs play no part in it.
                                if (det_extra.Visible)
                                {
                                    if (rows[0]["mat_extra"] != DBNull.Value)
                                        dgv_SetValue(i, "det_extra", rows[0]["mat_extra"]);
                                }
                            }
                        }

                                // Net and price are cleared, then refilled only when both quantity
                                // and single price exist. Otherwise they stay empty and add
                                // nothing to the total.
                                dgv_SetValue(i, "det_net", DBNull.Value);
                                dgv_SetValue(i, "det_price", DBNull.Value);
                                if (get_dgv_value(i, "det_quntity") != DBNull.Value && get_dgv_value(i, "det_single_price") != DBNull.Value)
                                {
                                    decimal quntity = get_dgv_value_decimal(i, "det_quntity");
                                    decimal s = get_dgv_value_decimal(i, "det_single_price");
                                    decimal d = get_dgv_value_decimal(i, "det_discount");
                                    decimal ext = get_dgv_value_decimal(i, "det_extra");
                                    // Discount and extra are percentages of the single price. With
                                    // s=100, d=10 and ext=5, net = 100 - 10 + 5 = 95, and a
                                    // quantity of 3 gives a price of 285.00 after rounding to two
                                    // places.
                                    decimal net = s - ((s * d) / 100) + ((s * ext) / 100);
                                    dgv_SetValue(i, "det_net", net);
                                    dgv_SetValue(i, "det_price", Math.Round(quntity * net, 2));

                                }
                    }
                }
                lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                pnl_material.Visible = false;
            }


        }
        /// <summary>
        /// Reprices every material row after the price type changes. A price_change of 2 turns this
        /// off, 1 asks first, and any other value reprices without asking. Nothing happens when no
        /// row has a material.
        /// </summary>
        private void cbo_price_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (setting_form.price_change == 2)
                return;
            string mess = "هل تريد اعادة تسعير بنود الفاتورة:\n";
            mess += "العملة: " + cbo_currency.Text + "\n";
            mess += "السعر: " + cbo_price_type.Text + "\n";

            bool valid = false;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    valid = true;
                    break;
                }
            }
            if (!valid)
                return;
            if (setting_form.price_change == 1)
                if (!Program.Message_Quesion(this, mess))
                    return;
            // A non-numeric txt_cur_price throws here, before any row is changed. The parsed value
            // is passed to the price lookup for each row.
            decimal tax = decimal.Parse(txt_cur_price.Text);
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    int count;
                    // Each row's material is reloaded by id, and the POS price for the current
                    // currency, price type index and account becomes the new single price.
                    // Discount and extra are kept, and net and price are recomputed with the same
                    // formula the tier change uses.
                    MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(i, "mat_id").ToString()), out count);
                    dgv_SetValue(i, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, 0, (int)cbo_currency.EditValue, tax, cbo_price_type.SelectedIndex, (int?)cbo_account.EditValue));
                    dgv_SetValue(i, "det_net", DBNull.Value);
                    dgv_SetValue(i, "det_price", DBNull.Value);
                    if (get_dgv_value(i, "det_quntity") != DBNull.Value && get_dgv_value(i, "det_single_price") != DBNull.Value)
                    {
                        decimal quntity = get_dgv_value_decimal(i, "det_quntity");
                        decimal s = get_dgv_value_decimal(i, "det_single_price");
                        decimal d = get_dgv_value_decimal(i, "det_discount");
                        decimal ext = get_dgv_value_decimal(i, "det_extra");
                        decimal net = s - ((s * d) / 100) + ((s * ext) / 100);
                        dgv_SetValue(i, "det_net", net);
                        dgv_SetValue(i, "det_price", Math.Round(quntity * net, 2));

                    }
                }
            }
            // Shows the new total in the selected currency and hides the material panel.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            pnl_material.Visible = false;

        }
        /// <summary>
        /// Reruns the payment field's text-changed logic for txt_bill_payment1 with null event
        /// arguments.
        /// </summary>
        private void txt_saleman_ValueChanged()
        {
            Txt_TextChanged(txt_bill_payment1, null);
        }
        private void تعريفموادToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
