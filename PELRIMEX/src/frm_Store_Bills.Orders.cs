/*
 * Turns customer orders into bills and manages the bills shown on this form. SearchAsync fills
 * dgv_order with orders chosen by setting_form.form_kind, the status radio buttons and the date
 * range. A double click or the menu either opens the bill already linked to the order, or loads
 * the order lines into dgv_details and passes a BILL from BuildBillObject to a new frm_Bill. Saved
 * bills are browsed through bs over dt_ids, and each move reloads browse_bill, the shared current
 * bill that save, delete and print all act on. BuildBillObject reads dgv_details, so the order
 * lines must be bound before it runs. Line images are downloaded in the background into
 * imageCache, with pendingDownloads blocking duplicate requests.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DAL;
using MODEL;
using PELRIMEX.frm_Bill_Pos;

namespace PELRIMEX
{
    public partial class frm_Store_Bills : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a BILL from the form's controls and browse_bill, and adds a details DataTable
        /// with one row per dgv_details row. The int.Parse and decimal.Parse calls on lbl_bill_no,
        /// txt_amount, lbl_total, txt_discount and txt_extra throw FormatException when a control
        /// holds empty or non-numeric text. Nothing is written to the database here; the caller
        /// decides whether the object is added, updated or handed to frm_Bill.
        /// </summary>
        BILL BuildBillObject()
        {
            BILL b = new BILL();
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
            // The parsed discount is cast to int before it becomes decimal again, so the fraction
            // is cut off toward zero. For example 12.75 is stored as 12. A value outside the int
            // range makes the cast throw OverflowException.
            b.BIL_DISCOUNT = (decimal)(int)decimal.Parse(txt_discount.Text);
            b.BIL_EXTRA = decimal.Parse(txt_extra.Text);
            b.CUR_ID = 0;
            b.CUR_PRICE = decimal.One;
            b.CUR_EQUAL = decimal.One;
            // Replaces the kind copied from browse_bill a few lines above, so the stored kind
            // comes from the form settings and not from the browsed bill.
            b.BIL_KIND = setting_form.form_kind;

            //--------------------------------
            b.BIL_NET = b.BIL_TOTAL - b.BIL_DISCOUNT + b.BIL_EXTRA + b.BIL_CHARG;
            b.BIL_NAME = "";
            b.tax_per = decimal.Zero;
            // Pay type index 0 puts the whole net amount into the first payment. Any other index
            // leaves both payments at zero. Both payment currency ids are set to 0, the same as
            // CUR_ID, so in the else branch the comparisons choose CUR_PRICE. This gives a payment
            // rate of 1 and not zero.
            if (cbo_pay_type.SelectedIndex == 0)
            {
                b.BIL_PAYMENT = b.BIL_NET;
                b.CUR_ID_PAYMENT1 = 0;
                b.CUR_PRICE_PAYMENT1 = decimal.One;
                b.BIL_PAYMENT2 = decimal.Zero;
                b.CUR_ID_PAYMENT2 = 0;
                b.CUR_PRICE_PAYMENT2 = decimal.One;
            }
            else
            {
                b.BIL_PAYMENT = decimal.Zero;
                b.CUR_ID_PAYMENT1 = 0;
                if (b.CUR_ID == b.CUR_ID_PAYMENT1)
                    b.CUR_PRICE_PAYMENT1 = b.CUR_PRICE;
                else
                    b.CUR_PRICE_PAYMENT1 = decimal.Zero;
                b.CUR_ID_PAYMENT2 = 0;
                b.BIL_PAYMENT2 = decimal.Zero;
                if (b.CUR_ID == b.CUR_ID_PAYMENT2)
                    b.CUR_PRICE_PAYMENT2 = b.CUR_PRICE;
                else
                    b.CUR_PRICE_PAYMENT2 = decimal.Zero;
            }
            // BIL_CHARG is set only after BIL_NET has been computed. The net sum above therefore
            // uses whatever value BIL_CHARG held at that point, not this zero.
            b.BIL_CHARG = decimal.Zero;
            // The account and the cash account both take the same value from txt_account.
            b.ACC_ID = txt_account.GetValue();
            b.ACC_ID_CACH = txt_account.GetValue();
            b.BIL_NOTE = txt_note.Text;
            b.BIL_NAME = txt_name.Text;
            b.BIL_KIND = setting_form.form_kind;
            b.setting_form = setting_form;
            b.bil_reminder = false;
            b.bil_comission = decimal.Zero;
            /////////////////////////////////DataTable
            int i = 0;
            // The column set describes a bill detail row. The loop below fills only some of the
            // columns (material, quantity, prices, cost and a few fixed flags), and the rest stay
            // DBNull.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("mat_id", typeof(int));
            dataTable.Columns.Add("mat_number", typeof(string));
            dataTable.Columns.Add("det_quntity", typeof(decimal));
            dataTable.Columns.Add("det_bouns", typeof(decimal));
            dataTable.Columns.Add("det_single_price", typeof(decimal));
            dataTable.Columns.Add("det_discount", typeof(decimal));
            dataTable.Columns.Add("det_extra", typeof(decimal));
            dataTable.Columns.Add("det_net", typeof(decimal));
            dataTable.Columns.Add("det_price", typeof(decimal));
            dataTable.Columns.Add("DET_ENDDATE", typeof(DateTime));
            dataTable.Columns.Add("det_product", typeof(DateTime));
            dataTable.Columns.Add("mat_name", typeof(string));
            dataTable.Columns.Add("parent_name", typeof(string));
            dataTable.Columns.Add("det_unit", typeof(string));
            dataTable.Columns.Add("det_cost", typeof(decimal));
            dataTable.Columns.Add("DET_NOTE", typeof(string));
            dataTable.Columns.Add("det_width", typeof(decimal));
            dataTable.Columns.Add("det_length", typeof(decimal));
            dataTable.Columns.Add("det_height", typeof(decimal));
            dataTable.Columns.Add("det_area", typeof(decimal));
            dataTable.Columns.Add("det_size", typeof(decimal));
            dataTable.Columns.Add("det_serial", typeof(string));
            dataTable.Columns.Add("det_color", typeof(string));
            dataTable.Columns.Add("det_motor", typeof(string));
            dataTable.Columns.Add("det_num", typeof(decimal));
            dataTable.Columns.Add("mat_time_option", typeof(int));
            dataTable.Columns.Add("mat_serial_option", typeof(int));
            dataTable.Columns.Add("mat_min", typeof(int));
            dataTable.Columns.Add("str_id", typeof(int));
            dataTable.Columns.Add("det_count", typeof(decimal));
            dataTable.Columns.Add("mat_kind", typeof(int));
            dataTable.Columns.Add("poi_id", typeof(int));
            dataTable.Columns.Add("poi_prev", typeof(int));
            dataTable.Columns.Add("poi_now", typeof(int));
            dataTable.Columns.Add("det_tabkha", typeof(string));
            dataTable.Columns.Add("mat_balance", typeof(decimal));
            dataTable.Columns.Add("mat_balance_unit1", typeof(decimal));
            dataTable.Columns.Add("mat_balance_unit2", typeof(decimal));
            dataTable.Columns.Add("cnt_id", typeof(int));
            dataTable.Columns.Add("mat_print", typeof(string));
            dataTable.Columns.Add("mat_price1", typeof(decimal));
            dataTable.Columns.Add("mat_price2", typeof(decimal));
            dataTable.Columns.Add("mat_price3", typeof(decimal));
            dataTable.Columns.Add("mat_price4", typeof(decimal));
            dataTable.Columns.Add("img", typeof(Image));
            dataTable.Columns.Add("notification", typeof(string));
            dataTable.Columns.Add("det_unit2", typeof(int));
            // One row is made per grid row. get_dgv_value returns DBNull for an empty cell, and
            // DBNull's text is empty. An empty mat_id, quantity or price cell therefore makes the
            // matching Parse call throw, and the whole build stops.
            while (i < dgv_details.RowCount)
            {
                DataRow dataRow = dataTable.NewRow();
                dataRow["mat_name"] = get_dgv_value(i, "mat_name").ToString();
                dataRow["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                dataRow["det_bouns"] = 0;
                // The quantity is stored negated. For example a grid quantity of 3 becomes -3 in
                // the bill details.
                dataRow["det_quntity"] = decimal.MinusOne * decimal.Parse(get_dgv_value(i, "det_quntity").ToString());
                dataRow["det_discount"] = 0;
                dataRow["det_extra"] = 0;
                dataRow["det_single_price"] = decimal.Parse(get_dgv_value(i, "det_single_price").ToString());
                // det_net and det_price both take the grid's det_price cell. The discount and
                // extra stay at zero, and det_cost copies the single price.
                dataRow["det_net"] = decimal.Parse(get_dgv_value(i, "det_price").ToString());
                dataRow["det_price"] = decimal.Parse(get_dgv_value(i, "det_price").ToString());
                dataRow["det_cost"] = dataRow["det_single_price"];
                dataRow["mat_serial_option"] = 0;
                dataRow["det_num"] = 1;
                dataRow["DET_NOTE"] = "";
                // Every line gets store id 1, material kind 0, a unit count of 1 and no bonus,
                // whatever the grid holds for those fields.
                dataRow["str_id"] = 1;
                dataRow["mat_kind"] = 0;
                dataRow["det_tabkha"] = "";
                dataTable.Rows.Add(dataRow);
                i++;
            }
            b.DT_DETAILS = dataTable;
            // The order and offer ids from browse_bill are written again after the table is
            // attached. Callers such as dgv_order_DoubleClick then replace order_id with the
            // selected order.
            b.order_id = browse_bill.order_id;
            b.offer_id = browse_bill.offer_id;
            return b;
        }
        /// <summary>
        /// Returns DBNull.Value when the cell is null, DBNull or empty text, and returns the raw
        /// cell object in every other case. Callers compare the result with DBNull.Value to skip
        /// blank lines.
        /// </summary>
        private object get_dgv_value(int row_index, string col_name)
        {
            string name = dgv_details.Columns[col_name].Name;
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;
            else
                return dgv_details.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// Same empty-cell rule as get_dgv_value, but an empty cell gives 0 so it can be used
        /// directly in sums. Non-empty text that is not a number still makes Convert.ToDecimal
        /// throw.
        /// </summary>
        private decimal get_dgv_value_decimal(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return 0;
            else if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return 0;
            else
                return Convert.ToDecimal(dgv_details.GetRowCellValue(row_index, col_name));
        }
        /// <summary>
        /// async void, so callers cannot await it. The method returns at the first await, and
        /// dgv_details is rebound only when the query finishes. The cancel handler calls it with 0
        /// to replace the details grid after a cancel.
        /// </summary>
        private async void LoadOrderDetails(int id)
        {
            var details = await DAL.DAL_ORDERS_DETAILES.GET_BY_ORDER_ID(id);


            dgv_details.DataSource = details;
          
        }
        /// <summary>
        /// Shows the count of new orders as a badge on the form. Existing badges are cleared first,
        /// so a count of 0 or less leaves no badge.
        /// </summary>
        public void set_new_order(int count)
        {
            // فقط عدد الطلبيات الجديدة
            int width1 = this.Width;

            // نظف العناصر القديمة قبل الإضافة
            Adorner_notification.Elements.Clear();

            if (count > 0)
            {
                // BeginUpdate and EndUpdate wrap the change so the adorner redraws once after the
                // badge is added.
                Adorner_notification.BeginUpdate();

                DevExpress.Utils.VisualEffects.Badge badge = new DevExpress.Utils.VisualEffects.Badge
                {
                    TargetElement = this
                };

                badge.Properties.Location = System.Drawing.ContentAlignment.TopLeft;
                // The horizontal offset follows the form width at call time. For example a
                // 1000-pixel-wide form puts the badge at x = 1000/2 + 70 = 570, y = 15. The badge
                // does not move if the form is resized later.
                badge.Properties.Offset = new Point(width1 / 2 + 70, 15);
                badge.Properties.Text = count.ToString();
                badge.Appearance.BackColor = Color.Red;
                badge.Appearance.ForeColor = Color.White;
                badge.Appearance.Font = new Font("Tahoma", 8, FontStyle.Bold);

                Adorner_notification.Elements.Add(badge);
                Adorner_notification.EndUpdate();
                Adorner_notification.Show();
            }
        }

        /// <summary>
        /// async void that replaces dgv_order.DataSource with the orders matching the form kind,
        /// the checked status and the date range. Both dates keep only their day, and the SQL
        /// compares CONVERT(DATE, ...) with BETWEEN, so both end days are included. Form kinds "2"
        /// and "8" query Intermedary orders through Sales_Intermediary_Orders_Select. Kind "9"
        /// queries Side orders with pro_render &gt; 0 through
        /// Sales_Intermediary_Twasol_Orders_Select. Any other kind leaves the grid as it was. The
        /// date values and form_kind are placed straight into the WHERE text.
        /// </summary>
        public async void SearchAsync()
        {
            string fromdate = dtp_from.Value.Date.ToString("yyyy-MM-dd HH:mm:ss.fff");
            string to = dtp_to.Value.Date.ToString("yyyy-MM-dd HH:mm:ss.fff");

            // === تحديد الحالة حسب الـ RadioButton ===
            int order_kind = -1; // all
            // The status comes from the first checked radio button in this order. With none of
            // them checked, order_kind stays -1 and the search shows all statuses.
            if (rdo_new.Checked) order_kind = 0;
            else if (rdo_delivered.Checked) order_kind = 1;
            else if (rdo_intransit.Checked) order_kind = 2;
            else if (rdo_cancelled.Checked) order_kind = 3;
            else if (rdo_returned.Checked) order_kind = 4;

            // form_kind is compared as a string, so the exact text "2", "8" or "9" is required.
            if (setting_form.form_kind == "2" || setting_form.form_kind == "8")
            {
                DataTable dataTable = new DataTable();
                // The first three tests are separate ifs and the rest form an if/else-if chain.
                // order_kind holds a single value, so at most one query runs.
                if (order_kind == 0)
                {
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Orders_Select($@"where [orders].bill_kind = {setting_form.form_kind}
                                                                                        and [orders].kind ='Intermedary' and canceled_by = 0
                                                                                        and ORDERS.BIL_ID IS NULL
                                                                                            AND CONVERT(DATE, [orders].add_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                if (order_kind == 1)
                {
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Orders_Select($@"where [orders].bill_kind = {setting_form.form_kind}
                                                                                        and [orders].kind ='Intermedary' and canceled_by = 0
                                                                                        and ORDERS.BIL_ID IS NOT NULL
                                                                                            AND CONVERT(DATE, [orders].add_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                if (order_kind == 2)
                {
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Orders_Select($@"where [orders].bill_kind = {setting_form.form_kind} 
                                                                                        and [orders].kind ='Intermedary' and canceled_by = 0
                                                                                        and ORDERS.BIL_ID IS NULL
                                                                                            AND CONVERT(DATE, [orders].add_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                // Cancelled orders are filtered by canceled_by > 0 and by CANCELED_DATE instead of
                // add_date. The kind filter is not applied here.
                if (order_kind == 3)
                {
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Orders_Select($@"where [orders].bill_kind = {setting_form.form_kind} and canceled_by>0
                                                                                            AND CONVERT(DATE, [orders].CANCELED_DATE) BETWEEN '{fromdate}' AND '{to}'");
                }
                else if (order_kind == 4)
                {
                    // The returned status filters on delivered_date and needs a linked bill
                    // (BIL_ID not null).
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Orders_Select($@"where [orders].bill_kind = {setting_form.form_kind}
                                                                                         and [orders].kind ='Intermedary' and canceled_by = 0
                                                                                        and ORDERS.BIL_ID IS NOT NULL
                                                                                            AND CONVERT(DATE, [orders].delivered_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                else if (order_kind == -1)
                {
                    // The all-status query filters only on kind and add_date. It does not filter
                    // on bill_kind or canceled_by, so it includes cancelled orders and those of
                    // every bill kind.
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Orders_Select($@"where [orders].kind ='Intermedary' 
                                                                                            AND CONVERT(DATE, [orders].add_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                // The grid is rebound to a new table on every search. A status that matches no
                // branch would show an empty table.
                dgv_order.DataSource = dataTable;
            }
            else if (setting_form.form_kind == "9")
            {
                DataTable dataTable = new DataTable();
                if (order_kind == 0)
                {
                    // Side orders count as new while they are not cancelled and have no bill.
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Twasol_Orders_Select($@"where pro_render>0 and [orders].kind ='Side' and canceled_by = 0 AND ORDERS.BIL_ID IS NULL
                                                                                            AND CONVERT(DATE, [orders].add_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                if (order_kind == 1)
                {
                    // A Side order counts as delivered when it has a bill or a delivered_by value
                    // above zero.
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Twasol_Orders_Select($@"where pro_render>0 and [orders].kind ='Side' and canceled_by = 0
                                                                                               and ( ORDERS.BIL_ID IS NOT NULL or delivered_by>0 )
                                                                                            AND CONVERT(DATE, [orders].add_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                if (order_kind == 2)
                {
                    // In transit means no bill and no delivery, or no shipping yet. The
                    // parentheses keep that OR inside the date filter.
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Twasol_Orders_Select($@"where pro_render>0 and [orders].kind ='Side' and canceled_by = 0 
                                                                                               and (( ORDERS.BIL_ID IS  NULL and delivered_by=0)
                                                                                               or shipped_by=0  )      
                                                                                            AND CONVERT(DATE, [orders].add_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                if (order_kind == 3)
                {
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Twasol_Orders_Select($@"where pro_render>0 and [orders].kind ='Side' and canceled_by>0
                                                                                            AND CONVERT(DATE, [orders].CANCELED_DATE) BETWEEN '{fromdate}' AND '{to}'");
                }
                else if (order_kind == 4)
                {
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Twasol_Orders_Select($@"where pro_render>0 and [orders].kind ='Side' and canceled_by = 0
                                                                                         and ORDERS.BIL_ID IS NOT NULL
                                                                                            AND CONVERT(DATE, [orders].delivered_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                else if (order_kind == -1)
                {
                    dataTable = await DAL.DAL_ORDERS.Sales_Intermediary_Twasol_Orders_Select($@"where pro_render>0 and [orders].kind ='Side'
                                                                                            AND CONVERT(DATE, [orders].add_date) BETWEEN '{fromdate}' AND '{to}'");
                }
                dgv_order.DataSource = dataTable;
            }
        }
        /// <summary>
        /// Starts the async search and returns at once, before the grid has new data.
        /// </summary>
        public void Search()
        {
            SearchAsync();
        }
        /// <summary>
        /// A right click on any cell opens the context menu. A left click on the MapLink column
        /// reads the focused row's latitude and longitude and opens a map search for them through
        /// the shell.
        /// </summary>
        private void dgv_order_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(Cursor.Position);
            }
            else if (e.Column.FieldName == "MapLink")
            {
                var longitude = dgv_order.GetFocusedRowCellValue("address_longitude");
                var latitude = dgv_order.GetFocusedRowCellValue("address_latitude");
                double latitude1 = Convert.ToDouble(latitude); // يدعم decimal, double, int, string حتى
                double longitude2 = Convert.ToDouble(longitude); // يدعم decimal, double, int, string حتى

                // Invariant culture keeps '.' as the decimal point, so a cell of 33.5 and 36.3
                // becomes "33.5,36.3" even where the system culture writes decimals with a comma.
                var combinedCoordinates = latitude1.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," +
                                          longitude2.ToString(System.Globalization.CultureInfo.InvariantCulture);
                string url = $"https://www.google.com/maps/search/?api=1&query={combinedCoordinates}";

                // Only a failure to start the browser is caught. It is shown to the user, and the
                // handler then ends normally.
                try
                {
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = url,
                        UseShellExecute = true // هذا السطر مهم لفتح روابط الويب
                    });
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Could not open browser: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs the double-click handler on the focused order. That handler ignores its sender and
        /// event arguments, so passing nulls is enough.
        /// </summary>
        private void men_order_to_bill_Click(object sender, EventArgs e)
        {
            if (dgv_order.FocusedRowHandle < 0)
                return;

            dgv_order_DoubleClick(null, null);
        }

        /// <summary>
        /// async void handler that cancels the focused order after a permission check and a Yes/No
        /// confirmation. The four columns are converted before the permission check, so a missing
        /// or DBNull column throws before the user is asked. Only the ID goes into the ORDER passed
        /// to DELETE_BY_ID.
        /// </summary>
        private async void men_order_cancel_ClickAsync(object sender, EventArgs e)
        {
            if (dgv_order.FocusedRowHandle < 0)
                return;

            var drw = dgv_order.GetDataRow(dgv_order.FocusedRowHandle);
            var order_id = Convert.ToInt32(drw["ID"]);
            int Suppliers_Id = Convert.ToInt32(drw["Suppliers_Id"]);
            int acc_id = Convert.ToInt32(drw["Acc_Id"]);
            int bill_kind = Convert.ToInt32(drw["BILL_KIND"]);

            if (!Program.Has_Prmission("bill_sell_return", true))
                return;

            if (DialogResult.No == MessageBox.Show("هل تريد بالفعل الغاء الطلب؟", "تاكيد",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            ORDER order = new ORDER();
            order.order_id = order_id;
            bool b =await DAL.DAL_ORDERS.DELETE_BY_ID(order, "");

            // On success the main form reloads its data and the details grid is reloaded for order
            // id 0. When DELETE_BY_ID returns false, an error message is shown and nothing is
            // reloaded.
            if (b)
            {
                Program.main_form_refernce.Reload_Data();
                LoadOrderDetails(0);
            }
            else
            {
                Program.Message_Error(this, "عفواً حصل خطأ اثناء تنفيذ العملية ولم يتم الغاء الطلب");
            }
        }


        /// <summary>
        /// Each status radio button runs a new search and sets whether the date panel is shown.
        /// CheckedChanged fires both for the button being cleared and for the one being set. New
        /// and in-transit hide tbl_date; delivered, cancelled, returned and all show it.
        /// </summary>
        private void rdo_intransit_CheckedChanged(object sender, EventArgs e)
        {
            SearchAsync();
            tbl_date.Visible = false;
        }
        private void rdo_new_CheckedChanged(object sender, EventArgs e)
        {
            SearchAsync();
            tbl_date.Visible = false;
        }
        private void rdo_delivered_CheckedChanged(object sender, EventArgs e)
        {
            SearchAsync();
            tbl_date.Visible = true;
        }
        private void rdo_cancelled_CheckedChanged(object sender, EventArgs e)
        {
            SearchAsync();
            tbl_date.Visible = true;
        }
        private void rdo_returned_CheckedChanged(object sender, EventArgs e)
        {
            SearchAsync();
            tbl_date.Visible = true;
        }
        private void rdo_all_CheckedChanged(object sender, EventArgs e)
        {
            SearchAsync();
            tbl_date.Visible = true;
        }
        /// <summary>
        /// Opens the bill for the focused order. When a bill row already has this order_id, that
        /// bill is loaded and shown modally with its own settings. Otherwise the order lines are
        /// loaded into dgv_details and an unsaved bill (id -1) is prefilled from them.
        /// </summary>
        private async void dgv_order_DoubleClick(object sender, EventArgs e)
        {

            if (dgv_order.FocusedRowHandle < 0)
                return;

            // The value read here is the row's order ID column and is used in the bill lookup.
            int order_id = Convert.ToInt32(dgv_order.GetRowCellValue(dgv_order.FocusedRowHandle, "ID"));
            // The order id is joined into the SQL text, and only the first bil_id returned is
            // used.
            DataTable dt_bill = DAL.DAL_GENERAL.select("select bil_id from bill where order_id=" + order_id);

            if (dt_bill.Rows.Count > 0)
            {
                // The (int) casts unbox the bil_id cell, so the column must come back as a boxed
                // int.
                BILL b = DAL.DAL_BILL.BILL_GET_BY_ID((int)dt_bill.Rows[0][0]);
                frm_Bill frm = new frm_Bill(b.setting_form, (int)dt_bill.Rows[0][0]);
                frm.ShowDialog();
            }
            else
            {
                // The order details are awaited, so BuildBillObject below reads this order's lines.
                dgv_details.DataSource = await DAL.DAL_ORDERS_DETAILES.GET_BY_ORDER_ID(order_id);
                BILL b = BuildBillObject();
                b.order_id = order_id;
                // The new bill gets an empty dt_out table, and the form is shown non-modally so
                // Fill_Fields_Only can fill it after Show returns.
                b.dt_out = new DataTable();
                frm_Bill frm = new frm_Bill(b.setting_form, -1);
                frm.Show();
                frm.Fill_Fields_Only(b);
            }

        }
        /// <summary>
        /// Does nothing when there are no saved bills. BindingSource.MoveNext stays in place at the
        /// last row, and fnDisplayPosition then reloads the current bill.
        /// </summary>
        private void tsb_next_Click(object sender, EventArgs e)
        {
            if (dt_ids.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }
        /// <summary>
        /// While an unsaved bill is shown (BIL_ID -1), Previous jumps to the last saved bill.
        /// Otherwise it steps back only when the position is past the first row.
        /// </summary>
        private void tsb_prev_Click(object sender, EventArgs e)
        {
            if (dt_ids.Rows.Count == 0)
                return;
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
        /// <summary>
        /// Last and First do not check for an empty list. fnDisplayPosition handles that case by
        /// clearing the bill.
        /// </summary>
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
        /// Loads the bill at bs.Position into browse_bill and the form fields, then enables or
        /// disables the navigation buttons. The index box is 1-based. With 5 rows at position 4,
        /// Next and Last are disabled. At position 0, Previous and First are disabled. With an
        /// empty list the position is -1, which equals Count - 1, so Next and Last are disabled.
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
                // Each move fetches the full bill again through BILL_GET_BY_ID and does not reuse
                // earlier data.
                int bil_id = int.Parse(dt_ids.Rows[bs.Position]["BIL_ID"].ToString());
                browse_bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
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
        /// Saves the shown bill, or adds it when BIL_ID is -1. Saving is blocked when Mycenter_id
        /// is 1. Attention-balance policies 1 and 2 check stock for kind-0 materials unless the
        /// bill kind is undo_sell.
        /// </summary>
        private void tsb_save_Click(object sender, EventArgs e)
        {
            if (DAL.DAL_GENERAL.Mycenter_id == 1)
            {
                Program.Message_Error(this, "لا يمكن تنفيذ الطلب من الادارة العامة!");
                return;
            }


            //سياسة منع البيع بدون رصيد
            if ((setting_form.attention_balance == 1 || setting_form.attention_balance == 2) && browse_bill.BIL_KIND != "undo_sell")
            {

                // The id list starts with "-1" so the IN clause is never empty. For example, lines
                // with materials 12 and 40 give "-1,12,40".
                string matt_ids = "-1";
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") == DBNull.Value)
                        continue;
                    // The cast unboxes the cell, so mat_kind must hold a boxed int. A blank cell
                    // comes back as DBNull and makes the cast throw InvalidCastException.
                    if ((int)get_dgv_value(i, "mat_kind") == 0)
                    {
                        matt_ids = matt_ids + "," + int.Parse(get_dgv_value(i, "mat_id").ToString());
                    }
                }
                // The balance is the sum of (quantity + bonus) * det_num over every stored detail
                // of the material, excluding the current bill so its own lines are not counted
                // twice.
                string query = @"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)*DET_NUM) AS MAT_BALANCE                                         
                                  FROM bill_details 
                                  where mAT_id in(" + matt_ids + ") and BIL_ID<>" + browse_bill.BIL_ID + "  GROUP BY  MAT_ID";
                DataTable dt = DAL.DAL_GENERAL.select(query);
                //=========================================	
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") == DBNull.Value)
                        continue;
                    if ((int)get_dgv_value(i, "mat_kind") != 0)
                        continue;
                    //================================
                    decimal det_num = get_dgv_value_decimal(i, "det_num");
                    // Required stock is (quantity + bonus) * det_num summed over every line of the
                    // material, for example (4 + 1) * 2 = 10 units.
                    decimal quantity = get_dgv_value_decimal(i, "det_quntity") +
                                   get_dgv_value_decimal(i, "det_bouns");
                    int mat_id = int.Parse(get_dgv_value(i, "mat_id").ToString());
                    // A material with no stored details has no row here, and it is handled as
                    // having too little stock.
                    DataRow[] rows = dt.Select("mat_id=" + mat_id);
                    if (rows.Length == 0)
                    {
                        // Policy 1 asks the user whether to go on; policy 2 stops the save.
                        if (setting_form.attention_balance == 1)
                        {
                            if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                return;
                        }
                        else
                        {
                            Program.Message_Error_POS(this, "لايوجد رصيد كافي من المادة: " +
                                get_dgv_value(i, "mat_name").ToString());
                            return;
                        }
                    }
                    else
                    {
                        // The need starts from this line and adds every other grid line with the
                        // same mat_id. Each line of a repeated material is therefore checked
                        // against the same total.
                        decimal mat_need = quantity * det_num;
                        for (int j = 0; j < dgv_details.RowCount; j++)
                            if (j != i && get_dgv_value(j, "mat_id") != DBNull.Value && get_dgv_value(j, "mat_id").ToString() == get_dgv_value(i, "mat_id").ToString())
                                mat_need += (get_dgv_value_decimal(j, "det_quntity") + get_dgv_value_decimal(j, "det_bouns")) * get_dgv_value_decimal(j, "det_num");
                        // Balance rows are matched by the first row returned for the material. The
                        // choice between asking and stopping follows the same policy rule as
                        // above.
                        if (Convert.ToDecimal(rows[0]["mat_balance"]) < mat_need)
                        {
                            if (setting_form.attention_balance == 1)
                            {
                                if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                    return;
                            }
                            else
                            {
                                Program.Message_Error_POS(this, "لايوجد رصيد كافي من المادة: " +
                                    get_dgv_value(i, "mat_name").ToString());
                                return;
                            }
                        }
                    }
                }
            }
            //==========================
            BILL b = BuildBillObject();
            //======================================================

            if (browse_bill.BIL_ID == -1)
            {
                // BILL_ADD returning null stops the save without a message. An id above zero
                // becomes the bill's id: it is appended to dt_ids, bs is rebound, the count is
                // updated and the save button switches to edit. Zero or less shows the error
                // message and leaves the bill unsaved.
                int? bilId = DAL.DAL_BILL.BILL_ADD(b);
                if (!bilId.HasValue)
                    return;

                if (bilId > 0)
                {
                    b.BIL_ID = bilId.Value;
                    browse_bill = b;
                    DataRow r = dt_ids.NewRow();
                    r["BIL_ID"] = bilId;
                    dt_ids.Rows.Add(r);
                    bs.DataSource = dt_ids.DefaultView;
                    lbl_count.Text = dt_ids.Rows.Count.ToString();
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة فاتورة رقم: " +
                        b.BIL_NUMBER);
                    tsb_delete.Enabled = true;
                    tsb_save.Text = "تعديل";
                    tsb_save.Image = Properties.Resources.saveto_32x32;
                }
                else
                {
                    Program.Message_Error_POS(this, "لا يمكن تنفيذ الطلبية لم يتم تعيين مندوب بعد");
                }
            }
            else
            {
                string description = ""; //لتخزين تطوير الرسالة في حالة وجود تشغيلات ضمنة
                if (!frm_Message_Question.show("هل تريد بالفعل تعديل الفاتورة؟", out description))
                    return;
                // A null result stops without a message or a reload. False shows an error. True
                // reports the update.
                bool? ok = DAL.DAL_BILL.BILL_UPDATE(b, description);
                if (ok == null)
                    return;
                if (ok == false)
                {
                    Program.Message_Error_POS(this, "Error");
                    return;
                }
                Program.main_form_refernce.frm_message.show(this, "تم تعديل فاتورة رقم: " + b.BIL_NUMBER);
            }
            // Runs after a successful add or update, and also when the add returned zero or less.
            // It is skipped on every early return.
            Program.main_form_refernce.Reload_Data();
        }

        /// <summary>
        /// Supplies the unbound ImageUnbound column from each row's image_url. A cached image is
        /// returned at once. Otherwise a placeholder is shown and a background download starts.
        /// When the download finishes it refreshes the cell, and the next call finds the image in
        /// the cache.
        /// </summary>
        private void dgv_details_CustomUnboundColumnData(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)

        {
            if (e.Column.FieldName == "ImageUnbound" && e.IsGetData)
            {
                string imageUrl = Convert.ToString(
                    ((ColumnView)dgv_details).GetListSourceRowCellValue(e.ListSourceRowIndex, "image_url"));


                if (string.IsNullOrEmpty(imageUrl))
                    return;

                // إذا الصورة موجودة في الكاش
                if (imageCache.ContainsKey(imageUrl))
                {
                    e.Value = imageCache[imageUrl];
                    return;
                }

                // أول مرة طلب الصورة → نعرض Placeholder بدل الانتظار
                e.Value = placeholderImage;

                // ونبدأ التحميل في الخلفية
                if (!pendingDownloads.Contains(imageUrl))
                {
                    // pendingDownloads keeps several rows that share one URL from starting more
                    // than one download at a time.
                    DownloadImageAsync(imageUrl, e.ListSourceRowIndex);
                }
            }
        }

        /// <summary>
        /// async void download of a single image URL through the shared DAL._client. The cache and
        /// pending checks run on the calling thread before the first await. The URL is added to
        /// pendingDownloads until the request ends, whether it succeeds or fails.
        /// </summary>
        private async void DownloadImageAsync(string url, int listSourceIndex)
        {
            // إذا الصورة موجودة بالفعل في الكاش، لا حاجة لإعادة التحميل
            if (imageCache.ContainsKey(url))
                return;

            // منع التحميل المكرر لنفس الصورة
            if (pendingDownloads.Contains(url))
                return;

            pendingDownloads.Add(url);

            try
            {
                var bytes = await DAL.DAL_GENERAL._client.GetByteArrayAsync(url);

                // The image is copied into a bitmap that does not depend on the stream, so the
                // stream can be disposed while the copy stays in the cache.
                using (var ms = new MemoryStream(bytes))
                {
                    Image img;
                    using (var src = Image.FromStream(ms))
                        img = new Bitmap(src);

                    // The check keeps an image already stored under this URL from being replaced.
                    if (!imageCache.ContainsKey(url))
                        imageCache[url] = img;

                    // تحديث الشبكة على الـ UI Thread
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            dgv_details.RefreshRowCell(listSourceIndex, dgv_details.Columns["ImageUnbound"]);
                        }));
                    }
                    else
                    {
                        dgv_details.RefreshRowCell(listSourceIndex, dgv_details.Columns["ImageUnbound"]);
                    }
                }
            }
            catch
            {
                // لا تضف أي شيء للكاش → سيتم إعادة المحاولة في المرة القادمة
            }
            finally
            {
                // السماح بالتحميل مرة أخرى إذا فشل التحميل
                pendingDownloads.Remove(url);
            }
        }

        /// <summary>
        /// Each change of tab page runs the order search again.
        /// </summary>
        private void TabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            SearchAsync();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
           
        }


        private void pop_setting_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        {
        }

        /// <summary>
        /// Needs the pos_mange permission. After the settings dialog closes, setting_form is read
        /// again and the grid's alternating row colours are applied from it: even rows take
        /// backcolor2 and odd rows take backcolor1, each a packed ARGB integer.
        /// </summary>
        private void pop_setting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Program.Has_Prmission("pos_mange", true))
            {
                frm_DT_Bill frm = new frm_DT_Bill(setting_form.form_id);
                frm.ShowDialog(this);
                #region مضاف جديد لتحديث اعداد البرنت من الاعدادات 
                setting_form = DAL.DAL_SETTING.Setting_Form_Get(setting_form.form_id);
                dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor2);
                dgv_details.Appearance.OddRow.BackColor = Color.FromArgb(setting_form.backcolor1);
                dgv_details.Invalidate();
                #endregion
            }
        }

        /// <summary>
        /// Opens the column chooser at the form's left edge, keeping its own vertical position.
        /// </summary>
        private void pop_columns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new Point(this.Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = ("الأعمدة المخفبة");
        }

        /// <summary>
        /// Returns the tab pane to its first page.
        /// </summary>
        private void guna2Button2_Click(object sender, EventArgs e)
        {
            TabPane1.SelectedPageIndex = 0;
        }
        /// <summary>
        /// Deletes browse_bill after the file-lock check, the form's delete permission and a
        /// confirmation whose out text is passed on. A null result stops at once. On success the
        /// row at bs.Position is removed from dt_ids and the count is updated. Both success and
        /// false then clear the form and reload the main form.
        /// </summary>
        private void tsb_delete_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this))
                return;
            if (!Program.Has_Prmission(setting_form.form_id + "_delete", true)) return;
            string description = ""; //لتخزين تطوير الرسالة في حالة وجود تشغيلات ضمنة
            if (!frm_Message_Question.show("هل تريد بالفعل حذف الفاتورة؟", out description))
                return;
            bool? ok = DAL.DAL_BILL.BILL_DELETE(browse_bill, description);
            if (ok == null) return;
            if (ok == true)
            {
                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                lbl_count.Text = (dt_ids.Rows.Count).ToString();
                Program.main_form_refernce.frm_message.show(this, "تم حذف الفاتورة رقم: " + browse_bill.BIL_NUMBER);
            }
            else Program.Message_Error_POS(this, "Error");
            CLEAR_BILL();
            Program.main_form_refernce.Reload_Data();

        }

        /// <summary>
        /// Needs a saved bill. save_and_print is raised only for this call, so Print_Function
        /// prints directly whatever the print policy is, and the flag is lowered afterwards.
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
            save_and_print = false;
        }
        /// <summary>
        /// Policy 0, or a raised save_and_print, prints the bill with the loaded design des to as
        /// many as three printers from the local printre_point setting, split on '#'. Policy 1
        /// opens the print-options dialog for browse_bill instead. Any other policy does nothing.
        /// print_prochore is set to -1 on the shared setting_form before either path.
        /// </summary>
        private void Print_Function(int bil_id)
        {
            setting_form.print_prochore = -1;
            if (setting_form.print_policy == 0 || save_and_print)
            {
                DataSet ds = DAL.DAL_REPORT.Print_Bill(bil_id, setting_form, "unorder");
                try
                {
                    // The FastReport design comes from the des bytes, and the bill data is
                    // registered under the name "DS" that the design refers to.
                    Report report = new Report();
                    Stream stream = new MemoryStream(des.DES_CONTENT);
                    report.Load(stream);
                    report.Preview = null;
                    report.RegisterData(ds, "DS");
                    // The setting must hold three '#'-separated entries. With fewer, the indexing
                    // throws, and the catch below reports it as a missing default template. An
                    // empty entry skips that printer.
                    string[] prints = Program.local_Setting_get("printre_point").Split('#');
                    if (prints[0].Length > 0)
                    {
                        report.PrintSettings.Printer = prints[0];
                        report.PrintSettings.ShowDialog = false;
                        report.PrintSettings.Copies = setting_form.print_copy_count;
                        report.Print();
                    }
                    if (prints[1].Length > 0)
                    {
                        report.PrintSettings.Printer = prints[1];
                        report.PrintSettings.ShowDialog = false;
                        report.PrintSettings.Copies = setting_form.print_copy_count;
                        report.Print();
                    }
                    if (prints[2].Length > 0)
                    {
                        report.PrintSettings.Printer = prints[2];
                        report.PrintSettings.ShowDialog = false;
                        report.PrintSettings.Copies = setting_form.print_copy_count;
                        report.Print();
                    }
                }
                catch (Exception)
                {
                    Program.Message_Error_POS(this, "لا يوجد قالب طباعة افتراضي ");
                }
                return;
            }
            else if (setting_form.print_policy == 1)
            {
                // The dialog gets the document id from browse_bill rather than from the bil_id
                // argument.
                PrintOptions P = new PrintOptions();
                P.report_type = "bill";
                P.setting_form = setting_form;
                P.print_type = "view";
                P.Parms = null;
                P.doc_id = browse_bill.BIL_ID;
                frm_Message_Print Frm = new frm_Message_Print(P);
                Frm.ShowDialog(this);
                return;
            }
        }

        /// <summary>
        /// After the local POS settings dialog closes, setting_form and the print design des are
        /// read again, so the next Print_Function uses the new template and policy.
        /// </summary>
        private void dropDownButton1_Click(object sender, EventArgs e)
        {
            frm_POS_Local_Setting frm = new frm_POS_Local_Setting(setting_form.form_id);
            frm.ShowDialog(this);
            setting_form = DAL.DAL_SETTING.Setting_Form_Get(setting_form.form_id);
            des = DAL.DAL_REPORT.DESGIN_GET_BY_ID(setting_form.print_desgin);
        }

        /// <summary>
        /// Disposes the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
