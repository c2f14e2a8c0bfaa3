namespace PELRIMEX
{
    partial class frm_Reminders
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Reminders));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_update = new System.Windows.Forms.ToolStripMenuItem();
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new usc_rib();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new,
            this.men_update,
            this.men_delete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.Size = new System.Drawing.Size(134, 22);
            this.men_new.Text = "تذكير جديد";
            this.men_new.Click += new System.EventHandler(this.men_new_Click);
            // 
            // men_update
            // 
            this.men_update.Image = ((System.Drawing.Image)(resources.GetObject("men_update.Image")));
            this.men_update.Name = "men_update";
            this.men_update.Size = new System.Drawing.Size(134, 22);
            this.men_update.Text = "فتح التذكير";
            this.men_update.Click += new System.EventHandler(this.men_update_Click);
            // 
            // men_delete
            // 
            this.men_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_delete.Image")));
            this.men_delete.Name = "men_delete";
            this.men_delete.Size = new System.Drawing.Size(134, 22);
            this.men_delete.Text = "حذف التذكير";
            this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 98);
            this.grd.MainView = this.dgv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(828, 589);
            this.grd.TabIndex = 88910;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 50;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsFind.AlwaysVisible = true;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(828, 98);
            this.usc_rib1.TabIndex = 88909;
            // 
            // frm_Reminders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 687);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frm_Reminders.IconOptions.SvgImage")));
            this.Location = new System.Drawing.Point(200, 50);
            this.Name = "frm_Reminders";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "التذكيرات";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Accounts_View_FormClosed);
            this.Load += new System.EventHandler(this.frm_Accounts_View_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn cidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        private System.Windows.Forms.ToolStripMenuItem men_update;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private DevExpress.XtraGrid.GridControl grd;
        DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
    }
}
