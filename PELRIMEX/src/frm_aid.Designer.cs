namespace PELRIMEX
{
    partial class frm_aid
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
            this.lbl_greeting = new DevExpress.XtraEditors.LabelControl();
            this.lbl_holiday = new DevExpress.XtraEditors.LabelControl();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_greeting
            // 
            this.lbl_greeting.AutoSize = false;
            this.lbl_greeting.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbl_greeting.Location = new System.Drawing.Point(12, 16);
            this.lbl_greeting.Name = "lbl_greeting";
            this.lbl_greeting.Size = new System.Drawing.Size(356, 34);
            this.lbl_greeting.TabIndex = 1;
            this.lbl_greeting.Text = "كل عام وأنتم بخير";
            this.lbl_greeting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_holiday
            // 
            this.lbl_holiday.AutoSize = false;
            this.lbl_holiday.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbl_holiday.Location = new System.Drawing.Point(12, 56);
            this.lbl_holiday.Name = "lbl_holiday";
            this.lbl_holiday.Size = new System.Drawing.Size(356, 30);
            this.lbl_holiday.TabIndex = 2;
            this.lbl_holiday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(145, 98);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 28);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_aid
            // 
            this.AcceptButton = this.btn_close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(380, 138);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.lbl_holiday);
            this.Controls.Add(this.lbl_greeting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_aid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تهنئة";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_greeting;
        private DevExpress.XtraEditors.LabelControl lbl_holiday;
        private DevExpress.XtraEditors.SimpleButton btn_close;
    }
}
