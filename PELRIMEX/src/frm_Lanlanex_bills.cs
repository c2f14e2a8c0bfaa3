/*
 * Shows orders and customer accounts in two grids next to a bill editing panel, and fills that
 * panel from a bill or from the focused order. The constructor loads the settings for form id 115
 * first. From them it builds the list of this form's bill ids and loads the print design, so those
 * steps depend on that order. Search_account fills the account grid according to the
 * active/inactive/all radio buttons and adds a location button column. Clicking that column opens
 * the account's stored coordinates in Google Maps. The account context menu toggles activation on
 * the remote database first and then locally, while CLEAR_BILL and Fill_Bill_Fields switch the
 * editing panel between new-bill and existing-bill states.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MODEL;
using DAL;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Diagnostics;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using System.Net.Http; // للـ HttpClient والطلبات
using System.Drawing;

namespace PELRIMEX
{
    public partial class frm_Lanlanex_bills : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Settings row loaded in the constructor for form id 115; it supplies form_id for
        /// Fill_ids, the default cash account acc_id_cach for CLEAR_BILL and the print_desgin id
        /// used to load des.
        /// </summary>
        MODEL.SETTING_FORM setting_form;
        DataTable dt = new DataTable();
        public int ty = -1;
        /// <summary>
        /// Bill currently shown in the panel; a BIL_ID of -1 means no saved bill is loaded, which
        /// CLEAR_BILL sets and Fill_Bill_Fields branches on.
        /// </summary>
        MODEL.BILL browse_bill = new MODEL.BILL();
        /// <summary>
        /// Holds BIL_ID and bil_number of every bill whose form_id matches setting_form, ascending
        /// by bil_id, and is replaced on each Fill_ids call.
        /// </summary>
        DataTable dt_ids = new DataTable();
        /// <summary>
        /// Bound to the default view of dt_ids in Fill_ids; the same BindingSource object is kept
        /// and only its DataSource is reassigned.
        /// </summary>
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Print design looked up once in the constructor by setting_form.print_desgin, so it does
        /// not change while the form is open.
        /// </summary>
        MODEL.REPORT_DESGIN des;

        DataTable dt_order = null;
        Dictionary<string, Image> imageCache = new Dictionary<string, Image>();
        HashSet<string> pendingDownloads = new HashSet<string>();
        /// <summary>
        /// Built from the system question icon when the form instance is created.
        /// </summary>
        Image placeholderImage = SystemIcons.Question.ToBitmap();
        int last_id = -1;
        bool save_and_print = false;

        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.RadioButton rdo_returned;
        private System.Windows.Forms.RadioButton rdo_delivered;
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
        private System.Windows.Forms.RadioButton rdo_intransit;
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

        #region  Defintion

        /// <summary>
        /// InitializeComponent must run first because every later step uses controls it creates,
        /// and setting_form must be loaded before Fill_ids and the design lookup since both read
        /// it.
        /// </summary>
        public frm_Lanlanex_bills()
        {
            InitializeComponent();
            Program.form_Location_set(this);
            setting_form = DAL.DAL_SETTING.Setting_Form_Get(115);
            // Restricts the account picker to rows with acc_kind=1 before its data source is
            // filled on the next line.
            txt_account.initilize(@"  acc_kind=1 ", true, 300, false);
            txt_account.Fill_DATASOURCE();
            Fill_ids();

            des = DAL.DAL_REPORT.DESGIN_GET_BY_ID(setting_form.print_desgin);
        }


        #endregion

        #region Call interface

        /// <summary>
        /// One HttpClient shared by every instance of this form, created once when the class is
        /// first used.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();



        #endregion 
        /// <summary>
        /// Checking or unchecking this radio rebuilds the account grid; CheckedChanged fires on
        /// both the radio that gains and the one that loses the check, so switching between the two
        /// handled radios runs Search_account twice.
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
        /// Rebuilds the account grid from scratch: it picks a filter from the radio buttons, binds
        /// the result, sets Arabic captions, hides internal columns and appends the location button
        /// column.
        /// </summary>
        public void Search_account()
        {
            // Clearing the columns lets the new DataSource regenerate them from the table and
            // keeps the MapLink column added at the end from appearing twice on repeated calls.
            dgv_account.Columns.Clear();
            DataTable dt = new DataTable();

            // The radios are tested in this order; each filter keeps acc_sufix='M', and the
            // active/inactive cases add acc_active=1 or acc_active=0.
            if (rdo_account_all.Checked)
            {
                dt = DAL.DAL_ACCOUNT.GetAll("acc_sufix='M'");
            }
            else if (rdo_account_active.Checked)
            {
                dt = DAL.DAL_ACCOUNT.GetAll("acc_sufix='M' and acc_active=1");
            }
            else if (rdo_account_unactive.Checked)
            {
                dt = DAL.DAL_ACCOUNT.GetAll("acc_sufix='M' and acc_active=0");
            }
            grd_account.DataSource = dt;
            // Captions are looked up by column name, so these names must match the columns
            // returned by DAL_ACCOUNT.GetAll.
            dgv_account.Columns["acc_name"].Caption = "الاسم";
            dgv_account.Columns["balance_maduin"].Caption = "مدين";
            dgv_account.Columns["balance_loaner"].Caption = "دائن";
            dgv_account.Columns["acc_mobile"].Caption = "رقم الجوال";
            dgv_account.Columns["acc_address"].Caption = "العنوان";
            dgv_account.Columns["acc_active"].Caption = "مفعل";
            dgv_account.Columns["pth_name"].Caption = "المنطقة";
            dgv_account.Columns["acc_visit"].Caption = "الزيارات";
            dgv_account.Columns["acc_number"].Caption = "الرقم";
            // Hidden columns stay in the data; acc_id, acc_active and acc_location are still read
            // by the menu and click handlers through GetRowCellValue.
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

            // Editor for the location column: the text box is hidden and its first button shows
            // the location image as a glyph, so each cell looks like a single button.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit z = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                    // زر مخصص
                    
                z.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                z.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                z.Buttons[0].ImageOptions.Image = PELRIMEX.Properties.Resources.location;
                    
            
              // MapLink has no matching column in the account table, so its cells carry no data;
              // the column only serves as a click target handled in dgv_account_RowCellClick.
              DevExpress.XtraGrid.Columns.GridColumn z1 = dgv_account.Columns.AddField("MapLink");
              z1.Visible = true;
              z1.Caption = "الموقع";
              z1.ColumnEdit = z;  // 👈 الزر المخصص
              // ShowAlways draws the button on every row, not only on the focused one.
              z1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;


        }
        /// <summary>
        /// A right click opens the account context menu at the cursor and returns; a left click on
        /// the MapLink column opens the focused account's location in the browser.
        /// </summary>
        private void dgv_account_RowCellClick(object sender, RowCellClickEventArgs e)
        {

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                contextMenuStrip2.Show(Control.MousePosition);
                return;
            }

            if (e.Column.FieldName == "MapLink")
            {
                var locObj = dgv_account.GetFocusedRowCellValue("acc_location");
                // Accounts with no stored location do nothing on click.
                if (locObj == null || locObj == DBNull.Value) return;

                // Only the first two comma-separated parts are used; for "24.7,46.6,0" the third
                // part is ignored, and a value with no comma returns silently.
                string[] parts = locObj.ToString().Split(',');
                if (parts.Length < 2) return;

                // The stored location is read as "lat,lon" and parsed with the invariant culture, so
                // a value like "24.7,46.6" always uses "." as the decimal separator. A
                // malformed part throws here, outside the try below.
                double lat = Convert.ToDouble(parts[0], CultureInfo.InvariantCulture);
                double lon = Convert.ToDouble(parts[1], CultureInfo.InvariantCulture);

                // Formatting back with the invariant culture keeps "." as the decimal mark, so the
                // comma in the query only separates latitude from longitude, e.g. query=24.7,46.6.
                string latStr = lat.ToString(CultureInfo.InvariantCulture);
                string lonStr = lon.ToString(CultureInfo.InvariantCulture);

                string url = "https://www.google.com/maps/search/?api=1&query=" + latStr + "," + lonStr;

                try
                {
                    // UseShellExecute must be true so the URL is opened by the default browser
                    // instead of being started as an executable; a failure is shown in a message
                    // box.
                    var psi = new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = url,
                        UseShellExecute = true
                    };
                    System.Diagnostics.Process.Start(psi);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Could not open browser: " + ex.Message);
                }
            }

        }



        /// <summary>
        /// Reads the focused account's current activation and sets it to the opposite; the same
        /// UPDATE runs on the remote database first, and only when that returns true is it repeated
        /// locally, confirmed to the user and written into the grid cell, so the grid changes
        /// without a reload.
        /// </summary>
        private void men_account_active_Click(object sender, EventArgs e)
        {
           
            // bool.Parse needs the cell text to be "True" or "False", which holds when acc_active
            // is a boolean column.
            bool state = bool.Parse( dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_active").ToString());
            int acc_id = int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString());

            if (state)
            {
                
                if (MySqlSync.one_op_remote("update account set acc_active=0 where acc_id=" + acc_id,null))
                {
                    
                    DAL.DAL_GENERAL.one_op("update account set acc_active=0 where acc_id=" + acc_id);
                    Program.Message_information(this, "تم الغاء تفعيل العميل");
                    dgv_account.SetRowCellValue(dgv_account.FocusedRowHandle, "acc_active", false);
                }
                
            }
            else
            {

                if (MySqlSync.one_op_remote("update account set acc_active=1 where acc_id=" + acc_id,null))
                {

                    DAL.DAL_GENERAL.one_op("update account set acc_active=1 where acc_id=" + acc_id);
                    Program.Message_information(this, "تم تفعيل العميل");
                    dgv_account.SetRowCellValue(dgv_account.FocusedRowHandle, "acc_active", true);
                }
                
            }
        }

        /// <summary>
        /// Loads the focused account by id and opens its card form non-modally, owned by this form.
        /// </summary>
        private void men_account_card_Click(object sender, EventArgs e)
        {
            int acc_id = int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString());

            MODEL.ACCOUNT x = DAL.DAL_ACCOUNT.GET(acc_id);
            frm_Account frm = new frm_Account(x);

            frm.Show(this);


        }

        private void men_account_teacher_Click(object sender, EventArgs e)
        {
            int acc_id = int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id").ToString());
            // Passes this form's Owner, not the form itself, together with the focused account id.
            General.Open_Account_Techer(base.Owner, acc_id);
        }

        /// <summary>
        /// Sets the toggle item's text to match the focused account: deactivate for an active
        /// account, activate otherwise.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no focused data row (negative handle) the text is left as it was and the menu
            // still opens.
            if(dgv_account.FocusedRowHandle < 0) return;
            bool state = bool.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_active").ToString());
            if(state)
                men_account_active.Text ="الغاء التفعيل";
            else
                men_account_active.Text =" تفعيل";
        }

        /// <summary>
        /// Sets up the ribbon controls for the order grid and the account grid, hides their
        /// secondary panel and shows the select box and new button on both, then starts the order
        /// search.
        /// </summary>
        private void frm_Accounts_View_Load(object sender, EventArgs e)
        {
            
            usc_rib1.initlize(dgv_order, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // The order ribbon's refresh event is wired to Search, so refreshing from it reruns
            // the order search.
            usc_rib1.Refersh_UC += Search;
            usc_rib1.panelControl2.Visible = false;


            usc_rib2.initlize(dgv_account, this);
            usc_rib2.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib2.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib2.panelControl2.Visible = false;
            SearchAsync();

        }

     

        /// <summary>
        /// The window position is saved before the form is disposed, so the next open can restore
        /// it.
        /// </summary>
        private void frm_Accounts_View_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            this.Dispose();
        }


        #region Grid
        #endregion

        #region Click

        #endregion

        #region DataBase



        /// <summary>
        /// Loads the id list for this form only, by setting_form.form_id; lbl_count shows the total
        /// number of those bills.
        /// </summary>
        private void Fill_ids()
        {
            
                dt_ids = DAL.DAL_GENERAL.select(@"select BIL_ID,bil_number from bill where   form_id=" + setting_form.form_id.ToString() + "  order by bil_id");
                bs.DataSource = dt_ids.DefaultView;
                lbl_count.Text = (dt_ids.Rows.Count).ToString();
            
        }



        #endregion

        #region Function 

        #endregion

        #region New / Fill / Delete

        /// <summary>
        /// Puts the panel into new-bill state: no bill id, today's date, the default cash account
        /// and empty fields, with save labelled as add and delete disabled.
        /// </summary>
        private void CLEAR_BILL()
        {

            browse_bill.BIL_ID = -1;
            txt_note.Text = string.Empty;

            // acc_id_cach is read through .Value, so the setting must hold a cash account id.
            txt_account.SetValue(setting_form.acc_id_cach.Value);
            lbl_date.Text = DateTime.Now.ToShortDateString();
            
            txt_note.Text = "";
            txt_name.Text = "";
            lbl_total.Text = "";
            txt_remain.Text = "";
            lbl_item_count.Text = "";
            lbl_item_quntity.Text="";
            txt_amount.Text = "";
            txt_extra.Text = "";
            

           
            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_save.Text = "اضافة";
        }
        /// <summary>
        /// Fills the panel from browse_bill and leaves it in view state, the reverse of CLEAR_BILL:
        /// save shows the edit label but is disabled, and delete is enabled.
        /// </summary>
        public void Fill_Bill_Fields()
        {
            // With no saved bill loaded, order details come from the bil_id of the focused row in
            // the order grid; otherwise they come from the bill's own order_id.
            if (browse_bill.BIL_ID == -1)
            {
                int xxx = int.Parse(dgv_order.GetRowCellValue(dgv_order.FocusedRowHandle, "bil_id").ToString());
                LoadOrderDetails(xxx);

            }
            else
            {
                LoadOrderDetails((int)browse_bill.order_id);

            }

            // The date is written as year/month/day, e.g. 2024/03/07, whatever the current
            // culture.
            lbl_date.Text = browse_bill.BIL_DATE.ToString("yyyy/MM/dd");
            // Uses a 12-hour time and replaces the English designators, e.g. 14:05 gives "02:05
            // PM", which becomes "02:05  م", and 09:30 AM becomes "09:30 ص"; designators from
            // other cultures pass through unchanged.
            lbl_time.Text = browse_bill.BIL_DATE.ToString("hh:mm tt").ToUpper().Replace("PM", " م").ToUpper().Replace("AM", "ص");
            txt_account.SetValue(browse_bill.ACC_ID);


            txt_extra.Text = browse_bill.BIL_EXTRA.ToString();
            // Amount and net are both formatted for the bill's own currency through
            // Currency_Value_Get.
            txt_amount.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_TOTAL, browse_bill.CUR_ID);
            // The search box is hidden while an existing bill is displayed.
            txt_search.Visible = false;
            txt_name.Text = browse_bill.BIL_NAME;
            lbl_bill_no.Text = browse_bill.BIL_NUMBER.ToString();
            lbl_total.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_NET, browse_bill.CUR_ID);
            txt_note.Text = browse_bill.BIL_NOTE;
            // PAY_TYPE is used directly as the combo index, so the order of the combo items must
            // match the stored pay type values.
            cbo_pay_type.SelectedIndex = browse_bill.PAY_TYPE;

            tsb_save.Text = "   تعديــل";
            tsb_save.Enabled = false;
            tsb_delete.Enabled = true;
        }


        #endregion
        #region Event

        #endregion

    }
}
