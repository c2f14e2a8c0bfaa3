namespace PELRIMEX
{
    partial class frm_ChangePassword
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
            this.lbl_old = new DevExpress.XtraEditors.LabelControl();
            this.txt_old = new DevExpress.XtraEditors.TextEdit();
            this.lbl_new = new DevExpress.XtraEditors.LabelControl();
            this.txt_new = new DevExpress.XtraEditors.TextEdit();
            this.lbl_confirm = new DevExpress.XtraEditors.LabelControl();
            this.txt_confirm = new DevExpress.XtraEditors.TextEdit();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_old
            // 
            this.lbl_old.Location = new System.Drawing.Point(12, 19);
            this.lbl_old.Name = "lbl_old";
            this.lbl_old.Size = new System.Drawing.Size(100, 13);
            this.lbl_old.TabIndex = 6;
            this.lbl_old.Text = "كلمة المرور الحالية:";
            // 
            // txt_old
            // 
            this.txt_old.Location = new System.Drawing.Point(130, 16);
            this.txt_old.Name = "txt_old";
            this.txt_old.Properties.UseSystemPasswordChar = true;
            this.txt_old.Size = new System.Drawing.Size(200, 20);
            this.txt_old.TabIndex = 0;
            // 
            // lbl_new
            // 
            this.lbl_new.Location = new System.Drawing.Point(12, 51);
            this.lbl_new.Name = "lbl_new";
            this.lbl_new.Size = new System.Drawing.Size(100, 13);
            this.lbl_new.TabIndex = 7;
            this.lbl_new.Text = "كلمة المرور الجديدة:";
            // 
            // txt_new
            // 
            this.txt_new.Location = new System.Drawing.Point(130, 48);
            this.txt_new.Name = "txt_new";
            this.txt_new.Properties.UseSystemPasswordChar = true;
            this.txt_new.Size = new System.Drawing.Size(200, 20);
            this.txt_new.TabIndex = 1;
            // 
            // lbl_confirm
            // 
            this.lbl_confirm.Location = new System.Drawing.Point(12, 83);
            this.lbl_confirm.Name = "lbl_confirm";
            this.lbl_confirm.Size = new System.Drawing.Size(100, 13);
            this.lbl_confirm.TabIndex = 8;
            this.lbl_confirm.Text = "تأكيد كلمة المرور:";
            // 
            // txt_confirm
            // 
            this.txt_confirm.Location = new System.Drawing.Point(130, 80);
            this.txt_confirm.Name = "txt_confirm";
            this.txt_confirm.Properties.UseSystemPasswordChar = true;
            this.txt_confirm.Size = new System.Drawing.Size(200, 20);
            this.txt_confirm.TabIndex = 2;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(82, 118);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(90, 28);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "حفظ";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(180, 118);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(90, 28);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_ChangePassword
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(352, 160);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_confirm);
            this.Controls.Add(this.lbl_confirm);
            this.Controls.Add(this.txt_new);
            this.Controls.Add(this.lbl_new);
            this.Controls.Add(this.txt_old);
            this.Controls.Add(this.lbl_old);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ChangePassword";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تغيير كلمة المرور";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_old;
        private DevExpress.XtraEditors.TextEdit txt_old;
        private DevExpress.XtraEditors.LabelControl lbl_new;
        private DevExpress.XtraEditors.TextEdit txt_new;
        private DevExpress.XtraEditors.LabelControl lbl_confirm;
        private DevExpress.XtraEditors.TextEdit txt_confirm;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
