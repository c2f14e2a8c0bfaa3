namespace PELRIMEX
{
    partial class frm_Message_Question2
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
            this.pic_icon = new System.Windows.Forms.PictureBox();
            this.lbl_message = new DevExpress.XtraEditors.LabelControl();
            this.lbl_cur_price = new DevExpress.XtraEditors.LabelControl();
            this.txt_cur_price = new DevExpress.XtraEditors.TextEdit();
            this.btn_yes = new DevExpress.XtraEditors.SimpleButton();
            this.btn_no = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_icon
            // 
            this.pic_icon.Location = new System.Drawing.Point(12, 16);
            this.pic_icon.Name = "pic_icon";
            this.pic_icon.Size = new System.Drawing.Size(32, 32);
            this.pic_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_icon.TabIndex = 0;
            this.pic_icon.TabStop = false;
            // 
            // lbl_message
            // 
            this.lbl_message.AutoSize = false;
            this.lbl_message.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbl_message.Location = new System.Drawing.Point(56, 12);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(336, 56);
            this.lbl_message.TabIndex = 4;
            // 
            // lbl_cur_price
            // 
            this.lbl_cur_price.Location = new System.Drawing.Point(56, 76);
            this.lbl_cur_price.Name = "lbl_cur_price";
            this.lbl_cur_price.Size = new System.Drawing.Size(60, 13);
            this.lbl_cur_price.TabIndex = 5;
            this.lbl_cur_price.Text = "سعر الصرف:";
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Location = new System.Drawing.Point(130, 72);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(160, 20);
            this.txt_cur_price.TabIndex = 0;
            // 
            // btn_yes
            // 
            this.btn_yes.Location = new System.Drawing.Point(108, 104);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(90, 28);
            this.btn_yes.TabIndex = 1;
            this.btn_yes.Text = "نعم";
            this.btn_yes.Click += new System.EventHandler(this.btn_yes_Click);
            // 
            // btn_no
            // 
            this.btn_no.Location = new System.Drawing.Point(206, 104);
            this.btn_no.Name = "btn_no";
            this.btn_no.Size = new System.Drawing.Size(90, 28);
            this.btn_no.TabIndex = 2;
            this.btn_no.Text = "لا";
            this.btn_no.Click += new System.EventHandler(this.btn_no_Click);
            // 
            // frm_Message_Question2
            // 
            this.AcceptButton = this.btn_yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_no;
            this.ClientSize = new System.Drawing.Size(404, 144);
            this.Controls.Add(this.btn_no);
            this.Controls.Add(this.btn_yes);
            this.Controls.Add(this.txt_cur_price);
            this.Controls.Add(this.lbl_cur_price);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.pic_icon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Message_Question2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تأكيد";
            ((System.ComponentModel.ISupportInitialize)(this.pic_icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_icon;
        private DevExpress.XtraEditors.LabelControl lbl_message;
        private DevExpress.XtraEditors.LabelControl lbl_cur_price;
        private DevExpress.XtraEditors.TextEdit txt_cur_price;
        private DevExpress.XtraEditors.SimpleButton btn_yes;
        private DevExpress.XtraEditors.SimpleButton btn_no;
    }
}
