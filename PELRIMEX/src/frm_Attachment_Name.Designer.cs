namespace PELRIMEX
{
    partial class frm_Attachment_Name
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
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.lbl_description = new DevExpress.XtraEditors.LabelControl();
            this.txt_description = new DevExpress.XtraEditors.MemoEdit();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(20, 20);
            this.lbl_name.Size = new System.Drawing.Size(110, 22);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Text = "الاسم";
            this.lbl_name.TabIndex = 0;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(140, 18);
            this.txt_name.Size = new System.Drawing.Size(300, 24);
            this.txt_name.Name = "txt_name";
            this.txt_name.TabIndex = 1;
            // 
            // lbl_description
            // 
            this.lbl_description.Location = new System.Drawing.Point(20, 56);
            this.lbl_description.Size = new System.Drawing.Size(110, 22);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.Text = "الوصف";
            this.lbl_description.TabIndex = 2;
            // 
            // txt_description
            // 
            this.txt_description.Location = new System.Drawing.Point(140, 54);
            this.txt_description.Size = new System.Drawing.Size(300, 80);
            this.txt_description.Name = "txt_description";
            this.txt_description.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(210, 150);
            this.btn_ok.Size = new System.Drawing.Size(110, 32);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Text = "موافق";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_ok.TabIndex = 4;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(330, 150);
            this.btn_cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.TabIndex = 5;
            // 
            // frm_Attachment_Name
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_description);
            this.Controls.Add(this.lbl_description);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_name);
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.Name = "frm_Attachment_Name";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اسم المستند";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.LabelControl lbl_description;
        private DevExpress.XtraEditors.MemoEdit txt_description;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
