/*
 * Loads delivery orders from a remote API into a master grid and shows one order's header and line
 * items in the detail controls. get_order turns the checked status radio button (and, for some
 * statuses, the two date pickers) into a filter. It fetches the matching orders into dt_order,
 * adds Arabic display columns for status and payment type, and lays out the order grid with
 * captions, hidden columns, column order, currency formats and a map button column.
 * LoadOrderDetails fetches one order's full details by id and fills the header text boxes and
 * labels. It then merges stock balances from the local database view into the item rows, adds a
 * picture column, and totals the item count and quantity.
 */
using DAL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELRIMEX.Properties;

using System.Drawing.Printing;
using System.Security.Cryptography;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Frames;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Printing;
using System.Drawing.Imaging;
using DevExpress.Utils;

namespace PELRIMEX
{
    public partial class frm_Lanlanex_bills : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Being async void, callers cannot await this method or catch its exceptions; an exception
        /// after the await is raised on the form's synchronization context.
        /// </summary>
        private async void LoadOrderDetails(int id)
        {
            // The detail grid is emptied before the await, so the previous order's items are not
            // shown while the request runs; if the response fails, the grid stays empty and the
            // header controls keep their old values.
            this.grd_details.DataSource = null;

            OrderDetailsResponse fullOrderResponse = await API.GetOrderFullDetails(id);

            // Nothing is filled unless the response is non-null, reports success and carries data;
            // otherwise the method ends without any message.
            if (fullOrderResponse != null && fullOrderResponse.success && fullOrderResponse.data != null)
            {
                // --- أ) تعبئة بيانات الفاتورة (Header) ---
                dgv_details.Columns.Clear();
                // Clearing dgv_details.Columns just above lets the grid rebuild its columns from
                // the new table on binding, and keeps the image column added on each call from
                // piling up.
                OrderInfo orderInfo = fullOrderResponse.data.orderInfo;

                this.txt_name.Text = orderInfo.acc_name;
                // The note box shows the region and address joined with " - ".
                this.txt_note.Text = orderInfo.reg_name + " - " + orderInfo.address_details;
                this.lbl_date.Text = orderInfo.bil_date.ToString("yyyy/MM/dd");
                // Gives a 12-hour time with the designator swapped for Arabic letters, e.g. 14:05
                // gives "02:05 PM" and then "02:05  م" (two spaces, since " م" brings its own);
                // under a culture whose designator is not AM/PM the replacements change nothing.
                this.lbl_time.Text = orderInfo.bil_date.ToString("hh:mm tt").ToUpper().Replace("PM", " م").ToUpper().Replace("AM", "ص");
                this.lbl_bill_no.Text = orderInfo.bil_number.ToString();
                // Amount and total go through Currency_Value_Get, while discount and shipping cost
                // use plain ToString, so they may be formatted differently.
                this.txt_amount.Text = DAL.DAL_GENERAL.Currency_Value_Get(orderInfo.bil_amount, 0);
                this.txt_discount.Text = orderInfo.bil_discount.ToString();
                this.txt_extra.Text = orderInfo.shipping_cost.ToString();
                this.lbl_total.Text = DAL.DAL_GENERAL.Currency_Value_Get(orderInfo.bil_total, 0);
                // bil_payment_type is used directly as an item index, so the API value must match
                // the order of the combo's items.
                this.cbo_pay_type.SelectedIndex = orderInfo.bil_payment_type;
                this.lbl_salman.Text = orderInfo.sal_name;
                browse_bill.order_id = orderInfo.bil_id;

                // The account follows the combo's index rather than the raw API value: index 0
                // sets 1, any other index sets 450.
                if (this.cbo_pay_type.SelectedIndex == 0) txt_account.SetValue(1);
                else txt_account.SetValue(450);



                // --- ب) تعبئة الأصناف مع الصور (Details) ---
                if (fullOrderResponse.data.items != null)
                {
                    // 1. تحويل القائمة إلى جدول
                    DataTable dtItems = API.ToDataTable(fullOrderResponse.data.items);
                    // The balance column is added before merging, so items with no row in the
                    // balance view keep DBNull.
                    dtItems.Columns.Add("mat_balance", typeof(decimal));
                    // Starting with "-1" keeps the IN list from being empty; ids 5 and 9 give
                    // "in(-1,5,9)". Only ids that parse as long are appended, so other text never
                    // reaches the SQL.
                    string matids = "-1";
                    foreach (DataRow dr in dtItems.Rows)
                    {
                        long matId;
                        if (long.TryParse(dr["mat_id"].ToString(), out matId))
                            matids += "," + matId.ToString();

                    }
                    // One query fetches the balances for all items at once instead of one query
                    // per row.
                    var dt = DAL.DAL_GENERAL.select("select mat_id,mat_balance from vw_material_balance where mat_id in(" + matids + ")");
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Select("mat_id=5") finds the item rows for a material and [0] takes the
                        // first, so if a material appears on two lines only the first line gets
                        // its balance.
                        dtItems.Select("mat_id=" + dr["mat_id"]?.ToString())[0]["mat_balance"] = dr["mat_balance"];
                    }
                    // Binding happens after the balances are merged, so the grid shows them from
                    // the start.
                    this.grd_details.DataSource = dtItems;

                    // 3. ضبط العناوين
                    dgv_details.Columns["mat_id"].Visible = false;
                    // Each caption assumes the API item has that field; a missing name makes the
                    // indexer return null and the property set throws.
                    dgv_details.Columns["mat_name"].Caption = "اسم المادة";
                    dgv_details.Columns["det_quantity"].Caption = "الكمية";
                    dgv_details.Columns["det_single_price"].Caption = "السعر";
                    dgv_details.Columns["det_price"].Caption = "الاجمالي";
                    dgv_details.Columns["mat_balance"].Caption = "المخزون";
                    GridColumn gridColumn = new GridColumn();
                    RepositoryItemPictureEdit repositoryItemPictureEdit = new RepositoryItemPictureEdit();
                    // An unbound Object column takes no value from dtItems, so its cells show the
                    // NullText below unless the view is given unbound data.
                    gridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                    gridColumn.Caption = "صورة المنتج";
                    gridColumn.FieldName = "ImageUnbound";
                    gridColumn.Name = "colImage";
                    gridColumn.Visible = true;
                    gridColumn.Width = 30;

                    // (4) إعداد الـ RepositoryItemPictureEdit
                    repositoryItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                    // Squeeze shrinks large images to fit the cell.
                    repositoryItemPictureEdit.NullText = "جاري التحميل..."; // يظهر كنص بديل أثناء تحميل الصورة

                    // The editor is also added to grd_details.RepositoryItems below, before the
                    // column goes into the view.
                    gridColumn.ColumnEdit = repositoryItemPictureEdit;

                    // (5) إضافة العمود (الترتيب: أضف الـ Editor ثم أضف العمود)

                    this.grd_details.RepositoryItems.Add(repositoryItemPictureEdit);

                    int index = this.dgv_details.Columns.Add(gridColumn);
                    // image_url is hidden only when the API returned it, so it is checked for null
                    // first.
                    if (dgv_details.Columns["image_url"] != null) dgv_details.Columns["image_url"].Visible = false;
                    // (6) إعادة ترتيب الأعمدة (نريد الصورة في البداية عادةً)
                    gridColumn.VisibleIndex = 0;
                    // The picture goes first, then name, quantity, unit price and line total;
                    // mat_balance keeps the position the grid gave it.
                    dgv_details.Columns["mat_name"].VisibleIndex = 1;
                    dgv_details.Columns["det_quantity"].VisibleIndex = 2;
                    dgv_details.Columns["det_single_price"].VisibleIndex = 3;
                    dgv_details.Columns["det_price"].VisibleIndex = 4;
                    // A 40-pixel row gives the images room to show.
                    dgv_details.RowHeight = 40; // تكبير الصف

                    // لجعل الصورة أكبر قليلاً
                    this.TabPane1.SelectedPageIndex = 1;
                    // The totals run over the view's RowCount, so they count the rows as the view
                    // shows them.
                    decimal tqun = 0;
                    decimal tval = 0;
                    decimal ipos = 0;
                    for (int i = 0; i < this.dgv_details.RowCount; i++)
                    {
                        tval += get_dgv_value_decimal(i, "det_price");
                        // Quantities are added as absolute values, e.g. lines of 3 and -2 give a
                        // total quantity of 5 across 2 items.
                        tqun += Math.Abs(Convert.ToDecimal(get_dgv_value_decimal(i, "det_quantity").ToString()));
                        ipos += 1;
                    }
                    this.lbl_item_count.Text = ipos.ToString();
                    this.lbl_item_quntity.Text = tqun.ToString();
                    // Line total, unit price and quantity all use the quantity format from the
                    // settings, near alignment and the number font.
                    dgv_details.Columns["det_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    dgv_details.Columns["det_price"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
                    dgv_details.Columns["det_price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    dgv_details.Columns["det_price"].AppearanceCell.Font = Program.font_number;

                    dgv_details.Columns["det_single_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    dgv_details.Columns["det_single_price"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
                    dgv_details.Columns["det_single_price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    dgv_details.Columns["det_single_price"].AppearanceCell.Font = Program.font_number;

                    dgv_details.Columns["det_quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    dgv_details.Columns["det_quantity"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
                    dgv_details.Columns["det_quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    dgv_details.Columns["det_quantity"].AppearanceCell.Font = Program.font_number;
                }
                // Saving is allowed only for the exact lowercase statuses "pending" and
                // "pickedup", and delete is switched off after every successful load.
                if (orderInfo.bil_status == "pending" ||orderInfo.bil_status=="pickedup")
                    tsb_save.Enabled= true;
                else   tsb_save.Enabled= false;
                tsb_delete.Enabled = false;
            }
        }
        /// <summary>
        /// Refills the order grid from the API using the filter chosen on the form, locking the
        /// filter panel and showing the wait panel while the request runs.
        /// </summary>
        private async Task get_order()
        {

            panelControl1.Enabled = false;
            pnl_wait.Visible = true;

            int branchId = DAL.DAL_GENERAL.Mycenter_id;
            // If no radio button is checked, the status stays empty and is sent as such.
            string orderStatus = "";
            // تحديد الحالة بناءً على الراديو
            if (rdo_new.Checked) orderStatus = "new_order";
            else if (rdo_delivered.Checked) orderStatus = "delivered";
            else if (rdo_cancelled.Checked) orderStatus = "cancelled";
            else if (rdo_returned.Checked) orderStatus = "returned";
            else if (rdo_intransit.Checked) orderStatus = "intransit";

            DateTime? fromDate = null;
            DateTime? toDate = null;

            // New and in-transit orders are fetched without dates; other statuses pass the
            // pickers' date parts, so a time of 10:30 becomes midnight of that day.
            if (!rdo_new.Checked && !rdo_intransit.Checked)
            {
                fromDate = dateTimePicker1.Value.Date;
                toDate = dateTimePicker2.Value.Date;
            }

            // (D) استدعاء الدالة وتعبئة الـ DataTable
            dt_order = await API.GetFilteredOrders(branchId, orderStatus, fromDate, toDate);

            // A null table is taken to mean no connection and ends in the error message below.
            if (dt_order != null)
            {
                // Display columns are added to the table before binding, so the grid creates
                // columns for them.
                dt_order.Columns.Add("bil_payment_type_name", typeof(string));
                dt_order.Columns.Add("bil_status_name", typeof(string));

                // 2. تعبئة القيم بناءً على الحالة
                foreach (DataRow row in dt_order.Rows)
                {
                    
                    // معالجة حالة الطلب (النصوص العربية)
                    if (row["bil_status"].ToString() == "pending")
                        row["bil_status_name"] = "قيد الانتظار";
                    else if (row["bil_status"].ToString() == "out_of_hour")
                        row["bil_status_name"] = "خارج اوقات العمل";
                    else if (row["bil_status"].ToString() == "pickedup")
                        row["bil_status_name"] = "تم الاستلام";
                    else if (row["bil_status"].ToString() == "intransit")
                        row["bil_status_name"] = "في الطريق";
                    else if (row["bil_status"].ToString() == "delivered")
                        row["bil_status_name"] = "تم التسليم";
                    else if (row["bil_status"].ToString() == "cancelled")
                        row["bil_status_name"] = "ملغاة";
                    else if (row["bil_status"].ToString() == "returned")
                        row["bil_status_name"] = "مرتجعة";

                    // معالجة نوع الدفع
                    // 0 غالباً تعني الدفع عند الاستلام، و 1 تعني إلكتروني
                    if (row["bil_payment_type"].ToString() == "0")
                        row["bil_payment_type_name"] = "نقدا";
                    else
                        row["bil_payment_type_name"] = "دفع الاكتروني";
                }
                // The panels are restored before the grid is laid out, and also in the error
                // branch.
                pnl_wait.Visible = false;
                panelControl1.Enabled = true;


                // Unbinding and clearing the columns lets the grid rebuild them from the new
                // table, which also drops the MapLink column added on the previous call.
                this.grd_order.DataSource = null;
       
                dgv_order.Columns.Clear();
                grd_order.DataSource = dt_order;

                // These widths are set before BestFitColumns, which resizes the columns again.
                dgv_order.Columns["bil_date"].Width = 50;
                dgv_order.Columns["bil_number"].Width = 50;
                
                dgv_order.Columns["address_details"].Width = 200;
                    
            
                

                dgv_order.Columns["bil_date"].Caption = "التاريخ";
                dgv_order.Columns["bil_status"].Caption = "حالة الطلبية";
                dgv_order.Columns["acc_name"].Caption = "الحساب";
                dgv_order.Columns["bil_amount"].Caption = "قيمة الطلبية";
                dgv_order.Columns["bil_discount"].Caption = "الحسم";
                dgv_order.Columns["shipping_cost"].Caption = "أجور التوصيل";
                dgv_order.Columns["bil_total"].Caption = "الاجمالي";
                dgv_order.Columns["bil_note"].Caption = "ملاحظات";
                dgv_order.Columns["bil_number"].Caption = "رقم الفاتورة";
                dgv_order.Columns["address_details"].Caption = "العنوان";
                dgv_order.Columns["str_name"].Caption = "المستودع";
                dgv_order.Columns["reg_name"].Caption = "الحي";
                dgv_order.Columns["sal_name"].Caption = "المندوب";
                dgv_order.Columns["bil_payment_type"].Caption = "طريقة الدفع";
                dgv_order.Columns["bil_payment"].Caption = "المدفوع";
                dgv_order.Columns["adrees_building_code"].Caption = "رقم البناء";
                dgv_order.Columns["adrees_flat_code"].Caption = "رقم الشقة";
                dgv_order.Columns["bil_payment_type_name"].Caption = "طريقة الدفع";
                dgv_order.Columns["bil_status_name"].Caption = "الحالة";


               


                // Raw codes, coordinates and ids stay in the table for lookups but are hidden from
                // view.
                dgv_order.Columns["bil_id"].Visible = false;
                dgv_order.Columns["acc_name"].Visible = false;
                dgv_order.Columns["address_latitude"].Visible = false;
                dgv_order.Columns["address_longitude"].Visible = false;
                dgv_order.Columns["bil_payment_type"].Visible = false;
                dgv_order.Columns["bil_status"].Visible = false;
                dgv_order.Columns["cur_name"].Visible = false;

                // A VisibleIndex of -1 hides a column, as done here for bil_payment and bil_note.
                dgv_order.Columns["bil_number"].VisibleIndex = 0;
                dgv_order.Columns["bil_date"].VisibleIndex = 1;
                dgv_order.Columns["bil_amount"].VisibleIndex = 2;
                dgv_order.Columns["bil_discount"].VisibleIndex = 3;
                dgv_order.Columns["shipping_cost"].VisibleIndex = 4;
                dgv_order.Columns["bil_total"].VisibleIndex = 5;
                dgv_order.Columns["bil_status_name"].VisibleIndex = 6;
                dgv_order.Columns["sal_name"].VisibleIndex = 7;
                dgv_order.Columns["str_name"].VisibleIndex = 8;
                dgv_order.Columns["bil_payment_type_name"].VisibleIndex = 9;
                dgv_order.Columns["bil_payment"].VisibleIndex = -1;
                dgv_order.Columns["address_details"].VisibleIndex = 10;
                dgv_order.Columns["reg_name"].VisibleIndex = 11;
                dgv_order.Columns["bil_note"].VisibleIndex = -1;

                dgv_order.BestFitColumns();

                dgv_order.Columns["adrees_building_code"].Caption = "رقم البناء";
                dgv_order.Columns["adrees_flat_code"].Caption = "رقم الشقة";
                dgv_order.Columns["bil_payment_type_name"].Caption = "طريقة الدفع";
                
                // أ) إنشاء إعدادات الزر
                RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
                // With the text editor hidden, the cell shows only the button.
                repositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor; // إخفاء صندوق النص وإظهار زر فقط
                repositoryItemButtonEdit.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph; // (اختياري)
                repositoryItemButtonEdit.Buttons[0].ImageOptions.Image = Resources.location; // (اختياري) صورة الخريطة
                
                // ب) إضافة عمود جديد
                GridColumn gridColumn = dgv_order.Columns.AddField("MapLink");
                gridColumn.Width = 50;
                gridColumn.Visible = true;
                gridColumn.Caption = "الموقع";
                gridColumn.ColumnEdit = repositoryItemButtonEdit;
                gridColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways; // إظهار الزر باستمرار

                // Money columns in the order grid use the currency format from the settings, while
                // the detail grid uses the quantity format.
                dgv_order.Columns["bil_total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv_order.Columns["bil_total"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
                dgv_order.Columns["bil_total"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                dgv_order.Columns["bil_total"].AppearanceCell.Font = Program.font_number;

                dgv_order.Columns["shipping_cost"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv_order.Columns["shipping_cost"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
                dgv_order.Columns["shipping_cost"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                dgv_order.Columns["shipping_cost"].AppearanceCell.Font = Program.font_number;

                dgv_order.Columns["bil_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv_order.Columns["bil_amount"].DisplayFormat.FormatString = DAL.DAL_GENERAL.current_settings.accourt_currency_formate;
                dgv_order.Columns["bil_amount"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                dgv_order.Columns["bil_amount"].AppearanceCell.Font = Program.font_number;

            }
            else
            {
                // Restores the controls before showing the error, so the user can run the search
                // again.
                pnl_wait.Visible = false;
                panelControl1.Enabled = true;
                MessageBox.Show("لا يوجد اتصال بالمخدم...تاكد من اتصال جهازك بشبكة الانترنت", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
