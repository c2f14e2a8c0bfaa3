/*
 * Handles keyboard, focus, drawing, click and menu events for the bill's detail grid (dgv_details)
 * and a few header controls. When focus lands on an empty mat_name cell, txt_search and
 * pnl_material are moved over that cell. Scrolling, resizing or moving columns hides them again,
 * because their positions come from old cell coordinates. Edits made through Delete,
 * copy-from-above, a store change or an offer-level change write through dgv_SetValue and then
 * refresh lbl_bill_ammount from Calculate_Bill_Total. cbo_show loads dt_offer, which the row-focus
 * handler reads to show bonus text and the offer recalculation uses to rebuild each row's
 * discount, bonus, extra, net and total.
 */
using System;
using System.Resources;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DAL ;

namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region الاستدعاء
        /// <summary>
        /// Return, Space and Delete go through one if/else chain; a second, separate Return check
        /// at the end also runs after the first Return branch, including after the error message.
        /// </summary>
        private void dgv_details_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgv_details.Focus();
                // A negative handle is not a data row; pressing Return there with the barcode
                // column focused reports that no item was entered.
                if (dgv_details.FocusedRowHandle < 0)
                {
                    if (dgv_details.FocusedColumn.Name.Equals("mat_barcode"))
                    {
                        Program.Message_Error(this, "لم يتم ادخال البند");
                    }
                }
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Space on a filled det_unit cell reuses the double-click handler with null sender
                // and args, so that handler must not depend on them.
                if (dgv_details.FocusedValue != null)
                {
                    if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
                    {
                        grd_details_DoubleClick(null, null);
                    }
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete on mat_name removes the whole row through the menu handler; on other
                // editable columns it clears the cell only while an editor is open.
                if (dgv_details.FocusedColumn != null)
                {
                    if (dgv_details.FocusedColumn.Name.Equals("mat_name"))
                        men_row_delete_Click(null, null);
                    else if (dgv_details.FocusedColumn.OptionsColumn.AllowEdit)
                    {
                        if (dgv_details.ActiveEditor != null)
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, DBNull.Value);
                            // Clearing quantity or unit price also clears the total, and clearing
                            // the total clears the unit price, so the row does not keep a value
                            // derived from the removed one.
                            if (dgv_details.FocusedColumn == det_single_price || dgv_details.FocusedColumn == det_quntity)
                                dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", DBNull.Value);
                            else if (dgv_details.FocusedColumn == det_price)
                                dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DBNull.Value);
                            // The bill total is recomputed and formatted in the selected currency;
                            // cbo_currency.EditValue is cast to int, so it must hold an int.
                            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(this.Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                            
                        }
                    }
                }

            }
            // With the after_quntity_enter setting on, Return commits any pending edit
            // (CloseEditor before UpdateCurrentRow, so the value is posted first), then sends
            // focus back to mat_name; Handled stops the grid's own Return navigation from also
            // running.
            if (e.KeyCode == Keys.Return)
            {
                if (DAL.DAL_GENERAL.current_settings.after_quntity_enter)
                {
                    if (dgv_details.IsEditing)
                    {
                        dgv_details.CloseEditor();
                        dgv_details.UpdateCurrentRow();
                    }
                    dgv_details.ShowEditor();
                    dgv_details.FocusedColumn = this.mat_name;
                    e.Handled = true;
                    dgv_details.ClearSelection();
                }
                
            }
        }

        private void dgv_details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            lbl_show.Text = "";
            // The first offer row matching the focused item's mat_id supplies the bonus text; the
            // Select filter is built by concatenating mat_id, so it relies on a numeric id.
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") != DBNull.Value && dt_offer != null)
            {
                DataRow[] rows = dt_offer.Select("mat_id=" + get_dgv_value(dgv_details.FocusedRowHandle, "mat_id")?.ToString());
                if (rows.Length > 0)
                    lbl_show.Text = rows[0]["mat_bouns"].ToString();
            }
            // While Add_Items is set, only the bonus label above is updated and the overlay
            // placement below is skipped.
            if (Add_Items) return;
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name"))
            {
                // The search box is only overlaid on rows that have no item yet; rows that already
                // hold a mat_id keep the grid's own editor.
                if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                {
                    GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();
                    GridCellInfo cell = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                    // GetGridCellInfo returns null for a cell that is not currently drawn, for
                    // example scrolled out of view, and then nothing is shown.
                    if (cell != null)
                    {
                        Rectangle rec = cell.CellValueRect;
                        txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                        // The cell rectangle is relative to the grid control, so adding
                        // grd_details.Location converts it into the coordinates of the container
                        // that holds txt_search.
                        txt_search.Location = new Point(grd_details.Location.X + rec.Left, grd_details.Location.Y + rec.Top);
                        // The panel's right edge is aligned with the search box's right edge: for
                        // a box at X=300 with width 200 and a panel 500 wide, the panel X is 0 and
                        // both right edges sit at 500.
                        pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                        // The panel stretches to 37 pixels above the form's bottom: a form 700
                        // high with the panel at Y=250 gives a height of 413.
                        pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                        txt_search.Visible = true;
                        txt_search.Focus();
                        // All existing text is selected so that typing replaces it.
                        txt_search.Select(0, txt_search.Text.Length);
                    }
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();
                GridCellInfo cell = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn);
                if (cell == null) return;
                Rectangle rec = cell.CellValueRect;
                // The serial label sits over the det_serial cell, offset 5 pixels down from the
                // cell's top.
                lbl_serial.Location = new Point(grd_details.Location.X + rec.Left, grd_details.Location.Y + rec.Top + 5);
                lbl_serial.Visible = true;
                txt_search.Visible = false;
            }
            else
            {
                // Any other column hides every overlay and gives focus back to the grid.
                dgv_details.Focus();
                txt_search.Visible = false;
                lbl_serial.Visible = false;
                pnl_material.Visible = false;
            }
         
            
        }

        private void dgv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.InvalidRowHandle)
                return;

            // Data rows are numbered from 1 (handle 0 shows "1"); negative handles show their
            // absolute value, so handle -2 shows "2".
            if (e.RowHandle < 0)
                e.Info.DisplayText = (((-1 * e.RowHandle)).ToString());
            else
            {
                e.Info.DisplayText = ((e.RowHandle + 1).ToString());
            }

            // The indicator header cell is drawn by hand with a fixed caption; Handled prevents
            // the default drawing on top of it.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Horizontal scrolling moves cells away from the overlay positions, so the search box and
        /// panel are hidden; lbl_serial is left as it is here.
        /// </summary>
        private void dgv_details_LeftCoordChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }

        /// <summary>
        /// A width change moves cell bounds, so all three overlays are hidden.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            lbl_serial.Visible = false;
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }

        /// <summary>
        /// Styles are applied in sequence and later assignments win: a negative number turns any
        /// cell dark red, even over the balance colours, and det_price is always green, even when
        /// negative.
        /// </summary>
        private void dgv_details_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // إذا كانت الخلية ضمن الحقول المطلوبة
            if (e.Column.FieldName == "mat_balance_unit1" || e.Column.FieldName == "mat_balance")
            {
                // تعيين الخلفية الزرقاء الداكنة
                e.Appearance.BackColor = Color.FromArgb(235, 243, 250);
                // تعيين لون النص الأزرق الداكن
                e.Appearance.ForeColor = Color.FromArgb(25, 75, 125);
                // (اختياري) جعل خط النص سميكًا لتمييزه أكثر
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                // توسيط النص
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            if (e.Column.FieldName == "mat_balance_unit2")
            {
                // For mat_balance_unit2, a positive value gets an amber, bold highlight; zero or a
                // null value is shown gray, and a negative value is later overridden to dark red.
                if (e.CellValue != System.DBNull.Value)
                {
                    object value = dgv_details.GetRowCellValue(e.RowHandle, e.Column);
                    if (value != null && Convert.ToDecimal(value) > 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(254, 243, 199);
                        e.Appearance.ForeColor = Color.FromArgb(120, 53, 4);
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }

                    // توسيط النص
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }



            if (e.CellValue != null)
            {
                // The check parses the cell's text with the current culture, so any cell whose
                // text reads as a negative number is coloured, not only numeric columns.
                if (decimal.TryParse(e.CellValue.ToString(), out decimal num))
                    if (num < 0)
                        e.Appearance.ForeColor = Color.DarkRed;

            }
            // This compares the column Name, not the FieldName used by the checks above.
            if (e.Column.Name.Equals("det_price"))
                e.Appearance.ForeColor = Color.Green;

        }

        private void dgv_details_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The check uses the focused column rather than the clicked one; a click on colimg for
            // a row with notification text passes that text to Program.Set_Error_DevExpress with
            // the grid, the img column and the row.
            if (dgv_details.FocusedColumn.Name.Equals("colimg"))
            {
                if (get_dgv_value(e.RowHandle, "notification") != DBNull.Value)
                {
                    Program.Set_Error_DevExpress(dgv_details.GetRowCellValue(e.RowHandle, "notification").ToString(), dgv_details, "img", e.RowHandle);
                }
            }

        }

        /// <summary>
        /// Uses the same overlay placement as dgv_details_FocusedRowChanged without the bonus
        /// label; the two copies have to be changed together.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {

            if (Add_Items) return;
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name"))
            {
                if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                {
                    GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();
                    GridCellInfo cell = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                    if (cell != null)
                    {
                        Rectangle rec = cell.CellValueRect;
                        txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                        txt_search.Location = new Point(grd_details.Location.X + rec.Left, grd_details.Location.Y + rec.Top);
                        pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                        pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                        txt_search.Visible = true;
                        txt_search.Focus();
                        txt_search.Select(0, txt_search.Text.Length);
                    }
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();
                GridCellInfo cell = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn);
                if (cell == null) return;
                Rectangle rec = cell.CellValueRect;
                lbl_serial.Location = new Point(grd_details.Location.X + rec.Left, grd_details.Location.Y + rec.Top + 5);
                lbl_serial.Visible = true;
                txt_search.Visible = false;
            }
            else
            {
                dgv_details.Focus();
                txt_search.Visible = false;
                lbl_serial.Visible = false;
                pnl_material.Visible = false;
            }
        }

        private void dgv_details_ColumnPositionChanged(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
            lbl_serial.Visible = false;
        }

        private void dgv_details_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // The cursor position is converted to grid client coordinates for the hit test, so the
            // sort items appear only when the press is on a column header.
            Point mousePosition = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = view.CalcHitInfo(mousePosition);
            if (hitInfo.HitTest == GridHitTest.Column)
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
        /// Vertical scrolling moves cells under the overlays, so the search box and panel are
        /// hidden.
        /// </summary>
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }

        /// <summary>
        /// Each menu shortcut runs the toolbar action only while the matching toolbar button is
        /// enabled, so keyboard shortcuts follow the same state as the buttons.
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
            // New is forwarded without checking a toolbar button.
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

        private void men_short_end_Click(object sender, EventArgs e)
        {
            // Scans every row and keeps the highest index that has an item name; with rows 0 to 2
            // filled and row 3 empty, focus goes to row 2, and with no filled rows it stays at 0.
            int index = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_name") != DBNull.Value)
                    index = i;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = index;
        }

        private void men_short_home_Click(object sender, EventArgs e)
        {
            dgv_details.FocusedColumn = mat_name;
            dgv_details.FocusedRowHandle = 0;
        }

        private void cbo_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (index -1) changes nothing.
            if (cbo_store.SelectedIndex < 0) return;
            //يجب التأكد مما اذا كانت قد تم ادخال هنود في الفاتوره
            int rowcount = 0;
            int store_count = 0;
            while (rowcount < dgv_details.RowCount)
            {
                if (get_dgv_value(rowcount, "mat_id") != DBNull.Value)
                    if (get_dgv_value(rowcount, "str_id") != DBNull.Value)
                        store_count++;
                rowcount++;
            }
            // The user is asked only when some item rows already carry a store and the str_id
            // column is visible; if the column is hidden, the stores are overwritten without
            // asking.
            if (store_count > 0)
            {
                if (dgv_details.Columns["str_id"].Visible)
                {
                    // Answering No leaves the row stores unchanged even though the header combo
                    // keeps its new value.
                    if (MessageBox.Show("تعديل المستودع ضمن الاقلام", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
            }
            // Every row with an item gets the newly selected store; empty rows are skipped.
            rowcount = 0;
            while (rowcount < dgv_details.RowCount)
            {
                if (get_dgv_value(rowcount, "mat_id") != DBNull.Value)
                    dgv_SetValue(rowcount, "str_id", cbo_store.SelectedValue);
                rowcount++;
            }
            
        }
       

        private void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            // An open search box is closed first and focus is returned to the grid, so that the
            // IsFocused check below can pass.
            if (txt_search.Visible)
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
                      
            if (grd_details.IsFocused)
            {
                // Row 0 has no row above to copy from, and negative handles are not data rows.
                if (dgv_details.FocusedRowHandle <= 0) return;
                if (dgv_details.FocusedColumn == mat_balance) return;
                dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, get_dgv_value(dgv_details.FocusedRowHandle - 1, dgv_details.FocusedColumn.Name));
                // Copying onto mat_name duplicates every column of the row above, then clears
                // quantity, cost, unit price, total and net, so the item is repeated without its
                // amounts.
                if (dgv_details.FocusedColumn == mat_name)
                {
                    DataTable dt = (grd_details.DataSource as DataTable);
                    DataRow dr = dt.NewRow();
                    for (int y = 0; y < dgv_details.Columns.Count; y++)
                        dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.Columns[y].FieldName, get_dgv_value(dgv_details.FocusedRowHandle - 1, dgv_details.Columns[y].FieldName));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_quntity", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", DBNull.Value);
                }
                if (dgv_details.FocusedColumn == str_id)
                    dgv_SetValue(dgv_details.FocusedRowHandle, "str_id", get_dgv_value(dgv_details.FocusedRowHandle - 1, "str_id"));
                dgv_details.ClearSelection();
                // Focus moves down one row, so repeated presses fill a column downwards: copying
                // on row 3 takes row 2's value and leaves focus on row 4.
                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                dgv_details.Focus();
                lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            }
           
        }
        #endregion

        private void dgv_details_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Pending editor input is posted into the row before the row is validated.
            dgv_details.PostEditor();
        }

        private void txt_cur_price_Leave(object sender, EventArgs e)
        {
            // An empty rate is reset to 1 so that later parsing of txt_cur_price, as in the offer
            // handler below, gets a number.
            if (txt_cur_price.Text.Length == 0)
                txt_cur_price.Text = "1";
            this.Calculate_Bill_Total();
            calaculate_single_price();
        }

        private void cbo_show_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the three offer levels aliases its own columns to the same names
            // (mat_discount, mat_extra, mat_bouns, mat_auto_discount), so the rest of the code
            // reads one shape; only materials that have a discount, extra or bonus at that level
            // are loaded.
            if (cbo_show.SelectedIndex == 0)
                dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount1 as mat_discount,mat_extra1 as mat_extra,mat_bouns1 as mat_bouns ,mat_auto_discount1 as mat_auto_discount from material where mat_discount1 is not null or mat_extra1 is not null or mat_bouns1 is not null");
            else if (cbo_show.SelectedIndex == 1)
                dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount2 as mat_discount,mat_extra2 as mat_extra,mat_bouns2 as mat_bouns,mat_auto_discount2 as mat_auto_discount from material where mat_discount2 is not null or mat_extra2 is not null or mat_bouns2 is not null");
            else if (cbo_show.SelectedIndex == 2)
                dt_offer = DAL.DAL_GENERAL.select("select mat_id,mat_discount3 as mat_discount,mat_extra3 as mat_extra,mat_bouns3 as mat_bouns ,mat_auto_discount3 as mat_auto_discount from material where mat_discount3 is not null or mat_extra3 is not null or mat_bouns3 is not null");

            else dt_offer = null;
            string message = "هل تريد تعديل " + cbo_show.Text + " بنود الفاتورة:\n";
            // Rows are recalculated only on sell and undo_sell forms; on other forms only dt_offer
            // changes.
            if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_sell"))
            {
                bool find_material = false;
                decimal discount;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        find_material = true;
                        break;
                    }
                }
                // With no item rows, or if the user declines, the rows stay as they are, but
                // dt_offer already holds the new level.
                if (!find_material) return;
                if (!Program.Message_Quesion(this, message)) return;
                discount = Decimal.Parse(txt_cur_price.Text);
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                    {
                        // Bonus, discount and extra are reset first, so an item without an offer
                        // at this level ends with zeros.
                        dgv_SetValue(i, "det_bouns", 0);
                        dgv_SetValue(i, "det_discount", 0);
                        dgv_SetValue(i, "det_extra", 0);
                        if (dt_offer != null)
                        {
                            DataRow[] row = dt_offer.Select("mat_id=" + get_dgv_value(i, "mat_id")?.ToString());
                            if (row.Length > 0)
                            {
                                //عمل الخصم
                                if (det_discount.Visible)
                                {
                                    if (row[0]["mat_discount"] != System.DBNull.Value)
                                        dgv_SetValue(i, "det_discount", row[0]["mat_discount"]);
                                }
                                //عمل البونص
                                if (det_bouns.Visible && get_dgv_value(i, "det_quntity") != System.DBNull.Value)
                                {
                                    // mat_bouns holds rules separated by '/', each written as
                                    // threshold+free; entries without exactly one '+' are skipped,
                                    // and int.Parse throws on non-integer parts.
                                    string[] words = new string[0];
                                    words = row[0]["mat_bouns"].ToString().Split('/');
                                    for (int w = 0; w < words.Length; w++)
                                    {
                                        string[] bouns = words[w].Split('+');
                                        if (bouns.Length == 2)
                                        {
                                            decimal quinty = decimal.Parse(get_dgv_value(i, "det_quntity").ToString());
                                            int temp = int.Parse(bouns[0]);
                                            // An exact quantity match takes that rule's free
                                            // count, clears the discount when the offer is
                                            // automatic, and stops checking further rules.
                                            if (temp == quinty)
                                            {
                                                dgv_SetValue(i, "det_bouns", bouns[1]);
                                                if ((bool)row[0]["mat_auto_discount"])
                                                    dgv_SetValue(i, "det_discount", 0);
                                                break;
                                            }
                                            // Otherwise the quantity is truncated to an integer;
                                            // for rule 10+1 and quantity 30, the remainder is 0
                                            // and the quotient 3, so the bonus becomes 3. There is
                                            // no break here, so a later rule that also divides
                                            // evenly overwrites it.
                                            int module = (int)get_dgv_value_decimal(i, "det_quntity") % int.Parse(bouns[0]);
                                            int devied = (int)get_dgv_value_decimal(i, "det_quntity") / int.Parse(bouns[0]);
                                            if (module == 0)
                                            {
                                                dgv_SetValue(i, "det_bouns", int.Parse(bouns[1]) * devied);
                                                if ((bool)row[0]["mat_auto_discount"])
                                                    dgv_SetValue(i, "det_discount", 0);
                                            }
                                            else if (dgv_details.Columns["det_discount"].Visible && (bool)row[0]["mat_auto_discount"])
                                            {
                                                decimal temp_discount = 0;
                                                Decimal.TryParse(row[0]["mat_discount"].ToString(), out temp_discount);
                                                dgv_SetValue(i, "det_discount", temp_discount);
                                                if (get_dgv_value_decimal(i, "det_bouns") == 0)
                                                {
                                                    int q = (int)get_dgv_value_decimal(i, "det_quntity");//الكمة المدخلة
                                                    int b = int.Parse(bouns[0]);//المد الاقصى للبونص
                                                    int f = int.Parse(bouns[1]);// قيمة البونس
                                                    // Example with quantity 15 and rule 10+1: j =
                                                    // 15*1/10 = 1.5, h = 1 - 15/16.5 ≈ 0.0909, so 9 is
                                                    // added to the offer discount; the cast to int
                                                    // truncates the percentage.
                                                    float j = ((q * f) / (float)b);
                                                    float h = 1 - (q / (q + j));
                                                    dgv_SetValue(i, "det_discount", (int)(h * 100) + temp_discount);
                                                }
                                            }
                                        }
                                    }
                                }
                                //عمل الاضافي
                                if (det_extra.Visible)
                                {
                                    // The extra percentage is copied only when the extra column is
                                    // visible and the offer has a value.
                                    if (row[0]["mat_extra"] != System.DBNull.Value)
                                        dgv_SetValue(i, "det_extra", row[0]["mat_extra"]);
                                }
                            }
                        }
                        // Net and total are cleared and are rebuilt only when both quantity and
                        // unit price are present.
                        dgv_SetValue(i, "det_net", System.DBNull.Value);
                        dgv_SetValue(i, "det_price", System.DBNull.Value);
                        if (get_dgv_value(i, "det_quntity") != System.DBNull.Value && get_dgv_value(i, "det_single_price") != System.DBNull.Value)
                        {
                            decimal quinty = get_dgv_value_decimal(i, "det_quntity");
                            decimal single_price = get_dgv_value_decimal(i, "det_single_price");
                            decimal discount_i = get_dgv_value_decimal(i, "det_discount");
                            decimal extra = get_dgv_value_decimal(i, "det_extra");
                            // Discount and extra are percentages of the unit price: price 100,
                            // discount 10 and extra 5 give 95, and quantity 3 gives a total of
                            // 285.00, rounded to two decimals.
                            decimal net = single_price - (single_price * discount_i / 100) + (single_price * extra / 100);
                            dgv_SetValue(i, "det_net", net);
                            dgv_SetValue(i, "det_price", Math.Round(quinty * net, 2));
                        }
                    }
                }
                // The bill total is refreshed once after all rows are rewritten, and the material
                // panel is hidden.
                lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(this.Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                pnl_material.Visible = false;
            }
        }

        
    }
}
