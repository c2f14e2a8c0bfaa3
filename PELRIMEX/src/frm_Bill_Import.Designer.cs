namespace PELRIMEX
{
    partial class frm_Bill_Import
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Bill_Import));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.tsb_close = new DevExpress.XtraBars.BarButtonItem();
            this.men_level1 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level2 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level3 = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 23);
            this.gridControl1.MainView = this.gv;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(885, 428);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.GridControl = this.gridControl1;
            this.gv.IndicatorWidth = 70;
            this.gv.Name = "gv";
            this.gv.OptionsBehavior.Editable = false;
            this.gv.OptionsBehavior.ReadOnly = true;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.Gv_CustomDrawRowIndicator);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeftLayout = true;
            this.progressBar1.Size = new System.Drawing.Size(885, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "3.png");
            this.imageList1.Images.SetKeyName(1, "2.png");
            this.imageList1.Images.SetKeyName(2, "simpleButton1.ImageOptions.Image.png");
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.RibbonControl1.SearchEditItem,
            this.tsb_close,
            this.men_level1,
            this.men_level2,
            this.men_level3});
            this.RibbonControl1.Location = new System.Drawing.Point(102, 32);
            this.RibbonControl1.MaxItemId = 32;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(10, 150);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // tsb_close
            // 
            this.tsb_close.Caption = "اغلاق";
            this.tsb_close.Id = 25;
            this.tsb_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.Image")));
            this.tsb_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.LargeImage")));
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.tsb_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_ItemClick);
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
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 451);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(885, 27);
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "استيراد";
            this.tsb_save.Enabled = false;
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_save_ItemClick);
            // 
            // frm_Bill_Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 478);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.Controls.Add(this.progressBar1);
            this.Name = "frm_Bill_Import";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "استيراد الجرد من ملف اكسل";
            this.Load += new System.EventHandler(this.frm_Bill_Import_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        private DevExpress.XtraBars.BarButtonItem tsb_close;
        private DevExpress.XtraBars.BarButtonItem men_level1;
        private DevExpress.XtraBars.BarButtonItem men_level2;
        private DevExpress.XtraBars.BarButtonItem men_level3;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        internal DevExpress.XtraBars.BarButtonItem tsb_save;
    }
}
