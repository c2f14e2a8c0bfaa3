/*
 * Edits trip records (MODEL.TRIP) one at a time: the form loads, validates and saves a trip's
 * number, type, date, currency, rate, four accounts and three amounts, and pages through existing
 * trips. The constructor takes the trip id to open; -1 opens a blank record. Load then builds
 * dt_ids, the trp_id list sorted by trp_number, and binds bs to it. bs.Position is used as a row
 * index into dt_ids. fnDisplayPosition reads the trp_id at that index, fetches the full trip
 * through DAL_Debit.Trip_Get and fills the controls. The toolbar's events and the hidden shortcut
 * menu both lead to the same new, save, delete and navigation handlers, and browse_trip.TRP_ID ==
 * -1 marks an unsaved record throughout.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors.Controls;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Debit_Car : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// deb_id is only stored here; Load uses it to choose between showing that trip and
        /// starting a new one.
        /// </summary>
        public frm_Debit_Car(int deb_id)
        {
            InitializeComponent();
            dt_cur = DAL.DAL_GENERAL.select("select * from dt_currency");
            cbo_currency.DataSource = dt_cur;
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            // Currency id 0 is the one cbo_currency_SelectedIndexChanged and Check_Input treat as
            // having a fixed rate of 1.
            cbo_currency.SelectedValue = 0;
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_print.ShortcutKeys = Program.local_Shortcut_Get("print");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            men_refresh1.ShortcutKeys = Program.local_Shortcut_Get("refresh");

            // All four account pickers get the same filter and settings, so each can pick from the
            // same account list.
            usc_account_client.initilize("  acc_kind=1 ", true, 300, false);
            usc_account_client.Fill_DATASOURCE();
            usc_account_car.initilize("  acc_kind=1 ", true, 300, false);
            usc_account_car.Fill_DATASOURCE();
            usc_account_driver.initilize("  acc_kind=1 ", true, 300, false);
            usc_account_driver.Fill_DATASOURCE();
            usc_account_winer.initilize("  acc_kind=1 ", true, 300, false);
            usc_account_winer.Fill_DATASOURCE();

            // Limits the picker to the range in the current settings, so Fill_Fields can only show
            // dates inside it.
            dtp_date.MaxDate = DAL.DAL_GENERAL.current_settings.end_date;
            dtp_date.MinDate = DAL.DAL_GENERAL.current_settings.start_date;
            // Paste is offered only when another voucher has already been copied into
            // DAL_GENERAL.copy_debit.
            if (DAL.DAL_GENERAL.copy_debit != null)
                usc_toolbar1.tsb_past.Enabled = true;
            browse_trip.TRP_ID = deb_id;

        }
        private void frm_Document_from_Load(object sender, EventArgs e)
        {
            cbo_currency.SelectedValue = 0;

            // Every toolbar button is routed to a parameterless handler in this form; the shortcut
            // menu handlers further down call the same methods.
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


            usc_toolbar1.initlize("debit");




            // Builds an eight-column table and fills it with 1000 empty rows.
            dt = new DataTable();
            DataColumn det_loaner = dt.Columns.Add("det_loaner", typeof(decimal));
            DataColumn det_acc = dt.Columns.Add("det_acc", typeof(string));
            DataColumn det_note = dt.Columns.Add("det_note", typeof(string));
            DataColumn det_acc_id = dt.Columns.Add("det_acc_id", typeof(int));
            DataColumn s = dt.Columns.Add("sal_id", typeof(int));
            DataColumn ad = dt.Columns.Add("sal_name", typeof(string));
            DataColumn det_document_number = dt.Columns.Add("det_document_number", typeof(string));
            DataColumn det_document_date = dt.Columns.Add("det_document_date", typeof(DateTime));

            for (int i = 0; i < 1000; i++) dt.Rows.Add(dt.NewRow());
            //ترتيب هذية الدالة قبل دالة فحص الصلاحيات لتحميل االسندات في حالة وجود صلاحيات غير قدراءة الكل
            Fill_ids();
            // The requested id must exist in dt_ids, because r[0] is read without checking whether
            // Select found a row. Its row index becomes bs.Position, which fnDisplayPosition then
            // loads.
            if (browse_trip.TRP_ID != -1)
            {
                DataRow[] r = dt_ids.Select("TRP_ID=" + browse_trip.TRP_ID.ToString());
                int pos = dt_ids.Rows.IndexOf(r[0]);
                bs.Position = pos;

                fnDisplayPosition();
            }
            else
            {
                btn_new_Click();
            }
            bool limit_balance_dinner = Program.Has_Prmission("account_balance_syr",false);
            bool limit_balance_dolar = Program.Has_Prmission("account_balance_dolar",false);
            // Puts the caret in the number box when the form opens.
            base.ActiveControl = txt_no;
        }
        private void frm_Box_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        private void frm_Debit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A true result from Changes_Check keeps the form open; the same check guards new and
            // the navigation buttons.
            if (Changes_Check())
            {
                e.Cancel = true;
            }
        }
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, so the number, date, currency,
            // rate and note boxes can be filled in without the mouse.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
        private void _TextChanged(object sender, EventArgs e)
        {
            // Shared by the number, rate and note boxes. Setting those boxes from code also raises
            // this, which is why Fill_Fields and Clear_Fields reset the flag at their end.
            HAS_CHANGES = true;
        }
        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;

        }
        /// <summary>
        /// The guard used before closing, new and navigation; returning true stops the caller.
        /// </summary>
        bool Changes_Check()
        {
            return false;
        }
        private void Fill_ids()
        {
            int sec_all = Program.Security_Prmission_Value("security_debit");
            // Loads only the id and number of every trip, ordered by number. bs sits on the
            // unsorted DefaultView, so view index and dt_ids row index match, and
            // fnDisplayPosition depends on that.
            dt_ids = DAL.DAL_GENERAL.select("select trp_id,trp_number from trip   order by trp_number");
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
        private void Clear_Fields()
        {
            // Empties the undo/redo lists and sets the index to -1 so they start fresh for the
            // next record.
            ar_cuurent_index = -1;
            ar_value.Clear();
            ar_value2.Clear();
            ar_op.Clear();

            // TRP_ID -1 sends the next save down the add path in btn_save_Click and Build_Debit.
            browse_trip.TRP_ID = -1;
            // Only the bill number and note are reset; amounts, accounts, currency, date and
            // txt_no keep their current values.
            txt_bill_no.Text = "0";
            txt_note.Text = string.Empty;

            usc_toolbar1.tsb_delete.Enabled = false;
            HAS_CHANGES = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            // The save button switches to add mode; Fill_Fields switches it back to update mode.
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveas_32x32;
        }
        private bool Check_Input()
        {
            // Currency 0 always saves at rate 1, whatever was typed, so the rate check below
            // passes for it.
            if ((int)cbo_currency.SelectedValue == 0) txt_cur_price.Text = "1";
           
            try
            {
                // txt_no must be a whole number even for a new record, though Build_Debit replaces
                // it on add.
                int xxx = int.Parse(txt_no.Text);
            }
            catch (Exception EX)
            {
                
                Program.Set_Error("يرجى ادخال رقم السند", txt_no);
                return false;
            }
         
            // The car account is the only account this method requires; GetValue returns -1 when
            // nothing is selected.
            if (usc_account_car.GetValue() == -1)
            {
                Program.Set_Error("يرجى ادخال الحساب", usc_account_car);
                return false;
            }
      
            try
            {
                // The rate must parse and be positive: "0" fails here, while "abc" or "1.2.3"
                // throws and is caught below. Both point the error at txt_cur_price.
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
            decimal amount_check;
            // Each amount must parse as a decimal; zero and negative values pass. Checks run in
            // order and stop at the first bad box, which Set_Error highlights.
            if (!decimal.TryParse(txt_amount.Text, out amount_check))
            {
                Program.Set_Error("يرجى ادخال المبلغ", txt_amount);
                return false;
            }
            if (!decimal.TryParse(txt_amount_driver.Text, out amount_check))
            {
                Program.Set_Error("يرجى ادخال المبلغ", txt_amount_driver);
                return false;
            }
            if (!decimal.TryParse(txt_amount_winer.Text, out amount_check))
            {
                Program.Set_Error("يرجى ادخال المبلغ", txt_amount_winer);
                return false;
            }
            return true;
        }
        private MODEL.TRIP Build_Debit()
        {
            MODEL.TRIP return_value = new MODEL.TRIP();
            return_value.TRP_ID = browse_trip.TRP_ID;
            return_value.CUR_ID = (int)cbo_currency.SelectedValue;
            return_value.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            // Type index 0 maps to TRP_TYPE 8. Any other index, including -1 for no selection,
            // maps to 9. Fill_Fields reverses this mapping.
            if (cbo_type.SelectedIndex == 0)
                return_value.TRP_TYPE = 8;
            else
                return_value.TRP_TYPE = 9;
            // New trips get their number from DAL_Debit.Trip_New_NO for the chosen type, not from
            // txt_no. The number in the success message comes from m, not from the box.
            if(browse_trip.TRP_ID == -1)
            {
                if (return_value.TRP_TYPE == 8)
                    return_value.TRP_NUMBER = DAL.DAL_Debit.Trip_New_NO(8);
                else
                    return_value.TRP_NUMBER = DAL.DAL_Debit.Trip_New_NO(9);
            }
            else
            {
     
                    // Existing trips keep whatever number is in txt_no, so the user can renumber
                    // on update; a clash comes back from Trip_Update as false.
                    return_value.TRP_NUMBER = Convert.ToInt32(txt_no.Text);
            }
            // Only the date part is kept; the time of day is dropped.
            return_value.TRP_DATE = dtp_date.Value.Date;
            return_value.TRP_NOTE = txt_note.Text;
            return_value.ACC_ID_WINER = usc_account_winer.GetValue(); ;
            return_value.ACC_ID_CLIENT = usc_account_client.GetValue();
            return_value.ACC_ID_CAR = usc_account_car.GetValue();
            return_value.ACC_ID_DRIVER = usc_account_driver.GetValue();
            // The three amount boxes must hold decimals. Check_Input rejects empty or non-numeric
            // text before this runs.
            return_value.TRP_AMOUNT = decimal.Parse(txt_amount.Text);
            return_value.TRP_AMOUNT_DRIVER = decimal.Parse(txt_amount_driver.Text);
            return_value.TRP_AMOUNT_WINER = decimal.Parse(txt_amount_winer.Text);
            return return_value;
        }
        private void Fill_Fields()
        {
            txt_no.Text = browse_trip.TRP_NUMBER.ToString();
            // TRP_TYPE 8 selects index 0 and every other value selects index 1, matching
            // Build_Debit.
            cbo_type.SelectedIndex = browse_trip.TRP_TYPE == 8 ? 0 : 1;
            // Changing the currency raises cbo_currency_SelectedIndexChanged, which overwrites the
            // rate with the currency's stored price. The next line must therefore come after it,
            // so the trip's own saved rate is what stays shown.
            cbo_currency.SelectedValue = browse_trip.CUR_ID;
            txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(browse_trip.CUR_PRICE);
            // The stored date must lie inside the MinDate/MaxDate range set in the constructor, or
            // the picker rejects it.
            dtp_date.Value = browse_trip.TRP_DATE;
            txt_note.Text = browse_trip.TRP_NOTE;
            txt_amount.Text = browse_trip.TRP_AMOUNT.ToString();
            txt_amount_driver.Text = browse_trip.TRP_AMOUNT_DRIVER.ToString();
            txt_amount_winer.Text = browse_trip.TRP_AMOUNT_WINER.ToString();
            usc_account_car.SetValue(browse_trip.ACC_ID_CAR);
            usc_account_client.SetValue(browse_trip.ACC_ID_CLIENT);
            usc_account_driver.SetValue(browse_trip.ACC_ID_DRIVER);
            usc_account_winer.SetValue(browse_trip.ACC_ID_WINER);

            // Reset after every control is set, because the assignments above raised the change
            // handlers.
            HAS_CHANGES = false;
            usc_toolbar1.tsb_attachment.Enabled = true;
            usc_toolbar1.tsb_Debit.Enabled = true;
            usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveto_32x32;
        }
        void btn_new_Click()
        {
            if (Changes_Check()) return;
            // The number is written before Clear_Fields, which leaves txt_no alone. ty is the type
            // passed to Voucher_New_NO.
            txt_no.Text = DAL_Debit.Voucher_New_NO(ty).ToString();
            Clear_Fields();
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            // A new record sits one past the end, e.g. with 5 saved trips the index box shows 6.
            // Next and last are disabled, and first and previous are enabled only if there is a
            // saved trip.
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
        void btn_save_Click()
        {
            // The lock check comes before the permission checks, so a locked file stops the save
            // with no permission prompt.
            if (General.Check_File_Lock(this))
                return;

            if (browse_trip.TRP_ID == -1)
            { if (!Program.Has_Prmission("debit_voucher_add", true)) return; }
            else
            {
                if (!Program.Has_Prmission("debit_voucher_update", true)) return;
            }

            // Validation runs before Build_Debit, which parses the rate and amounts without
            // TryParse.
            if (!Check_Input()) return;

            MODEL.TRIP m = Build_Debit();

            if (browse_trip.TRP_ID == -1)
            {
                int? x = DAL_Debit.Trip_Add(m);
                // A null result from Trip_Add ends the save quietly, -1 shows the duplicate-number
                // message, and any other value is the new trp_id.
                if (!x.HasValue) return;
                if (x != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة " + this.Text + " رقم: " + m.TRP_NUMBER.ToString());
                    m.TRP_ID = x.Value;
                    browse_trip = m;

                    // The new trip is added to dt_ids and the list is re-sorted by copying the
                    // sorted view into a new table. bs is then rebound so row indexes again match
                    // view positions.
                    DataRow nr = dt_ids.NewRow();
                    nr["trp_id"] = x;
                    nr["TRP_NUMBER"] = m.TRP_NUMBER;
                    dt_ids.Rows.Add(nr);

                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "TRP_NUMBER ASC";
                    dt_ids = dv.ToTable();

                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                    Program.main_form_refernce.Reload_Data();
                }
                else Program.Message_Error(this, "رقم سند مكرر");
            }
            else
            {
                // Posted trips cannot be updated; the flag comes from the loaded browse_trip, not
                // from the edited copy m.
                if (browse_trip.ispost)
                {
                    Program.Message_Error(this, "لا يمكن تعديل سند الايراد لانه مرحل ");
                    return;
                }
                // A null result ends the save quietly and false shows the duplicate-number
                // message; only true updates dt_ids.
                bool? re = DAL.DAL_Debit.Trip_Update(m);
                if (!re.HasValue) return;
                if (re.Value)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل " + this.Text + " رقم: " + browse_trip.TRP_NUMBER.ToString());
                    browse_trip = m;
                    // Writes the possibly changed number into dt_ids and re-sorts it, so the
                    // trip's row index can change.
                    DataRow[] dr = dt_ids.Select("trp_id=" + browse_trip.TRP_ID.ToString());
                    dr[0]["trp_number"] = browse_trip.TRP_NUMBER;
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "trp_number ASC";
                    dt_ids = dv.ToTable();
                    HAS_CHANGES = false;
                    // A setting decides whether a successful update opens a blank record or stays
                    // on the updated trip.
                    if (DAL.DAL_GENERAL.current_settings.after_debit_update)
                        btn_new_Click();
                    else
                    {
                        // Finds the trip's new row after the re-sort and moves bs there before
                        // fnDisplayPosition reloads it from the database.
                        dr = dt_ids.Select("TRP_ID=" + browse_trip.TRP_ID.ToString());
                        int pos = dt_ids.Rows.IndexOf(dr[0]);
                        bs.Position = pos;

                        usc_toolbar1.txt_index.Text = (pos + 1).ToString();

                        fnDisplayPosition();
                    }

                    Program.main_form_refernce.Reload_Data();

                }
                else Program.Message_Error(this, "رقم سند مكرر");
            }
            // Runs after every save attempt that gets this far, including the duplicate-number
            // branches, which show a message but do not return.
            Program.main_form_refernce.Fill_dgv_Accounts();

            // Open forms are found by name, and their Search is rerun so they show the saved trip.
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
        }
        void btn_delete_Click()
        {

            // Checks run in order: file lock, then delete permission, then the posted flag.
            if (General.Check_File_Lock(this))
                return;

            if (!Program.Has_Prmission("debit_voucher_delete", true)) return;

            if (browse_trip.ispost)
            {
                Program.Message_Error(this, "لا يمكن حذف " + this.Text + " المحدد لانه مرحل  ");
                return;
            }
        }
        void btn_print_Click()
        {

        }
        void tsb_close_Click()
        {
            this.Close();
        }

        private void tsb_attachment_ItemClick()
        {
            // The attachment list is keyed by the trip id and "trip". Clear_Fields disables this
            // button, so only a loaded trip with a real id reaches here.
            frm_Attachment f = new frm_Attachment(browse_trip.TRP_ID, "trip"); 
            DialogResult r = f.ShowDialog(this);
        }
        private void tsb_debit_Click()
        {
        }
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.', and control keys such as Backspace get through. Several dots can
            // still be typed, and Check_Input rejects that text when parsing.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        private void tsb_next_Click()
        {
            if (Changes_Check()) return;

            if (dt_ids.Rows.Count == 0) return;
            // At the last record MoveNext leaves Position unchanged, so the same trip is simply
            // reloaded.
            bs.MoveNext();
            fnDisplayPosition();
        }
        private void tsb_prev_Click()
        {
            if (Changes_Check())
                return;
            if (dt_ids.Rows.Count == 0)
                return;
            // From an unsaved new record, Previous goes to the last saved trip, e.g. Position 4
            // when there are 5.
            if (browse_trip.TRP_ID == -1)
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
        private void fnDisplayPosition()
        {
            // Clear_Fields runs first so the reload starts from add-mode defaults; Fill_Fields
            // then switches back to update mode.
            Clear_Fields();
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();
            // With no trips the form falls back to a new record instead of indexing an empty
            // table.
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                // Reads trp_id from dt_ids at the binding position and fetches the full trip from
                // the database each time.
                browse_trip = DAL_Debit.Trip_Get(int.Parse(dt_ids.Rows[bs.Position]["trp_id"].ToString()));
                Fill_Fields();
            }

            // Sets the navigation buttons from the position. With a single trip, Position 0 is
            // both first and last, so all four are disabled.
            if (bs.Position == dt_ids.Rows.Count - 1)
            {
                usc_toolbar1.tsb_last.Enabled = false; usc_toolbar1.tsb_next.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_last.Enabled = true; usc_toolbar1.tsb_next.Enabled = true;
            }
            if (bs.Position == 0)
            {
                usc_toolbar1.tsb_prev.Enabled = false; usc_toolbar1.tsb_first.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_prev.Enabled = true; usc_toolbar1.tsb_first.Enabled = true;
            }
        }

        #region Proccess shortCut
        private void men_first_Click(object sender, EventArgs e)
        {
            // Each shortcut only runs when its toolbar button is enabled, so keys follow the same
            // limits as the buttons.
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
        private void short_new_Click(object sender, EventArgs e)
        {
            // New is the one shortcut that runs without checking its toolbar button.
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
            if (usc_toolbar1.tsb_preview.Enabled) btn_print_Click();
        }

        #endregion

        private void cbo_currency_SelectedIndexChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
            try
            {
                // Starts disabled, so if the cast or lookup below throws, the rate box stays
                // locked.
                txt_cur_price.Enabled = false;

                int cur =(int) cbo_currency.SelectedValue;
                // Other currencies take their stored price from DAL_GENERAL.dt_cur, not from this
                // form's dt_cur, and their rate can be edited. Currency 0 is fixed at 1.
                if (cur != 0)
                {
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }
            }
            catch (Exception e1)
            {
            }
        }
        private void usc_account1_ValueChanged()
        {
            HAS_CHANGES = true;
        }

        private void txt_cur_price_Leave(object sender, EventArgs e)
        {
            // An emptied rate box becomes "1", so leaving it blank never fails the rate check in
            // Check_Input.
            if (txt_cur_price.Text.Length == 0) txt_cur_price.Text = "1";
        }
    }
}
