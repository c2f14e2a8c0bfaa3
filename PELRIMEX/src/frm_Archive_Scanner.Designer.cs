namespace PELRIMEX
{
    partial class frm_Archive_Scanner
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
            this.lst_pages = new System.Windows.Forms.ListBox();
            this.pic_page = new System.Windows.Forms.PictureBox();
            this.btn_scan = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lst_pages
            // 
            this.lst_pages.Location = new System.Drawing.Point(12, 12);
            this.lst_pages.Size = new System.Drawing.Size(180, 440);
            this.lst_pages.Name = "lst_pages";
            this.lst_pages.SelectedIndexChanged += new System.EventHandler(this.lst_pages_SelectedIndexChanged);
            this.lst_pages.TabIndex = 0;
            // 
            // pic_page
            // 
            this.pic_page.Location = new System.Drawing.Point(200, 12);
            this.pic_page.Size = new System.Drawing.Size(548, 440);
            this.pic_page.Name = "pic_page";
            this.pic_page.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_page.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_page.TabIndex = 1;
            // 
            // btn_scan
            // 
            this.btn_scan.Location = new System.Drawing.Point(12, 470);
            this.btn_scan.Size = new System.Drawing.Size(110, 32);
            this.btn_scan.Name = "btn_scan";
            this.btn_scan.Text = "مسح صفحة";
            this.btn_scan.Click += new System.EventHandler(this.btn_scan_Click);
            this.btn_scan.TabIndex = 2;
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(132, 470);
            this.btn_delete.Size = new System.Drawing.Size(110, 32);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Text = "حذف الصفحة";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            this.btn_delete.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(518, 470);
            this.btn_ok.Size = new System.Drawing.Size(110, 32);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Text = "موافق";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_ok.TabIndex = 4;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(638, 470);
            this.btn_cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.TabIndex = 5;
            // 
            // frm_Archive_Scanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_scan);
            this.Controls.Add(this.pic_page);
            this.Controls.Add(this.lst_pages);
            this.CancelButton = this.btn_cancel;
            this.Name = "frm_Archive_Scanner";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مسح ضوئي";
            this.MinimizeBox = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lst_pages;
        private System.Windows.Forms.PictureBox pic_page;
        private DevExpress.XtraEditors.SimpleButton btn_scan;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
