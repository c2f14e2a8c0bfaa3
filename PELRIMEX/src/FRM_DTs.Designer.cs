namespace PELRIMEX
{
    partial class frm_DTs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DTs));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_new = new System.Windows.Forms.ToolStripMenuItem();
            this.men_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.men_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_print = new System.Windows.Forms.ToolStripMenuItem();
            this.grd_details = new DevExpress.XtraGrid.GridControl();
            this.dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.page_store = new DevExpress.XtraTab.XtraTabPage();
            this.page_currency = new DevExpress.XtraTab.XtraTabPage();
            this.page_category = new DevExpress.XtraTab.XtraTabPage();
            this.page_salman = new DevExpress.XtraTab.XtraTabPage();
            this.page_path = new DevExpress.XtraTab.XtraTabPage();
            this.page_point = new DevExpress.XtraTab.XtraTabPage();
            this.page_center = new DevExpress.XtraTab.XtraTabPage();
            this.page_department = new DevExpress.XtraTab.XtraTabPage();
            this.page_room = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.tsb_save_color = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_close2 = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_save_accounts = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_new,
            this.men_edit,
            this.men_delete,
            this.men_print});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(201, 108);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_new
            // 
            this.men_new.Image = ((System.Drawing.Image)(resources.GetObject("men_new.Image")));
            this.men_new.Name = "men_new";
            this.men_new.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.men_new.Size = new System.Drawing.Size(200, 26);
            this.men_new.Text = "جديد";
            this.men_new.Click += new System.EventHandler(this.men_new_Click);
            // 
            // men_edit
            // 
            this.men_edit.Image = ((System.Drawing.Image)(resources.GetObject("men_edit.Image")));
            this.men_edit.Name = "men_edit";
            this.men_edit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.men_edit.Size = new System.Drawing.Size(200, 26);
            this.men_edit.Text = "عرض التفاصيل";
            this.men_edit.Click += new System.EventHandler(this.men_edit_Click);
            // 
            // men_delete
            // 
            this.men_delete.Image = ((System.Drawing.Image)(resources.GetObject("men_delete.Image")));
            this.men_delete.Name = "men_delete";
            this.men_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.men_delete.Size = new System.Drawing.Size(200, 26);
            this.men_delete.Text = "حذف";
            this.men_delete.Click += new System.EventHandler(this.men_delete_Click);
            // 
            // men_print
            // 
            this.men_print.Image = ((System.Drawing.Image)(resources.GetObject("men_print.Image")));
            this.men_print.Name = "men_print";
            this.men_print.Size = new System.Drawing.Size(200, 26);
            this.men_print.Text = "طباعة";
            this.men_print.Click += new System.EventHandler(this.men_print_Click);
            // 
            // grd_details
            // 
            this.grd_details.ContextMenuStrip = this.contextMenuStrip1;
            this.grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_details.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_details.Location = new System.Drawing.Point(3, 4);
            this.grd_details.MainView = this.dgv_details;
            this.grd_details.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_details.Name = "grd_details";
            this.grd_details.Size = new System.Drawing.Size(860, 577);
            this.grd_details.TabIndex = 89023;
            this.grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_details});
            // 
            // dgv_details
            // 
            this.dgv_details.DetailHeight = 431;
            this.dgv_details.GridControl = this.grd_details;
            this.dgv_details.IndicatorWidth = 58;
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.OptionsBehavior.Editable = false;
            this.dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_details.OptionsFind.AlwaysVisible = true;
            this.dgv_details.OptionsFind.ShowClearButton = false;
            this.dgv_details.OptionsFind.ShowCloseButton = false;
            this.dgv_details.OptionsFind.ShowFindButton = false;
            this.dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dgv_details.OptionsView.ShowGroupPanel = false;
            this.dgv_details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.dgv_details_CustomDrawRowIndicator);
            this.dgv_details.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgv_details_CustomDrawCell);
            this.dgv_details.DoubleClick += new System.EventHandler(this.dgv_details_DoubleClick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(869, 4);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;
            this.xtraTabControl1.RightToLeftLayout = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.SelectedTabPage = this.page_store;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(172, 577);
            this.xtraTabControl1.TabIndex = 89024;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page_currency,
            this.page_category,
            this.page_store,
            this.page_salman,
            this.page_path,
            this.page_point,
            this.page_center,
            this.page_department,
            this.page_room,
            this.xtraTabPage10});
            this.xtraTabControl1.TabPageWidth = 140;
            this.xtraTabControl1.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Transition.EasingMode = DevExpress.Data.Utils.EasingMode.EaseOut;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // page_store
            // 
            this.page_store.ImageOptions.SvgImage = global::PELRIMEX.Properties.Resources.bo_address;
            this.page_store.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_store.Name = "page_store";
            this.page_store.Size = new System.Drawing.Size(12, 575);
            this.page_store.Text = "المستودعات";
            // 
            // page_currency
            // 
            this.page_currency.ImageOptions.SvgImage = global::PELRIMEX.Properties.Resources.currency;
            this.page_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_currency.Name = "page_currency";
            this.page_currency.Size = new System.Drawing.Size(12, 575);
            this.page_currency.Text = "العملات";
            // 
            // page_category
            // 
            this.page_category.ImageOptions.SvgImage = global::PELRIMEX.Properties.Resources.bo_category;
            this.page_category.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_category.Name = "page_category";
            this.page_category.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.page_category.Size = new System.Drawing.Size(12, 575);
            this.page_category.Text = "تصنيف الحسابات";
            // 
            // page_salman
            // 
            this.page_salman.ImageOptions.SvgImage = global::PELRIMEX.Properties.Resources.bo_employee;
            this.page_salman.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_salman.Name = "page_salman";
            this.page_salman.Size = new System.Drawing.Size(12, 575);
            this.page_salman.Text = "المندوبين";
            // 
            // page_path
            // 
            this.page_path.ImageOptions.SvgImage = global::PELRIMEX.Properties.Resources.connector;
            this.page_path.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_path.Name = "page_path";
            this.page_path.Size = new System.Drawing.Size(12, 575);
            this.page_path.Text = "المسارات";
            // 
            // page_point
            // 
            this.page_point.ImageOptions.SvgImage = global::PELRIMEX.Properties.Resources.displayitemaspage;
            this.page_point.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_point.Name = "page_point";
            this.page_point.Size = new System.Drawing.Size(12, 575);
            this.page_point.Text = "نقاط التوزيع";
            // 
            // page_center
            // 
            this.page_center.ImageOptions.SvgImage = global::PELRIMEX.Properties.Resources.sales;
            this.page_center.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_center.Name = "page_center";
            this.page_center.Size = new System.Drawing.Size(12, 575);
            this.page_center.Text = "مراكز الكلفة";
            // 
            // page_department
            // 
            this.page_department.Name = "page_department";
            this.page_department.PageVisible = false;
            this.page_department.Size = new System.Drawing.Size(12, 575);
            this.page_department.Text = "الاقسام";
            // 
            // page_room
            // 
            this.page_room.Name = "page_room";
            this.page_room.PageVisible = false;
            this.page_room.Size = new System.Drawing.Size(12, 575);
            this.page_room.Text = "الغرف";
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.PageVisible = false;
            this.xtraTabPage10.Size = new System.Drawing.Size(12, 575);
            this.xtraTabPage10.Text = "انماط سندات القيد";
            // 
            // tsb_save_color
            // 
            this.tsb_save_color.Caption = "تعديل";
            this.tsb_save_color.Id = 1;
            this.tsb_save_color.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save_color.ImageOptions.Image")));
            this.tsb_save_color.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save_color.ImageOptions.LargeImage")));
            this.tsb_save_color.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.tsb_save_color.Name = "tsb_save_color";
            // 
            // tsb_close2
            // 
            this.tsb_close2.Caption = "اغلاق";
            this.tsb_close2.Id = 4;
            this.tsb_close2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close2.ImageOptions.Image")));
            this.tsb_close2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_close2.ImageOptions.LargeImage")));
            this.tsb_close2.Name = "tsb_close2";
            // 
            // tsb_save_accounts
            // 
            this.tsb_save_accounts.Caption = "تعديل";
            this.tsb_save_accounts.Id = 1;
            this.tsb_save_accounts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save_accounts.ImageOptions.Image")));
            this.tsb_save_accounts.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save_accounts.ImageOptions.LargeImage")));
            this.tsb_save_accounts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.tsb_save_accounts.Name = "tsb_save_accounts";
            // 
            // btn_close
            // 
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Id = 4;
            this.btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.Image")));
            this.btn_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.LargeImage")));
            this.btn_close.Name = "btn_close";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grd_details, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1044, 585);
            this.tableLayoutPanel1.TabIndex = 89025;
            // 
            // frm_DTs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 585);
            this.Controls.Add(this.tableLayoutPanel1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frm_DTs.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DTs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "أنماط البيانات الاساسية";
            this.Load += new System.EventHandler(this.frm_DTs_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_delete;
        private System.Windows.Forms.ToolStripMenuItem men_new;
        private System.Windows.Forms.ToolStripMenuItem men_edit;
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage page_store;
        private DevExpress.XtraTab.XtraTabPage page_path;
        private DevExpress.XtraTab.XtraTabPage page_point;
        private DevExpress.XtraTab.XtraTabPage page_category;
        internal DevExpress.XtraBars.BarButtonItem tsb_save_color;
        internal DevExpress.XtraBars.BarButtonItem tsb_close2;
        internal DevExpress.XtraBars.BarButtonItem tsb_save_accounts;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        private DevExpress.XtraTab.XtraTabPage page_currency;
        private System.Windows.Forms.ToolStripMenuItem men_print;
        private DevExpress.XtraTab.XtraTabPage page_center;
        private DevExpress.XtraTab.XtraTabPage page_department;
        private DevExpress.XtraTab.XtraTabPage page_room;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabPage page_salman;
    }
}
