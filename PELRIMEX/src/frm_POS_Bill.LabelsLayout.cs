/*
 * Sets up the bill form's summary labels, item grid with its columns and cell editors, bottom
 * panel, net-total box, discount field, popup menu items and a four-by-four button grid, and
 * attaches their event handlers.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using PdfSharp.Filters;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using PELRIMEX.Properties;
using TreeEx;
using DevExpress.XtraBars.Docking;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Every control used here must already be created before this runs, since each one is only
        /// configured here and a missing one throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart2()
        {
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
   tableLayoutPanel6.Controls.Add(kryptonLabel7, 0, 0);
            tableLayoutPanel6.Controls.Add(lbl_bill_ammount, 1, 0);
            tableLayoutPanel6.Controls.Add(lbl_focus, 6, 0);
            tableLayoutPanel6.Controls.Add(lbl_item_sum, 4, 0);
            tableLayoutPanel6.Controls.Add(lbl_item_quntity, 5, 0);
            tableLayoutPanel6.Controls.Add(lbl_items_count, 2, 0);
            tableLayoutPanel6.Controls.Add(lbl_item_count, 3, 0);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanel6.Size = new System.Drawing.Size(1289, 25);
            tableLayoutPanel6.TabIndex = 89031;
            kryptonLabel7.AutoSize = true;
            kryptonLabel7.BackColor = System.Drawing.Color.Transparent;
            kryptonLabel7.Font = new System.Drawing.Font("Tahoma", 9f);
            kryptonLabel7.Location = new System.Drawing.Point(1221, 0);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new System.Drawing.Size(65, 18);
            kryptonLabel7.TabIndex = 1;
            kryptonLabel7.Text = "المجموع:";
            kryptonLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_bill_ammount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
            lbl_bill_ammount.ForeColor = System.Drawing.Color.DarkBlue;
            lbl_bill_ammount.Location = new System.Drawing.Point(962, 2);
            lbl_bill_ammount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lbl_bill_ammount.Name = "lbl_bill_ammount";
            lbl_bill_ammount.Size = new System.Drawing.Size(253, 21);
            lbl_bill_ammount.TabIndex = 89026;
            lbl_bill_ammount.Text = "0";
            lbl_bill_ammount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lbl_item_count_KeyPress);
            lbl_focus.Location = new System.Drawing.Point(3, 0);
            lbl_focus.Name = "lbl_focus";
            lbl_focus.Size = new System.Drawing.Size(262, 25);
            lbl_focus.TabIndex = 89026;
            lbl_focus.Text = "..";
            lbl_item_sum.AutoSize = true;
            lbl_item_sum.Font = new System.Drawing.Font("Tahoma", 9f);
            lbl_item_sum.Location = new System.Drawing.Point(774, 0);
            lbl_item_sum.Name = "lbl_item_sum";
            lbl_item_sum.Size = new System.Drawing.Size(59, 18);
            lbl_item_sum.TabIndex = 8;
            lbl_item_sum.Text = "الكميات:";
            lbl_item_sum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_item_quntity.AutoSize = true;
            lbl_item_quntity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
            lbl_item_quntity.Location = new System.Drawing.Point(751, 2);
            lbl_item_quntity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lbl_item_quntity.Name = "lbl_item_quntity";
            lbl_item_quntity.Size = new System.Drawing.Size(17, 18);
            lbl_item_quntity.TabIndex = 11;
            lbl_item_quntity.Text = "0";
            lbl_item_quntity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lbl_item_count_KeyPress);
            lbl_items_count.AutoSize = true;
            lbl_items_count.Font = new System.Drawing.Font("Tahoma", 9f);
            lbl_items_count.Location = new System.Drawing.Point(911, 0);
            lbl_items_count.Name = "lbl_items_count";
            lbl_items_count.Size = new System.Drawing.Size(45, 18);
            lbl_items_count.TabIndex = 7;
            lbl_items_count.Text = "البنود:";
            lbl_items_count.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl_items_count.Click += new System.EventHandler(lbl_items_count_Click);
            lbl_item_count.Location = new System.Drawing.Point(839, 2);
            lbl_item_count.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lbl_item_count.Name = "lbl_item_count";
            lbl_item_count.Size = new System.Drawing.Size(66, 21);
            lbl_item_count.TabIndex = 10;
            lbl_item_count.Text = "0";
            lbl_item_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lbl_item_count_KeyPress);
            grp_details.AllowDrop = true;
            grp_details.Controls.Add(grd_details);
            grp_details.Dock = System.Windows.Forms.DockStyle.Fill;
            grp_details.Location = new System.Drawing.Point(0, 2);
            grp_details.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            grp_details.Name = "grp_details";
            grp_details.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grp_details.Size = new System.Drawing.Size(1299, 452);
            grp_details.TabIndex = 89024;
            grd_details.ContextMenuStrip = contextMenuStrip1;
            grd_details.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_details.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grd_details.Location = new System.Drawing.Point(0, 0);
            grd_details.MainView = dgv_details;
            grd_details.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grd_details.Name = "grd_details";
            grd_details.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				repositoryItemCalcEdit1,
				repositoryItemCalcEdit2,
				repositoryItemCalcEdit3,
				repositoryItemCalcEdit4,
				repositoryItemTextEdit1,
				repositoryItemCalcEdit5,
				repositoryItemPictureEdit1
			});
            grd_details.Size = new System.Drawing.Size(1299, 452);
            grd_details.TabIndex = 89022;
            grd_details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				dgv_details
			});
            grd_details.Enter += new System.EventHandler(grd_details_Enter);
            grd_details.Leave += new System.EventHandler(grd_details_Leave);
            dgv_details.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            dgv_details.Appearance.HeaderPanel.Options.UseFont = true;
            dgv_details.ColumnPanelRowHeight = 46;
            dgv_details.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				mat_number,
				mat_name,
				det_quntity,
				det_bouns,
				det_single_price,
				det_discount,
				det_extra,
				det_net,
				det_price,
				det_unit,
				det_length,
				det_width,
				det_height,
				det_area,
				det_size,
				det_serial,
				det_cost,
				det_note,
				det_num,
				mat_time_option,
				mat_serial_option,
				mat_min,
				mat_kind,
				mat_id,
				mat_balance,
				gridColumn1,
				mat_balance_unit1,
				mat_balance_unit2,
				colimg,
				gridColumn6,
				gridColumn5,
				gridColumn8
			});
            dgv_details.DetailHeight = 431;
            dgv_details.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            dgv_details.GridControl = grd_details;
            dgv_details.IndicatorWidth = 58;
            dgv_details.Name = "dgv_details";
            dgv_details.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            dgv_details.OptionsCustomization.AllowSort = false;
            dgv_details.OptionsEditForm.PopupEditFormWidth = 933;
            dgv_details.OptionsFind.FindDelay = 100;
            dgv_details.OptionsFind.FindNullPrompt = "ادخل نص البحث..";
            dgv_details.OptionsFind.ShowClearButton = false;
            dgv_details.OptionsFind.ShowCloseButton = false;
            dgv_details.OptionsFind.ShowFindButton = false;
            dgv_details.OptionsMenu.EnableColumnMenu = false;
            dgv_details.OptionsNavigation.EnterMoveNextColumn = true;
            dgv_details.OptionsSelection.EnableAppearanceFocusedRow = false;
            dgv_details.OptionsSelection.EnableAppearanceHideSelection = false;
            dgv_details.OptionsView.ShowGroupPanel = false;
            dgv_details.RowHeight = 60;
            dgv_details.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(dgv_details_RowCellClick);
            dgv_details.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(dgv_CustomDrawRowIndicator);
            dgv_details.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(dgv_details_RowCellStyle);
            dgv_details.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(dgv_details_ColumnWidthChanged);
            dgv_details.TopRowChanged += new System.EventHandler(dgv_details_TopRowChanged);
            dgv_details.ColumnPositionChanged += new System.EventHandler(dgv_details_ColumnPositionChanged);
            dgv_details.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(dgv_details_CellValueChanged);
            dgv_details.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(dgv_details_CustomRowFilter);
            dgv_details.KeyDown += new System.Windows.Forms.KeyEventHandler(dgv_details_KeyDown);
            dgv_details.DoubleClick += new System.EventHandler(grd_details_DoubleClick);
            mat_number.Caption = "الرقم";
            mat_number.FieldName = "mat_number";
            mat_number.MinWidth = 23;
            mat_number.Name = "mat_number";
            mat_number.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            mat_number.Visible = true;
            mat_number.VisibleIndex = 0;
            mat_number.Width = 29;
            mat_name.Caption = "المادة";
            mat_name.FieldName = "mat_name";
            mat_name.MinWidth = 23;
            mat_name.Name = "mat_name";
            mat_name.OptionsColumn.AllowEdit = false;
            mat_name.OptionsColumn.AllowShowHide = false;
            mat_name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            mat_name.OptionsColumn.ReadOnly = true;
            mat_name.Visible = true;
            mat_name.VisibleIndex = 1;
            mat_name.Width = 29;
            det_quntity.AppearanceCell.Options.UseTextOptions = true;
            det_quntity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_quntity.Caption = "الكمية";
            det_quntity.ColumnEdit = repositoryItemCalcEdit5;
            det_quntity.FieldName = "det_quntity";
            det_quntity.MinWidth = 23;
            det_quntity.Name = "det_quntity";
            det_quntity.OptionsColumn.AllowShowHide = false;
            det_quntity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_quntity.Visible = true;
            det_quntity.VisibleIndex = 2;
            det_quntity.Width = 29;
            repositoryItemCalcEdit5.AutoHeight = false;
            repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            det_bouns.AppearanceCell.Options.UseTextOptions = true;
            det_bouns.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_bouns.Caption = "هدايا";
            det_bouns.ColumnEdit = repositoryItemCalcEdit3;
            det_bouns.FieldName = "det_bouns";
            det_bouns.MinWidth = 23;
            det_bouns.Name = "det_bouns";
            det_bouns.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_bouns.Visible = true;
            det_bouns.VisibleIndex = 3;
            det_bouns.Width = 29;
            repositoryItemCalcEdit3.AutoHeight = false;
            repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            det_single_price.AppearanceCell.Options.UseTextOptions = true;
            det_single_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_single_price.Caption = "السعر";
            det_single_price.ColumnEdit = repositoryItemCalcEdit1;
            det_single_price.FieldName = "det_single_price";
            det_single_price.MinWidth = 23;
            det_single_price.Name = "det_single_price";
            det_single_price.OptionsColumn.AllowShowHide = false;
            det_single_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_single_price.Visible = true;
            det_single_price.VisibleIndex = 4;
            det_single_price.Width = 29;
            repositoryItemCalcEdit1.AutoHeight = false;
            repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            det_discount.AppearanceCell.Options.UseTextOptions = true;
            det_discount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_discount.Caption = "الحسم%";
            det_discount.FieldName = "det_discount";
            det_discount.MinWidth = 23;
            det_discount.Name = "det_discount";
            det_discount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_discount.Visible = true;
            det_discount.VisibleIndex = 5;
            det_discount.Width = 29;
            det_extra.AppearanceCell.Options.UseTextOptions = true;
            det_extra.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_extra.Caption = "الاضافة%";
            det_extra.FieldName = "det_extra";
            det_extra.MinWidth = 23;
            det_extra.Name = "det_extra";
            det_extra.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_extra.Visible = true;
            det_extra.VisibleIndex = 6;
            det_extra.Width = 29;
            det_net.AppearanceCell.Options.UseTextOptions = true;
            det_net.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_net.Caption = "السعر الصافي";
            det_net.FieldName = "det_net";
            det_net.MinWidth = 23;
            det_net.Name = "det_net";
            det_net.OptionsColumn.AllowEdit = false;
            det_net.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_net.Visible = true;
            det_net.VisibleIndex = 7;
            det_net.Width = 29;
            det_price.AppearanceCell.Options.UseTextOptions = true;
            det_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_price.Caption = "الاجمالي";
            det_price.ColumnEdit = repositoryItemCalcEdit2;
            det_price.FieldName = "det_price";
            det_price.MinWidth = 23;
            det_price.Name = "det_price";
            det_price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_price.Visible = true;
            det_price.VisibleIndex = 8;
            det_price.Width = 29;
            repositoryItemCalcEdit2.AutoHeight = false;
            repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
            repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            det_unit.Caption = "الوحدة";
            det_unit.FieldName = "det_unit";
            det_unit.MinWidth = 23;
            det_unit.Name = "det_unit";
            det_unit.OptionsColumn.AllowEdit = false;
            det_unit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_unit.Visible = true;
            det_unit.VisibleIndex = 9;
            det_unit.Width = 29;
            det_length.AppearanceCell.Options.UseTextOptions = true;
            det_length.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_length.Caption = "الطول";
            det_length.FieldName = "det_length";
            det_length.MinWidth = 23;
            det_length.Name = "det_length";
            det_length.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_length.Visible = true;
            det_length.VisibleIndex = 10;
            det_length.Width = 29;
            det_width.AppearanceCell.Options.UseTextOptions = true;
            det_width.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_width.Caption = "العرض";
            det_width.FieldName = "det_width";
            det_width.MinWidth = 23;
            det_width.Name = "det_width";
            det_width.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_width.Visible = true;
            det_width.VisibleIndex = 11;
            det_width.Width = 29;
            det_height.AppearanceCell.Options.UseTextOptions = true;
            det_height.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_height.Caption = "الارتفاع";
            det_height.FieldName = "det_height";
            det_height.MinWidth = 23;
            det_height.Name = "det_height";
            det_height.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_height.Visible = true;
            det_height.VisibleIndex = 12;
            det_height.Width = 29;
            det_area.AppearanceCell.Options.UseTextOptions = true;
            det_area.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_area.Caption = "المساحة";
            det_area.FieldName = "det_area";
            det_area.MinWidth = 23;
            det_area.Name = "det_area";
            det_area.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_area.Visible = true;
            det_area.VisibleIndex = 13;
            det_area.Width = 49;
            det_size.AppearanceCell.Options.UseTextOptions = true;
            det_size.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_size.Caption = "الحجم";
            det_size.FieldName = "det_size";
            det_size.MinWidth = 23;
            det_size.Name = "det_size";
            det_size.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_size.Visible = true;
            det_size.VisibleIndex = 14;
            det_size.Width = 27;
            det_serial.Caption = "الرقم التسلسلي";
            det_serial.FieldName = "det_serial";
            det_serial.MinWidth = 23;
            det_serial.Name = "det_serial";
            det_serial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_serial.Visible = true;
            det_serial.VisibleIndex = 15;
            det_serial.Width = 68;
            det_cost.AppearanceCell.Options.UseTextOptions = true;
            det_cost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_cost.Caption = "السعر النهائي";
            det_cost.FieldName = "det_cost";
            det_cost.MinWidth = 23;
            det_cost.Name = "det_cost";
            det_cost.OptionsColumn.AllowEdit = false;
            det_cost.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_cost.Visible = true;
            det_cost.VisibleIndex = 16;
            det_cost.Width = 51;
            det_note.Caption = "ملاحظات";
            det_note.FieldName = "det_note";
            det_note.MinWidth = 23;
            det_note.Name = "det_note";
            det_note.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_note.Visible = true;
            det_note.VisibleIndex = 17;
            det_note.Width = 23;
            det_num.AppearanceCell.Options.UseTextOptions = true;
            det_num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_num.Caption = "معادل الوحدة 2";
            det_num.FieldName = "det_num";
            det_num.MinWidth = 23;
            det_num.Name = "det_num";
            det_num.OptionsColumn.AllowEdit = false;
            det_num.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            det_num.Visible = true;
            det_num.VisibleIndex = 18;
            det_num.Width = 23;
            mat_time_option.Caption = "mat_time_option";
            mat_time_option.FieldName = "mat_time_option";
            mat_time_option.MinWidth = 23;
            mat_time_option.Name = "mat_time_option";
            mat_time_option.OptionsColumn.AllowShowHide = false;
            mat_time_option.Width = 87;
            mat_serial_option.Caption = "mat_serial_option";
            mat_serial_option.FieldName = "mat_serial_option";
            mat_serial_option.MinWidth = 23;
            mat_serial_option.Name = "mat_serial_option";
            mat_serial_option.OptionsColumn.AllowShowHide = false;
            mat_serial_option.Width = 87;
            mat_min.Caption = "mat_min";
            mat_min.FieldName = "mat_min";
            mat_min.MinWidth = 23;
            mat_min.Name = "mat_min";
            mat_min.OptionsColumn.AllowShowHide = false;
            mat_min.Width = 87;
            mat_kind.Caption = "mat_kind";
            mat_kind.FieldName = "mat_kind";
            mat_kind.MinWidth = 23;
            mat_kind.Name = "mat_kind";
            mat_kind.OptionsColumn.AllowShowHide = false;
            mat_kind.Width = 87;
            mat_id.Caption = "mat_id";
            mat_id.FieldName = "mat_id";
            mat_id.MinWidth = 23;
            mat_id.Name = "mat_id";
            mat_id.Visible = true;
            mat_id.VisibleIndex = 20;
            mat_id.Width = 59;
            mat_balance.AppearanceCell.ForeColor = System.Drawing.Color.DarkBlue;
            mat_balance.AppearanceCell.Options.UseForeColor = true;
            mat_balance.AppearanceCell.Options.UseTextOptions = true;
            mat_balance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            mat_balance.Caption = "المخزون";
            mat_balance.FieldName = "mat_balance";
            mat_balance.MinWidth = 23;
            mat_balance.Name = "mat_balance";
            mat_balance.OptionsColumn.AllowEdit = false;
            mat_balance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            mat_balance.Visible = true;
            mat_balance.VisibleIndex = 19;
            mat_balance.Width = 23;
            gridColumn1.Caption = "الفهرس";
            gridColumn1.FieldName = "parent_name";
            gridColumn1.MinWidth = 24;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 21;
            gridColumn1.Width = 66;
            mat_balance_unit1.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            mat_balance_unit1.AppearanceCell.Options.UseForeColor = true;
            mat_balance_unit1.Caption = "المخزون";
            mat_balance_unit1.FieldName = "mat_balance_unit1";
            mat_balance_unit1.MinWidth = 24;
            mat_balance_unit1.Name = "mat_balance_unit1";
            mat_balance_unit1.Visible = true;
            mat_balance_unit1.VisibleIndex = 22;
            mat_balance_unit1.Width = 50;
            mat_balance_unit2.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            mat_balance_unit2.AppearanceCell.Options.UseForeColor = true;
            mat_balance_unit2.Caption = "الفرط";
            mat_balance_unit2.FieldName = "mat_balance_unit2";
            mat_balance_unit2.MinWidth = 24;
            mat_balance_unit2.Name = "mat_balance_unit2";
            mat_balance_unit2.Visible = true;
            mat_balance_unit2.VisibleIndex = 23;
            mat_balance_unit2.Width = 78;
            colimg.Caption = "gridColumn5";
            colimg.ColumnEdit = repositoryItemPictureEdit1;
            colimg.FieldName = "img";
            colimg.ImageOptions.Alignment = StringAlignment.Center;
            colimg.ImageOptions.SvgImage = Resources.bo_notifications2;
            colimg.ImageOptions.SvgImageSize = new Size(16, 16);
            colimg.MaxWidth = 40;
            colimg.MinWidth = 40;
            colimg.Name = "colimg";
            colimg.OptionsColumn.ShowCaption = false;
            colimg.Visible = true;
            colimg.VisibleIndex = 24;
            colimg.Width = 40;

            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.NullText = "  ";
            gridColumn6.Caption = "gridColumn6";
            gridColumn6.FieldName = "notification";
            gridColumn6.MinWidth = 24;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowShowHide = false;
            gridColumn6.Width = 94;
            gridColumn5.AppearanceCell.BackColor = System.Drawing.Color.Cornsilk;
            gridColumn5.AppearanceCell.Options.UseBackColor = true;
            gridColumn5.Caption = "سعر الجملة";
            gridColumn5.FieldName = "mat_price1";
            gridColumn5.MinWidth = 25;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 25;
            gridColumn5.Width = 94;
            gridColumn8.Caption = "مكان التخزين";
            gridColumn8.FieldName = "mat_print";
            gridColumn8.MinWidth = 25;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Width = 94;
            repositoryItemCalcEdit4.Appearance.Font = new System.Drawing.Font("Tahoma", 12f);
            repositoryItemCalcEdit4.Appearance.Options.UseFont = true;
            repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
            repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            repositoryItemCalcEdit4.PopupFormMinSize = new System.Drawing.Size(1000, 599);
            repositoryItemCalcEdit4.Precision = 20;
            repositoryItemCalcEdit4.ShowCloseButton = true;
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            pnl_bottom.AllowDrop = true;
            pnl_bottom.Controls.Add(tableLayoutPanel10);
            pnl_bottom.Dock = System.Windows.Forms.DockStyle.Top;
            pnl_bottom.Location = new System.Drawing.Point(0, 493);
            pnl_bottom.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            pnl_bottom.Name = "pnl_bottom";
            pnl_bottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            pnl_bottom.Size = new System.Drawing.Size(1299, 188);
            pnl_bottom.TabIndex = 89025;
            tableLayoutPanel10.ColumnCount = 5;
          tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12f));
            tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
      tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel10.Controls.Add(tbl_name, 3, 1);
      tableLayoutPanel10.Controls.Add(tableLayoutPanel9, 0, 1);
            tableLayoutPanel10.Controls.Add(tbl_keyboard, 4, 1);
            tableLayoutPanel10.Controls.Add(label7, 1, 1);
            tableLayoutPanel10.Controls.Add(tableLayoutPanel11, 2, 1);
            tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel10.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 2;
            tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tableLayoutPanel10.Size = new System.Drawing.Size(1295, 184);
            tableLayoutPanel10.TabIndex = 89026;
            tbl_name.BackColor = System.Drawing.Color.WhiteSmoke;
            tbl_name.ColumnCount = 2;
            tbl_name.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tbl_name.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tbl_name.Controls.Add(label6, 0, 1);
            tbl_name.Controls.Add(txt_note2, 1, 1);
            tbl_name.Controls.Add(label2, 0, 0);
            tbl_name.Controls.Add(txt_name, 1, 0);
            tbl_name.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_name.Location = new System.Drawing.Point(274, 2);
            tbl_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            tbl_name.Name = "tbl_name";
            tbl_name.RowCount = 2;
            tbl_name.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tbl_name.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            tbl_name.Size = new System.Drawing.Size(342, 179);
            tbl_name.TabIndex = 250015;
            tbl_name.Visible = false;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 10.2f);
            label6.Location = new System.Drawing.Point(260, 35);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(79, 21);
            label6.TabIndex = 89027;
            label6.Text = "ملاحظات:";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_note2.Dock = System.Windows.Forms.DockStyle.Fill;
            txt_note2.EditValue = "";
            txt_note2.Location = new System.Drawing.Point(3, 39);
            txt_note2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_note2.Name = "txt_note2";
            txt_note2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txt_note2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2f);
            txt_note2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txt_note2.Properties.Appearance.Options.UseBackColor = true;
            txt_note2.Properties.Appearance.Options.UseFont = true;
            txt_note2.Properties.Appearance.Options.UseForeColor = true;
            txt_note2.Properties.Appearance.Options.UseTextOptions = true;
            txt_note2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            txt_note2.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            txt_note2.Properties.AutoHeight = false;
            txt_note2.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(txt_discount_ammount_Properties_BeforeShowMenu);
            txt_note2.Size = new System.Drawing.Size(251, 136);
            txt_note2.TabIndex = 89027;

            label2.AutoSize = true;

            label2.BackColor = System.Drawing.Color.Transparent;

            label2.Font = new System.Drawing.Font("Tahoma", 10.2f);

            label2.Location = new System.Drawing.Point(260, 8);

            label2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);

            label2.Name = "label2";

            label2.Size = new System.Drawing.Size(79, 21);

            label2.TabIndex = 88999;

            label2.Text = "الاســـــم:";

            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            txt_name.Dock = System.Windows.Forms.DockStyle.Fill;

            txt_name.EditValue = "";

            txt_name.Location = new System.Drawing.Point(3, 4);

            txt_name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);

            txt_name.Name = "txt_name";

            txt_name.Properties.Appearance.BackColor = System.Drawing.Color.White;

            txt_name.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2f);

            txt_name.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

            txt_name.Properties.Appearance.Options.UseBackColor = true;

            txt_name.Properties.Appearance.Options.UseFont = true;

            txt_name.Properties.Appearance.Options.UseForeColor = true;

            txt_name.Properties.AutoHeight = false;

            txt_name.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(txt_discount_ammount_Properties_BeforeShowMenu);

            txt_name.Size = new System.Drawing.Size(251, 27);

            txt_name.TabIndex = 89028;

            txt_name.EditValueChanged += new System.EventHandler(txt_name_EditValueChanged);

            txt_name.Enter += new System.EventHandler(txt_name_Enter);

            tableLayoutPanel9.ColumnCount = 2;

            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));

            tableLayoutPanel9.Controls.Add(panel1, 0, 5);

            tableLayoutPanel9.Controls.Add(panel3, 1, 4);

            tableLayoutPanel9.Controls.Add(lbl_discount, 0, 4);

            tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;

            tableLayoutPanel9.Location = new System.Drawing.Point(965, 2);

            tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            tableLayoutPanel9.MaximumSize = new System.Drawing.Size(400, 0);

            tableLayoutPanel9.MinimumSize = new System.Drawing.Size(327, 0);

            tableLayoutPanel9.Name = "tableLayoutPanel9";

            tableLayoutPanel9.RowCount = 6;

            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());

            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());

            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());

            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());

            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());

            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));

            tableLayoutPanel9.Size = new System.Drawing.Size(327, 180);

            tableLayoutPanel9.TabIndex = 0;

            tableLayoutPanel9.SetColumnSpan(panel1, 2);

            panel1.Controls.Add(label11);

            panel1.Controls.Add(lbl_bill_net);

            panel1.Dock = System.Windows.Forms.DockStyle.Fill;

            panel1.Location = new System.Drawing.Point(3, 35);

            panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            panel1.Name = "panel1";

            panel1.Size = new System.Drawing.Size(321, 143);

            panel1.TabIndex = 89031;

            label11.BackColor = System.Drawing.Color.FromArgb(28, 126, 74);

            label11.Dock = System.Windows.Forms.DockStyle.Right;

            label11.Font = new System.Drawing.Font("GE SS Two Light", 13.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);

            label11.ForeColor = System.Drawing.Color.White;

            label11.Location = new System.Drawing.Point(223, 0);

            label11.Name = "label11";

            label11.Size = new System.Drawing.Size(98, 143);

            label11.TabIndex = 89026;

            label11.Text = "الصافي:";

            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            lbl_bill_net.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_bill_net.EditValue = "0";
            lbl_bill_net.Location = new System.Drawing.Point(0, 0);
            lbl_bill_net.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lbl_bill_net.MenuManager = barManager1;
            lbl_bill_net.Name = "lbl_bill_net";
            lbl_bill_net.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(28, 126, 74);
            lbl_bill_net.Properties.Appearance.BorderColor = System.Drawing.Color.ForestGreen;
            lbl_bill_net.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18f, System.Drawing.FontStyle.Bold);
            lbl_bill_net.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            lbl_bill_net.Properties.Appearance.Options.UseBackColor = true;
            lbl_bill_net.Properties.Appearance.Options.UseBorderColor = true;
            lbl_bill_net.Properties.Appearance.Options.UseFont = true;
            lbl_bill_net.Properties.Appearance.Options.UseForeColor = true;
            lbl_bill_net.Properties.Appearance.Options.UseTextOptions = true;
            lbl_bill_net.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbl_bill_net.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lbl_bill_net.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.White;
            lbl_bill_net.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            lbl_bill_net.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            lbl_bill_net.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            lbl_bill_net.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbl_bill_net.Properties.AutoHeight = false;
            lbl_bill_net.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lbl_bill_net.Properties.ReadOnly = true;
            lbl_bill_net.Properties.UseReadOnlyAppearance = false;
            lbl_bill_net.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(txt_discount_ammount_Properties_BeforeShowMenu);
            lbl_bill_net.Size = new System.Drawing.Size(321, 143);
            lbl_bill_net.TabIndex = 89025;
            lbl_bill_net.EditValueChanged += new System.EventHandler(lbl_bill_net_EditValueChanged);
            lbl_bill_net.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lbl_item_count_KeyPress);
            barManager1.DockControls.Add(barDockControlTop);

            barManager1.DockControls.Add(barDockControlBottom);

            barManager1.DockControls.Add(barDockControlLeft);

            barManager1.DockControls.Add(barDockControlRight);

            barManager1.Form = this;

            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[]
			{
				pop_setting_print,
				pop_setting,
				pop_columns,
				pop_board,
				pop_archive,
				pop_keyboard
			});

            barManager1.MaxItemId = 6;

            barDockControlTop.CausesValidation = false;

            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;

            barDockControlTop.Location = new System.Drawing.Point(0, 0);

            barDockControlTop.Manager = barManager1;

            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            barDockControlTop.Size = new System.Drawing.Size(1693, 0);

            barDockControlBottom.CausesValidation = false;

            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;

            barDockControlBottom.Location = new System.Drawing.Point(0, 827);

            barDockControlBottom.Manager = barManager1;

            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            barDockControlBottom.Size = new System.Drawing.Size(1693, 0);

            barDockControlLeft.CausesValidation = false;

            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;

            barDockControlLeft.Location = new System.Drawing.Point(0, 0);

            barDockControlLeft.Manager = barManager1;

            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            barDockControlLeft.Size = new System.Drawing.Size(0, 827);

            barDockControlRight.CausesValidation = false;

            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;

            barDockControlRight.Location = new System.Drawing.Point(1693, 0);

            barDockControlRight.Manager = barManager1;

            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            barDockControlRight.Size = new System.Drawing.Size(0, 827);

            pop_setting_print.Caption = "اعدادات الطباعة والدرج";

            pop_setting_print.Id = 0;

            pop_setting_print.Name = "pop_setting_print";

            pop_setting_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pop_setting_print_ItemClick);

            pop_setting.Caption = "اعدادات عامة";

            pop_setting.Id = 1;

            pop_setting.Name = "pop_setting";

            pop_setting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pop_setting_ItemClick);

            pop_columns.Caption = "الاعمدة المخفية";

            pop_columns.Id = 2;

            pop_columns.Name = "pop_columns";

            pop_columns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pop_columns_ItemClick);

            pop_board.Caption = "ادارة المواد";

            pop_board.Id = 3;

            pop_board.Name = "pop_board";

            pop_board.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pop_board_ItemClick);

            pop_archive.Caption = "ارشيف النقطة";

            pop_archive.Id = 4;

            pop_archive.Name = "pop_archive";

            pop_archive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pop_archive_ItemClick);

            pop_keyboard.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;

            pop_keyboard.Caption = "اظهار لوحة مفاتيح";

            pop_keyboard.Id = 5;

            pop_keyboard.Name = "pop_keyboard";

            pop_keyboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pop_keyboard_ItemClick);

            panel3.BackColor = System.Drawing.Color.WhiteSmoke;

            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            panel3.Controls.Add(lbl_consuming_perc);

            panel3.Controls.Add(txt_discount);

            panel3.Dock = System.Windows.Forms.DockStyle.Top;

            panel3.Location = new System.Drawing.Point(3, 2);

            panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            panel3.Name = "panel3";

            panel3.Size = new System.Drawing.Size(228, 29);

            panel3.TabIndex = 89026;

            lbl_consuming_perc.BackColor = System.Drawing.Color.Transparent;

            lbl_consuming_perc.Dock = System.Windows.Forms.DockStyle.Left;

            lbl_consuming_perc.Font = new System.Drawing.Font("Tahoma", 7.8f);

            lbl_consuming_perc.ForeColor = System.Drawing.Color.Green;

            lbl_consuming_perc.Location = new System.Drawing.Point(0, 0);

            lbl_consuming_perc.Margin = new System.Windows.Forms.Padding(5);

            lbl_consuming_perc.Name = "lbl_consuming_perc";

            lbl_consuming_perc.Padding = new System.Windows.Forms.Padding(5);

            lbl_consuming_perc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            lbl_consuming_perc.Size = new System.Drawing.Size(66, 27);

            lbl_consuming_perc.TabIndex = 89025;

            lbl_consuming_perc.Text = "0%";

            lbl_consuming_perc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            txt_discount.Dock = System.Windows.Forms.DockStyle.Right;

            txt_discount.EditValue = "0";

            txt_discount.Location = new System.Drawing.Point(62, 0);

            txt_discount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);

            txt_discount.Name = "txt_discount";

            txt_discount.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;

            txt_discount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold);

            txt_discount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;

            txt_discount.Properties.Appearance.Options.UseBackColor = true;

            txt_discount.Properties.Appearance.Options.UseFont = true;

            txt_discount.Properties.Appearance.Options.UseForeColor = true;

            txt_discount.Properties.AutoHeight = false;

            txt_discount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            txt_discount.Properties.HideSelection = false;

            txt_discount.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(txt_discount_ammount_Properties_BeforeShowMenu);

            txt_discount.Size = new System.Drawing.Size(164, 27);

            txt_discount.TabIndex = 5;

            txt_discount.Tag = "discount";

            txt_discount.EditValueChanged += new System.EventHandler(textEdit1_EditValueChanged);

            txt_discount.Enter += new System.EventHandler(txt_consuming_Enter);

            txt_discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_consuming_KeyPress);

            txt_discount.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_consuming_KeyUp);

            lbl_discount.Dock = System.Windows.Forms.DockStyle.Right;

            lbl_discount.Font = new System.Drawing.Font("Tahoma", 12f);

            lbl_discount.Location = new System.Drawing.Point(237, 0);

            lbl_discount.Name = "lbl_discount";

            lbl_discount.Size = new System.Drawing.Size(87, 33);

            lbl_discount.TabIndex = 2;

            lbl_discount.Text = "الحـسم:";

            lbl_discount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            tbl_keyboard.BackColor = System.Drawing.Color.Transparent;

            tbl_keyboard.ColumnCount = 4;

            tbl_keyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));

            tbl_keyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));

            tbl_keyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));

            tbl_keyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25f));

            tbl_keyboard.Controls.Add(simpleButton16, 3, 3);

            tbl_keyboard.Controls.Add(simpleButton15, 2, 3);

            tbl_keyboard.Controls.Add(simpleButton14, 3, 2);

            tbl_keyboard.Controls.Add(simpleButton13, 2, 2);

            tbl_keyboard.Controls.Add(simpleButton12, 3, 1);

            tbl_keyboard.Controls.Add(simpleButton11, 2, 1);

            tbl_keyboard.Controls.Add(simpleButton10, 3, 0);

            tbl_keyboard.Controls.Add(simpleButton9, 2, 0);

            tbl_keyboard.Controls.Add(simpleButton1, 1, 3);

            tbl_keyboard.Controls.Add(simpleButton7, 0, 3);

            tbl_keyboard.Controls.Add(simpleButton4, 0, 0);

            tbl_keyboard.Controls.Add(simpleButton3, 1, 2);

            tbl_keyboard.Controls.Add(simpleButton5, 0, 1);

            tbl_keyboard.Controls.Add(kryptonButton14, 0, 2);

            tbl_keyboard.Controls.Add(simpleButton2, 1, 1);

            tbl_keyboard.Controls.Add(simpleButton6, 1, 0);

            tbl_keyboard.Dock = System.Windows.Forms.DockStyle.Fill;

            tbl_keyboard.Location = new System.Drawing.Point(3, 2);

            tbl_keyboard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);

            tbl_keyboard.Name = "tbl_keyboard";

            tbl_keyboard.RowCount = 4;

            tbl_keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));

            tbl_keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));

            tbl_keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));

            tbl_keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));

            tbl_keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));

            tbl_keyboard.Size = new System.Drawing.Size(265, 180);

            tbl_keyboard.TabIndex = 89026;

            simpleButton16.AllowFocus = false;

            simpleButton16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            simpleButton16.Appearance.Font = new Font("Tahoma", 12f);
        }
    }
}
