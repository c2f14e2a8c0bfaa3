/*
 * Drives the order list of the bill form and the bill editing around it. SearchAsync loads orders
 * by status, and by date range for the closed statuses, into dgv_order. Double-clicking an order
 * either moves bs to that order's existing bill in dt_ids or loads the order as a new bill marked
 * by BIL_ID -1. tsb_save checks stock, turns the form into a MODEL.BILL through BuildBillObject,
 * and then adds or updates it. The navigation buttons move bs over dt_ids, and fnDisplayPosition
 * reloads browse_bill from the id at the current position. Item images for dgv_details are
 * downloaded in the background and kept in imageCache.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;

using System.Drawing;

using System.Resources;
using System.Windows.Forms;

using DAL;
using DevExpress.Data;

using TreeEx;
using MODEL;

using PdfSharp.Pdf;
using HtmlAgilityPack;
using System.Net.Http;
using System.Data;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.Utils.Internal;
using System.Text.Json;
using System.IO;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Docking2010;


namespace PELRIMEX
{
    public partial class frm_Lanlanex_bills : DevExpress.XtraEditors.XtraForm
    {

        #region BillFunction
        /// <summary>
        /// Turns the form fields and the dgv_details rows into a MODEL.BILL for tsb_save to add or
        /// update. Ids, order and offer links come from browse_bill. Amounts are parsed from text
        /// boxes and labels, so a non-numeric text throws before anything is saved. Currency fields
        /// are fixed to currency 0 at rate 1.
        /// </summary>
        private MODEL.BILL BuildBillObject()
        {

                // --- Masder ---
                MODEL.BILL b = new MODEL.BILL();
                b.order_id = browse_bill.order_id;
                b.lnk_id = null;
                b.PAY_TYPE = cbo_pay_type.SelectedIndex;
                b.BIL_ID = browse_bill.BIL_ID;
                b.BIL_SECURITY = 0;
                b.BIL_NUMBER = int.Parse(lbl_bill_no.Text);
                b.BIL_KIND = browse_bill.BIL_KIND;
                b.BIL_DATE = DateTime.Now;
                b.BIL_TOTAL = decimal.Parse(txt_amount.Text);
                b.BIL_NET = decimal.Parse(lbl_total.Text);
                // The discount is cast to int, so its fraction is dropped: a discount of 12.75 is
                // stored as 12, and the net below subtracts 12.
                b.BIL_DISCOUNT = (int)decimal.Parse(txt_discount.Text);
                b.BIL_EXTRA = decimal.Parse(txt_extra.Text);
                b.CUR_ID = 0;
                b.CUR_PRICE = 1;
                b.CUR_EQUAL = 1;
                // Replaces the net just parsed from lbl_total. Example: a total of 100, a discount
                // of 10, extra of 5 and a zero charge give a net of 95.
                b.BIL_NET = b.BIL_TOTAL - b.BIL_DISCOUNT + b.BIL_EXTRA + b.BIL_CHARG;
                b.BIL_NAME = "";
                b.tax_per = 0;
                // Index 0 of cbo_pay_type records the whole net as paid. Any other index records a
                // payment of 0.
                if (cbo_pay_type.SelectedIndex == 0)
                {
                    b.BIL_PAYMENT = b.BIL_NET;
                    b.CUR_ID_PAYMENT1 = 0;
                    b.CUR_PRICE_PAYMENT1 = 1;
                    b.BIL_PAYMENT2 = 0;
                    b.CUR_ID_PAYMENT2 = 0;
                    b.CUR_PRICE_PAYMENT2 = 1;
                }
                else
                {
                    b.BIL_PAYMENT = 0;
                    b.CUR_ID_PAYMENT1 = 0;
                    // CUR_ID and CUR_ID_PAYMENT1 are both set to 0 in this method, so this branch
                    // takes CUR_PRICE, which is 1. The second payment below resolves the same way.
                    if (b.CUR_ID == b.CUR_ID_PAYMENT1)
                        b.CUR_PRICE_PAYMENT1 = b.CUR_PRICE;
                    else
                        b.CUR_PRICE_PAYMENT1 = 0;

                    b.CUR_ID_PAYMENT2 = 0;
                    b.BIL_PAYMENT2 = 0;
                    if (b.CUR_ID == b.CUR_ID_PAYMENT2)
                        b.CUR_PRICE_PAYMENT2 = b.CUR_PRICE;
                    else
                        b.CUR_PRICE_PAYMENT2 = 0;

                }
                b.BIL_CHARG = 0;
                // The same account value is stored as both the bill account and the cash account.
                b.ACC_ID = txt_account.GetValue();

                b.ACC_ID_CACH = txt_account.GetValue();
                b.BIL_NOTE = txt_note.Text;
                b.BIL_NAME = txt_name.Text;
                // The BIL_KIND copied from browse_bill above is replaced here by the form's kind,
                // so the form setting decides the kind that is saved.
                b.BIL_KIND = setting_form.form_kind;
                b.setting_form = setting_form;
                b.bil_reminder = false;
                b.bil_comission = 0;


                // --- Details ---
                int i = 0;
                // The table declares many columns, but the loop below fills only name, id,
                // quantity, prices, cost and fixed defaults. The other columns stay DBNull in each
                // row.
                DataTable dt = new DataTable();
                dt.Columns.Add("mat_id", System.Type.GetType("System.Int32"));
                dt.Columns.Add("mat_number", System.Type.GetType("System.String"));
                dt.Columns.Add("det_quntity", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_bouns", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_single_price", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_discount", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_extra", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_net", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_price", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("DET_ENDDATE", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("det_product", System.Type.GetType("System.DateTime"));
                dt.Columns.Add("mat_name", System.Type.GetType("System.String"));
                dt.Columns.Add("parent_name", System.Type.GetType("System.String"));
                dt.Columns.Add("det_unit", System.Type.GetType("System.String"));
                dt.Columns.Add("det_cost", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("DET_NOTE", System.Type.GetType("System.String"));
                dt.Columns.Add("det_width", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_length", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_height", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_area", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_size", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("det_serial", System.Type.GetType("System.String"));
                dt.Columns.Add("det_color", System.Type.GetType("System.String"));
                dt.Columns.Add("det_motor", System.Type.GetType("System.String"));
                dt.Columns.Add("det_num", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("mat_time_option", System.Type.GetType("System.Int32"));
                dt.Columns.Add("mat_serial_option", System.Type.GetType("System.Int32"));
                dt.Columns.Add("mat_min", System.Type.GetType("System.Int32"));
                dt.Columns.Add("str_id", System.Type.GetType("System.Int32"));
                dt.Columns.Add("det_count", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("mat_kind", System.Type.GetType("System.Int32"));
                dt.Columns.Add("poi_id", System.Type.GetType("System.Int32"));
                dt.Columns.Add("poi_prev", System.Type.GetType("System.Int32"));
                dt.Columns.Add("poi_now", System.Type.GetType("System.Int32"));
                dt.Columns.Add("det_tabkha", System.Type.GetType("System.String"));
                dt.Columns.Add("mat_balance", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("mat_balance_unit1", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("mat_balance_unit2", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("cnt_id", System.Type.GetType("System.Int32"));
                dt.Columns.Add("mat_print", System.Type.GetType("System.String"));
                dt.Columns.Add("mat_price1", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("mat_price2", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("mat_price3", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("mat_price4", System.Type.GetType("System.Decimal"));
                dt.Columns.Add("img", typeof(System.Drawing.Image));
                dt.Columns.Add("notification", System.Type.GetType("System.String"));

                // Builds one detail row per grid row, in grid order.
                while (i < dgv_details.RowCount)
                {
                    decimal f = Convert.ToDecimal(get_dgv_value(i, "det_quantity"));
                    decimal q = Convert.ToDecimal(get_dgv_value(i, "det_single_price"));
                    decimal pricez = Convert.ToDecimal(get_dgv_value(i, "det_price"));

                    DataRow row = dt.NewRow();
                    row["mat_name"] = get_dgv_value(i, "mat_name").ToString();
                    row["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    row["det_bouns"] = 0;
                    // The quantity is stored negated, so 3 units on the grid become -3. These
                    // signed quantities reduce the per-material sum that tsb_save reads as the
                    // balance.
                    row["det_quntity"] = -1 * decimal.Parse(get_dgv_value(i, "det_quantity").ToString());
                    row["det_discount"] = 0;
                    row["det_extra"] = 0;
                    row["det_single_price"] = decimal.Parse(get_dgv_value(i, "det_single_price").ToString());
                    // Net and price both take the grid's det_price, det_cost takes the single
                    // price, and the per-line discount and extra stay 0.
                    row["det_net"] = decimal.Parse(get_dgv_value(i, "det_price").ToString());
                    row["det_price"] = decimal.Parse(get_dgv_value(i, "det_price").ToString());
                    row["det_cost"] = row["det_single_price"];
                    row["det_num"] = 1;
                    decimal price = Convert.ToDecimal(get_dgv_value(i, "det_price"));
                    decimal det_quantity = Convert.ToDecimal(get_dgv_value(i, "det_quantity"));
                    row["DET_NOTE"] = "";
                    // Every line is written with store 1, kind 0 and a det_num of 1.
                    row["str_id"] = 1;
                    row["mat_kind"] = 0;
                    row["det_tabkha"] = "";
                    dt.Rows.Add(row);
                    i++;

                }
                b.DT_DETAILS = dt;
                b.order_id = browse_bill.order_id;
                b.offer_id = browse_bill.offer_id;
                return b;

        }

        /// <summary>
        /// Normalizes a grid cell: null, DBNull and values whose text is empty all come back as
        /// DBNull.Value, so callers test a single sentinel. Any other value is returned in the type
        /// the grid holds, which is why callers cast or parse it.
        /// </summary>
        private object get_dgv_value(int row_index, string col_name)
        {
            string ss = dgv_details.Columns[col_name].Name;
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else return dgv_details.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// Applies the same test as get_dgv_value but returns 0 for missing or empty cells and
        /// converts the rest with Convert.ToDecimal. An absent bonus or count therefore adds
        /// nothing to the stock sums.
        /// </summary>
        private decimal get_dgv_value_decimal(int row_index, string col_name)
        {

            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return 0;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name));
        }






        #endregion

        /// <summary>
        /// Shows the number of new orders as a red badge on the form. The adorner is cleared first
        /// so repeated calls never stack badges, and a count of 0 or less only clears it.
        /// </summary>
        public void set_new_order(int count)
        {
            int w = Width;
            Adorner_notification.Elements.Clear();
            if (count > 0)
            {
                Adorner_notification.BeginUpdate();
                DevExpress.Utils.VisualEffects.Badge badge1 = new DevExpress.Utils.VisualEffects.Badge();
                badge1.TargetElement = this;
                badge1.Properties.Location = ContentAlignment.TopLeft;
                // The offset is measured from the top-left corner: on a form 1000 pixels wide the
                // badge sits at x 570, y 15. The width is read when the call is made.
                badge1.Properties.Offset = new Point(w / 2 + 70, 15);
                badge1.Properties.Text = count.ToString();
                badge1.Appearance.BackColor = Color.Red;
                badge1.Appearance.ForeColor = Color.White;
                badge1.Appearance.Font = new Font("Tahoma", 8, FontStyle.Bold);
                Adorner_notification.Elements.Add(badge1);
                Adorner_notification.EndUpdate();
                Adorner_notification.Show();
            }
        }
        /// <summary>
        /// Reloads dgv_order for the checked status button and the search text. It then rebuilds
        /// the map-link column and hides the columns that are not meant for display.
        /// </summary>
        public async Task SearchAsync()
        {
            string value = txt_search.Text;
            // The first checked button wins, in this order. When none of the five is checked, the
            // search uses All.
            var mode = rdo_new.Checked
                ? MODEL.OrderStatus.New
                : rdo_intransit.Checked
                ? MODEL.OrderStatus.InTransit
                : rdo_delivered.Checked
                ? MODEL.OrderStatus.Delivered
                : rdo_cancelled.Checked
                ? MODEL.OrderStatus.Cancelled
                : rdo_returned.Checked
                ? MODEL.OrderStatus.Returned
                : MODEL.OrderStatus.All;

            // Only the date parts are kept, so 14:30 on a day becomes midnight of that day.
            DateTime dateFrom = date_from.Value.Date;
            DateTime dateTo = date_to.Value.Date;
            // The query runs on a thread-pool thread so the form stays responsive. Control values
            // are copied into locals first, so the lambda reads no controls off the UI thread.
            // Delivered, Cancelled, Returned and All are filtered by the date range, while New and
            // InTransit search by text and status only. This matches tbl_date being hidden for
            // those two.
            DataTable dataTable = await Task.Run(() => {   if (mode == MODEL.OrderStatus.Delivered ||
                 mode == MODEL.OrderStatus.Cancelled ||
                 mode == MODEL.OrderStatus.Returned ||
                 mode == MODEL.OrderStatus.All)
                            return DAL_ORDER.Order_search_bydate(value, mode, dateFrom, dateTo);
                        else
                            return DAL_ORDER.Order_search(value, mode); });

            // رجّع الكول الجديد لحالته الأصلية باستخدام UnboundExpression
            if (dgv_order.Columns.ColumnByFieldName("MapLink") != null)
            {
                // Removing an existing MapLink column first keeps exactly one such column, however
                // many searches run.
                dgv_order.Columns.Remove(dgv_order.Columns["MapLink"]);
            }

            // أعد إنشاء الكول
            DevExpress.XtraGrid.Columns.GridColumn hyperlinkCol = dgv_order.Columns.AddVisible("MapLink", "Google Maps");
            // The column displays the street text, while clicks use the hidden latitude and
            // longitude columns.
            hyperlinkCol.UnboundExpression = "[address_street]"; // دي اللي تخليه زي الكولوم الأصلي
            hyperlinkCol.UnboundType = DevExpress.Data.UnboundColumnType.String; // نوع البيانات زي اللي انت متعودين عليه




            // A new hyperlink editor is made for each search. Its click builds a Google Maps
            // search URL from the focused row's coordinates.
            RepositoryItemHyperLinkEdit repo = new RepositoryItemHyperLinkEdit();
            repo.Click += (s, e) =>
            {
                object longitude = dgv_order.GetFocusedRowCellValue("address_longitude");
                object latitude = dgv_order.GetFocusedRowCellValue("address_latitude");

                double lat = Convert.ToDouble(latitude);
                double lon = Convert.ToDouble(longitude);
                // Invariant culture keeps a dot as the decimal separator. Under a comma-decimal
                // locale 30.0444 would otherwise print as 30,0444 and be confused with the comma
                // between latitude and longitude.
                string latitudeStr = lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                string longitudeStr = lon.ToString(System.Globalization.CultureInfo.InvariantCulture);
                string mapUrl = $"https://www.google.com/maps/search/?api=1&query={latitudeStr},{longitudeStr}";

                try
                {
                    // UseShellExecute hands the URL to the default browser. Without it,
                    // Process.Start would try to run the URL as a program.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                    {
                        FileName = mapUrl,
                        UseShellExecute = true
                    });
                }
                catch (Exception ex)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Could not open browser: " + ex.Message);
                }
            };
            dgv_order.Columns["MapLink"].ColumnEdit = repo;



            // The order results get a source of their own: bs stays with dt_ids, which the bill
            // navigation buttons move and index.
            BindingSource bs_order = new BindingSource(dataTable, null);
            // Binding the new source replaces the previous results. The columns hidden below are
            // looked up by field name, so each name must exist in the table the query returns.
            grd_order.DataSource = bs_order;
            dgv_order.Columns["network_id"].Visible = false;
            dgv_order.Columns["bil_id"].Visible = false;
            dgv_order.Columns["order_id"].Visible = false;
            dgv_order.Columns["cus_id"].Visible = false;
            dgv_order.Columns["notification"].Visible = false;
            dgv_order.Columns["driver_status_id"].Visible = false;
            dgv_order.Columns["order_carrier"].Visible = false;
            dgv_order.Columns["cur_id"].Visible = false;
            dgv_order.Columns["cur_equal"].Visible = false;
            dgv_order.Columns["order_send"].Visible = false;
            dgv_order.Columns["driver_note"].Visible = false;
            dgv_order.Columns["order_weight"].Visible = false;
            dgv_order.Columns["order_time"].Visible = false;
            dgv_order.Columns["order_ShipCost"].Visible = false;
            dgv_order.Columns["order_Cost"].Visible = false;
            dgv_order.Columns["order_info"].Visible = false;
            dgv_order.Columns["order_no"].Visible = false;
            dgv_order.Columns["order_note"].Visible = false;
            dgv_order.Columns["order_comment"].Visible = false;
            dgv_order.Columns["driver_note"].Visible = false;
            dgv_order.Columns["address_latitude"].Visible = false;
            dgv_order.Columns["address_longitude"].Visible = false;
            dgv_order.Columns["address_country"].Visible = false;
            dgv_order.Columns["address_street"].Visible = false;
            dgv_order.Columns["address_city"].Visible = false;
            dgv_order.Columns["address_destrict"].Visible = false;
            dgv_order.Columns["address_building"].Visible = false;
            dgv_order.Columns["address_apartment"].Visible = false;

        }

        /// <summary>
        /// Starts a search without waiting for it, so callers continue before the grid is refilled.
        /// </summary>
        public void Search()
        {
            _ = SearchAsync();
        }

        /// <summary>
        /// A right click opens the context menu at the cursor. A left click on MapLink opens the
        /// same Google Maps search the hyperlink editor builds, using the focused row's
        /// coordinates.
        /// </summary>
        private void dgv_order_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(Control.MousePosition);
            }
            else if (e.Column.FieldName == "MapLink")
            {
                object longitude = dgv_order.GetFocusedRowCellValue("address_longitude");
                object latitude = dgv_order.GetFocusedRowCellValue("address_latitude");

                double lat = Convert.ToDouble(latitude);
                double lon = Convert.ToDouble(longitude);
                string latitudeStr = lat.ToString(System.Globalization.CultureInfo.InvariantCulture);
                string longitudeStr = lon.ToString(System.Globalization.CultureInfo.InvariantCulture);
                string mapUrl = $"https://www.google.com/maps/search/?api=1&query={latitudeStr},{longitudeStr}";
                try
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                    {
                        FileName = mapUrl,
                        UseShellExecute = true
                    });
                }
                catch (Exception ex)
                {
                     DevExpress.XtraEditors.XtraMessageBox.Show("Could not open browser: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Turning an order into a bill reuses the double-click path.
        /// </summary>
        private void men_order_to_bill_Click(object sender, EventArgs e)
        {
            if (dgv_order.FocusedRowHandle < 0)
                return;

            dgv_order_DoubleClick(null, null);
        }

        /// <summary>
        /// Cancels the focused order after the 170_Cancel permission check and a confirmation that
        /// also collects a note. The status update runs off the UI thread, and a false result shows
        /// an error and stops before any notification is sent.
        /// </summary>
        private async void men_order_cancel_ClickAsync(object sender, EventArgs e)
        {
            if (dgv_order.FocusedRowHandle < 0) return;

            if (!Program.Has_Prmission("170_Cancel", true)) return;

            // Here the order id is read from the "ID" column.
            int order_id = int.Parse(dgv_order.GetRowCellValue(dgv_order.FocusedRowHandle, "ID").ToString());

            string note;
            if (!frm_Message_Question.show("هل تريد بالفعل الغاء الطلبية", out note))
                return;
            else
            {
                if (!await Task.Run(() => DAL_ORDER.Order_update_status(order_id, MODEL.OrderStatus.Cancelled, note)))
                {
                    Program.Message_Error(this, "فشلت العملية");
                    return;
                }
            }

            // The notification text uses the focused row's bil_number display text. A new search
            // then reloads the grid under the current filter.
            await Task.Run(() => DAL_ORDER.Order_Create_Notificate("شارك رابط المتجر للعميل... تم الغاء الطلبية " + dgv_order.GetRowCellDisplayText(dgv_order.FocusedRowHandle, dgv_order.Columns["bil_number"]), order_id)); //انت كده بتحدد ان الرساله متوجهه للمندوب ولا متوجهه للعميل
            await SearchAsync();
        }

        /// <summary>
        /// Each status button reruns the search. The date panel is shown only for the statuses that
        /// SearchAsync filters by date, so New and InTransit hide it.
        /// </summary>
        private void rdo_intransit_CheckedChanged(object sender, EventArgs e)
        {
            _ = SearchAsync();
            tbl_date.Visible = false;
        }

        private void rdo_new_CheckedChanged(object sender, EventArgs e)
        {
            _ = SearchAsync();
            tbl_date.Visible = false;
        }

        private void rdo_delivered_CheckedChanged(object sender, EventArgs e)
        {
            _ = SearchAsync();
            tbl_date.Visible = true;
        }

        private void rdo_cancelled_CheckedChanged(object sender, EventArgs e)
        {
            _ = SearchAsync();
            tbl_date.Visible = true;
        }

        private void rdo_returned_CheckedChanged(object sender, EventArgs e)
        {
            _ = SearchAsync();
            tbl_date.Visible = true;
        }
        private void rdo_all_CheckedChanged(object sender, EventArgs e)
        {
            _ = SearchAsync();
            tbl_date.Visible = true;
        }

        /// <summary>
        /// Opens the bill for the focused order. If a bill with that order_id exists, its row in
        /// dt_ids is found and bs is moved there, so the index box and browse_bill follow.
        /// Otherwise the form switches to a new bill marked by BIL_ID -1 and is filled from the
        /// order.
        /// </summary>
        private void dgv_order_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_order.FocusedRowHandle < 0)
                return;

            int order_id = int.Parse(dgv_order.GetRowCellValue(dgv_order.FocusedRowHandle, "order_id").ToString());

            DataTable dt = DAL_GENERAL.select("select bil_id from bill where order_id=" + order_id);

            if (dt.Rows.Count > 0)
            {
                // The bill found in the database must be among the ids loaded in dt_ids, since
                // s[0] is read without a length check.
                DataRow[] s = dt_ids.Select("BIL_ID=" + dt.Rows[0][0]);
                int bil_index = dt_ids.Rows.IndexOf(s[0]);

                bs.Position = bil_index;
                // The index box is 1-based, so position 0 shows 1.
                txt_index.Text = (bil_index + 1).ToString();
                fnDisplayPosition();

                return;
            }
            else
            {
                // -1 is the new-bill marker that tsb_save, tsb_prev and tsb_preview test.
                browse_bill.BIL_ID = -1;
                LoadOrderDetails(order_id);
                tsb_save.Text = "اضافة";
                return;
            }
        }

        private void tsb_next_Click(object sender, EventArgs e)
        {
            if (dt_ids.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        /// <summary>
        /// From a new, unsaved bill, Previous jumps to the last saved bill instead of stepping
        /// back. Otherwise it steps back only while the position is above the first row.
        /// </summary>
        private void tsb_prev_Click(object sender, EventArgs e)
        {
            if (dt_ids.Rows.Count == 0)
            {
                return;
            }
            else if (browse_bill.BIL_ID == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }

        private void tsb_last_Click(object sender, EventArgs e)
        {
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, EventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }

        /// <summary>
        /// Refreshes the form after any move of bs. It sets the 1-based index box, then loads
        /// browse_bill from the id at the current position, or clears the form when dt_ids is
        /// empty. Finally it enables the buttons by position. Example with 5 ids: position 4
        /// disables Last and Next, position 0 disables Previous and First, and with a single id all
        /// four are disabled.
        /// </summary>
        private void fnDisplayPosition()
        {
            txt_index.Text = (bs.Position + 1).ToString();
            if (dt_ids.Rows.Count == 0)
            {
                CLEAR_BILL();
            }
            else
            {
                int i = int.Parse(dt_ids.Rows[bs.Position]["BIL_ID"].ToString());
                // browse_bill is replaced by the bill fetched for this id before the fields are
                // filled from it.
                browse_bill = DAL_BILL.BILL_GET_BY_ID(i);
                Fill_Bill_Fields();
            }

            if (bs.Position == dt_ids.Rows.Count - 1)
            {
                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {
                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }

            if (bs.Position == 0)
            {
                tsb_prev.Enabled = false;
                tsb_first.Enabled = false;
            }
            else
            {
                tsb_prev.Enabled = true;
                tsb_first.Enabled = true;
            }

        }

        /// <summary>
        /// Saves the bill on screen. Center 1 is refused. Stock is checked when the setting asks
        /// for it. The bill is then added when BIL_ID is -1 and updated otherwise, and the main
        /// form's data is reloaded.
        /// </summary>
        private void tsb_save_Click(object sender, EventArgs e)
        {
            if (DAL_GENERAL.Mycenter_id== 1)
            {
                Program.Message_Error(this, "لا يمكن تنفيذ الطلب من الادارة العامة!");
                return;
            }

            // The stock check runs when attention_balance is 1 or 2 and the bill is not a sales
            // return. A shortage asks the user whether to go on under 1, and shows an error and
            // stops the save under 2.
            if ((setting_form.attention_balance == 1 || setting_form.attention_balance == 2) && browse_bill.BIL_KIND != "undo_sell")
            {
                // The id list starts with -1 so the IN clause is never empty; materials 7 and 9
                // give "-1,7,9". Only lines with mat_kind 0 are listed, and the checking loop
                // below skips other kinds as well.
                string mat_ids1 = "-1";
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") == DBNull.Value)
                        continue;
                    if ((int)get_dgv_value(i, "mat_kind") == 0)
                        mat_ids1 = mat_ids1 + "," + get_dgv_value(i, "mat_id").ToString();
                }
                // The balance for each material is the sum of (quantity + bonus) × num over all
                // bill lines except this bill's own. Editing a saved bill therefore does not count
                // its previously stored lines.
                string Balance_Query = " " + "SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)*DET_NUM) AS MAT_BALANCE                                         " + " " + "  FROM bill_details " + " " + "  where mAT_id in(" + mat_ids1 + ") and BIL_ID<>" + browse_bill.BIL_ID + " " + "  GROUP BY  MAT_ID";
                DataTable dt_balance = DAL_GENERAL.select(Balance_Query);
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") == DBNull.Value)
                        continue;
                    if ((int)get_dgv_value(i, "mat_kind") != 0)
                        continue;
                    decimal det_num = get_dgv_value_decimal(i, "det_num");
                    decimal quntity1 = get_dgv_value_decimal(i, "det_quntity") + get_dgv_value_decimal(i, "det_bouns");
                    int mat_id1 = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    DataRow[] rows2 = dt_balance.Select("mat_id=" + mat_id1);
                    // A material that appears in no other bill line returns no row and is treated
                    // as lacking stock.
                    if (rows2.Length == 0)
                    {
                        if (setting_form.attention_balance == 1)
                        {
                            if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                return;
                            continue;
                        }
                        else
                        {
                            Program.Message_Error_POS(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString());
                            return;
                        }
                    }
                    // The need is summed over every line of the material. Example: a balance of 6
                    // against 2 units × num 4 = 8 fails the check.
                    decimal need1 = 0;
                    for (int j = 0; j < dgv_details.RowCount; j++)
                        if (get_dgv_value(j, "mat_id") != DBNull.Value && int.Parse(get_dgv_value(j, "mat_id").ToString()) == mat_id1)
                            need1 += (get_dgv_value_decimal(j, "det_quntity") + get_dgv_value_decimal(j, "det_bouns")) * get_dgv_value_decimal(j, "det_num");
                    // Under setting 1, confirming the prompt moves on to the next line and
                    // refusing ends the save. Under setting 2, the error ends the save.
                    if (Convert.ToDecimal(rows2[0]["mat_balance"]) < need1)
                    {
                        if (setting_form.attention_balance == 1)
                        {
                            if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                return;
                        }
                        else
                        {
                            Program.Message_Error_POS(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString());
                            return;
                        }
                    }
                }
            }
            // The bill is built only after every stock check has passed or been confirmed.
            MODEL.BILL b = BuildBillObject();
            if (browse_bill.BIL_ID == -1)
            {
                // A null result ends the save without a message. A positive value is the new
                // bill's id. A result of 0 or less is reported as an order with no delegate
                // assigned yet.
                int? result2 = DAL_BILL.BILL_ADD(b);
                if (!result2.HasValue)
                    return;
                int? value9 = result2;
                if (value9.GetValueOrDefault() > 0 && value9.HasValue)
                {
                    b.BIL_ID = result2.Value;
                    browse_bill = b;
                    // Appending the new id to dt_ids and rebinding bs keeps navigation and
                    // lbl_count in step with the saved bill. The save button then switches to edit
                    // mode and delete becomes available.
                    DataRow dr = dt_ids.NewRow();
                    dr["BIL_ID"] = result2;
                    dt_ids.Rows.Add(dr);
                    bs.DataSource = dt_ids.DefaultView;
                    lbl_count.Text = dt_ids.Rows.Count.ToString();
                    var frm4 = Program.main_form_refernce.frm_message;
                    var owner = this;
                    var text2 = "تم اضافة فاتورة رقم: ";
                    value9 = b.BIL_NUMBER;
                    frm4.show(owner, text2 + value9.ToString());
                    tsb_delete.Enabled = true;
                    tsb_save.Text = "تعديل";
                    tsb_save.Image = PELRIMEX.Properties.Resources.saveto_32x32;

                }
                else
                    Program.Message_Error_POS(this, "لا يمكن تنفيذ الطلبية لم يتم تعيين مندوب بعد");
            }
            else
            {
                string note = "";
                // An update asks for confirmation and a note that is passed with it. A null result
                // stops without a message, and false shows a generic error.
                if (!frm_Message_Question.show("هل تريد بالفعل تعديل الفاتورة؟", out note))
                    return;
                bool? result = DAL_BILL.BILL_UPDATE(b, note);
                if (!result.HasValue)
                    return;
                if (!result.Value)
                {
                    Program.Message_Error_POS(this, "Error");
                    return ;
                }
                var frm = Program.main_form_refernce.frm_message;
                var owner = this;
                var text = "تم تعديل فاتورة رقم: ";
                int? value = b.BIL_NUMBER;
                frm.show(owner, text + value.ToString());
            }
            // Reached after a successful add or update, and also after the no-delegate message.
            Program.main_form_refernce.Reload_Data();

        }

        /// <summary>
        /// Supplies the unbound ImageUnbound cell from the row's image_url. A cached image is used
        /// when present. Otherwise the placeholder is shown and a download starts, once per URL
        /// while pendingDownloads holds it. Rows with an empty URL get no value.
        /// </summary>
        private void dgv_details_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "ImageUnbound" && e.IsGetData)
            {
                var url = Convert.ToString(dgv_details.GetListSourceRowCellValue(e.ListSourceRowIndex, "image_url"));
                if (string.IsNullOrEmpty(url)) return;
                if (imageCache.ContainsKey(url))
                {
                    e.Value = imageCache[url]; // تخزين مؤقت
                }
                else
                {
                    e.Value = placeholderImage; // تعيين صورة مؤقتة
                    if (!pendingDownloads.Contains(url))
                    {
                        DownloadImageAsync(url, e.ListSourceRowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches one image and stores it under its URL. The URL is added to pendingDownloads
        /// first, so cell requests made during the download do not start another one. The method
        /// starts from a grid event, so its awaits resume on the UI thread and the cache and set
        /// are touched there. A failed download caches the placeholder, so that URL is not tried
        /// again while the cache holds it.
        /// </summary>
        private async void DownloadImageAsync(string url, int listSourceIndex)
        {
            pendingDownloads.Add(url);
            try
            {
                var img = await new HttpClient().GetByteArrayAsync(url);
                using var ms = new MemoryStream(img);
                var image = Image.FromStream(ms);
            

                imageCache[url] = image;

                pendingDownloads.Remove(url);

                // تحديث تلقائي بعد المعالجة
                dgv_details.RefreshRow(listSourceIndex);
            }
            catch
            {
                // في حال فشل التحميل
                imageCache[url] = placeholderImage;
                pendingDownloads.Remove(url);
                dgv_details.RefreshRow(listSourceIndex);
            }
        }
        /// <summary>
        /// Switching tab pages reruns the search.
        /// </summary>
        private void TabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            _ = SearchAsync();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void pop_setting_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the form settings dialog behind the pos_mange permission. setting_form is then
        /// reloaded so the rest of the form uses the edited settings, and the alternating row
        /// colors are applied from it.
        /// </summary>
        private void pop_setting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("pos_mange", true))
            {
                return;
            }

            frm_DT_Bill frm = new frm_DT_Bill(setting_form.form_id);
            frm.ShowDialog(this);
            setting_form = DAL_SETTING.Setting_Form_Get(setting_form.form_id);

            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor2);
            dgv_details.Appearance.OddRow.BackColor = Color.FromArgb(setting_form.backcolor1);
            dgv_details.Invalidate();
        }

        /// <summary>
        /// Shows the column chooser aligned with the form's left edge, keeping its vertical
        /// position.
        /// </summary>
        private void pop_columns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }

        /// <summary>
        /// Returns to the first tab page.
        /// </summary>
        private void guna2Button2_Click(object sender, EventArgs e)
        {
            TabPane1.SelectedPageIndex = 0;
        }
        /// <summary>
        /// Deletes the bill on screen after the file-lock check, the form's delete permission (form
        /// id 12 needs "12_delete") and a confirmation with a note. On success the id at
        /// bs.Position is removed from dt_ids, so bs must sit on the deleted bill. Unless the
        /// delete returned null, the form is cleared and the data reloaded whether it succeeded or
        /// not.
        /// </summary>
        private void tsb_delete_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this))
                return;
 
            if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_delete", true))
                return;

            string note = "";
            if (!frm_Message_Question.show("هل تريد بالفعل حذف الفاتورة؟", out note))
                return;
            bool? result = DAL_BILL.BILL_DELETE(browse_bill, note);
            if (!result.HasValue)
                return;
            if (result.Value)
            {
                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                lbl_count.Text = dt_ids.Rows.Count.ToString();
                Program.main_form_refernce.frm_message.show(this, "تم حذف الفاتورة رقم: " + browse_bill.BIL_NUMBER.ToString());
            }
            else
                Program.Message_Error_POS(this, "Error");
            CLEAR_BILL();
            Program.main_form_refernce.Reload_Data();

        }

        /// <summary>
        /// Preview needs a saved bill. save_and_print is set only for this call, so Print_Function
        /// takes the direct-print path whatever print_policy says.
        /// </summary>
        private void tsb_preview_Click(object sender, EventArgs e)
        {
            if (browse_bill.BIL_ID == -1)
            {
                Program.Message_Error_POS(this, "احفظ الفاتورة اولا");
                return;
            }
            save_and_print = true;
            Print_Function(browse_bill.BIL_ID);
            save_and_print=false;
        }


        /// <summary>
        /// Prints a bill in one of two ways. Policy 0, or a set save_and_print, fills a FastReport
        /// template from des with the bill's data set and sends it straight to the locally
        /// configured printers. Policy 1 opens the print options dialog in view mode. Any other
        /// policy only resets print_prochore.
        /// </summary>
        private void Print_Function(int bil_id)
        {
            setting_form.print_prochore = -1;

            if (setting_form.print_policy == 0 || save_and_print)
            {
              
                                        DataSet ds = DAL_REPORT.Print_Bill(bil_id, setting_form,"unorder");

                                        // Any exception while loading the template or printing is
                                        // reported with the missing default template message.
                                        try
                                        {

                                            FastReport.Report rpt = new FastReport.Report();

                                            rpt.Load(new System.IO.MemoryStream(des.DES_CONTENT));
                                            rpt.Preview = null;
                                            rpt.RegisterData(ds, "DS");
                                            // The "printre_point" setting holds printer names
                                            // separated by '#', and slots 0, 1 and 2 are read. For
                                            // example, "A##C" prints on A and C and skips the
                                            // empty middle slot. Each printer gets
                                            // print_copy_count copies without a dialog.
                                            var Printer_Names = Program.local_Setting_get("printre_point").Split('#');
                                            if (Printer_Names[0].Length > 0)
                                            {
                                                rpt.PrintSettings.Printer = Printer_Names[0];
                                                rpt.PrintSettings.ShowDialog = false;
                                                rpt.PrintSettings.Copies = setting_form.print_copy_count;
                                                rpt.Print();
                                            }
                                            if (Printer_Names[1].Length > 0)
                                            {
                                                rpt.PrintSettings.Printer = Printer_Names[1];
                                                rpt.PrintSettings.ShowDialog = false;
                                                rpt.PrintSettings.Copies = setting_form.print_copy_count;
                                                rpt.Print();
                                            }
                                            if (Printer_Names[2].Length > 0)
                                            {
                                                rpt.PrintSettings.Printer = Printer_Names[2];
                                                rpt.PrintSettings.ShowDialog = false;
                                                rpt.PrintSettings.Copies = setting_form.print_copy_count;
                                                rpt.Print();
                                            }

                                        }
                                        catch (Exception es) { Program.Message_Error_POS(this, "لا يوجد قالب طباعة افتراضي "); }
                                    }
                            
         else    if (setting_form.print_policy == 1)
                            {
                                // The dialog receives the bill id and the form settings and
                                // handles the output from there.
                                PrintOptions print_options = new PrintOptions();
                                print_options.report_type = "bill";
                                print_options.setting_form = setting_form;
                                print_options.print_type = "view";
                                print_options.Parms = null;
                                print_options.doc_id = browse_bill.BIL_ID;
                                frm_Message_Print frm = new frm_Message_Print(print_options);
                                frm.ShowDialog(this);
                                return;
                            }

        }
    }





}
