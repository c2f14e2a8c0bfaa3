using DevExpress.Utils;
namespace PELRIMEX
{
    partial class frm_Debit_Employee_out
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Debit_Employee_out));
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            men_balance = new System.Windows.Forms.ToolStripMenuItem();
            men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            men_account_teacher = new System.Windows.Forms.ToolStripMenuItem();
            men_undo = new System.Windows.Forms.ToolStripMenuItem();
            men_redo = new System.Windows.Forms.ToolStripMenuItem();
            men_search = new System.Windows.Forms.ToolStripMenuItem();
            men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            imageList1 = new System.Windows.Forms.ImageList(components);
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            txt_cur_price = new System.Windows.Forms.TextBox();
            lbl_cur_price = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            kryptonLabel1 = new System.Windows.Forms.Label();
            txt_number = new System.Windows.Forms.TextBox();
            kryptonLabel4 = new System.Windows.Forms.Label();
            dtp_date = new System.Windows.Forms.DateTimePicker();
            kryptonLabel3 = new System.Windows.Forms.Label();
            txt_note = new System.Windows.Forms.TextBox();
            txt_search = new System.Windows.Forms.TextBox();
            pnl_material = new System.Windows.Forms.Panel();
            grd_accounts = new DevExpress.XtraGrid.GridControl();
            dgv_account = new DevExpress.XtraGrid.Views.Grid.GridView();
            acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            acc_number = new DevExpress.XtraGrid.Columns.GridColumn();
            acc_name = new DevExpress.XtraGrid.Columns.GridColumn();
            balance_maduin = new DevExpress.XtraGrid.Columns.GridColumn();
            balance_loaner = new DevExpress.XtraGrid.Columns.GridColumn();
            col_curname = new DevExpress.XtraGrid.Columns.GridColumn();
            acc_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            acc_number_str = new DevExpress.XtraGrid.Columns.GridColumn();
            acc_security = new DevExpress.XtraGrid.Columns.GridColumn();
            acc_refrence = new DevExpress.XtraGrid.Columns.GridColumn();
            grd_details = new DevExpress.XtraGrid.GridControl();
            dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            det_acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            det_acc = new DevExpress.XtraGrid.Columns.GridColumn();
            mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            repository_mat = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            det_document_number = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            repository_mat2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            repository_cnters = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            repository_materail = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repository_material2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            timer1 = new System.Windows.Forms.Timer(components);
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            cbo_form_output = new System.Windows.Forms.ComboBox();
            cbo_form_input = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            textBox2 = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            txt_bill_number_input = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            txt_bill_number_output = new System.Windows.Forms.TextBox();
            pnl_search = new DevExpress.XtraEditors.PanelControl();
            button1 = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            usc_toolbar1 = new usc_toolbar();
            men_shorcuts = new System.Windows.Forms.MenuStrip();
            short_new = new System.Windows.Forms.ToolStripMenuItem();
            short_save = new System.Windows.Forms.ToolStripMenuItem();
            short_undo = new System.Windows.Forms.ToolStripMenuItem();
            short_delete = new System.Windows.Forms.ToolStripMenuItem();
            short_print = new System.Windows.Forms.ToolStripMenuItem();
            men_first = new System.Windows.Forms.ToolStripMenuItem();
            men_prev = new System.Windows.Forms.ToolStripMenuItem();
            men_next = new System.Windows.Forms.ToolStripMenuItem();
            men_last = new System.Windows.Forms.ToolStripMenuItem();
            men_short_home = new System.Windows.Forms.ToolStripMenuItem();
            men_short_end = new System.Windows.Forms.ToolStripMenuItem();
            بحثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            men_short_cell_copy = new System.Windows.Forms.ToolStripMenuItem();
            men_shortcut_search = new System.Windows.Forms.ToolStripMenuItem();
            btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(components);
            repository_store = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            contextMenuStrip1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbo_currency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd_accounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_account).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grd_details).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_details).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_mat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_mat2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_cnters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_materail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_material2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnl_search).BeginInit();
            pnl_search.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_store).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { men_balance, men_row_new, men_row_delete, men_row_copy, men_account_teacher, men_undo, men_redo, men_search, men_refresh1 });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(232, 238);
            // 
            // men_balance
            // 
            men_balance.Name = "men_balance";
            men_balance.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.F17 | System.Windows.Forms.Keys.Alt;
            men_balance.ShowShortcutKeys = false;
            men_balance.Size = new System.Drawing.Size(231, 26);
            men_balance.Text = "موازنة                    =+Alt";
            // 
            // men_row_new
            // 
            men_row_new.Image = (System.Drawing.Image)resources.GetObject("men_row_new.Image");
            men_row_new.Name = "men_row_new";
            men_row_new.ShortcutKeys = System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control;
            men_row_new.Size = new System.Drawing.Size(231, 26);
            men_row_new.Text = "حشر سطر";
            men_row_new.Click += men_row_new_Click;
            // 
            // men_row_delete
            // 
            men_row_delete.Image = (System.Drawing.Image)resources.GetObject("men_row_delete.Image");
            men_row_delete.Name = "men_row_delete";
            men_row_delete.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            men_row_delete.Size = new System.Drawing.Size(231, 26);
            men_row_delete.Text = "حذف سطر";
            men_row_delete.Click += men_row_delete_Click;
            // 
            // men_row_copy
            // 
            men_row_copy.Image = (System.Drawing.Image)resources.GetObject("men_row_copy.Image");
            men_row_copy.Name = "men_row_copy";
            men_row_copy.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            men_row_copy.Size = new System.Drawing.Size(231, 26);
            men_row_copy.Text = "تكرار السطر";
            men_row_copy.Click += men_row_copy_Click;
            // 
            // men_account_teacher
            // 
            men_account_teacher.Image = (System.Drawing.Image)resources.GetObject("men_account_teacher.Image");
            men_account_teacher.Name = "men_account_teacher";
            men_account_teacher.ShortcutKeyDisplayString = "F6";
            men_account_teacher.Size = new System.Drawing.Size(231, 26);
            men_account_teacher.Text = "كشف حساب";
            men_account_teacher.Click += men_account_teacher_Click;
            // 
            // men_undo
            // 
            men_undo.Name = "men_undo";
            men_undo.ShortcutKeys = System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control;
            men_undo.Size = new System.Drawing.Size(231, 26);
            men_undo.Text = "تراجع";
            men_undo.Click += men_undo_Click;
            // 
            // men_redo
            // 
            men_redo.Name = "men_redo";
            men_redo.ShortcutKeys = System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control;
            men_redo.Size = new System.Drawing.Size(231, 26);
            men_redo.Text = "اعادة";
            men_redo.Click += men_redo_Click;
            // 
            // men_search
            // 
            men_search.Image = (System.Drawing.Image)resources.GetObject("men_search.Image");
            men_search.Name = "men_search";
            men_search.ShortcutKeys = System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control;
            men_search.Size = new System.Drawing.Size(231, 26);
            men_search.Text = "بحث";
            men_search.Click += men_search_Click;
            // 
            // men_refresh1
            // 
            men_refresh1.Image = (System.Drawing.Image)resources.GetObject("men_refresh1.Image");
            men_refresh1.Name = "men_refresh1";
            men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            men_refresh1.Size = new System.Drawing.Size(231, 26);
            men_refresh1.Text = "تحديث";
            men_refresh1.Click += men_refresh1_Click;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "if_security green_10518.png");
            imageList1.Images.SetKeyName(1, "profile.png");
            imageList1.Images.SetKeyName(2, "6.png");
            imageList1.Images.SetKeyName(3, "1425691513_Briefcase.png");
            imageList1.Images.SetKeyName(4, "SimpleButton90.Image.png");
            imageList1.Images.SetKeyName(5, "SimpleButton57.Image.png");
            imageList1.Images.SetKeyName(6, "25.png");
            imageList1.Images.SetKeyName(7, "SimpleButton94.Image.png");
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 7;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(cbo_currency, 3, 1);
            tableLayoutPanel2.Controls.Add(txt_cur_price, 3, 2);
            tableLayoutPanel2.Controls.Add(lbl_cur_price, 2, 2);
            tableLayoutPanel2.Controls.Add(label2, 0, 2);
            tableLayoutPanel2.Controls.Add(kryptonLabel1, 0, 1);
            tableLayoutPanel2.Controls.Add(txt_number, 1, 1);
            tableLayoutPanel2.Controls.Add(kryptonLabel4, 2, 1);
            tableLayoutPanel2.Controls.Add(dtp_date, 1, 2);
            tableLayoutPanel2.Controls.Add(kryptonLabel3, 4, 1);
            tableLayoutPanel2.Controls.Add(txt_note, 5, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(1378, 71);
            tableLayoutPanel2.TabIndex = 89004;
            // 
            // cbo_currency
            // 
            cbo_currency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbo_currency.Location = new System.Drawing.Point(914, 6);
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
            cbo_currency.Size = new System.Drawing.Size(150, 26);
            cbo_currency.TabIndex = 89042;
            cbo_currency.EditValueChanged += cbo_currency_EditValueChanged;
            // 
            // gridView2
            // 
            gridView2.Appearance.Row.Font = new System.Drawing.Font("GE SS Two Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            gridView2.Appearance.Row.Options.UseFont = true;
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn14, gridColumn16, gridColumn17 });
            gridView2.DetailHeight = 674;
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            // txt_cur_price
            // 
            txt_cur_price.Enabled = false;
            txt_cur_price.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            txt_cur_price.Location = new System.Drawing.Point(914, 42);
            txt_cur_price.Margin = new System.Windows.Forms.Padding(4);
            txt_cur_price.Name = "txt_cur_price";
            txt_cur_price.Size = new System.Drawing.Size(152, 26);
            txt_cur_price.TabIndex = 89043;
            txt_cur_price.Text = "1";
            txt_cur_price.KeyDown += txt_cur_price_KeyDown;
            txt_cur_price.KeyPress += txt_cur_price_KeyPress;
            txt_cur_price.Leave += txt_cur_price_Leave;
            // 
            // lbl_cur_price
            // 
            lbl_cur_price.Dock = System.Windows.Forms.DockStyle.Right;
            lbl_cur_price.Location = new System.Drawing.Point(1074, 38);
            lbl_cur_price.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbl_cur_price.Name = "lbl_cur_price";
            lbl_cur_price.Size = new System.Drawing.Size(92, 39);
            lbl_cur_price.TabIndex = 89044;
            lbl_cur_price.Text = "المعادل";
            lbl_cur_price.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Right;
            label2.Location = new System.Drawing.Point(1319, 38);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 39);
            label2.TabIndex = 89042;
            label2.Text = "التاريـــخ";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.AutoSize = true;
            kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            kryptonLabel1.Location = new System.Drawing.Point(1319, 0);
            kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(49, 38);
            kryptonLabel1.TabIndex = 2188;
            kryptonLabel1.Text = "الرقـــم";
            kryptonLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_number
            // 
            txt_number.Dock = System.Windows.Forms.DockStyle.Left;
            txt_number.Location = new System.Drawing.Point(1174, 4);
            txt_number.Margin = new System.Windows.Forms.Padding(4);
            txt_number.Name = "txt_number";
            txt_number.Size = new System.Drawing.Size(137, 23);
            txt_number.TabIndex = 1;
            txt_number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txt_number.KeyDown += txt_bil_no_KeyDown;
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.AutoSize = true;
            kryptonLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            kryptonLabel4.Location = new System.Drawing.Point(1074, 0);
            kryptonLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(44, 38);
            kryptonLabel4.TabIndex = 2189;
            kryptonLabel4.Text = "العملة";
            kryptonLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp_date
            // 
            dtp_date.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtp_date.CustomFormat = "";
            dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtp_date.Location = new System.Drawing.Point(1174, 42);
            dtp_date.Margin = new System.Windows.Forms.Padding(4);
            dtp_date.Name = "dtp_date";
            dtp_date.RightToLeftLayout = true;
            dtp_date.Size = new System.Drawing.Size(137, 23);
            dtp_date.TabIndex = 2;
            dtp_date.KeyDown += _KeyDown;
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel3.AutoSize = true;
            kryptonLabel3.Location = new System.Drawing.Point(845, 0);
            kryptonLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(59, 17);
            kryptonLabel3.TabIndex = 88998;
            kryptonLabel3.Text = "ملاحظات";
            kryptonLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_note
            // 
            tableLayoutPanel2.SetColumnSpan(txt_note, 2);
            txt_note.Location = new System.Drawing.Point(17, 4);
            txt_note.Margin = new System.Windows.Forms.Padding(4);
            txt_note.Multiline = true;
            txt_note.Name = "txt_note";
            tableLayoutPanel2.SetRowSpan(txt_note, 2);
            txt_note.Size = new System.Drawing.Size(820, 61);
            txt_note.TabIndex = 3;
            txt_note.KeyDown += _KeyDown;
            // 
            // txt_search
            // 
            txt_search.BackColor = System.Drawing.Color.AliceBlue;
            txt_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt_search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_search.ContextMenuStrip = contextMenuStrip1;
            txt_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_search.Location = new System.Drawing.Point(884, 164);
            txt_search.Margin = new System.Windows.Forms.Padding(4);
            txt_search.Name = "txt_search";
            txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txt_search.ShortcutsEnabled = false;
            txt_search.Size = new System.Drawing.Size(116, 30);
            txt_search.TabIndex = 89029;
            txt_search.Visible = false;
            txt_search.WordWrap = false;
            txt_search.TextChanged += txt_search_TextChanged;
            txt_search.KeyDown += txt_search_KeyDown;
            txt_search.KeyPress += txt_search_KeyPress;
            // 
            // pnl_material
            // 
            pnl_material.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnl_material.Controls.Add(grd_accounts);
            pnl_material.Location = new System.Drawing.Point(184, 222);
            pnl_material.Margin = new System.Windows.Forms.Padding(4);
            pnl_material.MaximumSize = new System.Drawing.Size(1167, 369);
            pnl_material.Name = "pnl_material";
            pnl_material.Size = new System.Drawing.Size(628, 224);
            pnl_material.TabIndex = 89030;
            pnl_material.Visible = false;
            // 
            // grd_accounts
            // 
            grd_accounts.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_accounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grd_accounts.Location = new System.Drawing.Point(0, 0);
            grd_accounts.MainView = dgv_account;
            grd_accounts.Margin = new System.Windows.Forms.Padding(4);
            grd_accounts.Name = "grd_accounts";
            grd_accounts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grd_accounts.Size = new System.Drawing.Size(628, 224);
            grd_accounts.TabIndex = 2;
            grd_accounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv_account });
            // 
            // dgv_account
            // 
            dgv_account.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            dgv_account.Appearance.FocusedRow.Options.UseBackColor = true;
            dgv_account.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dgv_account.Appearance.Row.Options.UseFont = true;
            dgv_account.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { acc_id, acc_number, acc_name, balance_maduin, balance_loaner, col_curname, acc_kind, acc_number_str, acc_security, acc_refrence });
            dgv_account.DetailHeight = 431;
            dgv_account.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            dgv_account.GridControl = grd_accounts;
            dgv_account.Name = "dgv_account";
            dgv_account.OptionsBehavior.Editable = false;
            dgv_account.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_account.OptionsFind.FindDelay = 100;
            dgv_account.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv_account.OptionsSelection.EnableAppearanceHideSelection = false;
            dgv_account.OptionsView.ShowGroupPanel = false;
            dgv_account.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            dgv_account.OptionsView.ShowIndicator = false;
            dgv_account.RowHeight = 27;
            dgv_account.RowCellClick += dgv_account_RowCellClick;
            dgv_account.CustomDrawCell += dgv_account_CustomDrawCell;
            dgv_account.KeyDown += dgv_med_KeyDown;
            // 
            // acc_id
            // 
            acc_id.Caption = "acc_id";
            acc_id.FieldName = "acc_id";
            acc_id.MinWidth = 23;
            acc_id.Name = "acc_id";
            acc_id.Width = 87;
            // 
            // acc_number
            // 
            acc_number.Caption = "الرقم";
            acc_number.FieldName = "acc_number";
            acc_number.MinWidth = 23;
            acc_number.Name = "acc_number";
            acc_number.Visible = true;
            acc_number.VisibleIndex = 0;
            acc_number.Width = 112;
            // 
            // acc_name
            // 
            acc_name.Caption = "الحساب";
            acc_name.FieldName = "acc_name";
            acc_name.MinWidth = 23;
            acc_name.Name = "acc_name";
            acc_name.Visible = true;
            acc_name.VisibleIndex = 1;
            acc_name.Width = 236;
            // 
            // balance_maduin
            // 
            balance_maduin.AppearanceCell.Options.UseTextOptions = true;
            balance_maduin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            balance_maduin.Caption = "مدين";
            balance_maduin.DisplayFormat.FormatString = "G29";
            balance_maduin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            balance_maduin.FieldName = "balance_maduin";
            balance_maduin.MinWidth = 23;
            balance_maduin.Name = "balance_maduin";
            balance_maduin.Visible = true;
            balance_maduin.VisibleIndex = 2;
            balance_maduin.Width = 107;
            // 
            // balance_loaner
            // 
            balance_loaner.AppearanceCell.Options.UseTextOptions = true;
            balance_loaner.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            balance_loaner.Caption = "دائن";
            balance_loaner.DisplayFormat.FormatString = "G29";
            balance_loaner.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            balance_loaner.FieldName = "balance_loaner";
            balance_loaner.MinWidth = 23;
            balance_loaner.Name = "balance_loaner";
            balance_loaner.Visible = true;
            balance_loaner.VisibleIndex = 3;
            balance_loaner.Width = 110;
            // 
            // col_curname
            // 
            col_curname.Caption = "العملة";
            col_curname.FieldName = "cur_name";
            col_curname.MinWidth = 23;
            col_curname.Name = "col_curname";
            col_curname.Visible = true;
            col_curname.VisibleIndex = 4;
            col_curname.Width = 87;
            // 
            // acc_kind
            // 
            acc_kind.Caption = "acc_kind";
            acc_kind.FieldName = "acc_kind";
            acc_kind.MinWidth = 23;
            acc_kind.Name = "acc_kind";
            acc_kind.Width = 87;
            // 
            // acc_number_str
            // 
            acc_number_str.Caption = "acc_number_str";
            acc_number_str.FieldName = "acc_number_str";
            acc_number_str.MinWidth = 23;
            acc_number_str.Name = "acc_number_str";
            acc_number_str.Width = 87;
            // 
            // acc_security
            // 
            acc_security.Caption = "acc_security";
            acc_security.FieldName = "acc_security";
            acc_security.MinWidth = 23;
            acc_security.Name = "acc_security";
            acc_security.Width = 87;
            // 
            // acc_refrence
            // 
            acc_refrence.Caption = "acc_refrence";
            acc_refrence.FieldName = "acc_refrence";
            acc_refrence.MinWidth = 23;
            acc_refrence.Name = "acc_refrence";
            acc_refrence.Width = 87;
            // 
            // grd_details
            // 
            grd_details.ContextMenuStrip = contextMenuStrip1;
            grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_details.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grd_details.Location = new System.Drawing.Point(2, 117);
            grd_details.MainView = dgv_details;
            grd_details.Margin = new System.Windows.Forms.Padding(4);
            grd_details.Name = "grd_details";
            grd_details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repository_cnters, repository_materail, repository_material2, repository_mat, repository_mat2, repository_store, repositoryItemGridLookUpEdit1 });
            grd_details.Size = new System.Drawing.Size(1378, 442);
            grd_details.TabIndex = 89027;
            grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv_details });
            // 
            // dgv_details
            // 
            dgv_details.ActiveFilterEnabled = false;
            dgv_details.Appearance.FocusedCell.BackColor = System.Drawing.Color.AliceBlue;
            dgv_details.Appearance.FocusedCell.Options.UseBackColor = true;
            behaviorManager1.SetBehaviors(dgv_details, new DevExpress.Utils.Behaviors.Behavior[] { DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, dragDropEvents1) });
            dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { det_acc_id, det_acc, mat_id, gridColumn6, det_document_number, gridColumn2, det_note, gridColumn7, gridColumn8, gridColumn9, gridColumn10 });
            dgv_details.DetailHeight = 431;
            dgv_details.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            dgv_details.GridControl = grd_details;
            dgv_details.IndicatorWidth = 58;
            dgv_details.Name = "dgv_details";
            dgv_details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            dgv_details.OptionsCustomization.AllowSort = false;
            dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_details.OptionsFilter.AllowFilterEditor = false;
            dgv_details.OptionsFind.FindDelay = 100;
            dgv_details.OptionsFind.FindNullPrompt = "ادخل نص البحث..";
            dgv_details.OptionsFind.ShowClearButton = false;
            dgv_details.OptionsFind.ShowCloseButton = false;
            dgv_details.OptionsFind.ShowFindButton = false;
            dgv_details.OptionsMenu.EnableColumnMenu = false;
            dgv_details.OptionsMenu.EnableFooterMenu = false;
            dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
            dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            dgv_details.OptionsView.ShowFooter = true;
            dgv_details.OptionsView.ShowGroupPanel = false;
            dgv_details.CustomDrawRowIndicator += dgv_details_CustomDrawRowIndicator;
            dgv_details.CustomDrawCell += dgv_details_CustomDrawCell;
            dgv_details.RowCellStyle += dgv_details_RowCellStyle;
            dgv_details.ColumnWidthChanged += dgv_details_ColumnWidthChanged;
            dgv_details.TopRowChanged += dgv_details_TopRowChanged;
            dgv_details.FocusedRowChanged += dgv_details_FocusedRowChanged;
            dgv_details.FocusedColumnChanged += dgv_details_FocusedColumnChanged;
            dgv_details.KeyDown += dgv_details_KeyDown;
            dgv_details.DoubleClick += dgv_details_DoubleClick;
            // 
            // det_acc_id
            // 
            det_acc_id.Caption = "gridColumn1";
            det_acc_id.FieldName = "det_acc_id";
            det_acc_id.MinWidth = 23;
            det_acc_id.Name = "det_acc_id";
            det_acc_id.OptionsColumn.AllowShowHide = false;
            det_acc_id.Width = 87;
            // 
            // det_acc
            // 
            det_acc.Caption = "الحساب";
            det_acc.FieldName = "det_acc";
            det_acc.MinWidth = 23;
            det_acc.Name = "det_acc";
            det_acc.OptionsColumn.AllowEdit = false;
            det_acc.OptionsColumn.AllowShowHide = false;
            det_acc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_acc.OptionsFilter.AllowFilter = false;
            det_acc.Visible = true;
            det_acc.VisibleIndex = 0;
            det_acc.Width = 118;
            // 
            // mat_id
            // 
            mat_id.Caption = "المادة المصنعة";
            mat_id.ColumnEdit = repository_mat;
            mat_id.FieldName = "mat_id";
            mat_id.MinWidth = 25;
            mat_id.Name = "mat_id";
            mat_id.Visible = true;
            mat_id.VisibleIndex = 1;
            mat_id.Width = 149;
            // 
            // repository_mat
            // 
            repository_mat.AutoHeight = false;
            repository_mat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_mat.Name = "repository_mat";
            repository_mat.NullText = "";
            repository_mat.PopupView = gridView1;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "الكمية";
            gridColumn6.DisplayFormat.FormatString = "G29";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn6.FieldName = "det_quntity";
            gridColumn6.MinWidth = 25;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "det_loaner", "{0:#,##0.##}") });
            gridColumn6.UnboundDataType = typeof(decimal);
            gridColumn6.UnboundExpression = "([det_mon] ?? 0) + ([det_sun] ?? 0) + ([det_win] ?? 0) + ([det_tus] ?? 0) + ([det_fri] ?? 0) + ([det_thr] ?? 0) + ([det_sat] ?? 0)";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 2;
            gridColumn6.Width = 69;
            // 
            // det_document_number
            // 
            det_document_number.AppearanceCell.Options.UseTextOptions = true;
            det_document_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            det_document_number.AppearanceHeader.Options.UseTextOptions = true;
            det_document_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            det_document_number.Caption = "الاجور";
            det_document_number.DisplayFormat.FormatString = "G29";
            det_document_number.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            det_document_number.FieldName = "det_single_price";
            det_document_number.MinWidth = 23;
            det_document_number.Name = "det_document_number";
            det_document_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_document_number.OptionsFilter.AllowFilter = false;
            det_document_number.Visible = true;
            det_document_number.VisibleIndex = 3;
            det_document_number.Width = 98;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "الاجمالي";
            gridColumn2.FieldName = "det_price";
            gridColumn2.MinWidth = 25;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.UnboundDataType = typeof(decimal);
            gridColumn2.UnboundExpression = "[det_quntity] * [det_single_price]";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 4;
            gridColumn2.Width = 94;
            // 
            // det_note
            // 
            det_note.Caption = "البيان";
            det_note.FieldName = "det_note";
            det_note.MinWidth = 23;
            det_note.Name = "det_note";
            det_note.OptionsColumn.AllowShowHide = false;
            det_note.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_note.OptionsFilter.AllowFilter = false;
            det_note.Visible = true;
            det_note.VisibleIndex = 5;
            det_note.Width = 59;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.BackColor = System.Drawing.Color.Ivory;
            gridColumn7.AppearanceCell.Options.UseBackColor = true;
            gridColumn7.Caption = "المادة الخام";
            gridColumn7.ColumnEdit = repository_mat2;
            gridColumn7.FieldName = "mat_id_out";
            gridColumn7.MinWidth = 25;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 61;
            // 
            // repository_mat2
            // 
            repository_mat2.AutoHeight = false;
            repository_mat2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_mat2.Name = "repository_mat2";
            repository_mat2.NullText = "";
            repository_mat2.PopupView = gridView3;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.BackColor = System.Drawing.Color.Ivory;
            gridColumn8.AppearanceCell.Options.UseBackColor = true;
            gridColumn8.Caption = "الكمية(الخام)";
            gridColumn8.FieldName = "det_quntity_out";
            gridColumn8.MinWidth = 25;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 7;
            gridColumn8.Width = 65;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.BackColor = System.Drawing.Color.Ivory;
            gridColumn9.AppearanceCell.Options.UseBackColor = true;
            gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn9.Caption = "السعر";
            gridColumn9.DisplayFormat.FormatString = "G29";
            gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn9.FieldName = "det_single_price_out";
            gridColumn9.MinWidth = 25;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 8;
            gridColumn9.Width = 65;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.BackColor = System.Drawing.Color.Ivory;
            gridColumn10.AppearanceCell.Options.UseBackColor = true;
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn10.Caption = "الاجمالي";
            gridColumn10.DisplayFormat.FormatString = "G29";
            gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn10.FieldName = "det_price_out";
            gridColumn10.MinWidth = 25;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.UnboundDataType = typeof(decimal);
            gridColumn10.UnboundExpression = "[det_quntity_out] * [det_single_price_out]";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 9;
            gridColumn10.Width = 82;
            // 
            // repository_cnters
            // 
            repository_cnters.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            repository_cnters.AutoHeight = false;
            repository_cnters.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_cnters.Name = "repository_cnters";
            repository_cnters.NullText = "";
            repository_cnters.PopupView = repositoryItemGridLookUpEdit1View;
            repository_cnters.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            repository_cnters.ShowFooter = false;
            repository_cnters.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // repository_materail
            // 
            repository_materail.AutoHeight = false;
            repository_materail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_materail.Name = "repository_materail";
            // 
            // repository_material2
            // 
            repository_material2.AutoHeight = false;
            repository_material2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_material2.Name = "repository_material2";
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(txt_search);
            panelControl1.Controls.Add(pnl_material);
            panelControl1.Controls.Add(grd_details);
            panelControl1.Controls.Add(tableLayoutPanel3);
            panelControl1.Controls.Add(pnl_search);
            panelControl1.Controls.Add(tableLayoutPanel1);
            panelControl1.Controls.Add(tableLayoutPanel2);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Margin = new System.Windows.Forms.Padding(4);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1382, 689);
            panelControl1.TabIndex = 89038;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 13;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tableLayoutPanel3.Controls.Add(cbo_form_output, 1, 1);
            tableLayoutPanel3.Controls.Add(cbo_form_input, 1, 0);
            tableLayoutPanel3.Controls.Add(label11, 0, 1);
            tableLayoutPanel3.Controls.Add(label13, 0, 0);
            tableLayoutPanel3.Controls.Add(textBox2, 11, 0);
            tableLayoutPanel3.Controls.Add(label12, 10, 0);
            tableLayoutPanel3.Controls.Add(label10, 7, 0);
            tableLayoutPanel3.Controls.Add(txt_bill_number_input, 8, 0);
            tableLayoutPanel3.Controls.Add(label9, 7, 1);
            tableLayoutPanel3.Controls.Add(txt_bill_number_output, 8, 1);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            tableLayoutPanel3.Location = new System.Drawing.Point(2, 559);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel3.Size = new System.Drawing.Size(1378, 71);
            tableLayoutPanel3.TabIndex = 250010;
            // 
            // cbo_form_output
            // 
            cbo_form_output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbo_form_output.DropDownWidth = 108;
            cbo_form_output.Items.AddRange(new object[] { "جملة", "نصف جملة", "مفرق", "مستهلك", "اخر شراء", "اخر كلفة", "خاص" });
            cbo_form_output.Location = new System.Drawing.Point(1148, 39);
            cbo_form_output.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbo_form_output.Name = "cbo_form_output";
            cbo_form_output.Size = new System.Drawing.Size(138, 24);
            cbo_form_output.TabIndex = 250009;
            // 
            // cbo_form_input
            // 
            cbo_form_input.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbo_form_input.DropDownWidth = 108;
            cbo_form_input.Items.AddRange(new object[] { "جملة", "نصف جملة", "مفرق", "مستهلك", "اخر شراء", "اخر كلفة", "خاص" });
            cbo_form_input.Location = new System.Drawing.Point(1148, 4);
            cbo_form_input.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbo_form_input.Name = "cbo_form_input";
            cbo_form_input.Size = new System.Drawing.Size(138, 24);
            cbo_form_input.TabIndex = 250008;
            // 
            // label11
            // 
            label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(1289, 35);
            label11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(83, 36);
            label11.TabIndex = 250007;
            label11.Text = "فاتورة الاخراج";
            // 
            // label13
            // 
            label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(1289, 0);
            label13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(89, 35);
            label13.TabIndex = 250006;
            label13.Text = " فاتورة الادخال";
            // 
            // textBox2
            // 
            textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            textBox2.Location = new System.Drawing.Point(26, 4);
            textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            tableLayoutPanel3.SetRowSpan(textBox2, 2);
            textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBox2.Size = new System.Drawing.Size(862, 63);
            textBox2.TabIndex = 25;
            // 
            // label12
            // 
            label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(891, 0);
            label12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(64, 35);
            label12.TabIndex = 89007;
            label12.Text = "ملاحظات:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(1037, 0);
            label10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(85, 17);
            label10.TabIndex = 250008;
            label10.Text = "فاتورة الادخال";
            // 
            // txt_bill_number_input
            // 
            txt_bill_number_input.BackColor = System.Drawing.Color.White;
            txt_bill_number_input.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            txt_bill_number_input.Location = new System.Drawing.Point(958, 4);
            txt_bill_number_input.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_bill_number_input.Name = "txt_bill_number_input";
            txt_bill_number_input.ReadOnly = true;
            txt_bill_number_input.Size = new System.Drawing.Size(76, 26);
            txt_bill_number_input.TabIndex = 250006;
            txt_bill_number_input.DoubleClick += txt_bill_number_input_DoubleClick;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(1039, 35);
            label9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(83, 17);
            label9.TabIndex = 250007;
            label9.Text = "فاتورة الاخراج";
            // 
            // txt_bill_number_output
            // 
            txt_bill_number_output.BackColor = System.Drawing.Color.White;
            txt_bill_number_output.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            txt_bill_number_output.Location = new System.Drawing.Point(958, 39);
            txt_bill_number_output.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_bill_number_output.Name = "txt_bill_number_output";
            txt_bill_number_output.ReadOnly = true;
            txt_bill_number_output.Size = new System.Drawing.Size(76, 26);
            txt_bill_number_output.TabIndex = 250005;
            txt_bill_number_output.DoubleClick += txt_bill_number_output_DoubleClick;
            // 
            // pnl_search
            // 
            pnl_search.Controls.Add(button1);
            pnl_search.Controls.Add(label5);
            pnl_search.Controls.Add(textBox1);
            pnl_search.Dock = System.Windows.Forms.DockStyle.Top;
            pnl_search.Location = new System.Drawing.Point(2, 73);
            pnl_search.Margin = new System.Windows.Forms.Padding(4);
            pnl_search.Name = "pnl_search";
            pnl_search.Size = new System.Drawing.Size(1378, 44);
            pnl_search.TabIndex = 89036;
            pnl_search.Visible = false;
            // 
            // button1
            // 
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            button1.Location = new System.Drawing.Point(21, 7);
            button1.Margin = new System.Windows.Forms.Padding(4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(19, 28);
            button1.TabIndex = 88919;
            button1.Text = "x";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.White;
            label5.Image = (System.Drawing.Image)resources.GetObject("label5.Image");
            label5.Location = new System.Drawing.Point(52, 12);
            label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(18, 20);
            label5.TabIndex = 88918;
            // 
            // textBox1
            // 
            textBox1.ForeColor = System.Drawing.Color.Silver;
            textBox1.Location = new System.Drawing.Point(47, 9);
            textBox1.Margin = new System.Windows.Forms.Padding(4);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(382, 23);
            textBox1.TabIndex = 88917;
            textBox1.Text = "ادخل نص البحث..";
            textBox1.TextChanged += textBox1_TextChanged;
            textBox1.Enter += textBox1_Enter;
            textBox1.Leave += textBox1_Leave;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(usc_toolbar1, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 630);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1378, 57);
            tableLayoutPanel1.TabIndex = 89040;
            // 
            // usc_toolbar1
            // 
            usc_toolbar1.BackColor = System.Drawing.Color.DarkGray;
            tableLayoutPanel1.SetColumnSpan(usc_toolbar1, 4);
            usc_toolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            usc_toolbar1.Location = new System.Drawing.Point(1, 1);
            usc_toolbar1.Margin = new System.Windows.Forms.Padding(0);
            usc_toolbar1.Name = "usc_toolbar1";
            usc_toolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            usc_toolbar1.Size = new System.Drawing.Size(1376, 60);
            usc_toolbar1.TabIndex = 89039;
            // 
            // men_shorcuts
            // 
            men_shorcuts.AutoSize = false;
            men_shorcuts.Dock = System.Windows.Forms.DockStyle.Bottom;
            men_shorcuts.Font = new System.Drawing.Font("Segoe UI", 9F);
            men_shorcuts.ImageScalingSize = new System.Drawing.Size(20, 20);
            men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { short_new, short_save, short_undo, short_delete, short_print, men_first, men_prev, men_next, men_last, men_short_home, men_short_end, بحثToolStripMenuItem, men_short_cell_copy, men_shortcut_search });
            men_shorcuts.Location = new System.Drawing.Point(0, 592);
            men_shorcuts.Name = "men_shorcuts";
            men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            men_shorcuts.Size = new System.Drawing.Size(1382, 97);
            men_shorcuts.TabIndex = 89040;
            men_shorcuts.Text = "menuStrip2";
            men_shorcuts.Visible = false;
            // 
            // short_new
            // 
            short_new.Name = "short_new";
            short_new.Size = new System.Drawing.Size(53, 93);
            short_new.Text = "جديد";
            short_new.Visible = false;
            short_new.Click += short_new_Click;
            // 
            // short_save
            // 
            short_save.Name = "short_save";
            short_save.Size = new System.Drawing.Size(53, 93);
            short_save.Text = "حفظ";
            short_save.Visible = false;
            short_save.Click += short_save_Click;
            // 
            // short_undo
            // 
            short_undo.Name = "short_undo";
            short_undo.Size = new System.Drawing.Size(55, 93);
            short_undo.Text = "تراجع";
            // 
            // short_delete
            // 
            short_delete.Name = "short_delete";
            short_delete.Size = new System.Drawing.Size(55, 93);
            short_delete.Text = "حذف";
            short_delete.Visible = false;
            short_delete.Click += short_delete_Click;
            // 
            // short_print
            // 
            short_print.Name = "short_print";
            short_print.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            short_print.Size = new System.Drawing.Size(62, 93);
            short_print.Text = "طباعة";
            short_print.Visible = false;
            short_print.Click += short_print_Click;
            // 
            // men_first
            // 
            men_first.AutoSize = false;
            men_first.Name = "men_first";
            men_first.ShortcutKeys = System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            men_first.Size = new System.Drawing.Size(50, 30);
            men_first.Text = "الاول";
            men_first.Click += men_first_Click;
            // 
            // men_prev
            // 
            men_prev.AutoSize = false;
            men_prev.Name = "men_prev";
            men_prev.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            men_prev.Size = new System.Drawing.Size(50, 30);
            men_prev.Text = "السابق";
            men_prev.Click += men_prev_Click;
            // 
            // men_next
            // 
            men_next.AutoSize = false;
            men_next.Name = "men_next";
            men_next.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            men_next.Size = new System.Drawing.Size(50, 30);
            men_next.Text = "التالي";
            men_next.Click += men_next_Click;
            // 
            // men_last
            // 
            men_last.AutoSize = false;
            men_last.Name = "men_last";
            men_last.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            men_last.Size = new System.Drawing.Size(50, 30);
            men_last.Text = "الأخير";
            men_last.Click += men_last_Click;
            // 
            // men_short_home
            // 
            men_short_home.Name = "men_short_home";
            men_short_home.ShortcutKeys = System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            men_short_home.Size = new System.Drawing.Size(61, 93);
            men_short_home.Text = "home";
            men_short_home.Click += men_short_home_Click;
            // 
            // men_short_end
            // 
            men_short_end.Name = "men_short_end";
            men_short_end.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control;
            men_short_end.Size = new System.Drawing.Size(48, 93);
            men_short_end.Text = "end";
            men_short_end.Click += men_short_end_Click;
            // 
            // بحثToolStripMenuItem
            // 
            بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            بحثToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // men_short_cell_copy
            // 
            men_short_cell_copy.Name = "men_short_cell_copy";
            men_short_cell_copy.ShortcutKeys = System.Windows.Forms.Keys.F4;
            men_short_cell_copy.Size = new System.Drawing.Size(90, 93);
            men_short_cell_copy.Text = "نسخ الخلية";
            men_short_cell_copy.Click += men_short_cell_copy_Click;
            // 
            // men_shortcut_search
            // 
            men_shortcut_search.Name = "men_shortcut_search";
            men_shortcut_search.ShortcutKeys = System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control;
            men_shortcut_search.Size = new System.Drawing.Size(65, 93);
            men_shortcut_search.Text = "search";
            men_shortcut_search.Click += SearchToolStripMenuItem_Click;
            // 
            // btn_cancel
            // 
            btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_cancel.Location = new System.Drawing.Point(493, -38);
            btn_cancel.Margin = new System.Windows.Forms.Padding(4);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new System.Drawing.Size(88, 28);
            btn_cancel.TabIndex = 89041;
            btn_cancel.Text = "button1";
            btn_cancel.Click += btn_cancel_Click;
            // 
            // repository_store
            // 
            repository_store.AutoHeight = false;
            repository_store.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_store.Name = "repository_store";
            repository_store.PopupView = gridView4;
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            repositoryItemGridLookUpEdit1.AutoHeight = false;
            repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            repositoryItemGridLookUpEdit1.PopupView = gridView5;
            // 
            // gridView5
            // 
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // frm_Debit_Employee_out
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new System.Drawing.Size(1382, 689);
            Controls.Add(btn_cancel);
            Controls.Add(panelControl1);
            Controls.Add(men_shorcuts);
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("frm_Debit_Employee_out.IconOptions.LargeImage");
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frm_Debit_Employee_out";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "دوام العمال";
            FormClosing += frm_Debit_FormClosing;
            FormClosed += frm_Box_FormClosed;
            Load += frm_Document_from_Load;
            Shown += frm_Debit_Employee_Shown;
            ResizeBegin += frm_Debit_ResizeBegin;
            ResizeEnd += frm_Debit_ResizeEnd;
            contextMenuStrip1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbo_currency.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            pnl_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grd_accounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_account).EndInit();
            ((System.ComponentModel.ISupportInitialize)grd_details).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_details).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_mat).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_mat2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_cnters).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_materail).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_material2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnl_search).EndInit();
            pnl_search.ResumeLayout(false);
            pnl_search.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            men_shorcuts.ResumeLayout(false);
            men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_store).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ResumeLayout(false);
        }
    }
}
