using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    public partial class frm_work : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code
        internal Label lbl_color;
        internal DateTimePicker dtp_start;
        internal DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;

        internal DevExpress.XtraBars.BarButtonItem tsb_save;
        internal DevExpress.XtraBars.BarButtonItem tsb_delete;
        internal DevExpress.XtraBars.BarButtonItem tsb_files;
        internal DevExpress.XtraBars.BarButtonItem btn_close;
        internal DevExpress.XtraBars.BarButtonItem tsb_new;
        internal DevExpress.XtraBars.BarButtonItem tsb_first;
        internal DevExpress.XtraBars.BarButtonItem tsb_prev;
        internal DevExpress.XtraBars.BarStaticItem txt_index;
        internal DevExpress.XtraBars.BarStaticItem lbl_count;
        internal DevExpress.XtraBars.BarButtonItem tsb_next;
        internal DevExpress.XtraBars.BarButtonItem tsb_last;
        internal DevExpress.XtraBars.BarButtonItem BarButtonItem2;

        internal DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        internal DevExpress.Utils.ToolTipController ToolTipController1;
    internal System.Windows.Forms.ErrorProvider EP;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal Label lbl_date;
        internal TextBox txt_description;
        internal Label lblDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_work));
            this.lbl_color = new System.Windows.Forms.Label();
            this.dtp_start = new System.Windows.Forms.DateTimePicker();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_delete = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_files = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_new = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_first = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_prev = new DevExpress.XtraBars.BarButtonItem();
            this.txt_index = new DevExpress.XtraBars.BarStaticItem();
            this.lbl_count = new DevExpress.XtraBars.BarStaticItem();
            this.tsb_next = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_last = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ToolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.EP = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbl_date = new System.Windows.Forms.Label();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grd_agents = new DevExpress.XtraGrid.GridControl();
            this.dgv_agents = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Repository_AGENT = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.RepositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repository_account2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EP)).BeginInit();
            this.TableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_agents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_agents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repository_AGENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_account2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_color
            // 
            this.lbl_color.AutoSize = true;
            this.lbl_color.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_color.Location = new System.Drawing.Point(519, 25);
            this.lbl_color.Name = "lbl_color";
            this.lbl_color.Size = new System.Drawing.Size(62, 183);
            this.lbl_color.TabIndex = 20;
            this.lbl_color.Tag = "APP_DATE";
            this.lbl_color.Text = "الموظفين";
            this.lbl_color.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_start
            // 
            this.dtp_start.CustomFormat = "";
            this.dtp_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_start.Location = new System.Drawing.Point(373, 212);
            this.dtp_start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtp_start.Name = "dtp_start";
            this.dtp_start.RightToLeftLayout = true;
            this.dtp_start.Size = new System.Drawing.Size(140, 23);
            this.dtp_start.TabIndex = 1;
            this.dtp_start.ValueChanged += new System.EventHandler(this.dtp_start_ValueChanged);
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(31, 37, 31, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.tsb_save,
            this.tsb_delete,
            this.tsb_files,
            this.btn_close,
            this.tsb_new,
            this.tsb_first,
            this.tsb_prev,
            this.txt_index,
            this.lbl_count,
            this.tsb_next,
            this.tsb_last,
            this.BarButtonItem2});
            this.RibbonControl1.Location = new System.Drawing.Point(571, 0);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 17;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 337;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(10, 183);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "حفظ";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_save_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.Caption = "حذف";
            this.tsb_delete.Enabled = false;
            this.tsb_delete.Id = 2;
            this.tsb_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.Image")));
            this.tsb_delete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.LargeImage")));
            this.tsb_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_delete_Click);
            // 
            // tsb_files
            // 
            this.tsb_files.Caption = "مرفقات";
            this.tsb_files.Enabled = false;
            this.tsb_files.Id = 3;
            this.tsb_files.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_files.ImageOptions.Image")));
            this.tsb_files.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_files.ImageOptions.LargeImage")));
            this.tsb_files.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.tsb_files.Name = "tsb_files";
            this.tsb_files.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_close
            // 
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Id = 4;
            this.btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.Image")));
            this.btn_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.LargeImage")));
            this.btn_close.Name = "btn_close";
            this.btn_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_close_ItemClick);
            // 
            // tsb_new
            // 
            this.tsb_new.Caption = "جديد";
            this.tsb_new.Id = 5;
            this.tsb_new.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.Image")));
            this.tsb_new.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.LargeImage")));
            this.tsb_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.False;
            this.tsb_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_new_Click);
            // 
            // tsb_first
            // 
            this.tsb_first.Id = 7;
            this.tsb_first.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.Image")));
            this.tsb_first.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.LargeImage")));
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_first_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.Id = 8;
            this.tsb_prev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_prev.ImageOptions.Image")));
            this.tsb_prev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_prev.ImageOptions.LargeImage")));
            this.tsb_prev.Name = "tsb_prev";
            this.tsb_prev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_prev_Click);
            // 
            // txt_index
            // 
            this.txt_index.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.txt_index.Id = 9;
            this.txt_index.ItemAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.txt_index.ItemAppearance.Normal.Options.UseBackColor = true;
            this.txt_index.Name = "txt_index";
            this.txt_index.Width = 40;
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lbl_count.Caption = "1222";
            this.lbl_count.Id = 10;
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Width = 40;
            // 
            // tsb_next
            // 
            this.tsb_next.Id = 13;
            this.tsb_next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_next.ImageOptions.Image")));
            this.tsb_next.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_next.ImageOptions.LargeImage")));
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_next_Click);
            // 
            // tsb_last
            // 
            this.tsb_last.Id = 14;
            this.tsb_last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.Image")));
            this.tsb_last.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.LargeImage")));
            this.tsb_last.Name = "tsb_last";
            this.tsb_last.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_last_Click);
            // 
            // BarButtonItem2
            // 
            this.BarButtonItem2.Caption = "/";
            this.BarButtonItem2.Id = 15;
            this.BarButtonItem2.Name = "BarButtonItem2";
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
            this.RibbonPageGroup1.Text = "RibbonPageGroup1";
            // 
            // RibbonStatusBar1
            // 
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_first);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_prev);
            this.RibbonStatusBar1.ItemLinks.Add(this.txt_index);
            this.RibbonStatusBar1.ItemLinks.Add(this.BarButtonItem2);
            this.RibbonStatusBar1.ItemLinks.Add(this.lbl_count);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_next);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_last);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_new);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_files);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 441);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(604, 33);
            // 
            // ToolTipController1
            // 
            this.ToolTipController1.AllowHtmlText = true;
            this.ToolTipController1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ToolTipController1.Appearance.Image")));
            this.ToolTipController1.Appearance.Options.UseImage = true;
            this.ToolTipController1.AppearanceTitle.Image = ((System.Drawing.Image)(resources.GetObject("ToolTipController1.AppearanceTitle.Image")));
            this.ToolTipController1.AppearanceTitle.Options.UseImage = true;
            this.ToolTipController1.IconSize = DevExpress.Utils.ToolTipIconSize.Large;
            this.ToolTipController1.Rounded = true;
            this.ToolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightBottom;
            this.ToolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // EP
            // 
            this.EP.ContainerControl = this;
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_date.Location = new System.Drawing.Point(519, 208);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(43, 31);
            this.lbl_date.TabIndex = 12;
            this.lbl_date.Tag = "APP_DATE";
            this.lbl_date.Text = "التاريخ";
            this.lbl_date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_description
            // 
            this.txt_description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_description.Location = new System.Drawing.Point(23, 243);
            this.txt_description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_description.Multiline = true;
            this.txt_description.Name = "txt_description";
            this.txt_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_description.Size = new System.Drawing.Size(490, 185);
            this.txt_description.TabIndex = 2;
            this.txt_description.TextChanged += new System.EventHandler(this.txt_description_TextChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDescription.Location = new System.Drawing.Point(519, 239);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(45, 193);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.Tag = "APP_DESCRIPTION";
            this.lblDescription.Text = "الوصف";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 4;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel1.Controls.Add(this.grd_agents, 2, 1);
            this.TableLayoutPanel1.Controls.Add(this.lbl_color, 1, 1);
            this.TableLayoutPanel1.Controls.Add(this.dtp_start, 2, 2);
            this.TableLayoutPanel1.Controls.Add(this.lbl_date, 1, 2);
            this.TableLayoutPanel1.Controls.Add(this.txt_description, 2, 6);
            this.TableLayoutPanel1.Controls.Add(this.lblDescription, 1, 6);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 9;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(604, 474);
            this.TableLayoutPanel1.TabIndex = 20;
            // 
            // grd_agents
            // 
            this.grd_agents.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grd_agents.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grd_agents.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grd_agents.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grd_agents.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grd_agents.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grd_agents.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grd_agents.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grd_agents.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            this.grd_agents.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grd_agents.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grd_agents.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grd_agents.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd_agents.EmbeddedNavigator.ShowToolTips = false;
            this.grd_agents.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.grd_agents.Location = new System.Drawing.Point(32, 29);
            this.grd_agents.MainView = this.dgv_agents;
            this.grd_agents.Margin = new System.Windows.Forms.Padding(3, 4, 12, 4);
            this.grd_agents.Name = "grd_agents";
            this.grd_agents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Repository_AGENT,
            this.repository_account2});
            this.grd_agents.Size = new System.Drawing.Size(481, 175);
            this.grd_agents.TabIndex = 250006;
            this.grd_agents.UseEmbeddedNavigator = true;
            this.grd_agents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv_agents});
            // 
            // dgv_agents
            // 
            this.dgv_agents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.acc_id,
            this.gridColumn2});
            this.dgv_agents.DetailHeight = 431;
            this.dgv_agents.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.dgv_agents.GridControl = this.grd_agents;
            this.dgv_agents.IndicatorWidth = 58;
            this.dgv_agents.Name = "dgv_agents";
            this.dgv_agents.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv_agents.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.dgv_agents.OptionsView.ShowGroupPanel = false;
            this.dgv_agents.OptionsView.ShowIndicator = false;
            this.dgv_agents.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgv_agents_CellValueChanged);
            // 
            // acc_id
            // 
            this.acc_id.Caption = "الحساب";
            this.acc_id.ColumnEdit = this.Repository_AGENT;
            this.acc_id.FieldName = "acc_id";
            this.acc_id.MinWidth = 23;
            this.acc_id.Name = "acc_id";
            this.acc_id.Visible = true;
            this.acc_id.VisibleIndex = 0;
            this.acc_id.Width = 275;
            // 
            // Repository_AGENT
            // 
            this.Repository_AGENT.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.Repository_AGENT.AutoHeight = false;
            this.Repository_AGENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Repository_AGENT.Name = "Repository_AGENT";
            this.Repository_AGENT.NullText = "";
            this.Repository_AGENT.PopupView = this.RepositoryItemGridLookUpEdit1View;
            this.Repository_AGENT.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.OnlyInPopup;
            this.Repository_AGENT.ShowFooter = false;
            // 
            // RepositoryItemGridLookUpEdit1View
            // 
            this.RepositoryItemGridLookUpEdit1View.DetailHeight = 431;
            this.RepositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.RepositoryItemGridLookUpEdit1View.Name = "RepositoryItemGridLookUpEdit1View";
            this.RepositoryItemGridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 933;
            this.RepositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.RepositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.RepositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "الرقم";
            this.gridColumn2.FieldName = "acc_number";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 94;
            // 
            // repository_account2
            // 
            this.repository_account2.AutoHeight = false;
            this.repository_account2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repository_account2.Name = "repository_account2";
            this.repository_account2.PopupView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 431;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // frm_work
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 474);
            this.Controls.Add(this.RibbonStatusBar1);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("frm_work.IconOptions.LargeImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_work";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عمل موظف";
            this.Load += new System.EventHandler(this.frm_DT_Kitchen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EP)).EndInit();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_agents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_agents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repository_AGENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repository_account2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DevExpress.XtraGrid.GridControl grd_agents;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_agents;
        internal DevExpress.XtraGrid.Columns.GridColumn acc_id;
        internal DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Repository_AGENT;
        internal DevExpress.XtraGrid.Views.Grid.GridView RepositoryItemGridLookUpEdit1View;
       
        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_account2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
