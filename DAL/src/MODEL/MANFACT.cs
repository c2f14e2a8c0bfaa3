/*
 * A plain property bag with no logic; callers fill and read every field, so nothing here checks
 * ranges or ties the bill numbers, form ids and charge accounts together.
 */
using System;
using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds one manufacturing bill or pattern: the input and output bills it makes, its currency and
    /// charges, and its detail, output and calculation rows.
    /// </summary>
    public class MANFACT
    {
        /// <summary>
        /// Every value starts at its default: numbers at 0, BIL_DATE at DateTime.MinValue, and the
        /// strings and the three tables null until a caller sets them.
        /// </summary>
        public MANFACT()
        {
        }

        public int BIL_ID { get; set; }
        public int BIL_NUMBER { get; set; }
        public int BIL_NUMBER_INPUT { get; set; }
        public int BIL_NUMBER_OUTPUT { get; set; }
        public int FORM_ID_INPUT { get; set; }
        public int FORM_ID_OUTPUT { get; set; }
        public int ty { get; set; }
        public string BIL_NAME { get; set; }
        public DateTime BIL_DATE { get; set; }
        public string BIL_NOTE { get; set; }
        public int price_type { get; set; }
        public int CUR_ID { get; set; }
        public decimal CUR_PRICE { get; set; }
        public decimal cur_equal { get; set; }
        /// <summary>
        /// CNT_ID is the only nullable id, so it can stay empty where the other ids default to 0.
        /// </summary>
        public int? CNT_ID { get; set; }
        public int PAT_ID { get; set; }
        public int ACC_ID_CHARG { get; set; }
        public int ACC_ID_CHARG2 { get; set; }
        public int ACC_ID_CHARG3 { get; set; }
        public decimal BIL_CHARG { get; set; }
        public decimal BIL_CHARG2 { get; set; }
        public decimal BIL_CHARG3 { get; set; }
        public DataTable DT_details { get; set; }
        public DataTable DT_out { get; set; }
        public DataTable DT_calc { get; set; }
    }
}
