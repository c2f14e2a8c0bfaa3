namespace PELRIMEX
{
    partial class frm_debit_def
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
            this.lbl_number = new DevExpress.XtraEditors.LabelControl();
            this.txt_number = new DevExpress.XtraEditors.TextEdit();
            this.lbl_date = new DevExpress.XtraEditors.LabelControl();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.lbl_from = new DevExpress.XtraEditors.LabelControl();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.lbl_to = new DevExpress.XtraEditors.LabelControl();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.lbl_currency = new DevExpress.XtraEditors.LabelControl();
            this.cbo_currency = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_price = new DevExpress.XtraEditors.LabelControl();
            this.txt_cur_price = new DevExpress.XtraEditors.TextEdit();
            this.lbl_account = new DevExpress.XtraEditors.LabelControl();
            this.cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lbl_winer = new DevExpress.XtraEditors.LabelControl();
            this.cbo_winer = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lbl_loser = new DevExpress.XtraEditors.LabelControl();
            this.cbo_loser = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lbl_note = new DevExpress.XtraEditors.LabelControl();
            this.txt_note = new DevExpress.XtraEditors.TextEdit();
            this.btn_calc = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_number
            // 
            this.lbl_number.Location = new System.Drawing.Point(20, 16);
            this.lbl_number.Size = new System.Drawing.Size(100, 22);
            this.lbl_number.Name = "lbl_number";
            this.lbl_number.Text = "الرقم";
            this.lbl_number.TabIndex = 0;
            // 
            // txt_number
            // 
            this.txt_number.Location = new System.Drawing.Point(130, 14);
            this.txt_number.Size = new System.Drawing.Size(150, 24);
            this.txt_number.Name = "txt_number";
            this.txt_number.TabIndex = 1;
            // 
            // lbl_date
            // 
            this.lbl_date.Location = new System.Drawing.Point(300, 16);
            this.lbl_date.Size = new System.Drawing.Size(100, 22);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Text = "التاريخ";
            this.lbl_date.TabIndex = 2;
            // 
            // dtp_date
            // 
            this.dtp_date.Location = new System.Drawing.Point(410, 14);
            this.dtp_date.Size = new System.Drawing.Size(150, 24);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.CustomFormat = "yyyy/MM/dd";
            this.dtp_date.TabIndex = 3;
            // 
            // lbl_from
            // 
            this.lbl_from.Location = new System.Drawing.Point(20, 50);
            this.lbl_from.Size = new System.Drawing.Size(100, 22);
            this.lbl_from.Name = "lbl_from";
            this.lbl_from.Text = "من تاريخ";
            this.lbl_from.TabIndex = 4;
            // 
            // dtp_from
            // 
            this.dtp_from.Location = new System.Drawing.Point(130, 48);
            this.dtp_from.Size = new System.Drawing.Size(150, 24);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_from.CustomFormat = "yyyy/MM/dd";
            this.dtp_from.TabIndex = 5;
            // 
            // lbl_to
            // 
            this.lbl_to.Location = new System.Drawing.Point(300, 50);
            this.lbl_to.Size = new System.Drawing.Size(100, 22);
            this.lbl_to.Name = "lbl_to";
            this.lbl_to.Text = "الى تاريخ";
            this.lbl_to.TabIndex = 6;
            // 
            // dtp_to
            // 
            this.dtp_to.Location = new System.Drawing.Point(410, 48);
            this.dtp_to.Size = new System.Drawing.Size(150, 24);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_to.CustomFormat = "yyyy/MM/dd";
            this.dtp_to.TabIndex = 7;
            // 
            // lbl_currency
            // 
            this.lbl_currency.Location = new System.Drawing.Point(20, 84);
            this.lbl_currency.Size = new System.Drawing.Size(100, 22);
            this.lbl_currency.Name = "lbl_currency";
            this.lbl_currency.Text = "العملة";
            this.lbl_currency.TabIndex = 8;
            // 
            // cbo_currency
            // 
            this.cbo_currency.Location = new System.Drawing.Point(130, 82);
            this.cbo_currency.Size = new System.Drawing.Size(150, 24);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            this.cbo_currency.TabIndex = 9;
            // 
            // lbl_price
            // 
            this.lbl_price.Location = new System.Drawing.Point(300, 84);
            this.lbl_price.Size = new System.Drawing.Size(100, 22);
            this.lbl_price.Name = "lbl_price";
            this.lbl_price.Text = "المعادل الجديد";
            this.lbl_price.TabIndex = 10;
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Location = new System.Drawing.Point(410, 82);
            this.txt_cur_price.Size = new System.Drawing.Size(150, 24);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.TabIndex = 11;
            // 
            // lbl_account
            // 
            this.lbl_account.Location = new System.Drawing.Point(20, 118);
            this.lbl_account.Size = new System.Drawing.Size(100, 22);
            this.lbl_account.Name = "lbl_account";
            this.lbl_account.Text = "الحساب";
            this.lbl_account.TabIndex = 12;
            // 
            // cbo_account
            // 
            this.cbo_account.Location = new System.Drawing.Point(130, 116);
            this.cbo_account.Size = new System.Drawing.Size(430, 24);
            this.cbo_account.Name = "cbo_account";
            this.cbo_account.TabIndex = 13;
            // 
            // lbl_winer
            // 
            this.lbl_winer.Location = new System.Drawing.Point(20, 152);
            this.lbl_winer.Size = new System.Drawing.Size(100, 22);
            this.lbl_winer.Name = "lbl_winer";
            this.lbl_winer.Text = "حساب ارباح الصرف";
            this.lbl_winer.TabIndex = 14;
            // 
            // cbo_winer
            // 
            this.cbo_winer.Location = new System.Drawing.Point(130, 150);
            this.cbo_winer.Size = new System.Drawing.Size(430, 24);
            this.cbo_winer.Name = "cbo_winer";
            this.cbo_winer.TabIndex = 15;
            // 
            // lbl_loser
            // 
            this.lbl_loser.Location = new System.Drawing.Point(20, 186);
            this.lbl_loser.Size = new System.Drawing.Size(100, 22);
            this.lbl_loser.Name = "lbl_loser";
            this.lbl_loser.Text = "حساب خسائر الصرف";
            this.lbl_loser.TabIndex = 16;
            // 
            // cbo_loser
            // 
            this.cbo_loser.Location = new System.Drawing.Point(130, 184);
            this.cbo_loser.Size = new System.Drawing.Size(430, 24);
            this.cbo_loser.Name = "cbo_loser";
            this.cbo_loser.TabIndex = 17;
            // 
            // lbl_note
            // 
            this.lbl_note.Location = new System.Drawing.Point(20, 220);
            this.lbl_note.Size = new System.Drawing.Size(100, 22);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Text = "البيان";
            this.lbl_note.TabIndex = 18;
            // 
            // txt_note
            // 
            this.txt_note.Location = new System.Drawing.Point(130, 218);
            this.txt_note.Size = new System.Drawing.Size(730, 24);
            this.txt_note.Name = "txt_note";
            this.txt_note.TabIndex = 19;
            // 
            // btn_calc
            // 
            this.btn_calc.Location = new System.Drawing.Point(580, 14);
            this.btn_calc.Size = new System.Drawing.Size(110, 32);
            this.btn_calc.Name = "btn_calc";
            this.btn_calc.Text = "احتساب";
            this.btn_calc.Click += new System.EventHandler(this.btn_calc_Click);
            this.btn_calc.TabIndex = 20;
            // 
            // grd
            // 
            this.grd.Location = new System.Drawing.Point(12, 254);
            this.grd.Size = new System.Drawing.Size(856, 290);
            this.grd.Name = "grd";
            this.grd.MainView = this.dgv;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgv });
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.TabIndex = 21;
            // 
            // dgv
            // 
            this.dgv.Name = "dgv";
            this.dgv.GridControl = this.grd;
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.OptionsView.ShowFooter = true;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(638, 556);
            this.btn_save.Size = new System.Drawing.Size(110, 32);
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_save.TabIndex = 22;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(758, 556);
            this.btn_close.Size = new System.Drawing.Size(110, 32);
            this.btn_close.Name = "btn_close";
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.TabIndex = 23;
            // 
            // frm_debit_def
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 600);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.btn_calc);
            this.Controls.Add(this.txt_note);
            this.Controls.Add(this.lbl_note);
            this.Controls.Add(this.cbo_loser);
            this.Controls.Add(this.lbl_loser);
            this.Controls.Add(this.cbo_winer);
            this.Controls.Add(this.lbl_winer);
            this.Controls.Add(this.cbo_account);
            this.Controls.Add(this.lbl_account);
            this.Controls.Add(this.txt_cur_price);
            this.Controls.Add(this.lbl_price);
            this.Controls.Add(this.cbo_currency);
            this.Controls.Add(this.lbl_currency);
            this.Controls.Add(this.dtp_to);
            this.Controls.Add(this.lbl_to);
            this.Controls.Add(this.dtp_from);
            this.Controls.Add(this.lbl_from);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.lbl_date);
            this.Controls.Add(this.txt_number);
            this.Controls.Add(this.lbl_number);
            this.CancelButton = this.btn_close;
            this.Name = "frm_debit_def";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "قيد فروقات العملة";
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_number;
        private DevExpress.XtraEditors.TextEdit txt_number;
        private DevExpress.XtraEditors.LabelControl lbl_date;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private DevExpress.XtraEditors.LabelControl lbl_from;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private DevExpress.XtraEditors.LabelControl lbl_to;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private DevExpress.XtraEditors.LabelControl lbl_currency;
        private DevExpress.XtraEditors.LookUpEdit cbo_currency;
        private DevExpress.XtraEditors.LabelControl lbl_price;
        private DevExpress.XtraEditors.TextEdit txt_cur_price;
        private DevExpress.XtraEditors.LabelControl lbl_account;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private DevExpress.XtraEditors.LabelControl lbl_winer;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_winer;
        private DevExpress.XtraEditors.LabelControl lbl_loser;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_loser;
        private DevExpress.XtraEditors.LabelControl lbl_note;
        private DevExpress.XtraEditors.TextEdit txt_note;
        private DevExpress.XtraEditors.SimpleButton btn_calc;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_close;
    }
}
