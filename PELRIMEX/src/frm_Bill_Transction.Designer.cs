namespace PELRIMEX
{
    partial class frm_Bill_Transction
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Bill_Transction));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.men_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_past = new System.Windows.Forms.ToolStripMenuItem();
            this.men_search = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menaccount2_details = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.kryptonButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlPanel9 = new System.Windows.Forms.TabControl();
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
            this.pnl_main = new DevExpress.XtraEditors.PanelControl();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.pnl_material = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.grd_material = new DevExpress.XtraGrid.GridControl();
            this.dgv_materials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_last_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_mat_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_search = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_quntity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.str_id_to = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItem_str_to = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.str_id_from = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItem_str_from = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_str_to = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.kryptonHeaderGroup5 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_bil_no = new System.Windows.Forms.TextBox();
            this.kryptonLabel1 = new System.Windows.Forms.Label();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_store_from = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_store_to = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.usc_toolbar1 = new usc_toolbar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.contextMenuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_main)).BeginInit();
            this.pnl_main.SuspendLayout();
            this.pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_search)).BeginInit();
            this.pnl_search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_str_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_str_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_str_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).BeginInit();
            this.kryptonHeaderGroup5.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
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
            this.toolStripSeparator1,
            this.men_material_card,
            this.men_material_movement,
            this.toolStripSeparator2,
            this.men_copy,
            this.men_past,
            this.men_search,
            this.men_refresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 250);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_row_new
            // 
            this.men_row_new.Image = ((System.Drawing.Image)(resources.GetObject("men_row_new.Image")));
            this.men_row_new.Name = "men_row_new";
            this.men_row_new.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.men_row_new.Size = new System.Drawing.Size(215, 26);
            this.men_row_new.Text = "حشر سطر";
            this.men_row_new.Click += new System.EventHandler(this.men_row_new_Click);
            // 
            // men_row_delete
            // 
            this.men_row_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_row_delete.Image")));
            this.men_row_delete.Name = "men_row_delete";
            this.men_row_delete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.men_row_delete.Size = new System.Drawing.Size(215, 26);
            this.men_row_delete.Text = "حذف سطر";
            this.men_row_delete.Click += new System.EventHandler(this.men_row_delete_Click);
            // 
            // men_row_copy
            // 
            this.men_row_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_row_copy.Image")));
            this.men_row_copy.Name = "men_row_copy";
            this.men_row_copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.men_row_copy.Size = new System.Drawing.Size(215, 26);
            this.men_row_copy.Text = "تكرار السطر";
            this.men_row_copy.Click += new System.EventHandler(this.men_row_copy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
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
            // men_material_movement
            // 
            this.men_material_movement.Image = ((System.Drawing.Image)(resources.GetObject("men_material_movement.Image")));
            this.men_material_movement.Name = "men_material_movement";
            this.men_material_movement.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.men_material_movement.Size = new System.Drawing.Size(215, 26);
            this.men_material_movement.Text = "حركة مادة";
            this.men_material_movement.Click += new System.EventHandler(this.men_material_movement_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
            // 
            // men_copy
            // 
            this.men_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_copy.Image")));
            this.men_copy.Name = "men_copy";
            this.men_copy.Size = new System.Drawing.Size(215, 26);
            this.men_copy.Text = "نسخ الفاتورة";
            // 
            // men_past
            // 
            this.men_past.Image = ((System.Drawing.Image)(resources.GetObject("men_past.Image")));
            this.men_past.Name = "men_past";
            this.men_past.Size = new System.Drawing.Size(215, 26);
            this.men_past.Text = "لصق";
            // 
            // men_search
            // 
            this.men_search.Image = ((System.Drawing.Image)(resources.GetObject("men_search.Image")));
            this.men_search.Name = "men_search";
            this.men_search.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.men_search.Size = new System.Drawing.Size(215, 26);
            this.men_search.Text = "بحث";
            this.men_search.Click += new System.EventHandler(this.men_search_Click);
            // 
            // men_refresh
            // 
            this.men_refresh.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh.Image")));
            this.men_refresh.Name = "men_refresh";
            this.men_refresh.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh.Size = new System.Drawing.Size(215, 26);
            this.men_refresh.Text = "تحديث";
            this.men_refresh.Click += new System.EventHandler(this.men_refresh_Click);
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
            this.men_shorcuts.Location = new System.Drawing.Point(0, 631);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(1364, 97);
            this.men_shorcuts.TabIndex = 245;
            this.men_shorcuts.Text = "menuStrip2";
            this.men_shorcuts.Visible = false;
            // 
            // short_new
            // 
            this.short_new.Name = "short_new";
            this.short_new.Size = new System.Drawing.Size(53, 93);
            this.short_new.Text = "جديد";
            this.short_new.Visible = false;
            // 
            // short_save
            // 
            this.short_save.Name = "short_save";
            this.short_save.Size = new System.Drawing.Size(53, 93);
            this.short_save.Text = "حفظ";
            this.short_save.Visible = false;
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
            // 
            // short_print
            // 
            this.short_print.Name = "short_print";
            this.short_print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.short_print.Size = new System.Drawing.Size(62, 93);
            this.short_print.Text = "طباعة";
            this.short_print.Visible = false;
            // 
            // men_first
            // 
            this.men_first.AutoSize = false;
            this.men_first.Name = "men_first";
            this.men_first.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.men_first.Size = new System.Drawing.Size(50, 30);
            this.men_first.Text = "الاول";
            // 
            // men_prev
            // 
            this.men_prev.AutoSize = false;
            this.men_prev.Name = "men_prev";
            this.men_prev.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right)));
            this.men_prev.Size = new System.Drawing.Size(50, 30);
            this.men_prev.Text = "السابق";
            // 
            // men_next
            // 
            this.men_next.AutoSize = false;
            this.men_next.Name = "men_next";
            this.men_next.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left)));
            this.men_next.Size = new System.Drawing.Size(50, 30);
            this.men_next.Text = "التالي";
            // 
            // men_last
            // 
            this.men_last.AutoSize = false;
            this.men_last.Name = "men_last";
            this.men_last.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.men_last.Size = new System.Drawing.Size(50, 30);
            this.men_last.Text = "الأخير";
            // 
            // men_short_home
            // 
            this.men_short_home.Name = "men_short_home";
            this.men_short_home.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Home)));
            this.men_short_home.Size = new System.Drawing.Size(61, 93);
            this.men_short_home.Text = "home";
            // 
            // men_short_end
            // 
            this.men_short_end.Name = "men_short_end";
            this.men_short_end.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.End)));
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
            this.men_short_cell_copy.Click += new System.EventHandler(this.men_short_cell_copy_Click);
            // 
            // pnl_main
            // 
            this.pnl_main.Controls.Add(this.txt_search);
            this.pnl_main.Controls.Add(this.pnl_material);
            this.pnl_main.Controls.Add(this.btn_cancel);
            this.pnl_main.Controls.Add(this.tableLayoutPanel2);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 0);
            this.pnl_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnl_main.Size = new System.Drawing.Size(1256, 729);
            this.pnl_main.TabIndex = 246;
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.White;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_search.ContextMenuStrip = this.contextMenuStrip1;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(350, 174);
            this.txt_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(163, 30);
            this.txt_search.TabIndex = 1;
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
            this.pnl_material.Location = new System.Drawing.Point(327, 194);
            this.pnl_material.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_material.MaximumSize = new System.Drawing.Size(1166, 369);
            this.pnl_material.Name = "pnl_material";
            this.pnl_material.Size = new System.Drawing.Size(320, 304);
            this.pnl_material.TabIndex = 2175;
            this.pnl_material.Visible = false;
            this.pnl_material.VisibleChanged += new System.EventHandler(this.pnl_material_VisibleChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.simpleButton1.Location = new System.Drawing.Point(1, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.Size = new System.Drawing.Size(20, 16);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // grd_material
            // 
            this.grd_material.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_material.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_material.Location = new System.Drawing.Point(0, 0);
            this.grd_material.MainView = this.dgv_materials;
            this.grd_material.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_material.Name = "grd_material";
            this.grd_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_material.Size = new System.Drawing.Size(318, 302);
            this.grd_material.TabIndex = 4;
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
            this.mat_type,
            this.col_mat_balance,
            this.col_mat_unit,
            this.col_mat_price1,
            this.col_mat_price2,
            this.col_mat_price3,
            this.col_mat_price4,
            this.col_last_price,
            this.gridColumn1,
            this.col_cur_name,
            this.col_mat_note});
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
            this.dgv_materials.OptionsView.RowAutoHeight = true;
            this.dgv_materials.OptionsView.ShowGroupPanel = false;
            this.dgv_materials.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_materials.OptionsView.ShowIndicator = false;
            this.dgv_materials.RowHeight = 27;
            this.dgv_materials.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_materials_RowCellStyle);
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
            this.col_parent_name.Caption = "المجموعة";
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
            // mat_type
            // 
            this.mat_type.Caption = "الشكل";
            this.mat_type.FieldName = "mat_type";
            this.mat_type.MinWidth = 60;
            this.mat_type.Name = "mat_type";
            this.mat_type.Visible = true;
            this.mat_type.VisibleIndex = 5;
            this.mat_type.Width = 87;
            // 
            // col_mat_balance
            // 
            this.col_mat_balance.AppearanceCell.Options.UseTextOptions = true;
            this.col_mat_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_mat_balance.Caption = "المخزون";
            this.col_mat_balance.DisplayFormat.FormatString = "G29";
            this.col_mat_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_mat_balance.FieldName = "mat_balance";
            this.col_mat_balance.MinWidth = 60;
            this.col_mat_balance.Name = "col_mat_balance";
            this.col_mat_balance.Visible = true;
            this.col_mat_balance.VisibleIndex = 4;
            this.col_mat_balance.Width = 87;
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
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.gridColumn1.Caption = "سعر البيع";
            this.gridColumn1.DisplayFormat.FormatString = "G29";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "mat_sell_price";
            this.gridColumn1.MinWidth = 60;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
            this.gridColumn1.Width = 94;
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
            // col_mat_note
            // 
            this.col_mat_note.Caption = "ملاحظات";
            this.col_mat_note.FieldName = "mat_note";
            this.col_mat_note.MinWidth = 60;
            this.col_mat_note.Name = "col_mat_note";
            this.col_mat_note.Visible = true;
            this.col_mat_note.VisibleIndex = 14;
            this.col_mat_note.Width = 87;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(166, -36);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(87, 28);
            this.btn_cancel.TabIndex = 88998;
            this.btn_cancel.Text = "button1";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.pnl_search, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.grd_details, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.kryptonHeaderGroup5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.usc_toolbar1, 0, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1252, 725);
            this.tableLayoutPanel2.TabIndex = 88999;
            // 
            // pnl_search
            // 
            this.pnl_search.Controls.Add(this.button1);
            this.pnl_search.Controls.Add(this.label5);
            this.pnl_search.Controls.Add(this.textBox1);
            this.pnl_search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_search.Location = new System.Drawing.Point(3, 88);
            this.pnl_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_search.Name = "pnl_search";
            this.pnl_search.Size = new System.Drawing.Size(1246, 44);
            this.pnl_search.TabIndex = 88921;
            this.pnl_search.Visible = false;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(21, 7);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(19, 28);
            this.button1.TabIndex = 88919;
            this.button1.Text = "x";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
            this.label5.Location = new System.Drawing.Point(52, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 20);
            this.label5.TabIndex = 88918;
            // 
            // textBox1
            // 
            this.textBox1.ForeColor = System.Drawing.Color.Silver;
            this.textBox1.Location = new System.Drawing.Point(47, 9);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(382, 23);
            this.textBox1.TabIndex = 88917;
            this.textBox1.Text = "ادخل نص البحث..";
            // 
            // grd_details
            // 
            this.grd_details.ContextMenuStrip = this.contextMenuStrip1;
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_details.Location = new System.Drawing.Point(3, 140);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_details.Name = "grd_details";
            this.grd_details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_str_to,
            this.repositoryItem_str_to,
            this.repositoryItem_str_from});
            this.grd_details.Size = new System.Drawing.Size(1246, 513);
            this.grd_details.TabIndex = 5;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            // 
            // dgv_details
            // 
            this.dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.mat_number,
            this.mat_name,
            this.det_quntity,
            this.det_num,
            this.parent_name,
            this.str_id_to,
            this.str_id_from,
            this.mat_id,
            this.det_note,
            this.det_unit});
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 58;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.dgv_details.OptionsCustomization.AllowSort = false;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_details.OptionsFind.ClearFindOnClose = false;
            this.dgv_details.OptionsFind.FindDelay = 100;
            this.dgv_details.OptionsFind.FindNullPrompt = "ادخل نص البحث..";
            this.dgv_details.OptionsFind.SearchInPreview = true;
            this.dgv_details.OptionsFind.ShowClearButton = false;
            this.dgv_details.OptionsFind.ShowCloseButton = false;
            this.dgv_details.OptionsFind.ShowFindButton = false;
            this.dgv_details.OptionsMenu.EnableColumnMenu = false;
            this.dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_details_RowCellClick);
            this.dgv_details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_CustomDrawRowIndicator);
            this.dgv_details.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_details_RowCellStyle);
            this.dgv_details.LeftCoordChanged += new System.EventHandler(this.dgv_details_LeftCoordChanged);
            this.dgv_details.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgv_details_ColumnWidthChanged);
            this.dgv_details.TopRowChanged += new System.EventHandler(this.dgv_details_TopRowChanged);
            this.dgv_details.ColumnPositionChanged += new System.EventHandler(this.dgv_details_ColumnPositionChanged);
            this.dgv_details.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgv_details_FocusedRowChanged);
            this.dgv_details.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.dgv_details_FocusedColumnChanged);
            this.dgv_details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_details_CellValueChanged);
            this.dgv_details.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.dgv_details_CustomRowFilter);
            this.dgv_details.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_details_KeyDown_1);
            this.dgv_details.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_details_MouseDown);
            this.dgv_details.DoubleClick += new System.EventHandler(this.grd_details_DoubleClick);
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
            this.mat_number.VisibleIndex = 0;
            this.mat_number.Width = 43;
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
            this.mat_name.VisibleIndex = 1;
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
            this.det_quntity.OptionsColumn.AllowShowHide = false;
            this.det_quntity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_quntity.OptionsFilter.AllowFilter = false;
            this.det_quntity.Visible = true;
            this.det_quntity.VisibleIndex = 2;
            this.det_quntity.Width = 43;
            // 
            // det_num
            // 
            this.det_num.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.det_num.AppearanceCell.Options.UseForeColor = true;
            this.det_num.AppearanceCell.Options.UseTextOptions = true;
            this.det_num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.det_num.Caption = "det_num";
            this.det_num.FieldName = "det_num";
            this.det_num.MinWidth = 23;
            this.det_num.Name = "det_num";
            this.det_num.OptionsColumn.AllowEdit = false;
            this.det_num.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_num.Visible = true;
            this.det_num.VisibleIndex = 8;
            this.det_num.Width = 27;
            // 
            // parent_name
            // 
            this.parent_name.Caption = "الفهرس";
            this.parent_name.FieldName = "parent_name";
            this.parent_name.MinWidth = 23;
            this.parent_name.Name = "parent_name";
            this.parent_name.OptionsColumn.AllowEdit = false;
            this.parent_name.OptionsFilter.AllowFilter = false;
            this.parent_name.Visible = true;
            this.parent_name.VisibleIndex = 3;
            this.parent_name.Width = 87;
            // 
            // str_id_to
            // 
            this.str_id_to.Caption = "الى المستودع";
            this.str_id_to.ColumnEdit = this.repositoryItem_str_to;
            this.str_id_to.FieldName = "str_id_to";
            this.str_id_to.MinWidth = 23;
            this.str_id_to.Name = "str_id_to";
            this.str_id_to.OptionsFilter.AllowFilter = false;
            this.str_id_to.Visible = true;
            this.str_id_to.VisibleIndex = 4;
            this.str_id_to.Width = 87;
            // 
            // repositoryItem_str_to
            // 
            this.repositoryItem_str_to.AutoHeight = false;
            this.repositoryItem_str_to.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItem_str_to.Name = "repositoryItem_str_to";
            this.repositoryItem_str_to.NullText = "";
            this.repositoryItem_str_to.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItem_str_to.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // str_id_from
            // 
            this.str_id_from.Caption = "من المستودع";
            this.str_id_from.ColumnEdit = this.repositoryItem_str_from;
            this.str_id_from.FieldName = "str_id_from";
            this.str_id_from.MinWidth = 23;
            this.str_id_from.Name = "str_id_from";
            this.str_id_from.OptionsFilter.AllowFilter = false;
            this.str_id_from.Visible = true;
            this.str_id_from.VisibleIndex = 5;
            this.str_id_from.Width = 87;
            // 
            // repositoryItem_str_from
            // 
            this.repositoryItem_str_from.AutoHeight = false;
            this.repositoryItem_str_from.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItem_str_from.Name = "repositoryItem_str_from";
            this.repositoryItem_str_from.NullText = "";
            this.repositoryItem_str_from.PopupView = this.gridView1;
            this.repositoryItem_str_from.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // mat_id
            // 
            this.mat_id.Caption = "mat_id";
            this.mat_id.FieldName = "mat_id";
            this.mat_id.MinWidth = 23;
            this.mat_id.Name = "mat_id";
            this.mat_id.OptionsColumn.ReadOnly = true;
            this.mat_id.Width = 87;
            // 
            // det_note
            // 
            this.det_note.Caption = "ملاحظات";
            this.det_note.FieldName = "det_note";
            this.det_note.MinWidth = 23;
            this.det_note.Name = "det_note";
            this.det_note.OptionsFilter.AllowFilter = false;
            this.det_note.Visible = true;
            this.det_note.VisibleIndex = 6;
            this.det_note.Width = 87;
            // 
            // det_unit
            // 
            this.det_unit.Caption = "الوحدة";
            this.det_unit.FieldName = "det_unit";
            this.det_unit.MinWidth = 23;
            this.det_unit.Name = "det_unit";
            this.det_unit.OptionsColumn.AllowEdit = false;
            this.det_unit.OptionsFilter.AllowFilter = false;
            this.det_unit.Visible = true;
            this.det_unit.VisibleIndex = 7;
            this.det_unit.Width = 87;
            // 
            // repositoryItemComboBox_str_to
            // 
            this.repositoryItemComboBox_str_to.AutoHeight = false;
            this.repositoryItemComboBox_str_to.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_str_to.Name = "repositoryItemComboBox_str_to";
            // 
            // kryptonHeaderGroup5
            // 
            this.kryptonHeaderGroup5.AllowDrop = true;
            this.kryptonHeaderGroup5.Controls.Add(this.tableLayoutPanel9);
            this.kryptonHeaderGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeaderGroup5.Location = new System.Drawing.Point(3, 4);
            this.kryptonHeaderGroup5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonHeaderGroup5.Name = "kryptonHeaderGroup5";
            this.kryptonHeaderGroup5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonHeaderGroup5.Size = new System.Drawing.Size(1246, 76);
            this.kryptonHeaderGroup5.TabIndex = 89022;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel9.ColumnCount = 11;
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
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.txt_bil_no, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.kryptonLabel1, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.dtp_date, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.kryptonLabel4, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.label1, 6, 0);
            this.tableLayoutPanel9.Controls.Add(this.cbo_store_from, 8, 0);
            this.tableLayoutPanel9.Controls.Add(this.label3, 6, 1);
            this.tableLayoutPanel9.Controls.Add(this.cbo_store_to, 8, 1);
            this.tableLayoutPanel9.Controls.Add(this.label2, 9, 1);
            this.tableLayoutPanel9.Controls.Add(this.txt_note, 10, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(1242, 71);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // txt_bil_no
            // 
            this.txt_bil_no.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_bil_no.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_bil_no.Location = new System.Drawing.Point(1082, 4);
            this.txt_bil_no.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_bil_no.Name = "txt_bil_no";
            this.txt_bil_no.Size = new System.Drawing.Size(110, 26);
            this.txt_bil_no.TabIndex = 0;
            this.txt_bil_no.Text = "1234567";
            this.txt_bil_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel1.AutoSize = true;
            this.kryptonLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.Location = new System.Drawing.Point(1198, 0);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(38, 18);
            this.kryptonLabel1.TabIndex = 2148;
            this.kryptonLabel1.Text = "الرقم";
            this.kryptonLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_date.Location = new System.Drawing.Point(1082, 38);
            this.dtp_date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.RightToLeftLayout = true;
            this.dtp_date.Size = new System.Drawing.Size(110, 23);
            this.dtp_date.TabIndex = 1;
            this.dtp_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel4.AutoSize = true;
            this.kryptonLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.Location = new System.Drawing.Point(1196, 35);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(1);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(45, 18);
            this.kryptonLabel4.TabIndex = 2151;
            this.kryptonLabel4.Text = "التاريخ";
            this.kryptonLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(984, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 34);
            this.label1.TabIndex = 89009;
            this.label1.Text = "من المستودع:";
            // 
            // cbo_store_from
            // 
            this.cbo_store_from.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo_store_from.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_store_from.DisplayMember = "str_name";
            this.cbo_store_from.DropDownWidth = 108;
            this.cbo_store_from.Items.AddRange(new object[] {
            "جملة",
            "نصف جملة",
            "مفرق",
            "مستهلك",
            "اخر شراء",
            "خاص",
            "اخر سعر مبيع"});
            this.cbo_store_from.Location = new System.Drawing.Point(737, 4);
            this.cbo_store_from.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_store_from.Name = "cbo_store_from";
            this.cbo_store_from.Size = new System.Drawing.Size(244, 24);
            this.cbo_store_from.TabIndex = 3;
            this.cbo_store_from.ValueMember = "str_id";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(984, 34);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 43);
            this.label3.TabIndex = 89011;
            this.label3.Text = "الى المستودع:";
            // 
            // cbo_store_to
            // 
            this.cbo_store_to.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo_store_to.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_store_to.DisplayMember = "str_name";
            this.cbo_store_to.DropDownWidth = 108;
            this.cbo_store_to.Items.AddRange(new object[] {
            "جملة",
            "نصف جملة",
            "مفرق",
            "مستهلك",
            "اخر شراء",
            "خاص",
            "اخر سعر مبيع"});
            this.cbo_store_to.Location = new System.Drawing.Point(737, 38);
            this.cbo_store_to.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_store_to.Name = "cbo_store_to";
            this.cbo_store_to.Size = new System.Drawing.Size(244, 24);
            this.cbo_store_to.TabIndex = 4;
            this.cbo_store_to.ValueMember = "str_id";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(670, 34);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 43);
            this.label2.TabIndex = 89008;
            this.label2.Text = "ملاحظات:";
            // 
            // txt_note
            // 
            this.txt_note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_note.Location = new System.Drawing.Point(-1, 4);
            this.txt_note.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_note.Multiline = true;
            this.txt_note.Name = "txt_note";
            this.tableLayoutPanel9.SetRowSpan(this.txt_note, 2);
            this.txt_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_note.Size = new System.Drawing.Size(668, 69);
            this.txt_note.TabIndex = 2;
            // 
            // usc_toolbar1
            // 
            this.usc_toolbar1.BackColor = System.Drawing.Color.DarkGray;
            this.usc_toolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usc_toolbar1.Location = new System.Drawing.Point(5, 662);
            this.usc_toolbar1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_toolbar1.Name = "usc_toolbar1";
            this.usc_toolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_toolbar1.Size = new System.Drawing.Size(1242, 58);
            this.usc_toolbar1.TabIndex = 89023;
            this.usc_toolbar1.Load += new System.EventHandler(this.usc_toolbar1_Load);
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
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "تكبير +";
            this.barButtonItem1.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "تصغير -";
            this.barButtonItem2.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "اظهار اعمدة";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1256, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 729);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1256, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 729);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1256, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 729);
            // 
            // frm_Bill_Transction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(1256, 729);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.men_shorcuts);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Bill_Transction.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(730, 39);
            this.Name = "frm_Bill_Transction";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "مناقلة";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Bill_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Bill_FormClosed);
            this.Load += new System.EventHandler(this.frm_Bill_Load);
            this.ResizeBegin += new System.EventHandler(this.frm_Bill_Transction_ResizeBegin);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_main)).EndInit();
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            this.pnl_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_materials)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_search)).EndInit();
            this.pnl_search.ResumeLayout(false);
            this.pnl_search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_str_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_str_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_str_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup5)).EndInit();
            this.kryptonHeaderGroup5.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
