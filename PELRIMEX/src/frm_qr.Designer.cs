namespace PELRIMEX
{
    partial class frm_qr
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
            this.pic_qr = new System.Windows.Forms.PictureBox();
            this.lbl_caption = new DevExpress.XtraEditors.LabelControl();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic_qr)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_qr
            // 
            this.pic_qr.Location = new System.Drawing.Point(40, 12);
            this.pic_qr.Name = "pic_qr";
            this.pic_qr.Size = new System.Drawing.Size(240, 240);
            this.pic_qr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_qr.TabIndex = 2;
            this.pic_qr.TabStop = false;
            // 
            // lbl_caption
            // 
            this.lbl_caption.AutoSize = false;
            this.lbl_caption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbl_caption.Location = new System.Drawing.Point(12, 258);
            this.lbl_caption.Name = "lbl_caption";
            this.lbl_caption.Size = new System.Drawing.Size(296, 24);
            this.lbl_caption.TabIndex = 1;
            this.lbl_caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(115, 290);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 28);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_qr
            // 
            this.AcceptButton = this.btn_close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(320, 330);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.lbl_caption);
            this.Controls.Add(this.pic_qr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_qr";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QR";
            ((System.ComponentModel.ISupportInitialize)(this.pic_qr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_qr;
        private DevExpress.XtraEditors.LabelControl lbl_caption;
        private DevExpress.XtraEditors.SimpleButton btn_close;
    }
}
