namespace PELRIMEX
{
    partial class frm_Tax_Report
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Tax_Report));
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.usc_rib1 = new PELRIMEX.usc_rib();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_details
            // 
            this.dgv_details.GridControl = this.grd;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.Editable = false;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.dgv_details;
            gridLevelNode2.RelationName = "Level1";
            this.grd.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grd.Location = new System.Drawing.Point(0, 132);
            this.grd.MainView = this.dgv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(1129, 440);
            this.grd.TabIndex = 88908;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv,
            this.dgv_details});
            // 
            // dgv
            // 
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 50;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsDetail.ShowDetailTabs = false;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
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
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1129, 132);
            this.usc_rib1.TabIndex = 88909;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_material_card,
            this.men_material_movement,
            this.toolStripSeparator4,
            this.men_refresh1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(136, 76);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_material_card
            // 
            this.men_material_card.Image = ((System.Drawing.Image)(resources.GetObject("men_material_card.Image")));
            this.men_material_card.Name = "men_material_card";
            this.men_material_card.Size = new System.Drawing.Size(135, 22);
            this.men_material_card.Text = "بطاقة المادة";
            this.men_material_card.Click += new System.EventHandler(this.men_material_card_Click);
            // 
            // men_material_movement
            // 
            this.men_material_movement.Image = ((System.Drawing.Image)(resources.GetObject("men_material_movement.Image")));
            this.men_material_movement.Name = "men_material_movement";
            this.men_material_movement.Size = new System.Drawing.Size(135, 22);
            this.men_material_movement.Text = "حركة مادة";
            this.men_material_movement.Click += new System.EventHandler(this.men_material_movement_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(132, 6);
            // 
            // men_refresh1
            // 
            this.men_refresh1.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh1.Image")));
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh1.Size = new System.Drawing.Size(135, 22);
            this.men_refresh1.Text = "تحديث";
            this.men_refresh1.Click += new System.EventHandler(this.men_refresh1_Click);
            // 
            // frm_Tax_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 572);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_Tax_Report";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "تقرير الضرائب";
            this.Load += new System.EventHandler(this.frm_Bills_Inventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       

        #endregion
    }
}
