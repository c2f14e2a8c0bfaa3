namespace PELRIMEX
{
    partial class frm_Cond_Teacher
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
            this.lbl_account = new DevExpress.XtraEditors.LabelControl();
            this.cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lbl_start = new DevExpress.XtraEditors.LabelControl();
            this.dtp_start = new System.Windows.Forms.DateTimePicker();
            this.lbl_end = new DevExpress.XtraEditors.LabelControl();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.lbl_currency = new DevExpress.XtraEditors.LabelControl();
            this.cbo_currency = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_cur_price = new DevExpress.XtraEditors.TextEdit();
            this.lbl_note = new DevExpress.XtraEditors.LabelControl();
            this.txt_note = new DevExpress.XtraEditors.TextEdit();
            this.chk_cur_debit_show = new DevExpress.XtraEditors.CheckEdit();
            this.chk_show_cond = new DevExpress.XtraEditors.CheckEdit();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbl_account
            // 
            this.lbl_account.Location = new System.Drawing.Point(20, 20);
            this.lbl_account.Size = new System.Drawing.Size(110, 22);
            this.lbl_account.Name = "lbl_account";
            this.lbl_account.Text = "الحساب";
            this.lbl_account.TabIndex = 0;
            // 
            // cbo_account
            // 
            this.cbo_account.Location = new System.Drawing.Point(140, 18);
            this.cbo_account.Size = new System.Drawing.Size(300, 24);
            this.cbo_account.Name = "cbo_account";
            this.cbo_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.cbo_account.TabIndex = 1;
            // 
            // lbl_start
            // 
            this.lbl_start.Location = new System.Drawing.Point(20, 56);
            this.lbl_start.Size = new System.Drawing.Size(110, 22);
            this.lbl_start.Name = "lbl_start";
            this.lbl_start.Text = "من تاريخ";
            this.lbl_start.TabIndex = 2;
            // 
            // dtp_start
            // 
            this.dtp_start.Location = new System.Drawing.Point(140, 54);
            this.dtp_start.Size = new System.Drawing.Size(300, 24);
            this.dtp_start.Name = "dtp_start";
            this.dtp_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_start.CustomFormat = "yyyy/MM/dd";
            this.dtp_start.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.dtp_start.TabIndex = 3;
            // 
            // lbl_end
            // 
            this.lbl_end.Location = new System.Drawing.Point(20, 92);
            this.lbl_end.Size = new System.Drawing.Size(110, 22);
            this.lbl_end.Name = "lbl_end";
            this.lbl_end.Text = "الى تاريخ";
            this.lbl_end.TabIndex = 4;
            // 
            // dtp_end
            // 
            this.dtp_end.Location = new System.Drawing.Point(140, 90);
            this.dtp_end.Size = new System.Drawing.Size(300, 24);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_end.CustomFormat = "yyyy/MM/dd";
            this.dtp_end.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.dtp_end.TabIndex = 5;
            // 
            // lbl_currency
            // 
            this.lbl_currency.Location = new System.Drawing.Point(20, 128);
            this.lbl_currency.Size = new System.Drawing.Size(110, 22);
            this.lbl_currency.Name = "lbl_currency";
            this.lbl_currency.Text = "العملة";
            this.lbl_currency.TabIndex = 6;
            // 
            // cbo_currency
            // 
            this.cbo_currency.Location = new System.Drawing.Point(140, 126);
            this.cbo_currency.Size = new System.Drawing.Size(170, 24);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            this.cbo_currency.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.cbo_currency.TabIndex = 7;
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Location = new System.Drawing.Point(320, 126);
            this.txt_cur_price.Size = new System.Drawing.Size(120, 24);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.txt_cur_price.TabIndex = 8;
            // 
            // lbl_note
            // 
            this.lbl_note.Location = new System.Drawing.Point(20, 164);
            this.lbl_note.Size = new System.Drawing.Size(110, 22);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Text = "البيان يحوي";
            this.lbl_note.TabIndex = 9;
            // 
            // txt_note
            // 
            this.txt_note.Location = new System.Drawing.Point(140, 162);
            this.txt_note.Size = new System.Drawing.Size(300, 24);
            this.txt_note.Name = "txt_note";
            this.txt_note.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.txt_note.TabIndex = 10;
            // 
            // chk_cur_debit_show
            // 
            this.chk_cur_debit_show.Location = new System.Drawing.Point(140, 198);
            this.chk_cur_debit_show.Size = new System.Drawing.Size(300, 24);
            this.chk_cur_debit_show.Name = "chk_cur_debit_show";
            this.chk_cur_debit_show.Text = "اظهار عملة كل حركة ومعادلها";
            this.chk_cur_debit_show.TabIndex = 11;
            // 
            // chk_show_cond
            // 
            this.chk_show_cond.Location = new System.Drawing.Point(140, 226);
            this.chk_show_cond.Size = new System.Drawing.Size(300, 24);
            this.chk_show_cond.Name = "chk_show_cond";
            this.chk_show_cond.Text = "اظهار الشروط عند الفتح";
            this.chk_show_cond.Checked = true;
            this.chk_show_cond.TabIndex = 12;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(210, 275);
            this.btn_ok.Size = new System.Drawing.Size(110, 32);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Text = "موافق";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_ok.TabIndex = 13;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(330, 275);
            this.btn_cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Text = "الغاء";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.TabIndex = 14;
            // 
            // frm_Cond_Teacher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 330);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.chk_show_cond);
            this.Controls.Add(this.chk_cur_debit_show);
            this.Controls.Add(this.txt_note);
            this.Controls.Add(this.lbl_note);
            this.Controls.Add(this.txt_cur_price);
            this.Controls.Add(this.cbo_currency);
            this.Controls.Add(this.lbl_currency);
            this.Controls.Add(this.dtp_end);
            this.Controls.Add(this.lbl_end);
            this.Controls.Add(this.dtp_start);
            this.Controls.Add(this.lbl_start);
            this.Controls.Add(this.cbo_account);
            this.Controls.Add(this.lbl_account);
            this.CancelButton = this.btn_cancel;
            this.Name = "frm_Cond_Teacher";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "شروط كشف الحساب";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Cond_Teacher_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_account;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private DevExpress.XtraEditors.LabelControl lbl_start;
        private System.Windows.Forms.DateTimePicker dtp_start;
        private DevExpress.XtraEditors.LabelControl lbl_end;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private DevExpress.XtraEditors.LabelControl lbl_currency;
        private DevExpress.XtraEditors.LookUpEdit cbo_currency;
        private DevExpress.XtraEditors.TextEdit txt_cur_price;
        private DevExpress.XtraEditors.LabelControl lbl_note;
        private DevExpress.XtraEditors.TextEdit txt_note;
        private DevExpress.XtraEditors.CheckEdit chk_cur_debit_show;
        private DevExpress.XtraEditors.CheckEdit chk_show_cond;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
    }
}
