using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public class InstallmentService
    {
        /// <summary>
        /// تحويل القائمة إلى DataTable لربطها بالـ Grid
        /// </summary>
        public static DataTable ConvertToDataTable(List<DueInstallmentDTO> list)
        {
            DataTable dt = new DataTable();

            // بناء الأعمدة
            dt.Columns.Add("تسلسل", typeof(int));
            // Column order: sequence, bill, customer, mobile, remaining, original, paid, due date,
            // status, days, then BillId and AccId.
            dt.Columns.Add("فاتورة", typeof(string));
            dt.Columns.Add("الزبون", typeof(string));
            dt.Columns.Add("الموبايل", typeof(string));
            dt.Columns.Add("المبلغ المتبقي", typeof(decimal));
            dt.Columns.Add("الأصل", typeof(decimal));
            dt.Columns.Add("المدفوع", typeof(decimal));
            dt.Columns.Add("تاريخ الاستحقاق", typeof(string));
            dt.Columns.Add("الحالة", typeof(string));
            dt.Columns.Add("التأخير (أيام)", typeof(int));

            // الأعمدة المخفية (للربط)
            dt.Columns.Add("BillId", typeof(int));
            dt.Columns.Add("AccId", typeof(int));

            // ملء البيانات

            foreach (var item in list)
            {
                // Values are placed by position, so their order must match the columns above.
                dt.Rows.Add(
                    item.BillNumber,
                    item.CustomerName,
                    string.IsNullOrEmpty(item.Mobile) ? item.Phone : item.Mobile,
                    item.DueDate.ToString("yyyy-MM-dd"),
                    item.OriginalAmount,
                    item.PaidAmount,
                    item.RemainingAmount,
                    item.Status,
                    item.Note,
                    item.DaysDiff, // إذا كان -5 يعني متأخر 5 أيام
                    item.BillId,
                    item.AccId
                );
            }

            return dt;
        }
    }
}
