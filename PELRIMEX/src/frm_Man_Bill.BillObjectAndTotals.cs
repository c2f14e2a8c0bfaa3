/*
 * Turns the manufacturing bill form's header editors and its two grids (material details and
 * agents) into a MANFACT object, resets the form for a new bill, fills a grid row when a material
 * is picked, refreshes unit prices and recomputes the cost totals. Grid cells are read through
 * get_dgv_value and get_dgv_out_value, which fold null and empty text into DBNull, and written
 * through dgv_SetValue and dgv_out_SetValue, which raise the shared set_value flag while the write
 * runs. Item_Add and Re_Fill_Prices both end by calling Calculate_Bill_Total, so each price change
 * flows into det_price, the expense rows and the cost text boxes. BuildBillObject copies det_price
 * as it stands in the grid rather than recomputing it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using MODEL;
using PELRIMEX.Properties;


namespace PELRIMEX
{
    public partial class frm_Man_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Collects header fields, detail rows, agent rows and a copy of dt_cal into a new MANFACT.
        /// It also writes back into the details grid: empty quantity or price cells become 0, and
        /// empty store cells get the default store. int.Parse and decimal.Parse throw
        /// FormatException on empty or non-numeric bill number or currency price text.
        /// </summary>
        MANFACT BuildBillObject()
        {
            MANFACT b = new MANFACT();
            b.ty = 0;
            b.BIL_ID = browse_bill.BIL_ID;
            b.BIL_NUMBER = int.Parse(txt_bil_no.Text);
            b.BIL_NAME = "";
            b.BIL_NOTE = txt_note.Text;
            b.BIL_DATE = dtp_date.Value;
            b.FORM_ID_INPUT = int.Parse(cbo_form_input.SelectedValue.ToString());
            b.FORM_ID_OUTPUT = int.Parse(cbo_form_output.SelectedValue.ToString());
            b.cur_equal = decimal.One;
            // No selected pattern is stored as PAT_ID -1, not as null.
            if (cbo_patern.EditValue == null)
                b.PAT_ID = -1;
            else
                b.PAT_ID = int.Parse(cbo_patern.EditValue.ToString());
            // Direct unboxing cast: SelectedValue must hold a boxed int, or an
            // InvalidCastException is thrown.
            b.CUR_ID = (int)cbo_currency.SelectedValue;
            b.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            b.price_type = cbo_price_type.SelectedIndex;
            // usc_center1 reports -1 for no cost center, which is stored as a null CNT_ID.
            if (usc_center1.GetValue() == -1)
                b.CNT_ID = null;
            else
                b.CNT_ID = usc_center1.GetValue();
            // All three charge slots are written as zero with account -1, so this form never puts
            // extra charges on the bill.
            b.BIL_CHARG = 0;
            b.ACC_ID_CHARG = -1;
            b.BIL_CHARG2 = 0;
            b.ACC_ID_CHARG2 = -1;
            b.BIL_CHARG3 = 0;
            b.ACC_ID_CHARG3 = -1;
            #region Copy Bill Rows To DataTable

            /*
            Add following columns To dt :
            (1)     mat_id
            (2)     mat_number
            (3)     mat_name
            (4)     det_quntity
            (5)     temp_quntity
            (6)     det_single_price
            (7)     det_price
            (8)     det_note
            (9)     det_num
            (10)    str_id
            (11)    det_kind

            Note :
            There is 3 Kinds of Bill Deatails
            ------------

            Kind 0 :
            Raw Material : this kink of materil Ware Used in Manfactring Process

            ------------
            Kind 1 :
            Manfact Material : this kinds of materil Ware Manfacted in Machines

            ------------
            Kind 2 :
            Production Expens :
            this kinds of materil Not store in store as material But it colculate Total cost

            ------------
            str_id 
            is Store Id This Die-Item From That

            Kind 0   store_from
            Kind 1   store_to
            Kind 2   store_to
            */
            int i = 0;
            // Columns are added by name only; mat_number is declared but the loop below does not
            // fill it.
            DataTable dt = new DataTable();
            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("mat_number", typeof(string));
            dt.Columns.Add("mat_name", typeof(string));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("temp_quntity", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            // The table column is DET_NOTE while the grid column is det_note; DataTable name
            // lookup falls back to a case-insensitive match, so the row indexer below still finds
            // it.
            dt.Columns.Add("DET_NOTE", typeof(string));
            dt.Columns.Add("det_num", typeof(decimal));
            dt.Columns.Add("str_id", typeof(int));
            dt.Columns.Add("det_kind", typeof(int));




            // Rows without a material id, such as blank lines, are skipped, so dt holds only
            // material rows in grid order.
            while (i < dgv_details.RowCount)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {

                    // Empty quantity and unit price are written back as 0 into the grid itself
                    // before copying, so the grid and the copy hold the same numbers.
                    if (get_dgv_value(i, "det_quntity") == DBNull.Value)
                        dgv_SetValue(i, "det_quntity", 0);
                    if (get_dgv_value(i, "det_single_price") == DBNull.Value)
                        dgv_SetValue(i, "det_single_price", 0);

                    DataRow row = dt.NewRow();
                    row["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    row["mat_name"] = get_dgv_value(i, "mat_name").ToString();
                    row["det_quntity"] = get_dgv_value_decimal(i, "det_quntity");
                    row["temp_quntity"] = get_dgv_value_decimal(i, "temp_quntity");
                    row["det_single_price"] = get_dgv_value_decimal(i, "det_single_price");
                    row["det_price"] = get_dgv_value_decimal(i, "det_price");
                    // det_num is copied as the raw cell object; an empty cell gives DBNull, which
                    // the decimal column accepts.
                    row["det_num"] = get_dgv_value(i, "det_num");
                    if (get_dgv_value(i, "det_note") == DBNull.Value)
                        row["DET_NOTE"] = "";
                    else
                        row["DET_NOTE"] = get_dgv_value(i, "det_note").ToString();
                    // A row with no store takes the from-store in the copy for kind 0 and the
                    // to-store otherwise, the same way the grid itself is filled below.
                    if (get_dgv_value(i, "str_id") == DBNull.Value)
                        row["str_id"] = get_dgv_value_decimal(i, "det_kind") == 0 ? (int)cbo_store_from.SelectedValue : (int)cbo_store_to.SelectedValue;
                    else
                        row["str_id"] = get_dgv_value(i, "str_id");
                    // An empty kind cell is copied as DBNull, yet the store choice above treats it
                    // as kind 0, because get_dgv_value_decimal turns DBNull into 0.
                    row["det_kind"] = get_dgv_value(i, "det_kind");
                    // Same empty-store test again: the copy already took its store id above, and
                    // now the grid row gets the default store id and its shown name as well.
                    if (get_dgv_value(i, "str_id") == DBNull.Value)
                    {
                        if (get_dgv_value_decimal(i, "det_kind") == 0)
                        {
                            dgv_SetValue(i, "str_id", (int)cbo_store_from.SelectedValue);
                            dgv_SetValue(i, "str_name", cbo_store_from.Text);
                        }
                        else
                        {
                            dgv_SetValue(i, "str_id", (int)cbo_store_to.SelectedValue);
                            dgv_SetValue(i, "str_name", cbo_store_to.Text);
                        }
                    }
                    dt.Rows.Add(row);
                }
                i++;
            }

            b.DT_details = dt;
            #endregion
            #region Copy Agents Rows To DataTable
            /*
            Add following columns To dt_out
            (1)     acc_id
            (2)     acc_id2
            (3)     out_amount
            (4)     out_note
            (5)     out_external
            */
            i = 0;
            // Agent rows are kept only when out_amount is filled; empty acc_id or acc_id2 cells
            // are left as DBNull in the new row.
            DataTable dt_out = new DataTable();
            dt_out.Columns.Add("acc_id", typeof(int));
            dt_out.Columns.Add("acc_id2", typeof(int));
            dt_out.Columns.Add("out_amount", typeof(decimal));
            dt_out.Columns.Add("out_note", typeof(string));
            dt_out.Columns.Add("out_external", typeof(bool));

            while (i < dgv_agents.RowCount)
            {
                if (get_dgv_out_value(i, "out_amount") != DBNull.Value)
                {
                    DataRow row = dt_out.NewRow();
                    if (get_dgv_out_value(i, "acc_id") != DBNull.Value)
                        row["acc_id"] = int.Parse(get_dgv_out_value(i, "acc_id").ToString());
                    if (get_dgv_out_value(i, "acc_id2") != DBNull.Value)
                        row["acc_id2"] = int.Parse(get_dgv_out_value(i, "acc_id2").ToString());
                    // bool.Parse needs the text True or False; an empty cell comes back as DBNull,
                    // whose text is empty, and bool.Parse then throws FormatException.
                    row["out_external"] = bool.Parse(get_dgv_out_value(i, "out_external").ToString());
                    row["out_amount"] = decimal.Parse(get_dgv_out_value(i, "out_amount").ToString());
                    // An empty note comes back as DBNull, whose ToString gives an empty string, so
                    // out_note is never DBNull here.
                    row["out_note"] = get_dgv_out_value(i, "out_note").ToString();
                    dt_out.Rows.Add(row);
                }
                i++;
            }
            b.DT_out = dt_out;
            #endregion
            // DataTable.Copy gives the bill its own structure and rows, so later edits to dt_cal
            // on the form do not change it.
            b.DT_calc = dt_cal.Copy();
            return b;

        }








        /// <summary>
        /// Resets the form to add-new mode: bill id -1, blank details, empty agents, pattern
        /// cleared, toolbar showing the add caption and image with delete, debit and attachment
        /// disabled, and the bill-number tags and four cost boxes emptied. Bill number, date,
        /// stores and currency are left as they are.
        /// </summary>
        void CLEAR_BILL()
        {
            browse_bill.BIL_ID = -1;
            txt_note.Text = "";
            chk_debit.Checked = false;
            cbo_patern.EditValue = null;
            // A copy of the form's dt is bound, so edits in the grid never reach that template and
            // the next clear starts blank again.
            grd_details.DataSource = dt.Copy();
            // The same dt_out instance is emptied in place and bound again.
            this.dt_out.Rows.Clear();
            this.grd_agents.DataSource = this.dt_out;
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = Resources.saveas_32x32;
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            txt_bill_number_input.Tag = null;
            txt_bill_number_output.Tag = null;
            this.txt_bill_number_input.Text = "";
            this.txt_bill_number_output.Text = "";
            txt_cost_final.Text = "";
            txt_cost_manfact.Text = "";
            txt_cost_material.Text = "";
            txt_sell_price.Text = "";

        }
        /// <summary>
        /// Fills row_index with the chosen material, unit and starting quantity and price, then
        /// hides the picker and recomputes totals; unit 0 selects the main unit and any other value
        /// the second unit.
        /// </summary>
        public void Item_Add(int row_index, MATERIAL mat, int unit)
        {
            go_back = false;
            // Every other row already holding the same material raises its own warning with a
            // 1-based row number, but nothing stops the add; with the material in rows 0 and 2,
            // adding at row 4 shows two warnings, for rows 1 and 3, and row 4 is still filled.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (i != row_index)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {

                        if (int.Parse(get_dgv_value(i, "mat_id").ToString()) == mat.mat_id)
                        {
                            Program.Message_Attention(this, "المادة مكررة في البند رقم " + (i + 1).ToString());

                        }
                    }
                }
            }

            dgv_SetValue(row_index, "mat_id", mat.mat_id);
            // Kind is set to 0 only when the kind name is empty, so a row whose kind was already
            // chosen keeps it when its material is changed.
            if (get_dgv_value(row_index, "det_kind_name") == DBNull.Value)
            {
                dgv_SetValue(row_index, "det_kind_name", "مادة اولية");
                dgv_SetValue(row_index, "det_kind", 0);

            }




            dgv_SetValue(row_index, "mat_number", mat.mat_number);
            // Setting 0 selects the full material name; any other value selects the short name.
            if (DAL_GENERAL.current_settings.material_name_type == 0)
                dgv_SetValue(row_index, "mat_name", mat.mat_full_name);
            else
                dgv_SetValue(row_index, "mat_name", mat.mat_name);
            // The main unit has factor 1; the second unit stores its conversion count
            // mat_unit2_num in det_num.
            if (unit == 0)
            {
                dgv_SetValue(row_index, "det_unit", mat.mat_unit);
                dgv_SetValue(row_index, "det_num", 1);
            }
            else
            {
                dgv_SetValue(row_index, "det_unit", mat.mat_unit2);
                dgv_SetValue(row_index, "det_num", mat.mat_unit2_num);
            }
            dgv_SetValue(row_index, "det_note", mat.mat_note);

            // Quantity is reset to 1 on each pick, even when the row already had one.
            dgv_SetValue(row_index, "det_quntity", 1);
            // Price type index 1 leaves the price empty; any other index is passed unchanged as
            // the price type to MATERIAL_Prices_Get_POS with the bill currency and rate.
            if (cbo_price_type.SelectedIndex != 1)
                dgv_SetValue(row_index, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, unit, (int)cbo_currency.SelectedValue, decimal.Parse(txt_cur_price.Text), cbo_price_type.SelectedIndex));
            else
                dgv_SetValue(row_index, "det_single_price", DBNull.Value);

            pnl_material.Visible = false;
            dgv_details.ClearSelection();
            Calculate_Bill_Total();
        }
        /// <summary>
        /// Returns DBNull for null, DBNull or any value whose text is empty, so callers test
        /// against DBNull.Value only; any other value comes back as the raw cell object.
        /// </summary>
        object get_dgv_value(int row_index, string col_name)
        {
            var abc = dgv_details.Columns[col_name].Name;
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else
                return dgv_details.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// Same folding of null and empty text into DBNull as get_dgv_value, but over the agents
        /// grid.
        /// </summary>
        object get_dgv_out_value(int row_index, string col_name)
        {
            if (dgv_agents.GetRowCellValue(row_index, col_name) == null || dgv_agents.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else if (dgv_agents.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else
                return dgv_agents.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// Null, empty text and DBNull (whose text is empty) all give 0; other values go through
        /// Convert.ToDecimal, which throws on non-numeric text.
        /// </summary>
        decimal get_dgv_value_decimal(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null)
                return 0;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name));
        }
        /// <summary>
        /// Agents-grid twin of get_dgv_value_decimal, with the same handling of null, DBNull and
        /// empty text.
        /// </summary>
        decimal get_dgv_out_value_decimal(int row_index, string col_name)
        {
            if (dgv_agents.GetRowCellValue(row_index, col_name) == null)
                return 0;
            else if (dgv_agents.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_agents.GetRowCellValue(row_index, col_name));
        }
        /// <summary>
        /// Holds set_value true only while the cell is written and leaves it false in every case;
        /// an exception from SetRowCellValue is swallowed, so a failed write is not reported to the
        /// caller.
        /// </summary>
        void dgv_SetValue(int row_index, string col_name, object value)
        {
            set_value = true;
            try
            {
                dgv_details.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception)
            {
                set_value = false;
            }
            set_value = false;

        }
        void dgv_out_SetValue(int row_index, string col_name, object value)
        {
            set_value = true;
            try
            {
                dgv_agents.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception)
            {
                set_value = false;
            }
            set_value = false;

        }
        
        /// <summary>
        /// Does nothing when the shared material cache is not loaded; otherwise it binds a copy of
        /// it, so grid filtering or edits do not touch DAL_GENERAL.dt_material.
        /// </summary>
        public void Fill_Dgv_Material()
        {
            if (DAL_GENERAL.dt_material == null)
                return;
            DataTable dt_material_show = DAL_GENERAL.dt_material.Copy();
            grd_material.DataSource = dt_material_show.Copy();


        }
        /// <summary>
        /// Recomputes unit prices of kind 0 and 1 rows by the selected price type, from the
        /// pattern, by FIFO or from the material's price list, then recomputes totals.
        /// </summary>
        private void Re_Fill_Prices()
        {
            // With no price type chosen, index 0 (pattern prices) is selected before anything is
            // read.
            if (cbo_price_type.SelectedIndex == -1)
                cbo_price_type.SelectedIndex = 0;
            /**********************update price*******************/
            int i = 0;
            // Stores the bill date in parm1, parm2 and parm4 of query_date before any price lookup
            // runs.
            DAL_GENERAL.one_op("update query_date set parm1=@parm1,parm2=@parm2,parm4=@parm4", dtp_date.Value, dtp_date.Value, dtp_date.Value);
            // Without a selected pattern this empty MANFACT is kept, and the pattern branch below
            // acts only when its DT_details is set.
            MANFACT b = new MANFACT();
            if (cbo_patern.EditValue != null)
                b = DAL_MANFACT.PATERN_GET_BY_ID(int.Parse(cbo_patern.EditValue.ToString()));
            while (i < dgv_details.RowCount)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    // Kind 2 expense rows are not priced here; Calculate_Bill_Total sets their
                    // price from the other totals.
                    if (get_dgv_value_decimal(i, "det_kind") == 0 || get_dgv_value_decimal(i, "det_kind") == 1)
                    {/*************#if_price_id#********************/
                        if (cbo_price_type.SelectedIndex == 0)
                        {
                            /*******Pattern TYPE*************/
                            if (b.DT_details != null)
                            {
                                // Takes the first pattern row with this material; without a match
                                // the cell keeps its price. Same currency copies the price;
                                // pattern in currency 0 divides by the bill rate; bill in currency
                                // 0 multiplies by the pattern currency's cur_price; otherwise both
                                // apply, rounded to the bill currency's cur_accourt digits, e.g.
                                // 10 × 3 / 1.5 = 20.
                                DataRow[] rows = b.DT_details.Select("mat_id=" + get_dgv_value(i, "mat_id"));
                                if (rows.Length > 0)
                                    if (b.CUR_ID == (int)cbo_currency.SelectedValue)
                                        dgv_SetValue(i, "det_single_price", rows[0]["det_single_price"]);
                                    else if (b.CUR_ID == 0 && (int)cbo_currency.SelectedValue != 0)
                                        dgv_SetValue(i, "det_single_price", (decimal)rows[0]["det_single_price"] / decimal.Parse(txt_cur_price.Text));
                                    else if (b.CUR_ID != 0 && (int)cbo_currency.SelectedValue == 0)
                                        dgv_SetValue(i, "det_single_price", (decimal)rows[0]["det_single_price"] * decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + b.CUR_ID)[0]["cur_price"].ToString()));
                                    else if ((int)cbo_currency.SelectedValue != b.CUR_ID)
                                        dgv_SetValue(i, "det_single_price",
                                            Math.Round(((decimal)rows[0]["det_single_price"]
                                                * decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + b.CUR_ID)[0]["cur_price"].ToString()))
                                                / decimal.Parse(txt_cur_price.Text)
                                            , (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.SelectedValue)[0]["cur_accourt"]));


                            }
                        }
                        else if (cbo_price_type.SelectedIndex == 1)
                        {
                            /*******FIFO TYPE*************/


                            int mat_id = int.Parse(get_dgv_value(i, "mat_id").ToString());
                            // The row's own store wins over the from-store. An empty quantity
                            // comes back as DBNull, whose empty text makes decimal.Parse throw
                            // FormatException.
                            int store_id = (int)cbo_store_from.SelectedValue;
                            if (get_dgv_value(i, "str_id") != DBNull.Value)
                                store_id = int.Parse(get_dgv_value(i, "str_id").ToString());
                            decimal mat_quntity = decimal.Parse(get_dgv_value(i, "det_quntity").ToString());
                            decimal cur_equal = decimal.Parse(txt_cur_price.Text);

                            decimal? price = Material_Price_FIFO(mat_id, dtp_date.Value, (int)cbo_currency.SelectedValue, cur_equal, store_id, mat_quntity);
                            // A null FIFO result empties the price cell instead of setting 0.
                            if (price == null)
                                dgv_SetValue(i, "det_single_price", null);
                            else
                            {
                                dgv_SetValue(i, "det_single_price", (decimal)price);
                            }



                        }
                        else
                        {
                            /*******other TYPE*************/
                            int err = 0;



                            // The material is reloaded for each row. A det_num of exactly 1
                            // selects the main unit, unitx 0; any other factor selects the second
                            // unit, unitx 1.
                            MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(i, "mat_id").ToString()), out err);
                            decimal unit = Convert.ToDecimal(get_dgv_value(i, "det_num"));

                            int unitx = 0;
                            if (unit != 1)
                                unitx = 1;

                            // Indexes 2, 3 and 4 are passed on as price types 4, 5 and 8; any
                            // other index is passed unchanged.
                            int ty = cbo_price_type.SelectedIndex;
                            if (cbo_price_type.SelectedIndex == 2)
                                ty = 4;
                            else if (cbo_price_type.SelectedIndex == 3)
                                ty = 5;
                            else if (cbo_price_type.SelectedIndex == 4)
                                ty = 8;

                            decimal cur_equal = decimal.Parse(txt_cur_price.Text);

                            decimal? price = DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, unitx, (int)cbo_currency.SelectedValue, cur_equal, ty);
                            if (price == null)
                            {
                                dgv_SetValue(i, "det_single_price", null);

                            }
                            else
                            {

                                dgv_SetValue(i, "det_single_price", (decimal)price);

                            }


                        }
                    }
                }
                i++;
            }
            Calculate_Bill_Total();
        }
        /// <summary>
        /// Prices kind 0 and 1 rows as unit price times quantity, sums agent amounts, spreads the
        /// whole cost over the kind 2 rows by quantity, then fills the per-unit cost boxes and the
        /// sell price.
        /// </summary>
        void Calculate_Bill_Total()
        {
            decimal TOT_RAW_MATERIAL = 0;
            decimal TOT_MANFACT = 0;
            decimal TOT_AGENTS = 0;
            #region Calculate Total for Raw-Material and Manfacted-Material
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    // det_kind is read with int.Parse, so a material row with an empty kind throws
                    // FormatException. Each total is summed from the det_price cell after it is
                    // written, e.g. 2.5 × 4 = 10.
                    if (int.Parse(get_dgv_value(i, "det_kind").ToString()) == 0) //Raw-Material
                    {
                        var single_price = get_dgv_value_decimal(i, "det_single_price");
                        var quntity = get_dgv_value_decimal(i, "det_quntity");
                        dgv_SetValue(i, "det_price", single_price * quntity);
                        TOT_RAW_MATERIAL += get_dgv_value_decimal(i, "det_price");
                    }
                    else if (int.Parse(get_dgv_value(i, "det_kind").ToString()) == 1) // Manfacted_Material
                    {
                        var single_price = get_dgv_value_decimal(i, "det_single_price");
                        var quntity = get_dgv_value_decimal(i, "det_quntity");
                        dgv_SetValue(i, "det_price", single_price * quntity);
                        TOT_MANFACT += get_dgv_value_decimal(i, "det_price");
                    }
                }
            }
            #endregion
            #region Calculate Total for Agents Cost
            // Agent rows with an empty amount are skipped; filled ones add their decimal value.
            for (int i = 0; i < dgv_agents.RowCount; i++)
            {
                if (get_dgv_out_value(i, "out_amount") != DBNull.Value)
                {
                    var x = get_dgv_out_value_decimal(i, "out_amount");
                    TOT_AGENTS += x;
                }
            }
            #endregion
            #region Calculate Total for Production Expenses
            // The total quantity of kind 2 rows is the count of output units that the whole cost
            // is divided over.
            decimal expense_Exchange = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    if (int.Parse(get_dgv_value(i, "det_kind").ToString()) == 2) //expense_Exch
                    {
                        expense_Exchange += get_dgv_value_decimal(i, "det_quntity");
                    }
                }
            }
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    if (int.Parse(get_dgv_value(i, "det_kind").ToString()) == 2) //expense_Exch
                    {
                        if (expense_Exchange != 0)
                        {
                            // Each kind 2 row gets the same unit price: total cost over total kind
                            // 2 quantity, rounded to the currency's cur_accourt digits. With raw
                            // 600, manufactured 300 and agents 100, and kind 2 quantities 30 and
                            // 10, the unit price is 1000 / 40 = 25 and the rows get 750 and 250.
                            var x =
                                Math.Round((TOT_RAW_MATERIAL + TOT_MANFACT + TOT_AGENTS) / expense_Exchange,
                                    (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.SelectedValue)[0]["cur_accourt"]);
                            dgv_SetValue(i, "det_single_price", x);
                            var q = get_dgv_value_decimal(i, "det_quntity");
                            dgv_SetValue(i, "det_price", x * q);
                        }
                        else
                        {
                            // With no kind 2 quantity there is nothing to divide by, so each kind
                            // 2 row is set to 0.
                            dgv_SetValue(i, "det_single_price", 0);
                            dgv_SetValue(i, "det_price", 0);
                        }

                    }

                }
            }
            #endregion
            // With zero kind 2 quantity the cost boxes keep their old text. In the example above
            // the boxes read 600/40 = 15, 900/40 = 22.5 and 1000/40 = 25.
            if (expense_Exchange != 0)
            {
                txt_cost_material.Text = DAL_GENERAL.Currency_Value_Get(TOT_RAW_MATERIAL / expense_Exchange, (int)cbo_currency.SelectedValue);
                txt_cost_manfact.Text = DAL_GENERAL.Currency_Value_Get((TOT_RAW_MATERIAL + TOT_MANFACT) / expense_Exchange, (int)cbo_currency.SelectedValue);
                txt_cost_final.Text = DAL_GENERAL.Currency_Value_Get((TOT_RAW_MATERIAL + TOT_MANFACT + TOT_AGENTS) / expense_Exchange, (int)cbo_currency.SelectedValue);
                decimal total_all = TOT_RAW_MATERIAL + TOT_MANFACT + TOT_AGENTS;
                decimal sum_p_paragh = 0;

                // Each dt_cal row adds its fixed det_amount or, when that is empty, det_percent of
                // the full cost; a row with both empty makes decimal.Parse throw. With 10% and an
                // amount of 50 on a cost of 1000, the rows add 150 and the sell price is 1150 / 40
                // = 28.75.
                for (int i = 0; i < dt_cal.Rows.Count; i++)
                {
                    if (dt_cal.Rows[i]["det_amount"] != DBNull.Value)
                    {

                        sum_p_paragh += decimal.Parse(dt_cal.Rows[i]["det_amount"].ToString());
                    }
                    else
                    {
                        sum_p_paragh += decimal.Parse(dt_cal.Rows[i]["det_percent"].ToString()) / 100 * total_all;


                    }
                }

                txt_sell_price.Text = DAL_GENERAL.Currency_Value_Get((total_all + sum_p_paragh) / expense_Exchange, (int)cbo_currency.SelectedValue);
            }
        }
    }
}
