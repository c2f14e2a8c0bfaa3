/*
 * Handles the toolbar buttons, row context menu and details-grid events of an entry form whose
 * grid holds account lines with det_maduin and det_loaner amounts. The navigation buttons move the
 * BindingSource bs over dt_ids. After Changes_Check has had a chance to cancel, they reload the
 * record through fnDisplayPosition. Row deletes, row duplicates and Delete-key clears are logged
 * in the parallel lists ar_op, ar_value and ar_value2, with ar_cuurent_index as the shared cursor,
 * and men_undo_Click and men_redo_Click replay those entries. Focusing or double-clicking the
 * det_acc cell lays txt_search and pnl_material over that cell. Copy stores the header and lines
 * in DAL_GENERAL.copy_debit and enables the paste button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using MODEL;
using DAL;
using System.Drawing;

namespace PELRIMEX
{
    public partial class frm_Debit_Employee_out : DevExpress.XtraEditors.XtraForm
    {
        # region Tool Strips

        /// <summary>
        /// -- Copy 
        /// -- تنسخ قيد الصرف الذي يربط الصرف مع الحركة المدينة 
        /// </summary>

        private void tsb_copy_Click()
        {

            int count_row_acc_out = 0;
            int count_row_acc_in = 0;

            int index_row_acc_out = -1;
            int index_row_acc_in = -1;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value("det_acc_id", i) != DBNull.Value &&
                    get_dgv_value("det_loaner", i) != DBNull.Value)
                {

                    if (decimal.Parse(get_dgv_value("det_loaner", i).ToString()) != 0)
                    {
                        count_row_acc_out++;
                        index_row_acc_out = i;
                    }
                    else
                    {
                        count_row_acc_in++;
                        index_row_acc_in = i;
                    }


                }
            }


            int other_acc_id = -1;
            if (count_row_acc_out > 1 && count_row_acc_in > 1)
                other_acc_id = -1;

            if (count_row_acc_out == 1 && count_row_acc_in == 1)
                other_acc_id = 0;

            else if (count_row_acc_out == 1)
                other_acc_id = int.Parse(get_dgv_value("det_acc_id", index_row_acc_out).ToString());
            else if (count_row_acc_in == 1)
                other_acc_id = int.Parse(get_dgv_value("det_acc_id", index_row_acc_in).ToString());

            // The header takes the date with its time part dropped, plus the number, note,
            // currency and rate; int.Parse and decimal.Parse throw if txt_number or txt_cur_price
            // holds non-numeric text.
            Debit b = new Debit();
            b.deb_date = dtp_date.Value.Date;
            b.deb_note = txt_note.Text;
            b.deb_number = int.Parse(txt_number.Text);
            b.deb_note = txt_note.Text;
            b.cur_id = (int)cbo_currency.EditValue;
            b.cur_price = decimal.Parse(txt_cur_price.Text);
            // Assigns the form-level dt rather than a local, so tsb_excel_export_Click later
            // clones this schema.
            dt = new DataTable();

            dt.Columns.Add("det_maduin", typeof(decimal));
            dt.Columns.Add("det_loaner", typeof(decimal));
            dt.Columns.Add("ACC_ID", typeof(int));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("cur_id", typeof(int));
            dt.Columns.Add("cur_price", typeof(decimal));
            dt.Columns.Add("acc_id2", typeof(int));

            dt.Columns.Add("acc_number", typeof(int));
            dt.Columns.Add("acc_name2", typeof(string));
            dt.Columns.Add("acc_name", typeof(string));
            dt.Columns.Add("cur_name", typeof(string));

            dt.Columns.Add("det_kind", typeof(string));
            dt.Columns.Add("sal_id", typeof(int));
            dt.Columns.Add("det_document_number", typeof(string));
            dt.Columns.Add("det_document_date", typeof(DateTime));
            dt.Columns.Add("sal_name", typeof(string));
            dt.Columns.Add("cnt_id", typeof(int));



            // Only grid rows whose det_maduin is not DBNull are copied, so a row holding just a
            // det_loaner amount is left out.
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                {
                    DataRow dr = dt.NewRow();
                    dr["det_maduin"] = get_dgv_value("det_maduin", i);
                    dr["det_loaner"] = get_dgv_value("det_loaner", i);
                    // A row with an amount but no account keeps ACC_ID as DBNull.
                    if (get_dgv_value("det_acc_id", i) != DBNull.Value)
                        dr["ACC_ID"] = int.Parse(get_dgv_value("det_acc_id", i).ToString());

                    dr["cur_id"] = get_dgv_value("cur_id", i);
                    dr["cur_price"] = get_dgv_value("cur_price", i);
                    dr["det_note"] = get_dgv_value("det_note", i);
                    dr["cur_name"] = get_dgv_value("cur_name", i);
                    dr["cnt_id"] = get_dgv_value("cnt_id", i);
                    // Account number and name are looked up through DAL_ACCOUNT, one call for each
                    // copied row that has an account.
                    if (dr["ACC_ID"] != DBNull.Value)
                    {
                        ACCOUNT acc = DAL_ACCOUNT.GET((int)dr["ACC_ID"]);
                        dr["acc_number"] = acc.ACC_NUMBER;
                        dr["acc_name"] = acc.ACC_NAME;
                    }
                    if (dr["acc_id2"] != DBNull.Value)
                    {
                        ACCOUNT acc2 = DAL_ACCOUNT.GET((int)dr["acc_id2"]);
                        dr["acc_number2"] = acc2.ACC_NUMBER;
                        dr["acc_name2"] = acc2.ACC_NAME;
                    }
                    // det_kind is normalised: 'bill0' stays as it is, while DBNull or any other
                    // text becomes 'debit'.
                    if (get_dgv_value("det_kind", i) == DBNull.Value)
                        dr["det_kind"] = "debit";
                    else if (get_dgv_value("det_kind", i).ToString() == "bill0")
                        dr["det_kind"] = "bill0";
                    else
                        dr["det_kind"] = "debit";
                    dr["det_document_number"] = get_dgv_value("det_document_number", i);
                    dr["det_document_date"] = get_dgv_value("det_document_date", i);


                    dt.Rows.Add(dr);
                }

            // The Debit object, carrying its lines in dt_dets, goes into the copy_debit slot on
            // DAL_GENERAL, and the toolbar's paste button is enabled.
            b.dt_dets = dt;
            DAL_GENERAL.copy_debit = b;
            usc_toolbar1.tsb_past.Enabled = true;
        }
        /// <summary>
        /// -- Past
        /// -- لصق قيد صرف 
        /// </summary>
        private void tsb_past_Click()
        {
        }
        /// <summary>
        /// close
        /// تغلق النافذة الحالية 
        /// </summary>
        private void tsb_close_Click()
        {
            this.Close();
        } 
        /// <summary>
        /// /--
        /// ارفاق ملفات تخص المستند
        /// </summary>
        private void tsb_attachment_ItemClick()
        {
            // The dialog opens modally for the loaded record's BIL_ID under the fixed key
            // 'manfact'.
            frm_Attachment frm = new frm_Attachment(browse_bill.BIL_ID, "manfact");
            frm.ShowDialog(this);
        }
        private void btn_setting_fields_Click()
        {
            // Shows the grid's column-customization window and moves it horizontally to the form's
            // left edge while keeping its vertical position.
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }

        private void tsb_excel_export_Click()
        {
            // period becomes the sheet header: the document number followed by the date in short
            // format.
            string period = "الرقم: " + txt_number.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString();
            // new_dt takes only dt's schema, not its rows, plus two blank rows; dt must already be
            // assigned, or Clone throws.
            DataTable new_dt = dt.Clone();
            DataRow dr = new_dt.NewRow(); ;




            new_dt.Rows.Add(dr);

            DataRow dr2 = new_dt.NewRow(); ;


            new_dt.Rows.Add(dr2);




            // The built document is checked before exporting; one with no detail lines stops with
            // an error message and the export window does not open.
            MODEL.Debit deb_num = Build_Debit();

            if (deb_num.dt_dets.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود السند أولا");
                return;
            }


            // The export window is shown modeless and receives the grid view itself, along with
            // new_dt and the header text.
            frm_ExportToExcel frm = new frm_ExportToExcel("سند قيد " + this.Text, dgv_details, new_dt, period);
            frm.Show();


        }
        /// <summary>
        /// --Next
        /// يذهب للسجل التالي 
        /// </summary>
        private void tsb_next_Click()
        {
            // A true result from Changes_Check cancels the move, and an empty dt_ids leaves
            // nothing to navigate.
            if (Changes_Check()) return;
            if (dt_ids.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }
        /// <summary>
        /// -- Prev
        /// يذهب للسجل السابق
        /// </summary>
        private void tsb_prev_Click()
        {
            if (Changes_Check()) return;
            if (dt_ids.Rows.Count == 0)
                return;
            // A BIL_ID of -1 jumps straight to the last id instead of stepping back.
            if (browse_bill.BIL_ID == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
                return;
            }
            // The step back happens only above position 0, so Prev on the first record does
            // nothing.
            if (bs.Position > 0)
            {

                bs.MovePrevious();
                fnDisplayPosition();
            }
        }
        /// <summary>
        ///  -- Last
        ///  يذهب لأخر سجل (أحدث مستند)
        /// </summary>
        private void tsb_last_Click()
        {
            // There is no empty-list check here, unlike Next and Prev; fnDisplayPosition covers an
            // empty dt_ids by calling btn_new_Click.
            if (Changes_Check()) return;
            bs.MoveLast();
            fnDisplayPosition();
        }
        /// <summary>
        /// -- First
        /// يذهب لأول سجل (أقدم مستند) 
        /// </summary>
        private void tsb_first_Click()
        {
            if (Changes_Check()) return;
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// /
        /// تعرض بيانات سجل معين تحدده 
        /// bs.Position
        /// </summary>
        private void fnDisplayPosition()
        {
            // Fields are cleared first so nothing from the previous record remains; the index box
            // is 1-based, so position 0 displays 1.
            Clear_Fields();
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            int id;
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                // The row at bs.Position in dt_ids supplies bil_id, the full record is reloaded
                // from DAL_MANFACT, and then Fill_Fields writes it to the controls.
                id = int.Parse(dt_ids.Rows[bs.Position]["bil_id"].ToString());
                browse_bill = DAL_MANFACT.BILL_GET_BY_ID(id);
                Fill_Fields();

            }


            // Button states follow the position: with 5 ids, position 4 disables Next and Last,
            // position 0 disables Prev and First, and a single id disables all four.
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
        /// --Debit
        /// تفتح السند المرتبط بهذا الأمر  
        /// </summary>
        private void tsb_debit_Click()
        {
            // The 'debit' form settings are passed on to frm_Debit; the linked entry is found by
            // matching man_id to the current BIL_ID, and only the first match is opened, modally.
            SETTING_FORM s_f = DAL_SETTING.Setting_Form_Get("debit");
            DataTable no_dept = DAL_GENERAL.select("select deb_id from debit where man_id  =" + browse_bill.BIL_ID.ToString());
            if (no_dept.Rows.Count > 0)
            {
                int deb_id = (int)no_dept.Rows[0][0];
                frm_Debit frm_manefact_out = new frm_Debit(deb_id, s_f);
                frm_manefact_out.ShowDialog(this);
            }
            else
                Program.Message_Error(this, "لا يوجد سند قيد مرتبط");
        }


        private void men_row_new_Click(object sender, EventArgs e)
        {

            // This local dt is the grid's bound table, not the form-level dt; the inserted row is
            // empty and no undo entry is logged for it.
            DataTable dt = (DataTable)grd_details.DataSource;
            DataRow row = dt.NewRow();
            // Inserts below the focused row, or at the end when no data row is focused.
            dt.Rows.InsertAt(row, dgv_details.FocusedRowHandle < 0 ? dt.Rows.Count : dgv_details.FocusedRowHandle + 1);
        }

        private void men_row_delete_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            // The entry 'delete_row,<row handle>' is paired with a snapshot of the row in
            // ar_value, so undo can reinsert the row at that index and redo can delete it there
            // again; ar_value2 gets an empty placeholder so the three lists stay aligned.
            General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
            ar_op.Add("delete_row," + dgv_details.FocusedRowHandle.ToString());
            int i = dgv_details.FocusedRowHandle;


            // The snapshot row comes from a copy of the bound table, so it is a detached row with
            // the same columns and is added to neither table.
            DataTable dt = ((DataTable)grd_details.DataSource).Copy();
            DataRow dr = dt.NewRow();
            for (int xy = 0; xy < dt.Columns.Count; xy++)
                dr[xy] = get_dgv_value(dt.Columns[xy].ColumnName, i);
            ar_value.Add(dr);
            ar_value2.Add("");
            // The cursor moves to the newest entry.
            ar_cuurent_index = ar_value.Count - 1;
            // After the delete, the account overlay is hidden because the row it covered is gone.
            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            txt_search.Visible = false;
            pnl_material.Visible = false;
            has_changes = true;
        }

        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;

            // Lines of kind 'bill0' cannot be duplicated; the check reads the focused row before
            // anything is inserted.
            if (get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString() == "bill0")
            {
                Program.Message_Error(this, "لايمكن تكرار قيد بضاعة اول المدة");
                return;
            }


            int selected_index = dgv_details.FocusedRowHandle;
            DataTable dt = grd_details.DataSource as DataTable;
            DataRow dr = dt.NewRow();
            for (int i = 0; i < dt.Columns.Count; i++)
                dr[i] = get_dgv_value(dt.Columns[i].ColumnName, selected_index);
            // Inserting at selected_index + 1 leaves the original row at selected_index, so the
            // second read below gets the same values for the history snapshot.
            dt.Rows.InsertAt(dr, selected_index + 1);
            DataTable dt2 = (grd_details.DataSource as DataTable).Copy();
            DataRow dr2 = dt.NewRow();
            for (int i = 0; i < dt2.Columns.Count; i++)
                dr2[i] = get_dgv_value(dt2.Columns[i].ColumnName, selected_index);

            General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
            // 'add_material,<new index>' lets undo delete the duplicate at that index and lets
            // redo reinsert the stored snapshot there.
            ar_op.Add("add_material," + (selected_index + 1).ToString());
            ar_value.Add(dr2);
            ar_value2.Add("");
            ar_cuurent_index = ar_value.Count - 1;
            has_changes = true;
        }

        private void men_account_teacher_Click(object sender, EventArgs e)
        {
            // Only a row with an account id opens the account view, which receives the form's
            // Owner and that id.
            if (get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle) == DBNull.Value) return;
            ACCOUNT a = DAL_ACCOUNT.GET(int.Parse(this.get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle).ToString()));

            General.Open_Account_Techer(this.Owner, int.Parse(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle).ToString()));
        }
        private void men_undo_Click(object sender, EventArgs e)
        {
            // -1 means there is nothing left to undo. A cursor equal to ar_op.Count is first
            // stepped back onto the last entry.
            if (ar_cuurent_index == -1) return;
            if (ar_cuurent_index == ar_op.Count)
                ar_cuurent_index--;

            // Each entry has the form 'kind,row' or 'kind,row,column', and ar_value at the cursor
            // holds the value that undo restores.
            string[] s = ar_op[ar_cuurent_index].ToString().Split(',');
            if (s[0] == "delete_row")
            {
                #region  حذف سطر
                // The snapshot is copied column by column into a fresh row of the bound table,
                // because it was created by a different table.
                DataRow dr = (DataRow)ar_value[ar_cuurent_index];


                DataTable dt = (grd_details.DataSource as DataTable);
                DataRow new_dr = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                    new_dr[i] = dr[i];
                int index = int.Parse(s[1]);
                dt.Rows.InsertAt(new_dr, index);

                #endregion
            }
            else if (s[0] == "add_material")
            {
                // Undoing a duplicate removes the row at the index where it was inserted.
                dgv_details.DeleteRow(int.Parse(s[1]));
            }
            else if (s[0] == "update_account")
            {
                string column_name = s[2];
                int row = int.Parse(s[1]);
                // An empty stored value means the account cell was blank before, so both the id
                // and the display cell are cleared. Otherwise the account is loaded and the
                // display becomes 'ACC_NUMBER ACC_NAME'; for example, number 1201 and name Cash
                // give '1201 Cash'.
                if (ar_value[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(row, "det_acc_id", DBNull.Value);
                    dgv_SetValue(row, "det_acc", DBNull.Value);
                }
                else
                {

                    int account_id = int.Parse(ar_value[ar_cuurent_index].ToString());
                    ACCOUNT a = DAL_ACCOUNT.GET(account_id);
                    dgv_SetValue(row, column_name, ar_value[ar_cuurent_index]);
                    dgv_SetValue(row, "det_acc", a.ACC_NUMBER.ToString() + " " + a.ACC_NAME);
                    dgv_SetValue(row, "det_acc_id", account_id);
                }
                // Focus returns to the restored det_acc cell.
                dgv_details.FocusedColumn = det_acc;
                dgv_details.FocusedRowHandle = int.Parse(s[1]);

            }
            else
            {
                // Any other kind, including the 'updat_value' entries written by the Delete key,
                // puts the stored value back into the named column and focuses that cell.
                string column_name = s[2];
                int row = int.Parse(s[1]);
                dgv_SetValue(row, column_name, ar_value[ar_cuurent_index]);
                dgv_details.FocusedColumn = dgv_details.Columns[s[2]];
                dgv_details.FocusedRowHandle = int.Parse(s[1]);
            }
            // The cursor then steps back one place. With entries A and B and the cursor on B, one
            // undo applies B and leaves the cursor on A; a second undo applies A and leaves -1.
            ar_cuurent_index--;
            has_changes = true;
        }

        private void men_redo_Click(object sender, EventArgs e)
        {

            // Redo steps the cursor forward onto the next entry and stops when there is none.
            if (ar_cuurent_index + 1 >= ar_op.Count)
                return;

            ar_cuurent_index++;

            // Redo applies the value in ar_value2, the counterpart of the ar_value that undo
            // restores.
            string[] s = ar_op[ar_cuurent_index].ToString().Split(',');
            if (s[0] == "delete_row")
            {
                // A deletion is redone by deleting at the recorded index again.
                dgv_details.DeleteRow(int.Parse(s[1]));
            }
            else if (s[0] == "add_material")
            {
                DataRow dr = (DataRow)ar_value[ar_cuurent_index];


                DataTable dt = (grd_details.DataSource as DataTable);
                DataRow new_dr = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                    new_dr[i] = dr[i];
                int index = int.Parse(s[1]);
                dt.Rows.InsertAt(new_dr, index);
            }
            else if (s[0] == "update_account")
            {
                string column_name = s[2];
                int row = int.Parse(s[1]);
                if (ar_value2[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(row, "det_acc_id", DBNull.Value);
                    dgv_SetValue(row, "det_acc", DBNull.Value);
                }
                else
                {

                    int account_id = int.Parse(ar_value2[ar_cuurent_index].ToString());
                    ACCOUNT a = DAL_ACCOUNT.GET(account_id);
                    dgv_SetValue(row, column_name, ar_value2[ar_cuurent_index]);
                    dgv_SetValue(row, "det_acc", a.ACC_NUMBER.ToString() + " " + a.ACC_NAME);
                    dgv_SetValue(row, "det_acc_id", account_id);
                }

                dgv_details.FocusedColumn = det_acc;
                dgv_details.FocusedRowHandle = int.Parse(s[1]);

            }
            else if (s[0] == "update_account2")
            {
                // update_account2 fills the second-account columns: the named column and
                // det_acc_id2 get the id, and det_acc2 gets the display text; the focused column
                // is not changed.
                string column_name = s[2];
                int row = int.Parse(s[1]);
                if (ar_value2[ar_cuurent_index].ToString().Length == 0)
                {
                    dgv_SetValue(row, column_name, DBNull.Value);
                    dgv_SetValue(row, "det_acc2", DBNull.Value);
                }
                else
                {

                    int account_id = int.Parse(ar_value2[ar_cuurent_index].ToString());
                    ACCOUNT a = DAL_ACCOUNT.GET(account_id);

                    dgv_SetValue(row, column_name, ar_value2[ar_cuurent_index]);
                    dgv_SetValue(row, "det_acc2", a.ACC_NUMBER.ToString() + " " + a.ACC_NAME);
                    dgv_SetValue(row, "det_acc_id2", account_id);
                }


                dgv_details.FocusedRowHandle = int.Parse(s[1]);
            }
            else
            {
                string column_name = s[2];
                int row = int.Parse(s[1]);
                dgv_SetValue(row, column_name, ar_value2[ar_cuurent_index]);
                dgv_details.FocusedColumn = dgv_details.Columns[s[2]];
                dgv_details.FocusedRowHandle = int.Parse(s[1]);
            }
            // Redo leaves the cursor on the entry just applied, which is where undo expects to
            // find it.
            has_changes = true;
        }

        private void men_search_Click(object sender, EventArgs e)
        {
            if (!pnl_search.Visible)
            {
                // The custom row filter is attached when the search panel opens, and the account
                // overlay is hidden so only one overlay shows at a time.
                dgv_details.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(dgv_details_CustomRowFilter);

                pnl_search.Visible = true;
                pnl_material.Visible = false;
                txt_search.Visible = false;
            }
        }
        #endregion

        private void dgv_details_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // While set_value is true the change is ignored entirely, has_changes included.
            if (set_value)
                return;
            // has_changes is set before the focus check, so a change with no focused data row
            // still counts; the column is read from the focused column, not from e.
            has_changes = true;
            if (dgv_details.FocusedRowHandle < 0) return;
            string column_name = dgv_details.FocusedColumn.FieldName;

            // في حال تم حذف الحساب
            if (column_name == "det_acc_id")
            {
                if (get_dgv_value("det_acc_id", e.RowHandle) == DBNull.Value)
                    dgv_SetValue(e.RowHandle, column_name, DBNull.Value);
            }

            // معرفة سعر انشاء المادة
            if (column_name == "mat_id_out" && (e.Value != DBNull.Value))
            {
                // create_price

                int mat_id = int.Parse(e.Value.ToString());
                // A material chosen in mat_id_out takes its det_single_price_out from the most
                // recent bill of kind bill0, buy or output; if no such bill exists, the price
                // stays as it was.
                DataTable dt = DAL_GENERAL.select("select   det_single_price ,det_num,bill.cur_id from bill_details INNER JOIN BILL ON BILL.BIL_ID=bill_details.BIL_ID INNER JOIN dt_currency ON dt_currency.cur_id = bill.CUR_ID  where mat_id=" + mat_id.ToString() + " and bil_kind in('bill0','buy','output') ORDER BY BILL.bil_date DESC LIMIT 1");
                if (dt.Rows.Count > 0)
                {
                    dgv_SetValue(e.RowHandle, "det_single_price_out", dt.Rows[0]["det_single_price"]);

                }
            }

            // معرفة سعر انشاء المادة
            if (column_name == "mat_id" && (e.Value != DBNull.Value))
            {
                // create_price

                int mat_id = int.Parse(e.Value.ToString());
                // mat_id looks only at 'input' bills and writes det_single_price.
                DataTable dt = DAL_GENERAL.select("select   det_single_price ,det_num,bill.cur_id from bill_details INNER JOIN BILL ON BILL.BIL_ID=bill_details.BIL_ID INNER JOIN dt_currency ON dt_currency.cur_id = bill.CUR_ID  where mat_id=" + mat_id.ToString() + " and bil_kind in('input') ORDER BY BILL.bil_date DESC LIMIT 1");
                if (dt.Rows.Count > 0)
                {
                    dgv_SetValue(e.RowHandle, "det_single_price", dt.Rows[0]["det_single_price"]);

                }
            }

        }

        private void dgv_details_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // An empty det_acc cell gets the txt_search box laid over it when it receives focus.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") && get_dgv_value("det_acc", dgv_details.FocusedRowHandle) == DBNull.Value)
            {
                GridViewInfo gvi = (GridViewInfo)dgv_details.GetViewInfo();

                // ci is null when the grid has no drawn info for that cell, and then the box is
                // not shown.
                GridCellInfo ci = gvi.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (ci != null)
                {

                    Rectangle r = ci.CellValueRect;

                    txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                    // Cell coordinates are relative to the grid, so the grid's own location is
                    // added. pnl_material sits just below the box with its right edge aligned to
                    // the box's: a box at X 300 with width 150 and a 400-wide panel puts the panel
                    // at X 50. The panel's height runs down to 37 pixels above the form's bottom.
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
                // Leaving det_acc, or focusing a det_acc cell that is already filled, hides both
                // overlays.
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }

        }

        private void dgv_details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Row changes reuse the column handler with null arguments, which that handler never
            // reads.
            dgv_details_FocusedColumnChanged(null, null);
        }

        private void dgv_details_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // A width change leaves the overlay misplaced, so it is hidden; scrolling, handled
            // further down, does the same.
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }

        private void dgv_details_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // int.MinValue is skipped. Other negative handles show their absolute value, so -2
            // shows 2, and data rows show handle + 1, so 0 shows 1.
            if (e.RowHandle == int.MinValue) return;
            // show row-number position
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The indicator header is drawn by hand with a fixed label, and Handled stops the
            // grid's default painting.
            if (e.Info.Kind == IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
        }

        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }

        private void dgv_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;

            // Double-clicking a filled det_acc cell opens the same overlay that focus opens for an
            // empty cell, pre-filled with the current text and with all of it selected.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc") &&
                get_dgv_value("det_acc", dgv_details.FocusedRowHandle) != DBNull.Value)
            {
                GridViewInfo gvi = (GridViewInfo)dgv_details.GetViewInfo();

                GridCellInfo ci = gvi.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                if (ci != null)
                {

                    Rectangle r = ci.CellValueRect;

                    txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Text = this.get_dgv_value("det_acc", dgv_details.FocusedRowHandle).ToString();
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                    txt_search.Visible = true;
                    txt_search.Focus();
                }
            }

        }

        private void dgv_details_KeyDown(object sender, KeyEventArgs e)
        {

            // delete_cell

            if (e.KeyCode == Keys.Delete && dgv_details.FocusedColumn != null)
            {
                // حذف حساب
                if (dgv_details.FocusedColumn == det_acc)
                {
                    // Clearing an account records the old id for undo and DBNull for redo. In
                    // men_redo_Click, DBNull.Value.ToString() is empty, so redo clears the cell
                    // again. Redo entries past the current one are dropped first.
                    General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                    ar_op.Add("update_account," + dgv_details.FocusedRowHandle.ToString() + "," + "det_acc");
                    ar_value.Add(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle));
                    ar_value2.Add(DBNull.Value);
                    ar_cuurent_index = ar_value.Count - 1;

                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", DBNull.Value);
                }
                else
                {

                    // Other cells are logged only when their column allows editing and an editor
                    // is active. The editor's old value goes to ar_value for undo and the focused
                    // value to ar_value2 for redo, both as text, and then the cell is cleared.
                    if (dgv_details.FocusedColumn.OptionsColumn.AllowEdit && dgv_details.ActiveEditor != null)
                    {
                        General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                        ar_op.Add("updat_value," + dgv_details.FocusedRowHandle.ToString() + "," + dgv_details.FocusedColumn.Name);
                        ar_value.Add(dgv_details.ActiveEditor.OldEditValue.ToString());
                        ar_value2.Add(dgv_details.FocusedValue.ToString());
                        ar_cuurent_index = ar_value.Count - 1;
                        dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, DBNull.Value);
                    }
                }
            }
        }
        /// <summary>
        /// \
        /// - Custom Search
        /// البحث في الشبكة
        /// </summary>

        private void dgv_details_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Handled makes the grid use the Visible value set here. While current_row_search is
            // -1, it records the first row the grid's own filter marks visible. Every row is then
            // kept visible, so the filter only locates a row and hides nothing.
            e.Handled = true;
            if (e.Visible && current_row_search == -1) current_row_search = e.ListSourceRow;
            e.Visible = true;
        }  // dgv_details_CustomRowFilter

    }
}
