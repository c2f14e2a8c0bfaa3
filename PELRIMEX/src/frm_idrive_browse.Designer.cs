namespace PELRIMEX
{
    partial class frm_idrive_browse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_idrive_browse));
            this.winExplorerView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tsb_login = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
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
            this.tsb_new_from_backup = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_close = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_version2 = new DevExpress.XtraBars.BarStaticItem();
            this.btn_update3 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_update2 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_idreive = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.Page_company = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.ProgressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tsb_connect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_version1 = new DevExpress.XtraBars.BarStaticItem();
            this.btn_update1 = new DevExpress.XtraBars.BarButtonItem();
            this.progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pnl_download = new DevExpress.XtraEditors.PanelControl();
            this.lbl_status = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_download)).BeginInit();
            this.pnl_download.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // winExplorerView
            // 
            this.winExplorerView.Appearance.GroupNormal.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.winExplorerView.Appearance.GroupNormal.ForeColor = System.Drawing.Color.Navy;
            this.winExplorerView.Appearance.GroupNormal.Options.UseFont = true;
            this.winExplorerView.Appearance.GroupNormal.Options.UseForeColor = true;
            this.winExplorerView.Appearance.ItemDescriptionHovered.ForeColor = System.Drawing.Color.DarkGray;
            this.winExplorerView.Appearance.ItemDescriptionHovered.Options.UseForeColor = true;
            this.winExplorerView.Appearance.ItemDescriptionNormal.ForeColor = System.Drawing.Color.Gray;
            this.winExplorerView.Appearance.ItemDescriptionNormal.Options.UseForeColor = true;
            this.winExplorerView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.winExplorerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.columnPath,
            this.columnGroup,
            this.columnImage,
            this.GridColumn1,
            this.GridColumn2,
            this.GridColumn3});
            this.winExplorerView.ColumnSet.DescriptionColumn = this.columnPath;
            this.winExplorerView.ColumnSet.ExtraLargeImageColumn = this.columnImage;
            this.winExplorerView.ColumnSet.GroupColumn = this.columnGroup;
            this.winExplorerView.ColumnSet.LargeImageColumn = this.columnImage;
            this.winExplorerView.ColumnSet.MediumImageColumn = this.columnImage;
            this.winExplorerView.ColumnSet.SmallImageColumn = this.columnImage;
            this.winExplorerView.ColumnSet.TextColumn = this.columnName;
            this.winExplorerView.GroupCount = 1;
            this.winExplorerView.Name = "winExplorerView";
            this.winExplorerView.OptionsBehavior.Editable = false;
            this.winExplorerView.OptionsSelection.AllowMarqueeSelection = true;
            this.winExplorerView.OptionsSelection.ItemSelectionMode = DevExpress.XtraGrid.Views.WinExplorer.IconItemSelectionMode.Click;
            this.winExplorerView.OptionsSelection.MultiSelect = true;
            this.winExplorerView.OptionsView.DrawCheckedItemsAsSelected = true;
            this.winExplorerView.OptionsView.ImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.winExplorerView.OptionsView.ShowViewCaption = true;
            this.winExplorerView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // columnName
            // 
            this.columnName.Caption = "columnName";
            this.columnName.FieldName = "NAME";
            this.columnName.MinWidth = 24;
            this.columnName.Name = "columnName";
            this.columnName.Visible = true;
            this.columnName.VisibleIndex = 0;
            this.columnName.Width = 87;
            // 
            // columnPath
            // 
            this.columnPath.Caption = "columnPath";
            this.columnPath.FieldName = "DESC";
            this.columnPath.MinWidth = 24;
            this.columnPath.Name = "columnPath";
            this.columnPath.Visible = true;
            this.columnPath.VisibleIndex = 0;
            this.columnPath.Width = 87;
            // 
            // columnGroup
            // 
            this.columnGroup.Caption = "columnGroup";
            this.columnGroup.FieldName = "GROUP";
            this.columnGroup.MinWidth = 24;
            this.columnGroup.Name = "columnGroup";
            this.columnGroup.Visible = true;
            this.columnGroup.VisibleIndex = 0;
            this.columnGroup.Width = 87;
            // 
            // columnImage
            // 
            this.columnImage.Caption = "columnImage";
            this.columnImage.FieldName = "IMAGE";
            this.columnImage.MinWidth = 24;
            this.columnImage.Name = "columnImage";
            this.columnImage.Visible = true;
            this.columnImage.VisibleIndex = 0;
            this.columnImage.Width = 87;
            // 
            // GridColumn1
            // 
            this.GridColumn1.Caption = "GridColumn1";
            this.GridColumn1.FieldName = "ID_PK";
            this.GridColumn1.MinWidth = 22;
            this.GridColumn1.Name = "GridColumn1";
            this.GridColumn1.Visible = true;
            this.GridColumn1.VisibleIndex = 1;
            this.GridColumn1.Width = 82;
            // 
            // GridColumn2
            // 
            this.GridColumn2.Caption = "GridColumn2";
            this.GridColumn2.FieldName = "ID_KIND";
            this.GridColumn2.MinWidth = 25;
            this.GridColumn2.Name = "GridColumn2";
            this.GridColumn2.Visible = true;
            this.GridColumn2.VisibleIndex = 1;
            this.GridColumn2.Width = 94;
            // 
            // GridColumn3
            // 
            this.GridColumn3.Caption = "GridColumn3";
            this.GridColumn3.FieldName = "CAS_ID_PK";
            this.GridColumn3.MinWidth = 25;
            this.GridColumn3.Name = "GridColumn3";
            this.GridColumn3.Visible = true;
            this.GridColumn3.VisibleIndex = 1;
            this.GridColumn3.Width = 94;
            // 
            // gridControl
            // 
            this.gridControl.AllowDrop = true;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.winExplorerView1;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(809, 616);
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winExplorerView1});
            // 
            // winExplorerView1
            // 
            this.winExplorerView1.Appearance.GroupNormal.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.winExplorerView1.Appearance.GroupNormal.ForeColor = System.Drawing.Color.Navy;
            this.winExplorerView1.Appearance.GroupNormal.Options.UseFont = true;
            this.winExplorerView1.Appearance.GroupNormal.Options.UseForeColor = true;
            this.winExplorerView1.Appearance.ItemDescriptionHovered.ForeColor = System.Drawing.Color.DarkGray;
            this.winExplorerView1.Appearance.ItemDescriptionHovered.Options.UseForeColor = true;
            this.winExplorerView1.Appearance.ItemDescriptionNormal.ForeColor = System.Drawing.Color.Gray;
            this.winExplorerView1.Appearance.ItemDescriptionNormal.Options.UseForeColor = true;
            this.winExplorerView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn8});
            this.winExplorerView1.ColumnSet.DescriptionColumn = this.gridColumn5;
            this.winExplorerView1.ColumnSet.ExtraLargeImageColumn = this.gridColumn8;
            this.winExplorerView1.ColumnSet.GroupColumn = this.gridColumn7;
            this.winExplorerView1.ColumnSet.LargeImageColumn = this.gridColumn8;
            this.winExplorerView1.ColumnSet.MediumImageColumn = this.gridColumn8;
            this.winExplorerView1.ColumnSet.SmallImageColumn = this.gridColumn8;
            this.winExplorerView1.ColumnSet.TextColumn = this.gridColumn4;
            this.winExplorerView1.GridControl = this.gridControl;
            this.winExplorerView1.GroupCount = 1;
            this.winExplorerView1.Name = "winExplorerView1";
            this.winExplorerView1.OptionsBehavior.Editable = false;
            this.winExplorerView1.OptionsSelection.AllowMarqueeSelection = true;
            this.winExplorerView1.OptionsSelection.ItemSelectionMode = DevExpress.XtraGrid.Views.WinExplorer.IconItemSelectionMode.Click;
            this.winExplorerView1.OptionsView.ImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.winExplorerView1.OptionsView.ShowViewCaption = true;
            this.winExplorerView1.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.List;
            this.winExplorerView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn7, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.winExplorerView1.ItemClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventHandler(this.winExplorerView1_ItemClick);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "columnName";
            this.gridColumn4.FieldName = "NAME";
            this.gridColumn4.MinWidth = 24;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 87;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "columnPath";
            this.gridColumn5.FieldName = "DESC";
            this.gridColumn5.MinWidth = 24;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 87;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "columnGroup";
            this.gridColumn7.FieldName = "GROUP";
            this.gridColumn7.MinWidth = 24;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 87;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "columnImage";
            this.gridColumn8.FieldName = "IMAGE";
            this.gridColumn8.MinWidth = 24;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 87;
            // 
            // tsb_login
            // 
            this.tsb_login.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_login.Caption = "اتصال";
            this.tsb_login.Id = 21;
            this.tsb_login.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_login.ImageOptions.Image")));
            this.tsb_login.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_login.ImageOptions.LargeImage")));
            this.tsb_login.Name = "tsb_login";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem7.Caption = "اغلاف";
            this.barButtonItem7.Id = 23;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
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
            this.barStaticItem1,
            this.barButtonItem1,
            this.btn_update2,
            this.btn_idreive,
            this.barButtonItem2,
            this.barButtonItem4});
            this.RibbonControl1.Location = new System.Drawing.Point(494, 157);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(4);
            this.RibbonControl1.MaxItemId = 32;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Right;
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(225, 68);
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
            // 
            // chk_show
            // 
            this.chk_show.Caption = "اظهار دائما";
            this.chk_show.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_show.Edit = null;
            this.chk_show.Id = 19;
            this.chk_show.Name = "chk_show";
            // 
            // tsb_new_from_backup
            // 
            this.tsb_new_from_backup.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_new_from_backup.Caption = "جديد من ملف";
            this.tsb_new_from_backup.Id = 21;
            this.tsb_new_from_backup.ImageOptions.Image = global::PELRIMEX.Properties.Resources.newdatasource_16x16;
            this.tsb_new_from_backup.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.newdatasource_32x32;
            this.tsb_new_from_backup.Name = "tsb_new_from_backup";
            // 
            // tsb_close
            // 
            this.tsb_close.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_close.Caption = "اغلاف";
            this.tsb_close.Id = 23;
            this.tsb_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.Image")));
            this.tsb_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.LargeImage")));
            this.tsb_close.Name = "tsb_close";
            // 
            // lbl_version2
            // 
            this.lbl_version2.Caption = "الاصدار 1.2";
            this.lbl_version2.Id = 24;
            this.lbl_version2.Name = "lbl_version2";
            // 
            // btn_update3
            // 
            this.btn_update3.Caption = "barButtonItem1";
            this.btn_update3.Id = 25;
            this.btn_update3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_update3.ImageOptions.Image")));
            this.btn_update3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_update3.ImageOptions.LargeImage")));
            this.btn_update3.Name = "btn_update3";
            this.btn_update3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem2";
            this.barStaticItem1.Id = 26;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 27;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_update2
            // 
            this.btn_update2.Caption = "barButtonItem1";
            this.btn_update2.Id = 28;
            this.btn_update2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_update2.ImageOptions.Image")));
            this.btn_update2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_update2.ImageOptions.LargeImage")));
            this.btn_update2.Name = "btn_update2";
            this.btn_update2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_idreive
            // 
            this.btn_idreive.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btn_idreive.Caption = "جديد من idrive";
            this.btn_idreive.Id = 29;
            this.btn_idreive.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_idreive.ImageOptions.Image")));
            this.btn_idreive.Name = "btn_idreive";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "تحميل الملف";
            this.barButtonItem2.Id = 30;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClickAsync);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "استعادة البيانات من الملف";
            this.barButtonItem4.Id = 31;
            this.barButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem4.ImageOptions.SvgImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClickAsync);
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
            // barButtonItem3
            // 
            this.barButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem3.Caption = "اغلاف";
            this.barButtonItem3.Id = 23;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // ProgressPanel1
            // 
            this.ProgressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressPanel1.Appearance.BackColor = System.Drawing.Color.White;
            this.ProgressPanel1.Appearance.Options.UseBackColor = true;
            this.ProgressPanel1.AppearanceCaption.Options.UseTextOptions = true;
            this.ProgressPanel1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProgressPanel1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ProgressPanel1.AutoHeight = true;
            this.ProgressPanel1.AutoWidth = true;
            this.ProgressPanel1.BarAnimationElementThickness = 19;
            this.ProgressPanel1.BarAnimationMotionType = DevExpress.Utils.Animation.MotionType.WithAcceleration;
            this.ProgressPanel1.Caption = "يرجى الانتظار..";
            this.ProgressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ProgressPanel1.Description = "";
            this.ProgressPanel1.Location = new System.Drawing.Point(421, 226);
            this.ProgressPanel1.LookAndFeel.SkinName = "Office 2016 Dark";
            this.ProgressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressPanel1.LookAndFeel.UseWindowsXPTheme = true;
            this.ProgressPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ProgressPanel1.Name = "ProgressPanel1";
            this.ProgressPanel1.ShowCaption = false;
            this.ProgressPanel1.ShowDescription = false;
            this.ProgressPanel1.Size = new System.Drawing.Size(47, 45);
            this.ProgressPanel1.TabIndex = 89012;
            this.ProgressPanel1.Text = "ProgressPanel1";
            this.ProgressPanel1.Visible = false;
            this.ProgressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Bar;
            // 
            // tsb_connect
            // 
            this.tsb_connect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_connect.Caption = "اتصال";
            this.tsb_connect.Id = 21;
            this.tsb_connect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_connect.ImageOptions.Image")));
            this.tsb_connect.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_connect.ImageOptions.LargeImage")));
            this.tsb_connect.Name = "tsb_connect";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem5.Caption = "اغلاف";
            this.barButtonItem5.Id = 23;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // lbl_version1
            // 
            this.lbl_version1.Caption = "barStaticItem2";
            this.lbl_version1.Id = 26;
            this.lbl_version1.Name = "lbl_version1";
            // 
            // btn_update1
            // 
            this.btn_update1.Caption = "barButtonItem1";
            this.btn_update1.Id = 27;
            this.btn_update1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_update1.ImageOptions.Image")));
            this.btn_update1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_update1.ImageOptions.LargeImage")));
            this.btn_update1.Name = "btn_update1";
            this.btn_update1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // progressPanel2
            // 
            this.progressPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressPanel2.Appearance.BackColor = System.Drawing.Color.White;
            this.progressPanel2.Appearance.Options.UseBackColor = true;
            this.progressPanel2.Caption = "يرجى الانتظار";
            this.progressPanel2.Description = "يتم تحميل اسعار الصرف مقابل الليرة السورية...";
            this.progressPanel2.Location = new System.Drawing.Point(416, 268);
            this.progressPanel2.LookAndFeel.SkinName = "Office 2019 Colorful";
            this.progressPanel2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel2.Margin = new System.Windows.Forms.Padding(60);
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.ShowCaption = false;
            this.progressPanel2.ShowDescription = false;
            this.progressPanel2.Size = new System.Drawing.Size(52, 46);
            this.progressPanel2.TabIndex = 89014;
            this.progressPanel2.Text = "progressPanel2";
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barButtonItem2);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem4);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.RibbonControl1;
            // 
            // pnl_download
            // 
            this.pnl_download.Controls.Add(this.lbl_status);
            this.pnl_download.Controls.Add(this.progressBarControl1);
            this.pnl_download.Location = new System.Drawing.Point(266, 243);
            this.pnl_download.Name = "pnl_download";
            this.pnl_download.Size = new System.Drawing.Size(399, 100);
            this.pnl_download.TabIndex = 89016;
            this.pnl_download.Visible = false;
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(153, 23);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(230, 17);
            this.lbl_status.TabIndex = 89017;
            this.lbl_status.Text = "تنزيل الملف من السحابة...يرجى الانتظار";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(15, 56);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(368, 22);
            this.progressBarControl1.TabIndex = 89016;
            // 
            // frm_idrive_browse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 616);
            this.Controls.Add(this.pnl_download);
            this.Controls.Add(this.progressPanel2);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ProgressPanel1);
            this.Controls.Add(this.RibbonControl1);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("frm_idrive_browse.IconOptions.Image")));
            this.Name = "frm_idrive_browse";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "النسخ الاحتياطية المخزنة في السحابة";
            this.Load += new System.EventHandler(this.frm_idrive_browse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_download)).EndInit();
            this.pnl_download.ResumeLayout(false);
            this.pnl_download.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnPath;
        private DevExpress.XtraGrid.Columns.GridColumn columnGroup;
        private DevExpress.XtraGrid.Columns.GridColumn columnImage;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn1;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn2;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn3;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraBars.BarButtonItem tsb_connect;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarStaticItem lbl_version1;
        private DevExpress.XtraBars.BarButtonItem btn_update1;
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
        private DevExpress.XtraBars.BarEditItem chk_show;
        private DevExpress.XtraBars.BarButtonItem tsb_new_from_backup;
        private DevExpress.XtraBars.BarButtonItem tsb_close;
        private DevExpress.XtraBars.BarStaticItem lbl_version2;
        private DevExpress.XtraBars.BarButtonItem btn_update3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btn_update2;
        private DevExpress.XtraBars.BarButtonItem btn_idreive;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup Page_company;
        private DevExpress.XtraBars.BarButtonItem tsb_login;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        internal DevExpress.XtraWaitForm.ProgressPanel ProgressPanel1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.PanelControl pnl_download;
        private DevExpress.XtraEditors.LabelControl lbl_status;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
    }
}
