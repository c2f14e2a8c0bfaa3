namespace PELRIMEX
{
    partial class frm_File_Restore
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
            this.lbl_message = new DevExpress.XtraEditors.LabelControl();
            this.lbl_file = new DevExpress.XtraEditors.LabelControl();
            this.lbl_target = new DevExpress.XtraEditors.LabelControl();
            this.btn_restore = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbl_message.Location = new System.Drawing.Point(12, 14);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(180, 16);
            this.lbl_message.TabIndex = 2;
            this.lbl_message.Text = "استعادة النسخة الاحتياطية:";
            // 
            // lbl_file
            // 
            this.lbl_file.AutoSize = false;
            this.lbl_file.Location = new System.Drawing.Point(12, 38);
            this.lbl_file.Name = "lbl_file";
            this.lbl_file.Size = new System.Drawing.Size(396, 34);
            this.lbl_file.TabIndex = 3;
            // 
            // lbl_target
            // 
            this.lbl_target.AutoSize = false;
            this.lbl_target.Location = new System.Drawing.Point(12, 76);
            this.lbl_target.Name = "lbl_target";
            this.lbl_target.Size = new System.Drawing.Size(396, 20);
            this.lbl_target.TabIndex = 4;
            // 
            // btn_restore
            // 
            this.btn_restore.Location = new System.Drawing.Point(120, 106);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new System.Drawing.Size(90, 28);
            this.btn_restore.TabIndex = 0;
            this.btn_restore.Text = "استعادة";
            this.btn_restore.Click += new System.EventHandler(this.btn_restore_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(218, 106);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(90, 28);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_File_Restore
            // 
            this.AcceptButton = this.btn_restore;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(420, 146);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_restore);
            this.Controls.Add(this.lbl_target);
            this.Controls.Add(this.lbl_file);
            this.Controls.Add(this.lbl_message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_File_Restore";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "استعادة نسخة احتياطية";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_message;
        private DevExpress.XtraEditors.LabelControl lbl_file;
        private DevExpress.XtraEditors.LabelControl lbl_target;
        private DevExpress.XtraEditors.SimpleButton btn_restore;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
