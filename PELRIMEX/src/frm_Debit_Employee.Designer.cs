namespace PELRIMEX
{
    public partial class frm_Debit_Employee : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Debit_Employee));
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
            lbl_center = new System.Windows.Forms.Label();
            txt_cur_price = new System.Windows.Forms.TextBox();
            lbl_cur_price = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            kryptonLabel1 = new System.Windows.Forms.Label();
            txt_number = new System.Windows.Forms.TextBox();
            kryptonLabel4 = new System.Windows.Forms.Label();
            dtp_date = new System.Windows.Forms.DateTimePicker();
            txt_note = new System.Windows.Forms.TextBox();
            kryptonLabel3 = new System.Windows.Forms.Label();
            usc_center1 = new usc_center();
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
            det_loaner = new DevExpress.XtraGrid.Columns.GridColumn();
            det_maduin = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            det_document_number = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            repository_cnters = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            repository_materail = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repository_material2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repository_mat = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            repository_mat2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            timer1 = new System.Windows.Forms.Timer(components);
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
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
            contextMenuStrip1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbo_currency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd_accounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_account).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grd_details).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_details).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_cnters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_materail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_material2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_mat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_mat2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnl_search).BeginInit();
            pnl_search.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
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
            men_row_new.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I;
            men_row_new.Size = new System.Drawing.Size(231, 26);
            men_row_new.Text = "حشر سطر";
            men_row_new.Click += new System.EventHandler(men_row_new_Click);
            // 
            // men_row_delete
            // 
            men_row_delete.Image = (System.Drawing.Image)resources.GetObject("men_row_delete.Image");
            men_row_delete.Name = "men_row_delete";
            men_row_delete.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete;
            men_row_delete.Size = new System.Drawing.Size(231, 26);
            men_row_delete.Text = "حذف سطر";
            men_row_delete.Click += new System.EventHandler(men_row_delete_Click);
            // 
            // men_row_copy
            // 
            men_row_copy.Image = (System.Drawing.Image)resources.GetObject("men_row_copy.Image");
            men_row_copy.Name = "men_row_copy";
            men_row_copy.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            men_row_copy.Size = new System.Drawing.Size(231, 26);
            men_row_copy.Text = "تكرار السطر";
            men_row_copy.Click += new System.EventHandler(men_row_copy_Click);
            // 
            // men_account_teacher
            // 
            men_account_teacher.Image = (System.Drawing.Image)resources.GetObject("men_account_teacher.Image");
            men_account_teacher.Name = "men_account_teacher";
            men_account_teacher.ShortcutKeyDisplayString = "F6";
            men_account_teacher.Size = new System.Drawing.Size(231, 26);
            men_account_teacher.Text = "كشف حساب";
            men_account_teacher.Click += new System.EventHandler(men_account_teacher_Click);
            // 
            // men_undo
            // 
            men_undo.Name = "men_undo";
            men_undo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
            men_undo.Size = new System.Drawing.Size(231, 26);
            men_undo.Text = "تراجع";
            men_undo.Click += new System.EventHandler(men_undo_Click);
            // 
            // men_redo
            // 
            men_redo.Name = "men_redo";
            men_redo.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y;
            men_redo.Size = new System.Drawing.Size(231, 26);
            men_redo.Text = "اعادة";
            men_redo.Click += new System.EventHandler(men_redo_Click);
            // 
            // men_search
            // 
            men_search.Image = (System.Drawing.Image)resources.GetObject("men_search.Image");
            men_search.Name = "men_search";
            men_search.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            men_search.Size = new System.Drawing.Size(231, 26);
            men_search.Text = "بحث";
            men_search.Click += new System.EventHandler(men_search_Click);
            // 
            // men_refresh1
            // 
            men_refresh1.Image = (System.Drawing.Image)resources.GetObject("men_refresh1.Image");
            men_refresh1.Name = "men_refresh1";
            men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            men_refresh1.Size = new System.Drawing.Size(231, 26);
            men_refresh1.Text = "تحديث";
            men_refresh1.Click += new System.EventHandler(men_refresh1_Click);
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
            tableLayoutPanel2.Controls.Add(lbl_center, 4, 1);
            tableLayoutPanel2.Controls.Add(txt_cur_price, 3, 2);
            tableLayoutPanel2.Controls.Add(lbl_cur_price, 2, 2);
            tableLayoutPanel2.Controls.Add(label2, 0, 2);
            tableLayoutPanel2.Controls.Add(kryptonLabel1, 0, 1);
            tableLayoutPanel2.Controls.Add(txt_number, 1, 1);
            tableLayoutPanel2.Controls.Add(kryptonLabel4, 2, 1);
            tableLayoutPanel2.Controls.Add(dtp_date, 1, 2);
            tableLayoutPanel2.Controls.Add(txt_note, 5, 2);
            tableLayoutPanel2.Controls.Add(kryptonLabel3, 4, 2);
            tableLayoutPanel2.Controls.Add(usc_center1, 5, 1);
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
            cbo_currency.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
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
            cbo_currency.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.Ignore;
            cbo_currency.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoFilter;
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
            // lbl_center
            // 
            lbl_center.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            lbl_center.AutoSize = true;
            lbl_center.Location = new System.Drawing.Point(832, 0);
            lbl_center.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbl_center.Name = "lbl_center";
            lbl_center.Size = new System.Drawing.Size(72, 17);
            lbl_center.TabIndex = 89042;
            lbl_center.Text = "مركز الكلفة";
            lbl_center.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            dtp_date.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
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
            // txt_note
            // 
            tableLayoutPanel2.SetColumnSpan(txt_note, 2);
            txt_note.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_note.Location = new System.Drawing.Point(4, 42);
            txt_note.Margin = new System.Windows.Forms.Padding(4);
            txt_note.Name = "txt_note";
            txt_note.Size = new System.Drawing.Size(820, 23);
            txt_note.TabIndex = 3;
            txt_note.KeyDown += _KeyDown;
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            kryptonLabel3.AutoSize = true;
            kryptonLabel3.Location = new System.Drawing.Point(832, 38);
            kryptonLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(59, 17);
            kryptonLabel3.TabIndex = 88998;
            kryptonLabel3.Text = "ملاحظات";
            kryptonLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // usc_center1
            // 
            usc_center1.BackColor = System.Drawing.Color.Transparent;
            usc_center1.Location = new System.Drawing.Point(367, 5);
            usc_center1.Margin = new System.Windows.Forms.Padding(5);
            usc_center1.Name = "usc_center1";
            usc_center1.Size = new System.Drawing.Size(456, 26);
            usc_center1.TabIndex = 89045;
            usc_center1.Tag = "-1";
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
            dgv_account.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            dgv_account.GridControl = grd_accounts;
            dgv_account.Name = "dgv_account";
            dgv_account.OptionsBehavior.Editable = false;
            dgv_account.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_account.OptionsFind.FindDelay = 100;
            dgv_account.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv_account.OptionsSelection.EnableAppearanceHideSelection = false;
            dgv_account.OptionsView.ShowGroupPanel = false;
            dgv_account.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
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
            grd_details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repository_cnters, repository_materail, repository_material2, repository_mat, repository_mat2 });
            grd_details.Size = new System.Drawing.Size(1378, 513);
            grd_details.TabIndex = 89027;
            grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv_details });
            // 
            // dgv_details
            // 
            dgv_details.ActiveFilterEnabled = false;
            dgv_details.Appearance.FocusedCell.BackColor = System.Drawing.Color.AliceBlue;
            dgv_details.Appearance.FocusedCell.Options.UseBackColor = true;
            behaviorManager1.SetBehaviors(dgv_details, new DevExpress.Utils.Behaviors.Behavior[] { DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, dragDropEvents1) });
            dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { det_acc_id, det_acc, det_loaner, det_maduin, gridColumn5, gridColumn4, gridColumn3, gridColumn2, gridColumn1, det_document_number, gridColumn6, det_note, gridColumn7 });
            dgv_details.DetailHeight = 431;
            dgv_details.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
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
            // det_loaner
            // 
            det_loaner.AppearanceCell.Options.UseTextOptions = true;
            det_loaner.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            det_loaner.AppearanceHeader.Options.UseTextOptions = true;
            det_loaner.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            det_loaner.Caption = "السبت";
            det_loaner.DisplayFormat.FormatString = "G29";
            det_loaner.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            det_loaner.FieldName = "det_sat";
            det_loaner.MinWidth = 23;
            det_loaner.Name = "det_loaner";
            det_loaner.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_loaner.OptionsFilter.AllowFilter = false;
            det_loaner.Visible = true;
            det_loaner.VisibleIndex = 1;
            det_loaner.Width = 50;
            // 
            // det_maduin
            // 
            det_maduin.AppearanceCell.Options.UseTextOptions = true;
            det_maduin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            det_maduin.AppearanceHeader.Options.UseTextOptions = true;
            det_maduin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            det_maduin.Caption = "الاحد";
            det_maduin.DisplayFormat.FormatString = "G29";
            det_maduin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            det_maduin.FieldName = "det_sun";
            det_maduin.MinWidth = 23;
            det_maduin.Name = "det_maduin";
            det_maduin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_maduin.OptionsFilter.AllowFilter = false;
            det_maduin.Visible = true;
            det_maduin.VisibleIndex = 2;
            det_maduin.Width = 41;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "الاثنين";
            gridColumn5.DisplayFormat.FormatString = "G29";
            gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn5.FieldName = "det_mon";
            gridColumn5.MinWidth = 25;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            gridColumn5.Width = 70;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = "الثلاثاء";
            gridColumn4.DisplayFormat.FormatString = "G29";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "det_tus";
            gridColumn4.MinWidth = 25;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 70;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = "الاربعاء";
            gridColumn3.DisplayFormat.FormatString = "G29";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "det_win";
            gridColumn3.MinWidth = 25;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 5;
            gridColumn3.Width = 70;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = "الخميس";
            gridColumn2.DisplayFormat.FormatString = "G29";
            gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn2.FieldName = "det_thr";
            gridColumn2.MinWidth = 25;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 6;
            gridColumn2.Width = 70;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "الجمعة";
            gridColumn1.DisplayFormat.FormatString = "G29";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.FieldName = "det_fri";
            gridColumn1.MinWidth = 25;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 7;
            gridColumn1.Width = 70;
            // 
            // det_document_number
            // 
            det_document_number.AppearanceCell.Options.UseTextOptions = true;
            det_document_number.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            det_document_number.AppearanceHeader.Options.UseTextOptions = true;
            det_document_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            det_document_number.Caption = "اجرى الساعة";
            det_document_number.DisplayFormat.FormatString = "G29";
            det_document_number.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            det_document_number.FieldName = "det_single_price";
            det_document_number.MinWidth = 23;
            det_document_number.Name = "det_document_number";
            det_document_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_document_number.OptionsFilter.AllowFilter = false;
            det_document_number.Visible = true;
            det_document_number.VisibleIndex = 8;
            det_document_number.Width = 98;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "المجموع";
            gridColumn6.DisplayFormat.FormatString = "G29";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn6.FieldName = "det_loaner";
            gridColumn6.MinWidth = 25;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.ReadOnly = true;
            gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "det_loaner", "{0:#,##0.##}") });
            gridColumn6.UnboundDataType = typeof(decimal);
            gridColumn6.UnboundExpression = "((([det_mon] ?? 0) + ([det_sun] ?? 0) + ([det_win] ?? 0) + ([det_tus] ?? 0) + ([det_fri] ?? 0) + ([det_thr] ?? 0) + ([det_sat] ?? 0)) * [det_single_price]) ?? 0";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 9;
            gridColumn6.Width = 69;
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
            det_note.VisibleIndex = 10;
            det_note.Width = 59;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.Caption = "الرصيد";
            gridColumn7.FieldName = "acc_balance";
            gridColumn7.MinWidth = 25;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.ReadOnly = true;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 11;
            gridColumn7.Width = 94;
            // 
            // repository_cnters
            // 
            repository_cnters.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            repository_cnters.AutoHeight = false;
            repository_cnters.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_cnters.Name = "repository_cnters";
            repository_cnters.NullText = "";
            repository_cnters.PopupView = repositoryItemGridLookUpEdit1View;
            repository_cnters.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.OnlyInPopup;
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
            // repository_mat
            // 
            repository_mat.AutoHeight = false;
            repository_mat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_mat.Name = "repository_mat";
            repository_mat.PopupView = gridView1;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // repository_mat2
            // 
            repository_mat2.AutoHeight = false;
            repository_mat2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_mat2.Name = "repository_mat2";
            repository_mat2.PopupView = gridView3;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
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
            short_print.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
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
            men_shortcut_search.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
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
            // frm_Debit_Employee
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new System.Drawing.Size(1382, 689);
            Controls.Add(btn_cancel);
            Controls.Add(panelControl1);
            Controls.Add(men_shorcuts);
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("frm_Debit_Employee.IconOptions.LargeImage");
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frm_Debit_Employee";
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
            ((System.ComponentModel.ISupportInitialize)repository_cnters).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_materail).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_material2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_mat).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_mat2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnl_search).EndInit();
            pnl_search.ResumeLayout(false);
            pnl_search.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            men_shorcuts.ResumeLayout(false);
            men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            ResumeLayout(false);
        }
    }
}
