using System;

namespace PELRIMEX
{
    partial class frm_Bills_Inventory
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Bills_Inventory));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_open_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.men_open_debit = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd_summury = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.usc_rib1 = new usc_rib();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_summury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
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
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grd.EmbeddedNavigator
            // 
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.dgv_details;
            gridLevelNode1.RelationName = "Level1";
            this.grd.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grd.Location = new System.Drawing.Point(0, 120);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(10);
            this.grd.Name = "grd";
            this.grd.Padding = new System.Windows.Forms.Padding(10);
            this.grd.Size = new System.Drawing.Size(1317, 480);
            this.grd.TabIndex = 88908;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv,
            this.dgv_details});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_open_bill,
            this.men_open_debit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(211, 56);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_open_bill
            // 
            this.men_open_bill.Image = global::PELRIMEX.Properties.Resources.loadfrom_16x162;
            this.men_open_bill.Name = "men_open_bill";
            this.men_open_bill.Size = new System.Drawing.Size(210, 26);
            this.men_open_bill.Text = "فتح الفاتورة";
            this.men_open_bill.Click += new System.EventHandler(this.men_open_bill_Click);
            // 
            // men_open_debit
            // 
            this.men_open_debit.Image = ((System.Drawing.Image)(resources.GetObject("men_open_debit.Image")));
            this.men_open_debit.Name = "men_open_debit";
            this.men_open_debit.Size = new System.Drawing.Size(210, 26);
            this.men_open_debit.Text = "فتح سند قيد الفاتورة";
            this.men_open_debit.Click += new System.EventHandler(this.men_open_debit_Click);
            // 
            // dgv
            // 
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsDetail.ShowDetailTabs = false;
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
            this.dgv.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_CellValueChanged);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.grd_summury;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // grd_summury
            // 
            this.grd_summury.ContextMenuStrip = this.contextMenuStrip1;
            this.grd_summury.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // grd_summury.EmbeddedNavigator
            // 
            this.grd_summury.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode2.LevelTemplate = this.gridView1;
            gridLevelNode2.RelationName = "Level1";
            this.grd_summury.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grd_summury.Location = new System.Drawing.Point(0, 600);
            this.grd_summury.MainView = this.gridView2;
            this.grd_summury.Margin = new System.Windows.Forms.Padding(3, 10, 3, 4);
            this.grd_summury.Name = "grd_summury";
            this.grd_summury.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.grd_summury.Size = new System.Drawing.Size(1317, 104);
            this.grd_summury.TabIndex = 88910;
            this.grd_summury.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView1});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.DetailHeight = 431;
            this.gridView2.GridControl = this.grd_summury;
            this.gridView2.IndicatorWidth = 58;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsDetail.ShowDetailTabs = false;
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView2.OptionsFind.AllowFindPanel = false;
            this.gridView2.OptionsFind.FindDelay = 100;
            this.gridView2.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.gridView2.OptionsFind.ShowClearButton = false;
            this.gridView2.OptionsFind.ShowCloseButton = false;
            this.gridView2.OptionsFind.ShowFindButton = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ico1.bmp");
            this.imageList1.Images.SetKeyName(1, "ico3.bmp");
            this.imageList1.Images.SetKeyName(2, "ico2.bmp");
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1317, 120);
            this.usc_rib1.TabIndex = 88909;
            // 
            // frm_Bills_Inventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1317, 704);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.grd_summury);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Bills_Inventory.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Bills_Inventory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "حركة الفواتير";
            this.Load += new System.EventHandler(this.frm_Bills_Inventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_summury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_open_bill;
        private System.Windows.Forms.ToolStripMenuItem men_open_debit;
        private DevExpress.XtraGrid.GridControl grd_summury;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    }
}
