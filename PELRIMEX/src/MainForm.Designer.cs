using DAL;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Html.Internal;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using Google.Apis.Download;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Suite;
using HW_LIB;
using Islam;
using MessagingToolkit.QRCode.Codec;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Owf.Controls;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Printing;
using System.Resources;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Security.Policy;
using System.ServiceProcess;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;

namespace PELRIMEX
{
    partial class MainForm
    {
        #region Component Designer generated code


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            tim_clock = new System.Windows.Forms.Timer(components);
            imageList1 = new System.Windows.Forms.ImageList(components);
            men_setting_thems = new System.Windows.Forms.ToolStripMenuItem();
            men_menu = new System.Windows.Forms.MenuStrip();
            file = new System.Windows.Forms.ToolStripMenuItem();
            men_file_manage = new System.Windows.Forms.ToolStripMenuItem();
            men_file_backup = new System.Windows.Forms.ToolStripMenuItem();
            men_file_restore = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            men_file_reminder = new System.Windows.Forms.ToolStripMenuItem();
            men_file_changepassword = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            men_file_switch_user = new System.Windows.Forms.ToolStripMenuItem();
            men_file_any_disk = new System.Windows.Forms.ToolStripMenuItem();
            men_file_exit = new System.Windows.Forms.ToolStripMenuItem();
            patient = new System.Windows.Forms.ToolStripMenuItem();
            men_patient_view = new System.Windows.Forms.ToolStripMenuItem();
            men_patient_card = new System.Windows.Forms.ToolStripMenuItem();
            men_patient_room = new System.Windows.Forms.ToolStripMenuItem();
            material = new System.Windows.Forms.ToolStripMenuItem();
            men_material_tree = new System.Windows.Forms.ToolStripMenuItem();
            men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            men_material_edit = new System.Windows.Forms.ToolStripMenuItem();
            men_material_transction = new System.Windows.Forms.ToolStripMenuItem();
            account = new System.Windows.Forms.ToolStripMenuItem();
            men_account_tree = new System.Windows.Forms.ToolStripMenuItem();
            men_account_card = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            men_account_transction = new System.Windows.Forms.ToolStripMenuItem();
            debit = new System.Windows.Forms.ToolStripMenuItem();
            men_debit_Multiple = new System.Windows.Forms.ToolStripMenuItem();
            men_debit0 = new System.Windows.Forms.ToolStripMenuItem();
            men_debit_difference = new System.Windows.Forms.ToolStripMenuItem();
            contract = new System.Windows.Forms.ToolStripMenuItem();
            men_contract = new System.Windows.Forms.ToolStripMenuItem();
            men_contract_report = new System.Windows.Forms.ToolStripMenuItem();
            men_contract_reminder = new System.Windows.Forms.ToolStripMenuItem();
            bill = new System.Windows.Forms.ToolStripMenuItem();
            offer = new System.Windows.Forms.ToolStripMenuItem();
            offer_report = new System.Windows.Forms.ToolStripMenuItem();
            pos = new System.Windows.Forms.ToolStripMenuItem();
            resturant = new System.Windows.Forms.ToolStripMenuItem();
            men_resturant_Bill = new System.Windows.Forms.ToolStripMenuItem();
            men_resturant_report = new System.Windows.Forms.ToolStripMenuItem();
            men_resturant_setting = new System.Windows.Forms.ToolStripMenuItem();
            man = new System.Windows.Forms.ToolStripMenuItem();
            men_Man_patern = new System.Windows.Forms.ToolStripMenuItem();
            men_man_bill = new System.Windows.Forms.ToolStripMenuItem();
            men_man_auto = new System.Windows.Forms.ToolStripMenuItem();
            men_man_report = new System.Windows.Forms.ToolStripMenuItem();
            report = new System.Windows.Forms.ToolStripMenuItem();
            men_report_AccountTeacher = new System.Windows.Forms.ToolStripMenuItem();
            men_report_balance = new System.Windows.Forms.ToolStripMenuItem();
            men_report_trial = new System.Windows.Forms.ToolStripMenuItem();
            men_report_EndAccount = new System.Windows.Forms.ToolStripMenuItem();
            men_reort_endaccount_manfact = new System.Windows.Forms.ToolStripMenuItem();
            men_report_EndAccount_trading = new System.Windows.Forms.ToolStripMenuItem();
            men_report_EndAccount_winer = new System.Windows.Forms.ToolStripMenuItem();
            men_report_EndAccount_balance = new System.Windows.Forms.ToolStripMenuItem();
            men_report_accounts = new System.Windows.Forms.ToolStripMenuItem();
            men_report_account_top = new System.Windows.Forms.ToolStripMenuItem();
            men_report_account_age = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            men_report_bill_winer = new System.Windows.Forms.ToolStripMenuItem();
            men_report_bill = new System.Windows.Forms.ToolStripMenuItem();
            men_report_DebitDaily = new System.Windows.Forms.ToolStripMenuItem();
            men_report_voucher = new System.Windows.Forms.ToolStripMenuItem();
            men_report_command = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            men_report_material_movment = new System.Windows.Forms.ToolStripMenuItem();
            men_report_Material_inventory = new System.Windows.Forms.ToolStripMenuItem();
            men_report_saleman = new System.Windows.Forms.ToolStripMenuItem();
            men_report_sell = new System.Windows.Forms.ToolStripMenuItem();
            men_report_tax = new System.Windows.Forms.ToolStripMenuItem();
            men_report_stores = new System.Windows.Forms.ToolStripMenuItem();
            men_report_store_month = new System.Windows.Forms.ToolStripMenuItem();
            men_report_store_region = new System.Windows.Forms.ToolStripMenuItem();
            men_report_store_stasis = new System.Windows.Forms.ToolStripMenuItem();
            men_report_store_serial = new System.Windows.Forms.ToolStripMenuItem();
            men_report_store_min = new System.Windows.Forms.ToolStripMenuItem();
            men_report_store_enddate = new System.Windows.Forms.ToolStripMenuItem();
            manage = new System.Windows.Forms.ToolStripMenuItem();
            men_managment_setting = new System.Windows.Forms.ToolStripMenuItem();
            men_managments_values = new System.Windows.Forms.ToolStripMenuItem();
            men_mangment_dt_bill = new System.Windows.Forms.ToolStripMenuItem();
            men_mangment_dt_debit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            men_managment_users = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            men_manment_desginer = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            men_mange_new_Year = new System.Windows.Forms.ToolStripMenuItem();
            men_mange_logs = new System.Windows.Forms.ToolStripMenuItem();
            men_managment_QR = new System.Windows.Forms.ToolStripMenuItem();
            men_local = new System.Windows.Forms.ToolStripMenuItem();
            men_local_font = new System.Windows.Forms.ToolStripMenuItem();
            men_local_shortcut = new System.Windows.Forms.ToolStripMenuItem();
            men_local_style = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            men_pos_merg = new System.Windows.Forms.ToolStripMenuItem();
            timer_itec = new System.Windows.Forms.Timer(components);
            timer_date = new System.Windows.Forms.Timer(components);
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tbl_main = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            tableLayout_section3 = new System.Windows.Forms.TableLayoutPanel();
            pnlTopContainer = new DevExpress.XtraEditors.PanelControl();
            grp_islam = new DevExpress.XtraEditors.GroupControl();
            panelControl10 = new DevExpress.XtraEditors.PanelControl();
            dgv_pryer = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            imageList2 = new System.Windows.Forms.ImageList(components);
            header_syria_price = new DevExpress.XtraEditors.GroupControl();
            progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            grd_changes = new DevExpress.XtraGrid.GridControl();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            header_daily = new DevExpress.XtraEditors.GroupControl();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            lbl_note = new System.Windows.Forms.Label();
            lnk_open = new System.Windows.Forms.LinkLabel();
            panel6 = new System.Windows.Forms.Panel();
            btn_next_daily = new DevExpress.XtraEditors.SimpleButton();
            btn_prev_daily = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel_section1 = new System.Windows.Forms.TableLayoutPanel();
            header_reminder = new DevExpress.XtraEditors.GroupControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel_reminder = new System.Windows.Forms.TableLayoutPanel();
            pnl_reminder = new System.Windows.Forms.FlowLayoutPanel();
            pnl_empty_reminder = new System.Windows.Forms.Panel();
            lnk_reminder = new System.Windows.Forms.LinkLabel();
            label3 = new System.Windows.Forms.Label();
            header_info = new DevExpress.XtraEditors.GroupControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            pic_logo = new System.Windows.Forms.PictureBox();
            dgv_info = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            header_attention = new DevExpress.XtraEditors.GroupControl();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            tbl_price = new System.Windows.Forms.TableLayoutPanel();
            btn_reminder_pharmcey = new Guna.UI2.WinForms.Guna2Button();
            btn_pharmcy_price_icon = new DevExpress.XtraEditors.SimpleButton();
            lbl_reminder_price = new System.Windows.Forms.Label();
            tbl_bill_reminder = new System.Windows.Forms.TableLayoutPanel();
            btn_reminder_contract = new Guna.UI2.WinForms.Guna2Button();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            label4 = new System.Windows.Forms.Label();
            lbl_reminder_bill_count = new System.Windows.Forms.Label();
            tbl_quntity = new System.Windows.Forms.TableLayoutPanel();
            btn_reminder_quntity = new Guna.UI2.WinForms.Guna2Button();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            label5 = new System.Windows.Forms.Label();
            lbl_minquntity_count = new System.Windows.Forms.Label();
            tbl_backup = new System.Windows.Forms.TableLayoutPanel();
            btn_reminder_backup = new Guna.UI2.WinForms.Guna2Button();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            lbl_reminder_backup = new System.Windows.Forms.Label();
            lbl_backup_days = new System.Windows.Forms.Label();
            tbl_endate = new System.Windows.Forms.TableLayoutPanel();
            btn_reminder_enddate = new Guna.UI2.WinForms.Guna2Button();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            lbl_enddate_count = new System.Windows.Forms.Label();
            lbl_reminder_enddate = new System.Windows.Forms.Label();
            tableLayout_Secion2 = new System.Windows.Forms.TableLayoutPanel();
            header_recycle = new DevExpress.XtraEditors.GroupControl();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            lnk_report_account = new System.Windows.Forms.LinkLabel();
            linkLabel8 = new System.Windows.Forms.LinkLabel();
            lbl_empty_recycle = new System.Windows.Forms.LinkLabel();
            pnl_Recycle = new System.Windows.Forms.Panel();
            header_Currency = new DevExpress.XtraEditors.GroupControl();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            dgv_currency = new System.Windows.Forms.DataGridView();
            cur_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cur_name1 = new System.Windows.Forms.DataGridViewLinkColumn();
            cur_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            header_favourite = new DevExpress.XtraEditors.GroupControl();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel_account = new System.Windows.Forms.TableLayoutPanel();
            dgv_accounts = new System.Windows.Forms.DataGridView();
            ACC_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            acc_name = new System.Windows.Forms.DataGridViewLinkColumn();
            balance_maduin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            balance_loaner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cur_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnl_empty_accounts = new System.Windows.Forms.Panel();
            linkLabel4 = new System.Windows.Forms.LinkLabel();
            label15 = new System.Windows.Forms.Label();
            ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            lbl_server = new DevExpress.XtraBars.BarButtonItem();
            lbl_database = new DevExpress.XtraBars.BarButtonItem();
            lbl_user = new DevExpress.XtraBars.BarButtonItem();
            pro_mobile_status = new DevExpress.XtraBars.BarEditItem();
            repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            btn_mobile_result = new DevExpress.XtraBars.BarButtonItem();
            btn_beta = new DevExpress.XtraBars.BarButtonItem();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            skinDropDownButtonItem2 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            btn_lanlanex = new DevExpress.XtraBars.BarButtonItem();
            btn_project = new DevExpress.XtraBars.BarButtonItem();
            btn_contract = new DevExpress.XtraBars.BarButtonItem();
            btn_contract_reminder = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            page_material = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_account = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_contract = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_debit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_bill = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_offer = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_point = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_resturant = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_man = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_report = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_mangment = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_patient = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_file = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            kryptonHeaderGroup1 = new DevExpress.XtraEditors.PanelControl();
            pnl_top = new System.Windows.Forms.Panel();
            WebView_dubi = new Microsoft.Web.WebView2.WinForms.WebView2();
            lbl_isalm = new System.Windows.Forms.Label();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            lbl_year = new System.Windows.Forms.Label();
            lbl_day_name = new System.Windows.Forms.Label();
            lbl_month = new System.Windows.Forms.Label();
            lbl_header = new System.Windows.Forms.Label();
            pic_connect = new System.Windows.Forms.PictureBox();
            panel4 = new System.Windows.Forms.Panel();
            pnl_second = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            digitalDisplayControl1 = new Owf.Controls.DigitalDisplayControl();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox21 = new System.Windows.Forms.PictureBox();
            panel1 = new System.Windows.Forms.Panel();
            imageList_dgv = new System.Windows.Forms.ImageList(components);
            tim_pryer = new System.Windows.Forms.Timer(components);
            men_pos_service = new System.Windows.Forms.ToolStripMenuItem();
            bw_attention = new System.ComponentModel.BackgroundWorker();
            bw_logs = new System.ComponentModel.BackgroundWorker();
            bw_backup_email = new System.ComponentModel.BackgroundWorker();
            notifyIcon_remainder = new System.Windows.Forms.NotifyIcon(components);
            htmlMessageTemplateCollection = new DevExpress.Utils.Html.HtmlTemplateCollection();
            confirmMessageTemplate1 = new DevExpress.Utils.Html.HtmlTemplate();
            confirmMessageTemplate2 = new DevExpress.Utils.Html.HtmlTemplate();
            notificationMessageTemplate1 = new DevExpress.Utils.Html.HtmlTemplate();
            htmlTemplate1 = new DevExpress.Utils.Html.HtmlTemplate();
            fly_backup = new DevExpress.Utils.FlyoutPanel();
            flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            panelControl11 = new DevExpress.XtraEditors.PanelControl();
            bindingNavigator4 = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            btn_idrive = new System.Windows.Forms.ToolStripButton();
            btn_local = new System.Windows.Forms.ToolStripButton();
            timer2 = new System.Windows.Forms.Timer(components);
            timer3_syr_price = new System.Windows.Forms.Timer(components);
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            tsb_reminders = new DevExpress.XtraBars.BarButtonItem();
            lbl_db_name = new DevExpress.XtraBars.BarButtonItem();
            lbl_username = new DevExpress.XtraBars.BarButtonItem();
            btn_setting = new DevExpress.XtraBars.BarButtonItem();
            tsbEmailSend = new DevExpress.XtraBars.BarButtonItem();
            lbl_soket_message = new DevExpress.XtraBars.BarButtonItem();
            lbl_services = new DevExpress.XtraBars.BarButtonItem();
            ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btn_attchment = new DevExpress.XtraBars.BarButtonItem();
            men_security = new DevExpress.XtraBars.BarSubItem();
            men_level1 = new DevExpress.XtraBars.BarButtonItem();
            men_level2 = new DevExpress.XtraBars.BarButtonItem();
            men_level3 = new DevExpress.XtraBars.BarButtonItem();
            txt_index = new DevExpress.XtraBars.BarEditItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            bw_mobile = new System.ComponentModel.BackgroundWorker();
            timer_mobile = new System.Windows.Forms.Timer(components);
            bw_fill_medicin = new System.ComponentModel.BackgroundWorker();
            bw_returant = new System.ComponentModel.BackgroundWorker();
            tim_resturant = new System.Windows.Forms.Timer(components);
            marqueeTimer = new System.Windows.Forms.Timer(components);
            fly_printer_error = new DevExpress.Utils.FlyoutPanel();
            flyoutPanelControl4 = new DevExpress.Utils.FlyoutPanelControl();
            panel7 = new System.Windows.Forms.Panel();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            guna2Panel2 = new Guna.UI2.WinForms.Guna2Panel();
            guna2CirclePictureBox7 = new Guna.UI2.WinForms.Guna2CirclePictureBox();
            label7 = new System.Windows.Forms.Label();
            guna2Button2 = new Guna.UI2.WinForms.Guna2Button();
            lbl_print_error = new System.Windows.Forms.Label();
            tim_lanlanex = new System.Windows.Forms.Timer(components);
            Adorner_notification = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(components);
            adorner_monitor = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            adorner_pharmcey_price = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            men_menu.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tbl_main.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel_Main.SuspendLayout();
            tableLayout_section3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlTopContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grp_islam).BeginInit();
            grp_islam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl10).BeginInit();
            panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_pryer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)header_syria_price).BeginInit();
            header_syria_price.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd_changes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)header_daily).BeginInit();
            header_daily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
            panelControl7.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            panel6.SuspendLayout();
            tableLayoutPanel_section1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)header_reminder).BeginInit();
            header_reminder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            tableLayoutPanel_reminder.SuspendLayout();
            pnl_empty_reminder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)header_info).BeginInit();
            header_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_logo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_info).BeginInit();
            ((System.ComponentModel.ISupportInitialize)header_attention).BeginInit();
            header_attention.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tbl_price.SuspendLayout();
            tbl_bill_reminder.SuspendLayout();
            tbl_quntity.SuspendLayout();
            tbl_backup.SuspendLayout();
            tbl_endate.SuspendLayout();
            tableLayout_Secion2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)header_recycle).BeginInit();
            header_recycle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)header_Currency).BeginInit();
            header_Currency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_currency).BeginInit();
            ((System.ComponentModel.ISupportInitialize)header_favourite).BeginInit();
            header_favourite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
            panelControl5.SuspendLayout();
            tableLayoutPanel_account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_accounts).BeginInit();
            pnl_empty_accounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)repositoryItemProgressBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup1).BeginInit();
            kryptonHeaderGroup1.SuspendLayout();
            pnl_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)WebView_dubi).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_connect).BeginInit();
            panel4.SuspendLayout();
            pnl_second.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox21).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fly_backup).BeginInit();
            fly_backup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl1).BeginInit();
            flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl11).BeginInit();
            panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator4).BeginInit();
            bindingNavigator4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fly_printer_error).BeginInit();
            fly_printer_error.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl4).BeginInit();
            flyoutPanelControl4.SuspendLayout();
            panel7.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            guna2Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)guna2CirclePictureBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Adorner_notification).BeginInit();
            ((System.ComponentModel.ISupportInitialize)adorner_monitor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)adorner_pharmcey_price).BeginInit();
            SuspendLayout();
            // 
            // tim_clock
            // 
            tim_clock.Enabled = true;
            tim_clock.Interval = 1000;
            tim_clock.Tick += tim_clock_Tick;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "folder-23-128.png");
            imageList1.Images.SetKeyName(1, "icons8-Database View-50.png");
            imageList1.Images.SetKeyName(2, "men_file_reminder.Image.png");
            imageList1.Images.SetKeyName(3, "17.png");
            imageList1.Images.SetKeyName(4, "16.png");
            imageList1.Images.SetKeyName(5, "if_Power_65644.png");
            imageList1.Images.SetKeyName(6, "21.png");
            imageList1.Images.SetKeyName(7, "bocontact2_32x32.png");
            imageList1.Images.SetKeyName(8, "23.png");
            imageList1.Images.SetKeyName(9, "icons8-safe-box-64.png");
            imageList1.Images.SetKeyName(10, "15.png");
            imageList1.Images.SetKeyName(11, "2.png");
            imageList1.Images.SetKeyName(12, "men_material_tree.Image.png");
            imageList1.Images.SetKeyName(13, "14.png");
            imageList1.Images.SetKeyName(14, "3.png");
            imageList1.Images.SetKeyName(15, "if_offer_20_10122.png");
            imageList1.Images.SetKeyName(16, "23.png");
            imageList1.Images.SetKeyName(17, "men_debit_daily.Image.png");
            imageList1.Images.SetKeyName(18, "men_bill_sell.Image.png");
            imageList1.Images.SetKeyName(19, "men_store_bill0.Image.png");
            imageList1.Images.SetKeyName(20, "SimpleButton3.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(21, "if_shopping-cart_173099.png");
            imageList1.Images.SetKeyName(22, "888.png");
            imageList1.Images.SetKeyName(23, "icons8-restaurant-50.png");
            imageList1.Images.SetKeyName(24, "BarButtonItem10.Glyph.png");
            imageList1.Images.SetKeyName(25, "men_account_factory.Image.png");
            imageList1.Images.SetKeyName(26, "4.png");
            imageList1.Images.SetKeyName(27, "ffssdfs.png");
            imageList1.Images.SetKeyName(28, "if_Cash_65516.png");
            imageList1.Images.SetKeyName(29, "SimpleButton1.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(30, "SimpleButton2.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(31, "hi.png");
            imageList1.Images.SetKeyName(32, "4.png");
            imageList1.Images.SetKeyName(33, "3.png");
            imageList1.Images.SetKeyName(34, "8.png");
            imageList1.Images.SetKeyName(35, "tag_32x32.png");
            imageList1.Images.SetKeyName(36, "257.png");
            imageList1.Images.SetKeyName(37, "7.png");
            imageList1.Images.SetKeyName(38, "ff.png");
            imageList1.Images.SetKeyName(39, "end.png");
            imageList1.Images.SetKeyName(40, "cc.png");
            imageList1.Images.SetKeyName(41, "xx.png");
            imageList1.Images.SetKeyName(42, "12.png");
            imageList1.Images.SetKeyName(43, "11.png");
            imageList1.Images.SetKeyName(44, "10.png");
            imageList1.Images.SetKeyName(45, "13.png");
            imageList1.Images.SetKeyName(46, "SimpleButton2.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(47, "SimpleButton1.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(48, "remote.png");
            imageList1.Images.SetKeyName(49, "men_bill_undo_buy.Image.png");
            imageList1.Images.SetKeyName(50, "men_bill_undo_sell.Image.png");
            imageList1.Images.SetKeyName(51, "btn_close.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(52, "btn_next.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(53, "btn_prev.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(54, "btn_prev.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(55, "SimpleButton1.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(56, "simpleButton1.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(57, "men_resturant_report.Image.png");
            imageList1.Images.SetKeyName(58, "men_resturant_setting.Image.png");
            imageList1.Images.SetKeyName(59, "simpleButton6.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(60, "simpleButton6.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(61, "icons8-person-94.png");
            imageList1.Images.SetKeyName(62, "icons8-transaction-50.png");
            imageList1.Images.SetKeyName(63, "icons8-money-40 (1).png");
            imageList1.Images.SetKeyName(64, "icons8-money-48 (2).png");
            imageList1.Images.SetKeyName(65, "men_account_box.Image.png");
            imageList1.Images.SetKeyName(66, "icons8-check-book-80.png");
            imageList1.Images.SetKeyName(67, "icons8-cash-40.png");
            imageList1.Images.SetKeyName(68, "icons8-payment-64 (2).png");
            imageList1.Images.SetKeyName(69, "icons8-money-50 (1).png");
            imageList1.Images.SetKeyName(70, "Untitled-removebg-preview (1).png");
            imageList1.Images.SetKeyName(71, "icons8-money-40.png");
            imageList1.Images.SetKeyName(72, "icons8-work-50.png");
            imageList1.Images.SetKeyName(73, "icons8-bill-64 (2).png");
            imageList1.Images.SetKeyName(74, "icons8-dollar-bitcoin-exchange-48.png");
            // 
            // men_setting_thems
            // 
            men_setting_thems.Name = "men_setting_thems";
            men_setting_thems.Size = new System.Drawing.Size(214, 22);
            men_setting_thems.Text = "سمات النوافذ";
            // 
            // men_menu
            // 
            men_menu.AutoSize = false;
            men_menu.BackColor = System.Drawing.Color.WhiteSmoke;
            men_menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            men_menu.Font = new System.Drawing.Font("Segoe UI", 9F);
            men_menu.ImageScalingSize = new System.Drawing.Size(28, 28);
            men_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { file, patient, material, account, debit, contract, bill, offer, pos, resturant, man, report, manage, men_local });
            men_menu.Location = new System.Drawing.Point(0, 0);
            men_menu.Name = "men_menu";
            men_menu.Padding = new System.Windows.Forms.Padding(0);
            men_menu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            men_menu.Size = new System.Drawing.Size(1602, 38);
            men_menu.TabIndex = 27;
            men_menu.Text = "menuStrip1";
            // 
            // file
            // 
            file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { men_file_manage, men_file_backup, men_file_restore, toolStripSeparator1, men_file_reminder, men_file_changepassword, toolStripSeparator5, men_file_switch_user, men_file_any_disk, men_file_exit });
            file.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            file.Name = "file";
            file.Size = new System.Drawing.Size(74, 38);
            file.Text = "ملــــــف ";
            // 
            // men_file_manage
            // 
            men_file_manage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_file_manage.Image = (System.Drawing.Image)resources.GetObject("men_file_manage.Image");
            men_file_manage.Name = "men_file_manage";
            men_file_manage.Size = new System.Drawing.Size(188, 26);
            men_file_manage.Tag = "0";
            men_file_manage.Text = "الملفات";
            men_file_manage.Click += men_file_manage_Click;
            men_file_manage.MouseDown += Menu_MouseDown;
            men_file_manage.MouseMove += Menu_MouseMove;
            men_file_manage.MouseUp += menu_MouseUp;
            // 
            // men_file_backup
            // 
            men_file_backup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_file_backup.Image = (System.Drawing.Image)resources.GetObject("men_file_backup.Image");
            men_file_backup.Name = "men_file_backup";
            men_file_backup.Size = new System.Drawing.Size(188, 26);
            men_file_backup.Tag = "1";
            men_file_backup.Text = "نسخ احتياطي";
            men_file_backup.Click += men_file_backup_Click;
            men_file_backup.MouseDown += Menu_MouseDown;
            men_file_backup.MouseMove += Menu_MouseMove;
            men_file_backup.MouseUp += menu_MouseUp;
            // 
            // men_file_restore
            // 
            men_file_restore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_file_restore.Image = (System.Drawing.Image)resources.GetObject("men_file_restore.Image");
            men_file_restore.Name = "men_file_restore";
            men_file_restore.Size = new System.Drawing.Size(188, 26);
            men_file_restore.Tag = "1";
            men_file_restore.Text = "استعادة بيانات";
            men_file_restore.Click += men_file_restore_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // men_file_reminder
            // 
            men_file_reminder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_file_reminder.Image = (System.Drawing.Image)resources.GetObject("men_file_reminder.Image");
            men_file_reminder.Name = "men_file_reminder";
            men_file_reminder.Size = new System.Drawing.Size(188, 26);
            men_file_reminder.Tag = "2";
            men_file_reminder.Text = "التذكيرات";
            men_file_reminder.Click += men_file_reminder_Click;
            men_file_reminder.MouseDown += Menu_MouseDown;
            men_file_reminder.MouseMove += Menu_MouseMove;
            men_file_reminder.MouseUp += menu_MouseUp;
            // 
            // men_file_changepassword
            // 
            men_file_changepassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_file_changepassword.Image = (System.Drawing.Image)resources.GetObject("men_file_changepassword.Image");
            men_file_changepassword.Name = "men_file_changepassword";
            men_file_changepassword.Size = new System.Drawing.Size(188, 26);
            men_file_changepassword.Tag = "3";
            men_file_changepassword.Text = "تغيير كلمة المرور";
            men_file_changepassword.Click += men_file_changepassword_Click;
            men_file_changepassword.MouseDown += Menu_MouseDown;
            men_file_changepassword.MouseMove += Menu_MouseMove;
            men_file_changepassword.MouseUp += menu_MouseUp;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
            // 
            // men_file_switch_user
            // 
            men_file_switch_user.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_file_switch_user.Image = (System.Drawing.Image)resources.GetObject("men_file_switch_user.Image");
            men_file_switch_user.Name = "men_file_switch_user";
            men_file_switch_user.Size = new System.Drawing.Size(188, 26);
            men_file_switch_user.Tag = "4";
            men_file_switch_user.Text = "تبديل المستخدم";
            men_file_switch_user.Click += men_file_switch_user_Click;
            men_file_switch_user.MouseDown += Menu_MouseDown;
            men_file_switch_user.MouseMove += Menu_MouseMove;
            men_file_switch_user.MouseUp += menu_MouseUp;
            // 
            // men_file_any_disk
            // 
            men_file_any_disk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_file_any_disk.Image = (System.Drawing.Image)resources.GetObject("men_file_any_disk.Image");
            men_file_any_disk.Name = "men_file_any_disk";
            men_file_any_disk.Size = new System.Drawing.Size(188, 26);
            men_file_any_disk.Tag = "1";
            men_file_any_disk.Text = "طلب المساعدة";
            men_file_any_disk.Click += Men_file_any_disk_Click;
            men_file_any_disk.MouseDown += Menu_MouseDown;
            men_file_any_disk.MouseMove += Menu_MouseMove;
            men_file_any_disk.MouseUp += menu_MouseUp;
            // 
            // men_file_exit
            // 
            men_file_exit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_file_exit.Image = (System.Drawing.Image)resources.GetObject("men_file_exit.Image");
            men_file_exit.Name = "men_file_exit";
            men_file_exit.Size = new System.Drawing.Size(188, 26);
            men_file_exit.Tag = "5";
            men_file_exit.Text = "اغـــــــلاق";
            men_file_exit.Click += men_file_exit_Click;
            men_file_exit.MouseDown += Menu_MouseDown;
            men_file_exit.MouseMove += Menu_MouseMove;
            // 
            // patient
            // 
            patient.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { men_patient_view, men_patient_card, men_patient_room });
            patient.Enabled = false;
            patient.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            patient.Image = (System.Drawing.Image)resources.GetObject("patient.Image");
            patient.Name = "patient";
            patient.Size = new System.Drawing.Size(112, 38);
            patient.Text = "المشفـــى";
            patient.Visible = false;
            // 
            // men_patient_view
            // 
            men_patient_view.Font = new System.Drawing.Font("Tahoma", 8.25F);
            men_patient_view.Image = (System.Drawing.Image)resources.GetObject("men_patient_view.Image");
            men_patient_view.Name = "men_patient_view";
            men_patient_view.Size = new System.Drawing.Size(176, 26);
            men_patient_view.Tag = "60";
            men_patient_view.Text = "ذاتيات المرضى";
            men_patient_view.Click += men_patient_view_Click;
            men_patient_view.MouseDown += Menu_MouseDown;
            men_patient_view.MouseMove += Menu_MouseMove;
            men_patient_view.MouseUp += menu_MouseUp;
            // 
            // men_patient_card
            // 
            men_patient_card.Font = new System.Drawing.Font("Tahoma", 8.25F);
            men_patient_card.Image = (System.Drawing.Image)resources.GetObject("men_patient_card.Image");
            men_patient_card.Name = "men_patient_card";
            men_patient_card.Size = new System.Drawing.Size(176, 26);
            men_patient_card.Tag = "61";
            men_patient_card.Text = "بطاقة مريض";
            men_patient_card.Click += men_patient_card_Click;
            men_patient_card.MouseDown += Menu_MouseDown;
            men_patient_card.MouseMove += Menu_MouseMove;
            men_patient_card.MouseUp += menu_MouseUp;
            // 
            // men_patient_room
            // 
            men_patient_room.Font = new System.Drawing.Font("Tahoma", 8.25F);
            men_patient_room.Image = (System.Drawing.Image)resources.GetObject("men_patient_room.Image");
            men_patient_room.Name = "men_patient_room";
            men_patient_room.Size = new System.Drawing.Size(176, 26);
            men_patient_room.Text = "تقرير الغرف";
            men_patient_room.Click += men_patient_room_Click;
            // 
            // material
            // 
            material.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { men_material_tree, men_material_card, toolStripSeparator2, men_material_edit, men_material_transction });
            material.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            material.Name = "material";
            material.Size = new System.Drawing.Size(79, 38);
            material.Text = "المــــــواد ";
            // 
            // men_material_tree
            // 
            men_material_tree.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_material_tree.Image = (System.Drawing.Image)resources.GetObject("men_material_tree.Image");
            men_material_tree.Name = "men_material_tree";
            men_material_tree.Size = new System.Drawing.Size(182, 26);
            men_material_tree.Tag = "12";
            men_material_tree.Text = "دليل المواد";
            men_material_tree.Click += men_material_tree_Click;
            men_material_tree.MouseDown += Menu_MouseDown;
            men_material_tree.MouseMove += Menu_MouseMove;
            men_material_tree.MouseUp += menu_MouseUp;
            // 
            // men_material_card
            // 
            men_material_card.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_material_card.Image = (System.Drawing.Image)resources.GetObject("men_material_card.Image");
            men_material_card.Name = "men_material_card";
            men_material_card.Size = new System.Drawing.Size(182, 26);
            men_material_card.Tag = "13";
            men_material_card.Text = "بطاقة مادة";
            men_material_card.Click += men_material_card_Click;
            men_material_card.MouseDown += Menu_MouseDown;
            men_material_card.MouseMove += Menu_MouseMove;
            men_material_card.MouseUp += menu_MouseUp;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(179, 6);
            // 
            // men_material_edit
            // 
            men_material_edit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_material_edit.Image = (System.Drawing.Image)resources.GetObject("men_material_edit.Image");
            men_material_edit.Name = "men_material_edit";
            men_material_edit.Size = new System.Drawing.Size(182, 26);
            men_material_edit.Tag = "14";
            men_material_edit.Text = "تعريف مواد";
            men_material_edit.Click += men_material_edit_Click;
            men_material_edit.MouseDown += Menu_MouseDown;
            men_material_edit.MouseMove += Menu_MouseMove;
            men_material_edit.MouseUp += menu_MouseUp;
            // 
            // men_material_transction
            // 
            men_material_transction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_material_transction.Image = (System.Drawing.Image)resources.GetObject("men_material_transction.Image");
            men_material_transction.Name = "men_material_transction";
            men_material_transction.Size = new System.Drawing.Size(182, 26);
            men_material_transction.Tag = "16";
            men_material_transction.Text = "نقل حركات مادة";
            men_material_transction.Click += men_material_transction_Click;
            men_material_transction.MouseDown += Menu_MouseDown;
            men_material_transction.MouseMove += Menu_MouseMove;
            men_material_transction.MouseUp += menu_MouseUp;
            // 
            // account
            // 
            account.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { men_account_tree, men_account_card, toolStripSeparator8, men_account_transction });
            account.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            account.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            account.Name = "account";
            account.Size = new System.Drawing.Size(91, 38);
            account.Text = "الحسابــات ";
            // 
            // men_account_tree
            // 
            men_account_tree.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_account_tree.Image = (System.Drawing.Image)resources.GetObject("men_account_tree.Image");
            men_account_tree.Name = "men_account_tree";
            men_account_tree.Size = new System.Drawing.Size(196, 26);
            men_account_tree.Tag = "6";
            men_account_tree.Text = "دليل الحسابات";
            men_account_tree.Click += men_account_tree_Click;
            men_account_tree.MouseDown += Menu_MouseDown;
            men_account_tree.MouseMove += Menu_MouseMove;
            men_account_tree.MouseUp += menu_MouseUp;
            // 
            // men_account_card
            // 
            men_account_card.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_account_card.Image = (System.Drawing.Image)resources.GetObject("men_account_card.Image");
            men_account_card.Name = "men_account_card";
            men_account_card.Size = new System.Drawing.Size(196, 26);
            men_account_card.Tag = "7";
            men_account_card.Text = "بطاقة حســاب";
            men_account_card.Click += men_account_card_Click;
            men_account_card.MouseDown += Menu_MouseDown;
            men_account_card.MouseMove += Menu_MouseMove;
            men_account_card.MouseUp += menu_MouseUp;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(193, 6);
            // 
            // men_account_transction
            // 
            men_account_transction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_account_transction.Image = (System.Drawing.Image)resources.GetObject("men_account_transction.Image");
            men_account_transction.Name = "men_account_transction";
            men_account_transction.Size = new System.Drawing.Size(196, 26);
            men_account_transction.Tag = "8";
            men_account_transction.Text = "نقل حركات حساب";
            men_account_transction.Click += men_account_transction_Click;
            men_account_transction.MouseDown += Menu_MouseDown;
            men_account_transction.MouseMove += Menu_MouseMove;
            men_account_transction.MouseUp += menu_MouseUp;
            // 
            // debit
            // 
            debit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { men_debit_Multiple, men_debit0, men_debit_difference });
            debit.Enabled = false;
            debit.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            debit.Name = "debit";
            debit.Size = new System.Drawing.Size(72, 38);
            debit.Text = "القيـــود ";
            // 
            // men_debit_Multiple
            // 
            men_debit_Multiple.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_debit_Multiple.Image = (System.Drawing.Image)resources.GetObject("men_debit_Multiple.Image");
            men_debit_Multiple.Name = "men_debit_Multiple";
            men_debit_Multiple.Size = new System.Drawing.Size(242, 26);
            men_debit_Multiple.Tag = "10";
            men_debit_Multiple.Text = "سند قيد";
            men_debit_Multiple.Click += men_debit_Multiple_Click;
            men_debit_Multiple.MouseDown += Menu_MouseDown;
            men_debit_Multiple.MouseMove += Menu_MouseMove;
            men_debit_Multiple.MouseUp += menu_MouseUp;
            // 
            // men_debit0
            // 
            men_debit0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_debit0.Image = (System.Drawing.Image)resources.GetObject("men_debit0.Image");
            men_debit0.Name = "men_debit0";
            men_debit0.Size = new System.Drawing.Size(242, 26);
            men_debit0.Tag = "11";
            men_debit0.Text = "سند قيد افتتاحي";
            men_debit0.Click += men_debit0_Click;
            men_debit0.MouseDown += Menu_MouseDown;
            men_debit0.MouseMove += Menu_MouseMove;
            men_debit0.MouseUp += menu_MouseUp;
            // 
            // men_debit_difference
            // 
            men_debit_difference.Font = new System.Drawing.Font("Tahoma", 8.25F);
            men_debit_difference.Image = (System.Drawing.Image)resources.GetObject("men_debit_difference.Image");
            men_debit_difference.Name = "men_debit_difference";
            men_debit_difference.Size = new System.Drawing.Size(242, 26);
            men_debit_difference.Text = "معالجة فروق اسعار الصرف";
            men_debit_difference.Click += Men_debit_difference_Click;
            // 
            // contract
            // 
            contract.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { men_contract, men_contract_report, men_contract_reminder });
            contract.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            contract.Name = "contract";
            contract.Size = new System.Drawing.Size(131, 38);
            contract.Text = "المشاريع العقارية";
            contract.Visible = false;
            // 
            // men_contract
            // 
            men_contract.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_contract.Image = (System.Drawing.Image)resources.GetObject("men_contract.Image");
            men_contract.Name = "men_contract";
            men_contract.Size = new System.Drawing.Size(156, 26);
            men_contract.Tag = "23";
            men_contract.Text = "المشاريع";
            men_contract.Click += men_rel_Click;
            // 
            // men_contract_report
            // 
            men_contract_report.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_contract_report.Image = (System.Drawing.Image)resources.GetObject("men_contract_report.Image");
            men_contract_report.Name = "men_contract_report";
            men_contract_report.Size = new System.Drawing.Size(156, 26);
            men_contract_report.Tag = "57";
            men_contract_report.Text = "تقرير العقود";
            men_contract_report.Click += men_rel_report_Click;
            // 
            // men_contract_reminder
            // 
            men_contract_reminder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            men_contract_reminder.Image = (System.Drawing.Image)resources.GetObject("men_contract_reminder.Image");
            men_contract_reminder.Name = "men_contract_reminder";
            men_contract_reminder.Size = new System.Drawing.Size(156, 26);
            men_contract_reminder.Tag = "42";
            men_contract_reminder.Text = "استحقاقات";
            men_contract_reminder.Click += men_contract_reminder_Click;
            // 
            // bill
            // 
            bill.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            bill.Name = "bill";
            bill.Size = new System.Drawing.Size(74, 38);
            bill.Text = "الفواتيــر ";
            // 
            // offer
            // 
            offer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { offer_report });
            offer.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            offer.Name = "offer";
            offer.Size = new System.Drawing.Size(76, 38);
            offer.Text = "الطلبيات";
            offer.Visible = false;
            // 
            // offer_report
            // 
            offer_report.Font = new System.Drawing.Font("Tahoma", 8.25F);
            offer_report.Image = (System.Drawing.Image)resources.GetObject("offer_report.Image");
            offer_report.Name = "offer_report";
            offer_report.Size = new System.Drawing.Size(138, 26);
            offer_report.Tag = "73";
            offer_report.Text = "الطلبيات";
            offer_report.Click += men_order_report_Click;
            offer_report.MouseDown += Menu_MouseDown;
            offer_report.MouseMove += Menu_MouseMove;
            offer_report.MouseUp += menu_MouseUp;
            // 
            // pos
            // 
            pos.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            pos.Name = "pos";
            pos.Size = new System.Drawing.Size(87, 38);
            pos.Text = "نقاط البيع ";
            pos.Visible = false;
            // 
            // resturant
            // 
            resturant.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { men_resturant_Bill, men_resturant_report, men_resturant_setting });
            resturant.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            resturant.Name = "resturant";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
