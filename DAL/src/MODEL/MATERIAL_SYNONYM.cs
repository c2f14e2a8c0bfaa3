namespace MODEL
{
    /// <summary>
    /// Holds one synonym (another search name) of a material with its text, trend and order.
    /// </summary>
    public class MATERIAL_SYNONYM
    {
        public MATERIAL_SYNONYM()
        {
        }

        public int mat_id { get; set; }
        public string mat_synonym { get; set; }
        public string mat_text { get; set; }
        public decimal mat_trend { get; set; }
        public int? mat_order { get; set; }
    }
}
