namespace PELRIMEX
{
    partial class frm_Man_Auto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Man_Auto));
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.cbo_currency = new System.Windows.Forms.ComboBox();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.kryptonLabel6 = new System.Windows.Forms.Label();
            this.kryptonLabel8 = new System.Windows.Forms.Label();
            this.txt_count = new System.Windows.Forms.TextBox();
            this.rdo_quntity = new System.Windows.Forms.RadioButton();
            this.rdo_zero = new System.Windows.Forms.RadioButton();
            this.usc_Material1 = new PELRIMEX.frm_Material.usc_Material();
            this.lbl_company_add = new System.Windows.Forms.Label();
            this.dtp_end = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel3 = new System.Windows.Forms.Label();
            this.kryptonLabel1 = new System.Windows.Forms.Label();
            this.cbo_parent = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.TreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_parent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeListLookUpEdit1TreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.Controls.Add(this.cbo_parent);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.cbo_currency);
            this.panel1.Controls.Add(this.txt_cur_price);
            this.panel1.Controls.Add(this.kryptonLabel6);
            this.panel1.Controls.Add(this.kryptonLabel8);
            this.panel1.Controls.Add(this.txt_count);
            this.panel1.Controls.Add(this.rdo_quntity);
            this.panel1.Controls.Add(this.rdo_zero);
            this.panel1.Controls.Add(this.usc_Material1);
            this.panel1.Controls.Add(this.lbl_company_add);
            this.panel1.Controls.Add(this.dtp_end);
            this.panel1.Controls.Add(this.kryptonLabel3);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 230);
            this.panel1.TabIndex = 0;
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(197, 172);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(115, 43);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "عرض";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(70, 172);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(120, 43);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // cbo_currency
            // 
            this.cbo_currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_currency.DropDownWidth = 108;
            this.cbo_currency.Location = new System.Drawing.Point(70, 18);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(135, 24);
            this.cbo_currency.TabIndex = 250008;
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Enabled = false;
            this.txt_cur_price.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_cur_price.Location = new System.Drawing.Point(70, 53);
            this.txt_cur_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(135, 26);
            this.txt_cur_price.TabIndex = 250009;
            this.txt_cur_price.Text = "1";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.AutoSize = true;
            this.kryptonLabel6.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel6.Location = new System.Drawing.Point(210, 21);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(1);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(46, 18);
            this.kryptonLabel6.TabIndex = 250010;
            this.kryptonLabel6.Text = "العملة";
            this.kryptonLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.AutoSize = true;
            this.kryptonLabel8.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel8.Location = new System.Drawing.Point(210, 64);
            this.kryptonLabel8.Margin = new System.Windows.Forms.Padding(1, 6, 1, 1);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(53, 18);
            this.kryptonLabel8.TabIndex = 250011;
            this.kryptonLabel8.Text = "المعادل";
            this.kryptonLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_count
            // 
            this.txt_count.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txt_count.Location = new System.Drawing.Point(425, 132);
            this.txt_count.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_count.Name = "txt_count";
            this.txt_count.Size = new System.Drawing.Size(94, 26);
            this.txt_count.TabIndex = 250005;
            this.txt_count.Text = "1";
            this.txt_count.Visible = false;
            this.txt_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_count_KeyPress);
            // 
            // rdo_quntity
            // 
            this.rdo_quntity.AutoSize = true;
            this.rdo_quntity.Location = new System.Drawing.Point(520, 134);
            this.rdo_quntity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_quntity.Name = "rdo_quntity";
            this.rdo_quntity.Size = new System.Drawing.Size(102, 21);
            this.rdo_quntity.TabIndex = 2211;
            this.rdo_quntity.Text = "عدد النماذج:";
            this.rdo_quntity.UseVisualStyleBackColor = true;
            this.rdo_quntity.CheckedChanged += new System.EventHandler(this.rdo_quntity_CheckedChanged);
            // 
            // rdo_zero
            // 
            this.rdo_zero.AutoSize = true;
            this.rdo_zero.Checked = true;
            this.rdo_zero.Location = new System.Drawing.Point(455, 90);
            this.rdo_zero.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_zero.Name = "rdo_zero";
            this.rdo_zero.Size = new System.Drawing.Size(170, 21);
            this.rdo_zero.TabIndex = 2210;
            this.rdo_zero.TabStop = true;
            this.rdo_zero.Text = "تصحيح الرصيد الى الصفر";
            this.rdo_zero.UseVisualStyleBackColor = true;
            this.rdo_zero.CheckedChanged += new System.EventHandler(this.rdo_zero_CheckedChanged);
            // 
            // usc_Material1
            // 
            this.usc_Material1.AutoSize = true;
            this.usc_Material1.BackColor = System.Drawing.Color.Transparent;
            this.usc_Material1.Location = new System.Drawing.Point(340, 47);
            this.usc_Material1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usc_Material1.Name = "usc_Material1";
            this.usc_Material1.Size = new System.Drawing.Size(275, 34);
            this.usc_Material1.TabIndex = 1;
            this.usc_Material1.Tag = -1;
            this.usc_Material1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // lbl_company_add
            // 
            this.lbl_company_add.AutoSize = true;
            this.lbl_company_add.BackColor = System.Drawing.Color.Transparent;
            this.lbl_company_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_company_add.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_company_add.Location = new System.Drawing.Point(624, 18);
            this.lbl_company_add.Name = "lbl_company_add";
            this.lbl_company_add.Size = new System.Drawing.Size(65, 17);
            this.lbl_company_add.TabIndex = 205;
            this.lbl_company_add.Text = "المجموعة";
            // 
            // dtp_end
            // 
            this.dtp_end.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_end.CustomFormat = "";
            this.dtp_end.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_end.Location = new System.Drawing.Point(70, 89);
            this.dtp_end.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.RightToLeftLayout = true;
            this.dtp_end.Size = new System.Drawing.Size(137, 24);
            this.dtp_end.TabIndex = 2;
            this.dtp_end.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel3.AutoSize = true;
            this.kryptonLabel3.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.Location = new System.Drawing.Point(215, 95);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(43, 17);
            this.kryptonLabel3.TabIndex = 2208;
            this.kryptonLabel3.Text = "التاريخ";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AutoSize = true;
            this.kryptonLabel1.BackColor = System.Drawing.Color.Transparent;
            this.kryptonLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.Location = new System.Drawing.Point(623, 54);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(42, 17);
            this.kryptonLabel1.TabIndex = 2206;
            this.kryptonLabel1.Text = "المادة";
            // 
            // cbo_parent
            // 
            this.cbo_parent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_parent.Location = new System.Drawing.Point(340, 15);
            this.cbo_parent.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.cbo_parent.Name = "cbo_parent";
            this.cbo_parent.Properties.AdvancedModeOptions.Label = "رقم الملف";
            this.cbo_parent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_parent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbo_parent.Properties.Appearance.Options.UseFont = true;
            this.cbo_parent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbo_parent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_parent.Properties.NullText = "";
            this.cbo_parent.Properties.PopupFormMinSize = new System.Drawing.Size(1000, 0);
            this.cbo_parent.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cbo_parent.Properties.ShowFooter = false;
            this.cbo_parent.Properties.TreeList = this.TreeListLookUpEdit1TreeList;
            this.cbo_parent.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_parent.Size = new System.Drawing.Size(275, 24);
            this.cbo_parent.TabIndex = 250012;
            // 
            // TreeListLookUpEdit1TreeList
            // 
            this.TreeListLookUpEdit1TreeList.Location = new System.Drawing.Point(194, 38);
            this.TreeListLookUpEdit1TreeList.Name = "TreeListLookUpEdit1TreeList";
            this.TreeListLookUpEdit1TreeList.OptionsView.ShowColumns = false;
            this.TreeListLookUpEdit1TreeList.OptionsView.ShowHorzLines = false;
            this.TreeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.TreeListLookUpEdit1TreeList.OptionsView.ShowIndicator = false;
            this.TreeListLookUpEdit1TreeList.Size = new System.Drawing.Size(211, 200);
            this.TreeListLookUpEdit1TreeList.TabIndex = 0;
            this.TreeListLookUpEdit1TreeList.UseDisabledStatePainter = false;
            // 
            // frm_Man_Auto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(700, 230);
            this.Controls.Add(this.panel1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Man_Auto.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Man_Auto";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تصنيع الي";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Account_Teacher_FormClosed);
            this.Load += new System.EventHandler(this.frm_Man_Auto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_parent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreeListLookUpEdit1TreeList)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.Label kryptonLabel3;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.Label lbl_company_add;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private PELRIMEX.frm_Material.usc_Material usc_Material1;
        private System.Windows.Forms.RadioButton rdo_quntity;
        private System.Windows.Forms.RadioButton rdo_zero;
        private System.Windows.Forms.TextBox txt_count;
        private System.Windows.Forms.ComboBox cbo_currency;
        private System.Windows.Forms.TextBox txt_cur_price;
        private System.Windows.Forms.Label kryptonLabel6;
        private System.Windows.Forms.Label kryptonLabel8;
        internal DevExpress.XtraEditors.TreeListLookUpEdit cbo_parent;
        internal DevExpress.XtraTreeList.TreeList TreeListLookUpEdit1TreeList;
    }
}
