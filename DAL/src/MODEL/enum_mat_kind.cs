namespace MODEL
{
    /// <summary>
    /// Kinds of bill detail rows. A row of kind 4 is a finishing (child) row that the bill screens
    /// keep apart from the items shown.
    /// </summary>
    public enum enum_mat_kind
    {
        انهاء = 4
    }
}
