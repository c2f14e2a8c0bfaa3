using System;

namespace MODEL
{
    /// <summary>
    /// Holds the serial numbers or expiry dates entered for a material, each sent as one row.
    /// </summary>
    public class MATERIAL_BARCODE_R
    {
        public MATERIAL_BARCODE_R()
        {
        }

        public int mat_id { get; set; }
        public string r_serial { get; set; }
        public DateTime? r_expire { get; set; }
    }
}
