namespace PELRIMEX
{
    partial class frm_Contract_Inventory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Contract_Inventory));
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_open_project = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.usc_rib1 = new usc_rib();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rdo_out = new System.Windows.Forms.RadioButton();
            this.rdo_rent = new System.Windows.Forms.RadioButton();
            this.rdo_sell = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.dgv_details;
            gridLevelNode1.RelationName = "Level1";
            this.grd.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grd.Location = new System.Drawing.Point(0, 162);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(10);
            this.grd.Name = "grd";
            this.grd.Padding = new System.Windows.Forms.Padding(10);
            this.grd.Size = new System.Drawing.Size(1317, 542);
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
            this.men_new,
            this.men_edit,
            this.men_open_project});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(177, 82);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.Size = new System.Drawing.Size(176, 26);
            this.men_new.Text = "عقد جديد";
            this.men_new.Click += new System.EventHandler(this.men_open_debit_Click);
            // 
            // men_edit
            // 
            this.men_edit.Image = global::PELRIMEX.Properties.Resources.loadfrom_16x162;
            this.men_edit.Name = "men_edit";
            this.men_edit.Size = new System.Drawing.Size(176, 26);
            this.men_edit.Text = "عرض التفاصيل";
            this.men_edit.Click += new System.EventHandler(this.men_open_bill_Click);
            // 
            // men_open_project
            // 
            this.men_open_project.Image = ((System.Drawing.Image)(resources.GetObject("men_open_project.Image")));
            this.men_open_project.Name = "men_open_project";
            this.men_open_project.Size = new System.Drawing.Size(176, 26);
            this.men_open_project.Text = "فتح المشروع";
            this.men_open_project.Click += new System.EventHandler(this.men_open_project_Click);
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
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick_1);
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
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1317, 120);
            this.usc_rib1.TabIndex = 88909;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rdo_out);
            this.panelControl1.Controls.Add(this.rdo_rent);
            this.panelControl1.Controls.Add(this.rdo_sell);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 120);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1317, 42);
            this.panelControl1.TabIndex = 88911;
            // 
            // rdo_out
            // 
            this.rdo_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_out.AutoSize = true;
            this.rdo_out.Location = new System.Drawing.Point(944, 9);
            this.rdo_out.Name = "rdo_out";
            this.rdo_out.Size = new System.Drawing.Size(101, 21);
            this.rdo_out.TabIndex = 2;
            this.rdo_out.Text = "عقود خارجية";
            this.rdo_out.UseVisualStyleBackColor = true;
            this.rdo_out.CheckedChanged += new System.EventHandler(this.rdo_sell_CheckedChanged);
            // 
            // rdo_rent
            // 
            this.rdo_rent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_rent.AutoSize = true;
            this.rdo_rent.Location = new System.Drawing.Point(1070, 9);
            this.rdo_rent.Name = "rdo_rent";
            this.rdo_rent.Size = new System.Drawing.Size(82, 21);
            this.rdo_rent.TabIndex = 1;
            this.rdo_rent.Text = "عقود اجار";
            this.rdo_rent.UseVisualStyleBackColor = true;
            this.rdo_rent.CheckedChanged += new System.EventHandler(this.rdo_sell_CheckedChanged);
            // 
            // rdo_sell
            // 
            this.rdo_sell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdo_sell.AutoSize = true;
            this.rdo_sell.Checked = true;
            this.rdo_sell.Location = new System.Drawing.Point(1169, 8);
            this.rdo_sell.Name = "rdo_sell";
            this.rdo_sell.Size = new System.Drawing.Size(132, 21);
            this.rdo_sell.TabIndex = 0;
            this.rdo_sell.TabStop = true;
            this.rdo_sell.Text = "عقود البيع والشراء";
            this.rdo_sell.UseVisualStyleBackColor = true;
            this.rdo_sell.CheckedChanged += new System.EventHandler(this.rdo_sell_CheckedChanged);
            // 
            // frm_Contract_Inventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1317, 704);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Contract_Inventory.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Contract_Inventory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "حركة العقود";
            this.Load += new System.EventHandler(this.frm_Bills_Inventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_edit;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        private System.Windows.Forms.ToolStripMenuItem men_open_project;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.RadioButton rdo_out;
        private System.Windows.Forms.RadioButton rdo_rent;
        private System.Windows.Forms.RadioButton rdo_sell;
    }
}
