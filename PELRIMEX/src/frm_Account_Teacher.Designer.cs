namespace PELRIMEX
{
    partial class frm_Account_Teacher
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new usc_rib();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pop_OpenDebit = new DevExpress.XtraBars.BarButtonItem();
            this.pop_OpenBill = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_details
            // 
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.GridControl = this.grd;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.Editable = false;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.dgv_details;
            gridLevelNode1.RelationName = "Level1";
            this.grd.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grd.Location = new System.Drawing.Point(0, 120);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(1176, 746);
            this.grd.TabIndex = 88907;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv,
            this.dgv_details});
            this.grd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // dgv
            // 
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsCustomization.AllowSort = false;
            this.dgv.OptionsDetail.ShowDetailTabs = false;
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgv_RowStyle);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1176, 120);
            this.usc_rib1.TabIndex = 88908;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_OpenDebit),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_OpenBill)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Popup += new System.EventHandler(this.popupMenu1_Popup);
            // 
            // pop_OpenDebit
            // 
            this.pop_OpenDebit.Caption = "فتح قيد";
            this.pop_OpenDebit.Id = 0;
            this.pop_OpenDebit.ImageOptions.Image = global::PELRIMEX.Properties.Resources.edit_16x161;
            this.pop_OpenDebit.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.edit_32x32;
            this.pop_OpenDebit.Name = "pop_OpenDebit";
            this.pop_OpenDebit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_openDebit_ItemClick);
            // 
            // pop_OpenBill
            // 
            this.pop_OpenBill.Caption = "فتح فاتورة";
            this.pop_OpenBill.Id = 1;
            this.pop_OpenBill.ImageOptions.Image = global::PELRIMEX.Properties.Resources.open2_16x16;
            this.pop_OpenBill.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.open2_32x32;
            this.pop_OpenBill.Name = "pop_OpenBill";
            this.pop_OpenBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_OpenBill_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.pop_OpenDebit,
            this.pop_OpenBill});
            this.barManager1.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1176, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 866);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1176, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 866);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1176, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 866);
            // 
            // frm_Account_Teacher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 866);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Account_Teacher";
            this.Opacity = 0D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "كشف حساب";
            this.Load += new System.EventHandler(this.frm_Account_Teacher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem pop_OpenDebit;
        private DevExpress.XtraBars.BarButtonItem pop_OpenBill;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
