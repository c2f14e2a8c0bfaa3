using System;

namespace DAL
{
    public class DueInstallmentDTO
    {
        public DueInstallmentDTO() { }
        public int PayId { get; set; }
        public int BillId { get; set; }
        public int AccId { get; set; }
        public int BillNumber { get; set; }
        public string CustomerName { get; set; }
        public string Phone { get; set; }

        // هاتف الدليفري
        public string Mobile { get; set; }

        public DateTime DueDate { get; set; }
        public decimal OriginalAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal RemainingAmount { get; set; }

        // عدد أيام التأخير أو المتبقي
        // إذا كان سالب = متأخر بـ X يوم
        // إذا كان موجب = متبقي X يوم
        public int DaysDiff { get; set; }

        public string Status { get; set; }
        public string Note { get; set; }
    }
}
