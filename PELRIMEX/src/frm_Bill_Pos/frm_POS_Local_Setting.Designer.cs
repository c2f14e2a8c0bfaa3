namespace PELRIMEX.frm_Bill_Pos
{
    partial class frm_POS_Local_Setting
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
            this.lbl_printer1 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_printer1 = new System.Windows.Forms.ComboBox();
            this.lbl_printer2 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_printer2 = new System.Windows.Forms.ComboBox();
            this.lbl_printer3 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_printer3 = new System.Windows.Forms.ComboBox();
            this.lbl_desgin = new DevExpress.XtraEditors.LabelControl();
            this.cbo_desgin = new System.Windows.Forms.ComboBox();
            this.lbl_copies = new DevExpress.XtraEditors.LabelControl();
            this.num_copies = new System.Windows.Forms.NumericUpDown();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_printer1
            // 
            this.lbl_printer1.Location = new System.Drawing.Point(20, 20);
            this.lbl_printer1.Size = new System.Drawing.Size(110, 22);
            this.lbl_printer1.Name = "lbl_printer1";
            this.lbl_printer1.Text = "الطابعة 1";
            this.lbl_printer1.TabIndex = 0;
            // 
            // cbo_printer1
            // 
            this.cbo_printer1.Location = new System.Drawing.Point(140, 18);
            this.cbo_printer1.Size = new System.Drawing.Size(300, 24);
            this.cbo_printer1.Name = "cbo_printer1";
            this.cbo_printer1.TabIndex = 1;
            // 
            // lbl_printer2
            // 
            this.lbl_printer2.Location = new System.Drawing.Point(20, 54);
            this.lbl_printer2.Size = new System.Drawing.Size(110, 22);
            this.lbl_printer2.Name = "lbl_printer2";
            this.lbl_printer2.Text = "الطابعة 2";
            this.lbl_printer2.TabIndex = 2;
            // 
            // cbo_printer2
            // 
            this.cbo_printer2.Location = new System.Drawing.Point(140, 52);
            this.cbo_printer2.Size = new System.Drawing.Size(300, 24);
            this.cbo_printer2.Name = "cbo_printer2";
            this.cbo_printer2.TabIndex = 3;
            // 
            // lbl_printer3
            // 
            this.lbl_printer3.Location = new System.Drawing.Point(20, 88);
            this.lbl_printer3.Size = new System.Drawing.Size(110, 22);
            this.lbl_printer3.Name = "lbl_printer3";
            this.lbl_printer3.Text = "الطابعة 3";
            this.lbl_printer3.TabIndex = 4;
            // 
            // cbo_printer3
            // 
            this.cbo_printer3.Location = new System.Drawing.Point(140, 86);
            this.cbo_printer3.Size = new System.Drawing.Size(300, 24);
            this.cbo_printer3.Name = "cbo_printer3";
            this.cbo_printer3.TabIndex = 5;
            // 
            // lbl_desgin
            // 
            this.lbl_desgin.Location = new System.Drawing.Point(20, 122);
            this.lbl_desgin.Size = new System.Drawing.Size(110, 22);
            this.lbl_desgin.Name = "lbl_desgin";
            this.lbl_desgin.Text = "قالب الطباعة";
            this.lbl_desgin.TabIndex = 6;
            // 
            // cbo_desgin
            // 
            this.cbo_desgin.Location = new System.Drawing.Point(140, 120);
            this.cbo_desgin.Size = new System.Drawing.Size(300, 24);
            this.cbo_desgin.Name = "cbo_desgin";
            this.cbo_desgin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_desgin.TabIndex = 7;
            // 
            // lbl_copies
            // 
            this.lbl_copies.Location = new System.Drawing.Point(20, 156);
            this.lbl_copies.Size = new System.Drawing.Size(110, 22);
            this.lbl_copies.Name = "lbl_copies";
            this.lbl_copies.Text = "عدد النسخ";
            this.lbl_copies.TabIndex = 8;
            // 
            // num_copies
            // 
            this.num_copies.Location = new System.Drawing.Point(140, 154);
            this.num_copies.Size = new System.Drawing.Size(100, 24);
            this.num_copies.Name = "num_copies";
            this.num_copies.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.num_copies.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.num_copies.TabIndex = 9;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(210, 205);
            this.btn_ok.Size = new System.Drawing.Size(110, 32);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Text = "حفظ";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_ok.TabIndex = 10;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(330, 205);
            this.btn_cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.TabIndex = 11;
            // 
            // frm_POS_Local_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.num_copies);
            this.Controls.Add(this.lbl_copies);
            this.Controls.Add(this.cbo_desgin);
            this.Controls.Add(this.lbl_desgin);
            this.Controls.Add(this.cbo_printer3);
            this.Controls.Add(this.lbl_printer3);
            this.Controls.Add(this.cbo_printer2);
            this.Controls.Add(this.lbl_printer2);
            this.Controls.Add(this.cbo_printer1);
            this.Controls.Add(this.lbl_printer1);
            this.CancelButton = this.btn_cancel;
            this.Name = "frm_POS_Local_Setting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اعدادات الطباعة";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_printer1;
        private System.Windows.Forms.ComboBox cbo_printer1;
        private DevExpress.XtraEditors.LabelControl lbl_printer2;
        private System.Windows.Forms.ComboBox cbo_printer2;
        private DevExpress.XtraEditors.LabelControl lbl_printer3;
        private System.Windows.Forms.ComboBox cbo_printer3;
        private DevExpress.XtraEditors.LabelControl lbl_desgin;
        private System.Windows.Forms.ComboBox cbo_desgin;
        private DevExpress.XtraEditors.LabelControl lbl_copies;
        private System.Windows.Forms.NumericUpDown num_copies;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
