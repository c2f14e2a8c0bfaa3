#pragma warning disable CA1416



using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler.Native;
using Guna.UI2.WinForms;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;



namespace PELRIMEX
{
    partial class frm_Man_Patern
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Man_Patern));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            pnl_main = new DevExpress.XtraEditors.PanelControl();
            txt_search = new System.Windows.Forms.TextBox();
            pnl_material = new Panel();
            grd_material = new DevExpress.XtraGrid.GridControl();
            dgv_materials = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_code = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            col_parent_name = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            mat_type = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_price1 = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_price2 = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_price3 = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_price4 = new DevExpress.XtraGrid.Columns.GridColumn();
            col_last_price = new DevExpress.XtraGrid.Columns.GridColumn();
            col_cur_name = new DevExpress.XtraGrid.Columns.GridColumn();
            col_mat_note = new DevExpress.XtraGrid.Columns.GridColumn();
            btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new Label();
            txt_cost_material = new System.Windows.Forms.TextBox();
            label2 = new Label();
            txt_cost_manfact = new System.Windows.Forms.TextBox();
            label3 = new Label();
            txt_cost_final = new System.Windows.Forms.TextBox();
            label5 = new Label();
            txt_sell_price = new System.Windows.Forms.TextBox();
            btn_calc_sell=new  SimpleButton();
            grd_agents = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            men_delete = new System.Windows.Forms.ToolStripMenuItem();
            men_account_teacher = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            dgv_agents = new DevExpress.XtraGrid.Views.Grid.GridView();
            acc_id = new DevExpress.XtraGrid.Columns.GridColumn();
            Repository_AGENT = new RepositoryItemGridLookUpEdit();
            RepositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            out_amount = new DevExpress.XtraGrid.Columns.GridColumn();
            out_external = new DevExpress.XtraGrid.Columns.GridColumn();
            out_note = new DevExpress.XtraGrid.Columns.GridColumn();
            acc_id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repository_account2 = new RepositoryItemGridLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            grd_details = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            men_row_new = new System.Windows.Forms.ToolStripMenuItem();
            men_row_delete = new System.Windows.Forms.ToolStripMenuItem();
            men_row_copy = new System.Windows.Forms.ToolStripMenuItem();
            men_sum_quntity = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            dgv_details = new DevExpress.XtraGrid.Views.Grid.GridView();
            det_kind_name = new DevExpress.XtraGrid.Columns.GridColumn();
            mat_number = new DevExpress.XtraGrid.Columns.GridColumn();
            mat_name = new DevExpress.XtraGrid.Columns.GridColumn();
            det_single_price = new DevExpress.XtraGrid.Columns.GridColumn();
            det_quntity = new DevExpress.XtraGrid.Columns.GridColumn();
            det_unit = new DevExpress.XtraGrid.Columns.GridColumn();
            str_id = new DevExpress.XtraGrid.Columns.GridColumn();
            det_num = new DevExpress.XtraGrid.Columns.GridColumn();
            det_note = new DevExpress.XtraGrid.Columns.GridColumn();
            mat_id = new DevExpress.XtraGrid.Columns.GridColumn();
            det_kind = new DevExpress.XtraGrid.Columns.GridColumn();
            str_name = new DevExpress.XtraGrid.Columns.GridColumn();
            det_price = new DevExpress.XtraGrid.Columns.GridColumn();
            usc_toolbar1 = new usc_toolbar();
            kryptonHeaderGroup5 = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            cbo_price_type = new System.Windows.Forms.ComboBox();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            cbo_store_to = new System.Windows.Forms.ComboBox();
            label4 = new Label();
            cbo_store_from = new System.Windows.Forms.ComboBox();
            label8 = new Label();
            txt_bil_no = new System.Windows.Forms.TextBox();
            kryptonLabel1 = new Label();
            cbo_currency = new System.Windows.Forms.ComboBox();
            kryptonLabel6 = new Label();
            kryptonLabel8 = new Label();
            lbl_name = new Label();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            txt_name = new TextBox();
            btn_search = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            pnl_notes = new DevExpress.XtraEditors.PanelControl();
            label12 = new Label();
            txt_note = new System.Windows.Forms.TextBox();
            groupBox1 = new DevExpress.XtraEditors.PanelControl();
            label14 = new Label();
            cbo_form_output = new System.Windows.Forms.ComboBox();
            label15 = new Label();
            cbo_form_input = new System.Windows.Forms.ComboBox();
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
            بحثToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            تراجعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            اعادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            men_short_cell_copy = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)pnl_main).BeginInit();
            pnl_main.SuspendLayout();
            pnl_material.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd_material).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv_materials).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grd_agents).BeginInit();
            contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_agents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Repository_AGENT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemGridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repository_account2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grd_details).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_details).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup5).BeginInit();
            kryptonHeaderGroup5.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnl_notes).BeginInit();
            pnl_notes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
            groupBox1.SuspendLayout();
            men_shorcuts.SuspendLayout();
            SuspendLayout();
            // 
            // pnl_main
            // 
            pnl_main.Controls.Add(txt_search);
            pnl_main.Controls.Add(pnl_material);
            pnl_main.Controls.Add(btn_cancel);
            pnl_main.Controls.Add(tableLayoutPanel2);
            pnl_main.Dock = DockStyle.Fill;
            pnl_main.Location = new Point(0, 0);
            pnl_main.Margin = new Padding(3, 4, 3, 4);
            pnl_main.Name = "pnl_main";
            pnl_main.RightToLeft = RightToLeft.Yes;
            pnl_main.Size = new Size(1288, 638);
            pnl_main.TabIndex = 250001;
            // 
            // txt_search
            // 
            txt_search.BackColor = System.Drawing.Color.White;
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
            pnl_material.Controls.Add(grd_material);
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
            grd_material.Dock = DockStyle.Fill;
            grd_material.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            grd_material.Location = new Point(0, 0);
            grd_material.MainView = dgv_materials;
            grd_material.Margin = new Padding(3, 4, 3, 4);
            grd_material.Name = "grd_material";
            grd_material.RightToLeft = RightToLeft.Yes;
            grd_material.Size = new Size(318, 100);
            grd_material.TabIndex = 2;
            grd_material.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv_materials });
            // 
            // dgv_materials
            // 
            dgv_materials.Appearance.FocusedRow.BackColor = Color.AliceBlue;
            dgv_materials.Appearance.FocusedRow.BackColor2 = Color.LightBlue;
            dgv_materials.Appearance.FocusedRow.Options.UseBackColor = true;
            dgv_materials.Appearance.Row.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgv_materials.Appearance.Row.Options.UseFont = true;
            dgv_materials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_mat_id, col_mat_code, col_mat_number, col_parent_name, col_mat_name, col_mat_full_name, mat_type, col_mat_balance, col_mat_unit, col_mat_price1, col_mat_price2, col_mat_price3, col_mat_price4, col_last_price, col_cur_name, col_mat_note });
            dgv_materials.DetailHeight = 431;
            dgv_materials.FocusRectStyle = DrawFocusRectStyle.None;
            dgv_materials.GridControl = grd_material;
            dgv_materials.Name = "dgv_materials";
            dgv_materials.OptionsBehavior.Editable = false;
            dgv_materials.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_materials.OptionsFind.FindDelay = 100;
            dgv_materials.OptionsSelection.CheckBoxSelectorColumnWidth = 23;
            dgv_materials.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv_materials.OptionsSelection.EnableAppearanceHideSelection = false;
            dgv_materials.OptionsSelection.MultiSelect = true;
            dgv_materials.OptionsView.ShowGroupPanel = false;
            dgv_materials.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            dgv_materials.OptionsView.ShowIndicator = false;
            dgv_materials.RowHeight = 27;
            dgv_materials.RowCellStyle += dgv_materials_RowCellStyle;
            dgv_materials.KeyDown += dgv_materials_KeyDown;
            dgv_materials.DoubleClick += dgv_materials_DoubleClick;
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
            col_mat_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_balance.Caption = "المخزون";
            col_mat_balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            col_mat_price1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_price1.Caption = "جملة";
            col_mat_price1.DisplayFormat.FormatString = "G29";
            col_mat_price1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_price1.FieldName = "mat_price1";
            col_mat_price1.MinWidth = 23;
            col_mat_price1.Name = "col_mat_price1";
            col_mat_price1.Width = 87;
            // 
            // col_mat_price2
            // 
            col_mat_price2.AppearanceCell.Options.UseTextOptions = true;
            col_mat_price2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_price2.Caption = "نصف جملة";
            col_mat_price2.DisplayFormat.FormatString = "G29";
            col_mat_price2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_price2.FieldName = "mat_price2";
            col_mat_price2.MinWidth = 23;
            col_mat_price2.Name = "col_mat_price2";
            col_mat_price2.Width = 87;
            // 
            // col_mat_price3
            // 
            col_mat_price3.AppearanceCell.Options.UseTextOptions = true;
            col_mat_price3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_price3.Caption = "مفرق";
            col_mat_price3.DisplayFormat.FormatString = "G29";
            col_mat_price3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_price3.FieldName = "mat_price3";
            col_mat_price3.MinWidth = 23;
            col_mat_price3.Name = "col_mat_price3";
            col_mat_price3.Width = 87;
            // 
            // col_mat_price4
            // 
            col_mat_price4.AppearanceCell.Options.UseTextOptions = true;
            col_mat_price4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_mat_price4.Caption = "مستهلك";
            col_mat_price4.DisplayFormat.FormatString = "G29";
            col_mat_price4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_mat_price4.FieldName = "mat_price4";
            col_mat_price4.MinWidth = 23;
            col_mat_price4.Name = "col_mat_price4";
            col_mat_price4.Width = 87;
            // 
            // col_last_price
            // 
            col_last_price.AppearanceCell.Options.UseTextOptions = true;
            col_last_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col_last_price.Caption = "اخر شراء";
            col_last_price.DisplayFormat.FormatString = "G29";
            col_last_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.Location = new Point(166, -36);
            btn_cancel.Margin = new Padding(3, 4, 3, 4);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new Size(87, 28);
            btn_cancel.TabIndex = 88998;
            btn_cancel.Text = "button1";
            btn_cancel.Click += btn_cancel_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = Color.Transparent;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(panelControl1, 0, 5);
            tableLayoutPanel2.Controls.Add(grd_agents, 0, 3);
            tableLayoutPanel2.Controls.Add(grd_details, 0, 2);
            tableLayoutPanel2.Controls.Add(usc_toolbar1, 0, 8);
            tableLayoutPanel2.Controls.Add(kryptonHeaderGroup5, 0, 0);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel6, 0, 7);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(2, 2);
            tableLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 9;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 157F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new Size(1284, 634);
            tableLayoutPanel2.TabIndex = 88999;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(tableLayoutPanel1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(3, 462);
            panelControl1.Margin = new Padding(3, 4, 3, 4);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1278, 33);
            panelControl1.TabIndex = 250004;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 11;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 384F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(txt_cost_material, 1, 0);
            tableLayoutPanel1.Controls.Add(label2, 2, 0);
            tableLayoutPanel1.Controls.Add(txt_cost_manfact, 3, 0);
            tableLayoutPanel1.Controls.Add(label3, 4, 0);
            tableLayoutPanel1.Controls.Add(txt_cost_final, 5, 0);
            tableLayoutPanel1.Controls.Add(label5, 6, 0);
            tableLayoutPanel1.Controls.Add(txt_sell_price, 7, 0);
            tableLayoutPanel1.Controls.Add(btn_calc_sell, 10, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(2, 2);
            tableLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(1274, 32);
            tableLayoutPanel1.TabIndex = 250005;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new Point(1142, 0);
            label1.Name = "label1";
            label1.Size = new Size(129, 32);
            label1.TabIndex = 0;
            label1.Text = "كلفة المواد الأولية:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cost_material
            // 
            txt_cost_material.BackColor = System.Drawing.Color.White;
            txt_cost_material.Dock = DockStyle.Fill;
            txt_cost_material.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txt_cost_material.Location = new Point(1020, 1);
            txt_cost_material.Margin = new Padding(3, 1, 3, 4);
            txt_cost_material.Name = "txt_cost_material";
            txt_cost_material.ReadOnly = true;
            txt_cost_material.Size = new Size(116, 24);
            txt_cost_material.TabIndex = 1;
            
            //
            //label2
            //
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new Point(818, 0);
            label2.Name = "label2";
            label2.Size = new Size(196, 32);
            label2.TabIndex = 2;
            label2.Text = "الكلفة مع مواد نصف المصنعة";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cost_manfact
            // 
            txt_cost_manfact.BackColor = System.Drawing.Color.White;
            txt_cost_manfact.Dock = DockStyle.Fill;
            txt_cost_manfact.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txt_cost_manfact.Location = new Point(696, 1);
            txt_cost_manfact.Margin = new Padding(3, 1, 3, 4);
            txt_cost_manfact.Name = "txt_cost_manfact";
            txt_cost_manfact.ReadOnly = true;
            txt_cost_manfact.Size = new Size(116, 24);
            txt_cost_manfact.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new Point(555, 0);
            label3.Name = "label3";
            label3.Size = new Size(135, 32);
            label3.TabIndex = 4;
            label3.Text = "الكلفة مع المصاريف";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cost_final
            // 
            txt_cost_final.BackColor = System.Drawing.Color.White;
            txt_cost_final.Dock = DockStyle.Fill;
            txt_cost_final.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txt_cost_final.Location = new Point(433, 1);
            txt_cost_final.Margin = new Padding(3, 1, 3, 4);
            txt_cost_final.Name = "txt_cost_final";
            txt_cost_final.ReadOnly = true;
            txt_cost_final.Size = new Size(116, 24);
            txt_cost_final.TabIndex = 5;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new Point(348, 0);
            label5.Name = "label5";
            label5.Size = new Size(79, 32);
            label5.TabIndex = 6;
            label5.Text = "سعر المبيع";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sell_price
            // 
            txt_sell_price.BackColor = System.Drawing.Color.White;
            txt_sell_price.Dock = DockStyle.Fill;
            txt_sell_price.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txt_sell_price.Location = new Point(227, 1);
            txt_sell_price.Margin = new Padding(2, 1, 0, 4);
            txt_sell_price.Name = "txt_sell_price";
            txt_sell_price.ReadOnly = true;
            txt_sell_price.Size = new Size(116, 24);
            txt_sell_price.TabIndex = 7;
            // 
            // btn_calc_sell
            //
            btn_calc_sell.ImageOptions.Image = (Image)resources.GetObject("btn_calc_sell.ImageOptions.Image");
            btn_calc_sell.ImageOptions.Location = ImageLocation.MiddleRight;
            btn_calc_sell.Location = new Point(194, 1);
            btn_calc_sell.Margin = new Padding(0, 1, 1, 1);
            btn_calc_sell.Name = "btn_calc_sell";
            btn_calc_sell.Size = new Size(33, 26);
            btn_calc_sell.TabIndex = 8;
            btn_calc_sell.Click += Btn_calc_sell_Click;
            
            // 
            // grd_agents
            // 
            grd_agents.ContextMenuStrip = contextMenuStrip2;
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
            grd_agents.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            grd_agents.Location = new Point(12, 305);
            grd_agents.MainView = dgv_agents;
            grd_agents.Margin = new Padding(3, 4, 12, 4);
            grd_agents.Name = "grd_agents";
            grd_agents.RepositoryItems.AddRange(new RepositoryItem[] { Repository_AGENT, repository_account2 });
            grd_agents.Size = new Size(1269, 149);
            grd_agents.TabIndex = 250004;
            grd_agents.UseEmbeddedNavigator = true;
            grd_agents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv_agents });
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Font = new Font("Segoe UI", 9F);
            contextMenuStrip2.ImageScalingSize = new Size(20, 20);
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { men_delete, men_account_teacher, toolStripMenuItem1 });
            contextMenuStrip2.Name = "contextMenuStrip1";
            contextMenuStrip2.RightToLeft = RightToLeft.Yes;
            contextMenuStrip2.Size = new Size(187, 82);
            // 
            // men_delete
            // 
            men_delete.Image = (Image)resources.GetObject("men_delete.Image");
            men_delete.Name = "men_delete";
            men_delete.ShortcutKeys = Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Control;
            men_delete.Size = new Size(186, 26);
            men_delete.Text = "حذف";
            men_delete.Click += Men_delete_Click;
            // 
            // men_account_teacher
            // 
            men_account_teacher.Image = (Image)resources.GetObject("men_account_teacher.Image");
            men_account_teacher.Name = "men_account_teacher";
            men_account_teacher.ShortcutKeyDisplayString = "F6";
            men_account_teacher.Size = new Size(186, 26);
            men_account_teacher.Text = "كشف حساب";
            men_account_teacher.Click += Men_account_teacher_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Image = (Image)resources.GetObject("toolStripMenuItem1.Image");
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.ShortcutKeys = Keys.F4;
            toolStripMenuItem1.Size = new Size(186, 26);
            toolStripMenuItem1.Text = "تحديث";
            toolStripMenuItem1.Click += ToolStripMenuItem1_Click;
            // 
            // dgv_agents
            // 
            dgv_agents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { acc_id, out_amount, out_external, out_note, acc_id2 });
            dgv_agents.DetailHeight = 431;
            dgv_agents.FocusRectStyle = DrawFocusRectStyle.None;
            dgv_agents.GridControl = grd_agents;
            dgv_agents.IndicatorWidth = 58;
            dgv_agents.Name = "dgv_agents";
            dgv_agents.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            dgv_agents.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_agents.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgv_agents.OptionsSelection.EnableAppearanceFocusedRow = false;
            dgv_agents.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            dgv_agents.OptionsView.ShowGroupPanel = false;
            dgv_agents.CellValueChanged += Dgv_agents_CellValueChanged;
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
            acc_id.Width = 328;
            // 
            // Repository_AGENT
            // 
            Repository_AGENT.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            Repository_AGENT.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            Repository_AGENT.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            Repository_AGENT.Name = "Repository_AGENT";
            Repository_AGENT.NullText = "";
            Repository_AGENT.PopupView = RepositoryItemGridLookUpEdit1View;
            Repository_AGENT.SearchMode = GridLookUpSearchMode.AutoComplete;
            // 
            // RepositoryItemGridLookUpEdit1View
            // 
            RepositoryItemGridLookUpEdit1View.DetailHeight = 431;
            RepositoryItemGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            RepositoryItemGridLookUpEdit1View.Name = "RepositoryItemGridLookUpEdit1View";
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
            out_amount.Width = 112;
            // 
            // out_external
            // 
            out_external.Caption = "خارجي";
            out_external.FieldName = "out_external";
            out_external.MinWidth = 23;
            out_external.Name = "out_external";
            out_external.Visible = true;
            out_external.VisibleIndex = 0;
            out_external.Width = 64;
            // 
            // out_note
            // 
            out_note.Caption = "ملاحظات";
            out_note.FieldName = "out_note";
            out_note.MinWidth = 23;
            out_note.Name = "out_note";
            out_note.Visible = true;
            out_note.VisibleIndex = 2;
            out_note.Width = 406;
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
            acc_id2.Width = 299;
            // 
            // repository_account2
            // 
            repository_account2.AutoHeight = false;
            repository_account2.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repository_account2.Name = "repository_account2";
            repository_account2.PopupView = gridView1;
            // 
            // gridView1
            // 
            gridView1.DetailHeight = 431;
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsEditForm.PopupEditFormWidth = 933;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // grd_details
            // 
            grd_details.ContextMenuStrip = contextMenuStrip1;
            grd_details.Dock = DockStyle.Fill;
            grd_details.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            grd_details.Location = new Point(3, 92);
            grd_details.MainView = dgv_details;
            grd_details.Margin = new Padding(3, 4, 3, 4);
            grd_details.Name = "grd_details";
            grd_details.Size = new Size(1278, 205);
            grd_details.TabIndex = 12;
            grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgv_details });
            grd_details.DoubleClick += grd_details_DoubleClick;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new Font("Segoe UI", 9F);
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { men_row_new, men_row_delete, men_row_copy, men_sum_quntity, toolStripSeparator1, men_material_card, men_material_movement, toolStripSeparator2, men_refresh1 });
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
            // men_sum_quntity
            // 
            men_sum_quntity.Name = "men_sum_quntity";
            men_sum_quntity.Size = new Size(265, 26);
            men_sum_quntity.Text = "=مجموع كميات المواد الأولية";
            men_sum_quntity.Click += men_sum_quntity_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(262, 6);
            // 
            // men_material_card
            // 
            men_material_card.Image = (Image)resources.GetObject("men_material_card.Image");
            men_material_card.Name = "men_material_card";
            men_material_card.Size = new Size(265, 26);
            men_material_card.Text = "بطاقة المادة";
            men_material_card.Click += men_material_card_Click;
            // 
            // men_material_movement
            // 
            men_material_movement.Image = (Image)resources.GetObject("men_material_movement.Image");
            men_material_movement.Name = "men_material_movement";
            men_material_movement.Size = new Size(265, 26);
            men_material_movement.Text = "حركة مادة";
            men_material_movement.Click += men_material_movement_Click;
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
            dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { det_kind_name, mat_number, mat_name, det_single_price, det_quntity, det_unit, str_id, det_num, det_note, mat_id, det_kind, str_name, det_price });
            dgv_details.DetailHeight = 431;
            dgv_details.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            dgv_details.GridControl = grd_details;
            dgv_details.IndicatorWidth = 58;
            dgv_details.Name = "dgv_details";
            dgv_details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            dgv_details.OptionsCustomization.AllowSort = false;
            dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_details.OptionsFind.ClearFindOnClose = false;
            dgv_details.OptionsFind.FindDelay = 100;
            dgv_details.OptionsFind.FindNullPrompt = "ادخل نص البحث..";
            dgv_details.OptionsFind.SearchInPreview = true;
            dgv_details.OptionsFind.ShowClearButton = false;
            dgv_details.OptionsFind.ShowCloseButton = false;
            dgv_details.OptionsFind.ShowFindButton = false;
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
            dgv_details.FocusedRowChanged += dgv_details_FocusedRowChanged;
            dgv_details.FocusedColumnChanged += dgv_details_FocusedColumnChanged;
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
            dgv_details.KeyDown += dgv_details_KeyDown_1;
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
            mat_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            mat_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            mat_name.OptionsColumn.ReadOnly = true;
            mat_name.Visible = true;
            mat_name.VisibleIndex = 2;
            mat_name.Width = 43;
            // 
            // det_single_price
            // 
            det_single_price.Caption = "السعر";
            det_single_price.FieldName = "det_single_price";
            det_single_price.MinWidth = 23;
            det_single_price.Name = "det_single_price";
            det_single_price.Visible = true;
            det_single_price.VisibleIndex = 3;
            det_single_price.Width = 87;
            // 
            // det_quntity
            // 
            det_quntity.AppearanceCell.Options.UseTextOptions = true;
            det_quntity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_quntity.Caption = "الكمية";
            det_quntity.DisplayFormat.FormatString = "G29";
            det_quntity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            det_quntity.FieldName = "det_quntity";
            det_quntity.MinWidth = 23;
            det_quntity.Name = "det_quntity";
            det_quntity.OptionsColumn.AllowShowHide = false;
            det_quntity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_quntity.Visible = true;
            det_quntity.VisibleIndex = 5;
            det_quntity.Width = 43;
            // 
            // det_unit
            // 
            det_unit.Caption = "الوحدة";
            det_unit.FieldName = "det_unit";
            det_unit.MinWidth = 23;
            det_unit.Name = "det_unit";
            det_unit.OptionsColumn.AllowEdit = false;
            det_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_unit.Visible = true;
            det_unit.VisibleIndex = 6;
            det_unit.Width = 43;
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
            det_num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_num.Caption = "معادل الوحدة 2";
            det_num.FieldName = "det_num";
            det_num.MinWidth = 23;
            det_num.Name = "det_num";
            det_num.OptionsColumn.AllowEdit = false;
            det_num.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_num.Width = 27;
            // 
            // det_note
            // 
            det_note.Caption = "ملاحظات";
            det_note.FieldName = "det_note";
            det_note.MinWidth = 23;
            det_note.Name = "det_note";
            det_note.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_note.Visible = true;
            det_note.VisibleIndex = 7;
            det_note.Width = 27;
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
            det_kind.Visible = true;
            det_kind.VisibleIndex = 8;
            det_kind.Width = 87;
            // 
            // str_name
            // 
            str_name.AppearanceCell.Options.UseTextOptions = true;
            str_name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            str_name.Caption = "المستودع";
            str_name.FieldName = "str_name";
            str_name.MinWidth = 23;
            str_name.Name = "str_name";
            str_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            str_name.Visible = true;
            str_name.VisibleIndex = 4;
            str_name.Width = 61;
            // 
            // det_price
            // 
            det_price.Caption = "الاجمالي";
            det_price.FieldName = "det_price";
            det_price.MinWidth = 23;
            det_price.Name = "det_price";
            det_price.Visible = true;
            det_price.VisibleIndex = 9;
            det_price.Width = 87;
            // 
            // usc_toolbar1
            // 
            usc_toolbar1.BackColor = Color.DarkGray;
            usc_toolbar1.Dock = DockStyle.Bottom;
            usc_toolbar1.Location = new Point(5, 574);
            usc_toolbar1.Margin = new Padding(5);
            usc_toolbar1.Name = "usc_toolbar1";
            usc_toolbar1.RightToLeft = RightToLeft.Yes;
            usc_toolbar1.Size = new Size(1274, 55);
            usc_toolbar1.TabIndex = 26;
            // 
            // kryptonHeaderGroup5
            // 
            kryptonHeaderGroup5.AllowDrop = true;
            kryptonHeaderGroup5.Controls.Add(tableLayoutPanel9);
            kryptonHeaderGroup5.Dock = DockStyle.Top;
            kryptonHeaderGroup5.Location = new Point(3, 4);
            kryptonHeaderGroup5.Margin = new Padding(3, 4, 3, 4);
            kryptonHeaderGroup5.Name = "kryptonHeaderGroup5";
            kryptonHeaderGroup5.RightToLeft = RightToLeft.Yes;
            kryptonHeaderGroup5.Size = new Size(1278, 80);
            kryptonHeaderGroup5.TabIndex = 89022;
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.BackColor = Color.Transparent;
            tableLayoutPanel9.ColumnCount = 9;
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel9.Controls.Add(cbo_price_type, 5, 1);
            tableLayoutPanel9.Controls.Add(separatorControl1, 6, 0);
            tableLayoutPanel9.Controls.Add(cbo_store_to, 8, 1);
            tableLayoutPanel9.Controls.Add(label4, 7, 1);
            tableLayoutPanel9.Controls.Add(cbo_store_from, 8, 0);
            tableLayoutPanel9.Controls.Add(label8, 7, 0);
            tableLayoutPanel9.Controls.Add(txt_bil_no, 1, 0);
            tableLayoutPanel9.Controls.Add(kryptonLabel1, 0, 0);
            tableLayoutPanel9.Controls.Add(cbo_currency, 5, 0);
            tableLayoutPanel9.Controls.Add(kryptonLabel6, 4, 0);
            tableLayoutPanel9.Controls.Add(kryptonLabel8, 4, 1);
            tableLayoutPanel9.Controls.Add(lbl_name, 0, 1);
            tableLayoutPanel9.Controls.Add(tableLayoutPanel3, 1, 1);
            tableLayoutPanel9.Dock = DockStyle.Top;
            tableLayoutPanel9.Location = new Point(2, 2);
            tableLayoutPanel9.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 2;
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel9.Size = new Size(1274, 71);
            tableLayoutPanel9.TabIndex = 2000;
            // 
            // cbo_price_type
            // 
            cbo_price_type.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_price_type.DropDownWidth = 108;
            cbo_price_type.Items.AddRange(new object[] { "ثابت", "اخر كلفة", "اخر شراء", "السعر الوسطي" });
            cbo_price_type.Location = new Point(730, 38);
            cbo_price_type.Margin = new Padding(3, 4, 3, 4);
            cbo_price_type.Name = "cbo_price_type";
            cbo_price_type.Size = new Size(124, 24);
            cbo_price_type.TabIndex = 250003;
            cbo_price_type.SelectedIndexChanged += cbo_currency_SelectedIndexChanged;
            // 
            // separatorControl1
            // 
            separatorControl1.AutoSizeMode = true;
            separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            separatorControl1.LineStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            separatorControl1.LineThickness = 1;
            separatorControl1.Location = new Point(707, 4);
            separatorControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            separatorControl1.Margin = new Padding(3, 4, 3, 4);
            separatorControl1.Name = "separatorControl1";
            separatorControl1.Padding = new Padding(10, 11, 10, 11);
            tableLayoutPanel9.SetRowSpan(separatorControl1, 2);
            separatorControl1.Size = new Size(17, 94);
            separatorControl1.TabIndex = 247;
            // 
            // cbo_store_to
            // 
            cbo_store_to.DisplayMember = "str_name";
            cbo_store_to.Dock = DockStyle.Fill;
            cbo_store_to.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_store_to.DropDownWidth = 108;
            cbo_store_to.Items.AddRange(new object[] { "بلا", "العرض الاول", "العرض الثاني" });
            cbo_store_to.Location = new Point(3, 38);
            cbo_store_to.Margin = new Padding(3, 4, 3, 4);
            cbo_store_to.Name = "cbo_store_to";
            cbo_store_to.Size = new Size(583, 24);
            cbo_store_to.TabIndex = 11;
            cbo_store_to.ValueMember = "str_id";
            cbo_store_to.KeyDown += _KeyDown;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Top;
            label4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(590, 35);
            label4.Margin = new Padding(1);
            label4.Name = "label4";
            label4.Size = new Size(113, 18);
            label4.TabIndex = 2183;
            label4.Text = "م.المواد المصنعة";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_store_from
            // 
            cbo_store_from.DisplayMember = "str_name";
            cbo_store_from.Dock = DockStyle.Fill;
            cbo_store_from.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_store_from.DropDownWidth = 108;
            cbo_store_from.Items.AddRange(new object[] { "جملة", "نصف جملة", "مفرق", "مستهلك", "اخر شراء", "خاص", "اخر سعر مبيع" });
            cbo_store_from.Location = new Point(3, 4);
            cbo_store_from.Margin = new Padding(3, 4, 3, 4);
            cbo_store_from.Name = "cbo_store_from";
            cbo_store_from.Size = new Size(583, 24);
            cbo_store_from.TabIndex = 10;
            cbo_store_from.ValueMember = "str_id";
            cbo_store_from.SelectedIndexChanged += cbo_store_from_SelectedIndexChanged;
            cbo_store_from.KeyDown += _KeyDown;
            // 
            // label8
            // 
            label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label8.AutoSize = true;
            label8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(590, 1);
            label8.Margin = new Padding(1);
            label8.Name = "label8";
            label8.Size = new Size(90, 18);
            label8.TabIndex = 89000;
            label8.Text = "م.مواد الأولية";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_bil_no
            // 
            txt_bil_no.Font = new Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            txt_bil_no.Location = new Point(1096, 4);
            txt_bil_no.Margin = new Padding(3, 4, 3, 4);
            txt_bil_no.Name = "txt_bil_no";
            txt_bil_no.Size = new Size(123, 26);
            txt_bil_no.TabIndex = 1;
            txt_bil_no.Text = "1234567";
            txt_bil_no.TextAlignChanged += _TextChanged;
            txt_bil_no.KeyDown += txt_bil_no_KeyDown;
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            kryptonLabel1.AutoSize = true;
            kryptonLabel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel1.Location = new Point(1225, 0);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(38, 18);
            kryptonLabel1.TabIndex = 2148;
            kryptonLabel1.Text = "الرقم";
            kryptonLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_currency
            // 
            cbo_currency.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_currency.DropDownWidth = 108;
            cbo_currency.Location = new Point(730, 4);
            cbo_currency.Margin = new Padding(3, 4, 3, 4);
            cbo_currency.Name = "cbo_currency";
            cbo_currency.Size = new Size(124, 24);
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
            kryptonLabel6.Location = new Point(858, 1);
            kryptonLabel6.Margin = new Padding(1);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new Size(46, 32);
            kryptonLabel6.TabIndex = 2183;
            kryptonLabel6.Text = "العملة";
            kryptonLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.AutoSize = true;
            kryptonLabel8.BackColor = Color.Transparent;
            kryptonLabel8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            kryptonLabel8.Location = new Point(859, 40);
            kryptonLabel8.Margin = new Padding(1, 6, 1, 1);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(45, 18);
            kryptonLabel8.TabIndex = 2184;
            kryptonLabel8.Text = "السعر";
            kryptonLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_name
            // 
            lbl_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lbl_name.AutoSize = true;
            lbl_name.BackColor = Color.Transparent;
            lbl_name.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_name.Location = new Point(1225, 34);
            lbl_name.Name = "lbl_name";
            lbl_name.Size = new Size(46, 18);
            lbl_name.TabIndex = 88997;
            lbl_name.Text = "الاسم";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(txt_name, 0, 0);
            tableLayoutPanel3.Controls.Add(btn_search, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Top;
            tableLayoutPanel3.Location = new Point(905, 34);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(317, 31);
            tableLayoutPanel3.TabIndex = 250004;
            // 
            // txt_name
            // 
            txt_name.Location = new Point(45, 4);
            txt_name.Margin = new Padding(3, 4, 3, 4);
            txt_name.Name = "txt_name";
            txt_name.Size = new Size(269, 23);
            txt_name.TabIndex = 250004;
            // 
            // btn_search
            // 
            btn_search.Dock = DockStyle.Fill;
            btn_search.ImageOptions.Image = (Image)resources.GetObject("btn_search.ImageOptions.Image");
            btn_search.Location = new Point(3, 4);
            btn_search.Margin = new Padding(3, 4, 3, 4);
            btn_search.Name = "btn_search";
            btn_search.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btn_search.Size = new Size(36, 23);
            btn_search.TabIndex = 250005;
            btn_search.Click += Btn_search_Click;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle() { });
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tableLayoutPanel6.Controls.Add(pnl_notes, 1, 0);
            tableLayoutPanel6.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(0, 499);
            tableLayoutPanel6.Margin = new Padding(0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new Size(1284, 70);
            tableLayoutPanel6.TabIndex = 13;
            tableLayoutPanel6.TabStop = true;
            // 
            // pnl_notes
            // 
            pnl_notes.Controls.Add(label12);
            pnl_notes.Controls.Add(txt_note);
            pnl_notes.Dock = DockStyle.Fill;
            pnl_notes.Location = new Point(3, 4);
            pnl_notes.Margin = new Padding(3, 4, 3, 4);
            pnl_notes.Name = "pnl_notes";
            pnl_notes.RightToLeft = RightToLeft.Yes;
            pnl_notes.Size = new Size(810, 62);
            pnl_notes.TabIndex = 17;
            // 
            // label12
            // 
            label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label12.AutoSize = true;
            label12.Location = new Point(747, 11);
            label12.Margin = new Padding(0);
            label12.Name = "label12";
            label12.Size = new Size(64, 17);
            label12.TabIndex = 89007;
            label12.Text = "ملاحظات:";
            // 
            // txt_note
            // 
            txt_note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txt_note.Location = new Point(8, 11);
            txt_note.Margin = new Padding(3, 4, 3, 4);
            txt_note.Multiline = true;
            txt_note.Name = "txt_note";
            txt_note.ScrollBars = ScrollBars.Vertical;
            txt_note.Size = new Size(735, 38);
            txt_note.TabIndex = 25;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(cbo_form_output);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(cbo_form_input);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(819, 4);
            groupBox1.Margin = new Padding(3, 4, 3, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(462, 62);
            groupBox1.TabIndex = 250007;
            // 
            // label14
            // 
            label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label14.AutoSize = true;
            label14.Location = new Point(362, 20);
            label14.Margin = new Padding(0);
            label14.Name = "label14";
            label14.Size = new Size(89, 17);
            label14.TabIndex = 89009;
            label14.Text = " فاتورة الادخال";
            // 
            // cbo_form_output
            // 
            cbo_form_output.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cbo_form_output.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_form_output.DropDownWidth = 108;
            cbo_form_output.Items.AddRange(new object[] { "جملة", "نصف جملة", "مفرق", "مستهلك", "اخر شراء", "اخر كلفة", "خاص" });
            cbo_form_output.Location = new Point(19, 18);
            cbo_form_output.Margin = new Padding(3, 4, 3, 4);
            cbo_form_output.Name = "cbo_form_output";
            cbo_form_output.Size = new Size(121, 24);
            cbo_form_output.TabIndex = 250005;
            // 
            // label15
            // 
            label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label15.AutoSize = true;
            label15.Location = new Point(143, 23);
            label15.Margin = new Padding(0);
            label15.Name = "label15";
            label15.Size = new Size(83, 17);
            label15.TabIndex = 89012;
            label15.Text = "فاتورة الاخراج";
            // 
            // cbo_form_input
            // 
            cbo_form_input.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            cbo_form_input.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo_form_input.DropDownWidth = 108;
            cbo_form_input.Items.AddRange(new object[] { "جملة", "نصف جملة", "مفرق", "مستهلك", "اخر شراء", "اخر كلفة", "خاص" });
            cbo_form_input.Location = new Point(225, 16);
            cbo_form_input.Margin = new Padding(3, 4, 3, 4);
            cbo_form_input.Name = "cbo_form_input";
            cbo_form_input.Size = new Size(121, 24);
            cbo_form_input.TabIndex = 250004;
            // 
            // men_shorcuts
            // 
            men_shorcuts.AutoSize = false;
            men_shorcuts.Dock = DockStyle.Bottom;
            men_shorcuts.Font = new Font("Segoe UI", 9F);
            men_shorcuts.ImageScalingSize = new Size(20, 20);
            men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { short_new, short_save, short_undo, short_delete, short_print, men_first, men_prev, men_next, men_last, men_short_home, men_short_end, بحثToolStripMenuItem, بحثToolStripMenuItem1, تراجعToolStripMenuItem, اعادةToolStripMenuItem, men_short_cell_copy });
            men_shorcuts.Location = new Point(0, 540);
            men_shorcuts.Name = "men_shorcuts";
            men_shorcuts.Padding = new Padding(7, 2, 0, 2);
            men_shorcuts.RightToLeft = RightToLeft.Yes;
            men_shorcuts.Size = new Size(1289, 97);
            men_shorcuts.TabIndex = 250003;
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
            // frm_Man_Patern
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new Size(1288, 638);
            Controls.Add(pnl_main);
            Controls.Add(men_shorcuts);
            IconOptions.Image = (Image)resources.GetObject("frm_Man_Patern.IconOptions.Image");
            Margin = new Padding(3, 4, 3, 4);
            Name = "frm_Man_Patern";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.Manual;
            Text = "نموذج تصنيع";
            FormClosing += frm_Bill_FormClosing;
            FormClosed += frm_Man_Patern_FormClosed;
            Load += frm_Man_Patern_Load;
            ResizeBegin += frm_Bill_ResizeBegin;
            ((System.ComponentModel.ISupportInitialize)pnl_main).EndInit();
            pnl_main.ResumeLayout(false);
            pnl_main.PerformLayout();
            pnl_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grd_material).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_materials).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grd_agents).EndInit();
            contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_agents).EndInit();
            ((System.ComponentModel.ISupportInitialize)Repository_AGENT).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)repository_account2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grd_details).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_details).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonHeaderGroup5).EndInit();
            kryptonHeaderGroup5.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnl_notes).EndInit();
            pnl_notes.ResumeLayout(false);
            pnl_notes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            men_shorcuts.ResumeLayout(false);
            men_shorcuts.PerformLayout();
            ResumeLayout(false);
        }
    }
}
