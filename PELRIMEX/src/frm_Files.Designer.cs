namespace PELRIMEX
{
    partial class frm_Files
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Files));
            this.rdo_local = new System.Windows.Forms.RadioButton();
            this.rdo_remote = new System.Windows.Forms.RadioButton();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnConnect = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelleteConnection = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogin = new DevExpress.XtraBars.BarButtonItem();
            this.TextBoxVersion = new DevExpress.XtraBars.BarStaticItem();
            this.TextBoxVersionNumber = new DevExpress.XtraBars.BarStaticItem();
            this.btn_new = new DevExpress.XtraBars.BarButtonItem();
            this.btn_delete = new DevExpress.XtraBars.BarButtonItem();
            this.chk_show = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tsb_new_from_backup = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_close = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_version2 = new DevExpress.XtraBars.BarStaticItem();
            this.btn_update3 = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_version1 = new DevExpress.XtraBars.BarStaticItem();
            this.btn_update2 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_idreive = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.Page_company = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonStatusBar2 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_connect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonStatusBar3 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_login = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.db_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.create_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.duration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lock_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_server_username = new DevExpress.XtraEditors.TextEdit();
            this.txt_server_name = new DevExpress.XtraEditors.TextEdit();
            this.txt_server_password = new DevExpress.XtraEditors.TextEdit();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.pic_logo = new System.Windows.Forms.PictureBox();
            this.btn_show_password = new DevExpress.XtraEditors.SimpleButton();
            this.txt_login_password = new DevExpress.XtraEditors.TextEdit();
            this.cbo_users = new DevExpress.XtraEditors.GridLookUpEdit();
            this.GridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbl_name = new System.Windows.Forms.Label();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_server_username.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_server_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_server_password.Properties)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            this.tabNavigationPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_login_password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_users.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // rdo_local
            // 
            this.rdo_local.AutoSize = true;
            this.rdo_local.BackColor = System.Drawing.Color.Transparent;
            this.rdo_local.Checked = true;
            this.rdo_local.Location = new System.Drawing.Point(237, 41);
            this.rdo_local.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_local.Name = "rdo_local";
            this.rdo_local.Size = new System.Drawing.Size(185, 21);
            this.rdo_local.TabIndex = 89013;
            this.rdo_local.TabStop = true;
            this.rdo_local.Text = "مخدم محلي(هذا الكمبيوتر)";
            this.rdo_local.UseVisualStyleBackColor = false;
            // 
            // rdo_remote
            // 
            this.rdo_remote.AutoSize = true;
            this.rdo_remote.BackColor = System.Drawing.Color.Transparent;
            this.rdo_remote.Location = new System.Drawing.Point(325, 94);
            this.rdo_remote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_remote.Name = "rdo_remote";
            this.rdo_remote.Size = new System.Drawing.Size(90, 21);
            this.rdo_remote.TabIndex = 89014;
            this.rdo_remote.TabStop = true;
            this.rdo_remote.Text = "مخدم بعيد";
            this.rdo_remote.UseVisualStyleBackColor = false;
            this.rdo_remote.CheckedChanged += new System.EventHandler(this.rdo_remote_CheckedChanged);
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.btnConnect,
            this.btnDelleteConnection,
            this.btnCreate,
            this.btnRestore,
            this.btnLogin,
            this.TextBoxVersion,
            this.TextBoxVersionNumber,
            this.btn_new,
            this.btn_delete,
            this.chk_show,
            this.tsb_new_from_backup,
            this.tsb_close,
            this.lbl_version2,
            this.btn_update3,
            this.lbl_version1,
            this.btn_update2,
            this.btn_idreive});
            this.RibbonControl1.Location = new System.Drawing.Point(387, 11);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 32;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.RibbonControl1.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Right;
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(29, 37);
            this.RibbonControl1.StatusBar = this.ribbonStatusBar3;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.RibbonControl1.Visible = false;
            // 
            // btnConnect
            // 
            this.btnConnect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnConnect.Caption = "اتصال";
            this.btnConnect.Id = 1;
            this.btnConnect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConnect.ImageOptions.Image")));
            this.btnConnect.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnConnect.ImageOptions.LargeImage")));
            this.btnConnect.Name = "btnConnect";
            // 
            // btnDelleteConnection
            // 
            this.btnDelleteConnection.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnDelleteConnection.Caption = "حذف الاتصال";
            this.btnDelleteConnection.Id = 2;
            this.btnDelleteConnection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelleteConnection.ImageOptions.Image")));
            this.btnDelleteConnection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDelleteConnection.ImageOptions.LargeImage")));
            this.btnDelleteConnection.Name = "btnDelleteConnection";
            // 
            // btnCreate
            // 
            this.btnCreate.Caption = "انشاء ملف جديد";
            this.btnCreate.Id = 4;
            this.btnCreate.Name = "btnCreate";
            // 
            // btnRestore
            // 
            this.btnRestore.Caption = "استعادة بيانات ملف";
            this.btnRestore.Id = 5;
            this.btnRestore.Name = "btnRestore";
            // 
            // btnLogin
            // 
            this.btnLogin.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnLogin.Caption = "دخول";
            this.btnLogin.Id = 6;
            this.btnLogin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.ImageOptions.Image")));
            this.btnLogin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLogin.ImageOptions.LargeImage")));
            this.btnLogin.Name = "btnLogin";
            // 
            // TextBoxVersion
            // 
            this.TextBoxVersion.Caption = "الاصدار.";
            this.TextBoxVersion.Id = 8;
            this.TextBoxVersion.Name = "TextBoxVersion";
            // 
            // TextBoxVersionNumber
            // 
            this.TextBoxVersionNumber.Caption = "2.1";
            this.TextBoxVersionNumber.Id = 9;
            this.TextBoxVersionNumber.Name = "TextBoxVersionNumber";
            // 
            // btn_new
            // 
            this.btn_new.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btn_new.Caption = "جديد";
            this.btn_new.Id = 12;
            this.btn_new.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.ImageOptions.Image")));
            this.btn_new.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_new.ImageOptions.LargeImage")));
            this.btn_new.Name = "btn_new";
            this.btn_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_new_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Enabled = false;
            this.btn_delete.Id = 16;
            this.btn_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_delete.ImageOptions.Image")));
            this.btn_delete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_delete.ImageOptions.LargeImage")));
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_delete_ItemClick);
            // 
            // chk_show
            // 
            this.chk_show.Caption = "اظهار دائما";
            this.chk_show.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_show.Edit = this.repositoryItemCheckEdit3;
            this.chk_show.Id = 19;
            this.chk_show.Name = "chk_show";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // tsb_new_from_backup
            // 
            this.tsb_new_from_backup.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_new_from_backup.Caption = "جديد من ملف";
            this.tsb_new_from_backup.Id = 21;
            this.tsb_new_from_backup.ImageOptions.Image = global::PELRIMEX.Properties.Resources.newdatasource_16x16;
            this.tsb_new_from_backup.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.newdatasource_32x32;
            this.tsb_new_from_backup.Name = "tsb_new_from_backup";
            this.tsb_new_from_backup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_restore_new_Click);
            // 
            // tsb_close
            // 
            this.tsb_close.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_close.Caption = "اغلاف";
            this.tsb_close.Id = 23;
            this.tsb_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.Image")));
            this.tsb_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.LargeImage")));
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_ItemClick);
            // 
            // lbl_version2
            // 
            this.lbl_version2.Caption = "الاصدار 1.2";
            this.lbl_version2.Id = 24;
            this.lbl_version2.Name = "lbl_version2";
            // 
            // btn_update3
            // 
            this.btn_update3.Id = 30;
            this.btn_update3.Name = "btn_update3";
            // 
            // lbl_version1
            // 
            this.lbl_version1.Caption = "barStaticItem2";
            this.lbl_version1.Id = 26;
            this.lbl_version1.Name = "lbl_version1";
            // 
            // btn_update2
            // 
            this.btn_update2.Id = 31;
            this.btn_update2.Name = "btn_update2";
            // 
            // btn_idreive
            // 
            this.btn_idreive.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btn_idreive.Caption = "Google Drive";
            this.btn_idreive.Id = 29;
            this.btn_idreive.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_idreive.ImageOptions.Image")));
            this.btn_idreive.Name = "btn_idreive";
            this.btn_idreive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_idreive_ItemClick);
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.Page_company});
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "RibbonPage1";
            // 
            // Page_company
            // 
            this.Page_company.Name = "Page_company";
            this.Page_company.Text = "RibbonPageGroup1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // RibbonStatusBar1
            // 
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_new);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_new_from_backup);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_idreive);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_update2);
            this.RibbonStatusBar1.ItemLinks.Add(this.chk_show);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 471);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(449, 33);
            // 
            // ribbonStatusBar2
            // 
            this.ribbonStatusBar2.ItemLinks.Add(this.tsb_connect);
            this.ribbonStatusBar2.ItemLinks.Add(this.barButtonItem5);
            this.ribbonStatusBar2.ItemLinks.Add(this.lbl_version1);
            this.ribbonStatusBar2.Location = new System.Drawing.Point(0, 471);
            this.ribbonStatusBar2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar2.Name = "ribbonStatusBar2";
            this.ribbonStatusBar2.Ribbon = this.RibbonControl1;
            this.ribbonStatusBar2.Size = new System.Drawing.Size(449, 33);
            // 
            // tsb_connect
            // 
            this.tsb_connect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_connect.Caption = "اتصال";
            this.tsb_connect.Id = 21;
            this.tsb_connect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_connect.ImageOptions.Image")));
            this.tsb_connect.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_connect.ImageOptions.LargeImage")));
            this.tsb_connect.Name = "tsb_connect";
            this.tsb_connect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_connect_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem5.Caption = "اغلاف";
            this.barButtonItem5.Id = 23;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_ItemClick);
            // 
            // ribbonStatusBar3
            // 
            this.ribbonStatusBar3.ItemLinks.Add(this.tsb_login);
            this.ribbonStatusBar3.ItemLinks.Add(this.barButtonItem7);
            this.ribbonStatusBar3.ItemLinks.Add(this.lbl_version2);
            this.ribbonStatusBar3.ItemLinks.Add(this.btn_update3);
            this.ribbonStatusBar3.Location = new System.Drawing.Point(0, 471);
            this.ribbonStatusBar3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar3.Name = "ribbonStatusBar3";
            this.ribbonStatusBar3.Ribbon = this.RibbonControl1;
            this.ribbonStatusBar3.Size = new System.Drawing.Size(449, 33);
            // 
            // tsb_login
            // 
            this.tsb_login.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_login.Caption = "دخول";
            this.tsb_login.Id = 21;
            this.tsb_login.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_login.ImageOptions.Image")));
            this.tsb_login.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_login.ImageOptions.LargeImage")));
            this.tsb_login.Name = "tsb_login";
            this.tsb_login.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_login_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem7.Caption = "اغلاف";
            this.barButtonItem7.Id = 23;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem1.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem1.EditWidth = 20;
            this.barEditItem1.Id = 17;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(449, 471);
            this.gridControl1.TabIndex = 89051;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.db_name,
            this.name,
            this.ver,
            this.create_date,
            this.duration,
            this.lock_date});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // db_name
            // 
            this.db_name.Caption = "gridColumn1";
            this.db_name.FieldName = "db_name";
            this.db_name.MinWidth = 23;
            this.db_name.Name = "db_name";
            this.db_name.Width = 87;
            // 
            // name
            // 
            this.name.Caption = "الملف";
            this.name.FieldName = "name";
            this.name.MinWidth = 23;
            this.name.Name = "name";
            this.name.Visible = true;
            this.name.VisibleIndex = 0;
            this.name.Width = 233;
            // 
            // ver
            // 
            this.ver.Caption = "الاصدار";
            this.ver.FieldName = "ver";
            this.ver.MinWidth = 23;
            this.ver.Name = "ver";
            this.ver.Visible = true;
            this.ver.VisibleIndex = 1;
            this.ver.Width = 58;
            // 
            // create_date
            // 
            this.create_date.Caption = "تاريخ الانشاء";
            this.create_date.FieldName = "create_date";
            this.create_date.MinWidth = 23;
            this.create_date.Name = "create_date";
            this.create_date.Visible = true;
            this.create_date.VisibleIndex = 2;
            this.create_date.Width = 87;
            // 
            // duration
            // 
            this.duration.Caption = "gridColumn5";
            this.duration.FieldName = "duration";
            this.duration.MinWidth = 23;
            this.duration.Name = "duration";
            this.duration.Width = 87;
            // 
            // lock_date
            // 
            this.lock_date.Caption = "gridColumn6";
            this.lock_date.FieldName = "lock_date";
            this.lock_date.MinWidth = 23;
            this.lock_date.Name = "lock_date";
            this.lock_date.Width = 87;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "arrow-141-16.ico");
            this.imageList2.Images.SetKeyName(1, "arrow-203-16.ico");
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Controls.Add(this.tabNavigationPage4);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4});
            this.tabPane1.RegularSize = new System.Drawing.Size(449, 545);
            this.tabPane1.SelectedPage = this.tabNavigationPage2;
            this.tabPane1.Size = new System.Drawing.Size(449, 545);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.tabPane1.TabIndex = 89067;
            this.tabPane1.Text = "tabPane1";
            this.tabPane1.TransitionType = DevExpress.Utils.Animation.Transitions.Fade;
            this.tabPane1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPane1_SelectedPageChanged);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "المخدم   ";
            this.tabNavigationPage2.Controls.Add(this.ribbonStatusBar2);
            this.tabNavigationPage2.Controls.Add(this.rdo_local);
            this.tabNavigationPage2.Controls.Add(this.rdo_remote);
            this.tabNavigationPage2.Controls.Add(this.groupBox1);
            this.tabNavigationPage2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPage2.ImageOptions.Image")));
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(449, 504);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_server_username);
            this.groupBox1.Controls.Add(this.txt_server_name);
            this.groupBox1.Controls.Add(this.txt_server_password);
            this.groupBox1.Location = new System.Drawing.Point(7, 126);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(430, 284);
            this.groupBox1.TabIndex = 89080;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "معلومات الاتصال بالمخدم:";
            this.groupBox1.Visible = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txt_server_username
            // 
            this.txt_server_username.CausesValidation = false;
            this.txt_server_username.Location = new System.Drawing.Point(26, 89);
            this.txt_server_username.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.txt_server_username.Name = "txt_server_username";
            this.txt_server_username.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_username.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_username.Properties.AdvancedModeOptions.Label = "اسم المستخدم";
            this.txt_server_username.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            this.txt_server_username.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("txt_server_username.Properties.ContextImageOptions.SvgImage")));
            this.txt_server_username.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_username.Size = new System.Drawing.Size(390, 44);
            this.txt_server_username.TabIndex = 1180;
            // 
            // txt_server_name
            // 
            this.txt_server_name.CausesValidation = false;
            this.txt_server_name.Location = new System.Drawing.Point(26, 27);
            this.txt_server_name.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.txt_server_name.Name = "txt_server_name";
            this.txt_server_name.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_name.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_name.Properties.AdvancedModeOptions.Label = "عنوان المخدم";
            this.txt_server_name.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_name.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("txt_server_name.Properties.ContextImageOptions.SvgImage")));
            this.txt_server_name.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_name.Size = new System.Drawing.Size(390, 44);
            this.txt_server_name.TabIndex = 1179;
            // 
            // txt_server_password
            // 
            this.txt_server_password.CausesValidation = false;
            this.txt_server_password.Location = new System.Drawing.Point(26, 153);
            this.txt_server_password.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.txt_server_password.Name = "txt_server_password";
            this.txt_server_password.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_password.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_password.Properties.AdvancedModeOptions.Label = "كلمة المرور";
            this.txt_server_password.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_password.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("txt_server_password.Properties.ContextImageOptions.SvgImage")));
            this.txt_server_password.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txt_server_password.Properties.UseSystemPasswordChar = true;
            this.txt_server_password.Size = new System.Drawing.Size(390, 44);
            this.txt_server_password.TabIndex = 1177;
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "  الملفات ";
            this.tabNavigationPage3.Controls.Add(this.gridControl1);
            this.tabNavigationPage3.Controls.Add(this.RibbonStatusBar1);
            this.tabNavigationPage3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPage3.ImageOptions.Image")));
            this.tabNavigationPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(449, 504);
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "تسجيل دخول";
            this.tabNavigationPage4.Controls.Add(this.pic_logo);
            this.tabNavigationPage4.Controls.Add(this.btn_show_password);
            this.tabNavigationPage4.Controls.Add(this.txt_login_password);
            this.tabNavigationPage4.Controls.Add(this.cbo_users);
            this.tabNavigationPage4.Controls.Add(this.ribbonStatusBar3);
            this.tabNavigationPage4.Controls.Add(this.lbl_name);
            this.tabNavigationPage4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPage4.ImageOptions.Image")));
            this.tabNavigationPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.Size = new System.Drawing.Size(449, 504);
            // 
            // pic_logo
            // 
            this.pic_logo.BackColor = System.Drawing.Color.Transparent;
            this.pic_logo.Location = new System.Drawing.Point(92, 81);
            this.pic_logo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pic_logo.Name = "pic_logo";
            this.pic_logo.Size = new System.Drawing.Size(267, 140);
            this.pic_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_logo.TabIndex = 1172;
            this.pic_logo.TabStop = false;
            // 
            // btn_show_password
            // 
            this.btn_show_password.Appearance.BackColor = System.Drawing.Color.White;
            this.btn_show_password.Appearance.Options.UseBackColor = true;
            this.btn_show_password.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_show_password.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_show_password.ImageOptions.Image")));
            this.btn_show_password.Location = new System.Drawing.Point(55, 329);
            this.btn_show_password.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_show_password.Name = "btn_show_password";
            this.btn_show_password.Size = new System.Drawing.Size(30, 27);
            this.btn_show_password.TabIndex = 1142;
            this.btn_show_password.TabStop = false;
            this.btn_show_password.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_show_password_MouseDown);
            this.btn_show_password.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_show_password_MouseUp);
            // 
            // txt_login_password
            // 
            this.txt_login_password.CausesValidation = false;
            this.txt_login_password.Location = new System.Drawing.Point(44, 320);
            this.txt_login_password.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.txt_login_password.Name = "txt_login_password";
            this.txt_login_password.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txt_login_password.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.txt_login_password.Properties.AdvancedModeOptions.Label = "كلمة المرور";
            this.txt_login_password.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.txt_login_password.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("txt_login_password.Properties.ContextImageOptions.SvgImage")));
            this.txt_login_password.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.txt_login_password.Properties.UseSystemPasswordChar = true;
            this.txt_login_password.Size = new System.Drawing.Size(352, 44);
            this.txt_login_password.TabIndex = 1176;
            this.txt_login_password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // cbo_users
            // 
            this.cbo_users.Location = new System.Drawing.Point(44, 241);
            this.cbo_users.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_users.Name = "cbo_users";
            this.cbo_users.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_users.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_users.Properties.AdvancedModeOptions.Label = "اسم المستخدم";
            this.cbo_users.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_users.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_users.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cbo_users.Properties.ContextImageOptions.SvgImage")));
            this.cbo_users.Properties.NullText = "";
            this.cbo_users.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cbo_users.Properties.PopupSizeable = false;
            this.cbo_users.Properties.PopupView = this.GridLookUpEdit1View;
            this.cbo_users.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_users.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_users.Size = new System.Drawing.Size(352, 44);
            this.cbo_users.TabIndex = 1177;
            this.cbo_users.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_users_KeyDown);
            // 
            // GridLookUpEdit1View
            // 
            this.GridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridColumn2,
            this.GridColumn3});
            this.GridLookUpEdit1View.DetailHeight = 431;
            this.GridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.GridLookUpEdit1View.Name = "GridLookUpEdit1View";
            this.GridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 933;
            this.GridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.GridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.GridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // GridColumn2
            // 
            this.GridColumn2.Caption = "GridColumn2";
            this.GridColumn2.FieldName = "usr_id_pk";
            this.GridColumn2.MinWidth = 23;
            this.GridColumn2.Name = "GridColumn2";
            this.GridColumn2.Width = 87;
            // 
            // GridColumn3
            // 
            this.GridColumn3.Caption = "GridColumn3";
            this.GridColumn3.FieldName = "usr_name";
            this.GridColumn3.MinWidth = 23;
            this.GridColumn3.Name = "GridColumn3";
            this.GridColumn3.Visible = true;
            this.GridColumn3.VisibleIndex = 0;
            this.GridColumn3.Width = 87;
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_name.Font = new System.Drawing.Font("GE SS Two Light", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_name.ForeColor = System.Drawing.Color.Black;
            this.lbl_name.Location = new System.Drawing.Point(0, 0);
            this.lbl_name.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Padding = new System.Windows.Forms.Padding(10);
            this.lbl_name.Size = new System.Drawing.Size(449, 53);
            this.lbl_name.TabIndex = 1171;
            this.lbl_name.Text = "تداول للمحاسبة والمستودعات";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_Files
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 545);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.RibbonControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Files.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Files";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الملفات";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Files_FormClosed);
            this.Load += new System.EventHandler(this.frm_Files_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_server_username.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_server_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_server_password.Properties)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            this.tabNavigationPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_login_password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_users.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rdo_local;
        private System.Windows.Forms.RadioButton rdo_remote;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.BarButtonItem btnConnect;
        internal DevExpress.XtraBars.BarButtonItem btnDelleteConnection;
        internal DevExpress.XtraBars.BarButtonItem btnCreate;
        internal DevExpress.XtraBars.BarButtonItem btnRestore;
        internal DevExpress.XtraBars.BarButtonItem btnLogin;
        internal DevExpress.XtraBars.BarStaticItem TextBoxVersion;
        internal DevExpress.XtraBars.BarStaticItem TextBoxVersionNumber;
        private DevExpress.XtraBars.BarButtonItem btn_new;
        private DevExpress.XtraBars.BarButtonItem btn_delete;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup Page_company;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarEditItem chk_show;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn db_name;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn ver;
        private DevExpress.XtraGrid.Columns.GridColumn create_date;
        private DevExpress.XtraGrid.Columns.GridColumn duration;
        private DevExpress.XtraGrid.Columns.GridColumn lock_date;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraBars.BarButtonItem tsb_new_from_backup;
        private DevExpress.XtraBars.BarButtonItem tsb_close;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar2;
        private DevExpress.XtraBars.BarButtonItem tsb_connect;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar3;
        private DevExpress.XtraBars.BarButtonItem tsb_login;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.PictureBox pic_logo;
        private DevExpress.XtraEditors.SimpleButton btn_show_password;
        private DevExpress.XtraBars.BarStaticItem lbl_version2;
        private DevExpress.XtraBars.BarButtonItem btn_update3;
        private DevExpress.XtraBars.BarStaticItem lbl_version1;
        private DevExpress.XtraBars.BarButtonItem btn_update2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txt_login_password;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_users;
        internal DevExpress.XtraGrid.Views.Grid.GridView GridLookUpEdit1View;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn2;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn3;
        private DevExpress.XtraEditors.TextEdit txt_server_name;
        private DevExpress.XtraEditors.TextEdit txt_server_password;
        private DevExpress.XtraEditors.TextEdit txt_server_username;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraBars.BarButtonItem btn_idreive;
    }
}
