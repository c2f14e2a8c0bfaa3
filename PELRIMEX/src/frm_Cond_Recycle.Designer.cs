namespace PELRIMEX
{
    partial class frm_Cond_Recycle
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Cond_Recycle));
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dtp_start = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.kryptonLabel3 = new System.Windows.Forms.Label();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chk_delete = new System.Windows.Forms.CheckBox();
            this.chk_update = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.usc_Material1 = new PELRIMEX.frm_Material.usc_Material();
            this.usc_Material2 = new PELRIMEX.frm_Material.usc_Material();
            this.usc_Material3 = new PELRIMEX.frm_Material.usc_Material();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lst_source = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_users = new System.Windows.Forms.ComboBox();
            this.chk_show_cond = new System.Windows.Forms.CheckBox();
            this.kryptonLabel6 = new System.Windows.Forms.Label();
            this.tsb_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lst_source)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbo_users);
            this.panel1.Controls.Add(this.chk_show_cond);
            this.panel1.Controls.Add(this.kryptonLabel6);
            this.panel1.Controls.Add(this.tsb_close);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 398);
            this.panel1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.dtp_start);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.kryptonLabel3);
            this.groupBox4.Controls.Add(this.dtp_end);
            this.groupBox4.Location = new System.Drawing.Point(358, 67);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(272, 111);
            this.groupBox4.TabIndex = 89063;
            this.groupBox4.TabStop = false;
            // 
            // dtp_start
            // 
            this.dtp_start.CustomFormat = "";
            this.dtp_start.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp_start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_start.Location = new System.Drawing.Point(21, 26);
            this.dtp_start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_start.Name = "dtp_start";
            this.dtp_start.RightToLeftLayout = true;
            this.dtp_start.Size = new System.Drawing.Size(135, 24);
            this.dtp_start.TabIndex = 2;
            this.dtp_start.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(163, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 17);
            this.label3.TabIndex = 170;
            this.label3.Text = "الى التاريخ:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.AutoSize = true;
            this.kryptonLabel3.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.ForeColor = System.Drawing.Color.Black;
            this.kryptonLabel3.Location = new System.Drawing.Point(163, 26);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(70, 17);
            this.kryptonLabel3.TabIndex = 2192;
            this.kryptonLabel3.Text = "من التاريخ:";
            // 
            // dtp_end
            // 
            this.dtp_end.CustomFormat = "";
            this.dtp_end.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end.Location = new System.Drawing.Point(21, 64);
            this.dtp_end.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.RightToLeftLayout = true;
            this.dtp_end.Size = new System.Drawing.Size(135, 24);
            this.dtp_end.TabIndex = 3;
            this.dtp_end.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.chk_delete);
            this.groupBox3.Controls.Add(this.chk_update);
            this.groupBox3.Location = new System.Drawing.Point(358, 187);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(272, 80);
            this.groupBox3.TabIndex = 89062;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "نوع العملية:";
            // 
            // chk_delete
            // 
            this.chk_delete.BackColor = System.Drawing.Color.Transparent;
            this.chk_delete.Location = new System.Drawing.Point(46, 23);
            this.chk_delete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_delete.Name = "chk_delete";
            this.chk_delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_delete.Size = new System.Drawing.Size(110, 25);
            this.chk_delete.TabIndex = 12;
            this.chk_delete.Text = "حذف";
            this.chk_delete.UseVisualStyleBackColor = false;
            this.chk_delete.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // chk_update
            // 
            this.chk_update.BackColor = System.Drawing.Color.Transparent;
            this.chk_update.Location = new System.Drawing.Point(62, 48);
            this.chk_update.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_update.Name = "chk_update";
            this.chk_update.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_update.Size = new System.Drawing.Size(94, 25);
            this.chk_update.TabIndex = 13;
            this.chk_update.Text = "تعديل";
            this.chk_update.UseVisualStyleBackColor = false;
            this.chk_update.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.usc_Material1);
            this.groupBox1.Controls.Add(this.usc_Material2);
            this.groupBox1.Controls.Add(this.usc_Material3);
            this.groupBox1.Location = new System.Drawing.Point(14, 262);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(299, 126);
            this.groupBox1.TabIndex = 89061;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "الفواتير تحوي المواد:";
            // 
            // usc_Material1
            // 
            this.usc_Material1.AutoSize = true;
            this.usc_Material1.BackColor = System.Drawing.Color.Transparent;
            this.usc_Material1.Location = new System.Drawing.Point(9, 22);
            this.usc_Material1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usc_Material1.Name = "usc_Material1";
            this.usc_Material1.Size = new System.Drawing.Size(275, 34);
            this.usc_Material1.TabIndex = 14;
            this.usc_Material1.Tag = -1;
            this.usc_Material1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // usc_Material2
            // 
            this.usc_Material2.AutoSize = true;
            this.usc_Material2.BackColor = System.Drawing.Color.Transparent;
            this.usc_Material2.Location = new System.Drawing.Point(9, 54);
            this.usc_Material2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usc_Material2.Name = "usc_Material2";
            this.usc_Material2.Size = new System.Drawing.Size(275, 34);
            this.usc_Material2.TabIndex = 15;
            this.usc_Material2.Tag = -1;
            this.usc_Material2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // usc_Material3
            // 
            this.usc_Material3.AutoSize = true;
            this.usc_Material3.BackColor = System.Drawing.Color.Transparent;
            this.usc_Material3.Location = new System.Drawing.Point(9, 88);
            this.usc_Material3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usc_Material3.Name = "usc_Material3";
            this.usc_Material3.Size = new System.Drawing.Size(275, 34);
            this.usc_Material3.TabIndex = 16;
            this.usc_Material3.Tag = -1;
            this.usc_Material3.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lst_source);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(307, 244);
            this.groupBox2.TabIndex = 89060;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "المصدر:";
            // 
            // lst_source
            // 
            this.lst_source.CheckOnClick = true;
            this.lst_source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_source.Location = new System.Drawing.Point(3, 20);
            this.lst_source.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lst_source.Name = "lst_source";
            this.lst_source.Size = new System.Drawing.Size(301, 220);
            this.lst_source.TabIndex = 89061;
            this.lst_source.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lst_source_ItemCheck);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label5.Location = new System.Drawing.Point(-15, 427);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(520, 1);
            this.label5.TabIndex = 89012;
            // 
            // cbo_users
            // 
            this.cbo_users.DropDownWidth = 108;
            this.cbo_users.Location = new System.Drawing.Point(358, 13);
            this.cbo_users.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_users.Name = "cbo_users";
            this.cbo_users.Size = new System.Drawing.Size(196, 24);
            this.cbo_users.TabIndex = 0;
            this.cbo_users.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // chk_show_cond
            // 
            this.chk_show_cond.Location = new System.Drawing.Point(543, 363);
            this.chk_show_cond.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_show_cond.Name = "chk_show_cond";
            this.chk_show_cond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_show_cond.Size = new System.Drawing.Size(91, 25);
            this.chk_show_cond.TabIndex = 17;
            this.chk_show_cond.Text = "اظهار دائما";
            this.chk_show_cond.Visible = false;
            this.chk_show_cond.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.AutoSize = true;
            this.kryptonLabel6.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.Location = new System.Drawing.Point(562, 17);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(75, 17);
            this.kryptonLabel6.TabIndex = 2185;
            this.kryptonLabel6.Text = "المستخدم:";
            // 
            // tsb_close
            // 
            this.tsb_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.tsb_close.Location = new System.Drawing.Point(358, 300);
            this.tsb_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.Size = new System.Drawing.Size(94, 43);
            this.tsb_close.TabIndex = 18;
            this.tsb_close.Text = "اغلاق";
            this.tsb_close.Click += new System.EventHandler(this.tsb_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(458, 300);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(97, 43);
            this.btn_ok.TabIndex = 17;
            this.btn_ok.Text = "عرض";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_Cond_Recycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.tsb_close;
            this.ClientSize = new System.Drawing.Size(658, 398);
            this.Controls.Add(this.panel1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Cond_Recycle.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Cond_Recycle";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الحركات المحاسبية المعدلة والملغاة";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Account_Teacher_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lst_source)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SimpleButton tsb_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private System.Windows.Forms.DateTimePicker dtp_start;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.Label kryptonLabel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chk_delete;
        private System.Windows.Forms.CheckBox chk_update;
        private System.Windows.Forms.ComboBox cbo_users;
        private System.Windows.Forms.Label kryptonLabel6;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chk_show_cond;
        private System.Windows.Forms.Label label5;
        private PELRIMEX.frm_Material.usc_Material usc_Material3;
        private PELRIMEX.frm_Material.usc_Material usc_Material2;
        private PELRIMEX.frm_Material.usc_Material usc_Material1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        internal DevExpress.XtraEditors.CheckedListBoxControl lst_source;
    }
}
