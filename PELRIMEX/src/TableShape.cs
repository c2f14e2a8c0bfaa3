namespace PELRIMEX
{
    /// <summary>
    /// The shape of a restaurant table on the hall map, stored as its number in pos_table.shape_type.
    /// </summary>
    public enum TableShape
    {
        Circle
    }
}
