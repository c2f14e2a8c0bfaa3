namespace PELRIMEX
{
    partial class frm_Medicins_Update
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Medicins_Update));
            this.rdo_unit1 = new System.Windows.Forms.RadioButton();
            this.rdo_time_option = new System.Windows.Forms.RadioButton();
            this.rdo_unit2 = new System.Windows.Forms.RadioButton();
            this.cbo_time_option = new System.Windows.Forms.ComboBox();
            this.cbo_serial_option = new System.Windows.Forms.ComboBox();
            this.txt_unit2 = new System.Windows.Forms.TextBox();
            this.txt_unit1 = new System.Windows.Forms.TextBox();
            this.rdo_min = new System.Windows.Forms.RadioButton();
            this.rdo_serial_option = new System.Windows.Forms.RadioButton();
            this.kryptonPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rdo_kind = new System.Windows.Forms.RadioButton();
            this.cbo_kind = new System.Windows.Forms.ComboBox();
            this.txt_tax = new System.Windows.Forms.TextBox();
            this.rdo_tax = new System.Windows.Forms.RadioButton();
            this.cbo_currency = new System.Windows.Forms.ComboBox();
            this.rdo_time = new System.Windows.Forms.RadioButton();
            this.txt_time = new System.Windows.Forms.TextBox();
            this.rdo_currency = new System.Windows.Forms.RadioButton();
            this.txt_type = new System.Windows.Forms.TextBox();
            this.txt_min = new System.Windows.Forms.TextBox();
            this.rdo_type = new System.Windows.Forms.RadioButton();
            this.rdo_notes = new System.Windows.Forms.RadioButton();
            this.txt_notes = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_unit2_num = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.chk_round = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbo_price_type = new System.Windows.Forms.ComboBox();
            this.num_round = new System.Windows.Forms.NumericUpDown();
            this.btn_length_format = new DevExpress.XtraEditors.SimpleButton();
            this.txt_price1 = new System.Windows.Forms.TextBox();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chk_auto_discount3_active = new DevExpress.XtraEditors.ToggleSwitch();
            this.chk_auto_discount3 = new System.Windows.Forms.CheckBox();
            this.chk_auto_discount2_active = new DevExpress.XtraEditors.ToggleSwitch();
            this.chk_auto_discount2 = new System.Windows.Forms.CheckBox();
            this.chk_auto_discount1_active = new DevExpress.XtraEditors.ToggleSwitch();
            this.chk_auto_discount1 = new System.Windows.Forms.CheckBox();
            this.chk_bouns2 = new System.Windows.Forms.CheckBox();
            this.chk_discount3 = new System.Windows.Forms.CheckBox();
            this.txt_bouns1 = new System.Windows.Forms.TextBox();
            this.txt_discount1 = new System.Windows.Forms.TextBox();
            this.txt_extra1 = new System.Windows.Forms.TextBox();
            this.chk_bouns1 = new System.Windows.Forms.CheckBox();
            this.chk_discount1 = new System.Windows.Forms.CheckBox();
            this.chk_extra1 = new System.Windows.Forms.CheckBox();
            this.txt_discount2 = new System.Windows.Forms.TextBox();
            this.txt_extra2 = new System.Windows.Forms.TextBox();
            this.txt_bouns2 = new System.Windows.Forms.TextBox();
            this.txt_discount3 = new System.Windows.Forms.TextBox();
            this.txt_extra3 = new System.Windows.Forms.TextBox();
            this.txt_bouns3 = new System.Windows.Forms.TextBox();
            this.chk_discount2 = new System.Windows.Forms.CheckBox();
            this.chk_extra2 = new System.Windows.Forms.CheckBox();
            this.chk_extra3 = new System.Windows.Forms.CheckBox();
            this.chk_bouns3 = new System.Windows.Forms.CheckBox();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.usc_saleman_delete = new usc_saleman();
            this.usc_saleman_add = new usc_saleman();
            this.rdo_saleman_add = new System.Windows.Forms.RadioButton();
            this.rdo_saleman_delete = new System.Windows.Forms.RadioButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_replace_bits = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_count_bits = new System.Windows.Forms.NumericUpDown();
            this.bin_down = new System.Windows.Forms.BindingNavigator(this.components);
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.tsb_close = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_round)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_auto_discount3_active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_auto_discount2_active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_auto_discount1_active.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_count_bits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin_down)).BeginInit();
            this.bin_down.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdo_unit1
            // 
            this.rdo_unit1.AutoSize = true;
            this.rdo_unit1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_unit1, 2);
            this.rdo_unit1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_unit1.Location = new System.Drawing.Point(430, 191);
            this.rdo_unit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_unit1.Name = "rdo_unit1";
            this.rdo_unit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_unit1.Size = new System.Drawing.Size(106, 21);
            this.rdo_unit1.TabIndex = 2182;
            this.rdo_unit1.Text = "الوحدة الأولى";
            this.rdo_unit1.UseVisualStyleBackColor = false;
            this.rdo_unit1.CheckedChanged += new System.EventHandler(this.chk_unit1_CheckedChanged);
            // 
            // rdo_time_option
            // 
            this.rdo_time_option.AutoSize = true;
            this.rdo_time_option.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_time_option, 2);
            this.rdo_time_option.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_time_option.Location = new System.Drawing.Point(426, 94);
            this.rdo_time_option.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_time_option.Name = "rdo_time_option";
            this.rdo_time_option.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_time_option.Size = new System.Drawing.Size(110, 21);
            this.rdo_time_option.TabIndex = 2177;
            this.rdo_time_option.Text = "تاريخ الصلاحية";
            this.rdo_time_option.UseVisualStyleBackColor = false;
            this.rdo_time_option.CheckedChanged += new System.EventHandler(this.chk_time_option_CheckedChanged);
            // 
            // rdo_unit2
            // 
            this.rdo_unit2.AutoSize = true;
            this.rdo_unit2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_unit2, 2);
            this.rdo_unit2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_unit2.Location = new System.Drawing.Point(433, 223);
            this.rdo_unit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_unit2.Name = "rdo_unit2";
            this.rdo_unit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_unit2.Size = new System.Drawing.Size(103, 21);
            this.rdo_unit2.TabIndex = 2204;
            this.rdo_unit2.Text = "الوحدة الثانية";
            this.rdo_unit2.UseVisualStyleBackColor = false;
            this.rdo_unit2.CheckedChanged += new System.EventHandler(this.chk_unit2_CheckedChanged);
            // 
            // cbo_time_option
            // 
            this.cbo_time_option.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_time_option.DropDownWidth = 108;
            this.cbo_time_option.Enabled = false;
            this.cbo_time_option.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_time_option.Items.AddRange(new object[] {
            "اختياري",
            "تنبيه",
            "الزامي"});
            this.cbo_time_option.Location = new System.Drawing.Point(186, 94);
            this.cbo_time_option.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_time_option.Name = "cbo_time_option";
            this.cbo_time_option.Size = new System.Drawing.Size(213, 25);
            this.cbo_time_option.TabIndex = 2226;
            // 
            // cbo_serial_option
            // 
            this.cbo_serial_option.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_serial_option.DropDownWidth = 108;
            this.cbo_serial_option.Enabled = false;
            this.cbo_serial_option.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_serial_option.Items.AddRange(new object[] {
            "اختياري",
            "تنبيه",
            "الزامي"});
            this.cbo_serial_option.Location = new System.Drawing.Point(186, 29);
            this.cbo_serial_option.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_serial_option.Name = "cbo_serial_option";
            this.cbo_serial_option.Size = new System.Drawing.Size(213, 25);
            this.cbo_serial_option.TabIndex = 2227;
            // 
            // txt_unit2
            // 
            this.txt_unit2.BackColor = System.Drawing.Color.White;
            this.txt_unit2.Enabled = false;
            this.txt_unit2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_unit2.Location = new System.Drawing.Point(261, 1);
            this.txt_unit2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_unit2.Name = "txt_unit2";
            this.txt_unit2.Size = new System.Drawing.Size(69, 24);
            this.txt_unit2.TabIndex = 2229;
            // 
            // txt_unit1
            // 
            this.txt_unit1.BackColor = System.Drawing.Color.White;
            this.txt_unit1.Enabled = false;
            this.txt_unit1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_unit1.Location = new System.Drawing.Point(276, 191);
            this.txt_unit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_unit1.Name = "txt_unit1";
            this.txt_unit1.Size = new System.Drawing.Size(123, 24);
            this.txt_unit1.TabIndex = 2228;
            // 
            // rdo_min
            // 
            this.rdo_min.AutoSize = true;
            this.rdo_min.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_min, 2);
            this.rdo_min.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_min.Location = new System.Drawing.Point(449, 127);
            this.rdo_min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_min.Name = "rdo_min";
            this.rdo_min.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_min.Size = new System.Drawing.Size(87, 21);
            this.rdo_min.TabIndex = 2231;
            this.rdo_min.Text = "حد الأدنى";
            this.rdo_min.UseVisualStyleBackColor = false;
            this.rdo_min.CheckedChanged += new System.EventHandler(this.chk_min_CheckedChanged);
            // 
            // rdo_serial_option
            // 
            this.rdo_serial_option.AutoSize = true;
            this.rdo_serial_option.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_serial_option, 2);
            this.rdo_serial_option.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_serial_option.Location = new System.Drawing.Point(416, 29);
            this.rdo_serial_option.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_serial_option.Name = "rdo_serial_option";
            this.rdo_serial_option.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_serial_option.Size = new System.Drawing.Size(120, 21);
            this.rdo_serial_option.TabIndex = 2232;
            this.rdo_serial_option.Text = "رقم التسلسلي";
            this.rdo_serial_option.UseVisualStyleBackColor = false;
            this.rdo_serial_option.CheckedChanged += new System.EventHandler(this.chk_serial_option_CheckedChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.xtraTabControl1);
            this.kryptonPanel1.Controls.Add(this.bin_down);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(601, 536);
            this.kryptonPanel1.TabIndex = 2235;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(597, 486);
            this.xtraTabControl1.TabIndex = 2247;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage5,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(590, 451);
            this.xtraTabPage1.Text = "عام";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.rdo_kind, 0, 22);
            this.tableLayoutPanel1.Controls.Add(this.cbo_kind, 2, 22);
            this.tableLayoutPanel1.Controls.Add(this.txt_tax, 2, 21);
            this.tableLayoutPanel1.Controls.Add(this.rdo_tax, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.cbo_currency, 2, 20);
            this.tableLayoutPanel1.Controls.Add(this.rdo_time, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.txt_time, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.rdo_currency, 0, 20);
            this.tableLayoutPanel1.Controls.Add(this.txt_type, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.cbo_time_option, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.txt_min, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.rdo_time_option, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.rdo_min, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.rdo_type, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.rdo_unit1, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.txt_unit1, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.rdo_notes, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.rdo_unit2, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.txt_notes, 2, 19);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 18);
            this.tableLayoutPanel1.Controls.Add(this.cbo_serial_option, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.rdo_serial_option, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(33, 23);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 23;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(539, 405);
            this.tableLayoutPanel1.TabIndex = 88949;
            // 
            // rdo_kind
            // 
            this.rdo_kind.AutoSize = true;
            this.rdo_kind.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_kind, 2);
            this.rdo_kind.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_kind.Location = new System.Drawing.Point(451, 360);
            this.rdo_kind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_kind.Name = "rdo_kind";
            this.rdo_kind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_kind.Size = new System.Drawing.Size(85, 21);
            this.rdo_kind.TabIndex = 88947;
            this.rdo_kind.Text = "نوع المادة";
            this.rdo_kind.UseVisualStyleBackColor = false;
            this.rdo_kind.CheckedChanged += new System.EventHandler(this.rdo_kind_CheckedChanged);
            // 
            // cbo_kind
            // 
            this.cbo_kind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo_kind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_kind.DropDownWidth = 206;
            this.cbo_kind.Enabled = false;
            this.cbo_kind.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_kind.FormattingEnabled = true;
            this.cbo_kind.Items.AddRange(new object[] {
            "مستودعية",
            "خدمية",
            "تجميعية",
            "مادة أولية"});
            this.cbo_kind.Location = new System.Drawing.Point(225, 360);
            this.cbo_kind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_kind.Name = "cbo_kind";
            this.cbo_kind.Size = new System.Drawing.Size(174, 25);
            this.cbo_kind.TabIndex = 2236;
            // 
            // txt_tax
            // 
            this.txt_tax.BackColor = System.Drawing.Color.White;
            this.txt_tax.Enabled = false;
            this.txt_tax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tax.Location = new System.Drawing.Point(276, 322);
            this.txt_tax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_tax.Name = "txt_tax";
            this.txt_tax.Size = new System.Drawing.Size(123, 24);
            this.txt_tax.TabIndex = 2236;
            this.txt_tax.Text = "0";
            // 
            // rdo_tax
            // 
            this.rdo_tax.AutoSize = true;
            this.rdo_tax.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_tax, 2);
            this.rdo_tax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_tax.Location = new System.Drawing.Point(444, 322);
            this.rdo_tax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_tax.Name = "rdo_tax";
            this.rdo_tax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_tax.Size = new System.Drawing.Size(92, 21);
            this.rdo_tax.TabIndex = 88946;
            this.rdo_tax.Text = "نسبة الربح";
            this.rdo_tax.UseVisualStyleBackColor = false;
            this.rdo_tax.CheckedChanged += new System.EventHandler(this.rdo_tax_CheckedChanged_1);
            // 
            // cbo_currency
            // 
            this.cbo_currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_currency.DropDownWidth = 108;
            this.cbo_currency.Enabled = false;
            this.cbo_currency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_currency.Items.AddRange(new object[] {
            "اختياري",
            "تنبيه",
            "الزامي"});
            this.cbo_currency.Location = new System.Drawing.Point(186, 290);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(213, 25);
            this.cbo_currency.TabIndex = 2236;
            // 
            // rdo_time
            // 
            this.rdo_time.AutoSize = true;
            this.rdo_time.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_time, 2);
            this.rdo_time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_time.Location = new System.Drawing.Point(405, 62);
            this.rdo_time.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_time.Name = "rdo_time";
            this.rdo_time.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_time.Size = new System.Drawing.Size(131, 21);
            this.rdo_time.TabIndex = 2236;
            this.rdo_time.Text = "حد تنبيه الصلاحية";
            this.rdo_time.UseVisualStyleBackColor = false;
            this.rdo_time.CheckedChanged += new System.EventHandler(this.Rdo_time_CheckedChanged);
            // 
            // txt_time
            // 
            this.txt_time.BackColor = System.Drawing.Color.White;
            this.txt_time.Enabled = false;
            this.txt_time.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_time.Location = new System.Drawing.Point(276, 62);
            this.txt_time.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_time.Name = "txt_time";
            this.txt_time.Size = new System.Drawing.Size(123, 24);
            this.txt_time.TabIndex = 2236;
            this.txt_time.Text = "0";
            // 
            // rdo_currency
            // 
            this.rdo_currency.AutoSize = true;
            this.rdo_currency.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_currency, 2);
            this.rdo_currency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_currency.Location = new System.Drawing.Point(471, 290);
            this.rdo_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_currency.Name = "rdo_currency";
            this.rdo_currency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_currency.Size = new System.Drawing.Size(65, 21);
            this.rdo_currency.TabIndex = 88945;
            this.rdo_currency.Text = "العملة";
            this.rdo_currency.UseVisualStyleBackColor = false;
            this.rdo_currency.CheckedChanged += new System.EventHandler(this.rdo_tax_CheckedChanged);
            // 
            // txt_type
            // 
            this.txt_type.BackColor = System.Drawing.Color.White;
            this.txt_type.Enabled = false;
            this.txt_type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_type.Location = new System.Drawing.Point(276, 159);
            this.txt_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_type.Name = "txt_type";
            this.txt_type.Size = new System.Drawing.Size(123, 24);
            this.txt_type.TabIndex = 2236;
            // 
            // txt_min
            // 
            this.txt_min.BackColor = System.Drawing.Color.White;
            this.txt_min.Enabled = false;
            this.txt_min.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_min.Location = new System.Drawing.Point(276, 127);
            this.txt_min.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_min.Name = "txt_min";
            this.txt_min.Size = new System.Drawing.Size(123, 24);
            this.txt_min.TabIndex = 2234;
            this.txt_min.Text = "0";
            // 
            // rdo_type
            // 
            this.rdo_type.AutoSize = true;
            this.rdo_type.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_type, 2);
            this.rdo_type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_type.Location = new System.Drawing.Point(468, 159);
            this.rdo_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_type.Name = "rdo_type";
            this.rdo_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_type.Size = new System.Drawing.Size(68, 21);
            this.rdo_type.TabIndex = 2236;
            this.rdo_type.Text = "الشكل";
            this.rdo_type.UseVisualStyleBackColor = false;
            this.rdo_type.CheckedChanged += new System.EventHandler(this.rdo_type_CheckedChanged);
            // 
            // rdo_notes
            // 
            this.rdo_notes.AutoSize = true;
            this.rdo_notes.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_notes, 2);
            this.rdo_notes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_notes.Location = new System.Drawing.Point(456, 258);
            this.rdo_notes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_notes.Name = "rdo_notes";
            this.rdo_notes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_notes.Size = new System.Drawing.Size(80, 21);
            this.rdo_notes.TabIndex = 2236;
            this.rdo_notes.Text = "ملاحظات";
            this.rdo_notes.UseVisualStyleBackColor = false;
            this.rdo_notes.CheckedChanged += new System.EventHandler(this.rdo_notes_CheckedChanged);
            // 
            // txt_notes
            // 
            this.txt_notes.BackColor = System.Drawing.Color.White;
            this.txt_notes.Enabled = false;
            this.txt_notes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_notes.Location = new System.Drawing.Point(39, 258);
            this.txt_notes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_notes.Name = "txt_notes";
            this.txt_notes.Size = new System.Drawing.Size(360, 24);
            this.txt_notes.TabIndex = 2236;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.txt_unit2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_unit2_num, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(68, 223);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(331, 27);
            this.tableLayoutPanel2.TabIndex = 88944;
            // 
            // txt_unit2_num
            // 
            this.txt_unit2_num.BackColor = System.Drawing.Color.White;
            this.txt_unit2_num.Enabled = false;
            this.txt_unit2_num.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_unit2_num.Location = new System.Drawing.Point(114, 1);
            this.txt_unit2_num.Margin = new System.Windows.Forms.Padding(1);
            this.txt_unit2_num.Name = "txt_unit2_num";
            this.txt_unit2_num.Size = new System.Drawing.Size(83, 24);
            this.txt_unit2_num.TabIndex = 2240;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 27);
            this.label4.TabIndex = 2241;
            this.label4.Text = "المعادل:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.chk_round);
            this.xtraTabPage5.Controls.Add(this.label7);
            this.xtraTabPage5.Controls.Add(this.label6);
            this.xtraTabPage5.Controls.Add(this.cbo_price_type);
            this.xtraTabPage5.Controls.Add(this.num_round);
            this.xtraTabPage5.Controls.Add(this.btn_length_format);
            this.xtraTabPage5.Controls.Add(this.txt_price1);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(590, 451);
            this.xtraTabPage5.Text = "الاسعار";
            this.xtraTabPage5.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage5_Paint);
            // 
            // chk_round
            // 
            this.chk_round.AutoSize = true;
            this.chk_round.Location = new System.Drawing.Point(442, 114);
            this.chk_round.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_round.Name = "chk_round";
            this.chk_round.Size = new System.Drawing.Size(108, 21);
            this.chk_round.TabIndex = 88952;
            this.chk_round.Text = "تقريب السعر:";
            this.chk_round.UseVisualStyleBackColor = true;
            this.chk_round.CheckedChanged += new System.EventHandler(this.Chk_round_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(442, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 17);
            this.label7.TabIndex = 88951;
            this.label7.Text = "المعادلة:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(442, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 17);
            this.label6.TabIndex = 88950;
            this.label6.Text = "السعر:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_price_type
            // 
            this.cbo_price_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_price_type.FormattingEnabled = true;
            this.cbo_price_type.Items.AddRange(new object[] {
            "سعر الجملة",
            "سعر نص الجملة",
            "سعر مفرق",
            "سعر مستهلك"});
            this.cbo_price_type.Location = new System.Drawing.Point(295, 44);
            this.cbo_price_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_price_type.Name = "cbo_price_type";
            this.cbo_price_type.Size = new System.Drawing.Size(140, 24);
            this.cbo_price_type.TabIndex = 88949;
            // 
            // num_round
            // 
            this.num_round.Enabled = false;
            this.num_round.Location = new System.Drawing.Point(295, 111);
            this.num_round.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_round.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_round.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_round.Name = "num_round";
            this.num_round.Size = new System.Drawing.Size(140, 23);
            this.num_round.TabIndex = 88947;
            this.num_round.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btn_length_format
            // 
            this.btn_length_format.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_length_format.ImageOptions.Image")));
            this.btn_length_format.Location = new System.Drawing.Point(19, 78);
            this.btn_length_format.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_length_format.Name = "btn_length_format";
            this.btn_length_format.Size = new System.Drawing.Size(23, 25);
            this.btn_length_format.TabIndex = 88943;
            this.btn_length_format.Click += new System.EventHandler(this.Btn_length_format_Click);
            // 
            // txt_price1
            // 
            this.txt_price1.BackColor = System.Drawing.Color.White;
            this.txt_price1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_price1.Location = new System.Drawing.Point(49, 78);
            this.txt_price1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_price1.Name = "txt_price1";
            this.txt_price1.ReadOnly = true;
            this.txt_price1.Size = new System.Drawing.Size(385, 24);
            this.txt_price1.TabIndex = 2256;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chk_auto_discount3_active);
            this.xtraTabPage2.Controls.Add(this.chk_auto_discount3);
            this.xtraTabPage2.Controls.Add(this.chk_auto_discount2_active);
            this.xtraTabPage2.Controls.Add(this.chk_auto_discount2);
            this.xtraTabPage2.Controls.Add(this.chk_auto_discount1_active);
            this.xtraTabPage2.Controls.Add(this.chk_auto_discount1);
            this.xtraTabPage2.Controls.Add(this.chk_bouns2);
            this.xtraTabPage2.Controls.Add(this.chk_discount3);
            this.xtraTabPage2.Controls.Add(this.txt_bouns1);
            this.xtraTabPage2.Controls.Add(this.txt_discount1);
            this.xtraTabPage2.Controls.Add(this.txt_extra1);
            this.xtraTabPage2.Controls.Add(this.chk_bouns1);
            this.xtraTabPage2.Controls.Add(this.chk_discount1);
            this.xtraTabPage2.Controls.Add(this.chk_extra1);
            this.xtraTabPage2.Controls.Add(this.txt_discount2);
            this.xtraTabPage2.Controls.Add(this.txt_extra2);
            this.xtraTabPage2.Controls.Add(this.txt_bouns2);
            this.xtraTabPage2.Controls.Add(this.txt_discount3);
            this.xtraTabPage2.Controls.Add(this.txt_extra3);
            this.xtraTabPage2.Controls.Add(this.txt_bouns3);
            this.xtraTabPage2.Controls.Add(this.chk_discount2);
            this.xtraTabPage2.Controls.Add(this.chk_extra2);
            this.xtraTabPage2.Controls.Add(this.chk_extra3);
            this.xtraTabPage2.Controls.Add(this.chk_bouns3);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(590, 451);
            this.xtraTabPage2.Text = "العروض";
            // 
            // chk_auto_discount3_active
            // 
            this.chk_auto_discount3_active.Enabled = false;
            this.chk_auto_discount3_active.Location = new System.Drawing.Point(214, 401);
            this.chk_auto_discount3_active.Name = "chk_auto_discount3_active";
            this.chk_auto_discount3_active.Properties.OffText = "غير مفعل";
            this.chk_auto_discount3_active.Properties.OnText = "مفعل";
            this.chk_auto_discount3_active.Size = new System.Drawing.Size(196, 28);
            this.chk_auto_discount3_active.TabIndex = 2276;
            // 
            // chk_auto_discount3
            // 
            this.chk_auto_discount3.AutoSize = true;
            this.chk_auto_discount3.Location = new System.Drawing.Point(418, 404);
            this.chk_auto_discount3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_auto_discount3.Name = "chk_auto_discount3";
            this.chk_auto_discount3.Size = new System.Drawing.Size(104, 21);
            this.chk_auto_discount3.TabIndex = 2275;
            this.chk_auto_discount3.Text = "تصفية السعر";
            this.chk_auto_discount3.UseVisualStyleBackColor = true;
            this.chk_auto_discount3.CheckedChanged += new System.EventHandler(this.chk_auto_discount3_CheckedChanged);
            // 
            // chk_auto_discount2_active
            // 
            this.chk_auto_discount2_active.Enabled = false;
            this.chk_auto_discount2_active.Location = new System.Drawing.Point(214, 260);
            this.chk_auto_discount2_active.Name = "chk_auto_discount2_active";
            this.chk_auto_discount2_active.Properties.OffText = "غير مفعل";
            this.chk_auto_discount2_active.Properties.OnText = "مفعل";
            this.chk_auto_discount2_active.Size = new System.Drawing.Size(196, 28);
            this.chk_auto_discount2_active.TabIndex = 2274;
            // 
            // chk_auto_discount2
            // 
            this.chk_auto_discount2.AutoSize = true;
            this.chk_auto_discount2.Location = new System.Drawing.Point(417, 263);
            this.chk_auto_discount2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_auto_discount2.Name = "chk_auto_discount2";
            this.chk_auto_discount2.Size = new System.Drawing.Size(104, 21);
            this.chk_auto_discount2.TabIndex = 2273;
            this.chk_auto_discount2.Text = "تصفية السعر";
            this.chk_auto_discount2.UseVisualStyleBackColor = true;
            this.chk_auto_discount2.CheckedChanged += new System.EventHandler(this.chk_auto_discount2_CheckedChanged);
            // 
            // chk_auto_discount1_active
            // 
            this.chk_auto_discount1_active.Enabled = false;
            this.chk_auto_discount1_active.Location = new System.Drawing.Point(220, 120);
            this.chk_auto_discount1_active.Name = "chk_auto_discount1_active";
            this.chk_auto_discount1_active.Properties.OffText = "غير مفعل";
            this.chk_auto_discount1_active.Properties.OnText = "مفعل";
            this.chk_auto_discount1_active.Size = new System.Drawing.Size(196, 28);
            this.chk_auto_discount1_active.TabIndex = 2272;
            // 
            // chk_auto_discount1
            // 
            this.chk_auto_discount1.AutoSize = true;
            this.chk_auto_discount1.Location = new System.Drawing.Point(416, 121);
            this.chk_auto_discount1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_auto_discount1.Name = "chk_auto_discount1";
            this.chk_auto_discount1.Size = new System.Drawing.Size(104, 21);
            this.chk_auto_discount1.TabIndex = 2271;
            this.chk_auto_discount1.Text = "تصفية السعر";
            this.chk_auto_discount1.UseVisualStyleBackColor = true;
            this.chk_auto_discount1.CheckedChanged += new System.EventHandler(this.chk_auto_discount1_CheckedChanged);
            // 
            // chk_bouns2
            // 
            this.chk_bouns2.AutoSize = true;
            this.chk_bouns2.Location = new System.Drawing.Point(444, 227);
            this.chk_bouns2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_bouns2.Name = "chk_bouns2";
            this.chk_bouns2.Size = new System.Drawing.Size(76, 21);
            this.chk_bouns2.TabIndex = 2269;
            this.chk_bouns2.Text = "هدايا(2)";
            this.chk_bouns2.UseVisualStyleBackColor = true;
            this.chk_bouns2.CheckedChanged += new System.EventHandler(this.chk_bouns2_CheckedChanged);
            // 
            // chk_discount3
            // 
            this.chk_discount3.AutoSize = true;
            this.chk_discount3.Location = new System.Drawing.Point(440, 301);
            this.chk_discount3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_discount3.Name = "chk_discount3";
            this.chk_discount3.Size = new System.Drawing.Size(82, 21);
            this.chk_discount3.TabIndex = 2270;
            this.chk_discount3.Text = "حسم(3)";
            this.chk_discount3.UseVisualStyleBackColor = true;
            this.chk_discount3.CheckedChanged += new System.EventHandler(this.chk_discount3_CheckedChanged);
            // 
            // txt_bouns1
            // 
            this.txt_bouns1.BackColor = System.Drawing.Color.White;
            this.txt_bouns1.Enabled = false;
            this.txt_bouns1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bouns1.Location = new System.Drawing.Point(149, 89);
            this.txt_bouns1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_bouns1.Name = "txt_bouns1";
            this.txt_bouns1.Size = new System.Drawing.Size(271, 24);
            this.txt_bouns1.TabIndex = 2255;
            // 
            // txt_discount1
            // 
            this.txt_discount1.BackColor = System.Drawing.Color.White;
            this.txt_discount1.Enabled = false;
            this.txt_discount1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_discount1.Location = new System.Drawing.Point(347, 22);
            this.txt_discount1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_discount1.Name = "txt_discount1";
            this.txt_discount1.Size = new System.Drawing.Size(73, 24);
            this.txt_discount1.TabIndex = 2253;
            // 
            // txt_extra1
            // 
            this.txt_extra1.BackColor = System.Drawing.Color.White;
            this.txt_extra1.Enabled = false;
            this.txt_extra1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_extra1.Location = new System.Drawing.Point(347, 55);
            this.txt_extra1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_extra1.Name = "txt_extra1";
            this.txt_extra1.Size = new System.Drawing.Size(73, 24);
            this.txt_extra1.TabIndex = 2254;
            // 
            // chk_bouns1
            // 
            this.chk_bouns1.AutoSize = true;
            this.chk_bouns1.Location = new System.Drawing.Point(444, 89);
            this.chk_bouns1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_bouns1.Name = "chk_bouns1";
            this.chk_bouns1.Size = new System.Drawing.Size(76, 21);
            this.chk_bouns1.TabIndex = 2258;
            this.chk_bouns1.Text = "هدايا(1)";
            this.chk_bouns1.UseVisualStyleBackColor = true;
            this.chk_bouns1.CheckedChanged += new System.EventHandler(this.chk_bouns1_CheckedChanged);
            // 
            // chk_discount1
            // 
            this.chk_discount1.AutoSize = true;
            this.chk_discount1.Location = new System.Drawing.Point(440, 22);
            this.chk_discount1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_discount1.Name = "chk_discount1";
            this.chk_discount1.Size = new System.Drawing.Size(82, 21);
            this.chk_discount1.TabIndex = 2256;
            this.chk_discount1.Text = "حسم(1)";
            this.chk_discount1.UseVisualStyleBackColor = true;
            this.chk_discount1.CheckedChanged += new System.EventHandler(this.chk_discount1_CheckedChanged);
            // 
            // chk_extra1
            // 
            this.chk_extra1.AutoSize = true;
            this.chk_extra1.Location = new System.Drawing.Point(441, 55);
            this.chk_extra1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_extra1.Name = "chk_extra1";
            this.chk_extra1.Size = new System.Drawing.Size(80, 21);
            this.chk_extra1.TabIndex = 2257;
            this.chk_extra1.Text = "اضافة(1)";
            this.chk_extra1.UseVisualStyleBackColor = true;
            this.chk_extra1.CheckedChanged += new System.EventHandler(this.chk_extra1_CheckedChanged);
            // 
            // txt_discount2
            // 
            this.txt_discount2.BackColor = System.Drawing.Color.White;
            this.txt_discount2.Enabled = false;
            this.txt_discount2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_discount2.Location = new System.Drawing.Point(347, 165);
            this.txt_discount2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_discount2.Name = "txt_discount2";
            this.txt_discount2.Size = new System.Drawing.Size(73, 24);
            this.txt_discount2.TabIndex = 2259;
            // 
            // txt_extra2
            // 
            this.txt_extra2.BackColor = System.Drawing.Color.White;
            this.txt_extra2.Enabled = false;
            this.txt_extra2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_extra2.Location = new System.Drawing.Point(347, 199);
            this.txt_extra2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_extra2.Name = "txt_extra2";
            this.txt_extra2.Size = new System.Drawing.Size(73, 24);
            this.txt_extra2.TabIndex = 2260;
            // 
            // txt_bouns2
            // 
            this.txt_bouns2.BackColor = System.Drawing.Color.White;
            this.txt_bouns2.Enabled = false;
            this.txt_bouns2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bouns2.Location = new System.Drawing.Point(149, 232);
            this.txt_bouns2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_bouns2.Name = "txt_bouns2";
            this.txt_bouns2.Size = new System.Drawing.Size(271, 24);
            this.txt_bouns2.TabIndex = 2261;
            // 
            // txt_discount3
            // 
            this.txt_discount3.BackColor = System.Drawing.Color.White;
            this.txt_discount3.Enabled = false;
            this.txt_discount3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_discount3.Location = new System.Drawing.Point(347, 303);
            this.txt_discount3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_discount3.Name = "txt_discount3";
            this.txt_discount3.Size = new System.Drawing.Size(73, 24);
            this.txt_discount3.TabIndex = 2264;
            // 
            // txt_extra3
            // 
            this.txt_extra3.BackColor = System.Drawing.Color.White;
            this.txt_extra3.Enabled = false;
            this.txt_extra3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_extra3.Location = new System.Drawing.Point(347, 337);
            this.txt_extra3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_extra3.Name = "txt_extra3";
            this.txt_extra3.Size = new System.Drawing.Size(73, 24);
            this.txt_extra3.TabIndex = 2265;
            // 
            // txt_bouns3
            // 
            this.txt_bouns3.BackColor = System.Drawing.Color.White;
            this.txt_bouns3.Enabled = false;
            this.txt_bouns3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bouns3.Location = new System.Drawing.Point(149, 370);
            this.txt_bouns3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_bouns3.Name = "txt_bouns3";
            this.txt_bouns3.Size = new System.Drawing.Size(271, 24);
            this.txt_bouns3.TabIndex = 2266;
            // 
            // chk_discount2
            // 
            this.chk_discount2.AutoSize = true;
            this.chk_discount2.Location = new System.Drawing.Point(440, 165);
            this.chk_discount2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_discount2.Name = "chk_discount2";
            this.chk_discount2.Size = new System.Drawing.Size(82, 21);
            this.chk_discount2.TabIndex = 2262;
            this.chk_discount2.Text = "حسم(2)";
            this.chk_discount2.UseVisualStyleBackColor = true;
            this.chk_discount2.CheckedChanged += new System.EventHandler(this.chk_discount2_CheckedChanged);
            // 
            // chk_extra2
            // 
            this.chk_extra2.AutoSize = true;
            this.chk_extra2.Location = new System.Drawing.Point(441, 199);
            this.chk_extra2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_extra2.Name = "chk_extra2";
            this.chk_extra2.Size = new System.Drawing.Size(80, 21);
            this.chk_extra2.TabIndex = 2263;
            this.chk_extra2.Text = "اضافة(2)";
            this.chk_extra2.UseVisualStyleBackColor = true;
            this.chk_extra2.CheckedChanged += new System.EventHandler(this.chk_extra2_CheckedChanged);
            // 
            // chk_extra3
            // 
            this.chk_extra3.AutoSize = true;
            this.chk_extra3.Location = new System.Drawing.Point(441, 337);
            this.chk_extra3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_extra3.Name = "chk_extra3";
            this.chk_extra3.Size = new System.Drawing.Size(80, 21);
            this.chk_extra3.TabIndex = 2267;
            this.chk_extra3.Text = "اضافة(3)";
            this.chk_extra3.UseVisualStyleBackColor = true;
            this.chk_extra3.CheckedChanged += new System.EventHandler(this.chk_extra3_CheckedChanged);
            // 
            // chk_bouns3
            // 
            this.chk_bouns3.AutoSize = true;
            this.chk_bouns3.Location = new System.Drawing.Point(444, 370);
            this.chk_bouns3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_bouns3.Name = "chk_bouns3";
            this.chk_bouns3.Size = new System.Drawing.Size(76, 21);
            this.chk_bouns3.TabIndex = 2268;
            this.chk_bouns3.Text = "هدايا(3)";
            this.chk_bouns3.UseVisualStyleBackColor = true;
            this.chk_bouns3.CheckedChanged += new System.EventHandler(this.chk_bouns3_CheckedChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.usc_saleman_delete);
            this.xtraTabPage3.Controls.Add(this.usc_saleman_add);
            this.xtraTabPage3.Controls.Add(this.rdo_saleman_add);
            this.xtraTabPage3.Controls.Add(this.rdo_saleman_delete);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(590, 451);
            this.xtraTabPage3.Text = "المندوبين";
            // 
            // usc_saleman_delete
            // 
            this.usc_saleman_delete.BackColor = System.Drawing.Color.Transparent;
            this.usc_saleman_delete.Location = new System.Drawing.Point(143, 146);
            this.usc_saleman_delete.Margin = new System.Windows.Forms.Padding(5);
            this.usc_saleman_delete.Name = "usc_saleman_delete";
            this.usc_saleman_delete.Size = new System.Drawing.Size(288, 26);
            this.usc_saleman_delete.TabIndex = 2238;
            this.usc_saleman_delete.Tag = "-1";
            // 
            // usc_saleman_add
            // 
            this.usc_saleman_add.BackColor = System.Drawing.Color.Transparent;
            this.usc_saleman_add.Location = new System.Drawing.Point(143, 90);
            this.usc_saleman_add.Margin = new System.Windows.Forms.Padding(5);
            this.usc_saleman_add.Name = "usc_saleman_add";
            this.usc_saleman_add.Size = new System.Drawing.Size(288, 26);
            this.usc_saleman_add.TabIndex = 2237;
            this.usc_saleman_add.Tag = "-1";
            // 
            // rdo_saleman_add
            // 
            this.rdo_saleman_add.AutoSize = true;
            this.rdo_saleman_add.BackColor = System.Drawing.Color.Transparent;
            this.rdo_saleman_add.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_saleman_add.Location = new System.Drawing.Point(439, 90);
            this.rdo_saleman_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_saleman_add.Name = "rdo_saleman_add";
            this.rdo_saleman_add.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_saleman_add.Size = new System.Drawing.Size(102, 21);
            this.rdo_saleman_add.TabIndex = 2236;
            this.rdo_saleman_add.Text = "اضافة مندوب";
            this.rdo_saleman_add.UseVisualStyleBackColor = false;
            // 
            // rdo_saleman_delete
            // 
            this.rdo_saleman_delete.AutoSize = true;
            this.rdo_saleman_delete.BackColor = System.Drawing.Color.Transparent;
            this.rdo_saleman_delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_saleman_delete.Location = new System.Drawing.Point(447, 146);
            this.rdo_saleman_delete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_saleman_delete.Name = "rdo_saleman_delete";
            this.rdo_saleman_delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_saleman_delete.Size = new System.Drawing.Size(93, 21);
            this.rdo_saleman_delete.TabIndex = 2233;
            this.rdo_saleman_delete.Text = "الغاء مندوب";
            this.rdo_saleman_delete.UseVisualStyleBackColor = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.label3);
            this.xtraTabPage4.Controls.Add(this.label1);
            this.xtraTabPage4.Controls.Add(this.txt_replace_bits);
            this.xtraTabPage4.Controls.Add(this.label2);
            this.xtraTabPage4.Controls.Add(this.num_count_bits);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(590, 451);
            this.xtraTabPage4.Text = "ارقام المواد";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(381, 155);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 17);
            this.label3.TabIndex = 2247;
            this.label3.Text = "استبدالها بالارقام:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(381, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 17);
            this.label1.TabIndex = 2246;
            this.label1.Text = "عدد الخانات المراد تبديلها:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_replace_bits
            // 
            this.txt_replace_bits.BackColor = System.Drawing.Color.White;
            this.txt_replace_bits.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_replace_bits.Location = new System.Drawing.Point(245, 151);
            this.txt_replace_bits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_replace_bits.Name = "txt_replace_bits";
            this.txt_replace_bits.Size = new System.Drawing.Size(129, 24);
            this.txt_replace_bits.TabIndex = 2243;
            this.txt_replace_bits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_int_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(338, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 17);
            this.label2.TabIndex = 2245;
            this.label2.Text = "تبديل خانات الأولى من رقم المواد:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_count_bits
            // 
            this.num_count_bits.Location = new System.Drawing.Point(245, 119);
            this.num_count_bits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_count_bits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_count_bits.Name = "num_count_bits";
            this.num_count_bits.Size = new System.Drawing.Size(129, 23);
            this.num_count_bits.TabIndex = 2244;
            this.num_count_bits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bin_down
            // 
            this.bin_down.AddNewItem = null;
            this.bin_down.AutoSize = false;
            this.bin_down.BackColor = System.Drawing.Color.Transparent;
            this.bin_down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bin_down.BackgroundImage")));
            this.bin_down.CountItem = null;
            this.bin_down.DeleteItem = null;
            this.bin_down.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bin_down.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bin_down.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bin_down.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.bin_down.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_save,
            this.tsb_close});
            this.bin_down.Location = new System.Drawing.Point(2, 488);
            this.bin_down.MoveFirstItem = null;
            this.bin_down.MoveLastItem = null;
            this.bin_down.MoveNextItem = null;
            this.bin_down.MovePreviousItem = null;
            this.bin_down.Name = "bin_down";
            this.bin_down.PositionItem = null;
            this.bin_down.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bin_down.Size = new System.Drawing.Size(597, 46);
            this.bin_down.TabIndex = 2235;
            this.bin_down.Text = "bindingNavigator2";
            // 
            // btn_save
            // 
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Name = "btn_save";
            this.btn_save.RightToLeftAutoMirrorImage = true;
            this.btn_save.Size = new System.Drawing.Size(68, 43);
            this.btn_save.Text = "حفظ";
            this.btn_save.ToolTipText = "طباعة";
            this.btn_save.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // tsb_close
            // 
            this.tsb_close.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.Image")));
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.RightToLeftAutoMirrorImage = true;
            this.tsb_close.Size = new System.Drawing.Size(71, 43);
            this.tsb_close.Text = "اغلاق";
            this.tsb_close.ToolTipText = "تحديث";
            this.tsb_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_Medicins_Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 536);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Medicins_Update.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Medicins_Update";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعديل مجموعة قيم";
            this.Load += new System.EventHandler(this.frm_Medicins_Update_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_round)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_auto_discount3_active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_auto_discount2_active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_auto_discount1_active.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_count_bits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin_down)).EndInit();
            this.bin_down.ResumeLayout(false);
            this.bin_down.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton rdo_unit1;
        private System.Windows.Forms.RadioButton rdo_time_option;
        private System.Windows.Forms.RadioButton rdo_unit2;
        private System.Windows.Forms.ComboBox cbo_time_option;
        private System.Windows.Forms.ComboBox cbo_serial_option;
        private System.Windows.Forms.TextBox txt_unit2;
        private System.Windows.Forms.TextBox txt_unit1;
        private System.Windows.Forms.RadioButton rdo_min;
        private System.Windows.Forms.RadioButton rdo_serial_option;
        private DevExpress.XtraEditors.PanelControl kryptonPanel1;
        private System.Windows.Forms.TextBox txt_min;
        private System.Windows.Forms.BindingNavigator bin_down;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton tsb_close;
        private System.Windows.Forms.TextBox txt_unit2_num;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_type;
        private System.Windows.Forms.RadioButton rdo_type;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton rdo_notes;
        private System.Windows.Forms.TextBox txt_notes;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.CheckBox chk_bouns2;
        private System.Windows.Forms.CheckBox chk_discount3;
        private System.Windows.Forms.TextBox txt_bouns1;
        private System.Windows.Forms.TextBox txt_discount1;
        private System.Windows.Forms.TextBox txt_extra1;
        private System.Windows.Forms.CheckBox chk_bouns1;
        private System.Windows.Forms.CheckBox chk_discount1;
        private System.Windows.Forms.CheckBox chk_extra1;
        private System.Windows.Forms.TextBox txt_discount2;
        private System.Windows.Forms.TextBox txt_extra2;
        private System.Windows.Forms.TextBox txt_bouns2;
        private System.Windows.Forms.TextBox txt_discount3;
        private System.Windows.Forms.TextBox txt_extra3;
        private System.Windows.Forms.TextBox txt_bouns3;
        private System.Windows.Forms.CheckBox chk_discount2;
        private System.Windows.Forms.CheckBox chk_extra2;
        private System.Windows.Forms.CheckBox chk_extra3;
        private System.Windows.Forms.CheckBox chk_bouns3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_replace_bits;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_count_bits;
        private System.Windows.Forms.RadioButton rdo_saleman_add;
        private System.Windows.Forms.RadioButton rdo_saleman_delete;
        private usc_saleman usc_saleman_delete;
        private usc_saleman usc_saleman_add;
        private System.Windows.Forms.RadioButton rdo_currency;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.TextBox txt_price1;
        private DevExpress.XtraEditors.SimpleButton btn_length_format;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbo_price_type;
        private System.Windows.Forms.NumericUpDown num_round;
        private System.Windows.Forms.CheckBox chk_round;
        private System.Windows.Forms.RadioButton rdo_time;
        private System.Windows.Forms.TextBox txt_time;
        private System.Windows.Forms.ComboBox cbo_currency;
        private DevExpress.XtraEditors.ToggleSwitch chk_auto_discount3_active;
        private System.Windows.Forms.CheckBox chk_auto_discount3;
        private DevExpress.XtraEditors.ToggleSwitch chk_auto_discount2_active;
        private System.Windows.Forms.CheckBox chk_auto_discount2;
        private DevExpress.XtraEditors.ToggleSwitch chk_auto_discount1_active;
        private System.Windows.Forms.CheckBox chk_auto_discount1;
        private System.Windows.Forms.TextBox txt_tax;
        private System.Windows.Forms.RadioButton rdo_tax;
        private System.Windows.Forms.RadioButton rdo_kind;
        private System.Windows.Forms.ComboBox cbo_kind;
    }
}
