/*
 * Runs an account search popup for a details grid and turns the grid into a debit record. Typing
 * in txt_search filters dgv_account inside pnl_material, and the arrow, Enter and Backspace keys
 * move focus between the text box, the popup and dgv_details. Picking an account writes its id and
 * "number name" text into the focused row of dgv_details, or splits that row's amount across child
 * accounts. Each single-account pick adds an entry to the ar_op, ar_value and ar_value2 lists, and
 * ar_cuurent_index points at the newest entry. Check_Input checks that the number and price fields
 * parse and that required cells are filled. Build_Debit parses those same fields without its own
 * guards and adds one balancing fee row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using MODEL;
using DevExpress.XtraGrid.Views.Base;
using Color = System.Drawing.Color;

namespace PELRIMEX
{
    public partial class frm_Debit_Employee_out : DevExpress.XtraEditors.XtraForm
    {
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // The focused row and column are read once at the start, so each branch below works
            // from the position before the key was pressed.
            int rf = dgv_details.FocusedRowHandle;
            string cn = dgv_details.FocusedColumn.Name;
            // Down works only above the last details row. While the popup is open with matches,
            // Down moves into the popup instead of to the next row.
            if (e.KeyCode == Keys.Down && rf < dgv_details.RowCount - 1)
            {
                if (pnl_material.Visible && dgv_account.RowCount > 0)
                    dgv_account.Focus();
                else
                {
                    dgv_details.ClearSelection();
                    dgv_details.FocusedRowHandle = rf + 1;
                    dgv_details.Focus();
                }
            }

            if (e.KeyCode == Keys.Up && rf > 0)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = rf - 1;
                dgv_details.Focus();
            }

            // Left with the caret at the end of the text, or Right with the caret at position 0,
            // leaves the editor. The same key is then resent so the grid moves one column.
            if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{LEFT}");
            }

            if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{RIGHT}");
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter on blank text just moves to the next details row, and stops on the last
                // row.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                }
                else if (dgv_account.RowCount > 0 && pnl_material.Visible)
                {
                    // Enter with the popup open picks the focused match. Focus goes back to the
                    // grid afterwards so typing continues there.
                    dgv_details.ClearSelection();
                    dgv_account.Focus();
                    dgv_account_RowCellClick(null, null);
                    dgv_details.Focus();
                    SendKeys.Send("{LEFT}");
                }
                else
                {
                    // Without the popup, the text is treated as a direct account number. For
                    // example, "1205" is matched against acc_number 1205 in dt_accounts.
                    int acc_number = int.Parse(DAL_GENERAL.get_num(txt_search.Text));
                    DataRow[] rows = dt_accounts.Select("acc_number=" + acc_number);
                    // Only one or two matching rows are accepted, and the first match is the one
                    // used. With zero matches, or more than two, Enter changes nothing and the
                    // editor stays open.
                    if (rows.Length == 1 || rows.Length == 2)
                    {
                        // The focused column decides which pair gets filled: det_acc with
                        // det_acc_id, or else det_acc2 with det_acc_id2.
                        if (dgv_details.FocusedColumn.Name.Equals("det_acc"))
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", rows[0]["acc_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", rows[0]["acc_number"].ToString() + " " + rows[0]["acc_name"].ToString());
                           
                        }
                        else
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", rows[0]["acc_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", rows[0]["acc_number"].ToString() + " " + rows[0]["acc_name"].ToString());
                        }
                        
                        // A salesman is set only when the account row has one. Its name comes from
                        // a GET_SALMAN lookup rather than from dt_accounts.
                        if (rows[0]["sal_id"] != DBNull.Value)
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id", rows[0]["sal_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_name", DAL_DT.GET_SALMAN(Int32.Parse(rows[0]["sal_id"].ToString())).FIELD_NAME_VALUE);
                        }

                        pnl_material.Visible = false;
                        txt_search.Visible = false;
                        dgv_details.Focus();
                        SendKeys.Send("{LEFT}");
                        // This direct-number path sets has_changes but adds no entry to the ar_op,
                        // ar_value and ar_value2 lists.
                        has_changes = true;
                    }
                }
            }
        }

        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits pass through into the text without opening the popup, so a typed number can
            // be confirmed with Enter in KeyDown.
            if (e.KeyChar.Equals('0')
                || e.KeyChar.Equals('1')
                || e.KeyChar.Equals('2')
                || e.KeyChar.Equals('3')
                || e.KeyChar.Equals('4')
                || e.KeyChar.Equals('5')
                || e.KeyChar.Equals('6')
                || e.KeyChar.Equals('7')
                || e.KeyChar.Equals('8')
                || e.KeyChar.Equals('9')
                )
            {
            }
            else if (e.KeyChar.Equals('\r'))
            {
                // The Enter character is marked handled because KeyDown already acts on Enter.
                // Handling it stops the text box from also processing it as a typed key.
                e.Handled = true;
                return;
            }
            else
            {
                switch (e.KeyChar)
                {
                    case '\r':
                        break;
                    default:
                        // Any other character opens the popup, whose contents the TextChanged
                        // filter then sets.
                        pnl_material.Visible = true;
                        break;
                }
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Errors from filtering, selecting or resizing are caught and dropped, so typing is
            // not interrupted.
            try
            {
                // The text is wrapped in double quotes before being passed to the find filter.
                dgv_account.ApplyFindFilter("\"" + txt_search.Text + "\"");
                dgv_account.ClearSelection();
                // The top match is focused and selected, which is the row that Enter or a Return
                // in the popup will pick.
                dgv_account.FocusedRowHandle = 0;
                dgv_account.SelectRow(0);
                // The popup height follows the match count. Zero matches gives 70 px. Under ten
                // matches gives 25 px per row plus 25, so 4 matches gives 125. Ten or more fills
                // the form down to 37 px above its bottom edge.
                if (dgv_account.RowCount == 0)
                {
                    pnl_material.Height = 70;
                }
                else if (dgv_account.RowCount < 10)
                    pnl_material.Height = 25 + dgv_account.RowCount * 25;
                else
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgv_med_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace inside the popup returns focus to the search box and resends the key, so
            // the last search character is deleted and the filter reruns.
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                if (e.KeyCode == Keys.Back)
                {
                    txt_search.Focus();
                    SendKeys.Send("{BACKSPACE}");
                }
            }

            else if (e.KeyCode == Keys.Return)
            {
                dgv_account_RowCellClick(null, null);
            }
        }

        /// <summary>
        /// Called both as a click handler and with null arguments from keyboard paths. It never
        /// reads e, and always uses the focused row of dgv_account as the chosen account.
        /// </summary>
        private void dgv_account_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Does nothing when no details row is focused, because every write below targets that
            // row.
            if (dgv_details.FocusedRowHandle < 0)
                return;
           
            ACCOUNT ac = DAL_ACCOUNT.GET(int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString()));
            // An ACC_KIND of 1 is assigned directly to the focused cell pair. Any other kind is
            // split across the rows of its DT_CHILD table.
            if(ac.ACC_KIND==1) 
            {

                if (dgv_details.FocusedColumn.Name.Equals("det_acc"))
                {
                    // Each account change is recorded as an operation string with the prior and
                    // new ids. ar_cuurent_index points at the newest entry in these parallel
                    // lists, so they must grow together; redo entries past it are dropped first.
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    // The entry text holds the row handle and target column. ar_value keeps the
                    // old id and ar_value2 the new id, both at the same index as this entry.
                    ar_op.Add("update_account," + dgv_details.FocusedRowHandle.ToString() + ",det_acc");
                    ar_value.Add(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle));
                    ar_value2.Add(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    ar_cuurent_index = ar_value.Count - 1;

                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());
                    // For the first account column only, the account's PTH_ID is looked up in
                    // dt_path. The sal_id and sal_name of the first matching row are copied into
                    // the details row.
                    if (ac.PTH_ID != null)
                    {
                        if (DAL_GENERAL.dt_path.Select("pth_id=" + ac.PTH_ID).Length > 0)
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id", DAL_GENERAL.dt_path.Select("pth_id=" + ac.PTH_ID)[0]["sal_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_name", DAL_GENERAL.dt_path.Select("pth_id=" + ac.PTH_ID)[0]["sal_name"]);
                        }
                    }
                }
                else
                {
                    // The second column follows the same steps, but sets no salesman.
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    ar_op.Add("update_account," + dgv_details.FocusedRowHandle.ToString() + ",det_acc2");
                    ar_value.Add(get_dgv_value("det_acc_id2", dgv_details.FocusedRowHandle));
                    ar_value2.Add(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    ar_cuurent_index = ar_value.Count - 1;

                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());
                }
                pnl_material.Visible = false;
                txt_search.Visible = false;
                dgv_details.Focus();
                // Both paths close the popup and editor and return focus to the grid with a Left
                // keystroke, as the direct-number path in KeyDown does.
                SendKeys.Send("{LEFT}");
                has_changes = true;
            }
            else
            {
                // Split path: the amount is read once from the focused row, and each child account
                // is written to consecutive rows starting at that row. Rows below it are
                // overwritten, and no entry is added to the ar_op, ar_value and ar_value2 lists.
                pnl_material.Visible = false;
                txt_search.Visible = false;
                int r = dgv_details.FocusedRowHandle;
                // A nonzero det_maduin takes precedence. Otherwise det_loaner is split, and a zero
                // loaner writes zeros.
                Decimal maduin = 0;
                if (get_dgv_value("det_maduin", r) != DBNull.Value)
                    maduin = Convert.ToDecimal(get_dgv_value("det_maduin", r));
                Decimal loaner = 0;
                if (get_dgv_value("det_loaner", r) != DBNull.Value)
                    loaner = Convert.ToDecimal(get_dgv_value("det_loaner", r));
                Decimal total = 0;
                // Each share is the amount times percent divided by 100, rounded to
                // ACCOURT_CURRENCY2 decimals. The last child gets the remainder so the shares add
                // up exactly. For example, 100 split 33.33/33.33/33.34 at 2 decimals gives 33.33,
                // 33.33, then 100 − 66.66 = 33.34.
                for (int i = 0; i < ac.DT_CHILD.Rows.Count; i++)
                {
                    Decimal percent = Decimal.Parse(ac.DT_CHILD.Rows[i]["percent"].ToString());
                    if (maduin != 0)
                    {
                        Decimal net_value = Math.Round(maduin * percent / 100, DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        if (i == ac.DT_CHILD.Rows.Count - 1)
                            net_value = maduin - total;
                        else
                            total += net_value;

                        // The opposite side of each written row is set to 0, so each row carries
                        // only one side.
                        dgv_SetValue(r, "det_maduin", net_value);
                        dgv_SetValue(r, "det_loaner", 0);
                    }
                    else
                    {
                        Decimal net_value = Math.Round(loaner * percent / 100, DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        if (i == ac.DT_CHILD.Rows.Count - 1)
                            net_value = loaner - total;
                        else
                            total += net_value;

                        dgv_SetValue(r, "det_loaner", net_value);
                        dgv_SetValue(r, "det_maduin", 0);
                    }
                    
                    // This path joins number and name with "-", while the direct assignment paths
                    // use a space.
                    dgv_SetValue(r, "det_acc", ac.DT_CHILD.Rows[i]["ACC_NUMBER"].ToString() + "-" + ac.DT_CHILD.Rows[i]["ACC_NAME"].ToString());
                    dgv_SetValue(r, "det_acc_id", ac.DT_CHILD.Rows[i]["ACC_ID"]);
                    r = r + 1;
                }
                has_changes = true;
            }
            has_changes = true;
        }
        
        /// <summary>
        /// In the balance column, a row is drawn red when its balance_type parses below zero. A
        /// DBNull balance_type keeps the default color.
        /// </summary>
        private void dgv_account_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "balance")
            {
                if (dgv_account.GetRowCellValue(e.RowHandle, "balance_type") != DBNull.Value)
                {
                    if (decimal.Parse(dgv_account.GetRowCellValue(e.RowHandle, "balance_type").ToString()) < 0)
                        e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        #region Function
        private bool Changes_Check()
        {
            return false;
        }
    
        /// <summary>
        /// Loads bil_id and bil_number for the man_bill rows whose ty is 1, sorted by bill number.
        /// The result feeds the binding source, and the toolbar count label shows the row count.
        /// </summary>
        private void Fill_ids()
        {
            string sql = "select bil_id,bil_number  from man_bill where ty=1";
          
            sql += "  order by bil_number";
            dt_ids = DAL_GENERAL.select(sql);
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }

        /// <summary>
        /// Returns the form to an empty new-record state. The undo lists are emptied,
        /// ar_cuurent_index is set to -1 so no entry is current, and BIL_ID is set to -1.
        /// </summary>
        private void Clear_Fields()
        {
            textBox1.Text = string.Empty;
            ar_cuurent_index = -1;
            ar_value.Clear();
            ar_value2.Clear();
            ar_op.Clear();
            // CellValueChanged is detached while the grid is rebuilt from a copy of dt. That way
            // the reset does not run the change handler, and it is reattached before has_changes
            // is cleared.
            dgv_details.CellValueChanged -= dgv_details_CellValueChanged;
            browse_bill.BIL_ID = -1;
            SetUpGrid(grd_details, dt.Copy());
            // The currency change handler is called directly so that controls depending on the
            // currency are refreshed after the reset.
            cbo_currency_EditValueChanged(null, null);
            txt_bill_number_input.Text = "";
            txt_bill_number_output.Text = "";
            txt_note.Text = string.Empty;
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            // The save button is switched to its new-record caption and image, and the delete and
            // attachment buttons are disabled.
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveas_32x32;
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
            has_changes = false;
        }

        private bool Check_Input()
        {
            // Currency 0 forces a price of 1 before validation, so that currency always passes the
            // price check.
            if ((int)cbo_currency.EditValue == 0)
                txt_cur_price.Text = "1";
            try
            {
                // txt_number must parse as an int, and txt_cur_price must parse as a decimal
                // greater than zero. Build_Debit later parses txt_cur_price without catching
                // errors.
                int.Parse(txt_number.Text);
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى ادخال رقم القيد", txt_number);
                return false;
            }
            try
            {
                if (decimal.Parse(txt_cur_price.Text) <= 0)
                {
                    Program.Set_Error(" يرجى ادخال سعر المعادل", txt_cur_price);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.Set_Error(" يرجى ادخال ادخال سعر المعادل", txt_cur_price);
                return false;
            }

           
            // Checks stop at the first failure. The failing row is focused before SetColumnError,
            // so the error shows on that row.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // A row with a material but no account fails on det_acc. A row with neither is
                // treated as blank and skipped.
                if (get_dgv_value("det_acc_id", i) == DBNull.Value && get_dgv_value("mat_id", i) != DBNull.Value)
                {
                    dgv_details.FocusedRowHandle = i;
                    dgv_details.SetColumnError(dgv_details.Columns["det_acc"], "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return false;
                }
                // Once a row has an account, it needs values for the in and out quantity, single
                // price and material, and for det_price.
                if (get_dgv_value("det_acc_id", i) != DBNull.Value)
                {
                    if (get_dgv_value("det_quntity", i) == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(dgv_details.Columns["det_quntity"], "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value("det_single_price", i) == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(dgv_details.Columns["det_single_price"], "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value("mat_id", i) == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(dgv_details.Columns["mat_id"], "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value("det_quntity_out", i) == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(dgv_details.Columns["det_quntity_out"], "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value("det_single_price_out", i) == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(dgv_details.Columns["det_single_price_out"], "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }

                    if (get_dgv_value("mat_id_out", i) == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(dgv_details.Columns["mat_id_out"], "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }

                    if (get_dgv_value("det_price", i) == DBNull.Value  )
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(dgv_details.Columns["det_price"], "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                }
            }
            return true;
        }

        private Debit Build_Debit()
        {
            Debit debit = new Debit();                      
            // The header's deb_amount is fixed at 0. deb_number is a new number taken from
            // Debit_New_NO each time this method runs.
            debit.ty = settting_forms.form_kind;
            debit.cur_id =  (int)cbo_currency.EditValue;
            debit.cur_price = decimal.Parse(txt_cur_price.Text);
            debit.cnt_id = null;
            debit.deb_amount = 0;
            debit.deb_date = dtp_date.Value.Date;
            debit.deb_note = txt_note.Text;
            debit.deb_number = DAL_Debit.Debit_New_NO();
            debit.voucher_number = null;
            debit.deb_note = txt_note.Text;
            debit.DEB_SECURITY = usc_toolbar1.get_security();
            debit.form_id = settting_forms.form_id;            
            // The detail table's column names and types form the shape handed over in
            // debit.dt_dets.
            DataTable dt_dets = new DataTable();
            dt_dets.Columns.Add("det_maduin", typeof(decimal));
            dt_dets.Columns.Add("det_loaner", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID", typeof(int));
            dt_dets.Columns.Add("det_note", typeof(string));
            dt_dets.Columns.Add("cur_id", typeof(int));
            dt_dets.Columns.Add("cur_price", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID2", typeof(int));           
            dt_dets.Columns.Add("det_kind", typeof(string));
            dt_dets.Columns.Add("det_document_number", typeof(string));
            dt_dets.Columns.Add("det_document_date", typeof(DateTime));
            dt_dets.Columns.Add("sal_id", typeof(int));
            dt_dets.Columns.Add("sal_id2", typeof(int));
            dt_dets.Columns.Add("cnt_id", typeof(int));
           
            dt_dets.Columns.Add("det_sat", typeof(decimal));
            dt_dets.Columns.Add("det_sun", typeof(decimal));
            dt_dets.Columns.Add("det_mon", typeof(decimal));
            dt_dets.Columns.Add("det_tus", typeof(decimal));
            dt_dets.Columns.Add("det_win", typeof(decimal));
            dt_dets.Columns.Add("det_thr", typeof(decimal));
            dt_dets.Columns.Add("det_fri", typeof(decimal));
        
          
            dt_dets.Columns.Add("det_single_price", typeof(decimal));
            dt_dets.Columns.Add("mat_id", typeof(int));
            dt_dets.Columns.Add("det_quntity", typeof(decimal)); 
            dt_dets.Columns.Add("mat_id_out", typeof(int));
            dt_dets.Columns.Add("det_quntity_out", typeof(decimal));
            dt_dets.Columns.Add("det_single_price_out", typeof(decimal));
            Decimal total = 0;
            // Only rows with an account become detail rows. Each one is a credit of det_price in
            // det_loaner with det_maduin 0, and a missing det_price counts as 0.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_acc_id", i) != DBNull.Value)
                {
                    DataRow row = dt_dets.NewRow();
                    row["det_maduin"] = 0;

                    if (get_dgv_value("det_price", i) != DBNull.Value)
                    {
                        row["det_loaner"] = decimal.Parse(get_dgv_value("det_price", i).ToString());
                        // The running total of det_price later becomes the amount of the single
                        // fee row.
                        total = total + decimal.Parse(get_dgv_value("det_price", i).ToString());
                    }
                    else
                        row["det_loaner"] = 0;
                    
                    row["ACC_ID"] = int.Parse(get_dgv_value("det_acc_id", i).ToString());                                        
                    row["cur_id"] = int.Parse(cbo_currency.EditValue.ToString());
                    row["sal_id"] = DBNull.Value;
                    row["sal_id2"] = DBNull.Value;
                    row["cur_price"] = decimal.Parse(txt_cur_price.Text);
                    if(get_dgv_value("det_note", i)==DBNull.Value)
                        row["det_note"] ="";
                    else
                        row["det_note"] = get_dgv_value("det_note", i).ToString();
                    row["det_kind"] = "debit";

                    // When no second account is set, ACC_ID2 falls back to
                    // settting_forms.acc_id_bill.
                    if (get_dgv_value("det_acc_id2", i) == DBNull.Value)
                        row["ACC_ID2"] = settting_forms.acc_id_bill;
                    else
                        row["ACC_ID2"] = get_dgv_value("det_acc_id2", i);

                    // The weekday and material cells are copied as they are, so DBNull values
                    // carry through unchanged.
                    row["det_sat"] = get_dgv_value("det_sat", i);
                    row["det_sun"] = get_dgv_value("det_sun", i);
                    row["det_mon"] = get_dgv_value("det_mon", i);
                    row["det_tus"] = get_dgv_value("det_tus", i);
                    row["det_win"] = get_dgv_value("det_win", i);
                    row["det_thr"] = get_dgv_value("det_thr", i);
                    row["det_fri"] = get_dgv_value("det_fri", i);
                   
                   
                    row["mat_id"] = get_dgv_value("mat_id", i);
                    row["det_quntity"] = get_dgv_value("det_quntity", i);
                    row["det_single_price"] = get_dgv_value("det_single_price", i);


                    row["mat_id_out"] = get_dgv_value("mat_id_out", i);
                    row["det_quntity_out"] = get_dgv_value("det_quntity_out", i);
                    row["det_single_price_out"] = get_dgv_value("det_single_price_out", i);
                   
                    dt_dets.Rows.Add(row);
                }
            }

            //اضافة الاجور
            DataRow row2 = dt_dets.NewRow();
            row2["det_maduin"] = total;
            row2["det_loaner"] = 0;
            row2["ACC_ID"] = settting_forms.acc_id_bill;
            row2["cur_id"] = int.Parse(cbo_currency.EditValue.ToString());
            row2["sal_id"] = DBNull.Value;
            row2["sal_id2"] = DBNull.Value;
            row2["cnt_id"] = DBNull.Value;
            row2["cur_price"] = decimal.Parse(txt_cur_price.Text);
            row2["det_note"] = "";           
            row2["det_kind"] = "fee";
            // The fee row's ACC_ID2 is -1, while detail rows take it from the grid or from
            // acc_id_bill.
            row2["ACC_ID2"] = -1;
            dt_dets.Rows.Add(row2);

            debit.dt_dets = dt_dets;
            return debit;
        }

        #endregion

    }
}
