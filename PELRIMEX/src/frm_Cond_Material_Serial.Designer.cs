namespace PELRIMEX
{
    partial class frm_Cond_Material_Serial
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
            this.usc_Material1 = new PELRIMEX.frm_Material.usc_Material();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_serial = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_currency = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.usc_Material1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txt_serial);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtp_end);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbo_currency);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txt_cur_price);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 246);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 17);
            this.label1.Name = "label1";
            this.label1.Text = "المادة:";
            // 
            // usc_Material1
            // 
            this.usc_Material1.Location = new System.Drawing.Point(20, 14);
            this.usc_Material1.Name = "usc_Material1";
            this.usc_Material1.Size = new System.Drawing.Size(310, 30);
            this.usc_Material1.Tag = -1;
            this.usc_Material1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 57);
            this.label2.Name = "label2";
            this.label2.Text = "الرقم التسلسلي:";
            // 
            // txt_serial
            // 
            this.txt_serial.Location = new System.Drawing.Point(20, 54);
            this.txt_serial.Name = "txt_serial";
            this.txt_serial.Size = new System.Drawing.Size(310, 24);
            this.txt_serial.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 91);
            this.label3.Name = "label3";
            this.label3.Text = "لغاية التاريخ:";
            // 
            // dtp_end
            // 
            this.dtp_end.Location = new System.Drawing.Point(20, 88);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new System.Drawing.Size(310, 24);
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end.RightToLeftLayout = true;
            this.dtp_end.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 125);
            this.label4.Name = "label4";
            this.label4.Text = "العملة:";
            // 
            // cbo_currency
            // 
            this.cbo_currency.Location = new System.Drawing.Point(20, 122);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(310, 24);
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            this.cbo_currency.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 159);
            this.label5.Name = "label5";
            this.label5.Text = "المعادل:";
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Location = new System.Drawing.Point(20, 156);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(310, 24);
            this.txt_cur_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(20, 196);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(97, 36);
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(127, 196);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(97, 36);
            this.btn_ok.Text = "عرض";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_Cond_Material_Serial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(470, 246);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Cond_Material_Serial";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الأرقام التسلسلية";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private PELRIMEX.frm_Material.usc_Material usc_Material1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_serial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LookUpEdit cbo_currency;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_cur_price;
        private System.Windows.Forms.Label label5;
    }
}
