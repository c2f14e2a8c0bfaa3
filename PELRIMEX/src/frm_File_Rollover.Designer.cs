namespace PELRIMEX
{
    partial class frm_File_Rollover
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
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.txt_name = new DevExpress.XtraEditors.TextEdit();
            this.lbl_start = new DevExpress.XtraEditors.LabelControl();
            this.dt_start = new System.Windows.Forms.DateTimePicker();
            this.lbl_end = new DevExpress.XtraEditors.LabelControl();
            this.dt_end = new System.Windows.Forms.DateTimePicker();
            this.lbl_account = new DevExpress.XtraEditors.LabelControl();
            this.cbo_account = new System.Windows.Forms.ComboBox();
            this.btn_create = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(12, 19);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(60, 13);
            this.lbl_name.TabIndex = 6;
            this.lbl_name.Text = "اسم الملف:";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(110, 16);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(220, 20);
            this.txt_name.TabIndex = 0;
            // 
            // lbl_start
            // 
            this.lbl_start.Location = new System.Drawing.Point(12, 51);
            this.lbl_start.Name = "lbl_start";
            this.lbl_start.Size = new System.Drawing.Size(80, 13);
            this.lbl_start.TabIndex = 7;
            this.lbl_start.Text = "بداية الفترة:";
            // 
            // dt_start
            // 
            this.dt_start.CustomFormat = "yyyy/MM/dd";
            this.dt_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_start.Location = new System.Drawing.Point(110, 48);
            this.dt_start.Name = "dt_start";
            this.dt_start.Size = new System.Drawing.Size(220, 20);
            this.dt_start.TabIndex = 1;
            // 
            // lbl_end
            // 
            this.lbl_end.Location = new System.Drawing.Point(12, 83);
            this.lbl_end.Name = "lbl_end";
            this.lbl_end.Size = new System.Drawing.Size(80, 13);
            this.lbl_end.TabIndex = 8;
            this.lbl_end.Text = "نهاية الفترة:";
            // 
            // dt_end
            // 
            this.dt_end.CustomFormat = "yyyy/MM/dd";
            this.dt_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_end.Location = new System.Drawing.Point(110, 80);
            this.dt_end.Name = "dt_end";
            this.dt_end.Size = new System.Drawing.Size(220, 20);
            this.dt_end.TabIndex = 2;
            // 
            // lbl_account
            // 
            this.lbl_account.Location = new System.Drawing.Point(12, 115);
            this.lbl_account.Name = "lbl_account";
            this.lbl_account.Size = new System.Drawing.Size(95, 13);
            this.lbl_account.TabIndex = 9;
            this.lbl_account.Text = "ترحيل الأرباح الى:";
            // 
            // cbo_account
            // 
            this.cbo_account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_account.Location = new System.Drawing.Point(110, 112);
            this.cbo_account.Name = "cbo_account";
            this.cbo_account.Size = new System.Drawing.Size(220, 21);
            this.cbo_account.TabIndex = 3;
            // 
            // btn_create
            // 
            this.btn_create.Location = new System.Drawing.Point(82, 150);
            this.btn_create.Name = "btn_create";
            this.btn_create.Size = new System.Drawing.Size(90, 28);
            this.btn_create.TabIndex = 4;
            this.btn_create.Text = "انشاء";
            this.btn_create.Click += new System.EventHandler(this.btn_create_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(180, 150);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(90, 28);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_File_Rollover
            // 
            this.AcceptButton = this.btn_create;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(352, 192);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_create);
            this.Controls.Add(this.cbo_account);
            this.Controls.Add(this.lbl_account);
            this.Controls.Add(this.dt_end);
            this.Controls.Add(this.lbl_end);
            this.Controls.Add(this.dt_start);
            this.Controls.Add(this.lbl_start);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_File_Rollover";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تدوير الأرصدة";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraEditors.TextEdit txt_name;
        private DevExpress.XtraEditors.LabelControl lbl_start;
        private System.Windows.Forms.DateTimePicker dt_start;
        private DevExpress.XtraEditors.LabelControl lbl_end;
        private System.Windows.Forms.DateTimePicker dt_end;
        private DevExpress.XtraEditors.LabelControl lbl_account;
        private System.Windows.Forms.ComboBox cbo_account;
        private DevExpress.XtraEditors.SimpleButton btn_create;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
