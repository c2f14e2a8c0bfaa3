namespace PELRIMEX
{
    partial class frm_contract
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
            this.lbl_kind = new DevExpress.XtraEditors.LabelControl();
            this.cbo_kind = new System.Windows.Forms.ComboBox();
            this.lbl_center = new DevExpress.XtraEditors.LabelControl();
            this.cbo_center = new System.Windows.Forms.ComboBox();
            this.lbl_client = new DevExpress.XtraEditors.LabelControl();
            this.cbo_client = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lbl_project_acc = new DevExpress.XtraEditors.LabelControl();
            this.cbo_project_acc = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lbl_box = new DevExpress.XtraEditors.LabelControl();
            this.cbo_box = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lbl_amount = new DevExpress.XtraEditors.LabelControl();
            this.txt_amount = new DevExpress.XtraEditors.TextEdit();
            this.lbl_payment = new DevExpress.XtraEditors.LabelControl();
            this.txt_payment = new DevExpress.XtraEditors.TextEdit();
            this.lbl_currency = new DevExpress.XtraEditors.LabelControl();
            this.cbo_currency = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_cur_price = new DevExpress.XtraEditors.LabelControl();
            this.txt_cur_price = new DevExpress.XtraEditors.TextEdit();
            this.lbl_note = new DevExpress.XtraEditors.LabelControl();
            this.txt_note = new DevExpress.XtraEditors.TextEdit();
            this.lbl_desc = new DevExpress.XtraEditors.LabelControl();
            this.txt_desc = new DevExpress.XtraEditors.TextEdit();
            this.lbl_party1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_party2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_name = new DevExpress.XtraEditors.LabelControl();
            this.txt_name1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_name2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_father = new DevExpress.XtraEditors.LabelControl();
            this.txt_father1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_father2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_mother = new DevExpress.XtraEditors.LabelControl();
            this.txt_mother1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_mother2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_birthdate = new DevExpress.XtraEditors.LabelControl();
            this.txt_birthdate1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_birthdate2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_birthplace = new DevExpress.XtraEditors.LabelControl();
            this.txt_birthplace1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_birthplace2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_kaid = new DevExpress.XtraEditors.LabelControl();
            this.txt_kaid1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_kaid2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_amana = new DevExpress.XtraEditors.LabelControl();
            this.txt_amana1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_amana2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_national = new DevExpress.XtraEditors.LabelControl();
            this.txt_national1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_national2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_mobile = new DevExpress.XtraEditors.LabelControl();
            this.txt_mobile1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_mobile2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_address = new DevExpress.XtraEditors.LabelControl();
            this.txt_address1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_address2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_instalments = new DevExpress.XtraEditors.LabelControl();
            this.num_instalments = new System.Windows.Forms.NumericUpDown();
            this.lbl_first = new DevExpress.XtraEditors.LabelControl();
            this.dtp_first = new System.Windows.Forms.DateTimePicker();
            this.btn_instalments = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_paid = new DevExpress.XtraEditors.LabelControl();
            this.grd_payment = new DevExpress.XtraGrid.GridControl();
            this.dgv_payment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_print = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grd_payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_payment)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_number
            // 
            this.lbl_number.Location = new System.Drawing.Point(12, 14);
            this.lbl_number.Size = new System.Drawing.Size(100, 22);
            this.lbl_number.Name = "lbl_number";
            this.lbl_number.Text = "رقم العقد";
            this.lbl_number.TabIndex = 0;
            // 
            // txt_number
            // 
            this.txt_number.Location = new System.Drawing.Point(115, 12);
            this.txt_number.Size = new System.Drawing.Size(250, 24);
            this.txt_number.Name = "txt_number";
            this.txt_number.TabIndex = 1;
            // 
            // lbl_date
            // 
            this.lbl_date.Location = new System.Drawing.Point(12, 44);
            this.lbl_date.Size = new System.Drawing.Size(100, 22);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Text = "التاريخ";
            this.lbl_date.TabIndex = 2;
            // 
            // dtp_date
            // 
            this.dtp_date.Location = new System.Drawing.Point(115, 42);
            this.dtp_date.Size = new System.Drawing.Size(250, 24);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_date.CustomFormat = "yyyy/MM/dd";
            this.dtp_date.TabIndex = 3;
            // 
            // lbl_kind
            // 
            this.lbl_kind.Location = new System.Drawing.Point(12, 74);
            this.lbl_kind.Size = new System.Drawing.Size(100, 22);
            this.lbl_kind.Name = "lbl_kind";
            this.lbl_kind.Text = "النوع";
            this.lbl_kind.TabIndex = 4;
            // 
            // cbo_kind
            // 
            this.cbo_kind.Location = new System.Drawing.Point(115, 72);
            this.cbo_kind.Size = new System.Drawing.Size(250, 24);
            this.cbo_kind.Name = "cbo_kind";
            this.cbo_kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_kind.TabIndex = 5;
            // 
            // lbl_center
            // 
            this.lbl_center.Location = new System.Drawing.Point(12, 104);
            this.lbl_center.Size = new System.Drawing.Size(100, 22);
            this.lbl_center.Name = "lbl_center";
            this.lbl_center.Text = "المشروع";
            this.lbl_center.TabIndex = 6;
            // 
            // cbo_center
            // 
            this.cbo_center.Location = new System.Drawing.Point(115, 102);
            this.cbo_center.Size = new System.Drawing.Size(250, 24);
            this.cbo_center.Name = "cbo_center";
            this.cbo_center.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_center.TabIndex = 7;
            // 
            // lbl_client
            // 
            this.lbl_client.Location = new System.Drawing.Point(12, 134);
            this.lbl_client.Size = new System.Drawing.Size(100, 22);
            this.lbl_client.Name = "lbl_client";
            this.lbl_client.Text = "حساب العميل";
            this.lbl_client.TabIndex = 8;
            // 
            // cbo_client
            // 
            this.cbo_client.Location = new System.Drawing.Point(115, 132);
            this.cbo_client.Size = new System.Drawing.Size(250, 24);
            this.cbo_client.Name = "cbo_client";
            this.cbo_client.TabIndex = 9;
            // 
            // lbl_project_acc
            // 
            this.lbl_project_acc.Location = new System.Drawing.Point(12, 164);
            this.lbl_project_acc.Size = new System.Drawing.Size(100, 22);
            this.lbl_project_acc.Name = "lbl_project_acc";
            this.lbl_project_acc.Text = "حساب المشروع";
            this.lbl_project_acc.TabIndex = 10;
            // 
            // cbo_project_acc
            // 
            this.cbo_project_acc.Location = new System.Drawing.Point(115, 162);
            this.cbo_project_acc.Size = new System.Drawing.Size(250, 24);
            this.cbo_project_acc.Name = "cbo_project_acc";
            this.cbo_project_acc.TabIndex = 11;
            // 
            // lbl_box
            // 
            this.lbl_box.Location = new System.Drawing.Point(12, 194);
            this.lbl_box.Size = new System.Drawing.Size(100, 22);
            this.lbl_box.Name = "lbl_box";
            this.lbl_box.Text = "حساب الصندوق";
            this.lbl_box.TabIndex = 12;
            // 
            // cbo_box
            // 
            this.cbo_box.Location = new System.Drawing.Point(115, 192);
            this.cbo_box.Size = new System.Drawing.Size(250, 24);
            this.cbo_box.Name = "cbo_box";
            this.cbo_box.TabIndex = 13;
            // 
            // lbl_amount
            // 
            this.lbl_amount.Location = new System.Drawing.Point(12, 224);
            this.lbl_amount.Size = new System.Drawing.Size(100, 22);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Text = "مبلغ العقد";
            this.lbl_amount.TabIndex = 14;
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(115, 222);
            this.txt_amount.Size = new System.Drawing.Size(250, 24);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.TabIndex = 15;
            // 
            // lbl_payment
            // 
            this.lbl_payment.Location = new System.Drawing.Point(12, 254);
            this.lbl_payment.Size = new System.Drawing.Size(100, 22);
            this.lbl_payment.Name = "lbl_payment";
            this.lbl_payment.Text = "الدفعة الاولى";
            this.lbl_payment.TabIndex = 16;
            // 
            // txt_payment
            // 
            this.txt_payment.Location = new System.Drawing.Point(115, 252);
            this.txt_payment.Size = new System.Drawing.Size(250, 24);
            this.txt_payment.Name = "txt_payment";
            this.txt_payment.TabIndex = 17;
            // 
            // lbl_currency
            // 
            this.lbl_currency.Location = new System.Drawing.Point(12, 284);
            this.lbl_currency.Size = new System.Drawing.Size(100, 22);
            this.lbl_currency.Name = "lbl_currency";
            this.lbl_currency.Text = "العملة";
            this.lbl_currency.TabIndex = 18;
            // 
            // cbo_currency
            // 
            this.cbo_currency.Location = new System.Drawing.Point(115, 282);
            this.cbo_currency.Size = new System.Drawing.Size(250, 24);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            this.cbo_currency.TabIndex = 19;
            // 
            // lbl_cur_price
            // 
            this.lbl_cur_price.Location = new System.Drawing.Point(12, 314);
            this.lbl_cur_price.Size = new System.Drawing.Size(100, 22);
            this.lbl_cur_price.Name = "lbl_cur_price";
            this.lbl_cur_price.Text = "المعادل";
            this.lbl_cur_price.TabIndex = 20;
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Location = new System.Drawing.Point(115, 312);
            this.txt_cur_price.Size = new System.Drawing.Size(250, 24);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.TabIndex = 21;
            // 
            // lbl_note
            // 
            this.lbl_note.Location = new System.Drawing.Point(12, 344);
            this.lbl_note.Size = new System.Drawing.Size(100, 22);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Text = "البيان";
            this.lbl_note.TabIndex = 22;
            // 
            // txt_note
            // 
            this.txt_note.Location = new System.Drawing.Point(115, 342);
            this.txt_note.Size = new System.Drawing.Size(250, 24);
            this.txt_note.Name = "txt_note";
            this.txt_note.TabIndex = 23;
            // 
            // lbl_desc
            // 
            this.lbl_desc.Location = new System.Drawing.Point(12, 374);
            this.lbl_desc.Size = new System.Drawing.Size(100, 22);
            this.lbl_desc.Name = "lbl_desc";
            this.lbl_desc.Text = "الوصف";
            this.lbl_desc.TabIndex = 24;
            // 
            // txt_desc
            // 
            this.txt_desc.Location = new System.Drawing.Point(115, 372);
            this.txt_desc.Size = new System.Drawing.Size(250, 24);
            this.txt_desc.Name = "txt_desc";
            this.txt_desc.TabIndex = 25;
            // 
            // lbl_party1
            // 
            this.lbl_party1.Location = new System.Drawing.Point(470, 12);
            this.lbl_party1.Size = new System.Drawing.Size(250, 22);
            this.lbl_party1.Name = "lbl_party1";
            this.lbl_party1.Text = "الطرف الاول";
            this.lbl_party1.TabIndex = 26;
            // 
            // lbl_party2
            // 
            this.lbl_party2.Location = new System.Drawing.Point(740, 12);
            this.lbl_party2.Size = new System.Drawing.Size(250, 22);
            this.lbl_party2.Name = "lbl_party2";
            this.lbl_party2.Text = "الطرف الثاني";
            this.lbl_party2.TabIndex = 27;
            // 
            // lbl_name
            // 
            this.lbl_name.Location = new System.Drawing.Point(380, 44);
            this.lbl_name.Size = new System.Drawing.Size(85, 22);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Text = "الاسم";
            this.lbl_name.TabIndex = 28;
            // 
            // txt_name1
            // 
            this.txt_name1.Location = new System.Drawing.Point(470, 42);
            this.txt_name1.Size = new System.Drawing.Size(250, 24);
            this.txt_name1.Name = "txt_name1";
            this.txt_name1.TabIndex = 29;
            // 
            // txt_name2
            // 
            this.txt_name2.Location = new System.Drawing.Point(730, 42);
            this.txt_name2.Size = new System.Drawing.Size(250, 24);
            this.txt_name2.Name = "txt_name2";
            this.txt_name2.TabIndex = 30;
            // 
            // lbl_father
            // 
            this.lbl_father.Location = new System.Drawing.Point(380, 74);
            this.lbl_father.Size = new System.Drawing.Size(85, 22);
            this.lbl_father.Name = "lbl_father";
            this.lbl_father.Text = "اسم الاب";
            this.lbl_father.TabIndex = 31;
            // 
            // txt_father1
            // 
            this.txt_father1.Location = new System.Drawing.Point(470, 72);
            this.txt_father1.Size = new System.Drawing.Size(250, 24);
            this.txt_father1.Name = "txt_father1";
            this.txt_father1.TabIndex = 32;
            // 
            // txt_father2
            // 
            this.txt_father2.Location = new System.Drawing.Point(730, 72);
            this.txt_father2.Size = new System.Drawing.Size(250, 24);
            this.txt_father2.Name = "txt_father2";
            this.txt_father2.TabIndex = 33;
            // 
            // lbl_mother
            // 
            this.lbl_mother.Location = new System.Drawing.Point(380, 104);
            this.lbl_mother.Size = new System.Drawing.Size(85, 22);
            this.lbl_mother.Name = "lbl_mother";
            this.lbl_mother.Text = "اسم الام";
            this.lbl_mother.TabIndex = 34;
            // 
            // txt_mother1
            // 
            this.txt_mother1.Location = new System.Drawing.Point(470, 102);
            this.txt_mother1.Size = new System.Drawing.Size(250, 24);
            this.txt_mother1.Name = "txt_mother1";
            this.txt_mother1.TabIndex = 35;
            // 
            // txt_mother2
            // 
            this.txt_mother2.Location = new System.Drawing.Point(730, 102);
            this.txt_mother2.Size = new System.Drawing.Size(250, 24);
            this.txt_mother2.Name = "txt_mother2";
            this.txt_mother2.TabIndex = 36;
            // 
            // lbl_birthdate
            // 
            this.lbl_birthdate.Location = new System.Drawing.Point(380, 134);
            this.lbl_birthdate.Size = new System.Drawing.Size(85, 22);
            this.lbl_birthdate.Name = "lbl_birthdate";
            this.lbl_birthdate.Text = "تاريخ الولادة";
            this.lbl_birthdate.TabIndex = 37;
            // 
            // txt_birthdate1
            // 
            this.txt_birthdate1.Location = new System.Drawing.Point(470, 132);
            this.txt_birthdate1.Size = new System.Drawing.Size(250, 24);
            this.txt_birthdate1.Name = "txt_birthdate1";
            this.txt_birthdate1.TabIndex = 38;
            // 
            // txt_birthdate2
            // 
            this.txt_birthdate2.Location = new System.Drawing.Point(730, 132);
            this.txt_birthdate2.Size = new System.Drawing.Size(250, 24);
            this.txt_birthdate2.Name = "txt_birthdate2";
            this.txt_birthdate2.TabIndex = 39;
            // 
            // lbl_birthplace
            // 
            this.lbl_birthplace.Location = new System.Drawing.Point(380, 164);
            this.lbl_birthplace.Size = new System.Drawing.Size(85, 22);
            this.lbl_birthplace.Name = "lbl_birthplace";
            this.lbl_birthplace.Text = "مكان الولادة";
            this.lbl_birthplace.TabIndex = 40;
            // 
            // txt_birthplace1
            // 
            this.txt_birthplace1.Location = new System.Drawing.Point(470, 162);
            this.txt_birthplace1.Size = new System.Drawing.Size(250, 24);
            this.txt_birthplace1.Name = "txt_birthplace1";
            this.txt_birthplace1.TabIndex = 41;
            // 
            // txt_birthplace2
            // 
            this.txt_birthplace2.Location = new System.Drawing.Point(730, 162);
            this.txt_birthplace2.Size = new System.Drawing.Size(250, 24);
            this.txt_birthplace2.Name = "txt_birthplace2";
            this.txt_birthplace2.TabIndex = 42;
            // 
            // lbl_kaid
            // 
            this.lbl_kaid.Location = new System.Drawing.Point(380, 194);
            this.lbl_kaid.Size = new System.Drawing.Size(85, 22);
            this.lbl_kaid.Name = "lbl_kaid";
            this.lbl_kaid.Text = "القيد";
            this.lbl_kaid.TabIndex = 43;
            // 
            // txt_kaid1
            // 
            this.txt_kaid1.Location = new System.Drawing.Point(470, 192);
            this.txt_kaid1.Size = new System.Drawing.Size(250, 24);
            this.txt_kaid1.Name = "txt_kaid1";
            this.txt_kaid1.TabIndex = 44;
            // 
            // txt_kaid2
            // 
            this.txt_kaid2.Location = new System.Drawing.Point(730, 192);
            this.txt_kaid2.Size = new System.Drawing.Size(250, 24);
            this.txt_kaid2.Name = "txt_kaid2";
            this.txt_kaid2.TabIndex = 45;
            // 
            // lbl_amana
            // 
            this.lbl_amana.Location = new System.Drawing.Point(380, 224);
            this.lbl_amana.Size = new System.Drawing.Size(85, 22);
            this.lbl_amana.Name = "lbl_amana";
            this.lbl_amana.Text = "الامانة";
            this.lbl_amana.TabIndex = 46;
            // 
            // txt_amana1
            // 
            this.txt_amana1.Location = new System.Drawing.Point(470, 222);
            this.txt_amana1.Size = new System.Drawing.Size(250, 24);
            this.txt_amana1.Name = "txt_amana1";
            this.txt_amana1.TabIndex = 47;
            // 
            // txt_amana2
            // 
            this.txt_amana2.Location = new System.Drawing.Point(730, 222);
            this.txt_amana2.Size = new System.Drawing.Size(250, 24);
            this.txt_amana2.Name = "txt_amana2";
            this.txt_amana2.TabIndex = 48;
            // 
            // lbl_national
            // 
            this.lbl_national.Location = new System.Drawing.Point(380, 254);
            this.lbl_national.Size = new System.Drawing.Size(85, 22);
            this.lbl_national.Name = "lbl_national";
            this.lbl_national.Text = "الرقم الوطني";
            this.lbl_national.TabIndex = 49;
            // 
            // txt_national1
            // 
            this.txt_national1.Location = new System.Drawing.Point(470, 252);
            this.txt_national1.Size = new System.Drawing.Size(250, 24);
            this.txt_national1.Name = "txt_national1";
            this.txt_national1.TabIndex = 50;
            // 
            // txt_national2
            // 
            this.txt_national2.Location = new System.Drawing.Point(730, 252);
            this.txt_national2.Size = new System.Drawing.Size(250, 24);
            this.txt_national2.Name = "txt_national2";
            this.txt_national2.TabIndex = 51;
            // 
            // lbl_mobile
            // 
            this.lbl_mobile.Location = new System.Drawing.Point(380, 284);
            this.lbl_mobile.Size = new System.Drawing.Size(85, 22);
            this.lbl_mobile.Name = "lbl_mobile";
            this.lbl_mobile.Text = "الموبايل";
            this.lbl_mobile.TabIndex = 52;
            // 
            // txt_mobile1
            // 
            this.txt_mobile1.Location = new System.Drawing.Point(470, 282);
            this.txt_mobile1.Size = new System.Drawing.Size(250, 24);
            this.txt_mobile1.Name = "txt_mobile1";
            this.txt_mobile1.TabIndex = 53;
            // 
            // txt_mobile2
            // 
            this.txt_mobile2.Location = new System.Drawing.Point(730, 282);
            this.txt_mobile2.Size = new System.Drawing.Size(250, 24);
            this.txt_mobile2.Name = "txt_mobile2";
            this.txt_mobile2.TabIndex = 54;
            // 
            // lbl_address
            // 
            this.lbl_address.Location = new System.Drawing.Point(380, 314);
            this.lbl_address.Size = new System.Drawing.Size(85, 22);
            this.lbl_address.Name = "lbl_address";
            this.lbl_address.Text = "العنوان";
            this.lbl_address.TabIndex = 55;
            // 
            // txt_address1
            // 
            this.txt_address1.Location = new System.Drawing.Point(470, 312);
            this.txt_address1.Size = new System.Drawing.Size(250, 24);
            this.txt_address1.Name = "txt_address1";
            this.txt_address1.TabIndex = 56;
            // 
            // txt_address2
            // 
            this.txt_address2.Location = new System.Drawing.Point(730, 312);
            this.txt_address2.Size = new System.Drawing.Size(250, 24);
            this.txt_address2.Name = "txt_address2";
            this.txt_address2.TabIndex = 57;
            // 
            // lbl_instalments
            // 
            this.lbl_instalments.Location = new System.Drawing.Point(12, 412);
            this.lbl_instalments.Size = new System.Drawing.Size(90, 22);
            this.lbl_instalments.Name = "lbl_instalments";
            this.lbl_instalments.Text = "عدد الاقساط";
            this.lbl_instalments.TabIndex = 58;
            // 
            // num_instalments
            // 
            this.num_instalments.Location = new System.Drawing.Point(105, 410);
            this.num_instalments.Size = new System.Drawing.Size(70, 24);
            this.num_instalments.Name = "num_instalments";
            this.num_instalments.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.num_instalments.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.num_instalments.TabIndex = 59;
            // 
            // lbl_first
            // 
            this.lbl_first.Location = new System.Drawing.Point(185, 412);
            this.lbl_first.Size = new System.Drawing.Size(80, 22);
            this.lbl_first.Name = "lbl_first";
            this.lbl_first.Text = "القسط الاول";
            this.lbl_first.TabIndex = 60;
            // 
            // dtp_first
            // 
            this.dtp_first.Location = new System.Drawing.Point(270, 410);
            this.dtp_first.Size = new System.Drawing.Size(130, 24);
            this.dtp_first.Name = "dtp_first";
            this.dtp_first.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_first.CustomFormat = "yyyy/MM/dd";
            this.dtp_first.TabIndex = 61;
            // 
            // btn_instalments
            // 
            this.btn_instalments.Location = new System.Drawing.Point(410, 406);
            this.btn_instalments.Size = new System.Drawing.Size(130, 32);
            this.btn_instalments.Name = "btn_instalments";
            this.btn_instalments.Text = "توزيع الاقساط";
            this.btn_instalments.Click += new System.EventHandler(this.btn_instalments_Click);
            this.btn_instalments.TabIndex = 62;
            // 
            // lbl_paid
            // 
            this.lbl_paid.Location = new System.Drawing.Point(550, 412);
            this.lbl_paid.Size = new System.Drawing.Size(430, 22);
            this.lbl_paid.Name = "lbl_paid";
            this.lbl_paid.Text = "";
            this.lbl_paid.TabIndex = 63;
            // 
            // grd_payment
            // 
            this.grd_payment.Location = new System.Drawing.Point(12, 442);
            this.grd_payment.Size = new System.Drawing.Size(968, 200);
            this.grd_payment.Name = "grd_payment";
            this.grd_payment.MainView = this.dgv_payment;
            this.grd_payment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgv_payment });
            this.grd_payment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_payment.TabIndex = 64;
            // 
            // dgv_payment
            // 
            this.dgv_payment.Name = "dgv_payment";
            this.dgv_payment.GridControl = this.grd_payment;
            this.dgv_payment.OptionsView.ShowGroupPanel = false;
            this.dgv_payment.OptionsView.ShowFooter = true;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(620, 655);
            this.btn_save.Size = new System.Drawing.Size(110, 32);
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "حفظ";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_save.TabIndex = 65;
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(740, 655);
            this.btn_delete.Size = new System.Drawing.Size(110, 32);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Text = "حذف";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            this.btn_delete.TabIndex = 66;
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(860, 655);
            this.btn_close.Size = new System.Drawing.Size(110, 32);
            this.btn_close.Name = "btn_close";
            this.btn_close.Text = "اغلاق";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.TabIndex = 67;
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(500, 655);
            this.btn_print.Size = new System.Drawing.Size(110, 32);
            this.btn_print.Name = "btn_print";
            this.btn_print.Text = "طباعة";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_print.TabIndex = 68;
            // 
            // frm_contract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 699);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.grd_payment);
            this.Controls.Add(this.lbl_paid);
            this.Controls.Add(this.btn_instalments);
            this.Controls.Add(this.dtp_first);
            this.Controls.Add(this.lbl_first);
            this.Controls.Add(this.num_instalments);
            this.Controls.Add(this.lbl_instalments);
            this.Controls.Add(this.txt_address2);
            this.Controls.Add(this.txt_address1);
            this.Controls.Add(this.lbl_address);
            this.Controls.Add(this.txt_mobile2);
            this.Controls.Add(this.txt_mobile1);
            this.Controls.Add(this.lbl_mobile);
            this.Controls.Add(this.txt_national2);
            this.Controls.Add(this.txt_national1);
            this.Controls.Add(this.lbl_national);
            this.Controls.Add(this.txt_amana2);
            this.Controls.Add(this.txt_amana1);
            this.Controls.Add(this.lbl_amana);
            this.Controls.Add(this.txt_kaid2);
            this.Controls.Add(this.txt_kaid1);
            this.Controls.Add(this.lbl_kaid);
            this.Controls.Add(this.txt_birthplace2);
            this.Controls.Add(this.txt_birthplace1);
            this.Controls.Add(this.lbl_birthplace);
            this.Controls.Add(this.txt_birthdate2);
            this.Controls.Add(this.txt_birthdate1);
            this.Controls.Add(this.lbl_birthdate);
            this.Controls.Add(this.txt_mother2);
            this.Controls.Add(this.txt_mother1);
            this.Controls.Add(this.lbl_mother);
            this.Controls.Add(this.txt_father2);
            this.Controls.Add(this.txt_father1);
            this.Controls.Add(this.lbl_father);
            this.Controls.Add(this.txt_name2);
            this.Controls.Add(this.txt_name1);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_party2);
            this.Controls.Add(this.lbl_party1);
            this.Controls.Add(this.txt_desc);
            this.Controls.Add(this.lbl_desc);
            this.Controls.Add(this.txt_note);
            this.Controls.Add(this.lbl_note);
            this.Controls.Add(this.txt_cur_price);
            this.Controls.Add(this.lbl_cur_price);
            this.Controls.Add(this.cbo_currency);
            this.Controls.Add(this.lbl_currency);
            this.Controls.Add(this.txt_payment);
            this.Controls.Add(this.lbl_payment);
            this.Controls.Add(this.txt_amount);
            this.Controls.Add(this.lbl_amount);
            this.Controls.Add(this.cbo_box);
            this.Controls.Add(this.lbl_box);
            this.Controls.Add(this.cbo_project_acc);
            this.Controls.Add(this.lbl_project_acc);
            this.Controls.Add(this.cbo_client);
            this.Controls.Add(this.lbl_client);
            this.Controls.Add(this.cbo_center);
            this.Controls.Add(this.lbl_center);
            this.Controls.Add(this.cbo_kind);
            this.Controls.Add(this.lbl_kind);
            this.Controls.Add(this.dtp_date);
            this.Controls.Add(this.lbl_date);
            this.Controls.Add(this.txt_number);
            this.Controls.Add(this.lbl_number);
            this.CancelButton = this.btn_close;
            this.Name = "frm_contract";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "العقد";
            ((System.ComponentModel.ISupportInitialize)(this.grd_payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_payment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbl_number;
        private DevExpress.XtraEditors.TextEdit txt_number;
        private DevExpress.XtraEditors.LabelControl lbl_date;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private DevExpress.XtraEditors.LabelControl lbl_kind;
        private System.Windows.Forms.ComboBox cbo_kind;
        private DevExpress.XtraEditors.LabelControl lbl_center;
        private System.Windows.Forms.ComboBox cbo_center;
        private DevExpress.XtraEditors.LabelControl lbl_client;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_client;
        private DevExpress.XtraEditors.LabelControl lbl_project_acc;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_project_acc;
        private DevExpress.XtraEditors.LabelControl lbl_box;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_box;
        private DevExpress.XtraEditors.LabelControl lbl_amount;
        private DevExpress.XtraEditors.TextEdit txt_amount;
        private DevExpress.XtraEditors.LabelControl lbl_payment;
        private DevExpress.XtraEditors.TextEdit txt_payment;
        private DevExpress.XtraEditors.LabelControl lbl_currency;
        private DevExpress.XtraEditors.LookUpEdit cbo_currency;
        private DevExpress.XtraEditors.LabelControl lbl_cur_price;
        private DevExpress.XtraEditors.TextEdit txt_cur_price;
        private DevExpress.XtraEditors.LabelControl lbl_note;
        private DevExpress.XtraEditors.TextEdit txt_note;
        private DevExpress.XtraEditors.LabelControl lbl_desc;
        private DevExpress.XtraEditors.TextEdit txt_desc;
        private DevExpress.XtraEditors.LabelControl lbl_party1;
        private DevExpress.XtraEditors.LabelControl lbl_party2;
        private DevExpress.XtraEditors.LabelControl lbl_name;
        private DevExpress.XtraEditors.TextEdit txt_name1;
        private DevExpress.XtraEditors.TextEdit txt_name2;
        private DevExpress.XtraEditors.LabelControl lbl_father;
        private DevExpress.XtraEditors.TextEdit txt_father1;
        private DevExpress.XtraEditors.TextEdit txt_father2;
        private DevExpress.XtraEditors.LabelControl lbl_mother;
        private DevExpress.XtraEditors.TextEdit txt_mother1;
        private DevExpress.XtraEditors.TextEdit txt_mother2;
        private DevExpress.XtraEditors.LabelControl lbl_birthdate;
        private DevExpress.XtraEditors.TextEdit txt_birthdate1;
        private DevExpress.XtraEditors.TextEdit txt_birthdate2;
        private DevExpress.XtraEditors.LabelControl lbl_birthplace;
        private DevExpress.XtraEditors.TextEdit txt_birthplace1;
        private DevExpress.XtraEditors.TextEdit txt_birthplace2;
        private DevExpress.XtraEditors.LabelControl lbl_kaid;
        private DevExpress.XtraEditors.TextEdit txt_kaid1;
        private DevExpress.XtraEditors.TextEdit txt_kaid2;
        private DevExpress.XtraEditors.LabelControl lbl_amana;
        private DevExpress.XtraEditors.TextEdit txt_amana1;
        private DevExpress.XtraEditors.TextEdit txt_amana2;
        private DevExpress.XtraEditors.LabelControl lbl_national;
        private DevExpress.XtraEditors.TextEdit txt_national1;
        private DevExpress.XtraEditors.TextEdit txt_national2;
        private DevExpress.XtraEditors.LabelControl lbl_mobile;
        private DevExpress.XtraEditors.TextEdit txt_mobile1;
        private DevExpress.XtraEditors.TextEdit txt_mobile2;
        private DevExpress.XtraEditors.LabelControl lbl_address;
        private DevExpress.XtraEditors.TextEdit txt_address1;
        private DevExpress.XtraEditors.TextEdit txt_address2;
        private DevExpress.XtraEditors.LabelControl lbl_instalments;
        private System.Windows.Forms.NumericUpDown num_instalments;
        private DevExpress.XtraEditors.LabelControl lbl_first;
        private System.Windows.Forms.DateTimePicker dtp_first;
        private DevExpress.XtraEditors.SimpleButton btn_instalments;
        private DevExpress.XtraEditors.LabelControl lbl_paid;
        private DevExpress.XtraGrid.GridControl grd_payment;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_payment;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_print;
    }
}
