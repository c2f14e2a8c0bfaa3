namespace PELRIMEX
{
    partial class frm_Man_Auto_Start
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
            this.lbl_info = new DevExpress.XtraEditors.LabelControl();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_start = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_info
            // 
            this.lbl_info.Location = new System.Drawing.Point(12, 12);
            this.lbl_info.Size = new System.Drawing.Size(870, 22);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Text = "";
            this.lbl_info.TabIndex = 0;
            // 
            // grd
            // 
            this.grd.Location = new System.Drawing.Point(12, 40);
            this.grd.Size = new System.Drawing.Size(876, 420);
            this.grd.Name = "grd";
            this.grd.MainView = this.dgv;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgv });
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.Name = "dgv";
            this.dgv.GridControl = this.grd;
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgv_RowStyle);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(778, 474);
            this.btn_close.Size = new System.Drawing.Size(110, 32);
            this.btn_close.Name = "btn_close";
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.TabIndex = 2;
            // 
            // btn_start
            // 
            this.btn_start.Location = new System.Drawing.Point(662, 474);
            this.btn_start.Size = new System.Drawing.Size(110, 32);
            this.btn_start.Name = "btn_start";
            this.btn_start.Text = "تصنيع";
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            this.btn_start.TabIndex = 3;
            // 
            // frm_Man_Auto_Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.btn_start);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.lbl_info);
            this.CancelButton = this.btn_close;
            this.Name = "frm_Man_Auto_Start";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "خطة التصنيع الآلي";
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_info;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_start;
    }
}
