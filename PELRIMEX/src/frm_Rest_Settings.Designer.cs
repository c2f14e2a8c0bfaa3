namespace PELRIMEX
{
    partial class frm_Rest_Settings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Rest_Settings));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grd_table = new DevExpress.XtraGrid.GridControl();
            this.cotx_table = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_table_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_table_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_table = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.grd_nadel = new DevExpress.XtraGrid.GridControl();
            this.cotx_nadel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_nadel_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_nadel_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_nadel_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_nadel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.grd_kitchen = new DevExpress.XtraGrid.GridControl();
            this.cotx_kitchen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_kitchen_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_kitchen_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_kitchen_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_kitchen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.grd_material = new DevExpress.XtraGrid.GridControl();
            this.cotx_material = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_group_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_material = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.grd_tax = new DevExpress.XtraGrid.GridControl();
            this.cotx_tax = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_tax_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_tax_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_tax_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_tax = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.cbo_form = new System.Windows.Forms.ComboBox();
            this.chl_print = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbo_offer = new System.Windows.Forms.ComboBox();
            this.lbl_offer = new System.Windows.Forms.Label();
            this.cbo_desgin2 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_discount = new System.Windows.Forms.CheckBox();
            this.chk_notes = new System.Windows.Forms.CheckBox();
            this.chk_price = new System.Windows.Forms.CheckBox();
            this.chk_extra = new System.Windows.Forms.CheckBox();
            this.chk_net = new System.Windows.Forms.CheckBox();
            this.cbo_desgin = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_save_accounts = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            this.usc_account_discount = new usc_account();
            this.usc_account_extra = new usc_account();
            this.label1 = new System.Windows.Forms.Label();
            this.usc_account_box = new usc_account();
            this.cbo_price = new System.Windows.Forms.ComboBox();
            this.cbo_store = new System.Windows.Forms.ComboBox();
            this.lbl_account = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.chk_menu_price = new DevExpress.XtraEditors.ToggleSwitch();
            this.ribbonStatusBar3 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_save_color = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_close2 = new DevExpress.XtraBars.BarButtonItem();
            this.label5 = new System.Windows.Forms.Label();
            this.tsb_sav_user = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_table)).BeginInit();
            this.cotx_table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_table)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_nadel)).BeginInit();
            this.cotx_nadel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nadel)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_kitchen)).BeginInit();
            this.cotx_kitchen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kitchen)).BeginInit();
            this.xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).BeginInit();
            this.cotx_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_material)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_tax)).BeginInit();
            this.cotx_tax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_tax)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_menu_price.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(940, 593);
            this.xtraTabControl1.TabIndex = 89015;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage9,
            this.xtraTabPage6,
            this.xtraTabPage5,
            this.xtraTabPage8});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grd_table);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(849, 586);
            this.xtraTabPage2.Text = "الصالات";
            // 
            // grd_table
            // 
            this.grd_table.ContextMenuStrip = this.cotx_table;
            this.grd_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_table.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_table.Location = new System.Drawing.Point(0, 0);
            this.grd_table.MainView = this.dgv_table;
            this.grd_table.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_table.Name = "grd_table";
            this.grd_table.Size = new System.Drawing.Size(849, 586);
            this.grd_table.TabIndex = 89024;
            this.grd_table.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_table});
            // 
            // cotx_table
            // 
            this.cotx_table.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cotx_table.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cotx_table.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new,
            this.men_table_edit,
            this.men_table_delete});
            this.cotx_table.Name = "contextMenuStrip1";
            this.cotx_table.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cotx_table.Size = new System.Drawing.Size(201, 82);
            this.cotx_table.Opening += new System.ComponentModel.CancelEventHandler(this.cotx_table_Opening);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.men_new.Size = new System.Drawing.Size(200, 26);
            this.men_new.Text = "جديد ";
            this.men_new.Click += new System.EventHandler(this.men_new_Click);
            // 
            // men_table_edit
            // 
            this.men_table_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_table_edit.Image")));
            this.men_table_edit.Name = "men_table_edit";
            this.men_table_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_table_edit.Size = new System.Drawing.Size(200, 26);
            this.men_table_edit.Text = "عرض التفاصيل";
            this.men_table_edit.Click += new System.EventHandler(this.men_table_edit_Click);
            // 
            // men_table_delete
            // 
            this.men_table_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_table_delete.Image")));
            this.men_table_delete.Name = "men_table_delete";
            this.men_table_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.men_table_delete.Size = new System.Drawing.Size(200, 26);
            this.men_table_delete.Text = "حذف";
            this.men_table_delete.Click += new System.EventHandler(this.men_table_delete_Click);
            // 
            // dgv_table
            // 
            this.dgv_table.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.dgv_table.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.dgv_table.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgv_table.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgv_table.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.dgv_table.Appearance.OddRow.Options.UseBackColor = true;
            this.dgv_table.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.dgv_table.Appearance.Row.BackColor2 = System.Drawing.Color.White;
            this.dgv_table.Appearance.Row.Options.UseBackColor = true;
            this.dgv_table.DetailHeight = 431;
            this.dgv_table.GridControl = this.grd_table;
            this.dgv_table.IndicatorWidth = 58;
            this.dgv_table.Name = "dgv_table";
            this.dgv_table.OptionsBehavior.Editable = false;
            this.dgv_table.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_table.OptionsFind.AlwaysVisible = true;
            this.dgv_table.OptionsFind.ShowClearButton = false;
            this.dgv_table.OptionsFind.ShowCloseButton = false;
            this.dgv_table.OptionsFind.ShowFindButton = false;
            this.dgv_table.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_table.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_table.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_table.OptionsView.EnableAppearanceEvenRow = true;
            this.dgv_table.OptionsView.EnableAppearanceOddRow = true;
            this.dgv_table.OptionsView.ShowGroupPanel = false;
            this.dgv_table.OptionsView.ShowIndicator = false;
            this.dgv_table.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.dgv_table_CustomColumnSort);
            this.dgv_table.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_table_CustomColumnDisplayText);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.grd_nadel);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(849, 586);
            this.xtraTabPage3.Text = "المضيفين";
            // 
            // grd_nadel
            // 
            this.grd_nadel.ContextMenuStrip = this.cotx_nadel;
            this.grd_nadel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_nadel.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_nadel.Location = new System.Drawing.Point(0, 0);
            this.grd_nadel.MainView = this.dgv_nadel;
            this.grd_nadel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_nadel.Name = "grd_nadel";
            this.grd_nadel.Size = new System.Drawing.Size(849, 586);
            this.grd_nadel.TabIndex = 89024;
            this.grd_nadel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_nadel});
            // 
            // cotx_nadel
            // 
            this.cotx_nadel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cotx_nadel.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cotx_nadel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_nadel_new,
            this.men_nadel_edit,
            this.men_nadel_delete});
            this.cotx_nadel.Name = "contextMenuStrip1";
            this.cotx_nadel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cotx_nadel.Size = new System.Drawing.Size(201, 82);
            this.cotx_nadel.Opening += new System.ComponentModel.CancelEventHandler(this.cotx_nadel_Opening);
            // 
            // men_nadel_new
            // 
            this.men_nadel_new.Image = ((System.Drawing.Image)(resources.GetObject("men_nadel_new.Image")));
            this.men_nadel_new.Name = "men_nadel_new";
            this.men_nadel_new.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.men_nadel_new.Size = new System.Drawing.Size(200, 26);
            this.men_nadel_new.Text = "جديد";
            this.men_nadel_new.Click += new System.EventHandler(this.men_nadel_new_Click);
            // 
            // men_nadel_edit
            // 
            this.men_nadel_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_nadel_edit.Image")));
            this.men_nadel_edit.Name = "men_nadel_edit";
            this.men_nadel_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_nadel_edit.Size = new System.Drawing.Size(200, 26);
            this.men_nadel_edit.Text = "عرض التفاصيل";
            this.men_nadel_edit.Click += new System.EventHandler(this.men_nadel_edit_Click);
            // 
            // men_nadel_delete
            // 
            this.men_nadel_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_nadel_delete.Image")));
            this.men_nadel_delete.Name = "men_nadel_delete";
            this.men_nadel_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.men_nadel_delete.Size = new System.Drawing.Size(200, 26);
            this.men_nadel_delete.Text = "حذف";
            this.men_nadel_delete.Click += new System.EventHandler(this.men_nadel_delete_Click);
            // 
            // dgv_nadel
            // 
            this.dgv_nadel.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.dgv_nadel.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.dgv_nadel.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgv_nadel.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgv_nadel.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.dgv_nadel.Appearance.OddRow.Options.UseBackColor = true;
            this.dgv_nadel.DetailHeight = 431;
            this.dgv_nadel.GridControl = this.grd_nadel;
            this.dgv_nadel.IndicatorWidth = 58;
            this.dgv_nadel.Name = "dgv_nadel";
            this.dgv_nadel.OptionsBehavior.Editable = false;
            this.dgv_nadel.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_nadel.OptionsFind.AlwaysVisible = true;
            this.dgv_nadel.OptionsFind.ShowClearButton = false;
            this.dgv_nadel.OptionsFind.ShowCloseButton = false;
            this.dgv_nadel.OptionsFind.ShowFindButton = false;
            this.dgv_nadel.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_nadel.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_nadel.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_nadel.OptionsView.EnableAppearanceEvenRow = true;
            this.dgv_nadel.OptionsView.EnableAppearanceOddRow = true;
            this.dgv_nadel.OptionsView.ShowGroupPanel = false;
            this.dgv_nadel.OptionsView.ShowIndicator = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.grd_kitchen);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(849, 586);
            this.xtraTabPage4.Text = "الأقسام";
            // 
            // grd_kitchen
            // 
            this.grd_kitchen.ContextMenuStrip = this.cotx_kitchen;
            this.grd_kitchen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_kitchen.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_kitchen.Location = new System.Drawing.Point(0, 0);
            this.grd_kitchen.MainView = this.dgv_kitchen;
            this.grd_kitchen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_kitchen.Name = "grd_kitchen";
            this.grd_kitchen.Size = new System.Drawing.Size(849, 586);
            this.grd_kitchen.TabIndex = 89024;
            this.grd_kitchen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_kitchen});
            // 
            // cotx_kitchen
            // 
            this.cotx_kitchen.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cotx_kitchen.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cotx_kitchen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_kitchen_new,
            this.men_kitchen_edit,
            this.men_kitchen_delete});
            this.cotx_kitchen.Name = "contextMenuStrip1";
            this.cotx_kitchen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cotx_kitchen.Size = new System.Drawing.Size(201, 82);
            this.cotx_kitchen.Opening += new System.ComponentModel.CancelEventHandler(this.cotx_kitchen_Opening);
            // 
            // men_kitchen_new
            // 
            this.men_kitchen_new.Image = ((System.Drawing.Image)(resources.GetObject("men_kitchen_new.Image")));
            this.men_kitchen_new.Name = "men_kitchen_new";
            this.men_kitchen_new.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.men_kitchen_new.Size = new System.Drawing.Size(200, 26);
            this.men_kitchen_new.Text = "جديد";
            this.men_kitchen_new.Click += new System.EventHandler(this.men_kitchen_new_Click);
            // 
            // men_kitchen_edit
            // 
            this.men_kitchen_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_kitchen_edit.Image")));
            this.men_kitchen_edit.Name = "men_kitchen_edit";
            this.men_kitchen_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_kitchen_edit.Size = new System.Drawing.Size(200, 26);
            this.men_kitchen_edit.Text = "عرض التفاصيل";
            this.men_kitchen_edit.Click += new System.EventHandler(this.men_kitchen_edit_Click);
            // 
            // men_kitchen_delete
            // 
            this.men_kitchen_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_kitchen_delete.Image")));
            this.men_kitchen_delete.Name = "men_kitchen_delete";
            this.men_kitchen_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.men_kitchen_delete.Size = new System.Drawing.Size(200, 26);
            this.men_kitchen_delete.Text = "حذف";
            this.men_kitchen_delete.Click += new System.EventHandler(this.men_kitchen_delete_Click);
            // 
            // dgv_kitchen
            // 
            this.dgv_kitchen.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.dgv_kitchen.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.dgv_kitchen.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgv_kitchen.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgv_kitchen.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.dgv_kitchen.Appearance.OddRow.Options.UseBackColor = true;
            this.dgv_kitchen.DetailHeight = 431;
            this.dgv_kitchen.GridControl = this.grd_kitchen;
            this.dgv_kitchen.IndicatorWidth = 58;
            this.dgv_kitchen.Name = "dgv_kitchen";
            this.dgv_kitchen.OptionsBehavior.Editable = false;
            this.dgv_kitchen.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_kitchen.OptionsFind.AlwaysVisible = true;
            this.dgv_kitchen.OptionsFind.ShowClearButton = false;
            this.dgv_kitchen.OptionsFind.ShowCloseButton = false;
            this.dgv_kitchen.OptionsFind.ShowFindButton = false;
            this.dgv_kitchen.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_kitchen.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_kitchen.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_kitchen.OptionsView.EnableAppearanceEvenRow = true;
            this.dgv_kitchen.OptionsView.EnableAppearanceOddRow = true;
            this.dgv_kitchen.OptionsView.ShowGroupPanel = false;
            this.dgv_kitchen.OptionsView.ShowIndicator = false;
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.grd_material);
            this.xtraTabPage9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(849, 586);
            this.xtraTabPage9.Text = "أزرار المواد";
            // 
            // grd_material
            // 
            this.grd_material.ContextMenuStrip = this.cotx_material;
            this.grd_material.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_material.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_material.Location = new System.Drawing.Point(0, 0);
            this.grd_material.MainView = this.dgv_material;
            this.grd_material.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_material.Name = "grd_material";
            this.grd_material.Size = new System.Drawing.Size(849, 586);
            this.grd_material.TabIndex = 89025;
            this.grd_material.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_material});
            // 
            // cotx_material
            // 
            this.cotx_material.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cotx_material.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cotx_material.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.men_material_edit,
            this.men_material_delete});
            this.cotx_material.Name = "contextMenuStrip1";
            this.cotx_material.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cotx_material.Size = new System.Drawing.Size(201, 82);
            this.cotx_material.Opening += new System.ComponentModel.CancelEventHandler(this.cotx_material_Opening);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_material_new,
            this.men_group_new});
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItem7.Size = new System.Drawing.Size(200, 26);
            this.toolStripMenuItem7.Text = "جديد";
            // 
            // men_material_new
            // 
            this.men_material_new.Name = "men_material_new";
            this.men_material_new.Size = new System.Drawing.Size(144, 26);
            this.men_material_new.Text = "اختصار";
            this.men_material_new.Click += new System.EventHandler(this.men_material_new_Click);
            // 
            // men_group_new
            // 
            this.men_group_new.Name = "men_group_new";
            this.men_group_new.Size = new System.Drawing.Size(144, 26);
            this.men_group_new.Text = "مجموعة";
            this.men_group_new.Click += new System.EventHandler(this.men_group_new_Click);
            // 
            // men_material_edit
            // 
            this.men_material_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_material_edit.Image")));
            this.men_material_edit.Name = "men_material_edit";
            this.men_material_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_material_edit.Size = new System.Drawing.Size(200, 26);
            this.men_material_edit.Text = "عرض التفاصيل";
            this.men_material_edit.Click += new System.EventHandler(this.men_material_edit_Click);
            // 
            // men_material_delete
            // 
            this.men_material_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_material_delete.Image")));
            this.men_material_delete.Name = "men_material_delete";
            this.men_material_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.men_material_delete.Size = new System.Drawing.Size(200, 26);
            this.men_material_delete.Text = "حذف";
            this.men_material_delete.Click += new System.EventHandler(this.men_material_delete_Click);
            // 
            // dgv_material
            // 
            this.dgv_material.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.dgv_material.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.dgv_material.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgv_material.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgv_material.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.dgv_material.Appearance.OddRow.Options.UseBackColor = true;
            this.dgv_material.DetailHeight = 431;
            this.dgv_material.GridControl = this.grd_material;
            this.dgv_material.IndicatorWidth = 58;
            this.dgv_material.Name = "dgv_material";
            this.dgv_material.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_material.OptionsFind.AlwaysVisible = true;
            this.dgv_material.OptionsFind.ShowClearButton = false;
            this.dgv_material.OptionsFind.ShowCloseButton = false;
            this.dgv_material.OptionsFind.ShowFindButton = false;
            this.dgv_material.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_material.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_material.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_material.OptionsView.EnableAppearanceEvenRow = true;
            this.dgv_material.OptionsView.EnableAppearanceOddRow = true;
            this.dgv_material.OptionsView.ShowGroupPanel = false;
            this.dgv_material.OptionsView.ShowIndicator = false;
            this.dgv_material.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_material_CellValueChanged);
            this.dgv_material.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.dgv_material_CustomColumnSort);
            this.dgv_material.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgv_material_CustomColumnDisplayText);
            this.dgv_material.DoubleClick += new System.EventHandler(this.dgv_material_DoubleClick);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.grd_tax);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(849, 586);
            this.xtraTabPage6.Text = "الضرائب";
            // 
            // grd_tax
            // 
            this.grd_tax.ContextMenuStrip = this.cotx_tax;
            this.grd_tax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_tax.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_tax.Location = new System.Drawing.Point(0, 0);
            this.grd_tax.MainView = this.dgv_tax;
            this.grd_tax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_tax.Name = "grd_tax";
            this.grd_tax.Size = new System.Drawing.Size(849, 586);
            this.grd_tax.TabIndex = 89024;
            this.grd_tax.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_tax});
            // 
            // cotx_tax
            // 
            this.cotx_tax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cotx_tax.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cotx_tax.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_tax_new,
            this.men_tax_edit,
            this.men_tax_delete});
            this.cotx_tax.Name = "contextMenuStrip1";
            this.cotx_tax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cotx_tax.Size = new System.Drawing.Size(201, 82);
            this.cotx_tax.Opening += new System.ComponentModel.CancelEventHandler(this.cotx_tax_Opening);
            // 
            // men_tax_new
            // 
            this.men_tax_new.Image = ((System.Drawing.Image)(resources.GetObject("men_tax_new.Image")));
            this.men_tax_new.Name = "men_tax_new";
            this.men_tax_new.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.men_tax_new.Size = new System.Drawing.Size(200, 26);
            this.men_tax_new.Text = "جديد";
            this.men_tax_new.Click += new System.EventHandler(this.men_tax_new_Click);
            // 
            // men_tax_edit
            // 
            this.men_tax_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_tax_edit.Image")));
            this.men_tax_edit.Name = "men_tax_edit";
            this.men_tax_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_tax_edit.Size = new System.Drawing.Size(200, 26);
            this.men_tax_edit.Text = "عرض التفاصيل";
            this.men_tax_edit.Click += new System.EventHandler(this.men_tax_edit_Click);
            // 
            // men_tax_delete
            // 
            this.men_tax_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_tax_delete.Image")));
            this.men_tax_delete.Name = "men_tax_delete";
            this.men_tax_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.men_tax_delete.Size = new System.Drawing.Size(200, 26);
            this.men_tax_delete.Text = "حذف";
            this.men_tax_delete.Click += new System.EventHandler(this.men_tax_delete_Click);
            // 
            // dgv_tax
            // 
            this.dgv_tax.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.dgv_tax.Appearance.EvenRow.Options.UseBackColor = true;
            this.dgv_tax.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.dgv_tax.Appearance.OddRow.Options.UseBackColor = true;
            this.dgv_tax.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.dgv_tax.Appearance.Row.Options.UseBackColor = true;
            this.dgv_tax.DetailHeight = 431;
            this.dgv_tax.GridControl = this.grd_tax;
            this.dgv_tax.IndicatorWidth = 58;
            this.dgv_tax.Name = "dgv_tax";
            this.dgv_tax.OptionsBehavior.Editable = false;
            this.dgv_tax.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_tax.OptionsFind.AlwaysVisible = true;
            this.dgv_tax.OptionsFind.ShowClearButton = false;
            this.dgv_tax.OptionsFind.ShowCloseButton = false;
            this.dgv_tax.OptionsFind.ShowFindButton = false;
            this.dgv_tax.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_tax.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_tax.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_tax.OptionsView.EnableAppearanceEvenRow = true;
            this.dgv_tax.OptionsView.EnableAppearanceOddRow = true;
            this.dgv_tax.OptionsView.ShowGroupPanel = false;
            this.dgv_tax.OptionsView.ShowIndicator = false;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.label10);
            this.xtraTabPage5.Controls.Add(this.cbo_form);
            this.xtraTabPage5.Controls.Add(this.chl_print);
            this.xtraTabPage5.Controls.Add(this.label9);
            this.xtraTabPage5.Controls.Add(this.cbo_offer);
            this.xtraTabPage5.Controls.Add(this.lbl_offer);
            this.xtraTabPage5.Controls.Add(this.cbo_desgin2);
            this.xtraTabPage5.Controls.Add(this.label8);
            this.xtraTabPage5.Controls.Add(this.groupBox1);
            this.xtraTabPage5.Controls.Add(this.cbo_desgin);
            this.xtraTabPage5.Controls.Add(this.label7);
            this.xtraTabPage5.Controls.Add(this.RibbonControl1);
            this.xtraTabPage5.Controls.Add(this.RibbonStatusBar1);
            this.xtraTabPage5.Controls.Add(this.usc_account_discount);
            this.xtraTabPage5.Controls.Add(this.usc_account_extra);
            this.xtraTabPage5.Controls.Add(this.label1);
            this.xtraTabPage5.Controls.Add(this.usc_account_box);
            this.xtraTabPage5.Controls.Add(this.cbo_price);
            this.xtraTabPage5.Controls.Add(this.cbo_store);
            this.xtraTabPage5.Controls.Add(this.lbl_account);
            this.xtraTabPage5.Controls.Add(this.label21);
            this.xtraTabPage5.Controls.Add(this.label19);
            this.xtraTabPage5.Controls.Add(this.label18);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(849, 586);
            this.xtraTabPage5.Text = "الفاتورة";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(568, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 17);
            this.label10.TabIndex = 2093;
            this.label10.Text = "الترحيل:";
            // 
            // cbo_form
            // 
            this.cbo_form.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbo_form.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_form.FormattingEnabled = true;
            this.cbo_form.Location = new System.Drawing.Point(337, 15);
            this.cbo_form.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_form.Name = "cbo_form";
            this.cbo_form.Size = new System.Drawing.Size(223, 24);
            this.cbo_form.TabIndex = 2094;
            // 
            // chl_print
            // 
            this.chl_print.FormattingEnabled = true;
            this.chl_print.Location = new System.Drawing.Point(72, 263);
            this.chl_print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chl_print.Name = "chl_print";
            this.chl_print.Size = new System.Drawing.Size(488, 202);
            this.chl_print.TabIndex = 2090;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(568, 263);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 17);
            this.label9.TabIndex = 43;
            this.label9.Text = "طابعة الفاتورة:";
            this.label9.Visible = false;
            // 
            // cbo_offer
            // 
            this.cbo_offer.FormattingEnabled = true;
            this.cbo_offer.Items.AddRange(new object[] {
            "العرض الاول",
            "العرض الثاني",
            "العرض الثالث"});
            this.cbo_offer.Location = new System.Drawing.Point(44, 262);
            this.cbo_offer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_offer.Name = "cbo_offer";
            this.cbo_offer.Size = new System.Drawing.Size(210, 24);
            this.cbo_offer.TabIndex = 40;
            this.cbo_offer.Visible = false;
            // 
            // lbl_offer
            // 
            this.lbl_offer.AutoSize = true;
            this.lbl_offer.Location = new System.Drawing.Point(262, 266);
            this.lbl_offer.Name = "lbl_offer";
            this.lbl_offer.Size = new System.Drawing.Size(49, 17);
            this.lbl_offer.TabIndex = 39;
            this.lbl_offer.Text = "العرض:";
            this.lbl_offer.Visible = false;
            // 
            // cbo_desgin2
            // 
            this.cbo_desgin2.FormattingEnabled = true;
            this.cbo_desgin2.Location = new System.Drawing.Point(350, 196);
            this.cbo_desgin2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_desgin2.Name = "cbo_desgin2";
            this.cbo_desgin2.Size = new System.Drawing.Size(210, 24);
            this.cbo_desgin2.TabIndex = 36;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(563, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 17);
            this.label8.TabIndex = 35;
            this.label8.Text = "قالب طباعة الأقسام:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_discount);
            this.groupBox1.Controls.Add(this.chk_notes);
            this.groupBox1.Controls.Add(this.chk_price);
            this.groupBox1.Controls.Add(this.chk_extra);
            this.groupBox1.Controls.Add(this.chk_net);
            this.groupBox1.Location = new System.Drawing.Point(12, 33);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(215, 203);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "حقول اضافية";
            this.groupBox1.Visible = false;
            // 
            // chk_discount
            // 
            this.chk_discount.AutoSize = true;
            this.chk_discount.Checked = true;
            this.chk_discount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_discount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_discount.Location = new System.Drawing.Point(108, 33);
            this.chk_discount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_discount.Name = "chk_discount";
            this.chk_discount.Size = new System.Drawing.Size(90, 25);
            this.chk_discount.TabIndex = 27;
            this.chk_discount.Text = "حسم%";
            this.chk_discount.UseVisualStyleBackColor = true;
            // 
            // chk_notes
            // 
            this.chk_notes.AutoSize = true;
            this.chk_notes.Checked = true;
            this.chk_notes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_notes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_notes.Location = new System.Drawing.Point(103, 161);
            this.chk_notes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_notes.Name = "chk_notes";
            this.chk_notes.Size = new System.Drawing.Size(95, 25);
            this.chk_notes.TabIndex = 31;
            this.chk_notes.Text = "ملاحظات";
            this.chk_notes.UseVisualStyleBackColor = true;
            // 
            // chk_price
            // 
            this.chk_price.AutoSize = true;
            this.chk_price.Checked = true;
            this.chk_price.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_price.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_price.Location = new System.Drawing.Point(103, 129);
            this.chk_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_price.Name = "chk_price";
            this.chk_price.Size = new System.Drawing.Size(94, 25);
            this.chk_price.TabIndex = 28;
            this.chk_price.Text = "الاجمالي";
            this.chk_price.UseVisualStyleBackColor = true;
            // 
            // chk_extra
            // 
            this.chk_extra.AutoSize = true;
            this.chk_extra.Checked = true;
            this.chk_extra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_extra.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_extra.Location = new System.Drawing.Point(112, 65);
            this.chk_extra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_extra.Name = "chk_extra";
            this.chk_extra.Size = new System.Drawing.Size(88, 25);
            this.chk_extra.TabIndex = 30;
            this.chk_extra.Text = "اضافة%";
            this.chk_extra.UseVisualStyleBackColor = true;
            // 
            // chk_net
            // 
            this.chk_net.AutoSize = true;
            this.chk_net.Checked = true;
            this.chk_net.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_net.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_net.Location = new System.Drawing.Point(72, 97);
            this.chk_net.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_net.Name = "chk_net";
            this.chk_net.Size = new System.Drawing.Size(130, 25);
            this.chk_net.TabIndex = 29;
            this.chk_net.Text = "السعر الصافي";
            this.chk_net.UseVisualStyleBackColor = true;
            // 
            // cbo_desgin
            // 
            this.cbo_desgin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_desgin.FormattingEnabled = true;
            this.cbo_desgin.Location = new System.Drawing.Point(350, 229);
            this.cbo_desgin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_desgin.Name = "cbo_desgin";
            this.cbo_desgin.Size = new System.Drawing.Size(210, 24);
            this.cbo_desgin.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(566, 236);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 17);
            this.label7.TabIndex = 23;
            this.label7.Text = "قالب طباعة الفاتورة:";
            this.label7.Visible = false;
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem});
            this.RibbonControl1.Location = new System.Drawing.Point(366, 41);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 25;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(103, 65);
            this.RibbonControl1.StatusBar = this.ribbonStatusBar3;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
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
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save_accounts);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 552);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(849, 34);
            // 
            // tsb_save_accounts
            // 
            this.tsb_save_accounts.Caption = "تعديل";
            this.tsb_save_accounts.Id = 1;
            this.tsb_save_accounts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save_accounts.ImageOptions.Image")));
            this.tsb_save_accounts.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save_accounts.ImageOptions.LargeImage")));
            this.tsb_save_accounts.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save_accounts.Name = "tsb_save_accounts";
            this.tsb_save_accounts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_save_accounts_ItemClick);
            // 
            // btn_close
            // 
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Id = 4;
            this.btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.Image")));
            this.btn_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.LargeImage")));
            this.btn_close.Name = "btn_close";
            this.btn_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close2_ItemClick);
            // 
            // usc_account_discount
            // 
            this.usc_account_discount.BackColor = System.Drawing.Color.Transparent;
            this.usc_account_discount.Location = new System.Drawing.Point(273, 85);
            this.usc_account_discount.Margin = new System.Windows.Forms.Padding(5);
            this.usc_account_discount.Name = "usc_account_discount";
            this.usc_account_discount.Size = new System.Drawing.Size(288, 26);
            this.usc_account_discount.TabIndex = 22;
            // 
            // usc_account_extra
            // 
            this.usc_account_extra.BackColor = System.Drawing.Color.Transparent;
            this.usc_account_extra.Location = new System.Drawing.Point(273, 119);
            this.usc_account_extra.Margin = new System.Windows.Forms.Padding(5);
            this.usc_account_extra.Name = "usc_account_extra";
            this.usc_account_extra.Size = new System.Drawing.Size(288, 26);
            this.usc_account_extra.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(568, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 17);
            this.label1.TabIndex = 20;
            this.label1.Text = "حساب الاضافة:";
            // 
            // usc_account_box
            // 
            this.usc_account_box.BackColor = System.Drawing.Color.Transparent;
            this.usc_account_box.Location = new System.Drawing.Point(273, 48);
            this.usc_account_box.Margin = new System.Windows.Forms.Padding(5);
            this.usc_account_box.Name = "usc_account_box";
            this.usc_account_box.Size = new System.Drawing.Size(288, 26);
            this.usc_account_box.TabIndex = 19;
            // 
            // cbo_price
            // 
            this.cbo_price.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_price.FormattingEnabled = true;
            this.cbo_price.Items.AddRange(new object[] {
            "جملة",
            "نصف جملة",
            "مفرق",
            "مستهلك",
            "اخر شراء",
            "خاص",
            "اخر مبيع"});
            this.cbo_price.Location = new System.Drawing.Point(350, 156);
            this.cbo_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_price.Name = "cbo_price";
            this.cbo_price.Size = new System.Drawing.Size(210, 24);
            this.cbo_price.TabIndex = 15;
            // 
            // cbo_store
            // 
            this.cbo_store.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_store.FormattingEnabled = true;
            this.cbo_store.Location = new System.Drawing.Point(0, 244);
            this.cbo_store.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_store.Name = "cbo_store";
            this.cbo_store.Size = new System.Drawing.Size(210, 24);
            this.cbo_store.TabIndex = 17;
            this.cbo_store.Visible = false;
            // 
            // lbl_account
            // 
            this.lbl_account.AutoSize = true;
            this.lbl_account.Location = new System.Drawing.Point(566, 55);
            this.lbl_account.Name = "lbl_account";
            this.lbl_account.Size = new System.Drawing.Size(105, 17);
            this.lbl_account.TabIndex = 10;
            this.lbl_account.Text = "حساب الصندوق:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(568, 94);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 17);
            this.label21.TabIndex = 18;
            this.label21.Text = "حساب الحسم:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(218, 246);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 17);
            this.label19.TabIndex = 13;
            this.label19.Text = "المستودع:";
            this.label19.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(568, 159);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 17);
            this.label18.TabIndex = 11;
            this.label18.Text = "السعر:";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.chk_menu_price);
            this.xtraTabPage8.Controls.Add(this.ribbonStatusBar3);
            this.xtraTabPage8.Controls.Add(this.label5);
            this.xtraTabPage8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(849, 586);
            this.xtraTabPage8.Text = "قائمة المواد";
            // 
            // chk_menu_price
            // 
            this.chk_menu_price.Location = new System.Drawing.Point(216, 167);
            this.chk_menu_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_menu_price.MenuManager = this.RibbonControl1;
            this.chk_menu_price.Name = "chk_menu_price";
            this.chk_menu_price.Properties.OffText = "غير مفعل";
            this.chk_menu_price.Properties.OnText = "مفعل";
            this.chk_menu_price.Size = new System.Drawing.Size(300, 28);
            this.chk_menu_price.TabIndex = 2256;
            // 
            // ribbonStatusBar3
            // 
            this.ribbonStatusBar3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ribbonStatusBar3.ItemLinks.Add(this.tsb_save_color);
            this.ribbonStatusBar3.ItemLinks.Add(this.tsb_close2);
            this.ribbonStatusBar3.Location = new System.Drawing.Point(0, 552);
            this.ribbonStatusBar3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar3.Name = "ribbonStatusBar3";
            this.ribbonStatusBar3.Ribbon = this.RibbonControl1;
            this.ribbonStatusBar3.ShowSizeGrip = false;
            this.ribbonStatusBar3.Size = new System.Drawing.Size(849, 34);
            // 
            // tsb_save_color
            // 
            this.tsb_save_color.Caption = "تعديل";
            this.tsb_save_color.Id = 1;
            this.tsb_save_color.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save_color.ImageOptions.Image")));
            this.tsb_save_color.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save_color.ImageOptions.LargeImage")));
            this.tsb_save_color.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save_color.Name = "tsb_save_color";
            this.tsb_save_color.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_save_color_ItemClick);
            // 
            // tsb_close2
            // 
            this.tsb_close2.Caption = "اغلاق";
            this.tsb_close2.Id = 4;
            this.tsb_close2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close2.ImageOptions.Image")));
            this.tsb_close2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_close2.ImageOptions.LargeImage")));
            this.tsb_close2.Name = "tsb_close2";
            this.tsb_close2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close2_ItemClick);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(497, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 25);
            this.label5.TabIndex = 2215;
            this.label5.Text = "اظهار الاسعار في القائمة";
            // 
            // tsb_sav_user
            // 
            this.tsb_sav_user.Caption = "تعديل";
            this.tsb_sav_user.Id = 1;
            this.tsb_sav_user.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_sav_user.ImageOptions.Image")));
            this.tsb_sav_user.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_sav_user.ImageOptions.LargeImage")));
            this.tsb_sav_user.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_sav_user.Name = "tsb_sav_user";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "اغلاق";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "تعديل";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "اغلاق";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "تعديل";
            this.barButtonItem5.Id = 1;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "اغلاق";
            this.barButtonItem6.Id = 4;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "تعديل";
            this.barButtonItem7.Id = 1;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "اغلاق";
            this.barButtonItem8.Id = 4;
            this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
            this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // frm_Rest_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 593);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Rest_Settings.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Rest_Settings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اعدادات";
            this.Load += new System.EventHandler(this.frm_Rest_Settings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_table)).EndInit();
            this.cotx_table.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_table)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_nadel)).EndInit();
            this.cotx_nadel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_nadel)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_kitchen)).EndInit();
            this.cotx_kitchen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kitchen)).EndInit();
            this.xtraTabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_material)).EndInit();
            this.cotx_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_material)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_tax)).EndInit();
            this.cotx_tax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_tax)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_menu_price.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl grd_table;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_table;
        private DevExpress.XtraGrid.GridControl grd_nadel;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_nadel;
        private DevExpress.XtraGrid.GridControl grd_kitchen;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_kitchen;
        private DevExpress.XtraGrid.GridControl grd_tax;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_tax;
        private System.Windows.Forms.ComboBox cbo_price;
        private System.Windows.Forms.ComboBox cbo_store;
        private System.Windows.Forms.Label lbl_account;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ContextMenuStrip cotx_table;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        private System.Windows.Forms.ToolStripMenuItem men_table_edit;
        private System.Windows.Forms.ToolStripMenuItem men_table_delete;
        private usc_account usc_account_discount;
        private usc_account usc_account_extra;
        private System.Windows.Forms.Label label1;
        private usc_account usc_account_box;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.BarButtonItem tsb_sav_user;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem2;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        internal DevExpress.XtraBars.BarButtonItem tsb_save_accounts;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private System.Windows.Forms.Label label5;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar3;
        internal DevExpress.XtraBars.BarButtonItem tsb_save_color;
        internal DevExpress.XtraBars.BarButtonItem tsb_close2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem4;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem5;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem6;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem7;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraGrid.GridControl grd_material;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_material;
        private System.Windows.Forms.ContextMenuStrip cotx_nadel;
        private System.Windows.Forms.ToolStripMenuItem men_nadel_new;
        private System.Windows.Forms.ToolStripMenuItem men_nadel_edit;
        private System.Windows.Forms.ToolStripMenuItem men_nadel_delete;
        private System.Windows.Forms.ContextMenuStrip cotx_kitchen;
        private System.Windows.Forms.ToolStripMenuItem men_kitchen_new;
        private System.Windows.Forms.ToolStripMenuItem men_kitchen_edit;
        private System.Windows.Forms.ToolStripMenuItem men_kitchen_delete;
        private System.Windows.Forms.ContextMenuStrip cotx_material;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem men_material_edit;
        private System.Windows.Forms.ToolStripMenuItem men_material_delete;
        private System.Windows.Forms.ContextMenuStrip cotx_tax;
        private System.Windows.Forms.ToolStripMenuItem men_tax_new;
        private System.Windows.Forms.ToolStripMenuItem men_tax_edit;
        private System.Windows.Forms.ToolStripMenuItem men_tax_delete;
        private System.Windows.Forms.ToolStripMenuItem men_material_new;
        private System.Windows.Forms.ToolStripMenuItem men_group_new;
        private System.Windows.Forms.ComboBox cbo_desgin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_discount;
        private System.Windows.Forms.CheckBox chk_notes;
        private System.Windows.Forms.CheckBox chk_price;
        private System.Windows.Forms.CheckBox chk_extra;
        private System.Windows.Forms.CheckBox chk_net;
        private System.Windows.Forms.ComboBox cbo_desgin2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbo_offer;
        private System.Windows.Forms.Label lbl_offer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox chl_print;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbo_form;
        private DevExpress.XtraEditors.ToggleSwitch chk_menu_price;
    }
}
