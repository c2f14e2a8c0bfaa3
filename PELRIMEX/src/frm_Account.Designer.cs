namespace PELRIMEX
{
    partial class frm_Account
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Account));
            this.txt_name = new System.Windows.Forms.TextBox();
            this.txt_no = new System.Windows.Forms.TextBox();
            this.cbo_refrence = new System.Windows.Forms.ComboBox();
            this.cbo_type = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.kryptonPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.info = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_target = new System.Windows.Forms.TextBox();
            this.txt_region = new System.Windows.Forms.TextBox();
            this.lbl_target = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_tax_no = new System.Windows.Forms.TextBox();
            this.lbl_tax_number = new System.Windows.Forms.Label();
            this.kryptonLabel9 = new System.Windows.Forms.Label();
            this.kryptonLabel8 = new System.Windows.Forms.Label();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.kryptonLabel11 = new System.Windows.Forms.Label();
            this.txt_email = new System.Windows.Forms.TextBox();
            this.kryptonLabel10 = new System.Windows.Forms.Label();
            this.txt_mobile = new System.Windows.Forms.TextBox();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.general_setting = new DevExpress.XtraTab.XtraTabPage();
            this.grd_accounts = new DevExpress.XtraGrid.GridControl();
            this.dgv_accounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit_account = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.percent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grp_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lst_visit = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_parent = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbo_currency = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonLabel4 = new System.Windows.Forms.Label();
            this.kryptonLabel3 = new System.Windows.Forms.Label();
            this.kryptonLabel2 = new System.Windows.Forms.Label();
            this.lbl_type = new System.Windows.Forms.Label();
            this.kryptonLabel5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbo_path = new System.Windows.Forms.ComboBox();
            this.cbo_category = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbo_paytype = new System.Windows.Forms.ComboBox();
            this.lbl_path = new System.Windows.Forms.Label();
            this.lbl_category = new System.Windows.Forms.Label();
            this.chk_file_lock = new DevExpress.XtraEditors.ToggleSwitch();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btn_attchment = new DevExpress.XtraBars.BarButtonItem();
            this.men_security = new DevExpress.XtraBars.BarSubItem();
            this.men_level1 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level2 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level3 = new DevExpress.XtraBars.BarButtonItem();
            this.txt_index = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_first = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_prev = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_count = new DevExpress.XtraBars.BarStaticItem();
            this.tsb_next = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_last = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_new = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_undo = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_delete = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.short_new = new System.Windows.Forms.ToolStripMenuItem();
            this.short_save = new System.Windows.Forms.ToolStripMenuItem();
            this.short_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.short_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.short_print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men1 = new System.Windows.Forms.ToolStripMenuItem();
            this.men2 = new System.Windows.Forms.ToolStripMenuItem();
            this.men3 = new System.Windows.Forms.ToolStripMenuItem();
            this.men4 = new System.Windows.Forms.ToolStripMenuItem();
            this.men5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_escap = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.info.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.general_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit_account)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lst_visit)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_parent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_file_lock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.men_shorcuts.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_name
            // 
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_name.Location = new System.Drawing.Point(290, 78);
            this.txt_name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_name.MaxLength = 100;
            this.txt_name.Name = "txt_name";
            this.txt_name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_name.Size = new System.Drawing.Size(254, 24);
            this.txt_name.TabIndex = 2;
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            this.txt_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // txt_no
            // 
            this.txt_no.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_no.Location = new System.Drawing.Point(290, 46);
            this.txt_no.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_no.MaxLength = 20;
            this.txt_no.Name = "txt_no";
            this.txt_no.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_no.Size = new System.Drawing.Size(254, 24);
            this.txt_no.TabIndex = 1;
            this.txt_no.TextChanged += new System.EventHandler(this.txt_no_TextChanged);
            this.txt_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            this.txt_no.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress_int);
            // 
            // cbo_refrence
            // 
            this.cbo_refrence.BackColor = System.Drawing.Color.White;
            this.cbo_refrence.DropDownWidth = 205;
            this.cbo_refrence.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_refrence.FormattingEnabled = true;
            this.cbo_refrence.Items.AddRange(new object[] {
            "المتاجرة",
            "أرباح وخسائر",
            "ميزانية"});
            this.cbo_refrence.Location = new System.Drawing.Point(398, 143);
            this.cbo_refrence.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_refrence.Name = "cbo_refrence";
            this.cbo_refrence.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_refrence.Size = new System.Drawing.Size(146, 25);
            this.cbo_refrence.TabIndex = 4;
            this.cbo_refrence.SelectedIndexChanged += new System.EventHandler(this.cbo_refrence_SelectedIndexChanged);
            this.cbo_refrence.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // cbo_type
            // 
            this.cbo_type.BackColor = System.Drawing.Color.White;
            this.cbo_type.DropDownWidth = 146;
            this.cbo_type.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_type.FormattingEnabled = true;
            this.cbo_type.Items.AddRange(new object[] {
            "رئيسي",
            "جزئي",
            "توزيعي"});
            this.cbo_type.Location = new System.Drawing.Point(398, 110);
            this.cbo_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_type.Name = "cbo_type";
            this.cbo_type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_type.Size = new System.Drawing.Size(146, 25);
            this.cbo_type.TabIndex = 3;
            this.cbo_type.SelectedIndexChanged += new System.EventHandler(this.cbo_type_SelectedIndexChanged);
            this.cbo_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkedListBox1);
            this.groupBox2.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(6, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(212, 194);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الأرصدة الخاصة";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(8, 28);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(195, 140);
            this.checkedListBox1.TabIndex = 11;
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.textBox2.Location = new System.Drawing.Point(258, 105);
            this.textBox2.MaxLength = 10;
            this.textBox2.Name = "textBox2";
            this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox2.Size = new System.Drawing.Size(148, 30);
            this.textBox2.TabIndex = 8;
            // 
            // comboBox3
            // 
            this.comboBox3.BackColor = System.Drawing.Color.White;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.DropDownWidth = 61;
            this.comboBox3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "دائن",
            "مدين"});
            this.comboBox3.Location = new System.Drawing.Point(258, 9);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(61, 27);
            this.comboBox3.TabIndex = 5;
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.textBox3.Location = new System.Drawing.Point(322, 40);
            this.textBox3.MaxLength = 10;
            this.textBox3.Name = "textBox3";
            this.textBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox3.Size = new System.Drawing.Size(86, 30);
            this.textBox3.TabIndex = 6;
            // 
            // textBox4
            // 
            this.textBox4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.textBox4.Location = new System.Drawing.Point(319, 72);
            this.textBox4.MaxLength = 10;
            this.textBox4.Name = "textBox4";
            this.textBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox4.Size = new System.Drawing.Size(89, 30);
            this.textBox4.TabIndex = 7;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.White;
            this.textBox5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.textBox5.Location = new System.Drawing.Point(322, 6);
            this.textBox5.MaxLength = 20;
            this.textBox5.Name = "textBox5";
            this.textBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox5.Size = new System.Drawing.Size(87, 30);
            this.textBox5.TabIndex = 4;
            this.textBox5.Text = "0";
            // 
            // textBox6
            // 
            this.textBox6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.textBox6.Location = new System.Drawing.Point(258, 137);
            this.textBox6.MaxLength = 10;
            this.textBox6.Name = "textBox6";
            this.textBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox6.Size = new System.Drawing.Size(148, 30);
            this.textBox6.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(408, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 25);
            this.label13.TabIndex = 178;
            this.label13.Text = "حد أعلى للرصيد";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(406, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(81, 25);
            this.label14.TabIndex = 176;
            this.label14.Text = "نسبة الحسم%";
            // 
            // textBox7
            // 
            this.textBox7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.textBox7.Location = new System.Drawing.Point(217, 166);
            this.textBox7.MaxLength = 10;
            this.textBox7.Name = "textBox7";
            this.textBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox7.Size = new System.Drawing.Size(189, 30);
            this.textBox7.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(409, 163);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 25);
            this.label15.TabIndex = 174;
            this.label15.Text = "بريد الاكتروني";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(409, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 25);
            this.label16.TabIndex = 170;
            this.label16.Text = "هاتف";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(409, 131);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 25);
            this.label17.TabIndex = 169;
            this.label17.Text = "جوال";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(406, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 25);
            this.label18.TabIndex = 171;
            this.label18.Text = "الرصيد الاقتتاحي";
            // 
            // textBox8
            // 
            this.textBox8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.textBox8.Location = new System.Drawing.Point(-1, 196);
            this.textBox8.MaxLength = 20;
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox8.Size = new System.Drawing.Size(407, 43);
            this.textBox8.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Simplified Arabic", 11.25F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(409, 188);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 25);
            this.label19.TabIndex = 173;
            this.label19.Text = "العنوان";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.tableLayoutPanel1);
            this.kryptonPanel1.Controls.Add(this.men_shorcuts);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(673, 583);
            this.kryptonPanel1.TabIndex = 2035;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(669, 579);
            this.tableLayoutPanel1.TabIndex = 89005;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 312);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.info;
            this.xtraTabControl1.Size = new System.Drawing.Size(666, 302);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.general_setting,
            this.info,
            this.xtraTabPage1});
            // 
            // info
            // 
            this.info.Controls.Add(this.tableLayoutPanel3);
            this.info.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(659, 267);
            this.info.Text = "بيانات اضافية";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.txt_target, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txt_region, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lbl_target, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.txt_tax_no, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_tax_number, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.kryptonLabel9, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.kryptonLabel8, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.txt_address, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.kryptonLabel11, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.txt_email, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.kryptonLabel10, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.txt_mobile, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.txt_phone, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 8;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(659, 267);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // txt_target
            // 
            this.txt_target.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_target.Location = new System.Drawing.Point(436, 4);
            this.txt_target.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_target.MaxLength = 100;
            this.txt_target.Name = "txt_target";
            this.txt_target.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_target.Size = new System.Drawing.Size(118, 24);
            this.txt_target.TabIndex = 2128;
            this.txt_target.Visible = false;
            this.txt_target.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_target_KeyPress);
            // 
            // txt_region
            // 
            this.txt_region.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_region.Location = new System.Drawing.Point(236, 164);
            this.txt_region.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_region.MaxLength = 200;
            this.txt_region.Name = "txt_region";
            this.txt_region.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_region.Size = new System.Drawing.Size(318, 24);
            this.txt_region.TabIndex = 2128;
            this.txt_region.TextChanged += new System.EventHandler(this.txt_region_TextChanged);
            // 
            // lbl_target
            // 
            this.lbl_target.AutoSize = true;
            this.lbl_target.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_target.Location = new System.Drawing.Point(560, 0);
            this.lbl_target.Name = "lbl_target";
            this.lbl_target.Size = new System.Drawing.Size(71, 32);
            this.lbl_target.TabIndex = 2258;
            this.lbl_target.Text = "نسبة الربح";
            this.lbl_target.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_target.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(560, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 17);
            this.label4.TabIndex = 2128;
            this.label4.Text = "المنطقة";
            // 
            // txt_tax_no
            // 
            this.txt_tax_no.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tax_no.Location = new System.Drawing.Point(235, 36);
            this.txt_tax_no.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_tax_no.MaxLength = 30;
            this.txt_tax_no.Name = "txt_tax_no";
            this.txt_tax_no.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_tax_no.Size = new System.Drawing.Size(319, 24);
            this.txt_tax_no.TabIndex = 8;
            this.txt_tax_no.TextChanged += new System.EventHandler(this.txt_mobile_TextChanged);
            // 
            // lbl_tax_number
            // 
            this.lbl_tax_number.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tax_number.AutoSize = true;
            this.lbl_tax_number.Location = new System.Drawing.Point(560, 32);
            this.lbl_tax_number.Name = "lbl_tax_number";
            this.lbl_tax_number.Size = new System.Drawing.Size(88, 17);
            this.lbl_tax_number.TabIndex = 2125;
            this.lbl_tax_number.Text = "الرقم الضريبي";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel9.AutoSize = true;
            this.kryptonLabel9.Location = new System.Drawing.Point(560, 64);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(38, 17);
            this.kryptonLabel9.TabIndex = 2124;
            this.kryptonLabel9.Text = "هاتف";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel8.AutoSize = true;
            this.kryptonLabel8.Location = new System.Drawing.Point(560, 96);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(35, 17);
            this.kryptonLabel8.TabIndex = 2123;
            this.kryptonLabel8.Text = "جوال";
            // 
            // txt_address
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txt_address, 2);
            this.txt_address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_address.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_address.Location = new System.Drawing.Point(-2, 196);
            this.txt_address.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_address.MaxLength = 1000;
            this.txt_address.Name = "txt_address";
            this.txt_address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_address.Size = new System.Drawing.Size(556, 24);
            this.txt_address.TabIndex = 12;
            this.txt_address.TextChanged += new System.EventHandler(this.txt_address_TextChanged);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel11.AutoSize = true;
            this.kryptonLabel11.Location = new System.Drawing.Point(560, 128);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(96, 17);
            this.kryptonLabel11.TabIndex = 2126;
            this.kryptonLabel11.Text = "البريد الاكتروني";
            // 
            // txt_email
            // 
            this.txt_email.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_email.Location = new System.Drawing.Point(236, 132);
            this.txt_email.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_email.MaxLength = 200;
            this.txt_email.Name = "txt_email";
            this.txt_email.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_email.Size = new System.Drawing.Size(318, 24);
            this.txt_email.TabIndex = 11;
            this.txt_email.TextChanged += new System.EventHandler(this.txt_email_TextChanged);
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel10.AutoSize = true;
            this.kryptonLabel10.Location = new System.Drawing.Point(560, 192);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(93, 17);
            this.kryptonLabel10.TabIndex = 2125;
            this.kryptonLabel10.Text = "العنوان المفصل";
            // 
            // txt_mobile
            // 
            this.txt_mobile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mobile.Location = new System.Drawing.Point(235, 100);
            this.txt_mobile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_mobile.MaxLength = 30;
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_mobile.Size = new System.Drawing.Size(319, 24);
            this.txt_mobile.TabIndex = 10;
            this.txt_mobile.TextChanged += new System.EventHandler(this.txt_mobile_TextChanged);
            // 
            // txt_phone
            // 
            this.txt_phone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_phone.Location = new System.Drawing.Point(235, 68);
            this.txt_phone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_phone.MaxLength = 30;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_phone.Size = new System.Drawing.Size(319, 24);
            this.txt_phone.TabIndex = 9;
            this.txt_phone.TextChanged += new System.EventHandler(this.txt_phone_TextChanged);
            // 
            // general_setting
            // 
            this.general_setting.Controls.Add(this.grd_accounts);
            this.general_setting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.general_setting.Name = "general_setting";
            this.general_setting.Size = new System.Drawing.Size(659, 267);
            this.general_setting.Text = "الحسابات الفرعية";
            // 
            // grd_accounts
            // 
            this.grd_accounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_accounts.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grd_accounts.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_accounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_accounts.EmbeddedNavigator.ShowToolTips = false;
            this.grd_accounts.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.grd_accounts.Location = new System.Drawing.Point(0, 0);
            this.grd_accounts.MainView = this.dgv_accounts;
            this.grd_accounts.Margin = new System.Windows.Forms.Padding(3, 4, 12, 4);
            this.grd_accounts.Name = "grd_accounts";
            this.grd_accounts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit_account});
            this.grd_accounts.Size = new System.Drawing.Size(659, 267);
            this.grd_accounts.TabIndex = 575;
            this.grd_accounts.UseEmbeddedNavigator = true;
            this.grd_accounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_accounts});
            // 
            // dgv_accounts
            // 
            this.dgv_accounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.acc_id,
            this.acc_name,
            this.percent,
            this.grp_id,
            this.det_note});
            this.dgv_accounts.DetailHeight = 431;
            this.dgv_accounts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgv_accounts.GridControl = this.grd_accounts;
            this.dgv_accounts.IndicatorWidth = 58;
            this.dgv_accounts.Name = "dgv_accounts";
            this.dgv_accounts.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_accounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_accounts.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_accounts.OptionsView.ShowGroupPanel = false;
            this.dgv_accounts.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgv_accounts_RowStyle);
            this.dgv_accounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_accounts_CellValueChanged);
            // 
            // acc_id
            // 
            this.acc_id.Caption = "acc_id";
            this.acc_id.FieldName = "acc_id";
            this.acc_id.MinWidth = 23;
            this.acc_id.Name = "acc_id";
            this.acc_id.Width = 87;
            // 
            // acc_name
            // 
            this.acc_name.Caption = "الحساب";
            this.acc_name.ColumnEdit = this.repositoryItemGridLookUpEdit_account;
            this.acc_name.FieldName = "acc_id";
            this.acc_name.MinWidth = 292;
            this.acc_name.Name = "acc_name";
            this.acc_name.Visible = true;
            this.acc_name.VisibleIndex = 0;
            this.acc_name.Width = 292;
            // 
            // repositoryItemGridLookUpEdit_account
            // 
            this.repositoryItemGridLookUpEdit_account.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit_account.DisplayMember = "acc_name";
            this.repositoryItemGridLookUpEdit_account.Name = "repositoryItemGridLookUpEdit_account";
            this.repositoryItemGridLookUpEdit_account.NullText = "";
            this.repositoryItemGridLookUpEdit_account.PopupFormSize = new System.Drawing.Size(0, 199);
            this.repositoryItemGridLookUpEdit_account.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit_account.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.repositoryItemGridLookUpEdit_account.ShowFooter = false;
            this.repositoryItemGridLookUpEdit_account.ValueMember = "acc_id";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // percent
            // 
            this.percent.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percent.AppearanceCell.Options.UseFont = true;
            this.percent.AppearanceCell.Options.UseTextOptions = true;
            this.percent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.percent.Caption = "النسبة%";
            this.percent.FieldName = "percent";
            this.percent.MinWidth = 23;
            this.percent.Name = "percent";
            this.percent.Visible = true;
            this.percent.VisibleIndex = 1;
            this.percent.Width = 71;
            // 
            // grp_id
            // 
            this.grp_id.Caption = "grp_id";
            this.grp_id.FieldName = "grp_id";
            this.grp_id.MinWidth = 24;
            this.grp_id.Name = "grp_id";
            this.grp_id.Width = 120;
            // 
            // det_note
            // 
            this.det_note.Caption = "البيان";
            this.det_note.FieldName = "det_note";
            this.det_note.MinWidth = 24;
            this.det_note.Name = "det_note";
            this.det_note.Visible = true;
            this.det_note.VisibleIndex = 2;
            this.det_note.Width = 223;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lst_visit);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(659, 267);
            this.xtraTabPage1.Text = "الزيارات الاسبوعية";
            // 
            // lst_visit
            // 
            this.lst_visit.CheckOnClick = true;
            this.lst_visit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_visit.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("السبت", "السبت"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "الاحد"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "الاثنين"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "الثلاثاء"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "الاربعاء"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "الخميس"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "الجمعة")});
            this.lst_visit.Location = new System.Drawing.Point(0, 0);
            this.lst_visit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lst_visit.Name = "lst_visit";
            this.lst_visit.Size = new System.Drawing.Size(659, 267);
            this.lst_visit.TabIndex = 89061;
            this.lst_visit.SelectedValueChanged += new System.EventHandler(this.lst_visit_SelectedValueChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.cbo_parent, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo_currency, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel2, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt_no, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt_name, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbl_type, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel5, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.cbo_type, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.cbo_refrence, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label2, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbo_path, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.cbo_category, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.cbo_paytype, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lbl_path, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.lbl_category, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.chk_file_lock, 3, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 4);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 10;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(663, 300);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(550, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 32);
            this.label3.TabIndex = 2128;
            this.label3.Text = "طريقة الدفع";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_parent
            // 
            this.cbo_parent.EditValue = "";
            this.cbo_parent.Location = new System.Drawing.Point(187, 15);
            this.cbo_parent.Name = "cbo_parent";
            this.cbo_parent.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_parent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_parent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_parent.Properties.Appearance.Options.UseFont = true;
            this.cbo_parent.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cbo_parent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbo_parent.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbo_parent.Properties.NullText = "";
            this.cbo_parent.Properties.PopupFormMinSize = new System.Drawing.Size(600, 500);
            this.cbo_parent.Properties.PopupFormSize = new System.Drawing.Size(300, 200);
            this.cbo_parent.Properties.PopupView = this.gridView1;
            this.cbo_parent.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cbo_parent.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_parent.Properties.ShowFooter = false;
            this.cbo_parent.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.cbo_parent.Size = new System.Drawing.Size(357, 24);
            this.cbo_parent.TabIndex = 0;
            this.cbo_parent.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cbo_parent_ProcessNewValue);
            this.cbo_parent.Popup += new System.EventHandler(this.cbo_parent_Popup);
            this.cbo_parent.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cbo_parent_CloseUp);
            this.cbo_parent.EditValueChanged += new System.EventHandler(this.cbo_parent_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.AutoFillColumn = this.gridColumn26;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn26,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 22;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "الحساب";
            this.gridColumn26.FieldName = "acc_name";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 1;
            this.gridColumn26.Width = 150;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "gridColumn2";
            this.gridColumn27.FieldName = "acc_id";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "الرقم";
            this.gridColumn28.FieldName = "acc_number";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 93;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn29.Caption = "الرصيد(مدين)";
            this.gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn29.FieldName = "balance_maduin";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 64;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn30.Caption = "الرصيد(دائن)";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "balance_loaner";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 65;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "gridColumn6";
            this.gridColumn31.FieldName = "acc_kid";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "gridColumn7";
            this.gridColumn32.FieldName = "acc_security";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "gridColumn9";
            this.gridColumn33.FieldName = "acc_number_str";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "gridColumn10";
            this.gridColumn34.FieldName = "sal_id";
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "gridColumn11";
            this.gridColumn35.FieldName = "cur_id";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "gridColumn12";
            this.gridColumn36.FieldName = "price_type";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "gridColumn15";
            this.gridColumn37.FieldName = "price_type";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "العملة";
            this.gridColumn38.FieldName = "cur_name";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            // 
            // cbo_currency
            // 
            this.cbo_currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_currency.DropDownWidth = 108;
            this.cbo_currency.Location = new System.Drawing.Point(398, 176);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(146, 24);
            this.cbo_currency.TabIndex = 5;
            this.cbo_currency.SelectedIndexChanged += new System.EventHandler(this.Cbo_currency_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(550, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 36);
            this.label1.TabIndex = 2121;
            this.label1.Text = "العملة";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel4.AutoSize = true;
            this.kryptonLabel4.Location = new System.Drawing.Point(550, 12);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(110, 30);
            this.kryptonLabel4.TabIndex = 2119;
            this.kryptonLabel4.Text = "الحساب الرئيسي";
            this.kryptonLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel3.AutoSize = true;
            this.kryptonLabel3.Location = new System.Drawing.Point(550, 42);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(57, 32);
            this.kryptonLabel3.TabIndex = 2116;
            this.kryptonLabel3.Text = "الـــرقــم";
            this.kryptonLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel2.AutoSize = true;
            this.kryptonLabel2.Location = new System.Drawing.Point(550, 74);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(56, 32);
            this.kryptonLabel2.TabIndex = 2118;
            this.kryptonLabel2.Text = "الاســـم";
            this.kryptonLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_type
            // 
            this.lbl_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_type.AutoSize = true;
            this.lbl_type.Location = new System.Drawing.Point(550, 106);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(50, 33);
            this.lbl_type.TabIndex = 2117;
            this.lbl_type.Text = "النــــوع";
            this.lbl_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel5.AutoSize = true;
            this.kryptonLabel5.Location = new System.Drawing.Point(550, 139);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(106, 33);
            this.kryptonLabel5.TabIndex = 2120;
            this.kryptonLabel5.Text = "الحساب الختامي";
            this.kryptonLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(118, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 30);
            this.label2.TabIndex = 2122;
            this.label2.Text = "الرمز:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(5, 46);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.pictureBox1, 4);
            this.pictureBox1.Size = new System.Drawing.Size(152, 93);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2123;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // cbo_path
            // 
            this.cbo_path.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo_path.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_path.BackColor = System.Drawing.Color.White;
            this.cbo_path.DropDownWidth = 146;
            this.cbo_path.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_path.FormattingEnabled = true;
            this.cbo_path.Items.AddRange(new object[] {
            "رئيسي",
            "جزئي",
            "توزيعي"});
            this.cbo_path.Location = new System.Drawing.Point(187, 274);
            this.cbo_path.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_path.Name = "cbo_path";
            this.cbo_path.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_path.Size = new System.Drawing.Size(357, 25);
            this.cbo_path.TabIndex = 7;
            this.cbo_path.SelectedIndexChanged += new System.EventHandler(this.Cbo_path_SelectedIndexChanged);
            this.cbo_path.TextChanged += new System.EventHandler(this.Cbo_path_TextChanged);
            // 
            // cbo_category
            // 
            this.cbo_category.Location = new System.Drawing.Point(186, 244);
            this.cbo_category.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_category.Name = "cbo_category";
            this.cbo_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_category.Properties.SelectAllItemCaption = "تحديد الكل";
            this.cbo_category.Properties.ShowButtons = false;
            this.cbo_category.Size = new System.Drawing.Size(358, 22);
            this.cbo_category.TabIndex = 6;
            this.cbo_category.EditValueChanged += new System.EventHandler(this.cbo_category_EditValueChanged);
            this.cbo_category.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // cbo_paytype
            // 
            this.cbo_paytype.DropDownWidth = 108;
            this.cbo_paytype.Items.AddRange(new object[] {
            "نقدي",
            "آجل"});
            this.cbo_paytype.Location = new System.Drawing.Point(398, 212);
            this.cbo_paytype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_paytype.Name = "cbo_paytype";
            this.cbo_paytype.Size = new System.Drawing.Size(146, 24);
            this.cbo_paytype.TabIndex = 2128;
            this.cbo_paytype.SelectedIndexChanged += new System.EventHandler(this.cbo_paytype_SelectedIndexChanged);
            // 
            // lbl_path
            // 
            this.lbl_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_path.AutoSize = true;
            this.lbl_path.Location = new System.Drawing.Point(550, 270);
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(48, 30);
            this.lbl_path.TabIndex = 2123;
            this.lbl_path.Text = "المسار";
            this.lbl_path.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_category
            // 
            this.lbl_category.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_category.AutoSize = true;
            this.lbl_category.Location = new System.Drawing.Point(550, 240);
            this.lbl_category.Name = "lbl_category";
            this.lbl_category.Size = new System.Drawing.Size(54, 30);
            this.lbl_category.TabIndex = 2122;
            this.lbl_category.Text = "التصنيف";
            this.lbl_category.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_file_lock
            // 
            this.chk_file_lock.Location = new System.Drawing.Point(-17, 176);
            this.chk_file_lock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_file_lock.MenuManager = this.RibbonControl1;
            this.chk_file_lock.Name = "chk_file_lock";
            this.chk_file_lock.Properties.OffText = "غير مفعل";
            this.chk_file_lock.Properties.OnText = "مفعل";
            this.chk_file_lock.Size = new System.Drawing.Size(174, 28);
            this.chk_file_lock.TabIndex = 2257;
            this.chk_file_lock.Toggled += new System.EventHandler(this.chk_file_lock_Toggled);
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.btn_attchment,
            this.men_security,
            this.men_level1,
            this.men_level2,
            this.men_level3,
            this.txt_index});
            this.RibbonControl1.Location = new System.Drawing.Point(395, 203);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 32;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(12, 65);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // btn_attchment
            // 
            this.btn_attchment.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btn_attchment.Enabled = false;
            this.btn_attchment.Id = 25;
            this.btn_attchment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_attchment.ImageOptions.Image")));
            this.btn_attchment.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_attchment.ImageOptions.LargeImage")));
            this.btn_attchment.Name = "btn_attchment";
            this.btn_attchment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_attchment_ItemClick);
            // 
            // men_security
            // 
            this.men_security.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.men_security.Id = 26;
            this.men_security.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_security.ImageOptions.Image")));
            this.men_security.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.men_level1),
            new DevExpress.XtraBars.LinkPersistInfo(this.men_level2),
            new DevExpress.XtraBars.LinkPersistInfo(this.men_level3)});
            this.men_security.Name = "men_security";
            // 
            // men_level1
            // 
            this.men_level1.Caption = "عادي";
            this.men_level1.Id = 27;
            this.men_level1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level1.ImageOptions.Image")));
            this.men_level1.Name = "men_level1";
            this.men_level1.Tag = "0";
            this.men_level1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.men_sec_Click);
            // 
            // men_level2
            // 
            this.men_level2.Caption = "سري";
            this.men_level2.Id = 28;
            this.men_level2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level2.ImageOptions.Image")));
            this.men_level2.Name = "men_level2";
            this.men_level2.Tag = "1";
            this.men_level2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.men_sec_Click);
            // 
            // men_level3
            // 
            this.men_level3.Caption = "سري للغاية";
            this.men_level3.Id = 29;
            this.men_level3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level3.ImageOptions.Image")));
            this.men_level3.Name = "men_level3";
            this.men_level3.Tag = "2";
            this.men_level3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.men_sec_Click);
            // 
            // txt_index
            // 
            this.txt_index.Edit = this.repositoryItemTextEdit1;
            this.txt_index.Enabled = false;
            this.txt_index.Id = 30;
            this.txt_index.Name = "txt_index";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroup1});
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "RibbonPage1";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // RibbonStatusBar1
            // 
            this.RibbonStatusBar1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_first);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_prev);
            this.RibbonStatusBar1.ItemLinks.Add(this.txt_index);
            this.RibbonStatusBar1.ItemLinks.Add(this.barButtonItem4);
            this.RibbonStatusBar1.ItemLinks.Add(this.lbl_count);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_next);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_last);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_new);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_undo);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_close);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_attchment);
            this.RibbonStatusBar1.ItemLinks.Add(this.men_security);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 583);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(673, 34);
            // 
            // tsb_first
            // 
            this.tsb_first.Id = 7;
            this.tsb_first.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.Image")));
            this.tsb_first.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.LargeImage")));
            this.tsb_first.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down));
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_first_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.Id = 8;
            this.tsb_prev.ImageOptions.Image = global::PELRIMEX.Properties.Resources.next_16x16;
            this.tsb_prev.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.next_32x32;
            this.tsb_prev.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right));
            this.tsb_prev.Name = "tsb_prev";
            this.tsb_prev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_prev_Click);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "/";
            this.barButtonItem4.Id = 15;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lbl_count.Caption = "1222";
            this.lbl_count.Id = 10;
            this.lbl_count.Name = "lbl_count";
            // 
            // tsb_next
            // 
            this.tsb_next.Id = 13;
            this.tsb_next.ImageOptions.Image = global::PELRIMEX.Properties.Resources.prev_16x16;
            this.tsb_next.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.prev_32x32;
            this.tsb_next.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Left));
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_next_Click);
            // 
            // tsb_last
            // 
            this.tsb_last.Id = 14;
            this.tsb_last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.Image")));
            this.tsb_last.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.LargeImage")));
            this.tsb_last.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Up));
            this.tsb_last.Name = "tsb_last";
            this.tsb_last.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_last_Click);
            // 
            // tsb_new
            // 
            this.tsb_new.Caption = "جديد";
            this.tsb_new.Id = 5;
            this.tsb_new.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.Image")));
            this.tsb_new.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.LargeImage")));
            this.tsb_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_new_Click);
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "اضافة";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_save_Click);
            // 
            // tsb_undo
            // 
            this.tsb_undo.Caption = "تراجع";
            this.tsb_undo.Id = 17;
            this.tsb_undo.ImageOptions.Image = global::PELRIMEX.Properties.Resources.undo_16x16;
            this.tsb_undo.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.undo_32x32;
            this.tsb_undo.ItemShortcut = DevExpress.XtraBars.BarShortcut.Empty;
            this.tsb_undo.Name = "tsb_undo";
            this.tsb_undo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_undo_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.Caption = "حذف";
            this.tsb_delete.Id = 2;
            this.tsb_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.Image")));
            this.tsb_delete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.LargeImage")));
            this.tsb_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_delete_Click);
            // 
            // btn_close
            // 
            this.btn_close.Id = 4;
            this.btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.Image")));
            this.btn_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.LargeImage")));
            this.btn_close.Name = "btn_close";
            this.btn_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_close_ItemClick);
            // 
            // men_shorcuts
            // 
            this.men_shorcuts.AutoSize = false;
            this.men_shorcuts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.men_shorcuts.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_shorcuts.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.short_new,
            this.short_save,
            this.short_undo,
            this.short_delete,
            this.short_print,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.men_shorcuts.Location = new System.Drawing.Point(2, 414);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(658, 97);
            this.men_shorcuts.TabIndex = 89004;
            this.men_shorcuts.Text = "menuStrip2";
            this.men_shorcuts.Visible = false;
            // 
            // short_new
            // 
            this.short_new.Name = "short_new";
            this.short_new.Size = new System.Drawing.Size(53, 93);
            this.short_new.Text = "جديد";
            this.short_new.Visible = false;
            // 
            // short_save
            // 
            this.short_save.Name = "short_save";
            this.short_save.Size = new System.Drawing.Size(53, 93);
            this.short_save.Text = "حفظ";
            this.short_save.Visible = false;
            // 
            // short_undo
            // 
            this.short_undo.Name = "short_undo";
            this.short_undo.Size = new System.Drawing.Size(55, 93);
            this.short_undo.Text = "تراجع";
            // 
            // short_delete
            // 
            this.short_delete.Name = "short_delete";
            this.short_delete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.short_delete.Size = new System.Drawing.Size(55, 93);
            this.short_delete.Text = "حذف";
            this.short_delete.Visible = false;
            // 
            // short_print
            // 
            this.short_print.Name = "short_print";
            this.short_print.Size = new System.Drawing.Size(62, 93);
            this.short_print.Text = "طباعة";
            this.short_print.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AutoSize = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(50, 30);
            this.toolStripMenuItem1.Text = "الاول";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AutoSize = false;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(50, 30);
            this.toolStripMenuItem2.Text = "السابق";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.AutoSize = false;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left)));
            this.toolStripMenuItem3.Size = new System.Drawing.Size(50, 30);
            this.toolStripMenuItem3.Text = "التالي";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.AutoSize = false;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.toolStripMenuItem4.Size = new System.Drawing.Size(50, 30);
            this.toolStripMenuItem4.Text = "الأخير";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem1.Caption = "جديد";
            this.barStaticItem1.Id = 9;
            this.barStaticItem1.ItemAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.barStaticItem1.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "/";
            this.barButtonItem3.Id = 15;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem2.Caption = "1222";
            this.barStaticItem2.Id = 10;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Id = 13;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Id = 14;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "جديد";
            this.barButtonItem7.Id = 5;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "اضافة";
            this.barButtonItem8.Id = 1;
            this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
            this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
            this.barButtonItem8.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "تراجع";
            this.barButtonItem9.Id = 17;
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "حذف";
            this.barButtonItem10.Id = 2;
            this.barButtonItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.Image")));
            this.barButtonItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.ImageOptions.LargeImage")));
            this.barButtonItem10.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "اغلاق";
            this.barButtonItem17.Id = 4;
            this.barButtonItem17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.ImageOptions.Image")));
            this.barButtonItem17.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.ImageOptions.LargeImage")));
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "btn_next.ImageOptions.Image.png");
            this.imageList1.Images.SetKeyName(1, "btn_prev.ImageOptions.Image.png");
            this.imageList1.Images.SetKeyName(2, "22.png");
            this.imageList1.Images.SetKeyName(3, "btn_prev.ImageOptions.Image.png");
            this.imageList1.Images.SetKeyName(4, "E.png");
            this.imageList1.Images.SetKeyName(5, "45.png");
            this.imageList1.Images.SetKeyName(6, "icons8-staff-48.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men1,
            this.men2,
            this.men3,
            this.men4,
            this.men5});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 124);
            // 
            // men1
            // 
            this.men1.Image = ((System.Drawing.Image)(resources.GetObject("men1.Image")));
            this.men1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.men1.Name = "men1";
            this.men1.Size = new System.Drawing.Size(122, 24);
            this.men1.Tag = "1";
            this.men1.Text = "عام";
            this.men1.Click += new System.EventHandler(this.men1_Click);
            // 
            // men2
            // 
            this.men2.Image = ((System.Drawing.Image)(resources.GetObject("men2.Image")));
            this.men2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.men2.Name = "men2";
            this.men2.Size = new System.Drawing.Size(122, 24);
            this.men2.Tag = "2";
            this.men2.Text = "عميل";
            this.men2.Click += new System.EventHandler(this.men1_Click);
            // 
            // men3
            // 
            this.men3.Image = ((System.Drawing.Image)(resources.GetObject("men3.Image")));
            this.men3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.men3.Name = "men3";
            this.men3.Size = new System.Drawing.Size(122, 24);
            this.men3.Tag = "3";
            this.men3.Text = "عميل";
            this.men3.Click += new System.EventHandler(this.men1_Click);
            // 
            // men4
            // 
            this.men4.Image = ((System.Drawing.Image)(resources.GetObject("men4.Image")));
            this.men4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.men4.Name = "men4";
            this.men4.Size = new System.Drawing.Size(122, 24);
            this.men4.Tag = "4";
            this.men4.Text = "خاص";
            this.men4.Click += new System.EventHandler(this.men1_Click);
            // 
            // men5
            // 
            this.men5.Image = ((System.Drawing.Image)(resources.GetObject("men5.Image")));
            this.men5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.men5.Name = "men5";
            this.men5.Size = new System.Drawing.Size(122, 24);
            this.men5.Tag = "5";
            this.men5.Text = "مندوب";
            this.men5.Click += new System.EventHandler(this.men1_Click);
            // 
            // btn_escap
            // 
            this.btn_escap.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_escap.Location = new System.Drawing.Point(299, -30);
            this.btn_escap.Name = "btn_escap";
            this.btn_escap.Size = new System.Drawing.Size(75, 26);
            this.btn_escap.TabIndex = 2125;
            this.btn_escap.Text = "button1";
            this.btn_escap.UseVisualStyleBackColor = true;
            // 
            // frm_Account
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 617);
            this.Controls.Add(this.btn_escap);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Account.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Account";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بطـاقــة حساب";
            this.Load += new System.EventHandler(this.frm_Account_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.info.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.general_setting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit_account)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lst_visit)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_parent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_file_lock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_Account_Name;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_Account_Number;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.TextBox txt_no;
        private System.Windows.Forms.ComboBox cbo_refrence;
        private System.Windows.Forms.ComboBox cbo_type;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.PanelControl kryptonPanel1;
        private System.Windows.Forms.Label kryptonLabel5;
        private System.Windows.Forms.Label kryptonLabel4;
        private System.Windows.Forms.Label kryptonLabel2;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.Label kryptonLabel3;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_new;
        private System.Windows.Forms.ToolStripMenuItem short_save;
        private System.Windows.Forms.ToolStripMenuItem short_undo;
        private System.Windows.Forms.ToolStripMenuItem short_delete;
        private System.Windows.Forms.ToolStripMenuItem short_print;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem2;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem3;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem2;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem5;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem6;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem7;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem8;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem9;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem10;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem17;
        internal DevExpress.XtraEditors.CheckedComboBoxEdit cbo_category;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        internal DevExpress.XtraBars.BarButtonItem tsb_first;
        internal DevExpress.XtraBars.BarButtonItem tsb_prev;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem4;
        internal DevExpress.XtraBars.BarStaticItem lbl_count;
        internal DevExpress.XtraBars.BarButtonItem tsb_next;
        internal DevExpress.XtraBars.BarButtonItem tsb_last;
        internal DevExpress.XtraBars.BarButtonItem tsb_new;
        internal DevExpress.XtraBars.BarButtonItem tsb_save;
        internal DevExpress.XtraBars.BarButtonItem tsb_undo;
        internal DevExpress.XtraBars.BarButtonItem tsb_delete;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        private DevExpress.XtraBars.BarButtonItem btn_attchment;
        private DevExpress.XtraBars.BarSubItem men_security;
        private DevExpress.XtraBars.BarButtonItem men_level1;
        private DevExpress.XtraBars.BarButtonItem men_level2;
        private DevExpress.XtraBars.BarButtonItem men_level3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label kryptonLabel9;
        private System.Windows.Forms.Label kryptonLabel8;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.Label kryptonLabel11;
        private System.Windows.Forms.TextBox txt_email;
        private System.Windows.Forms.Label kryptonLabel10;
        private System.Windows.Forms.TextBox txt_mobile;
        private System.Windows.Forms.TextBox txt_phone;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage info;
        private DevExpress.XtraTab.XtraTabPage general_setting;
        private DevExpress.XtraGrid.GridControl grd_accounts;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_accounts;
        private DevExpress.XtraGrid.Columns.GridColumn acc_id;
        private DevExpress.XtraGrid.Columns.GridColumn acc_name;
        private DevExpress.XtraGrid.Columns.GridColumn percent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men1;
        private System.Windows.Forms.ToolStripMenuItem men2;
        private System.Windows.Forms.ToolStripMenuItem men3;
        private System.Windows.Forms.ToolStripMenuItem men4;
        private System.Windows.Forms.ToolStripMenuItem men5;
        private System.Windows.Forms.TextBox txt_tax_no;
        private System.Windows.Forms.Label lbl_tax_number;
        private System.Windows.Forms.Label lbl_category;
        private System.Windows.Forms.ComboBox cbo_currency;
        private System.Windows.Forms.Label lbl_path;
        private System.Windows.Forms.ComboBox cbo_path;
        private DevExpress.XtraBars.BarEditItem txt_index;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn grp_id;
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_account;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        internal DevExpress.XtraEditors.CheckedListBoxControl lst_visit;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_parent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private System.Windows.Forms.Button btn_escap;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbo_paytype;
        private System.Windows.Forms.TextBox txt_region;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ToggleSwitch chk_file_lock;
        private System.Windows.Forms.TextBox txt_target;
        private System.Windows.Forms.Label lbl_target;
    }
}
