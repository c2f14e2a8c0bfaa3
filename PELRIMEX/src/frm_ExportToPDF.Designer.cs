namespace PELRIMEX
{
    partial class frm_ExportToPDF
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
            this.txt_file = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_pages = new System.Windows.Forms.Label();
            this.btn_open = new DevExpress.XtraEditors.SimpleButton();
            this.btn_folder = new DevExpress.XtraEditors.SimpleButton();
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
            this.panel1.Controls.Add(this.txt_file);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lbl_pages);
            this.panel1.Controls.Add(this.btn_open);
            this.panel1.Controls.Add(this.btn_folder);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 150);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(380, 17);
            this.label1.Name = "label1";
            this.label1.Text = "الملف:";
            // 
            // txt_file
            // 
            this.txt_file.Location = new System.Drawing.Point(20, 14);
            this.txt_file.Name = "txt_file";
            this.txt_file.ReadOnly = true;
            this.txt_file.Size = new System.Drawing.Size(350, 24);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 51);
            this.label2.Name = "label2";
            this.label2.Text = "عدد الصفحات:";
            // 
            // lbl_pages
            // 
            this.lbl_pages.AutoSize = true;
            this.lbl_pages.Location = new System.Drawing.Point(300, 51);
            this.lbl_pages.Name = "lbl_pages";
            this.lbl_pages.Text = "0";
            // 
            // btn_open
            // 
            this.btn_open.Location = new System.Drawing.Point(250, 96);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(97, 36);
            this.btn_open.Text = "فتح الملف";
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // btn_folder
            // 
            this.btn_folder.Location = new System.Drawing.Point(140, 96);
            this.btn_folder.Name = "btn_folder";
            this.btn_folder.Size = new System.Drawing.Size(97, 36);
            this.btn_folder.Text = "فتح المجلد";
            this.btn_folder.Click += new System.EventHandler(this.btn_folder_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(20, 96);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(97, 36);
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_ExportToPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(470, 150);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ExportToPDF";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تصدير PDF";
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_file;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_pages;
        private DevExpress.XtraEditors.SimpleButton btn_open;
        private DevExpress.XtraEditors.SimpleButton btn_folder;
        private DevExpress.XtraEditors.SimpleButton btn_close;
    }
}
