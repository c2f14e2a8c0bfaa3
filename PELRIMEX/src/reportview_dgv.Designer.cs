namespace PELRIMEX
{
    partial class reportview_dgv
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
            this.PreviewControl1 = new FastReport.Preview.PreviewControl();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.lst_fields = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_show = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_header = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PreviewControl1
            // 
            this.PreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PreviewControl1.Location = new System.Drawing.Point(0, 30);
            this.PreviewControl1.Name = "PreviewControl1";
            this.PreviewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.PreviewControl1.Size = new System.Drawing.Size(760, 570);
            this.PreviewControl1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lst_fields);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_show);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(760, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 570);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "حقول الطباعة:";
            // 
            // lst_fields
            // 
            this.lst_fields.Location = new System.Drawing.Point(10, 32);
            this.lst_fields.Name = "lst_fields";
            this.lst_fields.Size = new System.Drawing.Size(200, 400);
            this.lst_fields.CheckOnClick = true;
            this.lst_fields.TabIndex = 0;
            // 
            // btn_show
            // 
            this.btn_show.Location = new System.Drawing.Point(10, 442);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(200, 34);
            this.btn_show.Text = "عرض";
            this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(10, 482);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(200, 34);
            this.btn_print.Text = "طباعة";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(10, 522);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(200, 34);
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // lbl_header
            // 
            this.lbl_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_header.Location = new System.Drawing.Point(0, 0);
            this.lbl_header.Name = "lbl_header";
            this.lbl_header.Size = new System.Drawing.Size(980, 30);
            this.lbl_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reportview_dgv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.PreviewControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_header);
            this.Name = "reportview_dgv";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "معاينة التقرير";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.reportview_dgv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private FastReport.Preview.PreviewControl PreviewControl1;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.CheckedListBoxControl lst_fields;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btn_show;
        private DevExpress.XtraEditors.SimpleButton btn_print;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private System.Windows.Forms.Label lbl_header;
    }
}
