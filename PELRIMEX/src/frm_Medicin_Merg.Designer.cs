namespace PELRIMEX
{
    partial class frm_Medicin_Merg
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
            this.lbl_from = new DevExpress.XtraEditors.LabelControl();
            this.usc_from = new PELRIMEX.frm_Material.usc_Material();
            this.lbl_to = new DevExpress.XtraEditors.LabelControl();
            this.usc_to = new PELRIMEX.frm_Material.usc_Material();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_from
            // 
            this.lbl_from.Location = new System.Drawing.Point(20, 20);
            this.lbl_from.Size = new System.Drawing.Size(110, 22);
            this.lbl_from.Name = "lbl_from";
            this.lbl_from.Text = "من المادة";
            this.lbl_from.TabIndex = 0;
            // 
            // usc_from
            // 
            this.usc_from.Location = new System.Drawing.Point(140, 14);
            this.usc_from.Size = new System.Drawing.Size(320, 34);
            this.usc_from.Name = "usc_from";
            this.usc_from.Tag = -1;
            this.usc_from.TabIndex = 1;
            // 
            // lbl_to
            // 
            this.lbl_to.Location = new System.Drawing.Point(20, 60);
            this.lbl_to.Size = new System.Drawing.Size(110, 22);
            this.lbl_to.Name = "lbl_to";
            this.lbl_to.Text = "الى المادة";
            this.lbl_to.TabIndex = 2;
            // 
            // usc_to
            // 
            this.usc_to.Location = new System.Drawing.Point(140, 54);
            this.usc_to.Size = new System.Drawing.Size(320, 34);
            this.usc_to.Name = "usc_to";
            this.usc_to.Tag = -1;
            this.usc_to.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(230, 115);
            this.btn_ok.Size = new System.Drawing.Size(110, 32);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Text = "نقل";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_ok.TabIndex = 4;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(350, 115);
            this.btn_cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.TabIndex = 5;
            // 
            // frm_Medicin_Merg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 170);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.usc_to);
            this.Controls.Add(this.lbl_to);
            this.Controls.Add(this.usc_from);
            this.Controls.Add(this.lbl_from);
            this.CancelButton = this.btn_cancel;
            this.Name = "frm_Medicin_Merg";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "نقل حركات مادة";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_from;
        private PELRIMEX.frm_Material.usc_Material usc_from;
        private DevExpress.XtraEditors.LabelControl lbl_to;
        private PELRIMEX.frm_Material.usc_Material usc_to;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
