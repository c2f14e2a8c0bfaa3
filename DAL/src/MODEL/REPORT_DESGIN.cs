namespace MODEL
{
    /// <summary>
    /// Holds one saved report layout (setting_reports): its id, names and the layout file itself.
    /// </summary>
    public class REPORT_DESGIN
    {
        public REPORT_DESGIN()
        {
        }

        public int DES_ID_PK { get; set; }
        public string DES_NAME { get; set; }
        public string REPORT_NAME { get; set; }
        public byte[] DES_CONTENT { get; set; }
    }
}
