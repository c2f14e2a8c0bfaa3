/*
 * Runs the detail grid of a debit entry form that assigns accounts and per-day values to rows.
 * Undo and redo replay a history kept in three parallel lists: ar_op holds "kind,row,column"
 * strings, ar_value holds the value before each change (or a whole DataRow for row entries),
 * ar_value2 holds the value after it, and ar_cuurent_index marks the last applied entry. A search
 * text box and a material panel are laid over the account cell when it gains focus or is
 * double-clicked, and are hidden when the grid scrolls or a column is resized. Other handlers draw
 * rows and cells, send shortcut menu items to the toolbar actions, and open the form the current
 * record came from once permissions are checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Debit_Employee : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reverts the entry at ar_cuurent_index and then steps the index back one. For example,
        /// pressing Delete on det_acc of row 4 whose det_acc_id is 17 records
        /// "update_account,4,det_acc" with 17 in ar_value. Undo then loads account 17 and writes
        /// its id and display text back into row 4.
        /// </summary>
        private void men_undo_Click(object sender, EventArgs e)
        {
            // -1 means no applied entry is left to revert.
            if (ar_cuurent_index == -1)
                return;

            // An index equal to ar_op.Count, one past the last entry, is stepped back before
            // reading the list.
            if (ar_cuurent_index == ar_op.Count)
                ar_cuurent_index--;

            // values[0] is the operation kind, values[1] the row handle, and values[2] the column,
            // when there is one.
            string[] values = ar_op[ar_cuurent_index].ToString().Split(',');
            if (values[0] == "delete_row")
            {
                // The saved row is copied into a fresh row of the grid's table by column position,
                // so it must share the current table's column layout.
                DataRow dr_item = (DataRow)ar_value[ar_cuurent_index];
                DataTable dt = grd_details.DataSource as DataTable;
                DataRow new_data_row = dt.NewRow();

                for (int i = 0; i < dt.Columns.Count; i++)
                    new_data_row[i] = dr_item[i];

                int new_row_index = int.Parse(values[1]);
                // InsertAt puts the restored row back at the position recorded for the deletion,
                // not at the end.
                dt.Rows.InsertAt(new_data_row, new_row_index);

            }
            else if (values[0] == "add_material")
            {
                // Undoing an added row deletes the row at the recorded handle.
                dgv_details.DeleteRow(int.Parse(values[1]));
            }
            else if (values[0] == "update_account")
            {
                string column = values[2];
                int row_index = int.Parse(values[1]);
                // DBNull.Value.ToString() gives an empty string, so an account cell that was blank
                // before the change is cleared here instead of parsed.
                if (ar_value[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(row_index, "det_acc_id", DBNull.Value);
                    dgv_SetValue(row_index, "det_acc", DBNull.Value);
                }
                else
                {
                    // A non-empty stored value is an account id. It is parsed and looked up so the
                    // display text can be rebuilt along with the id.
                    int acc_id = int.Parse(ar_value[ar_cuurent_index].ToString());
                    ACCOUNT account = DAL_ACCOUNT.GET(acc_id);
                    dgv_SetValue(row_index, column, ar_value[ar_cuurent_index]);
                    // The display cell shows the account number and name joined by a space. For
                    // example, number 1203 and name Cash give "1203 Cash".
                    dgv_SetValue(row_index, "det_acc", account.ACC_NUMBER.ToString() + " " + account.ACC_NAME);
                    dgv_SetValue(row_index, "det_acc_id", acc_id);
                }
                // Focus goes back to the account cell that changed, so the user sees what was
                // reverted.
                dgv_details.FocusedColumn = det_acc;
                dgv_details.FocusedRowHandle = int.Parse(values[1]);
            }
            else if (values[0] == "update_account2")
            {
                // The same as the branch above, but for the second account pair, det_acc2 and
                // det_acc_id2. Only the row is refocused here.
                string column = values[2];
                int row_index = int.Parse(values[1]);
                if (ar_value[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(row_index, "det_acc_id2", DBNull.Value);
                    dgv_SetValue(row_index, "det_acc2", DBNull.Value);
                }
                else
                {
                    int acc_id = int.Parse(ar_value[ar_cuurent_index].ToString());
                    ACCOUNT account = DAL_ACCOUNT.GET(acc_id);
                    dgv_SetValue(row_index, column, ar_value[ar_cuurent_index]);
                    dgv_SetValue(row_index, "det_acc2", account.ACC_NUMBER.ToString() + " " + account.ACC_NAME);
                    dgv_SetValue(row_index, "det_acc_id2", acc_id);
                }
                dgv_details.FocusedRowHandle = int.Parse(values[1]);
            }
            else
            {
                // Any other kind, including the "updat_value" entries written by the Delete key,
                // writes the stored old text back into the named column.
                string column = values[2];
                int row_index2 = int.Parse(values[1]);
                dgv_SetValue(row_index2, column, ar_value[ar_cuurent_index]);
                dgv_details.FocusedColumn = dgv_details.Columns[values[2]];
                dgv_details.FocusedRowHandle = int.Parse(values[1]);
            }
            // After stepping back, the next undo takes the earlier entry and a redo reapplies this
            // one.
            ar_cuurent_index--;
            has_changes = true;
        }

        /// <summary>
        /// Moves the index forward one entry and reapplies it, reading the value after the change
        /// from ar_value2 where undo reads ar_value.
        /// </summary>
        private void men_redo_Click(object sender, EventArgs e)
        {
            // The index sits on the last applied entry, so redo runs only when an entry exists
            // past it.
            if (ar_cuurent_index + 1 >= ar_op.Count || ar_op.Count == 0)
                return;
            // The index is advanced before reading, so the entry applied is the one just after the
            // last applied entry.
            ar_cuurent_index++;

            string[] values = ar_op[ar_cuurent_index].ToString().Split(',');
            if (values[0] == "delete_row")
            {
                // Redoing a deletion removes the row at the recorded handle again.
                dgv_details.DeleteRow(int.Parse(values[1]));
            }
            else if (values[0] == "add_material")
            {

                // ar_value holds the added row itself, so redo rebuilds it the same way undo
                // rebuilds a deleted row.
                DataRow dr_item = (DataRow)ar_value[ar_cuurent_index];
                DataTable dt = grd_details.DataSource as DataTable;
                DataRow new_data_row = dt.NewRow();

                for (int i = 0; i < dt.Columns.Count; i++)
                    new_data_row[i] = dr_item[i];

                int new_row_index = int.Parse(values[1]);
                dt.Rows.InsertAt(new_data_row, new_row_index);
            }
            else if (values[0] == "update_account")
            {
                string column = values[2];
                int row_index = int.Parse(values[1]);
                // ar_value2 holds the value after the change. For a Delete-key entry it is DBNull,
                // whose empty text clears both account cells again.
                if (ar_value2[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(row_index, "det_acc_id", DBNull.Value);
                    dgv_SetValue(row_index, "det_acc", DBNull.Value);
                }
                else
                {
                    int acc_id = int.Parse(ar_value2[ar_cuurent_index].ToString());
                    ACCOUNT account = DAL_ACCOUNT.GET(acc_id);
                    dgv_SetValue(row_index, column, ar_value2[ar_cuurent_index]);
                    dgv_SetValue(row_index, "det_acc", account.ACC_NUMBER.ToString() + " " + account.ACC_NAME);
                    dgv_SetValue(row_index, "det_acc_id", acc_id);
                }
                dgv_details.FocusedColumn = det_acc;
                dgv_details.FocusedRowHandle = int.Parse(values[1]);
            }
            else if (values[0] == "update_account2")
            {
                string column = values[2];
                int row_index = int.Parse(values[1]);
                if (ar_value2[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(row_index, "det_acc_id2", DBNull.Value);
                    dgv_SetValue(row_index, "det_acc2", DBNull.Value);
                }
                else
                {
                    int acc_id = int.Parse(ar_value2[ar_cuurent_index].ToString());
                    ACCOUNT account = DAL_ACCOUNT.GET(acc_id);
                    dgv_SetValue(row_index, column, ar_value2[ar_cuurent_index]);
                    dgv_SetValue(row_index, "det_acc2", account.ACC_NUMBER.ToString() + " " + account.ACC_NAME);
                    dgv_SetValue(row_index, "det_acc_id2", acc_id);
                }
                dgv_details.FocusedRowHandle = int.Parse(values[1]);
            }
            else
            {
                string column = values[2];
                int row_index = int.Parse(values[1]);
                // Writes the recorded new text back into the column.
                dgv_SetValue(row_index, column, ar_value2[ar_cuurent_index]);
                dgv_details.FocusedColumn = dgv_details.Columns[values[2]];
                dgv_details.FocusedRowHandle = int.Parse(values[1]);
            }
            // The index stays on the entry just redone, so the next undo reverts it and the next
            // redo takes the following entry.
            has_changes = true;
        }

        /// <summary>
        /// Shows the search panel only while it is hidden. The row filter handler is attached at
        /// that moment, and the overlay search box and material panel are hidden.
        /// </summary>
        private void men_search_Click(object sender, EventArgs e)
        {
            if (!pnl_search.Visible)
            {
                dgv_details.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.dgv_details_CustomRowFilter);
                pnl_search.Visible = true;
                pnl_material.Visible = false;
                txt_search.Visible = false;
            }
        }

        /// <summary>
        /// Marks the form as changed on user edits and keeps day and hour-cost cells empty on rows
        /// that have no account.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // set_value is checked first, so changes made through code return before has_changes
            // is touched.
            if (set_value)
                return;

            has_changes = true;
            if (dgv_details.FocusedRowHandle < 0)
                return;

            string column = dgv_details.FocusedColumn.FieldName;
            // The seven day columns and det_hour_cost only take a value when det_acc_id is set. On
            // a row without an account, a typed value is cleared right away.
            if (column == "det_sat" || column == "det_sun" || column == "det_mon" || column == "det_tus" || column == "det_win" || column == "det_thr" || column == "det_fri" || column == "det_hour_cost")
            {
                if (get_dgv_value("det_acc_id", e.RowHandle) == DBNull.Value)
                    dgv_SetValue(e.RowHandle, column, DBNull.Value);
            }
        }

        /// <summary>
        /// Lays the search text box over an empty account cell of the focused row so an account can
        /// be typed, and hides the overlay in every other case.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // When deb_id is 1, rows whose det_kind is "bill0" never get the search overlay.
            if (browse_debit.deb_id == 1 && get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString().Equals("bill0"))
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                return;
            }

            if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") && get_dgv_value("det_acc", dgv_details.FocusedRowHandle)  == DBNull.Value)
            {

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo hitInfo = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)this.dgv_details.GetViewInfo();
                // The cell rectangle is relative to the grid. Adding the grid's location turns it
                // into form coordinates for the text box.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo gridCell = hitInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (gridCell != null)
                {
                    Rectangle r = gridCell.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    // The panel sits just under the text box, with its right edge lined up with
                    // the text box's right edge. For example, a box at X=300 and 150 wide with a
                    // 400-wide panel gives panel X=50, so both end at 450.
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    // The panel reaches down to 37 pixels above the bottom of the form.
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Focus();
                    txt_search.Text = "";
                    txt_search.Visible = true;
                    txt_search.Focus();
                }
            }
            else
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
        }
        /// <summary>
        /// A row change reruns the column logic, because the account cell of the new row may be
        /// empty or filled. The called handler ignores its arguments, so nulls are passed.
        /// </summary>
        private void dgv_details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            dgv_details_FocusedColumnChanged(null, null);
        }

        /// <summary>
        /// The overlay is placed from cell coordinates, so a width change would leave it out of
        /// line, and it is hidden.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }
        /// <summary>
        /// Numbers the row indicator and draws a fixed caption in place of the default indicator
        /// drawing.
        /// </summary>
        private void dgv_details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // int.MinValue is the grid's invalid handle, so there is nothing to number.
            if (e.RowHandle == int.MinValue)
                return;

            // Negative handles show their absolute value and data rows show 1-based numbers. For
            // example, handle 0 shows "1" and handle -3 shows "3".
            if (e.RowHandle < 0)
                e.Info.DisplayText = ((-1) * e.RowHandle).ToString();
            else e.Info.DisplayText = (e.RowHandle + 1).ToString();

            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Indicator)
            {
                // Setting Handled stops the grid from drawing over the custom background and
                // caption.
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Scrolling moves the cells under the overlay, so the overlay is hidden.
        /// </summary>
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }
        /// <summary>
        /// Opens the search overlay on an account cell that already has a value, filled with the
        /// current text and fully selected so typing replaces it. Empty cells are handled in
        /// FocusedColumnChanged instead.
        /// </summary>
        private void dgv_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            if (browse_debit.deb_id == 1 && get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString().Equals("bill0"))
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                return;
            }

            if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") && get_dgv_value("det_acc", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo hitInfo = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)this.dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo gridCell = hitInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (gridCell != null)
                {
                    Rectangle r = gridCell.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Text = get_dgv_value("det_acc", dgv_details.FocusedRowHandle).ToString();
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                    txt_search.Visible = true;
                    txt_search.Focus();
                }
            }
        }
        /// <summary>
        /// The Delete key clears the focused cell and first records an undo entry for it.
        /// </summary>
        private void dgv_details_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dgv_details.FocusedColumn != null)
            {
                if (dgv_details.FocusedColumn == det_acc)
                {

                    // Redo entries past the current index are dropped before the new entry is
                    // appended, so the three lists stay the same length.
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    ar_op.Add("update_account," + dgv_details.FocusedRowHandle.ToString() + ",det_acc");
                    // The old account id goes to ar_value and DBNull to ar_value2, which is what
                    // undo and redo read for the "update_account" kind.
                    ar_value.Add(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle));
                    ar_value2.Add(DBNull.Value);
                    // Setting the index to the newest entry makes undo start from this change. Redo
                    // entries past the previous index were dropped first.
                    ar_cuurent_index = ar_value.Count - 1;
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", DBNull.Value);


                }
                else
                if (dgv_details.FocusedColumn.OptionsColumn.AllowEdit && dgv_details.ActiveEditor != null)
                {


                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    // Other editable cells are recorded only while an editor is open. The editor's
                    // old value and the focused value are stored as text.
                    ar_op.Add("updat_value," + dgv_details.FocusedRowHandle.ToString() + "," + dgv_details.FocusedColumn.Name);
                    ar_value.Add(dgv_details.ActiveEditor.OldEditValue.ToString());
                    ar_value2.Add(dgv_details.FocusedValue.ToString());
                    ar_cuurent_index = ar_value.Count - 1;
                    dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, DBNull.Value);

                }
            }

        }
        /// <summary>
        /// Does not filter rows: every row stays visible. The first row whose incoming Visible flag
        /// is true is stored in current_row_search, and only while that field is -1.
        /// </summary>
        private void dgv_details_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // Handled tells the grid to use the Visible value set here instead of its own.
            e.Handled = true;
            if (e.Visible && current_row_search == -1)
                current_row_search = e.ListSourceRow;
            e.Visible = true;
        }

        /// <summary>
        /// Each shortcut runs the toolbar action only when the matching toolbar button is enabled,
        /// so keyboard and toolbar follow the same state.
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
                tsb_last_Click();
        }

        /// <summary>
        /// Unlike the other shortcuts, "new" does not check a toolbar button first.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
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
        /// Focuses det_maduin on the last row that has a value in it. For example, values on rows 1
        /// and 3 give row 3, and no values at all give row 0.
        /// </summary>
        private void men_short_end_Click(object sender, EventArgs e)
        {
            int cct = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                    cct = i;
            }
            dgv_details.FocusedColumn = det_maduin;
            dgv_details.FocusedRowHandle = cct;
        }

        private void men_short_home_Click(object sender, EventArgs e)
        {
            dgv_details.FocusedColumn = det_maduin;
            dgv_details.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Copies the value from the row above into the focused cell and moves down one row, so
        /// repeated presses fill a column downward.
        /// </summary>
        private void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            // Any open search overlay is closed and focus goes back to the grid first, so the
            // IsFocused check below can pass.
            if (txt_search.Visible)
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                dgv_details.Focus();

            }
            if (grd_details.IsFocused)
            {
                // Row 0 has no row above it, so nothing is copied there.
                if (dgv_details.FocusedRowHandle > 0)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.FieldName, get_dgv_value(dgv_details.FocusedColumn.FieldName, dgv_details.FocusedRowHandle - 1));
                    // Copying an account also copies its id, so the display text and the id match.
                    if (dgv_details.FocusedColumn == det_acc)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle - 1));
                    // Copying det_maduin sets det_loaner to 0, and copying det_loaner sets
                    // det_maduin to 0, so only the copied side keeps a value.
                    if (dgv_details.FocusedColumn == det_maduin)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_loaner",0);
                    if (dgv_details.FocusedColumn == det_loaner)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_maduin", 0);
                    dgv_details.ClearSelection();
                    dgv_details.FocusedRowHandle++;
                    dgv_details.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the record this entry came from. If BIL_ID is set, that is the bill. Otherwise it
        /// is a form chosen by the kind of setting form the entry uses.
        /// </summary>
        private void Lbl_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (browse_debit.BIL_ID != null)
            {
                int BIL_ID = (int)browse_debit.BIL_ID;
                BILL browse_bill = DAL_BILL.BILL_GET_BY_ID(BIL_ID);
                if (browse_bill.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))//điều kiện để xem bảng kê xem có được phép hay không 
                {
                    // The bill's security level is above the user's, so a message dialog is shown
                    // and nothing opens.
                    frm_Message frm_mes = new frm_Message("لا تملك صلاحية الوصول الى الفاتورة", 3);
                    frm_mes.ShowDialog();
                    return;
                }
                // Buy and buy-return bills need "buy_open" permission, and every other bill kind
                // needs "sell_open". Both open the same bill form with the bill's own setting
                // form.
                if (browse_bill.BIL_KIND.Equals("buy") || browse_bill.BIL_KIND.Equals("undo_buy"))
                {
                    if (!Program.Has_Prmission("buy_open", true))
                        return;
                    frm_Bill fa = new frm_Bill(browse_bill.setting_form, BIL_ID);
                    fa.Show(this.Owner);
                }
                else
                {
                    if (!Program.Has_Prmission("sell_open", true))
                        return;
                    frm_Bill fa = new frm_Bill(browse_bill.setting_form, BIL_ID);
                    fa.Show(this.Owner);
                }
            }
            else
            {
                SETTING_FORM browse_setting = DAL_SETTING.Setting_Form_Get(browse_debit.form_id);
                // Receipt and payment vouchers, commands, definitions, box entries and customized
                // entries each open their own form. Any other form_kind opens nothing.
                if (browse_setting.form_kind == "debit_rv" || browse_setting.form_kind == "debit_pv")
                {
                    frm_Debit_Voucher fa = new frm_Debit_Voucher(browse_debit.deb_id, browse_setting);
                    fa.Show(this.Owner);
                }
                else if (browse_setting.form_kind == "debit_rc" || browse_setting.form_kind == "debit_pc")
                {
                    frm_Debit_Command fa = new frm_Debit_Command(browse_debit.deb_id, browse_setting);
                    fa.Show(this.Owner);
                }
                else if (browse_setting.form_kind == "debit_def")
                {
                    frm_debit_def fa = new frm_debit_def(browse_debit.DEF_ID.Value);
                    fa.Show(this.Owner);
                }
                else if (browse_setting.form_kind == "debit_box")
                {
                    // The box form gets only the setting form, not the entry id.
                    frm_Debit_Box fa = new frm_Debit_Box(browse_setting);
                    fa.Show(this.Owner);
                }
                else if (browse_setting.form_kind == "debit_customize")
                {
                    frm_Debit fa = new frm_Debit(browse_debit.deb_id, browse_setting);
                    fa.Show(this.Owner);
                }
            }
        }

        /// <summary>
        /// Shows the search panel through the same path as its menu item, then puts focus in
        /// textBox1 with black text.
        /// </summary>
        private void SearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            men_search_Click(null, null);
            textBox1.Focus();
            textBox1.ForeColor = Color.Black;
        }

        /// <summary>
        /// Colors currency-name cells and adds their currency image, using the currency table in
        /// DAL_GENERAL.dt_cur.
        /// </summary>
        private void dgv_details_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;


            if (e.Column.FieldName == "cur_name" && e.CellValue != DBNull.Value)
            {
                // Single quotes in the name are doubled so the DataTable.Select filter stays valid
                // for names that contain an apostrophe.
                DataRow[] drs = DAL_GENERAL.dt_cur.Select("cur_name='" + e.CellValue.ToString().Replace("'", "''") + "'");
                if (drs.Length == 0)
                    return;
                // A currency whose cur_div is false draws in black, and any other draws in dark
                // blue.
                if ((bool)drs[0]["cur_div"] == false)
                    e.Appearance.ForeColor = Color.Black;
                else
                    e.Appearance.ForeColor = Color.DarkBlue;
                if (drs.Length > 0)
                {
                    // cur_image is an index into the main form's image collection.
                    SetImage(e, Program.main_form_refernce.imageCollection1.Images[int.Parse(drs[0]["cur_image"].ToString())]);
                }
            }
        }
        /// <summary>
        /// Sets an image on the cell's text editor view info and recalculates its layout with the
        /// current Graphics so the image shows in this paint. The cell must be a GridCellInfo whose
        /// ViewInfo is a TextEditViewInfo.
        /// </summary>
        private  void SetImage(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e,Image  image)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo info = e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
           
            TextEditViewInfo editInfo = info.ViewInfo as TextEditViewInfo;
            editInfo.ContextImage = image;
            editInfo.CalcViewInfo(e.Graphics);
        }
        /// <summary>
        /// Day cells that hold a value get a Cornsilk background so filled days stand out.
        /// det_hour_cost is not part of this set.
        /// </summary>
        private void dgv_details_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "det_sat" || e.Column.FieldName == "det_sun" || e.Column.FieldName == "det_mon" || e.Column.FieldName == "det_tus" || e.Column.FieldName == "det_win" || e.Column.FieldName == "det_thr" || e.Column.FieldName == "det_fri")
                if (e.CellValue != DBNull.Value)
                    e.Appearance.BackColor = Color.Cornsilk;
        }

        /// <summary>
        /// Reloads the grid through Fill_Dgv_Account.
        /// </summary>
        private void men_refresh1_Click(object sender, EventArgs e)
        {
            Fill_Dgv_Account();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit Dispose, before
            // the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
