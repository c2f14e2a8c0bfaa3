namespace MODEL
{
    /// <summary>
    /// How a form applies discounts; stored in setting_forms.fld_discount_system as its number.
    /// </summary>
    public enum DISCOUNT_SYSTEM
    {
    }
}
