/*
 * Manages the detail grid of a voucher form: it fills rows from an account lookup grid, totals
 * them into a header amount with the amount in words, validates input, builds a Debit with a
 * details table, and loads a stored Debit back into the controls. The fields browse_debit,
 * HAS_CHANGES and set_value are shared across these methods. A browse_debit.deb_id of -1 marks a
 * voucher not yet saved, which switches the save button between add and edit mode. Grid writes go
 * through dgv_SetValue, and bulk fills detach dgv_details_CellValueChanged until they finish.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DAL;
using MODEL;

namespace PELRIMEX
{
    public partial class frm_Debit_Voucher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lets the lookup grid hand typing back to the search box, and lets Return pick the
        /// focused account.
        /// </summary>
        private void dgv_med_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                if (e.KeyCode == Keys.Back)
                {
                    txt_search.Focus();
                    // Focus has already moved to txt_search, so the resent backspace deletes a
                    // character there and the keystroke that left the grid is not lost.
                    SendKeys.Send("{BACKSPACE}");
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // dgv_account_RowCellClick reads neither sender nor e, so passing null makes
                // Return act like a click on the focused account row.
                dgv_account_RowCellClick(null, null);
            }
        }
        /// <summary>
        /// Puts the focused lookup account into the focused detail row. An account whose ACC_KIND
        /// is 1 fills that one row. Any other kind spreads the row's amount over its DT_CHILD
        /// accounts by their percent, writing one row per child.
        /// </summary>
        private void dgv_account_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // With no focused detail row there is nowhere to write, so nothing changes.
            if (dgv_details.FocusedRowHandle < 0)
                return;
            MODEL.ACCOUNT acc = DAL.DAL_ACCOUNT.GET(int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString()));
            if (acc.ACC_KIND == 1)
            {
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " "
                    + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());
                // When the account has a path, its sal_id and sal_name come from the first
                // matching row of the cached dt_path table. Nothing is written if no row matches.
                if (acc.PTH_ID != null)
                {
                    if (DAL.DAL_GENERAL.dt_path.Select("pth_id=" + acc.PTH_ID.ToString()).Length > 0)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id", DAL.DAL_GENERAL.dt_path.Select("pth_id=" + acc.PTH_ID.ToString())[0]["sal_id"]);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "sal_name", DAL.DAL_GENERAL.dt_path.Select("pth_id=" + acc.PTH_ID.ToString())[0]["sal_name"]);
                    }
                }
                pnl_material.Visible = false;
                txt_search.Visible = false;
                dgv_details.Focus();
                // The TAB moves editing on from the account cell to the next column of the row.
                SendKeys.Send("{TAB}");
                HAS_CHANGES = true;
            }
            else
            {

                pnl_material.Visible = false;
                txt_search.Visible = false;
                // Children go into consecutive rows starting at the focused row, overwriting them.
                // Both amounts are read once from the focused row before the loop, so every child
                // splits the same original value.
                int curr_ind = dgv_details.FocusedRowHandle;
                decimal madinValue = 0;
                if (this.get_dgv_value("det_maduin", curr_ind) != DBNull.Value)
                    madinValue = Convert.ToDecimal(this.get_dgv_value("det_maduin", curr_ind));

                decimal loanerValue = 0;
                if (this.get_dgv_value("det_loaner", curr_ind) != DBNull.Value)
                    loanerValue = Convert.ToDecimal(this.get_dgv_value("det_loaner", curr_ind));

                decimal s = 0;
                for (int i = 0; i < acc.DT_CHILD.Rows.Count; i++)
                {
                    decimal _per = decimal.Parse(acc.DT_CHILD.Rows[i]["percent"].ToString());

                    // A nonzero det_maduin is split and det_loaner is zeroed. Otherwise det_loaner
                    // is split and det_maduin is zeroed.
                    if (madinValue != 0)
                    {
                        decimal current = Math.Round(madinValue * _per / 100, DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);

                        // The last child takes the remainder, not its rounded share, so the parts
                        // add up to the original exactly. For example, 100 split 33.33/33.33/33.34
                        // at 2 decimals gives 33.33, 33.33 and then 100 - 66.66 = 33.34.
                        if (i == acc.DT_CHILD.Rows.Count - 1)
                            current = madinValue - s;
                        else
                            s += current;

                        dgv_SetValue(curr_ind, "det_maduin", current);
                        dgv_SetValue(curr_ind, "det_loaner", 0);
                    }
                    else
                    {
                        decimal current = Math.Round(loanerValue * _per / 100, DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);

                        if (i == acc.DT_CHILD.Rows.Count - 1)
                            current = loanerValue - s;
                        else
                            s += current;

                        dgv_SetValue(curr_ind, "det_loaner", current);
                        dgv_SetValue(curr_ind, "det_maduin", 0);
                    }
                    dgv_SetValue(curr_ind, "det_acc", acc.DT_CHILD.Rows[i]["ACC_NUMBER"].ToString() + "-" + acc.DT_CHILD.Rows[i]["ACC_NAME"].ToString()); 
                    dgv_SetValue(curr_ind, "det_acc_id", acc.DT_CHILD.Rows[i]["ACC_ID"]);
                    curr_ind++;
                }
                HAS_CHANGES = true;
            }
            // Both branches end by recomputing the header total and its wording.
            Calculate_Sum();
        }
        /// <summary>
        /// Paints a balance cell red when the row's balance_type is negative. Cells with a null
        /// balance keep their default color.
        /// </summary>
        private void dgv_account_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "balance")
            {

                if (dgv_account.GetRowCellValue(e.RowHandle, "balance") != DBNull.Value)
                {
                    if (decimal.Parse(dgv_account.GetRowCellValue(e.RowHandle, "balance_type").ToString()) < 0)
                        e.Appearance.ForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Returning true tells the caller to stop what it was doing. A reply of 0 saves through
        /// btn_save_Click and then returns false. A reply of 2 returns true. Any other reply
        /// returns false, and the edits are not saved.
        /// </summary>
        private bool Changes_Check()
        {
            // For a stored voucher with no BIL_ID, the prompt depends on HAS_CHANGES.
            if (HAS_CHANGES && browse_debit.BIL_ID == null && browse_debit.deb_id != -1)
            {
                int result = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على " + Text + " هل تريد حفظ التغييرات ");
                if (result == 0)
                    this.btn_save_Click();
                else if (result == 2)
                    return true;
            }
            else if (browse_debit.deb_id == -1)
            {
                // For a new voucher HAS_CHANGES is not consulted. Any row with both an account and
                // an amount counts as unsaved work and triggers the add prompt.
                int c = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                    if (this.get_dgv_value("det_acc_id", i) != DBNull.Value)
                        if (this.get_dgv_value("det_loaner", i) != DBNull.Value)
                            c++;
                if (c > 0)
                {
                    int result = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على " + Text + " هل تريد اضافة السند ");
                    if (result == 0)
                        this.btn_save_Click();
                    else if (result == 2)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Uses an existing Debit as a template for a new voucher. Setting deb_id to -1 changes the
        /// passed object itself. Fill_Fields then switches the toolbar to edit mode, so the lines
        /// after it must run later to put the toolbar back into add mode.
        /// </summary>
        public void Fill_Fields_Only(MODEL.Debit deb)
        {
            browse_debit = deb;
            browse_debit.deb_id = -1;
            this.Fill_Fields();
            this.Calculate_Sum();
            usc_toolbar1.tsb_delete.Enabled = false;
            this.HAS_CHANGES = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_Debit.Enabled = false;

        }
        /// <summary>
        /// Loads the deb_id and voucher_number of this form's vouchers, keeping only those whose
        /// deb_security does not exceed the user's permission value. They are sorted by voucher
        /// number, bound to bs for toolbar navigation, and the count is shown on the toolbar.
        /// </summary>
        private void Fill_ids()
        {
            int sec = Program.Security_Prmission_Value("security_debit");
            dt_ids = DAL.DAL_GENERAL.select("select deb_id,voucher_number from debit where form_id=" + sett.form_id.ToString() + " and deb_security<=" + sec + "  order by voucher_number");
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
        /// <summary>
        /// Detaching the handler first keeps the DataSource swap and the resets from firing
        /// cell-change logic. dt.Copy() gives the grid its own table, so editing rows never touches
        /// dt. The undo and redo stacks are emptied because their entries belong to the previous
        /// voucher.
        /// </summary>
        private void Clear_Fields()
        {
            dgv_details.CellValueChanged -= dgv_details_CellValueChanged;

            this.browse_debit.deb_id = -1;
            grd_details.DataSource = dt.Copy();
            txt_loaner.Text = "0";
            txt_note.Text = string.Empty;
            usc_toolbar1.tsb_delete.Enabled = false;
            this.HAS_CHANGES = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveas_32x32;
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
            undoStack.Clear();
            redoStack.Clear();
        }
        // طرق التشغيل التحقق من المدخلات//    
        bool Check_Input()
        {
            // A stored voucher with DEB_SUFIX "M" is refused here before any other check runs.
            if (this.browse_debit.DEB_SUFIX == "M" && this.browse_debit.deb_id != -1)
            {
                Program.Message_Error(this, "يرجى استخدام تطبيق الموبايل لتعديل هذه الفاتورة");
                return false;
            }
            else
            {
                // Currency id 0 always gets an equivalent price of 1, whatever was typed.
                // Calculate_Sum applies the same rule to each grid line.
                if ((int)cbo_currency.EditValue == 0)
                    txt_cur_price.Text = "1";
                int bil_no;
                try
                {
                    // The parsed number is only checked for format. Build_Debit reads txt_bil_no
                    // again for stored vouchers.
                    bil_no = int.Parse(txt_bil_no.Text);
                }
                catch (Exception)
                {
                    Program.Set_Error("يرجى ادخال رقم السند", txt_bil_no);
                    return false;
                }
                // usc_account1 returns -1 when no header account is chosen.
                if (usc_account1.GetValue() == -1)
                {
                    Program.Set_Error("يرجى ادخال الحساب", usc_account1);
                    return false;
                }
                decimal d;
                try
                {
                    // The price must parse as a decimal greater than zero. Text that is not a
                    // number is caught and gets the same error.
                    d = decimal.Parse(txt_cur_price.Text);
                    if (d <= 0)
                    {
                        Program.Set_Error(" يرجى ادخال سعر المعادل", txt_cur_price);
                        return false;
                    }
                }
                catch (Exception)
                {
                    Program.Set_Error(" يرجى ادخال ادخال سعر المعادل", txt_cur_price);
                    return false;
                }
                // Every row with an amount needs an account, and that account must differ from the
                // header account. The first failing row is focused and its account column is
                // flagged.
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (this.get_dgv_value("det_loaner", i) != DBNull.Value)
                    {
                        if (this.get_dgv_value("det_acc_id", i) == DBNull.Value)
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_acc, "حقل مطلوب");
                            return false;
                        }
                        if (int.Parse(this.get_dgv_value("det_acc_id", i).ToString()) == usc_account1.GetValue())
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_acc, "يرجى تصحيح الحساب");
                            return false;
                        }
                    }
                }
                // txt_loaner holds the total that Calculate_Sum wrote.
                if (decimal.Parse(txt_loaner.Text) == 0 && browse_debit.deb_id != 1)
                {
                    Program.Set_Error("يرجى ادخال بنود السند", txt_loaner);
                    return false;
                }
                // A stored voucher is checked against the center it was saved with, and a new one
                // against the center currently chosen. A non-null cnt_end blocks the save.
                if (browse_debit.deb_id != -1)
                {
                    if (browse_debit.cnt_id != null)
                        if (DAL.DAL_GENERAL.select("select cnt_end from dt_center where cnt_id=" + browse_debit.cnt_id).Rows[0][0] != DBNull.Value)
                        {
                            Program.Message_Error(this, " لا يمكن اضافة سند للمشروع مغلق");
                            return false;
                        }
                }
                else
                {
                    if (usc_center1.GetValue() != -1)
                        if (DAL.DAL_GENERAL.select("select cnt_end from dt_center where cnt_id=" + usc_center1.GetValue()).Rows[0][0] != DBNull.Value)
                        {
                            Program.Message_Error(this, " لا يمكن اضافة سند للمشروع مغلق");
                            return false;
                        }
                }
            }
            return true;
        }
        /// <summary>
        /// Turns the form into a Debit ready to save, with parsing that relies on the checks in
        /// Check_Input. A new voucher gets its voucher_number and deb_number from DAL. A stored one
        /// keeps its own numbers.
        /// </summary>
        Debit Build_Debit()
        {
            Debit deb = new Debit();
            deb.deb_id = this.browse_debit.deb_id;
            deb.cur_id = (int)cbo_currency.EditValue;
            deb.cur_price = decimal.Parse(txt_cur_price.Text);
            deb.ty = sett.form_kind;
            if (browse_debit.deb_id == -1)
            {
                deb.voucher_number = DAL.DAL_Debit.Voucher_New_NO(sett.form_id);
                deb.deb_number = DAL.DAL_Debit.Debit_New_NO();
            }
            else
            {
                deb.voucher_number = int.Parse(txt_bil_no.Text);
                deb.deb_number = this.browse_debit.deb_number;
            }
            deb.deb_date = dtp_date.Value.Date;
            deb.deb_note = txt_note.Text;
            deb.deb_note = txt_note.Text;
            deb.DEB_SECURITY = usc_toolbar1.get_security();
            deb.acc_id = usc_account1.GetValue();
            deb.cnt_id = usc_center1.GetValue();
            if (cbo_contract.EditValue == null)
            {
                deb.COR_ID = null;
            }
            else
                deb.COR_ID = (int)cbo_contract.EditValue;
            // This replaces the assignment above so that a -1 center is stored as null.
            if (usc_center1.GetValue() == -1)
                deb.cnt_id = null;
            else
                deb.cnt_id = usc_center1.GetValue();
            deb.form_id = sett.form_id;
            // The details table is built from scratch on each call. The day columns and
            // det_single_price are declared but left null by this method.
            DataTable dt_dets = new DataTable();
            dt_dets.Columns.Add("det_maduin", typeof(Decimal));
            dt_dets.Columns.Add("det_loaner", typeof(Decimal));
            dt_dets.Columns.Add("ACC_ID", typeof(int));
            dt_dets.Columns.Add("det_note", typeof(string));
            dt_dets.Columns.Add("cur_id", typeof(int));
            dt_dets.Columns.Add("cur_price", typeof(Decimal));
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

            // Only grid rows that have an amount become detail lines.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (this.get_dgv_value("det_loaner", i) != DBNull.Value)
                {
                    DataRow dr = dt_dets.NewRow();
                    // For debit_rv the grid amount is stored in det_loaner, and for other form
                    // kinds in det_maduin. The header row below takes the opposite side, so the
                    // entry balances.
                    if (sett.form_kind == "debit_rv")
                    {
                        dr["det_loaner"] = decimal.Parse(this.get_dgv_value("det_loaner", i).ToString());
                        dr["det_maduin"] = 0;
                    }
                    else
                    {
                        dr["det_maduin"] = decimal.Parse(this.get_dgv_value("det_loaner", i).ToString());
                        dr["det_loaner"] = 0;
                    }

                    dr["ACC_ID"] = int.Parse(this.get_dgv_value("det_acc_id", i).ToString());
                    dr["cur_id"] = int.Parse(this.get_dgv_value("cur_id", i).ToString());
                    dr["cur_price"] = decimal.Parse(this.get_dgv_value("cur_price", i).ToString());
                    // A disabled center control clears cnt_id. A chosen header center overrides
                    // every line. Otherwise each line keeps its own cnt_id.
                    if (!usc_center1.Enabled)
                        dr["cnt_id"] = DBNull.Value;
                    else
                    {
                        if (usc_center1.GetValue() != -1)
                            dr["cnt_id"] = usc_center1.GetValue();
                        else            
                        dr["cnt_id"] = this.get_dgv_value("cnt_id", i);

                    }
                    if (this.get_dgv_value("det_note", i) == DBNull.Value)
                        dr["det_note"] = "";
                    else
                        dr["det_note"] = this.get_dgv_value("det_note", i).ToString();
                    dr["det_kind"] = sett.form_id;
                    dr["sal_id"] = this.get_dgv_value("sal_id", i);
                    // Each line records the header account as ACC_ID2.
                    dr["ACC_ID2"] = usc_account1.GetValue();
                    dr["det_document_number"] = this.get_dgv_value("det_document_number", i);
                    dr["det_document_date"] = this.get_dgv_value("det_document_date", i);
                    dt_dets.Rows.Add(dr);
                }
            }
            // dr0 is the header account's row, carrying the whole txt_loaner total on the side
            // opposite the lines.
            DataRow dr0 = dt_dets.NewRow();
            if (sett.form_kind == "debit_rv")
            {
                dr0["det_loaner"] = 0;
                dr0["det_maduin"] = decimal.Parse(this.txt_loaner.Text);
            }
            else
            {
                dr0["det_maduin"] = 0;
                dr0["det_loaner"] = decimal.Parse(this.txt_loaner.Text);
            }
            dr0["ACC_ID"] = usc_account1.GetValue();
            dr0["cur_id"] = this.cbo_currency.EditValue;
            dr0["cur_price"] = decimal.Parse(this.txt_cur_price.Text);
            dr0["det_note"] = this.Text + " رقم " + deb.voucher_number;
            dr0["det_kind"] = sett.form_id;
            // With exactly one line, dr0 points at that line's account through grid row 0. With
            // several lines it gets -1. For example, one line to account 12 gives ACC_ID2 = 12,
            // and three lines give -1.
            if (dt_dets.Rows.Count == 1)
                dr0["ACC_ID2"] = this.get_dgv_value("det_acc_id", 0);
            else
                dr0["ACC_ID2"] = -1;

            if (usc_center1.GetValue() != -1 && usc_center1.Enabled)
                    dr0["cnt_id"] = usc_center1.GetValue();
                else
                dr0["cnt_id"] = DBNull.Value;

            // For debit_rv the header row goes first in the table, and for other kinds it goes
            // last.
            if (sett.form_kind == "debit_rv")
                dt_dets.Rows.InsertAt(dr0, 0);
            else
                dt_dets.Rows.Add(dr0);


            deb.deb_amount = decimal.Parse(txt_loaner.Text);
            deb.dt_dets =dt_dets;
            return deb;
        }
        /// <summary>
        /// Shows browse_debit in the controls and puts the form in edit mode.
        /// </summary>
        void Fill_Fields()
        {
            this.txt_bil_no.Text = this.browse_debit.voucher_number.ToString();
            cbo_currency.EditValue = browse_debit.cur_id.Value;
            txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(this.browse_debit.cur_price);
            this.dtp_date.Value = browse_debit.deb_date;
            this.txt_note.Text = this.browse_debit.deb_note;
            usc_toolbar1.set_security(this.browse_debit.DEB_SECURITY);
            cbo_contract.EditValue = this.browse_debit.COR_ID;
            if (this.browse_debit.cnt_id == null)
                usc_center1.SetValue(-1);
            else
                usc_center1.SetValue(this.browse_debit.cnt_id.Value);

            // Removing every row whose acc_id equals the header account leaves only the other
            // lines for the grid. This removal changes browse_debit.dt_dets itself, and it also
            // drops any line that uses the header account.
            DataRow[] drs = browse_debit.dt_dets.Select("acc_id=" + browse_debit.acc_id.ToString());

            for (int i = 0; i < drs.Length; i++)
                browse_debit.dt_dets.Rows.Remove(drs[i]);
            usc_account1.SetValue(browse_debit.acc_id.Value);
            int c = 0;
            // The handler stays detached until every row is written, so loading does not count as
            // an edit.
            dgv_details.CellValueChanged -= dgv_details_CellValueChanged;
            foreach (DataRow dr in  browse_debit.dt_dets.Rows)
            {
                // The side read back mirrors the one Build_Debit writes for each form kind.
                if (this.sett.form_kind == "debit_rv")
                    this.dgv_SetValue(c, "det_loaner", dr["det_loaner"]);
                else
                    this.dgv_SetValue(c, "det_loaner", dr["det_maduin"]);
                this.dgv_SetValue(c, "det_acc_id", dr["ACC_ID"]);
                this.dgv_SetValue(c, "det_acc", dr["acc_number"].ToString() + "-" + dr["acc_name"].ToString());
                this.dgv_SetValue(c, "det_note", dr["det_note"]);
                this.dgv_SetValue(c, "det_document_number", dr["det_document_number"]);
                this.dgv_SetValue(c, "det_document_date", dr["det_document_date"]);
                this.dgv_SetValue(c, "sal_id", dr["sal_id"]);
                this.dgv_SetValue(c, "sal_name", dr["sal_name"]);
                this.dgv_SetValue(c, "cur_id", dr["cur_id"]);
                this.dgv_SetValue(c, "cur_name", dr["cur_name"]);
                this.dgv_SetValue(c, "cur_price", dr["cur_price"]);
                this.dgv_SetValue(c, "cnt_id", dr["cnt_id"]);
                   c++;
            }
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
            // The total comes from the stored deb_amount and is not recomputed from the rows.
            txt_loaner.Text = DAL.DAL_GENERAL.Currency_Value_Get(this.browse_debit.deb_amount.Value, (int)cbo_currency.EditValue);
            int cur_id = int.Parse(cbo_currency.EditValue.ToString());
         
            // The amount in words uses the currency's cur_name and cur_part from the cached dt_cur
            // table.
            ToWord tw = new ToWord(this.browse_debit.deb_amount.Value, new CurrencyInfo(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_name"].ToString(), DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + int.Parse(cbo_currency.EditValue.ToString()))[0]["cur_part"].ToString()));
            lbl_tafket.Text = tw.ConvertToArabic();
            // Delete stays off only when deb_id is 1.
            if (this.browse_debit.deb_id == 1)
            {
               
                usc_toolbar1.tsb_delete.Enabled = false;

            }
            else
                usc_toolbar1.tsb_delete.Enabled = true;
            this.HAS_CHANGES = false;
            usc_toolbar1.tsb_attachment.Enabled = true;
            usc_toolbar1.tsb_Debit.Enabled = true;

            usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
            dgv_details.FocusedColumn = det_loaner;
        }
        /// <summary>
        /// Converts each line into the header currency and sums the results. For example, a line of
        /// 10 with price 2 in a currency whose cur_div is false adds 20. With a header price of 4
        /// and cur_div false, the total is 20 * 1/4 = 5.
        /// </summary>
        void Calculate_Sum()
        {
            decimal dec_deb_amount = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (this.get_dgv_value("det_loaner", i) != DBNull.Value)
                {
                    // A line without a currency takes the header currency, its name and the header
                    // price.
                    if (this.get_dgv_value("cur_id", i) == DBNull.Value)
                    {
                        this.dgv_SetValue(i, "cur_id", cbo_currency.EditValue);
                        dgv_SetValue(i, "cur_name", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_name"].ToString());
                        dgv_SetValue(i, "cur_price", txt_cur_price.Text);
                    }
                    if (int.Parse(this.get_dgv_value("cur_id", i).ToString()) == 0)
                        this.dgv_SetValue(i, "cur_price", 1);
                }
                if (get_dgv_value("det_loaner", i) != DBNull.Value)
                {
                    // Each amount is rounded to ACCOURT_CURRENCY2 places before it is converted.
                    decimal dec_per_line = Math.Round(decimal.Parse(get_dgv_value("det_loaner", i).ToString()), DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                    int cur_id = int.Parse(get_dgv_value("cur_id", i).ToString());
                    decimal cur_price = decimal.Parse(get_dgv_value("cur_price", i).ToString());

                    // When cur_div is false the line amount is multiplied by its price, and when
                    // it is true it is divided by it. The header step below applies the inverse
                    // for the header currency.
                    if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_div"] == false)
                        dec_deb_amount += dec_per_line * cur_price;
                    else
                        dec_deb_amount += dec_per_line / cur_price;
                }
            }
            if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_div"] == true)
                dec_deb_amount *= decimal.Parse(txt_cur_price.Text);
            else
                dec_deb_amount *= 1 / decimal.Parse(txt_cur_price.Text);
            txt_loaner.Text = DAL.DAL_GENERAL.Currency_Value_Get(dec_deb_amount, (int)cbo_currency.EditValue);
            // لبيان التفقيط

            int cur_id2 = int.Parse(cbo_currency.EditValue.ToString());
            ToWord tw = new ToWord(dec_deb_amount, new CurrencyInfo(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id2)[0]["cur_name"].ToString(),   DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + int.Parse(cbo_currency.EditValue.ToString()))[0]["cur_part"].ToString()));
            lbl_tafket.Text = tw.ConvertToArabic();
        }

        /// <summary>
        /// Turns both null and empty-text cells into DBNull.Value, so callers only need to test for
        /// DBNull.
        /// </summary>
        private object get_dgv_value(string col_name, int row_index)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null)
                return DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else
                return dgv_details.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// set_value is true while the form writes a cell itself, so other handlers can tell its
        /// writes from the user's. An exception from the write is caught and ignored, and the flag
        /// is reset either way.
        /// </summary>
        public void dgv_SetValue(int row_index, string col_name, object value)
        {
            set_value = true;
            try
            {
                dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception)
            {
                set_value = false;
            }
            set_value = false;
        }
        /// <summary>
        /// Stops if Changes_Check returns true. The new voucher number is fetched before
        /// Clear_Fields resets the rest of the form.
        /// </summary>
        private void btn_new_Click()
        {
            if (Changes_Check())
            {
                return;
            }
            txt_bil_no.Text = DAL.DAL_Debit.Voucher_New_NO(sett.form_id).ToString();
            this.Clear_Fields();
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            // The new voucher is placed just past the last record in bs. First and previous are
            // enabled only when stored records exist.
            usc_toolbar1.txt_index.Text = (bs.Count + 1).ToString();
            if (bs.Count > 0)
            {
                usc_toolbar1.tsb_first.Enabled = true;
                usc_toolbar1.tsb_prev.Enabled = true;
            }
            else
            {
                usc_toolbar1.tsb_first.Enabled = false;
                usc_toolbar1.tsb_prev.Enabled = false;
            }
        }

        /// <summary>
        /// Lets the paste toolbar button be used.
        /// </summary>
        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }
    }
}
