using System;
using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds the serial numbers or expiry dates entered for a material, each sent as one row. The
    /// rows waiting to be saved with the material card are kept in dt_serial (column r_serial) and
    /// dt_expire (column r_expire); both start empty.
    /// </summary>
    public class MATERIAL_BARCODE_R
    {
        public MATERIAL_BARCODE_R()
        {
        }

        public static DataTable dt_serial { get; set; } = new DataTable();
        public static DataTable dt_expire { get; set; } = new DataTable();

        public int mat_id { get; set; }
        public string r_serial { get; set; }
        public DateTime? r_expire { get; set; }
    }
}
