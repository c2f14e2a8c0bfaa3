using DAL;


namespace PELRIMEX
{
    partial class frm_Cond_Offer
    {
    
        private System.ComponentModel.IContainer components = null;
        private MODEL.Parm p;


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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Cond_Offer));
            dtp_end = new System.Windows.Forms.DateTimePicker();
            dtp_start = new System.Windows.Forms.DateTimePicker();
            label3 = new System.Windows.Forms.Label();
            panel1 = new DevExpress.XtraEditors.PanelControl();
            groupBox6 = new System.Windows.Forms.GroupBox();
            chk1 = new System.Windows.Forms.CheckBox();
            chk0 = new System.Windows.Forms.CheckBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            lst_category = new DevExpress.XtraEditors.CheckedListBoxControl();
            groupBox5 = new System.Windows.Forms.GroupBox();
            cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            label2 = new System.Windows.Forms.Label();
            txt_cur_price = new System.Windows.Forms.TextBox();
            kryptonLabel8 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            kryptonLabel3 = new System.Windows.Forms.Label();
            kryptonLabel1 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            barManager_accounts = new DevExpress.XtraBars.BarManager(components);
            popup_accounts = new DevExpress.XtraBars.PopupMenu(components);
            pop_accout_edit = new DevExpress.XtraBars.BarButtonItem();
            pop_account_new = new DevExpress.XtraBars.BarButtonItem();
            pop_account_teacher = new DevExpress.XtraBars.BarButtonItem();
            pop_account_refresh = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
             dgv_accounts = new DevExpress.XtraGrid.Views.Grid.GridView();
             gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            label13 = new System.Windows.Forms.Label();
            cbo_user = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            label9 = new System.Windows.Forms.Label();
            cbo_curs = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            label7 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            cbo_pay_type = new System.Windows.Forms.ComboBox();
            usc_center1 = new usc_center();
            cbo_path = new System.Windows.Forms.ComboBox();
            kryptonLabel5 = new System.Windows.Forms.Label();
            kryptonLabel4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            usc_saleman1 = new usc_saleman();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label6 = new System.Windows.Forms.Label();
            usc_Material2 = new frm_Material.usc_Material();
            label8 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            usc_Material1 = new frm_Material.usc_Material();
            usc_Material3 = new frm_Material.usc_Material();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lst_source = new DevExpress.XtraEditors.CheckedListBoxControl();
            btn_close = new DevExpress.XtraEditors.SimpleButton();
            btn_ok = new DevExpress.XtraEditors.SimpleButton();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(panel1)).BeginInit();
            ((System.Windows.Forms.Control)(panel1)).SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_category)).BeginInit();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbo_account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popup_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgv_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbo_user.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbo_curs.Properties)).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lst_source)).BeginInit();
            SuspendLayout();
            // 
            // dtp_end
            // 
            dtp_end.CustomFormat = "";
            dtp_end.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtp_end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtp_end.Location = new System.Drawing.Point(84, 59);
            dtp_end.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtp_end.Name = "dtp_end";
            dtp_end.RightToLeftLayout = true;
            dtp_end.Size = new System.Drawing.Size(164, 24);
            dtp_end.TabIndex = 5;
            dtp_end.KeyDown += _KeyDown;
            // 
            // dtp_start
            // 
            dtp_start.CustomFormat = "";
            dtp_start.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtp_start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtp_start.Location = new System.Drawing.Point(84, 27);
            dtp_start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtp_start.Name = "dtp_start";
            dtp_start.RightToLeftLayout = true;
            dtp_start.Size = new System.Drawing.Size(164, 24);
            dtp_start.TabIndex = 4;
            dtp_start.KeyDown += _KeyDown;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(467, 80);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(28, 20);
            label3.TabIndex = 170;
            label3.Text = "الى";
            // 
            // panel1
            // 
            panel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Appearance.Options.UseBackColor = true;
            panel1.Controls.Add(groupBox6);
            panel1.Controls.Add(groupBox7);
            panel1.Controls.Add(groupBox5);
            panel1.Controls.Add(groupBox4);
            panel1.Controls.Add(groupBox3);
            panel1.Controls.Add(groupBox1);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(btn_ok);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(686, 627);
            panel1.TabIndex = 0;
            // 
            // groupBox6
            // 
            groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox6.BackColor = System.Drawing.Color.Transparent;
            groupBox6.Controls.Add(chk1);
            groupBox6.Controls.Add(chk0);
            groupBox6.Location = new System.Drawing.Point(341, 113);
            groupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox6.Size = new System.Drawing.Size(329, 87);
            groupBox6.TabIndex = 89063;
            groupBox6.TabStop = false;
            groupBox6.Text = "الحالة";
            // 
            // chk1
            // 
            chk1.AutoSize = true;
            chk1.Location = new System.Drawing.Point(41, 40);
            chk1.Name = "chk1";
            chk1.Size = new System.Drawing.Size(64, 21);
            chk1.TabIndex = 1;
            chk1.Text = "منفذة";
            chk1.UseVisualStyleBackColor = true;
            // 
            // chk0
            // 
            chk0.AutoSize = true;
            chk0.Location = new System.Drawing.Point(194, 40);
            chk0.Name = "chk0";
            chk0.Size = new System.Drawing.Size(87, 21);
            chk0.TabIndex = 0;
            chk0.Text = "غير منفذة";
            chk0.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            groupBox7.BackColor = System.Drawing.Color.Transparent;
            groupBox7.Controls.Add(lst_category);
            groupBox7.Location = new System.Drawing.Point(9, 116);
            groupBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox7.Size = new System.Drawing.Size(304, 246);
            groupBox7.TabIndex = 89065;
            groupBox7.TabStop = false;
            groupBox7.Text = "تصنيف الحسابات:";
            // 
            // lst_category
            // 
            lst_category.CheckOnClick = true;
            lst_category.Dock = System.Windows.Forms.DockStyle.Fill;
            lst_category.Location = new System.Drawing.Point(3, 20);
            lst_category.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lst_category.Name = "lst_category";
            lst_category.Size = new System.Drawing.Size(298, 222);
            lst_category.TabIndex = 89060;
            lst_category.ItemCheck += Lst_category_ItemCheck;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox5.BackColor = System.Drawing.Color.Transparent;
            groupBox5.Controls.Add(cbo_currency);
            groupBox5.Controls.Add(label2);
            groupBox5.Controls.Add(txt_cur_price);
            groupBox5.Controls.Add(kryptonLabel8);
            groupBox5.Location = new System.Drawing.Point(341, 491);
            groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox5.Size = new System.Drawing.Size(329, 84);
            groupBox5.TabIndex = 89063;
            groupBox5.TabStop = false;
            // 
            // cbo_currency
            // 
            cbo_currency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbo_currency.Location = new System.Drawing.Point(41, 18);
            cbo_currency.Margin = new System.Windows.Forms.Padding(6);
            cbo_currency.Name = "cbo_currency";
            cbo_currency.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            cbo_currency.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            cbo_currency.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            cbo_currency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cbo_currency.Properties.Appearance.BackColor = System.Drawing.Color.White;
            cbo_currency.Properties.Appearance.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            cbo_currency.Properties.Appearance.Options.UseBackColor = true;
            cbo_currency.Properties.Appearance.Options.UseFont = true;
            cbo_currency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbo_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbo_currency.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(20, 10);
            cbo_currency.Properties.NullText = "";
            cbo_currency.Properties.PopupFormSize = new System.Drawing.Size(190, 200);
            cbo_currency.Properties.PopupSizeable = false;
            cbo_currency.Properties.PopupView = gridView2;
            cbo_currency.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            cbo_currency.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSuggest;
            cbo_currency.Properties.ShowFooter = false;
            cbo_currency.Properties.ShowPopupShadow = false;
            cbo_currency.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            cbo_currency.Size = new System.Drawing.Size(203, 26);
            cbo_currency.TabIndex = 89068;
            cbo_currency.EditValueChanged += cbo_currency_EditValueChanged;
            // 
            // gridView2
            // 
            gridView2.Appearance.Row.Font = new System.Drawing.Font("GE SS Two Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            gridView2.Appearance.Row.Options.UseFont = true;
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn14, gridColumn16, gridColumn17 });
            gridView2.DetailHeight = 674;
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsEditForm.PopupEditFormWidth = 1457;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.RowAutoHeight = true;
            gridView2.OptionsView.ShowColumnHeaders = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView2.OptionsView.ShowIndicator = false;
            gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView2.RowHeight = 30;
            gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "GridColumn2";
            gridColumn14.FieldName = "cur_id";
            gridColumn14.MinWidth = 36;
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Width = 136;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "gridColumn1";
            gridColumn16.FieldName = "cur_flag";
            gridColumn16.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            gridColumn16.MaxWidth = 62;
            gridColumn16.MinWidth = 31;
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 0;
            gridColumn16.Width = 62;
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "GridColumn3";
            gridColumn17.FieldName = "cur_name";
            gridColumn17.MinWidth = 36;
            gridColumn17.Name = "gridColumn17";
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 1;
            gridColumn17.Width = 136;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(246, 56);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(51, 17);
            label2.TabIndex = 89067;
            label2.Text = "المعادل";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_cur_price
            // 
            txt_cur_price.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            txt_cur_price.Location = new System.Drawing.Point(138, 52);
            txt_cur_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_cur_price.Name = "txt_cur_price";
            txt_cur_price.Size = new System.Drawing.Size(105, 26);
            txt_cur_price.TabIndex = 89066;
            txt_cur_price.Text = "1";
            txt_cur_price.KeyPress += Txt_cur_price_KeyPress;
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.AutoSize = true;
            kryptonLabel8.BackColor = System.Drawing.Color.Transparent;
            kryptonLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            kryptonLabel8.ForeColor = System.Drawing.Color.Black;
            kryptonLabel8.Location = new System.Drawing.Point(246, 21);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new System.Drawing.Size(49, 17);
            kryptonLabel8.TabIndex = 89005;
            kryptonLabel8.Text = "العملة:";
            // 
            // groupBox4
            // 
            groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox4.BackColor = System.Drawing.Color.Transparent;
            groupBox4.Controls.Add(dtp_start);
            groupBox4.Controls.Add(kryptonLabel3);
            groupBox4.Controls.Add(dtp_end);
            groupBox4.Controls.Add(kryptonLabel1);
            groupBox4.Location = new System.Drawing.Point(343, 9);
            groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox4.Size = new System.Drawing.Size(329, 98);
            groupBox4.TabIndex = 89062;
            groupBox4.TabStop = false;
            groupBox4.Text = "تاريخ الفاتورة";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.AutoSize = true;
            kryptonLabel3.BackColor = System.Drawing.Color.Transparent;
            kryptonLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            kryptonLabel3.ForeColor = System.Drawing.Color.Black;
            kryptonLabel3.Location = new System.Drawing.Point(252, 26);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(70, 17);
            kryptonLabel3.TabIndex = 2192;
            kryptonLabel3.Text = "من التاريخ:";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.AutoSize = true;
            kryptonLabel1.BackColor = System.Drawing.Color.Transparent;
            kryptonLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            kryptonLabel1.ForeColor = System.Drawing.Color.Black;
            kryptonLabel1.Location = new System.Drawing.Point(251, 59);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(73, 17);
            kryptonLabel1.TabIndex = 2193;
            kryptonLabel1.Text = "الى التاريخ:";
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox3.BackColor = System.Drawing.Color.Transparent;
            groupBox3.Controls.Add(cbo_account);
            groupBox3.Controls.Add(label13);
            groupBox3.Controls.Add(cbo_user);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(cbo_curs);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(label4);
            groupBox3.Controls.Add(cbo_pay_type);
            groupBox3.Controls.Add(usc_center1);
            groupBox3.Controls.Add(cbo_path);
            groupBox3.Controls.Add(kryptonLabel5);
            groupBox3.Controls.Add(kryptonLabel4);
            groupBox3.Controls.Add(label1);
            groupBox3.Controls.Add(usc_saleman1);
            groupBox3.Location = new System.Drawing.Point(337, 210);
            groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox3.Size = new System.Drawing.Size(335, 236);
            groupBox3.TabIndex = 89061;
            groupBox3.TabStop = false;
            // 
            // cbo_account
            // 
             cbo_account.EditValue = "";
            cbo_account.Location = new System.Drawing.Point(10, 21);
            cbo_account.Name = "cbo_account";
            barManager_accounts.SetPopupContextMenu(cbo_account, popup_accounts);
            cbo_account.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            cbo_account.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cbo_account.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbo_account.Properties.Appearance.Options.UseFont = true;
            cbo_account.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            cbo_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            cbo_account.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cbo_account.Properties.NullText = "";
            cbo_account.Properties.PopupFormMinSize = new System.Drawing.Size(600, 500);
            cbo_account.Properties.PopupFormSize = new System.Drawing.Size(300, 200);
            cbo_account.Properties.PopupView = dgv_accounts;
            cbo_account.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            cbo_account.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSuggest;
            cbo_account.Properties.ShowFooter = false;
            cbo_account.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            cbo_account.Size = new System.Drawing.Size(237, 24);
            cbo_account.TabIndex = 250011;
            cbo_account.ProcessNewValue += cbo_account_ProcessNewValue;
            cbo_account.Popup += cbo_account_Popup;
            cbo_account.CloseUp += cbo_account_CloseUp;
            // 
            // barManager_accounts
            // 
            barManager_accounts.DockControls.Add(barDockControlTop);
            barManager_accounts.DockControls.Add(barDockControlBottom);
            barManager_accounts.DockControls.Add(barDockControlLeft);
            barManager_accounts.DockControls.Add(barDockControlRight);
            barManager_accounts.Form = this;
            barManager_accounts.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItem1, barButtonItem2, barButtonItem3, pop_accout_edit, pop_account_new, pop_account_teacher, pop_account_refresh });
            barManager_accounts.MaxItemId = 11;
            // 
            // popup_accounts
            // 
            popup_accounts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(pop_accout_edit), new DevExpress.XtraBars.LinkPersistInfo(pop_account_new), new DevExpress.XtraBars.LinkPersistInfo(pop_account_teacher), new DevExpress.XtraBars.LinkPersistInfo(pop_account_refresh) });
            popup_accounts.Manager = barManager_accounts;
            popup_accounts.Name = "popup_accounts";
            // 
            // pop_accout_edit
            // 
            pop_accout_edit.Caption = "بطاقة الحساب";
            pop_accout_edit.Id = 7;
            pop_accout_edit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("pop_accout_edit.ImageOptions.SvgImage");
            pop_accout_edit.Name = "pop_accout_edit";
            // 
            // pop_account_new
            // 
            pop_account_new.Caption = "حساب جديد";
            pop_account_new.Id = 8;
            pop_account_new.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("pop_account_new.ImageOptions.SvgImage");
            pop_account_new.Name = "pop_account_new";
            // 
            // pop_account_teacher
            // 
            pop_account_teacher.Caption = "كشف حساب";
            pop_account_teacher.Id = 9;
            pop_account_teacher.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("pop_account_teacher.ImageOptions.SvgImage");
            pop_account_teacher.Name = "pop_account_teacher";
            // 
            // pop_account_refresh
            // 
            pop_account_refresh.Caption = "تحديث";
            pop_account_refresh.Id = 10;
            pop_account_refresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("pop_account_refresh.ImageOptions.SvgImage");
            pop_account_refresh.Name = "pop_account_refresh";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager_accounts;
            barDockControlTop.Size = new System.Drawing.Size(686, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 627);
            barDockControlBottom.Manager = barManager_accounts;
            barDockControlBottom.Size = new System.Drawing.Size(686, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager_accounts;
            barDockControlLeft.Size = new System.Drawing.Size(0, 627);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(686, 0);
            barDockControlRight.Manager = barManager_accounts;
            barDockControlRight.Size = new System.Drawing.Size(0, 627);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "تكبير +";
            barButtonItem1.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            barButtonItem1.Id = 0;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "تصغير -";
            barButtonItem2.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            barButtonItem2.Id = 1;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "اظهار اعمدة";
            barButtonItem3.Id = 2;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // dgv_accounts
            // 
            dgv_accounts.AutoFillColumn = gridColumn26;
            dgv_accounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn27, gridColumn28, gridColumn26, gridColumn29, gridColumn30, gridColumn31, gridColumn32, gridColumn33, gridColumn34, gridColumn35, gridColumn36, gridColumn37, gridColumn38 });
            dgv_accounts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            dgv_accounts.Name = "dgv_accounts";
            dgv_accounts.OptionsBehavior.SummariesIgnoreNullValues = true;
            dgv_accounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv_accounts.OptionsView.ShowGroupPanel = false;
            dgv_accounts.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            dgv_accounts.OptionsView.ShowIndicator = false;
            dgv_accounts.RowHeight = 22;
            // 
            // gridColumn26
            // 
            gridColumn26.Caption = "الحساب";
            gridColumn26.FieldName = "acc_name";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 1;
            gridColumn26.Width = 150;
            // 
            // gridColumn27
            // 
            gridColumn27.Caption = "gridColumn2";
            gridColumn27.FieldName = "acc_id";
            gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            gridColumn28.Caption = "الرقم";
            gridColumn28.FieldName = "acc_number";
            gridColumn28.Name = "gridColumn28";
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 0;
            gridColumn28.Width = 93;
            // 
            // gridColumn29
            // 
            gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn29.Caption = "الرصيد(مدين)";
            gridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn29.FieldName = "balance_maduin";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 2;
            gridColumn29.Width = 64;
            // 
            // gridColumn30
            // 
            gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn30.Caption = "الرصيد(دائن)";
            gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn30.FieldName = "balance_loaner";
            gridColumn30.Name = "gridColumn30";
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 3;
            gridColumn30.Width = 65;
            // 
            // gridColumn31
            // 
            gridColumn31.Caption = "gridColumn6";
            gridColumn31.FieldName = "acc_kid";
            gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            gridColumn32.Caption = "gridColumn7";
            gridColumn32.FieldName = "acc_security";
            gridColumn32.Name = "gridColumn32";
            // 
             // gridColumn33
             // 
             gridColumn33.Caption = "gridColumn9";
             gridColumn33.FieldName = "acc_number_str";
             gridColumn33.Name = "gridColumn33";
             // 
             // gridColumn34
             // 
             gridColumn34.Caption = "gridColumn10";
             gridColumn34.FieldName = "sal_id";
             gridColumn34.Name = "gridColumn34";
             // 
             // gridColumn35
             // 
             gridColumn35.Caption = "gridColumn11";
             gridColumn35.FieldName = "cur_id";
             gridColumn35.Name = "gridColumn35";
             // 
             // gridColumn36
             // 
             gridColumn36.Caption = "gridColumn12";
             gridColumn36.FieldName = "price_type";
             gridColumn36.Name = "gridColumn36";
             // 
             // gridColumn37
             // 
             gridColumn37.Caption = "gridColumn15";
             gridColumn37.FieldName = "price_type";
             gridColumn37.Name = "gridColumn37";
             // 
             // gridColumn38
             // 
             gridColumn38.Caption = "العملة";
             gridColumn38.FieldName = "cur_name";
             gridColumn38.Name = "gridColumn38";
             gridColumn38.Visible = true;
             gridColumn38.VisibleIndex = 4;
             // 
             // label13
             // 
             label13.AutoSize = true;
             label13.BackColor = System.Drawing.Color.Transparent;
             label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             label13.Location = new System.Drawing.Point(253, 212);
             label13.Name = "label13";
             label13.Size = new System.Drawing.Size(75, 17);
             label13.TabIndex = 89078;
             label13.Text = "المستخدم:";
             // 
             // cbo_user
             // 
             cbo_user.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
             cbo_user.EditValue = "";
             cbo_user.Location = new System.Drawing.Point(8, 207);
             cbo_user.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
             cbo_user.Name = "cbo_user";
             cbo_user.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
             cbo_user.Properties.SelectAllItemCaption = "تحديد الكل";
             cbo_user.Properties.ShowButtons = false;
             cbo_user.Size = new System.Drawing.Size(238, 22);
             cbo_user.TabIndex = 89077;
             // 
             // label9
             // 
             label9.AutoSize = true;
             label9.BackColor = System.Drawing.Color.Transparent;
             label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
             label9.Location = new System.Drawing.Point(253, 180);
             label9.Name = "label9";
             label9.Size = new System.Drawing.Size(57, 17);
             label9.TabIndex = 89076;
             label9.Text = "العملات:";
             // 
             // cbo_curs
             // 
             cbo_curs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
             cbo_curs.EditValue = "";
             cbo_curs.Location = new System.Drawing.Point(9, 177);
             cbo_curs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
             cbo_curs.Name = "cbo_curs";
             cbo_curs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
             cbo_curs.Properties.SelectAllItemCaption = "تحديد الكل";
             cbo_curs.Properties.ShowButtons = false;
             cbo_curs.Size = new System.Drawing.Size(238, 22);
             cbo_curs.TabIndex = 89075;
             // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(250, 151);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(60, 17);
            label7.TabIndex = 89003;
            label7.Text = "التسديد:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(253, 54);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label4.Size = new System.Drawing.Size(77, 17);
            label4.TabIndex = 89057;
            label4.Text = "مركز الكلفة:";
            // 
            // cbo_pay_type
            // 
            cbo_pay_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbo_pay_type.DropDownWidth = 108;
            cbo_pay_type.Items.AddRange(new object[] { "نقدي", "آجل", "نقدي وآجل" });
            cbo_pay_type.Location = new System.Drawing.Point(10, 145);
            cbo_pay_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbo_pay_type.Name = "cbo_pay_type";
            cbo_pay_type.Size = new System.Drawing.Size(237, 24);
            cbo_pay_type.TabIndex = 3;
            cbo_pay_type.KeyDown += _KeyDown;
            // 
            // usc_center1
            // 
            usc_center1.BackColor = System.Drawing.Color.Transparent;
            usc_center1.Location = new System.Drawing.Point(10, 50);
            usc_center1.Margin = new System.Windows.Forms.Padding(5);
            usc_center1.Name = "usc_center1";
            usc_center1.Size = new System.Drawing.Size(237, 26);
            usc_center1.TabIndex = 89056;
            usc_center1.Tag = "-1";
            // 
            // cbo_path
            // 
            cbo_path.DropDownWidth = 108;
            cbo_path.Location = new System.Drawing.Point(10, 81);
            cbo_path.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbo_path.Name = "cbo_path";
            cbo_path.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cbo_path.Size = new System.Drawing.Size(236, 24);
            cbo_path.TabIndex = 1;
            cbo_path.KeyDown += _KeyDown;
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.AutoSize = true;
            kryptonLabel5.BackColor = System.Drawing.Color.Transparent;
            kryptonLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            kryptonLabel5.ForeColor = System.Drawing.Color.Black;
            kryptonLabel5.Location = new System.Drawing.Point(255, 121);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            kryptonLabel5.Size = new System.Drawing.Size(59, 17);
            kryptonLabel5.TabIndex = 2201;
            kryptonLabel5.Text = "المندوب:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.AutoSize = true;
            kryptonLabel4.BackColor = System.Drawing.Color.Transparent;
            kryptonLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            kryptonLabel4.ForeColor = System.Drawing.Color.Black;
            kryptonLabel4.Location = new System.Drawing.Point(254, 25);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(60, 17);
            kryptonLabel4.TabIndex = 2193;
            kryptonLabel4.Text = "الحساب:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(253, 86);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(53, 17);
            label1.TabIndex = 89055;
            label1.Text = "المسار:";
            // 
            // usc_saleman1
            // 
            usc_saleman1.BackColor = System.Drawing.Color.Transparent;
            usc_saleman1.Location = new System.Drawing.Point(10, 114);
            usc_saleman1.Margin = new System.Windows.Forms.Padding(5);
            usc_saleman1.Name = "usc_saleman1";
            usc_saleman1.Size = new System.Drawing.Size(238, 26);
            usc_saleman1.TabIndex = 2;
            usc_saleman1.Tag = "-1";
            usc_saleman1.KeyDown += _KeyDown;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(usc_Material2);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(usc_Material1);
            groupBox1.Controls.Add(usc_Material3);
            groupBox1.Location = new System.Drawing.Point(9, 6);
            groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox1.Size = new System.Drawing.Size(304, 110);
            groupBox1.TabIndex = 89060;
            groupBox1.TabStop = false;
            groupBox1.Text = "تحوي المواد:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(251, 53);
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label6.Size = new System.Drawing.Size(51, 17);
            label6.TabIndex = 2201;
            label6.Text = "مادة(2)";
            // 
            // usc_Material2
            // 
            usc_Material2.AutoSize = true;
            usc_Material2.BackColor = System.Drawing.Color.Transparent;
            usc_Material2.Location = new System.Drawing.Point(13, 44);
            usc_Material2.Margin = new System.Windows.Forms.Padding(5);
            usc_Material2.Name = "usc_Material2";
            usc_Material2.Size = new System.Drawing.Size(243, 38);
            usc_Material2.TabIndex = 15;
            usc_Material2.Tag = -1;
            usc_Material2.KeyDown += _KeyDown;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(252, 81);
            label8.Name = "label8";
            label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label8.Size = new System.Drawing.Size(51, 17);
            label8.TabIndex = 2202;
            label8.Text = "مادة(3)";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(252, 25);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label5.Size = new System.Drawing.Size(51, 17);
            label5.TabIndex = 2200;
            label5.Text = "مادة(1)";
            // 
            // usc_Material1
            // 
            usc_Material1.AutoSize = true;
            usc_Material1.BackColor = System.Drawing.Color.Transparent;
            usc_Material1.Location = new System.Drawing.Point(13, 16);
            usc_Material1.Margin = new System.Windows.Forms.Padding(5);
            usc_Material1.Name = "usc_Material1";
            usc_Material1.Size = new System.Drawing.Size(243, 38);
            usc_Material1.TabIndex = 14;
            usc_Material1.Tag = -1;
            usc_Material1.KeyDown += _KeyDown;
            // 
            // usc_Material3
            // 
            usc_Material3.AutoSize = true;
            usc_Material3.BackColor = System.Drawing.Color.Transparent;
            usc_Material3.Location = new System.Drawing.Point(13, 74);
            usc_Material3.Margin = new System.Windows.Forms.Padding(5);
            usc_Material3.Name = "usc_Material3";
            usc_Material3.Size = new System.Drawing.Size(243, 38);
            usc_Material3.TabIndex = 16;
            usc_Material3.Tag = -1;
            usc_Material3.KeyDown += _KeyDown;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.Transparent;
            groupBox2.Controls.Add(lst_source);
            groupBox2.Location = new System.Drawing.Point(9, 373);
            groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Size = new System.Drawing.Size(301, 234);
            groupBox2.TabIndex = 89059;
            groupBox2.TabStop = false;
            groupBox2.Text = "المصدر:";
            // 
            // lst_source
            // 
            lst_source.CheckOnClick = true;
            lst_source.Dock = System.Windows.Forms.DockStyle.Fill;
            lst_source.Location = new System.Drawing.Point(3, 20);
            lst_source.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lst_source.Name = "lst_source";
            lst_source.Size = new System.Drawing.Size(295, 210);
            lst_source.TabIndex = 89061;
            lst_source.ItemCheck += lst_source_ItemCheck;
            // 
            // btn_close
            // 
            btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_close.Location = new System.Drawing.Point(335, 584);
            btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(101, 34);
            btn_close.TabIndex = 21;
            btn_close.Text = "اغلاق";
            btn_close.Click += btn_close_Click;
            // 
            // btn_ok
            // 
            btn_ok.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_ok.Location = new System.Drawing.Point(442, 584);
            btn_ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new System.Drawing.Size(100, 34);
            btn_ok.TabIndex = 20;
            btn_ok.Text = "عرض";
            btn_ok.Click += btn_ok_Click;
            // 
            // frm_Cond_Offer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btn_close;
            ClientSize = new System.Drawing.Size(686, 627);
            Controls.Add(panel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("frm_Cond_Offer.IconOptions.Icon");
            IconOptions.ShowIcon = false;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_Cond_Offer";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "حركة الطلبيات";
            FormClosed += frm_Account_Teacher_FormClosed;
            Load += frm_Account_Teacher_Load;

            ((System.ComponentModel.ISupportInitialize)(panel1)).EndInit();
            ((System.Windows.Forms.Control)(panel1)).ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lst_category)).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cbo_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cbo_account.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popup_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgv_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbo_user.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbo_curs.Properties)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lst_source)).EndInit();
            ResumeLayout(false);
            PerformLayout();


        }
        private System.Windows.Forms.DateTimePicker dtp_end;
        private System.Windows.Forms.DateTimePicker dtp_start;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.Label kryptonLabel3;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.ComboBox cbo_pay_type;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label kryptonLabel8;
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label kryptonLabel4;
        private DevExpress.XtraEditors.SimpleButton btn_close;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private frm_Material.usc_Material usc_Material3;
        private frm_Material.usc_Material usc_Material2;
        private frm_Material.usc_Material usc_Material1;
        private usc_saleman usc_saleman1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label kryptonLabel5;
        private System.Windows.Forms.ComboBox cbo_path;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        internal DevExpress.XtraEditors.CheckedListBoxControl lst_source;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private usc_center usc_center1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox7;
        internal DevExpress.XtraEditors.CheckedListBoxControl lst_category;
        private System.Windows.Forms.Label label9;
        internal DevExpress.XtraEditors.CheckedComboBoxEdit cbo_curs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_cur_price;
        private System.Windows.Forms.GroupBox groupBox6;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private System.Windows.Forms.Label label13;
        internal DevExpress.XtraEditors.CheckedComboBoxEdit cbo_user;
        private System.Windows.Forms.CheckBox chk1;
        private System.Windows.Forms.CheckBox chk0;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_accounts;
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
        private DevExpress.XtraBars.BarManager barManager_accounts;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem pop_accout_edit;
        private DevExpress.XtraBars.BarButtonItem pop_account_new;
        private DevExpress.XtraBars.BarButtonItem pop_account_teacher;
        private DevExpress.XtraBars.BarButtonItem pop_account_refresh;
        private DevExpress.XtraBars.PopupMenu popup_accounts;

        
    }
}
