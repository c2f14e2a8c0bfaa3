/*
 * Prepares the form's grids and bill slots on load and reorders detail rows by drag and drop.
 * Loading adds per-store stock columns to the material grid and builds a 1000-row detail table,
 * binding a copy of it to the detail grid. It also sets numeric masks sized by the currency and
 * quantity decimals and wires the toolbar. It then gives four bill slots (b1 to b4) a MODEL.BILL
 * through their Tag and shows the first one. Closing is refused while Changes_Check reports true
 * or while any slot other than the shown one holds unsaved detail rows; otherwise the form and
 * grid layouts are saved. Drag and drop only moves rows within the detail view, copying each
 * dragged DataRow into a new row at the target index.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The order of steps matters here. The store columns are added before
        /// Program.dgv_Setting_Set restores the saved material-grid layout. The currency masks read
        /// cbo_currency's current value. The default bill is built last and shown through b1_Click.
        /// </summary>
        private void frm_Bill_Load(object sender, EventArgs e)
        {


            // Layout of the detail grid stays suspended until ResumeLayout near the end, after
            // columns, editors and bindings are configured.
            grd_details.SuspendLayout();


            foreach (DevExpress.XtraGrid.Columns.GridColumn col in dgv_materials.Columns)
                col.AppearanceCell.Font = Program.font_menu;
            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;
            Fill_All_cbo();
            repository_centers.KeyDown += new KeyEventHandler(myRepositoryItemGridLookupEdit_KeyDown);
            // Store columns are added only when more than one store exists; with one store or none
            // the material grid gets no per-store columns. Each column's FieldName is the store's
            // str_id, so it shows values only when the material data has a field with that id as
            // its name.
            if (dt_store.Rows.Count > 1)
            {
                foreach (DataRow dr in dt_store.Rows)
                {
                    DevExpress.XtraGrid.Columns.GridColumn columns = new GridColumn();
                    columns.FieldName = dr["str_id"].ToString();
                    columns.Caption = dr["str_name"].ToString();
                    columns.Visible = true;
                    columns.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Stock per store uses the quantity display format from the current settings,
                    // the same one the quantity editor uses below.
                    columns.DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
                    columns.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    columns.AppearanceCell.Font = Program.font_menu;
                    columns.AppearanceCell.Options.UseTextOptions = true;
                    columns.MinWidth = 60;
                    int xx = dgv_materials.Columns.Add(columns);
                }
            }

            // Create your DataTable
            dt = new DataTable();
            dt.Columns.Add("mat_number", typeof(string));
            dt.Columns.Add("mat_name", typeof(string));
            DataColumn price1 = dt.Columns.Add("mat_price1", typeof(decimal));
            DataColumn price2 = dt.Columns.Add("mat_price2", typeof(decimal));
            DataColumn price3 = dt.Columns.Add("mat_price3", typeof(decimal));
            DataColumn price4 = dt.Columns.Add("mat_price4", typeof(decimal));
            DataColumn col6 = dt.Columns.Add("parent_name", typeof(string));
            DataColumn col7 = dt.Columns.Add("det_quntity", typeof(decimal));
            DataColumn col8 = dt.Columns.Add("det_bouns", typeof(decimal));
            DataColumn col11 = dt.Columns.Add("det_single_price", typeof(decimal));
            DataColumn col15 = dt.Columns.Add("det_cost", typeof(decimal));
            DataColumn col16 = dt.Columns.Add("det_net", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            DataColumn col19 = dt.Columns.Add("det_discount", typeof(decimal));
            dt.Columns.Add("det_extra", typeof(decimal));
            dt.Columns.Add("det_unit", typeof(string));
            DataColumn col20 = dt.Columns.Add("det_length", typeof(decimal));
            DataColumn col21 = dt.Columns.Add("det_width", typeof(decimal));
            DataColumn col22 = dt.Columns.Add("det_height", typeof(decimal));
            dt.Columns.Add("det_serial", typeof(string));
            DataColumn col23 = dt.Columns.Add("det_color", typeof(string));
            DataColumn col24 = dt.Columns.Add("det_motor", typeof(string));
            dt.Columns.Add("mat_print", typeof(string));
            dt.Columns.Add("det_count", typeof(decimal));
            dt.Columns.Add("det_single_price_equal", typeof(decimal));
            DataColumn col4 = dt.Columns.Add("updated", typeof(string));
            // EndDate_Type 0 makes the end and production date columns DateTime. Any other setting
            // types them as string, so their values are text rather than dates.
            if (DAL.DAL_GENERAL.current_settings.EndDate_Type == 0)
            {
                DataColumn col1 = dt.Columns.Add("det_enddate", typeof(DateTime));
                dt.Columns.Add("det_product", typeof(DateTime));
            }
            else
            {
                DataColumn col1 = dt.Columns.Add("det_enddate", typeof(string));
                dt.Columns.Add("det_product", typeof(string));
            }

            dt.Columns.Add("det_num", typeof(decimal));
            DataColumn col2 = dt.Columns.Add("mat_balance", typeof(decimal));
            DataColumn col3 = dt.Columns.Add("mat_balance_unit1", typeof(decimal));
            DataColumn col28 = dt.Columns.Add("mat_balance_unit2", typeof(decimal));
            DataColumn col12 = dt.Columns.Add("poi_id", typeof(int));
            DataColumn col13 = dt.Columns.Add("poi_name", typeof(string));
            DataColumn col14 = dt.Columns.Add("poi_prev", typeof(decimal));
            dt.Columns.Add("poi_now", typeof(decimal));
            DataColumn col17 = dt.Columns.Add("det_tabkha", typeof(string));
            DataColumn col29 = dt.Columns.Add("mat_id", typeof(int));
            DataColumn col30 = dt.Columns.Add("str_id", typeof(int));
            DataColumn col31 = dt.Columns.Add("mat_time_option", typeof(int));
            DataColumn col32 = dt.Columns.Add("mat_serial_option", typeof(int));
            dt.Columns.Add("mat_kind", typeof(int));
            DataColumn col34 = dt.Columns.Add("mat_min", typeof(int));
            dt.Columns.Add("det_note", typeof(string));
            DataColumn col18 = dt.Columns.Add("cnt_id", typeof(int));
            DataColumn col35 = dt.Columns.Add("img", typeof(System.Drawing.Image));
            dt.Columns.Add("notification", typeof(string));
            // Exactly 1000 empty rows are pre-added, so the detail grid opens with a block of
            // blank rows ready for entry.
            for (int i = 0; i < 1000; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }



            // The grid gets dt.Copy(), a separate table with the same columns and 1000 rows. Edits
            // in the grid change the copy and leave dt as it was built here.
            SetUpGrid(grd_details, dt.Copy());
            HandleBehaviorDragDropEvents();
            Fill_ids();
            // Saved column layouts are restored for both grids, keyed by the form name and by the
            // form name plus _menu. Closing saves them under the same keys.
            Program.dgv_Setting_Set(setting_form.form_name, ref dgv_details);
            Program.dgv_Setting_Set(setting_form.form_name + "_menu", ref dgv_materials);

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in dgv_materials.Columns)
                col.AppearanceCell.Font = Program.font_menu;


            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor1);
            dgv_details.OptionsView.EnableAppearanceEvenRow = true;
            this.dgv_details.Invalidate();
            // The pharmcey version relabels the first two price columns and hides the single
            // balance column. Every other version hides the two per-unit balance columns and the
            // image column instead. Setting AllowShowHide to false stops the user from showing
            // these columns again.
            if (DAL_GENERAL.version_type == "pharmcey")
            {

                dgv_materials.Columns["mat_price1"].Caption = "النت";
                dgv_materials.Columns["mat_price2"].Caption = "العموم";
                dgv_materials.Columns["mat_balance"].Visible = false;
                dgv_materials.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance"].Visible = false;
                dgv_details.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;

            }
            else
            {
                dgv_materials.Columns["mat_balance_unit1"].Visible = false;
                dgv_materials.Columns["mat_balance_unit2"].Visible = false;
                dgv_materials.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv_materials.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance_unit1"].Visible = false;
                dgv_details.Columns["mat_balance_unit2"].Visible = false;
                dgv_details.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;

                dgv_details.Columns["img"].Visible = false;
            }

            // The cnt_id column is offered only when debit_type is 1.
            if (setting_form.debit_type != 1)
            {
                cnt_id.Visible = false;
                cnt_id.OptionsColumn.AllowShowHide = false;
            }


            // Discount and extra share a numeric mask with two fixed decimals.
            item2.Mask.EditMask = "f2";
            item2.Mask.MaskType = MaskType.Numeric;
            det_discount.ColumnEdit = item2;
            det_extra.ColumnEdit = item2;
            item3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Price input allows as many decimals as the currency row in dt_cur specifies, looked
            // up by the id in cbo_currency; the first matching row is used. With cur_accourt 3 the
            // pattern is \d+(\.\d{0,3})?, which accepts 12, 12. and 12.345 but not 12.3456 or a
            // minus sign.
            item3.Mask.EditMask = @"\d+(\.\d{0," + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]?.ToString() + "})?";
            item3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Display uses the currency's format string. UseMaskAsDisplayFormat false makes that
            // format, not the mask, govern how unfocused cells look.
            item3.DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_formate"].ToString();
            item3.Mask.UseMaskAsDisplayFormat = false;
            item3.Appearance.Options.UseTextOptions = true;
            item3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_price.ColumnEdit = item3;
            det_single_price.ColumnEdit = item3;
            RepositoryItemTextEdit item5 = new RepositoryItemTextEdit();
            item5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Quantity and bonus get the same kind of pattern, built from ACCOURT_QUNTITY; for
            // example, 2 gives \d+(\.\d{0,2})?.
            item5.Mask.EditMask = @"\d+(\.\d{0," + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() + "})?";
            item5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            item5.DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
            item5.Mask.UseMaskAsDisplayFormat = false;
            item5.Appearance.Options.UseTextOptions = true;
            item5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            det_quntity.ColumnEdit = item5;
            det_bouns.ColumnEdit = item5;
            // Calculator editors get masks only when show_calculator is set. The first takes the
            // quantity decimals from the settings and the second the currency decimals, so 2
            // decimals give f2.
            if (setting_form.show_calculator)
            {
                repositoryItemCalcEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemCalcEdit1.Mask.EditMask = "f" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString();
                repositoryItemCalcEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemCalcEdit2.Mask.EditMask = "f" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]?.ToString();

            }


            // The search box filters the material grid over its visible columns only. It uses
            // mat_full_name when shown, otherwise mat_name and mat_english, plus parent_name and
            // mat_number when visible. With the full name hidden and both others shown, the list
            // is mat_name;mat_english;parent_name;mat_number.
            string col_name = "";
            if (dgv_materials.Columns["mat_full_name"].Visible)
                col_name = "mat_full_name";
            else
                col_name = "mat_name;mat_english";
            if (dgv_materials.Columns["parent_name"].Visible)
                col_name += ";parent_name";
            if (dgv_materials.Columns["mat_number"].Visible)
                col_name += ";mat_number";
            dgv_materials.OptionsFind.FindFilterColumns = col_name;
            // The material panel takes its saved width but starts hidden.
            pnl_material.Width = setting_form.pnl_material_width;
            pnl_material.Visible = false;

            // G29 shows balances without trailing zeros, so 5.500 appears as 5.5.
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit1"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit2"].DisplayFormat.FormatString = "G29";
            // This replaces the even-row color set from backcolor1 earlier, so backcolor2 is the
            // one left in effect.
            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor2);
            // The floating search box is sized 15 pixels narrower than the detail grid's mat_name
            // column.
            txt_search.Width = dgv_details.Columns["mat_name"].Width - 15;
            // If the search box holds focus, focus goes to the detail grid and the box stays
            // visible; otherwise the box is hidden.
            if (txt_search.Focused)

                dgv_details.Focus();
            else
                txt_search.Visible = false;
            this.usc_toolbar1.tsb_Debit.Visible = false;

            // Each toolbar event is routed to a handler on this form before initlize is called.
            // The convert handler is wired even though its menu entry is set to Never visible just
            // below.
            this.usc_toolbar1.UC_ATTACHMENT += tsb_attachment_ItemClick;
            this.usc_toolbar1.UC_CLOSE += tsb_close_Click;
            this.usc_toolbar1.UC_COPY += tsb_copy_Click;
            this.usc_toolbar1.UC_PAST += tsb_past_Click;
            this.usc_toolbar1.UC_DELETE += btn_delete_Click;
            this.usc_toolbar1.UC_EXPORT_EXCEL += tsb_excel_export_Click;
            this.usc_toolbar1.UC_FIRST += tsb_first_Click;
            this.usc_toolbar1.UC_LAST += tsb_last_ItemClick;
            this.usc_toolbar1.UC_NEW += btn_new_Click;
            this.usc_toolbar1.UC_NEXT += tsb_next_Click;
            this.usc_toolbar1.UC_PREV += tsb_prev_Click;
            this.usc_toolbar1.UC_PRINT += btn_print_Click;
            this.usc_toolbar1.UC_SAVE += btn_save_Click;
            this.usc_toolbar1.UC_SETTING += tsb_setting_general_ItemClick;
            this.usc_toolbar1.UC_SETTING_COLUMNS += btn_setting_fields_Click;
            this.usc_toolbar1.UC_CONVERT += this.convert_Click;
            this.usc_toolbar1.men_convert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.usc_toolbar1.initlize("bill");
            Fill_Dgv_Material();
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";
            fill_accounts();
            cbo_price_type.BeginUpdate();
            // BeginUpdate and EndUpdate wrap the default price type taken from the settings. The
            // SelectedIndexChanged handler is attached only afterwards, so this initial selection
            // does not reach cbo_price_type_SelectedIndexChanged through that subscription.
            cbo_price_type.SelectedIndex = setting_form.price_type;
            cbo_price_type.EndUpdate();
            cbo_account_cach.EditValue = setting_form.acc_id_cach;
            cbo_account.EditValue = setting_form.acc_id_client;
            cbo_store.SelectedValue = setting_form.str_id;
            cbo_price_type.SelectedIndexChanged += cbo_price_type_SelectedIndexChanged;


            cbo_pay_type.SelectedIndex = setting_form.pay_type;



            timer1.Enabled = true;
            // Cell-level multi-select lets a block of detail cells be selected at once.
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;

            grd_details.ResumeLayout();

            // In the default empty bill, BIL_ID -1 marks it as unsaved, which is what the closing
            // check looks for. Amounts start at zero and the currency rate at 1.
            MODEL.BILL data = new MODEL.BILL();
            data.BIL_ID = -1;
            data.BIL_EXTRA = 0;
            // The bill date is today only while today lies between the settings' start and end
            // dates. Outside that range, whether before or after, it falls back to end_date; with
            // a period that ended yesterday, a new bill is dated on that end date.
            if (DAL.DAL_GENERAL.current_settings.end_date < DateTime.Now || DAL.DAL_GENERAL.current_settings.start_date > DateTime.Now)
                data.BIL_DATE = DAL.DAL_GENERAL.current_settings.end_date;
            else
                data.BIL_DATE = DateTime.Now;
            data.BIL_DISCOUNT = 0;
            data.BIL_NET = 0;
            data.BIL_PAYMENT = 0;
            data.BIL_SECURITY = 0;
            data.BIL_TOTAL = 0;
            data.CUR_ID = setting_form.cur_id;
            data.ACC_ID_CACH = setting_form.acc_id_cach.Value;
            data.CUR_PRICE = 1;

            data.PAY_TYPE = setting_form.pay_type;

            // ACC_ID is left unset when no client account is selected.
            if (cbo_account.EditValue != null)
                data.ACC_ID = (int)cbo_account.EditValue;

            // All four slots start with the same MODEL.BILL instance in their Tag. Until a slot's
            // Tag is replaced, a change made through one slot is seen by all of them.
            b1.Tag = data;
            b2.Tag = data;
            b3.Tag = data;
            b4.Tag = data;
            // When browse_bill names a bill (BIL_ID not -1), slot 1 gets that offer from the
            // database instead, and the detail grid becomes the active control.
            if (browse_bill.BIL_ID != -1)
            {
                b1.Tag = DAL.DAL_BILL.OFFER_GET_BY_ID(browse_bill.BIL_ID);
                this.ActiveControl = grd_details;
            }
            // Slot 1 is shown by calling its click handler directly, with null event args.
            b1_Click(b1, null);




        }


        /// <summary>
        /// Both the client and the cash account combos are filled with accounts where acc_kind is
        /// 1.
        /// </summary>
        public void fill_accounts()
        {
            General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
            General.initlize_cbo(ref cbo_account_cach, "  acc_kind=1 ");

        }

        /// <summary>
        /// Delete in a lookup cell clears its value to null. The sender is cast to GridLookUpEdit,
        /// so this handler expects to be attached to grid lookup editors.
        /// </summary>
        private void myRepositoryItemGridLookupEdit_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Delete)
            {
                DevExpress.XtraEditors.GridLookUpEdit edit = (DevExpress.XtraEditors.GridLookUpEdit)sender;
                edit.EditValue = null;
            }


        }











        private void frm_Bill_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Starting a resize hides the search box and the material panel; nothing here shows them
        /// again.
        /// </summary>
        private void frm_Bill_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }

        /// <summary>
        /// Closing is cancelled first when Changes_Check returns true. It is also cancelled when
        /// any slot from 1 to 4, checked in that order, has detail rows, BIL_ID -1 and is not the
        /// slot on screen. The first such slot is named in the error, and the remaining slots are
        /// not checked.
        /// </summary>
        private void frm_Bill_FormClosing(object sender, FormClosingEventArgs e)
        {


            if (Changes_Check())
            {
                e.Cancel = true;
                return;
            }

            // A slot whose DT_DETAILS is null is passed over.
            MODEL.BILL data1 = (MODEL.BILL)b1.Tag;
            if (data1.DT_DETAILS != null)
                if (data1.DT_DETAILS.Rows.Count > 0 && data1.BIL_ID == -1 && current_btn != b1)
                {
                    string id = "1";
                    Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + id + ") يجب انهائها");
                    e.Cancel = true;
                    return;
                }
            MODEL.BILL data2 = (MODEL.BILL)b2.Tag;
            if (data2.DT_DETAILS != null)
                if (data2.DT_DETAILS.Rows.Count > 0 && data2.BIL_ID == -1 && current_btn != b2)
                {
                    string id = "2";
                    Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + id + ") يجب انهائها");
                    e.Cancel = true;
                    return;
                }
            MODEL.BILL data3 = (MODEL.BILL)b3.Tag;
            if (data3.DT_DETAILS != null)
                if (data3.DT_DETAILS.Rows.Count > 0 && data3.BIL_ID == -1 && current_btn != b3)
                {
                    string id = "3";
                    Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + id + ") يجب انهائها");
                    e.Cancel = true;
                    return;
                }
            MODEL.BILL data4 = (MODEL.BILL)b4.Tag;
            if (data4.DT_DETAILS != null)
                if (data4.DT_DETAILS.Rows.Count > 0 && data4.BIL_ID == -1 && current_btn != b4)
                {
                    string id = "4";
                    Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + id + ") يجب انهائها");
                    e.Cancel = true;
                    return;

                }

            // Layouts and the cbo_show index are stored only when no check above cancelled the
            // close.
            Program.form_Location_Save(this);
            Program.dgv_Setting_Save(setting_form.form_name, dgv_details);
            Program.dgv_Setting_Save(setting_form.form_name + "_menu", dgv_materials);
            // The show-mode index is kept on DAL_GENERAL.Entered_user as ofr_id.
            DAL_GENERAL.Entered_user.ofr_id = cbo_show.SelectedIndex;
        }


        /// <summary>
        /// Binds the given table straight to the grid; on load that table is a copy of the detail
        /// template.
        /// </summary>
        public void SetUpGrid(GridControl grid, DataTable table)
        {


            grid.DataSource = table;
        }



        /// <summary>
        /// The drag-drop behavior is the one behaviorManager1 attaches to dgv_details. Each call
        /// adds another subscription to its events, so this runs once, during load.
        /// </summary>
        public void HandleBehaviorDragDropEvents()
        {
            DragDropBehavior behaviorDragDrop = behaviorManager1.GetBehavior<DragDropBehavior>(dgv_details);
            behaviorDragDrop.DragDrop += new DragDropEventHandler(Behavior_DragDrop);
            behaviorDragDrop.DragOver += new DragOverEventHandler(Behavior_DragOver);
        }
        /// <summary>
        /// DragOverGridEventArgs works out the grid-specific insert type, indicator location and
        /// action from the raw event. Those values are copied back to e, the cursor is set to
        /// match, and the grid args are marked handled.
        /// </summary>
        void Behavior_DragOver(object sender, DragOverEventArgs e)
        {
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }
        /// <summary>
        /// Moves the dragged rows inside the DataTable behind the view. Drops that come from
        /// another view, or that carry no action, are ignored.
        /// </summary>
        void Behavior_DragDrop(object sender, DragDropEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = e.Target as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.GridView sourceview = e.Source as DevExpress.XtraGrid.Views.Grid.GridView;
            if ((e.Action == DragDropActions.None) || view != sourceview)
                return;
            // Rows are rearranged in the bound DataTable itself rather than through the view.
            DataTable table = sourceview.GridControl.DataSource as DataTable;

            // The drop target is found from the cursor position, converted to grid client
            // coordinates.
            Point pt = view.GridControl.PointToClient(Cursor.Position);
            GridHitInfo info = view.CalcHitInfo(pt);

            // The drag data is the array of dragged row handles. Each handle is turned into a
            // data-source index and its DataRow is collected before any row moves, because moving
            // rows changes the indices.
            int[] rowHandles = e.GetData<int[]>();

            int nearestRowHandle = info.RowHandle;
            // This is the data-source index of the row under the cursor, used as the anchor for
            // insertion.
            int nearestRowDataIndex = view.GetDataSourceRowIndex(nearestRowHandle);

            //An array of rows to move
            List<DataRow> rows = new List<DataRow>();
            //Find the dragged rows
            foreach (int handle in rowHandles)
            {
                int draggedDataIndex = sourceview.GetDataSourceRowIndex(handle);
                DataRow dr = table.Rows[draggedDataIndex];
                rows.Add(dr);
            }

            int insertIndex;
            //Provide reordering
            switch (e.InsertType)
            {
                // After drops the block below the target; when the target sits above the first
                // dragged row, the block goes one past it, hence the plus one.
                // Rows are inserted last to first so each lands above the previous one at the same
                // index, keeping their order.
                case InsertType.After:
                    insertIndex = nearestRowDataIndex < sourceview.GetDataSourceRowIndex(rowHandles[0]) ? nearestRowDataIndex + 1 : nearestRowDataIndex;
                    // For example, rows at indices 5 and 6 dropped After row 2 give insertIndex 3.
                    // Row 6 is reinserted at 3, then row 5 at 3, leaving the order 0,1,2,5,6,3,4.
                    for (int i = rows.Count - 1; i >= 0; i--)
                    {
                        DataRow targetDr = rows[i];
                        // Each row is replaced rather than moved. A new row takes the old values,
                        // the old row is removed and the new one inserted. The moved rows are
                        // therefore new DataRow objects in Added state, and references to the old
                        // rows no longer point into the table.
                        DataRow dr = table.NewRow();
                        dr.ItemArray = targetDr.ItemArray;
                        table.Rows.Remove(targetDr);
                        table.Rows.InsertAt(dr, insertIndex);

                    }
                    break;
                // Before drops the block above the target; when the target sits past the last
                // dragged row, removing the dragged rows shifts it up by one, hence the minus one.
                // Rows are inserted first to last at the same index.
                case InsertType.Before:
                    insertIndex = nearestRowDataIndex > sourceview.GetDataSourceRowIndex(rowHandles[rowHandles.Length - 1]) ? nearestRowDataIndex - 1 : nearestRowDataIndex;
                    // For example, rows 2 and 3 dropped Before row 7 give insertIndex 6. Row 2
                    // goes in at 6; removing row 3 then shifts it up, and row 3 goes in at 6,
                    // leaving the order 0,1,4,5,6,2,3,7.
                    for (int i = 0; i < rows.Count; i++)
                    {
                        DataRow targetDr = rows[i];
                        DataRow dr = table.NewRow();
                        dr.ItemArray = targetDr.ItemArray;
                        table.Rows.Remove(targetDr);
                        table.Rows.InsertAt(dr, insertIndex);

                    }
                    break;
                default:
                    // With any other insert type, no rows are moved.
                    insertIndex = -1;
                    break;
            }
            // The row at insertIndex is focused and selected. In the two traces above, that is row
            // 5, the first moved row, for After, and row 3, the last moved row, for Before.
            int draggedRowHandle = view.GetRowHandle(insertIndex);
            //Focus the dragged row
            view.FocusedRowHandle = draggedRowHandle;
            //Select the dragged row
            view.SelectRow(view.FocusedRowHandle);
        }



        /// <summary>
        /// Enter in the detail grid moves focus to the next row.
        /// </summary>
        private void grd_details_ProcessGridKey(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                dgv_details.MoveNext();
            }
        }
        /// <summary>
        /// Enter is turned into a Tab keystroke, so focus moves on to the next control.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) System.Windows.Forms.SendKeys.Send("{TAB}");
        }
    } 
}
