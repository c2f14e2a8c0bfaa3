namespace PELRIMEX
{
    partial class frm_Debit_Command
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Debit_Command));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_balance = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.men_redo = new System.Windows.Forms.ToolStripMenuItem();
            this.men_search = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txt_search = new System.Windows.Forms.TextBox();
            this.pnl_material = new System.Windows.Forms.Panel();
            this.grd_accounts = new DevExpress.XtraGrid.GridControl();
            this.dgv_account = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.balance_maduin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.balance_loaner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_curname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_number_str = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_security = new DevExpress.XtraGrid.Columns.GridColumn();
            this.acc_refrence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.det_maduin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_loaner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_acc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_acc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_acc_id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_document_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_document_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.det_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.usc_toolbar1 = new PELRIMEX.usc_toolbar();
            this.txt_balance_madion = new System.Windows.Forms.Label();
            this.txt_loaner = new System.Windows.Forms.Label();
            this.txt_maduin = new System.Windows.Forms.Label();
            this.txt_balance_loaner = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_tafket = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnl_search = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.short_new = new System.Windows.Forms.ToolStripMenuItem();
            this.short_save = new System.Windows.Forms.ToolStripMenuItem();
            this.short_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.short_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.short_print = new System.Windows.Forms.ToolStripMenuItem();
            this.men_first = new System.Windows.Forms.ToolStripMenuItem();
            this.men_prev = new System.Windows.Forms.ToolStripMenuItem();
            this.men_next = new System.Windows.Forms.ToolStripMenuItem();
            this.men_last = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_home = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_end = new System.Windows.Forms.ToolStripMenuItem();
            this.بحثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.men_short_cell_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.usc_account1 = new PELRIMEX.usc_account();
            this.kryptonLabel1 = new System.Windows.Forms.Label();
            this.txt_bil_no = new System.Windows.Forms.TextBox();
            this.lbl_cur_price = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
            this.cbo_currency = new System.Windows.Forms.ComboBox();
            this.kryptonLabel4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.usc_center1 = new PELRIMEX.usc_center();
            this.kryptonLabel3 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.report1 = new FastReport.Report();
            this.contextMenuStrip1.SuspendLayout();
            this.pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_account)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_search)).BeginInit();
            this.pnl_search.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_balance,
            this.men_row_new,
            this.men_row_delete,
            this.men_row_copy,
            this.men_account_teacher,
            this.men_undo,
            this.men_redo,
            this.men_search,
            this.men_refresh1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(232, 238);
            // 
            // men_balance
            // 
            this.men_balance.Name = "men_balance";
            this.men_balance.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Oemplus)));
            this.men_balance.ShowShortcutKeys = false;
            this.men_balance.Size = new System.Drawing.Size(231, 26);
            this.men_balance.Text = "موازنة                    =+Alt";
            this.men_balance.Click += new System.EventHandler(this.men_balance_Click);
            // 
            // men_row_new
            // 
            this.men_row_new.Image = ((System.Drawing.Image)(resources.GetObject("men_row_new.Image")));
            this.men_row_new.Name = "men_row_new";
            this.men_row_new.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.men_row_new.Size = new System.Drawing.Size(231, 26);
            this.men_row_new.Text = "حشر سطر";
            this.men_row_new.Click += new System.EventHandler(this.men_row_new_Click);
            // 
            // men_row_delete
            // 
            this.men_row_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_row_delete.Image")));
            this.men_row_delete.Name = "men_row_delete";
            this.men_row_delete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.men_row_delete.Size = new System.Drawing.Size(231, 26);
            this.men_row_delete.Text = "حذف سطر";
            this.men_row_delete.Click += new System.EventHandler(this.men_row_delete_Click);
            // 
            // men_row_copy
            // 
            this.men_row_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_row_copy.Image")));
            this.men_row_copy.Name = "men_row_copy";
            this.men_row_copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.men_row_copy.Size = new System.Drawing.Size(231, 26);
            this.men_row_copy.Text = "تكرار السطر";
            this.men_row_copy.Click += new System.EventHandler(this.men_row_copy_Click);
            // 
            // men_account_teacher
            // 
            this.men_account_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_account_teacher.Image")));
            this.men_account_teacher.Name = "men_account_teacher";
            this.men_account_teacher.ShortcutKeyDisplayString = "F6";
            this.men_account_teacher.Size = new System.Drawing.Size(231, 26);
            this.men_account_teacher.Text = "كشف حساب";
            this.men_account_teacher.Click += new System.EventHandler(this.men_account_teacher_Click);
            // 
            // men_undo
            // 
            this.men_undo.Name = "men_undo";
            this.men_undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.men_undo.Size = new System.Drawing.Size(231, 26);
            this.men_undo.Text = "تراجع";
            this.men_undo.Click += new System.EventHandler(this.men_undo_Click);
            // 
            // men_redo
            // 
            this.men_redo.Name = "men_redo";
            this.men_redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.men_redo.Size = new System.Drawing.Size(231, 26);
            this.men_redo.Text = "اعادة";
            this.men_redo.Click += new System.EventHandler(this.men_redo_Click);
            // 
            // men_search
            // 
            this.men_search.Image = ((System.Drawing.Image)(resources.GetObject("men_search.Image")));
            this.men_search.Name = "men_search";
            this.men_search.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.men_search.Size = new System.Drawing.Size(231, 26);
            this.men_search.Text = "بحث";
            this.men_search.Click += new System.EventHandler(this.men_search_Click);
            // 
            // men_refresh1
            // 
            this.men_refresh1.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh1.Image")));
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh1.Size = new System.Drawing.Size(231, 26);
            this.men_refresh1.Text = "تحديث";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "if_security green_10518.png");
            this.imageList1.Images.SetKeyName(1, "profile.png");
            this.imageList1.Images.SetKeyName(2, "6.png");
            this.imageList1.Images.SetKeyName(3, "1425691513_Briefcase.png");
            this.imageList1.Images.SetKeyName(4, "SimpleButton90.Image.png");
            this.imageList1.Images.SetKeyName(5, "SimpleButton57.Image.png");
            this.imageList1.Images.SetKeyName(6, "25.png");
            this.imageList1.Images.SetKeyName(7, "SimpleButton94.Image.png");
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_search.ContextMenuStrip = this.contextMenuStrip1;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(884, 164);
            this.txt_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.ShortcutsEnabled = false;
            this.txt_search.Size = new System.Drawing.Size(116, 30);
            this.txt_search.TabIndex = 89029;
            this.txt_search.Visible = false;
            this.txt_search.WordWrap = false;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_search_KeyPress);
            // 
            // pnl_material
            // 
            this.pnl_material.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_material.Controls.Add(this.grd_accounts);
            this.pnl_material.Location = new System.Drawing.Point(230, 222);
            this.pnl_material.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_material.MaximumSize = new System.Drawing.Size(1167, 369);
            this.pnl_material.Name = "pnl_material";
            this.pnl_material.Size = new System.Drawing.Size(582, 224);
            this.pnl_material.TabIndex = 89030;
            // 
            // grd_accounts
            // 
            this.grd_accounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_accounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_accounts.Location = new System.Drawing.Point(0, 0);
            this.grd_accounts.MainView = this.dgv_account;
            this.grd_accounts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_accounts.Name = "grd_accounts";
            this.grd_accounts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_accounts.Size = new System.Drawing.Size(582, 224);
            this.grd_accounts.TabIndex = 2;
            this.grd_accounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_account});
            // 
            // dgv_account
            // 
            this.dgv_account.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dgv_account.Appearance.FocusedRow.Options.UseBackColor = true;
            this.dgv_account.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_account.Appearance.Row.Options.UseFont = true;
            this.dgv_account.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.acc_id,
            this.acc_number,
            this.acc_name,
            this.balance_maduin,
            this.balance_loaner,
            this.col_curname,
            this.acc_kind,
            this.acc_number_str,
            this.acc_security,
            this.acc_refrence});
            this.dgv_account.DetailHeight = 431;
            this.dgv_account.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgv_account.GridControl = this.grd_accounts;
            this.dgv_account.Name = "dgv_account";
            this.dgv_account.OptionsBehavior.Editable = false;
            this.dgv_account.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_account.OptionsFind.FindDelay = 100;
            this.dgv_account.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_account.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_account.OptionsView.ShowGroupPanel = false;
            this.dgv_account.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_account.OptionsView.ShowIndicator = false;
            this.dgv_account.RowHeight = 27;
            this.dgv_account.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.dgv_account_RowCellClick);
            this.dgv_account.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgv_account_CustomDrawCell);
            this.dgv_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_med_KeyDown);
            // 
            // acc_id
            // 
            this.acc_id.Caption = "acc_id";
            this.acc_id.FieldName = "acc_id";
            this.acc_id.MinWidth = 23;
            this.acc_id.Name = "acc_id";
            this.acc_id.Width = 87;
            // 
            // acc_number
            // 
            this.acc_number.Caption = "الرقم";
            this.acc_number.FieldName = "acc_number";
            this.acc_number.MinWidth = 23;
            this.acc_number.Name = "acc_number";
            this.acc_number.Visible = true;
            this.acc_number.VisibleIndex = 0;
            this.acc_number.Width = 90;
            // 
            // acc_name
            // 
            this.acc_name.Caption = "الحساب";
            this.acc_name.FieldName = "acc_name";
            this.acc_name.MinWidth = 23;
            this.acc_name.Name = "acc_name";
            this.acc_name.Visible = true;
            this.acc_name.VisibleIndex = 1;
            this.acc_name.Width = 206;
            // 
            // balance_maduin
            // 
            this.balance_maduin.AppearanceCell.Options.UseTextOptions = true;
            this.balance_maduin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.balance_maduin.Caption = "مدين";
            this.balance_maduin.DisplayFormat.FormatString = "G29";
            this.balance_maduin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.balance_maduin.FieldName = "balance_maduin";
            this.balance_maduin.MinWidth = 23;
            this.balance_maduin.Name = "balance_maduin";
            this.balance_maduin.Visible = true;
            this.balance_maduin.VisibleIndex = 2;
            this.balance_maduin.Width = 108;
            // 
            // balance_loaner
            // 
            this.balance_loaner.AppearanceCell.Options.UseTextOptions = true;
            this.balance_loaner.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.balance_loaner.Caption = "دائن";
            this.balance_loaner.DisplayFormat.FormatString = "G29";
            this.balance_loaner.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.balance_loaner.FieldName = "balance_loaner";
            this.balance_loaner.MinWidth = 23;
            this.balance_loaner.Name = "balance_loaner";
            this.balance_loaner.Visible = true;
            this.balance_loaner.VisibleIndex = 3;
            this.balance_loaner.Width = 99;
            // 
            // col_curname
            // 
            this.col_curname.Caption = "العملة";
            this.col_curname.FieldName = "cur_name";
            this.col_curname.MinWidth = 23;
            this.col_curname.Name = "col_curname";
            this.col_curname.Visible = true;
            this.col_curname.VisibleIndex = 4;
            this.col_curname.Width = 76;
            // 
            // acc_kind
            // 
            this.acc_kind.Caption = "acc_kind";
            this.acc_kind.FieldName = "acc_kind";
            this.acc_kind.MinWidth = 23;
            this.acc_kind.Name = "acc_kind";
            this.acc_kind.Width = 87;
            // 
            // acc_number_str
            // 
            this.acc_number_str.Caption = "acc_number_str";
            this.acc_number_str.FieldName = "acc_number_str";
            this.acc_number_str.MinWidth = 23;
            this.acc_number_str.Name = "acc_number_str";
            this.acc_number_str.Width = 87;
            // 
            // acc_security
            // 
            this.acc_security.Caption = "acc_security";
            this.acc_security.FieldName = "acc_security";
            this.acc_security.MinWidth = 23;
            this.acc_security.Name = "acc_security";
            this.acc_security.Width = 87;
            // 
            // acc_refrence
            // 
            this.acc_refrence.Caption = "acc_refrence";
            this.acc_refrence.FieldName = "acc_refrence";
            this.acc_refrence.MinWidth = 23;
            this.acc_refrence.Name = "acc_refrence";
            this.acc_refrence.Width = 87;
            // 
            // grd_details
            // 
            this.grd_details.ContextMenuStrip = this.contextMenuStrip1;
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_details.Location = new System.Drawing.Point(2, 46);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_details.Name = "grd_details";
            this.grd_details.Size = new System.Drawing.Size(1070, 433);
            this.grd_details.TabIndex = 89027;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            // 
            // dgv_details
            // 
            this.dgv_details.ActiveFilterEnabled = false;
            this.dgv_details.Appearance.FocusedCell.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_details.Appearance.FocusedCell.Options.UseBackColor = true;
            this.behaviorManager1.SetBehaviors(this.dgv_details, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)))});
            this.dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.det_maduin,
            this.det_loaner,
            this.det_acc,
            this.det_note,
            this.det_acc_id,
            this.det_acc2,
            this.det_acc_id2,
            this.det_document_number,
            this.det_document_date,
            this.det_kind});
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 58;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.dgv_details.OptionsCustomization.AllowSort = false;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_details.OptionsFilter.AllowFilterEditor = false;
            this.dgv_details.OptionsFind.FindDelay = 100;
            this.dgv_details.OptionsFind.FindNullPrompt = "ادخل نص البحث..";
            this.dgv_details.OptionsFind.ShowClearButton = false;
            this.dgv_details.OptionsFind.ShowCloseButton = false;
            this.dgv_details.OptionsFind.ShowFindButton = false;
            this.dgv_details.OptionsMenu.EnableColumnMenu = false;
            this.dgv_details.OptionsMenu.EnableFooterMenu = false;
            this.dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_details_CustomDrawRowIndicator);
            this.dgv_details.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.Dgv_details_RowStyle);
            this.dgv_details.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.dgv_details_ColumnWidthChanged);
            this.dgv_details.TopRowChanged += new System.EventHandler(this.dgv_details_TopRowChanged);
            this.dgv_details.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dgv_details_ShowingEditor);
            this.dgv_details.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgv_details_FocusedRowChanged);
            this.dgv_details.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.dgv_details_FocusedColumnChanged);
            this.dgv_details.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_details_KeyDown);
            this.dgv_details.DoubleClick += new System.EventHandler(this.dgv_details_DoubleClick);
            // 
            // det_maduin
            // 
            this.det_maduin.Caption = "الاستحقاق";
            this.det_maduin.FieldName = "det_maduin";
            this.det_maduin.MinWidth = 23;
            this.det_maduin.Name = "det_maduin";
            this.det_maduin.OptionsColumn.AllowMove = false;
            this.det_maduin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_maduin.OptionsFilter.AllowFilter = false;
            this.det_maduin.Visible = true;
            this.det_maduin.VisibleIndex = 0;
            this.det_maduin.Width = 87;
            // 
            // det_loaner
            // 
            this.det_loaner.Caption = "الحسميات";
            this.det_loaner.FieldName = "det_loaner";
            this.det_loaner.MinWidth = 23;
            this.det_loaner.Name = "det_loaner";
            this.det_loaner.OptionsColumn.AllowMove = false;
            this.det_loaner.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_loaner.OptionsFilter.AllowFilter = false;
            this.det_loaner.Visible = true;
            this.det_loaner.VisibleIndex = 1;
            this.det_loaner.Width = 87;
            // 
            // det_acc
            // 
            this.det_acc.Caption = "الحساب";
            this.det_acc.FieldName = "det_acc";
            this.det_acc.MinWidth = 23;
            this.det_acc.Name = "det_acc";
            this.det_acc.OptionsColumn.AllowEdit = false;
            this.det_acc.OptionsColumn.AllowShowHide = false;
            this.det_acc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_acc.OptionsFilter.AllowFilter = false;
            this.det_acc.Visible = true;
            this.det_acc.VisibleIndex = 2;
            this.det_acc.Width = 87;
            // 
            // det_note
            // 
            this.det_note.Caption = "البيان";
            this.det_note.FieldName = "det_note";
            this.det_note.MinWidth = 23;
            this.det_note.Name = "det_note";
            this.det_note.OptionsColumn.AllowShowHide = false;
            this.det_note.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_note.OptionsFilter.AllowFilter = false;
            this.det_note.Visible = true;
            this.det_note.VisibleIndex = 3;
            this.det_note.Width = 87;
            // 
            // det_acc_id
            // 
            this.det_acc_id.Caption = "gridColumn1";
            this.det_acc_id.FieldName = "det_acc_id";
            this.det_acc_id.MinWidth = 23;
            this.det_acc_id.Name = "det_acc_id";
            this.det_acc_id.OptionsColumn.AllowShowHide = false;
            this.det_acc_id.Width = 87;
            // 
            // det_acc2
            // 
            this.det_acc2.Caption = "الحساب المقابل";
            this.det_acc2.FieldName = "det_acc2";
            this.det_acc2.MinWidth = 23;
            this.det_acc2.Name = "det_acc2";
            this.det_acc2.OptionsColumn.AllowEdit = false;
            this.det_acc2.OptionsColumn.AllowShowHide = false;
            this.det_acc2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_acc2.Visible = true;
            this.det_acc2.VisibleIndex = 4;
            this.det_acc2.Width = 87;
            // 
            // det_acc_id2
            // 
            this.det_acc_id2.Caption = "det_acc_id2";
            this.det_acc_id2.FieldName = "det_acc_id2";
            this.det_acc_id2.MinWidth = 23;
            this.det_acc_id2.Name = "det_acc_id2";
            this.det_acc_id2.OptionsColumn.AllowShowHide = false;
            this.det_acc_id2.Width = 87;
            // 
            // det_document_number
            // 
            this.det_document_number.Caption = "رقم الوثيقة";
            this.det_document_number.FieldName = "det_document_number";
            this.det_document_number.MinWidth = 23;
            this.det_document_number.Name = "det_document_number";
            this.det_document_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_document_number.OptionsFilter.AllowFilter = false;
            this.det_document_number.Visible = true;
            this.det_document_number.VisibleIndex = 5;
            this.det_document_number.Width = 87;
            // 
            // det_document_date
            // 
            this.det_document_date.Caption = "تاريخ الوثيقة";
            this.det_document_date.FieldName = "det_document_date";
            this.det_document_date.MinWidth = 23;
            this.det_document_date.Name = "det_document_date";
            this.det_document_date.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.det_document_date.OptionsFilter.AllowFilter = false;
            this.det_document_date.Visible = true;
            this.det_document_date.VisibleIndex = 6;
            this.det_document_date.Width = 87;
            // 
            // det_kind
            // 
            this.det_kind.Caption = "det_kind";
            this.det_kind.FieldName = "det_kind";
            this.det_kind.MinWidth = 23;
            this.det_kind.Name = "det_kind";
            this.det_kind.OptionsColumn.AllowEdit = false;
            this.det_kind.OptionsColumn.AllowShowHide = false;
            this.det_kind.Width = 87;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.usc_toolbar1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt_balance_madion, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_loaner, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_maduin, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_balance_loaner, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_tafket, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 479);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1070, 129);
            this.tableLayoutPanel1.TabIndex = 89040;
            // 
            // usc_toolbar1
            // 
            this.usc_toolbar1.BackColor = System.Drawing.Color.DarkGray;
            this.tableLayoutPanel1.SetColumnSpan(this.usc_toolbar1, 4);
            this.usc_toolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usc_toolbar1.Location = new System.Drawing.Point(1, 67);
            this.usc_toolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.usc_toolbar1.Name = "usc_toolbar1";
            this.usc_toolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_toolbar1.Size = new System.Drawing.Size(1068, 61);
            this.usc_toolbar1.TabIndex = 89039;
            // 
            // txt_balance_madion
            // 
            this.txt_balance_madion.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_balance_madion.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_balance_madion.ForeColor = System.Drawing.Color.Black;
            this.txt_balance_madion.Location = new System.Drawing.Point(892, 34);
            this.txt_balance_madion.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.txt_balance_madion.Name = "txt_balance_madion";
            this.txt_balance_madion.Size = new System.Drawing.Size(117, 32);
            this.txt_balance_madion.TabIndex = 208;
            this.txt_balance_madion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_loaner
            // 
            this.txt_loaner.BackColor = System.Drawing.Color.Beige;
            this.txt_loaner.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_loaner.ForeColor = System.Drawing.Color.Black;
            this.txt_loaner.Location = new System.Drawing.Point(772, 1);
            this.txt_loaner.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.txt_loaner.Name = "txt_loaner";
            this.txt_loaner.Size = new System.Drawing.Size(117, 32);
            this.txt_loaner.TabIndex = 1;
            this.txt_loaner.Text = "123456";
            this.txt_loaner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_maduin
            // 
            this.txt_maduin.BackColor = System.Drawing.Color.AliceBlue;
            this.txt_maduin.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_maduin.ForeColor = System.Drawing.Color.Black;
            this.txt_maduin.Location = new System.Drawing.Point(892, 1);
            this.txt_maduin.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.txt_maduin.Name = "txt_maduin";
            this.txt_maduin.Size = new System.Drawing.Size(117, 32);
            this.txt_maduin.TabIndex = 0;
            this.txt_maduin.Text = "1234567";
            this.txt_maduin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_balance_loaner
            // 
            this.txt_balance_loaner.BackColor = System.Drawing.Color.Beige;
            this.txt_balance_loaner.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_balance_loaner.ForeColor = System.Drawing.Color.Black;
            this.txt_balance_loaner.Location = new System.Drawing.Point(772, 34);
            this.txt_balance_loaner.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.txt_balance_loaner.Name = "txt_balance_loaner";
            this.txt_balance_loaner.Size = new System.Drawing.Size(117, 32);
            this.txt_balance_loaner.TabIndex = 2;
            this.txt_balance_loaner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(763, 32);
            this.label1.TabIndex = 3;
            this.label1.Text = "المجموع";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_tafket
            // 
            this.lbl_tafket.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tafket.AutoSize = true;
            this.lbl_tafket.Location = new System.Drawing.Point(4, 34);
            this.lbl_tafket.Name = "lbl_tafket";
            this.lbl_tafket.Size = new System.Drawing.Size(763, 32);
            this.lbl_tafket.TabIndex = 4;
            this.lbl_tafket.Text = "الصافي";
            this.lbl_tafket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_search);
            this.panelControl1.Controls.Add(this.pnl_material);
            this.panelControl1.Controls.Add(this.grd_details);
            this.panelControl1.Controls.Add(this.pnl_search);
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 74);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1074, 610);
            this.panelControl1.TabIndex = 89038;
            // 
            // pnl_search
            // 
            this.pnl_search.Controls.Add(this.button1);
            this.pnl_search.Controls.Add(this.label5);
            this.pnl_search.Controls.Add(this.textBox1);
            this.pnl_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_search.Location = new System.Drawing.Point(2, 2);
            this.pnl_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_search.Name = "pnl_search";
            this.pnl_search.Size = new System.Drawing.Size(1070, 44);
            this.pnl_search.TabIndex = 89036;
            this.pnl_search.Visible = false;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(21, 7);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(19, 28);
            this.button1.TabIndex = 88919;
            this.button1.Text = "x";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
            this.label5.Location = new System.Drawing.Point(52, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 20);
            this.label5.TabIndex = 88918;
            // 
            // textBox1
            // 
            this.textBox1.ForeColor = System.Drawing.Color.Silver;
            this.textBox1.Location = new System.Drawing.Point(47, 9);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(382, 23);
            this.textBox1.TabIndex = 88917;
            this.textBox1.Text = "ادخل نص البحث..";
            this.textBox1.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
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
            this.men_first,
            this.men_prev,
            this.men_next,
            this.men_last,
            this.men_short_home,
            this.men_short_end,
            this.بحثToolStripMenuItem,
            this.men_short_cell_copy});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 587);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(1074, 97);
            this.men_shorcuts.TabIndex = 89040;
            this.men_shorcuts.Text = "menuStrip2";
            this.men_shorcuts.Visible = false;
            // 
            // short_new
            // 
            this.short_new.Name = "short_new";
            this.short_new.Size = new System.Drawing.Size(53, 93);
            this.short_new.Text = "جديد";
            this.short_new.Visible = false;
            this.short_new.Click += new System.EventHandler(this.short_new_Click);
            // 
            // short_save
            // 
            this.short_save.Name = "short_save";
            this.short_save.Size = new System.Drawing.Size(53, 93);
            this.short_save.Text = "حفظ";
            this.short_save.Visible = false;
            this.short_save.Click += new System.EventHandler(this.short_save_Click);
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
            this.short_delete.Size = new System.Drawing.Size(55, 93);
            this.short_delete.Text = "حذف";
            this.short_delete.Visible = false;
            this.short_delete.Click += new System.EventHandler(this.short_delete_Click);
            // 
            // short_print
            // 
            this.short_print.Name = "short_print";
            this.short_print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.short_print.Size = new System.Drawing.Size(62, 93);
            this.short_print.Text = "طباعة";
            this.short_print.Visible = false;
            this.short_print.Click += new System.EventHandler(this.short_print_Click);
            // 
            // men_first
            // 
            this.men_first.AutoSize = false;
            this.men_first.Name = "men_first";
            this.men_first.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
            this.men_first.Size = new System.Drawing.Size(50, 30);
            this.men_first.Text = "الاول";
            this.men_first.Click += new System.EventHandler(this.men_first_Click);
            // 
            // men_prev
            // 
            this.men_prev.AutoSize = false;
            this.men_prev.Name = "men_prev";
            this.men_prev.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right)));
            this.men_prev.Size = new System.Drawing.Size(50, 30);
            this.men_prev.Text = "السابق";
            this.men_prev.Click += new System.EventHandler(this.men_prev_Click);
            // 
            // men_next
            // 
            this.men_next.AutoSize = false;
            this.men_next.Name = "men_next";
            this.men_next.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Left)));
            this.men_next.Size = new System.Drawing.Size(50, 30);
            this.men_next.Text = "التالي";
            this.men_next.Click += new System.EventHandler(this.men_next_Click);
            // 
            // men_last
            // 
            this.men_last.AutoSize = false;
            this.men_last.Name = "men_last";
            this.men_last.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Up)));
            this.men_last.Size = new System.Drawing.Size(50, 30);
            this.men_last.Text = "الأخير";
            this.men_last.Click += new System.EventHandler(this.men_last_Click);
            // 
            // men_short_home
            // 
            this.men_short_home.Name = "men_short_home";
            this.men_short_home.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Home)));
            this.men_short_home.Size = new System.Drawing.Size(61, 93);
            this.men_short_home.Text = "home";
            this.men_short_home.Click += new System.EventHandler(this.men_short_home_Click);
            // 
            // men_short_end
            // 
            this.men_short_end.Name = "men_short_end";
            this.men_short_end.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.End)));
            this.men_short_end.Size = new System.Drawing.Size(48, 93);
            this.men_short_end.Text = "end";
            this.men_short_end.Click += new System.EventHandler(this.men_short_end_Click);
            // 
            // بحثToolStripMenuItem
            // 
            this.بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            this.بحثToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // men_short_cell_copy
            // 
            this.men_short_cell_copy.Name = "men_short_cell_copy";
            this.men_short_cell_copy.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_short_cell_copy.Size = new System.Drawing.Size(90, 93);
            this.men_short_cell_copy.Text = "نسخ الخلية";
            this.men_short_cell_copy.Click += new System.EventHandler(this.men_short_cell_copy_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(493, -38);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(87, 28);
            this.btn_cancel.TabIndex = 89041;
            this.btn_cancel.Text = "button1";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.usc_account1, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_bil_no, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbl_cur_price, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label4, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.dtp_date, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbo_currency, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel4, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label6, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_cur_price, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.usc_center1, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel3, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt_note, 5, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1074, 74);
            this.tableLayoutPanel2.TabIndex = 89042;
            // 
            // usc_account1
            // 
            this.usc_account1.BackColor = System.Drawing.Color.Transparent;
            this.usc_account1.Location = new System.Drawing.Point(294, 5);
            this.usc_account1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_account1.Name = "usc_account1";
            this.usc_account1.Size = new System.Drawing.Size(234, 26);
            this.usc_account1.TabIndex = 89043;
            this.usc_account1.Tag = "-1";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AutoSize = true;
            this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonLabel1.Location = new System.Drawing.Point(1011, 0);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(60, 36);
            this.kryptonLabel1.TabIndex = 2188;
            this.kryptonLabel1.Text = "الرقـــم:";
            this.kryptonLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_bil_no
            // 
            this.txt_bil_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_bil_no.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bil_no.Location = new System.Drawing.Point(868, 4);
            this.txt_bil_no.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_bil_no.Name = "txt_bil_no";
            this.txt_bil_no.Size = new System.Drawing.Size(137, 26);
            this.txt_bil_no.TabIndex = 0;
            this.txt_bil_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_bil_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bil_no_KeyDown);
            // 
            // lbl_cur_price
            // 
            this.lbl_cur_price.Location = new System.Drawing.Point(782, 36);
            this.lbl_cur_price.Name = "lbl_cur_price";
            this.lbl_cur_price.Size = new System.Drawing.Size(80, 38);
            this.lbl_cur_price.TabIndex = 89042;
            this.lbl_cur_price.Text = "المعادل";
            this.lbl_cur_price.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(536, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 36);
            this.label4.TabIndex = 89043;
            this.label4.Text = "الحساب:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_date
            // 
            this.dtp_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_date.CustomFormat = "";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_date.Location = new System.Drawing.Point(868, 40);
            this.dtp_date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.RightToLeftLayout = true;
            this.dtp_date.Size = new System.Drawing.Size(137, 23);
            this.dtp_date.TabIndex = 1;
            // 
            // cbo_currency
            // 
            this.cbo_currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_currency.DropDownWidth = 108;
            this.cbo_currency.Location = new System.Drawing.Point(606, 4);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(170, 24);
            this.cbo_currency.TabIndex = 2;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.AutoSize = true;
            this.kryptonLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonLabel4.Location = new System.Drawing.Point(1011, 36);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(60, 38);
            this.kryptonLabel4.TabIndex = 2189;
            this.kryptonLabel4.Text = "التاريـــخ:";
            this.kryptonLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(782, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 36);
            this.label6.TabIndex = 89041;
            this.label6.Text = "العملة:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_cur_price.Enabled = false;
            this.txt_cur_price.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cur_price.Location = new System.Drawing.Point(606, 40);
            this.txt_cur_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(170, 26);
            this.txt_cur_price.TabIndex = 3;
            this.txt_cur_price.Text = "1";
            this.txt_cur_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_cur_price_KeyPress);
            // 
            // usc_center1
            // 
            this.usc_center1.BackColor = System.Drawing.Color.Transparent;
            this.usc_center1.Location = new System.Drawing.Point(5, 5);
            this.usc_center1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_center1.Name = "usc_center1";
            this.usc_center1.Size = new System.Drawing.Size(170, 26);
            this.usc_center1.TabIndex = 89044;
            this.usc_center1.Tag = "-1";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.AutoSize = true;
            this.kryptonLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonLabel3.Location = new System.Drawing.Point(209, 0);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(77, 36);
            this.kryptonLabel3.TabIndex = 88998;
            this.kryptonLabel3.Text = "مركز الكلفة:";
            this.kryptonLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(536, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 38);
            this.label3.TabIndex = 89042;
            this.label3.Text = "ملاحظات:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_note
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txt_note, 4);
            this.txt_note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_note.Location = new System.Drawing.Point(3, 40);
            this.txt_note.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(527, 23);
            this.txt_note.TabIndex = 89045;
            // 
            // report1
            // 
            this.report1.NeedRefresh = false;
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            this.report1.Tag = null;
            // 
            // frm_Debit_Command
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(1074, 684);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.men_shorcuts);
            this.IconOptions.Image = global::PELRIMEX.Properties.Resources.men_debit_command_recive_Image;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Debit_Command";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "سند قيد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Debit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Box_FormClosed);
            this.Load += new System.EventHandler(this.frm_Document_from_Load);
            this.ResizeBegin += new System.EventHandler(this.frm_Debit_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.frm_Debit_ResizeEnd);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnl_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_account)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_search)).EndInit();
            this.pnl_search.ResumeLayout(false);
            this.pnl_search.PerformLayout();
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_account_teacher;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem men_row_new;
        private System.Windows.Forms.ToolStripMenuItem men_row_delete;
        private System.Windows.Forms.ToolStripMenuItem men_row_copy;
        private System.Windows.Forms.ToolStripMenuItem men_search;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel pnl_material;
        private DevExpress.XtraGrid.GridControl grd_accounts;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_account;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraGrid.Columns.GridColumn det_maduin;
        private DevExpress.XtraGrid.Columns.GridColumn det_loaner;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc;
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc_id;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label txt_balance_madion;
        private System.Windows.Forms.Label txt_loaner;
        private System.Windows.Forms.Label txt_maduin;
        private System.Windows.Forms.Label txt_balance_loaner;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_tafket;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private usc_toolbar usc_toolbar1;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_new;
        private System.Windows.Forms.ToolStripMenuItem short_save;
        private System.Windows.Forms.ToolStripMenuItem short_undo;
        private System.Windows.Forms.ToolStripMenuItem short_delete;
        private System.Windows.Forms.ToolStripMenuItem short_print;
        private System.Windows.Forms.ToolStripMenuItem men_first;
        private System.Windows.Forms.ToolStripMenuItem men_prev;
        private System.Windows.Forms.ToolStripMenuItem men_next;
        private System.Windows.Forms.ToolStripMenuItem men_last;
        private System.Windows.Forms.ToolStripMenuItem men_short_home;
        private System.Windows.Forms.ToolStripMenuItem men_short_end;
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem men_undo;
        private System.Windows.Forms.ToolStripMenuItem men_redo;
        private DevExpress.XtraGrid.Columns.GridColumn acc_id;
        private DevExpress.XtraGrid.Columns.GridColumn acc_number;
        private DevExpress.XtraGrid.Columns.GridColumn acc_name;
        private DevExpress.XtraGrid.Columns.GridColumn balance_maduin;
        private DevExpress.XtraGrid.Columns.GridColumn acc_kind;
        private DevExpress.XtraGrid.Columns.GridColumn acc_number_str;
        private DevExpress.XtraGrid.Columns.GridColumn acc_security;
        private DevExpress.XtraGrid.Columns.GridColumn balance_loaner;
        private DevExpress.XtraGrid.Columns.GridColumn acc_refrence;
        private System.Windows.Forms.ToolStripMenuItem men_balance;
        private System.Windows.Forms.ToolStripMenuItem men_short_cell_copy;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        public DevExpress.XtraEditors.PanelControl pnl_search;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc2;
        private DevExpress.XtraGrid.Columns.GridColumn det_acc_id2;
        private DevExpress.XtraGrid.Columns.GridColumn det_document_number;
        private DevExpress.XtraGrid.Columns.GridColumn det_document_date;
        private DevExpress.XtraGrid.Columns.GridColumn det_kind;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.TextBox txt_bil_no;
        private System.Windows.Forms.Label lbl_cur_price;
        private System.Windows.Forms.Label kryptonLabel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.ComboBox cbo_currency;
        private System.Windows.Forms.Label kryptonLabel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_cur_price;
        private usc_center usc_center1;
        private usc_account usc_account1;
        private System.Windows.Forms.TextBox txt_note;
        private FastReport.Report report1;
        private DevExpress.XtraGrid.Columns.GridColumn col_curname;
    }
}
