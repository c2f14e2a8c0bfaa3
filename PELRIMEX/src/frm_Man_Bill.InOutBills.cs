/*
 * Turns the rows of the details grid into stock bills and lets the user fill that grid from a
 * material picker grid and a search box. Build_BillINPUT takes the rows whose det_kind is add and
 * spreads the active charges from the agents grid over them by price. Build_BillOUTPUT takes the
 * other material rows and negates their quantity. Both read the same header controls and write
 * zeros back into empty grid cells before reading them, so building a bill changes the grid. The
 * picker, double-click and search handlers insert materials through Item_Add at the focused
 * details row, then move focus according to current_settings.after_enter and go_back.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DAL;
using MODEL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using PELRIMEX;

namespace PELRIMEX
{
    public partial class frm_Man_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the bill for the add rows, with positive quantities and a unit cost that includes
        /// a price-weighted share of the active charges. Header values come from cbo_form_input and
        /// txt_bill_number_input; the other header controls are shared with Build_BillOUTPUT.
        /// </summary>
        BILL Build_BillINPUT()
        {
            BILL bill = new BILL();
            // SelectedValue must hold a numeric form id, or int.Parse throws. The debit_type
            // loaded with the form is then overwritten from chk_debit, so the checkbox decides it
            // and the stored setting does not.
            bill.setting_form = DAL_SETTING.Setting_Form_Get(int.Parse(cbo_form_input.SelectedValue.ToString()));
            if (chk_debit.Checked)
                bill.setting_form.debit_type = (int)DAL_SETTING.FORM_ACCOUNT.Debit;
            else
                bill.setting_form.debit_type = (int)DAL_SETTING.FORM_ACCOUNT.Credit;

            bill.PAY_TYPE = (int)DAL_BILL.PAY_TYPE.NON_CASH;
            bill.BIL_ID = browse_bill.BIL_ID;
            bill.BIL_SECURITY = usc_toolbar1.get_security();
            // Empty text asks Bill_New_NO for a number for this form; any other text must be a
            // whole number, or int.Parse throws.
            if (txt_bill_number_input.Text != "")
                bill.BIL_NUMBER = int.Parse(txt_bill_number_input.Text);
            else
                bill.BIL_NUMBER = DAL_BILL.Bill_New_NO(bill.setting_form.form_id);
            bill.BIL_KIND = "input";
            // The day comes from the date picker and the time of day from the clock at build time.
            // A picked day with the clock at 14:05:30 gives that day at 14:05:30.
            bill.BIL_DATE = new System.DateTime(dtp_date.Value.Year, dtp_date.Value.Month, dtp_date.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            bill.ACC_ID_CACH = DAL_GENERAL.current_settings.acc_id_box;
            bill.BIL_PAYMENT = 0;
            bill.BIL_PAYMENT2 = 0;

            // acc_id_client is read through Value, so a form with no client account throws
            // InvalidOperationException here.
            bill.ACC_ID = bill.setting_form.acc_id_client.Value;
            bill.ACC_ID_CACH = -1;
            bill.BIL_NAME = "";
            bill.BIL_NOTE = txt_note.Text;
            bill.CUR_ID = (int)cbo_currency.SelectedValue;
            // The rate text must parse as a decimal in the current culture, or decimal.Parse
            // throws.
            bill.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            bill.CUR_EQUAL = 1;
            bill.BIL_CHARG = 0;
            // Counts agent rows that have an amount and are marked external. bool.Parse accepts
            // only the text True or False, so any other value in out_external throws.
            int cnt_ex = 0;
            for (int i = 0; i < dgv_agents.RowCount; i++)
            {
                if (get_dgv_out_value(i, "out_amount") != System.DBNull.Value
                    && bool.Parse(get_dgv_out_value(i, "out_external").ToString()))
                {
                    cnt_ex++;
                }
            }

            // The center control reports -1 for no selection, and that is stored as a null center.
            if (usc_center1.GetValue() == -1)
                bill.cnt_id = null;
            else
                bill.cnt_id = usc_center1.GetValue();
            bill.BIL_KIND = "input";
            bill.SAL_ID = null;


            int cnt = 0;
            // Both builders declare the same columns, with the same names, types and order. Keep
            // the two lists in step when changing either one.
            System.Data.DataTable dt = new System.Data.DataTable();
            decimal total = 0;
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("mat_number", typeof(string));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("det_bouns", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_discount", typeof(decimal));
            dt.Columns.Add("det_extra", typeof(decimal));
            dt.Columns.Add("det_net", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("DET_ENDDATE", typeof(DateTime));

            dt.Columns.Add("mat_name", typeof(string));
            dt.Columns.Add("parent_name", typeof(string));
            dt.Columns.Add("det_unit", typeof(string));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("DET_NOTE", typeof(string));
            dt.Columns.Add("det_width", typeof(decimal));
            dt.Columns.Add("det_length", typeof(decimal));
            dt.Columns.Add("det_height", typeof(decimal));
            dt.Columns.Add("det_area", typeof(decimal));
            dt.Columns.Add("det_size", typeof(decimal));
            dt.Columns.Add("det_serial", typeof(string));
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("mat_time_option", typeof(int));
            dt.Columns.Add("mat_serial_option", typeof(int));
            dt.Columns.Add("mat_min", typeof(int));
            dt.Columns.Add("str_id", typeof(int));
            dt.Columns.Add("str_name", typeof(string));
            dt.Columns.Add("mat_kind", typeof(int));
            dt.Columns.Add("poi_id", typeof(int));
            dt.Columns.Add("poi_prev", typeof(int));
            dt.Columns.Add("poi_now", typeof(int));
            dt.Columns.Add("mat_balance", typeof(decimal));


            decimal det_amount_total = 0;
            decimal det_active_total = 0;

            // Sums det_amount over every agent row that has one. Rows with det_active true also go
            // into det_active_total. Amounts of 30 (active) and 20 (inactive) give
            // det_amount_total 50 and det_active_total 30.
            for (int i = 0; i < dgv_agents.RowCount; i++)
            {
                if (get_dgv_out_value(i, "det_amount") != System.DBNull.Value)
                {
                    det_amount_total = det_amount_total + decimal.Parse(get_dgv_out_value(i, "det_amount").ToString());
                    if (bool.Parse(get_dgv_out_value(i, "det_active").ToString()))
                        det_active_total = det_active_total + decimal.Parse(get_dgv_out_value(i, "det_amount").ToString());
                }
            }

            // BIL_CHARG gets the whole charge total, inactive amounts included, while only
            // det_active_total is spread onto the row costs below.
            bill.BIL_CHARG = det_amount_total;

            // Sum of det_price over the add rows, used to split the active charges between them.
            decimal add_price_total = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") != DBNull.Value
                    && int.Parse(get_dgv_value(i, "det_kind").ToString()) == (int)DAL_MATERIAL.DET_KIND.add
                    && get_dgv_value(i, "det_price") != DBNull.Value)
                    add_price_total += Convert.ToDecimal(get_dgv_value(i, "det_price"));


            // Rows with an empty mat_id, such as the blank entry row, are skipped, and only add
            // rows are copied here.
            while (cnt < dgv_details.RowCount)
            {
                if (get_dgv_value(cnt, "mat_id") != (DBNull.Value))
                {
                    if (int.Parse(get_dgv_value(cnt, "det_kind").ToString()) == (int)DAL_MATERIAL.DET_KIND.add)
                    {
                        // Empty quantity and price cells are set to 0 in the grid itself, so the
                        // reads below never meet DBNull and the user sees the zeros afterwards.
                        if (get_dgv_value(cnt, "det_quntity") == (DBNull.Value))
                            dgv_SetValue(cnt, "det_quntity", 0);

                        if (get_dgv_value(cnt, "det_single_price") == (DBNull.Value))
                            dgv_SetValue(cnt, "det_single_price", 0);

                        if (get_dgv_value(cnt, "det_price") == (DBNull.Value))
                            dgv_SetValue(cnt, "det_price", 0);

                        System.Data.DataRow dr;
                        dr = dt.NewRow();
                        dr["mat_id"] = int.Parse(get_dgv_value(cnt, "mat_id").ToString());
                        dr["det_quntity"] = decimal.Parse(get_dgv_value(cnt, "det_quntity").ToString());
                        dr["det_bouns"] = 0;
                        dr["det_discount"] = 0;
                        dr["det_extra"] = 0;
                        // No discount or extra applies, so the net per unit equals the single
                        // price.
                        dr["det_single_price"] = get_dgv_value_decimal(cnt, "det_single_price");
                        dr["det_net"] = get_dgv_value_decimal(cnt, "det_single_price");
                        dr["det_price"] = get_dgv_value_decimal(cnt, "det_price");
                        dr["DET_ENDDATE"] = System.DBNull.Value;

                        decimal det_price_value = Convert.ToDecimal(get_dgv_value(cnt, "det_price"));
                        decimal det_quntity_value = Convert.ToDecimal(get_dgv_value(cnt, "det_quntity"));
                        decimal det_cost_value = det_price_value;
                        // add_price_total is the sum of det_price over the add rows. The charge
                        // share is added only when that value is non-zero and BIL_CHARG is
                        // positive. With det_price 200, det_active_total 50 and add_price_total
                        // 1000, the share is 200 * 50 / 1000 = 10, so the row cost is 210.
                        if (bill.BIL_CHARG > 0 && add_price_total != 0)
                            det_cost_value = det_cost_value +
                                (det_price_value * det_active_total) / add_price_total;
                        // det_cost is per unit: the row cost is divided by the quantity, and the
                        // result is also written back to the grid. A cost of 210 over a quantity
                        // of 7 gives 30. A zero quantity stores 0 to avoid dividing by zero and
                        // leaves the grid cell as it was.
                        if (det_quntity_value == 0)
                            dr["det_cost"] = 0;
                        else
                        {
                            dgv_SetValue(cnt, "det_cost", det_cost_value / det_quntity_value);
                            dr["det_cost"] = det_cost_value / det_quntity_value;
                        }
                        dr["det_serial"] = System.DBNull.Value;

                        dr["det_num"] = get_dgv_value_decimal(cnt, "det_num");
                        // The bill total adds up the det_price cells as entered; it is not
                        // recomputed as quantity times single price, and the charge share is not
                        // included.
                        total += get_dgv_value_decimal(cnt, "det_price");
                        if (get_dgv_value(cnt, "det_note") == (DBNull.Value))
                            dr["DET_NOTE"] = "";
                        else
                            dr["DET_NOTE"] = get_dgv_value(cnt, "det_note").ToString();

                        dr["det_width"] = System.DBNull.Value;
                        dr["det_length"] = System.DBNull.Value;
                        dr["det_height"] = System.DBNull.Value;
                        dr["det_area"] = System.DBNull.Value;
                        dr["det_size"] = System.DBNull.Value;


                        dr["mat_time_option"] = 0;
                        dr["mat_serial_option"] = 0;

                        // A row with no store of its own takes the store chosen in cbo_store_to,
                        // both name and id.
                        if (get_dgv_value(cnt, "str_id") == (DBNull.Value))
                        {
                            dr["str_name"] = cbo_store_to.Text;
                            dr["str_id"] = (int)cbo_store_to.SelectedValue;
                        }
                        else
                        {
                            dr["str_id"] = get_dgv_value(cnt, "str_id");
                            dr["str_name"] = get_dgv_value(cnt, "str_name");
                        }
                        // Every copied row is stored as the MATERIAL kind, with no serial,
                        // dimensions, end date or point values.
                        dr["mat_kind"] = (int)DAL_MATERIAL.MAT_KIND.MATERIAL;
                        dr["poi_id"] = System.DBNull.Value;
                        dr["poi_prev"] = System.DBNull.Value;
                        dr["poi_now"] = System.DBNull.Value;
                        dt.Rows.Add(dr);
                    }
                }
                cnt++;
            }


            // With discount and extra both 0, net equals total. Rows totalling 150 and 50 give
            // BIL_TOTAL and BIL_NET of 200.
            bill.DT_DETAILS = dt;
            bill.BIL_TOTAL = total;
            bill.BIL_DISCOUNT = 0;
            bill.BIL_EXTRA = 0;
            bill.BIL_NET = total;
            return bill;
        }
        /// <summary>
        /// Builds the bill for every material row whose det_kind is not add. Header values come
        /// from cbo_form_output and txt_bill_number_output. No charges are spread here, and each
        /// row's cost is its single price.
        /// </summary>
        BILL Build_BillOUTPUT()
        {
            BILL bill = new BILL();
            bill.setting_form = DAL_SETTING.Setting_Form_Get(int.Parse(cbo_form_output.SelectedValue.ToString()));
            // chk_debit overrides the debit_type loaded with the output form, just as it does for
            // the input bill.
            if (chk_debit.Checked)
                bill.setting_form.debit_type = (int)DAL_SETTING.FORM_ACCOUNT.Debit;
            else
                bill.setting_form.debit_type = (int)DAL_SETTING.FORM_ACCOUNT.Credit;
            bill.PAY_TYPE = (int)DAL_BILL.PAY_TYPE.NON_CASH;
            bill.BIL_ID = browse_bill.BIL_ID;
            bill.BIL_SECURITY = usc_toolbar1.get_security();
            // Empty text takes a new number from Bill_New_NO for the output form; any other text
            // must parse as an int.
            if (txt_bill_number_output.Text != "")
                bill.BIL_NUMBER = int.Parse(txt_bill_number_output.Text);
            else
                bill.BIL_NUMBER = DAL_BILL.Bill_New_NO(bill.setting_form.form_id);
            bill.BIL_KIND = "output";
            // The day comes from the picker and the time from the clock when the bill is built, as
            // in the input bill.
            bill.BIL_DATE = new System.DateTime(dtp_date.Value.Year, dtp_date.Value.Month, dtp_date.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            bill.BIL_PAYMENT2 = 0;

            // Throws InvalidOperationException when the output form has no client account.
            bill.ACC_ID = bill.setting_form.acc_id_client.Value;
            bill.ACC_ID_CACH = -1;
            bill.BIL_NAME = "";
            bill.BIL_NOTE = txt_note.Text;
            bill.CUR_ID = (int)cbo_currency.SelectedValue;
            bill.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            bill.CUR_EQUAL = 1;
            bill.BIL_CHARG = 0;

            // A center value of -1 means none and is stored as null.
            if (usc_center1.GetValue() == -1)
                bill.cnt_id = null;
            else
                bill.cnt_id = usc_center1.GetValue();
            bill.SAL_ID = null;


            int cnt = 0;
            System.Data.DataTable dt = new System.Data.DataTable();
            decimal total = 0;
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("mat_number", typeof(string));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("det_bouns", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_discount", typeof(decimal));
            dt.Columns.Add("det_extra", typeof(decimal));
            dt.Columns.Add("det_net", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dt.Columns.Add("mat_name", typeof(string));
            dt.Columns.Add("parent_name", typeof(string));
            dt.Columns.Add("det_unit", typeof(string));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("DET_NOTE", typeof(string));
            dt.Columns.Add("det_width", typeof(decimal));
            dt.Columns.Add("det_length", typeof(decimal));
            dt.Columns.Add("det_height", typeof(decimal));
            dt.Columns.Add("det_area", typeof(decimal));
            dt.Columns.Add("det_size", typeof(decimal));
            dt.Columns.Add("det_serial", typeof(string));
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("mat_time_option", typeof(int));
            dt.Columns.Add("mat_serial_option", typeof(int));
            dt.Columns.Add("mat_min", typeof(int));
            dt.Columns.Add("str_id", typeof(int));
            dt.Columns.Add("str_name", typeof(string));
            dt.Columns.Add("mat_kind", typeof(int));
            dt.Columns.Add("poi_id", typeof(int));
            dt.Columns.Add("poi_prev", typeof(int));
            dt.Columns.Add("poi_now", typeof(int));
            dt.Columns.Add("mat_balance", typeof(decimal));

            // The filter is the reverse of the input builder's: every row with a material and a
            // det_kind other than add.
            while (cnt < dgv_details.RowCount)
            {
                if (get_dgv_value(cnt, "mat_id") != (DBNull.Value))
                {
                    if (int.Parse(get_dgv_value(cnt, "det_kind").ToString()) != (int)DAL_MATERIAL.DET_KIND.add)
                    {
                        // Empty cells are filled with 0 in the grid before they are read, so the
                        // grid is changed by this call.
                        if (get_dgv_value(cnt, "det_quntity") == (DBNull.Value))
                            dgv_SetValue(cnt, "det_quntity", 0);

                        if (get_dgv_value(cnt, "det_single_price") == (DBNull.Value))
                            dgv_SetValue(cnt, "det_single_price", 0);

                        if (get_dgv_value(cnt, "det_price") == (DBNull.Value))
                            dgv_SetValue(cnt, "det_price", 0);

                        System.Data.DataRow dr;
                        dr = dt.NewRow();
                        dr["mat_id"] = int.Parse(get_dgv_value(cnt, "mat_id").ToString());
                        // The quantity is negated, so 5 in the grid becomes -5 in the table.
                        // det_price keeps its sign, so BIL_TOTAL stays the positive sum of prices.
                        dr["det_quntity"] = -1 * decimal.Parse(get_dgv_value(cnt, "det_quntity").ToString());
                        dr["det_bouns"] = 0;
                        dr["det_discount"] = 0;
                        dr["det_extra"] = 0;
                        dr["det_single_price"] = get_dgv_value_decimal(cnt, "det_single_price");
                        dr["det_net"] = get_dgv_value_decimal(cnt, "det_single_price");
                        // The unit cost is the single price as entered, with no share of the
                        // charges added.
                        dr["det_cost"] = get_dgv_value_decimal(cnt, "det_single_price");
                        dr["det_price"] = get_dgv_value_decimal(cnt, "det_price");
                        dr["DET_ENDDATE"] = System.DBNull.Value;

                        dr["det_serial"] = System.DBNull.Value;

                        dr["det_num"] = get_dgv_value_decimal(cnt, "det_num");
                        total += get_dgv_value_decimal(cnt, "det_price");
                        if (get_dgv_value(cnt, "det_note") == (DBNull.Value))
                            dr["DET_NOTE"] = "";
                        else
                            dr["DET_NOTE"] = get_dgv_value(cnt, "det_note").ToString();

                        dr["det_width"] = System.DBNull.Value;
                        dr["det_length"] = System.DBNull.Value;
                        dr["det_height"] = System.DBNull.Value;
                        dr["det_area"] = System.DBNull.Value;
                        dr["det_size"] = System.DBNull.Value;


                        dr["mat_time_option"] = 0;
                        dr["mat_serial_option"] = 0;

                        // A row without a store falls back to cbo_store_to, which is the same
                        // control the input bill uses.
                        if (get_dgv_value(cnt, "str_id") == (DBNull.Value))
                        {
                            dr["str_name"] = cbo_store_to.Text;
                            dr["str_id"] = (int)cbo_store_to.SelectedValue;
                        }
                        else
                        {
                            dr["str_id"] = get_dgv_value(cnt, "str_id");
                            dr["str_name"] = get_dgv_value(cnt, "str_name");
                        }
                        dr["mat_kind"] = (int)DAL_MATERIAL.MAT_KIND.MATERIAL;
                        dr["poi_id"] = System.DBNull.Value;
                        dr["poi_prev"] = System.DBNull.Value;
                        dr["poi_now"] = System.DBNull.Value;
                        dt.Rows.Add(dr);
                    }
                }
                cnt++;
            }


            // The bill carries no discount or extra, so net equals the summed det_price.
            bill.DT_DETAILS = dt;
            bill.BIL_TOTAL = total;
            bill.BIL_DISCOUNT = 0;
            bill.BIL_EXTRA = 0;
            bill.BIL_NET = total;
            return bill;
        }
        /// <summary>
        /// Handles keys in the material picker. Backspace returns to the search box, Enter inserts
        /// the focused or selected materials into the details grid, and Space toggles the selection
        /// of the focused row.
        /// </summary>
        private void dgv_materials_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                // Focus moves to the search box first, so the Backspace sent next removes a
                // character from the search text.
                txt_search.Focus();
                System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
            }
            else if (dgv_materials.FocusedRowHandle < 0)
                return;
            else if (e.KeyCode == Keys.Enter)
            {
                int cnt;
                // Materials are inserted into the details grid starting at its focused row, and i
                // moves one row on after each insert.
                int i = dgv_details.FocusedRowHandle;
                int[] selectedrow = dgv_materials.GetSelectedRows();
                // With no selected rows, only the focused picker row is inserted. With a
                // selection, this block is skipped and only the selected rows are inserted.
                if (selectedrow.Length == 0 && dgv_materials.FocusedRowHandle > -1)
                {
                    int mat_id = int.Parse(dgv_materials.GetFocusedRowCellValue("mat_id").ToString());
                    MATERIAL mat1 = DAL_MATERIAL.Material_Get(null, null, mat_id, out cnt);
                    Item_Add(i, mat1, mat1.mat_unit_default);
                    i++;
                }

                // Selected rows are visited from the last handle back to the first, each inserted
                // at the next details index.
                for (int a = selectedrow.Length - 1; a >= 0; a--)
                {
                    int mat_id = int.Parse(dgv_materials.GetRowCellValue(selectedrow[a], "mat_id").ToString());
                    MATERIAL mat1 = DAL_MATERIAL.Material_Get(null, null, mat_id, out cnt);
                    Item_Add(i, mat1, mat1.mat_unit_default);
                    i++;
                }

              

                // When after_enter is off, a TAB is sent to the details grid to leave the current
                // cell. Otherwise focus moves down by the number of rows inserted (1 when none
                // were selected): 3 selected rows with the focused handle at 4 lead to handle 7,
                // with the editor opened on mat_name.
                if (!DAL_GENERAL.current_settings.after_enter)
                {
                    dgv_details.Focus();
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
                else if (!go_back && dgv_details.FocusedRowHandle < (dgv_details.RowCount - 1))
                {
                    int val = selectedrow.Length;
                    if (selectedrow.Length == 0)
                        val = 1;
                    dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + val;
                    dgv_details.FocusedColumn = mat_name;
                    dgv_details.ShowEditor();
                }


                // The search text is cleared, ready for the next lookup.
                txt_search.Text = "";
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Selecting a row also moves focus down one row unless it is the last, so pressing
                // Space repeatedly selects consecutive rows.
                dgv_materials.FocusedColumn = mat_name;
                if (dgv_materials.IsRowSelected(dgv_materials.FocusedRowHandle))
                    dgv_materials.UnselectRow(dgv_materials.FocusedRowHandle);
                else
                {
                    dgv_materials.SelectRow(dgv_materials.FocusedRowHandle);
                    if (dgv_materials.FocusedRowHandle < (dgv_materials.RowCount - 1))
                        dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle + 1;
                }

            }

        }

        /// <summary>
        /// Reuses the Enter path of the picker key handler. The sender is null, which that handler
        /// does not read.
        /// </summary>
        private void dgv_materials_DoubleClick(object sender, EventArgs e)
        {
            KeyEventArgs key = new KeyEventArgs(Keys.Enter);
            dgv_materials_KeyDown(null, key);
        }

        private void pnl_material_VisibleChanged(object sender, EventArgs e)
        {
            if (pnl_material.Visible)
            {
                // An empty find filter is applied each time the panel is shown, so the picker
                // opens with no text filter.
                dgv_materials.ApplyFindFilter(string.Empty);

            }
        }

        /// <summary>
        /// Any cell whose text parses as a negative decimal gets a Cornsilk background. The check
        /// looks at every column, not one chosen column.
        /// </summary>
        private void dgv_materials_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.CellValue != null)
            {
                decimal val;
                if (decimal.TryParse(e.CellValue.ToString(), out val))
                    if (val < 0)
                        e.Appearance.BackColor = System.Drawing.Color.Cornsilk;
            }
        }

        /// <summary>
        /// Handles keys in the search box. Enter looks the text up and inserts the matching
        /// materials at the focused details row. The arrow keys and Delete move focus between the
        /// search box, the picker and the details grid.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {

            // c is the details row where new materials are inserted; it also marks the row used by
            // the arrow keys below.
            int c = dgv_details.FocusedRowHandle;
            MATERIAL mat = new MATERIAL();
            if (e.KeyCode == Keys.Enter)
            {
                if (txt_search.Text.Trim().Length == 0)
                {
                    // Enter with empty text moves to the next details row, unless it is already on
                    // the last one.
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < (dgv_details.RowCount - 1))
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                }
                else if (pnl_material.Visible && dgv_materials.RowCount > 0)
                {
                    // While the picker is shown with rows, Enter inserts from it as a double-click
                    // would, then returns before the not-found check.
                    dgv_materials_DoubleClick(null, null);
                    return;
                }
                else
                {
                    int mat_num;
                    // The text is wrapped in commas before the barcode check. Each returned row
                    // holds a material id in its first column.
                    DataTable dt_ids = DAL_MATERIAL.MATERIAL_BARCODE_CHECK("," + txt_search.Text + ",");
                    if (dt_ids.Rows.Count > 0)
                    {
                        if (dt_ids.Rows.Count > 1)
                        {
                            // More than one match opens a chooser. Its med_ids is a
                            // comma-separated list of ids, and an empty list ends the handler
                            // without inserting anything.
                            frm_Medicin_Samemedcode frm = new frm_Medicin_Samemedcode("," + txt_search.Text + ",",false);
                            System.Media.SystemSounds.Exclamation.Play();
                            frm.ShowDialog();
                            if (frm.med_ids.Length > 0)
                            {
                                string[] mat_ids = frm.med_ids.Split(',');
                                for (int i = 0; i < mat_ids.Length; i++)
                                {
                                    mat = DAL_MATERIAL.Material_Get(null, null, int.Parse(mat_ids[i]), out mat_num);
                                    // Passes 0 when the material's code contains the search text
                                    // and 1 otherwise, in the argument that other calls fill with
                                    // mat_unit_default.
                                    if(mat.mat_code.Contains(txt_search.Text))
                                        Item_Add(c, mat, 0);
                                    else
                                           Item_Add(c, mat, 1);
                                    c++;
                                }
                            }
                            else
                                return;
                            // Focus then moves to the next cell or row, following the same
                            // after_enter and go_back rules as the picker's Enter.
                            if (!DAL_GENERAL.current_settings.after_enter)
                            {
                                dgv_details.Focus();
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            }
                            else if (!go_back && dgv_details.FocusedRowHandle < (dgv_details.RowCount - 1))
                            {
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();
                            }

                            txt_search.Text = "";
                        }
                        else
                        {
                            // A single match is read by casting its first cell to int, so that
                            // column must hold a boxed int.
                            mat = DAL_MATERIAL.Material_Get(null, null, (int)dt_ids.Rows[0][0], out mat_num);
                            if (mat.mat_code.Contains(txt_search.Text))
                                Item_Add(c, mat, 0);
                            else
                                Item_Add(c, mat, 1);
                            if (!DAL_GENERAL.current_settings.after_enter)
                            {
                                dgv_details.Focus();
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            }
                            else if (!go_back && dgv_details.FocusedRowHandle < (dgv_details.RowCount - 1))
                            {
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();
                            }


                            txt_search.Text = "";
                        }

                    }
                    else
                    {
                        // With no barcode match, the text is used for a second lookup. A mat_id of
                        // -1 there means nothing was found. This branch moves focus without
                        // checking after_enter.
                        mat = DAL_MATERIAL.Material_Get(null, txt_search.Text, null, out mat_num);
                        if (mat.mat_id != -1)
                        {

                            Item_Add(c, mat, mat.mat_unit_default);
                            if (!go_back && dgv_details.FocusedRowHandle < (dgv_details.RowCount - 1))
                            {
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();
                            }
                            txt_search.Text = "";
                        }
                    }
                    // The error is shown whenever the material from the last lookup has mat_id -1.
                    // In that case the text is kept and no row is inserted.
                    if (mat.mat_id == -1)
                        Program.Message_Error(this, "المادة غير موجودة");
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down hands focus to the picker with its selection cleared.
                dgv_materials.ClearSelection();
                dgv_materials.Focus();
            }
            else if (e.KeyCode == Keys.Up && pnl_material.Visible)
            {
                // Up while the picker is shown selects and focuses the row above the current one.
                // With one row or fewer, focus moves without changing the selection.
                if (dgv_materials.RowCount > 1)
                {
                    dgv_materials.ClearSelection();
                    dgv_materials.SelectRow(dgv_materials.FocusedRowHandle - 1);
                    dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle - 1;
                }
                dgv_materials.Focus();
            }
            else if (e.KeyCode == Keys.Up && c > 0)
            {
                // Up with the picker hidden moves the details grid up one row to mat_name. On the
                // first row (c of 0) the key does nothing.
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = c - 1;
                dgv_details.FocusedColumn = mat_name;
            }


            else if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                // Left with the caret at the end of the text jumps to the str_name cell of the
                // current details row.
                dgv_details.ClearSelection();

                dgv_details.FocusedRowHandle = c;
                dgv_details.FocusedColumn = str_name;
                dgv_details.Focus();
            }
            else if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0)
            {
                // Right with the caret at the start jumps to the mat_number cell of the current
                // details row.
                dgv_details.ClearSelection();

                dgv_details.FocusedRowHandle = c;
                dgv_details.FocusedColumn = mat_number;
                dgv_details.Focus();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the focused details row only when the search text is empty;
                // otherwise the key edits the text as usual. The search box is then hidden and the
                // grid takes focus.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                    txt_search.Visible = false;
                    dgv_details.Focus();
                }
            }
        }
    }
}
