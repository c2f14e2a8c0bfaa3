using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds one account of the chart of accounts with its place in the tree, its contact details,
    /// its groups and its child accounts.
    /// </summary>
    public class ACCOUNT
    {
        public ACCOUNT()
        {
        }

        public int ACC_ID { get; set; }
        public int ACC_NUMBER { get; set; }
        public string ACC_NAME { get; set; }
        public int PARENT_ID { get; set; }
        public int ACC_KIND { get; set; }
        public int CAT_IMAGE { get; set; }
        public int ACC_REFRENCE { get; set; }
        public int? PTH_ID { get; set; }
        public int CUR_ID { get; set; }
        public int? PAY_TYPE { get; set; }
        public int? ACC_TARGET { get; set; }
        public int ACC_SECURITY { get; set; }
        public string ACC_ADDRESS { get; set; }
        public string ACC_MOBILE { get; set; }
        public string ACC_PHONE { get; set; }
        public string ACC_EMAIL { get; set; }
        public string ACC_TAX_NO { get; set; }
        public string acc_region { get; set; }
        public bool acc_status { get; set; }
        public string acc_visit { get; set; }
        public DataTable DT_CHILD { get; set; }
        public DataTable DT_GROUPS { get; set; }
    }
}
