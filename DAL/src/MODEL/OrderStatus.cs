namespace MODEL
{
    /// <summary>
    /// The state of an online order that the orders screen filters on; All means no filter.
    /// </summary>
    public enum OrderStatus
    {
        New,
        InTransit,
        Delivered,
        Cancelled,
        Returned,
        All
    }
}
