namespace PELRIMEX.frm_Report
{
    partial class Form1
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
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_number = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_message = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_file = new System.Windows.Forms.TextBox();
            this.btn_browse = new DevExpress.XtraEditors.SimpleButton();
            this.btn_send = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_number);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txt_message);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txt_file);
            this.panel1.Controls.Add(this.btn_browse);
            this.panel1.Controls.Add(this.btn_send);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 180);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(380, 17);
            this.label1.Name = "label1";
            this.label1.Text = "رقم الهاتف:";
            // 
            // txt_number
            // 
            this.txt_number.Location = new System.Drawing.Point(20, 14);
            this.txt_number.Name = "txt_number";
            this.txt_number.Size = new System.Drawing.Size(350, 24);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 51);
            this.label2.Name = "label2";
            this.label2.Text = "الرسالة:";
            // 
            // txt_message
            // 
            this.txt_message.Location = new System.Drawing.Point(20, 48);
            this.txt_message.Name = "txt_message";
            this.txt_message.Size = new System.Drawing.Size(350, 24);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(380, 85);
            this.label3.Name = "label3";
            this.label3.Text = "الملف:";
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(60, 82);
            this.txt_file.Name = "txt_file";
            this.txt_file.Size = new System.Drawing.Size(310, 24);
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(20, 82);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(34, 24);
            this.btn_browse.Text = "...";
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(127, 126);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(97, 36);
            this.btn_send.Text = "ارسال";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(20, 126);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(97, 36);
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(470, 180);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال عبر واتساب";
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_number;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_message;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_file;
        private DevExpress.XtraEditors.SimpleButton btn_browse;
        private DevExpress.XtraEditors.SimpleButton btn_send;
        private DevExpress.XtraEditors.SimpleButton btn_close;
    }
}
