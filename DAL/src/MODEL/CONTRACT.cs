/*
 * Holds one contract record: its date, number, kind, amounts, currency, optional linked accounts,
 * two parallel sets of personal details, and payment and debit tables. It is a plain property bag
 * with no logic, so whatever code fills it decides what the values mean.
 */
using System;

namespace MODEL
{
    public class CONTRACT
    {
        public CONTRACT()
        {
        }

        public int COR_ID { get; set; }
        public DateTime COR_DATE { get; set; }
        public int COR_NUMBER { get; set; }
        public int COR_KIND { get; set; }
        public string COR_NOTE { get; set; }
        public decimal COR_AMOUNT { get; set; }
        public decimal COR_PAYMENT { get; set; }
        public int CUR_ID { get; set; }
        /// <summary>
        /// CUR_PRICE is a decimal kept next to CUR_ID and is set separately; nothing here looks it
        /// up from the currency.
        /// </summary>
        public decimal CUR_PRICE { get; set; }
        /// <summary>
        /// ACC_PROJECT, ACC_BOX and ACC_CLIENT are nullable, so null means unset rather than
        /// account 0.
        /// </summary>
        public int? ACC_PROJECT { get; set; }
        public int? ACC_BOX { get; set; }
        public int? ACC_CLIENT { get; set; }
        //التفاصيل
        public string NAME1 { get; set; }
        public string FATHER1 { get; set; }
        public string MOTHER1 { get; set; }
        /// <summary>
        /// Birth dates are plain strings, unlike COR_DATE, so no date format is enforced here.
        /// </summary>
        public string BIRTHDATE1 { get; set; }
        public string BIRTHPLACE1 { get; set; }
        public string KAID1 { get; set; }
        public string AMANA1 { get; set; }
        public string NATIONAL1 { get; set; }
        public string MOBILE1 { get; set; }
        public string ADDRESS1 { get; set; }
        /// <summary>
        /// This second set mirrors the fields ending in 1, one for one.
        /// </summary>
        public string NAME2 { get; set; }
        public string FATHER2 { get; set; }
        public string MOTHER2 { get; set; }
        public string BIRTHDATE2 { get; set; }
        public string BIRTHPLACE2 { get; set; }
        public string KAID2 { get; set; }
        public string AMANA2 { get; set; }
        public string NATIONAL2 { get; set; }
        public string MOBILE2 { get; set; }
        public string ADDRESS2 { get; set; }
        public System.Data.DataTable DT_PAYMENT { get; set; }
        public System.Data.DataTable DT_DEBIT { get; set; }
        /// <summary>
        /// COR_PAYMENTS_AMOUNT and COR_PAYMENTS_REMAIN are stored values; nothing here derives them
        /// from COR_AMOUNT or DT_PAYMENT.
        /// </summary>
        public decimal COR_PAYMENTS_AMOUNT { get; set; }
        public decimal COR_PAYMENTS_REMAIN { get; set; }
        public int? cnt_id { get; set; }
        public string cor_desc { get; set; }
    }
}
