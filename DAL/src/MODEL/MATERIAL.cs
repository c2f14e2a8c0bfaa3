/*
 * A plain data holder for one material card with no logic of its own: every value is a public
 * auto-property that callers fill and read. The only shared objects are the picture bytes in
 * mat_image and the DataTable in DT_CHILD, and the card holds both by reference.
 */
using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds one material (item) card: its number, code and names, its units and prices, discounts and
    /// extras, the accounts it posts to, its cost options and picture, and its child items.
    /// </summary>
    public class MATERIAL
    {
        /// <summary>
        /// The constructor sets nothing. A new card therefore starts with every int and decimal at
        /// 0 and every bool false, while every string, nullable number, byte array and DataTable
        /// starts null. Code reading a fresh card must allow for those nulls.
        /// </summary>
        public MATERIAL()
        {
        }

        public int mat_id { get; set; }
        public int parent_id { get; set; }
        public string parent_name { get; set; }
        public string mat_number { get; set; }
        public string mat_code { get; set; }
        public string mat_barcode { get; set; }
        public string mat_name { get; set; }
        public string mat_full_name { get; set; }
        public string mat_english { get; set; }
        public string mat_print { get; set; }
        public string mat_type { get; set; }
        public int mat_kind { get; set; }
        public string mat_note { get; set; }
        public int cur_id { get; set; }
        public int mat_security { get; set; }
        public int mat_unit_default { get; set; }
        public string mat_unit { get; set; }
        public string mat_unit2 { get; set; }
        public string mat_unit2_code { get; set; }
        /// <summary>
        /// Unlike the prices below, mat_unit2_num and mat_unit2_num_display are plain decimals, so
        /// they read 0, not null, when they were never set.
        /// </summary>
        public decimal mat_unit2_num { get; set; }
        public decimal mat_unit2_num_display { get; set; }
        /// <summary>
        /// The four first-unit prices are nullable, so null (no value) stays distinct from an
        /// entered price of 0. The matching mat_unit2_price fields keep the same distinction for
        /// the second unit.
        /// </summary>
        public decimal? mat_price1 { get; set; }
        public decimal? mat_price2 { get; set; }
        public decimal? mat_price3 { get; set; }
        public decimal? mat_price4 { get; set; }
        public decimal? mat_unit2_price1 { get; set; }
        public decimal? mat_unit2_price2 { get; set; }
        public decimal? mat_unit2_price3 { get; set; }
        public decimal? mat_unit2_price4 { get; set; }
        public decimal? mat_min { get; set; }
        public decimal? mat_time { get; set; }
        public int mat_time_option { get; set; }
        public int mat_serial_option { get; set; }
        public decimal? mat_tax { get; set; }
        public decimal? mat_discount1 { get; set; }
        public decimal? mat_discount2 { get; set; }
        public decimal? mat_discount3 { get; set; }
        public decimal? mat_extra1 { get; set; }
        public decimal? mat_extra2 { get; set; }
        public decimal? mat_extra3 { get; set; }
        public string mat_bouns1 { get; set; }
        public string mat_bouns2 { get; set; }
        public string mat_bouns3 { get; set; }
        public bool mat_auto_discount1 { get; set; }
        public bool mat_auto_discount2 { get; set; }
        public bool mat_auto_discount3 { get; set; }
        public int acc_id_cost { get; set; }
        public int acc_id_goods { get; set; }
        public int acc_id_sell { get; set; }
        public int acc_id_undo_sell { get; set; }
        public int cost_type { get; set; }
        public int cost_cur { get; set; }
        public decimal cost_price { get; set; }
        public string sales_man { get; set; }
        /// <summary>
        /// mat_color is a nullable long, so a card with no stored colour reads null rather than any
        /// number.
        /// </summary>
        public long? mat_color { get; set; }
        /// <summary>
        /// mat_image holds the picture as raw bytes. Assigning it to another card shares the same
        /// array, so changing its bytes through one card changes them for both.
        /// </summary>
        public byte[] mat_image { get; set; }
        public string image_url { get; set; }
        public string img_path { get; set; }
        public string mat_no_pos { get; set; }
        public bool mat_show_in_pos { get; set; }
        public bool mat_is_draft { get; set; }
        public bool mat_is_stock { get; set; }
        public bool mat_new { get; set; }
        public bool new_mat_code { get; set; }
        public bool mat_full_deleted { get; set; }
        public bool mat_default_in_order { get; set; }
        public bool mat_default_in_quantative { get; set; }
        public bool mat_default_in_selling { get; set; }
        /// <summary>
        /// DT_CHILD is a DataTable object, so every card or caller holding it sees the same rows,
        /// and a change made through one reference shows through all of them.
        /// </summary>
        public DataTable DT_CHILD { get; set; }
    }
}
