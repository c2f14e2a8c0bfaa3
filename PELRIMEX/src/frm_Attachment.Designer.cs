namespace PELRIMEX
{
    partial class frm_Attachment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Attachment));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new_fromfile = new System.Windows.Forms.ToolStripMenuItem();
            this.men_new_fromscanner = new System.Windows.Forms.ToolStripMenuItem();
            this.men_new_fromBrowse = new System.Windows.Forms.ToolStripMenuItem();
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.tsb_new_Fromfile = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_New_FromScaner = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_New_FromBrowse = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_close = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.men_rename = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new_fromfile,
            this.men_new_fromscanner,
            this.men_new_fromBrowse,
            this.men_rename,
            this.men_delete,
            this.men_refresh});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 158);
            // 
            // men_new_fromfile
            // 
            this.men_new_fromfile.Image = ((System.Drawing.Image)(resources.GetObject("men_new_fromfile.Image")));
            this.men_new_fromfile.Name = "men_new_fromfile";
            this.men_new_fromfile.Size = new System.Drawing.Size(152, 22);
            this.men_new_fromfile.Text = "جديد من ملف";
            this.men_new_fromfile.Click += new System.EventHandler(this.men_new_fromfile_Click);
            // 
            // men_new_fromscanner
            // 
            this.men_new_fromscanner.Image = ((System.Drawing.Image)(resources.GetObject("men_new_fromscanner.Image")));
            this.men_new_fromscanner.Name = "men_new_fromscanner";
            this.men_new_fromscanner.Size = new System.Drawing.Size(152, 22);
            this.men_new_fromscanner.Text = "جديد من ماسح";
            this.men_new_fromscanner.Click += new System.EventHandler(this.men_new_fromscanner_Click);
            // 
            // men_new_fromBrowse
            // 
            this.men_new_fromBrowse.Image = ((System.Drawing.Image)(resources.GetObject("men_new_fromBrowse.Image")));
            this.men_new_fromBrowse.Name = "men_new_fromBrowse";
            this.men_new_fromBrowse.Size = new System.Drawing.Size(152, 22);
            this.men_new_fromBrowse.Text = "استعراض";
            this.men_new_fromBrowse.Click += new System.EventHandler(this.men_new_fromBrowse_Click);
            // 
            // men_delete
            // 
            this.men_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_delete.Image")));
            this.men_delete.Name = "men_delete";
            this.men_delete.Size = new System.Drawing.Size(152, 22);
            this.men_delete.Text = "حذف";
            this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // men_refresh
            // 
            this.men_refresh.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh.Image")));
            this.men_refresh.Name = "men_refresh";
            this.men_refresh.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh.Size = new System.Drawing.Size(152, 22);
            this.men_refresh.Text = "تحديث";
            this.men_refresh.Click += new System.EventHandler(this.men_refresh_Click);
            // 
            // grd_details
            // 
            this.grd_details.AllowDrop = true;
            this.grd_details.ContextMenuStrip = this.contextMenuStrip1;
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.Location = new System.Drawing.Point(0, 27);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.grd_details.Name = "grd_details";
            this.grd_details.Size = new System.Drawing.Size(734, 267);
            this.grd_details.TabIndex = 89024;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            this.grd_details.DragDrop += new System.Windows.Forms.DragEventHandler(this.grd_details_DragDrop);
            this.grd_details.DragEnter += new System.Windows.Forms.DragEventHandler(this.grd_details_DragEnter);
            this.grd_details.DoubleClick += new System.EventHandler(this.grd_details_DoubleClick);
            // 
            // dgv_details
            // 
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 50;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.Editable = false;
            this.dgv_details.OptionsFind.ShowClearButton = false;
            this.dgv_details.OptionsFind.ShowCloseButton = false;
            this.dgv_details.OptionsFind.ShowFindButton = false;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_details.OptionsView.ShowColumnHeaders = false;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.OptionsView.ShowIndicator = false;
            this.dgv_details.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "Adobe-PDF-Document-icon.png");
            this.ImageList1.Images.SetKeyName(1, "word-icon.png");
            this.ImageList1.Images.SetKeyName(2, "excel-icon.png");
            this.ImageList1.Images.SetKeyName(3, "powerpoint-icon.png");
            this.ImageList1.Images.SetKeyName(4, "png-file-icon.png");
            this.ImageList1.Images.SetKeyName(5, "file-icone-9468-48.png");
            this.ImageList1.Images.SetKeyName(6, "17.png");
            this.ImageList1.Images.SetKeyName(7, "Nav_requirment.SmallImage.png");
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.tsb_new_Fromfile,
            this.tsb_New_FromScaner,
            this.tsb_New_FromBrowse,
            this.tsb_Delete,
            this.tsb_close});
            this.RibbonControl1.Location = new System.Drawing.Point(339, 83);
            this.RibbonControl1.MaxItemId = 30;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowCategoryInCaption = false;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(88, 52);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // tsb_new_Fromfile
            // 
            this.tsb_new_Fromfile.Caption = "جديد من ملف";
            this.tsb_new_Fromfile.Id = 25;
            this.tsb_new_Fromfile.ImageOptions.Image = global::PELRIMEX.Properties.Resources.addfile_16x161;
            this.tsb_new_Fromfile.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.addfile_32x323;
            this.tsb_new_Fromfile.Name = "tsb_new_Fromfile";
            this.tsb_new_Fromfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_new_Fromfile_ItemClick);
            // 
            // tsb_New_FromScaner
            // 
            this.tsb_New_FromScaner.Caption = "جديد من الماسح";
            this.tsb_New_FromScaner.Id = 26;
            this.tsb_New_FromScaner.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_New_FromScaner.ImageOptions.Image")));
            this.tsb_New_FromScaner.Name = "tsb_New_FromScaner";
            this.tsb_New_FromScaner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_New_FromScaner_ItemClick);
            // 
            // tsb_New_FromBrowse
            // 
            this.tsb_New_FromBrowse.Caption = "استعراض";
            this.tsb_New_FromBrowse.Id = 27;
            this.tsb_New_FromBrowse.ImageOptions.Image = global::PELRIMEX.Properties.Resources.loadfrom_16x161;
            this.tsb_New_FromBrowse.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.loadfrom_32x32;
            this.tsb_New_FromBrowse.Name = "tsb_New_FromBrowse";
            this.tsb_New_FromBrowse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_New_FromBrowse_ItemClick);
            // 
            // tsb_Delete
            // 
            this.tsb_Delete.Caption = "حذف";
            this.tsb_Delete.Id = 28;
            this.tsb_Delete.ImageOptions.Image = global::PELRIMEX.Properties.Resources.cancel_16x161;
            this.tsb_Delete.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.cancel_32x321;
            this.tsb_Delete.Name = "tsb_Delete";
            this.tsb_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_Delete_ItemClick);
            // 
            // tsb_close
            // 
            this.tsb_close.Caption = "اغلاق";
            this.tsb_close.Id = 29;
            this.tsb_close.ImageOptions.Image = global::PELRIMEX.Properties.Resources.close_16x161;
            this.tsb_close.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.close_32x321;
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_ItemClick);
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
            this.RibbonStatusBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_new_Fromfile);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_New_FromScaner);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_New_FromBrowse);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_Delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 0);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(734, 27);
            // 
            // men_rename
            // 
            this.men_rename.Name = "men_rename";
            this.men_rename.Size = new System.Drawing.Size(152, 22);
            this.men_rename.Text = "اعادة تسمية";
            this.men_rename.Click += new System.EventHandler(this.men_rename_Click);
            // 
            // frm_Attachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 294);
            this.Controls.Add(this.grd_details);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Documents";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "المرفقات";
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private System.Windows.Forms.ToolStripMenuItem men_new_fromfile;
        private System.Windows.Forms.ToolStripMenuItem men_new_fromscanner;
        private System.Windows.Forms.ToolStripMenuItem men_new_fromBrowse;
        private System.Windows.Forms.ToolStripMenuItem men_refresh;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        internal System.Windows.Forms.ImageList ImageList1;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        private DevExpress.XtraBars.BarButtonItem tsb_new_Fromfile;
        private DevExpress.XtraBars.BarButtonItem tsb_New_FromScaner;
        private DevExpress.XtraBars.BarButtonItem tsb_New_FromBrowse;
        private DevExpress.XtraBars.BarButtonItem tsb_Delete;
        private DevExpress.XtraBars.BarButtonItem tsb_close;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        private System.Windows.Forms.ToolStripMenuItem men_rename;
    }
}
