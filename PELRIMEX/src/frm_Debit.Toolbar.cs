/*
 * Runs the toolbar, context-menu and grid-event actions of the journal-voucher form, all working
 * on the shared `browse_debit` voucher, the `dgv_details` grid and the `bs` position over
 * `dt_ids`. Deletion passes a chain of guards (file lock, permission, later balance matches, links
 * to bills, contracts and other document types) before asking for a reason, deleting and
 * refreshing other open forms. Copy builds a detached voucher from the grid into
 * `DAL.DAL_GENERAL.copy_debit`, and paste loads it back as an unsaved voucher with a fresh number.
 * Navigation moves `bs` and reloads through `fnDisplayPosition`. The grid handlers keep currency
 * and debit/credit values consistent and place an account search box with its panel over the
 * focused account cell.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PELRIMEX.Properties;


namespace PELRIMEX
{
    public partial class frm_Debit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Deletes the shown voucher only when every guard passes, and stops at the first failing
        /// guard.
        /// </summary>
        private void btn_delete_Click()
        {
            // When `Check_File_Lock` reports a lock, nothing further runs.
            if (General.Check_File_Lock(this)) return;
            // The permission key is the form id followed by "_delete".
            if (!Program.Has_Prmission(settting_forms.form_id + "_delete", true))
                return;

            // Builds a comma list of the detail accounts, seeded with "-1" so it is never empty.
            // For example, accounts 5 and 9 give "-1,5,9".
            string ids = "-1";
            foreach (DataRow dr in browse_debit.dt_dets.Rows)
                ids = ids + "," + dr["acc_id"].ToString();
            DataTable dt_acc = DAL.DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(ids);
            // Any returned balance match dated on or after the voucher's date blocks deletion. For
            // example, a voucher dated the 10th with a match on the 12th is refused, and the
            // message names that account.
            foreach (DataRow dr in dt_acc.Rows)
            {
                if ((DateTime)dr["deb_date"] >= browse_debit.deb_date)
                {
                    MODEL.ACCOUNT acF = DAL.DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));
                    Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + acF.ACC_NUMBER + " " + acF.ACC_NAME + " بتاريخ " + dr["deb_date"]);
                    return;
                }
            }

            // Vouchers linked to a bill or a contract cannot be deleted from here.
            if (browse_debit.BIL_ID != null)
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المرتبط بفاتورة");
                return;
            }
            if (browse_debit.COR_ID != null)
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المحدد لانه مرتبط بعقد  ");
                return;
            }
            // Vouchers generated by other documents are refused by their type code. Box-journal
            // and visit vouchers are refused unless `deb_id` is 1.
            if (browse_debit.ty == "debit_rv" || browse_debit.ty == "debit_pv" || browse_debit.ty == "debit_pv_simple" || browse_debit.ty == "debit_rv_simple")
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المرتبط بسند قبض او صرف");
                return;
            }
            else if (browse_debit.ty == "debit_pc" || browse_debit.ty == "debit_rc")
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المرتبط بامر دفع او صرف");
                return;
            }
            else if (browse_debit.ty == "def")
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المرتبط بقيد فرق قطع");
                return;
            }
            else if (browse_debit.ty == "debit_box" && browse_debit.deb_id != 1)
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المرتبط بيومية الصندوق");
                return;
            }
            else if (browse_debit.ty == "visit" && browse_debit.deb_id != 1)
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المرتبط بزيارة مريض");
                return;
            }
            else if (browse_debit.ty == "debit_discount_to")
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المرتبط سند حسميات ممنوحة");
                return;
            }
            else if (browse_debit.ty == "debit_discount_from")
            {
                Program.Message_Error(this, "لا يمكن حذف سند القيد المرتبط سند حسميات مكتسبة");
                return;
            }

            string cause_delete_decription = "";
            // The confirmation dialog also returns the deletion reason, which is passed to
            // `Debit_Delete`.
            if (!frm_Message_Question.show("هل تريد بالفعل حذف سند القيد المحدد؟", out cause_delete_decription))
                return;

            // A null result returns at once with no refresh. False shows an error but still falls
            // through to the refreshes below.
            bool? valid = DAL.DAL_Debit.Debit_Delete(browse_debit.deb_id, cause_delete_decription);
            if (valid == null)
                return;
            if ((bool)valid)
            {
                // On success, pending-change state is reset before the id list is reloaded and a
                // new blank voucher is started.
                has_changes = false;
                Program.main_form_refernce.frm_message.show(this, "تم حذف سند القيد رقم: " + browse_debit.deb_number);
                Fill_ids();
                btn_new_Click();
                Program.main_form_refernce.Reload_Data();
            }
            else
                Program.Message_Error(this, "Error");

            // Account balances and any open box-journal, account-ledger or project form are
            // refreshed, each found by form name in `Application.OpenForms`.
            Program.main_form_refernce.Fill_dgv_Accounts();

            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box frm = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                frm.Search();
            }
            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher frm = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                frm.Search();
            }
            if (Application.OpenForms["frm_Project"] != null)
            {
                frm_Project frm = (frm_Project)Application.OpenForms["frm_Project"];
                frm.fnDisplayPosition();
            }
        }
        /// <summary>
        /// Opens the print dialog for the current voucher only. A `deb_id` of -1 marks a voucher
        /// that has not been saved.
        /// </summary>
        private void btn_print_Click()
        {
            if (browse_debit.deb_id == -1)
            {
                Program.Message_Error(this, "احفظ سند القيد اولا");
                return;
            }
            MODEL.PrintOptions print_options = new MODEL.PrintOptions();
            print_options.report_type = "debit";
            print_options.print_type = "view";
            print_options.Parms = null;
            print_options.doc_id = browse_debit.deb_id;
            print_options.setting_form = DAL.DAL_SETTING.Setting_Form_Get("debit");
            print_options.Parms = new MODEL.Parm();
            // The report receives the single voucher id as its `deb_ids` string and a title built
            // from the voucher number.
            print_options.Parms.deb_ids = browse_debit.deb_id.ToString();
            print_options.Parms.acc_name = "سند قيد رقم " + browse_debit.deb_number.ToString();
            frm_Message_Print frm = new frm_Message_Print(print_options);
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Snapshots the form's header and grid into a new voucher object for a later paste.
        /// </summary>
        private void tsb_copy_Click()
        {
            #region checkBeforSave
            // Counts rows with both an account and a credit value. A nonzero credit counts as a
            // credit row and a zero credit as a debit row, remembering the last row of each kind.
            int loan_count = 0, maden_count = 0;
            int loan_row = -1, maden_row = -1;
            DataTable dt_dets = browse_debit.dt_dets;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_acc_id", i) == DBNull.Value)
                    continue;
                if (get_dgv_value("det_loaner", i) == DBNull.Value)
                    continue;
                if (decimal.Parse(get_dgv_value("det_loaner", i).ToString()) != 0)
                {
                    loan_count++;
                    loan_row = i;
                }
                else
                {
                    maden_count++;
                    maden_row = i;
                }
            }
            int det_acc_id = -1;
            if (loan_count > 1 && maden_count > 1)
                det_acc_id = -1;
            // One row of each kind gives 0. Otherwise a lone credit row, or failing that a lone
            // debit row, supplies its account id. For example, credit 100 against debits 60 and 40
            // gives `loan_count` 1 and `maden_count` 2, so the credit row's account is taken.
            if (loan_count == 1 && maden_count == 1)
                det_acc_id = 0;
            else if (loan_count == 1)
                det_acc_id = int.Parse(get_dgv_value("det_acc_id", loan_row).ToString());
            else if (maden_count == 1)
                det_acc_id = int.Parse(get_dgv_value("det_acc_id", maden_row).ToString());

            #endregion
            #region
            MODEL.Debit debit = new MODEL.Debit();
            debit.deb_id = browse_debit.deb_id;
            debit.deb_date = dtp_date.Value.Date;
            debit.deb_note = txt_note.Text;
            debit.deb_number = int.Parse(txt_number.Text);
            debit.deb_note = txt_note.Text;
            debit.cur_id = (int)cbo_currency.EditValue;
            debit.cur_price = decimal.Parse(txt_cur_price.Text);
            // Detail table in the column layout the paste path loads through `Fill_Fields`.
            DataTable dtdets = new DataTable();
            dtdets.Columns.Add("det_maduin", typeof(decimal));
            dtdets.Columns.Add("det_loaner", typeof(decimal));
            dtdets.Columns.Add("ACC_ID", typeof(int));
            dtdets.Columns.Add("det_note", typeof(string));
            dtdets.Columns.Add("cur_id", typeof(int));
            dtdets.Columns.Add("cur_price", typeof(decimal));
            dtdets.Columns.Add("acc_id2", typeof(int));
            dtdets.Columns.Add("acc_number", typeof(int));
            dtdets.Columns.Add("acc_name2", typeof(string));
            dtdets.Columns.Add("acc_name", typeof(string));
            dtdets.Columns.Add("det_kind", typeof(string));
            dtdets.Columns.Add("sal_id", typeof(int));
            dtdets.Columns.Add("det_document_number", typeof(string));
            dtdets.Columns.Add("det_document_date", typeof(DateTime));
            dtdets.Columns.Add("cnt_id", typeof(int));
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // Only grid rows whose `det_maduin` value is not DBNull are copied.
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                {
                    DataRow dr = dtdets.NewRow();
                    dr["det_maduin"] = get_dgv_value("det_maduin", i);
                    dr["det_loaner"] = get_dgv_value("det_loaner", i);
                    // A row with a debit amount but no account keeps an empty account.
                    dr["ACC_ID"] = get_dgv_value("det_acc_id", i) == DBNull.Value ? (object)DBNull.Value : int.Parse(get_dgv_value("det_acc_id", i).ToString());
                    dr["cur_id"] = get_dgv_value("cur_id", i);
                    dr["cur_price"] = get_dgv_value("cur_price", i);
                    dr["det_note"] = get_dgv_value("det_note", i);
                    dr["sal_id"] = get_dgv_value("sal_id", i);
                    dr["cnt_id"] = get_dgv_value("cnt_id", i);
                    if (dr["ACC_ID"] != DBNull.Value)
                    {
                        // Account number and name are fetched from the data layer once per copied
                        // row that has an account.
                        MODEL.ACCOUNT acc = DAL.DAL_ACCOUNT.GET((int)dr["ACC_ID"]);
                        dr["acc_number"] = acc.ACC_NUMBER;
                        dr["acc_name"] = acc.ACC_NAME;
                    }
                    if (dr["acc_id2"] != DBNull.Value)
                    {
                        MODEL.ACCOUNT acc2 = DAL.DAL_ACCOUNT.GET((int)dr["acc_id2"]);
                        dr["acc_number2"] = acc2.ACC_NUMBER;
                        dr["acc_name2"] = acc2.ACC_NAME;
                    }
                    // Kind is kept as "bill0" only when the row already has it. Any other value,
                    // or none, becomes "debit".
                    if (get_dgv_value("det_kind", i) == DBNull.Value)
                        dr["det_kind"] = "debit";
                    else if (get_dgv_value("det_kind", i).ToString() == "bill0")
                        dr["det_kind"] = "bill0";
                    else
                        dr["det_kind"] = "debit";
                    dr["det_document_number"] = get_dgv_value("det_document_number", i);
                    dr["det_document_date"] = get_dgv_value("det_document_date", i);
                    dtdets.Rows.Add(dr);
                }
            }
            #endregion

            debit.dt_dets = dtdets;
            // The snapshot goes into a static slot on `DAL_GENERAL`, and only then is paste
            // enabled.
            DAL.DAL_GENERAL.copy_debit = debit;
            usc_toolbar1.tsb_past.Enabled = true;
        }
        /// <summary>
        /// Replaces the shown voucher with the copied snapshot and marks it unsaved with id -1, so
        /// saving adds a new voucher.
        /// </summary>
        private void tsb_past_Click()
        {
            MODEL.Debit debit_old = browse_debit;
            browse_debit = DAL.DAL_GENERAL.copy_debit;

            browse_debit.deb_id = -1;

            Fill_Fields();
            // The pasted voucher is always unsaved, so it gets a new number of this form's series,
            // as New gives, and the "add" caption.
            if (browse_debit.deb_id == -1)
            {
                // Vouchers of form kind "debit" take the next general journal number. Other forms
                // take the next number of their own series by `form_id`.
                if (settting_forms.form_kind == "debit")
                    txt_number.Text = DAL.DAL_Debit.Debit_New_NO().ToString();
                else
                    txt_number.Text = DAL.DAL_Debit.Voucher_New_NO(settting_forms.form_id).ToString();
                usc_toolbar1.tsb_save.Text = "اضافة";
                usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveas_32x32;
            }
        }
        private void tsb_close_Click()
        {
            Close();
        }
        private void tsb_attachment_ItemClick()
        {
            frm_Attachment frm = new frm_Attachment(browse_debit.deb_id, "debit");
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Opens the grid's hidden-columns chooser, moved to this form's left edge while keeping
        /// its own vertical position.
        /// </summary>
        private void btn_setting_fields_Click()
        {
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location =
                new Point(this.Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }
        /// <summary>
        /// Exports the grid to Excel with a title of voucher number and date.
        /// </summary>
        private void tsb_excel_export_Click()
        {
            string title = "الرقم: " + txt_number.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString();
            // `dt_total` has the grid table's schema and two rows: one carrying the debit total
            // text and one carrying the credit total text.
            DataTable dt_total = dt.Clone();
            DataRow dr1 = dt_total.NewRow();
            dr1["det_maduin"] = txt_maduin.Text;
            dt_total.Rows.Add(dr1);
            DataRow dr2 = dt_total.NewRow();
            dr2["det_loaner"] = txt_loaner.Text;
            dt_total.Rows.Add(dr2);
            // The voucher is built only to check that it has detail lines; an empty voucher is
            // refused.
            MODEL.Debit debit = Build_Debit();
            if (debit.dt_dets.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود السند أولا");
                return;
            }
            frm_ExportToExcel frm = new frm_ExportToExcel("سند قيد " + this.Text, dgv_details, dt_total, title);
            frm.Show();
        }
        /// <summary>
        /// Each navigation button first calls `Changes_Check` and stops when it returns true, then
        /// moves `bs` and redisplays.
        /// </summary>
        private void tsb_next_Click()
        {
            if (Changes_Check())
                return;
            if (dt_ids.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }
        private void tsb_prev_Click()
        {
            if (Changes_Check())
                return;
            if (dt_ids.Rows.Count == 0)
                return;
            // From an unsaved new voucher, Previous jumps to the last saved one. For example, with
            // 10 ids it goes to position 9.
            if (browse_debit.deb_id == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
                return;
            }
            if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }
        private void tsb_last_Click()
        {
            if (Changes_Check())
                return;
            bs.MoveLast();
            fnDisplayPosition();
        }
        private void tsb_first_Click()
        {
            if (Changes_Check())
                return;
            bs.MoveFirst();
            fnDisplayPosition();
        }


        /// <summary>
        /// Clears the fields, shows the 1-based position, then loads the voucher whose `deb_id`
        /// sits at `bs.Position` in `dt_ids`, or starts a new voucher when `dt_ids` is empty.
        /// </summary>
        private void fnDisplayPosition()
        {
            Clear_Fields();
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                int deb_id = int.Parse(dt_ids.Rows[bs.Position]["deb_id"].ToString());
                browse_debit = DAL.DAL_Debit.Debit_Get(deb_id);
                Fill_Fields();
            }

            // تفعيل وتعطيل أزرار التنقل
            if (bs.Position == dt_ids.Rows.Count - 1)
            {
                usc_toolbar1.tsb_last.Enabled = false;
                usc_toolbar1.tsb_next.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_last.Enabled = true;
                usc_toolbar1.tsb_next.Enabled = true;
            }
            if (bs.Position == 0)
            {
                usc_toolbar1.tsb_prev.Enabled = false;
                usc_toolbar1.tsb_first.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_prev.Enabled = true;
                usc_toolbar1.tsb_first.Enabled = true;
            }
        }

        /// <summary>
        /// Inserts a blank row just below the focused row. A negative focused handle is clamped to
        /// index 0, so the row goes to the top.
        /// </summary>
        private void men_row_new_Click(object sender, EventArgs e)
        {
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow dr = dt.NewRow();
            dt.Rows.InsertAt(dr, Math.Max(0, dgv_details.FocusedRowHandle + 1));
        }
        /// <summary>
        /// Removes the focused row, recomputes totals, hides the account search box and marks the
        /// voucher changed.
        /// </summary>
        private void men_row_delete_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            Calculate_Sum();
            txt_search.Visible = false;
            pnl_material.Visible = false;
            has_changes = true;
        }
        /// <summary>
        /// Duplicates the focused row just below itself. Rows of kind "bill0" are refused.
        /// </summary>
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            if (get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString() == "bill0")
            {
                Program.Message_Error(this, "لايمكن تكرار قيد بضاعة اول المدة");
                return;
            }
            int i = dgv_details.FocusedRowHandle;
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow dr = dt.NewRow();
            // Values are read through the grid's column field names, so the copy follows the grid
            // column at each index.
            for (int j = 0; j < dt.Columns.Count; j++)
                dr[dgv_details.Columns[j].FieldName] = get_dgv_value(dgv_details.Columns[j].FieldName, i);
            dt.Rows.InsertAt(dr, i + 1);
            Calculate_Sum();
            has_changes = true;
        }
        /// <summary>
        /// Opens the account ledger for the focused row's account; rows without an account are
        /// ignored.
        /// </summary>
        private void men_account_teacher_Click(object sender, EventArgs e)
        {
            if (get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle) == DBNull.Value)
                return;
            General.Open_Account_Techer(Owner, int.Parse(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle).ToString()));
        }
        private void men_search_Click(object sender, EventArgs e)
        {
            dgv_details.ShowFindPanel();
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }

        #region details events
        /// <summary>
        /// Applies the per-row editing rules after a cell changes, and records undo state first.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // حفظ الحالة قبل التعديل
            if (isUndoRedoOperation || set_value)
                return;
            SaveState();
            has_changes = true;



            if (dgv_details.FocusedRowHandle < 0)
                return;
            // The rules below decide by the focused column's name, not by the column in the event
            // arguments.
            string columnname = dgv_details.FocusedColumn.Name;
            if (columnname.ToLower().Equals("cur_price"))
            {
                // An edited rate is forced to 1 when the row's currency is 0 or cannot be parsed.
                try
                {
                    int cur_id = int.Parse(get_dgv_value("cur_id", e.RowHandle).ToString());
                    if (cur_id == 0)
                        dgv_SetValue(e.RowHandle, "cur_price", 1);
                }
                catch (Exception)
                {
                    dgv_SetValue(e.RowHandle, "cur_price", 1);
                }

            }
            // Choosing currency 0 sets rate 1. Any other currency takes the rate of the first
            // matching row in `DAL_GENERAL.dt_cur`.
            if (columnname.ToLower().Equals("cur_id"))
            {
                int cur_id = int.Parse(get_dgv_value("cur_id", e.RowHandle).ToString());
                if (cur_id == 0)
                    dgv_SetValue(e.RowHandle, "cur_price", 1);
                else
                {
                    dgv_SetValue(e.RowHandle, "cur_price",
                        DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_price"]);
                }
            }
            // Debit and credit are exclusive per row. A positive debit zeroes the credit and a
            // positive credit zeroes the debit; zero or negative entries leave the other side
            // alone. For example, entering debit 250 sets credit to 0.
            if (columnname == "det_maduin")
            {
                if (get_dgv_value("det_maduin", e.RowHandle) != DBNull.Value)
                    if ((decimal)get_dgv_value("det_maduin", e.RowHandle) > 0)
                        dgv_SetValue(e.RowHandle, "det_loaner", 0);
            }
            else if (columnname == "det_loaner")
            {
                if (get_dgv_value("det_loaner", e.RowHandle) != DBNull.Value)
                    if ((decimal)get_dgv_value("det_loaner", e.RowHandle) > 0)
                        dgv_SetValue(e.RowHandle, "det_maduin", 0);
            }

            // A row still without a currency inherits the header currency and rate.
            if (get_dgv_value("cur_id", e.RowHandle) == DBNull.Value)
            {
                dgv_SetValue(e.RowHandle, "cur_id", cbo_currency.EditValue);
                dgv_SetValue(e.RowHandle, "cur_price", txt_cur_price.Text);
            }
            Calculate_Sum();
        }
        /// <summary>
        /// Shows the account search box over the focused account cell when that cell is empty, and
        /// hides it otherwise.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // On voucher id 1, rows of kind "bill0" never get the search box.
            if (browse_debit.deb_id == 1 && get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString().Equals("bill0"))
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                return;
            }
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") && get_dgv_value("det_acc", dgv_details.FocusedRowHandle) == DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo information = dgv_details.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo Cell_info = information.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (Cell_info != null)
                {
                    // The box is placed over the cell's value rectangle, offset by the grid's
                    // position, and sized to the column's visible width.
                    Rectangle r = Cell_info.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    // The panel sits right below the box with right edges aligned and reaches to
                    // 37 pixels above the form's bottom. For example, a box at x 300 and width 150
                    // with a 400-wide panel puts the panel at x 50.
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Focus();
                    txt_search.Text = "";
                    txt_search.Visible = true;
                    txt_search.Focus();
                }
            }
            else if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc2") && get_dgv_value("det_acc2", dgv_details.FocusedRowHandle) == DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo information = dgv_details.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo Cell_info = information.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc2);
                if (Cell_info != null)
                {
                    Rectangle r = Cell_info.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc2"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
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
        /// Reuses the column handler, which reads neither argument, so null arguments are accepted.
        /// </summary>
        private void dgv_details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            dgv_details_FocusedColumnChanged(null, null);
        }
        /// <summary>
        /// The overlay position becomes stale when a column resizes, so it is hidden, and the total
        /// boxes are resized to their columns minus 2 pixels.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
            txt_balance_madion.Width = txt_maduin.Width = det_maduin.VisibleWidth - 2;
            txt_balance_loaner.Width = txt_loaner.Width = det_loaner.VisibleWidth - 2;
        }
        /// <summary>
        /// Numbers the row indicators: data row handle 0 shows "1", and negative special handles
        /// show their absolute value, so -3 shows "3". The header cell is drawn with a fixed label.
        /// </summary>
        private void dgv_details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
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
        /// The overlay uses fixed coordinates, so scrolling hides it.
        /// </summary>
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }
        /// <summary>
        /// For an account cell that already has a value, opens the same overlay prefilled with the
        /// current text, fully selected for replacing.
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
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo information = dgv_details.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo Cell_info = information.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (Cell_info != null)
                {
                    Rectangle r = Cell_info.CellValueRect;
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
            else if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc2") && get_dgv_value("det_acc2", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo information = dgv_details.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo Cell_info = information.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc2);
                if (Cell_info != null)
                {
                    Rectangle r = Cell_info.CellValueRect;
                    txt_search.Width = dgv_details.Columns["det_acc2"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Text = get_dgv_value("det_acc2", dgv_details.FocusedRowHandle).ToString();
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                    txt_search.Visible = true;
                    txt_search.Focus();
                }
            }
        }
        #endregion details
    }
}
