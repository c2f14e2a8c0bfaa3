using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace PELRIMEX;

public partial class frm_Man_Bill : XtraForm
{
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Man_Bill));
        pnl_main = new PanelControl();
        txt_search = new TextBox();
        pnl_material = new Panel();
        grd_material = new GridControl();
        dgv_materials = new GridView();
        col_mat_id = new GridColumn();
        col_mat_code = new GridColumn();
        col_mat_number = new GridColumn();
        col_parent_name = new GridColumn();
        col_mat_name = new GridColumn();
        col_mat_full_name = new GridColumn();
        mat_type = new GridColumn();
        col_mat_balance = new GridColumn();
        col_mat_unit = new GridColumn();
        col_mat_price1 = new GridColumn();
        col_mat_price2 = new GridColumn();
        col_mat_price3 = new GridColumn();
        col_mat_price4 = new GridColumn();
        col_last_price = new GridColumn();
        col_cur_name = new GridColumn();
        col_mat_note = new GridColumn();
        btn_cancel = new SimpleButton();
        tableLayoutPanel2 = new TableLayoutPanel();
        grd_agents = new GridControl();
        dgv_agents = new GridView();
        acc_id = new GridColumn();
        Repository_AGENT = new RepositoryItemGridLookUpEdit();
        RepositoryItemGridLookUpEdit1View = new GridView();
        out_amount = new GridColumn();
        out_external = new GridColumn();
        out_note = new GridColumn();
        acc_id2 = new GridColumn();
        gridColumn1 = new GridColumn();
        repository_account2 = new RepositoryItemGridLookUpEdit();
        gridView1 = new GridView();
        tableLayoutPanel4 = new TableLayoutPanel();
        btn_calc_sell = new SimpleButton();
        label15 = new Label();
        txt_cost_manfact = new TextBox();
        label14 = new Label();
        txt_cost_material = new TextBox();
        label1 = new Label();
        txt_cost_final = new TextBox();
        label16 = new Label();
        txt_sell_price = new TextBox();
        grd_details = new GridControl();
        contextMenuStrip1 = new ContextMenuStrip(components);
        men_row_new = new ToolStripMenuItem();
        men_row_delete = new ToolStripMenuItem();
        men_row_copy = new ToolStripMenuItem();
        toolStripSeparator1 = new ToolStripSeparator();
        men_material_movement = new ToolStripMenuItem();
        men_material_card = new ToolStripMenuItem();
        men_sum_quntity = new ToolStripMenuItem();
        toolStripSeparator2 = new ToolStripSeparator();
        men_refresh1 = new ToolStripMenuItem();
        dgv_details = new GridView();
        det_kind_name = new GridColumn();
        mat_number = new GridColumn();
        mat_name = new GridColumn();
        str_name = new GridColumn();
        det_quntity = new GridColumn();
        det_unit = new GridColumn();
        det_single_price = new GridColumn();
        det_price = new GridColumn();
        str_id = new GridColumn();
        det_num = new GridColumn();
        mat_id = new GridColumn();
        det_kind = new GridColumn();
        det_note = new GridColumn();
        temp_quntity = new GridColumn();
        mat_balance = new GridColumn();
        usc_toolbar1 = new usc_toolbar();
        kryptonHeaderGroup5 = new PanelControl();
        tableLayoutPanel9 = new TableLayoutPanel();
        cbo_patern = new LookUpEdit();
        txt_cur_price = new TextBox();
        label3 = new Label();
        separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
        txt_bil_no = new TextBox();
        kryptonLabel1 = new Label();
        cbo_currency = new ComboBox();
        kryptonLabel6 = new Label();
        lbl_cur_price = new Label();
        label2 = new Label();
        txt_count = new TextBox();
        dtp_date = new DateTimePicker();
        label5 = new Label();
        label8 = new Label();
        label7 = new Label();
        cbo_store_from = new ComboBox();
        cbo_price_type = new ComboBox();
        cbo_store_to = new ComboBox();
        label4 = new Label();
        usc_center1 = new usc_center();
        label6 = new Label();
        tableLayoutPanel6 = new TableLayoutPanel();
        pnl_notes = new PanelControl();
        tableLayoutPanel1 = new TableLayoutPanel();
        cbo_form_output = new ComboBox();
        cbo_form_input = new ComboBox();
        label11 = new Label();
        label13 = new Label();
        txt_note = new TextBox();
        label12 = new Label();
        label10 = new Label();
        txt_bill_number_input = new TextBox();
        label9 = new Label();
        txt_bill_number_output = new TextBox();
        chk_debit = new CheckBox();
        men_shorcuts = new MenuStrip();
        short_new = new ToolStripMenuItem();
        short_save = new ToolStripMenuItem();
        short_undo = new ToolStripMenuItem();
        short_delete = new ToolStripMenuItem();
        short_print = new ToolStripMenuItem();
        men_first = new ToolStripMenuItem();
        men_prev = new ToolStripMenuItem();
        men_next = new ToolStripMenuItem();
        men_last = new ToolStripMenuItem();
        men_short_home = new ToolStripMenuItem();
        men_short_end = new ToolStripMenuItem();
        بحثToolStripMenuItem = new ToolStripMenuItem();
        بحثToolStripMenuItem1 = new ToolStripMenuItem();
        تراجعToolStripMenuItem = new ToolStripMenuItem();
        اعادةToolStripMenuItem = new ToolStripMenuItem();
        men_short_cell_copy = new ToolStripMenuItem();
        equalToolStripMenuItem = new ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)pnl_main).BeginInit();
        ((Control)pnl_main).SuspendLayout();
        pnl_material.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)grd_material).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dgv_materials).BeginInit();
        tableLayoutPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)grd_agents).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dgv_agents).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Repository_AGENT).BeginInit();
        ((System.ComponentModel.ISupportInitialize)RepositoryItemGridLookUpEdit1View).BeginInit();
        ((System.ComponentModel.ISupportInitialize)repository_account2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        tableLayoutPanel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)grd_details).BeginInit();
        contextMenuStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dgv_details).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup5).BeginInit();
        ((Control)kryptonHeaderGroup5).SuspendLayout();
        tableLayoutPanel9.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cbo_patern.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
        tableLayoutPanel6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pnl_notes).BeginInit();
        ((Control)pnl_notes).SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        men_shorcuts.SuspendLayout();
        SuspendLayout();
        // 
        // pnl_main
        // 
        ((Control)pnl_main).Controls.Add((Control)(object)txt_search);
        ((Control)pnl_main).Controls.Add((Control)(object)pnl_material);
        ((Control)pnl_main).Controls.Add((Control)(object)btn_cancel);
        ((Control)pnl_main).Controls.Add((Control)(object)tableLayoutPanel2);
        ((Control)pnl_main).Dock = DockStyle.Fill;
        ((Control)pnl_main).Location = new Point(0, 0);
        ((Control)pnl_main).Margin = new Padding(3, 4, 3, 4);
        ((Control)pnl_main).Name = "pnl_main";
        ((Control)pnl_main).RightToLeft = RightToLeft.Yes;
        ((Control)pnl_main).Size = new Size(1150, 638);
        ((Control)pnl_main).TabIndex = 250001;
        // 
        // txt_search
        // 
        txt_search.BackColor = Color.White;
        txt_search.BorderStyle = BorderStyle.FixedSingle;
        txt_search.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txt_search.Location = new Point(350, 174);
        txt_search.Margin = new Padding(3, 4, 3, 4);
        txt_search.Name = "txt_search";
        txt_search.Size = new Size(163, 30);
        txt_search.TabIndex = 0;
        txt_search.Visible = false;
        txt_search.TextChanged += txt_search_TextChanged;
        txt_search.KeyDown += txt_search_KeyDown;
        txt_search.KeyPress += txt_search_KeyPress;
        // 
        // pnl_material
        // 
        pnl_material.BorderStyle = BorderStyle.FixedSingle;
        pnl_material.Controls.Add((Control)(object)grd_material);
        pnl_material.Location = new Point(327, 194);
        pnl_material.Margin = new Padding(3, 4, 3, 4);
        pnl_material.MaximumSize = new Size(1166, 369);
        pnl_material.Name = "pnl_material";
        pnl_material.Size = new Size(320, 102);
        pnl_material.TabIndex = 2175;
        pnl_material.VisibleChanged += pnl_material_VisibleChanged;
        // 
        // grd_material
        // 
        ((Control)grd_material).Dock = DockStyle.Fill;
        ((Control)grd_material.EmbeddedNavigator).Margin = new Padding(3, 4, 3, 4);
        ((Control)grd_material).Location = new Point(0, 0);
        grd_material.MainView = dgv_materials;
        ((Control)grd_material).Margin = new Padding(3, 4, 3, 4);
        ((Control)grd_material).Name = "grd_material";
        ((Control)grd_material).RightToLeft = RightToLeft.Yes;
        ((Control)grd_material).Size = new Size(318, 100);
        ((Control)grd_material).TabIndex = 2;
        grd_material.ViewCollection.AddRange(new BaseView[1] { (BaseView)(object)dgv_materials });
        // 
        // dgv_materials
        // 
        dgv_materials.Appearance.Row.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dgv_materials.Appearance.Row.Options.UseFont = true;
        ((ColumnView)dgv_materials).Columns.AddRange(new GridColumn[16] { col_mat_id, col_mat_code, col_mat_number, col_parent_name, col_mat_name, col_mat_full_name, mat_type, col_mat_balance, col_mat_unit, col_mat_price1, col_mat_price2, col_mat_price3, col_mat_price4, col_last_price, col_cur_name, col_mat_note });
        ((BaseView)dgv_materials).DetailHeight = 431;
        dgv_materials.FocusRectStyle = DrawFocusRectStyle.None;
        ((BaseView)dgv_materials).GridControl = grd_material;
        ((BaseView)dgv_materials).Name = "dgv_materials";
        ((ColumnViewOptionsBehavior)dgv_materials.OptionsBehavior).Editable = false;
        dgv_materials.OptionsEditForm.PopupEditFormWidth = 933;
        ((ColumnViewOptionsFind)dgv_materials.OptionsFind).FindDelay = 100;
        dgv_materials.OptionsSelection.CheckBoxSelectorColumnWidth = 23;
        dgv_materials.OptionsSelection.EnableAppearanceFocusedCell = false;
        dgv_materials.OptionsSelection.EnableAppearanceHideSelection = false;
        ((ColumnViewOptionsSelection)dgv_materials.OptionsSelection).MultiSelect = true;
        dgv_materials.OptionsView.ShowGroupPanel = false;
        dgv_materials.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
        dgv_materials.OptionsView.ShowIndicator = false;
        dgv_materials.RowHeight = 27;
        dgv_materials.RowCellStyle += dgv_materials_RowCellStyle;
        ((BaseView)dgv_materials).KeyDown += dgv_materials_KeyDown;
        ((BaseView)dgv_materials).DoubleClick += dgv_materials_DoubleClick;
        // 
        // col_mat_id
        // 
        col_mat_id.Caption = "gridColumn1";
        col_mat_id.FieldName = "mat_id";
        col_mat_id.MinWidth = 23;
        col_mat_id.Name = "col_mat_id";
        col_mat_id.OptionsColumn.AllowShowHide = false;
        col_mat_id.Width = 87;
        // 
        // col_mat_code
        // 
        col_mat_code.Caption = "gridColumn1";
        col_mat_code.MinWidth = 23;
        col_mat_code.Name = "col_mat_code";
        col_mat_code.Width = 87;
        // 
        // col_mat_number
        // 
        col_mat_number.Caption = "الرقم";
        col_mat_number.FieldName = "mat_number";
        col_mat_number.MinWidth = 23;
        col_mat_number.Name = "col_mat_number";
        col_mat_number.Width = 87;
        // 
        // col_parent_name
        // 
        col_parent_name.Caption = "المجموعة";
        col_parent_name.FieldName = "parent_name";
        col_parent_name.MinWidth = 23;
        col_parent_name.Name = "col_parent_name";
        col_parent_name.Visible = true;
        col_parent_name.VisibleIndex = 0;
        col_parent_name.Width = 87;
        // 
        // col_mat_name
        // 
        col_mat_name.Caption = "المادة";
        col_mat_name.FieldName = "mat_name";
        col_mat_name.MinWidth = 23;
        col_mat_name.Name = "col_mat_name";
        col_mat_name.Visible = true;
        col_mat_name.VisibleIndex = 1;
        col_mat_name.Width = 87;
        // 
        // col_mat_full_name
        // 
        col_mat_full_name.Caption = "المادة";
        col_mat_full_name.FieldName = "mat_full_name";
        col_mat_full_name.MinWidth = 23;
        col_mat_full_name.Name = "col_mat_full_name";
        col_mat_full_name.Visible = true;
        col_mat_full_name.VisibleIndex = 2;
        col_mat_full_name.Width = 87;
        // 
        // mat_type
        // 
        mat_type.Caption = "الشكل";
        mat_type.FieldName = "mat_type";
        mat_type.MinWidth = 23;
        mat_type.Name = "mat_type";
        mat_type.Width = 87;
        // 
        // col_mat_balance
        // 
        col_mat_balance.AppearanceCell.Options.UseTextOptions = true;
        col_mat_balance.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        col_mat_balance.Caption = "المخزون";
        col_mat_balance.DisplayFormat.FormatType = FormatType.Numeric;
        col_mat_balance.FieldName = "mat_balance";
        col_mat_balance.MinWidth = 23;
        col_mat_balance.Name = "col_mat_balance";
        col_mat_balance.Visible = true;
        col_mat_balance.VisibleIndex = 3;
        col_mat_balance.Width = 87;
        // 
        // col_mat_unit
        // 
        col_mat_unit.Caption = "الوحدة";
        col_mat_unit.FieldName = "mat_unit";
        col_mat_unit.MinWidth = 23;
        col_mat_unit.Name = "col_mat_unit";
        col_mat_unit.Visible = true;
        col_mat_unit.VisibleIndex = 4;
        col_mat_unit.Width = 87;
        // 
        // col_mat_price1
        // 
        col_mat_price1.AppearanceCell.Options.UseTextOptions = true;
        col_mat_price1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        col_mat_price1.Caption = "جملة";
        col_mat_price1.DisplayFormat.FormatString = "G29";
        col_mat_price1.DisplayFormat.FormatType = FormatType.Numeric;
        col_mat_price1.FieldName = "mat_price1";
        col_mat_price1.MinWidth = 23;
        col_mat_price1.Name = "col_mat_price1";
        col_mat_price1.Width = 87;
        // 
        // col_mat_price2
        // 
        col_mat_price2.AppearanceCell.Options.UseTextOptions = true;
        col_mat_price2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        col_mat_price2.Caption = "نصف جملة";
        col_mat_price2.DisplayFormat.FormatString = "G29";
        col_mat_price2.DisplayFormat.FormatType = FormatType.Numeric;
        col_mat_price2.FieldName = "mat_price2";
        col_mat_price2.MinWidth = 23;
        col_mat_price2.Name = "col_mat_price2";
        col_mat_price2.Width = 87;
        // 
        // col_mat_price3
        // 
        col_mat_price3.AppearanceCell.Options.UseTextOptions = true;
        col_mat_price3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        col_mat_price3.Caption = "مفرق";
        col_mat_price3.DisplayFormat.FormatString = "G29";
        col_mat_price3.DisplayFormat.FormatType = FormatType.Numeric;
        col_mat_price3.FieldName = "mat_price3";
        col_mat_price3.MinWidth = 23;
        col_mat_price3.Name = "col_mat_price3";
        col_mat_price3.Width = 87;
        // 
        // col_mat_price4
        // 
        col_mat_price4.AppearanceCell.Options.UseTextOptions = true;
        col_mat_price4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        col_mat_price4.Caption = "مستهلك";
        col_mat_price4.DisplayFormat.FormatString = "G29";
        col_mat_price4.DisplayFormat.FormatType = FormatType.Numeric;
        col_mat_price4.FieldName = "mat_price4";
        col_mat_price4.MinWidth = 23;
        col_mat_price4.Name = "col_mat_price4";
        col_mat_price4.Width = 87;
        // 
        // col_last_price
        // 
        col_last_price.AppearanceCell.Options.UseTextOptions = true;
        col_last_price.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        col_last_price.Caption = "اخر شراء";
        col_last_price.DisplayFormat.FormatString = "G29";
        col_last_price.DisplayFormat.FormatType = FormatType.Numeric;
        col_last_price.FieldName = "mat_last_price";
        col_last_price.MinWidth = 23;
        col_last_price.Name = "col_last_price";
        col_last_price.Width = 87;
        // 
        // col_cur_name
        // 
        col_cur_name.Caption = "العملة";
        col_cur_name.FieldName = "cur_name";
        col_cur_name.MinWidth = 23;
        col_cur_name.Name = "col_cur_name";
        col_cur_name.Width = 87;
        // 
        // col_mat_note
        // 
        col_mat_note.Caption = "ملاحظات";
        col_mat_note.FieldName = "mat_note";
        col_mat_note.MinWidth = 23;
        col_mat_note.Name = "col_mat_note";
        col_mat_note.Width = 87;
        // 
        // btn_cancel
        // 
        ((BaseButton)btn_cancel).DialogResult = DialogResult.Cancel;
        ((Control)btn_cancel).Location = new Point(166, -36);
        ((Control)btn_cancel).Margin = new Padding(3, 4, 3, 4);
        ((Control)btn_cancel).Name = "btn_cancel";
        ((Control)btn_cancel).Size = new Size(87, 28);
        ((Control)btn_cancel).TabIndex = 88998;
        ((Control)btn_cancel).Text = "button1";
        ((Control)btn_cancel).Click += btn_cancel_Click;
        // 
        // tableLayoutPanel2
        // 
        ((Control)tableLayoutPanel2).BackColor = Color.Transparent;
        tableLayoutPanel2.ColumnCount = 1;
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel2.Controls.Add((Control)(object)grd_agents, 0, 3);
        tableLayoutPanel2.Controls.Add((Control)(object)tableLayoutPanel4, 0, 4);
        tableLayoutPanel2.Controls.Add((Control)(object)grd_details, 0, 2);
        tableLayoutPanel2.Controls.Add((Control)(object)usc_toolbar1, 0, 8);
        tableLayoutPanel2.Controls.Add((Control)(object)kryptonHeaderGroup5, 0, 0);
        tableLayoutPanel2.Controls.Add((Control)(object)tableLayoutPanel6, 0, 7);
        tableLayoutPanel2.Dock = DockStyle.Fill;
        tableLayoutPanel2.Location = new Point(2, 2);
        tableLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 9;
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 183F));
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.RowStyles.Add(new RowStyle());
        tableLayoutPanel2.Size = new Size(1146, 634);
        tableLayoutPanel2.TabIndex = 88999;
        // 
        // grd_agents
        // 
        ((Control)grd_agents).Dock = DockStyle.Fill;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.CancelEdit).Visible = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.Edit).Visible = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.EndEdit).Visible = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.First).Visible = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.Last).Visible = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.Next).Visible = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.NextPage).Enabled = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.NextPage).Visible = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.Prev).Enabled = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.Prev).Visible = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.PrevPage).Enabled = false;
        ((NavigatorButtonBase)grd_agents.EmbeddedNavigator.Buttons.PrevPage).Visible = false;
        ((Control)grd_agents.EmbeddedNavigator).Margin = new Padding(3, 4, 3, 4);
        ((BaseControl)grd_agents.EmbeddedNavigator).ShowToolTips = false;
        ((NavigatorBase)grd_agents.EmbeddedNavigator).TextLocation = NavigatorButtonsTextLocation.None;
        ((Control)grd_agents).Location = new Point(12, 279);
        grd_agents.MainView = dgv_agents;
        ((Control)grd_agents).Margin = new Padding(3, 4, 12, 4);
        ((Control)grd_agents).Name = "grd_agents";
        grd_agents.RepositoryItems.AddRange(new RepositoryItem[2] { Repository_AGENT, repository_account2 });
        ((Control)grd_agents).Size = new Size(1131, 175);
        ((Control)grd_agents).TabIndex = 250005;
        grd_agents.UseEmbeddedNavigator = true;
        grd_agents.ViewCollection.AddRange(new BaseView[1] { (BaseView)(object)dgv_agents });
        // 
        // dgv_agents
        // 
        ((ColumnView)dgv_agents).Columns.AddRange(new GridColumn[6] { acc_id, out_amount, out_external, out_note, acc_id2, gridColumn1 });
        ((BaseView)dgv_agents).DetailHeight = 431;
        dgv_agents.FocusRectStyle = DrawFocusRectStyle.None;
        ((BaseView)dgv_agents).GridControl = grd_agents;
        dgv_agents.IndicatorWidth = 58;
        ((BaseView)dgv_agents).Name = "dgv_agents";
        dgv_agents.OptionsEditForm.PopupEditFormWidth = 933;
        dgv_agents.OptionsSelection.EnableAppearanceFocusedRow = false;
        dgv_agents.OptionsView.ShowGroupPanel = false;
        ((ColumnView)dgv_agents).InitNewRow += dgv_agents_InitNewRow;
        ((ColumnView)dgv_agents).CellValueChanged += Dgv_agents_CellValueChanged;
        // 
        // acc_id
        // 
        acc_id.Caption = "الحساب";
        acc_id.ColumnEdit = Repository_AGENT;
        acc_id.FieldName = "acc_id";
        acc_id.MinWidth = 23;
        acc_id.Name = "acc_id";
        acc_id.Visible = true;
        acc_id.VisibleIndex = 3;
        acc_id.Width = 275;
        // 
        // Repository_AGENT
        // 
        Repository_AGENT.AllowNullInput = DefaultBoolean.True;
        Repository_AGENT.AutoHeight = false;
        Repository_AGENT.Buttons.AddRange(new EditorButton[1] { new EditorButton(ButtonPredefines.Combo) });
        Repository_AGENT.Name = "Repository_AGENT";
        Repository_AGENT.NullText = "";
        Repository_AGENT.PopupView = RepositoryItemGridLookUpEdit1View;
        Repository_AGENT.SearchMode = GridLookUpSearchMode.AutoComplete;
        // 
        // RepositoryItemGridLookUpEdit1View
        // 
        ((BaseView)RepositoryItemGridLookUpEdit1View).DetailHeight = 431;
        RepositoryItemGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        ((BaseView)RepositoryItemGridLookUpEdit1View).Name = "RepositoryItemGridLookUpEdit1View";
        RepositoryItemGridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 933;
        RepositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        RepositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        // 
        // out_amount
        // 
        out_amount.Caption = "المبلغ";
        out_amount.FieldName = "out_amount";
        out_amount.MinWidth = 23;
        out_amount.Name = "out_amount";
        out_amount.Visible = true;
        out_amount.VisibleIndex = 1;
        out_amount.Width = 110;
        // 
        // out_external
        // 
        out_external.Caption = "خارجي";
        out_external.FieldName = "out_external";
        out_external.MinWidth = 23;
        out_external.Name = "out_external";
        out_external.Visible = true;
        out_external.VisibleIndex = 0;
        out_external.Width = 57;
        // 
        // out_note
        // 
        out_note.Caption = "ملاحظات";
        out_note.FieldName = "out_note";
        out_note.MinWidth = 23;
        out_note.Name = "out_note";
        out_note.Visible = true;
        out_note.VisibleIndex = 2;
        out_note.Width = 324;
        // 
        // acc_id2
        // 
        acc_id2.Caption = "الى الحساب";
        acc_id2.ColumnEdit = Repository_AGENT;
        acc_id2.FieldName = "acc_id2";
        acc_id2.MinWidth = 23;
        acc_id2.Name = "acc_id2";
        acc_id2.Visible = true;
        acc_id2.VisibleIndex = 4;
        acc_id2.Width = 305;
        // 
        // gridColumn1
        // 
        gridColumn1.Caption = "gridColumn1";
        gridColumn1.FieldName = "temp_amount";
        gridColumn1.MinWidth = 25;
        gridColumn1.Name = "gridColumn1";
        gridColumn1.Width = 94;
        // 
        // repository_account2
        // 
        repository_account2.AutoHeight = false;
        repository_account2.Buttons.AddRange(new EditorButton[1] { new EditorButton(ButtonPredefines.Combo) });
        repository_account2.Name = "repository_account2";
        repository_account2.PopupView = gridView1;
        // 
        // gridView1
        // 
        ((BaseView)gridView1).DetailHeight = 431;
        gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        ((BaseView)gridView1).Name = "gridView1";
        gridView1.OptionsEditForm.PopupEditFormWidth = 933;
        gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        // 
        // tableLayoutPanel4
        // 
        ((Control)tableLayoutPanel4).BackColor = Color.Transparent;
        tableLayoutPanel4.ColumnCount = 17;
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel4.Controls.Add((Control)(object)btn_calc_sell, 8, 0);
        tableLayoutPanel4.Controls.Add((Control)(object)label15, 4, 0);
        tableLayoutPanel4.Controls.Add((Control)(object)txt_cost_manfact, 3, 0);
        tableLayoutPanel4.Controls.Add((Control)(object)label14, 2, 0);
        tableLayoutPanel4.Controls.Add((Control)(object)txt_cost_material, 1, 0);
        tableLayoutPanel4.Controls.Add((Control)(object)label1, 0, 0);
        tableLayoutPanel4.Controls.Add((Control)(object)txt_cost_final, 5, 0);
        tableLayoutPanel4.Controls.Add((Control)(object)label16, 6, 0);
        tableLayoutPanel4.Controls.Add((Control)(object)txt_sell_price, 7, 0);
        tableLayoutPanel4.Dock = DockStyle.Top;
        tableLayoutPanel4.Location = new Point(3, 462);
        tableLayoutPanel4.Margin = new Padding(3, 4, 3, 4);
        tableLayoutPanel4.Name = "tableLayoutPanel4";
        tableLayoutPanel4.RowCount = 1;
        tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel4.Size = new Size(1140, 28);
        tableLayoutPanel4.TabIndex = 250003;
        // 
        // btn_calc_sell
        // 
        btn_calc_sell.ImageOptions.Image = (Image)resources.GetObject("btn_calc_sell.ImageOptions.Image");
        btn_calc_sell.ImageOptions.Location = ImageLocation.MiddleRight;
        ((Control)btn_calc_sell).Location = new Point(63, 1);
        ((Control)btn_calc_sell).Margin = new Padding(1);
        ((Control)btn_calc_sell).Name = "btn_calc_sell";
        ((Control)btn_calc_sell).Size = new Size(28, 26);
        ((Control)btn_calc_sell).TabIndex = 250011;
        ((Control)btn_calc_sell).Text = "simpleButton1";
        ((Control)btn_calc_sell).Click += Btn_calc_sell_Click;
        // 
        // label15
        // 
        label15.AutoSize = true;
        label15.Dock = DockStyle.Fill;
        label15.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label15.Location = new Point(421, 0);
        label15.Name = "label15";
        label15.Size = new Size(135, 28);
        label15.TabIndex = 250007;
        label15.Text = "الكلفة مع المصاريف";
        label15.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txt_cost_manfact
        // 
        txt_cost_manfact.BackColor = Color.White;
        txt_cost_manfact.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt_cost_manfact.Location = new Point(562, 1);
        txt_cost_manfact.Margin = new Padding(3, 1, 3, 4);
        txt_cost_manfact.Name = "txt_cost_manfact";
        txt_cost_manfact.ReadOnly = true;
        txt_cost_manfact.Size = new Size(116, 24);
        txt_cost_manfact.TabIndex = 250006;
        // 
        // label14
        // 
        label14.AutoSize = true;
        label14.Dock = DockStyle.Fill;
        label14.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label14.Location = new Point(684, 0);
        label14.Name = "label14";
        label14.Size = new Size(196, 28);
        label14.TabIndex = 250005;
        label14.Text = "الكلفة مع مواد نصف المصنعة";
        label14.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txt_cost_material
        // 
        txt_cost_material.BackColor = Color.White;
        txt_cost_material.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt_cost_material.Location = new Point(886, 1);
        txt_cost_material.Margin = new Padding(3, 1, 3, 4);
        txt_cost_material.Name = "txt_cost_material";
        txt_cost_material.ReadOnly = true;
        txt_cost_material.Size = new Size(116, 24);
        txt_cost_material.TabIndex = 250004;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Dock = DockStyle.Fill;
        label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label1.Location = new Point(1008, 0);
        label1.Name = "label1";
        label1.Size = new Size(129, 28);
        label1.TabIndex = 250003;
        label1.Text = "كلفة المواد الأولية:";
        label1.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txt_cost_final
        // 
        txt_cost_final.BackColor = Color.White;
        txt_cost_final.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt_cost_final.Location = new Point(299, 1);
        txt_cost_final.Margin = new Padding(3, 1, 3, 4);
        txt_cost_final.Name = "txt_cost_final";
        txt_cost_final.ReadOnly = true;
        txt_cost_final.Size = new Size(116, 24);
        txt_cost_final.TabIndex = 250008;
        // 
        // label16
        // 
        label16.AutoSize = true;
        label16.Dock = DockStyle.Fill;
        label16.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label16.Location = new Point(214, 0);
        label16.Name = "label16";
        label16.Size = new Size(79, 28);
        label16.TabIndex = 250009;
        label16.Text = "سعر المبيع";
        label16.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txt_sell_price
        // 
        txt_sell_price.BackColor = Color.White;
        txt_sell_price.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt_sell_price.Location = new Point(93, 1);
        txt_sell_price.Margin = new Padding(2, 1, 1, 4);
        txt_sell_price.Name = "txt_sell_price";
        txt_sell_price.ReadOnly = true;
        txt_sell_price.Size = new Size(116, 24);
        txt_sell_price.TabIndex = 250010;
        // 
        // grd_details
        // 
        ((Control)grd_details).ContextMenuStrip = contextMenuStrip1;
        ((Control)grd_details).Dock = DockStyle.Fill;
        ((Control)grd_details.EmbeddedNavigator).Margin = new Padding(3, 4, 3, 4);
        ((Control)grd_details).Location = new Point(3, 92);
        grd_details.MainView = dgv_details;
        ((Control)grd_details).Margin = new Padding(3, 4, 3, 4);
        ((Control)grd_details).Name = "grd_details";
        ((Control)grd_details).Size = new Size(1140, 179);
        ((Control)grd_details).TabIndex = 12;
        grd_details.ViewCollection.AddRange(new BaseView[1] { (BaseView)(object)dgv_details });
        ((Control)grd_details).DoubleClick += grd_details_DoubleClick;
        // 
        // contextMenuStrip1
        // 
        contextMenuStrip1.Font = new Font("Segoe UI", 9F);
        contextMenuStrip1.ImageScalingSize = new Size(20, 20);
        contextMenuStrip1.Items.AddRange(new ToolStripItem[9] { men_row_new, men_row_delete, men_row_copy, toolStripSeparator1, men_material_movement, men_material_card, men_sum_quntity, toolStripSeparator2, men_refresh1 });
        contextMenuStrip1.Name = "contextMenuStrip1";
        contextMenuStrip1.RightToLeft = RightToLeft.Yes;
        contextMenuStrip1.Size = new Size(266, 198);
        contextMenuStrip1.Opening += contextMenuStrip1_Opening;
        // 
        // men_row_new
        // 
        men_row_new.Image = (Image)resources.GetObject("men_row_new.Image");
        men_row_new.Name = "men_row_new";
        men_row_new.ShortcutKeys = Keys.I | Keys.Control;
        men_row_new.Size = new Size(265, 26);
        men_row_new.Text = "حشر سطر";
        men_row_new.Click += men_row_new_Click;
        // 
        // men_row_delete
        // 
        men_row_delete.Image = (Image)resources.GetObject("men_row_delete.Image");
        men_row_delete.Name = "men_row_delete";
        men_row_delete.Size = new Size(265, 26);
        men_row_delete.Text = "حذف سطر";
        men_row_delete.Click += men_row_delete_Click;
        // 
        // men_row_copy
        // 
        men_row_copy.Image = (Image)resources.GetObject("men_row_copy.Image");
        men_row_copy.Name = "men_row_copy";
        men_row_copy.Size = new Size(265, 26);
        men_row_copy.Text = "تكرار السطر";
        men_row_copy.Click += men_row_copy_Click;
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(262, 6);
        // 
        // men_material_movement
        // 
        men_material_movement.Image = (Image)resources.GetObject("men_material_movement.Image");
        men_material_movement.Name = "men_material_movement";
        men_material_movement.Size = new Size(265, 26);
        men_material_movement.Text = "حركة مادة";
        men_material_movement.Click += men_material_movement_Click;
        // 
        // men_material_card
        // 
        men_material_card.Image = (Image)resources.GetObject("men_material_card.Image");
        men_material_card.Name = "men_material_card";
        men_material_card.Size = new Size(265, 26);
        men_material_card.Text = "بطاقة المادة";
        men_material_card.Click += men_material_card_Click;
        // 
        // men_sum_quntity
        // 
        men_sum_quntity.Name = "men_sum_quntity";
        men_sum_quntity.Size = new Size(265, 26);
        men_sum_quntity.Text = "=مجموع كميات المواد الأولية";
        men_sum_quntity.Click += men_sum_quntity_Click;
        // 
        // toolStripSeparator2
        // 
        toolStripSeparator2.Name = "toolStripSeparator2";
        toolStripSeparator2.Size = new Size(262, 6);
        // 
        // men_refresh1
        // 
        men_refresh1.Image = (Image)resources.GetObject("men_refresh1.Image");
        men_refresh1.Name = "men_refresh1";
        men_refresh1.ShortcutKeys = Keys.F4;
        men_refresh1.Size = new Size(265, 26);
        men_refresh1.Text = "تحديث";
        men_refresh1.Click += men_refresh_Click;
        // 
        // dgv_details
        // 
        ((ColumnView)dgv_details).Columns.AddRange(new GridColumn[15]
        {
            det_kind_name, mat_number, mat_name, str_name, det_quntity, det_unit, det_single_price, det_price, str_id, det_num,
            mat_id, det_kind, det_note, temp_quntity, mat_balance
        });
        ((BaseView)dgv_details).DetailHeight = 431;
        dgv_details.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        ((BaseView)dgv_details).GridControl = grd_details;
        dgv_details.IndicatorWidth = 58;
        ((BaseView)dgv_details).Name = "dgv_details";
        ((ColumnViewOptionsBehavior)dgv_details.OptionsBehavior).EditorShowMode = EditorShowMode.MouseDownFocused;
        dgv_details.OptionsCustomization.AllowSort = false;
        dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
        ((ColumnViewOptionsFind)dgv_details.OptionsFind).ClearFindOnClose = false;
        ((ColumnViewOptionsFind)dgv_details.OptionsFind).FindDelay = 100;
        ((ColumnViewOptionsFind)dgv_details.OptionsFind).FindNullPrompt = "ادخل نص البحث..";
        dgv_details.OptionsFind.SearchInPreview = true;
        ((ColumnViewOptionsFind)dgv_details.OptionsFind).ShowClearButton = false;
        ((ColumnViewOptionsFind)dgv_details.OptionsFind).ShowCloseButton = false;
        ((ColumnViewOptionsFind)dgv_details.OptionsFind).ShowFindButton = false;
        dgv_details.OptionsMenu.EnableColumnMenu = false;
        dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
        dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
        dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
        dgv_details.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
        dgv_details.OptionsView.ShowGroupPanel = false;
        dgv_details.RowCellClick += dgv_details_RowCellClick;
        dgv_details.CustomDrawRowIndicator += dgv_CustomDrawRowIndicator;
        dgv_details.RowStyle += dgv_RowStyle;
        dgv_details.ColumnWidthChanged += dgv_details_ColumnWidthChanged;
        ((ColumnView)dgv_details).FocusedRowChanged += dgv_details_FocusedRowChanged;
        ((ColumnView)dgv_details).FocusedColumnChanged += dgv_details_FocusedColumnChanged;
        ((ColumnView)dgv_details).CellValueChanged += dgv_details_CellValueChanged;
        ((BaseView)dgv_details).KeyDown += dgv_details_KeyDown_1;
        // 
        // det_kind_name
        // 
        det_kind_name.Caption = "النوع";
        det_kind_name.FieldName = "det_kind_name";
        det_kind_name.MinWidth = 23;
        det_kind_name.Name = "det_kind_name";
        det_kind_name.Visible = true;
        det_kind_name.VisibleIndex = 0;
        det_kind_name.Width = 87;
        // 
        // mat_number
        // 
        mat_number.Caption = "الرقم";
        mat_number.FieldName = "mat_number";
        mat_number.MinWidth = 23;
        mat_number.Name = "mat_number";
        mat_number.OptionsColumn.AllowSort = DefaultBoolean.False;
        mat_number.Visible = true;
        mat_number.VisibleIndex = 1;
        mat_number.Width = 43;
        // 
        // mat_name
        // 
        mat_name.Caption = "المادة";
        mat_name.FieldName = "mat_name";
        mat_name.MinWidth = 23;
        mat_name.Name = "mat_name";
        mat_name.OptionsColumn.AllowEdit = false;
        mat_name.OptionsColumn.AllowShowHide = false;
        mat_name.OptionsColumn.AllowSort = DefaultBoolean.False;
        mat_name.OptionsColumn.ReadOnly = true;
        mat_name.Visible = true;
        mat_name.VisibleIndex = 2;
        mat_name.Width = 43;
        // 
        // str_name
        // 
        str_name.AppearanceCell.Options.UseTextOptions = true;
        str_name.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        str_name.Caption = "المستودع";
        str_name.FieldName = "str_name";
        str_name.MinWidth = 23;
        str_name.Name = "str_name";
        str_name.OptionsColumn.AllowSort = DefaultBoolean.False;
        str_name.Visible = true;
        str_name.VisibleIndex = 3;
        str_name.Width = 61;
        // 
        // det_quntity
        // 
        det_quntity.AppearanceCell.Options.UseTextOptions = true;
        det_quntity.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        det_quntity.Caption = "الكمية";
        det_quntity.DisplayFormat.FormatString = "G29";
        det_quntity.DisplayFormat.FormatType = FormatType.Numeric;
        det_quntity.FieldName = "det_quntity";
        det_quntity.MinWidth = 23;
        det_quntity.Name = "det_quntity";
        det_quntity.OptionsColumn.AllowShowHide = false;
        det_quntity.OptionsColumn.AllowSort = DefaultBoolean.False;
        det_quntity.Visible = true;
        det_quntity.VisibleIndex = 4;
        det_quntity.Width = 43;
        // 
        // det_unit
        // 
        det_unit.Caption = "الوحدة";
        det_unit.FieldName = "det_unit";
        det_unit.MinWidth = 23;
        det_unit.Name = "det_unit";
        det_unit.OptionsColumn.AllowEdit = false;
        det_unit.OptionsColumn.AllowSort = DefaultBoolean.False;
        det_unit.Visible = true;
        det_unit.VisibleIndex = 5;
        det_unit.Width = 43;
        // 
        // det_single_price
        // 
        det_single_price.Caption = "السعر";
        det_single_price.FieldName = "det_single_price";
        det_single_price.MinWidth = 23;
        det_single_price.Name = "det_single_price";
        det_single_price.Visible = true;
        det_single_price.VisibleIndex = 6;
        det_single_price.Width = 87;
        // 
        // det_price
        // 
        det_price.Caption = "الاجمالي";
        det_price.FieldName = "det_price";
        det_price.MinWidth = 23;
        det_price.Name = "det_price";
        det_price.Visible = true;
        det_price.VisibleIndex = 7;
        det_price.Width = 87;
        // 
        // str_id
        // 
        str_id.Caption = "str_id";
        str_id.FieldName = "str_id";
        str_id.MinWidth = 23;
        str_id.Name = "str_id";
        str_id.OptionsColumn.AllowShowHide = false;
        str_id.Width = 27;
        // 
        // det_num
        // 
        det_num.AppearanceCell.Options.UseTextOptions = true;
        det_num.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        det_num.Caption = "معادل الوحدة 2";
        det_num.FieldName = "det_num";
        det_num.MinWidth = 23;
        det_num.Name = "det_num";
        det_num.OptionsColumn.AllowEdit = false;
        det_num.OptionsColumn.AllowSort = DefaultBoolean.False;
        det_num.Width = 27;
        // 
        // mat_id
        // 
        mat_id.Caption = "mat_id";
        mat_id.FieldName = "mat_id";
        mat_id.MinWidth = 23;
        mat_id.Name = "mat_id";
        mat_id.OptionsColumn.AllowShowHide = false;
        mat_id.Width = 87;
        // 
        // det_kind
        // 
        det_kind.Caption = "det_kind";
        det_kind.FieldName = "det_kind";
        det_kind.MinWidth = 23;
        det_kind.Name = "det_kind";
        det_kind.Width = 87;
        // 
        // det_note
        // 
        det_note.Caption = "ملاحظات";
        det_note.FieldName = "det_note";
        det_note.MinWidth = 23;
        det_note.Name = "det_note";
        det_note.OptionsColumn.AllowSort = DefaultBoolean.False;
        det_note.Visible = true;
        det_note.VisibleIndex = 8;
        det_note.Width = 27;
        // 
        // temp_quntity
        // 
        temp_quntity.Caption = "gridColumn1";
        temp_quntity.FieldName = "temp_quntity";
        temp_quntity.MinWidth = 23;
        temp_quntity.Name = "temp_quntity";
        temp_quntity.OptionsColumn.AllowShowHide = false;
        temp_quntity.Width = 87;
        // 
        // mat_balance
        // 
        mat_balance.Caption = "المخزون";
        mat_balance.FieldName = "mat_balance";
        mat_balance.MinWidth = 23;
        mat_balance.Name = "mat_balance";
        mat_balance.Visible = true;
        mat_balance.VisibleIndex = 9;
        mat_balance.Width = 87;
        // 
        // usc_toolbar1
        // 
        ((Control)usc_toolbar1).BackColor = Color.DarkGray;
        ((Control)usc_toolbar1).Dock = DockStyle.Bottom;
        ((Control)usc_toolbar1).Location = new Point(5, 574);
        ((Control)usc_toolbar1).Margin = new Padding(5);
        ((Control)usc_toolbar1).Name = "usc_toolbar1";
        ((Control)usc_toolbar1).RightToLeft = RightToLeft.Yes;
        ((Control)usc_toolbar1).Size = new Size(1136, 55);
        ((Control)usc_toolbar1).TabIndex = 26;
        // 
        // kryptonHeaderGroup5
        // 
        ((Control)kryptonHeaderGroup5).AllowDrop = true;
        ((Control)kryptonHeaderGroup5).Controls.Add((Control)(object)tableLayoutPanel9);
        ((Control)kryptonHeaderGroup5).Dock = DockStyle.Top;
        ((Control)kryptonHeaderGroup5).Location = new Point(3, 4);
        ((Control)kryptonHeaderGroup5).Margin = new Padding(3, 4, 3, 4);
        ((Control)kryptonHeaderGroup5).Name = "kryptonHeaderGroup5";
        ((Control)kryptonHeaderGroup5).RightToLeft = RightToLeft.Yes;
        ((Control)kryptonHeaderGroup5).Size = new Size(1140, 80);
        ((Control)kryptonHeaderGroup5).TabIndex = 89022;
        // 
        // tableLayoutPanel9
        // 
        ((Control)tableLayoutPanel9).BackColor = Color.Transparent;
        tableLayoutPanel9.ColumnCount = 13;
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel9.Controls.Add((Control)(object)cbo_patern, 3, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)txt_cur_price, 7, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)label3, 2, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)separatorControl1, 8, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)txt_bil_no, 1, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)kryptonLabel1, 0, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)cbo_currency, 7, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)kryptonLabel6, 6, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)lbl_cur_price, 6, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)label2, 2, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)txt_count, 3, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)dtp_date, 1, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)label5, 0, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)label8, 11, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)label7, 9, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)cbo_store_from, 12, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)cbo_price_type, 10, 0);
        tableLayoutPanel9.Controls.Add((Control)(object)cbo_store_to, 12, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)label4, 11, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)usc_center1, 10, 1);
        tableLayoutPanel9.Controls.Add((Control)(object)label6, 9, 1);
        tableLayoutPanel9.Dock = DockStyle.Top;
        tableLayoutPanel9.Location = new Point(2, 2);
        tableLayoutPanel9.Margin = new Padding(3, 4, 3, 4);
        tableLayoutPanel9.Name = "tableLayoutPanel9";
        tableLayoutPanel9.RowCount = 2;
        tableLayoutPanel9.RowStyles.Add(new RowStyle());
        tableLayoutPanel9.RowStyles.Add(new RowStyle());
        tableLayoutPanel9.Size = new Size(1136, 71);
        tableLayoutPanel9.TabIndex = 2000;
        // 
        // cbo_patern
        // 
        ((Control)cbo_patern).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ((Control)cbo_patern).Location = new Point(615, 8);
        ((Control)cbo_patern).Margin = new Padding(3, 8, 3, 3);
        ((Control)cbo_patern).Name = "cbo_patern";
        cbo_patern.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
        cbo_patern.Properties.AllowNullInput = DefaultBoolean.True;
        cbo_patern.Properties.Appearance.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbo_patern.Properties.Appearance.Options.UseFont = true;
        cbo_patern.Properties.AppearanceDropDown.Font = new Font("Tahoma", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbo_patern.Properties.AppearanceDropDown.Options.UseFont = true;
        cbo_patern.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        cbo_patern.Properties.Buttons.AddRange(new EditorButton[1] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
        cbo_patern.Properties.Columns.AddRange(new LookUpColumnInfo[2]
        {
            new LookUpColumnInfo("bil_id", "Name1", 20, FormatType.None, "", false, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default),
            new LookUpColumnInfo("bil_name", "Name2")
        });
        cbo_patern.Properties.DropDownRows = 15;
        cbo_patern.Properties.NullText = "";
        cbo_patern.Properties.PopupFormMinSize = new Size(200, 0);
        cbo_patern.Properties.PopupWidth = 500;
        cbo_patern.Properties.PopupWidthMode = PopupWidthMode.UseEditorWidth;
        cbo_patern.Properties.SearchMode = SearchMode.OnlyInPopup;
        cbo_patern.Properties.ShowFooter = false;
        cbo_patern.Properties.ShowHeader = false;
        cbo_patern.Properties.ShowLines = false;
        ((Control)cbo_patern).Size = new Size(252, 28);
        ((Control)cbo_patern).TabIndex = 250003;
        // 
        // txt_cur_price
        // 
        txt_cur_price.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txt_cur_price.Enabled = false;
        txt_cur_price.Font = new Font("Tahoma", 9F, FontStyle.Bold);
        txt_cur_price.Location = new Point(419, 40);
        txt_cur_price.Margin = new Padding(1);
        txt_cur_price.Name = "txt_cur_price";
        txt_cur_price.Size = new Size(137, 26);
        txt_cur_price.TabIndex = 8;
        txt_cur_price.Text = "1";
        txt_cur_price.TextAlignChanged += _TextChanged;
        txt_cur_price.KeyDown += _KeyDown;
        txt_cur_price.KeyPress += txt_cur_price_KeyPress;
        txt_cur_price.Leave += txt_cur_price_Leave;
        // 
        // label3
        // 
        label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label3.AutoSize = true;
        label3.BackColor = Color.Transparent;
        label3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label3.Location = new Point(873, 39);
        label3.Name = "label3";
        label3.Size = new Size(79, 18);
        label3.TabIndex = 250003;
        label3.Text = "عدد النماذج";
        // 
        // separatorControl1
        // 
        separatorControl1.AutoSizeMode = true;
        separatorControl1.LineOrientation = Orientation.Vertical;
        separatorControl1.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
        separatorControl1.LineThickness = 1;
        ((Control)separatorControl1).Location = new Point(394, 4);
        separatorControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
        ((Control)separatorControl1).Margin = new Padding(3, 4, 3, 4);
        ((Control)separatorControl1).Name = "separatorControl1";
        separatorControl1.Padding = new Padding(10, 11, 10, 11);
        tableLayoutPanel9.SetRowSpan((Control)(object)separatorControl1, 2);
        ((Control)separatorControl1).Size = new Size(21, 94);
        ((Control)separatorControl1).TabIndex = 247;
        // 
        // txt_bil_no
        // 
        txt_bil_no.Font = new Font("Tahoma", 9F, FontStyle.Bold);
        txt_bil_no.Location = new Point(958, 4);
        txt_bil_no.Margin = new Padding(3, 4, 3, 4);
        txt_bil_no.Name = "txt_bil_no";
        txt_bil_no.Size = new Size(124, 26);
        txt_bil_no.TabIndex = 1;
        txt_bil_no.TextAlignChanged += _TextChanged;
        txt_bil_no.KeyDown += txt_bil_no_KeyDown;
        // 
        // kryptonLabel1
        // 
        kryptonLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        kryptonLabel1.AutoSize = true;
        kryptonLabel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        kryptonLabel1.Location = new Point(1088, 0);
        kryptonLabel1.Name = "kryptonLabel1";
        kryptonLabel1.Size = new Size(38, 18);
        kryptonLabel1.TabIndex = 2148;
        kryptonLabel1.Text = "الرقم";
        kryptonLabel1.TextAlign = ContentAlignment.MiddleRight;
        // 
        // cbo_currency
        // 
        cbo_currency.DropDownStyle = ComboBoxStyle.DropDownList;
        cbo_currency.DropDownWidth = 108;
        cbo_currency.Location = new Point(422, 4);
        cbo_currency.Margin = new Padding(3, 4, 3, 4);
        cbo_currency.Name = "cbo_currency";
        cbo_currency.Size = new Size(132, 24);
        cbo_currency.TabIndex = 7;
        cbo_currency.SelectedIndexChanged += cbo_currency_SelectedIndexChanged;
        cbo_currency.KeyDown += _KeyDown;
        // 
        // kryptonLabel6
        // 
        kryptonLabel6.AutoSize = true;
        kryptonLabel6.BackColor = Color.Transparent;
        kryptonLabel6.Dock = DockStyle.Right;
        kryptonLabel6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        kryptonLabel6.Location = new Point(558, 1);
        kryptonLabel6.Margin = new Padding(1);
        kryptonLabel6.Name = "kryptonLabel6";
        kryptonLabel6.Size = new Size(46, 37);
        kryptonLabel6.TabIndex = 2183;
        kryptonLabel6.Text = "العملة";
        kryptonLabel6.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lbl_cur_price
        // 
        lbl_cur_price.AutoSize = true;
        lbl_cur_price.BackColor = Color.Transparent;
        lbl_cur_price.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbl_cur_price.Location = new Point(558, 45);
        lbl_cur_price.Margin = new Padding(1, 6, 1, 1);
        lbl_cur_price.Name = "lbl_cur_price";
        lbl_cur_price.Size = new Size(53, 18);
        lbl_cur_price.TabIndex = 2184;
        lbl_cur_price.Text = "المعادل";
        lbl_cur_price.TextAlign = ContentAlignment.MiddleRight;
        // 
        // label2
        // 
        label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label2.AutoSize = true;
        label2.BackColor = Color.Transparent;
        label2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.Location = new Point(873, 0);
        label2.Name = "label2";
        label2.Size = new Size(53, 18);
        label2.TabIndex = 250002;
        label2.Text = "النموذج";
        // 
        // txt_count
        // 
        txt_count.Font = new Font("Tahoma", 9F, FontStyle.Bold);
        txt_count.Location = new Point(781, 43);
        txt_count.Margin = new Padding(3, 4, 3, 4);
        txt_count.Name = "txt_count";
        txt_count.Size = new Size(86, 26);
        txt_count.TabIndex = 250004;
        txt_count.Text = "1";
        txt_count.KeyDown += txt_count_KeyDown;
        txt_count.KeyPress += txt_KeyPress;
        // 
        // dtp_date
        // 
        dtp_date.CustomFormat = "";
        dtp_date.Format = DateTimePickerFormat.Short;
        dtp_date.Location = new Point(958, 43);
        dtp_date.Margin = new Padding(3, 4, 3, 4);
        dtp_date.Name = "dtp_date";
        dtp_date.RightToLeftLayout = true;
        dtp_date.Size = new Size(124, 23);
        dtp_date.TabIndex = 250002;
        // 
        // label5
        // 
        label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label5.AutoSize = true;
        label5.BackColor = Color.Transparent;
        label5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label5.Location = new Point(1088, 39);
        label5.Name = "label5";
        label5.Size = new Size(45, 18);
        label5.TabIndex = 250003;
        label5.Text = "التاريخ";
        // 
        // label8
        // 
        label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label8.AutoSize = true;
        label8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label8.Location = new Point(97, 1);
        label8.Margin = new Padding(1);
        label8.Name = "label8";
        label8.Size = new Size(90, 18);
        label8.TabIndex = 89000;
        label8.Text = "م.مواد الأولية";
        label8.TextAlign = ContentAlignment.MiddleRight;
        // 
        // label7
        // 
        label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label7.AutoSize = true;
        label7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label7.Location = new Point(310, 0);
        label7.Name = "label7";
        label7.Size = new Size(45, 18);
        label7.TabIndex = 250002;
        label7.Text = "السعر";
        label7.TextAlign = ContentAlignment.MiddleRight;
        // 
        // cbo_store_from
        // 
        cbo_store_from.DisplayMember = "str_name";
        cbo_store_from.Dock = DockStyle.Fill;
        cbo_store_from.DropDownStyle = ComboBoxStyle.DropDownList;
        cbo_store_from.DropDownWidth = 108;
        cbo_store_from.Items.AddRange(new object[7] { "جملة", "نصف جملة", "مفرق", "مستهلك", "اخر شراء", "خاص", "اخر سعر مبيع" });
        cbo_store_from.Location = new Point(3, 4);
        cbo_store_from.Margin = new Padding(3, 4, 3, 4);
        cbo_store_from.Name = "cbo_store_from";
        cbo_store_from.Size = new Size(90, 24);
        cbo_store_from.TabIndex = 10;
        cbo_store_from.ValueMember = "str_id";
        cbo_store_from.SelectedIndexChanged += cbo_store_from_SelectedIndexChanged;
        cbo_store_from.KeyDown += _KeyDown;
        // 
        // cbo_price_type
        // 
        cbo_price_type.Dock = DockStyle.Fill;
        cbo_price_type.DropDownStyle = ComboBoxStyle.DropDownList;
        cbo_price_type.DropDownWidth = 108;
        cbo_price_type.Items.AddRange(new object[5] { "ثابت", "الوارد اولا صادر اولا", "اخر كلفة", "اخر شراء", "السعر الوسطي" });
        cbo_price_type.Location = new Point(214, 4);
        cbo_price_type.Margin = new Padding(3, 4, 3, 4);
        cbo_price_type.Name = "cbo_price_type";
        cbo_price_type.Size = new Size(90, 24);
        cbo_price_type.TabIndex = 250002;
        cbo_price_type.SelectedIndexChanged += cbo_price_type_SelectedIndexChanged;
        // 
        // cbo_store_to
        // 
        cbo_store_to.DisplayMember = "str_name";
        cbo_store_to.Dock = DockStyle.Fill;
        cbo_store_to.DropDownStyle = ComboBoxStyle.DropDownList;
        cbo_store_to.DropDownWidth = 108;
        cbo_store_to.Items.AddRange(new object[3] { "بلا", "العرض الاول", "العرض الثاني" });
        cbo_store_to.Location = new Point(3, 43);
        cbo_store_to.Margin = new Padding(3, 4, 3, 4);
        cbo_store_to.Name = "cbo_store_to";
        cbo_store_to.Size = new Size(90, 24);
        cbo_store_to.TabIndex = 11;
        cbo_store_to.ValueMember = "str_id";
        cbo_store_to.KeyDown += _KeyDown;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label4.Location = new Point(97, 40);
        label4.Margin = new Padding(1);
        label4.Name = "label4";
        label4.Size = new Size(113, 18);
        label4.TabIndex = 2183;
        label4.Text = "م.المواد المصنعة";
        label4.TextAlign = ContentAlignment.MiddleRight;
        // 
        // usc_center1
        // 
        ((Control)usc_center1).BackColor = Color.Transparent;
        ((Control)usc_center1).Dock = DockStyle.Fill;
        ((Control)usc_center1).Location = new Point(216, 44);
        ((Control)usc_center1).Margin = new Padding(5);
        ((Control)usc_center1).Name = "usc_center1";
        ((Control)usc_center1).Size = new Size(86, 59);
        ((Control)usc_center1).TabIndex = 250006;
        ((Control)usc_center1).Tag = "-1";
        // 
        // label6
        // 
        label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label6.AutoSize = true;
        label6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label6.Location = new Point(310, 39);
        label6.Name = "label6";
        label6.Size = new Size(78, 18);
        label6.TabIndex = 250007;
        label6.Text = "مركز الكلفة";
        label6.TextAlign = ContentAlignment.MiddleRight;
        // 
        // tableLayoutPanel6
        // 
        tableLayoutPanel6.ColumnCount = 3;
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel6.Controls.Add((Control)(object)pnl_notes, 2, 0);
        tableLayoutPanel6.Dock = DockStyle.Bottom;
        tableLayoutPanel6.Location = new Point(0, 494);
        tableLayoutPanel6.Margin = new Padding(0);
        tableLayoutPanel6.Name = "tableLayoutPanel6";
        tableLayoutPanel6.RowCount = 1;
        tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel6.Size = new Size(1146, 75);
        tableLayoutPanel6.TabIndex = 13;
        tableLayoutPanel6.TabStop = true;
        // 
        // pnl_notes
        // 
        ((Control)pnl_notes).Controls.Add((Control)(object)tableLayoutPanel1);
        ((Control)pnl_notes).Dock = DockStyle.Fill;
        ((Control)pnl_notes).Location = new Point(3, 4);
        ((Control)pnl_notes).Margin = new Padding(3, 4, 3, 4);
        ((Control)pnl_notes).Name = "pnl_notes";
        ((Control)pnl_notes).RightToLeft = RightToLeft.Yes;
        ((Control)pnl_notes).Size = new Size(1140, 67);
        ((Control)pnl_notes).TabIndex = 17;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 13;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
        tableLayoutPanel1.Controls.Add((Control)(object)cbo_form_output, 1, 1);
        tableLayoutPanel1.Controls.Add((Control)(object)cbo_form_input, 1, 0);
        tableLayoutPanel1.Controls.Add((Control)(object)label11, 0, 1);
        tableLayoutPanel1.Controls.Add((Control)(object)label13, 0, 0);
        tableLayoutPanel1.Controls.Add((Control)(object)txt_note, 11, 0);
        tableLayoutPanel1.Controls.Add((Control)(object)label12, 10, 0);
        tableLayoutPanel1.Controls.Add((Control)(object)label10, 7, 0);
        tableLayoutPanel1.Controls.Add((Control)(object)txt_bill_number_input, 8, 0);
        tableLayoutPanel1.Controls.Add((Control)(object)label9, 7, 1);
        tableLayoutPanel1.Controls.Add((Control)(object)txt_bill_number_output, 8, 1);
        tableLayoutPanel1.Controls.Add((Control)(object)chk_debit, 2, 0);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(2, 2);
        tableLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
        tableLayoutPanel1.Size = new Size(1136, 63);
        tableLayoutPanel1.TabIndex = 250009;
        // 
        // cbo_form_output
        // 
        cbo_form_output.DropDownStyle = ComboBoxStyle.DropDownList;
        cbo_form_output.DropDownWidth = 108;
        cbo_form_output.Items.AddRange(new object[7] { "جملة", "نصف جملة", "مفرق", "مستهلك", "اخر شراء", "اخر كلفة", "خاص" });
        cbo_form_output.Location = new Point(906, 35);
        cbo_form_output.Margin = new Padding(3, 4, 3, 4);
        cbo_form_output.Name = "cbo_form_output";
        cbo_form_output.Size = new Size(138, 24);
        cbo_form_output.TabIndex = 250009;
        // 
        // cbo_form_input
        // 
        cbo_form_input.DropDownStyle = ComboBoxStyle.DropDownList;
        cbo_form_input.DropDownWidth = 108;
        cbo_form_input.Items.AddRange(new object[7] { "جملة", "نصف جملة", "مفرق", "مستهلك", "اخر شراء", "اخر كلفة", "خاص" });
        cbo_form_input.Location = new Point(906, 4);
        cbo_form_input.Margin = new Padding(3, 4, 3, 4);
        cbo_form_input.Name = "cbo_form_input";
        cbo_form_input.Size = new Size(138, 24);
        cbo_form_input.TabIndex = 250008;
        // 
        // label11
        // 
        label11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        label11.AutoSize = true;
        label11.Location = new Point(1047, 31);
        label11.Margin = new Padding(0);
        label11.Name = "label11";
        label11.Size = new Size(83, 32);
        label11.TabIndex = 250007;
        label11.Text = "فاتورة الاخراج";
        // 
        // label13
        // 
        label13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        label13.AutoSize = true;
        label13.Location = new Point(1047, 0);
        label13.Margin = new Padding(0);
        label13.Name = "label13";
        label13.Size = new Size(89, 31);
        label13.TabIndex = 250006;
        label13.Text = " فاتورة الادخال";
        // 
        // txt_note
        // 
        txt_note.Dock = DockStyle.Fill;
        txt_note.Location = new Point(26, 4);
        txt_note.Margin = new Padding(3, 4, 3, 4);
        txt_note.Multiline = true;
        txt_note.Name = "txt_note";
        tableLayoutPanel1.SetRowSpan((Control)(object)txt_note, 2);
        txt_note.ScrollBars = ScrollBars.Vertical;
        txt_note.Size = new Size(508, 55);
        txt_note.TabIndex = 25;
        // 
        // label12
        // 
        label12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        label12.AutoSize = true;
        label12.Location = new Point(537, 0);
        label12.Margin = new Padding(0);
        label12.Name = "label12";
        label12.Size = new Size(64, 31);
        label12.TabIndex = 89007;
        label12.Text = "ملاحظات:";
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Location = new Point(683, 0);
        label10.Margin = new Padding(0);
        label10.Name = "label10";
        label10.Size = new Size(85, 17);
        label10.TabIndex = 250008;
        label10.Text = "فاتورة الادخال";
        // 
        // txt_bill_number_input
        // 
        txt_bill_number_input.BackColor = Color.White;
        txt_bill_number_input.Font = new Font("Tahoma", 9F, FontStyle.Bold);
        txt_bill_number_input.Location = new Point(604, 4);
        txt_bill_number_input.Margin = new Padding(3, 4, 3, 4);
        txt_bill_number_input.Name = "txt_bill_number_input";
        txt_bill_number_input.ReadOnly = true;
        txt_bill_number_input.Size = new Size(76, 26);
        txt_bill_number_input.TabIndex = 250006;
        txt_bill_number_input.DoubleClick += txt_bill_number_input_DoubleClick;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Location = new Point(685, 31);
        label9.Margin = new Padding(0);
        label9.Name = "label9";
        label9.Size = new Size(83, 17);
        label9.TabIndex = 250007;
        label9.Text = "فاتورة الاخراج";
        // 
        // txt_bill_number_output
        // 
        txt_bill_number_output.BackColor = Color.White;
        txt_bill_number_output.Font = new Font("Tahoma", 9F, FontStyle.Bold);
        txt_bill_number_output.Location = new Point(604, 35);
        txt_bill_number_output.Margin = new Padding(3, 4, 3, 4);
        txt_bill_number_output.Name = "txt_bill_number_output";
        txt_bill_number_output.ReadOnly = true;
        txt_bill_number_output.Size = new Size(76, 26);
        txt_bill_number_output.TabIndex = 250005;
        txt_bill_number_output.DoubleClick += txt_bill_number_output_DoubleClick;
        // 
        // chk_debit
        // 
        chk_debit.AutoSize = true;
        tableLayoutPanel1.SetColumnSpan((Control)(object)chk_debit, 3);
        chk_debit.Location = new Point(771, 4);
        chk_debit.Margin = new Padding(3, 4, 3, 4);
        chk_debit.Name = "chk_debit";
        chk_debit.Size = new Size(129, 21);
        chk_debit.TabIndex = 89018;
        chk_debit.Text = "توليد قيود للفواتير";
        chk_debit.UseVisualStyleBackColor = true;
        // 
        // men_shorcuts
        // 
        men_shorcuts.AutoSize = false;
        men_shorcuts.Dock = DockStyle.Bottom;
        men_shorcuts.Font = new Font("Segoe UI", 9F);
        men_shorcuts.ImageScalingSize = new Size(20, 20);
        men_shorcuts.Items.AddRange(new ToolStripItem[17] { short_new, short_save, short_undo, short_delete, short_print, men_first, men_prev, men_next, men_last, men_short_home, men_short_end, بحثToolStripMenuItem, بحثToolStripMenuItem1, تراجعToolStripMenuItem, اعادةToolStripMenuItem, men_short_cell_copy, equalToolStripMenuItem });
        men_shorcuts.Location = new Point(0, 540);
        men_shorcuts.Name = "men_shorcuts";
        men_shorcuts.Padding = new Padding(7, 2, 0, 2);
        men_shorcuts.RightToLeft = RightToLeft.Yes;
        men_shorcuts.Size = new Size(1150, 97);
        men_shorcuts.TabIndex = 250002;
        men_shorcuts.Text = "menuStrip2";
        men_shorcuts.Visible = false;
        // 
        // short_new
        // 
        short_new.Name = "short_new";
        short_new.Size = new Size(53, 93);
        short_new.Text = "جديد";
        short_new.Visible = false;
        short_new.Click += short_new_Click;
        // 
        // short_save
        // 
        short_save.Name = "short_save";
        short_save.Size = new Size(53, 93);
        short_save.Text = "حفظ";
        short_save.Visible = false;
        short_save.Click += short_save_Click;
        // 
        // short_undo
        // 
        short_undo.Name = "short_undo";
        short_undo.Size = new Size(55, 93);
        short_undo.Text = "تراجع";
        // 
        // short_delete
        // 
        short_delete.Name = "short_delete";
        short_delete.Size = new Size(55, 93);
        short_delete.Text = "حذف";
        short_delete.Visible = false;
        short_delete.Click += short_delete_Click;
        // 
        // short_print
        // 
        short_print.Name = "short_print";
        short_print.ShortcutKeys = Keys.P | Keys.Control;
        short_print.Size = new Size(62, 93);
        short_print.Text = "طباعة";
        short_print.Visible = false;
        short_print.Click += short_print_Click;
        // 
        // men_first
        // 
        men_first.AutoSize = false;
        men_first.Name = "men_first";
        men_first.ShortcutKeys = Keys.Back | Keys.Space | Keys.Alt;
        men_first.Size = new Size(50, 30);
        men_first.Text = "الاول";
        men_first.Click += men_first_Click;
        // 
        // men_prev
        // 
        men_prev.AutoSize = false;
        men_prev.Name = "men_prev";
        men_prev.ShortcutKeys = Keys.LButton | Keys.RButton | Keys.MButton | Keys.Space | Keys.Alt;
        men_prev.Size = new Size(50, 30);
        men_prev.Text = "السابق";
        men_prev.Click += men_prev_Click;
        // 
        // men_next
        // 
        men_next.AutoSize = false;
        men_next.Name = "men_next";
        men_next.ShortcutKeys = Keys.LButton | Keys.MButton | Keys.Space | Keys.Alt;
        men_next.Size = new Size(50, 30);
        men_next.Text = "التالي";
        men_next.Click += men_next_Click;
        // 
        // men_last
        // 
        men_last.AutoSize = false;
        men_last.Name = "men_last";
        men_last.ShortcutKeys = Keys.RButton | Keys.MButton | Keys.Space | Keys.Alt;
        men_last.Size = new Size(50, 30);
        men_last.Text = "الأخير";
        men_last.Click += men_last_Click;
        // 
        // men_short_home
        // 
        men_short_home.Name = "men_short_home";
        men_short_home.ShortcutKeys = Keys.MButton | Keys.Space | Keys.Control;
        men_short_home.Size = new Size(61, 93);
        men_short_home.Text = "home";
        men_short_home.Click += men_short_home_Click;
        // 
        // men_short_end
        // 
        men_short_end.Name = "men_short_end";
        men_short_end.ShortcutKeys = Keys.LButton | Keys.RButton | Keys.Space | Keys.Control;
        men_short_end.Size = new Size(48, 93);
        men_short_end.Text = "end";
        men_short_end.Click += men_short_end_Click;
        // 
        // بحثToolStripMenuItem
        // 
        بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
        بحثToolStripMenuItem.Size = new Size(14, 93);
        // 
        // بحثToolStripMenuItem1
        // 
        بحثToolStripMenuItem1.Name = "بحثToolStripMenuItem1";
        بحثToolStripMenuItem1.ShortcutKeys = Keys.F | Keys.Control;
        بحثToolStripMenuItem1.Size = new Size(51, 93);
        بحثToolStripMenuItem1.Text = "بحث";
        // 
        // تراجعToolStripMenuItem
        // 
        تراجعToolStripMenuItem.Name = "تراجعToolStripMenuItem";
        تراجعToolStripMenuItem.ShortcutKeys = Keys.Z | Keys.Control;
        تراجعToolStripMenuItem.Size = new Size(55, 93);
        تراجعToolStripMenuItem.Text = "تراجع";
        // 
        // اعادةToolStripMenuItem
        // 
        اعادةToolStripMenuItem.Name = "اعادةToolStripMenuItem";
        اعادةToolStripMenuItem.ShortcutKeys = Keys.Y | Keys.Control;
        اعادةToolStripMenuItem.Size = new Size(56, 93);
        اعادةToolStripMenuItem.Text = "اعادة";
        // 
        // men_short_cell_copy
        // 
        men_short_cell_copy.Name = "men_short_cell_copy";
        men_short_cell_copy.ShortcutKeys = Keys.F4;
        men_short_cell_copy.Size = new Size(90, 93);
        men_short_cell_copy.Text = "نسخ الخلية";
        // 
        // equalToolStripMenuItem
        // 
        equalToolStripMenuItem.Name = "equalToolStripMenuItem";
        equalToolStripMenuItem.ShortcutKeys = Keys.Space | Keys.Control;
        equalToolStripMenuItem.Size = new Size(60, 93);
        equalToolStripMenuItem.Text = "equal";
        // 
        // frm_Man_Bill
        // 
        AutoScaleDimensions = new SizeF(7F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = btn_cancel;
        ClientSize = new Size(1150, 638);
        Controls.Add((Control)(object)pnl_main);
        Controls.Add((Control)(object)men_shorcuts);
        ((XtraForm)this).IconOptions.Image = (Image)resources.GetObject("frm_Man_Bill.IconOptions.Image");
        Margin = new Padding(3, 4, 3, 4);
        Name = "frm_Man_Bill";
        RightToLeft = RightToLeft.Yes;
        RightToLeftLayout = true;
        StartPosition = FormStartPosition.Manual;
        Text = "عملية تصنيع";
        FormClosing += frm_Bill_FormClosing;
        Load += frm_Man_Patern_Load;
        ResizeBegin += frm_Bill_ResizeBegin;
        ((System.ComponentModel.ISupportInitialize)pnl_main).EndInit();
        ((Control)pnl_main).ResumeLayout(false);
        ((Control)pnl_main).PerformLayout();
        pnl_material.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)grd_material).EndInit();
        ((System.ComponentModel.ISupportInitialize)dgv_materials).EndInit();
        tableLayoutPanel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)grd_agents).EndInit();
        ((System.ComponentModel.ISupportInitialize)dgv_agents).EndInit();
        ((System.ComponentModel.ISupportInitialize)Repository_AGENT).EndInit();
        ((System.ComponentModel.ISupportInitialize)RepositoryItemGridLookUpEdit1View).EndInit();
        ((System.ComponentModel.ISupportInitialize)repository_account2).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        tableLayoutPanel4.ResumeLayout(false);
        tableLayoutPanel4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)grd_details).EndInit();
        contextMenuStrip1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dgv_details).EndInit();
        ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup5).EndInit();
        ((Control)kryptonHeaderGroup5).ResumeLayout(false);
        tableLayoutPanel9.ResumeLayout(false);
        tableLayoutPanel9.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)cbo_patern.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
        tableLayoutPanel6.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pnl_notes).EndInit();
        ((Control)pnl_notes).ResumeLayout(false);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        men_shorcuts.ResumeLayout(false);
        men_shorcuts.PerformLayout();
        ResumeLayout(false);
    }
}
