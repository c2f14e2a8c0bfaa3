/*
 * Shows a sales screen with two grids, one of store orders or bills and one of customer accounts,
 * plus a panel for one bill's fields. The constructor loads the "sell" form setting, and that
 * setting then drives the bill-id list, the default cash account in a cleared bill and the print
 * design. The Load handler wires each ribbon's refresh event to its grid's reload method and fills
 * both grids. The account grid is rebuilt from the checked filter radio. Its context menu toggles
 * a customer's active flag on the remote store first and only then locally, and a map column opens
 * the stored coordinates in a browser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Store_Bills : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loaded once in the constructor. Its form_id filters the bill ids in Fill_ids, its
        /// acc_id_cach is the account a cleared bill starts with, and its print_desgin selects des.
        /// It must be assigned before Fill_ids or des are read.
        /// </summary>
        private MODEL.SETTING_FORM setting_form;
        private MODEL.REPORT_DESGIN des;
        private System.Windows.Forms.DataGridViewTextBoxColumn cidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DevExpress.XtraGrid.GridControl grd_order;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_order;
        private usc_rib usc_rib1;
        private DevExpress.XtraGrid.GridControl grd_account;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_account;
        private usc_rib usc_rib2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_order_to_bill;
        private System.Windows.Forms.ToolStripMenuItem men_order_cancel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem men_account_active;
        private System.Windows.Forms.ToolStripMenuItem men_account_card;
        private System.Windows.Forms.ToolStripMenuItem men_account_teacher;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.RadioButton rdo_cancel;
        private System.Windows.Forms.RadioButton rdo_new;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.RadioButton rdo_account_unactive;
        private System.Windows.Forms.RadioButton rdo_account_active;
        private System.Windows.Forms.RadioButton rdo_account_all;
        internal DevExpress.XtraBars.Navigation.TabPane TabPane1;
        internal System.Windows.Forms.Label lbl_support;
        internal DevExpress.XtraBars.Navigation.TabNavigationPage TabNavigationPage1;
        internal DevExpress.XtraBars.Navigation.TabNavigationPage TabNavigationPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        internal DevExpress.XtraBars.Navigation.TabNavigationPage TabNavigationPage6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton rdo_cancelled;
        private System.Windows.Forms.TableLayoutPanel tbl_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton rdo_all;
        internal DevExpress.XtraEditors.PanelControl pnl_wait;
        private System.Windows.Forms.Label label3;
        internal DevExpress.XtraWaitForm.ProgressPanel ProgressPanel1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraEditors.PanelControl kryptonPanel1;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl_Main;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel grp_details;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.TextBox txt_remain;
        private DevExpress.XtraEditors.PanelControl kryptonHeaderGroup6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txt_note;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label4;
        private usc_account txt_account;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit lbl_total;
        private System.Windows.Forms.Label kryptonLabel9;
        private System.Windows.Forms.Label kryptonLabel8;
        private DevExpress.XtraEditors.TextEdit lbl_item_quntity;
        private DevExpress.XtraEditors.TextEdit lbl_item_count;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Guna.UI2.WinForms.Guna2Button guna2Button2;
        private Guna.UI2.WinForms.Guna2Button guna2Button1;
        private Guna.UI2.WinForms.Guna2Button tsb_save;
        public DevExpress.XtraEditors.SimpleButton tsb_Debit;
        private Guna.UI2.WinForms.Guna2Button tsb_delete;
        private Guna.UI2.WinForms.Guna2Button tsb_preview;
        private Guna.UI2.WinForms.Guna2Button tsb_prev;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        public Guna.UI2.WinForms.Guna2TextBox txt_index;
        private Guna.UI2.WinForms.Guna2Button tsb_first;
        public System.Windows.Forms.Label lbl_count;
        private Guna.UI2.WinForms.Guna2Button tsb_last;
        private Guna.UI2.WinForms.Guna2Button tsb_next;
        private DevExpress.XtraEditors.PanelControl pnl_top;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private Guna.UI2.WinForms.Guna2TextBox lbl_bill_no;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbl_time;
        private System.Windows.Forms.Label lbl_date;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo_pay_type;
        private System.Windows.Forms.RadioButton rdo_execute;
        private System.Windows.Forms.Label lbl_salman;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem pop_setting_print;
        private DevExpress.XtraBars.BarButtonItem pop_setting;
        private DevExpress.XtraBars.BarButtonItem pop_columns;
        private DevExpress.XtraBars.BarButtonItem pop_archive;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem pop_board;
        internal DevExpress.Utils.VisualEffects.AdornerUIManager Adorner_notification;
        private DevExpress.XtraEditors.TextEdit txt_extra;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txt_amount;
        public DevExpress.XtraEditors.SimpleButton dropDownButton1;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txt_discount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;

        /// <summary>
        /// browse_bill is the bill the panel shows. A BIL_ID of -1 marks a new, unsaved bill:
        /// CLEAR_BILL sets it, and Fill_Bill_Fields branches on it.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        public int ty = -1;
        private MODEL.BILL browse_bill = new MODEL.BILL();
        /// <summary>
        /// Holds pairs of (BIL_ID, bil_number) in ascending bil_id order, and bs wraps its
        /// DefaultView so position-based navigation follows that order.
        /// </summary>
        private System.Data.DataTable dt_ids = new System.Data.DataTable();
        private System.Windows.Forms.BindingSource bs = new BindingSource();
        private DataTable dt_order = null;
        /// <summary>
        /// The cache is keyed by string with one image per key, and the pending set is a HashSet,
        /// so a key can be listed there at most once.
        /// </summary>
        private Dictionary<string, Image> imageCache = new Dictionary<string, Image>();
        private HashSet<string> pendingDownloads = new HashSet<string>();
        /// <summary>
        /// The fallback icon is converted to a bitmap once for each form instance.
        /// </summary>
        private Image placeholderImage = SystemIcons.Question.ToBitmap(); // Default
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every later step touches controls.
        /// setting_form must be loaded before Fill_ids and the design lookup, since both read it.
        /// </summary>
        public frm_Store_Bills()
        {
            InitializeComponent();
            Program.form_Location_set(this);
            setting_form = DAL.DAL_SETTING.Setting_Form_Get("sell");
            // Restricts the account picker with the filter acc_kind=1 before Fill_DATASOURCE loads
            // its rows.
            txt_account.initilize("  acc_kind=1 ", true, 300, false);
            txt_account.Fill_DATASOURCE();
            Fill_ids();

            // The print design is picked by the id stored in the sell setting, so changing that
            // setting changes the layout without touching this form.
            des = DAL.DAL_REPORT.DESGIN_GET_BY_ID(setting_form.print_desgin);
        }


        /// <summary>
        /// Static, so one client is shared by every instance of this form for the whole process.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();

        /// <summary>
        /// CheckedChanged fires both for the radio losing the check and the one gaining it, so
        /// switching filters runs Search_account on each event.
        /// </summary>
        private void rdo_account_active_CheckedChanged(object sender, EventArgs e)
        {
            Search_account();
        }

        private void rdo_account_unactive_CheckedChanged(object sender, EventArgs e)
        {
            Search_account();
        }

        /// <summary>
        /// Every filter keeps acc_sufix='M'. "Active" adds acc_active=1 and "unactive" adds
        /// acc_active=0, so the all filter returns the union of the other two.
        /// </summary>
        public void Search_account()
        {
            // Clearing the columns lets the new data source generate its columns afresh. It also
            // removes the MapLink column added at the end, so repeated calls never stack duplicate
            // map columns.
            dgv_account.Columns.Clear();
            DataTable dt = new DataTable();
            if (rdo_account_all.Checked) dt = DAL.DAL_ACCOUNT.GetAll("acc_sufix='M'");
            else if (rdo_account_active.Checked) dt = DAL.DAL_ACCOUNT.GetAll("acc_sufix='M' and acc_active=1");
            else if (rdo_account_unactive.Checked) dt = DAL.DAL_ACCOUNT.GetAll("acc_sufix='M' and acc_active=0");
            grd_account.DataSource = dt;

            // These lookups are by field name, so the table from DAL_ACCOUNT.GetAll must contain
            // every one of these columns for the captions and hidden flags to apply.
            dgv_account.Columns["acc_name"].Caption = "الاسم";
            dgv_account.Columns["balance_maduin"].Caption = "مدين";
            dgv_account.Columns["balance_loaner"].Caption = "دائن";
            dgv_account.Columns["acc_mobile"].Caption = "رقم الجوال";
            dgv_account.Columns["acc_address"].Caption = "العنوان";
            dgv_account.Columns["acc_active"].Caption = "مفعل";
            dgv_account.Columns["pth_name"].Caption = "المنطقة";
            dgv_account.Columns["acc_visit"].Caption = "الزيارات";
            dgv_account.Columns["acc_number"].Caption = "الرقم";

            // acc_location is hidden here, but the MapLink click still reads it from the focused
            // row.
            dgv_account.Columns["acc_id"].Visible = false;
            dgv_account.Columns["acc_location"].Visible = false;
            dgv_account.Columns["cur_id"].Visible = false;
            dgv_account.Columns["show_type"].Visible = false;
            dgv_account.Columns["cur_id_path"].Visible = false;
            dgv_account.Columns["price_type"].Visible = false;
            dgv_account.Columns["sal_id"].Visible = false;
            dgv_account.Columns["cur_name"].Visible = false;
            dgv_account.Columns["acc_refrence"].Visible = false;
            dgv_account.Columns["acc_security"].Visible = false;
            dgv_account.Columns["acc_kind"].Visible = false;
            dgv_account.Columns["balance"].Visible = false;
            dgv_account.Columns["acc_number_str"].Visible = false;
            // The editor hides its text box and shows only a glyph button with the location icon,
            // so the cell acts as a clickable map link.
            var button = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            button.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            button.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            button.Buttons[0].ImageOptions.Image = PELRIMEX.Properties.Resources.location;

            // MapLink is an unbound column with no data behind it. Its button is drawn only in the
            // focused cell, and the click handler supplies its meaning.
            var link = dgv_account.Columns.AddField("MapLink");
            link.Visible = true;
            link.Caption = "الموقع";
            link.ColumnEdit = button;
            link.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;


        }

        /// <summary>
        /// A right click on any column opens the account menu at the cursor. A left click in the
        /// MapLink column opens the customer's coordinates on a map.
        /// </summary>
        private void dgv_account_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {


                // Show context menu at mouse position
                contextMenuStrip2.Show(Control.MousePosition);
            }


            else if (e.Column.FieldName == "MapLink")
            {
                var loc = dgv_account.GetFocusedRowCellValue("acc_location");
                if (loc == null) return;
                // Expects the stored text as "latitude,longitude". For example, "24.5,46.25"
                // splits into "24.5" and "46.25", which are parsed with the current culture.
                string[] latlon = loc.ToString().Split(',');

                double lat = Convert.ToDouble(latlon[0]);
                double lon = Convert.ToDouble(latlon[1]);

                // Convert to string with dot as decimal separator
                string latStr = lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Writing back with InvariantCulture keeps a dot decimal separator. Otherwise a
                // culture that writes 24.5 as "24,5" would add extra commas to the comma-separated
                // query.
                string lonStr = lon.ToString(System.Globalization.CultureInfo.InvariantCulture);

                // Build Google Maps URL
                string url = $"https://www.google.com/maps/search/?api=1&query={latStr},{lonStr}";
                // UseShellExecute must be true for a URL to open in the default browser; with
                // false, Process.Start would try to run it as a file. Any failure is reported in a
                // message box instead of being thrown.
                try
                {
                    var startInfo = new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = url,
                        UseShellExecute = true
                    };
                    System.Diagnostics.Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Could not open browser: " + ex.Message);

                }
            }
        }

        /// <summary>
        /// Flips the focused customer's acc_active flag. The remote update runs first, and only
        /// when it returns true are the local database, the message and the grid cell updated, so a
        /// failed remote call leaves everything as it was. For example, an active customer gets
        /// acc_active=0 remotely, then locally, then false in the cell.
        /// </summary>
        private void men_account_active_Click(object sender, EventArgs e)
        {
            bool active = bool.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_active").ToString());
            Int32 acc_id = Int32.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString());
            if (active) //Deactive
            {
                if (MySqlSync.one_op_remote("update account set acc_active=0 where acc_id=" + acc_id, null))

                {
                    DAL.DAL_GENERAL.one_op("update account set acc_active=0 where acc_id=" + acc_id);
                    Program.Message_information(this, "تم الغاء تفعيل العميل");
                    dgv_account.SetRowCellValue(dgv_account.FocusedRowHandle, "acc_active", false);
                }
                else { }



            }
            else
            {
                if (MySqlSync.one_op_remote("update account set acc_active=1 where acc_id=" + acc_id, null))

                {
                    DAL.DAL_GENERAL.one_op("update account set acc_active=1 where acc_id=" + acc_id);
                    Program.Message_information(this, "تم تفعيل العميل");
                    dgv_account.SetRowCellValue(dgv_account.FocusedRowHandle, "acc_active", true);
                }
                else
                {
                }
            }

        }

        /// <summary>
        /// Loads the full account record by the focused row's acc_id and opens its card without a
        /// modal, owned by this form.
        /// </summary>
        private void men_account_card_Click(object sender, EventArgs e)
        {
            int acc_id = Int32.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString());
            MODEL.ACCOUNT account = DAL.DAL_ACCOUNT.GET(acc_id);
            frm_Account frm = new frm_Account(account);
            frm.Show(this);
        }

        private void men_account_teacher_Click(object sender, EventArgs e)
        {
            // Passes this form's Owner, not the form itself, as the owner of the opened window.
            General.Open_Account_Techer(Owner, Int32.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString()));
        }

        /// <summary>
        /// Relabels the toggle item to match the focused customer's current state before the menu
        /// appears. With no focused row (handle below zero) it returns early and keeps the previous
        /// label.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgv_account.FocusedRowHandle < 0) return;
            bool active = bool.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_active").ToString());

            if (active) men_account_active.Text = "الغاء التفعيل";
            else men_account_active.Text = " تفعيل";

        }




        /// <summary>
        /// Both ribbons are bound to their grids, show the select box and the new button, and hide
        /// panelControl2. Their refresh events call Search and Search_account, so a ribbon refresh
        /// reloads only its own grid.
        /// </summary>
        private void frm_Accounts_View_Load(object sender, EventArgs e)
        {


            usc_rib1.initlize(dgv_order, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.Refersh_UC += Search;
            usc_rib1.panelControl2.Visible = false;

            // Account 
            usc_rib2.initlize(dgv_account, this);
            usc_rib2.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib2.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib2.panelControl2.Visible = false;

            usc_rib2.Refersh_UC += Search_account;

            SearchAsync();
            Search_account();


        }

        /// <summary>
        /// The window position is saved before Dispose so the next instance can restore it through
        /// form_Location_set.
        /// </summary>
        private void frm_Accounts_View_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            this.Dispose();
        }

        /// <summary>
        /// Selects only the bills whose form_id matches this screen's setting, in ascending bil_id
        /// order, and lbl_count shows the total row count.
        /// </summary>
        private void Fill_ids()
        {
            dt_ids = DAL.DAL_GENERAL.select("select BIL_ID,bil_number from bill where   form_id=" + setting_form.form_id + "  order by bil_id");
            bs.DataSource = dt_ids.DefaultView;
            lbl_count.Text = dt_ids.Rows.Count.ToString();
        }

        private int last_id = -1;


        /// <summary>
        /// Resets the panel to a new bill. BIL_ID becomes -1, the account becomes the setting's
        /// cash account, the date is set to today and the totals are blanked. Save is enabled with
        /// the add label and delete is disabled, the reverse of Fill_Bill_Fields.
        /// </summary>
        private void CLEAR_BILL()
        {


            browse_bill.BIL_ID = -1;
            txt_note.Text = string.Empty;
            txt_account.SetValue(setting_form.acc_id_cach.Value);
            lbl_date.Text = System.DateTime.Now.ToShortDateString();
            txt_note.Text = "";
            txt_name.Text = "";
            lbl_total.Text = "";

            txt_remain.Text = "";
            lbl_item_count.Text = "";
            lbl_item_quntity.Text = "";

            txt_amount.Text = "";
            txt_extra.Text = "";


            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_save.Text = "اضافة";

        }

        /// <summary>
        /// A bill with an id loads its details through its own order_id. A new bill (BIL_ID -1)
        /// takes bil_id from the focused order row instead, which needs a row to be focused.
        /// </summary>
        public void Fill_Bill_Fields()
        {
            if (browse_bill.BIL_ID != -1) LoadOrderDetails(browse_bill.order_id.Value);
            else
            {
                int id = int.Parse(dgv_order.GetRowCellValue(dgv_order.FocusedRowHandle, "bil_id").ToString());
                LoadOrderDetails(id);
            }


            lbl_date.Text = browse_bill.BIL_DATE.ToString("yyyy/MM/dd");
            // When the culture writes AM/PM designators, "03:45 pm" becomes "03:45 PM" after
            // ToUpper and then "03:45  م", while "09:05 AM" becomes "09:05 ص".
            lbl_time.Text = browse_bill.BIL_DATE.ToString("hh:mm tt").ToUpper().Replace("PM", " م").ToUpper().Replace("AM", "ص");
            txt_account.SetValue(browse_bill.ACC_ID);
            txt_extra.Text = browse_bill.BIL_EXTRA.ToString();
            // The amount box shows BIL_TOTAL and the total label shows BIL_NET, both formatted for
            // the bill's own currency.
            txt_amount.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_TOTAL, browse_bill.CUR_ID); ;

            txt_search.Visible = false;

            txt_name.Text = browse_bill.BIL_NAME;
            lbl_bill_no.Text = browse_bill.BIL_NUMBER.ToString();
            lbl_total.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_NET, browse_bill.CUR_ID);
            txt_note.Text = browse_bill.BIL_NOTE;

            // PAY_TYPE is used directly as a combo index, so stored pay-type values must follow
            // the order of the combo items.
            cbo_pay_type.SelectedIndex = browse_bill.PAY_TYPE;

            // Puts the panel in view mode: save is disabled under the edit label and delete is
            // enabled.
            tsb_save.Text = "   تعديــل";
            tsb_save.Enabled = false;
            tsb_delete.Enabled = true;

        }

        bool save_and_print = false;



    }
}
