/*
 * Handles account entry and day loading for the cash-box journal grid dgv_details. The user types
 * in txt_search: non-digit keys reveal pnl_material, whose dgv_account grid is narrowed by a find
 * filter on every text change, and arrow keys move either that grid's selection or the detail row.
 * Enter either takes the highlighted account through dgv_account_RowCellClick or looks up the
 * typed number in dt_accounts, and then writes account, currency and rate into the focused detail
 * row. Search fills the detail grid for the chosen box account, date and currency, and Check_Input
 * decides whether a detail row may be saved.
 */
using DAL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Debit_Box : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Keyboard routing for the search box that floats over the detail grid. Up and Down drive
        /// the account list while pnl_material is shown and the detail rows otherwise, Left and
        /// Right leave the box only when the caret is at the matching edge, and Enter commits an
        /// account.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // The focused detail row is captured before any branch runs, so the Up, Right and
            // Enter branches below all work from this original row even after focus moves.
            int index = dgv_details.FocusedRowHandle;
            string column_name = dgv_details.FocusedColumn.Name;
            // Down is ignored on the last detail row so the focused handle never passes RowCount -
            // 1.
            if ((e.KeyCode == Keys.Down) && index < dgv_details.RowCount - 1)
            {
                if (pnl_material.Visible && dgv_account.RowCount > 0)
                {
                    // With a single matching account there is nothing to step to, so the selection
                    // is left alone and only focus moves to the list.
                    if (dgv_account.RowCount > 1)
                    {
                        dgv_account.ClearSelection();
                        dgv_account.SelectRow(dgv_account.FocusedRowHandle + 1);
                        dgv_account.FocusedRowHandle = dgv_account.FocusedRowHandle + 1;
                    }
                    dgv_account.Focus();
                }
                else
                {
                    dgv_details.ClearSelection();
                    dgv_details.FocusedRowHandle = index + 1;
                }
            }
            else if ((e.KeyCode == Keys.Up) && pnl_material.Visible)
            {
                if (dgv_account.RowCount > 1)
                {
                    dgv_account.ClearSelection();
                    dgv_account.SelectRow(dgv_account.FocusedRowHandle - 1);
                    dgv_account.FocusedRowHandle = dgv_account.FocusedRowHandle - 1;
                }
                dgv_account.Focus();
                return;
            }
            if ((e.KeyCode == Keys.Up) && index > 0)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = index - 1;
            }
            // Left only leaves the box when the caret sits at the end of the text, so ordinary
            // caret movement inside the text still works.
            if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedColumn = det_note;
                dgv_details.Focus();
            }
            // Right only leaves when the caret is at position 0; it goes to the det_loaner column
            // of the same row.
            if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = index;
                dgv_details.FocusedColumn = det_loaner;
                dgv_details.Focus();
            }
            else if ((e.KeyCode == Keys.Return) && txt_search.Text.Trim().Length == 0)
            {
                dgv_details.Focus();
                dgv_details.ClearSelection();
                if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                    dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // When the list is open, the highlighted account row is committed through the same
                // handler a mouse click uses, then focus returns to the detail grid.
                if (pnl_material.Visible && dgv_account.RowCount > 0)
                {
                    dgv_details.ClearSelection();
                    dgv_account.Focus();
                    dgv_account_RowCellClick(null, null);
                    dgv_details.Focus();
                }
                else
                {
                    int index_dt;
                    // The account number is taken from what DAL_GENERAL.get_num returns for the
                    // text; if that does not parse as an int, Enter does nothing.
                    if (!int.TryParse(DAL_GENERAL.get_num(txt_search.Text), out index_dt))
                        return;
                    // Lookup by exact account number, e.g. text "1203" gives the filter
                    // acc_number=1203. Only one or two matches are accepted and the first is used;
                    // zero or three or more leave the row unchanged.
                    DataRow[] rows_accounts = dt_accounts.Select("acc_number=" + index_dt);
                    if (rows_accounts.Length == 1 || rows_accounts.Length == 2)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", rows_accounts[0]["acc_id"]);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", rows_accounts[0]["acc_number"] + " " + rows_accounts[0]["acc_name"]);
                        pnl_material.Visible = false;
                        txt_search.Visible = false;
                        // The row takes the currency chosen in cbo_currency, and its name and rate
                        // come from the first dt_cur row with that cur_id.
                        dgv_SetValue(dgv_details.FocusedRowHandle, "cur_id", cbo_currency.EditValue);
                        dgv_SetValue(index, "cur_name", DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_name"].ToString());
                        dgv_SetValue(dgv_details.FocusedRowHandle, "cur_price", DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_price"]);
                        Row_Add_update(dgv_details.FocusedRowHandle);
                        dgv_details.Focus();
                        // Sends a Tab so the grid moves on to the next cell after the account has
                        // been written.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
        }

        /// <summary>
        /// Digits leave the panel as it is, so typing a pure account number does not open the list.
        /// Enter is marked handled here because its work happens in KeyDown, and any other
        /// character opens pnl_material for name searching.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar.Equals('0') == true) ||
     (e.KeyChar.Equals('1') == true) ||
           (e.KeyChar.Equals('2') == true) ||
           (e.KeyChar.Equals('3') == true) ||
           (e.KeyChar.Equals('4') == true) ||
           (e.KeyChar.Equals('5') == true) ||
           (e.KeyChar.Equals('6') == true) ||
           (e.KeyChar.Equals('7') == true) ||
           (e.KeyChar.Equals('8') == true) ||
           (e.KeyChar.Equals('9') == true)))
            {
                }
            else
            {

                if (e.KeyChar.Equals('\r'))
                {
                    e.Handled = true;
                    return;
                }

                switch (e.KeyChar)
                {
                    case '\r':
                        break;

                    default:
                        pnl_material.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Refilters the account list on every keystroke and resizes the panel to fit. Zero rows
        /// gives height 70, fewer than ten gives 25 per row plus 25 (4 rows make 125), and ten or
        /// more stretches it down to 37 pixels above the form's bottom edge.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is wrapped in double quotes before it goes to ApplyFindFilter.
                dgv_account.ApplyFindFilter("\"" + txt_search.Text + "\"");
                dgv_account.ClearSelection();
                // The first filtered row is focused and selected, so Down and Enter start from the
                // top of the list.
                dgv_account.FocusedRowHandle = 0;
                dgv_account.SelectRow(0);
                if (dgv_account.RowCount == 0) { pnl_material.Height = 70; }
                else if (dgv_account.RowCount < 10)
                    pnl_material.Height = 25 + dgv_account.RowCount * 25;
                else
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Backspace in the account list sends focus back to txt_search and resends the key, so the
        /// character is deleted from the search text rather than handled by the grid.
        /// </summary>
        private void dgv_med_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                if (e.KeyCode == Keys.Back)
                {
                    txt_search.Focus();
                    SendKeys.Send("{BACKSPACE}");
                }
                return;
            }
            // Enter in the list commits the focused account, like a click.
            if (e.KeyCode == Keys.Return)
            {
                dgv_account_RowCellClick(null, null);
            }
        }

        /// <summary>
        /// Writes the account focused in dgv_account into the detail grid. An account with ACC_KIND
        /// 1 fills just the focused row; any other kind is spread over its DT_CHILD accounts by
        /// percent, one detail row per child starting at the focused row. Calculate_Sum runs at the
        /// end in both cases.
        /// </summary>
        private void dgv_account_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Without a focused detail row there is nowhere to write, so nothing happens.
            if (dgv_details.FocusedRowHandle < 0) return;
            ACCOUNT PCAC = DAL_ACCOUNT.GET(int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString()));
            if (PCAC.ACC_KIND == 1)
            {
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", (dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number")).ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name"));

                pnl_material.Visible = false;
                txt_search.Visible = false;
                // A single account uses the currency from cbo_currency, and its name and rate come
                // from dt_cur.
                dgv_SetValue(dgv_details.FocusedRowHandle, "cur_id", cbo_currency.EditValue);
                dgv_SetValue(dgv_details.FocusedRowHandle, "cur_name", DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_name"].ToString());
                dgv_SetValue(dgv_details.FocusedRowHandle, "cur_price", DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_price"]);
              

                // sal_id is copied from the first dt_accounts row with this account's id.
                dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id", DAL_GENERAL.dt_accounts.Select("acc_id=" + PCAC.ACC_ID)[0]["sal_id"].ToString());
                Row_Add_update(dgv_details.FocusedRowHandle);
                dgv_details.Focus();
                SendKeys.Send("{TAB}");
            }
            else
            {
                pnl_material.Visible = false;
                txt_search.Visible = false;

                int index = dgv_details.FocusedRowHandle;
                decimal det_maduin_all = 0;
                // The amount already typed on the focused row is the total to be split; an empty
                // cell counts as zero.
                if (get_dgv_value("det_maduin", index) != DBNull.Value)
                    det_maduin_all = Convert.ToDecimal(get_dgv_value("det_maduin", index));
                decimal det_loaner_all = 0;
                if (get_dgv_value("det_loaner", index) != DBNull.Value)
                    det_loaner_all = Convert.ToDecimal(get_dgv_value("det_loaner", index));
                // Running total of the rounded shares given to every child except the last.
                decimal matbkany = 0;
                for (int i = 0; i < PCAC.DT_CHILD.Rows.Count; i++)
                {
                    decimal percent = decimal.Parse(PCAC.DT_CHILD.Rows[i]["percent"].ToString());
                    // The debit total is split when it is non-zero; otherwise the credit total is
                    // split, even when that total is zero too.
                    if (det_maduin_all != 0)
                    {
                        decimal det_maduin = det_maduin_all * percent / 100;
                        // Each share is rounded to the number of decimals the currency's
                        // cur_accourt column gives.
                        det_maduin = Math.Round(det_maduin, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);
                        // The last child gets the remainder instead of its rounded share, so the
                        // shares always add up to the total. Example: 100 split 33.33/33.33/33.34
                        // at 2 decimals gives 33.33, 33.33, then 100 - 66.66 = 33.34.
                        if (i == PCAC.DT_CHILD.Rows.Count - 1)
                            det_maduin = det_maduin_all - matbkany;
                        else
                            matbkany += det_maduin;
                        dgv_SetValue(index, "det_maduin", det_maduin);
                        // The other side of each split row is set to zero, so a row never carries
                        // both a debit and a credit.
                        dgv_SetValue(index, "det_loaner", 0);
                    }
                    else
                    {
                        decimal det_loaner = det_loaner_all * percent / 100;
                        det_loaner = Math.Round(det_loaner, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);
                        if (i == PCAC.DT_CHILD.Rows.Count - 1)
                            det_loaner = det_loaner_all - matbkany;
                        else
                            matbkany += det_loaner;
                        dgv_SetValue(index, "det_loaner", det_loaner);
                        dgv_SetValue(index, "det_maduin", 0);
                    }
                    dgv_SetValue(index, "det_acc", PCAC.DT_CHILD.Rows[i]["ACC_NUMBER"].ToString() + "-" + PCAC.DT_CHILD.Rows[i]["ACC_NAME"].ToString());
                    dgv_SetValue(index, "det_acc_id", PCAC.DT_CHILD.Rows[i]["ACC_ID"]);
                    // Split rows use browse_account.CUR_ID with a rate of 1, not the cbo_currency
                    // choice used for single accounts; the name is the first column of the
                    // matching dt_cur row.
                    dgv_SetValue(index, "cur_id", browse_account.CUR_ID);
                    dgv_SetValue(index, "cur_name", DAL_GENERAL.dt_cur.Select("cur_id=" + browse_account.CUR_ID)[0][0].ToString());
                    dgv_SetValue(index, "cur_price", 1);
                    Row_Add_update(index);
                    // The next child is written to the next grid row down, so a three-child
                    // account fills the focused row and the two rows below it.
                    index++;
                }
            }
            Calculate_Sum();
        }

        /// <summary>
        /// Draws the balance cell of the account list in red when the row's balance_type is
        /// negative; empty balance_type values keep the default color.
        /// </summary>
        private void dgv_account_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "balance")
            {
                if (!(dgv_account.GetRowCellValue(e.RowHandle, "balance_type") is DBNull))
                {
                    if (decimal.Parse(dgv_account.GetRowCellValue(e.RowHandle, "balance_type").ToString()) < 0)
                        e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Logs the opening, then rebuilds the detail grid. With no box account chosen the grid is
        /// a read-only copy of dt; otherwise it is loaded with that account's entries for the
        /// chosen date and currency.
        /// </summary>
        public void Search()
        {
            LOGS log = new LOGS();
            log.LOG_ACTION = "فتح";
            log.LOG_KIND = "يومية الصندوق";
            log.LOG_NOTES = "";
            DAL_LOGS.LOG_ADD(log);
            if (cbo_account.EditValue == null)
            {
                dgv_details.OptionsBehavior.Editable = false;
                // The grid is bound to a copy, so edits to the grid rows leave dt itself as the
                // starting template.
                grd_details.DataSource = dt.Copy();
            }
            else
            {
                dgv_details.OptionsBehavior.Editable = true;
                // The toolbar position is the count of distinct entry dates up to the selected
                // date for this account, and lbl_count is the count over all dates. Example: 3 in
                // txt_index and 10 in lbl_count means the third of ten days.
                usc_toolbar1.txt_index.Text = DAL_GENERAL.select("select  count(distinct deb_date)  from debit where deb_id in" +
                    "(select deb_id from debit_details where acc_id=" + int.Parse(cbo_account.EditValue.ToString()) + ") " +
                    "and deb_date<=@parm1 ", dtp_date.Value.Date).Rows[0][0].ToString();
                usc_toolbar1.lbl_count.Text = DAL_GENERAL.select("select  count(distinct deb_date)  from debit where deb_id in" +
                  "(select deb_id from debit_details where acc_id=" + int.Parse(cbo_account.EditValue.ToString()) + ") ").Rows[0][0].ToString();
                grd_details.DataSource = dt.Copy();
                // Days on or before the settings lock date are read-only and cannot be deleted,
                // which overrides the editable flag set above.
                if (dtp_date.Value.Date <= DAL_GENERAL.current_settings.lock_date)
                {
                    dgv_details.OptionsBehavior.Editable = false;
                    men_delete.Enabled = false;
                }
                else
                {
                    dgv_details.OptionsBehavior.Editable = true;
                    men_delete.Enabled = true;
                }
                DataTable dt_det;
                // The detail rows come from the pharmacy query when version_type is "pharmcey" and
                // from the standard query otherwise; both take the date, browse_account.ACC_ID and
                // the currency id.
                if (DAL_GENERAL.version_type == "pharmcey")
                {
                    dt_det = DAL_Debit.Debit_Box_pharmcy_Get(dtp_date.Value.Date, browse_account.ACC_ID, int.Parse(cbo_currency.EditValue.ToString()));

                }
                else
                {
                    dt_det = DAL_Debit.Debit_Box_Get(dtp_date.Value.Date, browse_account.ACC_ID, int.Parse(cbo_currency.EditValue.ToString()));
                } 
                // When chk_prev is checked, a carried-balance row is put first, with deb_id and
                // BIL_ID of -1 and ty "prev".
                if ((bool)chk_prev.EditValue)
                {
                    DataRow dr = dt_det.NewRow();
                    dr["deb_id"] = -1;
                    // The balance is taken at the end of the day before the selected date.
                    decimal carried_balance = DAL_Debit.Factory_balance_Date_get((int)cbo_account.EditValue, int.Parse(cbo_currency.EditValue.ToString()), dtp_date.Value.Date.AddDays(-1));
                    // Zero or negative balances go to the debit side as a rounded absolute value
                    // (-250 gives det_maduin 250); positive balances go to the credit side
                    // unrounded.
                    if (carried_balance <= 0)
                    {
                        dr["det_maduin"] = Math.Round(Math.Abs(carried_balance), (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);
                        dr["det_loaner"] = 0;
                    }
                    else
                    {
                        dr["det_maduin"] = 0;
                        dr["det_loaner"] = carried_balance;
                    }
                    dr["det_note"] = "الرصيد المدور";
                    dr["BIL_ID"] = -1;
                    dr["ty"] = "prev";
                    dr["cur_id"] = cbo_currency.EditValue;
                    dr["cur_price"] = 1;
                    dr["cur_name"] = DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_name"].ToString();
                    dt_det.Rows.InsertAt(dr, 0);
                }
                // Query rows are copied into grid rows by position from 0, so grid row i takes
                // dt_det row i, including the carried-balance row when present.
                int i = 0;
                foreach (DataRow dr in dt_det.Rows)
                {
                    dgv_SetValue(i, "deb_id", dr["deb_id"]);
                    dgv_SetValue(i, "det_maduin", dr["det_maduin"]);
                    dgv_SetValue(i, "det_loaner", dr["det_loaner"]);
                    dgv_SetValue(i, "det_acc", dr["acc_name"]);
                    dgv_SetValue(i, "det_acc_id", dr["ACC_ID2"]);
                    dgv_SetValue(i, "det_note", dr["det_note"]);
                    dgv_SetValue(i, "bil_id", dr["BIL_ID"]);
                    dgv_SetValue(i, "cur_id", dr["cur_id"]);
                    dgv_SetValue(i, "cnt_id", dr["cnt_id"]);
                    dgv_SetValue(i, "cur_price", dr["cur_price"]);
                    dgv_SetValue(i, "ty", dr["ty"]);
                    dgv_SetValue(i, "deb_number", dr["deb_number"]);
                    dgv_SetValue(i, "voucher_number", dr["voucher_number"]);
                    dgv_SetValue(i, "det_document_number", dr["det_document_number"]);
                    dgv_SetValue(i, "det_document_date", dr["det_document_date"]);
                    dgv_SetValue(i, "sal_id", dr["sal_id"]);
                    dgv_SetValue(i, "deb_sufix", dr["deb_sufix"]);
                    dgv_SetValue(i, "deb_time", dr["deb_time"]);



                    i++;
                }
                Calculate_Sum();
                // After loading, focus starts on the first row's debit column.
                dgv_details.FocusedRowHandle = 0;
                dgv_details.FocusedColumn = det_maduin;
                usc_toolbar1.tsb_prev.Enabled = true;
                usc_toolbar1.tsb_first.Enabled = true;
                // Prev and First are disabled when the selected date is the account's first entry
                // date. txt_index must hold an integer here, which the count query above gives.
                if (int.Parse(usc_toolbar1.txt_index.Text) == 1)
                {
                    usc_toolbar1.tsb_prev.Enabled = false;
                    usc_toolbar1.tsb_first.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Decides whether the detail row at index may be saved. It returns false when no box
        /// account is chosen, when debit, credit, account or rate is empty, when debit equals
        /// credit (both 0, for example), or when a saved row's ty is "debit".
        /// </summary>
        private bool Check_Input(int index)
        {
            if (cbo_account.EditValue == null)
            {
                Program.Message_Error(this, "اختر حساب الصندوق من فضلك");
                return false;
            }
            if (get_dgv_value("det_maduin", index) == DBNull.Value ||
                get_dgv_value("det_loaner", index) == DBNull.Value ||
                get_dgv_value("det_acc_id", index) == DBNull.Value ||
                get_dgv_value("cur_price", index) == DBNull.Value)
            {
                // In the empty-cell and equal-amount cases the method returns false either way;
                // Undo_Update runs only when the row has a deb_id.
                if (get_dgv_value("deb_id", index) != DBNull.Value)
                    Undo_Update(index); return false;
            }
            if (decimal.Parse(get_dgv_value("det_maduin", index).ToString()) ==
                decimal.Parse(get_dgv_value("det_loaner", index).ToString()))
            {
                if (get_dgv_value("deb_id", index) != DBNull.Value)
                    Undo_Update(index); return false;
            }
            // Rows that already have a deb_id and a ty of "debit" cannot be edited here: the user
            // sees an error and the row is undone.
            if (get_dgv_value("deb_id", index) != DBNull.Value)
            {
                if (get_dgv_value("ty", dgv_details.FocusedRowHandle).ToString() == "debit")
                {
                    Program.Message_Error(this, "لا يمكن تعديل القيد المحدد لانه مرتبط بسند قيد");
                    Undo_Update(index);
                    return false;
                }
            }

            return true;
        }
    }
}
