namespace PELRIMEX
{
    partial class frm_Setting_Shortcut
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Setting_Shortcut));
            this.grd_shortcut = new DevExpress.XtraGrid.GridControl();
            this.dgv_shortcut = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cbo_date_fromate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbo_number_formate = new System.Windows.Forms.ComboBox();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_font_menu = new System.Windows.Forms.TextBox();
            this.color_menu_backcolor1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.color_menu_forecolor = new DevExpress.XtraEditors.ColorPickEdit();
            this.color_menu_baclcolor2 = new DevExpress.XtraEditors.ColorPickEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.colorPickEdit_loaner = new DevExpress.XtraEditors.ColorPickEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.colorPickEdit_maduin = new DevExpress.XtraEditors.ColorPickEdit();
            this.txt_font = new System.Windows.Forms.TextBox();
            this.colorPickEditfocusForecolor = new DevExpress.XtraEditors.ColorPickEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_font_number = new System.Windows.Forms.TextBox();
            this.colorPickEditFocusBackcolor = new DevExpress.XtraEditors.ColorPickEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.men_short = new System.Windows.Forms.ToolStripMenuItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.grd_shortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_shortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.color_menu_backcolor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.color_menu_forecolor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.color_menu_baclcolor2.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_loaner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_maduin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditfocusForecolor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditFocusBackcolor.Properties)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grd_shortcut
            // 
            this.grd_shortcut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_shortcut.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_shortcut.Location = new System.Drawing.Point(0, 0);
            this.grd_shortcut.MainView = this.dgv_shortcut;
            this.grd_shortcut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_shortcut.Name = "grd_shortcut";
            this.grd_shortcut.Size = new System.Drawing.Size(578, 672);
            this.grd_shortcut.TabIndex = 1;
            this.grd_shortcut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_shortcut});
            // 
            // dgv_shortcut
            // 
            this.dgv_shortcut.DetailHeight = 431;
            this.dgv_shortcut.GridControl = this.grd_shortcut;
            this.dgv_shortcut.Name = "dgv_shortcut";
            this.dgv_shortcut.OptionsBehavior.Editable = false;
            this.dgv_shortcut.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_shortcut.OptionsView.ShowColumnHeaders = false;
            this.dgv_shortcut.OptionsView.ShowGroupPanel = false;
            this.dgv_shortcut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_shortcut_KeyDown);
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.tsb_save,
            this.btn_close});
            this.RibbonControl1.Location = new System.Drawing.Point(610, 6);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 26;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(12, 68);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "حفظ";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_save_ItemClick);
            // 
            // btn_close
            // 
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Id = 4;
            this.btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.Image")));
            this.btn_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.LargeImage")));
            this.btn_close.Name = "btn_close";
            this.btn_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_close_ItemClick);
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroup1});
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "RibbonPage1";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            this.RibbonPageGroup1.Text = "RibbonPageGroup1";
            // 
            // RibbonStatusBar1
            // 
            this.RibbonStatusBar1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 703);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(580, 33);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtraTabControl1.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(580, 703);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupBox3);
            this.xtraTabPage1.Controls.Add(this.btn_ok);
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.xtraTabPage1.Controls.Add(this.groupBox2);
            this.xtraTabPage1.Controls.Add(this.menuStrip1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(578, 672);
            this.xtraTabPage1.Text = "تنسيق";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel3);
            this.groupBox3.Location = new System.Drawing.Point(31, 553);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(507, 98);
            this.groupBox3.TabIndex = 88994;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "اعدادات اقليمية";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.cbo_date_fromate, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbo_number_formate, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(501, 74);
            this.tableLayoutPanel3.TabIndex = 88991;
            // 
            // cbo_date_fromate
            // 
            this.cbo_date_fromate.FormattingEnabled = true;
            this.cbo_date_fromate.Items.AddRange(new object[] {
            "yyyy/MM/dd",
            "dd/MM/yyyy"});
            this.cbo_date_fromate.Location = new System.Drawing.Point(185, 36);
            this.cbo_date_fromate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_date_fromate.Name = "cbo_date_fromate";
            this.cbo_date_fromate.Size = new System.Drawing.Size(229, 24);
            this.cbo_date_fromate.TabIndex = 88992;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(420, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 32);
            this.label5.TabIndex = 88986;
            this.label5.Text = "صيغة الارقام";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(420, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 32);
            this.label7.TabIndex = 88988;
            this.label7.Text = "صيغة التاريخ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_number_formate
            // 
            this.cbo_number_formate.FormattingEnabled = true;
            this.cbo_number_formate.Items.AddRange(new object[] {
            "عربية",
            "انكليزية"});
            this.cbo_number_formate.Location = new System.Drawing.Point(185, 4);
            this.cbo_number_formate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_number_formate.Name = "cbo_number_formate";
            this.cbo_number_formate.Size = new System.Drawing.Size(229, 24);
            this.cbo_number_formate.TabIndex = 88991;
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(35, 506);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(125, 39);
            this.btn_ok.TabIndex = 88993;
            this.btn_ok.Text = "استعادة الافتراضي";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(35, 329);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(507, 170);
            this.groupBox1.TabIndex = 88991;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "القوائم المنسدلة:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_font_menu, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.color_menu_backcolor1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.color_menu_forecolor, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.color_menu_baclcolor2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(501, 146);
            this.tableLayoutPanel1.TabIndex = 88991;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(369, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 31);
            this.label1.TabIndex = 88986;
            this.label1.Text = "الخط";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_font_menu
            // 
            this.txt_font_menu.Location = new System.Drawing.Point(176, 4);
            this.txt_font_menu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_font_menu.Name = "txt_font_menu";
            this.txt_font_menu.Size = new System.Drawing.Size(187, 23);
            this.txt_font_menu.TabIndex = 88985;
            this.txt_font_menu.Text = "النص";
            this.txt_font_menu.Click += new System.EventHandler(this.txt_font_menu_Click);
            // 
            // color_menu_backcolor1
            // 
            this.color_menu_backcolor1.EditValue = System.Drawing.Color.Empty;
            this.color_menu_backcolor1.Location = new System.Drawing.Point(176, 35);
            this.color_menu_backcolor1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.color_menu_backcolor1.MenuManager = this.RibbonControl1;
            this.color_menu_backcolor1.Name = "color_menu_backcolor1";
            this.color_menu_backcolor1.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.color_menu_backcolor1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.color_menu_backcolor1.Properties.NullColor = System.Drawing.Color.Empty;
            this.color_menu_backcolor1.Size = new System.Drawing.Size(187, 22);
            this.color_menu_backcolor1.TabIndex = 88987;
            // 
            // color_menu_forecolor
            // 
            this.color_menu_forecolor.EditValue = System.Drawing.Color.Empty;
            this.color_menu_forecolor.Location = new System.Drawing.Point(176, 95);
            this.color_menu_forecolor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.color_menu_forecolor.MenuManager = this.RibbonControl1;
            this.color_menu_forecolor.Name = "color_menu_forecolor";
            this.color_menu_forecolor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.color_menu_forecolor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.color_menu_forecolor.Properties.NullColor = System.Drawing.Color.Empty;
            this.color_menu_forecolor.Size = new System.Drawing.Size(187, 22);
            this.color_menu_forecolor.TabIndex = 88989;
            // 
            // color_menu_baclcolor2
            // 
            this.color_menu_baclcolor2.EditValue = System.Drawing.Color.Empty;
            this.color_menu_baclcolor2.Location = new System.Drawing.Point(176, 65);
            this.color_menu_baclcolor2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.color_menu_baclcolor2.MenuManager = this.RibbonControl1;
            this.color_menu_baclcolor2.Name = "color_menu_baclcolor2";
            this.color_menu_baclcolor2.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.color_menu_baclcolor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.color_menu_baclcolor2.Properties.NullColor = System.Drawing.Color.Empty;
            this.color_menu_baclcolor2.Size = new System.Drawing.Size(187, 22);
            this.color_menu_baclcolor2.TabIndex = 88991;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(369, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 30);
            this.label2.TabIndex = 88990;
            this.label2.Text = "لون خلفية التحديد(2)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(369, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 30);
            this.label3.TabIndex = 88988;
            this.label3.Text = "لون خلفية التحديد(1)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(369, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 55);
            this.label4.TabIndex = 88992;
            this.label4.Text = "لون خط التحديد";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(35, 33);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(507, 274);
            this.groupBox2.TabIndex = 88992;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الجداول";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.colorPickEdit_loaner, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.label27, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.colorPickEdit_maduin, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt_font, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.colorPickEditfocusForecolor, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label26, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt_font_number, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.colorPickEditFocusBackcolor, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label22, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label23, 0, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(501, 250);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // colorPickEdit_loaner
            // 
            this.colorPickEdit_loaner.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_loaner.Location = new System.Drawing.Point(197, 181);
            this.colorPickEdit_loaner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.colorPickEdit_loaner.MenuManager = this.RibbonControl1;
            this.colorPickEdit_loaner.Name = "colorPickEdit_loaner";
            this.colorPickEdit_loaner.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_loaner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_loaner.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorPickEdit_loaner.Size = new System.Drawing.Size(187, 22);
            this.colorPickEdit_loaner.TabIndex = 88975;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Right;
            this.label24.Location = new System.Drawing.Point(390, 177);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(87, 73);
            this.label24.TabIndex = 88979;
            this.label24.Text = "لون خط الدائن";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Right;
            this.label27.Location = new System.Drawing.Point(390, 92);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(96, 30);
            this.label27.TabIndex = 88983;
            this.label27.Text = "لون خط التحديد";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorPickEdit_maduin
            // 
            this.colorPickEdit_maduin.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit_maduin.Location = new System.Drawing.Point(197, 151);
            this.colorPickEdit_maduin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.colorPickEdit_maduin.MenuManager = this.RibbonControl1;
            this.colorPickEdit_maduin.Name = "colorPickEdit_maduin";
            this.colorPickEdit_maduin.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit_maduin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit_maduin.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorPickEdit_maduin.Size = new System.Drawing.Size(187, 22);
            this.colorPickEdit_maduin.TabIndex = 88974;
            // 
            // txt_font
            // 
            this.txt_font.Location = new System.Drawing.Point(197, 4);
            this.txt_font.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_font.Name = "txt_font";
            this.txt_font.Size = new System.Drawing.Size(187, 23);
            this.txt_font.TabIndex = 88972;
            this.txt_font.Text = "النص";
            this.txt_font.Click += new System.EventHandler(this.txt_font_Click);
            // 
            // colorPickEditfocusForecolor
            // 
            this.colorPickEditfocusForecolor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditfocusForecolor.Location = new System.Drawing.Point(197, 96);
            this.colorPickEditfocusForecolor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.colorPickEditfocusForecolor.MenuManager = this.RibbonControl1;
            this.colorPickEditfocusForecolor.Name = "colorPickEditfocusForecolor";
            this.colorPickEditfocusForecolor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEditfocusForecolor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditfocusForecolor.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorPickEditfocusForecolor.Size = new System.Drawing.Size(187, 22);
            this.colorPickEditfocusForecolor.TabIndex = 88982;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Right;
            this.label21.Location = new System.Drawing.Point(390, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 31);
            this.label21.TabIndex = 88976;
            this.label21.Text = "خط النص";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Right;
            this.label26.Location = new System.Drawing.Point(390, 62);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(108, 30);
            this.label26.TabIndex = 88981;
            this.label26.Text = "لون خلفية لتحديد";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_font_number
            // 
            this.txt_font_number.Location = new System.Drawing.Point(197, 35);
            this.txt_font_number.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_font_number.Name = "txt_font_number";
            this.txt_font_number.Size = new System.Drawing.Size(187, 23);
            this.txt_font_number.TabIndex = 88973;
            this.txt_font_number.Text = "123456789";
            this.txt_font_number.Click += new System.EventHandler(this.txt_font_number_Click);
            // 
            // colorPickEditFocusBackcolor
            // 
            this.colorPickEditFocusBackcolor.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditFocusBackcolor.Location = new System.Drawing.Point(197, 66);
            this.colorPickEditFocusBackcolor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.colorPickEditFocusBackcolor.MenuManager = this.RibbonControl1;
            this.colorPickEditFocusBackcolor.Name = "colorPickEditFocusBackcolor";
            this.colorPickEditFocusBackcolor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEditFocusBackcolor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditFocusBackcolor.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorPickEditFocusBackcolor.Size = new System.Drawing.Size(187, 22);
            this.colorPickEditFocusBackcolor.TabIndex = 88980;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Right;
            this.label22.Location = new System.Drawing.Point(390, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 31);
            this.label22.TabIndex = 88977;
            this.label22.Text = "خط الارقام";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Right;
            this.label23.Location = new System.Drawing.Point(390, 147);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 30);
            this.label23.TabIndex = 88978;
            this.label23.Text = "لون خط المدين";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_short});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(573, 30);
            this.menuStrip1.TabIndex = 88984;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // men_short
            // 
            this.men_short.Name = "men_short";
            this.men_short.Size = new System.Drawing.Size(91, 26);
            this.men_short.Text = "men_short";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grd_shortcut);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(578, 672);
            this.xtraTabPage2.Text = "اختصارات لوحة المفاتيح";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // frm_Setting_Shortcut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 736);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Setting_Shortcut";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اعدادات محلية";
            ((System.ComponentModel.ISupportInitialize)(this.grd_shortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_shortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.color_menu_backcolor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.color_menu_forecolor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.color_menu_baclcolor2.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_loaner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit_maduin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditfocusForecolor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditFocusBackcolor.Properties)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl grd_shortcut;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_shortcut;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.BarButtonItem tsb_save;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Label label27;
        internal DevExpress.XtraEditors.ColorPickEdit colorPickEditfocusForecolor;
        private System.Windows.Forms.Label label26;
        internal DevExpress.XtraEditors.ColorPickEdit colorPickEditFocusBackcolor;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        internal DevExpress.XtraEditors.ColorPickEdit colorPickEdit_loaner;
        private System.Windows.Forms.TextBox txt_font;
        internal DevExpress.XtraEditors.ColorPickEdit colorPickEdit_maduin;
        private System.Windows.Forms.TextBox txt_font_number;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_short;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_font_menu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        internal DevExpress.XtraEditors.ColorPickEdit color_menu_forecolor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        internal DevExpress.XtraEditors.ColorPickEdit color_menu_backcolor1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        internal DevExpress.XtraEditors.ColorPickEdit color_menu_baclcolor2;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ComboBox cbo_date_fromate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbo_number_formate;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem2;
    }
}
