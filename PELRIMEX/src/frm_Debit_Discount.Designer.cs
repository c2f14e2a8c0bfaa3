namespace PELRIMEX
{
    partial class frm_Debit_Discount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Debit_Discount));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.men_account_teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.men_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.men_redo = new System.Windows.Forms.ToolStripMenuItem();
            this.men_search = new System.Windows.Forms.ToolStripMenuItem();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_now_balance = new System.Windows.Forms.TextBox();
            this.txt_prev_balance = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbo_account_discount = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbo_account = new DevExpress.XtraEditors.GridLookUpEdit();
            this.dgv_accounts = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.label7 = new System.Windows.Forms.Label();
            this.txt_discount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.kryptonLabel1 = new System.Windows.Forms.Label();
            this.txt_bil_no = new System.Windows.Forms.TextBox();
            this.kryptonLabel4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.cbo_kind = new System.Windows.Forms.ComboBox();
            this.dtp_date = new System.Windows.Forms.DateTimePicker();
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
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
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
            this.usc_toolbar1 = new usc_toolbar();
            this.popup_accounts = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pop_accout_edit = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_new = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_teacher = new DevExpress.XtraBars.BarButtonItem();
            this.pop_account_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenuStrip1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_accounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.contextMenuStrip1.Size = new System.Drawing.Size(216, 212);
            // 
            // men_row_new
            // 
            this.men_row_new.Image = ((System.Drawing.Image)(resources.GetObject("men_row_new.Image")));
            this.men_row_new.Name = "men_row_new";
            this.men_row_new.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.men_row_new.Size = new System.Drawing.Size(215, 26);
            this.men_row_new.Text = "حشر سطر";
            // 
            // men_row_delete
            // 
            this.men_row_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_row_delete.Image")));
            this.men_row_delete.Name = "men_row_delete";
            this.men_row_delete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.men_row_delete.Size = new System.Drawing.Size(215, 26);
            this.men_row_delete.Text = "حذف سطر";
            // 
            // men_row_copy
            // 
            this.men_row_copy.Image = ((System.Drawing.Image)(resources.GetObject("men_row_copy.Image")));
            this.men_row_copy.Name = "men_row_copy";
            this.men_row_copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.men_row_copy.Size = new System.Drawing.Size(215, 26);
            this.men_row_copy.Text = "تكرار السطر";
            // 
            // men_account_teacher
            // 
            this.men_account_teacher.Image = ((System.Drawing.Image)(resources.GetObject("men_account_teacher.Image")));
            this.men_account_teacher.Name = "men_account_teacher";
            this.men_account_teacher.ShortcutKeyDisplayString = "F6";
            this.men_account_teacher.Size = new System.Drawing.Size(215, 26);
            this.men_account_teacher.Text = "كشف حساب";
            // 
            // men_undo
            // 
            this.men_undo.Name = "men_undo";
            this.men_undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.men_undo.Size = new System.Drawing.Size(215, 26);
            this.men_undo.Text = "تراجع";
            // 
            // men_redo
            // 
            this.men_redo.Name = "men_redo";
            this.men_redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.men_redo.Size = new System.Drawing.Size(215, 26);
            this.men_redo.Text = "اعادة";
            // 
            // men_search
            // 
            this.men_search.Image = ((System.Drawing.Image)(resources.GetObject("men_search.Image")));
            this.men_search.Name = "men_search";
            this.men_search.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.men_search.Size = new System.Drawing.Size(215, 26);
            this.men_search.Text = "بحث";
            // 
            // men_refresh1
            // 
            this.men_refresh1.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh1.Image")));
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh1.Size = new System.Drawing.Size(215, 26);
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
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel2.Controls.Add(this.label5, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt_now_balance, 2, 12);
            this.tableLayoutPanel2.Controls.Add(this.txt_prev_balance, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.label9, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.label8, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.cbo_account_discount, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.cbo_account, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label7, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.txt_discount, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.label3, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt_bil_no, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.kryptonLabel4, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label2, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.cbo_currency, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label4, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label6, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.txt_note, 2, 13);
            this.tableLayoutPanel2.Controls.Add(this.cbo_kind, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.dtp_date, 2, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 14;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(832, 336);
            this.tableLayoutPanel2.TabIndex = 89004;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(676, 34);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 31);
            this.label5.TabIndex = 89043;
            this.label5.Text = "التاريـــخ:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_now_balance
            // 
            this.txt_now_balance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_now_balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_now_balance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_now_balance.ForeColor = System.Drawing.Color.White;
            this.txt_now_balance.Location = new System.Drawing.Point(425, 263);
            this.txt_now_balance.Margin = new System.Windows.Forms.Padding(2);
            this.txt_now_balance.Name = "txt_now_balance";
            this.txt_now_balance.ReadOnly = true;
            this.txt_now_balance.Size = new System.Drawing.Size(245, 30);
            this.txt_now_balance.TabIndex = 89043;
            // 
            // txt_prev_balance
            // 
            this.txt_prev_balance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_prev_balance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_prev_balance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prev_balance.ForeColor = System.Drawing.Color.White;
            this.txt_prev_balance.Location = new System.Drawing.Point(425, 229);
            this.txt_prev_balance.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prev_balance.Name = "txt_prev_balance";
            this.txt_prev_balance.ReadOnly = true;
            this.txt_prev_balance.Size = new System.Drawing.Size(245, 30);
            this.txt_prev_balance.TabIndex = 89043;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(676, 261);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 34);
            this.label9.TabIndex = 89044;
            this.label9.Text = "الرصيد الحالي";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(676, 295);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 41);
            this.label8.TabIndex = 89043;
            this.label8.Text = "البيان";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbo_account_discount
            // 
            this.cbo_account_discount.EditValue = "";
            this.cbo_account_discount.Location = new System.Drawing.Point(425, 200);
            this.cbo_account_discount.Name = "cbo_account_discount";
            this.cbo_account_discount.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account_discount.Properties.AllowMouseWheel = false;
            this.cbo_account_discount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account_discount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_account_discount.Properties.Appearance.Options.UseFont = true;
            this.cbo_account_discount.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cbo_account_discount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbo_account_discount.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbo_account_discount.Properties.NullText = "";
            this.cbo_account_discount.Properties.PopupFormMinSize = new System.Drawing.Size(600, 300);
            this.cbo_account_discount.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            this.cbo_account_discount.Properties.PopupView = this.gridView3;
            this.cbo_account_discount.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cbo_account_discount.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_account_discount.Properties.ShowFooter = false;
            this.cbo_account_discount.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.cbo_account_discount.Size = new System.Drawing.Size(244, 24);
            this.cbo_account_discount.TabIndex = 7;
            this.cbo_account_discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_account_discount_KeyDown);
            // 
            // gridView3
            // 
            this.gridView3.AutoFillColumn = this.gridColumn15;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn15,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 22;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "الحساب";
            this.gridColumn15.FieldName = "acc_name";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 150;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "gridColumn2";
            this.gridColumn18.FieldName = "acc_id";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "الرقم";
            this.gridColumn19.FieldName = "acc_number";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 93;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn20.Caption = "الرصيد(مدين)";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "balance_maduin";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 64;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn21.Caption = "الرصيد(دائن)";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "balance_loaner";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            this.gridColumn21.Width = 65;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "gridColumn6";
            this.gridColumn22.FieldName = "acc_kid";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "gridColumn7";
            this.gridColumn23.FieldName = "acc_security";
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "gridColumn9";
            this.gridColumn24.FieldName = "acc_number_str";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "gridColumn10";
            this.gridColumn25.FieldName = "sal_id";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "gridColumn11";
            this.gridColumn39.FieldName = "cur_id";
            this.gridColumn39.Name = "gridColumn39";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "gridColumn12";
            this.gridColumn40.FieldName = "price_type";
            this.gridColumn40.Name = "gridColumn40";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "gridColumn15";
            this.gridColumn41.FieldName = "price_type";
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "العملة";
            this.gridColumn42.FieldName = "cur_name";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 4;
            // 
            // cbo_account
            // 
            this.cbo_account.EditValue = "";
            this.cbo_account.Location = new System.Drawing.Point(333, 136);
            this.cbo_account.Name = "cbo_account";
            this.barManager1.SetPopupContextMenu(this.cbo_account, this.popup_accounts);
            this.cbo_account.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account.Properties.AllowMouseWheel = false;
            this.cbo_account.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_account.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_account.Properties.Appearance.Options.UseFont = true;
            this.cbo_account.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cbo_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbo_account.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbo_account.Properties.NullText = "";
            this.cbo_account.Properties.PopupFormMinSize = new System.Drawing.Size(600, 300);
            this.cbo_account.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            this.cbo_account.Properties.PopupView = this.dgv_accounts;
            this.cbo_account.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.cbo_account.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_account.Properties.ShowFooter = false;
            this.cbo_account.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.cbo_account.Size = new System.Drawing.Size(336, 24);
            this.cbo_account.TabIndex = 3;
            this.cbo_account.Popup += new System.EventHandler(this.cbo_account_Popup);
            this.cbo_account.EditValueChanged += new System.EventHandler(this.cbo_account_EditValueChanged);
            this.cbo_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_account_KeyDown);
            // 
            // dgv_accounts
            // 
            this.dgv_accounts.AutoFillColumn = this.gridColumn26;
            this.dgv_accounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.dgv_accounts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgv_accounts.Name = "dgv_accounts";
            this.dgv_accounts.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.dgv_accounts.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv_accounts.OptionsView.ShowGroupPanel = false;
            this.dgv_accounts.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.dgv_accounts.OptionsView.ShowIndicator = false;
            this.dgv_accounts.RowHeight = 22;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(676, 197);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 30);
            this.label7.TabIndex = 89045;
            this.label7.Text = "حـ/ الحسم";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_discount
            // 
            this.txt_discount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_discount.Location = new System.Drawing.Point(508, 167);
            this.txt_discount.Margin = new System.Windows.Forms.Padding(4);
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.Size = new System.Drawing.Size(160, 26);
            this.txt_discount.TabIndex = 6;
            this.txt_discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cur_price_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(676, 227);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 34);
            this.label3.TabIndex = 89042;
            this.label3.Text = "الرصيد السابق";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AutoSize = true;
            this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonLabel1.Location = new System.Drawing.Point(676, 0);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(54, 34);
            this.kryptonLabel1.TabIndex = 2188;
            this.kryptonLabel1.Text = "الرقـــم:";
            this.kryptonLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_bil_no
            // 
            this.txt_bil_no.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bil_no.Location = new System.Drawing.Point(531, 4);
            this.txt_bil_no.Margin = new System.Windows.Forms.Padding(4);
            this.txt_bil_no.Name = "txt_bil_no";
            this.txt_bil_no.Size = new System.Drawing.Size(137, 26);
            this.txt_bil_no.TabIndex = 0;
            this.txt_bil_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_bil_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bil_no_KeyDown);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.AutoSize = true;
            this.kryptonLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonLabel4.Location = new System.Drawing.Point(676, 65);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(77, 30);
            this.kryptonLabel4.TabIndex = 2189;
            this.kryptonLabel4.Text = "نوع الحسم:";
            this.kryptonLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(676, 95);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 38);
            this.label2.TabIndex = 89041;
            this.label2.Text = "العملة:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_currency
            // 
            this.cbo_currency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_currency.Location = new System.Drawing.Point(101, 101);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_currency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_currency.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_currency.Properties.Appearance.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_currency.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_currency.Properties.Appearance.Options.UseFont = true;
            this.cbo_currency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbo_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_currency.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(20, 10);
            this.cbo_currency.Properties.NullText = "";
            this.cbo_currency.Properties.PopupFormSize = new System.Drawing.Size(190, 200);
            this.cbo_currency.Properties.PopupSizeable = false;
            this.cbo_currency.Properties.PopupView = this.gridView2;
            this.cbo_currency.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.cbo_currency.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_currency.Properties.ShowFooter = false;
            this.cbo_currency.Properties.ShowPopupShadow = false;
            this.cbo_currency.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Size = new System.Drawing.Size(568, 26);
            this.cbo_currency.TabIndex = 2;
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("GE SS Two Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView2.DetailHeight = 674;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 1457;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.RowHeight = 30;
            this.gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "GridColumn2";
            this.gridColumn14.FieldName = "cur_id";
            this.gridColumn14.MinWidth = 36;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Width = 136;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn1";
            this.gridColumn16.FieldName = "cur_flag";
            this.gridColumn16.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.gridColumn16.MaxWidth = 62;
            this.gridColumn16.MinWidth = 31;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 62;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "GridColumn3";
            this.gridColumn17.FieldName = "cur_name";
            this.gridColumn17.MinWidth = 36;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 136;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(676, 133);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 30);
            this.label4.TabIndex = 89043;
            this.label4.Text = "الحساب";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(676, 163);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 34);
            this.label6.TabIndex = 89044;
            this.label6.Text = "الحسم";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_note
            // 
            this.txt_note.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_note.Location = new System.Drawing.Point(102, 299);
            this.txt_note.Margin = new System.Windows.Forms.Padding(4);
            this.txt_note.Name = "txt_note";
            this.txt_note.Size = new System.Drawing.Size(566, 26);
            this.txt_note.TabIndex = 8;
            this.txt_note.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            // 
            // cbo_kind
            // 
            this.cbo_kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_kind.FormattingEnabled = true;
            this.cbo_kind.Items.AddRange(new object[] {
            "حسم ممنوح",
            "حسم مكتسب"});
            this.cbo_kind.Location = new System.Drawing.Point(531, 68);
            this.cbo_kind.Name = "cbo_kind";
            this.cbo_kind.Size = new System.Drawing.Size(138, 24);
            this.cbo_kind.TabIndex = 89046;
            this.cbo_kind.SelectedIndexChanged += new System.EventHandler(this.cbo_kind_SelectedIndexChanged);
            // 
            // dtp_date
            // 
            this.dtp_date.CustomFormat = "";
            this.dtp_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_date.Location = new System.Drawing.Point(531, 38);
            this.dtp_date.Margin = new System.Windows.Forms.Padding(4);
            this.dtp_date.Name = "dtp_date";
            this.dtp_date.RightToLeftLayout = true;
            this.dtp_date.Size = new System.Drawing.Size(137, 23);
            this.dtp_date.TabIndex = 1;
            this.dtp_date.ValueChanged += new System.EventHandler(this.dtp_date_ValueChanged);
            this.dtp_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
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
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "القيد";
            this.barButtonItem11.Id = 3;
            this.barButtonItem11.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "طباعة";
            this.barButtonItem12.Id = 18;
            this.barButtonItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.Image")));
            this.barButtonItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.LargeImage")));
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem13.Id = 20;
            this.barButtonItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.Image")));
            this.barButtonItem13.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.ImageOptions.LargeImage")));
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem14.Caption = " ";
            this.barButtonItem14.Id = 21;
            this.barButtonItem14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.Image")));
            this.barButtonItem14.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.ImageOptions.LargeImage")));
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem15.Id = 22;
            this.barButtonItem15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem15.ImageOptions.Image")));
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "بحث";
            this.barButtonItem16.Id = 23;
            this.barButtonItem16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem16.ImageOptions.Image")));
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "اغلاق";
            this.barButtonItem17.Id = 4;
            this.barButtonItem17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.ImageOptions.Image")));
            this.barButtonItem17.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.ImageOptions.LargeImage")));
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem18.Id = 24;
            this.barButtonItem18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem18.ImageOptions.Image")));
            this.barButtonItem18.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem18.ImageOptions.LargeImage")));
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem19.Id = 19;
            this.barButtonItem19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.Image")));
            this.barButtonItem19.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.ImageOptions.LargeImage")));
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(836, 340);
            this.panelControl1.TabIndex = 89038;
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
            // 
            // men_short_end
            // 
            this.men_short_end.Name = "men_short_end";
            this.men_short_end.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.End)));
            this.men_short_end.Size = new System.Drawing.Size(48, 93);
            this.men_short_end.Text = "end";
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
            // 
            // usc_toolbar1
            // 
            this.usc_toolbar1.BackColor = System.Drawing.Color.DarkGray;
            this.usc_toolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usc_toolbar1.Location = new System.Drawing.Point(0, 340);
            this.usc_toolbar1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_toolbar1.Name = "usc_toolbar1";
            this.usc_toolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_toolbar1.Size = new System.Drawing.Size(836, 57);
            this.usc_toolbar1.TabIndex = 100;
            this.usc_toolbar1.TabStop = false;
            // 
            // popup_accounts
            // 
            this.popup_accounts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_accout_edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_new),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_teacher),
            new DevExpress.XtraBars.LinkPersistInfo(this.pop_account_refresh)});
            this.popup_accounts.Manager = this.barManager1;
            this.popup_accounts.Name = "popup_accounts";
            this.popup_accounts.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popup_accounts_BeforePopup_1);
            // 
            // pop_accout_edit
            // 
            this.pop_accout_edit.Caption = "بطاقة الحساب";
            this.pop_accout_edit.Id = 7;
            this.pop_accout_edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pop_accout_edit.ImageOptions.SvgImage")));
            this.pop_accout_edit.Name = "pop_accout_edit";
            this.pop_accout_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_edit_ItemClick);
            // 
            // pop_account_new
            // 
            this.pop_account_new.Caption = "حساب جديد";
            this.pop_account_new.Id = 8;
            this.pop_account_new.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pop_account_new.ImageOptions.SvgImage")));
            this.pop_account_new.Name = "pop_account_new";
            this.pop_account_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_new_ItemClick);
            // 
            // pop_account_teacher
            // 
            this.pop_account_teacher.Caption = "كشف حساب";
            this.pop_account_teacher.Id = 9;
            this.pop_account_teacher.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pop_account_teacher.ImageOptions.SvgImage")));
            this.pop_account_teacher.Name = "pop_account_teacher";
            this.pop_account_teacher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_tacher_ItemClick);
            // 
            // pop_account_refresh
            // 
            this.pop_account_refresh.Caption = "تحديث";
            this.pop_account_refresh.Id = 10;
            this.pop_account_refresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pop_account_refresh.ImageOptions.SvgImage")));
            this.pop_account_refresh.Name = "pop_account_refresh";
            this.pop_account_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pop_account_refresh_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem4,
            this.barButtonItem20,
            this.barButtonItem21,
            this.pop_accout_edit,
            this.pop_account_new,
            this.pop_account_teacher,
            this.pop_account_refresh});
            this.barManager1.MaxItemId = 11;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(836, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 397);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(836, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 397);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(836, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 397);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "تكبير +";
            this.barButtonItem4.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem4.Id = 0;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "تصغير -";
            this.barButtonItem20.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.False;
            this.barButtonItem20.Id = 1;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "اظهار اعمدة";
            this.barButtonItem21.Id = 2;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // frm_Debit_Discount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 397);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.usc_toolbar1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.men_shorcuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::PELRIMEX.Properties.Resources.men_debit_rv_Image;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Debit_Discount";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند قيد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Debit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Box_FormClosed);
            this.Load += new System.EventHandler(this.frm_Document_from_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account_discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_account.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_accounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_account_teacher;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem men_row_new;
        private System.Windows.Forms.ToolStripMenuItem men_row_delete;
        private System.Windows.Forms.ToolStripMenuItem men_row_copy;
        private System.Windows.Forms.ToolStripMenuItem men_search;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label kryptonLabel1;
        private System.Windows.Forms.TextBox txt_bil_no;
        private System.Windows.Forms.Label kryptonLabel4;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.TextBox txt_note;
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
        internal DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem men_short_cell_copy;
        private System.Windows.Forms.Label label3;
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_discount;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account_discount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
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
        private DevExpress.XtraBars.PopupMenu popup_accounts;
        private DevExpress.XtraBars.BarButtonItem pop_accout_edit;
        private DevExpress.XtraBars.BarButtonItem pop_account_new;
        private DevExpress.XtraBars.BarButtonItem pop_account_teacher;
        private DevExpress.XtraBars.BarButtonItem pop_account_refresh;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private System.Windows.Forms.TextBox txt_now_balance;
        private System.Windows.Forms.TextBox txt_prev_balance;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo_kind;
        public DevExpress.XtraEditors.GridLookUpEdit cbo_account;
    }
}
