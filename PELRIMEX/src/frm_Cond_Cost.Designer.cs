namespace PELRIMEX
{
    partial class frm_Cond_Cost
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
            this.cbo_price_type = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lst_source = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_show_cond = new System.Windows.Forms.CheckBox();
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
            this.panel1.Controls.Add(this.cbo_price_type);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lst_source);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.chk_show_cond);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 244);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 17);
            this.label1.Name = "label1";
            this.label1.Text = "حساب الكلفة:";
            // 
            // cbo_price_type
            // 
            this.cbo_price_type.Location = new System.Drawing.Point(20, 14);
            this.cbo_price_type.Name = "cbo_price_type";
            this.cbo_price_type.Size = new System.Drawing.Size(310, 24);
            this.cbo_price_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_price_type.Items.AddRange(new object[] {
            "الشراء الوسطي",
            "اخر شراء",
            "اخر كلفة",
            "الوارد اولا صادر اولا"});
            this.cbo_price_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 51);
            this.label2.Name = "label2";
            this.label2.Text = "مصدر الكلفة:";
            // 
            // lst_source
            // 
            this.lst_source.Location = new System.Drawing.Point(20, 48);
            this.lst_source.Name = "lst_source";
            this.lst_source.Size = new System.Drawing.Size(310, 96);
            this.lst_source.CheckOnClick = true;
            this.lst_source.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lst_ItemCheck);
            // 
            // chk_show_cond
            // 
            this.chk_show_cond.AutoSize = true;
            this.chk_show_cond.Location = new System.Drawing.Point(150, 154);
            this.chk_show_cond.Name = "chk_show_cond";
            this.chk_show_cond.Size = new System.Drawing.Size(290, 24);
            this.chk_show_cond.Text = "اظهار الشروط عند الفتح";
            this.chk_show_cond.UseVisualStyleBackColor = true;
            this.chk_show_cond.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(20, 194);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(97, 36);
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(127, 194);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(97, 36);
            this.btn_ok.Text = "عرض";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_Cond_Cost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(470, 244);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Cond_Cost";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "كلفة الفاتورة";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private System.Windows.Forms.ComboBox cbo_price_type;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckedListBoxControl lst_source;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_show_cond;
    }
}
