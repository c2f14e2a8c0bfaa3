namespace PELRIMEX
{
    partial class frm_Medicin_Samemedcode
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
            this.lbl_code = new DevExpress.XtraEditors.LabelControl();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_code
            // 
            this.lbl_code.Location = new System.Drawing.Point(12, 10);
            this.lbl_code.Size = new System.Drawing.Size(700, 22);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Text = "";
            this.lbl_code.TabIndex = 0;
            // 
            // grd
            // 
            this.grd.Location = new System.Drawing.Point(12, 40);
            this.grd.Size = new System.Drawing.Size(736, 320);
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
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.DoubleClick += new System.EventHandler(this.dgv_DoubleClick);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(518, 372);
            this.btn_ok.Size = new System.Drawing.Size(110, 32);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Text = "موافق";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_ok.TabIndex = 2;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(638, 372);
            this.btn_cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.TabIndex = 3;
            // 
            // frm_Medicin_Samemedcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.lbl_code);
            this.CancelButton = this.btn_cancel;
            this.Name = "frm_Medicin_Samemedcode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مواد لها نفس الرمز";
            this.MinimizeBox = false;
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_code;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
