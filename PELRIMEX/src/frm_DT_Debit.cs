/*
 * Edits the saved settings that define each voucher type: its name, kind, icon, default currency
 * and two default accounts. The constructor fills the combos, and Load reads the matching settings
 * rows into dt_items and puts a BindingSource over them. Each move through that BindingSource
 * calls fnDisplayPosition, which reloads the full record through DAL and copies it into the
 * controls with Fill_Bill_Setting_Fields. Save uses buildObject to turn the controls back into a
 * SETTING_FORM, then adds it when form_id is -1 and updates it otherwise.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_DT_Debit : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Record being edited, shared by every handler. A form_id of -1 means a new, unsaved
        /// record; Save, tsb_prev and Load all branch on that value.
        /// </summary>
        MODEL.SETTING_FORM browse_setting_form = new MODEL.SETTING_FORM();
        /// <summary>
        /// List of matching settings rows. Only its form_id column is read here, to find the row
        /// under the current BindingSource position.
        /// </summary>
        DataTable dt_items = new DataTable();
        /// <summary>
        /// Walks dt_items.DefaultView. Its Position is the index used both for dt_items.Rows and
        /// for the captions in the status bar.
        /// </summary>
        BindingSource bs = new BindingSource();
        private GroupBox groupBox18;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        private DevExpress.XtraBars.BarButtonItem tsb_close;
        private DevExpress.XtraBars.BarButtonItem men_level1;
        private DevExpress.XtraBars.BarButtonItem men_level2;
        private DevExpress.XtraBars.BarButtonItem men_level3;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        internal DevExpress.XtraBars.BarButtonItem tsb_first;
        internal DevExpress.XtraBars.BarButtonItem tsb_prev;
        internal DevExpress.XtraBars.BarStaticItem txt_index;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem4;
        internal DevExpress.XtraBars.BarStaticItem lbl_count;
        internal DevExpress.XtraBars.BarButtonItem tsb_next;
        internal DevExpress.XtraBars.BarButtonItem tsb_last;
        internal DevExpress.XtraBars.BarButtonItem tsb_new;
        internal DevExpress.XtraBars.BarButtonItem tsb_save;
        internal DevExpress.XtraBars.BarButtonItem tsb_delete;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TextBox txt_name;
        private Label label2;
        private Label label1;
        private ComboBox cbo_kind;
        private DevExpress.XtraBars.BarButtonItem tsb_new_copy;
        private Label label4;
        private ComboBox cbo_currency;
        private Label lbl_box;
        private usc_account usc_bill;
        private Label label5;
        private PictureBox pictureBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem m63;
        private ToolStripMenuItem m64;
        private ToolStripMenuItem m62;
        private ToolStripMenuItem m69;
        private Label lbl_discount;
        private usc_account usc_discount;
        private ToolStripMenuItem m65;
        private ToolStripMenuItem m66;
        private ToolStripMenuItem m67;
        private ToolStripMenuItem m68;
        private ToolStripMenuItem m70;

        public frm_DT_Debit(int form_id)
        {
            InitializeComponent();

            // Copy gives this combo its own DataTable, so its binding and selection stay apart
            // from the shared currency table.
            cbo_currency.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            cbo_currency.SelectedValue = 0;


            // Sets which record Load opens first; passing -1 opens the form in new-record mode.
            browse_setting_form.form_id = form_id;

            // Builds the list of kinds: the first column is the caption, the second is the code
            // saved in form_kind, and the switch in Cbo_kind_SelectedIndexChanged tests that code.
            DataTable dt_users = new DataTable();
            dt_users.Columns.Add("name", typeof(string));
            dt_users.Columns.Add("value", typeof(string));


            usc_bill.initilize("  ACC_kind=1 ", true, 120, true); usc_bill.Fill_DATASOURCE();
            usc_discount.initilize("  ACC_kind=1 ", true, 120, true); usc_discount.Fill_DATASOURCE();

            DataRow dtr = dt_users.NewRow(); dtr[0] = "سند قيد"; dtr[1] = "debit_customize"; dt_users.Rows.Add(dtr);
            DataRow dtr1 = dt_users.NewRow(); dtr1[0] = "سند قبض"; dtr1[1] = "debit_rv"; dt_users.Rows.Add(dtr1);
            DataRow dtr2 = dt_users.NewRow(); dtr2[0] = "سند دفع"; dtr2[1] = "debit_pv"; dt_users.Rows.Add(dtr2);

            DataRow dtr3 = dt_users.NewRow(); dtr3[0] = "أمر دفع"; dtr3[1] = "debit_pc"; dt_users.Rows.Add(dtr3);
            DataRow dtr4 = dt_users.NewRow(); dtr4[0] = "أمر صرف"; dtr4[1] = "debit_rc"; dt_users.Rows.Add(dtr4);
            DataRow dtr5 = dt_users.NewRow(); dtr5[0] = "يومية حساب"; dtr5[1] = "debit_box"; dt_users.Rows.Add(dtr5);

            DataRow dtr7 = dt_users.NewRow(); dtr7[0] = "سند قبض بسيط"; dtr7[1] = "debit_rv_simple"; dt_users.Rows.Add(dtr7);
            DataRow dtr8 = dt_users.NewRow(); dtr8[0] = "سند دفع بسيط"; dtr8[1] = "debit_pv_simple"; dt_users.Rows.Add(dtr8);
            DataRow dtr9 = dt_users.NewRow(); dtr9[0] = "سند حسم"; dtr9[1] = "debit_discount"; dt_users.Rows.Add(dtr9);

            cbo_kind.DataSource = dt_users;
            cbo_kind.ValueMember = "value";
            cbo_kind.DisplayMember = "name";

        }

        private void Fill_Bill_Setting_Fields()
        {
            txt_name.Text = browse_setting_form.form_name;
            cbo_kind.SelectedValue = browse_setting_form.form_kind;

            cbo_currency.SelectedValue = browse_setting_form.cur_id;
            // The account pickers are only set when a value is stored; with no value they keep
            // whatever the last record showed.
            if (browse_setting_form.acc_id_bill.HasValue) usc_bill.SetValue((int)browse_setting_form.acc_id_bill);
            if (browse_setting_form.acc_id_discount.HasValue) usc_discount.SetValue((int)browse_setting_form.acc_id_discount);



            // Each stored icon from 62 to 70 is replayed through the menu handler, which copies
            // that item's Tag and Image into pictureBox1. Any other value leaves the picture as it
            // was.
            if (browse_setting_form.form_icon == 62) men1_Click(m62, null);
            if (browse_setting_form.form_icon == 63) men1_Click(m63, null);
            if (browse_setting_form.form_icon == 64) men1_Click(m64, null);
            if (browse_setting_form.form_icon == 65) men1_Click(m65, null);
            if (browse_setting_form.form_icon == 66) men1_Click(m66, null);
            if (browse_setting_form.form_icon == 67) men1_Click(m67, null);
            if (browse_setting_form.form_icon == 68) men1_Click(m68, null);
            if (browse_setting_form.form_icon == 69) men1_Click(m69, null);
            if (browse_setting_form.form_icon == 70) men1_Click(m70, null);


            // Switches the save button to its update caption and enables delete, because the
            // record shown now exists.
            tsb_save.Caption = "تعديل";
            tsb_delete.Enabled = true;
            RibbonStatusBar1.Refresh();


            // A non-empty string from Setting_Forms_Is_Used means the record is in use, so its
            // kind is locked; Tsb_delete_ItemClick uses the same test.
            if (DAL.DAL_SETTING.Setting_Forms_Is_Used(browse_setting_form.form_id) != string.Empty)
                cbo_kind.Enabled = false;
            else cbo_kind.Enabled = true;
        }


        /// <summary>
        /// This does not make a new object: SETTING_FORM points to browse_setting_form, so every
        /// assignment also changes the current record before any save succeeds. Fields this screen
        /// does not use get fixed defaults.
        /// </summary>
        private MODEL.SETTING_FORM buildObject()
        {
            MODEL.SETTING_FORM SETTING_FORM = browse_setting_form;
            SETTING_FORM.form_name = txt_name.Text;
            SETTING_FORM.form_kind = cbo_kind.SelectedValue.ToString();
            // Save has already rejected a null Tag, so the Tag here holds one of the menu strings
            // "62" to "70".
            SETTING_FORM.form_icon = int.Parse(pictureBox1.Tag.ToString());
            SETTING_FORM.acc_id_bill = usc_bill.GetValue();
            SETTING_FORM.acc_id_discount = usc_discount.GetValue();

            SETTING_FORM.balance_option = "";

            // If no currency is selected, the first entry is taken so the cast below has a value.
            if (cbo_currency.SelectedIndex == -1) cbo_currency.SelectedIndex = 0;
            SETTING_FORM.cur_id = (int)cbo_currency.SelectedValue;
            SETTING_FORM.price_type = 0;
            SETTING_FORM.attention_balance = 0;
            SETTING_FORM.attention_cost = 0;
            SETTING_FORM.attention_min = 0;
            SETTING_FORM.attention_repeated = 0;
            SETTING_FORM.attention_store_quntity = 0;
            SETTING_FORM.acc_id_client = null;
            SETTING_FORM.tax_type = 0;
            SETTING_FORM.tax_percent = 0 ;
            SETTING_FORM.acc_id_extra = null;
            SETTING_FORM.acc_id_cost = null;
            SETTING_FORM.acc_id_charg1 = null;
            SETTING_FORM.acc_id_charg2 = null;
            SETTING_FORM.acc_id_charg3 = null;
            SETTING_FORM.acc_id_charg1_side = null;
            SETTING_FORM.acc_id_charg2_side = null;
            SETTING_FORM.acc_id_charg3_side = null;
            SETTING_FORM.ofr_id = browse_setting_form.ofr_id;
            SETTING_FORM.str_id = 0;

            // Both sides are the same object, so this keeps the name just read from txt_name, and
            // form_id stays as it was.
            SETTING_FORM.form_name = browse_setting_form.form_name;
            SETTING_FORM.form_id = browse_setting_form.form_id;



            SETTING_FORM.backcolor2 = 0;
            SETTING_FORM.merg_repeated = 0;
            // This later assignment wins over the ofr_id set above, so every saved record gets 0.
            SETTING_FORM.ofr_id = 0;
            SETTING_FORM.debit_type = 4;

            SETTING_FORM.charg1_effect = false;
            SETTING_FORM.charg2_effect = false;
            SETTING_FORM.charg3_effect = false;

            SETTING_FORM.bill_point_pasket_count = 0;
            SETTING_FORM.bill_point_pasket_icon = 1;
            SETTING_FORM.price_change = 0;
            SETTING_FORM.print_after_save = 0;
            SETTING_FORM.show_calculator = false;
            SETTING_FORM.show_saleman = false;

            return SETTING_FORM;
        }

        /// <summary>
        /// When the BindingSource is already at its last row, MoveNext does nothing;
        /// fnDisplayPosition then just reloads the same record.
        /// </summary>
        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0) return;

            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (dt_items.Rows.Count == 0) return;
            // In new-record mode there is no current row, so Previous jumps to the last saved
            // record.
            if (browse_setting_form.form_id == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }

        }

        private void tsb_last_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }

        /// <summary>
        /// Central refresh after any move: it updates the index caption, reloads the record at the
        /// current position, and enables or disables the four move buttons. For example, with 3
        /// rows at Position 2 the caption is "3", Next and Last are disabled, and First and Prev
        /// are enabled.
        /// </summary>
        private void fnDisplayPosition()
        {
            txt_index.Caption = (bs.Position + 1).ToString();


            // With no rows there is nothing to load, so the form falls back to new-record mode.
            if (dt_items.Rows.Count == 0)
                Tsb_new_ItemClick(null, null);
            else
            {
                // The row only gives the key; the full record is read again from DAL on each move,
                // so edits saved elsewhere show up.
                browse_setting_form = DAL.DAL_SETTING.Setting_Form_Get(
               int.Parse(dt_items.Rows[bs.Position]["form_id"].ToString()));

                Fill_Bill_Setting_Fields();
            }

            if (bs.Position == dt_items.Rows.Count - 1)
            {
                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {
                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }

            if (bs.Position == 0)
            {
                tsb_prev.Enabled = false;
                tsb_first.Enabled = false;
            }
            else
            {
                tsb_prev.Enabled = true;
                tsb_first.Enabled = true;
            }
        }

        /// <summary>
        /// Resets the form to new-record mode. Only the bill account picker and the name are
        /// cleared; the other controls keep their current values.
        /// </summary>
        private void Tsb_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            usc_bill.SetValue(-1);
            cbo_kind.Enabled = true;

            browse_setting_form.form_id = -1;
            txt_name.Text = string.Empty;

            tsb_delete.Enabled = false;
            tsb_save.Caption = "اضافة";

            RibbonStatusBar1.Refresh();
        }

        private void Tsb_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Checks the required inputs before buildObject runs, which needs text in txt_name and
            // an icon Tag to parse.
            if (txt_name.Text.Length == 0) { Program.Set_Error("حقل مطلوب", txt_name); return; }
            if (pictureBox1.Tag == null) { Program.Set_Error("حقل مطلوب", pictureBox1); return; }


            MODEL.SETTING_FORM new_br_data = buildObject();

            if (browse_setting_form.form_id == -1)
            {

                // From Setting_Form_Add, null returns without a message, -1 shows the
                // duplicate-name error, and any other value is the new form_id.
                int? retval = DAL.DAL_SETTING.Setting_Form_Add(new_br_data);
                if (retval == null) return;

                if (retval != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة نمط جديد ");

                    new_br_data.form_id = (int)retval;

                    browse_setting_form = new_br_data;
                    // The new key is added to dt_items by hand instead of running the query again;
                    // Select then finds its row index so the BindingSource can be moved onto it.
                    DataRow dtr = dt_items.NewRow();
                    dtr["form_id"] = retval;
                    dt_items.Rows.Add(dtr);
                    dt_items.AcceptChanges();

                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    DataRow[] dt = dt_items.Select("form_id=" + retval.ToString());
                    int x = dt_items.Rows.IndexOf(dt[0]);
                    bs.Position = x;
                    // Reloads the saved record through DAL, so the controls show what was stored.
                    fnDisplayPosition();

                    dt_items.AcceptChanges();
                    tsb_delete.Enabled = true;
                    tsb_save.Caption = "تعديل";
                    RibbonStatusBar1.Refresh();
                    // The main form rebuilds its shortcuts after every add, update or delete, so
                    // those reflect the new list of settings.
                    Program.main_form_refernce.Fill_ShortCuts();

                }
                else
                {
                    Program.Message_Error(this, "اسم النمط  مكرر ");
                }

            }
            else
            {
                new_br_data.form_id = browse_setting_form.form_id;
                // From Setting_Form_Update, null returns without a message, true confirms the
                // update, and false shows the duplicate-name error.
                bool? retval = DAL.DAL_SETTING.Setting_Form_Update(new_br_data);
                if (retval == null) return;

                if ((bool)retval == true)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل النمط");
                    browse_setting_form = new_br_data;
                    Program.main_form_refernce.Fill_ShortCuts();
                }
                else
                {
                    Program.Message_Error(this, "اسم النمط  مكرر ");
                }
            }
        }

        private void Tsb_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deleting is refused while the record is in use; the returned text is added to the
            // end of the error message.
            string message = DAL.DAL_SETTING.Setting_Forms_Is_Used(browse_setting_form.form_id);
            if (message != string.Empty)
            {
                Program.Message_Error(this, "لا يمكن حذف النوع لانه   " + message);
                return;
            }


            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف النوع المحددة")) return;
            // The key is written straight into the SQL text; it comes from an int, not from user
            // input.
            if (DAL.DAL_GENERAL.one_op("delete from setting_forms where form_id=" + browse_setting_form.form_id.ToString()))
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف النوع");
                // After a delete, the list is queried again instead of dropping one row. The
                // filter also includes debit_employee, which cbo_kind does not offer.
                dt_items = DAL.DAL_SETTING.Setting_Forms_All_Get("'debit_customize','debit_rv','debit_pv','debit_box','debit_pc','debit_rc','debit_employee','debit_rv_simple','debit_pv_simple','debit_discount' ");
                bs.DataSource = dt_items.DefaultView;
                lbl_count.Caption = dt_items.Rows.Count.ToString();
                Tsb_new_ItemClick(null, null);
                Program.main_form_refernce.Fill_ShortCuts();

            }
            else Program.Message_Error(this, "لا يمكن حذف النوع لانه مستخدم   ");

        }
        private void Tsb_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void Frm_DT_Bill_Load(object sender, EventArgs e)
        {
            // Loads only settings rows whose kind is in this quoted list, the same filter used
            // after a delete.
            dt_items = DAL.DAL_SETTING.Setting_Forms_All_Get("'debit_customize','debit_rv','debit_pv','debit_box','debit_pc','debit_rc','debit_employee','debit_rv_simple','debit_pv_simple','debit_discount' ");



            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();

            // Attached after the constructor has bound cbo_kind, so filling that binding does not
            // run the label switch.
            cbo_kind.SelectedIndexChanged += Cbo_kind_SelectedIndexChanged;

            if (browse_setting_form.form_id != -1)
            {
                // Finds where the requested form_id sits in dt_items so the BindingSource can
                // start there.
                DataRow[] dt = dt_items.Select("form_id=" + browse_setting_form.form_id.ToString());

                int x = dt_items.Rows.IndexOf(dt[0]);
                bs.Position = x;
                fnDisplayPosition();
            }
            else
            {
                Tsb_new_ItemClick(null, null);
                cbo_kind.SelectedIndex = 0;
            }


        }

        /// <summary>
        /// Renames the two account captions to suit the chosen kind: debit_discount gets its own
        /// pair of captions, and every other kind gets the standard pair.
        /// </summary>
        private void Cbo_kind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_kind.SelectedValue == null) return;
            if (cbo_kind.SelectedIndex == -1) return;
            if (cbo_kind.SelectedValue.ToString() == "debit_discount")
            {
                lbl_box.Text = "حـ/الحسميات الممنوحة";
                lbl_discount.Text = "حـ/الحسميات المكتسبة";
            }
            else
            {
                lbl_box.Text = "حـ/الصندوق";
                lbl_discount.Text = "حـ/الحسميات";
            }
        }

        /// <summary>
        /// The menu opens at the cursor, and each item in it sends its result back through
        /// men1_Click.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(Control.MousePosition);
        }

        /// <summary>
        /// Shared by the nine icon menu items and by Fill_Bill_Setting_Fields. The item's Tag
        /// string becomes the icon number that buildObject parses.
        /// </summary>
        private void men1_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem oo = (ToolStripMenuItem)sender;
            pictureBox1.Tag = oo.Tag;
            pictureBox1.Image = oo.Image;

            tsb_save.Enabled = true; tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();

        }
    }
}
