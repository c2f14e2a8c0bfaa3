/*
 * Checks and normalises a bill form before it is saved, stopping at the first problem after
 * marking the control or grid cell involved. check_input first repairs defaults (exchange rate,
 * account, payment amounts), then checks the header fields, the agents grid through
 * get_dgv_out_value, and each detail line; for sell, and for undo_buy when attention_balance is 2,
 * it also checks stock against bill_details rows of other bills. Check_Serial takes a details
 * table, collects its comma-separated serials, loads matching serials recorded on other bills,
 * adds this bill's own serials, and counts them per serial to find duplicates on purchase or
 * missing stock on sale. Both methods read setting_form.form_kind and browse_bill.BIL_ID, and
 * dgv_out_SetValue raises the form's set_value flag around a write to the agents grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using MODEL;
using DAL;
using MySql.Data.MySqlClient;
using TreeEx;
using System.Media;
using Guna.UI2.WinForms;


namespace PELRIMEX
{
    public partial class frm_Bill : DevExpress.XtraEditors.XtraForm
    {

        //--------    function form  -------

        #region function form

        private bool check_input()
        {

            // A currency value of 0 forces the rate to 1. The cast unboxes EditValue, so a null or
            // non-int value throws here rather than returning false.
            if ((int)cbo_currency.EditValue == 0)
                txt_cur_price.Text = "1";

            //- حساب
            if (cbo_pay_type.SelectedIndex == 0 && cbo_account.EditValue == null)
                cbo_account.EditValue = cbo_account_cach.EditValue;

            // A credit bill (index 1) whose account is the cash account is turned into a cash bill
            // with both payments cleared. The later payment checks reject any non-zero payment
            // when the two accounts match, so this path never reaches them. The nullable casts
            // make two null values compare as equal.
            if (cbo_pay_type.SelectedIndex == 1 && (int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue)
            {
                cbo_pay_type.SelectedIndex = 0;
                txt_bill_payment1.Text = "0";
                txt_payment2.Text = "0"; 
            }

            #region input check 

            // The four optional amounts are reset to "0" when they do not parse under the current
            // culture, so later decimal.Parse calls on them cannot throw. The remainder is not
            // defaulted but rejected instead, because it is derived from the payments.
            try
            {
                decimal.Parse(txt_discount_ammount.Text);
            }
            catch (Exception ex)
            {
                txt_discount_ammount.Text = "0";
            }
            try
            {
                decimal.Parse(txt_consuming.Text);
            }
            catch (Exception ex)
            {
                txt_consuming.Text = "0";
            }

            try
            {
                decimal.Parse(txt_bill_payment1.Text);
            }
            catch (Exception ex)
            {
                txt_bill_payment1.Text = "0";
            }
            try
            {
                decimal.Parse(txt_payment2.Text);
            }
            catch (Exception ex)
            {
                txt_payment2.Text = "0";
            }

            try
            {
                decimal.Parse(txt_remain.Text);
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى تصحيح الدفعات" , txt_remain);
                return false;
            }

            // A cash bill (index 0) may not keep a non-zero remainder once any payment has been
            // entered. For example, net 100 with payment1 40 and remainder 60 is rejected here.
            if (cbo_pay_type.SelectedIndex == 0 && decimal.Parse(txt_remain.Text) != 0 &&
                (decimal.Parse(txt_payment2.Text)!=0 || decimal.Parse(txt_bill_payment1.Text) != 0)
                )
            {
                Program.Set_Error("يرجى تصحح ادخال الدفعات لان فاتورة نقدية", txt_remain);
                return false;
            }

            // When the customer account differs from the cash account, a cash bill with a
            // remainder and no payments gets payment1 set to the net total in the bill's currency,
            // so the bill is settled in full. The net text is copied as is and is parsed only
            // further down.
            if ((int?)cbo_account.EditValue != (int?)cbo_account_cach.EditValue)
            {

                if (cbo_pay_type.SelectedIndex == 0 && decimal.Parse(txt_remain.Text) != 0 && (decimal.Parse(txt_payment2.Text) == 0 &&  decimal.Parse(txt_bill_payment1.Text) == 0))
				{
                    txt_bill_payment1.Text = lbl_bill_net.Text;
                    cbo_currency_payment1.EditValue = cbo_currency.EditValue;
                }

            }


            // Header checks run in a fixed order: bill number, account, cash account, store. Only
            // the first failure is reported. The cash account is needed for cash bills or whenever
            // payment1 is non-zero.
            if (txt_bil_no.Text.Length == 0)
            {
                Program.Set_Error("يرجى ادخال رقم الفاتورة", (Control)txt_bil_no);
                return false;
            }
            else if (cbo_account.EditValue == null)
            {
                Program.Set_Error("يرجى ادخال الحساب", (Control)cbo_account);
                return false;
            }
            else if (cbo_account_cach.EditValue == null && (cbo_pay_type.SelectedIndex == 0 || 
                (decimal.Parse(txt_bill_payment1.Text) != 0)
                ))
            {
                Program.Set_Error("يرجى ادخال الحساب", (Control)cbo_account_cach);
                return false;
            }
            else if (cbo_store.SelectedIndex == -1)
            {
                Program.Set_Error("يرجى ادخال المستودع", (Control)cbo_store);
                return false;
            }
           


            // A net total that does not parse is reported as missing bill lines.
            try
            {
                 decimal.Parse(lbl_bill_net.Text);
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى ادخال بنود الفاتورة", (Control)lbl_bill_net);
                return false;
            }
            try
            {
                 decimal.Parse(txt_discount_ammount.Text);
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى تصحيح قيمة الحسم", (Control)txt_discount_ammount);
                // Tab 0 holds these header fields, so it is selected to bring the marked control
                // into view.
                xtraTabControl1.SelectedTabPageIndex = 0;
                return false;
            }
            try
            {
                 decimal.Parse(txt_consuming.Text);
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى تصحيح قيمة الحسم", (Control)txt_consuming);
                xtraTabControl1.SelectedTabPageIndex = 0;
                return false;
            }

            try
            {

                // The rate text is parsed and passed to DAL_GENERAL.Equal_Value_Get, and its
                // string result is parsed again. A result of zero or below, or an exception from
                // either parse or from the call, rejects the rate.
                if (decimal.Parse(DAL_GENERAL.Equal_Value_Get(decimal.Parse(txt_cur_price.Text))) <= 0)
                {
                    Program.Set_Error(" يرجى ادخال المعادل", (Control)txt_cur_price);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.Set_Error(" يرجى ادخال المعادل", (Control)txt_cur_price);
                xtraTabControl1.SelectedTabPageIndex = 0;
                return false;

            }


            try
            {
                 decimal.Parse(txt_consuming.Text);
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى تصحيح قيمة الحقل", (Control)txt_consuming);
                xtraTabControl1.SelectedTabPageIndex = 0;
                return false;
            }
            try
            {
                // A non-zero payment is refused while the customer and cash accounts are the same.
                if (decimal.Parse(txt_bill_payment1.Text) != 0 && (int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue)
                {
                    Program.Set_Error("يرجى تصحيح الحسابات او الغاء الدفعة ", (Control)txt_bill_payment1);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى تصحيح القيمة", (Control)txt_bill_payment1);
                xtraTabControl1.SelectedTabPageIndex = 0;
                return false;

            }
            try
            {
                if (decimal.Parse(txt_payment2.Text) != 0 && (int?)cbo_account.EditValue == (int?)cbo_account_cach.EditValue)
                {
                    Program.Set_Error("يرجى تصحيح الحسابات او الغاء الدفعة ", (Control)txt_payment2);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.Set_Error("يرجى تصحيح القيمة", (Control)txt_bill_payment1);
                xtraTabControl1.SelectedTabPageIndex = 0;
                return false;

            }
            // التأكد من الحسابات

            for (int i = 0; i < dgv_agents.RowCount; i++)
            {
                // An empty det_active cell is written as false on every row before that row's
                // other checks, so rows that pass still carry a value.
                if  (get_dgv_out_value(i, "det_active")  == DBNull.Value)  dgv_agents.SetRowCellValue(i, "det_active", false);

                // Only rows that have an amount need both acc_id2 and acc_id. The first missing
                // one is focused, flagged on its column and shown on tab 1.
                if (get_dgv_out_value(i, "det_amount") !=  DBNull.Value)
                {
                    if (get_dgv_out_value(i, "acc_id2") == DBNull.Value)
                    {
                        dgv_agents.FocusedRowHandle = i;
                        dgv_agents.SetColumnError(acc_id2, "حقل مطلوب", ErrorType.Critical);
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        return false;
                    }
                    if (get_dgv_out_value(i, "acc_id") == DBNull.Value)
                    {
                        dgv_agents.FocusedRowHandle = i;
                        dgv_agents.SetColumnError(acc_id, "حقل مطلوب", ErrorType.Critical);
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        return false;
                    }
                }

            }

            // A credit bill is allowed only if the account's pay_type in the account table is not
            // 0. A NULL pay_type allows credit. Rows[0] expects the query to return a row for the
            // account.
            if (cbo_pay_type.SelectedIndex == 1)
            {
                DataTable dt_select = DAL_GENERAL.select("select pay_type from account where acc_id=" + cbo_account.EditValue);
                if (dt_select.Rows[0]["pay_type"] != DBNull.Value)
                {
                    if (int.Parse(dt_select.Rows[0]["pay_type"].ToString()) == 0)
                    {
                        Program.Set_Error("طريقة الدفع حصرا نقدية", (Control)cbo_pay_type);
                        return false;
                    }
   
                }
            }
            #endregion



            // checn counts the lines that have a material. Rows without mat_id skip every line
            // check, so blank rows do not block saving, but at least one material line is needed.
            int checn = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {

                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                {

                }
                else
                {
                    checn++;



                    // Each material line needs a quantity, a single price of zero or more, and a
                    // line price. The first failing cell is focused and given a critical column
                    // error.
                    if (get_dgv_value(i, "det_quntity") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_quntity, "حقل مطلوب", ErrorType.Critical);
                        return false;

                    }
                    if (get_dgv_value(i, "det_single_price") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_single_price, "حقل مطلوب", ErrorType.Critical);
                        return false;
                    }
                    else if (decimal.Parse(get_dgv_value(i, "det_single_price").ToString()) < 0)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_single_price, "حقل مطلوب", ErrorType.Critical);
                        return false;
                    }



                    if (get_dgv_value(i, "det_price") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_price, "حقل مطلوب", ErrorType.Critical);
                        return false;
                    }


                    // Only buy and undo_sell bills carry expiry dates. An empty date is an error
                    // when mat_time_option is 1 or 2, and any other option value lets it stay
                    // empty.
                    if (setting_form.form_kind.Equals("buy") || setting_form.form_kind.Equals("undo_sell"))
                    {
                        if (get_dgv_value(i, "det_enddate") == DBNull.Value)
                        {
                            // The cast unboxes the cell, so mat_time_option must hold a boxed int.
                            if ((int)get_dgv_value(i, "mat_time_option") == 1)
                            {
                                // The date column is made visible so that the flagged cell can be
                                // seen.
                                det_enddate.Visible = true;
                                dgv_details.FocusedRowHandle = i;
                                dgv_details.SetColumnError(det_enddate, "حقل مطلوب", ErrorType.Critical);
                                return false;

                            }
                            else if ((int)get_dgv_value(i, "mat_time_option") == 2)
                            {
                                det_enddate.Visible = true;
                                dgv_details.FocusedRowHandle = i;
                                dgv_details.SetColumnError(det_enddate, "حقل مطلوب", ErrorType.Critical);
                                return false;
                            }

                        }
                        else
                        {
                            try
                            {
                                // A date that fails to convert, or whose year falls outside 1990
                                // to 2070 inclusive, is rejected. For example, year 1989 fails and
                                // year 2070 passes.
                                DateTime dateFromText = Convert.ToDateTime(get_dgv_value(i, "det_enddate").ToString());

                                if (dateFromText.Year< 1990 || dateFromText.Year > 2070)

                                {
                                    det_enddate.Visible = true;
                                    dgv_details.FocusedRowHandle = i;
                                    dgv_details.SetColumnError(det_enddate, "حقل مطلوب", ErrorType.Critical);
                                    return false;
                                }
                            }
                            catch (Exception ex)
                            {
                                det_enddate.Visible = true;
                                dgv_details.FocusedRowHandle = i;
                                dgv_details.SetColumnError(det_enddate, "حقل مطلوب", ErrorType.Critical);
                                return false;
                            }
                        }

                    }

                    // When the serial is missing, option 1 only warns through Message_Resum and
                    // stops if the user declines. The message shows the 1-based line number, so
                    // row 0 is shown as 1. Option 2 makes the serial mandatory.
                    if (get_dgv_value(i, "det_serial") == DBNull.Value)
                    {
                        if ((int)get_dgv_value(i, "mat_serial_option") == 1)
                        {
                            if (!Program.Message_Resum(this, "لم تدخل الرقم التسلسلي في البند (" + (i + 1).ToString() + ") ")) return false;
                        }
                        else if ((int)get_dgv_value(i, "mat_serial_option") == 2)
                        {
                            det_serial.Visible = true;
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_serial, "حقل مطلوب", ErrorType.Critical);
                            return false;


                        }
                    }

                }
            }

            // No material lines at all gives an error on the grid. Otherwise the bill amount and
            // payment1 must not be negative.
            if (checn == 0)
            {
                Program.Set_Error("يرجى إدخال بنود الفاتورة  ", (Control)grd_details);

                return false;
            }
            else
            {
                if (Convert.ToDecimal(lbl_bill_ammount.Text) < 0)
                {
                    Program.Set_Error("يرجى تصحيح قيمة الفاتورة   ", (Control)lbl_bill_ammount);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }

                if (Convert.ToDecimal(txt_bill_payment1.Text) < 0)
                {
                    Program.Set_Error("يرجى تصحيح قيمة الدفعة   ", (Control)txt_bill_payment1);
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return false;
                }


                // Stock is checked for every sell bill, but for undo_buy only when
                // attention_balance is 2. Inside, a value of 1 warns and lets the user continue, 2
                // is a hard error, and any other value lets a short sell bill pass.
                if (setting_form.form_kind.Equals("sell") || (setting_form.form_kind.Equals("undo_buy")
                    && setting_form.attention_balance == 2)
                    )
                {

                   // mat_ids starts with -1 so the IN list is never empty. Only materials with
                   // mat_kind 0 are added. For example, materials 5 and 8 give "-1,5,8".
                   string mat_ids = "-1";
                    for (int i = 0; i < dgv_details.RowCount; i++)
                    {
                        if (get_dgv_value(i, "mat_id") != DBNull.Value)
                        {
                            if (((int)get_dgv_value(i, "mat_kind")) == 0)
                                mat_ids = mat_ids + "," + get_dgv_value(i, "mat_id").ToString();
                        }
                    }

                    // The balance per material is the sum of (quantity + bonus) × det_num over
                    // bill_details rows of every bill except the current one. Excluding BIL_ID
                    // keeps this bill's already saved lines from being counted alongside the grid.
                    string sql_mat_numum = "SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)*DET_NUM) AS MAT_BALANCE                                         \r\n                                  FROM bill_details \r\n                                  where mAT_id in(" + mat_ids + ") and BIL_ID<>" + browse_bill.BIL_ID.ToString() + "  GROUP BY  MAT_ID";


                    DataTable dt_mat = DAL_GENERAL.select(sql_mat_numum);



                    for (int i = 0; i < dgv_details.RowCount; i++)
                    {
                        if (get_dgv_value(i, "mat_id") != DBNull.Value)
                        {
                            if (((int)get_dgv_value(i, "mat_kind")) == 0)
                            {
                                decimal det_num = decimal.Parse(get_dgv_value(i, "det_num").ToString());
                                decimal det_quntity = decimal.Parse(get_dgv_value(i, "det_quntity").ToString()) +
                                    decimal.Parse(get_dgv_value(i, "det_bouns").ToString());
                                int mat_id = int.Parse(get_dgv_value(i, "mat_id").ToString());

                                 // A material with no rows in other bills has no balance row and
                                 // is treated as having no stock.
                                 DataRow[] drw_mat = dt_mat.Select("mat_id=" + mat_id.ToString());

                                // With attention_balance 1 the line is focused if the user
                                // declines. With 2 an error is shown and the check stops.
                                if (drw_mat.Length == 0)
                                {
                                    if (setting_form.attention_balance == 1)
                                    {
                                        if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " +
                                            get_dgv_value(i, "mat_name").ToString()))
                                        {
                                            dgv_details.FocusedRowHandle = i;
                                            return false;

                                        }
                                    }
                                    else if (setting_form.attention_balance == 2)
                                    {
                                        Program.Message_Error(this , "لايوجد رصيد كافي من المادة: " +
                                            get_dgv_value(i, "mat_name").ToString());
                                        return false;
                                    }
                                }
                                else
                                {

                                    // The need is (quantity + bonus) × det_num summed over every
                                    // line of the material. For
                                    // example, quantity 3, bonus 1 and det_num 3 need 12, so a
                                    // balance of 10 is short.
                                    decimal mat_need = 0;
                                    // All grid lines with the same mat_id are summed together, so
                                    // two lines of one material are checked against a single
                                    // balance. The check then repeats for each of those lines.
                                    for (int j = 0; j < dgv_details.RowCount; j++)
                                        if (get_dgv_value(j, "mat_id") != DBNull.Value && int.Parse(get_dgv_value(j, "mat_id").ToString()) == mat_id)
                                            mat_need += (decimal.Parse(get_dgv_value(j, "det_quntity").ToString()) +
                                                decimal.Parse(get_dgv_value(j, "det_bouns").ToString())) *
                                                decimal.Parse(get_dgv_value(j, "det_num").ToString());
                                    if (decimal.Parse(drw_mat[0]["mat_balance"].ToString()) < mat_need)
                                    {
                                        if (setting_form.attention_balance == 1)
                                        {
                                            if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " +
                                           get_dgv_value(i, "mat_name").ToString()))
                                            {
                                               
                                                return false;

                                            }
                                        }
                                        else if (setting_form.attention_balance == 2)
                                        {
                                            Program.Message_Error(this, "لايوجد رصيد كافي من المادة: " +
                                                get_dgv_value(i, "mat_name").ToString());
                                            return false;
                                        }

                                    }
                                }
                            }
                               
                         }

                    }




                }
                
                // This is reached only when every check passed or every warning was accepted.
                return true;
            }
        }

        /// <summary>
        /// Returns DBNull.Value for a null, DBNull or empty-text cell, so callers compare against
        /// one sentinel.
        /// </summary>
        object get_dgv_out_value( int row_index , string col_name)
        {
            string value = dgv_agents.Columns[col_name].Name;
            if (dgv_agents.GetRowCellValue(row_index , col_name) == null ||
                dgv_agents.GetRowCellValue(row_index , col_name) == DBNull.Value ) return DBNull.Value;
            else if (dgv_agents.GetRowCellValue(row_index , col_name).ToString().Length == 0) return DBNull.Value;
            else
                return dgv_agents.GetRowCellValue(row_index , col_name);
        }

        /// <summary>
        /// set_value is true only while the cell write runs. It ends false whether or not the write
        /// throws, and the exception is swallowed.
        /// </summary>
        void dgv_out_SetValue( int row_index , string col_name,  object value)
        {
            set_value = true;
            try
            {
                dgv_agents.SetRowCellValue(row_index, col_name, value);
            }
            catch (Exception ex)
            {
                set_value = false; ;
            }
            set_value = false;
        }

        private bool Check_Serial(DataTable dt_detials)
        {
            // sns starts with '0' so the IN list is never empty. Each serial is escaped with
            // MySqlHelper.EscapeString and quoted. For example, "A1,B2" gives "'0','A1','B2'".
            // Both sides are lowercased in the query, so matching ignores case.
            string sns = "'0'";

            foreach (DataRow dr in dt_detials.Rows)
            {
                if (dr["det_serial"].ToString().Length > 0)
                {
                    string[] serials = dr["det_serial"].ToString().Split(',');
                    for (int i = 0; i < serials.Length; i++)
                    {
                        sns = sns + ",'" + MySqlHelper.EscapeString(serials[i]) + "'";
                    }
                }
            }


            //   للتأكد من عدم وجود تسلسل  في فواتير اخرئ  قبل إضافتها
            DataTable dt_serial = DAL_GENERAL.select("select sn,bill_details_serial.color,motor  ,bil_kind,material.mat_id,mat_name\r\n" +
                "                                                                    from bill_details " +
                                                                                    "inner join bill on bill.bil_id=bill_details.bil_id\r\n" +
                "                                                                                      inner join bill_details_serial on bill_details_serial.det_id=bill_details.det_id\r\n" +
              "  " +
                                                                                      "inner join material on bill_details.mat_id=material.mat_id \r\n " +
                "                                                                    where bill_details.bil_id<>" + browse_bill.BIL_ID.ToString()
                + " and LOWER(bill_details_serial.sn) in(" + sns.ToLower() + ") ");

            // The serials of this bill are appended to the rows from other bills with bil_kind set
            // to this form's kind, so the counts below include this bill. A serial with no colour
            // or motor entry takes an empty one.
            DataRow[] dr_arr = dt_detials.Select("det_serial<>''");
            // Serials, colours and motors are paired by position within each line. For example,
            // serials "A,B" with colour "red" give A with red and B with an empty colour.
            for (int i = 0; i < dr_arr.Length; i++)
            {
                string[] y_serials = dr_arr[i]["det_serial"].ToString().Split(',');
                string[] y_color = dr_arr[i]["det_color"].ToString().Split(',');
                string[] y_moter = dr_arr[i]["det_motor"].ToString().Split(',');
                for (int s = 0; s < y_serials.Length; s++)
                {
                    DataRow dr = dt_serial.NewRow();
                    dr["sn"] = y_serials[s];
                    dr["color"] = s < y_color.Length ? y_color[s] : "";
                    dr["motor"] = s < y_moter.Length ? y_moter[s] : "";
                    dr["bil_kind"] = setting_form.form_kind;
                    dr["mat_id"] = dr_arr[i]["mat_id"];

                    dt_serial.Rows.Add(dr);
                }
            }


            // Each distinct serial and material pair is checked once. Its rows are then looked up
            // again in the full dt_serial.
            DataView view = new DataView(dt_serial);
            DataTable distinctValues = view.ToTable(true, "sn", "mat_id");

            foreach (DataRow drw in distinctValues.Rows)
            {
                if (setting_form.form_kind == "buy")
                {
                    // On a purchase, the filter matches only by serial, not by material. More than
                    // one buy or bill0 row is a duplicate. That covers a serial already bought
                    // elsewhere plus this bill's row, or the same serial twice in this bill.
                    // DataTable.Select ignores case unless CaseSensitive is set.
                    DataRow[] drw_s = dt_serial.Select("sn='" + drw["sn"].ToString() + "' and (bil_kind='buy' or bil_kind='bill0')");
                    if (drw_s.Length > 1)
                    {


                        // The material is loaded only to put its full name in the message.
                        MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(drw["mat_id"].ToString()), out int rowCount);
                        Program.Message_Error(this, "الرقم التسلسلي: " + drw["sn"]?.ToString() + " للمادة " + mat.mat_full_name + " مكرر");
                        return false;


                    }
                }
                else if (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy")
                {
                    // For sell and undo_buy, every buy, undo_sell, bill0 or undo_bill_point row
                    // adds one, and any other kind subtracts one, including this bill's own rows.
                    // For example, one purchase plus this sale gives 0 and passes. A serial bought
                    // once, sold elsewhere and sold again here gives -1.
                    int sn_count = 0;
                    DataRow[] drw_s = dt_serial.Select("mat_id=" + drw["mat_id"]?.ToString() + " and sn='" + drw["sn"]?.ToString() + "' ");
                    for (int i = 0; i < drw_s.Length; i++)
                    {
                        if (drw_s[i]["bil_kind"].ToString().Equals("buy") || drw_s[i]["bil_kind"].ToString().Equals("undo_sell") || drw_s[i]["bil_kind"].ToString().Equals("bill0") || drw_s[i]["bil_kind"].ToString().Equals("undo_bill_point"))
                        {
                            sn_count++;
                        }
                        else
                        {
                            sn_count--;
                        }

                    }

                    // A negative count asks the user through Message_Quesion and stops only if the
                    // answer is no. Other form kinds skip the serial counts and return true.
                    if (sn_count < 0)
                    {
                        MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(drw["mat_id"].ToString()), out int rowCount);
                        if (!Program.Message_Quesion(this, "الرقم التسلسلي: " + drw["sn"]?.ToString() + " للمادة " + mat.mat_full_name + " غير موجود"))
                            return false;
                    }

                }
            }
            return true;

        }
        #endregion

    }
}
