namespace PELRIMEX.DISPLAY
{
    /// <summary>
    /// The account tracking screen of another version, which that version's main form kept as
    /// frm_general_acound. frm_Medicin refreshes its list after saving a material's equipment
    /// details, which this version never marks as changed.
    /// </summary>
    public class frm_Tracth_Account : DevExpress.XtraEditors.XtraForm
    {
        public dynamic browse_account;
    }
}
