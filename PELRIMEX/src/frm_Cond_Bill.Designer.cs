namespace PELRIMEX
{
    partial class frm_Cond_Bill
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
            this.dtp_start = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.usc_saleman1 = new PELRIMEX.usc_saleman();
            this.label4 = new System.Windows.Forms.Label();
            this.usc_center1 = new PELRIMEX.usc_center();
            this.label5 = new System.Windows.Forms.Label();
            this.lst_source = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label6 = new System.Windows.Forms.Label();
            this.lst_category = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label7 = new System.Windows.Forms.Label();
            this.cbo_pay_type = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbo_path = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbo_currency = new DevExpress.XtraEditors.LookUpEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.Controls.Add(this.dtp_start);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtp_end);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbo_account);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.usc_saleman1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.usc_center1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lst_source);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lst_category);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cbo_pay_type);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cbo_path);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cbo_currency);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txt_cur_price);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 600);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 17);
            this.label1.Name = "label1";
            this.label1.Text = "من التاريخ:";
            // 
            // dtp_start
            // 
            this.dtp_start.Location = new System.Drawing.Point(20, 14);
            this.dtp_start.Name = "dtp_start";
            this.dtp_start.Size = new System.Drawing.Size(310, 24);
            this.dtp_start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_start.RightToLeftLayout = true;
            this.dtp_start.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 51);
            this.label2.Name = "label2";
            this.label2.Text = "الى التاريخ:";
            // 
            // dtp_end
            // 
            this.dtp_end.Location = new System.Drawing.Point(20, 48);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new System.Drawing.Size(310, 24);
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end.RightToLeftLayout = true;
            this.dtp_end.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 85);
            this.label3.Name = "label3";
            this.label3.Text = "الحساب:";
            // 
            // cbo_account
            // 
            this.cbo_account.Location = new System.Drawing.Point(20, 82);
            this.cbo_account.Name = "cbo_account";
            this.cbo_account.Size = new System.Drawing.Size(310, 24);
            this.cbo_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 119);
            this.label4.Name = "label4";
            this.label4.Text = "المندوب:";
            // 
            // usc_saleman1
            // 
            this.usc_saleman1.Location = new System.Drawing.Point(20, 116);
            this.usc_saleman1.Name = "usc_saleman1";
            this.usc_saleman1.Size = new System.Drawing.Size(310, 30);
            this.usc_saleman1.Tag = "-1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 159);
            this.label5.Name = "label5";
            this.label5.Text = "مركز الكلفة:";
            // 
            // usc_center1
            // 
            this.usc_center1.Location = new System.Drawing.Point(20, 156);
            this.usc_center1.Name = "usc_center1";
            this.usc_center1.Size = new System.Drawing.Size(310, 30);
            this.usc_center1.Tag = "-1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 199);
            this.label6.Name = "label6";
            this.label6.Text = "أنواع الفواتير:";
            // 
            // lst_source
            // 
            this.lst_source.Location = new System.Drawing.Point(20, 196);
            this.lst_source.Name = "lst_source";
            this.lst_source.Size = new System.Drawing.Size(310, 96);
            this.lst_source.CheckOnClick = true;
            this.lst_source.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lst_ItemCheck);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(340, 305);
            this.label7.Name = "label7";
            this.label7.Text = "تصنيف الحسابات:";
            // 
            // lst_category
            // 
            this.lst_category.Location = new System.Drawing.Point(20, 302);
            this.lst_category.Name = "lst_category";
            this.lst_category.Size = new System.Drawing.Size(310, 96);
            this.lst_category.CheckOnClick = true;
            this.lst_category.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lst_ItemCheck);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 411);
            this.label8.Name = "label8";
            this.label8.Text = "التسديد:";
            // 
            // cbo_pay_type
            // 
            this.cbo_pay_type.Location = new System.Drawing.Point(20, 408);
            this.cbo_pay_type.Name = "cbo_pay_type";
            this.cbo_pay_type.Size = new System.Drawing.Size(310, 24);
            this.cbo_pay_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_pay_type.Items.AddRange(new object[] {
            "نقدي",
            "آجل",
            "الكل"});
            this.cbo_pay_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(340, 445);
            this.label9.Name = "label9";
            this.label9.Text = "المسار:";
            // 
            // cbo_path
            // 
            this.cbo_path.Location = new System.Drawing.Point(20, 442);
            this.cbo_path.Name = "cbo_path";
            this.cbo_path.Size = new System.Drawing.Size(310, 24);
            this.cbo_path.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_path.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(340, 479);
            this.label10.Name = "label10";
            this.label10.Text = "العملة:";
            // 
            // cbo_currency
            // 
            this.cbo_currency.Location = new System.Drawing.Point(20, 476);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(310, 24);
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            this.cbo_currency.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(340, 513);
            this.label11.Name = "label11";
            this.label11.Text = "المعادل:";
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Location = new System.Drawing.Point(20, 510);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(310, 24);
            this.txt_cur_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(20, 550);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(97, 36);
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(127, 550);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(97, 36);
            this.btn_ok.Text = "عرض";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_Cond_Bill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(470, 600);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Cond_Bill";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جرد الفواتير";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private System.Windows.Forms.DateTimePicker dtp_start;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private System.Windows.Forms.Label label3;
        private PELRIMEX.usc_saleman usc_saleman1;
        private System.Windows.Forms.Label label4;
        private PELRIMEX.usc_center usc_center1;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckedListBoxControl lst_source;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CheckedListBoxControl lst_category;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbo_pay_type;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbo_path;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LookUpEdit cbo_currency;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_cur_price;
        private System.Windows.Forms.Label label11;
    }
}
