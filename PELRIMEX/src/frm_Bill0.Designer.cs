using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
 

namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Bill0));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_sortAZ = new System.Windows.Forms.ToolStripMenuItem();
            this.men_sortZA = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.men_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_past = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            this.تعريفموادToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            this.men_sn_print = new System.Windows.Forms.ToolStripMenuItem();
            this.men_print_serial = new System.Windows.Forms.ToolStripMenuItem();
            this.men_print_barcode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.men_price = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price1 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price2 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price3 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price4 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price5 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price6 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.men_search = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.pnl_material = new System.Windows.Forms.Panel();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.grd_material = new DevExpress.XtraGrid.GridControl();
            this.dgv_materials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.lbl_serial = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_tabkha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_quntity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_single_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_cost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_product = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_enddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_length = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_width = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_height = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_area = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_time_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_serial_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.str_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItem_store = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_balance_unit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_balance_unit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_bouns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.lbl_cur_price = new System.Windows.Forms.Label();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel6 = new System.Windows.Forms.Label();
            this.kryptonLabel4 = new System.Windows.Forms.Label();
            this.kryptonLabel1 = new System.Windows.Forms.Label();
            this.txt_bil_no = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_price_type = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_store = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonHeaderGroup3 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_bill_ammount = new System.Windows.Forms.TextBox();
            this.kryptonLabel7 = new System.Windows.Forms.Label();
            this.kryptonHeaderGroup1 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_bouns = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_item_count = new System.Windows.Forms.Label();
            this.lbl_item_quntity = new System.Windows.Forms.Label();
            this.kryptonLabel10 = new System.Windows.Forms.Label();
            this.kryptonLabel11 = new System.Windows.Forms.Label();
            this.kryptonHeaderGroup2 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.usc_toolbar1 = new usc_toolbar();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.tsb_setting = new DevExpress.XtraBars.BarSubItem();
            this.tsb_setting_general = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_setting_fields = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.menaccount2_details = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton3 = new DevExpress.XtraEditors.SimpleButton();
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
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_store)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).BeginInit();
            this.kryptonHeaderGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
            this.kryptonHeaderGroup2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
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
            this.toolStripSeparator1,
            this.men_copy,
            this.men_past,
            this.toolStripSeparator3,
            this.men_material_card,
            this.تعريفموادToolStripMenuItem,
            this.men_material_movement,
            this.men_sn_print,
            this.toolStripSeparator2,
            this.men_price,
            this.toolStripSeparator4,
            this.men_search,
            this.men_refresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 392);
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
            this.men_row_new.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.men_row_new.Size = new System.Drawing.Size(215, 26);
            this.men_row_new.Text = "حشر سطر";
            this.men_row_new.Click += new System.EventHandler(this.men_row_new_Click);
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
            this.men_row_delete.Click += new System.EventHandler(this.men_row_delete_Click);
            // 
            // men_row_copy
            // 
            this.men_row_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_row_copy.Image")));
            this.men_row_copy.Name = "men_row_copy";
            this.men_row_copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.men_row_copy.Size = new System.Drawing.Size(215, 26);
            this.men_row_copy.Text = "تكرار السطر";
            this.men_row_copy.Click += new System.EventHandler(this.men_row_copy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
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
            this.men_price1.Size = new System.Drawing.Size(165, 26);
            this.men_price1.Text = "جملة";
            // 
            // men_price2
            // 
            this.men_price2.Name = "men_price2";
            this.men_price2.Size = new System.Drawing.Size(165, 26);
            this.men_price2.Text = "نصف جملة:";
            // 
            // men_price3
            // 
            this.men_price3.Name = "men_price3";
            this.men_price3.Size = new System.Drawing.Size(165, 26);
            this.men_price3.Text = "مفرق";
            // 
            // men_price4
            // 
            this.men_price4.Name = "men_price4";
            this.men_price4.Size = new System.Drawing.Size(165, 26);
            this.men_price4.Text = "مستهلك";
            // 
            // men_price5
            // 
            this.men_price5.Name = "men_price5";
            this.men_price5.Size = new System.Drawing.Size(165, 26);
            this.men_price5.Text = "اخر شراء";
            // 
            // men_price6
            // 
            this.men_price6.Name = "men_price6";
            this.men_price6.Size = new System.Drawing.Size(165, 26);
            this.men_price6.Text = "خاص";
            // 
            // men_price7
            // 
            this.men_price7.Name = "men_price7";
            this.men_price7.Size = new System.Drawing.Size(165, 26);
            this.men_price7.Text = "اخر مبيع";
            this.men_price7.Click += new System.EventHandler(this.men_price_buy_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(212, 6);
            // 
            // men_search
            // 
            this.men_search.Image = ((System.Drawing.Image)(resources.GetObject("men_search.Image")));
            this.men_search.Name = "men_search";
            this.men_search.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.men_search.Size = new System.Drawing.Size(215, 26);
            this.men_search.Text = "بحث";
            this.men_search.Click += new System.EventHandler(this.men_search_Click);
            // 
            // men_refresh
            // 
            this.men_refresh.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh.Image")));
            this.men_refresh.Name = "men_refresh";
            this.men_refresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.men_refresh.Size = new System.Drawing.Size(215, 26);
            this.men_refresh.Text = "تحديث";
            this.men_refresh.Click += new System.EventHandler(this.men_refresh_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pnl_material);
            this.kryptonPanel1.Controls.Add(this.txt_search);
            this.kryptonPanel1.Controls.Add(this.lbl_serial);
            this.kryptonPanel1.Controls.Add(this.tableLayoutPanel3);
            this.kryptonPanel1.Controls.Add(this.btn_cancel);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonPanel1.Size = new System.Drawing.Size(1337, 736);
            this.kryptonPanel1.TabIndex = 244;
            // 
            // pnl_material
            // 
            this.pnl_material.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_material.Controls.Add(this.simpleButton8);
            this.pnl_material.Controls.Add(this.grd_material);
            this.pnl_material.Location = new System.Drawing.Point(532, 194);
            this.pnl_material.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_material.MaximumSize = new System.Drawing.Size(1166, 369);
            this.pnl_material.MinimumSize = new System.Drawing.Size(100, 2);
            this.pnl_material.Name = "pnl_material";
            this.pnl_material.Size = new System.Drawing.Size(320, 304);
            this.pnl_material.TabIndex = 2175;
            this.pnl_material.Visible = false;
            // 
            // simpleButton8
            // 
            this.simpleButton8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton8.ImageOptions.SvgImage")));
            this.simpleButton8.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.simpleButton8.Location = new System.Drawing.Point(0, 3);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton8.Size = new System.Drawing.Size(20, 16);
            this.simpleButton8.TabIndex = 5;
            this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
            // 
            // grd_material
            // 
            this.grd_material.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grd_material.EmbeddedNavigator
            // 
            this.grd_material.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_material.Location = new System.Drawing.Point(0, 0);
            this.grd_material.MainView = this.dgv_materials;
            this.grd_material.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_material.Name = "grd_material";
            this.grd_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_material.Size = new System.Drawing.Size(318, 302);
            this.grd_material.TabIndex = 3;
            this.grd_material.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_materials});
            // 
            // dgv_materials
            // 
            this.dgv_materials.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_materials.Appearance.Row.Options.UseFont = true;
            this.dgv_materials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_mat_id,
            this.col_mat_code,
            this.col_mat_number,
            this.col_parent_name,
            this.col_mat_name,
            this.col_mat_full_name,
            this.gridColumn9,
            this.mat_type,
            this.col_mat_unit,
            this.col_mat_price1,
            this.col_mat_price2,
            this.col_mat_price3,
            this.col_mat_price4,
            this.col_last_price,
            this.gridColumn6,
            this.col_cur_name,
            this.col_mat_balance,
            this.gridColumn7,
            this.gridColumn8,
            this.col_mat_note,
            this.gridColumn11});
            this.dgv_materials.DetailHeight = 431;
            this.dgv_materials.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgv_materials.GridControl = this.grd_material;
            this.dgv_materials.Name = "dgv_materials";
            this.dgv_materials.OptionsBehavior.Editable = false;
            this.dgv_materials.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_materials.OptionsFind.FindDelay = 100;
            this.dgv_materials.OptionsFind.ShowFindButton = false;
            this.dgv_materials.OptionsSelection.CheckBoxSelectorColumnWidth = 23;
            this.dgv_materials.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_materials.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_materials.OptionsSelection.MultiSelect = true;
            this.dgv_materials.OptionsView.ShowGroupPanel = false;
            this.dgv_materials.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_materials.OptionsView.ShowIndicator = false;
            this.dgv_materials.RowHeight = 27;
            this.dgv_materials.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dgv_materials_PopupMenuShowing);
            this.dgv_materials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_materials_KeyDown);
            this.dgv_materials.DoubleClick += new System.EventHandler(this.dgv_materials_DoubleClick);
            // 
            // col_mat_id
            // 
            this.col_mat_id.Caption = "gridColumn1";
            this.col_mat_id.FieldName = "mat_id";
            this.col_mat_id.MinWidth = 23;
            this.col_mat_id.Name = "col_mat_id";
            this.col_mat_id.OptionsColumn.AllowShowHide = false;
            this.col_mat_id.Width = 87;
            // 
            // col_mat_code
            // 
            this.col_mat_code.Caption = "gridColumn1";
            this.col_mat_code.MinWidth = 23;
            this.col_mat_code.Name = "col_mat_code";
            this.col_mat_code.Width = 87;
            // 
            // col_mat_number
            // 
            this.col_mat_number.Caption = "الرقم";
            this.col_mat_number.FieldName = "mat_number";
            this.col_mat_number.MinWidth = 60;
            this.col_mat_number.Name = "col_mat_number";
            this.col_mat_number.Visible = true;
            this.col_mat_number.VisibleIndex = 0;
            this.col_mat_number.Width = 87;
            // 
            // col_parent_name
            // 
            this.col_parent_name.Caption = "الفهرس";
            this.col_parent_name.FieldName = "parent_name";
            this.col_parent_name.MinWidth = 60;
            this.col_parent_name.Name = "col_parent_name";
            this.col_parent_name.Visible = true;
            this.col_parent_name.VisibleIndex = 1;
            this.col_parent_name.Width = 87;
            // 
            // col_mat_name
            // 
            this.col_mat_name.Caption = "المادة";
            this.col_mat_name.FieldName = "mat_name";
            this.col_mat_name.MinWidth = 120;
            this.col_mat_name.Name = "col_mat_name";
            this.col_mat_name.Visible = true;
            this.col_mat_name.VisibleIndex = 3;
            this.col_mat_name.Width = 120;
            // 
            // col_mat_full_name
            // 
            this.col_mat_full_name.Caption = "المادة";
            this.col_mat_full_name.FieldName = "mat_full_name";
            this.col_mat_full_name.MinWidth = 120;
            this.col_mat_full_name.Name = "col_mat_full_name";
            this.col_mat_full_name.Visible = true;
            this.col_mat_full_name.VisibleIndex = 2;
            this.col_mat_full_name.Width = 120;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "الاسم الاجنبي";
            this.gridColumn9.FieldName = "mat_english";
            this.gridColumn9.MinWidth = 120;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 17;
            this.gridColumn9.Width = 120;
            // 
            // mat_type
            // 
            this.mat_type.Caption = "الشكل";
            this.mat_type.FieldName = "mat_type";
            this.mat_type.MinWidth = 60;
            this.mat_type.Name = "mat_type";
            this.mat_type.Visible = true;
            this.mat_type.VisibleIndex = 4;
            this.mat_type.Width = 87;
            // 
            // col_mat_unit
            // 
            this.col_mat_unit.Caption = "الوحدة";
            this.col_mat_unit.FieldName = "mat_unit";
            this.col_mat_unit.MinWidth = 60;
            this.col_mat_unit.Name = "col_mat_unit";
            this.col_mat_unit.Visible = true;
            this.col_mat_unit.VisibleIndex = 6;
            this.col_mat_unit.Width = 87;
            // 
            // col_mat_price1
            // 
            this.col_mat_price1.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price1.Caption = "سعر جملة";
            this.col_mat_price1.DisplayFormat.FormatString = "G29";
            this.col_mat_price1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price1.FieldName = "mat_price1";
            this.col_mat_price1.MinWidth = 60;
            this.col_mat_price1.Name = "col_mat_price1";
            this.col_mat_price1.Visible = true;
            this.col_mat_price1.VisibleIndex = 7;
            this.col_mat_price1.Width = 87;
            // 
            // col_mat_price2
            // 
            this.col_mat_price2.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price2.Caption = "سعر نص جملة";
            this.col_mat_price2.DisplayFormat.FormatString = "G29";
            this.col_mat_price2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price2.FieldName = "mat_price2";
            this.col_mat_price2.MinWidth = 60;
            this.col_mat_price2.Name = "col_mat_price2";
            this.col_mat_price2.Visible = true;
            this.col_mat_price2.VisibleIndex = 8;
            this.col_mat_price2.Width = 87;
            // 
            // col_mat_price3
            // 
            this.col_mat_price3.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price3.Caption = "سعر مفرق";
            this.col_mat_price3.DisplayFormat.FormatString = "G29";
            this.col_mat_price3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price3.FieldName = "mat_price3";
            this.col_mat_price3.MinWidth = 60;
            this.col_mat_price3.Name = "col_mat_price3";
            this.col_mat_price3.Visible = true;
            this.col_mat_price3.VisibleIndex = 9;
            this.col_mat_price3.Width = 87;
            // 
            // col_mat_price4
            // 
            this.col_mat_price4.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_price4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_price4.Caption = "سعر مستهلك";
            this.col_mat_price4.DisplayFormat.FormatString = "G29";
            this.col_mat_price4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_price4.FieldName = "mat_price4";
            this.col_mat_price4.MinWidth = 60;
            this.col_mat_price4.Name = "col_mat_price4";
            this.col_mat_price4.Visible = true;
            this.col_mat_price4.VisibleIndex = 10;
            this.col_mat_price4.Width = 87;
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
            this.col_last_price.Width = 87;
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
            this.gridColumn6.Width = 94;
            // 
            // col_cur_name
            // 
            this.col_cur_name.Caption = "العملة";
            this.col_cur_name.FieldName = "cur_name";
            this.col_cur_name.MinWidth = 60;
            this.col_cur_name.Name = "col_cur_name";
            this.col_cur_name.Visible = true;
            this.col_cur_name.VisibleIndex = 13;
            this.col_cur_name.Width = 87;
            // 
            // col_mat_balance
            // 
            this.col_mat_balance.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.col_mat_balance.AppearanceCell.Options.UseForeColor = true;
            this.col_mat_balance.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_balance.Caption = "المخزون";
            this.col_mat_balance.DisplayFormat.FormatString = "G29";
            this.col_mat_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_balance.FieldName = "mat_balance";
            this.col_mat_balance.MinWidth = 60;
            this.col_mat_balance.Name = "col_mat_balance";
            this.col_mat_balance.Visible = true;
            this.col_mat_balance.VisibleIndex = 5;
            this.col_mat_balance.Width = 87;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.Caption = "المخزون";
            this.gridColumn7.FieldName = "mat_balance_unit1";
            this.gridColumn7.MinWidth = 60;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 14;
            this.gridColumn7.Width = 94;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.Caption = "الفرط";
            this.gridColumn8.FieldName = "mat_balance_unit2";
            this.gridColumn8.MinWidth = 60;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 16;
            this.gridColumn8.Width = 94;
            // 
            // col_mat_note
            // 
            this.col_mat_note.Caption = "ملاحظات";
            this.col_mat_note.FieldName = "mat_note";
            this.col_mat_note.MinWidth = 60;
            this.col_mat_note.Name = "col_mat_note";
            this.col_mat_note.Visible = true;
            this.col_mat_note.VisibleIndex = 15;
            this.col_mat_note.Width = 87;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "مكان التخزين";
            this.gridColumn11.FieldName = "mat_print";
            this.gridColumn11.MinWidth = 25;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 18;
            this.gridColumn11.Width = 94;
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_search.ContextMenuStrip = this.contextMenuStrip1;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(399, 161);
            this.txt_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(163, 30);
            this.txt_search.TabIndex = 1;
            this.txt_search.Visible = false;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_search_KeyPress);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // lbl_serial
            // 
            this.lbl_serial.BackColor = System.Drawing.Color.White;
            this.lbl_serial.Image = ((System.Drawing.Image)(resources.GetObject("lbl_serial.Image")));
            this.lbl_serial.Location = new System.Drawing.Point(616, 356);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(17, 17);
            this.lbl_serial.TabIndex = 89001;
            this.lbl_serial.Visible = false;
            this.lbl_serial.Click += new System.EventHandler(this.lbl_serial_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.grd_details, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.usc_toolbar1, 0, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1333, 732);
            this.tableLayoutPanel3.TabIndex = 89015;
            // 
            // grd_details
            // 
            this.grd_details.ContextMenuStrip = this.contextMenuStrip1;
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grd_details.EmbeddedNavigator
            // 
            this.grd_details.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_details.Location = new System.Drawing.Point(3, 90);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_details.Name = "grd_details";
            this.grd_details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItem_store});
            this.grd_details.Size = new System.Drawing.Size(1327, 516);
            this.grd_details.TabIndex = 89022;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            this.grd_details.DoubleClick += new System.EventHandler(this.grd_details_DoubleClick);
            // 
            // dgv_details
            // 
            this.dgv_details.Appearance.FocusedCell.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_details.Appearance.FocusedCell.BorderColor = System.Drawing.Color.DarkRed;
            this.dgv_details.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.dgv_details.Appearance.FocusedCell.Options.UseBackColor = true;
            this.dgv_details.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.behaviorManager1.SetBehaviors(this.dgv_details, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)});
            this.dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.parent_name,
            this.mat_number,
            this.det_serial,
            this.det_tabkha,
            this.mat_name,
            this.det_quntity,
            this.det_single_price,
            this.det_price,
            this.det_cost,
            this.det_unit,
            this.det_product,
            this.det_enddate,
            this.det_length,
            this.det_width,
            this.det_height,
            this.det_area,
            this.det_size,
            this.det_note,
            this.det_num,
            this.mat_time_option,
            this.mat_serial_option,
            this.str_id,
            this.mat_id,
            this.mat_kind,
            this.mat_balance,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.mat_balance_unit2,
            this.mat_balance_unit1,
            this.gridColumn10,
            this.gridColumn12,
            this.det_bouns,
            this.det_count});
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 58;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_details.OptionsFilter.AllowFilterEditor = false;
            this.dgv_details.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.dgv_details.OptionsFind.FindNullPrompt = "ادخل نص البحث..";
            this.dgv_details.OptionsMenu.EnableColumnMenu = false;
            this.dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_CustomDrawRowIndicator);
            this.dgv_details.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_details_RowCellStyle);
            this.dgv_details.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgv_details_ColumnWidthChanged);
            this.dgv_details.TopRowChanged += new System.EventHandler(this.dgv_details_TopRowChanged);
            this.dgv_details.ColumnPositionChanged += new System.EventHandler(this.dgv_details_ColumnPositionChanged);
            this.dgv_details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_details_CellValueChanged);
            this.dgv_details.RowDeleting += new DevExpress.Data.RowDeletingEventHandler(this.dgv_details_RowDeleting);
            this.dgv_details.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.dgv_details_CustomUnboundColumnData);
            this.dgv_details.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_materials_CustomColumnDisplayText);
            this.dgv_details.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_details_KeyDown);
            this.dgv_details.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_details_MouseDown);
            // 
            // parent_name
            // 
            this.parent_name.Caption = "الفهرس";
            this.parent_name.FieldName = "parent_name";
            this.parent_name.MinWidth = 23;
            this.parent_name.Name = "parent_name";
            this.parent_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.parent_name.OptionsFilter.AllowFilter = false;
            this.parent_name.Visible = true;
            this.parent_name.VisibleIndex = 0;
            this.parent_name.Width = 87;
            // 
            // mat_number
            // 
            this.mat_number.Caption = "الرقم";
            this.mat_number.FieldName = "mat_number";
            this.mat_number.MinWidth = 23;
            this.mat_number.Name = "mat_number";
            this.mat_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_number.OptionsFilter.AllowFilter = false;
            this.mat_number.Visible = true;
            this.mat_number.VisibleIndex = 1;
            this.mat_number.Width = 43;
            // 
            // det_serial
            // 
            this.det_serial.Caption = "رقم تسلسلي";
            this.det_serial.FieldName = "det_serial";
            this.det_serial.MinWidth = 23;
            this.det_serial.Name = "det_serial";
            this.det_serial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_serial.OptionsFilter.AllowFilter = false;
            this.det_serial.Visible = true;
            this.det_serial.VisibleIndex = 2;
            this.det_serial.Width = 97;
            // 
            // det_tabkha
            // 
            this.det_tabkha.Caption = "رقم الطبخة";
            this.det_tabkha.FieldName = "det_tabkha";
            this.det_tabkha.MinWidth = 23;
            this.det_tabkha.Name = "det_tabkha";
            this.det_tabkha.OptionsFilter.AllowFilter = false;
            this.det_tabkha.Visible = true;
            this.det_tabkha.VisibleIndex = 3;
            this.det_tabkha.Width = 87;
            // 
            // mat_name
            // 
            this.mat_name.Caption = "المادة";
            this.mat_name.FieldName = "mat_name";
            this.mat_name.MinWidth = 23;
            this.mat_name.Name = "mat_name";
            this.mat_name.OptionsColumn.AllowEdit = false;
            this.mat_name.OptionsColumn.AllowShowHide = false;
            this.mat_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_name.OptionsColumn.ReadOnly = true;
            this.mat_name.OptionsFilter.AllowFilter = false;
            this.mat_name.Visible = true;
            this.mat_name.VisibleIndex = 4;
            this.mat_name.Width = 43;
            // 
            // det_quntity
            // 
            this.det_quntity.AppearanceCell.Options.UseTextOptions = true;
            this.det_quntity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_quntity.Caption = "الكمية";
            this.det_quntity.FieldName = "det_quntity";
            this.det_quntity.MinWidth = 23;
            this.det_quntity.Name = "det_quntity";
            this.det_quntity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_quntity.OptionsFilter.AllowFilter = false;
            this.det_quntity.Visible = true;
            this.det_quntity.VisibleIndex = 5;
            this.det_quntity.Width = 43;
            // 
            // det_single_price
            // 
            this.det_single_price.AppearanceCell.Options.UseTextOptions = true;
            this.det_single_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_single_price.Caption = "السعر";
            this.det_single_price.FieldName = "det_single_price";
            this.det_single_price.MinWidth = 23;
            this.det_single_price.Name = "det_single_price";
            this.det_single_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_single_price.OptionsFilter.AllowFilter = false;
            this.det_single_price.Visible = true;
            this.det_single_price.VisibleIndex = 6;
            this.det_single_price.Width = 43;
            // 
            // det_price
            // 
            this.det_price.AppearanceCell.Options.UseTextOptions = true;
            this.det_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_price.Caption = "الاجمالي";
            this.det_price.FieldName = "det_price";
            this.det_price.MinWidth = 23;
            this.det_price.Name = "det_price";
            this.det_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_price.OptionsFilter.AllowFilter = false;
            this.det_price.Visible = true;
            this.det_price.VisibleIndex = 7;
            this.det_price.Width = 43;
            // 
            // det_cost
            // 
            this.det_cost.AppearanceCell.Options.UseTextOptions = true;
            this.det_cost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_cost.Caption = "السعر النهائي";
            this.det_cost.FieldName = "det_cost";
            this.det_cost.MinWidth = 23;
            this.det_cost.Name = "det_cost";
            this.det_cost.OptionsColumn.AllowEdit = false;
            this.det_cost.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_cost.OptionsFilter.AllowFilter = false;
            this.det_cost.Visible = true;
            this.det_cost.VisibleIndex = 8;
            // 
            // det_unit
            // 
            this.det_unit.Caption = "الوحدة";
            this.det_unit.FieldName = "det_unit";
            this.det_unit.MinWidth = 23;
            this.det_unit.Name = "det_unit";
            this.det_unit.OptionsColumn.AllowEdit = false;
            this.det_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_unit.OptionsFilter.AllowFilter = false;
            this.det_unit.Visible = true;
            this.det_unit.VisibleIndex = 16;
            this.det_unit.Width = 43;
            // 
            // det_product
            // 
            this.det_product.Caption = "تاريخ الانتاج";
            this.det_product.FieldName = "det_product";
            this.det_product.MinWidth = 23;
            this.det_product.Name = "det_product";
            this.det_product.OptionsFilter.AllowFilter = false;
            this.det_product.Visible = true;
            this.det_product.VisibleIndex = 9;
            this.det_product.Width = 87;
            // 
            // det_enddate
            // 
            this.det_enddate.Caption = "تاريخ الصلاحية";
            this.det_enddate.FieldName = "det_enddate";
            this.det_enddate.MinWidth = 23;
            this.det_enddate.Name = "det_enddate";
            this.det_enddate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_enddate.OptionsFilter.AllowFilter = false;
            this.det_enddate.Visible = true;
            this.det_enddate.VisibleIndex = 10;
            this.det_enddate.Width = 40;
            // 
            // det_length
            // 
            this.det_length.AppearanceCell.Options.UseTextOptions = true;
            this.det_length.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_length.Caption = "الطول";
            this.det_length.FieldName = "det_length";
            this.det_length.MinWidth = 23;
            this.det_length.Name = "det_length";
            this.det_length.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_length.OptionsFilter.AllowFilter = false;
            this.det_length.Visible = true;
            this.det_length.VisibleIndex = 11;
            this.det_length.Width = 43;
            // 
            // det_width
            // 
            this.det_width.AppearanceCell.Options.UseTextOptions = true;
            this.det_width.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_width.Caption = "العرض";
            this.det_width.FieldName = "det_width";
            this.det_width.MinWidth = 23;
            this.det_width.Name = "det_width";
            this.det_width.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_width.OptionsFilter.AllowFilter = false;
            this.det_width.Visible = true;
            this.det_width.VisibleIndex = 12;
            this.det_width.Width = 43;
            // 
            // det_height
            // 
            this.det_height.AppearanceCell.Options.UseTextOptions = true;
            this.det_height.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_height.Caption = "الارتفاع";
            this.det_height.FieldName = "det_height";
            this.det_height.MinWidth = 23;
            this.det_height.Name = "det_height";
            this.det_height.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_height.OptionsFilter.AllowFilter = false;
            this.det_height.Visible = true;
            this.det_height.VisibleIndex = 13;
            this.det_height.Width = 43;
            // 
            // det_area
            // 
            this.det_area.AppearanceCell.Options.UseTextOptions = true;
            this.det_area.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_area.Caption = "المساحة";
            this.det_area.FieldName = "det_area";
            this.det_area.MinWidth = 23;
            this.det_area.Name = "det_area";
            this.det_area.OptionsColumn.AllowEdit = false;
            this.det_area.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_area.OptionsFilter.AllowFilter = false;
            this.det_area.Visible = true;
            this.det_area.VisibleIndex = 14;
            this.det_area.Width = 73;
            // 
            // det_size
            // 
            this.det_size.AppearanceCell.Options.UseTextOptions = true;
            this.det_size.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_size.Caption = "الحجم";
            this.det_size.FieldName = "det_size";
            this.det_size.MinWidth = 23;
            this.det_size.Name = "det_size";
            this.det_size.OptionsColumn.AllowEdit = false;
            this.det_size.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_size.OptionsFilter.AllowFilter = false;
            this.det_size.UnboundDataType = typeof(decimal);
            this.det_size.UnboundExpression = "[det_height] * [det_width] * [det_length]";
            this.det_size.Visible = true;
            this.det_size.VisibleIndex = 15;
            this.det_size.Width = 40;
            // 
            // det_note
            // 
            this.det_note.Caption = "ملاحظات";
            this.det_note.FieldName = "det_note";
            this.det_note.MinWidth = 23;
            this.det_note.Name = "det_note";
            this.det_note.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_note.OptionsFilter.AllowFilter = false;
            this.det_note.Visible = true;
            this.det_note.VisibleIndex = 17;
            this.det_note.Width = 27;
            // 
            // det_num
            // 
            this.det_num.AppearanceCell.Options.UseTextOptions = true;
            this.det_num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_num.Caption = "معادل الوحدة 2";
            this.det_num.FieldName = "det_num";
            this.det_num.MinWidth = 23;
            this.det_num.Name = "det_num";
            this.det_num.OptionsColumn.AllowEdit = false;
            this.det_num.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_num.OptionsFilter.AllowFilter = false;
            this.det_num.Visible = true;
            this.det_num.VisibleIndex = 18;
            this.det_num.Width = 27;
            // 
            // mat_time_option
            // 
            this.mat_time_option.Caption = "mat_time_option";
            this.mat_time_option.FieldName = "mat_time_option";
            this.mat_time_option.MinWidth = 23;
            this.mat_time_option.Name = "mat_time_option";
            this.mat_time_option.OptionsColumn.AllowShowHide = false;
            this.mat_time_option.OptionsFilter.AllowFilter = false;
            this.mat_time_option.Width = 87;
            // 
            // mat_serial_option
            // 
            this.mat_serial_option.Caption = "mat_serial_option";
            this.mat_serial_option.FieldName = "mat_serial_option";
            this.mat_serial_option.MinWidth = 23;
            this.mat_serial_option.Name = "mat_serial_option";
            this.mat_serial_option.OptionsColumn.AllowShowHide = false;
            this.mat_serial_option.OptionsFilter.AllowFilter = false;
            this.mat_serial_option.Width = 87;
            // 
            // str_id
            // 
            this.str_id.Caption = "المستودع";
            this.str_id.ColumnEdit = this.repositoryItem_store;
            this.str_id.FieldName = "str_id";
            this.str_id.MinWidth = 23;
            this.str_id.Name = "str_id";
            this.str_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.str_id.OptionsFilter.AllowFilter = false;
            this.str_id.Visible = true;
            this.str_id.VisibleIndex = 20;
            this.str_id.Width = 87;
            // 
            // repositoryItem_store
            // 
            this.repositoryItem_store.AutoHeight = false;
            this.repositoryItem_store.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItem_store.Name = "repositoryItem_store";
            this.repositoryItem_store.NullText = "";
            this.repositoryItem_store.PopupView = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // mat_id
            // 
            this.mat_id.Caption = "mat_id";
            this.mat_id.FieldName = "mat_id";
            this.mat_id.MinWidth = 23;
            this.mat_id.Name = "mat_id";
            this.mat_id.OptionsColumn.AllowShowHide = false;
            this.mat_id.OptionsFilter.AllowFilter = false;
            this.mat_id.Width = 87;
            // 
            // mat_kind
            // 
            this.mat_kind.Caption = "mat_kind";
            this.mat_kind.FieldName = "mat_kind";
            this.mat_kind.MinWidth = 23;
            this.mat_kind.Name = "mat_kind";
            this.mat_kind.OptionsColumn.AllowShowHide = false;
            this.mat_kind.OptionsFilter.AllowFilter = false;
            this.mat_kind.Width = 87;
            // 
            // mat_balance
            // 
            this.mat_balance.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.mat_balance.AppearanceCell.Options.UseForeColor = true;
            this.mat_balance.Caption = "المخزون";
            this.mat_balance.FieldName = "mat_balance";
            this.mat_balance.MinWidth = 23;
            this.mat_balance.Name = "mat_balance";
            this.mat_balance.OptionsColumn.AllowEdit = false;
            this.mat_balance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_balance.OptionsFilter.AllowFilter = false;
            this.mat_balance.Visible = true;
            this.mat_balance.VisibleIndex = 19;
            this.mat_balance.Width = 87;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.Cornsilk;
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.Caption = "جملة";
            this.gridColumn1.FieldName = "mat_price1";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 21;
            this.gridColumn1.Width = 87;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.BackColor = System.Drawing.Color.Cornsilk;
            this.gridColumn2.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn2.Caption = "نص جملة";
            this.gridColumn2.FieldName = "mat_price2";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 22;
            this.gridColumn2.Width = 87;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.BackColor = System.Drawing.Color.Cornsilk;
            this.gridColumn3.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn3.Caption = "مفرق";
            this.gridColumn3.FieldName = "mat_price3";
            this.gridColumn3.MinWidth = 25;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 23;
            this.gridColumn3.Width = 87;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.BackColor = System.Drawing.Color.Cornsilk;
            this.gridColumn4.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn4.Caption = "مستهلك";
            this.gridColumn4.FieldName = "mat_price4";
            this.gridColumn4.MinWidth = 25;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 24;
            this.gridColumn4.Width = 87;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "updated";
            this.gridColumn5.MinWidth = 25;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowShowHide = false;
            this.gridColumn5.Width = 94;
            // 
            // mat_balance_unit2
            // 
            this.mat_balance_unit2.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.mat_balance_unit2.AppearanceCell.Options.UseForeColor = true;
            this.mat_balance_unit2.Caption = "الفرط";
            this.mat_balance_unit2.FieldName = "mat_balance_unit2";
            this.mat_balance_unit2.MinWidth = 25;
            this.mat_balance_unit2.Name = "mat_balance_unit2";
            this.mat_balance_unit2.Visible = true;
            this.mat_balance_unit2.VisibleIndex = 25;
            this.mat_balance_unit2.Width = 94;
            // 
            // mat_balance_unit1
            // 
            this.mat_balance_unit1.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.mat_balance_unit1.AppearanceCell.Options.UseForeColor = true;
            this.mat_balance_unit1.Caption = "المخزون";
            this.mat_balance_unit1.FieldName = "mat_balance_unit1";
            this.mat_balance_unit1.MinWidth = 25;
            this.mat_balance_unit1.Name = "mat_balance_unit1";
            this.mat_balance_unit1.Visible = true;
            this.mat_balance_unit1.VisibleIndex = 26;
            this.mat_balance_unit1.Width = 94;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "اللون";
            this.gridColumn10.FieldName = "det_color";
            this.gridColumn10.MinWidth = 25;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Width = 94;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "السعة";
            this.gridColumn12.FieldName = "det_motor";
            this.gridColumn12.MinWidth = 25;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Width = 94;
            // 
            // det_bouns
            // 
            this.det_bouns.Caption = "الهدايا";
            this.det_bouns.FieldName = "det_bouns";
            this.det_bouns.MinWidth = 25;
            this.det_bouns.Name = "det_bouns";
            this.det_bouns.Visible = true;
            this.det_bouns.VisibleIndex = 27;
            this.det_bouns.Width = 94;
            // 
            // det_count
            // 
            this.det_count.Caption = "العدد";
            this.det_count.FieldName = "det_count";
            this.det_count.MinWidth = 25;
            this.det_count.Name = "det_count";
            this.det_count.Visible = true;
            this.det_count.VisibleIndex = 28;
            this.det_count.Width = 94;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1333, 86);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.cbo_currency);
            this.groupBox2.Controls.Add(this.txt_cur_price);
            this.groupBox2.Controls.Add(this.lbl_cur_price);
            this.groupBox2.Controls.Add(this.dtp_date);
            this.groupBox2.Controls.Add(this.kryptonLabel6);
            this.groupBox2.Controls.Add(this.kryptonLabel4);
            this.groupBox2.Controls.Add(this.kryptonLabel1);
            this.groupBox2.Controls.Add(this.txt_bil_no);
            this.groupBox2.Location = new System.Drawing.Point(833, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(497, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // cbo_currency
            // 
            this.cbo_currency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_currency.Location = new System.Drawing.Point(41, 15);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(6);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_currency.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(20, 10);
            this.cbo_currency.Properties.NullText = "";
            this.cbo_currency.Properties.PopupFormSize = new System.Drawing.Size(190, 200);
            this.cbo_currency.Properties.PopupSizeable = false;
            this.cbo_currency.Properties.PopupView = this.gridView2;
            this.cbo_currency.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cbo_currency.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.OnGridViewRowFilter;
            this.cbo_currency.Properties.ShowFooter = false;
            this.cbo_currency.Properties.ShowPopupShadow = false;
            this.cbo_currency.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Size = new System.Drawing.Size(193, 26);
            this.cbo_currency.TabIndex = 89016;
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            this.cbo_currency.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbo_currency_EditValueChanging);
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
            // txt_cur_price
            // 
            this.txt_cur_price.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_cur_price.Enabled = false;
            this.txt_cur_price.Location = new System.Drawing.Point(41, 48);
            this.txt_cur_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(193, 23);
            this.txt_cur_price.TabIndex = 4;
            this.txt_cur_price.Text = "1";
            this.txt_cur_price.TextChanged += new System.EventHandler(this.txt_cur_price_TextChanged);
            this.txt_cur_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.txt_cur_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cur_price_KeyPress);
            this.txt_cur_price.Leave += new System.EventHandler(this.txt_cur_price_Leave);
            // 
            // lbl_cur_price
            // 
            this.lbl_cur_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_cur_price.AutoSize = true;
            this.lbl_cur_price.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cur_price.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cur_price.Location = new System.Drawing.Point(239, 50);
            this.lbl_cur_price.Name = "lbl_cur_price";
            this.lbl_cur_price.Size = new System.Drawing.Size(53, 18);
            this.lbl_cur_price.TabIndex = 89015;
            this.lbl_cur_price.Text = "المعادل";
            // 
            // dtp_date
            // 
            this.dtp_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_date.CustomFormat = "";
            this.dtp_date.Enabled = false;
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_date.Location = new System.Drawing.Point(323, 46);
            this.dtp_date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.RightToLeftLayout = true;
            this.dtp_date.Size = new System.Drawing.Size(123, 23);
            this.dtp_date.TabIndex = 2;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            this.dtp_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel6.AutoSize = true;
            this.kryptonLabel6.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.Location = new System.Drawing.Point(237, 17);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(46, 18);
            this.kryptonLabel6.TabIndex = 89014;
            this.kryptonLabel6.Text = "العملة";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel4.AutoSize = true;
            this.kryptonLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.Location = new System.Drawing.Point(451, 46);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(45, 18);
            this.kryptonLabel4.TabIndex = 89013;
            this.kryptonLabel4.Text = "التاريخ";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel1.AutoSize = true;
            this.kryptonLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.Location = new System.Drawing.Point(451, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(38, 18);
            this.kryptonLabel1.TabIndex = 89012;
            this.kryptonLabel1.Text = "الرقم";
            // 
            // txt_bil_no
            // 
            this.txt_bil_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_bil_no.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bil_no.Location = new System.Drawing.Point(323, 14);
            this.txt_bil_no.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_bil_no.Name = "txt_bil_no";
            this.txt_bil_no.Size = new System.Drawing.Size(123, 24);
            this.txt_bil_no.TabIndex = 1;
            this.txt_bil_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_bil_no.TextChanged += new System.EventHandler(this.txt_bil_no_TextChanged);
            this.txt_bil_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bil_no_KeyDown);
            this.txt_bil_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bil_no_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Location = new System.Drawing.Point(7, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(823, 78);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbo_price_type, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo_store, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 10);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(809, 64);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(737, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 32);
            this.label1.TabIndex = 89015;
            this.label1.Text = "السعر";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_price_type
            // 
            this.cbo_price_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_price_type.DropDownWidth = 108;
            this.cbo_price_type.Items.AddRange(new object[] {
            "جملة",
            "نصف جملة",
            "مفرق",
            "مستهلك",
            "اخر كلفة",
            "اخر شراء",
            "اخر مبيع",
            "سعر البيع"});
            this.cbo_price_type.Location = new System.Drawing.Point(525, 4);
            this.cbo_price_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_price_type.Name = "cbo_price_type";
            this.cbo_price_type.Size = new System.Drawing.Size(206, 24);
            this.cbo_price_type.TabIndex = 5;
            this.cbo_price_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(737, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 32);
            this.label3.TabIndex = 89015;
            this.label3.Text = "المستودع";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_store
            // 
            this.cbo_store.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo_store.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_store.DropDownWidth = 108;
            this.cbo_store.Items.AddRange(new object[] {
            "بلا",
            "العرض الاول",
            "العرض الثاني"});
            this.cbo_store.Location = new System.Drawing.Point(525, 36);
            this.cbo_store.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_store.Name = "cbo_store";
            this.cbo_store.Size = new System.Drawing.Size(206, 24);
            this.cbo_store.TabIndex = 6;
            this.cbo_store.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.kryptonHeaderGroup3, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.kryptonHeaderGroup1, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.kryptonHeaderGroup2, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 614);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1327, 46);
            this.tableLayoutPanel5.TabIndex = 89023;
            // 
            // kryptonHeaderGroup3
            // 
            this.kryptonHeaderGroup3.AllowDrop = true;
            this.kryptonHeaderGroup3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonHeaderGroup3.Controls.Add(this.lbl_bill_ammount);
            this.kryptonHeaderGroup3.Controls.Add(this.kryptonLabel7);
            this.kryptonHeaderGroup3.Location = new System.Drawing.Point(1003, 4);
            this.kryptonHeaderGroup3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonHeaderGroup3.Name = "kryptonHeaderGroup3";
            this.kryptonHeaderGroup3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonHeaderGroup3.Size = new System.Drawing.Size(321, 38);
            this.kryptonHeaderGroup3.TabIndex = 89014;
            // 
            // lbl_bill_ammount
            // 
            this.lbl_bill_ammount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_bill_ammount.BackColor = System.Drawing.Color.DarkBlue;
            this.lbl_bill_ammount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_bill_ammount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_bill_ammount.ForeColor = System.Drawing.Color.White;
            this.lbl_bill_ammount.Location = new System.Drawing.Point(6, 5);
            this.lbl_bill_ammount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbl_bill_ammount.Multiline = true;
            this.lbl_bill_ammount.Name = "lbl_bill_ammount";
            this.lbl_bill_ammount.ReadOnly = true;
            this.lbl_bill_ammount.Size = new System.Drawing.Size(229, 29);
            this.lbl_bill_ammount.TabIndex = 9;
            this.lbl_bill_ammount.Text = "0";
            this.lbl_bill_ammount.WordWrap = false;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel7.AutoSize = true;
            this.kryptonLabel7.Location = new System.Drawing.Point(236, 9);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(65, 17);
            this.kryptonLabel7.TabIndex = 1;
            this.kryptonLabel7.Text = "الإجمالي:";
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.AllowDrop = true;
            this.kryptonHeaderGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonHeaderGroup1.Controls.Add(this.lbl_bouns);
            this.kryptonHeaderGroup1.Controls.Add(this.label4);
            this.kryptonHeaderGroup1.Controls.Add(this.lbl_item_count);
            this.kryptonHeaderGroup1.Controls.Add(this.lbl_item_quntity);
            this.kryptonHeaderGroup1.Controls.Add(this.kryptonLabel10);
            this.kryptonHeaderGroup1.Controls.Add(this.kryptonLabel11);
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(605, 4);
            this.kryptonHeaderGroup1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            this.kryptonHeaderGroup1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(392, 38);
            this.kryptonHeaderGroup1.TabIndex = 89013;
            // 
            // lbl_bouns
            // 
            this.lbl_bouns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_bouns.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_bouns.Location = new System.Drawing.Point(4, 10);
            this.lbl_bouns.Name = "lbl_bouns";
            this.lbl_bouns.Size = new System.Drawing.Size(70, 22);
            this.lbl_bouns.TabIndex = 15;
            this.lbl_bouns.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(78, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 17);
            this.label4.TabIndex = 14;
            this.label4.Text = "الهدايا:";
            // 
            // lbl_item_count
            // 
            this.lbl_item_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_item_count.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_item_count.Location = new System.Drawing.Point(275, 11);
            this.lbl_item_count.Name = "lbl_item_count";
            this.lbl_item_count.Size = new System.Drawing.Size(47, 22);
            this.lbl_item_count.TabIndex = 12;
            this.lbl_item_count.Text = "0";
            // 
            // lbl_item_quntity
            // 
            this.lbl_item_quntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_item_quntity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_item_quntity.Location = new System.Drawing.Point(132, 10);
            this.lbl_item_quntity.Name = "lbl_item_quntity";
            this.lbl_item_quntity.Size = new System.Drawing.Size(70, 22);
            this.lbl_item_quntity.TabIndex = 13;
            this.lbl_item_quntity.Text = "0";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel10.Location = new System.Drawing.Point(315, 10);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(73, 23);
            this.kryptonLabel10.TabIndex = 10;
            this.kryptonLabel10.Text = "عدد البنود:";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel11.AutoSize = true;
            this.kryptonLabel11.Location = new System.Drawing.Point(205, 11);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(56, 17);
            this.kryptonLabel11.TabIndex = 11;
            this.kryptonLabel11.Text = "الكميات:";
            // 
            // kryptonHeaderGroup2
            // 
            this.kryptonHeaderGroup2.AllowDrop = true;
            this.kryptonHeaderGroup2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonHeaderGroup2.Controls.Add(this.tableLayoutPanel6);
            this.kryptonHeaderGroup2.Location = new System.Drawing.Point(3, 4);
            this.kryptonHeaderGroup2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
            this.kryptonHeaderGroup2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonHeaderGroup2.Size = new System.Drawing.Size(596, 38);
            this.kryptonHeaderGroup2.TabIndex = 89012;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txt_note, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(592, 34);
            this.tableLayoutPanel6.TabIndex = 250004;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(522, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 34);
            this.label2.TabIndex = 2161;
            this.label2.Text = "ملاحظات";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_note
            // 
            this.txt_note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_note.Location = new System.Drawing.Point(3, 4);
            this.txt_note.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_note.Name = "txt_note";
            this.txt_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_note.Size = new System.Drawing.Size(513, 23);
            this.txt_note.TabIndex = 15;
            this.txt_note.TextChanged += new System.EventHandler(this.txt_note_TextChanged);
            // 
            // usc_toolbar1
            // 
            this.usc_toolbar1.BackColor = System.Drawing.Color.DarkGray;
            this.usc_toolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usc_toolbar1.Location = new System.Drawing.Point(5, 669);
            this.usc_toolbar1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usc_toolbar1.Name = "usc_toolbar1";
            this.usc_toolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_toolbar1.Size = new System.Drawing.Size(1323, 58);
            this.usc_toolbar1.TabIndex = 89024;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(261, -33);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(87, 28);
            this.btn_cancel.TabIndex = 88998;
            this.btn_cancel.Text = "button1";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // tsb_setting
            // 
            this.tsb_setting.Name = "tsb_setting";
            // 
            // tsb_setting_general
            // 
            this.tsb_setting_general.Caption = "اعدادات ";
            this.tsb_setting_general.Id = 26;
            this.tsb_setting_general.ImageOptions.Image = global::PELRIMEX.Properties.Resources.technology_16x16;
            this.tsb_setting_general.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.technology_32x32;
            this.tsb_setting_general.Name = "tsb_setting_general";
            this.tsb_setting_general.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_setting_general_ItemClick);
            // 
            // tsb_setting_fields
            // 
            this.tsb_setting_fields.Caption = "الحقول المخفيية";
            this.tsb_setting_fields.Id = 27;
            this.tsb_setting_fields.ImageOptions.Image = global::PELRIMEX.Properties.Resources.customizegrid_16x161;
            this.tsb_setting_fields.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.customizegrid_32x32;
            this.tsb_setting_fields.Name = "tsb_setting_fields";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "اغلاق";
            this.barButtonItem1.Id = 28;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem1.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // menaccount2_details
            // 
            this.menaccount2_details.Name = "menaccount2_details";
            this.menaccount2_details.Size = new System.Drawing.Size(172, 22);
            this.menaccount2_details.Text = "كشف حساب  العميل";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.kryptonButton1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.kryptonButton2, 0, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonButton1.Location = new System.Drawing.Point(73, 103);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(52, 14);
            this.kryptonButton1.TabIndex = 25;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonButton2.Location = new System.Drawing.Point(7, 103);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(52, 14);
            this.kryptonButton2.TabIndex = 24;
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonButton3.Location = new System.Drawing.Point(3, 253);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(54, 44);
            this.kryptonButton3.TabIndex = 23;
            this.kryptonButton3.Text = "مجموعة 1";
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 69);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.SelectedIndex = 0;
            this.tabControlPanel9.Size = new System.Drawing.Size(200, 100);
            this.tabControlPanel9.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.بحثToolStripMenuItem1,
            this.تراجعToolStripMenuItem,
            this.اعادةToolStripMenuItem,
            this.men_short_cell_copy,
            this.equalToolStripMenuItem});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 639);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(1337, 97);
            this.men_shorcuts.TabIndex = 247;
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
            this.men_next.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt))));
            this.men_next.Size = new System.Drawing.Size(50, 30);
            this.men_next.Text = "التالي";
            this.men_next.Click += new System.EventHandler(this.men_next_Click);
            // 
            // men_last
            // 
            this.men_last.AutoSize = false;
            this.men_last.Name = "men_last";
            this.men_last.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt))));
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
            this.men_short_home.Click += new System.EventHandler(this.men_short_home_Click);
            // 
            // men_short_end
            // 
            this.men_short_end.Name = "men_short_end";
            this.men_short_end.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control))));
            this.men_short_end.Size = new System.Drawing.Size(48, 93);
            this.men_short_end.Text = "end";
            this.men_short_end.Click += new System.EventHandler(this.men_short_end_Click);
            // 
            // بحثToolStripMenuItem
            // 
            this.بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            this.بحثToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // بحثToolStripMenuItem1
            // 
            this.بحثToolStripMenuItem1.Name = "بحثToolStripMenuItem1";
            this.بحثToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.بحثToolStripMenuItem1.Size = new System.Drawing.Size(51, 93);
            this.بحثToolStripMenuItem1.Text = "بحث";
            this.بحثToolStripMenuItem1.Click += new System.EventHandler(this.men_search_window_Click);
            // 
            // تراجعToolStripMenuItem
            // 
            this.تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
            this.تراجعToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // اعادةToolStripMenuItem
            // 
            this.اعادةToolStripMenuItem.Name = "اعادةToolStripMenuItem";
            this.اعادةToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // men_short_cell_copy
            // 
            this.men_short_cell_copy.Name = "men_short_cell_copy";
            this.men_short_cell_copy.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_short_cell_copy.Size = new System.Drawing.Size(90, 93);
            this.men_short_cell_copy.Text = "نسخ الخلية";
            this.men_short_cell_copy.Click += new System.EventHandler(this.men_short_cell_copy_Click);
            // 
            // equalToolStripMenuItem
            // 
            this.equalToolStripMenuItem.Name = "equalToolStripMenuItem";
            this.equalToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.equalToolStripMenuItem.Size = new System.Drawing.Size(60, 93);
            this.equalToolStripMenuItem.Text = "equal";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.popupMenu2.Manager = this.barManager2;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "تكبير +";
            this.barButtonItem2.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem2.Id = 0;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "تصغير -";
            this.barButtonItem3.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem3.Id = 1;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "اظهار اعمدة";
            this.barButtonItem4.Id = 2;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barManager2
            // 
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManager2.MaxItemId = 3;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(1337, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 736);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(1337, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 736);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1337, 0);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 736);
            // 
            // frm_Bill0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(1337, 736);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.men_shorcuts);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Bill0.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("frm_Bill0.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(738, 39);
            this.Name = "frm_Bill0";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "بضاعة أول المدة";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Bill_FormClosing);
            this.Load += new System.EventHandler(this.frm_Bill_Load);
            this.ResizeBegin += new System.EventHandler(this.frm_Bill0_ResizeBegin);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.pnl_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_store)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).EndInit();
            this.kryptonHeaderGroup3.ResumeLayout(false);
            this.kryptonHeaderGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.kryptonHeaderGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
            this.kryptonHeaderGroup2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
