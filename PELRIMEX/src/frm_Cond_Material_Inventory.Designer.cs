namespace PELRIMEX
{
    partial class frm_Cond_Material_Inventory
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
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_price_type = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lst_store = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label3 = new System.Windows.Forms.Label();
            this.lst_kind = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label4 = new System.Windows.Forms.Label();
            this.cbo_unit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_unit1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbo_unit2 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbo_currency = new DevExpress.XtraEditors.LookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chk_zero = new System.Windows.Forms.CheckBox();
            this.chk_movmentless = new System.Windows.Forms.CheckBox();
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
            this.panel1.Controls.Add(this.dtp_end);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbo_price_type);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lst_store);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lst_kind);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cbo_unit);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbo_unit1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cbo_unit2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cbo_currency);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txt_cur_price);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.chk_zero);
            this.panel1.Controls.Add(this.chk_movmentless);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 588);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 17);
            this.label1.Name = "label1";
            this.label1.Text = "لغاية التاريخ:";
            // 
            // dtp_end
            // 
            this.dtp_end.Location = new System.Drawing.Point(20, 14);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new System.Drawing.Size(310, 24);
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end.RightToLeftLayout = true;
            this.dtp_end.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 51);
            this.label2.Name = "label2";
            this.label2.Text = "التسعير:";
            // 
            // cbo_price_type
            // 
            this.cbo_price_type.Location = new System.Drawing.Point(20, 48);
            this.cbo_price_type.Name = "cbo_price_type";
            this.cbo_price_type.Size = new System.Drawing.Size(310, 24);
            this.cbo_price_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_price_type.Items.AddRange(new object[] {
            "شراء وسطي",
            "اخر شراء",
            "اخر كلفة",
            "الوارد اولا صادر اولا",
            "الوارد اولا صادر اولا (وسطي)",
            "سعر الجملة",
            "سعر نصف الجملة",
            "السعر الخاص"});
            this.cbo_price_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 85);
            this.label3.Name = "label3";
            this.label3.Text = "المستودعات:";
            // 
            // lst_store
            // 
            this.lst_store.Location = new System.Drawing.Point(20, 82);
            this.lst_store.Name = "lst_store";
            this.lst_store.Size = new System.Drawing.Size(310, 96);
            this.lst_store.CheckOnClick = true;
            this.lst_store.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lst_ItemCheck);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 191);
            this.label4.Name = "label4";
            this.label4.Text = "أنواع المواد:";
            // 
            // lst_kind
            // 
            this.lst_kind.Location = new System.Drawing.Point(20, 188);
            this.lst_kind.Name = "lst_kind";
            this.lst_kind.Size = new System.Drawing.Size(310, 96);
            this.lst_kind.CheckOnClick = true;
            this.lst_kind.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lst_ItemCheck);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 297);
            this.label5.Name = "label5";
            this.label5.Text = "وحدة الجرد:";
            // 
            // cbo_unit
            // 
            this.cbo_unit.Location = new System.Drawing.Point(20, 294);
            this.cbo_unit.Name = "cbo_unit";
            this.cbo_unit.Size = new System.Drawing.Size(310, 24);
            this.cbo_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_unit.Items.AddRange(new object[] {
            "الوحدة الأولى",
            "الوحدة الثانية"});
            this.cbo_unit.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 331);
            this.label6.Name = "label6";
            this.label6.Text = "اسم الوحدة الأولى:";
            // 
            // cbo_unit1
            // 
            this.cbo_unit1.Location = new System.Drawing.Point(20, 328);
            this.cbo_unit1.Name = "cbo_unit1";
            this.cbo_unit1.Size = new System.Drawing.Size(310, 24);
            this.cbo_unit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_unit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(340, 365);
            this.label7.Name = "label7";
            this.label7.Text = "اسم الوحدة الثانية:";
            // 
            // cbo_unit2
            // 
            this.cbo_unit2.Location = new System.Drawing.Point(20, 362);
            this.cbo_unit2.Name = "cbo_unit2";
            this.cbo_unit2.Size = new System.Drawing.Size(310, 24);
            this.cbo_unit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_unit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 399);
            this.label8.Name = "label8";
            this.label8.Text = "العملة:";
            // 
            // cbo_currency
            // 
            this.cbo_currency.Location = new System.Drawing.Point(20, 396);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(310, 24);
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            this.cbo_currency.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(340, 433);
            this.label9.Name = "label9";
            this.label9.Text = "المعادل:";
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Location = new System.Drawing.Point(20, 430);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(310, 24);
            this.txt_cur_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // chk_zero
            // 
            this.chk_zero.AutoSize = true;
            this.chk_zero.Location = new System.Drawing.Point(150, 464);
            this.chk_zero.Name = "chk_zero";
            this.chk_zero.Size = new System.Drawing.Size(290, 24);
            this.chk_zero.Text = "اظهار المواد الصفرية";
            this.chk_zero.UseVisualStyleBackColor = true;
            this.chk_zero.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // chk_movmentless
            // 
            this.chk_movmentless.AutoSize = true;
            this.chk_movmentless.Location = new System.Drawing.Point(150, 498);
            this.chk_movmentless.Name = "chk_movmentless";
            this.chk_movmentless.Size = new System.Drawing.Size(290, 24);
            this.chk_movmentless.Text = "اظهار المواد التي ليس لها حركة";
            this.chk_movmentless.UseVisualStyleBackColor = true;
            this.chk_movmentless.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(20, 538);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(97, 36);
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(127, 538);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(97, 36);
            this.btn_ok.Text = "عرض";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_Cond_Material_Inventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(470, 588);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Cond_Material_Inventory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جرد المستودعات";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbo_price_type;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckedListBoxControl lst_store;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.CheckedListBoxControl lst_kind;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbo_unit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo_unit1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbo_unit2;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit cbo_currency;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_cur_price;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chk_zero;
        private System.Windows.Forms.CheckBox chk_movmentless;
    }
}
