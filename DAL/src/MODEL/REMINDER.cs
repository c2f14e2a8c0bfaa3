using System;

namespace MODEL
{
    /// <summary>
    /// Holds one reminder: its title, dates and degree, the users it is for, and the columns of the
    /// remainder table that the data layer reads and writes.
    /// </summary>
    public class REMINDER
    {
        public REMINDER()
        {
        }

        public int rem_id { get; set; }
        public string rem_description { get; set; }
        public DateTime? rem_date { get; set; }
        public DateTime? rem_create_date { get; set; }
        public int rem_days { get; set; }
        public int rem_degree { get; set; }
        public int rem_start { get; set; }
        public string users { get; set; }
        public int usr_id { get; set; }
        public string rem_name { get; set; }
        public DateTime rem_b { get; set; }
        public DateTime rem_t { get; set; }
        public DateTime rem_c { get; set; }
        public DateTime rem_u { get; set; }
        public bool rem_f { get; set; }
        public bool rem_e { get; set; }
        public string rem_detsils { get; set; }
        public DateTime rem_flag { get; set; }
        public int REM_ID { get; set; }
        public string REM_TITLE { get; set; }
        public int REM_S_DATE { get; set; }
        public int REM_S_TIME { get; set; }
        public int REM_E_DATE { get; set; }
        public int REM_E_TIME { get; set; }
        public int REM_PENDING { get; set; }
        public DateTime REM_ENTERED_DATE { get; set; }
        public DateTime REM_ENTERED_TIME { get; set; }
        public string REM_ENTERED_BY { get; set; }
    }
}
