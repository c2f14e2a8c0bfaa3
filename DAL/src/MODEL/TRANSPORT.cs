using System;
using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds one transfer of materials between stores with its detail rows.
    /// </summary>
    public class TRANSPORT
    {
        public TRANSPORT()
        {
        }

        public int TRS_ID { get; set; }
        public int TRS_NUMBER { get; set; }
        public DateTime TRS_DATE { get; set; }
        public string TRS_NOTE { get; set; }
        public int form_id { get; set; }
        public DataTable DT_DETAILS { get; set; }
    }
}
