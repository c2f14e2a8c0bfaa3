/*
 * Lets the user browse, add, edit, delete and print simple vouchers for one form kind. Each
 * voucher is stored as a Debit header with two or four balanced journal lines. Navigation runs
 * over dt_ids, a list of ids and voucher numbers bound through bs, and fnDisplayPosition loads the
 * voucher at bs.Position into browse_debit and then into the controls through Fill_Fields. Saving
 * runs btn_save_Click, then Check_Input, then Build_Debit, then a reconciliation check, then the
 * DAL_Debit add or update; after that dt_ids is re-sorted and other open screens are refreshed.
 * The edit handlers set HAS_CHANGES, and Changes_Check reads it before navigation or close;
 * loading, clearing or saving clears it. The toolbar control raises the commands, which are wired
 * in Load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MODEL;
using DAL;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using System.Linq.Expressions;
using System.Resources;

namespace PELRIMEX
{
    /// <summary>
    /// Form for a simple voucher that posts one customer/cash-box pair, plus an optional discount
    /// pair, as balanced journal lines. sett.form_kind picks the direction: "debit_rv_simple"
    /// credits the customer account, any other kind debits it.
    /// </summary>
    public class frm_Debit_Voucher_Simple : DevExpress.XtraEditors.XtraForm
    {
        RepositoryItemComboBox Repository_cur;
        /// <summary>
        /// Ids and voucher numbers of the vouchers this form may show, kept sorted by voucher
        /// number. A row's index here is the same number as bs.Position, and every navigation step
        /// relies on that match.
        /// </summary>
        DataTable dt_ids = new DataTable();
        /// <summary>
        /// Bound to dt_ids.DefaultView. Its Position is the navigation cursor and is used directly
        /// as a row index into dt_ids, so the two must keep the same order.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// The voucher on screen. A deb_id of -1 marks a new, unsaved voucher, and that value
        /// decides add versus update, whether Changes_Check prompts, and how "previous" moves.
        /// </summary>
        Debit browse_debit = new Debit();
        DataTable dt = new DataTable();
        
        DataTable dt_accounts;
        
        bool set_value = false;
        
        ArrayList ar_op = new ArrayList();
        ArrayList ar_value = new ArrayList();
        ArrayList ar_value2 = new ArrayList();
        int ar_cuurent_index = -1;
        DataTable dt_saleman = new DataTable();
        RepositoryItemComboBox Repository_salman;
        /// <summary>
        /// Settings passed to the constructor. form_id filters the id list and prefixes the
        /// permission names, form_kind picks the posting direction, and acc_id_cach and
        /// acc_id_discount give the default box and discount accounts.
        /// </summary>
        public MODEL.SETTING_FORM sett;
        
        /// <summary>
        /// Set by the edit handlers and cleared after a load, a clear or a save. Changes_Check
        /// reads it before a close or a move to decide whether to prompt.
        /// </summary>
        bool HAS_CHANGES = false;

        /// <summary>
        /// The lookup that the account popup menu was opened on. BeforePopup sets it and the menu
        /// items read it. It is null when no GridLookUpEdit is found among the activator's parents.
        /// </summary>
        DevExpress.XtraEditors.GridLookUpEdit activeGridLookUp;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem men_account_teacher;
        private ImageList imageList1;
        private ToolStripMenuItem men_row_new;
        private ToolStripMenuItem men_row_delete;
        private ToolStripMenuItem men_row_copy;
        private TableLayoutPanel tableLayoutPanel2;
        private Label kryptonLabel1;
        private TextBox txt_bil_no;
        private Label kryptonLabel4;
        private DateTimePicker dtp_date;
        private TextBox txt_note;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem2;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem3;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem2;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem5;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem6;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem7;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem8;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem9;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem10;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private TextBox txt_total;
        private Label label1;
        private Timer timer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private usc_toolbar usc_toolbar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private MenuStrip men_shorcuts;
        private ToolStripMenuItem short_new;
        private ToolStripMenuItem short_save;
        private ToolStripMenuItem short_undo;
        private ToolStripMenuItem short_delete;
        private ToolStripMenuItem short_print;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private ToolStripMenuItem men_first;
        private ToolStripMenuItem men_prev;
        private ToolStripMenuItem men_next;
        private ToolStripMenuItem men_last;
        private ToolStripMenuItem men_short_home;
        private ToolStripMenuItem men_short_end;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private ToolStripMenuItem بحثToolStripMenuItem;
        private ToolStripMenuItem men_undo;
        private ToolStripMenuItem men_redo;
        private Label label2;
        private Label lbl_cur_price;
        private Label label4;
        private ToolStripMenuItem men_search;
        private ToolStripMenuItem men_refresh1;
        private ToolStripMenuItem men_short_cell_copy;
        private Label label3;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private Label label7;
        private TextBox txt_discount;
        private TextBox txt_amount;
        private Label label5;
        private Label label6;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account_discount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account_box;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_accounts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraBars.PopupMenu popup_accounts;
        private DevExpress.XtraBars.BarButtonItem pop_accout_edit;
        private DevExpress.XtraBars.BarButtonItem pop_account_new;
        private DevExpress.XtraBars.BarButtonItem pop_account_teacher;
        private DevExpress.XtraBars.BarButtonItem pop_account_refresh;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private TextBox txt_now_balance;
        private TextBox txt_prev_balance;
        private Label label9;
        private Label label8;

        
        /// <summary>
        /// The date picker is limited to the period from the current settings. The box and discount
        /// lookups take their defaults from the form settings and are set again on Load.
        /// </summary>
        public frm_Debit_Voucher_Simple(int deb_id, MODEL.SETTING_FORM set)
        {
            InitializeComponent();
            // The currency lookup gets its own copy of the shared dt_cur table.
            // cbo_currency_EditValueChanged and the cell drawing still query the shared
            // DAL_GENERAL.dt_cur directly.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // Currency 0 is the starting value. Setting it raises EditValueChanged, which looks
            // cur_id 0 up in dt_cur to pick its image, so dt_cur must contain that id.
            cbo_currency.EditValue = 0;
            
            // All three lookups are filled with the same filter, acc_kind=1. Customer, box and
            // discount accounts are therefore picked from one account list.
            General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
            General.initlize_cbo(ref cbo_account_box, "  acc_kind=1 ");
            General.initlize_cbo(ref cbo_account_discount, "  acc_kind=1 ");
            cbo_account_box.EditValue = set.acc_id_cach;
            cbo_account_discount.EditValue = set.acc_id_discount;
            // Shortcut keys are read by name from the program's local shortcut settings and
            // replace the designer values for new, delete, print, save, undo and refresh.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
           
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
           men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");
           
           // The window icon is the entry at index set.form_icon in the main form's image list.
           IconOptions.Image = Program.main_form_refernce.imageList1.Images[set.form_icon];
            // The field is assigned only here. The lines above read the set parameter directly, so
            // nothing earlier depends on sett.
            sett=set;
            
            Program.form_Location_set(this);
            // The picker is limited to the current settings period. Fill_Fields later assigns a
            // stored date to this picker, so a stored date must lie inside this range.
            dtp_date.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL_GENERAL.current_settings.start_date;
            // Paste is enabled only when a voucher was copied earlier.
            if (DAL_GENERAL.copy_debit != null)
                usc_toolbar1.tsb_past.Enabled = true;
            
            // The requested id is held in browse_debit until Load. There, -1 means the form opens
            // on a new voucher and any other value means it opens on that saved one.
            browse_debit.deb_id = deb_id;
            // The title comes from the settings, and the confirmation and error messages in this
            // form embed this.Text.
            this.Text=sett.form_name;
        }
        /// <summary>
        /// Delete empties the lookup's value. The handler casts sender to GridLookUpEdit, so it
        /// fits only those editors.
        /// </summary>
        private void myRepositoryItemGridLookupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DevExpress.XtraEditors.GridLookUpEdit editor = ((DevExpress.XtraEditors.GridLookUpEdit)sender);
                editor.EditValue = null;
            }
        }
        
        private void frm_Document_from_Load(object sender, EventArgs e)
        {
            // The currency is reset to 0 before any voucher is shown. Fill_Fields later sets the
            // stored currency.
            cbo_currency.EditValue = 0;
            // The toolbar's command events are attached here rather than in the constructor, so
            // toolbar commands reach this form only once Load has run.
            usc_toolbar1.UC_ATTACHMENT += new MyDel_Controls(tsb_attachment_ItemClick);
            usc_toolbar1.UC_CLOSE += new MyDel_Controls(tsb_close_Click);
            usc_toolbar1.UC_DELETE += new MyDel_Controls(btn_delete_Click);
            usc_toolbar1.UC_FIRST += new MyDel_Controls(tsb_first_Click);
            usc_toolbar1.UC_LAST += new MyDel_Controls(tsb_last_Click);
            usc_toolbar1.UC_NEW += new MyDel_Controls(btn_new_Click);
            usc_toolbar1.UC_NEXT += new MyDel_Controls(tsb_next_Click);
            usc_toolbar1.UC_PREV += new MyDel_Controls(tsb_prev_Click);
            usc_toolbar1.UC_PRINT += new MyDel_Controls(btn_print_Click); 
            usc_toolbar1.UC_SAVE += new MyDel_Controls(btn_save_Click);
            usc_toolbar1.UC_DEBIT += new MyDel_Controls(tsb_debit_Click);
            usc_toolbar1.tsb_setting.Visible = false;
            usc_toolbar1.men_security.Visible = false;
            usc_toolbar1.btn_setting_columns.Visible = false;
            usc_toolbar1.initlize("debit");
            usc_toolbar1.men_convert.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_toolbar1.dropDownButton1.Visible = false;
            timer1.Enabled = true;
            // On Load the box account default is set again from acc_id_cach, as in the
            // constructor.
            cbo_account_box.EditValue = sett.acc_id_cach;
            cbo_account_discount.EditValue = sett.acc_id_discount;

            // Fill_ids has to run before the position is set, because the id lookup below and bs
            // both read dt_ids.
            Fill_ids();
            // Opening on a given id assumes that id is in the filtered list; r[0] throws if it is
            // not.
            if (browse_debit.deb_id != -1)
            {
                DataRow[] r = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                int i = dt_ids.Rows.IndexOf(r[0]);
                // The row index is used as the binding position. This is valid because bs was just
                // bound to dt_ids.DefaultView in the same voucher-number order.
                bs.Position = i;
                fnDisplayPosition();
            }
            else
            {
                // With id -1 the form opens on a blank new voucher, with the next voucher number
                // shown as a preview.
                btn_new_Click();
            }
            this.ActiveControl = txt_bil_no;
        }
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Cancels the close when Changes_Check returns true.
        /// </summary>
        private void frm_Debit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check())
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Enter moves to the next field.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
        /// <summary>
        /// Shared handler for the amount, discount, number and note boxes. It recomputes total =
        /// amount + discount, so amount 100 and discount 5 give 105. An empty discount counts as 0.
        /// If the amount does not parse, the total is blanked, and Check_Input then refuses to
        /// save.
        /// </summary>
        private void _TextChanged(object sender, EventArgs e)
        {
            try
            {
                // decimal.Parse uses the current culture, so the decimal separator accepted is
                // that culture's one. The KeyPress filter only admits '.'.
                decimal yy = decimal.Parse(txt_amount.Text);
                decimal tt = 0;
                if(txt_discount.Text.Length>0)
                     tt =decimal.Parse(txt_discount.Text);
                
                // Currency_Value_Get formats the sum for the selected currency. The cast requires
                // cbo_currency to hold an int at this point.
                txt_total.Text = DAL_GENERAL.Currency_Value_Get( yy + tt,(int)cbo_currency.EditValue);
            }
            catch (Exception) { txt_total.Text = ""; }
            // Any edit in these boxes, including the number or the note, marks the voucher as
            // changed.
            HAS_CHANGES = true;
            
        }

        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            // A date change counts as an edit too. Fill_Fields sets the stored date and clears the
            // flag afterwards, so loading a voucher does not trip this.
            HAS_CHANGES = true;
        }

        /// <summary>
        /// Returns true when the pending action (close or navigation) must be cancelled. It only
        /// prompts for saved vouchers with unsaved edits that are not linked to a bill. Answer 0
        /// saves and continues, answer 2 cancels, and any other answer discards the edits.
        /// </summary>
        private bool Changes_Check()
        {
            // Vouchers linked to a bill are not prompted for, in line with btn_save_Click, which
            // refuses to update them.
            if (HAS_CHANGES && browse_debit.BIL_ID == null && browse_debit.deb_id != -1 )
            {
                
                int rsult = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على " + this.Text + " هل تريد حفظ التغييرات ");
                if (rsult == 0)
                    btn_save_Click();
                else if (rsult == 2)
                    return true;
            }
            else if (browse_debit.deb_id == -1 )
            {
                // count is always 0 here, so a new, unsaved voucher never prompts.
                int count = 0;
                if (count > 0)
                {
                    int rsult = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على " + this.Text + " هل تريد اضافة السند ");
                    if (rsult == 0)
                        btn_save_Click();
                    else if (rsult == 2)
                        return true;
                }
            }
            return false;
        }
       
        /// <summary>
        /// Loads the navigable id list for this form, limited to vouchers whose security level the
        /// user may see, ordered by voucher number. bs.Position is used directly as a row index
        /// into dt_ids, so both must share this order.
        /// </summary>
        void Fill_ids()
        {
            // sec is the highest security level the user may see. Vouchers with a higher
            // deb_security are left out of the list and so cannot be reached by navigation.
            int sec = Program.Security_Prmission_Value("security_debit");
            dt_ids = DAL_GENERAL.select("select deb_id,voucher_number from debit where form_id=" + sett.form_id.ToString() +" and deb_security<="+sec.ToString()+"  order by voucher_number");
            bs.DataSource = dt_ids.DefaultView;
            // The count shown is the number of listed saved vouchers, without a new unsaved one on
            // screen.
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();

        }

        /// <summary>
        /// Resets the screen to an unsaved new voucher: id -1, empty amounts, total "0", and save
        /// shown as "add". The account lookups for box and discount keep their values.
        /// </summary>
        void Clear_Fields()
        {
            cbo_account.EditValue = null;
            ar_cuurent_index = -1;
            ar_value.Clear();
            ar_value2.Clear();
            ar_op.Clear();
            // Setting the id to -1 is what makes the next save an add. It also makes Changes_Check
            // skip its prompt and "previous" jump to the last voucher.
            browse_debit.deb_id = -1;
            // Clearing these text boxes raises _TextChanged, which sets HAS_CHANGES. That is why
            // the flag is reset further down, after all the assignments.
            txt_amount.Text = "";
            txt_discount.Text = "";
            txt_total.Text = "";
            txt_total.Text = "0";
            txt_note.Text = string.Empty;
            // Delete, attachments and the journal view all need a saved deb_id, so they are turned
            // off for a new voucher. Fill_Fields turns them back on.
            usc_toolbar1.tsb_delete.Enabled = false;
            HAS_CHANGES = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveas_32x32;
        }

        /// <summary>
        /// Validates the screen before save, stopping at the first problem and marking that
        /// control. All three account lookups must be set even when there is no discount.
        /// </summary>
        bool Check_Input()
        {
            // Vouchers with suffix "M" can only be edited from the mobile app. A new voucher (id
            // -1) skips this check.
            if (browse_debit.DEB_SUFIX == "M" && browse_debit.deb_id != -1)
            {
                Program.Message_Error(this, "يرجى استخدام تطبيق الموبايل لتعديل هذه الفاتورة");
                return false;
            }
            try
            {
                // The number must parse as an integer even for a new voucher, although Build_Debit
                // then replaces it with a fresh number.
                int.Parse(txt_bil_no.Text);
            }
            catch (Exception)
            {
                Program.Set_Error("يرجى ادخال رقم السند",txt_bil_no);
                return false;
            }
            if (cbo_account.EditValue == null)
            {
               
                Program.Set_Error("يرجى ادخال الحساب", cbo_account);
                return false;
            }
            if (cbo_account_box.EditValue == null)
            {

                Program.Set_Error("يرجى ادخال الحساب", cbo_account_box);
                return false;
            }
            if (cbo_account_discount.EditValue == null)
            {

                Program.Set_Error("يرجى ادخال الحساب", cbo_account_discount);
                return false;
            }

            // The total must parse. It is blank whenever the amount is empty or invalid, so this
            // also guards the amount.
            try
            {
                decimal x = decimal.Parse(txt_total.Text);
            }
            catch (Exception)
            {
                Program.Set_Error("يرجى ادخال القيمة", txt_total);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns the screen into a Debit with its journal lines. Fill_Fields reads these lines back
        /// by position, so the row order built here must stay in step with it.
        /// </summary>
        Debit Build_Debit()
        {
            // A new Debit is built instead of editing browse_debit. browse_debit therefore keeps
            // the stored values (deb_number, deb_date, BIL_ID) that btn_save_Click compares
            // against, until the save succeeds.
            Debit deb = new Debit();
            deb.deb_id = browse_debit.deb_id;
            deb.cur_id = (int)cbo_currency.EditValue;
            // The rate is fixed at 1 here and on every line, so amounts are stored as entered in
            // the chosen currency.
            deb.cur_price =1;
            // A new voucher takes fresh voucher and journal numbers at save time, so whatever
            // txt_bil_no shows for a new voucher is not what gets stored. An existing voucher
            // keeps its journal number and takes the voucher number typed by the user.
            if (browse_debit.deb_id ==-1)
            {
                deb.voucher_number = DAL_Debit.Voucher_New_NO(sett.form_id);
                deb.deb_number = DAL_Debit.Debit_New_NO();
            }
            else
            {
                deb.voucher_number = int.Parse(txt_bil_no.Text);
                deb.deb_number = browse_debit.deb_number;
            }
                
                // Only the date part is stored, so the picker's time of day is dropped.
                deb.deb_date = dtp_date.Value.Date;
                deb.deb_note = txt_note.Text;
            
            deb.deb_note = txt_note.Text;
            // The security level is read from the toolbar control, where Fill_Fields placed the
            // stored value when the voucher was loaded.
            deb.DEB_SECURITY = usc_toolbar1.get_security();
            deb.acc_id = (int)cbo_account.EditValue;
            // Vouchers built here carry no project and no COR_ID. btn_delete_Click therefore skips
            // its closed-project check for them unless the stored record says otherwise.
            deb.cnt_id = null;
            deb.COR_ID = null;
            // ty stores form_kind, the same value that decides the posting direction below.
            deb.ty = sett.form_kind;
            deb.form_id = sett.form_id;


            // This table defines the line layout handed to the DAL. Columns that are not assigned
            // below keep DBNull in every line.
            DataTable dt_dets = new DataTable();

            dt_dets.Columns.Add("det_maduin", typeof(decimal));
            dt_dets.Columns.Add("det_loaner", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID", typeof(Int32));
            dt_dets.Columns.Add("det_note", typeof(string));
            dt_dets.Columns.Add("cur_id", typeof(Int32));
            dt_dets.Columns.Add("cur_price", typeof(decimal));
            dt_dets.Columns.Add("ACC_ID2", typeof(Int32));
            dt_dets.Columns.Add("det_kind", typeof(string));
            dt_dets.Columns.Add("det_document_number", typeof(string));
            dt_dets.Columns.Add("det_document_date", typeof(DateTime));
            dt_dets.Columns.Add("sal_id", typeof(Int32));
            dt_dets.Columns.Add("sal_id2", typeof(int));
            dt_dets.Columns.Add("cnt_id", typeof(int));

            // The weekday and single-price columns exist in the layout but are never assigned
            // here, so they stay DBNull.
            dt_dets.Columns.Add("det_sat", typeof(decimal));
            dt_dets.Columns.Add("det_sun", typeof(decimal));
            dt_dets.Columns.Add("det_mon", typeof(decimal));
            dt_dets.Columns.Add("det_tus", typeof(decimal));
            dt_dets.Columns.Add("det_win", typeof(decimal));
            dt_dets.Columns.Add("det_thr", typeof(decimal));
            dt_dets.Columns.Add("det_fri", typeof(decimal));
            dt_dets.Columns.Add("det_single_price", typeof(decimal));

            // First pair: the customer account against the cash-box account for the cash amount.
            // Each pair puts the same value in opposite columns, so the voucher stays balanced.
            // For example, 100 gives det_loaner 100 on the customer and det_maduin 100 on the box
            // for "debit_rv_simple".
            DataRow dr = dt_dets.NewRow();
            if (sett.form_kind == "debit_rv_simple") {
                // decimal.Parse throws on an empty or invalid amount. Check_Input prevents this,
                // because _TextChanged blanks the total whenever the amount does not parse, and
                // the blank total fails the check.
                dr["det_loaner"] = decimal.Parse(txt_amount.Text);
                dr["det_maduin"] = 0;
            }else
            {
                dr["det_maduin"] = decimal.Parse(txt_amount.Text);
                dr["det_loaner"] = 0 ;
            }
            dr["ACC_ID"] = cbo_account.EditValue;
            dr["cur_id"] = cbo_currency.EditValue;
            dr["cur_price"] = 1;
            dr["cnt_id"] = DBNull.Value;
            dr["det_note"] = txt_note.Text;
            // det_kind receives form_id, not form_kind.
            dr["det_kind"] = sett.form_id;
            dr["sal_id"] = DBNull.Value;
            // ACC_ID2 holds the account on the other side of the pair, so each line records its
            // counter-account. Here the customer line points at the box.
            dr["ACC_ID2"] = cbo_account_box.EditValue;
            dr["det_document_number"] = DBNull.Value;
            dr["det_document_date"] = DBNull.Value;
            dt_dets.Rows.Add(dr);

            DataRow dr2 = dt_dets.NewRow();
            if (sett.form_kind == "debit_rv_simple")
            {
                dr2["det_loaner"] = 0;
                dr2["det_maduin"] = decimal.Parse(txt_amount.Text);
            }
            else
            {
                dr2["det_maduin"] = 0;
                dr2["det_loaner"] = decimal.Parse(txt_amount.Text);
            }
            dr2["ACC_ID"] = cbo_account_box.EditValue;
            dr2["cur_id"] = cbo_currency.EditValue;
            dr2["cur_price"] = 1;
            dr2["det_note"] = txt_note.Text;
            dr2["det_kind"] = sett.form_id;
            // The box line points back at the customer through ACC_ID2, which mirrors the first
            // line.
            dr2["ACC_ID2"] = cbo_account.EditValue;
            dr2["cnt_id"] = DBNull.Value;
            // For "debit_rv_simple" the box line is moved to index 0, giving [box, customer].
            // Other kinds keep [customer, box]. Fill_Fields relies on this: in both layouts
            // Rows[0] carries the cash amount in det_maduin.
            if (sett.form_kind == "debit_rv_simple")
                dt_dets.Rows.InsertAt(dr2, 0);
            else
                dt_dets.Rows.Add(dr2);

            // The discount pair is added only when the discount box has text, so a voucher has
            // either 2 or 4 lines. Fill_Fields uses Rows.Count == 4 to detect a discount.
            if (txt_discount.Text.Length>0)
            {
                // The discount pair posts the discount against the customer on the same side as
                // the cash, and the discount account takes the other side. For example, a discount
                // of 5 for "debit_rv_simple" gives the customer det_loaner 5 and the discount
                // account det_maduin 5.
                DataRow dr3 = dt_dets.NewRow();
                if (sett.form_kind == "debit_rv_simple")
                {
                    dr3["det_loaner"] = decimal.Parse(txt_discount.Text);
                    dr3["det_maduin"] = 0;
                }
                else
                {
                    dr3["det_maduin"] = decimal.Parse(txt_discount.Text);
                    dr3["det_loaner"] = 0;
                }
                dr3["ACC_ID"] = cbo_account.EditValue;
                dr3["cur_id"] = cbo_currency.EditValue;
                dr3["cur_price"] = 1;
                dr3["cnt_id"] = DBNull.Value;
                dr3["det_note"] = txt_note.Text;
                dr3["det_kind"] = sett.form_id;
                dr3["sal_id"] = DBNull.Value;
                // The customer's discount line points at the discount account, and the
                // discount-account line below points back at the customer.
                dr3["ACC_ID2"] = cbo_account_discount.EditValue;
                dr3["det_document_number"] = DBNull.Value;
                dr3["det_document_date"] = DBNull.Value;
                dt_dets.Rows.Add(dr3);

                DataRow dr4 = dt_dets.NewRow();
                if (sett.form_kind == "debit_rv_simple")
                {
                    dr4["det_loaner"] = 0;
                    dr4["det_maduin"] = decimal.Parse(txt_discount.Text);
                }
                else
                {
                    dr4["det_maduin"] = 0;
                    dr4["det_loaner"] = decimal.Parse(txt_discount.Text);
                }
                dr4["ACC_ID"] = cbo_account_discount.EditValue;
                dr4["cur_id"] = cbo_currency.EditValue;
                dr4["cur_price"] = 1;
                dr4["det_note"] = txt_note.Text;
                dr4["det_kind"] = sett.form_id;
                dr4["ACC_ID2"] = cbo_account.EditValue;
                dr4["cnt_id"] = DBNull.Value;
                // For "debit_rv_simple" the discount-account line goes to index 2, giving [box,
                // customer, discount account, customer]. Other kinds give [customer, box,
                // customer, discount account]. In both layouts Rows[2] holds the discount in
                // det_maduin, which Fill_Fields reads.
                if (sett.form_kind == "debit_rv_simple")
                    dt_dets.Rows.InsertAt(dr4, 2);
                else
                    dt_dets.Rows.Add(dr4);
            }

            // The header amount is the displayed total, which is cash plus discount (see
            // _TextChanged), not the cash line alone.
            deb.deb_amount = decimal.Parse(txt_total.Text);
            // The lines travel with the header, and the DAL add or update receives them together.
            deb.dt_dets = dt_dets;

            return deb;
        }
        /// <summary>
        /// Loads browse_debit into the controls. Rows are read by index, following the layouts
        /// built in Build_Debit. A stored voucher with lines in another order or count would show
        /// wrong accounts or amounts here.
        /// </summary>
        void Fill_Fields()
        {
           
            // Setting these controls raises their change handlers. The currency goes first because
            // the amount formatting below casts cbo_currency.EditValue.
            txt_bil_no.Text=browse_debit.voucher_number.ToString();
            // cur_id is nullable, and .Value throws when the stored currency is null.
            cbo_currency.EditValue = browse_debit.cur_id.Value;
            // A DateTimePicker throws when given a value outside MinDate and MaxDate, so a voucher
            // dated outside the current settings period cannot be displayed.
            dtp_date.Value = browse_debit.deb_date;
            // This header note is overwritten further down by the note of one of the lines.
            txt_note.Text = browse_debit.deb_note;
            usc_toolbar1.set_security(browse_debit.DEB_SECURITY);
            // In the receipt layout Rows[0] is the box and Rows[1] the customer, and the note is
            // taken from the box line.
            if (sett.form_kind == "debit_rv_simple")
            {
                // det_maduin is cast straight to decimal, so the loaded lines must hold a decimal
                // there, not DBNull.
                txt_amount.Text =DAL.DAL_GENERAL.Currency_Value_Get( (decimal)browse_debit.dt_dets.Rows[0]["det_maduin"],(int) cbo_currency.EditValue);
                cbo_account_box.EditValue = int.Parse(browse_debit.dt_dets.Rows[0]["acc_id"].ToString());
                cbo_account.EditValue = int.Parse(browse_debit.dt_dets.Rows[1]["acc_id"].ToString());
                // Four lines means a discount pair exists. Here the discount account sits at
                // Rows[2].
                if(browse_debit.dt_dets.Rows.Count==4) {
                    txt_discount.Text = DAL.DAL_GENERAL.Currency_Value_Get((decimal)browse_debit.dt_dets.Rows[2]["det_maduin"], (int)cbo_currency.EditValue);
                    cbo_account_discount.EditValue = int.Parse(browse_debit.dt_dets.Rows[2]["acc_id"].ToString());

                }
                 txt_note.Text=browse_debit.dt_dets.Rows[0]["det_note"].ToString();
            }
            else
            {
                // For other kinds Rows[0] is the customer and Rows[1] the box.
                txt_amount.Text = DAL.DAL_GENERAL.Currency_Value_Get((decimal)browse_debit.dt_dets.Rows[0]["det_maduin"], (int)cbo_currency.EditValue);
                cbo_account.EditValue = int.Parse(browse_debit.dt_dets.Rows[0]["acc_id"].ToString());
                cbo_account_box.EditValue = int.Parse(browse_debit.dt_dets.Rows[1]["acc_id"].ToString());
                // With two lines, txt_discount stays empty as Clear_Fields left it, because
                // fnDisplayPosition clears the fields before calling this method. The discount
                // lookup keeps whatever it held.
                if (browse_debit.dt_dets.Rows.Count == 4)
                {
                    // In this layout the discount amount is read from Rows[2], the customer's
                    // discount line, and the discount account from Rows[3].
                    txt_discount.Text = DAL.DAL_GENERAL.Currency_Value_Get((decimal)browse_debit.dt_dets.Rows[2]["det_maduin"], (int)cbo_currency.EditValue);
                    cbo_account_discount.EditValue = int.Parse(browse_debit.dt_dets.Rows[3]["acc_id"].ToString());

                }
                // As in the receipt layout, the note comes from the box line, which here is
                // Rows[1]. Build_Debit writes the same note on every line.
                txt_note.Text = browse_debit.dt_dets.Rows[1]["det_note"].ToString();
            }
            
            // The total comes from the stored header amount. Setting txt_amount above already
            // recomputed it through _TextChanged, and this assignment overwrites that value.
            txt_total.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_debit.deb_amount.Value, (int)cbo_currency.EditValue);
            // The voucher whose id is 1 is never deletable from this screen.
            if (browse_debit.deb_id == 1)
            {
                usc_toolbar1.tsb_delete.Enabled = false;
            }
            else
                usc_toolbar1.tsb_delete.Enabled = true;

            // Filling the controls fires the TextChanged and ValueChanged handlers, which set
            // HAS_CHANGES. It is reset last so that a freshly loaded voucher does not count as
            // edited.
            HAS_CHANGES = false;
            // Attachments, the journal view and the update save mode are available only once a
            // saved voucher is loaded.
            usc_toolbar1.tsb_attachment.Enabled = true;
            usc_toolbar1.tsb_Debit.Enabled = true;
            usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveto_32x32;
        }

        /// <summary>
        /// Public, so code outside this form can turn on paste later. The constructor does the same
        /// check when the form is created.
        /// </summary>
        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }

        /// <summary>
        /// The number shown is a preview taken before the fields are cleared. Build_Debit asks for
        /// a fresh number at save time. The index shows one past the last saved voucher.
        /// </summary>
        void btn_new_Click()
        {
            // Setting the number raises _TextChanged and sets HAS_CHANGES. Clear_Fields runs
            // afterwards, resets the flag and leaves txt_bil_no alone, so the preview survives and
            // the new voucher starts unmodified.
            txt_bil_no.Text = DAL.DAL_Debit.Voucher_New_NO(sett.form_id).ToString();
            Clear_Fields();
            // Nothing follows a new voucher, so next and last are off. First and previous depend
            // on whether any saved vouchers exist.
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            // For example, with 5 saved vouchers the index shows 6.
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
        /// Save order: file lock, then add or update permission, then input checks, then the
        /// reconciliation check. Only after all of these is the database touched.
        /// </summary>
        void btn_save_Click()
        {
            // A file lock ends the save before any permission or input check.
            if (General.Check_File_Lock(this))
                return;
            int sec = 0;
            // Add and update need different permissions, named form_id plus "_add" or "_update",
            // for example "12_add" for form 12.
            if(browse_debit.deb_id == -1)
            {
                
                sec = sett.form_id;
               if (!Program.Has_Prmission(sec.ToString()+ "_add", true))
                    return ;
               
            }
            else
            {
               
                sec = sett.form_id;
                if (!Program.Has_Prmission(sec.ToString() + "_update", true))
                    return;
                
            }
            
            if (!Check_Input())
                return;

            // Build_Debit runs only after Check_Input, because it parses the amount, the discount
            // and the total with no guard of its own.
            Debit deb = Build_Debit();

            // The list starts with -1 so it is never empty even if there were no lines. It holds
            // every account on the voucher, including repeats.
            string acc_list = "-1";
            foreach (DataRow r in deb.dt_dets.Rows)
            {
                acc_list += "," + r["acc_id"].ToString();
            }
            // Each returned row is read for its acc_id and deb_date. Any row dated on or after the
            // relevant voucher date stops the save, as described below.
            DataTable dt_identical = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(acc_list);
            // Any balance reconciliation on one of these accounts dated on or after the voucher
            // date blocks the save. A new voucher is compared by the picked date, an existing one
            // by both its stored date and the picked date.
            foreach (DataRow r in dt_identical.Rows)
            {
                if (browse_debit.deb_id == -1)
                {
                    if ((DateTime)r["deb_date"] >= dtp_date.Value.Date)
                    {
                        MODEL.ACCOUNT a = DAL_ACCOUNT.GET(int.Parse(r["acc_id"].ToString()));
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + a.ACC_NUMBER.ToString() + " " + a.ACC_NAME + " بتاريخ " + r["deb_date"].ToString());
                        return;
                    }
                }
                else
                {
                    // For example, with a reconciliation on day 15, moving a voucher from day 10
                    // to day 20 is blocked by the stored date. Moving it from day 20 to day 10 is
                    // blocked by the picked date.
                    if ((DateTime)r["deb_date"] >= browse_debit.deb_date || (DateTime)r["deb_date"] >= dtp_date.Value.Date)
                    {
                        MODEL.ACCOUNT a = DAL_ACCOUNT.GET(int.Parse(r["acc_id"].ToString()));
                        Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + a.ACC_NUMBER.ToString() + " " + a.ACC_NAME + " بتاريخ " + r["deb_date"].ToString());
                        return;
                    }
                }
            }

            
            if (browse_debit.deb_id == -1)
            {

                int? result = DAL_Debit.Debit_Add(deb);
                // A null result means the add was abandoned without a message here. -1 and -2 are
                // reported as a duplicate voucher number. Any other value is the new id.
                if (result == null)
                   return ;
                else if (result != -1 && result != -2)
                  {
                      Program.main_form_refernce.frm_message.show(this,"تم اضافة " + this.Text  + " رقم: " + deb.voucher_number);
                      // browse_debit takes the built Debit with its new id, so the next save on
                      // this screen is an update.
                      deb.deb_id = result.Value;
                      browse_debit = deb; 
                      // The new id is appended and the list is re-sorted by voucher number, then
                      // rebound so that positions stay in voucher-number order.
                      DataRow r2 = dt_ids.NewRow();
                      r2["deb_id"] = result;
                      r2["voucher_number"] = deb.voucher_number;
                      dt_ids.Rows.Add(r2);
                      DataView dv = dt_ids.DefaultView;
                      dv.Sort = "voucher_number ASC";
                      dt_ids = dv.ToTable();
                      bs.DataSource = dt_ids.DefaultView;
                      usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                      Program.main_form_refernce.Reload_Data();
                      HAS_CHANGES = false;
                      // A setting decides whether, after adding, the screen moves to a blank new
                      // voucher or stays on the saved one.
                      if (DAL_GENERAL.current_settings.after_debit_add)
                          btn_new_Click();
                      else
                      {
                          // The new id is looked up again in the re-sorted table. Its row index
                          // becomes bs.Position.
                          int i = dt_ids.Rows.IndexOf(dt_ids.Select("deb_id=" + result)[0]);
                          bs.Position = i;
                          fnDisplayPosition();
                          usc_toolbar1.tsb_delete.Enabled = true;
                          usc_toolbar1.tsb_save.Text = "تعديل";
                          usc_toolbar1.tsb_Debit.Enabled = true;
                          usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveto_32x32;
                      }
                     
                  }
                  else
                       Program.Message_Error(this,"رقم سند مكرر");
              
                
            }
            else
            {
                // Vouchers linked to a bill cannot be edited from here.
                if (browse_debit.BIL_ID != null)

                {
                    Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بفاتورة");
                    return;
                }
                // The reason is passed empty, because this path never asks the user for one.
                string reason = "";
                // A null result aborts quietly, true means updated, and false is reported as a
                // duplicate number.
                bool? result = DAL_Debit.Debit_Update(deb,reason);
                if(result==null)
                    return;
                else if (result.Value)
                {
                    Program.main_form_refernce.frm_message.show(this,"تم تعديل " + this.Text + " رقم: " + browse_debit.voucher_number);
                    // browse_debit becomes the built Debit, which holds the edited values and the
                    // stored journal number.
                    browse_debit = deb;
                    // The voucher number may have changed, so the list entry is updated and the
                    // list re-sorted to keep voucher-number order.
                    DataRow[] r2 = dt_ids.Select("deb_id=" + browse_debit.deb_id);
                    r2[0]["voucher_number"] = browse_debit.voucher_number;
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "voucher_number ASC";
                    dt_ids = dv.ToTable();
                    
                    HAS_CHANGES = false;
                    if (DAL_GENERAL.current_settings.after_debit_update)
                        btn_new_Click();
                    else
                    {
                        int i = dt_ids.Rows.IndexOf(dt_ids.Select("deb_id=" + browse_debit.deb_id)[0]);
                        bs.Position = i;
                        // The index shown is 1-based, so row 0 shows 1.
                        usc_toolbar1.txt_index.Text=(i+1).ToString();
                        fnDisplayPosition();
                    }
                    Program.main_form_refernce.Reload_Data();
                }
                   
                else
                    Program.Message_Error(this, "رقم سند مكرر");
            }
            // After a save, other open screens that show balances or this voucher's effects are
            // refreshed. Each one is skipped when it is not open.
            Program.main_form_refernce.Fill_dgv_Accounts();
            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box f = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                f.Search();
            }
            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher f = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                f.Search();
            }

            if (Application.OpenForms["frm_Contract"] != null)
            {
                frm_contract f = (frm_contract)Application.OpenForms["frm_contract"];
                f.fnDisplayPosition();
            }
            if (Application.OpenForms["frm_Project"] != null)
            {
                frm_Project f = (frm_Project)Application.OpenForms["frm_Project"];
                f.fnDisplayPosition();
            }
        }

        /// <summary>
        /// Delete checks, in order: file lock, delete permission, closed project, balance
        /// reconciliation, bill link, then user confirmation with a reason. Any failure stops the
        /// delete before the database is touched.
        /// </summary>
        void btn_delete_Click()
        {
            if (General.Check_File_Lock(this))
                return;
            if (!Program.Has_Prmission(sett.form_id.ToString() + "_delete", true))
                return;
            // Only vouchers with a project go through the closed-project check.
            if (browse_debit.cnt_id != null) 
            {
               
                // A project is treated as closed when its cnt_end is set. Vouchers tied to it
                // cannot be deleted.
                if (DAL_GENERAL.select("select cnt_end  from dt_center where cnt_id=" + browse_debit.cnt_id).Rows[0][0] != DBNull.Value)
                {
                    Program.Message_Error(this, " لا يمكن حذف السند للمشروع مغلق");
                    return;
                }
            }

            // Builds the same "-1"-prefixed account list as the save does, from the lines loaded
            // with the voucher.
            string acc_list = "-1";
            foreach (DataRow r in browse_debit.dt_dets.Rows)
            {
                acc_list += "," + r["acc_id"].ToString();
            }
            DataTable dt_identical = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(acc_list);
            foreach (DataRow r in dt_identical.Rows)
            {
                // Same reconciliation rule as save: a reconciliation dated on or after the voucher
                // date blocks the delete.
                if ((DateTime)r["deb_date"] >= browse_debit.deb_date)
                {
                    MODEL.ACCOUNT a = DAL_ACCOUNT.GET(int.Parse(r["acc_id"].ToString()));
                    Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + a.ACC_NUMBER.ToString() + " " + a.ACC_NAME + " بتاريخ " + r["deb_date"].ToString());
                    return;
                }
            }

            if (browse_debit.BIL_ID != null) {
                Program.Message_Error(this, "لا يمكن حذف " + this.Text + " المحدد لانه مرتبط بفاتورة  ");
                return;
            }
                
            string reason = "";
            // The dialog returns false on cancel and hands back the typed reason, which is passed
            // to Debit_Delete.
            if (!frm_Message_Question.show("هل تريد بالفعل حذف " + this.Text + " المحدد؟",out reason))
                return;
            
            // A null result ends silently, true continues, and false shows a generic error.
            bool? result = DAL_Debit.Debit_Delete(browse_debit.deb_id,reason);
            if (result == null)
                return;
            else if (result.Value)
            {
                Program.main_form_refernce.frm_message.show(this,"تم حذف " + this.Text  + " رقم: " + browse_debit.voucher_number);
                // The id list is reloaded from the database rather than edited in place, and then
                // the screen moves to a new blank voucher.
                Fill_ids();
                HAS_CHANGES = false;
               btn_new_Click();
                Program.main_form_refernce.Reload_Data();
            }
            else
                Program.Message_Error(this, "Error");
            // Unless Debit_Delete returned null, the other screens are refreshed after both a
            // success and a failure.
            Program.main_form_refernce.Fill_dgv_Accounts();
            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box f = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                f.Search();
            }
            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher f = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                f.Search();
            }
            if (Application.OpenForms["frm_Contract"] != null)
            {
                frm_contract f = (frm_contract)Application.OpenForms["frm_contract"];
                f.fnDisplayPosition();
            }
            if (Application.OpenForms["frm_Project"] != null)
            {
                frm_Project f = (frm_Project)Application.OpenForms["frm_Project"];
                f.fnDisplayPosition();
            }
        }

        void btn_print_Click()
        {
            // Only a saved voucher can be printed, because the print options are keyed by deb_id.
            if (browse_debit.deb_id == -1)
            {
                Program.Message_Error(this, "احفظ " + this.Text + " اولا");
                return;
            }
            MODEL.PrintOptions opts = new MODEL.PrintOptions();
            // The generic voucher report is shown in view mode, and its layout comes from the
            // "voucher" form setting rather than this form's settings.
            opts.report_type = "voucher";
            opts.print_type = "view";
            opts.Parms = null;
            opts.doc_id = browse_debit.deb_id;
            opts.setting_form = DAL_SETTING.Setting_Form_Get("voucher");
            frm_Message_Print f = new frm_Message_Print( opts  );
            f.ShowDialog(this);
        }

        void tsb_close_Click()
        {
            this.Close();
        }

        void tsb_attachment_ItemClick()
        {
            // Attachments are keyed by the voucher id and the "debit" type. For a new voucher the
            // toolbar button is disabled.
            frm_Attachment f = new frm_Attachment(browse_debit.deb_id, "debit");
            f.ShowDialog(this);
        }

        void tsb_debit_Click()
        {
            // Opens the same voucher in the full journal form as a modal dialog, using that form's
            // own "debit" settings.
            MODEL.SETTING_FORM set = DAL_SETTING.Setting_Form_Get("debit");
            frm_Debit f = new frm_Debit(browse_debit.deb_id,set);
            f.ShowDialog(this);
        }


        /// <summary>
        /// Allows only digits, control keys and '.'. More than one '.' can still be typed, and
        /// parsing then fails in _TextChanged.
        /// </summary>
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        void tsb_next_Click()
        {
            if (Changes_Check())
                return;
            // With no saved vouchers there is nothing to move to, so the screen stays as it is.
            if (dt_ids.Rows.Count == 0)
                return;
            // At the last position MoveNext leaves the position unchanged, so the same voucher is
            // reloaded.
            bs.MoveNext();
            fnDisplayPosition();
        }

        /// <summary>
        /// From a new, unsaved voucher, "previous" jumps to the last saved one.
        /// </summary>
        void tsb_prev_Click()
        {
            if (Changes_Check())
                return;
            if (dt_ids.Rows.Count == 0)
                return;
            if(browse_debit.deb_id==-1)
            {
                // From a new voucher this goes to the last row. For example, with 5 vouchers it
                // goes to position 4.
                bs.Position = dt_ids.Rows.Count - 1 ;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
                
        }

        void tsb_last_Click()
        {
            if (Changes_Check())
                return;
            // This path has no empty-list check. With no rows, fnDisplayPosition falls back to a
            // new voucher.
            bs.MoveLast();

            fnDisplayPosition();
        }

        void tsb_first_Click()
        {
            if (Changes_Check())
                return;
            bs.MoveFirst();
            fnDisplayPosition();
            
        }
        /// <summary>
        /// Clears the screen and then loads the voucher at bs.Position. If the list is empty it
        /// falls back to a new voucher. Afterwards the navigation buttons are enabled according to
        /// whether this is the first or the last position.
        /// </summary>
        void fnDisplayPosition()
        {
               // Clearing first ensures that fields the loaded voucher does not set, such as an
               // absent discount, do not keep the previous voucher's values.
               Clear_Fields();
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                // The id is read from the row at bs.Position, so dt_ids must be in the order bs
                // was bound to.
                int id = int.Parse(dt_ids.Rows[bs.Position]["deb_id"].ToString());
                // Debit_Get loads the header and the lines. Fill_Fields then reads the lines in
                // the order Build_Debit wrote them.
                browse_debit = DAL_Debit.Debit_Get(id);
            
                Fill_Fields();
            }
           
            // For example, with 3 rows position 2 disables next and last, and position 0 disables
            // first and previous. A single row disables all four.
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

        private void men_first_Click(object sender, EventArgs e)
        {
            // Menu shortcuts run only while the matching toolbar button is enabled, so they follow
            // the same state rules as the buttons.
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

        private void short_new_Click(object sender, EventArgs e)
        {
            // Unlike the other shortcuts, new runs without checking a toolbar button's state.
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
            // Print is gated by the toolbar's preview button, not by a print button.
            if (usc_toolbar1.tsb_preview.Enabled)
                btn_print_Click();
        }
        /// <summary>
        /// Shows the selected currency's image, looked up by cur_id. This assumes the value is
        /// present in dt_cur, because [0] throws when it is not.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            // cur_image holds an index into the main form's imageCollection1. The row is found by
            // the current cur_id.
            int index  = int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[index];
            // Any currency change sets HAS_CHANGES, including the one made while loading a
            // voucher. Fill_Fields clears the flag at its end.
            HAS_CHANGES = true;

            try
            {
                int t = (int)cbo_currency.EditValue;
            }catch(Exception)
            {

            }
            
        }

        /// <summary>
        /// Draws the currency image in cells showing cur_name. It skips header and other non-data
        /// rows and any name not found in dt_cur.
        /// </summary>
        private void dgv_details_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            if (e.Column.FieldName == "cur_name" && e.CellValue != DBNull.Value )
            {
                // The currency is matched by its display name, which is the value in the cell.
                DataRow[] managerRow = DAL.DAL_GENERAL.dt_cur.Select("cur_name='" + e.CellValue.ToString()  + "'");

                if (managerRow.Length == 0)
                    return;
                // The image index again comes from the cur_image column of the matched currency.
                SetImage(e, Program.main_form_refernce.imageCollection1.Images[int.Parse(managerRow[0]["cur_image"].ToString())]);
            }
            
        }
        void SetImage(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e, Image image)
        {
            // The cell's editor view info gets the image as its context image and is recalculated
            // with the current Graphics, so the image is drawn with the text.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell = e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
            DevExpress.XtraEditors.ViewInfo.TextEditViewInfo info = cell.ViewInfo as DevExpress.XtraEditors.ViewInfo.TextEditViewInfo;

            info.ContextImage = image;
            info.CalcViewInfo(e.Graphics);
        }

        /// <summary>
        /// Enter in the number box jumps to the voucher with that number. On a new voucher, an
        /// unknown number just moves on with Tab; on a saved one, an error is shown. Empty or
        /// non-numeric text is ignored.
        /// </summary>
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int bil_no;
                if (!int.TryParse(txt_bil_no.Text, out bil_no))
                    return;
                // This first lookup only checks whether the number exists in the current table.
                DataRow[] rw = dt_ids.Select("voucher_number=" + bil_no.ToString());
                if (rw.Length == 0)
                {
                    if (browse_debit.deb_id != -1)
                        Program.Message_Error(this, "لا توجد فاتورة بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {
                    // The list is re-sorted before taking the index, so that the index matches the
                    // voucher-number order that bs navigates.
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "voucher_number ASC";
                    dt_ids = dv.ToTable();
                    // The row is looked up again after the re-sort, because ToTable builds a new
                    // table with new rows and the earlier match belongs to the old one.
                    rw = dt_ids.Select("voucher_number=" + int.Parse(txt_bil_no.Text).ToString());
                    int i = dt_ids.Rows.IndexOf(rw[0]);
                    bs.Position = i;
                    usc_toolbar1.txt_index.Text =( i+1).ToString();
                    fnDisplayPosition();
                }
                
            }

        }

        /// <summary>
        /// The menu's activator may be an inner part of the lookup, so the handler walks up the
        /// parents to find the GridLookUpEdit that the menu actions apply to.
        /// </summary>
        private void popup_accounts_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PopupMenu menu = sender as PopupMenu;
            Control c = (Control)menu.Activator;
            
            while (c != null && !(c is DevExpress.XtraEditors.GridLookUpEdit))
            {
                c = c.Parent;
            }

            // Null when no GridLookUpEdit is found, for example when the activator is not inside a
            // lookup.
            activeGridLookUp = c as DevExpress.XtraEditors.GridLookUpEdit;
        }

        /// <summary>
        /// If an account card is already open, that form is brought forward instead of opening
        /// another. A lookup with no value opens the card with id -1.
        /// </summary>
        private void pop_account_edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stops unless the user has the account_card permission.
            if (!Program.Has_Prmission("account_card", true))
                return;
            int x = -1;
            // EditValue is cast to int, so the lookup must hold an int account id. An empty lookup
            // leaves x at -1.
            if (activeGridLookUp.EditValue != null)
                x = (int)activeGridLookUp.EditValue;
            // Any open frm_Account is activated and restored from minimized instead, and the
            // selected id is not passed to it.
            foreach (Form f4 in Application.OpenForms)
            {
                if (f4.GetType() == typeof(frm_Account))
                {
                    f4.Activate();
                    if(f4.WindowState==FormWindowState.Minimized)
                        f4.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            MODEL.ACCOUNT acc = new ACCOUNT();
            acc.ACC_ID = x;
            acc.PARENT_ID = -1;
            frm_Account f = new frm_Account(acc);
            f.Show(this);
        }

        private void pop_account_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void pop_account_tacher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int x=-1;
            if (activeGridLookUp.EditValue != null)
                x = (int)activeGridLookUp.EditValue;
            // Passes the lookup's account id, or -1 when it is empty, to
            // General.Open_Account_Techer with a null first argument.
            General.Open_Account_Techer(null,x );
           
        }

        private void pop_account_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads through the main form rather than through this form's own lookups.
            Program.main_form_refernce.Reload_Data();
        }

        private void cbo_account_Popup(object sender, EventArgs e)
        {
            GridLookUpEdit ed = sender as GridLookUpEdit;
            var form = ed.PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm;
            // Shifts the drop-down 83 pixels along X from where it would open.
            if (form != null)
                form.Location = new System.Drawing.Point
                    (form.Location.X + 83, form.Location.Y);
        }

        private void cbo_account_box_Popup(object sender, EventArgs e)
        {
            GridLookUpEdit ed = sender as GridLookUpEdit;
            var form = ed.PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm;
            // Same 83-pixel shift as cbo_account_Popup. The discount lookup has no Popup handler,
            // so its drop-down opens unmoved.
            if (form != null)
                form.Location = new System.Drawing.Point
                    (form.Location.X + 83, form.Location.Y);
        }

        /// <summary>
        /// Does the same parent walk as popup_accounts_BeforePopup. This is the handler attached to
        /// popup_accounts in InitializeComponent, and the menu is attached to cbo_account and
        /// cbo_account_box.
        /// </summary>
        private void popup_accounts_BeforePopup_1(object sender, CancelEventArgs e)
        {
            PopupMenu menu = sender as PopupMenu;
            Control c = (Control)menu.Activator;

            while (c != null && !(c is DevExpress.XtraEditors.GridLookUpEdit))
            {
                c = c.Parent;
            }

            activeGridLookUp = c as DevExpress.XtraEditors.GridLookUpEdit;
        }
        /// <summary>
        /// Shows the customer account's balance before this voucher and after it. The balance is
        /// fetched for the voucher date and excludes this voucher's own id, so reopening a saved
        /// voucher does not count it twice.
        /// </summary>
        void balance_set()
        {
            // With no customer or no currency, both balance boxes are blanked and no balance is
            // fetched.
            if (cbo_account.EditValue == null || cbo_currency.EditValue == null)
            {
                txt_prev_balance.Text = "";
                txt_now_balance.Text = "";
                return;
            }
            // The id goes through ToString and int.Parse, so any EditValue whose text is an
            // integer works here.
            int acc_id = int.Parse(cbo_account.EditValue.ToString());
            int cur_id = (int)cbo_currency.EditValue;
            decimal bal2 = 0;
            decimal bal = 0;
            decimal rest_amount = 0;
            // An empty total counts as 0, so the after-balance equals the before-balance.
            if(txt_total.Text.Length>0)
                rest_amount=decimal.Parse(txt_total.Text);
            bal = DAL_REPORT.Account_Balance_By_debit(acc_id, cur_id, dtp_date.Value.Date, browse_debit.deb_id);
            // A receipt adds the total and other kinds subtract it. For example, a prior balance
            // of 200 with a total of 50 gives 250 for "debit_rv_simple" and 150 otherwise.
            if (sett.form_kind == "debit_rv_simple")
                bal2 = bal + rest_amount;
            else
                bal2 = bal - rest_amount;
            
            string prev_balance = "0";
            string now_balance = "0";
            // The figure is shown as an absolute value with a side word: a positive balance is
            // labelled credit (دائن) and zero or negative is labelled debit (مدين). Zero therefore
            // shows as "0 مدين".
            if (bal > 0)
                prev_balance = DAL_GENERAL.Currency_Value_Get(bal, cur_id);
            if (bal < 0)
                prev_balance = DAL_GENERAL.Currency_Value_Get(Math.Abs(bal), cur_id);
            if (bal2 > 0)
                now_balance = DAL_GENERAL.Currency_Value_Get(bal2, cur_id);
            if (bal2 < 0)
                now_balance = DAL_GENERAL.Currency_Value_Get(Math.Abs(bal2), cur_id);

            if (bal  > 0) { txt_prev_balance.Text = prev_balance + " دائن"; txt_prev_balance.ForeColor = Program.COLOR_LOANER; }
            else { txt_prev_balance.Text = prev_balance + " مدين"; txt_prev_balance.ForeColor = Program.COLOR_MADUIN; }
            if (bal2 > 0) { txt_now_balance.Text = now_balance + " دائن"; txt_now_balance.ForeColor = Program.COLOR_LOANER; }
            else { txt_now_balance.Text = now_balance + " مدين"; txt_now_balance.ForeColor = Program.COLOR_MADUIN; }
        }
        private void txt_total_TextChanged(object sender, EventArgs e)
        {
            // txt_total changes on every edit of the amount or discount, so the balances follow
            // the typing.
            balance_set();
            
        }

        private void cbo_account_EditValueChanged(object sender, EventArgs e)
        {
            // Only the customer and the total trigger a recompute. Changing the date or the
            // currency leaves the shown balances as they were until one of those changes.
            balance_set();
        }

        /// <summary>
        /// Reloads the customer and box lookups. The discount lookup is not reloaded here.
        /// </summary>
        public  void Fill_Dgv_Account()
        {
            General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
            General.initlize_cbo(ref cbo_account_box, "  acc_kind=1 ");
        }

        /// <summary>
        /// Up and Down are swallowed while the list is closed, so arrow keys do not change the
        /// selected account by accident.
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
        /// Same arrow-key guard as cbo_account_KeyDown, applied to the box lookup.
        /// </summary>
        private void cbo_account_box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (!cbo_account_box.IsPopupOpen)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same arrow-key guard, applied to the discount lookup.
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
        #region Designer Code   
        /// <summary>
        /// Holds the components created with this container, such as the timer, the image list, the
        /// popup menu and the bar manager. Dispose releases them.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components are released only when Dispose is called with disposing true. The
            // base form then disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Debit_Voucher_Simple));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.men_redo = new System.Windows.Forms.ToolStripMenuItem();
            this.men_search = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_now_balance = new System.Windows.Forms.TextBox();
            this.txt_prev_balance = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbo_account_discount = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbo_account_box = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            this.dgv_accounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_total = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_discount = new System.Windows.Forms.TextBox();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kryptonLabel1 = new System.Windows.Forms.Label();
            this.txt_bil_no = new System.Windows.Forms.TextBox();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbl_cur_price = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.short_new = new System.Windows.Forms.ToolStripMenuItem();
            this.short_save = new System.Windows.Forms.ToolStripMenuItem();
            this.short_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.short_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.short_print = new System.Windows.Forms.ToolStripMenuItem();
            this.men_first = new System.Windows.Forms.ToolStripMenuItem();
            this.men_prev = new System.Windows.Forms.ToolStripMenuItem();
            this.men_next = new System.Windows.Forms.ToolStripMenuItem();
            this.men_last = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_home = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_end = new System.Windows.Forms.ToolStripMenuItem();
            this.بحثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_cell_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.usc_toolbar1 = new PELRIMEX.usc_toolbar();
            this.popup_accounts = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pop_accout_edit = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_new = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_teacher = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenuStrip1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_box.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_row_new,
            this.men_row_delete,
            this.men_row_copy,
            this.men_account_teacher,
            this.men_undo,
            this.men_redo,
            this.men_search,
            this.men_refresh1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 212);
            // 
            // men_row_new
            // 
            this.men_row_new.Image = ((System.Drawing.Image)(resources.GetObject("men_row_new.Image")));
            this.men_row_new.Name = "men_row_new";
            this.men_row_new.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.men_row_new.Size = new System.Drawing.Size(215, 26);
            this.men_row_new.Text = "حشر سطر";
            // 
            // men_row_delete
            // 
            this.men_row_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_row_delete.Image")));
            this.men_row_delete.Name = "men_row_delete";
            this.men_row_delete.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.men_row_delete.Size = new System.Drawing.Size(215, 26);
            this.men_row_delete.Text = "حذف سطر";
            // 
            // men_row_copy
            // 
            this.men_row_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_row_copy.Image")));
            this.men_row_copy.Name = "men_row_copy";
            this.men_row_copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.men_row_copy.Size = new System.Drawing.Size(215, 26);
            this.men_row_copy.Text = "تكرار السطر";
            // 
            // men_account_teacher
            // 
            this.men_account_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_account_teacher.Image")));
            this.men_account_teacher.Name = "men_account_teacher";
            this.men_account_teacher.ShortcutKeyDisplayString = "F6";
            this.men_account_teacher.Size = new System.Drawing.Size(215, 26);
            this.men_account_teacher.Text = "كشف حساب";
            // 
            // men_undo
            // 
            this.men_undo.Name = "men_undo";
            this.men_undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.men_undo.Size = new System.Drawing.Size(215, 26);
            this.men_undo.Text = "تراجع";
            // 
            // men_redo
            // 
            this.men_redo.Name = "men_redo";
            this.men_redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
            this.men_redo.Size = new System.Drawing.Size(215, 26);
            this.men_redo.Text = "اعادة";
            // 
            // men_search
            // 
            this.men_search.Image = ((System.Drawing.Image)(resources.GetObject("men_search.Image")));
            this.men_search.Name = "men_search";
            this.men_search.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.men_search.Size = new System.Drawing.Size(215, 26);
            this.men_search.Text = "بحث";
            // 
            // men_refresh1
            // 
            this.men_refresh1.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh1.Image")));
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh1.Size = new System.Drawing.Size(215, 26);
            this.men_refresh1.Text = "تحديث";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "if_security green_10518.png");
            this.imageList1.Images.SetKeyName(1, "profile.png");
            this.imageList1.Images.SetKeyName(2, "6.png");
            this.imageList1.Images.SetKeyName(3, "1425691513_Briefcase.png");
            this.imageList1.Images.SetKeyName(4, "SimpleButton90.Image.png");
            this.imageList1.Images.SetKeyName(5, "SimpleButton57.Image.png");
            this.imageList1.Images.SetKeyName(6, "25.png");
            this.imageList1.Images.SetKeyName(7, "SimpleButton94.Image.png");
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel2.Controls.Add(this.txt_now_balance, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.txt_prev_balance, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.label9, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.label8, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.cbo_account_discount, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.cbo_account_box, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.cbo_account, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label7, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.txt_total, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.label1, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.txt_discount, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.txt_amount, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.label3, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_bil_no, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.dtp_date, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel4, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label2, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbo_currency, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbl_cur_price, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label4, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label5, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label6, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.txt_note, 2, 12);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 13;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(832, 436);
            this.tableLayoutPanel2.TabIndex = 89004;
            // 
            // txt_now_balance
            // 
            this.txt_now_balance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_now_balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_now_balance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_now_balance.ForeColor = System.Drawing.Color.White;
            this.txt_now_balance.Location = new System.Drawing.Point(408, 339);
            this.txt_now_balance.Margin = new System.Windows.Forms.Padding(2);
            this.txt_now_balance.Name = "txt_now_balance";
            this.txt_now_balance.ReadOnly = true;
            this.txt_now_balance.Size = new System.Drawing.Size(245, 30);
            this.txt_now_balance.TabIndex = 89043;
            // 
            // txt_prev_balance
            // 
            this.txt_prev_balance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_prev_balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_prev_balance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prev_balance.ForeColor = System.Drawing.Color.White;
            this.txt_prev_balance.Location = new System.Drawing.Point(408, 305);
            this.txt_prev_balance.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prev_balance.Name = "txt_prev_balance";
            this.txt_prev_balance.ReadOnly = true;
            this.txt_prev_balance.Size = new System.Drawing.Size(245, 30);
            this.txt_prev_balance.TabIndex = 89043;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(659, 337);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 34);
            this.label9.TabIndex = 89044;
            this.label9.Text = "الرصيد الحالي";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(659, 371);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 65);
            this.label8.TabIndex = 89043;
            this.label8.Text = "البيان";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbo_account_discount
            // 
            this.cbo_account_discount.EditValue = "";
            this.cbo_account_discount.Location = new System.Drawing.Point(408, 242);
            this.cbo_account_discount.Name = "cbo_account_discount";
            this.cbo_account_discount.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account_discount.Properties.AllowMouseWheel = false;
            this.cbo_account_discount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account_discount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_account_discount.Properties.Appearance.Options.UseFont = true;
            this.cbo_account_discount.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cbo_account_discount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbo_account_discount.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbo_account_discount.Properties.NullText = "";
            this.cbo_account_discount.Properties.PopupFormMinSize = new System.Drawing.Size(600, 300);
            this.cbo_account_discount.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            this.cbo_account_discount.Properties.PopupView = this.gridView3;
            this.cbo_account_discount.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cbo_account_discount.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_account_discount.Properties.ShowFooter = false;
            this.cbo_account_discount.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.cbo_account_discount.Size = new System.Drawing.Size(244, 24);
            this.cbo_account_discount.TabIndex = 7;
            this.cbo_account_discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_account_discount_KeyDown);
            // 
            // gridView3
            // 
            this.gridView3.AutoFillColumn = this.gridColumn15;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn15,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 22;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "الحساب";
            this.gridColumn15.FieldName = "acc_name";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 150;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "gridColumn2";
            this.gridColumn18.FieldName = "acc_id";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "الرقم";
            this.gridColumn19.FieldName = "acc_number";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 93;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn20.Caption = "الرصيد(مدين)";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "balance_maduin";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 64;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn21.Caption = "الرصيد(دائن)";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "balance_loaner";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            this.gridColumn21.Width = 65;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "gridColumn6";
            this.gridColumn22.FieldName = "acc_kid";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "gridColumn7";
            this.gridColumn23.FieldName = "acc_security";
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "gridColumn9";
            this.gridColumn24.FieldName = "acc_number_str";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "gridColumn10";
            this.gridColumn25.FieldName = "sal_id";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "gridColumn11";
            this.gridColumn39.FieldName = "cur_id";
            this.gridColumn39.Name = "gridColumn39";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "gridColumn12";
            this.gridColumn40.FieldName = "price_type";
            this.gridColumn40.Name = "gridColumn40";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "gridColumn15";
            this.gridColumn41.FieldName = "price_type";
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "العملة";
            this.gridColumn42.FieldName = "cur_name";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 4;
            // 
            // cbo_account_box
            // 
            this.cbo_account_box.EditValue = "";
            this.cbo_account_box.Location = new System.Drawing.Point(316, 140);
            this.cbo_account_box.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.cbo_account_box.Name = "cbo_account_box";
            this.barManager1.SetPopupContextMenu(this.cbo_account_box, this.popup_accounts);
            this.cbo_account_box.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account_box.Properties.AllowMouseWheel = false;
            this.cbo_account_box.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account_box.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_account_box.Properties.Appearance.Options.UseFont = true;
            this.cbo_account_box.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cbo_account_box.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbo_account_box.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbo_account_box.Properties.NullText = "";
            this.cbo_account_box.Properties.PopupFormMinSize = new System.Drawing.Size(600, 300);
            this.cbo_account_box.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            this.cbo_account_box.Properties.PopupView = this.gridView1;
            this.cbo_account_box.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cbo_account_box.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_account_box.Properties.ShowFooter = false;
            this.cbo_account_box.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.cbo_account_box.Size = new System.Drawing.Size(336, 24);
            this.cbo_account_box.TabIndex = 4;
            this.cbo_account_box.Popup += new System.EventHandler(this.cbo_account_box_Popup);
            this.cbo_account_box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_account_box_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.AutoFillColumn = this.gridColumn1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 22;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "الحساب";
            this.gridColumn1.FieldName = "acc_name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "acc_id";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "الرقم";
            this.gridColumn3.FieldName = "acc_number";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 93;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn4.Caption = "الرصيد(مدين)";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "balance_maduin";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 64;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn5.Caption = "الرصيد(دائن)";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "balance_loaner";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 65;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "acc_kid";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "acc_security";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn9";
            this.gridColumn8.FieldName = "acc_number_str";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn10";
            this.gridColumn9.FieldName = "sal_id";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn11";
            this.gridColumn10.FieldName = "cur_id";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn12";
            this.gridColumn11.FieldName = "price_type";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "gridColumn15";
            this.gridColumn12.FieldName = "price_type";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "العملة";
            this.gridColumn13.FieldName = "cur_name";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            // 
            // cbo_account
            // 
            this.cbo_account.EditValue = "";
            this.cbo_account.Location = new System.Drawing.Point(316, 106);
            this.cbo_account.Name = "cbo_account";
            this.barManager1.SetPopupContextMenu(this.cbo_account, this.popup_accounts);
            this.cbo_account.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account.Properties.AllowMouseWheel = false;
            this.cbo_account.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_account.Properties.Appearance.Options.UseFont = true;
            this.cbo_account.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cbo_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbo_account.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbo_account.Properties.NullText = "";
            this.cbo_account.Properties.PopupFormMinSize = new System.Drawing.Size(600, 300);
            this.cbo_account.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            this.cbo_account.Properties.PopupView = this.dgv_accounts;
            this.cbo_account.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cbo_account.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_account.Properties.ShowFooter = false;
            this.cbo_account.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.cbo_account.Size = new System.Drawing.Size(336, 24);
            this.cbo_account.TabIndex = 3;
            this.cbo_account.Popup += new System.EventHandler(this.cbo_account_Popup);
            this.cbo_account.EditValueChanged += new System.EventHandler(this.cbo_account_EditValueChanged);
            this.cbo_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_account_KeyDown);
            // 
            // dgv_accounts
            // 
            this.dgv_accounts.AutoFillColumn = this.gridColumn26;
            this.dgv_accounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn26,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38});
            this.dgv_accounts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgv_accounts.Name = "dgv_accounts";
            this.dgv_accounts.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.dgv_accounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_accounts.OptionsView.ShowGroupPanel = false;
            this.dgv_accounts.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_accounts.OptionsView.ShowIndicator = false;
            this.dgv_accounts.RowHeight = 22;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "الحساب";
            this.gridColumn26.FieldName = "acc_name";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            this.gridColumn26.Width = 150;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "gridColumn2";
            this.gridColumn27.FieldName = "acc_id";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "الرقم";
            this.gridColumn28.FieldName = "acc_number";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 93;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn29.Caption = "الرصيد(مدين)";
            this.gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn29.FieldName = "balance_maduin";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 64;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn30.Caption = "الرصيد(دائن)";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "balance_loaner";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 65;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "gridColumn6";
            this.gridColumn31.FieldName = "acc_kid";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "gridColumn7";
            this.gridColumn32.FieldName = "acc_security";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "gridColumn9";
            this.gridColumn33.FieldName = "acc_number_str";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "gridColumn10";
            this.gridColumn34.FieldName = "sal_id";
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "gridColumn11";
            this.gridColumn35.FieldName = "cur_id";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "gridColumn12";
            this.gridColumn36.FieldName = "price_type";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "gridColumn15";
            this.gridColumn37.FieldName = "price_type";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "العملة";
            this.gridColumn38.FieldName = "cur_name";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(659, 239);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 30);
            this.label7.TabIndex = 89045;
            this.label7.Text = "حـ/ الحسم";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_total
            // 
            this.txt_total.BackColor = System.Drawing.Color.DarkBlue;
            this.txt_total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_total.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total.ForeColor = System.Drawing.Color.White;
            this.txt_total.Location = new System.Drawing.Point(408, 271);
            this.txt_total.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total.Name = "txt_total";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(245, 30);
            this.txt_total.TabIndex = 8;
            this.txt_total.TextChanged += new System.EventHandler(this.txt_total_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(659, 269);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 34);
            this.label1.TabIndex = 3;
            this.label1.Text = "القيمة الكلية";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_discount
            // 
            this.txt_discount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_discount.Location = new System.Drawing.Point(491, 209);
            this.txt_discount.Margin = new System.Windows.Forms.Padding(4);
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.Size = new System.Drawing.Size(160, 26);
            this.txt_discount.TabIndex = 6;
            this.txt_discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_discount.TextChanged += new System.EventHandler(this._TextChanged);
            this.txt_discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cur_price_KeyPress);
            // 
            // txt_amount
            // 
            this.txt_amount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_amount.Location = new System.Drawing.Point(491, 175);
            this.txt_amount.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Size = new System.Drawing.Size(160, 26);
            this.txt_amount.TabIndex = 5;
            this.txt_amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_amount.TextChanged += new System.EventHandler(this._TextChanged);
            this.txt_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cur_price_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(659, 303);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 34);
            this.label3.TabIndex = 89042;
            this.label3.Text = "الرصيد السابق";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AutoSize = true;
            this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonLabel1.Location = new System.Drawing.Point(659, 0);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(54, 34);
            this.kryptonLabel1.TabIndex = 2188;
            this.kryptonLabel1.Text = "الرقـــم:";
            this.kryptonLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_bil_no
            // 
            this.txt_bil_no.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bil_no.Location = new System.Drawing.Point(514, 4);
            this.txt_bil_no.Margin = new System.Windows.Forms.Padding(4);
            this.txt_bil_no.Name = "txt_bil_no";
            this.txt_bil_no.Size = new System.Drawing.Size(137, 26);
            this.txt_bil_no.TabIndex = 0;
            this.txt_bil_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_bil_no.TextChanged += new System.EventHandler(this._TextChanged);
            this.txt_bil_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bil_no_KeyDown);
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_date.Location = new System.Drawing.Point(514, 38);
            this.dtp_date.Margin = new System.Windows.Forms.Padding(4);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.RightToLeftLayout = true;
            this.dtp_date.Size = new System.Drawing.Size(137, 23);
            this.dtp_date.TabIndex = 1;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            this.dtp_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.AutoSize = true;
            this.kryptonLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonLabel4.Location = new System.Drawing.Point(659, 34);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(60, 31);
            this.kryptonLabel4.TabIndex = 2189;
            this.kryptonLabel4.Text = "التاريـــخ:";
            this.kryptonLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(659, 65);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 38);
            this.label2.TabIndex = 89041;
            this.label2.Text = "العملة:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_currency
            // 
            this.cbo_currency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_currency.Location = new System.Drawing.Point(84, 71);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_currency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_currency.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_currency.Properties.Appearance.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_currency.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_currency.Properties.Appearance.Options.UseFont = true;
            this.cbo_currency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbo_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.ItemDropDown)});
            this.cbo_currency.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(20, 10);
            this.cbo_currency.Properties.NullText = "";
            this.cbo_currency.Properties.PopupFormSize = new System.Drawing.Size(190, 200);
            this.cbo_currency.Properties.PopupSizeable = false;
            this.cbo_currency.Properties.PopupView = this.gridView2;
            this.cbo_currency.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.cbo_currency.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_currency.Properties.ShowFooter = false;
            this.cbo_currency.Properties.ShowPopupShadow = false;
            this.cbo_currency.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Size = new System.Drawing.Size(568, 26);
            this.cbo_currency.TabIndex = 2;
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("GE SS Two Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView2.DetailHeight = 674;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 1457;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.RowHeight = 30;
            this.gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "GridColumn2";
            this.gridColumn14.FieldName = "cur_id";
            this.gridColumn14.MinWidth = 36;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Width = 136;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn1";
            this.gridColumn16.FieldName = "cur_flag";
            this.gridColumn16.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.gridColumn16.MaxWidth = 62;
            this.gridColumn16.MinWidth = 31;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 62;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "GridColumn3";
            this.gridColumn17.FieldName = "cur_name";
            this.gridColumn17.MinWidth = 36;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 136;
            // 
            // lbl_cur_price
            // 
            this.lbl_cur_price.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_cur_price.Location = new System.Drawing.Point(659, 133);
            this.lbl_cur_price.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_cur_price.Name = "lbl_cur_price";
            this.lbl_cur_price.Size = new System.Drawing.Size(108, 38);
            this.lbl_cur_price.TabIndex = 89042;
            this.lbl_cur_price.Text = "حــ/ الصندوق";
            this.lbl_cur_price.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(659, 103);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 30);
            this.label4.TabIndex = 89043;
            this.label4.Text = "الحساب";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(659, 171);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 34);
            this.label5.TabIndex = 89043;
            this.label5.Text = "قيمة نقدية";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(659, 205);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 34);
            this.label6.TabIndex = 89044;
            this.label6.Text = "الحسم";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_note
            // 
            this.txt_note.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_note.Location = new System.Drawing.Point(85, 375);
            this.txt_note.Margin = new System.Windows.Forms.Padding(4);
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(566, 26);
            this.txt_note.TabIndex = 8;
            this.txt_note.TextChanged += new System.EventHandler(this._TextChanged);
            this.txt_note.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem1.Caption = "جديد";
            this.barStaticItem1.Id = 9;
            this.barStaticItem1.ItemAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "/";
            this.barButtonItem3.Id = 15;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem2.Caption = "1222";
            this.barStaticItem2.Id = 10;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Id = 13;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Id = 14;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "جديد";
            this.barButtonItem7.Id = 5;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "اضافة";
            this.barButtonItem8.Id = 1;
            this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
            this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
            this.barButtonItem8.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "تراجع";
            this.barButtonItem9.Id = 17;
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "حذف";
            this.barButtonItem10.Id = 2;
            this.barButtonItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.Image")));
            this.barButtonItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.LargeImage")));
            this.barButtonItem10.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "القيد";
            this.barButtonItem11.Id = 3;
            this.barButtonItem11.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "طباعة";
            this.barButtonItem12.Id = 18;
            this.barButtonItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.Image")));
            this.barButtonItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.LargeImage")));
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem13.Id = 20;
            this.barButtonItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.Image")));
            this.barButtonItem13.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.LargeImage")));
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem14.Caption = " ";
            this.barButtonItem14.Id = 21;
            this.barButtonItem14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.Image")));
            this.barButtonItem14.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.LargeImage")));
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem15.Id = 22;
            this.barButtonItem15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem15.ImageOptions.Image")));
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "بحث";
            this.barButtonItem16.Id = 23;
            this.barButtonItem16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem16.ImageOptions.Image")));
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "اغلاق";
            this.barButtonItem17.Id = 4;
            this.barButtonItem17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.ImageOptions.Image")));
            this.barButtonItem17.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.ImageOptions.LargeImage")));
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem18.Id = 24;
            this.barButtonItem18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem18.ImageOptions.Image")));
            this.barButtonItem18.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem18.ImageOptions.LargeImage")));
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem19.Id = 19;
            this.barButtonItem19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.Image")));
            this.barButtonItem19.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.LargeImage")));
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(836, 440);
            this.panelControl1.TabIndex = 89038;
            // 
            // men_shorcuts
            // 
            this.men_shorcuts.AutoSize = false;
            this.men_shorcuts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.men_shorcuts.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_shorcuts.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.short_new,
            this.short_save,
            this.short_undo,
            this.short_delete,
            this.short_print,
            this.men_first,
            this.men_prev,
            this.men_next,
            this.men_last,
            this.men_short_home,
            this.men_short_end,
            this.بحثToolStripMenuItem,
            this.men_short_cell_copy});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 587);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(1074, 97);
            this.men_shorcuts.TabIndex = 89040;
            this.men_shorcuts.Text = "menuStrip2";
            this.men_shorcuts.Visible = false;
            // 
            // short_new
            // 
            this.short_new.Name = "short_new";
            this.short_new.Size = new System.Drawing.Size(53, 93);
            this.short_new.Text = "جديد";
            this.short_new.Visible = false;
            this.short_new.Click += new System.EventHandler(this.short_new_Click);
            // 
            // short_save
            // 
            this.short_save.Name = "short_save";
            this.short_save.Size = new System.Drawing.Size(53, 93);
            this.short_save.Text = "حفظ";
            this.short_save.Visible = false;
            this.short_save.Click += new System.EventHandler(this.short_save_Click);
            // 
            // short_undo
            // 
            this.short_undo.Name = "short_undo";
            this.short_undo.Size = new System.Drawing.Size(55, 93);
            this.short_undo.Text = "تراجع";
            // 
            // short_delete
            // 
            this.short_delete.Name = "short_delete";
            this.short_delete.Size = new System.Drawing.Size(55, 93);
            this.short_delete.Text = "حذف";
            this.short_delete.Visible = false;
            this.short_delete.Click += new System.EventHandler(this.short_delete_Click);
            // 
            // short_print
            // 
            this.short_print.Name = "short_print";
            this.short_print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.short_print.Size = new System.Drawing.Size(62, 93);
            this.short_print.Text = "طباعة";
            this.short_print.Visible = false;
            this.short_print.Click += new System.EventHandler(this.short_print_Click);
            // 
            // men_first
            // 
            this.men_first.AutoSize = false;
            this.men_first.Name = "men_first";
            this.men_first.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.men_first.Size = new System.Drawing.Size(50, 30);
            this.men_first.Text = "الاول";
            this.men_first.Click += new System.EventHandler(this.men_first_Click);
            // 
            // men_prev
            // 
            this.men_prev.AutoSize = false;
            this.men_prev.Name = "men_prev";
            this.men_prev.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.men_prev.Size = new System.Drawing.Size(50, 30);
            this.men_prev.Text = "السابق";
            this.men_prev.Click += new System.EventHandler(this.men_prev_Click);
            // 
            // men_next
            // 
            this.men_next.AutoSize = false;
            this.men_next.Name = "men_next";
            this.men_next.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.men_next.Size = new System.Drawing.Size(50, 30);
            this.men_next.Text = "التالي";
            this.men_next.Click += new System.EventHandler(this.men_next_Click);
            // 
            // men_last
            // 
            this.men_last.AutoSize = false;
            this.men_last.Name = "men_last";
            this.men_last.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.men_last.Size = new System.Drawing.Size(50, 30);
            this.men_last.Text = "الأخير";
            this.men_last.Click += new System.EventHandler(this.men_last_Click);
            // 
            // men_short_home
            // 
            this.men_short_home.Name = "men_short_home";
            this.men_short_home.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.men_short_home.Size = new System.Drawing.Size(61, 93);
            this.men_short_home.Text = "home";
            // 
            // men_short_end
            // 
            this.men_short_end.Name = "men_short_end";
            this.men_short_end.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.men_short_end.Size = new System.Drawing.Size(48, 93);
            this.men_short_end.Text = "end";
            // 
            // بحثToolStripMenuItem
            // 
            this.بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            this.بحثToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // men_short_cell_copy
            // 
            this.men_short_cell_copy.Name = "men_short_cell_copy";
            this.men_short_cell_copy.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_short_cell_copy.Size = new System.Drawing.Size(90, 93);
            this.men_short_cell_copy.Text = "نسخ الخلية";
            // 
            // usc_toolbar1
            // 
            this.usc_toolbar1.BackColor = System.Drawing.Color.DarkGray;
            this.usc_toolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usc_toolbar1.Location = new System.Drawing.Point(0, 440);
            this.usc_toolbar1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_toolbar1.Name = "usc_toolbar1";
            this.usc_toolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_toolbar1.Size = new System.Drawing.Size(836, 57);
            this.usc_toolbar1.TabIndex = 100;
            this.usc_toolbar1.TabStop = false;
            // 
            // popup_accounts
            // 
            this.popup_accounts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_accout_edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_new),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_teacher),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_refresh)});
            this.popup_accounts.Manager = this.barManager1;
            this.popup_accounts.Name = "popup_accounts";
            this.popup_accounts.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popup_accounts_BeforePopup_1);
            // 
            // pop_accout_edit
            // 
            this.pop_accout_edit.Caption = "بطاقة الحساب";
            this.pop_accout_edit.Id = 7;
            this.pop_accout_edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pop_accout_edit.ImageOptions.SvgImage")));
            this.pop_accout_edit.Name = "pop_accout_edit";
            this.pop_accout_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_edit_ItemClick);
            // 
            // pop_account_new
            // 
            this.pop_account_new.Caption = "حساب جديد";
            this.pop_account_new.Id = 8;
            this.pop_account_new.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pop_account_new.ImageOptions.SvgImage")));
            this.pop_account_new.Name = "pop_account_new";
            this.pop_account_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_new_ItemClick);
            // 
            // pop_account_teacher
            // 
            this.pop_account_teacher.Caption = "كشف حساب";
            this.pop_account_teacher.Id = 9;
            this.pop_account_teacher.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pop_account_teacher.ImageOptions.SvgImage")));
            this.pop_account_teacher.Name = "pop_account_teacher";
            this.pop_account_teacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_tacher_ItemClick);
            // 
            // pop_account_refresh
            // 
            this.pop_account_refresh.Caption = "تحديث";
            this.pop_account_refresh.Id = 10;
            this.pop_account_refresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pop_account_refresh.ImageOptions.SvgImage")));
            this.pop_account_refresh.Name = "pop_account_refresh";
            this.pop_account_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_refresh_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem4,
            this.barButtonItem20,
            this.barButtonItem21,
            this.pop_accout_edit,
            this.pop_account_new,
            this.pop_account_teacher,
            this.pop_account_refresh});
            this.barManager1.MaxItemId = 11;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(836, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 497);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(836, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 497);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(836, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 497);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "تكبير +";
            this.barButtonItem4.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem4.Id = 0;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "تصغير -";
            this.barButtonItem20.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem20.Id = 1;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "اظهار اعمدة";
            this.barButtonItem21.Id = 2;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // frm_Debit_Voucher_Simple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 497);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.usc_toolbar1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.men_shorcuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::PELRIMEX.Properties.Resources.men_debit_rv_Image;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Debit_Voucher_Simple";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند قيد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Debit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Box_FormClosed);
            this.Load += new System.EventHandler(this.frm_Document_from_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_box.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion





        #endregion
    }
}
