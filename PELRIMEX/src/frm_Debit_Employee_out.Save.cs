/*
 * Turns the form's detail grid into two stock bills, one incoming and one outgoing, and stores
 * them together with a header record and a debit through DAL.DAL_MANFACT. Saving goes
 * Check_File_Lock, permission check, clearing column filters, Check_Input, then Build_BillINPUT,
 * Build_BillOUTPUT and Build_Debit, whose results go to BILL_ADD in one call. Fill_Fields works
 * the other way: it loads browse_bill's debit lines back into the grid and looks up the two linked
 * bills by lnk_id. The handlers share browse_bill, has_changes, dt_ids, bs and set_value, and
 * get_dgv_value maps null or empty grid cells to DBNull for every reader here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DgvFilterPopup;
using DevExpress.XtraGrid.Views.Base;
using System.Security.Cryptography;
using DevExpress.XtraBars.ViewInfo;
using TreeEx;
using AutocompleteMenuNS;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Scrolling;
namespace PELRIMEX
{
    public partial class frm_Debit_Employee_out : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Builds the incoming bill from the grid's intake columns (mat_id, det_quntity,
        /// det_single_price), taking the bill form from cbo_form_input. Rows with no det_acc_id are
        /// skipped, and the totals are the plain sum of quantity times unit price.
        /// </summary>
        MODEL.BILL Build_BillINPUT()
        {
            MODEL.BILL bill = new MODEL.BILL();
            {
                // int.Parse throws if the combo has no selection or its value is not numeric.
                // debit_type is then set on the settings object that was just loaded, so only this
                // bill sees it.
                bill.setting_form = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(cbo_form_input.SelectedValue.ToString()));
                bill.setting_form.debit_type = 2;


                bill.PAY_TYPE = 1;  //اجل
                bill.BIL_SECURITY = usc_toolbar1.get_security();         //security
                // An edited bill keeps the number shown in the box, which was filled by
                // Fill_Fields. A blank box asks DAL_BILL for the next number of this form, and
                // non-numeric text makes int.Parse throw.
                if (txt_bill_number_input.Text != "")
                    bill.BIL_NUMBER = int.Parse(txt_bill_number_input.Text);
                else
                    bill.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(bill.setting_form.form_id);
                bill.BIL_KIND = "input";
                // The day comes from the date picker and the time of day from the clock at save
                // time. Picking 2 March and saving at 14:05:09 gives 2 March 14:05:09.
                bill.BIL_DATE = new DateTime(dtp_date.Value.Year, dtp_date.Value.Month, dtp_date.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                bill.ACC_ID_CACH = DAL.DAL_GENERAL.current_settings.acc_id_box;
                bill.BIL_PAYMENT = 0;
                bill.BIL_PAYMENT2 = 0;
                bill.ACC_ID = (int)bill.setting_form.acc_id_client;
                // This -1 overwrites the box account assigned a few lines above, so the bill is
                // built with ACC_ID_CACH = -1.
                bill.ACC_ID_CACH = -1;            
                bill.BIL_NAME = "";
                bill.BIL_NOTE = txt_note.Text;
                bill.CUR_ID = (int)cbo_currency.EditValue;
                bill.CUR_PRICE = Decimal.Parse(txt_cur_price.Text);
                bill.CUR_EQUAL = 1;
                bill.BIL_CHARG = 0;   
                bill.cnt_id = null ;
                bill.BIL_KIND = "input";
                bill.SAL_ID = null;

                int i = 0;
                DataTable dt = new DataTable();
                decimal bil_total = 0;

                // The loop below never sets mat_number, mat_name, parent_name, det_unit, mat_min,
                // str_name or mat_balance, so those columns stay DBNull in every row.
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

                i = 0;
                // Each index is used as a row handle for get_dgv_value. btn_save_Click clears
                // column filters before calling this, so rows hidden by a column filter are still
                // counted.
                while (i < dgv_details.RowCount)
                {

                    // get_dgv_value turns both null and "" into DBNull, so a row with no account
                    // selected adds nothing to the table or the total.
                    if (get_dgv_value("det_acc_id", i) != System.DBNull.Value )

                    {
                        DataRow dr = dt.NewRow();
                        // If a row has an account but no material, DBNull.ToString() gives "" and
                        // int.Parse throws, which aborts the whole save.
                        dr["mat_id"] = int.Parse(get_dgv_value("mat_id", i).ToString());
                        dr["det_quntity"] = Decimal.Parse(get_dgv_value("det_quntity", i).ToString());
                        dr["det_bouns"] = 0;
                        dr["mat_kind"] = 0;
                        dr["det_discount"] = 0;
                        dr["det_extra"] = 0;
                        // The intake line is priced from the det_single_price column, separately
                        // from the issue price in det_single_price_out.
                        dr["det_single_price"] = get_dgv_value("det_single_price", i);
                        // No discount or extra is applied, so the net price and the cost both
                        // equal the unit price.
                        dr["det_net"] = get_dgv_value("det_single_price", i);
                        dr["det_cost"] = dr["det_net"];

                        // Quantity 3 at 12.5 gives 37.5, which is also added to bil_total below.
                        // Convert.ToDecimal on a DBNull price throws InvalidCastException.
                        dr["det_price"] = Convert.ToDecimal(get_dgv_value("det_quntity", i)) * Convert.ToDecimal(get_dgv_value("det_single_price", i));
                        dr["DET_ENDDATE"] = System.DBNull.Value;
                        dr["det_serial"] = System.DBNull.Value;
                        dr["det_num"] = 1;
                        bil_total = bil_total + Convert.ToDecimal(dr["det_price"]);
                        dr["DET_NOTE"] = "";
                        dr["det_width"] = System.DBNull.Value;
                        dr["det_length"] = System.DBNull.Value;
                        dr["det_height"] = System.DBNull.Value;
                        dr["det_area"] = System.DBNull.Value;
                        dr["det_size"] = System.DBNull.Value;
                        dr["mat_time_option"] = 0;
                        dr["mat_serial_option"] = 0;
                        dr["poi_id"] = System.DBNull.Value;
                        dr["poi_prev"] = System.DBNull.Value;
                        dr["poi_now"] = System.DBNull.Value;
                        // Every line is booked to the store set on the chosen bill form.
                        dr["str_id"] = bill.setting_form.str_id;


                        dt.Rows.Add(dr);
                    }
                    i++;
                }

                bill.DT_DETAILS = dt;
                // Discount and extra are zero, so net equals total. Two rows of 37.5 and 20 give
                // BIL_TOTAL = BIL_NET = 57.5.
                bill.BIL_TOTAL = bil_total;
                bill.BIL_DISCOUNT =0;
                bill.BIL_EXTRA = 0;
                bill.BIL_NET = bil_total ;

            }

            return bill;
        }

        /// <summary>
        /// Mirrors Build_BillINPUT for the outgoing side. It reads the *_out grid columns and takes
        /// its bill form and number from cbo_form_output and txt_bill_number_output, with bil_kind
        /// "output".
        /// </summary>
        MODEL.BILL Build_BillOUTPUT()
        {
            MODEL.BILL bill = new MODEL.BILL();
            {

                bill.setting_form = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(cbo_form_output.SelectedValue.ToString()));
                bill.setting_form.debit_type = 2;


                bill.PAY_TYPE = 1;  //اجل
                bill.BIL_SECURITY = usc_toolbar1.get_security();         //security
                if (txt_bill_number_output.Text != "")
                    bill.BIL_NUMBER = int.Parse(txt_bill_number_output.Text);
                else
                    bill.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(bill.setting_form.form_id);
                bill.BIL_KIND = "output";
                // Same rule as the incoming bill: the picker's date combined with the current
                // time.
                bill.BIL_DATE = new DateTime(dtp_date.Value.Year, dtp_date.Value.Month, dtp_date.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                bill.BIL_PAYMENT2 = 0;
                bill.ACC_ID = (int)bill.setting_form.acc_id_client;
                bill.ACC_ID_CACH = -1;

                bill.BIL_NAME = "";
                bill.BIL_NOTE = txt_note.Text;
                bill.CUR_ID = (int)cbo_currency.EditValue;
                bill.CUR_PRICE = Decimal.Parse(txt_cur_price.Text);
                bill.CUR_EQUAL = 1;
                bill.BIL_CHARG = 0;

                bill.cnt_id = null;

                bill.SAL_ID = null;

                int i = 0;
                DataTable dt = new DataTable();
                decimal bil_total = 0;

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

                i = 0;
                while (i < dgv_details.RowCount)
                {

                    // The same det_acc_id test as the incoming bill, so both bills are built from
                    // the same set of grid rows.
                    if ( get_dgv_value("det_acc_id", i) != System.DBNull.Value )
                    {
                        DataRow dr = dt.NewRow();
                        dr["mat_id"] = int.Parse(get_dgv_value("mat_id_out", i).ToString());
                        // The stored quantity is negative. Entering 4 in det_quntity_out stores
                        // -4.
                        dr["det_quntity"] = -1 * Decimal.Parse(get_dgv_value("det_quntity_out", i).ToString());
                        dr["det_bouns"] = 0;
                        dr["mat_kind"] = 0;
                        dr["det_discount"] = 0;
                        dr["det_extra"] = 0;
                        dr["det_single_price"] = get_dgv_value("det_single_price_out", i);
                        dr["det_net"] = get_dgv_value("det_single_price_out", i);
                        dr["det_cost"] = dr["det_net"];

                        // det_price uses the unsigned grid quantity. For 4 at 10, det_price is +40
                        // while det_quntity is -4, so the bill total is positive.
                        dr["det_price"] = Convert.ToDecimal(get_dgv_value("det_quntity_out", i)) * Convert.ToDecimal(get_dgv_value("det_single_price_out", i));
                        dr["DET_ENDDATE"] = System.DBNull.Value;
                        dr["det_serial"] = System.DBNull.Value;
                        dr["det_num"] = 1;
                        bil_total = bil_total + Convert.ToDecimal(dr["det_price"]);
                        dr["DET_NOTE"] = "";
                        dr["det_width"] = System.DBNull.Value;
                        dr["det_length"] = System.DBNull.Value;
                        dr["det_height"] = System.DBNull.Value;
                        dr["det_area"] = System.DBNull.Value;
                        dr["det_size"] = System.DBNull.Value;
                        dr["mat_time_option"] = 0;
                        dr["mat_serial_option"] = 0;
                        dr["poi_id"] = System.DBNull.Value;
                        dr["poi_prev"] = System.DBNull.Value;
                        dr["poi_now"] = System.DBNull.Value;
                        dr["str_id"] = bill.setting_form.str_id;

                        dt.Rows.Add(dr);
                    }
                    i++;
                }

                bill.DT_DETAILS = dt;
                bill.BIL_TOTAL = bil_total;
                bill.BIL_DISCOUNT = 0;
                bill.BIL_EXTRA = 0;
                bill.BIL_NET = bil_total;

            }

            return bill;
        }

        /// <summary>
        /// Loads browse_bill into the form. It fills the grid from the first debit whose man_id
        /// equals the bill id, then shows the numbers of the linked input and output bills and
        /// switches the toolbar to edit mode.
        /// </summary>
        void Fill_Fields()
        {
            txt_number.Text = browse_bill.BIL_NUMBER.ToString();
            dtp_date.Value = browse_bill.BIL_DATE;
            // The id is concatenated into the SQL text and only the first matching debit row is
            // used.
            DataTable d = DAL.DAL_GENERAL.select("select deb_id from debit where man_id  =" + browse_bill.BIL_ID.ToString());
            if (d.Rows.Count > 0)
            {
                MODEL.Debit deb = DAL.DAL_Debit.Debit_Get(int.Parse(d.Rows[0][0].ToString()));
                {
                   

                    cbo_currency.EditValue = deb.cur_id;
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(deb.cur_price);
               
                    // The toolbar security is reset to 0 for a loaded record.
                    usc_toolbar1.set_security(0);

                    int i = 0;

                    // Detached so the programmatic writes below don't fire the cell-change
                    // handler. It is reattached after the block, whether or not a debit was found.
                    dgv_details.CellValueChanged -= new CellValueChangedEventHandler(dgv_details_CellValueChanged);

                    foreach (DataRow r in deb.dt_dets.Rows)
                    {
                        // Copies every debit line except the last. With 5 rows, rows 0 to 3 are
                        // written to grid rows 0 to 3 and row 4 is skipped.
                        if (i < deb.dt_dets.Rows.Count - 1)
                        {
                            dgv_SetValue(i, "det_kind", r["det_kind"]);
                            dgv_SetValue(i, "det_loaner", r["det_loaner"]);
                            dgv_SetValue(i, "det_acc_id", r["ACC_ID"]);
                            // The account cell shows "number-name", for example "1203-Cash".
                            dgv_SetValue(i, "det_acc", r["acc_number"].ToString() + "-" + r["acc_name"].ToString());
                            dgv_SetValue(i, "det_note", r["det_note"]);
                            dgv_SetValue(i, "mat_id", r["mat_id"]);
                            dgv_SetValue(i, "det_quntity", r["det_quntity"]);
                            dgv_SetValue(i, "det_single_price", r["det_single_price"]);
                            dgv_SetValue(i, "mat_id_out", r["mat_id_out"]);
                            dgv_SetValue(i, "det_quntity_out", r["det_quntity_out"]);
                            dgv_SetValue(i, "det_single_price_out", r["det_single_price_out"]);



                        }

                        i++;
                    }


                 

                }
            }
         
            dgv_details.CellValueChanged += new CellValueChangedEventHandler(dgv_details_CellValueChanged);


            // Looks up the incoming bill linked to this record. If one is found, its bil_id goes
            // into Tag as a string. If none is found, Tag holds the int -1 and the box is
            // disabled.
            DataTable dt = DAL.DAL_GENERAL.select("select bil_kind,bil_id,bil_number from bill where bil_kind='input' and lnk_id=" + browse_bill.BIL_ID.ToString());

            if (dt.Rows.Count > 0)
            {
                txt_bill_number_input.Text = dt.Rows[0]["bil_number"].ToString();
                txt_bill_number_input.Tag = dt.Rows[0]["bil_id"].ToString();
                txt_bill_number_input.Enabled = true;
            }
            else
            {
                txt_bill_number_input.Text = "";
                txt_bill_number_input.Tag = -1;
                txt_bill_number_input.Enabled = false;
            }

            // The same lookup for the outgoing bill, with the same Tag and Enabled rules.
            dt = DAL.DAL_GENERAL.select("select bil_kind,bil_id,bil_number from bill where bil_kind='output' and lnk_id=" + browse_bill.BIL_ID.ToString());

            if (dt.Rows.Count > 0)
            {
                txt_bill_number_output.Text = dt.Rows[0]["bil_number"].ToString();
                txt_bill_number_output.Tag = dt.Rows[0]["bil_id"].ToString();
                txt_bill_number_output.Enabled = true;
            }
            else
            {
                txt_bill_number_output.Text = "";
                txt_bill_number_output.Tag = -1;
                txt_bill_number_output.Enabled = false;
            }
            
          

     
           
            // After loading, the record counts as unchanged, and the save button is relabelled and
            // given a new image as an edit action.
            usc_toolbar1.tsb_delete.Enabled = true ;
            has_changes = false;
            usc_toolbar1.tsb_attachment.Enabled = true;
            usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;


        }


        /// <summary>
        /// Returns a grid cell value, or DBNull when it is null or its text is empty. This lets
        /// callers test a single sentinel, DBNull.Value, for both cases.
        /// </summary>
        object get_dgv_value(string col_name, int row_index)
        {

            if (dgv_details.GetRowCellValue(row_index, col_name) == null)
                return System.DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return System.DBNull.Value;
            else
                return dgv_details.GetRowCellValue(row_index, col_name);
        }


        /// <summary>
        /// Writes a grid cell while set_value is true. set_value is false again after the call,
        /// even when SetRowCellValue throws, and the exception itself is discarded, so a failed
        /// write is simply skipped.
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


        /// <summary>
        /// Enables the toolbar's paste button.
        /// </summary>
        public void Enable_Past()
        {
            usc_toolbar1.tsb_past.Enabled = true;
        }


        /// <summary>
        /// Resets current_row_search and applies the find filter with the text wrapped in double
        /// quotes. It scrolls only if current_row_search was changed during ApplyFindFilter.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            current_row_search = -1;
            dgv_details.ApplyFindFilter("\"" + textBox1.Text + "\"");

            if (current_row_search == -1)
                return;
            dgv_details.MakeRowVisible(dgv_details.GetRowHandle(current_row_search));
        }

        /// <summary>
        /// Clears the grey placeholder on focus. TextChanged is detached meanwhile so that clearing
        /// it doesn't run the filter.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            if (textBox1.Text.Equals("ادخل نص البحث.."))
            {
                textBox1.ForeColor = System.Drawing.Color.Black;

                textBox1.TextChanged -= new System.EventHandler(textBox1_TextChanged);
                textBox1.Text = string.Empty;
                textBox1.TextChanged += new System.EventHandler(textBox1_TextChanged);
            }
        }

        /// <summary>
        /// Restores the placeholder when the box is left blank or holds only spaces, again without
        /// triggering the filter.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0)
            {
                textBox1.ForeColor = System.Drawing.Color.Silver;

                textBox1.TextChanged -= new System.EventHandler(textBox1_TextChanged);

                textBox1.Text = "ادخل نص البحث..";
                textBox1.TextChanged += new System.EventHandler(textBox1_TextChanged);
            }
        }
        /// <summary>
        /// Hides the search and material panels and clears the find filter. Setting textBox1.Text
        /// to "" still raises TextChanged, because that handler stays attached.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            pnl_search.Visible = false;
            dgv_details.ApplyFindFilter("");
            textBox1.Text = "";
            pnl_material.Visible = false;
            txt_search.Visible = false;
        }


        /// <summary>
        /// Starts a blank record unless Changes_Check reports pending edits. The number comes from
        /// DAL_MANFACT, separate from the per-form bill numbers.
        /// </summary>
        void btn_new_Click()
        {
            if (Changes_Check())
                return;

            txt_number.Text = DAL.DAL_MANFACT.Bill_New_NO().ToString();

            Clear_Fields();

            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            // A new record sits after all loaded ones: with 7 records the index shows 8, so next
            // and last are off, and first and prev are on only when bs has records.
            usc_toolbar1.txt_index.Text = (bs.Count + 1).ToString();
            if (bs.Count > 0)
            {
                usc_toolbar1.tsb_first.Enabled = true;
                usc_toolbar1.tsb_prev.Enabled = true;
            }
            else
            {
                usc_toolbar1.tsb_first.Enabled = false;
                usc_toolbar1.tsb_prev.Enabled = false;
            }

           
        }

        /// <summary>
        /// Saves a new record when BIL_ID is -1 and updates otherwise. The permission key is the
        /// form id plus "_add" or "_update".
        /// </summary>
        void btn_save_Click()
        {
            if (General.Check_File_Lock(this))
                return;

            if (browse_bill.BIL_ID == -1)
            {
                if (!Program.Has_Prmission(settting_forms.form_id.ToString() + "_add", true))
                    return;
            }
            else
            {
                if (!Program.Has_Prmission(settting_forms.form_id.ToString() + "_update", true))
                    return;
            }



            // Clearing column filters comes before validation and the builders, so they read every
            // row, not just the filtered view.
            dgv_details.ClearColumnsFilter();

            if (!Check_Input())
                return;

            MODEL.MANFACT bill = new MODEL.MANFACT();
            bill.BIL_ID = browse_bill.BIL_ID;
            bill.ty = 1;
            bill.BIL_NUMBER = int.Parse(txt_number.Text);
            bill.BIL_NAME = "";
            bill.BIL_NOTE = txt_note.Text;
            // Unlike the two bills, the header takes the picker value as it is, without replacing
            // the time with the current clock.
            bill.BIL_DATE = dtp_date.Value;
            bill.FORM_ID_INPUT = int.Parse(cbo_form_input.SelectedValue.ToString());
            bill.FORM_ID_OUTPUT = int.Parse(cbo_form_output.SelectedValue.ToString());
            bill.cur_equal = 1;

            bill.PAT_ID =-1 ;
            bill.CUR_ID = (int)cbo_currency.EditValue;
            bill.CUR_PRICE = Decimal.Parse(txt_cur_price.Text);
            bill.price_type =0;
            bill.CNT_ID = null;
            bill.BIL_CHARG = 0;
            bill.ACC_ID_CHARG  = -1;

            bill.BIL_CHARG2  =0;
            bill.ACC_ID_CHARG2  = -1;

            bill.BIL_CHARG3 = 0;
            bill.ACC_ID_CHARG3 = -1;



            // The three builders read the current grid and controls. BILL_ADD receives them
            // together with the header in a single call.
            MODEL.BILL bil_input = Build_BillINPUT();
            MODEL.BILL bil_output = Build_BillOUTPUT();
            MODEL.Debit deb = Build_Debit();

            int? MAT_ID = DAL.DAL_MANFACT.BILL_ADD(bill, bil_input, bil_output, deb);



            // A null result ends silently, and -1 or -2 is reported as a duplicate document
            // number. Any other value is the saved id.
            if (MAT_ID == null)
                return;
            else if (MAT_ID == -1 || MAT_ID == -2)
                Program.Message_Error(this, "رقم سند مكرر");
            else
            {
                if (browse_bill.BIL_ID == -1)
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة عملية تصنيع رقم: " + bill.BIL_NUMBER.ToString());
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل عملية تصنيع رقم: " + bill.BIL_NUMBER.ToString());


                // The saved header becomes browse_bill, so a later save goes down the update path.
                bill.BIL_ID = MAT_ID.Value;
                browse_bill = bill;


                // The id is appended and the table is rebuilt sorted by bil_number through
                // DataView.ToTable, then rebound to bs. The count label reflects the new row
                // total.
                DataRow dr = dt_ids.NewRow();
                dr["bil_id"] = MAT_ID;
                dr["bil_number"] = bill.BIL_NUMBER;
                dt_ids.Rows.Add(dr);
                DataView dv = dt_ids.DefaultView;
                dv.Sort = "bil_number ASC";
                dt_ids = dv.ToTable();
                bs.DataSource = dt_ids.DefaultView;
                usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                Program.main_form_refernce.Reload_Data();

                has_changes = false;

                // Depending on the after_debit_add setting, the form either opens a blank record
                // or moves bs to the saved id and stays in edit mode.
                if (DAL.DAL_GENERAL.current_settings.after_debit_add)
                {
                    btn_new_Click();
                }
                else
                {
                    // Takes the first row whose bil_id matches and converts it to a position in
                    // the re-sorted table.
                    bs.Position = dt_ids.Rows.IndexOf(dt_ids.Select("bil_id=" + MAT_ID.ToString())[0]);
                    fnDisplayPosition();
                    usc_toolbar1.tsb_delete.Enabled = true;

                    usc_toolbar1.tsb_save.Text = "تعديل";
                    usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
                }

            }
        }

        /// <summary>
        /// Needs the file-lock check, the "_delete" permission and a confirmation that also returns
        /// a reason, which BILL_DELETE receives. The other open forms are refreshed whether or not
        /// the delete succeeded.
        /// </summary>
        void btn_delete_Click()
        {

            if (General.Check_File_Lock(this))
                return;

            if (!Program.Has_Prmission(settting_forms.form_id.ToString() + "_delete", true))
                  return;



            string reason = "";

            if (frm_Message_Question.show("هل تريد بالفعل حذف سند القيد المحدد؟", out reason) == false)
                    return;


            bool res = DAL.DAL_MANFACT.BILL_DELETE(browse_bill, reason);

            if (res)
            {
                // has_changes is cleared before btn_new_Click, which first asks Changes_Check.
                // Fill_ids runs first so the new-record index is based on the reduced list.
                has_changes = false;

              

                Program.main_form_refernce.frm_message.show(this, "تم حذف عملية التصنيع رقم: " + browse_bill.BIL_NUMBER.ToString());
                Fill_ids();
                btn_new_Click();
                Program.main_form_refernce.Reload_Data();
            }
            else
                Program.Message_Error(this, "Error");

            Program.main_form_refernce.Fill_dgv_Accounts();


            // Open forms are found by name and refreshed: frm_Debit_Box and frm_Account_Teacher
            // through Search, and frm_Project through fnDisplayPosition.
            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box frm_main = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
                frm_main.Search();
            }

            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher frm_main = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
                frm_main.Search();
            }

            if (Application.OpenForms["frm_Project"] != null)
            {
                frm_Project frm_main = (frm_Project)Application.OpenForms["frm_Project"];

                frm_main.fnDisplayPosition();
            }

        }


        /// <summary>
        /// Printing needs a saved record. It passes the grid itself to reportview_dgv, plus a
        /// one-row summary table.
        /// </summary>
        void btn_print_Click()
        {
            if (browse_bill.BIL_ID == -1)
            {
                Program.Message_Error(this, "احفظ سند القيد اولا");
                return;
            }

            String header = "عمال خارجيين: " + dtp_date.Value.ToShortDateString();


            // Clone copies only the grid table's columns, so the summary has exactly one row, with
            // det_acc set to the total label. The cast throws if the grid is not bound to a
            // DataTable.
            DataTable d = ((DataTable)grd_details.DataSource).Clone();
            DataRow dr = d.NewRow();

            dr["det_acc"] = "المجموع";
            d.Rows.Add(dr);
            reportview_dgv v = new reportview_dgv();
            v.dgv = dgv_details;
            v.dt_summury = d;
            v.report_name = this.Name;
            v.Text = "عمال خارجيين";

            v.header = header;
            v.Show(this);
        }

        }



}
