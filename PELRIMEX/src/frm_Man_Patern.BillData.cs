/*
 * Loads a manufacturing pattern record into this form, validates it and builds it back into a
 * record. Fill_Bill_Fields copies browse_bill into the header controls, the details grid (raw kind
 * 0, kind 1 and manufactured kind 2 rows) and the agents grid of outside amounts. BuildBillObject
 * reads the controls back into a new MODEL.MANFACT and relies on check_input having passed first.
 * Calculate_Bill_Total runs after loading and again before building: it writes row prices and
 * spreads the total cost over the manufactured rows. Cell reads go through helpers that turn null
 * and empty into DBNull or 0, and cell writes go through setters that raise set_value while they
 * run.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Man_Patern : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies browse_bill into the form and sets the toolbar for add or edit mode. It ends by
        /// recomputing totals and clearing HAS_CHANGES, so the cell writes made while loading leave
        /// the form marked unchanged.
        /// </summary>
        public void Fill_Bill_Fields()
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
            txt_search.Visible = false;
            txt_name.Text = browse_bill.BIL_NAME;
            txt_bil_no.Text = browse_bill.BIL_NUMBER.ToString();
            txt_note.Text = browse_bill.BIL_NOTE;
            // The currency handler is detached while the stored currency is selected, so that
            // assignment runs without cbo_currency_SelectedIndexChanged. The assignment is
            // repeated once the handler is attached again.
            this.cbo_currency.SelectedIndexChanged -= new System.EventHandler(this.cbo_currency_SelectedIndexChanged);
            cbo_currency.SelectedValue = browse_bill.CUR_ID;
            this.cbo_currency.SelectedIndexChanged += new System.EventHandler(this.cbo_currency_SelectedIndexChanged);
            cbo_currency.SelectedValue = browse_bill.CUR_ID;
            // The stored price_type is used directly as the combo's index.
            cbo_price_type.SelectedIndex = browse_bill.price_type;
            cbo_form_input.SelectedValue = browse_bill.FORM_ID_INPUT;
            cbo_form_output.SelectedValue = browse_bill.FORM_ID_OUTPUT;
            if (browse_bill.DT_details != null)
            {
                // The grid rows are added first so that DT_details row i lines up with grid row i.
                // The rows the grid's table already has are overwritten in place, not appended after.
                while (browse_bill.DT_details.Rows.Count > ((DataTable)grd_details.DataSource).Rows.Count)
                {
                    ((DataTable)grd_details.DataSource).Rows.Add(((DataTable)grd_details.DataSource).NewRow());
                }
                // j moves in step with i, so source row i is written to grid row i.
                int j = 0;
                for (int i = 0; i < (browse_bill.DT_details.Rows.Count); i++)
                {
                    dgv_SetValue(j, "mat_id", browse_bill.DT_details.Rows[i]["mat_id"]);
                    dgv_SetValue(j, "mat_number", browse_bill.DT_details.Rows[i]["mat_number"]);
                    dgv_SetValue(j, "mat_name", browse_bill.DT_details.Rows[i]["mat_name"]);
                    dgv_SetValue(j, "det_unit", browse_bill.DT_details.Rows[i]["DET_UNIT"]);
                    dgv_SetValue(j, "det_quntity", browse_bill.DT_details.Rows[i]["det_quntity"]);
                    dgv_SetValue(j, "det_single_price", browse_bill.DT_details.Rows[i]["det_single_price"]);
                    dgv_SetValue(j, "det_price", browse_bill.DT_details.Rows[i]["det_price"]);
                    dgv_SetValue(j, "det_note", browse_bill.DT_details.Rows[i]["DET_NOTE"]);
                    dgv_SetValue(j, "det_num", browse_bill.DT_details.Rows[i]["det_num"]);
                    dgv_SetValue(j, "str_id", browse_bill.DT_details.Rows[i]["str_id"]);
                    dgv_SetValue(j, "str_name", browse_bill.DT_details.Rows[i]["str_name"]);
                    dgv_SetValue(j, "det_kind_name", browse_bill.DT_details.Rows[i]["det_kind_name"]);
                    dgv_SetValue(j, "det_kind", browse_bill.DT_details.Rows[i]["det_kind"]);
                    j++;
                }
            }
            if (browse_bill.DT_out != null)
            {
                // Each source row adds one new row to dt_out and is then written at index i of the
                // agents view. The stored rows land at 0..n-1 only when dt_out starts out empty,
                // as CLEAR_BILL leaves it.
                for (int i = 0; i < (browse_bill.DT_out.Rows.Count); i++)
                {
                    dt_out.Rows.Add(dt_out.NewRow());
                    dgv_out_SetValue(i, "acc_id", browse_bill.DT_out.Rows[i]["acc_id"]);
                    dgv_out_SetValue(i, "acc_id2", browse_bill.DT_out.Rows[i]["acc_id2"]);
                    dgv_out_SetValue(i, "out_amount", browse_bill.DT_out.Rows[i]["out_amount"]);
                    dgv_out_SetValue(i, "out_note", browse_bill.DT_out.Rows[i]["out_note"]);
                    dgv_out_SetValue(i, "out_external", browse_bill.DT_out.Rows[i]["out_external"]);
                }
            }
            // dt_cal becomes the same table object as the bill's DT_calc, not a copy. Later edits,
            // and the Rows.Clear in CLEAR_BILL, therefore act on that table.
            dt_cal = browse_bill.DT_calc;

            {
                // A BIL_ID of -1 marks a record not yet saved: the save button gets its add
                // caption and image, and delete and attachments are disabled. Any other id enables
                // delete, debit and attachments.
                if (browse_bill.BIL_ID == -1)
                {
                    usc_toolbar1.tsb_save.Text = "اضافة";
                    usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveas_32x32;
                    usc_toolbar1.tsb_delete.Enabled = false;
                    txt_search.Visible = false;
                    usc_toolbar1.tsb_attachment.Enabled = false;
                }
                else
                {
                    usc_toolbar1.tsb_save.Text = "تعديل";
                    usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveto_32x32;
                    usc_toolbar1.tsb_delete.Enabled = true;
                    txt_search.Visible = false;
                    usc_toolbar1.tsb_Debit.Enabled = true;
                    usc_toolbar1.tsb_attachment.Enabled = true;
                }
            }
            // Recomputed here because kind 2 prices and the cost boxes are derived values that are
            // not copied from the record.
            Calculate_Bill_Total();
            HAS_CHANGES = false;
            dgv_details.Focus();
        }

        /// <summary>
        /// Returns false at the first failed check and points Program.Set_Error or a grid column
        /// error at the offending control. The header checks run first: number, name, then the
        /// input and output form types. The details grid is checked next, then the agents grid.
        /// </summary>
        private bool check_input()
        {
            // Only emptiness is checked here, while BuildBillObject parses this text with
            // int.Parse.
            if (txt_bil_no.Text.Length == 0)
            {
                Program.Set_Error("يرجى ادخال رقم النموذج", txt_bil_no);
                return false;
            }
            else if (txt_name.Text.Trim().Length == 0)
            {
                Program.Set_Error("يرجى ادخال اسم النموذج", txt_name);
                return false;
            }
            else if (cbo_form_input.SelectedIndex == -1)
            {
                Program.Set_Error("يرجى ادخال نمط فاتورة الادخال", cbo_form_input);
                return false;
            }
            else if (cbo_form_output.SelectedIndex == -1)
            {
                Program.Set_Error("يرجى ادخال نمط فاتورة الاخراج", cbo_form_output);
                return false;
            }
            {
                int r_cont = 0;
                int m_cont = 0;
                // Rows without a mat_id are skipped. Any material row with no quantity fails at
                // once and focuses that row, before the raw and manufactured counts are looked at.
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != System.DBNull.Value)
                    {
                        // Only kind 2 counts as manufactured, so kind 1 rows do not satisfy the
                        // m_cont check.
                        if (get_dgv_value_decimal(i, "det_kind") == 0)
                            r_cont++;
                        else if (get_dgv_value_decimal(i, "det_kind") == 2)
                            m_cont++;
                        if (get_dgv_value(i, "det_quntity") == System.DBNull.Value)
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_quntity, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                            return false;
                        }
                    }

                }
                // A valid pattern needs at least one raw row (kind 0) and at least one
                // manufactured row (kind 2). Raw rows are checked first, so a grid with neither
                // gets the raw-material message.
                if (r_cont == 0)
                {
                    Program.Set_Error("يرجى إدخال المواد الاولية  ", grd_details);
                    return false;
                }
                else if (m_cont == 0)
                {
                    Program.Set_Error("يرجى إدخال المواد المصنعة  ", grd_details);
                    return false;
                }

                // Validating also edits the grid: an empty out_external cell is set to false.
                // BuildBillObject's bool.Parse depends on this value being there.
                for (int i = 0; i < dgv_agents.RowCount; i++)
                {
                    if (get_dgv_out_value(i, "out_external") == System.DBNull.Value)
                        dgv_out_SetValue(i, "out_external", false);

                    // An external row needs both accounts, with acc_id2 checked before acc_id. A
                    // non-external row may leave both empty. Every row, external or not, needs an
                    // amount.
                    if (bool.Parse(get_dgv_out_value(i, "out_external").ToString()) && get_dgv_out_value(i, "acc_id2") == System.DBNull.Value)
                    {
                        dgv_agents.FocusedRowHandle = i;
                        dgv_agents.SetColumnError(acc_id2, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }

                    if (bool.Parse(get_dgv_out_value(i, "out_external").ToString()) && get_dgv_out_value(i, "acc_id") == System.DBNull.Value)
                    {
                        dgv_agents.FocusedRowHandle = i;
                        dgv_agents.SetColumnError(acc_id, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }

                    if (get_dgv_out_value(i, "out_amount") == System.DBNull.Value)
                    {
                        dgv_agents.FocusedRowHandle = i;
                        dgv_agents.SetColumnError(out_amount, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;
                    }
                }


            }

            return true;
        }

        /// <summary>
        /// Recomputes totals first, so det_price and the kind 2 prices are current, and then copies
        /// header values into a new MODEL.MANFACT. The three charge amounts are always 0, with -1
        /// as their account ids.
        /// </summary>
        private MODEL.MANFACT BuildBillObject()
        {
            Calculate_Bill_Total();
            MODEL.MANFACT bill = new MODEL.MANFACT();
            bill.BIL_ID = browse_bill.BIL_ID;
            bill.BIL_NUMBER = int.Parse(txt_bil_no.Text);
            bill.BIL_NAME = txt_name.Text;
            bill.BIL_NOTE = txt_note.Text;
            // This is an unboxing cast, so SelectedValue must hold a boxed int. The form ids go
            // through ToString and int.Parse instead.
            bill.CUR_ID = (int)cbo_currency.SelectedValue;
            bill.price_type = cbo_price_type.SelectedIndex;
            bill.FORM_ID_INPUT = int.Parse(cbo_form_input.SelectedValue.ToString());
            bill.FORM_ID_OUTPUT = int.Parse(cbo_form_output.SelectedValue.ToString());

            bill.BIL_CHARG = 0;
            bill.ACC_ID_CHARG = -1;
            bill.BIL_CHARG2 = 0;
            bill.ACC_ID_CHARG2 = -1;
            bill.BIL_CHARG3 = 0;
            bill.ACC_ID_CHARG3 = -1;
            {
                int i = 0;
                DataTable dt1 = new DataTable();
                DataColumn c0 = dt1.Columns.Add("mat_id", typeof(System.Int32));
                dt1.Columns.Add("mat_number", typeof(String));
                DataColumn c3 = dt1.Columns.Add("det_quntity", typeof(System.Decimal));
                dt1.Columns.Add("det_single_price", typeof(System.Decimal));
                dt1.Columns.Add("det_price", typeof(System.Decimal));
                DataColumn c5 = dt1.Columns.Add("DET_NOTE", typeof(string));
                dt1.Columns.Add("det_num", typeof(System.Decimal));
                DataColumn c8 = dt1.Columns.Add("str_id", typeof(System.Int32));
                dt1.Columns.Add("det_kind", typeof(System.Int32));
                dt1.Columns.Add("det_kind_name", typeof(string));
                DataColumn c11 = dt1.Columns.Add("mat_name", typeof(string));
                dt1.Columns.Add("str_name", typeof(string));
                dt1.Columns.Add("det_unit", typeof(string));
                // Only grid rows with a mat_id become detail rows. Empty cells are filled with 0
                // in the grid itself before they are read, so the saved row and the grid agree.
                while (i < dgv_details.RowCount)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        if (get_dgv_value(i, "det_quntity") == System.DBNull.Value)
                            dgv_SetValue(i, "det_quntity", 0);
                        // A missing unit price zeroes det_price too, even if the grid showed a
                        // price.
                        if (get_dgv_value(i, "det_single_price") == System.DBNull.Value)
                        {
                            dgv_SetValue(i, "det_single_price", 0);
                            dgv_SetValue(i, "det_price", 0);
                        }
                        System.Data.DataRow ro = dt1.NewRow();
                        ro[c0] = int.Parse(this.get_dgv_value(i, "mat_id").ToString());
                        ro[c3] = decimal.Parse(this.get_dgv_value(i, "det_quntity").ToString());
                        ro["det_single_price"] = decimal.Parse(this.get_dgv_value(i, "det_single_price").ToString());
                        ro["det_price"] = decimal.Parse(this.get_dgv_value(i, "det_price").ToString());
                        // det_num is copied as the raw cell value, so an empty cell is stored as
                        // DBNull in this decimal column.
                        ro["det_num"] = this.get_dgv_value(i, "det_num");
                        if (get_dgv_value(i, "det_note") == System.DBNull.Value)
                            ro[c5] = "";
                        else
                            ro[c5] = get_dgv_value(i, "det_note").ToString();
                        // A row with no store takes cbo_store_from in the saved record for raw
                        // rows and cbo_store_to for non-raw rows, matching what the grid shows.
                        if (get_dgv_value(i, "str_id") == System.DBNull.Value)
                        {
                            ro[c8] = get_dgv_value_decimal(i, "det_kind") == 0 ? (int)cbo_store_from.SelectedValue : (int)cbo_store_to.SelectedValue;
                        }
                        else
                        {
                            ro[c8] = get_dgv_value(i, "str_id");
                        }
                        ro["det_kind"] = get_dgv_value(i, "det_kind");
                        // The fallback store is also written back into the grid before str_name is
                        // read below. The saved row therefore carries the fallback store's name as
                        // well as its id.
                        if (get_dgv_value(i, "str_id") == System.DBNull.Value)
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
                        ro["det_kind_name"] = get_dgv_value(i, "det_kind_name");
                        ro[c11] = get_dgv_value(i, "mat_name");
                        ro["str_name"] = get_dgv_value(i, "str_name");
                        ro["det_unit"] = get_dgv_value(i, "det_unit");
                        dt1.Rows.Add(ro);
                    }
                    i++;
                }
                bill.DT_details = dt1;
            }
            {
                int i = 0;
                DataTable dt1 = new DataTable();
                DataColumn c1 = dt1.Columns.Add("acc_id", typeof(System.Int32));
                dt1.Columns.Add("acc_id2", typeof(System.Int32));
                DataColumn c4 = dt1.Columns.Add("out_amount", typeof(System.Decimal));
                DataColumn c5 = dt1.Columns.Add("out_note", typeof(System.String));
                dt1.Columns.Add("out_external", typeof(System.Boolean));
                // Agent rows with no amount are left out. Empty account cells stay DBNull in the
                // row.
                while (i < dgv_agents.RowCount)
                {
                    if (!(get_dgv_out_value(i, "out_amount") == System.DBNull.Value))
                    {
                        DataRow ro = dt1.NewRow();
                        if (get_dgv_out_value(i, "acc_id") != System.DBNull.Value)
                            ro[c1] = int.Parse(this.get_dgv_out_value(i, "acc_id").ToString());
                        if (get_dgv_out_value(i, "acc_id2") != System.DBNull.Value)
                            ro["acc_id2"] = int.Parse(this.get_dgv_out_value(i, "acc_id2").ToString());
                        // bool.Parse of the cell text needs a true or false value, which
                        // check_input fills in beforehand.
                        ro["out_external"] = bool.Parse(this.get_dgv_out_value(i, "out_external").ToString());
                        ro[c4] = decimal.Parse(this.get_dgv_out_value(i, "out_amount").ToString());
                        ro[c5] = get_dgv_out_value(i, "out_note").ToString();
                        dt1.Rows.Add(ro);
                    }
                    i++;
                }
                bill.DT_out = dt1;
            }
            // DT_calc is passed on as the form's own dt_cal object.
            bill.DT_calc = dt_cal;
            return bill;
        }

        /// <summary>
        /// Puts the form back in add mode. The grid gets a fresh copy of the template table dt, so
        /// editing never touches dt itself. The bill number, currency and form-type combos keep
        /// their values.
        /// </summary>
        private void CLEAR_BILL()
        {
            txt_name.Text = string.Empty;
            browse_bill.BIL_ID = -1;
            txt_note.Text = "";
            grd_details.DataSource = dt.Copy();
            dt_out.Rows.Clear();
            grd_agents.DataSource = dt_out;
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveas_32x32;
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            txt_cost_final.Text = "";
            txt_cost_manfact.Text = "";
            txt_cost_material.Text = "";
            txt_sell_price.Text = "";
            // dt_cal may be the same object as a loaded bill's DT_calc, so that table is emptied
            // too.
            dt_cal.Rows.Clear();
            HAS_CHANGES = false;
        }

        /// <summary>
        /// Writes a material into details row row_index. A material already present on another row
        /// only triggers a warning naming its 1-based row; the entry is still made.
        /// </summary>
        public void Item_Add(int row_index, MODEL.MATERIAL mat, int unit)
        {
            go_back = false;
            HAS_CHANGES = true;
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
            // Only an empty row is set to raw material, kind 0, so a row that already has a kind
            // keeps it when its material is replaced.
            if (get_dgv_value(row_index, "det_kind_name") == System.DBNull.Value)
            {
                dgv_SetValue(row_index, "det_kind_name", "مادة اولية");
                dgv_SetValue(row_index, "det_kind", 0);
            }
            dgv_SetValue(row_index, "mat_number", mat.mat_number);
            // A material_name_type of 0 shows the full material name; any other value shows the
            // short name.
            if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                dgv_SetValue(row_index, "mat_name", mat.mat_full_name);
            else
                dgv_SetValue(row_index, "mat_name", mat.mat_name);
            // unit 0 picks the primary unit with a det_num of 1. Any other value picks the second
            // unit with its mat_unit2_num as det_num.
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
            // The quantity is reset to 1 on each pick, even when the row already had one.
            dgv_SetValue(row_index, "det_quntity", 1);
            pnl_material.Visible = false;
            dgv_details.ClearSelection();
        }

        /// <summary>
        /// Returns DBNull when the cell is null, DBNull, or its text is empty, so callers need only
        /// one emptiness test. Otherwise it returns the cell's own value.
        /// </summary>
        private object get_dgv_value(int row_index, string col_name)
        {
            string s = dgv_details.Columns[col_name].Name;
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else
                return dgv_details.GetRowCellValue(row_index, col_name);
        }

        private object get_dgv_out_value(int row_index, string col_name)
        {
            string s = dgv_agents.Columns[col_name].Name;
            if (dgv_agents.GetRowCellValue(row_index, col_name) == null || dgv_agents.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else if (dgv_agents.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else
                return dgv_agents.GetRowCellValue(row_index, col_name);
        }

        /// <summary>
        /// DBNull.ToString() is empty, so null, DBNull and blank cells all read as 0. Other values
        /// go through Convert.ToDecimal, which throws on non-numeric text.
        /// </summary>
        private decimal get_dgv_value_decimal(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null)
                return 0;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name));
        }

        private decimal get_dgv_out_value_decimal(int row_index, string col_name)
        {
            if (dgv_agents.GetRowCellValue(row_index, col_name) == null)
                return 0;
            else if (dgv_agents.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_agents.GetRowCellValue(row_index, col_name));
        }

        /// <summary>
        /// set_value is true only while the cell write runs and is false afterwards, even when the
        /// write throws. The exception is swallowed, so callers carry on without knowing.
        /// </summary>
        private void dgv_SetValue(int row_index, string col_name, object value)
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

        private void dgv_out_SetValue(int row_index, string col_name, object value)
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
        /// Does nothing until the shared material cache is loaded. The grid is bound to a copy, so
        /// edits in the picker do not reach DAL_GENERAL.dt_material.
        /// </summary>
        public void Fill_Dgv_Material()
        {
            if (DAL.DAL_GENERAL.dt_material == null)
                return;
            DataTable dt1 = DAL.DAL_GENERAL.dt_material.Copy();
            grd_material.DataSource = dt1.Copy();
        }

        /// <summary>
        /// total1 sums raw rows and total3 sums kind 1 rows, each det_price being recomputed as
        /// unit price times quantity. total_out sums agent amounts. Rows of any other kind are
        /// ignored.
        /// </summary>
        private void Calculate_Bill_Total()
        {

            decimal total1 = 0;
            decimal total3 = 0;
            decimal total_out = 0;
            decimal dtl_price = 0;
            decimal dtl_quan = 0;
            decimal total2 = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    // det_kind goes through int.Parse of its text, so every row with a material
                    // must hold a kind.
                    if (int.Parse(get_dgv_value(i, "det_kind").ToString()) == 0)
                    {
                        dtl_price = get_dgv_value_decimal(i, "det_single_price");
                        dtl_quan = get_dgv_value_decimal(i, "det_quntity");
                        dgv_SetValue(i, "det_price", dtl_price * dtl_quan);
                        total1 += get_dgv_value_decimal(i, "det_price");
                    }
                    else if (int.Parse(get_dgv_value(i, "det_kind").ToString()) == 1)
                    {
                        dtl_price = get_dgv_value_decimal(i, "det_single_price");
                        dtl_quan = get_dgv_value_decimal(i, "det_quntity");
                        dgv_SetValue(i, "det_price", dtl_price * dtl_quan);
                        total3 += get_dgv_value_decimal(i, "det_price");
                    }
                }
            for (int i = 0; i < dgv_agents.RowCount; i++)
            {
                if (!(get_dgv_out_value(i, "out_amount") == System.DBNull.Value))
                {
                    decimal agent_amount = get_dgv_out_value_decimal(i, "out_amount");
                    {
                        total_out += agent_amount;

                    }
                }
            }
            total2 = 0;
            // total2 sums the quantities of all kind 2 rows. The summary boxes divide by it,
            // giving costs per manufactured unit.
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    if (int.Parse(get_dgv_value(i, "det_kind").ToString()) == 2)
                    {
                        // Each kind-2 row gets the same cost, the sum of raw materials, kind-1
                        // items and outside amounts, spread over its own quantity. For example, a
                        // raw total of 100, a kind-1 total of 20 and outside costs of 30 give 150;
                        // a quantity of 3 gives a unit price of 50.00. A quantity of zero gives a
                        // unit price of 0.
                        dgv_SetValue(i, "det_single_price", get_dgv_value_decimal(i, "det_quntity") == 0 ? 0 : Math.Round((total1 + total3 + total_out) / get_dgv_value_decimal(i, "det_quntity"), 2));
                        dgv_SetValue(i, "det_price", total1 + total3 + total_out);
                        total2 += get_dgv_value_decimal(i, "det_quntity");
                    }

                }
            // When no manufactured quantity exists, the four summary boxes keep whatever text they
            // had. Example: raw 100, kind 1 20, outside 30 and total2 3 give material 33.33…,
            // manufacture 40 and final 50. A dt_cal row of 10 percent adds 15, so the sell price
            // is 165 / 3 = 55.
            if (total2 != 0)
            {
                txt_cost_material.Text = DAL.DAL_GENERAL.Currency_Value_Get(total1 / total2, (int)cbo_currency.SelectedValue);
                txt_cost_manfact.Text = DAL.DAL_GENERAL.Currency_Value_Get((total1 + total3) / total2, (int)cbo_currency.SelectedValue);
                txt_cost_final.Text = DAL.DAL_GENERAL.Currency_Value_Get((total1 + total3 + total_out) / total2, (int)cbo_currency.SelectedValue);
                decimal total_cost_final = total1 + total3 + total_out;
                decimal total_cal = 0;
                for (int i = 0; i < dt_cal.Rows.Count; i++)
                {
                    // A dt_cal row with a fixed det_amount adds that amount. Otherwise its
                    // det_percent is taken as a share of the final cost, so 5 on a cost of 150
                    // adds 7.5.
                    if (!(dt_cal.Rows[i]["det_amount"] == System.DBNull.Value))
                    {
                        total_cal += decimal.Parse(dt_cal.Rows[i]["det_amount"].ToString());
                    }
                    else
                    {
                        total_cal += (decimal.Parse(dt_cal.Rows[i]["det_percent"].ToString()) / 100) * total_cost_final;
                    }
                }
                txt_sell_price.Text = DAL.DAL_GENERAL.Currency_Value_Get((total_cost_final + total_cal) / total2, (int)cbo_currency.SelectedValue);
            }
        }

        /// <summary>
        /// Keyboard handling for the material picker. Backspace goes back to the search box, Enter
        /// adds the chosen materials to the details grid, and Space toggles selection of the
        /// focused row.
        /// </summary>
        private void dgv_materials_KeyDown(object sender, KeyEventArgs e)
        {
            {
                int all_rows = 0;
                if (e.KeyCode == Keys.Back)
                {
                    // Focus moves first and the backspace is sent again, so the key press edits
                    // txt_search instead of the grid.
                    txt_search.Focus();
                    SendKeys.Send("{BACKSPACE}");
                }
                else
                {
                    // A negative handle means no data row has focus; nothing is added then.
                    if (this.dgv_materials.FocusedRowHandle < 0)
                        return;
                    if (e.KeyCode == Keys.Return)
                    {
                        // Materials are written into consecutive details rows, starting at the
                        // focused one.
                        int rows = dgv_details.FocusedRowHandle;

                        int[] selected_rows = dgv_materials.GetSelectedRows();
                        // With no multi-selection, only the focused material is added. Otherwise
                        // the selected rows are walked from last to first, each loaded in full and
                        // added in its default unit.
                        if (selected_rows.Length == 0 && dgv_materials.FocusedRowHandle > -1)
                        {
                            int selected_row_id = int.Parse(dgv_materials.GetFocusedRowCellValue("mat_id").ToString());
                            MODEL.MATERIAL mat1 = DAL.DAL_MATERIAL.Material_Get(null, null, selected_row_id, out all_rows);
                            Item_Add(rows, mat1, mat1.mat_unit_default);
                            rows++;
                        }
                        for (int i = selected_rows.Length - 1; i >= 0; i--)
                        {
                            int selected_row_id = int.Parse(dgv_materials.GetRowCellValue(selected_rows[i], "mat_id").ToString());
                            MODEL.MATERIAL mat1 = DAL.DAL_MATERIAL.Material_Get(null, null, selected_row_id, out all_rows);
                            Item_Add(rows, mat1, mat1.mat_unit_default);
                            rows++;
                        }
                        // With after_enter off, focus returns to the details grid and a Tab is
                        // sent. With it on, focus moves down by the number added (1 when nothing
                        // was selected), but only when not already on the last row, and the
                        // material name editor is opened.
                        if (!DAL.DAL_GENERAL.current_settings.after_enter)
                        {
                            dgv_details.Focus();
                            SendKeys.Send("{TAB}");
                        }
                        else
                            if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        {
                            int index = selected_rows.Length;
                            if (selected_rows.Length == 0)
                                index = 1;
                            dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + index;
                            dgv_details.FocusedColumn = mat_name;
                            dgv_details.ShowEditor();
                        }
                        // Clearing the search text readies the picker for the next lookup.
                        txt_search.Text = "";

                    }
                    else if (e.KeyCode == Keys.Space)
                    {
                        dgv_materials.FocusedColumn = mat_name;
                        if (dgv_materials.IsRowSelected(dgv_materials.FocusedRowHandle))
                            dgv_materials.UnselectRow(dgv_materials.FocusedRowHandle);
                        else
                        {
                            // Selecting moves focus down one row, unless on the last row, so
                            // repeated Space presses select a run of rows. Unselecting leaves
                            // focus where it is.
                            dgv_materials.SelectRow(dgv_materials.FocusedRowHandle);
                            if (dgv_materials.FocusedRowHandle < dgv_materials.RowCount - 1)
                                dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle + 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A double-click takes the same path as pressing Enter, with a null sender.
        /// </summary>
        private void dgv_materials_DoubleClick(object sender, EventArgs e)
        {

            {
                KeyEventArgs k = new KeyEventArgs(Keys.Return);
                dgv_materials_KeyDown(null, k);
            }
        }


        /// <summary>
        /// Each time the panel is shown, the grid's find filter is cleared, so an earlier search
        /// does not hide materials.
        /// </summary>
        private void pnl_material_VisibleChanged(object sender, EventArgs e)
        {
            if (pnl_material.Visible)
            {
                dgv_materials.ApplyFindFilter(string.Empty);
            }
        }

        /// <summary>
        /// Any cell whose text parses as a negative number gets a Cornsilk background. Text that is
        /// not a number is left as it is.
        /// </summary>
        private void dgv_materials_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.CellValue != null)
            {
                decimal val;

                if (decimal.TryParse(e.CellValue.ToString(), out val))
                    if (val < 0)
                        e.Appearance.BackColor = System.Drawing.Color.Cornsilk;
            }
        }
    }
}
