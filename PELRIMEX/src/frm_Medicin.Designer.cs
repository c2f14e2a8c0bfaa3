using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraWaitForm;
using FastReport;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELRIMEX.Properties;

namespace PELRIMEX
{
    public partial class frm_Medicin : XtraForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_Medicin));
            panel1 = new PanelControl();
            cbo_colors = new ImageComboBoxEdit();
            RibbonControl1 = new RibbonControl();
            tsb_close = new BarButtonItem();
            tsb_new_copy = new BarButtonItem();
            btn_attchment = new BarButtonItem();
            men_security = new BarSubItem();
            men_level1 = new BarButtonItem();
            men_level2 = new BarButtonItem();
            men_level3 = new BarButtonItem();
            RibbonPage1 = new RibbonPage();
            RibbonPageGroup1 = new RibbonPageGroup();
            RibbonStatusBar1 = new RibbonStatusBar();
            tsb_first = new BarButtonItem();
            tsb_prev = new BarButtonItem();
            txt_index = new BarStaticItem();
            barButtonItem4 = new BarButtonItem();
            lbl_count = new BarStaticItem();
            tsb_next = new BarButtonItem();
            tsb_last = new BarButtonItem();
            tsb_new = new BarButtonItem();
            tsb_save = new BarButtonItem();
            tsb_undo = new BarButtonItem();
            tsb_delete = new BarButtonItem();
            label8 = new Label();
            cbo_parent = new TreeListLookUpEdit();
            TreeListLookUpEdit1TreeList = new TreeList();
            txt_note = new MemoEdit();
            progressPanel1 = new ProgressPanel();
            simpleButton6 = new SimpleButton();
            simpleButton5 = new SimpleButton();
            pic_image = new PictureEdit();
            xtraTabControl1 = new XtraTabControl();
            info = new XtraTabPage();
            grd_agents = new GridControl();
            dgv_agents = new GridView();
            mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            quntity = new DevExpress.XtraGrid.Columns.GridColumn();
            price = new DevExpress.XtraGrid.Columns.GridColumn();
            ratio = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItem_material = new RepositoryItemComboBox();
            general_setting = new XtraTabPage();
            tbl_price = new TableLayoutPanel();
            txt_last_price = new TextBox();
            label4 = new Label();
            label23 = new Label();
            lbl_price1 = new Label();
            txt_price1 = new TextBox();
            lbl_price2 = new Label();
            txt_price3 = new TextBox();
            lbl_price4 = new Label();
            lbl_price3 = new Label();
            cbo_currency = new ComboBox();
            kryptonLabel7 = new Label();
            lbl_unit1_price = new Label();
            lbl_unit2_price = new Label();
            txt_unit2_price1 = new TextBox();
            txt_unit2_price2 = new TextBox();
            txt_unit2_price3 = new TextBox();
            txt_unit2_price4 = new TextBox();
            txt_price4 = new TextBox();
            txt_price2 = new TextBox();
            txt_tax = new TextBox();
            pnl_unit = new TableLayoutPanel();
            lbl_unit1 = new Label();
            cbo_unit1 = new ComboBox();
            txt_code = new TextBox();
            label2 = new Label();
            lbl_unit2 = new Label();
            kryptonLabel8 = new Label();
            rdo_defult_unit1 = new RadioButton();
            rdo_default_unit2 = new RadioButton();
            txt_med_unit2_num = new TextBox();
            cbo_unit2 = new ComboBox();
            txt_code_unit2 = new TextBox();
            kryptonLabel12 = new Label();
            xtraTabPage1 = new XtraTabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            label25 = new Label();
            txt_bouns3 = new TextBox();
            label5 = new Label();
            txt_discount2 = new TextBox();
            txt_extra1 = new TextBox();
            txt_discount1 = new TextBox();
            txt_discount3 = new TextBox();
            txt_extra2 = new TextBox();
            txt_extra3 = new TextBox();
            label6 = new Label();
            txt_bouns2 = new TextBox();
            label7 = new Label();
            txt_bouns1 = new TextBox();
            label9 = new Label();
            label10 = new Label();
            label14 = new Label();
            chk_auto_discount1 = new CheckEdit();
            chk_auto_discount2 = new CheckEdit();
            chk_auto_discount3 = new CheckEdit();
            backup = new XtraTabPage();
            tableLayoutPanel3 = new TableLayoutPanel();
            txt_time = new TextBox();
            kryptonLabel10 = new Label();
            cbo_time_option = new ComboBox();
            kryptonLabel11 = new Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            txt_med_min = new TextBox();
            kryptonLabel6 = new Label();
            cbo_serial_option = new ComboBox();
            label24 = new Label();
            label19 = new Label();
            attachment = new XtraTabPage();
            txt_cost_price = new TextBox();
            cbo_cost_type = new ComboBox();
            label21 = new Label();
            cbo_cost_cur = new ComboBox();
            label17 = new Label();
            label18 = new Label();
            label20 = new Label();
            usc_undo_sell = new usc_account();
            usc_cost = new usc_account();
            usc_sell = new usc_account();
            label16 = new Label();
            label15 = new Label();
            label1 = new Label();
            usc_goods = new usc_account();
            xtraTabPage2 = new XtraTabPage();
            grd_sales_man = new GridControl();
            dgv_salesman = new GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            dtmaterialBindingSource = new BindingSource(components);
            lbl_note = new Label();
            label3 = new Label();
            cbo_type = new ComboBox();
            kryptonLabel2 = new Label();
            cbo_kind = new ComboBox();
            lbl_print_name = new Label();
            txt_printname = new TextBox();
            kryptonLabel13 = new Label();
            txt_numbre = new TextBox();
            lbl_company_add = new Label();
            label11 = new Label();
            txt_med_name = new TextBox();
            label12 = new Label();
            txt_med_english = new TextBox();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            men_item_delete = new System.Windows.Forms.ToolStripMenuItem();
            men_item_insert = new System.Windows.Forms.ToolStripMenuItem();
            men_shorcuts = new System.Windows.Forms.MenuStrip();
            short_new = new System.Windows.Forms.ToolStripMenuItem();
            short_save = new System.Windows.Forms.ToolStripMenuItem();
            short_undo = new System.Windows.Forms.ToolStripMenuItem();
            short_delete = new System.Windows.Forms.ToolStripMenuItem();
            short_print = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            report1 = new Report();
            btn_escap = new System.Windows.Forms.Button();
            ((ISupportInitialize)panel1).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)cbo_colors.Properties).BeginInit();
            ((ISupportInitialize)RibbonControl1).BeginInit();
            ((ISupportInitialize)cbo_parent.Properties).BeginInit();
            ((ISupportInitialize)TreeListLookUpEdit1TreeList).BeginInit();
            ((ISupportInitialize)txt_note.Properties).BeginInit();
            ((ISupportInitialize)pic_image.Properties).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            info.SuspendLayout();
            ((ISupportInitialize)grd_agents).BeginInit();
            ((ISupportInitialize)dgv_agents).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize)repositoryItem_material).BeginInit();
            general_setting.SuspendLayout();
            tbl_price.SuspendLayout();
            pnl_unit.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)chk_auto_discount1.Properties).BeginInit();
            ((ISupportInitialize)chk_auto_discount2.Properties).BeginInit();
            ((ISupportInitialize)chk_auto_discount3.Properties).BeginInit();
            backup.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            attachment.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)grd_sales_man).BeginInit();
            ((ISupportInitialize)dgv_salesman).BeginInit();
            ((ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
            ((ISupportInitialize)dtmaterialBindingSource).BeginInit();
            contextMenuStrip1.SuspendLayout();
            men_shorcuts.SuspendLayout();
            ((ISupportInitialize)report1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Appearance.BackColor = Color.Transparent;
            panel1.Appearance.Options.UseBackColor = true;
            panel1.Controls.Add(cbo_colors);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(cbo_parent);
            panel1.Controls.Add(txt_note);
            panel1.Controls.Add(progressPanel1);
            panel1.Controls.Add(simpleButton6);
            panel1.Controls.Add(simpleButton5);
            panel1.Controls.Add(pic_image);
            panel1.Controls.Add(xtraTabControl1);
            panel1.Controls.Add(RibbonControl1);
            panel1.Controls.Add(lbl_note);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(cbo_type);
            panel1.Controls.Add(RibbonStatusBar1);
            panel1.Controls.Add(kryptonLabel2);
            panel1.Controls.Add(cbo_kind);
            panel1.Controls.Add(lbl_print_name);
            panel1.Controls.Add(txt_printname);
            panel1.Controls.Add(kryptonLabel13);
            panel1.Controls.Add(txt_numbre);
            panel1.Controls.Add(lbl_company_add);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txt_med_name);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(txt_med_english);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(734, 676);
            panel1.TabIndex = 52;
            // 
            // cbo_colors
            // 
            cbo_colors.Location = new Point(223, 117);
            cbo_colors.MenuManager = RibbonControl1;
            cbo_colors.Name = "cbo_colors";
            cbo_colors.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.DropDown)
            });
            cbo_colors.Size = new Size(169, 22);
            cbo_colors.TabIndex = 89098;
            cbo_colors.SelectedIndexChanged += new EventHandler(cbo_colors_SelectedIndexChanged);
            // 
            // RibbonControl1
            // 
            RibbonControl1.Dock = DockStyle.None;
            RibbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(35, 37, 35, 37);
            RibbonControl1.ExpandCollapseItem.Id = 0;
            RibbonControl1.Items.AddRange(new BarItem[]
            {
                RibbonControl1.ExpandCollapseItem,
                tsb_close,
                tsb_new_copy,
                btn_attchment,
                men_security,
                men_level1,
                men_level2,
                men_level3
            });
            RibbonControl1.Location = new Point(119, 78);
            RibbonControl1.Margin = new Padding(3, 4, 3, 4);
            RibbonControl1.MaxItemId = 32;
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.OptionsMenuMinWidth = 385;
            RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            RibbonControl1.Pages.AddRange(new RibbonPage[]
            {
                RibbonPage1
            });
            RibbonControl1.RibbonStyle = RibbonControlStyle.Office2007;
            RibbonControl1.ShowQatLocationSelector = false;
            RibbonControl1.ShowToolbarCustomizeItem = false;
            RibbonControl1.Size = new Size(12, 177);
            RibbonControl1.StatusBar = RibbonStatusBar1;
            RibbonControl1.Toolbar.ShowCustomizeItem = false;
            RibbonControl1.Visible = false;
            // 
            // tsb_close
            // 
            tsb_close.Id = 25;
            tsb_close.ImageOptions.Image = (Image)componentResourceManager.GetObject("tsb_close.ImageOptions.Image");
            tsb_close.ImageOptions.LargeImage = (Image)componentResourceManager.GetObject("tsb_close.ImageOptions.LargeImage");
            tsb_close.Name = "tsb_close";
            tsb_close.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
            tsb_close.ItemClick += new ItemClickEventHandler(tsb_close_ItemClick);
            // 
            // tsb_new_copy
            // 
            tsb_new_copy.Caption = "نسخ";
            tsb_new_copy.Id = 26;
            tsb_new_copy.ImageOptions.Image = Resources.new_16x16;
            tsb_new_copy.ImageOptions.LargeImage = Resources.new_32x32;
            tsb_new_copy.Name = "tsb_new_copy";
            tsb_new_copy.RibbonStyle = RibbonItemStyles.Large | RibbonItemStyles.SmallWithText;
            tsb_new_copy.ItemClick += new ItemClickEventHandler(tsb_new_copy_ItemClick);
            // 
            // btn_attchment
            // 
            btn_attchment.Alignment = BarItemLinkAlignment.Right;
            btn_attchment.Enabled = false;
            btn_attchment.Id = 27;
            btn_attchment.ImageOptions.Image = (Image)componentResourceManager.GetObject("btn_attchment.ImageOptions.Image");
            btn_attchment.ImageOptions.LargeImage = (Image)componentResourceManager.GetObject("btn_attchment.ImageOptions.LargeImage");
            btn_attchment.Name = "btn_attchment";
            btn_attchment.ItemClick += new ItemClickEventHandler(btn_attchment_ItemClick);
            // 
            // men_security
            // 
            men_security.Alignment = BarItemLinkAlignment.Right;
            men_security.Id = 28;
            men_security.ImageOptions.Image = (Image)componentResourceManager.GetObject("men_security.ImageOptions.Image");
            men_security.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(men_level1),
                new LinkPersistInfo(men_level2),
                new LinkPersistInfo(men_level3)
            });
            men_security.Name = "men_security";
            // 
            // men_level1
            // 
            men_level1.Caption = "عادي";
            men_level1.Id = 29;
            men_level1.ImageOptions.Image = (Image)componentResourceManager.GetObject("men_level1.ImageOptions.Image");
            men_level1.Name = "men_level1";
            men_level1.Tag = "0";
            men_level1.ItemClick += new ItemClickEventHandler(men_sec_Click);
            // 
            // men_level2
            // 
            men_level2.Caption = "سري";
            men_level2.Id = 30;
            men_level2.ImageOptions.Image = (Image)componentResourceManager.GetObject("men_level2.ImageOptions.Image");
            men_level2.Name = "men_level2";
            men_level2.Tag = "1";
            men_level2.ItemClick += new ItemClickEventHandler(men_sec_Click);
            // 
            // men_level3
            // 
            men_level3.Caption = "سري للغاية";
            men_level3.Id = 31;
            men_level3.ImageOptions.Image = (Image)componentResourceManager.GetObject("men_level3.ImageOptions.Image");
            men_level3.Name = "men_level3";
            men_level3.Tag = "2";
            men_level3.ItemClick += new ItemClickEventHandler(men_sec_Click);
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new RibbonPageGroup[]
            {
                RibbonPageGroup1
            });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "RibbonPage1";
            // 
            // RibbonPageGroup1
            // 
            RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // RibbonStatusBar1
            // 
            RibbonStatusBar1.BackColor = Color.LightSteelBlue;
            RibbonStatusBar1.ItemLinks.Add(tsb_first);
            RibbonStatusBar1.ItemLinks.Add(tsb_prev);
            RibbonStatusBar1.ItemLinks.Add(txt_index);
            RibbonStatusBar1.ItemLinks.Add(barButtonItem4);
            RibbonStatusBar1.ItemLinks.Add(lbl_count);
            RibbonStatusBar1.ItemLinks.Add(tsb_next);
            RibbonStatusBar1.ItemLinks.Add(tsb_last);
            RibbonStatusBar1.ItemLinks.Add(tsb_new_copy);
            RibbonStatusBar1.ItemLinks.Add(tsb_new);
            RibbonStatusBar1.ItemLinks.Add(tsb_save);
            RibbonStatusBar1.ItemLinks.Add(tsb_undo);
            RibbonStatusBar1.ItemLinks.Add(tsb_delete);
            RibbonStatusBar1.ItemLinks.Add(tsb_close);
            RibbonStatusBar1.ItemLinks.Add(btn_attchment);
            RibbonStatusBar1.ItemLinks.Add(men_security);
            RibbonStatusBar1.Location = new Point(2, 640);
            RibbonStatusBar1.Margin = new Padding(3, 4, 3, 4);
            RibbonStatusBar1.Name = "RibbonStatusBar1";
            RibbonStatusBar1.Ribbon = RibbonControl1;
            RibbonStatusBar1.ShowSizeGrip = false;
            RibbonStatusBar1.Size = new Size(730, 34);
            // 
            // tsb_first
            // 
            tsb_first.Id = 7;
            tsb_first.ImageOptions.Image = (Image)componentResourceManager.GetObject("tsb_first.ImageOptions.Image");
            tsb_first.ImageOptions.LargeImage = (Image)componentResourceManager.GetObject("tsb_first.ImageOptions.LargeImage");
            tsb_first.ItemShortcut = new BarShortcut(Keys.RButton | Keys.MButton | Keys.Space | Keys.Alt);
            tsb_first.Name = "tsb_first";
            tsb_first.ItemClick += new ItemClickEventHandler(tsb_first_Click);
            // 
            // tsb_prev
            // 
            tsb_prev.Id = 8;
            tsb_prev.ImageOptions.Image = Resources.next_16x16;
            tsb_prev.ImageOptions.LargeImage = Resources.next_32x32;
            tsb_prev.ItemShortcut = new BarShortcut(Keys.LButton | Keys.RButton | Keys.MButton | Keys.Space | Keys.Alt);
            tsb_prev.Name = "tsb_prev";
            tsb_prev.ItemClick += new ItemClickEventHandler(tsb_prev_Click);
            // 
            // txt_index
            // 
            txt_index.AutoSize = BarStaticItemSize.None;
            txt_index.Caption = "جديد";
            txt_index.Id = 9;
            txt_index.ItemAppearance.Normal.BackColor = Color.White;
            txt_index.ItemAppearance.Normal.Options.UseBackColor = true;
            txt_index.Name = "txt_index";
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "/";
            barButtonItem4.Id = 15;
            barButtonItem4.Name = "barButtonItem4";
            // 
            // lbl_count
            // 
            lbl_count.AutoSize = BarStaticItemSize.None;
            lbl_count.Caption = "1222";
            lbl_count.Id = 10;
            lbl_count.Name = "lbl_count";
            // 
            // tsb_next
            // 
            tsb_next.Id = 13;
            tsb_next.ImageOptions.Image = Resources.prev_16x16;
            tsb_next.ImageOptions.LargeImage = Resources.prev_32x32;
            tsb_next.ItemShortcut = new BarShortcut(Keys.LButton | Keys.MButton | Keys.Space | Keys.Alt);
            tsb_next.Name = "tsb_next";
            tsb_next.ItemClick += new ItemClickEventHandler(tsb_next_Click);
            // 
            // tsb_last
            // 
            tsb_last.Id = 14;
            tsb_last.ImageOptions.Image = (Image)componentResourceManager.GetObject("tsb_last.ImageOptions.Image");
            tsb_last.ImageOptions.LargeImage = (Image)componentResourceManager.GetObject("tsb_last.ImageOptions.LargeImage");
            tsb_last.ItemShortcut = new BarShortcut(Keys.Back | Keys.Space | Keys.Alt);
            tsb_last.Name = "tsb_last";
            tsb_last.ItemClick += new ItemClickEventHandler(tsb_last_Click);
            // 
            // tsb_new
            // 
            tsb_new.Caption = "جديد";
            tsb_new.Id = 5;
            tsb_new.ImageOptions.Image = (Image)componentResourceManager.GetObject("tsb_new.ImageOptions.Image");
            tsb_new.ImageOptions.LargeImage = (Image)componentResourceManager.GetObject("tsb_new.ImageOptions.LargeImage");
            tsb_new.ItemShortcut = new BarShortcut(Keys.F1);
            tsb_new.Name = "tsb_new";
            tsb_new.ItemClick += new ItemClickEventHandler(btn_new_Click);
            // 
            // tsb_save
            // 
            tsb_save.Caption = "اضافة";
            tsb_save.Id = 1;
            tsb_save.ImageOptions.Image = (Image)componentResourceManager.GetObject("tsb_save.ImageOptions.Image");
            tsb_save.ImageOptions.LargeImage = (Image)componentResourceManager.GetObject("tsb_save.ImageOptions.LargeImage");
            tsb_save.ItemShortcut = new BarShortcut(Keys.F2);
            tsb_save.Name = "tsb_save";
            tsb_save.ItemClick += new ItemClickEventHandler(short_save_Click);
            // 
            // tsb_undo
            // 
            tsb_undo.Caption = "تراجع";
            tsb_undo.Id = 17;
            tsb_undo.ImageOptions.Image = Resources.undo_16x16;
            tsb_undo.ImageOptions.LargeImage = Resources.undo_32x32;
            tsb_undo.ItemShortcut = BarShortcut.Empty;
            tsb_undo.Name = "tsb_undo";
            tsb_undo.ItemClick += new ItemClickEventHandler(btn_undo_Click);
            // 
            // tsb_delete
            // 
            tsb_delete.Caption = "حذف";
            tsb_delete.Id = 2;
            tsb_delete.ImageOptions.Image = (Image)componentResourceManager.GetObject("tsb_delete.ImageOptions.Image");
            tsb_delete.ImageOptions.LargeImage = (Image)componentResourceManager.GetObject("tsb_delete.ImageOptions.LargeImage");
            tsb_delete.ItemShortcut = new BarShortcut(Keys.F3);
            tsb_delete.Name = "tsb_delete";
            tsb_delete.ItemClick += new ItemClickEventHandler(btn_delete_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Cursor = Cursors.Hand;
            label8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(398, 119);
            label8.Name = "label8";
            label8.Size = new Size(35, 17);
            label8.TabIndex = 89092;
            label8.Text = "اللون";
            // 
            // cbo_parent
            // 
            cbo_parent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbo_parent.Location = new Point(223, 13);
            cbo_parent.Margin = new Padding(3, 8, 3, 3);
            cbo_parent.Name = "cbo_parent";
            cbo_parent.Properties.AdvancedModeOptions.Label = "رقم الملف";
            cbo_parent.Properties.AllowNullInput = DefaultBoolean.True;
            cbo_parent.Properties.Appearance.Font = new Font("Tahoma", 8.25f);
            cbo_parent.Properties.Appearance.Options.UseFont = true;
            cbo_parent.Properties.BorderStyle = BorderStyles.Simple;
            cbo_parent.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            cbo_parent.Properties.NullText = "";
            cbo_parent.Properties.PopupFormMinSize = new Size(1000, 0);
            cbo_parent.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            cbo_parent.Properties.ShowFooter = false;
            cbo_parent.Properties.TreeList = TreeListLookUpEdit1TreeList;
            cbo_parent.Properties.UseAdvancedMode = DefaultBoolean.False;
            cbo_parent.Size = new Size(395, 24);
            cbo_parent.TabIndex = 89088;
            cbo_parent.EditValueChanged += new EventHandler(cbo_parent_EditValueChanged);
            // 
            // TreeListLookUpEdit1TreeList
            // 
            TreeListLookUpEdit1TreeList.Location = new Point(180, 238);
            TreeListLookUpEdit1TreeList.Name = "TreeListLookUpEdit1TreeList";
            TreeListLookUpEdit1TreeList.OptionsView.ShowColumns = false;
            TreeListLookUpEdit1TreeList.OptionsView.ShowHorzLines = false;
            TreeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            TreeListLookUpEdit1TreeList.OptionsView.ShowIndicator = false;
            TreeListLookUpEdit1TreeList.Size = new Size(331, 200);
            TreeListLookUpEdit1TreeList.TabIndex = 0;
            TreeListLookUpEdit1TreeList.UseDisabledStatePainter = false;
            // 
            // txt_note
            // 
            txt_note.Location = new Point(223, 245);
            txt_note.MenuManager = RibbonControl1;
            txt_note.Name = "txt_note";
            txt_note.RightToLeft = RightToLeft.Yes;
            txt_note.Size = new Size(393, 48);
            txt_note.TabIndex = 89018;
            txt_note.EditValueChanged += new EventHandler(txt_note_EditValueChanged);
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = Color.White;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Caption = "";
            progressPanel1.Description = "يتمرة الى السحابة...";
            progressPanel1.Location = new Point(82, 179);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.ShowCaption = false;
            progressPanel1.ShowDescription = false;
            progressPanel1.Size = new Size(63, 57);
            progressPanel1.TabIndex = 89014;
            progressPanel1.Text = "يرجى الانتظار";
            progressPanel1.Visible = false;
            // 
            // simpleButton6
            // 
            simpleButton6.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButton6.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("simpleButton6.ImageOptions.SvgImage");
            simpleButton6.ImageOptions.SvgImageSize = new Size(20, 20);
            simpleButton6.Location = new Point(174, 260);
            simpleButton6.Margin = new Padding(3, 2, 3, 2);
            simpleButton6.Name = "simpleButton6";
            simpleButton6.PaintStyle = PaintStyles.Light;
            simpleButton6.Size = new Size(30, 35);
            simpleButton6.TabIndex = 89015;
            simpleButton6.ToolTipTitle = "اختيار صورة";
            simpleButton6.Click += new EventHandler(simpleButton6_Click);
            // 
            // simpleButton5
            // 
            simpleButton5.ImageOptions.Location = ImageLocation.MiddleCenter;
            simpleButton5.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject("simpleButton5.ImageOptions.SvgImage");
            simpleButton5.ImageOptions.SvgImageSize = new Size(20, 20);
            simpleButton5.Location = new Point(136, 260);
            simpleButton5.Margin = new Padding(3, 2, 3, 2);
            simpleButton5.Name = "simpleButton5";
            simpleButton5.PaintStyle = PaintStyles.Light;
            simpleButton5.Size = new Size(31, 33);
            simpleButton5.TabIndex = 89010;
            simpleButton5.ToolTipTitle = "مسح الصورة";
            simpleButton5.Click += new EventHandler(simpleButton5_Click);
            // 
            // pic_image
            // 
            pic_image.Location = new Point(12, 5);
            pic_image.Margin = new Padding(3, 2, 3, 2);
            pic_image.Name = "pic_image";
            pic_image.Properties.BorderStyle = BorderStyles.Simple;
            pic_image.Properties.NullText = "لا توجد صورة";
            pic_image.Properties.SizeMode = PictureSizeMode.Squeeze;
            pic_image.Size = new Size(205, 291);
            pic_image.TabIndex = 89009;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Bottom;
            xtraTabControl1.HeaderOrientation = TabOrientation.Horizontal;
            xtraTabControl1.Location = new Point(2, 303);
            xtraTabControl1.Margin = new Padding(3, 4, 3, 4);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = info;
            xtraTabControl1.Size = new Size(730, 337);
            xtraTabControl1.TabIndex = 8;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[]
            {
                info,
                general_setting,
                xtraTabPage1,
                backup,
                attachment,
                xtraTabPage2
            });
            // 
            // info
            // 
            info.Controls.Add(grd_agents);
            info.Margin = new Padding(3, 4, 3, 4);
            info.Name = "info";
            info.Size = new Size(723, 302);
            info.Text = "المواد الفرعية";
            // 
            // grd_agents
            // 
            grd_agents.Dock = DockStyle.Fill;
            grd_agents.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grd_agents.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grd_agents.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grd_agents.EmbeddedNavigator.Buttons.First.Visible = false;
            grd_agents.EmbeddedNavigator.Buttons.Last.Visible = false;
            grd_agents.EmbeddedNavigator.Buttons.Next.Visible = false;
            grd_agents.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            grd_agents.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grd_agents.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            grd_agents.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grd_agents.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            grd_agents.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grd_agents.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            grd_agents.EmbeddedNavigator.ShowToolTips = false;
            grd_agents.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.None;
            grd_agents.Location = new Point(0, 0);
            grd_agents.MainView = dgv_agents;
            grd_agents.Margin = new Padding(3, 4, 12, 4);
            grd_agents.Name = "grd_agents";
            grd_agents.RepositoryItems.AddRange(new RepositoryItem[]
            {
                repositoryItemLookUpEdit1,
                repositoryItem_material
            });
            grd_agents.Size = new Size(723, 302);
            grd_agents.TabIndex = 573;
            grd_agents.UseEmbeddedNavigator = true;
            grd_agents.ViewCollection.AddRange(new BaseView[]
            {
                dgv_agents
            });
            // 
            // dgv_agents
            // 
            dgv_agents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                mat_name,
                quntity,
                price,
                ratio
            });
            dgv_agents.DetailHeight = 431;
            dgv_agents.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            dgv_agents.GridControl = grd_agents;
            dgv_agents.IndicatorWidth = 58;
            dgv_agents.Name = "dgv_agents";
            dgv_agents.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_agents.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv_agents.OptionsSelection.EnableAppearanceFocusedRow = false;
            dgv_agents.OptionsView.ShowGroupPanel = false;
            dgv_agents.ValidateRow += new ValidateRowEventHandler(dgv_agents_ValidateRow);
            // 
            // mat_name
            // 
            mat_name.Caption = "المادة";
            mat_name.ColumnEdit = repositoryItemLookUpEdit1;
            mat_name.FieldName = "mat_id";
            mat_name.MinWidth = 292;
            mat_name.Name = "mat_name";
            mat_name.Visible = true;
            mat_name.VisibleIndex = 0;
            mat_name.Width = 292;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AllowNullInput = DefaultBoolean.True;
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.DropDown)
            });
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            repositoryItemLookUpEdit1.NullText = "";
            repositoryItemLookUpEdit1.ShowFooter = false;
            repositoryItemLookUpEdit1.ShowHeader = false;
            repositoryItemLookUpEdit1.ShowLines = false;
            repositoryItemLookUpEdit1.TextEditStyle = TextEditStyles.Standard;
            // 
            // quntity
            // 
            quntity.Caption = "الكمية";
            quntity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            quntity.FieldName = "quntity";
            quntity.MinWidth = 23;
            quntity.Name = "quntity";
            quntity.Visible = true;
            quntity.VisibleIndex = 1;
            quntity.Width = 132;
            // 
            // price
            // 
            price.Caption = "السعر";
            price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            price.FieldName = "price";
            price.MinWidth = 23;
            price.Name = "price";
            price.Visible = true;
            price.VisibleIndex = 2;
            price.Width = 132;
            // 
            // ratio
            // 
            ratio.Caption = "نسبة من السعر";
            ratio.FieldName = "ratio";
            ratio.MinWidth = 23;
            ratio.Name = "ratio";
            ratio.Visible = true;
            ratio.VisibleIndex = 3;
            ratio.Width = 192;
            // 
            // repositoryItem_material
            // 
            repositoryItem_material.AutoHeight = false;
            repositoryItem_material.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.DropDown)
            });
            repositoryItem_material.Name = "repositoryItem_material";
            // 
            // general_setting
            // 
            general_setting.Controls.Add(tbl_price);
            general_setting.Controls.Add(pnl_unit);
            general_setting.Margin = new Padding(3, 4, 3, 4);
            general_setting.Name = "general_setting";
            general_setting.Size = new Size(723, 302);
            general_setting.Text = "الاسعار والوحدات";
            // 
            // tbl_price
            // 
            tbl_price.ColumnCount = 3;
            tbl_price.ColumnStyles.Add(new ColumnStyle());
            tbl_price.ColumnStyles.Add(new ColumnStyle());
            tbl_price.ColumnStyles.Add(new ColumnStyle());
            tbl_price.Controls.Add(txt_last_price, 1, 9);
            tbl_price.Controls.Add(label4, 0, 9);
            tbl_price.Controls.Add(label23, 0, 8);
            tbl_price.Controls.Add(lbl_price1, 0, 3);
            tbl_price.Controls.Add(txt_price1, 1, 3);
            tbl_price.Controls.Add(lbl_price2, 0, 4);
            tbl_price.Controls.Add(txt_price3, 1, 5);
            tbl_price.Controls.Add(lbl_price4, 0, 6);
            tbl_price.Controls.Add(lbl_price3, 0, 5);
            tbl_price.Controls.Add(cbo_currency, 1, 1);
            tbl_price.Controls.Add(kryptonLabel7, 0, 1);
            tbl_price.Controls.Add(lbl_unit1_price, 1, 2);
            tbl_price.Controls.Add(lbl_unit2_price, 2, 2);
            tbl_price.Controls.Add(txt_unit2_price1, 2, 3);
            tbl_price.Controls.Add(txt_unit2_price2, 2, 4);
            tbl_price.Controls.Add(txt_unit2_price3, 2, 5);
            tbl_price.Controls.Add(txt_unit2_price4, 2, 6);
            tbl_price.Controls.Add(txt_price4, 1, 6);
            tbl_price.Controls.Add(txt_price2, 1, 4);
            tbl_price.Controls.Add(txt_tax, 1, 8);
            tbl_price.Dock = DockStyle.Right;
            tbl_price.Location = new Point(398, 0);
            tbl_price.Margin = new Padding(3, 4, 3, 4);
            tbl_price.Name = "tbl_price";
            tbl_price.RowCount = 10;
            tbl_price.RowStyles.Add(new RowStyle(SizeType.Absolute, 12f));
            tbl_price.RowStyles.Add(new RowStyle());
            tbl_price.RowStyles.Add(new RowStyle());
            tbl_price.RowStyles.Add(new RowStyle());
            tbl_price.RowStyles.Add(new RowStyle());
            tbl_price.RowStyles.Add(new RowStyle());
            tbl_price.RowStyles.Add(new RowStyle());
            tbl_price.RowStyles.Add(new RowStyle());
            tbl_price.RowStyles.Add(new RowStyle(SizeType.Absolute, 49f));
            tbl_price.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
            tbl_price.Size = new Size(325, 302);
            tbl_price.TabIndex = 7;
            // 
            // txt_last_price
            // 
            txt_last_price.BackColor = Color.Navy;
            txt_last_price.BorderStyle = BorderStyle.FixedSingle;
            tbl_price.SetColumnSpan(txt_last_price, 2);
            txt_last_price.Dock = DockStyle.Bottom;
            txt_last_price.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_last_price.ForeColor = Color.White;
            txt_last_price.Location = new Point(0, 259);
            txt_last_price.Margin = new Padding(0, 0, 0, 5);
            txt_last_price.Multiline = true;
            txt_last_price.Name = "txt_last_price";
            txt_last_price.ReadOnly = true;
            txt_last_price.Size = new Size(211, 38);
            txt_last_price.TabIndex = 89006;
            txt_last_price.Text = "0";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Right;
            label4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(213, 258);
            label4.Margin = new Padding(2);
            label4.Name = "label4";
            label4.Size = new Size(58, 42);
            label4.TabIndex = 89006;
            label4.Text = "أخر شراء";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Dock = DockStyle.Right;
            label23.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.Location = new Point(213, 209);
            label23.Margin = new Padding(2);
            label23.Name = "label23";
            label23.Size = new Size(85, 45);
            label23.TabIndex = 2190;
            label23.Text = "نسبة الربح%";
            label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_price1
            // 
            lbl_price1.AutoSize = true;
            lbl_price1.Dock = DockStyle.Right;
            lbl_price1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_price1.Location = new Point(213, 77);
            lbl_price1.Margin = new Padding(2);
            lbl_price1.Name = "lbl_price1";
            lbl_price1.Size = new Size(47, 29);
            lbl_price1.TabIndex = 24;
            lbl_price1.Text = "الجملة";
            lbl_price1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_price1
            // 
            txt_price1.BackColor = Color.White;
            txt_price1.Dock = DockStyle.Left;
            txt_price1.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_price1.Location = new Point(112, 77);
            txt_price1.Margin = new Padding(2);
            txt_price1.Name = "txt_price1";
            txt_price1.Size = new Size(97, 29);
            txt_price1.TabIndex = 1;
            txt_price1.Text = "0";
            txt_price1.TextChanged += new EventHandler(_TextChanged);
            txt_price1.KeyDown += new KeyEventHandler(_KeyDown);
            txt_price1.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // lbl_price2
            // 
            lbl_price2.AutoSize = true;
            lbl_price2.Dock = DockStyle.Fill;
            lbl_price2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_price2.Location = new Point(213, 110);
            lbl_price2.Margin = new Padding(2);
            lbl_price2.Name = "lbl_price2";
            lbl_price2.Size = new Size(110, 29);
            lbl_price2.TabIndex = 3;
            lbl_price2.Text = "نصف جملة";
            lbl_price2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_price3
            // 
            txt_price3.BackColor = Color.White;
            txt_price3.Dock = DockStyle.Left;
            txt_price3.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_price3.Location = new Point(112, 143);
            txt_price3.Margin = new Padding(2);
            txt_price3.Name = "txt_price3";
            txt_price3.Size = new Size(97, 29);
            txt_price3.TabIndex = 3;
            txt_price3.Text = "0";
            txt_price3.TextChanged += new EventHandler(_TextChanged);
            txt_price3.KeyDown += new KeyEventHandler(_KeyDown);
            txt_price3.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // lbl_price4
            // 
            lbl_price4.AutoSize = true;
            lbl_price4.Dock = DockStyle.Right;
            lbl_price4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_price4.Location = new Point(213, 176);
            lbl_price4.Margin = new Padding(2);
            lbl_price4.Name = "lbl_price4";
            lbl_price4.Size = new Size(68, 29);
            lbl_price4.TabIndex = 58;
            lbl_price4.Text = "المستهلك";
            lbl_price4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_price3
            // 
            lbl_price3.AutoSize = true;
            lbl_price3.Dock = DockStyle.Right;
            lbl_price3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_price3.Location = new Point(213, 143);
            lbl_price3.Margin = new Padding(2);
            lbl_price3.Name = "lbl_price3";
            lbl_price3.Size = new Size(49, 29);
            lbl_price3.TabIndex = 2187;
            lbl_price3.Text = "المفرق";
            lbl_price3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbo_currency
            // 
            tbl_price.SetColumnSpan(cbo_currency, 2);
            cbo_currency.Dock = DockStyle.Left;
            cbo_currency.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_currency.DropDownWidth = 108;
            cbo_currency.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbo_currency.Location = new Point(8, 16);
            cbo_currency.Margin = new Padding(3, 4, 3, 4);
            cbo_currency.Name = "cbo_currency";
            cbo_currency.Size = new Size(200, 25);
            cbo_currency.TabIndex = 0;
            cbo_currency.SelectedIndexChanged += new EventHandler(_SelectedIndexChanged);
            cbo_currency.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Dock = DockStyle.Right;
            kryptonLabel7.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel7.Location = new Point(214, 12);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new Size(108, 38);
            kryptonLabel7.TabIndex = 2188;
            kryptonLabel7.Text = "العملة";
            kryptonLabel7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_unit1_price
            // 
            lbl_unit1_price.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_unit1_price.Location = new Point(110, 50);
            lbl_unit1_price.Name = "lbl_unit1_price";
            lbl_unit1_price.Size = new Size(98, 25);
            lbl_unit1_price.TabIndex = 2184;
            lbl_unit1_price.Text = "الوحدة الأولى";
            // 
            // lbl_unit2_price
            // 
            lbl_unit2_price.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_unit2_price.Location = new Point(8, 50);
            lbl_unit2_price.Name = "lbl_unit2_price";
            lbl_unit2_price.Size = new Size(96, 25);
            lbl_unit2_price.TabIndex = 2189;
            lbl_unit2_price.Text = "الوحدة الثانية";
            // 
            // txt_unit2_price1
            // 
            txt_unit2_price1.BackColor = Color.White;
            txt_unit2_price1.Dock = DockStyle.Left;
            txt_unit2_price1.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_unit2_price1.Location = new Point(10, 77);
            txt_unit2_price1.Margin = new Padding(2);
            txt_unit2_price1.Name = "txt_unit2_price1";
            txt_unit2_price1.Size = new Size(95, 29);
            txt_unit2_price1.TabIndex = 5;
            txt_unit2_price1.Text = "0";
            txt_unit2_price1.TextChanged += new EventHandler(_TextChanged);
            txt_unit2_price1.KeyDown += new KeyEventHandler(_KeyDown);
            txt_unit2_price1.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_unit2_price2
            // 
            txt_unit2_price2.BackColor = Color.White;
            txt_unit2_price2.Dock = DockStyle.Left;
            txt_unit2_price2.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_unit2_price2.Location = new Point(10, 110);
            txt_unit2_price2.Margin = new Padding(2);
            txt_unit2_price2.Name = "txt_unit2_price2";
            txt_unit2_price2.Size = new Size(95, 29);
            txt_unit2_price2.TabIndex = 6;
            txt_unit2_price2.Text = "0";
            txt_unit2_price2.TextChanged += new EventHandler(_TextChanged);
            txt_unit2_price2.KeyDown += new KeyEventHandler(_KeyDown);
            txt_unit2_price2.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_unit2_price3
            // 
            txt_unit2_price3.BackColor = Color.White;
            txt_unit2_price3.Dock = DockStyle.Left;
            txt_unit2_price3.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_unit2_price3.Location = new Point(10, 143);
            txt_unit2_price3.Margin = new Padding(2);
            txt_unit2_price3.Name = "txt_unit2_price3";
            txt_unit2_price3.Size = new Size(95, 29);
            txt_unit2_price3.TabIndex = 7;
            txt_unit2_price3.Text = "0";
            txt_unit2_price3.TextChanged += new EventHandler(_TextChanged);
            txt_unit2_price3.KeyDown += new KeyEventHandler(_KeyDown);
            txt_unit2_price3.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_unit2_price4
            // 
            txt_unit2_price4.BackColor = Color.White;
            txt_unit2_price4.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_unit2_price4.Location = new Point(10, 176);
            txt_unit2_price4.Margin = new Padding(2);
            txt_unit2_price4.Name = "txt_unit2_price4";
            txt_unit2_price4.Size = new Size(95, 29);
            txt_unit2_price4.TabIndex = 8;
            txt_unit2_price4.Text = "0";
            txt_unit2_price4.TextChanged += new EventHandler(_TextChanged);
            txt_unit2_price4.KeyDown += new KeyEventHandler(_KeyDown);
            txt_unit2_price4.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_price4
            // 
            txt_price4.BackColor = Color.White;
            txt_price4.Dock = DockStyle.Left;
            txt_price4.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_price4.Location = new Point(112, 176);
            txt_price4.Margin = new Padding(2);
            txt_price4.Name = "txt_price4";
            txt_price4.Size = new Size(97, 29);
            txt_price4.TabIndex = 4;
            txt_price4.Text = "0";
            txt_price4.TextChanged += new EventHandler(_TextChanged);
            txt_price4.KeyDown += new KeyEventHandler(_KeyDown);
            txt_price4.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_price2
            // 
            txt_price2.BackColor = Color.White;
            txt_price2.Dock = DockStyle.Left;
            txt_price2.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_price2.Location = new Point(112, 110);
            txt_price2.Margin = new Padding(2);
            txt_price2.Name = "txt_price2";
            txt_price2.Size = new Size(97, 29);
            txt_price2.TabIndex = 2;
            txt_price2.Text = "0";
            txt_price2.TextChanged += new EventHandler(_TextChanged);
            txt_price2.KeyDown += new KeyEventHandler(_KeyDown);
            txt_price2.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_tax
            // 
            txt_tax.BackColor = Color.White;
            txt_tax.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_tax.Location = new Point(112, 209);
            txt_tax.Margin = new Padding(2);
            txt_tax.Name = "txt_tax";
            txt_tax.Size = new Size(97, 29);
            txt_tax.TabIndex = 2191;
            txt_tax.Text = "0";
            txt_tax.TextChanged += new EventHandler(_TextChanged);
            txt_tax.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // pnl_unit
            // 
            pnl_unit.ColumnCount = 3;
            pnl_unit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 164f));
            pnl_unit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86f));
            pnl_unit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 457f));
            pnl_unit.Controls.Add(lbl_unit1, 0, 1);
            pnl_unit.Controls.Add(cbo_unit1, 1, 1);
            pnl_unit.Controls.Add(txt_code, 1, 2);
            pnl_unit.Controls.Add(label2, 0, 4);
            pnl_unit.Controls.Add(lbl_unit2, 0, 3);
            pnl_unit.Controls.Add(kryptonLabel8, 0, 2);
            pnl_unit.Controls.Add(rdo_defult_unit1, 2, 1);
            pnl_unit.Controls.Add(rdo_default_unit2, 2, 3);
            pnl_unit.Controls.Add(txt_med_unit2_num, 1, 4);
            pnl_unit.Controls.Add(cbo_unit2, 1, 3);
            pnl_unit.Controls.Add(txt_code_unit2, 1, 5);
            pnl_unit.Controls.Add(kryptonLabel12, 0, 5);
            pnl_unit.Dock = DockStyle.Left;
            pnl_unit.Location = new Point(0, 0);
            pnl_unit.Margin = new Padding(3, 4, 3, 4);
            pnl_unit.Name = "pnl_unit";
            pnl_unit.RowCount = 6;
            pnl_unit.RowStyles.Add(new RowStyle(SizeType.Absolute, 12f));
            pnl_unit.RowStyles.Add(new RowStyle());
            pnl_unit.RowStyles.Add(new RowStyle());
            pnl_unit.RowStyles.Add(new RowStyle());
            pnl_unit.RowStyles.Add(new RowStyle());
            pnl_unit.RowStyles.Add(new RowStyle());
            pnl_unit.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            pnl_unit.Size = new Size(398, 302);
            pnl_unit.TabIndex = 2193;
            // 
            // lbl_unit1
            // 
            lbl_unit1.Dock = DockStyle.Right;
            lbl_unit1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_unit1.Location = new Point(237, 12);
            lbl_unit1.Name = "lbl_unit1";
            lbl_unit1.Size = new Size(157, 38);
            lbl_unit1.TabIndex = 1153;
            lbl_unit1.Text = "الوحدة الأولى(الصغيرة)";
            lbl_unit1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbo_unit1
            // 
            cbo_unit1.DropDownWidth = 108;
            cbo_unit1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbo_unit1.Items.AddRange(new object[]
            {
                "ثابت",
                "%من اخر شراء",
                "%شراء الوسطي ",
                "% من خاص"
            });
            cbo_unit1.Location = new Point(152, 16);
            cbo_unit1.Margin = new Padding(3, 4, 3, 4);
            cbo_unit1.Name = "cbo_unit1";
            cbo_unit1.Size = new Size(79, 25);
            cbo_unit1.TabIndex = 9;
            cbo_unit1.SelectionChangeCommitted += new EventHandler(_SelectedIndexChanged);
            cbo_unit1.TextChanged += new EventHandler(_TextChanged);
            cbo_unit1.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // txt_code
            // 
            txt_code.BackColor = Color.White;
            pnl_unit.SetColumnSpan(txt_code, 2);
            txt_code.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_code.Location = new Point(15, 54);
            txt_code.Margin = new Padding(3, 4, 3, 4);
            txt_code.Multiline = true;
            txt_code.Name = "txt_code";
            txt_code.ScrollBars = ScrollBars.Vertical;
            txt_code.Size = new Size(216, 75);
            txt_code.TabIndex = 11;
            txt_code.TextChanged += new EventHandler(_TextChanged);
            // 
            // label2
            // 
            label2.Dock = DockStyle.Right;
            label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(237, 172);
            label2.Name = "label2";
            label2.Size = new Size(92, 43);
            label2.TabIndex = 54;
            label2.Text = "عامل التحويل";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_unit2
            // 
            lbl_unit2.Dock = DockStyle.Right;
            lbl_unit2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_unit2.Location = new Point(237, 134);
            lbl_unit2.Name = "lbl_unit2";
            lbl_unit2.Size = new Size(157, 38);
            lbl_unit2.TabIndex = 7;
            lbl_unit2.Text = "الوحدة الثانية(الكبيرة)";
            lbl_unit2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Dock = DockStyle.Right;
            kryptonLabel8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel8.Location = new Point(237, 50);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(77, 84);
            kryptonLabel8.TabIndex = 1155;
            kryptonLabel8.Text = "رمز الباركود";
            // 
            // rdo_defult_unit1
            // 
            rdo_defult_unit1.AutoSize = true;
            rdo_defult_unit1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rdo_defult_unit1.Location = new Point(69, 16);
            rdo_defult_unit1.Margin = new Padding(3, 4, 3, 4);
            rdo_defult_unit1.Name = "rdo_defult_unit1";
            rdo_defult_unit1.Size = new Size(76, 21);
            rdo_defult_unit1.TabIndex = 10;
            rdo_defult_unit1.TabStop = true;
            rdo_defult_unit1.Text = "افتراضية";
            rdo_defult_unit1.UseVisualStyleBackColor = true;
            rdo_defult_unit1.CheckedChanged += new EventHandler(rdo_CheckedChanged);
            rdo_defult_unit1.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // rdo_default_unit2
            // 
            rdo_default_unit2.AutoSize = true;
            rdo_default_unit2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rdo_default_unit2.Location = new Point(69, 138);
            rdo_default_unit2.Margin = new Padding(3, 4, 3, 4);
            rdo_default_unit2.Name = "rdo_default_unit2";
            rdo_default_unit2.Size = new Size(76, 21);
            rdo_default_unit2.TabIndex = 13;
            rdo_default_unit2.TabStop = true;
            rdo_default_unit2.Text = "افتراضية";
            rdo_default_unit2.UseVisualStyleBackColor = true;
            rdo_default_unit2.CheckedChanged += new EventHandler(rdo_CheckedChanged);
            rdo_default_unit2.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // txt_med_unit2_num
            // 
            txt_med_unit2_num.BackColor = Color.White;
            txt_med_unit2_num.Font = new Font("Tahoma", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_med_unit2_num.Location = new Point(152, 176);
            txt_med_unit2_num.Margin = new Padding(3, 4, 3, 4);
            txt_med_unit2_num.Name = "txt_med_unit2_num";
            txt_med_unit2_num.Size = new Size(79, 29);
            txt_med_unit2_num.TabIndex = 14;
            txt_med_unit2_num.TextChanged += new EventHandler(_TextChanged);
            txt_med_unit2_num.KeyDown += new KeyEventHandler(_KeyDown);
            txt_med_unit2_num.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // cbo_unit2
            // 
            cbo_unit2.DropDownWidth = 108;
            cbo_unit2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbo_unit2.Items.AddRange(new object[]
            {
                "ثابت",
                "%من اخر شراء",
                "%شراء الوسطي ",
                "% من خاص"
            });
            cbo_unit2.Location = new Point(152, 138);
            cbo_unit2.Margin = new Padding(3, 4, 3, 4);
            cbo_unit2.Name = "cbo_unit2";
            cbo_unit2.Size = new Size(79, 25);
            cbo_unit2.TabIndex = 12;
            cbo_unit2.SelectionChangeCommitted += new EventHandler(_SelectedIndexChanged);
            cbo_unit2.TextChanged += new EventHandler(_TextChanged);
            cbo_unit2.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // txt_code_unit2
            // 
            txt_code_unit2.BackColor = Color.White;
            pnl_unit.SetColumnSpan(txt_code_unit2, 2);
            txt_code_unit2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_code_unit2.Location = new Point(15, 219);
            txt_code_unit2.Margin = new Padding(3, 4, 3, 4);
            txt_code_unit2.Multiline = true;
            txt_code_unit2.Name = "txt_code_unit2";
            txt_code_unit2.ScrollBars = ScrollBars.Vertical;
            txt_code_unit2.Size = new Size(216, 61);
            txt_code_unit2.TabIndex = 15;
            txt_code_unit2.TextChanged += new EventHandler(_TextChanged);
            // 
            // kryptonLabel12
            // 
            kryptonLabel12.Dock = DockStyle.Right;
            kryptonLabel12.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel12.Location = new Point(237, 215);
            kryptonLabel12.Name = "kryptonLabel12";
            kryptonLabel12.Size = new Size(77, 92);
            kryptonLabel12.TabIndex = 1159;
            kryptonLabel12.Text = "رمز الباركود";
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(tableLayoutPanel1);
            xtraTabPage1.Margin = new Padding(3, 4, 3, 4);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(723, 302);
            xtraTabPage1.Text = "العروض";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 178f));
            tableLayoutPanel1.Controls.Add(label25, 4, 0);
            tableLayoutPanel1.Controls.Add(txt_bouns3, 3, 3);
            tableLayoutPanel1.Controls.Add(label5, 2, 0);
            tableLayoutPanel1.Controls.Add(txt_discount2, 1, 2);
            tableLayoutPanel1.Controls.Add(txt_extra1, 2, 1);
            tableLayoutPanel1.Controls.Add(txt_discount1, 1, 1);
            tableLayoutPanel1.Controls.Add(txt_discount3, 1, 3);
            tableLayoutPanel1.Controls.Add(txt_extra2, 2, 2);
            tableLayoutPanel1.Controls.Add(txt_extra3, 2, 3);
            tableLayoutPanel1.Controls.Add(label6, 1, 0);
            tableLayoutPanel1.Controls.Add(txt_bouns2, 3, 2);
            tableLayoutPanel1.Controls.Add(label7, 3, 0);
            tableLayoutPanel1.Controls.Add(txt_bouns1, 3, 1);
            tableLayoutPanel1.Controls.Add(label9, 0, 2);
            tableLayoutPanel1.Controls.Add(label10, 0, 1);
            tableLayoutPanel1.Controls.Add(label14, 0, 3);
            tableLayoutPanel1.Controls.Add(chk_auto_discount1, 4, 1);
            tableLayoutPanel1.Controls.Add(chk_auto_discount2, 4, 2);
            tableLayoutPanel1.Controls.Add(chk_auto_discount3, 4, 3);
            tableLayoutPanel1.Location = new Point(27, 55);
            tableLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 37f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
            tableLayoutPanel1.Size = new Size(692, 150);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // label25
            // 
            label25.BackColor = Color.WhiteSmoke;
            label25.Cursor = Cursors.Hand;
            label25.Dock = DockStyle.Fill;
            label25.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.Location = new Point(4, 1);
            label25.Name = "label25";
            label25.Size = new Size(172, 37);
            label25.TabIndex = 89015;
            label25.Text = "تصفية السعر";
            label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txt_bouns3
            // 
            txt_bouns3.BackColor = Color.White;
            txt_bouns3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_bouns3.Location = new Point(183, 109);
            txt_bouns3.Margin = new Padding(3, 4, 3, 4);
            txt_bouns3.Name = "txt_bouns3";
            txt_bouns3.RightToLeft = RightToLeft.No;
            txt_bouns3.Size = new Size(215, 24);
            txt_bouns3.TabIndex = 8;
            txt_bouns3.TextChanged += new EventHandler(_TextChanged);
            // 
            // label5
            // 
            label5.BackColor = Color.WhiteSmoke;
            label5.Cursor = Cursors.Hand;
            label5.Dock = DockStyle.Fill;
            label5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(405, 1);
            label5.Name = "label5";
            label5.Size = new Size(94, 37);
            label5.TabIndex = 89005;
            label5.Text = "نسبة الاضافة";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txt_discount2
            // 
            txt_discount2.BackColor = Color.White;
            txt_discount2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_discount2.Location = new Point(506, 76);
            txt_discount2.Margin = new Padding(3, 4, 3, 4);
            txt_discount2.Name = "txt_discount2";
            txt_discount2.Size = new Size(93, 24);
            txt_discount2.TabIndex = 3;
            txt_discount2.TextChanged += new EventHandler(_TextChanged);
            txt_discount2.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_extra1
            // 
            txt_extra1.BackColor = Color.White;
            txt_extra1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_extra1.Location = new Point(405, 43);
            txt_extra1.Margin = new Padding(3, 4, 3, 4);
            txt_extra1.Name = "txt_extra1";
            txt_extra1.Size = new Size(94, 24);
            txt_extra1.TabIndex = 1;
            txt_extra1.TextChanged += new EventHandler(_TextChanged);
            txt_extra1.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_discount1
            // 
            txt_discount1.BackColor = Color.White;
            txt_discount1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_discount1.Location = new Point(506, 43);
            txt_discount1.Margin = new Padding(3, 4, 3, 4);
            txt_discount1.Name = "txt_discount1";
            txt_discount1.Size = new Size(93, 24);
            txt_discount1.TabIndex = 0;
            txt_discount1.TextChanged += new EventHandler(_TextChanged);
            txt_discount1.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_discount3
            // 
            txt_discount3.BackColor = Color.White;
            txt_discount3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_discount3.Location = new Point(506, 109);
            txt_discount3.Margin = new Padding(3, 4, 3, 4);
            txt_discount3.Name = "txt_discount3";
            txt_discount3.Size = new Size(93, 24);
            txt_discount3.TabIndex = 6;
            txt_discount3.TextChanged += new EventHandler(_TextChanged);
            txt_discount3.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_extra2
            // 
            txt_extra2.BackColor = Color.White;
            txt_extra2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_extra2.Location = new Point(405, 76);
            txt_extra2.Margin = new Padding(3, 4, 3, 4);
            txt_extra2.Name = "txt_extra2";
            txt_extra2.Size = new Size(94, 24);
            txt_extra2.TabIndex = 4;
            txt_extra2.TextChanged += new EventHandler(_TextChanged);
            txt_extra2.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // txt_extra3
            // 
            txt_extra3.BackColor = Color.White;
            txt_extra3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_extra3.Location = new Point(405, 109);
            txt_extra3.Margin = new Padding(3, 4, 3, 4);
            txt_extra3.Name = "txt_extra3";
            txt_extra3.Size = new Size(94, 24);
            txt_extra3.TabIndex = 7;
            txt_extra3.TextChanged += new EventHandler(_TextChanged);
            txt_extra3.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // label6
            // 
            label6.BackColor = Color.WhiteSmoke;
            label6.Cursor = Cursors.Hand;
            label6.Dock = DockStyle.Fill;
            label6.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(506, 1);
            label6.Name = "label6";
            label6.Size = new Size(93, 37);
            label6.TabIndex = 89013;
            label6.Text = "نسبة الحسم";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txt_bouns2
            // 
            txt_bouns2.BackColor = Color.White;
            txt_bouns2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_bouns2.Location = new Point(183, 76);
            txt_bouns2.Margin = new Padding(3, 4, 3, 4);
            txt_bouns2.Name = "txt_bouns2";
            txt_bouns2.RightToLeft = RightToLeft.No;
            txt_bouns2.Size = new Size(215, 24);
            txt_bouns2.TabIndex = 5;
            txt_bouns2.TextChanged += new EventHandler(_TextChanged);
            // 
            // label7
            // 
            label7.BackColor = Color.WhiteSmoke;
            label7.Cursor = Cursors.Hand;
            label7.Dock = DockStyle.Fill;
            label7.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(183, 1);
            label7.Name = "label7";
            label7.Size = new Size(215, 37);
            label7.TabIndex = 89014;
            label7.Text = "الهدايا";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txt_bouns1
            // 
            txt_bouns1.BackColor = Color.White;
            txt_bouns1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_bouns1.Location = new Point(183, 43);
            txt_bouns1.Margin = new Padding(3, 4, 3, 4);
            txt_bouns1.Name = "txt_bouns1";
            txt_bouns1.RightToLeft = RightToLeft.No;
            txt_bouns1.Size = new Size(215, 24);
            txt_bouns1.TabIndex = 2;
            txt_bouns1.TextChanged += new EventHandler(_TextChanged);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Cursor = Cursors.Hand;
            label9.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(606, 78);
            label9.Margin = new Padding(3, 6, 3, 0);
            label9.Name = "label9";
            label9.Size = new Size(82, 17);
            label9.TabIndex = 89014;
            label9.Text = "العرض الثاني";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Cursor = Cursors.Hand;
            label10.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(613, 45);
            label10.Margin = new Padding(3, 6, 3, 0);
            label10.Name = "label10";
            label10.Size = new Size(75, 17);
            label10.TabIndex = 89016;
            label10.Text = "العرض الاول";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Cursor = Cursors.Hand;
            label14.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(607, 111);
            label14.Margin = new Padding(3, 6, 3, 0);
            label14.Name = "label14";
            label14.Size = new Size(81, 17);
            label14.TabIndex = 89017;
            label14.Text = "العرض الثالث";
            // 
            // chk_auto_discount1
            // 
            chk_auto_discount1.Location = new Point(125, 41);
            chk_auto_discount1.Margin = new Padding(30, 2, 30, 2);
            chk_auto_discount1.MenuManager = RibbonControl1;
            chk_auto_discount1.Name = "chk_auto_discount1";
            chk_auto_discount1.Properties.Caption = "";
            chk_auto_discount1.Size = new Size(24, 19);
            chk_auto_discount1.TabIndex = 89018;
            chk_auto_discount1.CheckedChanged += new EventHandler(chk_auto_discount1_CheckedChanged);
            // 
            // chk_auto_discount2
            // 
            chk_auto_discount2.Location = new Point(125, 74);
            chk_auto_discount2.Margin = new Padding(30, 2, 30, 2);
            chk_auto_discount2.MenuManager = RibbonControl1;
            chk_auto_discount2.Name = "chk_auto_discount2";
            chk_auto_discount2.Properties.Caption = "";
            chk_auto_discount2.Size = new Size(24, 19);
            chk_auto_discount2.TabIndex = 89019;
            chk_auto_discount2.EditValueChanged += new EventHandler(chk_auto_discount1_CheckedChanged);
            // 
            // chk_auto_discount3
            // 
            chk_auto_discount3.Location = new Point(125, 107);
            chk_auto_discount3.Margin = new Padding(30, 2, 30, 2);
            chk_auto_discount3.MenuManager = RibbonControl1;
            chk_auto_discount3.Name = "chk_auto_discount3";
            chk_auto_discount3.Properties.Caption = "";
            chk_auto_discount3.Size = new Size(24, 19);
            chk_auto_discount3.TabIndex = 89020;
            chk_auto_discount3.EditValueChanged += new EventHandler(chk_auto_discount1_CheckedChanged);
            // 
            // backup
            // 
            backup.Controls.Add(tableLayoutPanel3);
            backup.Margin = new Padding(3, 4, 3, 4);
            backup.Name = "backup";
            backup.Size = new Size(723, 302);
            backup.Text = "الخيارات";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 596f));
            tableLayoutPanel3.Controls.Add(txt_time, 1, 2);
            tableLayoutPanel3.Controls.Add(kryptonLabel10, 0, 1);
            tableLayoutPanel3.Controls.Add(cbo_time_option, 1, 1);
            tableLayoutPanel3.Controls.Add(kryptonLabel11, 0, 2);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel2, 1, 4);
            tableLayoutPanel3.Controls.Add(cbo_serial_option, 1, 3);
            tableLayoutPanel3.Controls.Add(label24, 0, 3);
            tableLayoutPanel3.Controls.Add(label19, 0, 4);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 0);
            tableLayoutPanel3.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 41f));
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new Size(723, 302);
            tableLayoutPanel3.TabIndex = 2195;
            // 
            // txt_time
            // 
            txt_time.BackColor = Color.White;
            txt_time.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_time.Location = new Point(440, 83);
            txt_time.Margin = new Padding(3, 4, 3, 4);
            txt_time.Name = "txt_time";
            txt_time.Size = new Size(117, 24);
            txt_time.TabIndex = 89009;
            // 
            // kryptonLabel10
            // 
            kryptonLabel10.Dock = DockStyle.Right;
            kryptonLabel10.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            kryptonLabel10.Location = new Point(563, 41);
            kryptonLabel10.Name = "kryptonLabel10";
            kryptonLabel10.Size = new Size(96, 38);
            kryptonLabel10.TabIndex = 2192;
            kryptonLabel10.Text = "تاريخ الصلاحية";
            kryptonLabel10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbo_time_option
            // 
            cbo_time_option.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbo_time_option.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_time_option.DropDownWidth = 108;
            cbo_time_option.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            cbo_time_option.Items.AddRange(new object[]
            {
                "اختياري",
                "تنبيه",
                "اجباري"
            });
            cbo_time_option.Location = new Point(307, 45);
            cbo_time_option.Margin = new Padding(3, 4, 3, 4);
            cbo_time_option.Name = "cbo_time_option";
            cbo_time_option.Size = new Size(249, 25);
            cbo_time_option.TabIndex = 0;
            cbo_time_option.SelectedIndexChanged += new EventHandler(_SelectedIndexChanged);
            cbo_time_option.TextChanged += new EventHandler(_SelectedIndexChanged);
            cbo_time_option.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // kryptonLabel11
            // 
            kryptonLabel11.Dock = DockStyle.Right;
            kryptonLabel11.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            kryptonLabel11.Location = new Point(563, 79);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.Size = new Size(157, 37);
            kryptonLabel11.TabIndex = 2194;
            kryptonLabel11.Text = "حد التنبيه عن الصلاحية";
            kryptonLabel11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel2.Controls.Add(txt_med_min, 0, 0);
            tableLayoutPanel2.Controls.Add(kryptonLabel6, 1, 0);
            tableLayoutPanel2.Location = new Point(307, 158);
            tableLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel2.Size = new Size(250, 36);
            tableLayoutPanel2.TabIndex = 2197;
            // 
            // txt_med_min
            // 
            txt_med_min.BackColor = Color.White;
            txt_med_min.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            txt_med_min.Location = new Point(130, 4);
            txt_med_min.Margin = new Padding(3, 4, 3, 4);
            txt_med_min.Name = "txt_med_min";
            txt_med_min.Size = new Size(117, 24);
            txt_med_min.TabIndex = 2;
            txt_med_min.TextChanged += new EventHandler(_TextChanged);
            txt_med_min.KeyDown += new KeyEventHandler(_KeyDown);
            txt_med_min.KeyPress += new KeyPressEventHandler(txt_int_KeyPress);
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            kryptonLabel6.Location = new Point(4, 0);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new Size(118, 30);
            kryptonLabel6.TabIndex = 2196;
            kryptonLabel6.Text = "(الوحدة الاولى)";
            kryptonLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbo_serial_option
            // 
            cbo_serial_option.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbo_serial_option.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_serial_option.DropDownWidth = 108;
            cbo_serial_option.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            cbo_serial_option.Items.AddRange(new object[]
            {
                "اختياري",
                "تنبيه",
                "اجباري"
            });
            cbo_serial_option.Location = new Point(307, 120);
            cbo_serial_option.Margin = new Padding(3, 4, 3, 4);
            cbo_serial_option.Name = "cbo_serial_option";
            cbo_serial_option.Size = new Size(249, 25);
            cbo_serial_option.TabIndex = 1;
            cbo_serial_option.SelectedIndexChanged += new EventHandler(_SelectedIndexChanged);
            cbo_serial_option.TextChanged += new EventHandler(_SelectedIndexChanged);
            cbo_serial_option.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // label24
            // 
            label24.Dock = DockStyle.Right;
            label24.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label24.Location = new Point(563, 116);
            label24.Name = "label24";
            label24.Size = new Size(140, 38);
            label24.TabIndex = 89010;
            label24.Text = "الرقم التسلسلي";
            label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.Dock = DockStyle.Right;
            label19.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            label19.Location = new Point(563, 154);
            label19.Name = "label19";
            label19.Size = new Size(107, 44);
            label19.TabIndex = 45;
            label19.Text = "تنبيه الكمية قبل";
            label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // attachment
            // 
            attachment.Controls.Add(txt_cost_price);
            attachment.Controls.Add(cbo_cost_type);
            attachment.Controls.Add(label21);
            attachment.Controls.Add(cbo_cost_cur);
            attachment.Controls.Add(label17);
            attachment.Controls.Add(label18);
            attachment.Controls.Add(label20);
            attachment.Controls.Add(usc_undo_sell);
            attachment.Controls.Add(usc_cost);
            attachment.Controls.Add(usc_sell);
            attachment.Controls.Add(label16);
            attachment.Controls.Add(label15);
            attachment.Controls.Add(label1);
            attachment.Controls.Add(usc_goods);
            attachment.Margin = new Padding(3, 4, 3, 4);
            attachment.Name = "attachment";
            attachment.PageVisible = false;
            attachment.Size = new Size(723, 302);
            attachment.Text = "الحسابات";
            // 
            // txt_cost_price
            // 
            txt_cost_price.BackColor = Color.White;
            txt_cost_price.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cost_price.Location = new Point(409, 210);
            txt_cost_price.Margin = new Padding(3, 4, 3, 4);
            txt_cost_price.MaxLength = 15;
            txt_cost_price.Name = "txt_cost_price";
            txt_cost_price.Size = new Size(137, 24);
            txt_cost_price.TabIndex = 250020;
            txt_cost_price.Visible = false;
            // 
            // cbo_cost_type
            // 
            cbo_cost_type.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbo_cost_type.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbo_cost_type.DisplayMember = "mat_type";
            cbo_cost_type.DropDownWidth = 206;
            cbo_cost_type.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbo_cost_type.FormattingEnabled = true;
            cbo_cost_type.Items.AddRange(new object[]
            {
                "سعر وسطي",
                "اخر شراء",
                "سعر ثابت"
            });
            cbo_cost_type.Location = new Point(332, 178);
            cbo_cost_type.Margin = new Padding(3, 4, 3, 4);
            cbo_cost_type.Name = "cbo_cost_type";
            cbo_cost_type.Size = new Size(214, 25);
            cbo_cost_type.TabIndex = 250019;
            cbo_cost_type.ValueMember = "mat_type";
            cbo_cost_type.Visible = false;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.Location = new Point(561, 245);
            label21.Name = "label21";
            label21.Size = new Size(81, 17);
            label21.TabIndex = 250018;
            label21.Text = "عملة التكلفة";
            label21.TextAlign = ContentAlignment.MiddleRight;
            label21.Visible = false;
            // 
            // cbo_cost_cur
            // 
            cbo_cost_cur.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_cost_cur.DropDownWidth = 108;
            cbo_cost_cur.Location = new Point(409, 242);
            cbo_cost_cur.Margin = new Padding(3, 4, 3, 4);
            cbo_cost_cur.Name = "cbo_cost_cur";
            cbo_cost_cur.Size = new Size(137, 24);
            cbo_cost_cur.TabIndex = 250017;
            cbo_cost_cur.Visible = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(551, 110);
            label17.Name = "label17";
            label17.Size = new Size(91, 17);
            label17.TabIndex = 250016;
            label17.Text = "تكلفة المبيعات";
            label17.TextAlign = ContentAlignment.MiddleRight;
            label17.Visible = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(551, 76);
            label18.Name = "label18";
            label18.Size = new Size(149, 17);
            label18.TabIndex = 250015;
            label18.Text = "حساب مخزون مر.مبيعات";
            label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.Location = new Point(552, 42);
            label20.Name = "label20";
            label20.Size = new Size(141, 17);
            label20.TabIndex = 250014;
            label20.Text = "حساب مخزون المبيعات";
            label20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // usc_undo_sell
            // 
            usc_undo_sell.AutoSize = true;
            usc_undo_sell.BackColor = Color.Transparent;
            usc_undo_sell.Location = new Point(104, 75);
            usc_undo_sell.Margin = new Padding(2, 4, 2, 2);
            usc_undo_sell.Name = "usc_undo_sell";
            usc_undo_sell.Size = new Size(443, 32);
            usc_undo_sell.TabIndex = 250013;
            usc_undo_sell.Tag = -1;
            // 
            // usc_cost
            // 
            usc_cost.AutoSize = true;
            usc_cost.BackColor = Color.Transparent;
            usc_cost.Location = new Point(104, 110);
            usc_cost.Margin = new Padding(2, 4, 2, 2);
            usc_cost.Name = "usc_cost";
            usc_cost.Size = new Size(443, 32);
            usc_cost.TabIndex = 250012;
            usc_cost.Tag = -1;
            usc_cost.Visible = false;
            // 
            // usc_sell
            // 
            usc_sell.AutoSize = true;
            usc_sell.BackColor = Color.Transparent;
            usc_sell.Location = new Point(104, 41);
            usc_sell.Margin = new Padding(2, 4, 2, 2);
            usc_sell.Name = "usc_sell";
            usc_sell.Size = new Size(443, 32);
            usc_sell.TabIndex = 250011;
            usc_sell.Tag = -1;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(552, 210);
            label16.Name = "label16";
            label16.Size = new Size(115, 17);
            label16.TabIndex = 250010;
            label16.Text = "سعر التكلفة الثابت";
            label16.TextAlign = ContentAlignment.MiddleRight;
            label16.Visible = false;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(551, 181);
            label15.Name = "label15";
            label15.Size = new Size(85, 17);
            label15.TabIndex = 250009;
            label15.Text = "طريقة التكلفة";
            label15.TextAlign = ContentAlignment.MiddleRight;
            label15.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(551, 144);
            label1.Name = "label1";
            label1.Size = new Size(51, 17);
            label1.TabIndex = 250008;
            label1.Text = "البضاعة";
            label1.TextAlign = ContentAlignment.MiddleRight;
            label1.Visible = false;
            // 
            // usc_goods
            // 
            usc_goods.AutoSize = true;
            usc_goods.BackColor = Color.Transparent;
            usc_goods.Location = new Point(104, 144);
            usc_goods.Margin = new Padding(2, 4, 2, 2);
            usc_goods.Name = "usc_goods";
            usc_goods.Size = new Size(443, 32);
            usc_goods.TabIndex = 250007;
            usc_goods.Tag = -1;
            usc_goods.Visible = false;
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(grd_sales_man);
            xtraTabPage2.Margin = new Padding(3, 4, 3, 4);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new Size(723, 302);
            xtraTabPage2.Text = "المندوبين";
            // 
            // grd_sales_man
            // 
            grd_sales_man.Dock = DockStyle.Fill;
            grd_sales_man.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grd_sales_man.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grd_sales_man.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grd_sales_man.EmbeddedNavigator.Buttons.First.Visible = false;
            grd_sales_man.EmbeddedNavigator.Buttons.Last.Visible = false;
            grd_sales_man.EmbeddedNavigator.Buttons.Next.Visible = false;
            grd_sales_man.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            grd_sales_man.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grd_sales_man.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            grd_sales_man.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grd_sales_man.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            grd_sales_man.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grd_sales_man.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            grd_sales_man.EmbeddedNavigator.ShowToolTips = false;
            grd_sales_man.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.None;
            grd_sales_man.Location = new Point(0, 0);
            grd_sales_man.MainView = dgv_salesman;
            grd_sales_man.Margin = new Padding(3, 4, 12, 4);
            grd_sales_man.Name = "grd_sales_man";
            grd_sales_man.RepositoryItems.AddRange(new RepositoryItem[]
            {
                repositoryItemLookUpEdit2
            });
            grd_sales_man.Size = new Size(723, 302);
            grd_sales_man.TabIndex = 574;
            grd_sales_man.UseEmbeddedNavigator = true;
            grd_sales_man.ViewCollection.AddRange(new BaseView[]
            {
                dgv_salesman
            });
            // 
            // dgv_salesman
            // 
            dgv_salesman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                gridColumn2
            });
            dgv_salesman.DetailHeight = 431;
            dgv_salesman.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            dgv_salesman.GridControl = grd_sales_man;
            dgv_salesman.IndicatorWidth = 58;
            dgv_salesman.Name = "dgv_salesman";
            dgv_salesman.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_salesman.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv_salesman.OptionsSelection.EnableAppearanceFocusedRow = false;
            dgv_salesman.OptionsView.ShowGroupPanel = false;
            dgv_salesman.CellValueChanged += new CellValueChangedEventHandler(dgv_salesman_CellValueChanged);
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "المندوب";
            gridColumn2.FieldName = "sal_name";
            gridColumn2.MinWidth = 292;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 292;
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.AutoHeight = false;
            repositoryItemLookUpEdit2.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.DropDown)
            });
            repositoryItemLookUpEdit2.DataSource = dtmaterialBindingSource;
            repositoryItemLookUpEdit2.DisplayMember = "mat_name";
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            repositoryItemLookUpEdit2.ValueMember = "mat_id";
            // 
            // dtmaterialBindingSource
            // 
            dtmaterialBindingSource.DataMember = "dt_material";
            // 
            // lbl_note
            // 
            lbl_note.AutoSize = true;
            lbl_note.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_note.Location = new Point(623, 250);
            lbl_note.Name = "lbl_note";
            lbl_note.Size = new Size(59, 17);
            lbl_note.TabIndex = 89007;
            lbl_note.Text = "ملاحظات";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Cursor = Cursors.Hand;
            label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(624, 118);
            label3.Name = "label3";
            label3.Size = new Size(77, 17);
            label3.TabIndex = 89003;
            label3.Text = "شكل المادة";
            // 
            // cbo_type
            // 
            cbo_type.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbo_type.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbo_type.DisplayMember = "mat_type";
            cbo_type.DropDownWidth = 206;
            cbo_type.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbo_type.FormattingEnabled = true;
            cbo_type.Items.AddRange(new object[]
            {
                "مستودعية",
                "خدمية",
                "تجميعية"
            });
            cbo_type.Location = new Point(442, 114);
            cbo_type.Margin = new Padding(3, 4, 3, 4);
            cbo_type.Name = "cbo_type";
            cbo_type.Size = new Size(174, 25);
            cbo_type.TabIndex = 3;
            cbo_type.ValueMember = "mat_type";
            cbo_type.TextChanged += new EventHandler(_TextChanged);
            cbo_type.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.AutoSize = true;
            kryptonLabel2.Cursor = Cursors.Hand;
            kryptonLabel2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel2.Location = new Point(624, 150);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new Size(64, 17);
            kryptonLabel2.TabIndex = 89001;
            kryptonLabel2.Text = "نوع المادة";
            // 
            // cbo_kind
            // 
            cbo_kind.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbo_kind.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbo_kind.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_kind.DropDownWidth = 206;
            cbo_kind.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbo_kind.FormattingEnabled = true;
            cbo_kind.Items.AddRange(new object[]
            {
                "مستودعية",
                "خدمية",
                "تجميعية",
                "مادة أولية"
            });
            cbo_kind.Location = new Point(442, 146);
            cbo_kind.Margin = new Padding(3, 4, 3, 4);
            cbo_kind.Name = "cbo_kind";
            cbo_kind.Size = new Size(174, 25);
            cbo_kind.TabIndex = 4;
            cbo_kind.SelectedIndexChanged += new EventHandler(cbo_kind_SelectedIndexChanged);
            cbo_kind.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // lbl_print_name
            // 
            lbl_print_name.AutoSize = true;
            lbl_print_name.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_print_name.Location = new Point(621, 219);
            lbl_print_name.Name = "lbl_print_name";
            lbl_print_name.Size = new Size(96, 17);
            lbl_print_name.TabIndex = 88970;
            lbl_print_name.Text = "الاسم الطباعي";
            // 
            // txt_printname
            // 
            txt_printname.BackColor = Color.White;
            txt_printname.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_printname.Location = new Point(223, 214);
            txt_printname.Margin = new Padding(3, 4, 3, 4);
            txt_printname.Name = "txt_printname";
            txt_printname.Size = new Size(394, 24);
            txt_printname.TabIndex = 6;
            txt_printname.TextChanged += new EventHandler(_TextChanged);
            txt_printname.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // kryptonLabel13
            // 
            kryptonLabel13.AutoSize = true;
            kryptonLabel13.Cursor = Cursors.Hand;
            kryptonLabel13.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel13.Location = new Point(624, 48);
            kryptonLabel13.Name = "kryptonLabel13";
            kryptonLabel13.Size = new Size(37, 17);
            kryptonLabel13.TabIndex = 88968;
            kryptonLabel13.Text = "الرقم";
            // 
            // txt_numbre
            // 
            txt_numbre.BackColor = Color.White;
            txt_numbre.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_numbre.Location = new Point(476, 48);
            txt_numbre.Margin = new Padding(3, 4, 3, 4);
            txt_numbre.MaxLength = 15;
            txt_numbre.Name = "txt_numbre";
            txt_numbre.RightToLeft = RightToLeft.No;
            txt_numbre.Size = new Size(140, 24);
            txt_numbre.TabIndex = 1;
            txt_numbre.TextAlign = HorizontalAlignment.Center;
            txt_numbre.TextChanged += new EventHandler(_TextChanged);
            txt_numbre.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // lbl_company_add
            // 
            lbl_company_add.AutoSize = true;
            lbl_company_add.Cursor = Cursors.Hand;
            lbl_company_add.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_company_add.Location = new Point(623, 15);
            lbl_company_add.Name = "lbl_company_add";
            lbl_company_add.Size = new Size(53, 17);
            lbl_company_add.TabIndex = 28;
            lbl_company_add.Text = "الفهرس";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.Black;
            label11.Location = new Point(623, 80);
            label11.Name = "label11";
            label11.Size = new Size(44, 17);
            label11.TabIndex = 6;
            label11.Text = "الاسم";
            // 
            // txt_med_name
            // 
            txt_med_name.BackColor = Color.White;
            txt_med_name.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_med_name.Location = new Point(223, 81);
            txt_med_name.Margin = new Padding(3, 4, 3, 4);
            txt_med_name.Name = "txt_med_name";
            txt_med_name.Size = new Size(395, 24);
            txt_med_name.TabIndex = 2;
            txt_med_name.TextChanged += new EventHandler(txt_med_name_TextChanged);
            txt_med_name.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(624, 186);
            label12.Name = "label12";
            label12.Size = new Size(93, 17);
            label12.TabIndex = 11;
            label12.Text = "الاسم الاجنبي";
            // 
            // txt_med_english
            // 
            txt_med_english.BackColor = Color.White;
            txt_med_english.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_med_english.Location = new Point(223, 181);
            txt_med_english.Margin = new Padding(3, 4, 3, 4);
            txt_med_english.Name = "txt_med_english";
            txt_med_english.Size = new Size(394, 24);
            txt_med_english.TabIndex = 5;
            txt_med_english.TextChanged += new EventHandler(txt_med_english_TextChanged);
            txt_med_english.KeyDown += new KeyEventHandler(_KeyDown);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new Font("Segoe UI", 9F);
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                men_item_delete,
                men_item_insert
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(191, 56);
            // 
            // men_item_delete
            // 
            men_item_delete.Image = (Image)componentResourceManager.GetObject("men_item_delete.Image");
            men_item_delete.Name = "men_item_delete";
            men_item_delete.ShortcutKeys = Keys.Delete;
            men_item_delete.Size = new Size(190, 26);
            men_item_delete.Text = "حذف سطر";
            // 
            // men_item_insert
            // 
            men_item_insert.Image = (Image)componentResourceManager.GetObject("men_item_insert.Image");
            men_item_insert.Name = "men_item_insert";
            men_item_insert.ShortcutKeys = (Keys.I | Keys.Control);
            men_item_insert.Size = new Size(190, 26);
            men_item_insert.Text = "حشر سطر";
            // 
            // men_shorcuts
            // 
            men_shorcuts.AutoSize = false;
            men_shorcuts.Dock = DockStyle.Bottom;
            men_shorcuts.Font = new Font("Segoe UI", 9F);
            men_shorcuts.ImageScalingSize = new Size(20, 20);
            men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                short_new,
                short_save,
                short_undo,
                short_delete,
                short_print,
                toolStripMenuItem1,
                toolStripMenuItem2,
                toolStripMenuItem3,
                toolStripMenuItem4
            });
            men_shorcuts.Location = new Point(0, 523);
            men_shorcuts.Name = "men_shorcuts";
            men_shorcuts.Padding = new Padding(7, 2, 0, 2);
            men_shorcuts.RightToLeft = RightToLeft.Yes;
            men_shorcuts.Size = new Size(734, 97);
            men_shorcuts.TabIndex = 89005;
            men_shorcuts.Text = "menuStrip2";
            men_shorcuts.Visible = false;
            // 
            // short_new
            // 
            short_new.Name = "short_new";
            short_new.Size = new Size(53, 93);
            short_new.Text = "جديد";
            short_new.Visible = false;
            short_new.Click += new EventHandler(short_new_Click);
            // 
            // short_save
            // 
            short_save.Name = "short_save";
            short_save.Size = new Size(53, 93);
            short_save.Text = "حفظ";
            short_save.Visible = false;
            short_save.Click += new EventHandler(short_save_Click);
            // 
            // short_undo
            // 
            short_undo.Name = "short_undo";
            short_undo.Size = new Size(55, 93);
            short_undo.Text = "تراجع";
            short_undo.Click += new EventHandler(men_undo_Click);
            // 
            // short_delete
            // 
            short_delete.Name = "short_delete";
            short_delete.Size = new Size(55, 93);
            short_delete.Text = "حذف";
            short_delete.Visible = false;
            short_delete.Click += new EventHandler(short_delete_Click);
            // 
            // short_print
            // 
            short_print.Name = "short_print";
            short_print.Size = new Size(62, 93);
            short_print.Text = "طباعة";
            short_print.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.AutoSize = false;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.ShortcutKeys = (Keys.Back | Keys.Space | Keys.Control);
            toolStripMenuItem1.Size = new Size(50, 30);
            toolStripMenuItem1.Text = "الاول";
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.AutoSize = false;
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.ShortcutKeys = (Keys.LButton | Keys.RButton | Keys.MButton | Keys.Space | Keys.Control);
            toolStripMenuItem2.Size = new Size(50, 30);
            toolStripMenuItem2.Text = "السابق";
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.AutoSize = false;
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.ShortcutKeys = (Keys.LButton | Keys.MButton | Keys.Space | Keys.Control);
            toolStripMenuItem3.Size = new Size(50, 30);
            toolStripMenuItem3.Text = "التالي";
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.AutoSize = false;
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.ShortcutKeys = (Keys.RButton | Keys.MButton | Keys.Space | Keys.Control);
            toolStripMenuItem4.Size = new Size(50, 30);
            toolStripMenuItem4.Text = "الأخير";
            // 
            // report1
            // 
            report1.NeedRefresh = false;
            report1.ReportResourceString = componentResourceManager.GetString("report1.ReportResourceString");
            report1.Tag = null;
            // 
            // btn_escap
            // 
            btn_escap.DialogResult = DialogResult.Cancel;
            btn_escap.Location = new Point(330, -30);
            btn_escap.Name = "btn_escap";
            btn_escap.Size = new Size(75, 26);
            btn_escap.TabIndex = 89006;
            btn_escap.Text = "button1";
            btn_escap.UseVisualStyleBackColor = true;
            btn_escap.Click += new EventHandler(btn_escap_Click);
            // 
            // frm_Medicin
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_escap;
            ClientSize = new Size(734, 676);
            Controls.Add(btn_escap);
            Controls.Add(panel1);
            Controls.Add(men_shorcuts);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Icon = (Icon)componentResourceManager.GetObject("frm_Medicin.IconOptions.Icon");
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(400, 400);
            Name = "frm_Medicin";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "بطاقة المادة";
            FormClosed += new FormClosedEventHandler(frm_Medicin_FormClosed);
            Load += new EventHandler(frm_Medicin_Add_Load);
            Shown += new EventHandler(frm_Medicin_Shown);
            ((ISupportInitialize)panel1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)cbo_colors.Properties).EndInit();
            ((ISupportInitialize)RibbonControl1).EndInit();
            ((ISupportInitialize)cbo_parent.Properties).EndInit();
            ((ISupportInitialize)TreeListLookUpEdit1TreeList).EndInit();
            ((ISupportInitialize)txt_note.Properties).EndInit();
            ((ISupportInitialize)pic_image.Properties).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            info.ResumeLayout(false);
            ((ISupportInitialize)grd_agents).EndInit();
            ((ISupportInitialize)dgv_agents).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize)repositoryItem_material).EndInit();
            general_setting.ResumeLayout(false);
            tbl_price.ResumeLayout(false);
            tbl_price.PerformLayout();
            pnl_unit.ResumeLayout(false);
            pnl_unit.PerformLayout();
            xtraTabPage1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)chk_auto_discount1.Properties).EndInit();
            ((ISupportInitialize)chk_auto_discount2.Properties).EndInit();
            ((ISupportInitialize)chk_auto_discount3.Properties).EndInit();
            backup.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            attachment.ResumeLayout(false);
            attachment.PerformLayout();
            xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)grd_sales_man).EndInit();
            ((ISupportInitialize)dgv_salesman).EndInit();
            ((ISupportInitialize)repositoryItemLookUpEdit2).EndInit();
            ((ISupportInitialize)dtmaterialBindingSource).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            men_shorcuts.ResumeLayout(false);
            men_shorcuts.PerformLayout();
            ((ISupportInitialize)report1).EndInit();
            ResumeLayout(false);
        }

        private IContainer components = null;
        private PanelControl panel1;
        private ImageComboBoxEdit cbo_colors;
        private RibbonControl RibbonControl1;
        private BarButtonItem tsb_close;
        private BarButtonItem tsb_new_copy;
        private BarButtonItem btn_attchment;
        private BarSubItem men_security;
        private BarButtonItem men_level1;
        private BarButtonItem men_level2;
        private BarButtonItem men_level3;
        private RibbonPage RibbonPage1;
        private RibbonPageGroup RibbonPageGroup1;
        private RibbonStatusBar RibbonStatusBar1;
        private BarButtonItem tsb_first;
        private BarButtonItem tsb_prev;
        private BarStaticItem txt_index;
        private BarButtonItem barButtonItem4;
        private BarStaticItem lbl_count;
        private BarButtonItem tsb_next;
        private BarButtonItem tsb_last;
        private BarButtonItem tsb_new;
        private BarButtonItem tsb_save;
        private BarButtonItem tsb_undo;
        private BarButtonItem tsb_delete;
        private Label label8;
        private TreeListLookUpEdit cbo_parent;
        private TreeList TreeListLookUpEdit1TreeList;
        private MemoEdit txt_note;
        private ProgressPanel progressPanel1;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton5;
        private PictureEdit pic_image;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage info;
        private GridControl grd_agents;
        private GridView dgv_agents;
        private DevExpress.XtraGrid.Columns.GridColumn mat_name;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn quntity;
        private DevExpress.XtraGrid.Columns.GridColumn price;
        private DevExpress.XtraGrid.Columns.GridColumn ratio;
        private RepositoryItemComboBox repositoryItem_material;
        private XtraTabPage general_setting;
        private TableLayoutPanel tbl_price;
        private TextBox txt_last_price;
        private Label label4;
        private Label label23;
        private Label lbl_price1;
        private TextBox txt_price1;
        private Label lbl_price2;
        private TextBox txt_price3;
        private Label lbl_price4;
        private Label lbl_price3;
        private ComboBox cbo_currency;
        private Label kryptonLabel7;
        private Label lbl_unit1_price;
        private Label lbl_unit2_price;
        private TextBox txt_unit2_price1;
        private TextBox txt_unit2_price2;
        private TextBox txt_unit2_price3;
        private TextBox txt_unit2_price4;
        private TextBox txt_price4;
        private TextBox txt_price2;
        private TextBox txt_tax;
        private TableLayoutPanel pnl_unit;
        private Label lbl_unit1;
        private ComboBox cbo_unit1;
        private TextBox txt_code;
        private Label label2;
        private Label lbl_unit2;
        private Label kryptonLabel8;
        private RadioButton rdo_defult_unit1;
        private RadioButton rdo_default_unit2;
        private TextBox txt_med_unit2_num;
        private ComboBox cbo_unit2;
        private TextBox txt_code_unit2;
        private Label kryptonLabel12;
        private XtraTabPage xtraTabPage1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label25;
        private TextBox txt_bouns3;
        private Label label5;
        private TextBox txt_discount2;
        private TextBox txt_extra1;
        private TextBox txt_discount1;
        private TextBox txt_discount3;
        private TextBox txt_extra2;
        private TextBox txt_extra3;
        private Label label6;
        private TextBox txt_bouns2;
        private Label label7;
        private TextBox txt_bouns1;
        private Label label9;
        private Label label10;
        private Label label14;
        private CheckEdit chk_auto_discount1;
        private CheckEdit chk_auto_discount2;
        private CheckEdit chk_auto_discount3;
        private XtraTabPage backup;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox txt_time;
        private Label kryptonLabel10;
        private ComboBox cbo_time_option;
        private Label kryptonLabel11;
        private TableLayoutPanel tableLayoutPanel2;
        private TextBox txt_med_min;
        private Label kryptonLabel6;
        private ComboBox cbo_serial_option;
        private Label label24;
        private Label label19;
        private XtraTabPage attachment;
        private TextBox txt_cost_price;
        private ComboBox cbo_cost_type;
        private Label label21;
        private ComboBox cbo_cost_cur;
        private Label label17;
        private Label label18;
        private Label label20;
        private usc_account usc_undo_sell;
        private usc_account usc_cost;
        private usc_account usc_sell;
        private Label label16;
        private Label label15;
        private Label label1;
        private usc_account usc_goods;
        private XtraTabPage xtraTabPage2;
        private GridControl grd_sales_man;
        private GridView dgv_salesman;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private BindingSource dtmaterialBindingSource;
        private Label lbl_note;
        private Label label3;
        private ComboBox cbo_type;
        private Label kryptonLabel2;
        private ComboBox cbo_kind;
        private Label lbl_print_name;
        private TextBox txt_printname;
        private Label kryptonLabel13;
        private TextBox txt_numbre;
        private Label lbl_company_add;
        private Label label11;
        private TextBox txt_med_name;
        private Label label12;
        private TextBox txt_med_english;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_item_delete;
        private System.Windows.Forms.ToolStripMenuItem men_item_insert;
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
        private Report report1;
        private System.Windows.Forms.Button btn_escap;
        // Used by the card's fill and save code but not laid out on this form.
        private TextBox txt_barcode = new TextBox();
        private TextBox txt_no_pos = new TextBox();
        private Label lbl_exparie = new Label();
        private CheckEdit chk_show_in_pos = new CheckEdit();
        private CheckEdit chk_New_Material = new CheckEdit();
        private CheckEdit chk_hide_stock = new CheckEdit();
        private CheckEdit chk_raw_material = new CheckEdit();
        private GridControl grd_moves = new GridControl();
        private GridControl grd_supplyer = new GridControl();
        private GridControl grd_customer = new GridControl();
        private GridControl grd_details = new GridControl();
    }
}
