/*
 * A plain bag of report and search conditions with no logic: a condition form fills the fields it
 * needs and the report or search code reads them. Unlike the other model classes, every string
 * here starts as the empty string rather than null, so an unset string reads as empty. Ints and
 * decimals start at 0 and bools at false. The DateTime fields start at DateTime.MinValue, and the
 * two nullable reminder dates and bill start at null.
 */
using System;

namespace MODEL
{
    /// <summary>
    /// Holds the conditions of a report or search: the period, currency, accounts, materials and the
    /// show options chosen on a condition form, and the bill the report is about.
    /// </summary>
    public class Parm
    {
        public Parm()
        {
        }

        public int id { get; set; }
        public int type { get; set; }
        public int report_type { get; set; }
        public int parent_id { get; set; }
        /// <summary>
        /// value, names and options are free strings. The class gives them no format, so their
        /// meaning rests entirely on the form that fills them and the code that reads them.
        /// </summary>
        public string value { get; set; } = "";
        public string names { get; set; } = "";
        public string options { get; set; } = "";
        /// <summary>
        /// There are two date pairs, start_date/end_date and FromDate/ToDate. Nothing here links
        /// them, so filling one pair leaves the other at DateTime.MinValue.
        /// </summary>
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        /// <summary>
        /// Several conditions come both as a single int (cur_id, ACC_ID, cnt_id, sal_id, pth_id,
        /// poi_id) and as related string fields (cur_ids, IDS, deb_ids, PATH_IDS, str_ids, usr_ids,
        /// mat_ids). The class keeps no link between the two, so each reader must know which one
        /// its form fills.
        /// </summary>
        public int cur_id { get; set; }
        public string cur_ids { get; set; } = "";
        public decimal cur_price { get; set; }
        public bool cur_debit_show { get; set; }
        public int price_type { get; set; }
        public string price_type_name { get; set; } = "";
        public int avg_price_policy { get; set; }
        public string bill_kind { get; set; } = "";
        public string bill_kind_name { get; set; } = "";
        public string bill_kind_sell { get; set; } = "";
        public string bill_name { get; set; } = "";
        public string bil_note { get; set; } = "";
        public int bil_reminder { get; set; }
        /// <summary>
        /// The two reminder dates are nullable, so null is kept apart from any real date. The other
        /// date fields can only fall back to DateTime.MinValue.
        /// </summary>
        public DateTime? bil_reminder_date_from { get; set; }
        public DateTime? bil_reminder_date_to { get; set; }
        /// <summary>
        /// bill is the one object-typed condition. It starts null and is shared by reference with
        /// whatever BILL the caller assigns.
        /// </summary>
        public BILL bill { get; set; }
        public int ACC_ID { get; set; }
        public string acc_name { get; set; } = "";
        public string whatsapp_number { get; set; } = "";
        public string IDS { get; set; } = "";
        public string deb_ids { get; set; } = "";
        public string deb_note_contain { get; set; } = "";
        public string deb_note_not_contain { get; set; } = "";
        public string det_loaner { get; set; } = "";
        public string det_maduin { get; set; } = "";
        public int cnt_id { get; set; }
        public string cnt_name { get; set; } = "";
        public int sal_id { get; set; }
        public string sal_name { get; set; } = "";
        public string salmane { get; set; } = "";
        public int pth_id { get; set; }
        public string PATH_IDS { get; set; } = "";
        public int poi_id { get; set; }
        public string str_ids { get; set; } = "";
        public string usr_ids { get; set; } = "";
        public string mat_ids { get; set; } = "";
        public string mat_name { get; set; } = "";
        public string mat_serial { get; set; } = "";
        public string material_type { get; set; } = "";
        public string cat_name { get; set; } = "";
        public string unit1_name { get; set; } = "";
        public string unit2_name { get; set; } = "";
        public int inventory_unit { get; set; }
        public int color { get; set; }
        public int offer_status { get; set; }
        public string log_kind { get; set; } = "";
        public string log_action { get; set; } = "";
        /// <summary>
        /// Every show option and flag from here down starts false, so a Parm that is never given an
        /// option reads it as off.
        /// </summary>
        public bool show_cond { get; set; }
        public bool search_form { get; set; }
        public bool with_details { get; set; }
        public bool show_cach_bill { get; set; }
        public bool last_identical { get; set; }
        public bool material_movment_prev { get; set; }
        public bool material_movment_sum { get; set; }
        public bool option_show_bills { get; set; }
        public bool option_show_debits { get; set; }
        public bool option_show_main_account { get; set; }
        public bool option_show_part_account { get; set; }
        public bool option_show_zero_account { get; set; }
        public bool option_zero_material { get; set; }
        public bool option_movmentless_material { get; set; }
        public bool recycle_delete { get; set; }
        public bool recycle_update { get; set; }
        public bool trial_balance { get; set; }
        public bool trial_balance_zero { get; set; }
        public bool trial_now { get; set; }
        public bool trial_prev { get; set; }
        public bool trial_zero_account { get; set; }
    }
}
