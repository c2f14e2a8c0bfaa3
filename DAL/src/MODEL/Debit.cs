using System;
using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds one journal entry or voucher (debit) with its detail lines, its currency and the bill,
    /// cost centre, contract or definition it belongs to.
    /// </summary>
    public class Debit
    {
        public Debit()
        {
        }

        public int deb_id { get; set; }
        public int deb_number { get; set; }
        public int? voucher_number { get; set; }
        public string ty { get; set; }
        public string DEB_SUFIX { get; set; }
        public int form_id { get; set; }
        public DateTime deb_date { get; set; }
        public string deb_note { get; set; }
        public decimal? deb_amount { get; set; }
        public int? acc_id { get; set; }
        public int? cur_id { get; set; }
        public decimal cur_price { get; set; }
        public int? cnt_id { get; set; }
        public int? BIL_ID { get; set; }
        public int? COR_ID { get; set; }
        public int? DEF_ID { get; set; }
        public int DEB_SECURITY { get; set; }
        public DataTable dt_dets { get; set; }
    }
}
