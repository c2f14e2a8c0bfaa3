namespace PELRIMEX
{
    /// <summary>
    /// The state of a restaurant table, stored as its number in pos_table.status and shown in
    /// this order in the table's status list: free, occupied, reserved.
    /// </summary>
    public enum TableStatus
    {
        Empty,
        Occupied,
        Reserved
    }
}
