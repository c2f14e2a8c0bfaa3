namespace PELRIMEX
{
    partial class frm_DT_Debit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DT_Debit));
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.lbl_discount = new System.Windows.Forms.Label();
            this.usc_discount = new PELRIMEX.usc_account();
            this.lbl_box = new System.Windows.Forms.Label();
            this.usc_bill = new PELRIMEX.usc_account();
            this.label4 = new System.Windows.Forms.Label();
            this.cbo_currency = new System.Windows.Forms.ComboBox();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.tsb_close = new DevExpress.XtraBars.BarButtonItem();
            this.men_level1 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level2 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level3 = new DevExpress.XtraBars.BarButtonItem();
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
            this.tsb_delete = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_kind = new System.Windows.Forms.ComboBox();
            this.tsb_new_copy = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m62 = new System.Windows.Forms.ToolStripMenuItem();
            this.m63 = new System.Windows.Forms.ToolStripMenuItem();
            this.m64 = new System.Windows.Forms.ToolStripMenuItem();
            this.m65 = new System.Windows.Forms.ToolStripMenuItem();
            this.m66 = new System.Windows.Forms.ToolStripMenuItem();
            this.m67 = new System.Windows.Forms.ToolStripMenuItem();
            this.m68 = new System.Windows.Forms.ToolStripMenuItem();
            this.m69 = new System.Windows.Forms.ToolStripMenuItem();
            this.m70 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.lbl_discount);
            this.groupBox18.Controls.Add(this.usc_discount);
            this.groupBox18.Controls.Add(this.lbl_box);
            this.groupBox18.Controls.Add(this.usc_bill);
            this.groupBox18.Controls.Add(this.label4);
            this.groupBox18.Controls.Add(this.cbo_currency);
            this.groupBox18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox18.Location = new System.Drawing.Point(10, 105);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox18.Size = new System.Drawing.Size(519, 168);
            this.groupBox18.TabIndex = 2211;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "القيم الافتراضية";
            // 
            // lbl_discount
            // 
            this.lbl_discount.ForeColor = System.Drawing.Color.Black;
            this.lbl_discount.Location = new System.Drawing.Point(359, 121);
            this.lbl_discount.Name = "lbl_discount";
            this.lbl_discount.Size = new System.Drawing.Size(158, 17);
            this.lbl_discount.TabIndex = 16;
            this.lbl_discount.Text = "حــ/ الحسم";
            this.lbl_discount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // usc_discount
            // 
            this.usc_discount.BackColor = System.Drawing.Color.Transparent;
            this.usc_discount.Location = new System.Drawing.Point(66, 118);
            this.usc_discount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.usc_discount.Name = "usc_discount";
            this.usc_discount.Size = new System.Drawing.Size(293, 26);
            this.usc_discount.TabIndex = 15;
            this.usc_discount.Tag = "-1";
            // 
            // lbl_box
            // 
            this.lbl_box.ForeColor = System.Drawing.Color.Black;
            this.lbl_box.Location = new System.Drawing.Point(359, 87);
            this.lbl_box.Name = "lbl_box";
            this.lbl_box.Size = new System.Drawing.Size(158, 17);
            this.lbl_box.TabIndex = 14;
            this.lbl_box.Text = "حــ/ الصندوق";
            this.lbl_box.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // usc_bill
            // 
            this.usc_bill.BackColor = System.Drawing.Color.Transparent;
            this.usc_bill.Location = new System.Drawing.Point(66, 83);
            this.usc_bill.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.usc_bill.Name = "usc_bill";
            this.usc_bill.Size = new System.Drawing.Size(293, 26);
            this.usc_bill.TabIndex = 13;
            this.usc_bill.Tag = "-1";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(366, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "العملة:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_currency
            // 
            this.cbo_currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_currency.FormattingEnabled = true;
            this.cbo_currency.Items.AddRange(new object[] {
            "جملة",
            "نصف جملة",
            "مفرق",
            "مستهلك",
            "اخر كلفة",
            "اخر شراء",
            "اخر مبيع"});
            this.cbo_currency.Location = new System.Drawing.Point(175, 44);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(183, 24);
            this.cbo_currency.TabIndex = 12;
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.tsb_close,
            this.men_level1,
            this.men_level2,
            this.men_level3});
            this.RibbonControl1.Location = new System.Drawing.Point(119, 38);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 32;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(12, 177);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // tsb_close
            // 
            this.tsb_close.Id = 25;
            this.tsb_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.Image")));
            this.tsb_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.LargeImage")));
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.tsb_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Tsb_close_ItemClick);
            // 
            // men_level1
            // 
            this.men_level1.Caption = "عادي";
            this.men_level1.Id = 29;
            this.men_level1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level1.ImageOptions.Image")));
            this.men_level1.Name = "men_level1";
            this.men_level1.Tag = "0";
            // 
            // men_level2
            // 
            this.men_level2.Caption = "سري";
            this.men_level2.Id = 30;
            this.men_level2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level2.ImageOptions.Image")));
            this.men_level2.Name = "men_level2";
            this.men_level2.Tag = "1";
            // 
            // men_level3
            // 
            this.men_level3.Caption = "سري للغاية";
            this.men_level3.Id = 31;
            this.men_level3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level3.ImageOptions.Image")));
            this.men_level3.Name = "men_level3";
            this.men_level3.Tag = "2";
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
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 289);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(541, 34);
            // 
            // tsb_first
            // 
            this.tsb_first.Id = 7;
            this.tsb_first.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.Image")));
            this.tsb_first.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.LargeImage")));
            this.tsb_first.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)))));
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_first_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.Id = 8;
            this.tsb_prev.ImageOptions.Image = global::PELRIMEX.Properties.Resources.next_16x16;
            this.tsb_prev.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.next_32x32;
            this.tsb_prev.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)))));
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
            this.tsb_next.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)))));
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_next_Click);
            // 
            // tsb_last
            // 
            this.tsb_last.Id = 14;
            this.tsb_last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.Image")));
            this.tsb_last.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.LargeImage")));
            this.tsb_last.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)))));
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
            this.tsb_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Tsb_new_ItemClick);
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "اضافة";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Tsb_save_ItemClick);
            // 
            // tsb_delete
            // 
            this.tsb_delete.Caption = "حذف";
            this.tsb_delete.Id = 2;
            this.tsb_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.Image")));
            this.tsb_delete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.LargeImage")));
            this.tsb_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Tsb_delete_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.pictureBox1);
            this.panelControl1.Controls.Add(this.txt_name);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.cbo_kind);
            this.panelControl1.Location = new System.Drawing.Point(10, 16);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(508, 81);
            this.panelControl1.TabIndex = 89020;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(102, 21);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 17);
            this.label5.TabIndex = 2124;
            this.label5.Text = "الرمز:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(6, 6);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(88, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2125;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // txt_name
            // 
            this.txt_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_name.Location = new System.Drawing.Point(207, 15);
            this.txt_name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(223, 23);
            this.txt_name.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(438, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 17);
            this.label2.TabIndex = 13;
            this.label2.Text = "الاسم:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(438, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "النوع:";
            // 
            // cbo_kind
            // 
            this.cbo_kind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_kind.FormattingEnabled = true;
            this.cbo_kind.Location = new System.Drawing.Point(207, 46);
            this.cbo_kind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_kind.Name = "cbo_kind";
            this.cbo_kind.Size = new System.Drawing.Size(223, 24);
            this.cbo_kind.TabIndex = 12;
            // 
            // tsb_new_copy
            // 
            this.tsb_new_copy.Caption = "نسخ";
            this.tsb_new_copy.Id = 26;
            this.tsb_new_copy.ImageOptions.Image = global::PELRIMEX.Properties.Resources.new_16x16;
            this.tsb_new_copy.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.new_32x32;
            this.tsb_new_copy.Name = "tsb_new_copy";
            this.tsb_new_copy.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m62,
            this.m63,
            this.m64,
            this.m65,
            this.m66,
            this.m67,
            this.m68,
            this.m69,
            this.m70});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(104, 508);
            // 
            // m62
            // 
            this.m62.Image = ((System.Drawing.Image)(resources.GetObject("m62.Image")));
            this.m62.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m62.Name = "m62";
            this.m62.Size = new System.Drawing.Size(103, 56);
            this.m62.Tag = "62";
            this.m62.Click += new System.EventHandler(this.men1_Click);
            // 
            // m63
            // 
            this.m63.Image = ((System.Drawing.Image)(resources.GetObject("m63.Image")));
            this.m63.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m63.Name = "m63";
            this.m63.Size = new System.Drawing.Size(103, 56);
            this.m63.Tag = "63";
            this.m63.Click += new System.EventHandler(this.men1_Click);
            // 
            // m64
            // 
            this.m64.Image = ((System.Drawing.Image)(resources.GetObject("m64.Image")));
            this.m64.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m64.Name = "m64";
            this.m64.Size = new System.Drawing.Size(103, 56);
            this.m64.Tag = "64";
            this.m64.Click += new System.EventHandler(this.men1_Click);
            // 
            // m65
            // 
            this.m65.Image = ((System.Drawing.Image)(resources.GetObject("m65.Image")));
            this.m65.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m65.Name = "m65";
            this.m65.Size = new System.Drawing.Size(103, 56);
            this.m65.Tag = "65";
            this.m65.Click += new System.EventHandler(this.men1_Click);
            // 
            // m66
            // 
            this.m66.Image = ((System.Drawing.Image)(resources.GetObject("m66.Image")));
            this.m66.Name = "m66";
            this.m66.Size = new System.Drawing.Size(103, 56);
            this.m66.Tag = "66";
            this.m66.Click += new System.EventHandler(this.men1_Click);
            // 
            // m67
            // 
            this.m67.Image = ((System.Drawing.Image)(resources.GetObject("m67.Image")));
            this.m67.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m67.Name = "m67";
            this.m67.Size = new System.Drawing.Size(103, 56);
            this.m67.Tag = "67";
            this.m67.Click += new System.EventHandler(this.men1_Click);
            // 
            // m68
            // 
            this.m68.Image = ((System.Drawing.Image)(resources.GetObject("m68.Image")));
            this.m68.Name = "m68";
            this.m68.Size = new System.Drawing.Size(103, 56);
            this.m68.Tag = "68";
            this.m68.Click += new System.EventHandler(this.men1_Click);
            // 
            // m69
            // 
            this.m69.Image = ((System.Drawing.Image)(resources.GetObject("m69.Image")));
            this.m69.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.m69.Name = "m69";
            this.m69.Size = new System.Drawing.Size(103, 56);
            this.m69.Tag = "69";
            this.m69.Click += new System.EventHandler(this.men1_Click);
            // 
            // m70
            // 
            this.m70.Image = ((System.Drawing.Image)(resources.GetObject("m70.Image")));
            this.m70.Name = "m70";
            this.m70.Size = new System.Drawing.Size(103, 56);
            this.m70.Tag = "70";
            this.m70.Click += new System.EventHandler(this.men1_Click);
            // 
            // frm_DT_Debit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 323);
            this.Controls.Add(this.groupBox18);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::PELRIMEX.Properties.Resources.simpleButton1_ImageOptions_Image;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DT_Debit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انماط سندات القيد";
            this.Load += new System.EventHandler(this.Frm_DT_Bill_Load);
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
