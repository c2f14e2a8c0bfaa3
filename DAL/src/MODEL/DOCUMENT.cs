using System;

namespace MODEL
{
    /// <summary>
    /// Holds one archived document (attachment): the record it belongs to (ID_KIND, ID_PK), its file
    /// name, path, size and description, and the columns the data layer reads and writes.
    /// </summary>
    public class DOCUMENT
    {
        public DOCUMENT()
        {
        }

        public int DOC_ID { get; set; }
        public string ID_KIND { get; set; }
        public int ID_PK { get; set; }
        public string DOC_NAME { get; set; }
        public string DOC_OLD_NAME { get; set; }
        public string DOC_DESCRIPTION { get; set; }
        public string DOC_PATH { get; set; }
        public int DOC_SIZE { get; set; }
        public string DOC_CASUAL { get; set; }
        public string DOC_WORKDESC { get; set; }
        public string DOC_TYPE { get; set; }
        public string DOC_LOCATION { get; set; }
        public int DOC_REFERENCE1 { get; set; }
        public DateTime DOCUMENT_DATE { get; set; }
        public DateTime DOC_IS_DELETED { get; set; }
        public string ENTRY_COMPANY { get; set; }
        public string ENTRY_WNUMBER { get; set; }
    }
}
