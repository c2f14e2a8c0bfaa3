namespace MODEL
{
    /// <summary>
    /// Holds one extra barcode of a material.
    /// </summary>
    public class MATERIAL_BARCODE
    {
        public MATERIAL_BARCODE()
        {
        }

        public int mat_id { get; set; }
        public string mat_code { get; set; }
    }
}
