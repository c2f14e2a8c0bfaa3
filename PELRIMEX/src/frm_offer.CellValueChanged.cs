/*
 * Recomputes an offer's line items in the dgv_details grid when a cell changes, and handles keys
 * in that grid. dgv_details_CellValueChanged looks at the edited column and runs only the matching
 * rules: item lookup by number or serial, bonus and discount offers, meter readings, prices in two
 * currencies, quantity from dimensions, and expiry or production dates. Some branches return early
 * and skip the rest. Handled edits that get past those returns end by recomputing the row's
 * det_cost and the bill total shown in lbl_bill_ammount. dgv_details_KeyDown_1 adds Enter, Space
 * and Delete shortcuts that clear paired cells and move focus.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DAL;
using System.IO.Ports;
using TreeEx;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using System.Net.NetworkInformation;


using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fires after any cell edit and runs its rule blocks in order, so later blocks see values
        /// that earlier blocks wrote. It returns at once while isUndoRedoOperation or set_value is
        /// set, so those changes are neither saved to the undo state nor recomputed. Otherwise it
        /// calls SaveState before changing anything and marks the form as changed.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isUndoRedoOperation || set_value) return;
            SaveState();
            HAS_CHANGES = true;
            string b = e.Column.Name;
            #region NUMBER
            // Holds the decimal count for rounding money values in the selected currency. It is
            // read from dt_cur's cur_accourt further down, before the price formulas use it.
            int ACCOUNT;
            // When an item number is entered, the item is loaded and the row filled, then the
            // handler returns so that no other rule runs for this edit.
            if (e.Column.Name.ToLower().Equals("mat_number"))
            {
                if (get_dgv_value(e.RowHandle, "mat_number") == DBNull.Value) return;
                int err_num;
                MODEL.MATERIAL mat = DAL_MATERIAL.Material_Get(null, get_dgv_value(e.RowHandle, "mat_number").ToString(), null, out err_num);
                // A nonzero err_num counts as found here: the row is filled by Item_Add with the
                // item's default unit. Zero shows an error message instead.
                if (err_num != 0)
                {
                     Item_Add(dgv_details.FocusedRowHandle, mat, mat.mat_unit_default);
                    // Moves focus down one row unless go_back is set or the focused row is already
                    // the last one.
                    if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1) dgv_details.FocusedRowHandle += 1;
                    txt_search.Text = "";
                }
                else
                {
                    Program.Message_Error(this, "لا توجد مادة بهذا الرقم!");
                }
                return;
            }
            #endregion
            #region det_serial
            else if (e.Column.Name.ToLower().Equals("det_serial"))
            {
                if (get_dgv_value(e.RowHandle, "det_serial") == DBNull.Value) return;
                // Looks up a serial case-insensitively by lowercasing both the column and the
                // entered text. Only the first matching row is used, for its mat_id, color and
                // motor.
                DataTable dt=DAL.DAL_GENERAL.select("select mat_id,sn,color,motor from bill_details_serial where lower(sn) = N'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(get_dgv_value(e.RowHandle, "det_serial").ToString().ToLower())+"'");
                if (dt.Rows.Count > 0)
                {
                    int err_num;
                    MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, (int)dt.Rows[0][0], out err_num);
                    if (err_num != 0) 
                    {
                        Item_Add(dgv_details.FocusedRowHandle, mat, mat.mat_unit_default);
                        // With go_back set, the serial, color and motor of this row are appended
                        // with commas to the row above. This row's copies are then cleared and an
                        // Up key is sent, so one line ends up holding several serials.
                        if (go_back)
                        {
                            dgv_SetValue(e.RowHandle - 1, "det_serial", get_dgv_value(e.RowHandle - 1, "det_serial") + "," + get_dgv_value(e.RowHandle, "det_serial"));
                            dgv_SetValue(e.RowHandle - 1, "det_color", get_dgv_value(e.RowHandle - 1, "det_color") + "," + get_dgv_value(e.RowHandle, "det_color"));
                            dgv_SetValue(e.RowHandle - 1, "det_motor", get_dgv_value(e.RowHandle - 1, "det_motor") + "," + get_dgv_value(e.RowHandle, "det_motor"));
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", DBNull.Value);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_color", DBNull.Value);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_motor", DBNull.Value);
                            SendKeys.Send("{UP}");
                        }
                        else
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_color", dt.Rows[0]["color"].ToString());
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_motor", dt.Rows[0]["motor"].ToString());
                        }
                        txt_search.Text = "";
                    }
                    return;
                }
                else
                {
                    // An unknown serial only prompts on sell and undo_buy forms. If the prompt
                    // returns false, the serial is cleared. Unlike the found case there is no
                    // return, so the rules below still run.
                    if (setting_form.form_kind == "sell" || setting_form.form_kind == "undo_buy")
                    if(!Program.Message_Quesion(this, "الرقم التسلسلي غير موجود"))
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", DBNull.Value);
                }
                
            }
            
            #endregion
            #region det_quntity
            // Keeps the serial list no longer than quantity plus bonus. Example: serial "A,B,C"
            // with quantity 1 and bonus 0 gives quntity_serial 3 and quntity_cur 1. The user is
            // asked about dropping 2 serials: yes keeps "A", no sets det_quntity back to 3.
            if (b.Equals("det_quntity") && (get_dgv_value(e.RowHandle, "det_serial") != DBNull.Value))
            {
                int quntity_serial = 0;
                // quntity_serial stays 0 when det_quntity is null, so a cleared quantity never
                // trims the serials.
                if (get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                    quntity_serial = get_dgv_value(e.RowHandle, "det_serial").ToString().Split(',').Length;
                int quntity_cur = (int)(get_dgv_value_decimal(e.RowHandle, "det_quntity") + get_dgv_value_decimal(e.RowHandle, "det_bouns"));
                if (Math.Abs(quntity_cur) < quntity_serial)
                {
                    if (Program.Message_Resum(this, "سيتم الغاء الارقام التسلسلية المدخلة لهذا البند عدد " + (quntity_serial - Math.Abs(quntity_cur))))
                    {
                        string[] sno = get_dgv_value(e.RowHandle, "det_serial").ToString().Split(',');
                        string new_sno = "";
                        for (int i = 0; i < Math.Abs(quntity_cur); i++)
                        {
                            if (new_sno.Length > 0)
                            new_sno += ",";
                            new_sno+= sno[i];
                        }
                        dgv_SetValue(e.RowHandle, "det_serial", new_sno);
                    }
                    else
                    dgv_SetValue(e.RowHandle, "det_quntity", quntity_serial);
                }
            }
            #endregion
            #region det_single_price,det_quntity,det_price,det_discount,det_extra,det_bouns
            // Blank or null numeric price and quantity cells are turned into 0 so that later
            // arithmetic has a number to read.
            if (e.Column.Name.ToLower().Equals("det_single_price") || e.Column.Name.ToLower().Equals("det_quntity") ||
                e.Column.Name.ToLower().Equals("det_price") || e.Column.Name.ToLower().Equals("det_discount") ||
                e.Column.Name.ToLower().Equals("det_extra") || e.Column.Name.ToLower().Equals("det_bouns"))
            {
                if (get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
                {
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                    {
                        dgv_SetValue(e.RowHandle, e.Column.Name, 0);
                    }
                }
                else dgv_SetValue(e.RowHandle, e.Column.Name, 0);
            }
            #endregion
            #region mat_id
            else if (e.Column.Name.Equals("mat_id") && get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
            {
                // Clearing mat_id to an empty string wipes every column of the row and returns,
                // which empties the line.
                if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                {
                    for (int i = 0; i < dgv_details.Columns.Count; i++)
                        dgv_SetValue(e.RowHandle, dgv_details.Columns[i].Name, DBNull.Value);
                    return;
                }
            }
            #endregion
            // A row with no mat_id only accepts mat_id, mat_name and det_serial. Any other edit is
            // reverted to null and the handler stops.
            if (get_dgv_value(e.RowHandle, "mat_id") == DBNull.Value)
            {
                if (!e.Column.Name.Equals("mat_id") && !e.Column.Name.Equals("mat_name") && !e.Column.Name.Equals("det_serial"))
                {
                    dgv_SetValue(e.RowHandle, e.Column.Name, DBNull.Value);
                    return;
                }
            }
            // Nothing below runs for a cell that is now null.
            if (get_dgv_value(e.RowHandle, e.Column.FieldName) == DBNull.Value)
                return;
            #region BOUNS
            // Offer rules apply only to quantity edits on sell or undo_sell forms with the
            // det_bouns column visible. det_count and det_bouns are reset first, so a quantity
            // that matches no rule leaves no bonus.
            if (e.Column.Name.ToLower().Equals("det_quntity") && (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_sell"))
                && dgv_details.Columns["det_bouns"].Visible)
            {
                dgv_SetValue(e.RowHandle, "det_count", null);
                if (dt_offer == null) dgv_SetValue(e.RowHandle, "det_bouns", 0);
                else
                {
                    dgv_SetValue(e.RowHandle, "det_bouns", 0);
                    // dt_offer is searched by this row's mat_id, and only the first matching offer
                    // row is used.
                    DataRow[] row = dt_offer.Select("mat_id=" + get_dgv_value(e.RowHandle, "mat_id").ToString());
                    if (row.Length != 0)
                    {
                        decimal disc;
                         decimal.TryParse(row[0]["mat_discount"].ToString(), out disc);//get discount
                        string[] sp = new string[0];
                        //40+4/20+10
                        sp = row[0]["mat_bouns"].ToString().Split('/');
                        for (int i = 0; i < sp.Length; i++)
                        {
                            string[] op = sp[i].Split('+');
                            if (op.Length == 2)
                            {
                                int quntity = (int)get_dgv_value_decimal(e.RowHandle, "det_quntity");
                                int mod_number = int.Parse(op[0]);
                                // An exact match sets the bonus to the free count and stops.
                                // Example with "40+4/20+10": quantity 40 gives bonus 4.
                                if (mod_number == quntity)
                                {
                                    dgv_SetValue(e.RowHandle, "det_bouns", op[1]);
                                    if ((bool)row[0]["mat_auto_discount"])
                                        dgv_SetValue(e.RowHandle, "det_discount", disc);
                                    break;
                                }
                                else
                                {
                                    int mod = (int)get_dgv_value_decimal(e.RowHandle, "det_quntity") % int.Parse(op[0]);
                                    int count = (int)get_dgv_value_decimal(e.RowHandle, "det_quntity") / int.Parse(op[0]);
                                    // A quantity that is a multiple of the rule's buy count gets
                                    // the free count times the multiple. There is no break, so a
                                    // later rule that also divides the quantity overwrites the
                                    // bonus. Example: quantity 60 fails 40+4 (remainder 20) and
                                    // then gets 3*10 = 30 from 20+10.
                                    if (mod == 0)
                                    {
                                        dgv_SetValue(e.RowHandle, "det_bouns", int.Parse(op[1]) * count);
                                        if ((bool)row[0]["mat_auto_discount"])
                                            dgv_SetValue(e.RowHandle, "det_discount", disc);
                                    }
                                    else { 
                                        if (dgv_details.Columns["det_discount"].Visible && (bool)row[0]["mat_auto_discount"])
                                        {
                                            // Only the first rule, and only when the discount
                                            // column is visible and mat_auto_discount is true,
                                            // turns a partial quantity into a percentage discount.
                                            // The base discount is set first, then replaced by the
                                            // proportional one while the bonus is still 0.
                                            if (i == 0)
                                            {                                                
                                                dgv_SetValue(e.RowHandle, "det_discount", disc);
                                                if (get_dgv_value_decimal(e.RowHandle, "det_bouns") == 0)
                                                {
                                                    int BUY = (int)get_dgv_value_decimal(e.RowHandle, "det_quntity");
                                                    int GIVE = int.Parse(op[0]);
                                                    int EXTRA = int.Parse(op[1]);
                                                    // Gives the bonus share as a discount. Example: rule
                                                    // 40+4 and quantity 30 give NORM = 30*4/40 = 3 and
                                                    // chassch = 1 - 30/33 ≈ 0.0909. The discount becomes
                                                    // 9 + disc, since the fraction is cut to a whole
                                                    // percent.
                                                    float NORM = ((float)BUY * EXTRA) / GIVE;
                                                    float chassch = (1 - (BUY / (BUY + NORM)));
                                                    dgv_SetValue(e.RowHandle, "det_discount", (int)(chassch*100)+disc);
                                                }
                                            }
                                        }
                                    }
                                   
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            #region det_quntity
            if (e.Column.Name.ToLower().Equals("det_quntity"))
            {
                // A new quantity moves the current reading: poi_now = det_quntity + poi_prev, but
                // only when both are present.
                if (get_dgv_value(e.RowHandle, "poi_prev") != DBNull.Value && get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                dgv_SetValue(e.RowHandle, "poi_now", Convert.ToDecimal(get_dgv_value(e.RowHandle, "det_quntity")) + Convert.ToDecimal(get_dgv_value(e.RowHandle, "poi_prev")));
            }
            #endregion
            #region POI_ID
            if (e.Column.Name.ToLower().Equals("poi_id"))
            {
                int poi_id = int.Parse(get_dgv_value(e.RowHandle, "poi_id").ToString());
                // Takes the poi_now of the latest sell bill for this poi_id as the previous
                // reading. If no earlier sell exists, both readings are cleared.
                DataTable dt = DAL.DAL_GENERAL.select("select poi_now from bill_details inner join bill on bill.bil_id=bill_details.bil_id where bil_kind='sell' and poi_id="+ poi_id+" order by bil_date DESC LIMIT 1");
                if (dt.Rows.Count > 0)
                {
                    dgv_SetValue(e.RowHandle, "poi_prev", dt.Rows[0][0]);
                    if(get_dgv_value(e.RowHandle, "det_quntity")!=DBNull.Value)
                    dgv_SetValue(e.RowHandle, "poi_now", Convert.ToDecimal( get_dgv_value(e.RowHandle, "det_quntity")) + Convert.ToDecimal(get_dgv_value(e.RowHandle, "poi_prev")));
                    else dgv_SetValue(e.RowHandle, "poi_now",DBNull.Value);
                }
                else 
                {
                    dgv_SetValue(e.RowHandle, "poi_prev", DBNull.Value);
                     dgv_SetValue(e.RowHandle, "poi_now", DBNull.Value);
                }
            }
            #endregion
            #region POI_PRE_NOW
            if (e.Column.Name.ToLower().Equals("poi_prev") || e.Column.Name.ToLower().Equals("poi_now"))
            {
                // Editing either reading sets the quantity to their difference. Example: prev 100
                // and now 130 give det_quntity 30. Both must parse as whole numbers.
                if (get_dgv_value(e.RowHandle, "poi_prev") != DBNull.Value &&get_dgv_value(e.RowHandle,"poi_now")!=DBNull.Value)
                {
                    int prev = int.Parse(get_dgv_value(e.RowHandle, "poi_prev").ToString()); ;
                    int now = int.Parse(get_dgv_value(e.RowHandle, "poi_now").ToString());
                    dgv_SetValue(e.RowHandle, "det_quntity", now-prev);
                }
            }
            #endregion
            // On sell and output forms, an item discount above the permitted percentage is cut
            // back to that limit after an error message. A limit of 0 means no check. Any
            // conversion failure sets the discount to 0.
            if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("output"))
            {
                if (e.Column.Name.Equals("det_discount"))
                {
                    try
                    {
                        decimal dis = Program.Discount_Prmission_Value("discount_item");
                        if (dis != 0)
                        {
                            decimal value_dis = Convert.ToDecimal(get_dgv_value(e.RowHandle, "det_discount"));
                            decimal value_ext = Convert.ToDecimal(get_dgv_value(e.RowHandle, "det_extra"));
                            if (value_dis > dis)
                            {
                                Program.Message_Error(this, "يجب ان لا تتجاوز نسبة الحسم:   " + dis + "%");
                                dgv_SetValue(e.RowHandle, "det_discount", dis);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        dgv_SetValue(e.RowHandle, "det_discount", 0);
                    }
                }
            }
            // Takes the first dt_cur row whose cur_id equals the selected currency.
            ACCOUNT = (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"];
            // Rebuilds unit net price and line price. Example: single price 50, discount 10 and
            // extra 0 give net 45, and quantity 4 gives det_price 180. The bonus is not part of
            // det_price. On any exception det_price is set to null.
            if (e.Column.Name.Equals("det_discount") || e.Column.Name.Equals("det_extra") || e.Column.Name.Equals("det_quntity") ||
                e.Column.Name.Equals("det_single_price") || e.Column.Name.Equals("poi_prev") || e.Column.Name.Equals("poi_now"))
            {
                try
                {
                    decimal single_price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                    decimal disc = get_dgv_value_decimal(e.RowHandle, "det_discount");
                    decimal ex = get_dgv_value_decimal(e.RowHandle, "det_extra");
                    decimal net_price = single_price - ((single_price * disc) / 100) + ((single_price * ex) / 100);
                    dgv_SetValue(e.RowHandle, "det_net", Math.Round(net_price, ACCOUNT));

                    decimal quntity = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                    dgv_SetValue(e.RowHandle, "det_price", Math.Round((quntity * net_price),ACCOUNT));
                }
                catch (Exception)
                {
                    dgv_SetValue(e.RowHandle, "det_price", DBNull.Value);
                }
            }
            #region det_price
            // Editing the line price works backward. With no single price, or with
            // bill_total_option on, the unit price and det_net become price/quantity (180/4 = 45).
            // Otherwise the quantity becomes price/single price, rounded to ACCOURT_QUNTITY
            // places. A zero divisor resets det_price to 0.
            if (e.Column.Name.Equals("det_price"))   
            {
                decimal price = get_dgv_value_decimal(e.RowHandle, "det_price");
                decimal sp = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                decimal quntity = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                if (sp == 0 || DAL.DAL_GENERAL.current_settings.bill_total_option)
                {
                    if (quntity == 0) dgv_SetValue(e.RowHandle, "det_price", 0);
                    else
                    {
                         decimal val =(price / quntity);
                        
                        decimal new_sp = Math.Round(val, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                        dgv_SetValue(e.RowHandle, "det_single_price", new_sp);
                        dgv_SetValue(e.RowHandle, "det_net", Math.Round(price / quntity, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                        
                    }
                }
                else
                {
                    decimal cost = get_dgv_value_decimal(e.RowHandle, "det_price");
                    decimal single_price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                    if (single_price == 0) dgv_SetValue(e.RowHandle, "det_price", 0);
                    else
                    {
                        decimal new_quntity = Math.Round(cost / single_price, DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY);
                        dgv_SetValue(e.RowHandle, "det_quntity",new_quntity);
                    }
                }
                sp = get_dgv_value_decimal(e.RowHandle, "det_single_price");
            }
            #endregion
            // For a selected currency other than 0, det_single_price_equal holds the unit price
            // times the rate in txt_cur_price. Example: 50 at rate 1500 gives 75000.
            if (b.Equals("det_single_price") && int.Parse(cbo_currency.EditValue.ToString()) != 0)
            {
                #region det_single_price
                if (get_dgv_value(e.RowHandle, "det_single_price") != DBNull.Value)
                {
                    decimal sp_in_cur = (get_dgv_value_decimal(e.RowHandle, "det_single_price") * decimal.Parse(txt_cur_price.Text));
                    dgv_SetValue(e.RowHandle, "det_single_price_equal", sp_in_cur);
                }
                #endregion
            }
            // Reverse of the block above: an edited equivalent price is divided by the rate and
            // rounded to ACCOUNT places. Example: 75000 / 1500 gives 50.
            if (b.Equals("det_single_price_equal") && int.Parse(cbo_currency.EditValue.ToString()) != 0)
            {
                #region det_single_price_equal
                if (get_dgv_value(e.RowHandle, "det_single_price_equal") != DBNull.Value)
                {
                    decimal new_price = (Math.Round( get_dgv_value_decimal(e.RowHandle, "det_single_price_equal") / decimal.Parse(txt_cur_price.Text),ACCOUNT));
                    dgv_SetValue(e.RowHandle, "det_single_price", new_price);
                }
                #endregion
            }
            // Works out quantity from dimensions. If det_unit2 is 0 the quantity is det_length. If
            // it is 1 or 2 the quantity is det_count (default 1) times det_size. Any parse
            // failure, such as a null det_size, leaves the quantity as it was.
            if (b.Equals("det_width") || b.Equals("det_height") || b.Equals("det_length") || b.Equals("det_unit2") || b.Equals("det_size")
                || b.Equals("det_count"))
            {
                try
                {
                    decimal count = 1;
                    if (get_dgv_value(e.RowHandle,"det_count") != DBNull.Value)
                        count = Convert.ToDecimal(get_dgv_value(e.RowHandle,"det_count").ToString());
                    decimal size = decimal.Parse(get_dgv_value(e.RowHandle, "det_size").ToString());
                    int type_m = int.Parse(get_dgv_value(e.RowHandle,"det_unit2").ToString());
                    if (type_m == 0)
                    {
                        decimal size_det = decimal.Parse(get_dgv_value(e.RowHandle,"det_length").ToString());
                        dgv_SetValue(e.RowHandle, "det_quntity", size_det);
                    }
                    else if (type_m == 1 || type_m == 2)
                        dgv_SetValue(e.RowHandle, "det_quntity", (count * size));
                }
                catch (Exception)
                {
                }
            }
            #region det_enddate
            else if (e.Column.Name.Equals("det_enddate"))
            {
                // With EndDate_Type 1, a "month-year" entry with a two-digit year (13 to 99) in
                // either position becomes "MM-20YY". Example: "05-27" and "27-05" both become
                // "05-2027". The result must then parse as a DateTime, or the cell is cleared.
                if (DAL.DAL_GENERAL.current_settings.EndDate_Type == 1)
                {
                    string[] op = get_dgv_value(e.RowHandle, "det_enddate").ToString().Split('-');
                    try
                    {
                    if (op.Length == 2)
                    {
                        if (int.Parse(op[0]) > 12 && int.Parse(op[0]) < 100)
                        {
                            dgv_SetValue(e.RowHandle, "det_enddate", op[1] + "-20" + op[0]);
                        }
                        else if (int.Parse(op[1]) > 12 && int.Parse(op[1]) < 100)
                        {
                            dgv_SetValue(e.RowHandle, "det_enddate", op[0] + "-20" + op[1]);
                        }
                    }
                        DateTime d = DateTime.Parse(get_dgv_value(e.RowHandle, "det_enddate").ToString());
                    }
                    catch (Exception)
                    {
                        dgv_SetValue(e.RowHandle, "det_enddate", null);
                    }
                }
            }
            #endregion
            else if (e.Column.Name.Equals("det_product"))
            {
                // Same two-digit-year rule and check as det_enddate, applied to det_product.
                if (DAL.DAL_GENERAL.current_settings.EndDate_Type == 1)
                {
                    string[] op = get_dgv_value(e.RowHandle, "det_product").ToString().Split('-');
                    try
                    {
                    if (op.Length == 2)
                    {
                        if (int.Parse(op[0]) > 12 && int.Parse(op[0]) < 100)
                        {
                            dgv_SetValue(e.RowHandle, "det_product", op[1] + "-20" + op[0]);
                        }
                        else if (int.Parse(op[1]) > 12 && int.Parse(op[1]) < 100)
                        {
                            dgv_SetValue(e.RowHandle, "det_product", op[0] + "-20" + op[1]);
                        }
                    }
                        DateTime d = DateTime.Parse(get_dgv_value(e.RowHandle, "det_product").ToString());
                    }
                    catch (Exception)
                    {
                        dgv_SetValue(e.RowHandle, "det_product", null);
                    }
                }
            }
            #region CALCULATION
            // Spreads the bill-level consuming and discount amounts over this line by its share of
            // the bill, then divides by quantity plus bonus. Example: price 180, consuming 20,
            // bill 1000, no discount, quantity 4 and bonus 1 give (180 + 3.6) / 5 = 36.72. Any
            // parse or division failure clears det_cost.
            try
            {
                decimal price = get_dgv_value_decimal(e.RowHandle, "det_price");
                decimal quntity = get_dgv_value_decimal(e.RowHandle, "det_quntity") +
                    get_dgv_value_decimal(e.RowHandle, "det_bouns");
                decimal consuming = decimal.Parse(txt_consuming.Text);
                // This is the total shown before it is recomputed at the end of this handler, so
                // the share uses the previous bill amount.
                decimal bill_ammount = decimal.Parse(lbl_bill_ammount.Text);
                decimal discount_ammount = decimal.Parse(txt_discount_ammount.Text);
                decimal new_cost = price;
                if (consuming > 0) new_cost += (((price * consuming) / bill_ammount));
                if (discount_ammount > 0) new_cost -= ((price * discount_ammount) / bill_ammount);
                dgv_SetValue(e.RowHandle, "det_cost", Math.Round(new_cost / quntity,ACCOUNT));
            }
            catch (Exception)
            {
                dgv_SetValue(e.RowHandle, "det_cost", null);
            }
            #endregion
            #region QunTity_bouns_FD
            // A positive quantity or bonus raises the "quntity" notification, and a positive
            // single price, discount or extra raises "cost".
            if (e.Column.Name.Equals("det_quntity") && get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                if (decimal.Parse(get_dgv_value(e.RowHandle, "det_quntity").ToString()) > 0)
                    Item_Notificaion(e.RowHandle, "quntity");
            if (e.Column.Name.Equals("det_bouns") && get_dgv_value(e.RowHandle,"det_bouns")!=DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_bouns").ToString()) > 0)
                    Item_Notificaion(e.RowHandle, "quntity");
            if (e.Column.Name.Equals("det_single_price") && get_dgv_value(e.RowHandle,"det_single_price")!= DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_single_price").ToString()) > 0)
                    Item_Notificaion(e.RowHandle, "cost");
            if (e.Column.Name.Equals("det_discount") && get_dgv_value(e.RowHandle, "det_discount") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_discount").ToString()) > 0)
                    Item_Notificaion(e.RowHandle, "cost");
            if (e.Column.Name.Equals("det_extra") && get_dgv_value(e.RowHandle, "det_extra") != DBNull.Value)
                if (decimal.Parse(get_dgv_value(e.RowHandle, "det_extra").ToString()) > 0)
                    Item_Notificaion(e.RowHandle, "cost");
            #region POI_NAME
            if (e.Column.Name.Equals("poi_name"))
            {
                string name = get_dgv_value(dgv_details.FocusedRowHandle, "poi_name").ToString();
                // The position of the name in Repository_Poi.Items is used as the row index into
                // dt_store, so both lists must share the same order. An unknown name clears both
                // poi_name and poi_id.
                int index = Repository_Poi.Items.IndexOf(name);
                if (index == -1) {
                    dgv_SetValue(e.RowHandle, "poi_id", DBNull.Value);
                    dgv_SetValue(e.RowHandle, "poi_name", DBNull.Value);
                } 
                else
                {
                    dgv_SetValue(e.RowHandle, "poi_id", dt_store.Rows[index]["poi_id"].ToString());
                }
            }
            #endregion
            // Editing one of the mat_price1 to mat_price4 columns writes the new value straight to
            // the MATERIAL table for this mat_id. On success the field name is added to the row's
            // comma-separated "updated" list. An empty value writes nothing.
            if (e.Column.FieldName.Equals("mat_price1") || e.Column.FieldName.Equals("mat_price2")
                || e.Column.FieldName.Equals("mat_price3") || e.Column.FieldName.Equals("mat_price4"))
            {
                string Update = "";
                if (e.Value.ToString().Length > 0)
                {
                    decimal value = decimal.Parse(e.Value.ToString());
                    Update = "UPDATE MATERIAL SET " + e.Column.FieldName + "=" + value + " where mat_id=" + get_dgv_value(e.RowHandle, "mat_id");
                    if (DAL_GENERAL.one_op(Update))
                    {
                        string s = dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "updated").ToString();
                        s = s + "," + e.Column.FieldName;
                        dgv_details.SetRowCellValue(e.RowHandle, "updated", s);
                    }
                }
            }
            // The bill total is recomputed and formatted for the selected currency after every
            // edit that reaches this point.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            #endregion
        }
        /// <summary>
        /// Grid shortcuts. Enter, Space and Delete are handled in the first chain, and a second
        /// Enter block runs after it.
        /// </summary>
        private void dgv_details_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgv_details.Focus();
                // A negative focused row handle on the mat_barcode column means no line has been
                // entered yet, so an error message is shown.
                if (dgv_details.FocusedRowHandle < 0)
                    if (dgv_details.FocusedColumn.Name.Equals("mat_barcode"))
                    {
                        Program.Message_Error(this, "لم يتم ادخال البند");
                    }
            }
            else
            if (e.KeyCode == Keys.Space && dgv_details.FocusedValue != null)
            {
                // Space on a non-null det_unit cell opens the same unit handling as a double click
                // on the grid.
                if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
                {
                    grd_details_DoubleClick(null, null);
                    return;
                }
            }
            else if (e.KeyCode == Keys.Delete && dgv_details.FocusedColumn != null)
            {
                // Delete on mat_name removes the whole row through the row-delete menu handler. On
                // another editable column with an open editor it clears that cell.
                if (dgv_details.FocusedColumn.Name.Equals("mat_name")) men_row_delete_Click(null, null);
                else if (dgv_details.FocusedColumn.OptionsColumn.AllowEdit && dgv_details.ActiveEditor != null)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, DBNull.Value);
                    // Clearing a single price or quantity also clears det_price, and clearing
                    // det_price clears the single price, so no stale pair is left behind. The bill
                    // total is then recomputed.
                    if (dgv_details.FocusedColumn == det_single_price || dgv_details.FocusedColumn == det_quntity)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", DBNull.Value);
                    else if (dgv_details.FocusedColumn == det_price)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DBNull.Value);
                    lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                }
                
            }

            // With after_quntity_enter on, Enter commits any open edit, reopens the editor on
            // mat_name and marks the key handled, so the grid does not also act on it.
            if (e.KeyCode == Keys.Return && DAL.DAL_GENERAL.current_settings.after_quntity_enter)
            {
                if (dgv_details.IsEditing)
                {
                    dgv_details.CloseEditor();
                    dgv_details.UpdateCurrentRow();
                }
                dgv_details.ShowEditor();
                dgv_details.FocusedColumn = mat_name;
                e.Handled = true;
                dgv_details.ClearSelection();
            }
        }
    }
   
}
