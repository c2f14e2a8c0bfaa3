namespace MODEL
{
    /// <summary>
    /// Holds one online order as far as it is sent to the data layer: its id.
    /// </summary>
    public class ORDER
    {
        public ORDER()
        {
        }

        public int order_id { get; set; }
    }
}
