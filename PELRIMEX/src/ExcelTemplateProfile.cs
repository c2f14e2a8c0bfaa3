/*
 * A plain holder for a template name and six string column settings, with no logic or validation
 * of its own.
 */
namespace PELRIMEX
{
    public class ExcelTemplateProfile
    {
        public string TemplateName { get; set; }
        public string ParentCol { get; set; }
        public string NameCol { get; set; }
        public string QuantityCol { get; set; }
        public string SinglePriceCol { get; set; }
        public string EndDateCol { get; set; }
        public string NumberCol { get; set; }
    }
}
