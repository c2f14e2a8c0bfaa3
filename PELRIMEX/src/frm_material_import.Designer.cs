namespace PELRIMEX
{
    partial class frm_material_import
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ProgressBar progressBar1;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        private DevExpress.XtraBars.BarButtonItem tsb_close;
        private DevExpress.XtraBars.BarButtonItem men_level1;
        private DevExpress.XtraBars.BarButtonItem men_level2;
        private DevExpress.XtraBars.BarButtonItem men_level3;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        internal DevExpress.XtraBars.BarButtonItem tsb_save;
 
        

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_material_import));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            imageList1 = new System.Windows.Forms.ImageList(components);
            progressBar1 = new System.Windows.Forms.ProgressBar();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.tsb_close = new DevExpress.XtraBars.BarButtonItem();
            this.men_level1 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level2 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level3 = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Location = new System.Drawing.Point(0, 61);
            gridControl1.MainView = gv;
            gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1140, 573);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv });
            // 
            // gv
            // 
            gv.DetailHeight = 431;
            gv.GridControl = gridControl1;
            gv.IndicatorWidth = 82;
            gv.Name = "gv";
            gv.OptionsBehavior.Editable = false;
            gv.OptionsBehavior.ReadOnly = true;
            gv.OptionsEditForm.PopupEditFormWidth = 933;
            gv.OptionsView.ShowGroupPanel = false;
            gv.CustomDrawRowIndicator += gv_CustomDrawRowIndicator;
            gv.RowCellStyle += gv_RowCellStyle;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "3.png");
            imageList1.Images.SetKeyName(1, "2.png");
            imageList1.Images.SetKeyName(2, "simpleButton1.ImageOptions.Image.png");
            imageList1.Images.SetKeyName(3, "Untitled.png");
            // 
            // progressBar1
            // 
            progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            progressBar1.Location = new System.Drawing.Point(0, 0);
            progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            progressBar1.Name = "progressBar1";
            progressBar1.RightToLeftLayout = true;
            progressBar1.Size = new System.Drawing.Size(1140, 28);
            progressBar1.TabIndex = 1;
            progressBar1.Visible = false;
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.RibbonControl1.ExpandCollapseItem, this.tsb_close, this.men_level1, this.men_level2, this.men_level3 });
            this.RibbonControl1.Location = new System.Drawing.Point(119, 169);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 32;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.RibbonPage1 });
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(12, 183);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // tsb_close
            // 
            this.tsb_close.Caption = "اغلاق";
            this.tsb_close.Id = 25;
            this.tsb_close.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tsb_close.ImageOptions.Image");
            this.tsb_close.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("tsb_close.ImageOptions.LargeImage");
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.tsb_close.ItemClick += tsb_close_ItemClick;
            // 
            // men_level1
            // 
            this.men_level1.Caption = "عادي";
            this.men_level1.Id = 29;
            this.men_level1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("men_level1.ImageOptions.Image");
            this.men_level1.Name = "men_level1";
            this.men_level1.Tag = "0";
            // 
            // men_level2
            // 
            this.men_level2.Caption = "سري";
            this.men_level2.Id = 30;
            this.men_level2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("men_level2.ImageOptions.Image");
            this.men_level2.Name = "men_level2";
            this.men_level2.Tag = "1";
            // 
            // men_level3
            // 
            this.men_level3.Caption = "سري للغاية";
            this.men_level3.Id = 31;
            this.men_level3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("men_level3.ImageOptions.Image");
            this.men_level3.Name = "men_level3";
            this.men_level3.Tag = "2";
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.RibbonPageGroup1 });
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
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 28);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(1140, 33);
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "حفظ";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tsb_save.ImageOptions.Image");
            this.tsb_save.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("tsb_save.ImageOptions.LargeImage");
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2));
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += tsb_new_copy_ItemClick;
            // 
            // frm_material_import
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1140, 634);
            Controls.Add(gridControl1);
            Controls.Add(this.RibbonControl1);
            Controls.Add(this.RibbonStatusBar1);
            Controls.Add(progressBar1);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frm_material_import";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "استيراد مواد";
            FormClosing += frm_material_import_FormClosing;
            FormClosed += frm_material_import_FormClosed;
            Load += frm_material_import_Load;
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
