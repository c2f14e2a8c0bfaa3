/*
 * A plain holder for the restaurant settings: the values are public auto-properties with no logic,
 * so whatever loads the settings fills them and the screens read them back. Its reference-typed
 * members, the two REPORT_DESGIN objects and the dt_tax and dt_kitchen DataTables, are held by
 * reference, so editing them through this object changes them for every holder. The constructor
 * sets nothing: strings and those objects start null, numbers at 0, bools false, PeriodStartDate
 * at DateTime.MinValue and PeriodEndDate null.
 */
using System;
using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds the restaurant settings (DAL_GENERAL.setting_resturant): the setting_resturant row with
    /// its default accounts, store, prices, printed columns, report layouts, taxes and kitchens, and the
    /// configuration values saved with it.
    /// </summary>
    public class SETTING_RESTURANT
    {
        public SETTING_RESTURANT()
        {
        }

        public int form_id { get; set; }
        /// <summary>
        /// The account, store, price and offer fields are plain ints. One that was never set reads
        /// 0, which cannot be told apart from a stored 0.
        /// </summary>
        public int acc_id_box { get; set; }
        public int acc_id_discount { get; set; }
        public int acc_id_extra { get; set; }
        public int acc_id_bank { get; set; }
        public int price_type { get; set; }
        public int price_status { get; set; }
        public int str_id { get; set; }
        public int ofr_id { get; set; }
        /// <summary>
        /// The det_ flags all start false, so every one of them reads as off until it is set.
        /// </summary>
        public bool det_discount { get; set; }
        public bool det_extra { get; set; }
        public bool det_net { get; set; }
        public bool det_note { get; set; }
        public bool det_price { get; set; }
        /// <summary>
        /// des_clinet and des_kitchen start null. Reading a member of either before it is assigned
        /// throws a NullReferenceException.
        /// </summary>
        public REPORT_DESGIN des_clinet { get; set; }
        public REPORT_DESGIN des_kitchen { get; set; }
        public string printer { get; set; }
        /// <summary>
        /// dt_tax and dt_kitchen are DataTable objects shared by reference. Both are null until
        /// they are assigned.
        /// </summary>
        public DataTable dt_tax { get; set; }
        public DataTable dt_kitchen { get; set; }
        /// <summary>
        /// The fld_ settings are all typed as string, including fld_font_size and fld_y_margin, so
        /// any numeric use of them needs a parse.
        /// </summary>
        public string fld_language { get; set; }
        public string fld_back_color { get; set; }
        public string fld_font_type { get; set; }
        public string fld_font_size { get; set; }
        public string fld_font_color { get; set; }
        public string fld_display_order { get; set; }
        public string fld_smoothing { get; set; }
        public string fld_y_margin { get; set; }
        public string fld_file_path { get; set; }
        public string fld_file_path3 { get; set; }
        public string fld_header_color { get; set; }
        public string fld_footer { get; set; }
        public string fld_bank_logo { get; set; }
        public string qr_code_type { get; set; }
        public string qr_code_color { get; set; }
        public string onofcol { get; set; }
        /// <summary>
        /// clsTyp, FirstDecimal and SecondDecimal are shorts rather than ints, so each holds values
        /// only from -32768 to 32767.
        /// </summary>
        public short clsTyp { get; set; }
        public bool fld_show_zero { get; set; }
        public string IPAddress { get; set; }
        public string FirmaNo { get; set; }
        public string FirmaName { get; set; }
        public string UserName { get; set; }
        public string Demotime { get; set; }
        public string GCC1 { get; set; }
        public string GCU2 { get; set; }
        public int NSUBE { get; set; }
        public int NFIRMA { get; set; }
        public int fldday { get; set; }
        public int fldtime { get; set; }
        public bool comrowhgt { get; set; }
        public int NoCurrencyDay { get; set; }
        public short FirstDecimal { get; set; }
        public short SecondDecimal { get; set; }
        /// <summary>
        /// PeriodStartDate cannot be null and reads DateTime.MinValue when never set, while
        /// PeriodEndDate can be left null.
        /// </summary>
        public DateTime PeriodStartDate { get; set; }
        public DateTime? PeriodEndDate { get; set; }
        public bool FinancialPeriod { get; set; }
        public bool ThousandSeparator { get; set; }
        public bool showPurchaseType { get; set; }
        public bool barcodeGEscape { get; set; }
        public string barcodeSize { get; set; }
        public bool OtherPrice { get; set; }
        public bool Enter_pricee_cash { get; set; }
        public bool tbl_scroll { get; set; }
        public bool tbl_scroll_default { get; set; }
        public bool tbl_scroll_save { get; set; }
        public bool tbl_scrol { get; set; }
        public int barcodeScanner { get; set; }
        public bool isnewCalc { get; set; }
        public bool closeSlip { get; set; }
        public bool offerGridoHide { get; set; }
        public int year { get; set; }
        public bool showPhoto { get; set; }
        public int shre2 { get; set; }
        public int shre3 { get; set; }
        public string sale_format { get; set; }
        public string purchase_format { get; set; }
        public bool shre2Row { get; set; }
        public bool shre3Row { get; set; }
        public bool multilabel { get; set; }
        public bool IsActiveDisableDate { get; set; }
        public bool IsactiveSameDate { get; set; }
        public bool IsActiveNewDate { get; set; }
        public bool currAccount { get; set; }
        public bool disableDependancy { get; set; }
        public string PhotoPath { get; set; }
        public string cypherFile { get; set; }
        public bool printForms { get; set; }
        public bool reportCommented { get; set; }
        /// <summary>
        /// These ids are ints that read 0 until they are set.
        /// </summary>
        public int account_id { get; set; }
        public int account_id2 { get; set; }
        public int product_id { get; set; }
        public int stock_id { get; set; }
        public int delivery_id { get; set; }
        public int invoice_id { get; set; }
        public int other_id { get; set; }
        public int order_id { get; set; }
    }
}
