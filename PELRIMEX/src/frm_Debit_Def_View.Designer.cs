namespace PELRIMEX
{
    partial class frm_Debit_Def_View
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Debit_Def_View));
            this.men_bill_open = new System.Windows.Forms.ToolStripMenuItem();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_open_debit = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new usc_rib();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // men_bill_open
            // 
            this.men_bill_open.Name = "men_bill_open";
            this.men_bill_open.Size = new System.Drawing.Size(32, 19);
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Location = new System.Drawing.Point(0, 119);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(1358, 717);
            this.grd.TabIndex = 88908;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new,
            this.men_edit,
            this.men_delete,
            this.men_open_debit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 108);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // men_new
            // 
            this.men_new.Image = global::PELRIMEX.Properties.Resources.new_16x161;
            this.men_new.Name = "men_new";
            this.men_new.Size = new System.Drawing.Size(138, 26);
            this.men_new.Text = "جديد";
            this.men_new.Click += new System.EventHandler(this.Men_new_Click);
            // 
            // men_edit
            // 
            this.men_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_edit.Image")));
            this.men_edit.Name = "men_edit";
            this.men_edit.Size = new System.Drawing.Size(138, 26);
            this.men_edit.Text = "تحرير";
            this.men_edit.Click += new System.EventHandler(this.men_update_Click);
            // 
            // men_delete
            // 
            this.men_delete.Image = global::PELRIMEX.Properties.Resources.delete_32x32;
            this.men_delete.Name = "men_delete";
            this.men_delete.Size = new System.Drawing.Size(138, 26);
            this.men_delete.Text = "حذف";
            this.men_delete.Click += new System.EventHandler(this.Men_delete_Click);
            // 
            // men_open_debit
            // 
            this.men_open_debit.Name = "men_open_debit";
            this.men_open_debit.Size = new System.Drawing.Size(138, 26);
            this.men_open_debit.Text = "فتح القيد";
            this.men_open_debit.Click += new System.EventHandler(this.men_open_debit_Click);
            // 
            // dgv
            // 
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.CheckBoxSelectorColumnWidth = 29;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1358, 119);
            this.usc_rib1.TabIndex = 88907;
            // 
            // frm_Debit_Def_View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 836);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Debit_Def_View.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Debit_Def_View";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "معالجة فروق اسعار صرف العملات";
            this.Load += new System.EventHandler(this.frm_Account_Age_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripMenuItem men_bill_open;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_open_debit;
        private System.Windows.Forms.ToolStripMenuItem men_edit;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private System.Windows.Forms.ToolStripMenuItem men_new;
    }
}
