/*
 * Builds the offer form's controls: the row context menu, the material lookup grid, the details
 * grid, totals panels and header lookups. It creates every control first, then suspends layout and
 * begins init on them, configures them, and finishes setup through InitializeComponentPart2, Part3
 * and Part4 in that order.
 */
using DAL;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraWaitForm;
using Guna.UI2.WinForms;
using HardLock;
using HtmlAgilityPack;
using Islam;
using MessagingToolkit.QRCode.Codec;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every field must be constructed before the Part calls, because those calls configure
        /// controls created here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_offer));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_sortAZ = new System.Windows.Forms.ToolStripMenuItem();
            this.men_sortZA = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.men_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_past = new System.Windows.Forms.ToolStripMenuItem();
            this.men_auto_discount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.men_price = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price1 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price2 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price3 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price4 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price5 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price6 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price7 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_cost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            this.تعريفموادToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            this.men_sn_print = new System.Windows.Forms.ToolStripMenuItem();
            this.men_print_serial = new System.Windows.Forms.ToolStripMenuItem();
            this.men_print_barcode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.men_search_window = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_main = new DevExpress.XtraEditors.PanelControl();
            this.lbl_serial = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.pnl_material = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.grd_material = new DevExpress.XtraGrid.GridControl();
            this.dgv_materials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_top = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.cbo_account_cach = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.guna2Panel2 = new Guna.UI2.WinForms.Guna2Panel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.b1 = new Guna.UI2.WinForms.Guna2Button();
            this.cbo_price_type = new System.Windows.Forms.ComboBox();
            this.b4 = new Guna.UI2.WinForms.Guna2Button();
            this.b2 = new Guna.UI2.WinForms.Guna2Button();
            this.b3 = new Guna.UI2.WinForms.Guna2Button();
            this.btn_expand = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Panel1 = new Guna.UI2.WinForms.Guna2Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.cbo_store = new System.Windows.Forms.ComboBox();
            this.cbo_show = new System.Windows.Forms.ComboBox();
            this.lbl_number = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_bil_no = new Guna.UI2.WinForms.Guna2TextBox();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.lbl_date = new System.Windows.Forms.Label();
            this.lbl_center = new System.Windows.Forms.Label();
            this.usc_center1 = new PELRIMEX.usc_center();
            this.lbl_account_cach = new System.Windows.Forms.Label();
            this.lbl_paytype = new System.Windows.Forms.Label();
            this.cbo_pay_type = new System.Windows.Forms.ComboBox();
            this.lbl_account = new System.Windows.Forms.Label();
            this.cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbl_cur_price = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.cbo_currency_payment1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbl_net = new System.Windows.Forms.Label();
            this.txt_payment2 = new System.Windows.Forms.TextBox();
            this.lbl_bill_net = new System.Windows.Forms.TextBox();
            this.txt_cur_price_payment2 = new System.Windows.Forms.TextBox();
            this.txt_cur_price_payment1 = new System.Windows.Forms.TextBox();
            this.txt_bill_payment1 = new System.Windows.Forms.TextBox();
            this.cbo_currency_payment2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_remain = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_remain = new System.Windows.Forms.TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.lbl_note = new System.Windows.Forms.Label();
            this.pnl_saleman = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.dtp_reminder = new System.Windows.Forms.DateTimePicker();
            this.chk_reminder = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_reminder = new System.Windows.Forms.Label();
            this.txt_comission = new System.Windows.Forms.TextBox();
            this.txt_saleman = new PELRIMEX.usc_saleman();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_saleman = new System.Windows.Forms.Label();
            this.pnl_total = new DevExpress.XtraEditors.PanelControl();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_chatges = new System.Windows.Forms.TextBox();
            this.lbl_consuming_perc = new System.Windows.Forms.Label();
            this.lbl_bill_ammount = new System.Windows.Forms.TextBox();
            this.lbl_discount_percent = new System.Windows.Forms.Label();
            this.txt_discount_ammount = new System.Windows.Forms.TextBox();
            this.lbl_extra = new System.Windows.Forms.Label();
            this.txt_consuming = new System.Windows.Forms.TextBox();
            this.lbl_discount = new System.Windows.Forms.Label();
            this.lbl_total = new System.Windows.Forms.Label();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_tabkha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_quntity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.det_bouns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_single_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.det_discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_extra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_net = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_cost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_product = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_enddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_length = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_width = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_height = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poi_prev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poi_now = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poi_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_time_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_serial_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_min = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poi_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.str_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItem_str_id = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_single_price_equal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnt_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repository_centers = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mat_balance_unit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_balance_unit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repository_unit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pnl_search = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pnl_items = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_sum = new System.Windows.Forms.Label();
            this.lbl_show = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_item_discount = new System.Windows.Forms.Label();
            this.lbl_items = new System.Windows.Forms.Label();
            this.lbl_item_count = new System.Windows.Forms.Label();
            this.lbl_quntity = new System.Windows.Forms.Label();
            this.lbl_item_quntity = new System.Windows.Forms.Label();
            this.lbl_bouns = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_item_bouns = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.usc_toolbar1 = new PELRIMEX.usc_toolbar();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.menaccount2_details = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanel9 = new System.Windows.Forms.TabControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            this.بحثToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تراجعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اعادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_cell_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.equalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.bw_refill = new System.ComponentModel.BackgroundWorker();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.popup_accounts = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pop_accout_edit = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_new = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_teacher = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barManager_accounts = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_main)).BeginInit();
            this.pnl_main.SuspendLayout();
            this.pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_top)).BeginInit();
            this.pnl_top.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_cach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).BeginInit();
            this.guna2Panel2.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.guna2Panel1.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency_payment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency_payment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_saleman)).BeginInit();
            this.pnl_saleman.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_reminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_total)).BeginInit();
            this.pnl_total.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_str_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_centers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_unit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_search)).BeginInit();
            this.pnl_search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_items)).BeginInit();
            this.pnl_items.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_sortAZ,
            this.men_sortZA,
            this.men_row_new,
            this.men_row_delete,
            this.men_row_copy,
            this.toolStripSeparator4,
            this.men_copy,
            this.men_past,
            this.men_auto_discount,
            this.toolStripSeparator1,
            this.men_price,
            this.men_cost,
            this.toolStripSeparator2,
            this.men_material_card,
            this.تعريفموادToolStripMenuItem,
            this.men_material_movement,
            this.men_sn_print,
            this.toolStripSeparator7,
            this.men_search_window,
            this.men_refresh1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 444);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_sortAZ
            // 
            this.men_sortAZ.Image = ((System.Drawing.Image)(resources.GetObject("men_sortAZ.Image")));
            this.men_sortAZ.Name = "men_sortAZ";
            this.men_sortAZ.Size = new System.Drawing.Size(215, 26);
            this.men_sortAZ.Tag = "asc";
            this.men_sortAZ.Text = "فرز تصاعدي";
            this.men_sortAZ.Click += new System.EventHandler(this.men_sort_Click);
            // 
            // men_sortZA
            // 
            this.men_sortZA.Image = ((System.Drawing.Image)(resources.GetObject("men_sortZA.Image")));
            this.men_sortZA.Name = "men_sortZA";
            this.men_sortZA.Size = new System.Drawing.Size(215, 26);
            this.men_sortZA.Tag = "desc";
            this.men_sortZA.Text = "فرز تنازلي";
            this.men_sortZA.Click += new System.EventHandler(this.men_sort_Click);
            // 
            // men_row_new
            // 
            this.men_row_new.Image = ((System.Drawing.Image)(resources.GetObject("men_row_new.Image")));
            this.men_row_new.Name = "men_row_new";
            this.men_row_new.ShortcutKeys = System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control;
            this.men_row_new.Size = new System.Drawing.Size(215, 26);
            this.men_row_new.Text = "حشر سطر";
            this.men_row_new.Click += new System.EventHandler(this.men_row_new_Click);
            // 
            // men_row_delete
            // 
            this.men_row_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_row_delete.Image")));
            this.men_row_delete.Name = "men_row_delete";
            this.men_row_delete.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.men_row_delete.Size = new System.Drawing.Size(215, 26);
            this.men_row_delete.Text = "حذف سطر";
            this.men_row_delete.Click += new System.EventHandler(this.men_row_delete_Click);
            // 
            // men_row_copy
            // 
            this.men_row_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_row_copy.Image")));
            this.men_row_copy.Name = "men_row_copy";
            this.men_row_copy.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.men_row_copy.Size = new System.Drawing.Size(215, 26);
            this.men_row_copy.Text = "تكرار السطر";
            this.men_row_copy.Click += new System.EventHandler(this.men_row_copy_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(212, 6);
            // 
            // men_copy
            // 
            this.men_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_copy.Image")));
            this.men_copy.Name = "men_copy";
            this.men_copy.Size = new System.Drawing.Size(215, 26);
            this.men_copy.Text = "نسخ";
            this.men_copy.Click += new System.EventHandler(this.men_copy_Click);
            // 
            // men_past
            // 
            this.men_past.Image = ((System.Drawing.Image)(resources.GetObject("men_past.Image")));
            this.men_past.Name = "men_past";
            this.men_past.Size = new System.Drawing.Size(215, 26);
            this.men_past.Text = "لصق";
            this.men_past.Click += new System.EventHandler(this.men_past_Click);
            // 
            // men_auto_discount
            // 
            this.men_auto_discount.Name = "men_auto_discount";
            this.men_auto_discount.Size = new System.Drawing.Size(215, 26);
            this.men_auto_discount.Text = "تصفية السعر";
            this.men_auto_discount.Click += new System.EventHandler(this.men_auto_discount_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
            // 
            // men_price
            // 
            this.men_price.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_price1,
            this.men_price2,
            this.men_price3,
            this.men_price4,
            this.men_price5,
            this.men_price6,
            this.men_price7});
            this.men_price.Name = "men_price";
            this.men_price.Size = new System.Drawing.Size(215, 26);
            this.men_price.Text = "الأسعار";
            this.men_price.DropDownOpening += new System.EventHandler(this.men_price_DropDownOpening);
            // 
            // men_price1
            // 
            this.men_price1.Name = "men_price1";
            this.men_price1.Size = new System.Drawing.Size(175, 26);
            this.men_price1.Text = "جملة";
            this.men_price1.Click += new System.EventHandler(this.men_price_buy_Click);
            // 
            // men_price2
            // 
            this.men_price2.Name = "men_price2";
            this.men_price2.Size = new System.Drawing.Size(175, 26);
            this.men_price2.Text = "نصف جملة:";
            this.men_price2.Click += new System.EventHandler(this.men_price_buy_Click);
            // 
            // men_price3
            // 
            this.men_price3.Name = "men_price3";
            this.men_price3.Size = new System.Drawing.Size(175, 26);
            this.men_price3.Text = "مفرق";
            this.men_price3.Click += new System.EventHandler(this.men_price_buy_Click);
            // 
            // men_price4
            // 
            this.men_price4.Name = "men_price4";
            this.men_price4.Size = new System.Drawing.Size(175, 26);
            this.men_price4.Text = "مستهلك";
            // 
            // men_price5
            // 
            this.men_price5.Name = "men_price5";
            this.men_price5.Size = new System.Drawing.Size(175, 26);
            this.men_price5.Text = "اخر شراء";
            this.men_price5.Click += new System.EventHandler(this.men_price_buy_Click);
            // 
            // men_price6
            // 
            this.men_price6.Name = "men_price6";
            this.men_price6.Size = new System.Drawing.Size(175, 26);
            this.men_price6.Text = "خاص";
            this.men_price6.Click += new System.EventHandler(this.men_price_buy_Click);
            // 
            // men_price7
            // 
            this.men_price7.Name = "men_price7";
            this.men_price7.Size = new System.Drawing.Size(175, 26);
            this.men_price7.Text = "اخر سعر مبيع";
            this.men_price7.Click += new System.EventHandler(this.men_price_buy_Click);
            // 
            // men_cost
            // 
            this.men_cost.Image = ((System.Drawing.Image)(resources.GetObject("men_cost.Image")));
            this.men_cost.Name = "men_cost";
            this.men_cost.Size = new System.Drawing.Size(215, 26);
            this.men_cost.Text = "كلفة الفاتورة";
            this.men_cost.Click += new System.EventHandler(this.men_cost_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
            // 
            // men_material_card
            // 
            this.men_material_card.Image = ((System.Drawing.Image)(resources.GetObject("men_material_card.Image")));
            this.men_material_card.Name = "men_material_card";
            this.men_material_card.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_material_card.Size = new System.Drawing.Size(215, 26);
            this.men_material_card.Text = "بطاقة المادة";
            this.men_material_card.Click += new System.EventHandler(this.men_material_card_Click);
            // 
            // تعريفموادToolStripMenuItem
            // 
            this.تعريفموادToolStripMenuItem.Image = global::PELRIMEX.Properties.Resources.differentoddevenpages_32x32;
            this.تعريفموادToolStripMenuItem.Name = "تعريفموادToolStripMenuItem";
            this.تعريفموادToolStripMenuItem.Size = new System.Drawing.Size(215, 26);
            this.تعريفموادToolStripMenuItem.Text = "تعريف مواد";
            this.تعريفموادToolStripMenuItem.Click += new System.EventHandler(this.تعريفموادToolStripMenuItem_Click);
            // 
            // men_material_movement
            // 
            this.men_material_movement.Image = ((System.Drawing.Image)(resources.GetObject("men_material_movement.Image")));
            this.men_material_movement.Name = "men_material_movement";
            this.men_material_movement.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.men_material_movement.Size = new System.Drawing.Size(215, 26);
            this.men_material_movement.Text = "حركة مادة";
            this.men_material_movement.Click += new System.EventHandler(this.men_material_movement_Click);
            // 
            // men_sn_print
            // 
            this.men_sn_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_print_serial,
            this.men_print_barcode});
            this.men_sn_print.Image = ((System.Drawing.Image)(resources.GetObject("men_sn_print.Image")));
            this.men_sn_print.Name = "men_sn_print";
            this.men_sn_print.Size = new System.Drawing.Size(215, 26);
            this.men_sn_print.Text = "طباعة";
            // 
            // men_print_serial
            // 
            this.men_print_serial.Name = "men_print_serial";
            this.men_print_serial.Size = new System.Drawing.Size(184, 26);
            this.men_print_serial.Text = "أرقام تسلسلية";
            this.men_print_serial.Click += new System.EventHandler(this.men_print_serial_Click);
            // 
            // men_print_barcode
            // 
            this.men_print_barcode.Name = "men_print_barcode";
            this.men_print_barcode.Size = new System.Drawing.Size(184, 26);
            this.men_print_barcode.Text = "لصاقات باركود";
            this.men_print_barcode.Click += new System.EventHandler(this.men_print_barcode_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(212, 6);
            // 
            // men_search_window
            // 
            this.men_search_window.Image = ((System.Drawing.Image)(resources.GetObject("men_search_window.Image")));
            this.men_search_window.Name = "men_search_window";
            this.men_search_window.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.men_search_window.Size = new System.Drawing.Size(215, 26);
            this.men_search_window.Text = "بحث";
            this.men_search_window.Click += new System.EventHandler(this.men_search_window_Click);
            // 
            // men_refresh1
            // 
            this.men_refresh1.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh1.Image")));
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.men_refresh1.Size = new System.Drawing.Size(215, 26);
            this.men_refresh1.Text = "تحديث";
            this.men_refresh1.Click += new System.EventHandler(this.men_refresh_Click);
            // 
            // pnl_main
            // 
            this.pnl_main.Controls.Add(this.lbl_serial);
            this.pnl_main.Controls.Add(this.txt_search);
            this.pnl_main.Controls.Add(this.pnl_material);
            this.pnl_main.Controls.Add(this.btn_cancel);
            this.pnl_main.Controls.Add(this.tableLayoutPanel2);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnl_main.Size = new System.Drawing.Size(1481, 735);
            this.pnl_main.TabIndex = 250000;
            // 
            // lbl_serial
            // 
            this.lbl_serial.BackColor = System.Drawing.Color.White;
            this.lbl_serial.Image = ((System.Drawing.Image)(resources.GetObject("lbl_serial.Image")));
            this.lbl_serial.Location = new System.Drawing.Point(600, 227);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(15, 14);
            this.lbl_serial.TabIndex = 89020;
            this.lbl_serial.Visible = false;
            this.lbl_serial.Click += new System.EventHandler(this.lbl_serial_Click);
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.White;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_search.ContextMenuStrip = this.contextMenuStrip1;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(300, 141);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(140, 30);
            this.txt_search.TabIndex = 0;
            this.txt_search.Visible = false;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_search_KeyPress);
            // 
            // pnl_material
            // 
            this.pnl_material.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_material.Controls.Add(this.simpleButton1);
            this.pnl_material.Controls.Add(this.grd_material);
            this.pnl_material.Location = new System.Drawing.Point(280, 158);
            this.pnl_material.MaximumSize = new System.Drawing.Size(1000, 300);
            this.pnl_material.MinimumSize = new System.Drawing.Size(100, 2);
            this.pnl_material.Name = "pnl_material";
            this.pnl_material.Size = new System.Drawing.Size(945, 247);
            this.pnl_material.TabIndex = 2175;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.simpleButton1.Location = new System.Drawing.Point(-2, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.Size = new System.Drawing.Size(20, 16);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // grd_material
            // 
            this.grd_material.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_material.Location = new System.Drawing.Point(0, 0);
            this.grd_material.MainView = this.dgv_materials;
            this.grd_material.Name = "grd_material";
            this.grd_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_material.Size = new System.Drawing.Size(943, 245);
            this.grd_material.TabIndex = 2;
            this.grd_material.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_materials});
            // 
            // dgv_materials
            // 
            this.dgv_materials.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_materials.Appearance.Row.Options.UseFont = true;
            this.dgv_materials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_mat_id,
            this.col_mat_number,
            this.col_parent_name,
            this.col_mat_name,
            this.col_mat_full_name,
            this.gridColumn19,
            this.mat_type,
            this.col_mat_unit,
            this.col_mat_price1,
            this.col_mat_price2,
            this.col_mat_price3,
            this.col_mat_price4,
            this.col_last_price,
            this.gridColumn6,
            this.gridColumn7,
            this.col_cur_name,
            this.col_mat_balance,
            this.gridColumn15,
            this.gridColumn18,
            this.col_mat_note,
            this.gridColumn23});
            this.dgv_materials.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgv_materials.GridControl = this.grd_material;
            this.dgv_materials.Name = "dgv_materials";
            this.dgv_materials.OptionsBehavior.Editable = false;
            this.dgv_materials.OptionsFind.FindDelay = 100;
            this.dgv_materials.OptionsSelection.CheckBoxSelectorColumnWidth = 20;
            this.dgv_materials.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_materials.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_materials.OptionsSelection.MultiSelect = true;
            this.dgv_materials.OptionsView.ColumnAutoWidth = false;
            this.dgv_materials.OptionsView.RowAutoHeight = true;
            this.dgv_materials.OptionsView.ShowGroupPanel = false;
            this.dgv_materials.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_materials.OptionsView.ShowIndicator = false;
            this.dgv_materials.RowHeight = 22;
            this.dgv_materials.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_materials_RowCellStyle);
            this.dgv_materials.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dgv_materials_PopupMenuShowing);
            this.dgv_materials.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_materials_CustomColumnDisplayText);
            this.dgv_materials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_materials_KeyDown);
            this.dgv_materials.DoubleClick += new System.EventHandler(this.dgv_materials_DoubleClick);
            // 
            // col_mat_id
            // 
            this.col_mat_id.Caption = "gridColumn1";
            this.col_mat_id.FieldName = "mat_id";
            this.col_mat_id.Name = "col_mat_id";
            this.col_mat_id.OptionsColumn.AllowShowHide = false;
            // 
            // col_mat_number
            // 
            this.col_mat_number.Caption = "الرقم";
            this.col_mat_number.FieldName = "mat_number";
            this.col_mat_number.MinWidth = 60;
            this.col_mat_number.Name = "col_mat_number";
            this.col_mat_number.Visible = true;
            this.col_mat_number.VisibleIndex = 0;
            this.col_mat_number.Width = 60;
            // 
            // col_parent_name
            // 
            this.col_parent_name.Caption = "الفهرس";
            this.col_parent_name.FieldName = "parent_name";
            this.col_parent_name.MinWidth = 60;
            this.col_parent_name.Name = "col_parent_name";
            this.col_parent_name.Visible = true;
            this.col_parent_name.VisibleIndex = 1;
            this.col_parent_name.Width = 60;
            // 
            // col_mat_name
            // 
            this.col_mat_name.Caption = "المادة";
            this.col_mat_name.FieldName = "mat_name";
            this.col_mat_name.MinWidth = 120;
            this.col_mat_name.Name = "col_mat_name";
            this.col_mat_name.Visible = true;
            this.col_mat_name.VisibleIndex = 2;
            this.col_mat_name.Width = 120;
            // 
            // col_mat_full_name
            // 
            this.col_mat_full_name.Caption = "المادة";
            this.col_mat_full_name.FieldName = "mat_full_name";
            this.col_mat_full_name.MinWidth = 120;
            this.col_mat_full_name.Name = "col_mat_full_name";
            this.col_mat_full_name.Visible = true;
            this.col_mat_full_name.VisibleIndex = 3;
            this.col_mat_full_name.Width = 120;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "الاسم الاجنبي";
            this.gridColumn19.FieldName = "mat_english";
            this.gridColumn19.MinWidth = 120;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 4;
            this.gridColumn19.Width = 120;
            // 
            // mat_type
            // 
            this.mat_type.Caption = "الشكل";
            this.mat_type.FieldName = "mat_type";
            this.mat_type.MinWidth = 60;
            this.mat_type.Name = "mat_type";
            this.mat_type.Visible = true;
            this.mat_type.VisibleIndex = 5;
            this.mat_type.Width = 60;
            // 
            // col_mat_unit
            // 
            this.col_mat_unit.Caption = "الوحدة";
            this.col_mat_unit.FieldName = "mat_unit";
            this.col_mat_unit.MinWidth = 60;
            this.col_mat_unit.Name = "col_mat_unit";
            this.col_mat_unit.Visible = true;
            this.col_mat_unit.VisibleIndex = 6;
            this.col_mat_unit.Width = 60;
            // 
            // col_mat_price1
            // 
            this.col_mat_price1.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price1.Caption = "جملة";
            this.col_mat_price1.DisplayFormat.FormatString = "G29";
            this.col_mat_price1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price1.FieldName = "mat_price1";
            this.col_mat_price1.MinWidth = 60;
            this.col_mat_price1.Name = "col_mat_price1";
            this.col_mat_price1.Visible = true;
            this.col_mat_price1.VisibleIndex = 7;
            this.col_mat_price1.Width = 60;
            // 
            // col_mat_price2
            // 
            this.col_mat_price2.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price2.Caption = "نصف جملة";
            this.col_mat_price2.DisplayFormat.FormatString = "G29";
            this.col_mat_price2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price2.FieldName = "mat_price2";
            this.col_mat_price2.MinWidth = 60;
            this.col_mat_price2.Name = "col_mat_price2";
            this.col_mat_price2.Visible = true;
            this.col_mat_price2.VisibleIndex = 8;
            this.col_mat_price2.Width = 60;
            // 
            // col_mat_price3
            // 
            this.col_mat_price3.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price3.Caption = "مفرق";
            this.col_mat_price3.DisplayFormat.FormatString = "G29";
            this.col_mat_price3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price3.FieldName = "mat_price3";
            this.col_mat_price3.MinWidth = 60;
            this.col_mat_price3.Name = "col_mat_price3";
            this.col_mat_price3.Visible = true;
            this.col_mat_price3.VisibleIndex = 9;
            this.col_mat_price3.Width = 60;
            // 
            // col_mat_price4
            // 
            this.col_mat_price4.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price4.Caption = "مستهلك";
            this.col_mat_price4.DisplayFormat.FormatString = "G29";
            this.col_mat_price4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price4.FieldName = "mat_price4";
            this.col_mat_price4.MinWidth = 60;
            this.col_mat_price4.Name = "col_mat_price4";
            this.col_mat_price4.Visible = true;
            this.col_mat_price4.VisibleIndex = 10;
            this.col_mat_price4.Width = 60;
            // 
            // col_last_price
            // 
            this.col_last_price.AppearanceCell.Options.UseTextOptions = true;
            this.col_last_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_last_price.Caption = "اخر شراء";
            this.col_last_price.DisplayFormat.FormatString = "G29";
            this.col_last_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_last_price.FieldName = "mat_last_price";
            this.col_last_price.MinWidth = 60;
            this.col_last_price.Name = "col_last_price";
            this.col_last_price.Visible = true;
            this.col_last_price.VisibleIndex = 11;
            this.col_last_price.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn6.Caption = "سعر البيع";
            this.gridColumn6.DisplayFormat.FormatString = "G29";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "mat_sell_price";
            this.gridColumn6.MinWidth = 60;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            this.gridColumn6.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "سعر خاص";
            this.gridColumn7.DisplayFormat.FormatString = "G29";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "mat_private_price";
            this.gridColumn7.MinWidth = 60;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 13;
            this.gridColumn7.Width = 60;
            // 
            // col_cur_name
            // 
            this.col_cur_name.Caption = "العملة";
            this.col_cur_name.FieldName = "cur_name";
            this.col_cur_name.MinWidth = 60;
            this.col_cur_name.Name = "col_cur_name";
            this.col_cur_name.Visible = true;
            this.col_cur_name.VisibleIndex = 14;
            this.col_cur_name.Width = 60;
            // 
            // col_mat_balance
            // 
            this.col_mat_balance.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.col_mat_balance.AppearanceCell.Options.UseForeColor = true;
            this.col_mat_balance.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_balance.Caption = "المخزون";
            this.col_mat_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_balance.FieldName = "mat_balance";
            this.col_mat_balance.MinWidth = 60;
            this.col_mat_balance.Name = "col_mat_balance";
            this.col_mat_balance.Visible = true;
            this.col_mat_balance.VisibleIndex = 15;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "المخزون";
            this.gridColumn15.FieldName = "mat_balance_unit1";
            this.gridColumn15.MinWidth = 60;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 16;
            this.gridColumn15.Width = 94;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "الفرط";
            this.gridColumn18.FieldName = "mat_balance_unit2";
            this.gridColumn18.MinWidth = 60;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            this.gridColumn18.Width = 94;
            // 
            // col_mat_note
            // 
            this.col_mat_note.Caption = "ملاحظات";
            this.col_mat_note.FieldName = "mat_note";
            this.col_mat_note.MinWidth = 60;
            this.col_mat_note.Name = "col_mat_note";
            this.col_mat_note.Visible = true;
            this.col_mat_note.VisibleIndex = 18;
            this.col_mat_note.Width = 60;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "مكان التخزين";
            this.gridColumn23.FieldName = "mat_print";
            this.gridColumn23.MinWidth = 25;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 19;
            this.gridColumn23.Width = 94;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(142, -29);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 88998;
            this.btn_cancel.Text = "button1";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.pnl_top, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.xtraTabControl1, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.grd_details, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pnl_search, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pnl_items, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.usc_toolbar1, 0, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1477, 731);
            this.tableLayoutPanel2.TabIndex = 88999;
            // 
            // pnl_top
            // 
            this.pnl_top.AllowDrop = true;
            this.pnl_top.Controls.Add(this.tableLayoutPanel9);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(3, 3);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnl_top.Size = new System.Drawing.Size(1471, 74);
            this.pnl_top.TabIndex = 89022;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel9.ColumnCount = 12;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.cbo_account_cach, 3, 1);
            this.tableLayoutPanel9.Controls.Add(this.cbo_account, 3, 0);
            this.tableLayoutPanel9.Controls.Add(this.guna2Panel2, 10, 0);
            this.tableLayoutPanel9.Controls.Add(this.btn_expand, 11, 0);
            this.tableLayoutPanel9.Controls.Add(this.guna2Panel1, 7, 1);
            this.tableLayoutPanel9.Controls.Add(this.lbl_number, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.lbl_center, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.usc_center1, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.lbl_account_cach, 2, 1);
            this.tableLayoutPanel9.Controls.Add(this.lbl_paytype, 4, 0);
            this.tableLayoutPanel9.Controls.Add(this.cbo_pay_type, 5, 0);
            this.tableLayoutPanel9.Controls.Add(this.lbl_account, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.cbo_currency, 7, 0);
            this.tableLayoutPanel9.Controls.Add(this.lbl_cur_price, 8, 0);
            this.tableLayoutPanel9.Controls.Add(this.txt_name, 5, 1);
            this.tableLayoutPanel9.Controls.Add(this.lbl_name, 4, 1);
            this.tableLayoutPanel9.Controls.Add(this.txt_cur_price, 9, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(1467, 70);
            this.tableLayoutPanel9.TabIndex = 2000;
            // 
            // cbo_account_cach
            // 
            this.cbo_account_cach.EditValue = "";
            this.cbo_account_cach.Location = new System.Drawing.Point(857, 37);
            this.cbo_account_cach.Name = "cbo_account_cach";
            this.barManager_accounts.SetPopupContextMenu(this.cbo_account_cach, this.popup_accounts);
            this.cbo_account_cach.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account_cach.Properties.AllowMouseWheel = false;
            this.cbo_account_cach.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account_cach.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_account_cach.Properties.Appearance.Options.UseFont = true;
            this.cbo_account_cach.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cbo_account_cach.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
