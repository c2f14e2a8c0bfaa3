namespace PELRIMEX
{
    partial class frm_Cond_Debit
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
            this.lst_source = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.usc_center1 = new PELRIMEX.usc_center();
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
            this.panel1.Controls.Add(this.dtp_start);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtp_end);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lst_source);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbo_account);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.usc_center1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 318);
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
            this.label3.Text = "نوع الحركات:";
            // 
            // lst_source
            // 
            this.lst_source.Location = new System.Drawing.Point(20, 82);
            this.lst_source.Name = "lst_source";
            this.lst_source.Size = new System.Drawing.Size(310, 96);
            this.lst_source.CheckOnClick = true;
            this.lst_source.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lst_ItemCheck);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 191);
            this.label4.Name = "label4";
            this.label4.Text = "الحساب:";
            // 
            // cbo_account
            // 
            this.cbo_account.Location = new System.Drawing.Point(20, 188);
            this.cbo_account.Name = "cbo_account";
            this.cbo_account.Size = new System.Drawing.Size(310, 24);
            this.cbo_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 225);
            this.label5.Name = "label5";
            this.label5.Text = "مركز الكلفة:";
            // 
            // usc_center1
            // 
            this.usc_center1.Location = new System.Drawing.Point(20, 222);
            this.usc_center1.Name = "usc_center1";
            this.usc_center1.Size = new System.Drawing.Size(310, 30);
            this.usc_center1.Tag = "-1";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(20, 268);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(97, 36);
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(127, 268);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(97, 36);
            this.btn_ok.Text = "عرض";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_Cond_Debit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(470, 318);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Cond_Debit";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حركة اليومية";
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
        private DevExpress.XtraEditors.CheckedListBoxControl lst_source;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private System.Windows.Forms.Label label4;
        private PELRIMEX.usc_center usc_center1;
        private System.Windows.Forms.Label label5;
    }
}
