/*
 * Carries one bill's values between layers as plain settable properties with no validation or
 * logic of its own. Shallowcopy makes a second BILL whose value fields are independent but whose
 * tables and form settings are the same objects as the source's.
 */
using System;
using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds one bill (invoice) header with its details, payment and output rows and the form settings it was entered with.
    /// </summary>
    public class BILL
    {
        /// <summary>
        /// The constructor sets nothing, so numbers start at 0, flags at false, BIL_DATE at
        /// DateTime.MinValue, and strings, nullable ids, tables and setting_form at null.
        /// </summary>
        public BILL()
        {
        }

        public int BIL_ID { get; set; }
        public int BIL_NUMBER { get; set; }
        public string BIL_KIND { get; set; }
        public string BIL_SUFIX { get; set; }
        public string BIL_NAME { get; set; }
        public DateTime BIL_DATE { get; set; }
        public string BIL_NOTE { get; set; }
        public int ACC_ID { get; set; }
        public int ACC_ID_CACH { get; set; }
        /// <summary>
        /// Unlike ACC_ID, these nullable ids and bil_reminder_date can hold null.
        /// </summary>
        public int? SAL_ID { get; set; }
        public int? cnt_id { get; set; }
        public int PAY_TYPE { get; set; }
        public int CUR_ID { get; set; }
        public decimal CUR_PRICE { get; set; }
        public decimal CUR_EQUAL { get; set; }
        public decimal BIL_TOTAL { get; set; }
        public decimal BIL_DISCOUNT { get; set; }
        public decimal BIL_EXTRA { get; set; }
        public decimal BIL_CHARG { get; set; }
        public decimal BIL_NET { get; set; }
        public decimal BIL_PAYMENT { get; set; }
        public decimal BIL_PAYMENT2 { get; set; }
        public int CUR_ID_PAYMENT1 { get; set; }
        public int CUR_ID_PAYMENT2 { get; set; }
        public decimal CUR_PRICE_PAYMENT1 { get; set; }
        public decimal CUR_PRICE_PAYMENT2 { get; set; }
        public decimal bil_comission { get; set; }
        public decimal tax_per { get; set; }
        public decimal bil_tax { get; set; }
        public int BIL_SECURITY { get; set; }
        public int? lnk_id { get; set; }
        public int? offer_id { get; set; }
        public int? order_id { get; set; }
        public int? pos_id { get; set; }
        public int tbl_id { get; set; }
        public string bil_status { get; set; }
        public bool bil_reminder { get; set; }
        public DateTime? bil_reminder_date { get; set; }
        public bool block { get; set; }
        public int TEMP_PRICE { get; set; }
        public int TEMP_STORE { get; set; }
        public int TEMP_SHOW { get; set; }
        public bool Update_Button_Status { get; set; }
        /// <summary>
        /// Reference members: after Shallowcopy, changing rows in a table or fields in setting_form
        /// shows through both bills, while assigning a new object to the property affects only one.
        /// </summary>
        public SETTING_FORM setting_form { get; set; }
        public DataTable DT_DETAILS { get; set; }
        public DataTable dt_out { get; set; }
        public DataTable dt_payment { get; set; }

        /// <summary>
        /// A member-by-member copy: the copy shares the details tables with this bill.
        /// </summary>
        public object Shallowcopy()
        {
            // Callers must cast the returned object back to BILL. Editing BIL_NET or another value
            // field on the copy leaves the source unchanged.
            return this.MemberwiseClone();
        }
    }
}
