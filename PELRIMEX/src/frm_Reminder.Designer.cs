namespace PELRIMEX
    {
        partial class frm_Reminder
        {
            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Reminder));
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.kryptonLabel4 = new System.Windows.Forms.Label();
            this.num_days = new System.Windows.Forms.NumericUpDown();
            this.cbo_start = new System.Windows.Forms.ComboBox();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtp_create_date = new System.Windows.Forms.DateTimePicker();
            this.cbo_user = new System.Windows.Forms.ComboBox();
            this.kryptonLabel5 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lst_users = new System.Windows.Forms.CheckedListBox();
            this.kryptonLabel3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kryptonLabel2 = new System.Windows.Forms.Label();
            this.cbo_degree = new System.Windows.Forms.ComboBox();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btn_undo = new DevExpress.XtraBars.BarButtonItem();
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
            this.btn_new = new DevExpress.XtraBars.BarButtonItem();
            this.btn_save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_delete = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_days)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(645, 492);
            this.panel1.TabIndex = 123;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.kryptonLabel4);
            this.groupBox4.Controls.Add(this.num_days);
            this.groupBox4.Controls.Add(this.cbo_start);
            this.groupBox4.Controls.Add(this.dtp_date);
            this.groupBox4.Controls.Add(this.kryptonLabel1);
            this.groupBox4.Location = new System.Drawing.Point(12, 368);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(595, 69);
            this.groupBox4.TabIndex = 89005;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "التذكير";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.kryptonLabel4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.kryptonLabel4.Location = new System.Drawing.Point(99, 22);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(36, 25);
            this.kryptonLabel4.TabIndex = 89000;
            this.kryptonLabel4.Text = "يوماً";
            // 
            // num_days
            // 
            this.num_days.Location = new System.Drawing.Point(141, 22);
            this.num_days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_days.Name = "num_days";
            this.num_days.Size = new System.Drawing.Size(91, 23);
            this.num_days.TabIndex = 89001;
            this.num_days.ValueChanged += new System.EventHandler(this.num_days_ValueChanged);
            // 
            // cbo_start
            // 
            this.cbo_start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_start.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_start.DropDownWidth = 160;
            this.cbo_start.Items.AddRange(new object[] {
            "قبل",
            "بعد"});
            this.cbo_start.Location = new System.Drawing.Point(238, 20);
            this.cbo_start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_start.Name = "cbo_start";
            this.cbo_start.Size = new System.Drawing.Size(152, 24);
            this.cbo_start.TabIndex = 89000;
            this.cbo_start.SelectedIndexChanged += new System.EventHandler(this._SelectedIndexChanged);
            // 
            // dtp_date
            // 
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_date.Location = new System.Drawing.Point(396, 20);
            this.dtp_date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.RightToLeftLayout = true;
            this.dtp_date.Size = new System.Drawing.Size(119, 23);
            this.dtp_date.TabIndex = 240;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.kryptonLabel1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.kryptonLabel1.Location = new System.Drawing.Point(505, 23);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(83, 25);
            this.kryptonLabel1.TabIndex = 239;
            this.kryptonLabel1.Text = "تاريخ الحدث";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.dtp_create_date);
            this.groupBox3.Controls.Add(this.cbo_user);
            this.groupBox3.Controls.Add(this.kryptonLabel5);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(12, 198);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(225, 155);
            this.groupBox3.TabIndex = 89004;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "الانشاء";
            // 
            // dtp_create_date
            // 
            this.dtp_create_date.Enabled = false;
            this.dtp_create_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_create_date.Location = new System.Drawing.Point(8, 57);
            this.dtp_create_date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_create_date.Name = "dtp_create_date";
            this.dtp_create_date.RightToLeftLayout = true;
            this.dtp_create_date.Size = new System.Drawing.Size(138, 23);
            this.dtp_create_date.TabIndex = 89000;
            // 
            // cbo_user
            // 
            this.cbo_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_user.DropDownWidth = 160;
            this.cbo_user.Enabled = false;
            this.cbo_user.Items.AddRange(new object[] {
            "عادي",
            "هام",
            "عاجل",
            "عاجل وهام"});
            this.cbo_user.Location = new System.Drawing.Point(8, 23);
            this.cbo_user.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_user.Name = "cbo_user";
            this.cbo_user.Size = new System.Drawing.Size(140, 24);
            this.cbo_user.TabIndex = 88999;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.kryptonLabel5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.kryptonLabel5.Location = new System.Drawing.Point(169, 23);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(49, 25);
            this.kryptonLabel5.TabIndex = 239;
            this.kryptonLabel5.Text = "المنشأ";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label5.Location = new System.Drawing.Point(147, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 25);
            this.label5.TabIndex = 105;
            this.label5.Text = "تاريخ الانشاء";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lst_users);
            this.groupBox2.Controls.Add(this.kryptonLabel3);
            this.groupBox2.Location = new System.Drawing.Point(257, 198);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(350, 155);
            this.groupBox2.TabIndex = 89003;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "المستخدمين";
            // 
            // lst_users
            // 
            this.lst_users.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lst_users.FormattingEnabled = true;
            this.lst_users.Location = new System.Drawing.Point(7, 23);
            this.lst_users.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lst_users.Name = "lst_users";
            this.lst_users.ScrollAlwaysVisible = true;
            this.lst_users.Size = new System.Drawing.Size(263, 112);
            this.lst_users.TabIndex = 89000;
            this.lst_users.SelectedIndexChanged += new System.EventHandler(this.lst_users_SelectedIndexChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.kryptonLabel3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.kryptonLabel3.Location = new System.Drawing.Point(274, 23);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(69, 25);
            this.kryptonLabel3.TabIndex = 89001;
            this.kryptonLabel3.Text = "مسند الى";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_description);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.kryptonLabel2);
            this.groupBox1.Controls.Add(this.cbo_degree);
            this.groupBox1.Location = new System.Drawing.Point(12, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(595, 176);
            this.groupBox1.TabIndex = 89002;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "معلومات";
            // 
            // txt_description
            // 
            this.txt_description.BackColor = System.Drawing.Color.White;
            this.txt_description.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_description.Location = new System.Drawing.Point(27, 23);
            this.txt_description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_description.MaxLength = 500;
            this.txt_description.Multiline = true;
            this.txt_description.Name = "txt_description";
            this.txt_description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_description.Size = new System.Drawing.Size(471, 101);
            this.txt_description.TabIndex = 127;
            this.txt_description.TextChanged += new System.EventHandler(this._TextChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(505, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 25);
            this.label3.TabIndex = 126;
            this.label3.Text = "الوصف";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.kryptonLabel2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.kryptonLabel2.Location = new System.Drawing.Point(519, 137);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(55, 25);
            this.kryptonLabel2.TabIndex = 232;
            this.kryptonLabel2.Text = "الأهمية";
            // 
            // cbo_degree
            // 
            this.cbo_degree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_degree.DropDownWidth = 160;
            this.cbo_degree.Items.AddRange(new object[] {
            "عادي",
            "هام",
            "عاجل",
            "عاجل وهام"});
            this.cbo_degree.Location = new System.Drawing.Point(293, 135);
            this.cbo_degree.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_degree.Name = "cbo_degree";
            this.cbo_degree.Size = new System.Drawing.Size(212, 24);
            this.cbo_degree.TabIndex = 233;
            this.cbo_degree.SelectedIndexChanged += new System.EventHandler(this._SelectedIndexChanged);
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.btn_undo});
            this.RibbonControl1.Location = new System.Drawing.Point(315, 33);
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
            this.RibbonControl1.Size = new System.Drawing.Size(103, 68);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // btn_undo
            // 
            this.btn_undo.Caption = "تراجع";
            this.btn_undo.Id = 25;
            this.btn_undo.ImageOptions.Image = global::PELRIMEX.Properties.Resources.viewreset_16x16;
            this.btn_undo.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.viewreset_32x32;
            this.btn_undo.Name = "btn_undo";
            this.btn_undo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_undo_Click);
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
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_new);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_undo);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 459);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(645, 33);
            // 
            // tsb_first
            // 
            this.tsb_first.Id = 7;
            this.tsb_first.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.Image")));
            this.tsb_first.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.LargeImage")));
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_first_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.Id = 8;
            this.tsb_prev.ImageOptions.Image = global::PELRIMEX.Properties.Resources.next_16x16;
            this.tsb_prev.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.next_32x32;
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
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_next_Click);
            // 
            // tsb_last
            // 
            this.tsb_last.Id = 14;
            this.tsb_last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.Image")));
            this.tsb_last.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.LargeImage")));
            this.tsb_last.Name = "tsb_last";
            this.tsb_last.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_last_Click);
            // 
            // btn_new
            // 
            this.btn_new.Caption = "جديد";
            this.btn_new.Id = 5;
            this.btn_new.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.ImageOptions.Image")));
            this.btn_new.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_new.ImageOptions.LargeImage")));
            this.btn_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.btn_new.Name = "btn_new";
            this.btn_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Caption = "اضافة";
            this.btn_save.Id = 1;
            this.btn_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.ImageOptions.Image")));
            this.btn_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_save.ImageOptions.LargeImage")));
            this.btn_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.btn_save.Name = "btn_save";
            this.btn_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Id = 2;
            this.btn_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_delete.ImageOptions.Image")));
            this.btn_delete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_delete.ImageOptions.LargeImage")));
            this.btn_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_delete_Click);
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
            // frm_Reminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 492);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frm_Reminder.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Reminder";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تذكير";
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_days)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

            #endregion

            private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo_degree;
        private System.Windows.Forms.Label kryptonLabel2;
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
        internal DevExpress.XtraBars.BarButtonItem btn_new;
        internal DevExpress.XtraBars.BarButtonItem btn_save;
        internal DevExpress.XtraBars.BarButtonItem btn_delete;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label kryptonLabel4;
        private System.Windows.Forms.NumericUpDown num_days;
        private System.Windows.Forms.ComboBox cbo_start;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbo_user;
        private System.Windows.Forms.Label kryptonLabel5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox lst_users;
        private System.Windows.Forms.Label kryptonLabel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtp_create_date;
        private DevExpress.XtraBars.BarButtonItem btn_undo;
    }
    }
