/*
 * Edits a two-sided discount voucher: one amount moves between a chosen account and a discount
 * account, and is saved as a debit record with two detail lines, one debit and one credit. dt_ids
 * holds the ids and voucher numbers the user's security level may see, sorted by voucher number,
 * and bs walks through it. fnDisplayPosition clears the fields, loads the record at bs.Position
 * into browse_debit and fills the controls. A browse_debit.deb_id of -1 marks an unsaved voucher,
 * so btn_save_Click adds it; otherwise it updates, after Check_Input, Build_Debit and a
 * balance-match date check. HAS_CHANGES is raised by date and currency edits and cleared after
 * each load or save, and it decides whether Changes_Check prompts before navigation or closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using MODEL;
using DAL;
using PELRIMEX.Properties;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using System.Collections;
using DevExpress.Utils.Menu;
namespace PELRIMEX
{
    public partial class frm_Debit_Discount : DevExpress.XtraEditors.XtraForm
    {
        private RepositoryItemComboBox Repository_cur;
        private DataTable dt_accounts;
        private RepositoryItemComboBox Repository_salman;
        /// <summary>
        /// Form settings passed to the constructor: form_id scopes the voucher list, the permission
        /// keys and the saved records, and form_kind prefixes the stored type.
        /// </summary>
        public SETTING_FORM sett;
        /// <summary>
        /// Set by the account popup menu's BeforePopup handler to the lookup that opened the menu;
        /// the menu's item handlers read its EditValue.
        /// </summary>
        GridLookUpEdit activeGridLookUp = null;

        /// <summary>
        /// Ids and voucher numbers of the visible vouchers, kept in voucher_number order; bs
        /// positions index directly into its Rows.
        /// </summary>
        DataTable dt_ids = new DataTable();
        /// <summary>
        /// Cursor over dt_ids' default view; its Position picks the voucher that fnDisplayPosition
        /// loads.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// The voucher on screen; deb_id -1 means a new one, and BIL_ID, DEB_SUFIX, cnt_id and
        /// dt_dets decide whether it may be edited or deleted.
        /// </summary>
        Debit browse_debit = new Debit();
        DataTable dt = new DataTable();
        private bool set_value = false;
        /// <summary>
        /// Cleared in Clear_Fields together with ar_value and ar_value2, while ar_cuurent_index
        /// goes back to -1.
        /// </summary>
        ArrayList ar_op = new ArrayList();
        ArrayList ar_value = new ArrayList();
        ArrayList ar_value2= new ArrayList();
        int ar_cuurent_index = -1;
      
   
    
   
       
        
        DataTable dt_saleman = new DataTable();
        /// <summary>
        /// Set when the date or currency changes; Changes_Check asks to save only while it is true,
        /// and each load, save or delete sets it back to false.
        /// </summary>
        bool HAS_CHANGES = false;

      
       
        /// <summary>
        /// Sets up the lookups and limits before the form loads. The record itself is not read
        /// here; the Load handler uses the stored deb_id, and -1 opens a blank voucher.
        /// </summary>
        public frm_Debit_Discount(int deb_id, SETTING_FORM set)
        {
            InitializeComponent();
          
            // The currency lookup is bound to a copy of the shared currency table, so filtering or
            // edits here stay local to this form.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            cbo_currency.EditValue = 0;
            // Both account lookups are filled with the same filter, acc_kind=1.
            General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
            General.initlize_cbo(ref cbo_account_discount, "  acc_kind=1 ");


            // Shortcut keys come from the local settings and replace the keys set in the designer.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");

            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");
            this.IconOptions.Image = Program.main_form_refernce.imageList1.Images[set.form_icon];
            sett = set;
            Program.form_Location_set(this);
          
            // The picker is bounded by the current settings' start and end dates, so vouchers can
            // only be dated inside that period.
            dtp_date.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL_GENERAL.current_settings.start_date;


            // Paste is offered only when DAL_GENERAL holds a copied debit.
            if (DAL_GENERAL.copy_debit != null)
                usc_toolbar1.tsb_past.Enabled = true;
            browse_debit.deb_id = deb_id;
          
            this.Text = sett.form_name;
        }

        /// <summary>
        /// Delete clears the lookup to null, which Check_Input later reports as a missing account.
        /// </summary>
        private void myRepositoryItemGridLookupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                GridLookUpEdit l = (GridLookUpEdit)sender;
                l.EditValue = null;
            }
        }

        /// <summary>
        /// Order matters here. The toolbar events are attached first. Then cbo_kind is set to its
        /// first entry, and its change handler picks the default discount account. Only after that
        /// is the voucher list read and a record or blank voucher shown.
        /// </summary>
        private void frm_Document_from_Load(object sender, EventArgs e)
        {
            cbo_currency.EditValue = 0;
            usc_toolbar1.UC_ATTACHMENT+=new MyDel_Controls(tsb_attachment_ItemClick);
            usc_toolbar1.UC_CLOSE += new MyDel_Controls(tsb_close_Click);
            usc_toolbar1.UC_DELETE += new MyDel_Controls(btn_delete_Click);
            usc_toolbar1.UC_FIRST+=new MyDel_Controls(tsb_first_Click);
            usc_toolbar1.UC_LAST+=new MyDel_Controls(tsb_last_Click);
            usc_toolbar1.UC_NEW+=new MyDel_Controls(btn_new_Click);
            usc_toolbar1.UC_NEXT+=new MyDel_Controls(tsb_next_Click);
            usc_toolbar1.UC_PREV+=new MyDel_Controls(tsb_prev_Click);

            usc_toolbar1.UC_PRINT += new MyDel_Controls(btn_print_Click);
            usc_toolbar1.UC_SAVE+=new MyDel_Controls(btn_save_Click);
            usc_toolbar1.UC_DEBIT+=new MyDel_Controls(tsb_debit_Click);
            usc_toolbar1.tsb_setting.Visible = false;
            usc_toolbar1.men_security.Visible = false;
            usc_toolbar1.btn_setting_columns.Visible = false;
            usc_toolbar1.initlize("debit");
            usc_toolbar1.men_convert.Visibility = BarItemVisibility.Never;
            usc_toolbar1.dropDownButton1.Visible = false;
            cbo_kind.SelectedIndex = 0;
            timer1.Enabled = true;
            cbo_account_discount.EditValue = sett.acc_id_cach;
            Fill_ids();
           
               
            if (browse_debit.deb_id != -1)
            {

                // The first matching row is used, so the id given to the constructor must be among
                // the vouchers that Fill_ids loaded for this form and security level.
                DataRow[] dr = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                int index = dt_ids.Rows.IndexOf(dr[0]);
                bs.Position = index;
                fnDisplayPosition();
            }
            else
            {
                // No id was given, so the form starts on a blank voucher numbered by the DAL.
                btn_new_Click();
            }
            this.ActiveControl = txt_bil_no;
        }

        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Closing is cancelled when Changes_Check reports that the user chose to stay on the form.
        /// </summary>
        private void frm_Debit_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            if (Changes_Check())
            {
                e.Cancel = true;
              
            }

        }

        /// <summary>
        /// Enter moves focus to the next control, the same as Tab; the date picker and the note box
        /// use this.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Any date change counts as an edit, including the one Fill_Fields makes while loading a
        /// record.
        /// </summary>
        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }
        /// <summary>
        /// Returns true when the pending move or close should be abandoned. Only an existing
        /// voucher that has changes and is not tied to a bill prompts. Answer 0 saves and goes on,
        /// answer 2 aborts, and any other answer discards the edits.
        /// </summary>
        private bool Changes_Check()
        {

            if (HAS_CHANGES && !browse_debit.BIL_ID.HasValue && browse_debit.deb_id != -1)
            {
                int oo = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على " + this.Text + " هل تريد حفظ التغييرات ");
                if (oo == 0)
                    btn_save_Click();
                else if (oo == 2)
                    return true;

            }
            else if (browse_debit.deb_id == -1)
            {
                int count = 0;
                if (count > 0)
                {
                    int oo = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على " + this.Text + " هل تريد اضافة السند ");
                    if (oo == 0)
                        btn_save_Click();
                    else if (oo == 2)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reloads the vouchers of this form whose security is at or below the user's level,
        /// ordered by voucher number, and rebinds bs to them; the count label shows how many there
        /// are.
        /// </summary>
        private void Fill_ids()
        {
            int security = Program.Security_Prmission_Value("security_debit");
        
            dt_ids = DAL_GENERAL.select("select deb_id,voucher_number from debit where form_id=" + sett.form_id + " and deb_security<=" + security  +"  order by voucher_number");
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
    
        /// <summary>
        /// Resets the editor to a new-voucher state. It leaves txt_bil_no, dtp_date, the currency,
        /// cbo_kind and the discount account alone, so those keep their previous values. Setting
        /// deb_id to -1 makes the next save an add.
        /// </summary>
        private void Clear_Fields()
        {
         
            cbo_account.EditValue = null;
            ar_cuurent_index = -1;
            ar_value.Clear();
            ar_value2.Clear();
            ar_op.Clear();
            browse_debit.deb_id = -1;
            txt_discount.Text = "";
            txt_note.Text = string.Empty;
            
            


            // Delete, attachment and the general debit view need a saved voucher, so they stay
            // disabled until Fill_Fields runs.
            usc_toolbar1.tsb_delete.Enabled = false;
            
            HAS_CHANGES = false;
           usc_toolbar1.tsb_attachment.Enabled = false;
         
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveas_32x32;
        }

        /// <summary>
        /// Validates in order, stops at the first failure and shows the message on that control. A
        /// saved voucher with DEB_SUFIX 'M' is refused outright. The number must parse as an int
        /// even for a new voucher, although Build_Debit then takes a fresh number. The discount
        /// must parse as a decimal greater than zero, so '0' or an empty box is rejected.
        /// </summary>
        private bool Check_Input()
        {
            if (browse_debit.DEB_SUFIX == "M" && browse_debit.deb_id != -1)
            {
                Program.Message_Error(this, "يرجى استخدام تطبيق الموبايل لتعديل هذه الفاتورة");
                return false;
            }
          
           
            try
            {

                int x = int.Parse(txt_bil_no.Text);
            }
            catch (Exception )
            {
                Program.Set_Error("يرجى ادخال رقم السند", txt_bil_no);
                return false;
            }
            if (cbo_account.EditValue == null)
            {
                Program.Set_Error("يرجى ادخال الحساب", cbo_account);
                return false;

            }
            if (cbo_account_discount.EditValue == null)
            {
                Program.Set_Error("يرجى ادخال الحساب", cbo_account_discount);
                return false;

            }
            try
            {
                decimal count = decimal.Parse(txt_discount.Text);
                if (count <= 0)
                {
                    Program.Set_Error("يرجى ادخال قيمة اكبر من الصفر", txt_discount);
                    return false;
                }
             
            }
            catch (Exception )
            {

                Program.Set_Error("يرجى ادخال القيمة", txt_discount);
                return false;
            }
              return true;
        }
     
      
        
        /// <summary>
        /// Turns the controls into a Debit with two detail rows that balance each other. Both rows
        /// carry the same amount in the chosen currency at price 1, and each row's ACC_ID2 names
        /// the account on the other side.
        /// </summary>
        private MODEL.Debit Build_Debit()
        {
            MODEL.Debit Debit = new MODEL.Debit();
            Debit.deb_id = browse_debit.deb_id;
           
            Debit.cur_id = ( int)cbo_currency.EditValue;
            Debit.cur_price = 1;

            // A new voucher takes the next voucher and debit numbers from the DAL at save time and
            // ignores the number shown in txt_bil_no. An existing voucher keeps its debit number
            // and takes its voucher number from the box.
            if (browse_debit.deb_id == -1)
            {
                Debit.voucher_number = DAL_Debit.Voucher_New_NO(sett.form_id);
                Debit.deb_number = DAL_Debit.Debit_New_NO();


            }
            else
            {
                Debit.voucher_number = int.Parse(txt_bil_no.Text);
                Debit.deb_number = browse_debit.deb_number;
              
            }
            Debit.deb_date = dtp_date.Value.Date;
            Debit.deb_note = txt_note.Text;

          
            Debit.deb_note = txt_note.Text;
            Debit.DEB_SECURITY = usc_toolbar1.get_security();


            Debit.acc_id = ((int)cbo_account.EditValue);
            Debit.cnt_id = null;
           
            Debit.COR_ID = null;        
            // Index 0 stores form_kind + '_to' and index 1 stores form_kind + '_from'. Fill_Fields
            // compares against 'debit_discount_to', so the two agree only when form_kind is
            // 'debit_discount'.
            if (cbo_kind.SelectedIndex == 0) Debit.ty = sett.form_kind + "_to";
            else Debit.ty = sett.form_kind + "_from";
            Debit.form_id = sett.form_id;
            // This local table shadows the dt field; only the columns set below are filled, and
            // the rest stay null.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("det_maduin", typeof(decimal));
            dt.Columns.Add("det_loaner", typeof(decimal));

            dt.Columns.Add("ACC_ID", typeof(int));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("cur_id", typeof(int));
            dt.Columns.Add("cur_price", typeof(decimal));
            dt.Columns.Add("ACC_ID2", typeof(int));
            dt.Columns.Add("det_kind", typeof(string));
            dt.Columns.Add("det_document_number", typeof(string));
            dt.Columns.Add("det_document_date", typeof(DateTime));
            dt.Columns.Add("sal_id", typeof(int));
            dt.Columns.Add("sal_id2", typeof(int));
            dt.Columns.Add("cnt_id", typeof(int));
            dt.Columns.Add("det_sat", typeof(decimal));
            dt.Columns.Add("det_sun", typeof(decimal));
            dt.Columns.Add("det_mon", typeof(decimal));
            dt.Columns.Add("det_tus", typeof(decimal));

            dt.Columns.Add("det_win", typeof(decimal));
            dt.Columns.Add("det_thr", typeof(decimal));
            dt.Columns.Add("det_fri", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            DataRow dr_Accounts = dt.NewRow();
           
            // Kind 0 credits the chosen account and kind 1 debits it. Example: a discount of 50
            // with kind 0 gives det_loaner 50 and det_maduin 0 on this row.
            if (cbo_kind.SelectedIndex == 0)
            {
                dr_Accounts["det_loaner"] = decimal.Parse(txt_discount.Text);
                dr_Accounts["det_maduin"] = 0;

            }
            else
            {
                dr_Accounts["det_maduin"] = decimal.Parse(txt_discount.Text);
                dr_Accounts["det_loaner"] = 0;
            }

            

            dr_Accounts["ACC_ID"] = cbo_account.EditValue;
            dr_Accounts["cur_id"] = cbo_currency.EditValue;
            dr_Accounts["cur_price"] =  1;
            dr_Accounts["cnt_id"] = DBNull.Value;
         
            dr_Accounts["det_note"] = txt_note.Text;
            dr_Accounts["det_kind"] = sett.form_id;
            dr_Accounts["sal_id"] = DBNull.Value;
            dr_Accounts["ACC_ID2"] = (int)cbo_account_discount.EditValue;
            dr_Accounts["det_document_number"] = DBNull.Value;
            dr_Accounts["det_document_date"] = DBNull.Value;
            dt.Rows.Add(dr_Accounts);

            // The discount account's row mirrors the first one: with kind 0 it is debited 50 where
            // the chosen account was credited 50, and with kind 1 it is credited.
            DataRow dr_AccountsLoaner = dt.NewRow();
            if (cbo_kind.SelectedIndex == 0)
            {
              

                dr_AccountsLoaner["det_loaner"] =0;
                dr_AccountsLoaner["det_maduin"] = decimal.Parse(txt_discount.Text);

            }
            else
            {
                dr_AccountsLoaner["det_maduin"] = 0;
                dr_AccountsLoaner["det_loaner"] = decimal.Parse(txt_discount.Text);
            }
       
            dr_AccountsLoaner["ACC_ID"] = cbo_account_discount.EditValue;
            dr_AccountsLoaner["cur_id"] = cbo_currency.EditValue;
            dr_AccountsLoaner["cur_price"] = 1;
           
              
            
            dr_AccountsLoaner["det_note"] = txt_note.Text;
            dr_AccountsLoaner["det_kind"] = sett.form_id;
            dr_AccountsLoaner["ACC_ID2"] =(int) cbo_account.EditValue;
            dr_AccountsLoaner["cnt_id"] = DBNull.Value;
          
            // For kind 0 the discount row goes first, so row 0 is the debit line in both kinds.
            // Kind 0 stores [discount account, chosen account] and kind 1 stores [chosen account,
            // discount account]. Fill_Fields reads the rows by these positions.
            if (cbo_kind.SelectedIndex == 0)
              dt.Rows.InsertAt(dr_AccountsLoaner,0);
            else

                dt.Rows.Add(dr_AccountsLoaner);



            // The voucher total equals one side's amount, not the sum of both rows; a 50 discount
            // gives deb_amount 50.
            Debit.deb_amount = decimal.Parse(txt_discount.Text);
           
           
          
            Debit.dt_dets = dt;
          
            return Debit;
           
        }
        /// <summary>
        /// Copies browse_debit into the controls. Setting the date and currency raises HAS_CHANGES
        /// through their change handlers, which is why the flag is cleared at the end. cbo_kind is
        /// set before cbo_account_discount, so the record's own account replaces the default that
        /// the kind handler picks.
        /// </summary>
        private void Fill_Fields()
        {
            txt_bil_no.Text = browse_debit.voucher_number.ToString();
            
            cbo_currency.EditValue = browse_debit.cur_id.Value;
            dtp_date.Value = browse_debit.deb_date;
           
            txt_note.Text = browse_debit.deb_note;
            usc_toolbar1.set_security(browse_debit.DEB_SECURITY);
         
            // Rows are read by position, as Build_Debit wrote them. For the '_to' kind, row 1
            // holds the chosen account and its credit amount and row 0 the discount account.
            // Otherwise row 0 holds the chosen account and its debit amount. The note is taken
            // from the discount account's row.
            if (browse_debit.ty == "debit_discount_to")
            {
                cbo_kind.SelectedIndex = 0;
                // The amount is formatted through Currency_Value_Get for the record's currency
                // before it goes into the text box.
                txt_discount.Text = DAL_GENERAL.Currency_Value_Get((decimal)browse_debit.dt_dets.Rows[1]["det_loaner"], (int)cbo_currency.EditValue);
                cbo_account.EditValue = int.Parse(browse_debit.dt_dets.Rows[1]["acc_id"].ToString());
             
                cbo_account_discount.EditValue = int.Parse(browse_debit.dt_dets.Rows[0]["acc_id"].ToString());

                txt_note.Text = browse_debit.dt_dets.Rows[0]["det_note"].ToString();

            }
            else
            {
                cbo_kind.SelectedIndex = 1;
                txt_discount.Text = DAL_GENERAL.Currency_Value_Get((decimal)browse_debit.dt_dets.Rows[0]["det_maduin"], (int)cbo_currency.EditValue);
                cbo_account.EditValue = int.Parse(browse_debit.dt_dets.Rows[0]["acc_id"].ToString());

                cbo_account_discount.EditValue = int.Parse(browse_debit.dt_dets.Rows[1]["acc_id"].ToString());

                txt_note.Text = browse_debit.dt_dets.Rows[1]["det_note"].ToString();
            }
           
            ToWord x;
            int cur_id = int.Parse(cbo_currency.EditValue.ToString());
            x = new ToWord(browse_debit.deb_amount.Value, new CurrencyInfo((DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_name"].ToString()), (DAL_GENERAL.dt_cur.Select("cur_id=" + int.Parse(cbo_currency.EditValue.ToString()))[0]["cur_part"].ToString())));

         
       
          
 
            
            if (browse_debit.deb_id == 1)
            {
                usc_toolbar1.tsb_delete.Enabled = false;

            }
            else
                usc_toolbar1.tsb_delete.Enabled = true;
            // Cleared only after every field is set, because the setters above mark the form as
            // changed.
            HAS_CHANGES = false;
            usc_toolbar1.tsb_attachment.Enabled = true;
          
            usc_toolbar1.tsb_Debit.Enabled = true;
            // The save button now reads as an update and uses the update image, matching the saved
            // state.
            usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveto_32x32;

        }


      
      
      
        /// <summary>
        /// Lets another form enable paste after a debit has been copied.
        /// </summary>
        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }

        #region Button event
        // و دوال مساعدة المستخدمة 

        #region new button

        private void btn_new_Click()
        {

            // اعطاء رقم فاتورة جديدة

            txt_bil_no.Text =DAL_Debit.Voucher_New_NO(sett.form_id).ToString();
          
           // The number is written before Clear_Fields, which leaves txt_bil_no alone, so the
           // preview number stays visible; Build_Debit draws a new number again at save.
           this.Clear_Fields();
           
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            // The index shows one past the last saved voucher, e.g. '6' when 5 exist. First and
            // previous are enabled only if there is a saved voucher to go back to.
            usc_toolbar1.txt_index.Text = (bs.Count+1).ToString();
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

        #endregion
        // حفظ
        #region save

   
        private void btn_save_Click()
        {
            // Saves in this order: lock and permission checks, input checks, building the record,
            // the balance-match check, then add or update, and finally a refresh of the main form
            // and other open forms. Any refusal before the add or update returns without writing.
            if (General.Check_File_Lock(this))
                return;

            if (browse_debit.deb_id == -1)
            {
                // Permission keys are the form id plus '_add' or '_update', chosen by whether the
                // voucher is new.
                if(!Program.Has_Prmission(sett.form_id+"_add"))
                          return;
            }
            else
            {
                if (!Program.Has_Prmission(sett.form_id + "_update"))
                    return;
            }
            
            if (!Check_Input())
            {
                return;

            }
         



            Debit Debit_new = Build_Debit();
            // Starting with -1 keeps the id list non-empty and well formed: two rows on accounts
            // 12 and 7 give '-1,12,7'.
            string Acc_IDS = "-1";
            foreach (DataRow dr in Debit_new.dt_dets.Rows)
            {
                Acc_IDS += "," + dr["acc_id"];
            }

            DataTable Accounts_Identiry = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(Acc_IDS);
            // Saving is refused when any involved account has a balance match dated on or after
            // the voucher. A new voucher is checked against the picked date and an existing one
            // against both its stored date and the picked date.
            foreach (DataRow dr in Accounts_Identiry.Rows)
            {
                if (browse_debit.deb_id == -1)
                {
                    if (((DateTime)dr["deb_date"]) >= dtp_date.Value.Date)
                    {
                        MODEL.ACCOUNT actmp = DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));

                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + actmp.ACC_NUMBER + " " + actmp.ACC_NAME + " بتاريخ " + dr["deb_date"].ToString());
                        return;
                    }
                }
                else
                {
                    if (((DateTime)dr["deb_date"]) >= browse_debit.deb_date || ((DateTime)dr["deb_date"]) >= dtp_date.Value.Date)
                    {
                        MODEL.ACCOUNT actmp = DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));

                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + actmp.ACC_NUMBER + " " + actmp.ACC_NAME + " بتاريخ " + dr["deb_date"].ToString());
                        return;
                    }
                }
            }

         
            if (browse_debit.deb_id==-1) 
            {
                // A null result returns at once with nothing refreshed; -1 and -2 both lead to the
                // duplicate-number message below.
                int? deb_id = DAL_Debit.Debit_Add(Debit_new);
               
                if (deb_id == null)
                    return;

                if(deb_id != -1&&deb_id!=-2)
                {
                   
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة " + this.Text + " رقم: " + Debit_new.voucher_number);
                    Debit_new.deb_id = deb_id.Value;
                    
                    browse_debit = Debit_new;

                    // The new id is added to the local list, and the list is re-sorted and
                    // rebound, so navigation sees it without another database read.
                    DataRow dr = dt_ids.NewRow();
                    dr["deb_id"] = deb_id;
                    dr["voucher_number"] = Debit_new.voucher_number;
                    dt_ids.Rows.Add(dr);
                    DataView view = dt_ids.DefaultView;
                    view.Sort = "voucher_number ASC";
                    dt_ids = view.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();

                    Program.main_form_refernce.Reload_Data();



                    HAS_CHANGES = false;
                 
                    // The settings choose between starting another blank voucher and staying on
                    // the one just saved.
                    if (DAL_GENERAL.current_settings.after_debit_add)
                    {
                        btn_new_Click();
                    }
                    else
                    {
                        DataRow[] drs = dt_ids.Select("deb_id=" + deb_id);
                        int index = dt_ids.Rows.IndexOf(drs[0]);
                        bs.Position = index;
                        fnDisplayPosition();


                        usc_toolbar1.tsb_delete.Enabled = true;
                   
                        usc_toolbar1.tsb_save.Text = "تعديل";
                        usc_toolbar1.tsb_Debit.Enabled = true;
                        usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveto_32x32;
                    }
                }
                else Program.Message_Error(this, "رقم سند مكرر");
           }
            else
            {
                // A voucher linked to a bill cannot be edited here.
                if (browse_debit.BIL_ID != null)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بفاتورة");
                    return;
                }
                string message_log = "";
              
                // message_log is passed as an empty string.
                bool? result = DAL_Debit.Debit_Update(Debit_new,message_log);
              
                if (result == null)
                    return;
               
                if (result == true)
                {
                    
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل " + this.Text + " رقم: " + browse_debit.voucher_number);

                    // The built record replaces browse_debit, and its voucher number is copied
                    // into dt_ids before the list is re-sorted, because the user may have changed
                    // the number.
                    browse_debit = Debit_new;
                    DataRow[] drs = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                    drs[0]["voucher_number"] = browse_debit.voucher_number;
                  
                    DataView view = dt_ids.DefaultView;
                    view.Sort = "voucher_number ASC";
                    dt_ids = view.ToTable();



                    HAS_CHANGES = false;


                    if (DAL_GENERAL.current_settings.after_debit_update)
                        btn_new_Click();
                    else
                    {
                        // The position is looked up again in the re-sorted table before the record
                        // is reloaded.
                        drs = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                        int index = dt_ids.Rows.IndexOf(drs[0]);
                        bs.Position = index;
                        usc_toolbar1.txt_index.Text = (index + 1).ToString();
                        fnDisplayPosition();

                       
                    }
                    Program.main_form_refernce.Reload_Data();

                }

                else Program.Message_Error(this, "رقم سند مكرر");

            }

            

          
            // Reached after a successful add or update and also after the duplicate-number
            // message; only the early returns skip it.
            Program.main_form_refernce.Fill_dgv_Accounts();
          


            #region reload past form
            // Open forms that show account movements are told to refresh so they pick up the
            // change.
            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box x = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                x.Search();
            }
            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher x = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                x.Search();
            }

            if (Application.OpenForms["frm_Contract"] != null)
            {
                frm_contract x = (frm_contract)Application.OpenForms["frm_contract"];
                x.fnDisplayPosition();
            }
            if (Application.OpenForms["frm_Project"] != null)
            {
                frm_Project x = (frm_Project)Application.OpenForms["frm_Project"];
                x.fnDisplayPosition();
            }

            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher x = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                x.Search();
            }
            #endregion
        }

        #endregion delete
        // نفس الدالة و يمكن استدعاؤها بالكود
        #region delete

        private void btn_delete_Click()
        {



            // Checks, in order, the file lock, the '_delete' permission, a closed project, a
            // balance match and a bill link, and only then asks for confirmation.
            if (General.Check_File_Lock(this))
                return;

            if (!Program.Has_Prmission(sett.form_id + "_delete"))
                return;
            if (browse_debit.cnt_id != null)
            {
                // A voucher attached to a project is refused when that project's cnt_end is set.
                if (DAL_GENERAL.select("select cnt_end  from dt_center where cnt_id=" + browse_debit.cnt_id.ToString()).Rows[0][0] !=DBNull.Value)
                {
                    Program.Message_Error(this, " لا يمكن حذف السند للمشروع مغلق");
                    return;
                }

            }

            string Acc_IDS = "-1";
            foreach (DataRow dr in browse_debit.dt_dets.Rows)
            {
                Acc_IDS += "," + dr["acc_id"];
            }

            // Unlike saving, only the voucher's stored date is compared here, since no new date is
            // involved.
            DataTable Accounts_Identiry = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(Acc_IDS);
            foreach (DataRow dr in Accounts_Identiry.Rows)
            {
                if (((DateTime)dr["deb_date"]) >= browse_debit.deb_date)
                {
                    MODEL.ACCOUNT actmp = DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));

                    Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + actmp.ACC_NUMBER + " " + actmp.ACC_NAME + " بتاريخ " + dr["deb_date"].ToString());
                    return;
                }
            }

           
            if (browse_debit.BIL_ID != null)
            {
                Program.Message_Error(this, "لا يمكن حذف " + this.Text + " المحدد لانه مرتبط بفاتورة  ");

            }
            else
            {
                string xx = "";
                // The confirmation returns a text through xx, which is passed on to Debit_Delete.
                if (!frm_Message_Question.show("هل تريد بالفعل حذف " + this.Text + " المحدد؟", out xx))
                {

                    return;
                }

                bool? result = DAL_Debit.Debit_Delete(browse_debit.deb_id, xx);
                if (result == null) return;

                if (result == true)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم حذف " + this.Text + " رقم: " + browse_debit.voucher_number);
                    // After a delete the id list is reloaded from the database and a blank voucher
                    // is shown.
                    Fill_ids();
                    HAS_CHANGES = false;
                    btn_new_Click();
                    Program.main_form_refernce.Reload_Data();
                }
                else Program.Message_Error(this, "Error");
         
                // These refreshes also run after a failed delete; only a null result or a refused
                // confirmation skips them.
                Program.main_form_refernce.Fill_dgv_Accounts();
                if (Application.OpenForms["frm_Debit_Box"] != null)
                {
                    frm_Debit_Box x = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                    x.Search();
                }
                if (Application.OpenForms["frm_Account_Teacher"] != null)
                {
                    frm_Account_Teacher x = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                    x.Search();
                }

                if (Application.OpenForms["frm_Contract"] != null)
                {
                    frm_contract x = (frm_contract)Application.OpenForms["frm_contract"];
                    x.fnDisplayPosition();
                }
                if (Application.OpenForms["frm_Project"] != null)
                {
                    frm_Project x = (frm_Project)Application.OpenForms["frm_Project"];
                    x.fnDisplayPosition();
                }
             
                if (Application.OpenForms["frm_Account_Teacher"] != null)
                {
                    frm_Account_Teacher x = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                    x.Search();
                }
            }

        }

        #endregion delete
        // طباعة
        #region print
        // نفس الدالة و يمكن استدعاؤها بالكود
        private void btn_print_Click()
        {




            // Only saved vouchers can be printed. The viewer opens the 'voucher' report for this
            // deb_id with no extra parameters.
            if (browse_debit.deb_id == -1)
            {
                Program.Message_Error(this, "احفظ " + this.Text + " اولا");
                return;
            }

            MODEL.PrintOptions pro = new PrintOptions();
            pro.report_type = "voucher";

            pro.print_type = "view";
            pro.Parms = null;
            pro.doc_id = browse_debit.deb_id;
            pro.setting_form = DAL.DAL_SETTING.Setting_Form_Get("voucher");

            frm_Message_Print print = new frm_Message_Print(pro);
            print.ShowDialog(this);




        }

        #endregion print

     
        #region past
        private void tsb_close_Click()
        {
            this.Close();
        }
        /// <summary>
        /// Attachments are keyed by deb_id under the 'debit' kind.
        /// </summary>
        private void tsb_attachment_ItemClick()
        {
            frm_Attachment form = new frm_Attachment(browse_debit.deb_id, "debit");

            form.ShowDialog(this);
        }
        /// <summary>
        /// Opens the same record in the general debit form, as a modal dialog.
        /// </summary>
        private void tsb_debit_Click()
        {
            SETTING_FORM setting_forms = DAL.DAL_SETTING.Setting_Form_Get("debit");
            frm_Debit form = new frm_Debit(browse_debit.deb_id, setting_forms);

            form.ShowDialog(this);
        }
      
       
       

#endregion

        #endregion button event
        #region TextBox event

        /// <summary>
        /// Lets through digits, '.' and control keys such as Backspace. A second '.' is not blocked
        /// here, so '1.2.3' reaches decimal.Parse in Check_Input and is reported there.
        /// </summary>
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)
                                              && !Char.IsDigit(e.KeyChar)
                                              && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        #endregion TextBox event

        #region browser
        #region toolstrip

        /// <summary>
        /// Each move first gives Changes_Check a chance to save or abort. MoveNext leaves Position
        /// unchanged at the last row.
        /// </summary>
        private void tsb_next_Click()
        {
            if (Changes_Check()) return;
            // فحص وجود ملاحظات
            if (dt_ids.Rows.Count == 0) return;

            // change the current row
            bs.MoveNext();
            fnDisplayPosition();
        }
        private void tsb_prev_Click()
        {
            if (Changes_Check()) return;
            //فحص وجود ملاحظات
            if (dt_ids.Rows.Count == 0) return;
            // From a blank voucher, previous jumps to the last saved voucher instead of stepping
            // back one position.
            if (browse_debit.deb_id == -1)
            {
                // نقل الجهاز الى السطر الاخير
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();

            }
            else
            {
                // change the current row
                if (bs.Position > 0)
                {
                    bs.MovePrevious();
                    fnDisplayPosition();

                }
            }
        }

        /// <summary>
        /// Last and first skip the empty-list check; fnDisplayPosition falls back to a blank
        /// voucher when dt_ids is empty.
        /// </summary>
        private void tsb_last_Click()
        {
            if (Changes_Check()) return;
            // change the current row
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click()
        {
            if (Changes_Check()) return;

            // change the current row
            bs.MoveFirst();
            fnDisplayPosition();

        }
       
        /// <summary>
        /// Loads the voucher at bs.Position by reading dt_ids.Rows at that index, which relies on
        /// dt_ids' own row order being kept by voucher number. The navigation buttons are then
        /// enabled from the position: with 4 vouchers, position 0 disables first and previous, and
        /// position 3 disables next and last.
        /// </summary>
        private void fnDisplayPosition()
        {
            // Clear_Fields runs first so that no value from the previous voucher survives; deb_id
            // stays -1 until Debit_Get replaces browse_debit.
            Clear_Fields();
             usc_toolbar1.txt_index.Text = (bs.Position+1).ToString();
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                int curr_id = int.Parse(dt_ids.Rows[bs.Position]["deb_id"].ToString());
         
                browse_debit = DAL_Debit.Debit_Get(curr_id);
       
                Fill_Fields();
            }

            // فحص اخر حركة تريد العودة لها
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
            // فحص اوّل حركة تريد العودة لها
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
     
     
        #endregion
   
        #endregion browser

        #region Context Menue

        /// <summary>
        /// Menu shortcuts act only when the matching toolbar button is enabled, so they follow the
        /// same limits as the toolbar.
        /// </summary>
        private void men_first_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_first.Enabled) tsb_first_Click();
        }

        private void men_prev_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_prev.Enabled) tsb_prev_Click();
        }

        private void men_next_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_next.Enabled) tsb_next_Click();
        }

        private void men_last_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_last.Enabled) tsb_last_Click();
        }




        #endregion

        #region shorcuts
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click();
        }

        private void short_save_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_save.Enabled) btn_save_Click();
        }

        private void short_delete_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_delete.Enabled) btn_delete_Click();
        }

        private void short_print_Click(object sender, EventArgs e)
        {
            // Print follows the toolbar's preview button.
            if (usc_toolbar1.tsb_preview.Enabled) btn_print_Click();
        }

 
  
       
        #endregion

        /// <summary>
        /// Shows the chosen currency's image, looked up by cur_image in the shared currency table,
        /// and marks the form as changed. The selected id must be present in that table, because
        /// the first match is read.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            int image_index =  int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[image_index];
            HAS_CHANGES = true;
            try { 
                int cur_id = (int)cbo_currency.EditValue;
            } catch (Exception ) { }
        }

        /// <summary>
        /// Draws the currency image beside cells of a cur_name column. Header and other special
        /// rows have negative handles and are skipped, and names not found in the currency table
        /// are drawn plainly.
        /// </summary>
        private void dgv_details_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
               
                return;

            }

            if (e.Column.FieldName == "cur_name" && e.CellValue != DBNull.Value)
            {
                DataRow[] drs = DAL_GENERAL.dt_cur.Select("cur_name='" + e.CellValue.ToString() + "'");
                if (drs.Length > 0)
                {
                    SetImage(e, Program.main_form_refernce.imageCollection1.Images[int.Parse(drs[0]["cur_image"].ToString())]);
                }
            }
        }

        /// <summary>
        /// Puts the image into the cell's text-edit view info and recalculates its layout so the
        /// text makes room for it.
        /// </summary>
        void SetImage(RowCellCustomDrawEventArgs e, System.Drawing.Image image)
        {
            GridCellInfo cell = e.Cell as GridCellInfo;
            TextEditViewInfo viewInfo = (TextEditViewInfo)cell.ViewInfo;
            viewInfo.ContextImage = image;
            viewInfo.CalcViewInfo(e.Graphics);
        }

        /// <summary>
        /// Enter jumps to the voucher with the typed number, and text that is not a number is
        /// ignored. An unknown number is reported while a saved voucher is shown; on a blank
        /// voucher focus just moves on, so a new number can be typed.
        /// </summary>
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int voucher_no;
                if (!int.TryParse(txt_bil_no.Text, out voucher_no)) return;
                DataRow[] ss = dt_ids.Select("voucher_number=" + voucher_no);

                if (ss.Length == 0)
                {
                    if (browse_debit.deb_id != -1)
                        Program.Message_Error(this, "لا توجد فاتورة بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {
                    // The table is re-sorted before the row index is taken, so the index agrees
                    // with the order that fnDisplayPosition reads.
                    DataView view = dt_ids.DefaultView;
                    view.Sort = "voucher_number ASC";
                    dt_ids = view.ToTable();

                    ss = dt_ids.Select("voucher_number=" + int.Parse(txt_bil_no.Text));
                    int index = dt_ids.Rows.IndexOf(ss[0]);
                    bs.Position = index;
                    usc_toolbar1.txt_index.Text = (index + 1).ToString();
                    fnDisplayPosition();

                }



            }
        }

    
        /// <summary>
        /// The menu's Activator may be a control inside the lookup, so the parent chain is walked
        /// up to the first GridLookUpEdit; the result is null if there is none.
        /// </summary>
        private void popup_accounts_BeforePopup(object sender, CancelEventArgs e)
        {
            PopupMenu menu = sender as PopupMenu;
            Control view = menu.Activator as Control;

            while (view != null && !(view is GridLookUpEdit))

                view = view.Parent;
            activeGridLookUp = view as GridLookUpEdit;

        }

        /// <summary>
        /// Requires the 'account_card' permission. If an account form is already open, it is
        /// brought to the front and the selected id is not passed to it. Otherwise a new one opens
        /// on the selected account, or on -1 when the lookup is empty.
        /// </summary>
        private void pop_account_edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("account_card")) return;

            int id = -1;
            if (activeGridLookUp.EditValue != null) id = (int)activeGridLookUp.EditValue;

            foreach (Form frm in Application.OpenForms)
            {

                if (frm.GetType() == typeof(frm_Account))
                {
                    frm.Activate();
                    if (frm.WindowState == FormWindowState.Minimized)
                        frm.WindowState = FormWindowState.Normal;
                    return;

                }
            }
            MODEL.ACCOUNT acc = new ACCOUNT();
            acc.ACC_ID = id;
            acc.PARENT_ID = -1;

            frm_Account tmp = new frm_Account(acc);

            tmp.Show(this);
        }

        private void pop_account_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the account statement for the lookup's account, or for -1 when none is chosen.
        /// </summary>
        private void pop_account_tacher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int id = -1;
            if (activeGridLookUp.EditValue != null) id = (int)activeGridLookUp.EditValue;

            General.Open_Account_Techer(null, id);
        }

        /// <summary>
        /// Refresh asks the main form to reload its data.
        /// </summary>
        private void pop_account_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Program.main_form_refernce.Reload_Data();

        }

        /// <summary>
        /// Moves the popup 83 pixels to the right of where it would otherwise open.
        /// </summary>
        private void cbo_account_Popup(object sender, EventArgs e)
        {
            
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm popupForm = (edit.PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm);
            if (popupForm != null)
                popupForm.Location=new System.Drawing.Point(popupForm.Location.X + 83, popupForm.Location.Y);
        }
        /// <summary>
        /// Applies the same 83-pixel shift as cbo_account_Popup to any lookup it is attached to.
        /// </summary>
        private void cbo_account_box_Popup(object sender, EventArgs e)
        {

            GridLookUpEdit edit = sender as GridLookUpEdit;
            DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm popupForm = (edit.PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm);
            if (popupForm != null)
                popupForm.Location = new System.Drawing.Point(popupForm.Location.X + 83, popupForm.Location.Y);
        }
    
        /// <summary>
        /// The designer attaches this handler; it does the same walk up the parent chain as
        /// popup_accounts_BeforePopup.
        /// </summary>
        private void popup_accounts_BeforePopup_1(object sender, CancelEventArgs e)
        {
            PopupMenu menu = sender as PopupMenu;
            Control view = menu.Activator as Control;

            while (view != null && !(view is GridLookUpEdit))

                view = view.Parent;
            activeGridLookUp = view as GridLookUpEdit;
        }
        /// <summary>
        /// Shows the chosen account's balance before and after the voucher, and empties both boxes
        /// while no account or currency is chosen. The previous balance comes from DAL_REPORT for
        /// the account, currency, date and this voucher's id. The discount is added for a '_to'
        /// voucher and subtracted otherwise, judged by browse_debit.ty rather than cbo_kind.
        /// Positive values are labelled دائن in the credit colour, and zero or negative ones مدين
        /// in the debit colour, shown as absolute amounts. Example: 100 plus 30 gives 130 دائن; -20
        /// minus 30 gives 50 مدين.
        /// </summary>
        private void balance_set()
        {
            if (cbo_account.EditValue == null||cbo_currency.EditValue==null)
            {
                txt_prev_balance.Text ="";
                txt_now_balance.Text = "";
            }
            else
            {
                int acc_id = int.Parse(cbo_account.EditValue.ToString());
                int cur_id = (int)cbo_currency.EditValue;
                decimal last_balance = 0;
                decimal prev_balance = 0;
                decimal discount= 0;
                // An empty discount box counts as zero so the balances still show while typing.
                // Text that is not a valid number also counts as zero.
                if (txt_discount.Text.Length > 0) decimal.TryParse(txt_discount.Text, out discount);
                prev_balance = DAL_REPORT.Account_Balance_By_debit(acc_id, cur_id, dtp_date.Value.Date, browse_debit.deb_id);
                if (browse_debit.ty == "debit_discount_to") last_balance=prev_balance + discount;
                else last_balance = prev_balance - discount;
                string txtprev_balance = "0";
                string txtnow_balance = "0";
                // Zero stays as the plain text '0', since neither branch formats it.
                if (prev_balance > 0) txtprev_balance=DAL_GENERAL.Currency_Value_Get(prev_balance,cur_id);
                if (prev_balance < 0) txtprev_balance =DAL_GENERAL.Currency_Value_Get(Math.Abs(prev_balance),cur_id);
                if (last_balance > 0) txtnow_balance = DAL_GENERAL.Currency_Value_Get(last_balance, cur_id);
                if (last_balance < 0) txtnow_balance =DAL_GENERAL.Currency_Value_Get(Math.Abs(last_balance), cur_id);
              
               


                if (prev_balance > 0)
                {
                    txt_prev_balance.Text = txtprev_balance + " دائن";
                    txt_prev_balance.ForeColor = Program.COLOR_LOANER;
                }
                else
                {
                    txt_prev_balance.Text = txtprev_balance + " مدين";
                    txt_prev_balance.ForeColor = Program.COLOR_MADUIN;
                }
                if (last_balance > 0)
                {
                    txt_now_balance.Text  = txtnow_balance + " دائن";
                    txt_now_balance.ForeColor = Program.COLOR_LOANER;
                }
                else
                {
                    txt_now_balance.Text = txtnow_balance + " مدين";
                    txt_now_balance.ForeColor = Program.COLOR_MADUIN;
                }
            }
           

        }
        /// <summary>
        /// Recomputes both balance boxes whenever the handled text changes.
        /// </summary>
        private void txt_total_TextChanged(object sender, EventArgs e)
        {
            balance_set();
        }

        /// <summary>
        /// Picking another account refreshes both balance boxes.
        /// </summary>
        private void cbo_account_EditValueChanged(object sender, EventArgs e)
        {
            balance_set();
        }

        /// <summary>
        /// Public so other forms can refill the account lookup after accounts change; the discount
        /// account lookup is not refilled here.
        /// </summary>
        public void Fill_Dgv_Account()
        {
            General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
        }

        /// <summary>
        /// Up and Down are swallowed while the popup is closed, so the arrows do nothing on a
        /// closed lookup.
        /// </summary>
        private void cbo_account_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (!cbo_account.IsPopupOpen)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Checks cbo_account's popup state whichever control raised the event.
        /// </summary>
        private void cbo_account_box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (!cbo_account.IsPopupOpen)
                {
                    e.Handled = true;
                }
            }
        }
   

        /// <summary>
        /// Applies the same arrow-key rule to the discount account lookup.
        /// </summary>
        private void cbo_account_discount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (!cbo_account_discount.IsPopupOpen)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Each kind has its own default discount account from the form settings: acc_id_cach for
        /// the first kind and acc_id_discount for the second. Switching kind replaces whatever
        /// account was chosen.
        /// </summary>
        private void cbo_kind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_kind.SelectedIndex == 0) cbo_account_discount.EditValue = sett.acc_id_cach;
            else cbo_account_discount.EditValue = sett.acc_id_discount;
                
        }
    }
}
