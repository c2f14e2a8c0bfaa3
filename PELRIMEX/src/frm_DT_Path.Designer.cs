namespace PELRIMEX
{
    partial class frm_DT_Path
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DT_Path));
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_first = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_prev = new DevExpress.XtraBars.BarButtonItem();
            this.txt_index = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_count = new DevExpress.XtraBars.BarStaticItem();
            this.tsb_next = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_last = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_new = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_undo = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_delete = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.short_new = new System.Windows.Forms.ToolStripMenuItem();
            this.short_save = new System.Windows.Forms.ToolStripMenuItem();
            this.short_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.short_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_first = new System.Windows.Forms.ToolStripMenuItem();
            this.men_prev = new System.Windows.Forms.ToolStripMenuItem();
            this.men_next = new System.Windows.Forms.ToolStripMenuItem();
            this.men_last = new System.Windows.Forms.ToolStripMenuItem();
            this.بحثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_number = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_show = new System.Windows.Forms.ComboBox();
            this.cbo_price_type = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_saleman = new usc_saleman();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem});
            this.RibbonControl1.Location = new System.Drawing.Point(395, 27);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 25;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(103, 65);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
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
            // 
            // RibbonStatusBar1
            // 
            this.RibbonStatusBar1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_first);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_prev);
            this.RibbonStatusBar1.ItemLinks.Add(this.txt_index);
            this.RibbonStatusBar1.ItemLinks.Add(this.barButtonItem4);
            this.RibbonStatusBar1.ItemLinks.Add(this.lbl_count);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_next);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_last);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_new);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_undo);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 262);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(610, 34);
            // 
            // tsb_first
            // 
            this.tsb_first.Id = 7;
            this.tsb_first.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.Image")));
            this.tsb_first.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.LargeImage")));
            this.tsb_first.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_first_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.Id = 8;
            this.tsb_prev.ImageOptions.Image = global::PELRIMEX.Properties.Resources.next_16x16;
            this.tsb_prev.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.next_32x32;
            this.tsb_prev.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right));
            this.tsb_prev.Name = "tsb_prev";
            this.tsb_prev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_prev_Click);
            // 
            // txt_index
            // 
            this.txt_index.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.txt_index.Caption = "جديد";
            this.txt_index.Id = 9;
            this.txt_index.ItemAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.txt_index.ItemAppearance.Normal.Options.UseBackColor = true;
            this.txt_index.Name = "txt_index";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "/";
            this.barButtonItem4.Id = 15;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lbl_count.Caption = "1222";
            this.lbl_count.Id = 10;
            this.lbl_count.Name = "lbl_count";
            // 
            // tsb_next
            // 
            this.tsb_next.Id = 13;
            this.tsb_next.ImageOptions.Image = global::PELRIMEX.Properties.Resources.prev_16x16;
            this.tsb_next.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.prev_32x32;
            this.tsb_next.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left));
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_next_Click);
            // 
            // tsb_last
            // 
            this.tsb_last.Id = 14;
            this.tsb_last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.Image")));
            this.tsb_last.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.LargeImage")));
            this.tsb_last.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down), (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.tsb_last.Name = "tsb_last";
            this.tsb_last.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_last_Click);
            // 
            // tsb_new
            // 
            this.tsb_new.Caption = "جديد";
            this.tsb_new.Id = 5;
            this.tsb_new.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.Image")));
            this.tsb_new.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.LargeImage")));
            this.tsb_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_new_Click);
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "اضافة";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_save_Click);
            // 
            // tsb_undo
            // 
            this.tsb_undo.Caption = "تراجع";
            this.tsb_undo.Enabled = false;
            this.tsb_undo.Id = 17;
            this.tsb_undo.ImageOptions.Image = global::PELRIMEX.Properties.Resources.undo_16x16;
            this.tsb_undo.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.undo_32x32;
            this.tsb_undo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.tsb_undo.Name = "tsb_undo";
            this.tsb_undo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_undo_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.Caption = "حذف";
            this.tsb_delete.Enabled = false;
            this.tsb_delete.Id = 2;
            this.tsb_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.Image")));
            this.tsb_delete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.LargeImage")));
            this.tsb_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_delete_Click);
            // 
            // btn_close
            // 
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Id = 4;
            this.btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.Image")));
            this.btn_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.LargeImage")));
            this.btn_close.Name = "btn_close";
            this.btn_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(73, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 17);
            this.label11.TabIndex = 10;
            this.label11.Text = "الاسم";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.White;
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_name.Location = new System.Drawing.Point(124, 74);
            this.txt_name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(415, 24);
            this.txt_name.TabIndex = 9;
            this.txt_name.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(60, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 17);
            this.label1.TabIndex = 2078;
            this.label1.Text = "المندوب";
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            this.ep.Icon = ((System.Drawing.Icon)(resources.GetObject("ep.Icon")));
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
            this.men_first,
            this.men_prev,
            this.men_next,
            this.men_last,
            this.بحثToolStripMenuItem});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 79);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(619, 97);
            this.men_shorcuts.TabIndex = 88918;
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
            this.short_undo.Click += new System.EventHandler(this.short_undo_Click);
            // 
            // short_delete
            // 
            this.short_delete.Name = "short_delete";
            this.short_delete.Size = new System.Drawing.Size(55, 93);
            this.short_delete.Text = "حذف";
            this.short_delete.Visible = false;
            this.short_delete.Click += new System.EventHandler(this.short_delete_Click);
            // 
            // men_first
            // 
            this.men_first.AutoSize = false;
            this.men_first.Name = "men_first";
            this.men_first.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
            this.men_first.Size = new System.Drawing.Size(50, 30);
            this.men_first.Text = "الاول";
            this.men_first.Click += new System.EventHandler(this.men_first_Click);
            // 
            // men_prev
            // 
            this.men_prev.AutoSize = false;
            this.men_prev.Name = "men_prev";
            this.men_prev.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right)));
            this.men_prev.Size = new System.Drawing.Size(50, 30);
            this.men_prev.Text = "السابق";
            this.men_prev.Click += new System.EventHandler(this.men_prev_Click);
            // 
            // men_next
            // 
            this.men_next.AutoSize = false;
            this.men_next.Name = "men_next";
            this.men_next.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Left)));
            this.men_next.Size = new System.Drawing.Size(50, 30);
            this.men_next.Text = "التالي";
            this.men_next.Click += new System.EventHandler(this.men_next_Click);
            // 
            // men_last
            // 
            this.men_last.AutoSize = false;
            this.men_last.Name = "men_last";
            this.men_last.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Up)));
            this.men_last.Size = new System.Drawing.Size(50, 30);
            this.men_last.Text = "الأخير";
            this.men_last.Click += new System.EventHandler(this.men_last_Click);
            // 
            // بحثToolStripMenuItem
            // 
            this.بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            this.بحثToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(83, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 17);
            this.label2.TabIndex = 88920;
            this.label2.Text = "الرمز";
            // 
            // txt_number
            // 
            this.txt_number.BackColor = System.Drawing.Color.White;
            this.txt_number.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_number.Location = new System.Drawing.Point(124, 41);
            this.txt_number.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_number.MaxLength = 5;
            this.txt_number.Name = "txt_number";
            this.txt_number.Size = new System.Drawing.Size(112, 24);
            this.txt_number.TabIndex = 88919;
            this.txt_number.TextChanged += new System.EventHandler(this.Txt_number_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(64, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 88924;
            this.label3.Text = "العرض";
            // 
            // cbo_show
            // 
            this.cbo_show.DisplayMember = "ofr_name";
            this.cbo_show.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_show.DropDownWidth = 108;
            this.cbo_show.Items.AddRange(new object[] {
            "العرض الاول",
            "العرض الثاني",
            "العرض الثالث",
            "بلا عرض"});
            this.cbo_show.Location = new System.Drawing.Point(124, 142);
            this.cbo_show.Margin = new System.Windows.Forms.Padding(1, 3, 3, 1);
            this.cbo_show.Name = "cbo_show";
            this.cbo_show.Size = new System.Drawing.Size(196, 24);
            this.cbo_show.TabIndex = 88926;
            this.cbo_show.ValueMember = "ofr_id";
            this.cbo_show.SelectedIndexChanged += new System.EventHandler(this.cbo_show_SelectedIndexChanged);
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
            "اخر مبيع"});
            this.cbo_price_type.Location = new System.Drawing.Point(124, 175);
            this.cbo_price_type.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.cbo_price_type.Name = "cbo_price_type";
            this.cbo_price_type.Size = new System.Drawing.Size(196, 24);
            this.cbo_price_type.TabIndex = 88925;
            this.cbo_price_type.SelectedIndexChanged += new System.EventHandler(this.cbo_price_type_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(66, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 17);
            this.label4.TabIndex = 88927;
            this.label4.Text = "السعر";
            // 
            // cbo_currency
            // 
            this.cbo_currency.Location = new System.Drawing.Point(124, 208);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(6);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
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
            this.cbo_currency.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.cbo_currency.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSuggest;
            this.cbo_currency.Properties.ShowFooter = false;
            this.cbo_currency.Properties.ShowPopupShadow = false;
            this.cbo_currency.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Size = new System.Drawing.Size(196, 26);
            this.cbo_currency.TabIndex = 89018;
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(72, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 89019;
            this.label5.Text = "العملة";
            // 
            // cbo_saleman
            // 
            this.cbo_saleman.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cbo_saleman.BackColor = System.Drawing.Color.Transparent;
            this.cbo_saleman.Location = new System.Drawing.Point(124, 104);
            this.cbo_saleman.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cbo_saleman.Name = "cbo_saleman";
            this.cbo_saleman.Size = new System.Drawing.Size(415, 26);
            this.cbo_saleman.TabIndex = 250017;
            this.cbo_saleman.ValueChanged += new MyDel(this.cbo_saleman_ValueChanged);
            // 
            // frm_DT_Path
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 296);
            this.Controls.Add(this.cbo_saleman);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbo_currency);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbo_show);
            this.Controls.Add(this.cbo_price_type);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_number);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.men_shorcuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_DT_Path";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الاقسام";
            this.Load += new System.EventHandler(this.frm_DT_Kitchen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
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
        internal DevExpress.XtraBars.BarButtonItem tsb_undo;
        internal DevExpress.XtraBars.BarButtonItem tsb_delete;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider ep;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_new;
        private System.Windows.Forms.ToolStripMenuItem short_save;
        private System.Windows.Forms.ToolStripMenuItem short_undo;
        private System.Windows.Forms.ToolStripMenuItem short_delete;
        private System.Windows.Forms.ToolStripMenuItem men_first;
        private System.Windows.Forms.ToolStripMenuItem men_prev;
        private System.Windows.Forms.ToolStripMenuItem men_next;
        private System.Windows.Forms.ToolStripMenuItem men_last;
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_number;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbo_show;
        private System.Windows.Forms.ComboBox cbo_price_type;
        private System.Windows.Forms.Label label5;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private usc_saleman cbo_saleman;
    }
}
