namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_sortAZ = new System.Windows.Forms.ToolStripMenuItem();
            this.men_sortZA = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.men_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_past = new System.Windows.Forms.ToolStripMenuItem();
            this.men_auto_discount = new System.Windows.Forms.ToolStripMenuItem();
            this.men_cost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            this.men_sn_print = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.men_search = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_print_serial = new System.Windows.Forms.ToolStripMenuItem();
            this.men_print_barcode = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price1 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price2 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price3 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price4 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price5 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price6 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price7 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_price8 = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItem_str_id = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repository_centers = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repository_unit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.Repository_Poi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Repository_AGENT = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repository_account2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_serial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_tabkha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_quntity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_bouns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_single_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_extra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_cost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_product = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_enddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_unit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_length = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_width = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_height = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_area = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.str_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cnt_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poi_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poi_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poi_prev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poi_now = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_balance_unit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_balance_unit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_time_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_serial_option = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnl_material = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.grd_material = new DevExpress.XtraGrid.GridControl();
            this.dgv_materials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.lbl_serial = new System.Windows.Forms.Label();
            this.pnl_bills = new System.Windows.Forms.FlowLayoutPanel();
            this.b1 = new Guna.UI2.WinForms.Guna2Button();
            this.b2 = new Guna.UI2.WinForms.Guna2Button();
            this.b3 = new Guna.UI2.WinForms.Guna2Button();
            this.b4 = new Guna.UI2.WinForms.Guna2Button();
            this.btn_expand = new Guna.UI2.WinForms.Guna2Button();
            this.pnl_top = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_bil_no = new Guna.UI2.WinForms.Guna2TextBox();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.lbl_date = new System.Windows.Forms.Label();
            this.dtp_time = new System.Windows.Forms.DateTimePicker();
            this.cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            this.dgv_accounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.cbo_pay_type = new System.Windows.Forms.ComboBox();
            this.cbo_store = new System.Windows.Forms.ComboBox();
            this.cbo_price_type = new System.Windows.Forms.ComboBox();
            this.cbo_show = new System.Windows.Forms.ComboBox();
            this.pnl_saleman = new DevExpress.XtraEditors.PanelControl();
            this.txt_saleman = new PELRIMEX.usc_saleman();
            this.usc_center1 = new PELRIMEX.usc_center();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_bill_ammount = new System.Windows.Forms.TextBox();
            this.txt_discount_ammount = new System.Windows.Forms.TextBox();
            this.txt_consuming = new System.Windows.Forms.TextBox();
            this.txt_chatges = new System.Windows.Forms.TextBox();
            this.lbl_bill_net = new System.Windows.Forms.TextBox();
            this.txt_bill_payment1 = new System.Windows.Forms.TextBox();
            this.txt_cur_price_payment1 = new System.Windows.Forms.TextBox();
            this.txt_payment2 = new System.Windows.Forms.TextBox();
            this.txt_cur_price_payment2 = new System.Windows.Forms.TextBox();
            this.txt_remain = new System.Windows.Forms.TextBox();
            this.txt_comission = new System.Windows.Forms.TextBox();
            this.lbl_discount_percent = new System.Windows.Forms.Label();
            this.lbl_consuming_perc = new System.Windows.Forms.Label();
            this.lbl_sum = new System.Windows.Forms.Label();
            this.lbl_item_count = new System.Windows.Forms.Label();
            this.lbl_item_quntity = new System.Windows.Forms.Label();
            this.lbl_item_bouns = new System.Windows.Forms.Label();
            this.lbl_item_discount = new System.Windows.Forms.Label();
            this.lbl_show = new System.Windows.Forms.Label();
            this.cbo_account_cach = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbo_currency_payment1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cbo_currency_payment2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.chk_reminder = new DevExpress.XtraEditors.CheckEdit();
            this.dtp_reminder = new System.Windows.Forms.DateTimePicker();
            this.grd_agents = new DevExpress.XtraGrid.GridControl();
            this.dgv_agents = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.acc_id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_det_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_det_active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.fly_pay = new DevExpress.Utils.FlyoutPanel();
            this.grd_payment = new DevExpress.XtraGrid.GridControl();
            this.dgv_payment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnl_pay_start = new System.Windows.Forms.Panel();
            this.num_pay_count = new System.Windows.Forms.NumericUpDown();
            this.dtp_pay_start = new System.Windows.Forms.DateTimePicker();
            this.btn_pay_apply = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_pay_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_pay_show = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.popup_accounts = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pop_account_new = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_edit = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_teacher = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_refresh = new DevExpress.XtraBars.BarButtonItem();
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
            this.men_short_cell_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.usc_toolbar1 = new PELRIMEX.usc_toolbar();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_str_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_centers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_unit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repository_Poi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repository_AGENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_account2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).BeginInit();
            this.pnl_bills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_top)).BeginInit();
            this.pnl_top.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_saleman)).BeginInit();
            this.pnl_saleman.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_cach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency_payment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency_payment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_reminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_agents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_agents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fly_pay)).BeginInit();
            this.fly_pay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_payment)).BeginInit();
            this.pnl_pay_start.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_pay_count)).BeginInit();
            this.pnl_pay_buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_accounts)).BeginInit();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_sortAZ,
            this.men_sortZA,
            this.men_row_new,
            this.men_row_delete,
            this.men_row_copy,
            this.toolStripSeparator1,
            this.men_copy,
            this.men_past,
            this.men_auto_discount,
            this.men_cost,
            this.toolStripSeparator2,
            this.men_material_card,
            this.men_material_movement,
            this.men_sn_print,
            this.men_price,
            this.toolStripSeparator3,
            this.men_search,
            this.men_refresh1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 400);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_sortAZ
            // 
            this.men_sortAZ.Name = "men_sortAZ";
            this.men_sortAZ.Size = new System.Drawing.Size(215, 26);
            this.men_sortAZ.Text = "فرز تصاعدي";
            this.men_sortAZ.Tag = "asc";
            this.men_sortAZ.Click += new System.EventHandler(this.men_sort_Click);
            // 
            // men_sortZA
            // 
            this.men_sortZA.Name = "men_sortZA";
            this.men_sortZA.Size = new System.Drawing.Size(215, 26);
            this.men_sortZA.Text = "فرز تنازلي";
            this.men_sortZA.Tag = "desc";
            this.men_sortZA.Click += new System.EventHandler(this.men_sort_Click);
            // 
            // men_row_new
            // 
            this.men_row_new.Name = "men_row_new";
            this.men_row_new.Size = new System.Drawing.Size(215, 26);
            this.men_row_new.Text = "حشر سطر";
            this.men_row_new.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.men_row_new.Click += new System.EventHandler(this.men_row_new_Click);
            // 
            // men_row_delete
            // 
            this.men_row_delete.Name = "men_row_delete";
            this.men_row_delete.Size = new System.Drawing.Size(215, 26);
            this.men_row_delete.Text = "حذف سطر";
            this.men_row_delete.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) | System.Windows.Forms.Keys.Back) | System.Windows.Forms.Keys.Space) | System.Windows.Forms.Keys.Control)));
            this.men_row_delete.Click += new System.EventHandler(this.men_row_delete_Click);
            // 
            // men_row_copy
            // 
            this.men_row_copy.Name = "men_row_copy";
            this.men_row_copy.Size = new System.Drawing.Size(215, 26);
            this.men_row_copy.Text = "تكرار السطر";
            this.men_row_copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.men_row_copy.Click += new System.EventHandler(this.men_row_copy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
            // 
            // men_copy
            // 
            this.men_copy.Name = "men_copy";
            this.men_copy.Size = new System.Drawing.Size(215, 26);
            this.men_copy.Text = "نسخ";
            this.men_copy.Click += new System.EventHandler(this.men_copy_Click);
            // 
            // men_past
            // 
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
            // men_cost
            // 
            this.men_cost.Name = "men_cost";
            this.men_cost.Size = new System.Drawing.Size(215, 26);
            this.men_cost.Text = "الكلفة";
            this.men_cost.Click += new System.EventHandler(this.men_cost_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
            // 
            // men_material_card
            // 
            this.men_material_card.Name = "men_material_card";
            this.men_material_card.Size = new System.Drawing.Size(215, 26);
            this.men_material_card.Text = "بطاقة المادة";
            this.men_material_card.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_material_card.Click += new System.EventHandler(this.men_material_card_Click);
            // 
            // men_material_movement
            // 
            this.men_material_movement.Name = "men_material_movement";
            this.men_material_movement.Size = new System.Drawing.Size(215, 26);
            this.men_material_movement.Text = "حركة مادة";
            this.men_material_movement.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.men_material_movement.Click += new System.EventHandler(this.men_material_movement_Click);
            // 
            // men_sn_print
            // 
            this.men_sn_print.Name = "men_sn_print";
            this.men_sn_print.Size = new System.Drawing.Size(215, 26);
            this.men_sn_print.Text = "طباعة";
            this.men_sn_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_print_serial,
            this.men_print_barcode});
            // 
            // men_price
            // 
            this.men_price.Name = "men_price";
            this.men_price.Size = new System.Drawing.Size(215, 26);
            this.men_price.Text = "الأسعار";
            this.men_price.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_price1,
            this.men_price2,
            this.men_price3,
            this.men_price4,
            this.men_price5,
            this.men_price6,
            this.men_price7,
            this.men_price8});
            this.men_price.DropDownOpening += new System.EventHandler(this.men_price_DropDownOpening);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
            // 
            // men_search
            // 
            this.men_search.Name = "men_search";
            this.men_search.Size = new System.Drawing.Size(215, 26);
            this.men_search.Text = "بحث";
            this.men_search.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.men_search.Click += new System.EventHandler(this.men_search_window_Click);
            // 
            // men_refresh1
            // 
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.Size = new System.Drawing.Size(215, 26);
            this.men_refresh1.Text = "تحديث";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.men_refresh1.Click += new System.EventHandler(this.men_refresh_Click);
            // 
            // men_print_serial
            // 
            this.men_print_serial.Name = "men_print_serial";
            this.men_print_serial.Size = new System.Drawing.Size(224, 26);
            this.men_print_serial.Text = "أرقام تسلسلية";
            this.men_print_serial.Click += new System.EventHandler(this.men_print_serial_Click);
            // 
            // men_print_barcode
            // 
            this.men_print_barcode.Name = "men_print_barcode";
            this.men_print_barcode.Size = new System.Drawing.Size(224, 26);
            this.men_print_barcode.Text = "لصاقات باركود";
            this.men_print_barcode.Click += new System.EventHandler(this.men_print_barcode_Click);
            // 
            // men_price1
            // 
            this.men_price1.Name = "men_price1";
            this.men_price1.Size = new System.Drawing.Size(224, 26);
            this.men_price1.Text = "جملة";
            // 
            // men_price2
            // 
            this.men_price2.Name = "men_price2";
            this.men_price2.Size = new System.Drawing.Size(224, 26);
            this.men_price2.Text = "نصف جملة:";
            // 
            // men_price3
            // 
            this.men_price3.Name = "men_price3";
            this.men_price3.Size = new System.Drawing.Size(224, 26);
            this.men_price3.Text = "مفرق";
            // 
            // men_price4
            // 
            this.men_price4.Name = "men_price4";
            this.men_price4.Size = new System.Drawing.Size(224, 26);
            this.men_price4.Text = "مستهلك";
            // 
            // men_price5
            // 
            this.men_price5.Name = "men_price5";
            this.men_price5.Size = new System.Drawing.Size(224, 26);
            this.men_price5.Text = "اخر شراء";
            // 
            // men_price6
            // 
            this.men_price6.Name = "men_price6";
            this.men_price6.Size = new System.Drawing.Size(224, 26);
            this.men_price6.Text = "خاص";
            // 
            // men_price7
            // 
            this.men_price7.Name = "men_price7";
            this.men_price7.Size = new System.Drawing.Size(224, 26);
            this.men_price7.Text = "اخر مبيع";
            this.men_price7.Click += new System.EventHandler(this.men_price_buy_Click);
            // 
            // men_price8
            // 
            this.men_price8.Name = "men_price8";
            this.men_price8.Size = new System.Drawing.Size(224, 26);
            this.men_price8.Text = "الوسطي:";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // repositoryItem_str_id
            // 
            this.repositoryItem_str_id.AutoHeight = false;
            this.repositoryItem_str_id.NullText = "";
            this.repositoryItem_str_id.Name = "repositoryItem_str_id";
            // 
            // repository_centers
            // 
            this.repository_centers.AutoHeight = false;
            this.repository_centers.NullText = "";
            this.repository_centers.Name = "repository_centers";
            // 
            // repository_unit2
            // 
            this.repository_unit2.AutoHeight = false;
            this.repository_unit2.NullText = "";
            this.repository_unit2.Name = "repository_unit2";
            // 
            // Repository_AGENT
            // 
            this.Repository_AGENT.AutoHeight = false;
            this.Repository_AGENT.NullText = "";
            this.Repository_AGENT.Name = "Repository_AGENT";
            // 
            // repository_account2
            // 
            this.repository_account2.AutoHeight = false;
            this.repository_account2.NullText = "";
            this.repository_account2.Name = "repository_account2";
            // 
            // Repository_Poi
            // 
            this.Repository_Poi.AutoHeight = false;
            this.Repository_Poi.Name = "Repository_Poi";
            // 
            // grd_details
            // 
            this.grd_details.ContextMenuStrip = this.contextMenuStrip1;
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.Location = new System.Drawing.Point(0, 102);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Name = "grd_details";
            this.grd_details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemCalcEdit2,
            this.repositoryItem_str_id,
            this.repository_centers,
            this.repository_unit2,
            this.Repository_Poi});
            this.grd_details.Size = new System.Drawing.Size(1300, 420);
            this.grd_details.TabIndex = 2;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            this.grd_details.DoubleClick += new System.EventHandler(this.grd_details_DoubleClick);
            // 
            // dgv_details
            // 
            this.dgv_details.Appearance.FocusedCell.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_details.Appearance.FocusedCell.Options.UseBackColor = true;
            this.behaviorManager1.SetBehaviors(this.dgv_details, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)});
            this.dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.parent_name,
            this.mat_number,
            this.det_serial,
            this.det_tabkha,
            this.mat_name,
            this.det_quntity,
            this.det_bouns,
            this.det_unit,
            this.det_single_price,
            this.det_discount,
            this.det_extra,
            this.det_price,
            this.det_cost,
            this.det_product,
            this.det_enddate,
            this.det_unit2,
            this.det_length,
            this.det_width,
            this.det_height,
            this.det_area,
            this.det_size,
            this.det_count,
            this.det_note,
            this.det_num,
            this.str_id,
            this.cnt_id,
            this.poi_id,
            this.poi_name,
            this.poi_prev,
            this.poi_now,
            this.mat_balance,
            this.mat_balance_unit1,
            this.mat_balance_unit2,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.colimg,
            this.mat_time_option,
            this.mat_serial_option,
            this.mat_id,
            this.mat_kind});
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 58;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.dgv_details.OptionsMenu.EnableColumnMenu = false;
            this.dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_CustomDrawRowIndicator);
            this.dgv_details.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_details_RowCellStyle);
            this.dgv_details.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_details_RowCellClick);
            this.dgv_details.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgv_details_ColumnWidthChanged);
            this.dgv_details.ColumnPositionChanged += new System.EventHandler(this.dgv_details_ColumnPositionChanged);
            this.dgv_details.TopRowChanged += new System.EventHandler(this.dgv_details_TopRowChanged);
            this.dgv_details.LeftCoordChanged += new System.EventHandler(this.dgv_details_LeftCoordChanged);
            this.dgv_details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_details_CellValueChanged);
            this.dgv_details.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.dgv_details_ValidateRow);
            this.dgv_details.RowDeleting += new DevExpress.Data.RowDeletingEventHandler(this.dgv_details_RowDeleting);
            this.dgv_details.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.dgv_details.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_details_KeyDown_1);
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
            this.parent_name.Width = 80;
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
            this.mat_number.Width = 80;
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
            this.det_serial.Width = 80;
            // 
            // det_tabkha
            // 
            this.det_tabkha.Caption = "رقم الطبخة";
            this.det_tabkha.FieldName = "det_tabkha";
            this.det_tabkha.MinWidth = 23;
            this.det_tabkha.Name = "det_tabkha";
            this.det_tabkha.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_tabkha.OptionsFilter.AllowFilter = false;
            this.det_tabkha.Width = 80;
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
            this.mat_name.OptionsFilter.AllowFilter = false;
            this.mat_name.Visible = true;
            this.mat_name.VisibleIndex = 3;
            this.mat_name.Width = 200;
            // 
            // det_quntity
            // 
            this.det_quntity.Caption = "الكمية";
            this.det_quntity.FieldName = "det_quntity";
            this.det_quntity.MinWidth = 23;
            this.det_quntity.Name = "det_quntity";
            this.det_quntity.ColumnEdit = this.repositoryItemCalcEdit1;
            this.det_quntity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_quntity.OptionsFilter.AllowFilter = false;
            this.det_quntity.Visible = true;
            this.det_quntity.VisibleIndex = 4;
            this.det_quntity.Width = 80;
            // 
            // det_bouns
            // 
            this.det_bouns.Caption = "الهدايا";
            this.det_bouns.FieldName = "det_bouns";
            this.det_bouns.MinWidth = 23;
            this.det_bouns.Name = "det_bouns";
            this.det_bouns.ColumnEdit = this.repositoryItemCalcEdit1;
            this.det_bouns.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_bouns.OptionsFilter.AllowFilter = false;
            this.det_bouns.Visible = true;
            this.det_bouns.VisibleIndex = 5;
            this.det_bouns.Width = 80;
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
            this.det_unit.VisibleIndex = 6;
            this.det_unit.Width = 80;
            // 
            // det_single_price
            // 
            this.det_single_price.Caption = "السعر";
            this.det_single_price.FieldName = "det_single_price";
            this.det_single_price.MinWidth = 23;
            this.det_single_price.Name = "det_single_price";
            this.det_single_price.ColumnEdit = this.repositoryItemCalcEdit2;
            this.det_single_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_single_price.OptionsFilter.AllowFilter = false;
            this.det_single_price.Visible = true;
            this.det_single_price.VisibleIndex = 7;
            this.det_single_price.Width = 80;
            // 
            // det_discount
            // 
            this.det_discount.Caption = "الحسم %";
            this.det_discount.FieldName = "det_discount";
            this.det_discount.MinWidth = 23;
            this.det_discount.Name = "det_discount";
            this.det_discount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_discount.OptionsFilter.AllowFilter = false;
            this.det_discount.Visible = true;
            this.det_discount.VisibleIndex = 8;
            this.det_discount.Width = 80;
            // 
            // det_extra
            // 
            this.det_extra.Caption = "الاضافة %";
            this.det_extra.FieldName = "det_extra";
            this.det_extra.MinWidth = 23;
            this.det_extra.Name = "det_extra";
            this.det_extra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_extra.OptionsFilter.AllowFilter = false;
            this.det_extra.Width = 80;
            // 
            // det_price
            // 
            this.det_price.Caption = "الاجمالي";
            this.det_price.FieldName = "det_price";
            this.det_price.MinWidth = 23;
            this.det_price.Name = "det_price";
            this.det_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_price.OptionsFilter.AllowFilter = false;
            this.det_price.Visible = true;
            this.det_price.VisibleIndex = 9;
            this.det_price.Width = 80;
            // 
            // det_cost
            // 
            this.det_cost.Caption = "السعر النهائي";
            this.det_cost.FieldName = "det_cost";
            this.det_cost.MinWidth = 23;
            this.det_cost.Name = "det_cost";
            this.det_cost.OptionsColumn.AllowEdit = false;
            this.det_cost.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_cost.OptionsFilter.AllowFilter = false;
            this.det_cost.Width = 80;
            // 
            // det_product
            // 
            this.det_product.Caption = "تاريخ الانتاج";
            this.det_product.FieldName = "det_product";
            this.det_product.MinWidth = 23;
            this.det_product.Name = "det_product";
            this.det_product.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_product.OptionsFilter.AllowFilter = false;
            this.det_product.Width = 80;
            // 
            // det_enddate
            // 
            this.det_enddate.Caption = "تاريخ الصلاحية";
            this.det_enddate.FieldName = "det_enddate";
            this.det_enddate.MinWidth = 23;
            this.det_enddate.Name = "det_enddate";
            this.det_enddate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_enddate.OptionsFilter.AllowFilter = false;
            this.det_enddate.Width = 80;
            // 
            // det_unit2
            // 
            this.det_unit2.Caption = "وحدة القياس";
            this.det_unit2.FieldName = "det_unit2";
            this.det_unit2.MinWidth = 23;
            this.det_unit2.Name = "det_unit2";
            this.det_unit2.ColumnEdit = this.repository_unit2;
            this.det_unit2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_unit2.OptionsFilter.AllowFilter = false;
            this.det_unit2.Width = 80;
            // 
            // det_length
            // 
            this.det_length.Caption = "الطول";
            this.det_length.FieldName = "det_length";
            this.det_length.MinWidth = 23;
            this.det_length.Name = "det_length";
            this.det_length.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_length.OptionsFilter.AllowFilter = false;
            this.det_length.Width = 80;
            // 
            // det_width
            // 
            this.det_width.Caption = "العرض";
            this.det_width.FieldName = "det_width";
            this.det_width.MinWidth = 23;
            this.det_width.Name = "det_width";
            this.det_width.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_width.OptionsFilter.AllowFilter = false;
            this.det_width.Width = 80;
            // 
            // det_height
            // 
            this.det_height.Caption = "الارتفاع";
            this.det_height.FieldName = "det_height";
            this.det_height.MinWidth = 23;
            this.det_height.Name = "det_height";
            this.det_height.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_height.OptionsFilter.AllowFilter = false;
            this.det_height.Width = 80;
            // 
            // det_area
            // 
            this.det_area.Caption = "المساحة";
            this.det_area.FieldName = "det_area";
            this.det_area.MinWidth = 23;
            this.det_area.Name = "det_area";
            this.det_area.OptionsColumn.AllowEdit = false;
            this.det_area.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_area.OptionsFilter.AllowFilter = false;
            this.det_area.Width = 80;
            // 
            // det_size
            // 
            this.det_size.Caption = "الحجم";
            this.det_size.FieldName = "det_size";
            this.det_size.MinWidth = 23;
            this.det_size.Name = "det_size";
            this.det_size.OptionsColumn.AllowEdit = false;
            this.det_size.UnboundDataType = typeof(decimal);
            this.det_size.UnboundExpression = "[det_height] * [det_width] * [det_length]";
            this.det_size.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_size.OptionsFilter.AllowFilter = false;
            this.det_size.Width = 80;
            // 
            // det_count
            // 
            this.det_count.Caption = "العدد";
            this.det_count.FieldName = "det_count";
            this.det_count.MinWidth = 23;
            this.det_count.Name = "det_count";
            this.det_count.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_count.OptionsFilter.AllowFilter = false;
            this.det_count.Width = 80;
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
            this.det_note.VisibleIndex = 10;
            this.det_note.Width = 80;
            // 
            // det_num
            // 
            this.det_num.Caption = "معادل الوحدة 2";
            this.det_num.FieldName = "det_num";
            this.det_num.MinWidth = 23;
            this.det_num.Name = "det_num";
            this.det_num.OptionsColumn.AllowEdit = false;
            this.det_num.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_num.OptionsFilter.AllowFilter = false;
            this.det_num.Width = 80;
            // 
            // str_id
            // 
            this.str_id.Caption = "المستودع";
            this.str_id.FieldName = "str_id";
            this.str_id.MinWidth = 23;
            this.str_id.Name = "str_id";
            this.str_id.ColumnEdit = this.repositoryItem_str_id;
            this.str_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.str_id.OptionsFilter.AllowFilter = false;
            this.str_id.Width = 80;
            // 
            // cnt_id
            // 
            this.cnt_id.Caption = "مركز الكلفة";
            this.cnt_id.FieldName = "cnt_id";
            this.cnt_id.MinWidth = 23;
            this.cnt_id.Name = "cnt_id";
            this.cnt_id.ColumnEdit = this.repository_centers;
            this.cnt_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cnt_id.OptionsFilter.AllowFilter = false;
            this.cnt_id.Visible = true;
            this.cnt_id.VisibleIndex = 11;
            this.cnt_id.Width = 80;
            // 
            // poi_id
            // 
            this.poi_id.Caption = "poi_id";
            this.poi_id.FieldName = "poi_id";
            this.poi_id.MinWidth = 23;
            this.poi_id.Name = "poi_id";
            this.poi_id.OptionsColumn.AllowShowHide = false;
            this.poi_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.poi_id.OptionsFilter.AllowFilter = false;
            this.poi_id.Width = 80;
            // 
            // poi_name
            // 
            this.poi_name.Caption = "النقطة";
            this.poi_name.FieldName = "poi_name";
            this.poi_name.MinWidth = 23;
            this.poi_name.Name = "poi_name";
            this.poi_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.poi_name.OptionsFilter.AllowFilter = false;
            this.poi_name.Width = 80;
            // 
            // poi_prev
            // 
            this.poi_prev.Caption = "القراءة السابقة";
            this.poi_prev.FieldName = "poi_prev";
            this.poi_prev.MinWidth = 23;
            this.poi_prev.Name = "poi_prev";
            this.poi_prev.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.poi_prev.OptionsFilter.AllowFilter = false;
            this.poi_prev.Width = 80;
            // 
            // poi_now
            // 
            this.poi_now.Caption = "القراءة الحالية";
            this.poi_now.FieldName = "poi_now";
            this.poi_now.MinWidth = 23;
            this.poi_now.Name = "poi_now";
            this.poi_now.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.poi_now.OptionsFilter.AllowFilter = false;
            this.poi_now.Width = 80;
            // 
            // mat_balance
            // 
            this.mat_balance.Caption = "المخزون";
            this.mat_balance.FieldName = "mat_balance";
            this.mat_balance.MinWidth = 23;
            this.mat_balance.Name = "mat_balance";
            this.mat_balance.OptionsColumn.AllowEdit = false;
            this.mat_balance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_balance.OptionsFilter.AllowFilter = false;
            this.mat_balance.Visible = true;
            this.mat_balance.VisibleIndex = 12;
            this.mat_balance.Width = 80;
            // 
            // mat_balance_unit1
            // 
            this.mat_balance_unit1.Caption = "المخزون";
            this.mat_balance_unit1.FieldName = "mat_balance_unit1";
            this.mat_balance_unit1.MinWidth = 23;
            this.mat_balance_unit1.Name = "mat_balance_unit1";
            this.mat_balance_unit1.OptionsColumn.AllowEdit = false;
            this.mat_balance_unit1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_balance_unit1.OptionsFilter.AllowFilter = false;
            this.mat_balance_unit1.Visible = true;
            this.mat_balance_unit1.VisibleIndex = 13;
            this.mat_balance_unit1.Width = 80;
            // 
            // mat_balance_unit2
            // 
            this.mat_balance_unit2.Caption = "الفرط";
            this.mat_balance_unit2.FieldName = "mat_balance_unit2";
            this.mat_balance_unit2.MinWidth = 23;
            this.mat_balance_unit2.Name = "mat_balance_unit2";
            this.mat_balance_unit2.OptionsColumn.AllowEdit = false;
            this.mat_balance_unit2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_balance_unit2.OptionsFilter.AllowFilter = false;
            this.mat_balance_unit2.Visible = true;
            this.mat_balance_unit2.VisibleIndex = 14;
            this.mat_balance_unit2.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "جملة";
            this.gridColumn1.FieldName = "mat_price1";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "نص جملة";
            this.gridColumn2.FieldName = "mat_price2";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "مفرق";
            this.gridColumn4.FieldName = "mat_price3";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Width = 80;
            // 
            // colimg
            // 
            this.colimg.Caption = "تنبيه";
            this.colimg.FieldName = "img";
            this.colimg.MinWidth = 23;
            this.colimg.Name = "colimg";
            this.colimg.OptionsColumn.AllowEdit = false;
            this.colimg.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colimg.OptionsFilter.AllowFilter = false;
            this.colimg.Visible = true;
            this.colimg.VisibleIndex = 15;
            this.colimg.Width = 80;
            // 
            // mat_time_option
            // 
            this.mat_time_option.Caption = "mat_time_option";
            this.mat_time_option.FieldName = "mat_time_option";
            this.mat_time_option.MinWidth = 23;
            this.mat_time_option.Name = "mat_time_option";
            this.mat_time_option.OptionsColumn.AllowShowHide = false;
            this.mat_time_option.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_time_option.OptionsFilter.AllowFilter = false;
            this.mat_time_option.Width = 80;
            // 
            // mat_serial_option
            // 
            this.mat_serial_option.Caption = "mat_serial_option";
            this.mat_serial_option.FieldName = "mat_serial_option";
            this.mat_serial_option.MinWidth = 23;
            this.mat_serial_option.Name = "mat_serial_option";
            this.mat_serial_option.OptionsColumn.AllowShowHide = false;
            this.mat_serial_option.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_serial_option.OptionsFilter.AllowFilter = false;
            this.mat_serial_option.Width = 80;
            // 
            // mat_id
            // 
            this.mat_id.Caption = "mat_id";
            this.mat_id.FieldName = "mat_id";
            this.mat_id.MinWidth = 23;
            this.mat_id.Name = "mat_id";
            this.mat_id.OptionsColumn.AllowShowHide = false;
            this.mat_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_id.OptionsFilter.AllowFilter = false;
            this.mat_id.Width = 80;
            // 
            // mat_kind
            // 
            this.mat_kind.Caption = "mat_kind";
            this.mat_kind.FieldName = "mat_kind";
            this.mat_kind.MinWidth = 23;
            this.mat_kind.Name = "mat_kind";
            this.mat_kind.OptionsColumn.AllowShowHide = false;
            this.mat_kind.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.mat_kind.OptionsFilter.AllowFilter = false;
            this.mat_kind.Width = 80;
            // 
            // pnl_material
            // 
            this.pnl_material.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_material.Controls.Add(this.simpleButton1);
            this.pnl_material.Controls.Add(this.grd_material);
            this.pnl_material.Location = new System.Drawing.Point(500, 200);
            this.pnl_material.MinimumSize = new System.Drawing.Size(100, 2);
            this.pnl_material.Name = "pnl_material";
            this.pnl_material.Size = new System.Drawing.Size(700, 300);
            this.pnl_material.TabIndex = 20;
            this.pnl_material.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(20, 16);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "...";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // grd_material
            // 
            this.grd_material.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_material.MainView = this.dgv_materials;
            this.grd_material.Name = "grd_material";
            this.grd_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_material.TabIndex = 3;
            this.grd_material.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_materials});
            // 
            // dgv_materials
            // 
            this.dgv_materials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_mat_number,
            this.col_parent_name,
            this.col_mat_name,
            this.col_mat_full_name,
            this.gridColumn9,
            this.col_mat_unit,
            this.col_mat_price1,
            this.col_mat_price2,
            this.col_mat_price3,
            this.col_mat_price4,
            this.col_cur_name,
            this.col_mat_balance,
            this.gridColumn7,
            this.gridColumn8});
            this.dgv_materials.GridControl = this.grd_material;
            this.dgv_materials.Name = "dgv_materials";
            this.dgv_materials.OptionsBehavior.Editable = false;
            this.dgv_materials.OptionsFind.FindDelay = 100;
            this.dgv_materials.OptionsFind.ShowFindButton = false;
            this.dgv_materials.OptionsSelection.MultiSelect = true;
            this.dgv_materials.OptionsView.ShowGroupPanel = false;
            this.dgv_materials.OptionsView.ShowIndicator = false;
            this.dgv_materials.RowHeight = 27;
            this.dgv_materials.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dgv_materials_PopupMenuShowing);
            this.dgv_materials.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_materials_RowCellStyle);
            this.dgv_materials.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_materials_CustomColumnDisplayText);
            this.dgv_materials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_materials_KeyDown);
            this.dgv_materials.DoubleClick += new System.EventHandler(this.dgv_materials_DoubleClick);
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
            this.col_mat_name.MinWidth = 60;
            this.col_mat_name.Name = "col_mat_name";
            this.col_mat_name.Width = 200;
            // 
            // col_mat_full_name
            // 
            this.col_mat_full_name.Caption = "المادة";
            this.col_mat_full_name.FieldName = "mat_full_name";
            this.col_mat_full_name.MinWidth = 60;
            this.col_mat_full_name.Name = "col_mat_full_name";
            this.col_mat_full_name.Visible = true;
            this.col_mat_full_name.VisibleIndex = 2;
            this.col_mat_full_name.Width = 200;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "الاسم الاجنبي";
            this.gridColumn9.FieldName = "mat_english";
            this.gridColumn9.MinWidth = 60;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 87;
            // 
            // col_mat_unit
            // 
            this.col_mat_unit.Caption = "الوحدة";
            this.col_mat_unit.FieldName = "mat_unit";
            this.col_mat_unit.MinWidth = 60;
            this.col_mat_unit.Name = "col_mat_unit";
            this.col_mat_unit.Visible = true;
            this.col_mat_unit.VisibleIndex = 3;
            this.col_mat_unit.Width = 87;
            // 
            // col_mat_price1
            // 
            this.col_mat_price1.Caption = "سعر جملة";
            this.col_mat_price1.FieldName = "mat_price1";
            this.col_mat_price1.MinWidth = 60;
            this.col_mat_price1.Name = "col_mat_price1";
            this.col_mat_price1.Visible = true;
            this.col_mat_price1.VisibleIndex = 4;
            this.col_mat_price1.Width = 87;
            // 
            // col_mat_price2
            // 
            this.col_mat_price2.Caption = "سعر نص جملة";
            this.col_mat_price2.FieldName = "mat_price2";
            this.col_mat_price2.MinWidth = 60;
            this.col_mat_price2.Name = "col_mat_price2";
            this.col_mat_price2.Visible = true;
            this.col_mat_price2.VisibleIndex = 5;
            this.col_mat_price2.Width = 87;
            // 
            // col_mat_price3
            // 
            this.col_mat_price3.Caption = "سعر مفرق";
            this.col_mat_price3.FieldName = "mat_price3";
            this.col_mat_price3.MinWidth = 60;
            this.col_mat_price3.Name = "col_mat_price3";
            this.col_mat_price3.Visible = true;
            this.col_mat_price3.VisibleIndex = 6;
            this.col_mat_price3.Width = 87;
            // 
            // col_mat_price4
            // 
            this.col_mat_price4.Caption = "سعر مستهلك";
            this.col_mat_price4.FieldName = "mat_price4";
            this.col_mat_price4.MinWidth = 60;
            this.col_mat_price4.Name = "col_mat_price4";
            this.col_mat_price4.Visible = true;
            this.col_mat_price4.VisibleIndex = 7;
            this.col_mat_price4.Width = 87;
            // 
            // col_cur_name
            // 
            this.col_cur_name.Caption = "العملة";
            this.col_cur_name.FieldName = "cur_name";
            this.col_cur_name.MinWidth = 60;
            this.col_cur_name.Name = "col_cur_name";
            this.col_cur_name.Visible = true;
            this.col_cur_name.VisibleIndex = 8;
            this.col_cur_name.Width = 87;
            // 
            // col_mat_balance
            // 
            this.col_mat_balance.Caption = "المخزون";
            this.col_mat_balance.FieldName = "mat_balance";
            this.col_mat_balance.MinWidth = 60;
            this.col_mat_balance.Name = "col_mat_balance";
            this.col_mat_balance.Visible = true;
            this.col_mat_balance.VisibleIndex = 9;
            this.col_mat_balance.Width = 87;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "المخزون";
            this.gridColumn7.FieldName = "mat_balance_unit1";
            this.gridColumn7.MinWidth = 60;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            this.gridColumn7.Width = 87;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "الفرط";
            this.gridColumn8.FieldName = "mat_balance_unit2";
            this.gridColumn8.MinWidth = 60;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 11;
            this.gridColumn8.Width = 87;
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txt_search.Location = new System.Drawing.Point(500, 160);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(200, 30);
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
            this.lbl_serial.Location = new System.Drawing.Point(600, 350);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(17, 17);
            this.lbl_serial.TabIndex = 21;
            this.lbl_serial.Text = "...";
            this.lbl_serial.Visible = false;
            this.lbl_serial.Click += new System.EventHandler(this.lbl_serial_Click);
            // 
            // pnl_bills
            // 
            this.pnl_bills.Controls.Add(this.b1);
            this.pnl_bills.Controls.Add(this.b2);
            this.pnl_bills.Controls.Add(this.b3);
            this.pnl_bills.Controls.Add(this.b4);
            this.pnl_bills.Controls.Add(this.btn_expand);
            this.pnl_bills.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_bills.Name = "pnl_bills";
            this.pnl_bills.Size = new System.Drawing.Size(1300, 32);
            this.pnl_bills.TabIndex = 0;
            // 
            // b1
            // 
            this.b1.FillColor = System.Drawing.Color.WhiteSmoke;
            this.b1.ForeColor = System.Drawing.Color.Black;
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(90, 26);
            this.b1.TabIndex = 0;
            this.b1.Text = "فاتورة 1";
            this.b1.Click += new System.EventHandler(this.b1_Click);
            // 
            // b2
            // 
            this.b2.FillColor = System.Drawing.Color.WhiteSmoke;
            this.b2.ForeColor = System.Drawing.Color.Black;
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(90, 26);
            this.b2.TabIndex = 1;
            this.b2.Text = "فاتورة 2";
            this.b2.Click += new System.EventHandler(this.b1_Click);
            // 
            // b3
            // 
            this.b3.FillColor = System.Drawing.Color.WhiteSmoke;
            this.b3.ForeColor = System.Drawing.Color.Black;
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(90, 26);
            this.b3.TabIndex = 2;
            this.b3.Text = "فاتورة 3";
            this.b3.Click += new System.EventHandler(this.b1_Click);
            // 
            // b4
            // 
            this.b4.FillColor = System.Drawing.Color.WhiteSmoke;
            this.b4.ForeColor = System.Drawing.Color.Black;
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(90, 26);
            this.b4.TabIndex = 3;
            this.b4.Text = "فاتورة 4";
            this.b4.Click += new System.EventHandler(this.b1_Click);
            // 
            // btn_expand
            // 
            this.btn_expand.Image = global::PELRIMEX.Properties.Resources.up_row;
            this.btn_expand.Name = "btn_expand";
            this.btn_expand.Size = new System.Drawing.Size(26, 26);
            this.btn_expand.TabIndex = 4;
            this.btn_expand.Click += new System.EventHandler(this.btn_expand_Click);
            // 
            // pnl_top
            // 
            this.pnl_top.Controls.Add(this.tableLayoutPanel1);
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(1300, 70);
            this.pnl_top.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "الرقم";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "التاريخ";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "الحساب";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "العملة";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.Text = "المعادل";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Text = "طريقة الدفع";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.Text = "المستودع";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.Text = "التسعير";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Name = "label9";
            this.label9.Text = "العرض";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Name = "label10";
            this.label10.Text = "المندوب";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Name = "label11";
            this.label11.Text = "المركز";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "البيان";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "الاسم";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 14;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_bil_no, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtp_date, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_date, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtp_time, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbo_account, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbo_currency, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_cur_price, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 12, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbo_pay_type, 13, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbo_store, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbo_price_type, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label9, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbo_show, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnl_saleman, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.usc_center1, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_note, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.label13, 12, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_name, 13, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txt_bil_no
            // 
            this.txt_bil_no.Name = "txt_bil_no";
            this.txt_bil_no.Size = new System.Drawing.Size(100, 28);
            this.txt_bil_no.TabIndex = 1;
            this.txt_bil_no.TextChanged += new System.EventHandler(this._TextChanged);
            this.txt_bil_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bil_no_KeyDown);
            this.txt_bil_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_bil_no_KeyPress);
            // 
            // dtp_date
            // 
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Size = new System.Drawing.Size(120, 24);
            this.dtp_date.TabIndex = 2;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            this.dtp_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // lbl_date
            // 
            this.lbl_date.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_date.AutoSize = true;
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Text = "الوقت";
            // 
            // dtp_time
            // 
            this.dtp_time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtp_time.Name = "dtp_time";
            this.dtp_time.ShowUpDown = true;
            this.dtp_time.Size = new System.Drawing.Size(100, 24);
            this.dtp_time.TabIndex = 3;
            this.dtp_time.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // cbo_account
            // 
            this.cbo_account.Name = "cbo_account";
            this.cbo_account.Properties.NullText = "";
            this.cbo_account.Properties.PopupView = this.dgv_accounts;
            this.cbo_account.Size = new System.Drawing.Size(200, 24);
            this.cbo_account.TabIndex = 4;
            this.cbo_account.EditValueChanged += new System.EventHandler(this.cbo_account_EditValueChanged);
            this.cbo_account.Popup += new System.EventHandler(this.cbo_account_Popup);
            this.cbo_account.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cbo_account_CloseUp);
            this.cbo_account.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cbo_account_ProcessNewValue);
            this.cbo_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_account_KeyDown);
            // 
            // dgv_accounts
            // 
            this.dgv_accounts.Name = "dgv_accounts";
            this.dgv_accounts.OptionsView.ShowGroupPanel = false;
            this.dgv_accounts.OptionsView.ShowIndicator = false;
            // 
            // cbo_currency
            // 
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_currency.Properties.NullText = "";
            this.cbo_currency.Properties.PopupView = this.gridView2;
            this.cbo_currency.Size = new System.Drawing.Size(120, 24);
            this.cbo_currency.TabIndex = 5;
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            this.cbo_currency.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbo_currency_EditValueChanging);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "GridColumn2";
            this.gridColumn14.FieldName = "cur_id";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn1";
            this.gridColumn16.FieldName = "cur_flag";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 40;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "GridColumn3";
            this.gridColumn17.FieldName = "cur_name";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 136;
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Enabled = false;
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(90, 24);
            this.txt_cur_price.TabIndex = 6;
            this.txt_cur_price.Text = "1";
            this.txt_cur_price.TextChanged += new System.EventHandler(this._TextChanged);
            this.txt_cur_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.txt_cur_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cur_price_KeyPress);
            this.txt_cur_price.Leave += new System.EventHandler(this.txt_cur_price_Leave);
            // 
            // cbo_pay_type
            // 
            this.cbo_pay_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_pay_type.Items.AddRange(new object[] {
            "نقدي",
            "آجل"});
            this.cbo_pay_type.Name = "cbo_pay_type";
            this.cbo_pay_type.Size = new System.Drawing.Size(100, 24);
            this.cbo_pay_type.TabIndex = 7;
            this.cbo_pay_type.SelectedIndexChanged += new System.EventHandler(this.cbo_pay_type_SelectedIndexChanged);
            this.cbo_pay_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // cbo_store
            // 
            this.cbo_store.DisplayMember = "str_name";
            this.cbo_store.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_store.Name = "cbo_store";
            this.cbo_store.Size = new System.Drawing.Size(100, 24);
            this.cbo_store.TabIndex = 8;
            this.cbo_store.ValueMember = "str_id";
            this.cbo_store.SelectedIndexChanged += new System.EventHandler(this.cbo_store_SelectedIndexChanged);
            this.cbo_store.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // cbo_price_type
            // 
            this.cbo_price_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_price_type.Items.AddRange(new object[] {
            "جملة",
            "نصف جملة",
            "مفرق",
            "مستهلك",
            "اخر كلفة",
            "اخر شراء",
            "اخر مبيع",
            "سعر البيع"});
            this.cbo_price_type.Name = "cbo_price_type";
            this.cbo_price_type.Size = new System.Drawing.Size(120, 24);
            this.cbo_price_type.TabIndex = 9;
            this.cbo_price_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // cbo_show
            // 
            this.cbo_show.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_show.Items.AddRange(new object[] {
            "العرض الاول",
            "العرض الثاني",
            "العرض الثالث",
            "بلا عرض"});
            this.cbo_show.Name = "cbo_show";
            this.cbo_show.Size = new System.Drawing.Size(120, 24);
            this.cbo_show.TabIndex = 10;
            this.cbo_show.SelectedIndexChanged += new System.EventHandler(this.cbo_show_SelectedIndexChanged);
            this.cbo_show.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // pnl_saleman
            // 
            this.pnl_saleman.Controls.Add(this.txt_saleman);
            this.pnl_saleman.Name = "pnl_saleman";
            this.pnl_saleman.Size = new System.Drawing.Size(140, 28);
            this.pnl_saleman.TabIndex = 11;
            // 
            // txt_saleman
            // 
            this.txt_saleman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_saleman.Name = "txt_saleman";
            this.txt_saleman.TabIndex = 0;
            // 
            // usc_center1
            // 
            this.usc_center1.Name = "usc_center1";
            this.usc_center1.Size = new System.Drawing.Size(140, 28);
            this.usc_center1.TabIndex = 12;
            // 
            // txt_note
            // 
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(150, 24);
            this.txt_note.TabIndex = 13;
            this.txt_note.TextChanged += new System.EventHandler(this._TextChanged);
            // 
            // txt_name
            // 
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(120, 24);
            this.txt_name.TabIndex = 14;
            this.txt_name.TextChanged += new System.EventHandler(this._TextChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1300, 170);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "الاجمالي والدفع";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grd_agents);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "المصاريف";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Text = "الاجمالي";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Text = "الحسم";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.Text = "الاضافات";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.Text = "المصاريف";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.Text = "الصافي";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.Text = "الصندوق";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.Text = "الدفعة";
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.Text = "الدفعة 2";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Name = "label22";
            this.label22.Text = "الباقي";
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Name = "label23";
            this.label23.Text = "العمولة";
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Name = "label24";
            this.label24.Text = "المجموع";
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Name = "label25";
            this.label25.Text = "عدد البنود";
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Name = "label26";
            this.label26.Text = "الكميات";
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Name = "label27";
            this.label27.Text = "الهدايا";
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Name = "label28";
            this.label28.Text = "الحسميات";
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label29.AutoSize = true;
            this.label29.Name = "label29";
            this.label29.Text = "التذكير";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 14;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_bill_ammount, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_discount_ammount, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_discount_percent, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label16, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_consuming, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_consuming_perc, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 10, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_chatges, 11, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 12, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_bill_net, 13, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo_account_cach, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label20, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_bill_payment1, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo_currency_payment1, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_cur_price_payment1, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.label21, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_payment2, 9, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo_currency_payment2, 11, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_cur_price_payment2, 13, 1);
            this.tableLayoutPanel2.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt_remain, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label23, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt_comission, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label24, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_sum, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.label25, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_item_count, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.label26, 8, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_item_quntity, 9, 2);
            this.tableLayoutPanel2.Controls.Add(this.label27, 10, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_item_bouns, 11, 2);
            this.tableLayoutPanel2.Controls.Add(this.label28, 12, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_item_discount, 13, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_show, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.chk_reminder, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.label29, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.dtp_reminder, 5, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lbl_bill_ammount
            // 
            this.lbl_bill_ammount.Name = "lbl_bill_ammount";
            this.lbl_bill_ammount.ReadOnly = true;
            this.lbl_bill_ammount.Size = new System.Drawing.Size(110, 24);
            this.lbl_bill_ammount.Text = "0";
            this.lbl_bill_ammount.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // txt_chatges
            // 
            this.txt_chatges.Name = "txt_chatges";
            this.txt_chatges.ReadOnly = true;
            this.txt_chatges.Size = new System.Drawing.Size(110, 24);
            this.txt_chatges.Text = "0";
            // 
            // txt_remain
            // 
            this.txt_remain.Name = "txt_remain";
            this.txt_remain.ReadOnly = true;
            this.txt_remain.Size = new System.Drawing.Size(110, 24);
            this.txt_remain.Text = "0";
            // 
            // lbl_bill_net
            // 
            this.lbl_bill_net.Name = "lbl_bill_net";
            this.lbl_bill_net.ReadOnly = true;
            this.lbl_bill_net.Size = new System.Drawing.Size(110, 24);
            this.lbl_bill_net.Text = "0";
            this.lbl_bill_net.DoubleClick += new System.EventHandler(this.lbl_bill_net_DoubleClick);
            // 
            // txt_discount_ammount
            // 
            this.txt_discount_ammount.Name = "txt_discount_ammount";
            this.txt_discount_ammount.Size = new System.Drawing.Size(90, 24);
            this.txt_discount_ammount.Text = "0";
            this.txt_discount_ammount.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.txt_discount_ammount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_discount_ammount_KeyPress);
            // 
            // txt_consuming
            // 
            this.txt_consuming.Name = "txt_consuming";
            this.txt_consuming.Size = new System.Drawing.Size(90, 24);
            this.txt_consuming.Text = "0";
            this.txt_consuming.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.txt_consuming.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_consuming_KeyPress);
            // 
            // txt_bill_payment1
            // 
            this.txt_bill_payment1.Name = "txt_bill_payment1";
            this.txt_bill_payment1.Size = new System.Drawing.Size(90, 24);
            this.txt_bill_payment1.Text = "0";
            this.txt_bill_payment1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txt_payment2
            // 
            this.txt_payment2.Name = "txt_payment2";
            this.txt_payment2.Size = new System.Drawing.Size(90, 24);
            this.txt_payment2.Text = "0";
            this.txt_payment2.TextChanged += new System.EventHandler(this.txt_bill_payment_TextChanged);
            this.txt_payment2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txt_cur_price_payment1
            // 
            this.txt_cur_price_payment1.Name = "txt_cur_price_payment1";
            this.txt_cur_price_payment1.Size = new System.Drawing.Size(70, 24);
            this.txt_cur_price_payment1.Text = "1";
            this.txt_cur_price_payment1.Visible = false;
            this.txt_cur_price_payment1.TextChanged += new System.EventHandler(this.txt_cur_price_payment1_TextChanged);
            this.txt_cur_price_payment1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // cbo_currency_payment1
            // 
            this.cbo_currency_payment1.Name = "cbo_currency_payment1";
            this.cbo_currency_payment1.Properties.NullText = "";
            this.cbo_currency_payment1.Size = new System.Drawing.Size(100, 24);
            this.cbo_currency_payment1.EditValueChanged += new System.EventHandler(this.cbo_currency_payment1_EditValueChanged);
            // 
            // txt_cur_price_payment2
            // 
            this.txt_cur_price_payment2.Name = "txt_cur_price_payment2";
            this.txt_cur_price_payment2.Size = new System.Drawing.Size(70, 24);
            this.txt_cur_price_payment2.Text = "1";
            this.txt_cur_price_payment2.Visible = false;
            this.txt_cur_price_payment2.TextChanged += new System.EventHandler(this.txt_cur_price_payment2_TextChanged);
            this.txt_cur_price_payment2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // cbo_currency_payment2
            // 
            this.cbo_currency_payment2.Name = "cbo_currency_payment2";
            this.cbo_currency_payment2.Properties.NullText = "";
            this.cbo_currency_payment2.Size = new System.Drawing.Size(100, 24);
            this.cbo_currency_payment2.EditValueChanged += new System.EventHandler(this.cbo_currency_payment2_EditValueChanged);
            // 
            // txt_comission
            // 
            this.txt_comission.Name = "txt_comission";
            this.txt_comission.Size = new System.Drawing.Size(90, 24);
            this.txt_comission.Text = "0";
            this.txt_comission.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // lbl_discount_percent
            // 
            this.lbl_discount_percent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_discount_percent.AutoSize = true;
            this.lbl_discount_percent.Name = "lbl_discount_percent";
            this.lbl_discount_percent.Text = "0%";
            // 
            // lbl_consuming_perc
            // 
            this.lbl_consuming_perc.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_consuming_perc.AutoSize = true;
            this.lbl_consuming_perc.Name = "lbl_consuming_perc";
            this.lbl_consuming_perc.Text = "0%";
            // 
            // lbl_sum
            // 
            this.lbl_sum.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_sum.AutoSize = true;
            this.lbl_sum.Name = "lbl_sum";
            this.lbl_sum.Text = "0";
            // 
            // lbl_item_count
            // 
            this.lbl_item_count.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_item_count.AutoSize = true;
            this.lbl_item_count.Name = "lbl_item_count";
            this.lbl_item_count.Text = "0";
            // 
            // lbl_item_quntity
            // 
            this.lbl_item_quntity.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_item_quntity.AutoSize = true;
            this.lbl_item_quntity.Name = "lbl_item_quntity";
            this.lbl_item_quntity.Text = "0";
            // 
            // lbl_item_bouns
            // 
            this.lbl_item_bouns.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_item_bouns.AutoSize = true;
            this.lbl_item_bouns.Name = "lbl_item_bouns";
            this.lbl_item_bouns.Text = "0";
            // 
            // lbl_item_discount
            // 
            this.lbl_item_discount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_item_discount.AutoSize = true;
            this.lbl_item_discount.Name = "lbl_item_discount";
            this.lbl_item_discount.Text = "0";
            // 
            // lbl_show
            // 
            this.lbl_show.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_show.AutoSize = true;
            this.lbl_show.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_show.Name = "lbl_show";
            // 
            // cbo_account_cach
            // 
            this.cbo_account_cach.Name = "cbo_account_cach";
            this.cbo_account_cach.Properties.NullText = "";
            this.cbo_account_cach.Properties.PopupView = this.gridView7;
            this.cbo_account_cach.Size = new System.Drawing.Size(200, 24);
            this.cbo_account_cach.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_account_cach_KeyDown);
            // 
            // gridView7
            // 
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.OptionsView.ShowIndicator = false;
            // 
            // chk_reminder
            // 
            this.chk_reminder.Name = "chk_reminder";
            this.chk_reminder.Properties.Caption = "تذكير";
            this.chk_reminder.Size = new System.Drawing.Size(70, 24);
            // 
            // dtp_reminder
            // 
            this.dtp_reminder.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_reminder.Name = "dtp_reminder";
            this.dtp_reminder.ShowCheckBox = true;
            this.dtp_reminder.Size = new System.Drawing.Size(130, 24);
            // 
            // grd_agents
            // 
            this.grd_agents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_agents.MainView = this.dgv_agents;
            this.grd_agents.Name = "grd_agents";
            this.grd_agents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Repository_AGENT,
            this.repository_account2});
            this.grd_agents.TabIndex = 0;
            this.grd_agents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_agents});
            // 
            // dgv_agents
            // 
            this.dgv_agents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.acc_id2,
            this.acc_id,
            this.col_det_amount,
            this.col_det_note,
            this.col_det_active});
            this.dgv_agents.GridControl = this.grd_agents;
            this.dgv_agents.Name = "dgv_agents";
            this.dgv_agents.OptionsView.ShowGroupPanel = false;
            this.dgv_agents.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_CustomDrawRowIndicator);
            // 
            // acc_id2
            // 
            this.acc_id2.Caption = "الحساب المقابل";
            this.acc_id2.ColumnEdit = this.repository_account2;
            this.acc_id2.FieldName = "acc_id2";
            this.acc_id2.Name = "acc_id2";
            this.acc_id2.Visible = true;
            this.acc_id2.VisibleIndex = 0;
            this.acc_id2.Width = 150;
            // 
            // acc_id
            // 
            this.acc_id.Caption = "حساب المصروف";
            this.acc_id.ColumnEdit = this.Repository_AGENT;
            this.acc_id.FieldName = "acc_id";
            this.acc_id.Name = "acc_id";
            this.acc_id.Visible = true;
            this.acc_id.VisibleIndex = 1;
            this.acc_id.Width = 150;
            // 
            // col_det_amount
            // 
            this.col_det_amount.Caption = "المبلغ";
            this.col_det_amount.FieldName = "det_amount";
            this.col_det_amount.Name = "col_det_amount";
            this.col_det_amount.Visible = true;
            this.col_det_amount.VisibleIndex = 2;
            this.col_det_amount.Width = 150;
            // 
            // col_det_note
            // 
            this.col_det_note.Caption = "البيان";
            this.col_det_note.FieldName = "det_note";
            this.col_det_note.Name = "col_det_note";
            this.col_det_note.Visible = true;
            this.col_det_note.VisibleIndex = 3;
            this.col_det_note.Width = 150;
            // 
            // col_det_active
            // 
            this.col_det_active.Caption = "يدخل في الكلفة";
            this.col_det_active.FieldName = "det_active";
            this.col_det_active.Name = "col_det_active";
            this.col_det_active.Visible = true;
            this.col_det_active.VisibleIndex = 4;
            this.col_det_active.Width = 150;
            // 
            // fly_pay
            // 
            this.fly_pay.Controls.Add(this.grd_payment);
            this.fly_pay.Controls.Add(this.pnl_pay_start);
            this.fly_pay.Controls.Add(this.pnl_pay_buttons);
            this.fly_pay.Location = new System.Drawing.Point(20, 300);
            this.fly_pay.Name = "fly_pay";
            this.fly_pay.OwnerControl = this.lbl_bill_net;
            this.fly_pay.Size = new System.Drawing.Size(420, 300);
            this.fly_pay.TabIndex = 30;
            this.fly_pay.Visible = false;
            // 
            // grd_payment
            // 
            this.grd_payment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_payment.MainView = this.dgv_payment;
            this.grd_payment.Name = "grd_payment";
            this.grd_payment.TabIndex = 0;
            this.grd_payment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_payment});
            // 
            // dgv_payment
            // 
            this.dgv_payment.GridControl = this.grd_payment;
            this.dgv_payment.Name = "dgv_payment";
            this.dgv_payment.OptionsView.ShowGroupPanel = false;
            this.dgv_payment.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_payment_CustomDrawRowIndicator);
            // 
            // pnl_pay_start
            // 
            this.pnl_pay_start.Controls.Add(this.num_pay_count);
            this.pnl_pay_start.Controls.Add(this.dtp_pay_start);
            this.pnl_pay_start.Controls.Add(this.btn_pay_apply);
            this.pnl_pay_start.Controls.Add(this.simpleButton3);
            this.pnl_pay_start.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_pay_start.Name = "pnl_pay_start";
            this.pnl_pay_start.Size = new System.Drawing.Size(420, 34);
            this.pnl_pay_start.TabIndex = 1;
            this.pnl_pay_start.Visible = false;
            // 
            // num_pay_count
            // 
            this.num_pay_count.Location = new System.Drawing.Point(340, 5);
            this.num_pay_count.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_pay_count.Name = "num_pay_count";
            this.num_pay_count.Size = new System.Drawing.Size(70, 24);
            this.num_pay_count.TabIndex = 0;
            this.num_pay_count.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dtp_pay_start
            // 
            this.dtp_pay_start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_pay_start.Location = new System.Drawing.Point(200, 5);
            this.dtp_pay_start.Name = "dtp_pay_start";
            this.dtp_pay_start.Size = new System.Drawing.Size(130, 24);
            this.dtp_pay_start.TabIndex = 1;
            // 
            // btn_pay_apply
            // 
            this.btn_pay_apply.Location = new System.Drawing.Point(110, 4);
            this.btn_pay_apply.Name = "btn_pay_apply";
            this.btn_pay_apply.Size = new System.Drawing.Size(80, 26);
            this.btn_pay_apply.TabIndex = 2;
            this.btn_pay_apply.Text = "تطبيق";
            this.btn_pay_apply.Click += new System.EventHandler(this.btn_pay_apply_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(5, 4);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(80, 26);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "إلغاء";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // pnl_pay_buttons
            // 
            this.pnl_pay_buttons.Controls.Add(this.btn_pay_show);
            this.pnl_pay_buttons.Controls.Add(this.simpleButton2);
            this.pnl_pay_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_pay_buttons.Name = "pnl_pay_buttons";
            this.pnl_pay_buttons.Size = new System.Drawing.Size(420, 34);
            this.pnl_pay_buttons.TabIndex = 2;
            // 
            // btn_pay_show
            // 
            this.btn_pay_show.Name = "btn_pay_show";
            this.btn_pay_show.Size = new System.Drawing.Size(100, 26);
            this.btn_pay_show.TabIndex = 0;
            this.btn_pay_show.Text = "توزيع الدفعات";
            this.btn_pay_show.Click += new System.EventHandler(this.btn_pay_show_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(80, 26);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "إغلاق";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.pop_account_new,
            this.pop_account_edit,
            this.pop_account_teacher,
            this.pop_account_refresh});
            this.barManager1.MaxItemId = 7;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "توسيع";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "تضييق";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "الأعمدة";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // pop_account_new
            // 
            this.pop_account_new.Caption = "حساب جديد";
            this.pop_account_new.Id = 3;
            this.pop_account_new.Name = "pop_account_new";
            this.pop_account_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_new_ItemClick);
            // 
            // pop_account_edit
            // 
            this.pop_account_edit.Caption = "بطاقة الحساب";
            this.pop_account_edit.Id = 4;
            this.pop_account_edit.Name = "pop_account_edit";
            this.pop_account_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_edit_ItemClick);
            // 
            // pop_account_teacher
            // 
            this.pop_account_teacher.Caption = "كشف حساب";
            this.pop_account_teacher.Id = 5;
            this.pop_account_teacher.Name = "pop_account_teacher";
            this.pop_account_teacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_tacher_ItemClick);
            // 
            // pop_account_refresh
            // 
            this.pop_account_refresh.Caption = "تحديث";
            this.pop_account_refresh.Id = 6;
            this.pop_account_refresh.Name = "pop_account_refresh";
            this.pop_account_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_refresh_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popup_accounts
            // 
            this.popup_accounts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_new),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_teacher),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_refresh)});
            this.popup_accounts.Manager = this.barManager1;
            this.popup_accounts.Name = "popup_accounts";
            this.popup_accounts.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popup_accounts_BeforePopup);
            this.barManager1.SetPopupContextMenu(this.cbo_account, this.popup_accounts);
            this.barManager1.SetPopupContextMenu(this.cbo_account_cach, this.popup_accounts);
            // 
            // men_shorcuts
            // 
            this.men_shorcuts.Dock = System.Windows.Forms.DockStyle.None;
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
            this.men_short_cell_copy});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 0);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Size = new System.Drawing.Size(10, 2);
            this.men_shorcuts.TabIndex = 40;
            this.men_shorcuts.Visible = false;
            this.men_shorcuts.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.men_shorcuts_ItemClicked);
            // 
            // short_new
            // 
            this.short_new.Name = "short_new";
            this.short_new.Text = "جديد";
            this.short_new.Click += new System.EventHandler(this.short_new_Click);
            // 
            // short_save
            // 
            this.short_save.Name = "short_save";
            this.short_save.Text = "حفظ";
            this.short_save.Click += new System.EventHandler(this.short_save_Click);
            // 
            // short_undo
            // 
            this.short_undo.Name = "short_undo";
            this.short_undo.Text = "تراجع";
            // 
            // short_delete
            // 
            this.short_delete.Name = "short_delete";
            this.short_delete.Text = "حذف";
            this.short_delete.Click += new System.EventHandler(this.short_delete_Click);
            // 
            // short_print
            // 
            this.short_print.Name = "short_print";
            this.short_print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.short_print.Text = "طباعة";
            this.short_print.Click += new System.EventHandler(this.short_print_Click);
            // 
            // men_first
            // 
            this.men_first.Name = "men_first";
            this.men_first.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) | System.Windows.Forms.Keys.Alt)));
            this.men_first.Text = "الاول";
            this.men_first.Click += new System.EventHandler(this.men_first_Click);
            // 
            // men_prev
            // 
            this.men_prev.Name = "men_prev";
            this.men_prev.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) | System.Windows.Forms.Keys.MButton) | System.Windows.Forms.Keys.Space) | System.Windows.Forms.Keys.Alt)));
            this.men_prev.Text = "السابق";
            this.men_prev.Click += new System.EventHandler(this.men_prev_Click);
            // 
            // men_next
            // 
            this.men_next.Name = "men_next";
            this.men_next.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt))));
            this.men_next.Text = "التالي";
            this.men_next.Click += new System.EventHandler(this.men_next_Click);
            // 
            // men_last
            // 
            this.men_last.Name = "men_last";
            this.men_last.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt))));
            this.men_last.Text = "الأخير";
            this.men_last.Click += new System.EventHandler(this.men_last_Click);
            // 
            // men_short_home
            // 
            this.men_short_home.Name = "men_short_home";
            this.men_short_home.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space) | System.Windows.Forms.Keys.Control)));
            this.men_short_home.Text = "home";
            this.men_short_home.Click += new System.EventHandler(this.men_short_home_Click);
            // 
            // men_short_end
            // 
            this.men_short_end.Name = "men_short_end";
            this.men_short_end.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control))));
            this.men_short_end.Text = "end";
            this.men_short_end.Click += new System.EventHandler(this.men_short_end_Click);
            // 
            // men_short_cell_copy
            // 
            this.men_short_cell_copy.Name = "men_short_cell_copy";
            this.men_short_cell_copy.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_short_cell_copy.Text = "نسخ الخلية";
            this.men_short_cell_copy.Click += new System.EventHandler(this.men_short_cell_copy_Click);
            // 
            // usc_toolbar1
            // 
            this.usc_toolbar1.BackColor = System.Drawing.Color.DarkGray;
            this.usc_toolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usc_toolbar1.Name = "usc_toolbar1";
            this.usc_toolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_toolbar1.Size = new System.Drawing.Size(1300, 58);
            this.usc_toolbar1.TabIndex = 4;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(-100, -100);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(10, 10);
            this.btn_cancel.TabIndex = 99;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Location = new System.Drawing.Point(550, 300);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 66);
            this.progressPanel1.TabIndex = 31;
            this.progressPanel1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frm_Bill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(1350, 720);
            this.Controls.Add(this.fly_pay);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.pnl_material);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.lbl_serial);
            this.Controls.Add(this.grd_details);
            this.Controls.Add(this.pnl_top);
            this.Controls.Add(this.pnl_bills);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.usc_toolbar1);
            this.Controls.Add(this.men_shorcuts);
            this.Controls.Add(this.btn_cancel);
            this.Name = "frm_Bill";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Bill_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Bill_FormClosed);
            this.Load += new System.EventHandler(this.frm_Bill_Load);
            this.ResizeBegin += new System.EventHandler(this.frm_Bill_ResizeBegin);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.pnl_pay_buttons.ResumeLayout(false);
            this.pnl_pay_buttons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_pay_count)).EndInit();
            this.pnl_pay_start.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fly_pay)).EndInit();
            this.fly_pay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_agents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_agents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_reminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency_payment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency_payment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_cach.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_saleman)).EndInit();
            this.pnl_saleman.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_top)).EndInit();
            this.pnl_top.ResumeLayout(false);
            this.pnl_bills.ResumeLayout(false);
            this.pnl_bills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).EndInit();
            this.pnl_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_account2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repository_AGENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repository_Poi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_unit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_centers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_str_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_sortAZ;
        private System.Windows.Forms.ToolStripMenuItem men_sortZA;
        private System.Windows.Forms.ToolStripMenuItem men_row_new;
        private System.Windows.Forms.ToolStripMenuItem men_row_delete;
        private System.Windows.Forms.ToolStripMenuItem men_row_copy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem men_copy;
        private System.Windows.Forms.ToolStripMenuItem men_past;
        private System.Windows.Forms.ToolStripMenuItem men_auto_discount;
        private System.Windows.Forms.ToolStripMenuItem men_cost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem men_material_card;
        private System.Windows.Forms.ToolStripMenuItem men_material_movement;
        private System.Windows.Forms.ToolStripMenuItem men_sn_print;
        private System.Windows.Forms.ToolStripMenuItem men_price;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem men_search;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.ToolStripMenuItem men_print_serial;
        private System.Windows.Forms.ToolStripMenuItem men_print_barcode;
        private System.Windows.Forms.ToolStripMenuItem men_price1;
        private System.Windows.Forms.ToolStripMenuItem men_price2;
        private System.Windows.Forms.ToolStripMenuItem men_price3;
        private System.Windows.Forms.ToolStripMenuItem men_price4;
        private System.Windows.Forms.ToolStripMenuItem men_price5;
        private System.Windows.Forms.ToolStripMenuItem men_price6;
        private System.Windows.Forms.ToolStripMenuItem men_price7;
        private System.Windows.Forms.ToolStripMenuItem men_price8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItem_str_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_centers;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_unit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_Poi;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Repository_AGENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_account2;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Columns.GridColumn parent_name;
        private DevExpress.XtraGrid.Columns.GridColumn mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn det_serial;
        private DevExpress.XtraGrid.Columns.GridColumn det_tabkha;
        private DevExpress.XtraGrid.Columns.GridColumn mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn det_quntity;
        private DevExpress.XtraGrid.Columns.GridColumn det_bouns;
        private DevExpress.XtraGrid.Columns.GridColumn det_unit;
        private DevExpress.XtraGrid.Columns.GridColumn det_single_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_discount;
        private DevExpress.XtraGrid.Columns.GridColumn det_extra;
        private DevExpress.XtraGrid.Columns.GridColumn det_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_cost;
        private DevExpress.XtraGrid.Columns.GridColumn det_product;
        private DevExpress.XtraGrid.Columns.GridColumn det_enddate;
        private DevExpress.XtraGrid.Columns.GridColumn det_unit2;
        private DevExpress.XtraGrid.Columns.GridColumn det_length;
        private DevExpress.XtraGrid.Columns.GridColumn det_width;
        private DevExpress.XtraGrid.Columns.GridColumn det_height;
        private DevExpress.XtraGrid.Columns.GridColumn det_area;
        private DevExpress.XtraGrid.Columns.GridColumn det_size;
        private DevExpress.XtraGrid.Columns.GridColumn det_count;
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_num;
        private DevExpress.XtraGrid.Columns.GridColumn str_id;
        private DevExpress.XtraGrid.Columns.GridColumn cnt_id;
        private DevExpress.XtraGrid.Columns.GridColumn poi_id;
        private DevExpress.XtraGrid.Columns.GridColumn poi_name;
        private DevExpress.XtraGrid.Columns.GridColumn poi_prev;
        private DevExpress.XtraGrid.Columns.GridColumn poi_now;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance_unit1;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance_unit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colimg;
        private DevExpress.XtraGrid.Columns.GridColumn mat_time_option;
        private DevExpress.XtraGrid.Columns.GridColumn mat_serial_option;
        private DevExpress.XtraGrid.Columns.GridColumn mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn mat_kind;
        private System.Windows.Forms.Panel pnl_material;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl grd_material;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_materials;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_parent_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_full_name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price1;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price2;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price3;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price4;
        private DevExpress.XtraGrid.Columns.GridColumn col_cur_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_balance;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Label lbl_serial;
        private System.Windows.Forms.FlowLayoutPanel pnl_bills;
        private Guna.UI2.WinForms.Guna2Button b1;
        private Guna.UI2.WinForms.Guna2Button b2;
        private Guna.UI2.WinForms.Guna2Button b3;
        private Guna.UI2.WinForms.Guna2Button b4;
        private Guna.UI2.WinForms.Guna2Button btn_expand;
        private DevExpress.XtraEditors.PanelControl pnl_top;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Guna.UI2.WinForms.Guna2TextBox txt_bil_no;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.DateTimePicker dtp_time;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_accounts;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private System.Windows.Forms.TextBox txt_cur_price;
        private System.Windows.Forms.ComboBox cbo_pay_type;
        private System.Windows.Forms.ComboBox cbo_store;
        private System.Windows.Forms.ComboBox cbo_price_type;
        private System.Windows.Forms.ComboBox cbo_show;
        private DevExpress.XtraEditors.PanelControl pnl_saleman;
        private PELRIMEX.usc_saleman txt_saleman;
        internal PELRIMEX.usc_center usc_center1;
        private System.Windows.Forms.TextBox txt_note;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox lbl_bill_ammount;
        private System.Windows.Forms.TextBox txt_discount_ammount;
        private System.Windows.Forms.TextBox txt_consuming;
        private System.Windows.Forms.TextBox txt_chatges;
        private System.Windows.Forms.TextBox lbl_bill_net;
        private System.Windows.Forms.TextBox txt_bill_payment1;
        private System.Windows.Forms.TextBox txt_cur_price_payment1;
        private System.Windows.Forms.TextBox txt_payment2;
        private System.Windows.Forms.TextBox txt_cur_price_payment2;
        private System.Windows.Forms.TextBox txt_remain;
        private System.Windows.Forms.TextBox txt_comission;
        private System.Windows.Forms.Label lbl_discount_percent;
        private System.Windows.Forms.Label lbl_consuming_perc;
        private System.Windows.Forms.Label lbl_sum;
        private System.Windows.Forms.Label lbl_item_count;
        private System.Windows.Forms.Label lbl_item_quntity;
        private System.Windows.Forms.Label lbl_item_bouns;
        private System.Windows.Forms.Label lbl_item_discount;
        private System.Windows.Forms.Label lbl_show;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account_cach;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_currency_payment1;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_currency_payment2;
        private DevExpress.XtraEditors.CheckEdit chk_reminder;
        private System.Windows.Forms.DateTimePicker dtp_reminder;
        private DevExpress.XtraGrid.GridControl grd_agents;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_agents;
        private DevExpress.XtraGrid.Columns.GridColumn acc_id2;
        private DevExpress.XtraGrid.Columns.GridColumn acc_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_det_amount;
        private DevExpress.XtraGrid.Columns.GridColumn col_det_note;
        private DevExpress.XtraGrid.Columns.GridColumn col_det_active;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private DevExpress.Utils.FlyoutPanel fly_pay;
        private DevExpress.XtraGrid.GridControl grd_payment;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_payment;
        private System.Windows.Forms.Panel pnl_pay_start;
        private System.Windows.Forms.NumericUpDown num_pay_count;
        private System.Windows.Forms.DateTimePicker dtp_pay_start;
        private DevExpress.XtraEditors.SimpleButton btn_pay_apply;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.FlowLayoutPanel pnl_pay_buttons;
        private DevExpress.XtraEditors.SimpleButton btn_pay_show;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.PopupMenu popup_accounts;
        private DevExpress.XtraBars.BarButtonItem pop_account_new;
        private DevExpress.XtraBars.BarButtonItem pop_account_edit;
        private DevExpress.XtraBars.BarButtonItem pop_account_teacher;
        private DevExpress.XtraBars.BarButtonItem pop_account_refresh;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_new;
        private System.Windows.Forms.ToolStripMenuItem short_save;
        private System.Windows.Forms.ToolStripMenuItem short_undo;
        private System.Windows.Forms.ToolStripMenuItem short_delete;
        private System.Windows.Forms.ToolStripMenuItem short_print;
        private System.Windows.Forms.ToolStripMenuItem men_first;
        private System.Windows.Forms.ToolStripMenuItem men_prev;
        private System.Windows.Forms.ToolStripMenuItem men_next;
        private System.Windows.Forms.ToolStripMenuItem men_last;
        private System.Windows.Forms.ToolStripMenuItem men_short_home;
        private System.Windows.Forms.ToolStripMenuItem men_short_end;
        private System.Windows.Forms.ToolStripMenuItem men_short_cell_copy;
        private PELRIMEX.usc_toolbar usc_toolbar1;
        private System.Windows.Forms.Button btn_cancel;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
    }
}
