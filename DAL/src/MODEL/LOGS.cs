using System;

namespace MODEL
{
    /// <summary>
    /// Holds one entry of the activity log: what kind of screen or job, what action, and notes, with
    /// the columns the data layer passes to logs_add.
    /// </summary>
    public class LOGS
    {
        public LOGS()
        {
        }

        public string LOG_KIND { get; set; }
        public string LOG_ACTION { get; set; }
        public string LOG_NOTES { get; set; }
        public DateTime Tdate { get; set; }
        public string Doc_No { get; set; }
        public int NarrationID { get; set; }
        public string Narration { get; set; }
        public decimal TotalAmount { get; set; }
    }
}
