/*
 * Runs the toolbar and detail-grid actions of the debit voucher form: saving (add or update),
 * deleting, printing, copying and pasting a voucher, Excel export, record navigation and editing
 * of detail rows. browse_debit holds the voucher on screen, and a deb_id of -1 marks a new,
 * unsaved one. dt_ids lists saved vouchers by deb_id and voucher_number, sorted by voucher number,
 * and the binding source bs walks it; fnDisplayPosition loads the voucher at bs.Position from the
 * database. Save and delete check the file lock, the user's permission and the account
 * balance-match dates before calling DAL_Debit. After that they refresh the main form and any open
 * related forms. Copy and paste pass a whole voucher through DAL_GENERAL.copy_voucher.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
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
    public partial class frm_Debit_Voucher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Adds when browse_debit.deb_id is -1 and updates otherwise. The order matters: lock and
        /// permission checks first, then the grid is unfiltered, checked, totalled and built into a
        /// Debit, and only then are the balance-match dates checked before anything is written.
        /// </summary>
        void btn_save_Click()
        {
            if (General.Check_File_Lock(this)) return;
            if (browse_debit.deb_id == -1)
            {
                if (!Program.Has_Prmission(sett.form_id + "_add", true)) return;
            }
            else
            {
                if (!Program.Has_Prmission(sett.form_id + "_update", true)) return;
            }

            // Clears any column filter on the details grid before the input is checked and the
            // voucher is built from it.
            dgv_details.ClearColumnsFilter();
            if (!Check_Input()) return;
            Calculate_Sum();
            Debit debit = Build_Debit();


            // The list starts with -1 so it is never empty, and each detail row's account id is
            // appended after a comma; details for accounts 5, 9 and 5 give "-1,5,9,5".
            string accounts_ids = "-1";
            foreach (DataRow item in debit.dt_dets.Rows)
            {
                accounts_ids += "," + item["acc_id"].ToString();
            }
            // Each returned row carries an acc_id and a deb_date, and any one of them can block
            // the save.
            DataTable dt_same = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(accounts_ids);
            foreach (DataRow item in dt_same.Rows)
            {
                if (browse_debit.deb_id == -1)
                {


                    // For a new voucher, a match dated on or after the picker date blocks it: a
                    // match on the 10th blocks a voucher dated the 10th or earlier but not one
                    // dated the 11th.
                    if ((DateTime)item["deb_date"] >= dtp_date.Value.Date)
                    {
                        // The first blocking row ends the whole save; its account is loaded only
                        // to name its number and name in the message.
                        MODEL.ACCOUNT _account = DAL.DAL_ACCOUNT.GET(int.Parse(item["acc_id"].ToString()));
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + _account.ACC_NUMBER + " " + _account.ACC_NAME + " بتاريخ " + item["deb_date"].ToString());
                        return;
                    }
                }
                else
                {
                    // An existing voucher is checked against both its stored date
                    // (browse_debit.deb_date) and the date now in the picker.
                    if ((DateTime)item["deb_date"] >= browse_debit.deb_date || (DateTime)item["deb_date"] >= dtp_date.Value.Date)
                    {
                        MODEL.ACCOUNT _account = DAL.DAL_ACCOUNT.GET(int.Parse(item["acc_id"].ToString()));
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + _account.ACC_NUMBER + " " + _account.ACC_NAME + " بتاريخ " + item["deb_date"].ToString());
                        return;
                    }
                }
            }

            if (browse_debit.deb_id == -1)
            {
                // Debit_Add returns null (stop silently), -1 or -2 (reported as an error), or the
                // new deb_id.
                int? result = DAL_Debit.Debit_Add(debit);
                if (result == null) return;

                if (result != -1 && result != -2)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة " + Text + " رقم: " + debit.voucher_number.ToString());
                    // The saved debit becomes browse_debit with its new id, so later actions on
                    // the form treat it as an existing voucher.
                    debit.deb_id = (int)result;
                    browse_debit = debit;

                    // The new id is appended to dt_ids, and the table is rebuilt sorted by
                    // voucher_number so navigation follows voucher order. ToTable returns a new
                    // table, so bs is bound to it again and the count label is updated.
                    DataRow Row_new = dt_ids.NewRow();
                    Row_new["deb_id"] = result;
                    Row_new["voucher_number"] = debit.voucher_number;
                    dt_ids.Rows.Add(Row_new);
                    DataView dv_sorted = dt_ids.DefaultView;
                    dv_sorted.Sort = "voucher_number ASC";
                    dt_ids = dv_sorted.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                    Program.main_form_refernce.Reload_Data();
                    HAS_CHANGES = false;
                    // The after_debit_add setting chooses between starting a blank voucher and
                    // staying on the one just saved.
                    if (DAL_GENERAL.current_settings.after_debit_add)
                    {
                        btn_new_Click();
                    }
                    else
                    {
                        // Finds the new id in the sorted table and moves bs there;
                        // fnDisplayPosition then reloads the voucher from the database.
                        int index_Row = dt_ids.Rows.IndexOf(dt_ids.Select("deb_id=" + result)[0]);
                        bs.Position = index_Row;
                        fnDisplayPosition();
                        usc_toolbar1.tsb_delete.Enabled = true;
                        // The save button switches to its update text and image, and delete and
                        // the debit button become available.
                        usc_toolbar1.tsb_save.Text = "تعديل";
                        usc_toolbar1.tsb_Debit.Enabled = true;
                        usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
                    }
                }
                else
                    Program.Message_Error(this, "رقم سند مكرر");

            }
            else
            {
                // A voucher linked to a bill (BIL_ID set) is refused before anything is sent to
                // the database.
                if (browse_debit.BIL_ID != null)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بفاتورة");
                    return;
                }
                string HISTORY = "";
                // Debit_Update returns null to stop silently, true on success and false for the
                // error message.
                bool? result = DAL_Debit.Debit_Update(debit, HISTORY);
                if (result == null) return;

                if (result.Value)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل " + Text + " رقم: " + browse_debit.voucher_number.ToString());
                    browse_debit = debit;

                    // The voucher number is written into the matching dt_ids row, and the table is
                    // rebuilt in voucher-number order.
                    DataRow[] row = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                    row[0]["voucher_number"] = browse_debit.voucher_number;
                    DataView dv_sorted = dt_ids.DefaultView;
                    dv_sorted.Sort = "voucher_number ASC";
                    dt_ids = dv_sorted.ToTable();
                    HAS_CHANGES = false;
                    if (DAL_GENERAL.current_settings.after_debit_update)
                        btn_new_Click();
                    else
                    {
                        // The focused detail row handle is kept before fnDisplayPosition clears
                        // and refills the grid, and focus goes back to it afterwards when there
                        // was one.
                        int rowHandle = dgv_details.FocusedRowHandle;
                        row = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                        int index_Row = dt_ids.Rows.IndexOf(row[0]);
                        bs.Position = index_Row;
                        // The index box shows the 1-based position, so position 0 shows 1.
                        usc_toolbar1.txt_index.Text = (index_Row + 1).ToString();
                        fnDisplayPosition();
                        if (rowHandle > -1)
                            dgv_details.FocusedRowHandle = rowHandle;
                    }
                    Program.main_form_refernce.Reload_Data();
                }
                else
                    Program.Message_Error(this, "رقم سند مكرر");
            }
            // Reached after success or after a reported error, but not after a null result or a
            // failed check. It refreshes the main form's account grid and the open forms found by
            // name in Application.OpenForms.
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
            if (Application.OpenForms["frm_Contract"] != null)
            {
                frm_contract frm = (frm_contract)Application.OpenForms["frm_Contract"];
                frm.fnDisplayPosition();
            }
            if (Application.OpenForms["frm_Project"] != null)
            {
                frm_Project frm = (frm_Project)Application.OpenForms["frm_Project"];
                frm.fnDisplayPosition();
            }
        }
        /// <summary>
        /// Deletes the shown voucher after checks in this order: file lock, delete permission,
        /// closed project, balance-match dates, bill link, then a confirmation that also collects
        /// the HISTORY text.
        /// </summary>
        private void btn_delete_Click()
        {
            if (General.Check_File_Lock(this)) { return; }
            if (!Program.Has_Prmission(sett.form_id + "_delete", true)) return;
            // When the voucher has a cnt_id, a non-null cnt_end in its dt_center row marks the
            // project as closed, and deletion is refused.
            if(browse_debit.cnt_id!=null)
            {
                if ( DAL_GENERAL.select("select cnt_end  from dt_center where cnt_id="+ browse_debit .cnt_id.ToString() ).Rows[0][0] != DBNull.Value )
                {
                    Program.Message_Error(this, " لا يمكن حذف السند للمشروع مغلق");
                    return;
                }
            }
            string accounts_ids = "-1";
            foreach (DataRow item in browse_debit.dt_dets.Rows)
            {
                accounts_ids += "," + item["acc_id"].ToString();
            }
            DataTable dt_same = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(accounts_ids);
            foreach (DataRow item in dt_same.Rows)
            {
                // Unlike save, delete compares matches only with the stored voucher date: a match
                // dated on or after it blocks deletion.
                if ((DateTime)item["deb_date"] >= browse_debit.deb_date)
                {
                    MODEL.ACCOUNT _account = DAL.DAL_ACCOUNT.GET(int.Parse(item["acc_id"].ToString()));
                    Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + _account.ACC_NUMBER + " " + _account.ACC_NAME + " بتاريخ " + item["deb_date"].ToString());
                    return;
                }
            }
            // A voucher linked to a bill is not deleted, and no forms are refreshed.
            if (browse_debit.BIL_ID != null)
            {
                Program.Message_Error(this, "لا يمكن حذف " + Text + " المحدد لانه مرتبط بفاتورة  ");
            }
            else
            {
                string HISTORY = "";
                // A declined confirmation stops here; otherwise HISTORY holds the text entered in
                // the dialog and goes to Debit_Delete.
                if (!frm_Message_Question.show("هل تريد بالفعل حذف " + Text + " المحدد؟", out HISTORY)) return;
                bool? retun = DAL_Debit.Debit_Delete(browse_debit.deb_id, HISTORY);
                if (retun == null) return;

                if (retun.Value)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم حذف " + Text + " رقم: " + browse_debit.voucher_number.ToString());
                    // Fill_ids reloads the id list, then btn_new_Click leaves the form on a blank
                    // voucher.
                    Fill_ids();
                    HAS_CHANGES = false;
                    btn_new_Click();
                    Program.main_form_refernce.Reload_Data();
                }
                else
                    Program.Message_Error(this, "Error");

                // The refresh runs after both success and the error message, but only once the
                // bill check has passed.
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
                if(Application.OpenForms["frm_Contract"]!=null )
                {
                    frm_contract frm = (frm_contract) Application.OpenForms["frm_Contract"];
                    frm.fnDisplayPosition();
                }
                if (Application.OpenForms["frm_Project"] != null)
                {
                    frm_Project frm = (frm_Project)Application.OpenForms["frm_Project"];
                    frm.fnDisplayPosition();
                }
            }
        }
        /// <summary>
        /// Printing needs a saved voucher. It opens the print dialog in view mode for the "voucher"
        /// report with this voucher's id and the "voucher" form settings.
        /// </summary>
        private void btn_print_Click()
        {
            if (browse_debit.deb_id == -1)
            {
                Program.Message_Error(this, "احفظ " + Text + " اولا");
                return;
            }
            PrintOptions _PrintOptions = new PrintOptions();
            _PrintOptions.report_type = "voucher";
            _PrintOptions.print_type = "view";
            _PrintOptions.Parms = null;
            _PrintOptions.doc_id = browse_debit.deb_id;
            _PrintOptions.setting_form = DAL.DAL_SETTING.Setting_Form_Get("voucher");
            frm_Message_Print frm = new frm_Message_Print(_PrintOptions);
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Copies the header fields and detail rows into a new Debit with deb_id -1 and keeps it on
        /// DAL_GENERAL.copy_voucher, where tsb_past_Click reads it; the paste button is enabled
        /// afterwards.
        /// </summary>
        private void tsb_copy_Click()
        {
            Debit debit = new Debit();
            debit.deb_id = -1;
            debit.cur_id = int.Parse(cbo_currency.EditValue.ToString());
            debit.cur_price = decimal.Parse(txt_cur_price.Text);
            debit.deb_date = dtp_date.Value.Date;
            debit.deb_note = txt_note.Text;
            debit.voucher_number = int.Parse(txt_bil_no.Text);
            debit.deb_note = txt_note.Text;
            debit.acc_id =  usc_account1.GetValue();
            debit.form_id = sett.form_id;
            DataTable dt_data = new DataTable();

            // These columns match what tsb_past_Click reads back, including acc_number and
            // acc_name for the account's display text.
            dt_data.Columns.Add("det_loaner", typeof(decimal));
            dt_data.Columns.Add("ACC_ID", typeof(int));
            dt_data.Columns.Add("det_note", typeof(string));
            dt_data.Columns.Add("acc_number", typeof(int));
            dt_data.Columns.Add("acc_name", typeof(string));
            dt_data.Columns.Add("det_document_number", typeof(string));
            dt_data.Columns.Add("det_document_date", typeof(DateTime));
            dt_data.Columns.Add("sal_id", typeof(int));
            dt_data.Columns.Add("sal_name", typeof(string));
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // Grid rows with no det_loaner value are left out of the copy.
                if (get_dgv_value("det_loaner", i) == DBNull.Value) continue;

                DataRow row = dt_data.NewRow();
                row["det_loaner"] = get_dgv_value("det_loaner", i);
                string acc_id_text = Convert.ToString(get_dgv_value("det_acc_id", i));
                // An empty account id is stored as DBNull; any other text is parsed as an int.
                row["ACC_ID"] = string.IsNullOrEmpty(acc_id_text) ? (object)DBNull.Value : int.Parse(acc_id_text);
                row["sal_id"] = get_dgv_value("sal_id", i);
                row["sal_name"] = get_dgv_value("sal_name", i);
                row["det_note"] = get_dgv_value("det_note", i);
                row["det_document_number"] = get_dgv_value("det_document_number", i);
                row["det_document_date"] = get_dgv_value("det_document_date", i);
                // Account number and name are looked up only for rows that have an account.
                if (row["ACC_ID"] != DBNull.Value)
                {
                    MODEL.ACCOUNT _account = DAL.DAL_ACCOUNT.GET((int)row["ACC_ID"]);
                    row["acc_number"] = _account.ACC_NUMBER;
                    row["acc_name"] = _account.ACC_NAME;
                }
                dt_data.Rows.Add(row);
            }
            debit.dt_dets = dt_data;
            DAL_GENERAL.copy_voucher = debit;
            usc_toolbar1.tsb_past.Enabled = true;
        }

        /// <summary>
        /// Fills the form from DAL_GENERAL.copy_voucher: header fields first, then the detail rows
        /// written one by one from grid row 0, then totals.
        /// </summary>
        private void tsb_past_Click()
        {
            MODEL.Debit copy_voucher = DAL_GENERAL.copy_voucher;
            // Pasting over a saved voucher starts a new one, so the paste is added and does not
            // update the shown voucher.
            if (browse_debit.deb_id != -1)
                Clear_Fields();
            txt_bil_no.Text = copy_voucher.voucher_number.ToString();
            txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(copy_voucher.cur_price);
            cbo_currency.EditValue = copy_voucher.cur_id.Value;
            dtp_date.Value = copy_voucher.deb_date;
            txt_note.Text = copy_voucher.deb_note;
            usc_toolbar1.set_security(copy_voucher.DEB_SECURITY);
            usc_account1.SetValue(copy_voucher.acc_id.Value);
            int row_num = 0;
            foreach (DataRow Row in copy_voucher.dt_dets.Rows)
            {
                dgv_SetValue(row_num, det_loaner.Name, Row["det_loaner"]);
                dgv_SetValue(row_num, det_acc_id.Name, Row["ACC_ID"]);
                // The account cell shows number and name joined by a hyphen: number 1201 and name
                // X give "1201-X".
                dgv_SetValue(row_num, det_acc.Name, Row["acc_number"].ToString() + "-" + Row["acc_name"].ToString());
                dgv_SetValue(row_num, det_note.Name, Row["det_note"]);
                dgv_SetValue(row_num, det_document_number.Name, Row["det_document_number"]);
                dgv_SetValue(row_num, det_document_date.Name, Row["det_document_date"]);
                dgv_SetValue(row_num, "sal_id", Row["sal_id"]);
                dgv_SetValue(row_num, sal_name.Name, Row["sal_name"]);
                row_num++;
            }
            // Totals are recomputed from the pasted rows before the voucher number is decided.
            Calculate_Sum();
            // The pasted voucher is new, so the copied voucher number is replaced with a fresh
            // one. The pasted copy then does not reuse the source's number.
            if (browse_debit.deb_id == -1)
            {
                txt_bil_no.Text = DAL_Debit.Voucher_New_NO(sett.form_id).ToString();
                usc_toolbar1.tsb_save.Text = "اضافة";
                usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveas_32x32;

            }
            // Marks the form as changed, so navigation goes through Changes_Check before the paste
            // can be lost.
            HAS_CHANGES = true;
        }


        private void tsb_close_Click()
        {
            this.Close();
        }

        /// <summary>
        /// Opens the attachment dialog for the current deb_id with the "debit" type, which is -1
        /// for an unsaved voucher.
        /// </summary>
        private void tsb_attachment_ItemClick()
        {
            frm_Attachment frm_Attachment_Show = new frm_Attachment(browse_debit.deb_id, "debit");
            frm_Attachment_Show.ShowDialog(this);
        }

        /// <summary>
        /// Exports the details grid. The title joins the voucher number and short date, and the
        /// one-row footer is a copy of dt's columns with only det_loaner set to the total text.
        /// </summary>
        private void tsb_excel_export_Click()
        {
            string title = "الرقم: " + txt_bil_no.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString();
            DataTable dtFooter = dt.Clone();
            DataRow row = dtFooter.NewRow();
            row["det_loaner"] = txt_loaner.Text;
            dtFooter.Rows.Add(row);
            // The voucher is built only to check that it has detail rows; with none, nothing is
            // exported.
            MODEL.Debit DEBIT = Build_Debit();

            if (DEBIT.dt_dets.Rows.Count == 0)
            {
                Program.Message_Error(this, "يرجى ادخال بنود السند أولا");
                return;
            }
            frm_ExportToExcel frm = new frm_ExportToExcel("سند قيد " + Text, dgv_details, dtFooter, title);
            frm.Show();
        }

        /// <summary>
        /// Opens frm_Debit for the current voucher id with the "debit" form settings, as a modal
        /// dialog.
        /// </summary>
        private void tsb_debit_Click()
        {
            MODEL.SETTING_FORM setting_form = DAL_SETTING.Setting_Form_Get("debit");
            frm_Debit frm = new frm_Debit(browse_debit.deb_id, setting_form);
            frm.ShowDialog(this);
        }
       
        /// <summary>
        /// Key presses other than control keys, digits and '.' are dropped from the currency price
        /// box.
        /// </summary>
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
              && !char.IsDigit(e.KeyChar)
              && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Changes_Check returning true stops navigation; with an empty list there is nothing to
        /// move to.
        /// </summary>
        private void tsb_next_Click()
        {
            if (Changes_Check()) return;
            if (dt_ids.Rows.Count == 0) return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click()
        {
            if (Changes_Check()) return;
            if (dt_ids.Rows.Count == 0) return;

            // From a new voucher, Previous jumps to the last saved one; on a saved voucher it
            // steps back unless it is already the first.
            if (browse_debit.deb_id == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }

        /// <summary>
        /// Unlike next and previous, there is no empty-list check here; fnDisplayPosition starts a
        /// new voucher when dt_ids is empty.
        /// </summary>
        private void tsb_last_Click()
        {

            if (Changes_Check()) return;
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click()
        {
            if (Changes_Check()) return;
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// Clears the form, shows the 1-based index and reloads the voucher at bs.Position from the
        /// database, or starts a new one when dt_ids is empty. It then sets the navigation buttons:
        /// with 5 rows at position 4, next and last are off and previous and first are on.
        /// </summary>
        private void fnDisplayPosition()
        {
            Clear_Fields();
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            if (dt_ids.Rows.Count == 0)
                btn_new_Click();
            else
            {
                int id = int.Parse(dt_ids.Rows[bs.Position]["deb_id"].ToString());
                browse_debit = DAL_Debit.Debit_Get(id);
                Fill_Fields();
            }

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
        /// Inserts an empty row into the grid's DataTable just below the focused row, or at the top
        /// when no row has focus.
        /// </summary>
        private void men_row_new_Click(object sender, EventArgs e)
        {
            DataTable dt_details = grd_details.DataSource as DataTable;
            DataRow new_row = dt_details.NewRow();

            dt_details.Rows.InsertAt(new_row, dgv_details.FocusedRowHandle < 0 ? 0 : dgv_details.FocusedRowHandle + 1);

        }

        /// <summary>
        /// Deletes the focused row, recomputes totals and hides the account search box and its
        /// panel, which may have been placed over that row.
        /// </summary>
        private void men_row_delete_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;

            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            Calculate_Sum();
            HAS_CHANGES = true;
            txt_search.Visible = false;
            pnl_material.Visible = false;

        }

        /// <summary>
        /// Duplicates the focused row just below it. Table column j is paired with grid column j's
        /// FieldName, so the grid needs at least as many columns as the table.
        /// </summary>
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            int row_focused = dgv_details.FocusedRowHandle;
            DataTable dt_details = grd_details.DataSource as DataTable;
            DataRow row_copyed = dt_details.NewRow();
            for (int j = 0; j < dt_details.Columns.Count; j++)
                row_copyed[dgv_details.Columns[j].FieldName] = get_dgv_value(dgv_details.Columns[j].FieldName, row_focused);
            dt_details.Rows.InsertAt(row_copyed, row_focused + 1);
            HAS_CHANGES = true;
            Calculate_Sum();

        }

        /// <summary>
        /// Passes Owner and the focused row's account id to General.Open_Account_Techer; rows with
        /// no account do nothing.
        /// </summary>
        private void men_account_teacher_Click(object sender, EventArgs e)
        {
            if (get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle) == DBNull.Value) return;

            General.Open_Account_Techer(Owner, int.Parse(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle).ToString()));
        }

        /// <summary>
        /// Edits made while isUndoRedoOperation or set_value is set are ignored. Otherwise the
        /// state is saved, the form is marked changed, dependent cells in the row are updated and
        /// totals are recomputed.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isUndoRedoOperation || set_value ) return;
            SaveState(); // يجب أن يكون استدعاء SaveState() هنا
            if (dgv_details.FocusedRowHandle < 0) return;
            HAS_CHANGES = true;
            // The branch is chosen by the focused column's Name, not by e.Column.
            string columnname = dgv_details.FocusedColumn.Name;
            // In the cur_price column, a cur_id of 0 forces the price to 1. A cur_id that cannot
            // be parsed, such as an empty cell, is reset to 0 with price 1.
            if (columnname.ToLower().Equals("cur_price"))
            {
                try
                {
                    int cur_id = int.Parse(get_dgv_value("cur_id", e.RowHandle).ToString());
                    if (cur_id == 0) dgv_SetValue(e.RowHandle, "cur_price", 1);
                }
                catch (Exception)
                {
                    dgv_SetValue(e.RowHandle, "cur_id", 0);
                    dgv_SetValue(e.RowHandle, "cur_price", 1);
                }

            }
            // The typed name is looked up in Repository_salman's items, and the same index is used
            // in dt_saleman, so both are expected in the same order. An unknown name clears both
            // sal_id and sal_name.
            if (columnname.ToLower().Equals("sal_name"))
            {
                string val = dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "sal_name").ToString();
                int index_product = Repository_salman.Items.IndexOf(val);
                if (index_product == -1)
                {
                    dgv_SetValue(e.RowHandle, "sal_id", System.DBNull.Value);
                    dgv_SetValue(e.RowHandle, "sal_name", System.DBNull.Value);
                }
                else
                {
                    dgv_SetValue(e.RowHandle, "sal_id", dt_saleman.Rows[index_product]["sal_id"].ToString());
                }
            }
            
            // For a currency from dt_cur, the price is 1 when it matches the header currency or is
            // 0. Otherwise dt_cur's rate is used: with header currency 1 and row currency 3, the
            // price comes from dt_cur's row with cur_id 3.
            if (columnname.ToLower().Equals("cur_name"))
            {
                string val = dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cur_name").ToString();
                int index_product = Repository_cur.Items.IndexOf(val);
                if (index_product == -1)
                {
                    dgv_SetValue(e.RowHandle, "cur_id", System.DBNull.Value);
                    dgv_SetValue(e.RowHandle, "cur_name", System.DBNull.Value);
                }
                else
                {
                    dgv_SetValue(e.RowHandle, "cur_id", DAL.DAL_GENERAL.dt_cur.Rows[index_product]["cur_id"].ToString());
                    int cur_id = int.Parse(get_dgv_value("cur_id", e.RowHandle).ToString());
                    if (cur_id == int.Parse(cbo_currency.EditValue .ToString ()) || cur_id == 0) dgv_SetValue(e.RowHandle, "cur_price", 1);
                    else
                    {
                        dgv_SetValue(e.RowHandle, "cur_price", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_price"]);
                    }

                }
            }
            
            Calculate_Sum();
        }


        /// <summary>
        /// Delete on the account cell clears both its text and its hidden id. On other editable
        /// columns it clears the cell only while an editor is open, and totals are recomputed in
        /// both cases.
        /// </summary>
        private void dgv_details_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dgv_details.FocusedColumn != null)
            {

                if (dgv_details.FocusedColumn == det_acc)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, det_acc.Name, System.DBNull.Value);
                    dgv_SetValue(dgv_details.FocusedRowHandle, det_acc_id.Name, System.DBNull.Value);
                }
                else if(dgv_details.FocusedColumn.OptionsColumn.AllowEdit )
                {
                    if (dgv_details.ActiveEditor != null)
                        dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, System.DBNull.Value);
                }
                Calculate_Sum();

            }



        }

        /// <summary>
        /// When focus lands on an empty det_acc cell, txt_search is laid over that cell, and
        /// pnl_material is placed below it with its right edge lined up with the box. The panel
        /// reaches down to 37 pixels above the form's bottom. Any other column or a filled cell
        /// hides both.
        /// </summary>
        private void dgv_details_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("det_acc"))
            {
                if (get_dgv_value("det_acc", dgv_details.FocusedRowHandle) == DBNull.Value)
                {
                    GridViewInfo vi1 = (GridViewInfo)dgv_details.GetViewInfo();
                    GridCellInfo cell = vi1.GetGridCellInfo(dgv_details.FocusedRowHandle, det_acc);
                    if (cell != null)
                    {
                        Rectangle rect = cell.CellValueRect;
                        txt_search.Width = dgv_details.Columns["det_acc"].VisibleWidth;
                        txt_search.Location = new Point(grd_details.Location.X + rect.Left, grd_details.Location.Y + rect.Top);
                        pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                        pnl_material.Height = Height - pnl_material.Location.Y - 37;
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
            else
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }

        }

        /// <summary>
        /// A row change reruns the column logic; the handler does not use its sender and args, so
        /// null is passed.
        /// </summary>
        private void dgv_details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            dgv_details_FocusedColumnChanged(null, null);

        }

        /// <summary>
        /// Resizing a column hides the search box and panel, since their position came from the old
        /// cell rectangle.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }
    }
}
