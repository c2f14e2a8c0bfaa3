using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    public class InstallmentService
    {
        /// <summary>
        /// The uncollected installments (bill_payment) due within the next days, overdue ones
        /// included, earliest first. For each: the bill's net as the original, what the bill has
        /// paid so far (its net less the installments still open), the installment as the
        /// remainder, and the days left (negative when late).
        /// </summary>
        public static List<DueInstallmentDTO> GetDueAndOverdueInstallments(int days)
        {
            DataTable dt = DAL_GENERAL.select("select p.pay_id,p.pay_date,p.pay_amount,p.pay_note,b.bil_id,b.bil_number,b.acc_id,b.bil_net,account.acc_name,account.acc_phone,account.acc_mobile," +
                "(select ifnull(sum(p2.pay_amount),0) from bill_payment p2 where p2.bil_id=b.bil_id and p2.pay_collection=0) as open_amount,datediff(p.pay_date,curdate()) as days_diff " +
                "from bill_payment p inner join bill b on p.bil_id=b.bil_id left join account on b.acc_id=account.acc_id " +
                "where p.pay_collection=0 and p.pay_date<=date_add(curdate(),interval @parm1 day) order by p.pay_date,b.bil_number", days);
            List<DueInstallmentDTO> list = new List<DueInstallmentDTO>();
            foreach (DataRow r in dt.Rows)
            {
                DueInstallmentDTO d = new DueInstallmentDTO();
                d.PayId = Convert.ToInt32(r["pay_id"]);
                d.BillId = Convert.ToInt32(r["bil_id"]);
                d.AccId = r["acc_id"] == DBNull.Value ? -1 : Convert.ToInt32(r["acc_id"]);
                d.BillNumber = Convert.ToInt32(r["bil_number"]);
                d.CustomerName = r["acc_name"].ToString();
                d.Phone = r["acc_phone"].ToString();
                d.Mobile = r["acc_mobile"].ToString();
                d.DueDate = Convert.ToDateTime(r["pay_date"]);
                d.OriginalAmount = r["bil_net"] == DBNull.Value ? 0 : Convert.ToDecimal(r["bil_net"]);
                d.PaidAmount = d.OriginalAmount - Convert.ToDecimal(r["open_amount"]);
                d.RemainingAmount = Convert.ToDecimal(r["pay_amount"]);
                d.DaysDiff = Convert.ToInt32(r["days_diff"]);
                d.Status = d.DaysDiff < 0 ? "متأخر" : d.DaysDiff == 0 ? "مستحق اليوم" : "قريب الاستحقاق";
                d.Note = r["pay_note"].ToString();
                list.Add(d);
            }
            return list;
        }

        /// <summary>
        /// تحويل القائمة إلى DataTable لربطها بالـ Grid
        /// </summary>
        public static DataTable ConvertToDataTable(List<DueInstallmentDTO> list)
        {
            DataTable dt = new DataTable();

            // بناء الأعمدة
            dt.Columns.Add("تسلسل", typeof(int));
            // Column order: sequence, bill, customer, mobile, remaining, original, paid, due date,
            // status, days, then bil_id and acc_id.
            dt.Columns.Add("فاتورة", typeof(string));
            dt.Columns.Add("الزبون", typeof(string));
            dt.Columns.Add("الموبايل", typeof(string));
            dt.Columns.Add("المبلغ المتبقي", typeof(decimal));
            dt.Columns.Add("الأصل", typeof(decimal));
            dt.Columns.Add("المدفوع", typeof(decimal));
            dt.Columns.Add("تاريخ الاستحقاق", typeof(string));
            dt.Columns.Add("الحالة", typeof(string));
            dt.Columns.Add("days_diff", typeof(int));

            // الأعمدة المخفية (للربط)
            dt.Columns.Add("bil_id", typeof(int));
            dt.Columns.Add("acc_id", typeof(int));

            // ملء البيانات

            int seq = 0;
            foreach (var item in list)
            {
                seq++;
                // Values are placed by position, so their order must match the columns above.
                dt.Rows.Add(
                    seq,
                    item.BillNumber.ToString(),
                    item.CustomerName,
                    string.IsNullOrEmpty(item.Mobile) ? item.Phone : item.Mobile,
                    item.RemainingAmount,
                    item.OriginalAmount,
                    item.PaidAmount,
                    item.DueDate.ToString("yyyy-MM-dd"),
                    item.Status,
                    item.DaysDiff, // إذا كان -5 يعني متأخر 5 أيام
                    item.BillId,
                    item.AccId
                );
            }

            return dt;
        }
    }
}
