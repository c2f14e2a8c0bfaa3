namespace MODEL
{
    /// <summary>
    /// Holds one child item of a composite material and its quantity.
    /// </summary>
    public class Material_Child
    {
        public Material_Child()
        {
        }

        public int root_id { get; set; }
        public int mat_id { get; set; }
        public decimal quantity { get; set; }
    }
}
