namespace PELRIMEX
{
    partial class frm_Account_Age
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Account_Age));
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_open_debit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new PELRIMEX.usc_rib();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Location = new System.Drawing.Point(0, 120);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(943, 716);
            this.grd.TabIndex = 88908;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_open_debit,
            this.men_bill,
            this.men_edit,
            this.men_teacher});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(174, 108);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // men_open_debit
            // 
            this.men_open_debit.Name = "men_open_debit";
            this.men_open_debit.Size = new System.Drawing.Size(173, 26);
            this.men_open_debit.Text = "فتح القيد";
            this.men_open_debit.Click += new System.EventHandler(this.men_open_debit_Click);
            // 
            // men_bill
            // 
            this.men_bill.Name = "men_bill";
            this.men_bill.Size = new System.Drawing.Size(173, 26);
            this.men_bill.Text = "فتح الفاتورة";
            this.men_bill.Click += new System.EventHandler(this.men_open_bill_Click);
            // 
            // men_edit
            // 
            this.men_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_edit.Image")));
            this.men_edit.Name = "men_edit";
            this.men_edit.Size = new System.Drawing.Size(173, 26);
            this.men_edit.Text = "بطاقة الحساب";
            this.men_edit.Click += new System.EventHandler(this.men_update_Click);
            // 
            // men_teacher
            // 
            this.men_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_teacher.Image")));
            this.men_teacher.Name = "men_teacher";
            this.men_teacher.Size = new System.Drawing.Size(173, 26);
            this.men_teacher.Text = "كشف حساب";
            this.men_teacher.Click += new System.EventHandler(this.men_account_statment_Click);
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
            this.usc_rib1.Size = new System.Drawing.Size(943, 120);
            this.usc_rib1.TabIndex = 88907;
            // 
            // frm_Account_Age
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 836);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Account_Age.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Account_Age";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "أعمار الذمم";
            this.Load += new System.EventHandler(this.frm_Account_Age_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private usc_rib usc_rib1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_open_debit;
        private System.Windows.Forms.ToolStripMenuItem men_edit;
        private System.Windows.Forms.ToolStripMenuItem men_teacher;
        private System.Windows.Forms.ToolStripMenuItem men_bill;
    }
}
