using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds one print request: what to print (report_type and doc_id), how (print_type: view, print,
    /// pdf ...), with which form settings and report conditions, and the material rows of a list.
    /// </summary>
    public class PrintOptions
    {
        public PrintOptions()
        {
        }

        public string report_type { get; set; }
        public string print_type { get; set; }
        public int doc_id { get; set; }
        public SETTING_FORM setting_form { get; set; }
        public Parm Parms { get; set; }
        public DataTable DT_MATERIAL { get; set; }
    }
}
