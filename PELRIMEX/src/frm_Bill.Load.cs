/*
 * Prepares and runs a bill-entry form. On load it builds the material menu grid and the detail
 * grid, sets their columns, masks and formats from the current settings, and wires the toolbar
 * events. It then creates one blank MODEL.BILL, attaches it to the four hold buttons b1–b4 and
 * shows the first of them through b1_Click. Closing is allowed only when Changes_Check reports
 * nothing and no other held bill still has unsaved detail rows; in that case the grid layouts are
 * saved and FormClosed then disposes the form. The drag-and-drop handlers reorder rows inside the
 * detail grid's DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static PELRIMEX.frm_Bill;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DAL;
using PELRIMEX;
using System.Security.Policy;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region Initiate
        /// <summary>
        /// Runs once when the form loads, and the order of its steps matters. Layout is suspended
        /// until the columns, data source and editors are in place. Saved grid settings are
        /// restored before fonts, captions and visibility are applied, and the bill state is built
        /// before b1_Click shows it.
        /// </summary>
        private void frm_Bill_Load(object sender, EventArgs e)
        {
            grd_details.SuspendLayout();

            // Handle font and colors
            string my_fields;
            // Fonts are set here and set again after Program.dgv_Setting_Set, so they hold
            // whatever that call restores.
            foreach (DevExpress.XtraGrid.Columns.GridColumn MyColumn in dgv_materials.Columns)
            {
                MyColumn.AppearanceCell.Font = Program.font_menu;
            }

            txt_search.Font = Program.font_string;
            txt_search.BackColor = Program.focus_backcolor;
            txt_search.ForeColor = Program.focus_forecolor;

            // Lets the user press Delete in the centers lookup editor to clear its value.
            repository_centers.KeyDown += new KeyEventHandler(myRepositoryItemGridLookupEdit_KeyDown);

            // Setup Dynamic Columns
            if (dt_store.Rows.Count > 1)
            {
                // Adds one quantity column to the menu grid for each store, but only when there
                // are at least two stores. The column's FieldName is the store's str_id, so it
                // binds to a data column of that name. For example, stores 1 and 2 give columns
                // bound to fields "1" and "2".
                foreach (DataRow dr_store in dt_store.Rows)
                {
                    DevExpress.XtraGrid.Columns.GridColumn dgvColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                    dgvColumn.FieldName = dr_store["str_id"].ToString();
                    dgvColumn.Caption = dr_store["str_name"].ToString();
                    dgvColumn.Visible = true;
                    dgvColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    dgvColumn.DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
                    dgvColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    dgvColumn.AppearanceCell.Font = Program.font_menu;
                    dgvColumn.AppearanceCell.Options.UseTextOptions = true;
                    dgvColumn.MinWidth = 60;

                    dgv_materials.Columns.Add(dgvColumn);
                }

            }

            // Setup DataTable
            dt = new System.Data.DataTable();
            // Schema of the detail rows that the detail grid binds to. The grid columns find their
            // data by these names, so renaming a column here breaks that binding.
            dt.Columns.Add("mat_number", typeof(string));
            DataColumn mat_name = dt.Columns.Add("mat_name", typeof(string));
            DataColumn mat_price1 = dt.Columns.Add("mat_price1", typeof(decimal));
            DataColumn mat_price2 = dt.Columns.Add("mat_price2", typeof(decimal));
            DataColumn mat_price3 = dt.Columns.Add("mat_price3", typeof(decimal));
            dt.Columns.Add("mat_price4", typeof(decimal));
            dt.Columns.Add("parent_name", typeof(string));
            dt.Columns.Add("det_quntity", typeof(decimal));
            DataColumn dc_det_bouns = dt.Columns.Add("det_bouns", typeof(decimal));
            DataColumn dc_det_single_price = dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("det_net", typeof(decimal));
            DataColumn dc_det_price = dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("det_discount", typeof(decimal));
            dt.Columns.Add("det_extra", typeof(decimal));
            dt.Columns.Add("det_unit", typeof(string));
            dt.Columns.Add("det_length", typeof(decimal));
            DataColumn det_width = dt.Columns.Add("det_width", typeof(decimal));
            DataColumn det_height = dt.Columns.Add("det_height", typeof(decimal));
            DataColumn det_count = dt.Columns.Add("det_count", typeof(decimal));
            DataColumn det_serial = dt.Columns.Add("det_serial", typeof(string));
            DataColumn det_color = dt.Columns.Add("det_color", typeof(string));
            DataColumn det_motor = dt.Columns.Add("det_motor", typeof(string));
            DataColumn mat_print = dt.Columns.Add("mat_print", typeof(string));
            DataColumn det_single_price_equal = dt.Columns.Add("det_single_price_equal", typeof(decimal));
            dt.Columns.Add("updated", typeof(string));

            // EndDate_Type 0 stores expiry and production values as DateTime. Any other value
            // stores them as free text.
            if (DAL_GENERAL.current_settings.EndDate_Type == 0)
            {
                DataColumn det_enddate = dt.Columns.Add("det_enddate", typeof(DateTime));
                DataColumn det_product = dt.Columns.Add("det_product", typeof(DateTime));
                
            }
            else
            {
                DataColumn det_enddate = dt.Columns.Add("det_enddate", typeof(string));
                DataColumn det_product = dt.Columns.Add("det_product", typeof(string));
            }
                       
            DataColumn det_num = dt.Columns.Add("det_num", typeof(decimal));
            DataColumn mat_balance = dt.Columns.Add("mat_balance", typeof(decimal));
            dt.Columns.Add("mat_balance_unit1", typeof(decimal));
            DataColumn mat_balance_unit2 = dt.Columns.Add("mat_balance_unit2", typeof(decimal));
            DataColumn poi_id = dt.Columns.Add("poi_id", typeof(int));
            dt.Columns.Add("poi_name", typeof(string));
            DataColumn poi_prev = dt.Columns.Add("poi_prev", typeof(decimal));
            DataColumn poi_now = dt.Columns.Add("poi_now", typeof(decimal));
            DataColumn det_tabkha = dt.Columns.Add("det_tabkha", typeof(string));
            DataColumn mat_id = dt.Columns.Add("mat_id", typeof(int));
            DataColumn str_id = dt.Columns.Add("str_id", typeof(int));
            DataColumn mat_time_option = dt.Columns.Add("mat_time_option", typeof(int));
            DataColumn mat_serial_option = dt.Columns.Add("mat_serial_option", typeof(int));
            DataColumn mat_kind = dt.Columns.Add("mat_kind", typeof(int));
            DataColumn mat_min = dt.Columns.Add("mat_min", typeof(int));
            DataColumn det_note = dt.Columns.Add("det_note", typeof(string));
            DataColumn dc_cnt_id = dt.Columns.Add("cnt_id", typeof(int));
            DataColumn img = dt.Columns.Add("img", typeof(System.Drawing.Image));
            DataColumn notification = dt.Columns.Add("notification", typeof(string));
            DataColumn det_unit2 = dt.Columns.Add("det_unit2", typeof(int));

            // Fills the table with 1000 empty rows up front, so the detail grid shows blank lines
            // ready for entry.
            for (int i = 0; i < 1000; i++)
                dt.Rows.Add(dt.NewRow());

            // Grid Setup
            SetUpGrid(grd_details, dt.Copy());
            // The grid is first bound to a copy of the table. The table itself is bound again
            // later, after b1_Click.
            HandleBehaviorDragDropEvents();
            Fill_ids();
            // These keys, the form name and the form name plus "_menu", are the same keys that
            // FormClosing passes to Program.dgv_Setting_Save, so the two places must stay in step.
            Program.dgv_Setting_Set(setting_form.form_name, ref dgv_details);
            Program.dgv_Setting_Set(setting_form.form_name + "_menu", ref dgv_materials);

            // Re-apply font after setup
            foreach (DevExpress.XtraGrid.Columns.GridColumn MyColumn in dgv_materials.Columns)
            {
                MyColumn.AppearanceCell.Font = Program.font_menu;
            }

            // The even-row color is set from backcolor1 here and set again later in this method
            // from backcolor2. The later value is the one that remains.
            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor1);
            dgv_details.OptionsView.EnableAppearanceEvenRow = true;
            dgv_details.Invalidate();

            // Pharmacy specific
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                // For the "pharmcey" version, the first two price columns get new captions and the
                // single balance column is hidden in both grids. AllowShowHide false keeps the
                // user from bringing a hidden column back through the column chooser.
                dgv_materials.Columns["mat_price1"].Caption = "النت";
                dgv_materials.Columns["mat_price2"].Caption = "العموم";
                dgv_materials.Columns["mat_balance"].Visible = false;
                dgv_materials.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance"].Visible = false;
                dgv_details.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
            }
            else
            {
                // All other versions hide the per-unit balance columns in both grids, and the
                // image column in the detail grid.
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

            // Center ID handling
            if (setting_form.debit_type != 1)
            {
                // The center column is available only when the form's debit_type is 1.
                cnt_id.Visible = false;
                cnt_id.OptionsColumn.AllowShowHide = false;
            }

            // Cost and Format Editors
            repositoryItemCalcEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The mask is built from the quantity precision setting. For example, ACCOURT_QUNTITY
            // 3 gives "f3", which allows three decimals.
            repositoryItemCalcEdit1.Mask.EditMask = "f" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString();
            repositoryItemCalcEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The decimals come from the dt_cur row of the selected currency; for example,
            // cur_accourt 2 gives "f2". cbo_currency must already hold an id that exists in
            // dt_cur, otherwise Select returns no rows and indexing [0] throws.
            repositoryItemCalcEdit2.Mask.EditMask = "f" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]?.ToString();

            // The casts to int need cbo_currency.EditValue to be a non-null int.
            General.Set_Currency_Accourt(ref det_price, (int)cbo_currency.EditValue);
            General.Set_Currency_Accourt(ref det_single_price, (int)cbo_currency.EditValue);
            General.Set_discount_Accourt(ref det_discount);
            General.Set_discount_Accourt(ref det_extra);

            // Quantity and bonus precision are applied only when the calculator editor is not
            // shown.
            if (!setting_form.show_calculator)
            {
                General.Set_Quntity_Accourt(ref det_quntity);
                General.Set_Quntity_Accourt(ref det_bouns);
            }

            // Search find column
            my_fields = "";
            // Builds the list of columns the menu grid's find box searches. Only visible columns
            // are added. For example, if mat_full_name is hidden while parent_name and mat_number
            // are visible, the list is "mat_name;mat_english;parent_name;mat_number".
            if (dgv_materials.Columns["mat_full_name"].Visible) my_fields = "mat_full_name";
            else my_fields = "mat_name;mat_english";

            if (dgv_materials.Columns["parent_name"].Visible) my_fields += ";parent_name";
            if (dgv_materials.Columns["mat_number"].Visible) my_fields += ";mat_number";

            dgv_materials.OptionsFind.FindFilterColumns = my_fields;

            // UI Setup
            pnl_material.Width = setting_form.pnl_material_width;
            // The material panel starts hidden, with its width taken from the form settings.
            pnl_material.Visible = false;

            // "G29" shows a decimal without trailing zeros, for example 5.500 as 5.5.
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit1"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit2"].DisplayFormat.FormatString = "G29";
            
            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor2);

            // UI focus
            txt_search.Width = dgv_details.Columns["mat_name"].Width - 15;
            if (txt_search.Focused)
                dgv_details.Focus();
            else
                txt_search.Visible = false;

            // Toolbar setup
            usc_toolbar1.tsb_jard.Visibility = BarItemVisibility.Always;
            // Each toolbar event is routed to this form's handler before
            // usc_toolbar1.initlize("bill") runs.
            usc_toolbar1.UC_ATTACHMENT += new MyDel_Controls(tsb_attachment_ItemClick);
            usc_toolbar1.UC_CLOSE += new MyDel_Controls(tsb_close_Click);
            usc_toolbar1.UC_COPY += new MyDel_Controls(tsb_copy_Click);
            usc_toolbar1.UC_PAST += new MyDel_Controls(tsb_past_Click);
            usc_toolbar1.UC_DEBIT += new MyDel_Controls(tsb_debit_Click);
            usc_toolbar1.UC_DELETE += new MyDel_Controls(this.btn_delete_Click);
            usc_toolbar1.UC_EXPORT_EXCEL += new MyDel_Controls(tsb_excel_export_Click);
            usc_toolbar1.UC_FIRST += new MyDel_Controls(tsb_first_Click);
            usc_toolbar1.UC_LAST += new MyDel_Controls(tsb_last_ItemClick);
            usc_toolbar1.UC_NEW += new MyDel_Controls(this.btn_new_Click);
            usc_toolbar1.UC_NEXT += new MyDel_Controls(tsb_next_Click);
            usc_toolbar1.UC_IMPORT_JARD += new MyDel_Controls(tsb_import_Click);
            usc_toolbar1.UC_PREV += new MyDel_Controls(tsb_prev_Click);
            usc_toolbar1.UC_PRINT += new MyDel_Controls(btn_print_Click);
            usc_toolbar1.UC_SAVE += new MyDel_Controls(btn_save_Click);
            usc_toolbar1.UC_SETTING += new MyDel_Controls(tsb_setting_general_ItemClick);
            usc_toolbar1.UC_SETTING_COLUMNS += new MyDel_Controls(this.btn_setting_fields_Click);
            usc_toolbar1.UC_SEARCH += new MyDel_Controls(this.btn_Search_Click);
            usc_toolbar1.UC_CONVERT += new MyDel_Controls2(this.convert_Click);
            usc_toolbar1.men_convert.Visibility = BarItemVisibility.Always;
            usc_toolbar1.tsb_search.Visible = true;
            usc_toolbar1.initlize("bill");

            // Functional inits
            Fill_Dgv_Material();
            // The balance format is set again after Fill_Dgv_Material fills the menu grid.
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";

            // Lanlanex output forms list only client accounts that have a center.
            if (DAL.DAL_GENERAL.version_type.Contains("lanlanex") && setting_form.form_kind== "output")
                General.initlize_cbo(ref cbo_account, "  acc_kind=1 and center_id is not null ");
            else
                General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");

            // The cash account combo always lists every account with acc_kind=1, whatever the
            // version.
            General.initlize_cbo(ref cbo_account_cach, "  acc_kind=1 ");

            // The saved price type is selected before the SelectedIndexChanged handler is
            // attached. Because of this, the initial selection does not run
            // cbo_price_type_SelectedIndexChanged.
            cbo_price_type.BeginUpdate();
            cbo_price_type.SelectedIndex = setting_form.price_type;
            cbo_price_type.EndUpdate();

            cbo_account_cach.EditValue = setting_form.acc_id_cach;
            cbo_account.EditValue = setting_form.acc_id_client;

            cbo_price_type.SelectedIndexChanged += new EventHandler(cbo_price_type_SelectedIndexChanged);
            cbo_pay_type.SelectedIndex = setting_form.pay_type;
            cbo_store.SelectedValue = setting_form.str_id;

            timer1.Enabled = true;

            // Cell-level multi-select lets the user mark a block of cells in the detail grid.
            dgv_details.OptionsSelection.MultiSelect = true;
            dgv_details.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;

            grd_details.ResumeLayout();

            // BIL_ID -1 marks a bill that has not been saved. FormClosing relies on this to detect
            // held bills.
            MODEL.BILL bill = new MODEL.BILL();
            bill.BIL_ID = -1;
            bill.BIL_EXTRA = decimal.Zero;

            // When the current time falls outside the settings' start_date..end_date range, the
            // bill takes end_date. For example, if the period has already ended, a new bill is
            // dated at the period's last date.
            if (DAL.DAL_GENERAL.current_settings.end_date < DateTime.Now || DAL.DAL_GENERAL.current_settings.start_date > DateTime.Now)
                bill.BIL_DATE = DAL.DAL_GENERAL.current_settings.end_date;
            else
                bill.BIL_DATE = DateTime.Now;
            
            
            bill.BIL_DISCOUNT = decimal.Zero;
            bill.BIL_NET = decimal.Zero;
            bill.BIL_PAYMENT = decimal.Zero;
            bill.BIL_SECURITY = 0;
            bill.BIL_TOTAL = decimal.Zero;
            bill.CUR_ID = setting_form.cur_id;

            if (setting_form.acc_id_cach.HasValue)
                bill.ACC_ID_CACH = setting_form.acc_id_cach.Value;

            // decimal.Parse throws if txt_cur_price holds text that is not a number.
            bill.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            bill.PAY_TYPE = setting_form.pay_type;
            bill.dt_out = new DataTable();

            // The client account is copied only when the client combo has a value.
            if (cbo_account.EditValue != null)
                bill.ACC_ID = (int)cbo_account.EditValue;

            if (DAL.DAL_GENERAL.Entered_user.cnt_id != null)
                bill.cnt_id = DAL.DAL_GENERAL.Entered_user.cnt_id;

            // All four hold buttons start out referring to one and the same MODEL.BILL object.
            b1.Tag = bill;
            b2.Tag = bill;
            b3.Tag = bill;
            b4.Tag = bill;
                        
            // When a bill was chosen to browse, slot b1 loads that stored bill by its id in place
            // of the blank one.
            if (browse_bill.BIL_ID != -1)
            {
                b1.Tag = DAL.DAL_BILL.BILL_GET_BY_ID(browse_bill.BIL_ID);
                ActiveControl = grd_details;
            }

            // The handler is called directly with a null EventArgs, so b1_Click must not depend on
            // its second argument.
            b1_Click(b1, null);

            // Binds the detail grid to the table itself, replacing the copy bound earlier.
            SetUpGrid(grd_details, dt);
            // For lanlanex, center 1 keeps mat_price3 visible, and every other center hides all four
            // prices.
            if (DAL.DAL_GENERAL.version_type.Contains("lanlanex"))
            {
                // The check uses the logged-in center id, DAL_GENERAL.Mycenter_id, not the bill's
                // cnt_id.
                if(DAL.DAL_GENERAL.Mycenter_id!=1)
                {
                 
                    col_mat_price1.Visible = false;
                    col_mat_price1.OptionsColumn.AllowShowHide=false;
                    col_mat_price2.Visible = false;
                    col_mat_price2.OptionsColumn.AllowShowHide = false;
                    col_mat_price3.Visible = false;
                    col_mat_price3.OptionsColumn.AllowShowHide = false;
                    col_mat_price4.Visible = false;
                    col_mat_price4.OptionsColumn.AllowShowHide = false;
                    
                }
                else
                {
                    col_mat_price1.Visible = false;
                    col_mat_price1.OptionsColumn.AllowShowHide = false;
                    col_mat_price2.Visible = false;
                    col_mat_price2.OptionsColumn.AllowShowHide = false;
                    col_mat_price4.Visible = false;
                    col_mat_price4.OptionsColumn.AllowShowHide = false;
                    
                }

            }
        }

        #endregion Initiate

        /// <summary>
        /// When disposing is true, empties the undo and redo stacks and disposes each entry's Item1
        /// before releasing the designer components. base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose the key stacks explicitly
                if (undoStack != null)
                {
                    // Entries are popped one at a time so each Item1 can be disposed; the
                    // null-conditional call skips entries whose Item1 is null.
                    while (undoStack.Count > 0)
                    {
                        var item = undoStack.Pop();
                        item.Item1?.Dispose();
                    }
                    undoStack.Clear();
                }

                if (redoStack != null)
                {
                    while (redoStack.Count > 0)
                    {
                        var item = redoStack.Pop();
                        item.Item1?.Dispose();
                    }
                    redoStack.Clear();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }



        /// <summary>
        /// Reloads both account combos using the same filters as the load step: a lanlanex output
        /// form lists only client accounts that have a center. The two places must be changed
        /// together.
        /// </summary>
        public void fill_accounts()
        {
            if (DAL.DAL_GENERAL.version_type.Contains("lanlanex") && setting_form.form_kind == "output")
                General.initlize_cbo(ref cbo_account, "  acc_kind=1 and center_id is not null ");
            else
                General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");

            General.initlize_cbo(ref cbo_account_cach, "  acc_kind=1 ");

        }

        /// <summary>
        /// Handles KeyDown for the centers lookup. The editor instance that raised the event is the
        /// sender, and Delete sets its value to null.
        /// </summary>
        private void myRepositoryItemGridLookupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var currentEditor = (DevExpress.XtraEditors.GridLookUpEdit)sender;
                currentEditor.EditValue = null;
            }
        }

        #region Form_Events
        /// <summary>
        /// After the form has closed it is disposed, and a full garbage collection is forced,
        /// waiting for pending finalizers to run.
        /// </summary>
        private void frm_Bill_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }
       
        /// <summary>
        /// Hides the floating search box and the material panel as soon as the user starts resizing
        /// the form.
        /// </summary>
        private void frm_Bill_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }

        /// <summary>
        /// Changes_Check runs first, and closing is cancelled if it returns true. Otherwise each
        /// hold slot is checked in order, b1 to b4, skipping the slot currently shown.
        /// </summary>
        private void frm_Bill_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Changes_Check())
            {
                e.Cancel = true;
            }
            else
            {
                MODEL.BILL master;

                master = (MODEL.BILL)b1.Tag;
                if (master.DT_DETAILS != null)
                {
                    // A slot counts as held when its bill has detail rows and still has BIL_ID -1.
                    // The first held slot found shows an error naming that slot's number and
                    // cancels the close, and nothing is saved. For example, while b1 is shown, an
                    // unsaved bill in b3 with two rows stops the close with number 3.
                    if (master.DT_DETAILS.Rows.Count > 0 && master.BIL_ID == -1 && (object)current_btn != b1)
                    {
                        string billNumber = "1";
                        Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + billNumber + ") يجب انهائها");

                        e.Cancel = true;

                        return; // Cancel closing
                    }
                }

                master = (MODEL.BILL)b2.Tag;
                if (master.DT_DETAILS != null)
                {

                    if (master.DT_DETAILS.Rows.Count > 0 && master.BIL_ID == -1 && (object)current_btn != b2)
                    {

                        string billNumber = "2";
                        Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + billNumber + ") يجب انهائها");

                        e.Cancel = true;
                        return; // Cancel closing
                    }
                }

                master = (MODEL.BILL)b3.Tag;
                if (master.DT_DETAILS != null)
                {
                    if (master.DT_DETAILS.Rows.Count > 0 && master.BIL_ID == -1 && (object)current_btn != b3)
                    {

                        string billNumber = "3";
                        Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + billNumber + ") يجب انهائها");

                        e.Cancel = true;

                        return; // Cancel closing
                    }
                }

                master = (MODEL.BILL)b4.Tag;
                if (master.DT_DETAILS != null)
                {

                    if (master.DT_DETAILS.Rows.Count > 0 && master.BIL_ID == -1 && (object)current_btn != b4)
                    {

                        string billNumber = "4";
                        Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + billNumber + ") يجب انهائها");

                        e.Cancel = true;

                        return; // Cancel closing
                    }
                }
                // Reached only when no slot is held. It saves the form position and both grid
                // layouts under the keys used on load, and stores the cbo_show index in the user's
                // ofr_id.
                Program.form_Location_Save(this);
                Program.dgv_Setting_Save(setting_form.form_name, dgv_details);
                Program.dgv_Setting_Save(setting_form.form_name + "_menu", dgv_materials);
                DAL.DAL_GENERAL.Entered_user.ofr_id = cbo_show.SelectedIndex;
               
            }

        }
        #endregion Form_Events

        #region Drag & Drop Events

        /// <summary>
        /// Binds the grid to the given table by setting it as the grid's DataSource.
        /// </summary>
        public void SetUpGrid(DevExpress.XtraGrid.GridControl grid, DataTable table)
        {
            grid.DataSource = table;
        }

        public void HandleBehaviorDragDropEvents()
        {
            // Takes the drag-drop behavior that behaviorManager1 has attached to the detail grid
            // view and hooks both handlers to it.
            DevExpress.Utils.DragDrop.DragDropBehavior behavior = behaviorManager1.GetBehavior<DevExpress.Utils.DragDrop.DragDropBehavior>(dgv_details);
            behavior.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(Behavior_DragDrop);
            behavior.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(Behavior_DragOver);
        }

        /// <summary>
        /// Copies the insert position, indicator location, action and cursor that the grid computes
        /// for the drag. Marking the grid arguments as handled keeps that result.
        /// </summary>
        void Behavior_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            var ea = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = ea.InsertType;
            e.InsertIndicatorLocation = ea.InsertIndicatorLocation;
            e.Action = ea.Action;
            System.Windows.Forms.Cursor.Current = ea.Cursor;
            ea.Handled = true;
        }

        /// <summary>
        /// Moves dragged rows within the same detail view. A drop with no action, or one from
        /// another view, is ignored. Row handles are turned into DataTable indexes, and the rows
        /// are collected before any of them are moved, because each removal shifts later indexes.
        /// </summary>
        void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            var view = e.Target as DevExpress.XtraGrid.Views.Grid.GridView;
            var sourceView = e.Source as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Action == DevExpress.Utils.DragDrop.DragDropActions.None || view != sourceView) return;
            var dataTable = sourceView.GridControl.DataSource as DataTable;
            Point pt = view.GridControl.PointToClient(Cursor.Position);
            var hi = view.CalcHitInfo(pt);
            int[] indexes = e.GetData<int[]>();
            int dropRowHandle = hi.RowHandle;
            var dropRowRS = view.GetDataSourceRowIndex(dropRowHandle);
            List<DataRow> rows = new List<DataRow>();
            foreach (int rowIndex in indexes)
            {
                int index = sourceView.GetDataSourceRowIndex(rowIndex);
                DataRow dr = dataTable.Rows[index];
                rows.Add(dr);
            }
            int index2insert;
            switch (e.InsertType)
            {
                case DevExpress.Utils.DragDrop.InsertType.Before:
                    // When the drop point lies below the last dragged row, removing the dragged
                    // rows shifts it up by one, so the start index is one less.
                    index2insert = dropRowRS > indexes[indexes.Length - 1] ? dropRowRS - 1 : dropRowRS;
                    // Rows go in last to first, each just before the one put in before it, so the
                    // dragged block keeps its original order.
                    for (int i = rows.Count - 1; i >= 0; i--)
                    {
                        DataRow dr = rows[i];
                        DataRow newDr = dataTable.NewRow();
                        newDr.ItemArray = dr.ItemArray;
                        dataTable.Rows.Remove(dr);
                        dataTable.Rows.InsertAt(newDr, index2insert);
                        // Example: rows A0..H7, with C2 and D3 dragged before G6. The index starts
                        // at 5. D is removed and inserted at 5, giving A B C E F D G H; the index
                        // drops to 4. C is removed and inserted at 4, giving A B E F C D G H.
                        if (dropRowRS > indexes[indexes.Length - 1] && i > 0)
                            index2insert--;
                    }
                    break;
                case DevExpress.Utils.DragDrop.InsertType.After:
                    // When the drop point lies above the first dragged row, the row goes in one
                    // past it. Example: dragging F5 after B1 gives index 2, producing A B F C D E
                    // G H.
                    index2insert = dropRowRS < indexes[0] ? dropRowRS + 1 : dropRowRS;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        DataRow dr = rows[i];
                        DataRow newDr = dataTable.NewRow();
                        // Each moved row is replaced by a new row with the same values, inserted
                        // at the target index.
                        newDr.ItemArray = dr.ItemArray;
                        dataTable.Rows.Remove(dr);
                        dataTable.Rows.InsertAt(newDr, index2insert);
                    }
                    break;
                default:
                    index2insert = -1;
                    break;
            }
            // Focuses and selects the row at the last insertion index. In the Before example
            // above, that is C, the first of the moved rows.
            int rh = view.GetRowHandle(index2insert);
            view.FocusedRowHandle = rh;
            view.SelectRow(view.FocusedRowHandle);
        }
        #endregion Drag & Drop Events

        #region Grid events

        /// <summary>
        /// Enter in the detail grid moves focus to the next row.
        /// </summary>
        private void grd_details_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgv_details.MoveNext(); 
            }
        }

        /// <summary>
        /// Pressing Enter in whatever control this handler is attached to sends Tab, which moves
        /// focus to the next control in tab order.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
        #endregion Grid events

    }
}
