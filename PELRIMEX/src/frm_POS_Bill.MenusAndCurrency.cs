/*
 * Handles the point-of-sale bill form's context menus, toolbar and popup buttons, and the currency
 * controls. The price menu and its click handler share data through each menu item's Tag: the
 * drop-down fills the Tag with a raw price, and the click writes it into the focused row. A
 * currency change reads the shared currency table `DAL_GENERAL.dt_cur` for image, decimal places
 * and rate. It can then reprice every row, fill the equal-value column, rebuild the bill object
 * and refresh the total. The discount box holds either a deduction or an addition, switched by the
 * '+' and '-' keys, and its Tag tells the net-total handler which one.
 */
using DAL;
using MessagingToolkit.QRCode.Codec;
using MODEL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a table of the selected grid rows and opens the barcode designer on it. Only rows
        /// with both a serial and a material id are used, and each material is loaded again for its
        /// current code, name and price.
        /// </summary>
        private void men_print_barcode_Click(object sender, EventArgs e)
        {
            DataTable dt_report = new DataTable();
            dt_report.Columns.Add("chk", typeof(bool));
            dt_report.Columns.Add("code", typeof(string));
            dt_report.Columns.Add("name", typeof(string));
            dt_report.Columns.Add("price", typeof(string));
            int[] rows = dgv_details.GetSelectedRows();
            for (int j = 0; j < rows.Length; j++)
            {

                if (get_dgv_value(rows[j], "det_serial") != DBNull.Value && get_dgv_value(rows[j], "mat_id") != DBNull.Value)
                {

                    DataRow row = dt_report.NewRow();
                    int err = 0;
                    // The material id cell is parsed from its text form, so a value that is not an
                    // integer throws here.
                    int mat_id = int.Parse(get_dgv_value(rows[j], "mat_id").ToString());
                    MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, mat_id, out err);
                    row["code"] = mat.mat_code;
                    // A `material_name_type` of 0 selects the full name; any other value selects
                    // the short name.
                    if (DAL_GENERAL.current_settings.material_name_type == 0)
                        row["name"] = mat.mat_full_name;

                    else
                        row["name"] = mat.mat_name;
                    // The price level is the eighth comma-separated field of the local
                    // `barcode_option` setting. Values 0 to 3 pick `mat_price1` to `mat_price4`;
                    // any other value leaves the price cell empty.
                    int price_type = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[7]);
                    if (price_type == 0)
                        row["price"] = mat.mat_price1.ToString();
                    else if (price_type == 1)
                        row["price"] = mat.mat_price2.ToString();
                    else if (price_type == 2)
                        row["price"] = mat.mat_price3.ToString();
                    else if (price_type == 3)
                        row["price"] = mat.mat_price4.ToString();
                    dt_report.Rows.Add(row);

                }
            }
            // The `chk` column is never filled here, so every row reaches the report with that
            // cell unset.
            reportview_barcod_customize view = new reportview_barcod_customize(dt_report, "barcode");

            view.ShowDialog(this);


        }

        /// <summary>
        /// Fills the per-row price menu just before it opens. All captions are reset and every item
        /// hidden, then only the levels that have a price for the focused row's material are shown.
        /// </summary>
        private void men_price_DropDownOpening(object sender, EventArgs e)
        {
            // If no data row is focused, this returns before the reset, so the items keep their
            // previous captions and visibility.
            if (dgv_details.FocusedRowHandle < 0)
                return;
            men_price1.Text = "جملة:                ";
            men_price2.Text = "نصف جملة:           ";
            men_price3.Text = "مفرق:                ";
            men_price4.Text = "مستهلك:                ";
            men_price5.Text = "اخر شراء:               ";
            men_price6.Text = "خاص: ";
            men_price7.Text = "اخر مبيع:        ";
            men_price1.Visible = false;
            men_price2.Visible = false;
            men_price3.Visible = false;
            men_price4.Visible = false;
            men_price5.Visible = false;
            men_price6.Visible = false;
            men_price7.Visible = false;

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;
            int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());

            int err;

            MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, mat_id, out err);

            // A `det_num` other than 1 asks for unit index 1 instead of 0. The value is passed on
            // as the sales unit.
            decimal quntity = System.Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_num"));
            int det_unit_sales = 0;
            if (quntity != 1)
                det_unit_sales = 1;

            // The price lookup uses the selected currency, the exchange rate typed in
            // `txt_cur_price` and the bill's account. A non-numeric rate throws here.
            decimal?[] prices = DAL_MATERIAL.MATERIAL_Prices_Get(mat, det_unit_sales, int.Parse(cbo_currency.EditValue.ToString()), decimal.Parse(txt_cur_price.Text), (int?)cbo_account.EditValue);

            if (prices[0].HasValue)
            {
                men_price1.Text = "جملة:           " + DAL_GENERAL.Currency_Value_Get(prices[0].Value, (int)cbo_currency.EditValue);
                // The unrounded price goes into Tag; `men_price_Click` reads it from there and
                // rounds it to the currency's decimal places.
                men_price1.Tag = prices[0].Value;
                men_price1.Visible = true;

            }
            if (prices[1].HasValue)
            {
                men_price2.Text = "نصف جملة: " + DAL_GENERAL.Currency_Value_Get(prices[1].Value, (int)cbo_currency.EditValue);
                men_price2.Tag = prices[1].Value;
                men_price2.Visible = true;
            }
            if (prices[2].HasValue)
            {
                men_price3.Text = "مفرق:          " + DAL_GENERAL.Currency_Value_Get(prices[2].Value, (int)cbo_currency.EditValue);
                men_price3.Tag = prices[2].Value;
                men_price3.Visible = true;
            }
            if (prices[3].HasValue)
            {
                men_price4.Text = "مستهلك:    " + DAL_GENERAL.Currency_Value_Get(prices[3].Value, (int)cbo_currency.EditValue);
                men_price4.Tag = prices[3].Value;
                men_price4.Visible = true;
            }
            if (prices[4].HasValue)
            {
                men_price5.Text = "اخر شراء:     " + DAL_GENERAL.Currency_Value_Get(prices[4].Value, (int)cbo_currency.EditValue);
                men_price5.Tag = prices[4].Value;
                men_price5.Visible = true;
            }
            // Index 5 of the price array has no menu item. Indices 6 and 7 feed `men_price6` and
            // `men_price7`.
            if (prices[5].HasValue)
            {
            }
            if (prices[6].HasValue)
            {
                men_price6.Text = "خاص:         " + DAL_GENERAL.Currency_Value_Get(prices[6].Value, (int)cbo_currency.EditValue);
                men_price6.Tag = prices[6].Value;
                men_price6.Visible = true;
            }
            if (prices[7].HasValue)
            {
                men_price7.Text = "اخر مبيع:     " + DAL_GENERAL.Currency_Value_Get(prices[7].Value, (int)cbo_currency.EditValue);
                men_price7.Tag = prices[7].Value;
                men_price7.Visible = true;
            }
            return;
        }
        /// <summary>
        /// Applies the price stored in the clicked item's Tag to the focused row, then recomputes
        /// that row's net unit price and line total.
        /// </summary>
        private void men_price_Click(object sender, EventArgs e)
        {
            int row_handle = dgv_details.FocusedRowHandle;
            try
            {
                ToolStripMenuItem men = (ToolStripMenuItem)sender;
                if (men.Tag != null)
                {
                    // The currency's `cur_accourt` column gives the number of decimal places. With
                    // 2 places, a Tag of 12.345 is stored as 12.34, because `Math.Round` uses
                    // banker's rounding by default.
                    dgv_SetValue(row_handle, "det_single_price", Math.Round(Convert.ToDecimal(men.Tag.ToString()), (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));

                    decimal det_quntity = Convert.ToDecimal(get_dgv_value(row_handle, "det_quntity"));

                    decimal det_single_price = Convert.ToDecimal(get_dgv_value(row_handle, "det_single_price"));
                    decimal det_discount = Convert.ToDecimal(get_dgv_value(row_handle, "det_discount"));
                    decimal det_extra = Convert.ToDecimal(get_dgv_value(row_handle, "det_extra"));
                    // Net equals price minus discount percent plus extra percent. For a price of
                    // 200, a 10% discount and 5% extra: 200 - 20 + 10 = 190.
                    decimal det_net = det_single_price - det_single_price * det_discount / 100 + det_single_price * det_extra / 100;

                    dgv_SetValue(row_handle, "det_net", det_net);
                    // The line total is quantity times net; with quantity 3 and net 190 it is 570.
                    dgv_SetValue(row_handle, "det_price", det_quntity * det_net);

                }

            }
            catch (Exception)
            {
                // If reading or converting any value fails, quantity, discount, extra, net and
                // bonus on the row are zeroed. The new unit price is not rolled back.
                dgv_SetValue(row_handle, "det_quntity", 0);
                dgv_SetValue(row_handle, "det_discount", 0);
                dgv_SetValue(row_handle, "det_extra", 0);
                dgv_SetValue(row_handle, "det_net", 0);
                dgv_SetValue(row_handle, "det_bouns", 0);

            }

        }

        /// <summary>
        /// Replaces the shared material table with a fresh query before the material grid and id
        /// lists are refilled.
        /// </summary>
        private void men_refresh1_Click(object sender, EventArgs e)
        {
            DAL_GENERAL.dt_material = DAL_MATERIAL.Medicin_For_Menu();
            Fill_Dgv_Material();

            Fill_ids();
        }

        /// <summary>
        /// Flips the sign of the focused row's quantity, for example 4 becomes -4. Rows without a
        /// material or a quantity are left alone.
        /// </summary>
        private void men_reow_type_Click(object sender, EventArgs e)
        {

            if (dgv_details.FocusedRowHandle < 0)
                return;

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;
            if (get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity") == DBNull.Value)
                return;
            dgv_SetValue(dgv_details.FocusedRowHandle, "det_quntity", (-1) * get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_quntity"));
            // Builds the same event arguments a user edit of the quantity column would raise. The
            // row then goes through the grid's normal value-changed handling.
            DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs r = new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(dgv_details.FocusedRowHandle, det_quntity, get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_quntity"), null);
            dgv_details_CellValueChanged(null, r);

        }

        /// <summary>
        /// Hides the inline search box and material panel, then toggles the grid's built-in find
        /// panel on or off.
        /// </summary>
        private void men_search_window_Click(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
            dgv_details.OptionsFind.AlwaysVisible = !dgv_details.OptionsFind.AlwaysVisible;
        }

        /// <summary>
        /// Closes the material panel if it is open and puts focus back in the search box so typing
        /// can continue.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            if (pnl_material.Visible)
            {
                pnl_material.Visible = false;
                txt_search.Focus();

            }
        }

        /// <summary>
        /// Opens the print dialog for the current bill. A bill whose id is still -1 is refused with
        /// an error message.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // `print_prochore` is reset to -1 on every press, even when the bill turns out not to
            // be saved.
            setting_form.print_prochore = -1;
            if (browse_bill.BIL_ID == -1)
            {
                Program.Message_Error_POS(this, "احفظ الفاتورة اولا");

                return;
            }
            PrintOptions parm = new PrintOptions();
            parm.report_type = "bill";
            parm.setting_form = setting_form;
            parm.print_type = "view";
            parm.Parms = new Parm();
            parm.Parms.bill = browse_bill;
            parm.doc_id = browse_bill.BIL_ID;
            frm_Message_Print FM = new frm_Message_Print(parm);

            FM.ShowDialog(this);

        }

        /// <summary>
        /// Scrolling the details grid hides the floating material panel and search box.
        /// </summary>
        private void dgv_details_TopRowChanged(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;


        }

        /// <summary>
        /// Marks every row as handled and visible, so no filter can hide any row of the details
        /// grid.
        /// </summary>
        private void dgv_details_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            e.Handled = true;

            e.Visible = true;
        }

        /// <summary>
        /// Opens the serial port named in the local `point_cahcer_port` setting, writes a short
        /// string and closes the port again. Any failure, such as a missing or busy port, is shown
        /// in an error box.
        /// </summary>
        private void btn_open_cacher_Click(object sender, EventArgs e)
        {
            try
            {
                System.IO.Ports.SerialPort mySerialPort = new System.IO.Ports.SerialPort(Program.local_Setting_get("point_cahcer_port"));
                mySerialPort.Open();

                // Now we can write to SerialPort
                mySerialPort.Write("Any Thing");

                mySerialPort.Close();
            }
            catch (Exception q)
            {
                MessageBox.Show(this, "لا يمكن فتح الدرج-  تفاصيل الخطأ:" + q.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Enter in the details grid moves to the next row.
        /// </summary>
        private void grd_details_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                dgv_details.MoveNext();
        }

        /// <summary>
        /// An empty rate box is set back to 1 so the total calculation always has a rate to parse.
        /// </summary>
        private void txt_cur_price_Leave(object sender, EventArgs e)
        {
            if (txt_cur_price.Text.Length == 0)
                txt_cur_price.Text = "1";
            Calculate_Bill_Total();
        }

        /// <summary>
        /// Allows only digits, '.' and control keys such as Backspace in the rate box.
        /// </summary>
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar)
            && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Reacts to a new currency. It sets the flag image and numeric masks, loads the exchange
        /// rate, and may reprice every bill row. The lookups of `dt_cur` on either side of the try
        /// block throw if the id has no row.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency.EditValue == null)

                return;
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            // The `cur_image` column is an index into the main form's image collection.
            int flag_currency = int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[flag_currency];
            repositoryItemCalcEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The mask is "f" plus the currency's decimal places; 2 places give "f2".
            repositoryItemCalcEdit2.Mask.EditMask = "f" + DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"];
            try
            {
                txt_cur_price.Enabled = false;
                int id = (int)cbo_currency.EditValue;
                // `General.Set_Currency_Accourt` is applied by reference to the price and
                // unit-price columns for the chosen currency id.
                General.Set_Currency_Accourt(ref det_price, id);
                General.Set_Currency_Accourt(ref det_single_price, id);
                repositoryItemCalcEdit2.EditMask = "f" + DAL_GENERAL.dt_cur.Select("cur_id=" + id)[0]["cur_accourt"];
                // Currency id 0 always has rate 1 and the rate box stays disabled. Other
                // currencies load their stored `cur_price` and allow editing.
                if (id != 0)
                {
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + id)[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }
                // `cur_div` changes only the rate box colour here: dark blue when set, black
                // otherwise.
                if (!(bool)DAL_GENERAL.dt_cur.Select("cur_id=" + id)[0]["cur_div"])
                    txt_cur_price.ForeColor = System.Drawing.Color.Black;
                else
                    txt_cur_price.ForeColor = System.Drawing.Color.DarkBlue;
            }
            catch (Exception)
            {


            }

            if (setting_form == null) { return; }

            // A `price_change` of 2 turns repricing off. A value of 1 asks the user before
            // repricing, and any other value reprices without asking.
            if (setting_form.price_change == 2) return;


            int x = 0;
            // Only looks for one row that has both a material and a unit price; finding it is
            // enough to go on with repricing.
            for (int j = 0; j < dgv_details.RowCount; j++)
            {
                if ((get_dgv_value(j, "mat_id") != DBNull.Value) && (get_dgv_value(j, "det_single_price") != DBNull.Value))
                {


                    x++;
                    break;
                }

            }
            if (x == 0)
                return;

            if (setting_form.price_change == 1)
                if (!Program.Message_Quesion(this, "هل تريد تغير اسعار بنود الفاتورة"))
                    return;

            decimal new_cormunlatoary = decimal.Parse(txt_cur_price.Text);
            if ((bool)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_div"])
                new_cormunlatoary = 1 / new_cormunlatoary;

            // Every row with a material and a unit price gets a fresh price for the new currency.
            // Its net and line total are then recalculated.
            for (int x1 = 0; x1 < dgv_details.RowCount; x1++)
            {
                if ((get_dgv_value(x1, "mat_id") != DBNull.Value) && (get_dgv_value(x1, "det_single_price") != DBNull.Value))
                {

                    int count;
                    // The cast needs the grid to hold `mat_id` as a boxed int; any other stored
                    // type throws here.
                    MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, (int)get_dgv_value(x1, "mat_id"), out count);
                    decimal quntity = Convert.ToDecimal(get_dgv_value(x1, "det_num"));
                    int det_unit_sales = 0;
                    if (quntity != 1)
                        det_unit_sales = 1;

                    // The POS lookup uses the form setting's price type, not the bill's account as
                    // the price menu does.
                    decimal? price = DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, det_unit_sales, (int)cbo_currency.EditValue, decimal.Parse(txt_cur_price.Text), setting_form.price_type);
                    if (price.HasValue && (decimal)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_price"] > 100)// اليرة التركية واليمنية
                    {
                        // For currencies whose stored rate is above 100, prices of 3 or more are
                        // rounded. A last whole digit below 3 rounds down to the ten, and
                        // otherwise the price rounds up to a multiple of 5. For example, 1232.7
                        // becomes 1230, and 1234.6 becomes 1235 via floor((1234.6 + 4) / 5) * 5.
                        if (price.Value >= 3)
                        {
                            int x2 = (int)price.Value % 10;
                            if (x2 < 3)
                            {
                                price -= x2;
                                dgv_SetValue(x1, "det_single_price", Math.Floor(price.Value));
                            }
                            else
                            {
                                long r = (long)5;
                                decimal aa = Math.Floor((price.Value + (r - 1)) / r) * r;
                                dgv_SetValue(x1, "det_single_price", aa);
                            }
                        }
                        else
                            dgv_SetValue(x1, "det_single_price", price);



                    }
                    else
                        dgv_SetValue(x1, "det_single_price", price);


                    // Values are read back from the grid so the net is based on the rounded price
                    // just stored.
                    decimal det_single_price = get_dgv_value_decimal(x1, "det_single_price");
                    decimal det_discount = get_dgv_value_decimal(x1, "det_discount");
                    decimal det_extra = get_dgv_value_decimal(x1, "det_extra");
                    decimal N = det_single_price - det_single_price * det_discount / 100 + det_single_price * det_extra / 100;

                    // Unlike `men_price_Click`, the net is rounded to the currency's decimal
                    // places before the line total is computed.
                    decimal det_net_price = Math.Round(N, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);

                    dgv_SetValue(x1, "det_net", det_net_price);
                    decimal det_quntity = get_dgv_value_decimal(x1, "det_quntity");
                    dgv_SetValue(x1, "det_price", det_quntity * det_net_price);



                }
            }
            // These steps run in order: unit prices in the base currency, then the bill object,
            // then the displayed total.
            calaculate_single_price();
            BuildBillObject();
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);

        }
        /// <summary>
        /// Fills `det_single_price_equal` with each row's unit price times the exchange rate,
        /// rounded to the currency's decimal places. For example, 2.50 at a rate of 30 gives 75.00.
        /// Currency id 0 and below is skipped, and the column is left as it was.
        /// </summary>
        private void calaculate_single_price()
        {

            if ((int)cbo_currency.EditValue > 0)
            {
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") == DBNull.Value)
                        continue;

                    if (get_dgv_value(i, "det_single_price") != DBNull.Value)
                    {
                        decimal jj = get_dgv_value_decimal(i, "det_single_price") * decimal.Parse(txt_cur_price.Text);
                        decimal c = Math.Round(jj, int.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"].ToString()));
                        dgv_SetValue(i, "det_single_price_equal", c);

                    }
                }
            }

        }

        /// <summary>
        /// Opens the local print settings for this form and reloads `setting_form` afterwards, so
        /// later handlers use the saved values.
        /// </summary>
        private void pop_setting_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_Bill_Pos.frm_POS_Local_Setting L = new frm_Bill_Pos.frm_POS_Local_Setting(setting_form.form_id);
            L.ShowDialog(this);
            setting_form = DAL.DAL_SETTING.Setting_Form_Get(setting_form.form_id);

        }

        /// <summary>
        /// Needs the `pos_mange` permission. After the settings dialog closes, the settings are
        /// reloaded and the row colours are reapplied: `backcolor2` for even rows and `backcolor1`
        /// for odd rows.
        /// </summary>
        private void pop_setting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("pos_mange", true))
                return;
            frm_DT_Bill POS = new frm_DT_Bill(setting_form.form_id);
            POS.ShowDialog(this);
            setting_form = DAL.DAL_SETTING.Setting_Form_Get(setting_form.form_id);
            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor2);
            dgv_details.Appearance.OddRow.BackColor = Color.FromArgb(setting_form.backcolor1);
            dgv_details.Invalidate();

            // search filter
            string col = "";
            // The material find panel searches only the name columns that are shown. For example,
            // with the full name hidden, the parent shown and the number hidden, the list is
            // `mat_name;mat_english;parent_name`.
            if (dgv_materials.Columns["mat_full_name"].Visible)
                col = "mat_full_name";
            else
                col = "mat_name;mat_english";
            if (dgv_materials.Columns["parent_name"].Visible)

                col += ";parent_name";
            if (dgv_materials.Columns["mat_number"].Visible)
                col += ";mat_number";
            dgv_materials.OptionsFind.FindFilterColumns = col;
            pnl_material.Visible = false;

        }

        /// <summary>
        /// Shows the grid's column chooser and moves it to the form's left edge, keeping its own
        /// vertical position.
        /// </summary>
        private void pop_columns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new System.Drawing.Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }

        private void pop_board_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


        }

        // The navigation bar's "ادارة المواد" menu does what the ribbon item of that caption does.
        private void go(object sender, EventArgs e)
        {
            pop_board_ItemClick(sender, null);
        }

        /// <summary>
        /// Recomputes the net total from the bill amount label and the discount box, shows the
        /// percentage, then refreshes the remaining amount. The discount box's Tag decides whether
        /// its value is subtracted ("discount") or added (any other Tag).
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal bill_amount = System.Convert.ToDecimal(lbl_bill_ammount.Text);
                decimal discount_amount = 0;
                decimal costuming_amount = 0;
                if (txt_discount.Tag.ToString() == "discount")
                {
                    discount_amount = System.Convert.ToDecimal(txt_discount.Text);
                }
                else
                    costuming_amount = System.Convert.ToDecimal(txt_discount.Text);

                // For example, an amount of 200 with a discount of 15 gives a net of 185; with an
                // addition of 15 it gives 215.
                lbl_bill_net.Text = DAL.DAL_GENERAL.Currency_Value_Get(bill_amount - discount_amount + costuming_amount, (int)cbo_currency.EditValue);

                if (bill_amount != 0)
                {
                    // Percentages are rounded to one decimal place: 15 of 200 shows as 7.5%. When
                    // the amount is 0 the percentage label is left unchanged.
                    decimal dis_perc = Math.Round(discount_amount * 100 / (bill_amount), 1);
                    decimal con_perc = Math.Round(costuming_amount * 100 / (bill_amount), 1);
                    if (dis_perc > 0)
                    {
                        lbl_consuming_perc.Text = dis_perc.ToString() + "%";
                        lbl_consuming_perc.Visible = true;
                    }
                    else
                    if (con_perc > 0)
                    {
                        lbl_consuming_perc.Text = con_perc.ToString() + "%";
                        lbl_consuming_perc.Visible = true;
                    }
                    else
                        lbl_consuming_perc.Visible = false;
                }
                calaculat_remain();
            }
            catch (Exception)
            {
                // If the amount or discount text does not parse, or the Tag is null, the net and
                // payment boxes are cleared instead.
                lbl_bill_net.Text = string.Empty;
                txt_payment.Text = string.Empty;


            }
            // Any change marks the bill as editable again. Undo is only enabled once the bill has
            // a saved id.
            tsb_save.Enabled = true;
            if (browse_bill.BIL_ID != -1)

                tsb_undo.Enabled = true;
        }

        /// <summary>
        /// Each navigation item's name carries a group id after its first underscore. An item named
        /// "grp_12" filters the service grid to `[grp_id] = 12`. A name without an underscore
        /// throws.
        /// </summary>
        private void officeNavigationBar1_ItemClick(object sender, DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs e)
        {
            int mat_grp_id = int.Parse(e.Item.Name.Split('_')[1]);
            dgv_service.ActiveFilterString = string.Format("[grp_id] = {0}", mat_grp_id);

        }

        /// <summary>
        /// Opens the POS inventory search for this form with empty filters. The date range runs
        /// from the earliest to the latest bill date, and the current time is used when the bill
        /// table is empty.
        /// </summary>
        private void pop_archive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Parm parm = new Parm();
            parm.id = setting_form.form_id;
            parm.acc_name = "";
            parm.mat_serial = "";
            parm.salmane = "";
            parm.bill_kind = "bill_point";
            parm.search_form = true;
            parm.bill_kind = "";
            parm.show_cond = true;
            parm.type = 1;
            parm.mat_ids = "-1";
            parm.cur_id = 0;

            parm.start_date = (DateTime)DAL_GENERAL.select("select (case when min(bil_date) is null  then NOW() else MIN(BIL_DATE) end) from bill  ").Rows[0][0];
            parm.end_date = (DateTime)DAL_GENERAL.select("select (case  when max(bil_date) is null  then now() else max(bil_date) end) from bill ").Rows[0][0];
            frm_POS_Inventory frm_Inventory = new frm_POS_Inventory(parm);
            frm_Inventory.ShowDialog(this);

        }

        /// <summary>
        /// Swallows every key so the item count cannot be typed into.
        /// </summary>
        private void lbl_item_count_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any change in the payment recalculates the remaining amount and re-enables save, and
        /// undo too for a saved bill.
        /// </summary>
        private void txt_payment_EditValueChanged(object sender, EventArgs e)
        {
            calaculat_remain();



            tsb_save.Enabled = true;
            if (browse_bill.BIL_ID != -1)

                tsb_undo.Enabled = true;
        }

        /// <summary>
        /// Moving the splitter hides the inline search box.
        /// </summary>
        private void SplitContainerControl_Main_SplitterMoved(object sender, EventArgs e)
        {
            txt_search.Visible = false;

        }

        /// <summary>
        /// Allows only digits, '.' and control keys in this box.
        /// </summary>
        private void txt_discount_ammount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar)
            && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// '+' switches the discount box to an addition and '-' back to a discount. Either key
        /// recalculates the net total at once and is not typed into the box. Other non-numeric keys
        /// are blocked as in the other amount boxes.
        /// </summary>
        private void txt_consuming_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('+'))
            {
                txt_discount.Tag = "consuming";
                txt_discount.ForeColor = System.Drawing.Color.DarkGreen;
                lbl_discount.Text = "الاضافة:";
                textEdit1_EditValueChanged(null, null);
                e.Handled = true;

            }
            if (e.KeyChar.Equals('-'))
            {
                txt_discount.Tag = "discount";
                txt_discount.ForeColor = System.Drawing.Color.Black;
                lbl_discount.Text = "الحسم:";
                textEdit1_EditValueChanged(null, null);
                e.Handled = true;

            }

            if (!char.IsControl(e.KeyChar)
            && !char.IsDigit(e.KeyChar)
            && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }


        }

        /// <summary>
        /// Empties the editor's context menu before it appears; the payment box handler below does
        /// the same.
        /// </summary>
        private void txt_discount_ammount_Properties_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            e.Menu.Items.Clear();
        }

        private void txt_payment_Properties_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            e.Menu.Items.Clear();

        }

        /// <summary>
        /// Stores the currency selected before the change in the combo's Tag, so it can still be
        /// read once the new value is in place.
        /// </summary>
        private void cbo_currency_EditValueChanging_1(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            cbo_currency.Tag = e.OldValue;
        }
    }
}
