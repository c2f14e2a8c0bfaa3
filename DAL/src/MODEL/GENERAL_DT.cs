/*
 * Holds one lookup row as plain settable properties with no logic, so whatever fills or reads it
 * decides which members matter for a given table. The generic members carry the matching values,
 * and the rest apply only to particular tables and stay at their defaults otherwise.
 */
using System;
using System.Data;

namespace MODEL
{
    /// <summary>
    /// Describes one row of a simple lookup table (currency, saleman, path, centre, kitchen, tax ...):
    /// the table and its id, number and name fields with their values, and the extra fields of the
    /// table being edited.
    /// </summary>
    public class GENERAL_DT
    {
        public GENERAL_DT()
        {
        }

        /// <summary>
        /// TABLE_NAME and each *_NAME member hold table or column names, not data, and each *_VALUE
        /// holds the value for the column named just before it.
        /// </summary>
        public string TABLE_NAME { get; set; }
        public string FIELD_ID_NAME { get; set; }
        public int FIELD_ID_VALUE { get; set; }
        public string FIELD_NUMBER_NAME { get; set; }
        public string FIELD_NUMBER_VALUE { get; set; }
        public string FIELD_NAME_NAME { get; set; }
        public string FIELD_NAME_VALUE { get; set; }
        /// <summary>
        /// Nullable ids such as parent_id, cur_id and SAL_ID can hold null, which is distinct from
        /// 0.
        /// </summary>
        public int? parent_id { get; set; }
        public int acc_id { get; set; }
        public int acc_id2 { get; set; }
        public int? cur_id { get; set; }
        public decimal cur_price { get; set; }
        public int cur_accourt { get; set; }
        public int cur_image { get; set; }
        public bool cur_div { get; set; }
        public string cur_part { get; set; }
        public string cur_name_en { get; set; }
        public string cur_part_en { get; set; }
        public string cur_symbole { get; set; }
        public int? SAL_ID { get; set; }
        public string sal_phone { get; set; }
        public string sal_mobile { get; set; }
        public string sal_address { get; set; }
        public decimal sal_percent { get; set; }
        public int sal_comission_type { get; set; }
        /// <summary>
        /// Null start and end dates mean no value was given.
        /// </summary>
        public DateTime? cnt_start { get; set; }
        public DateTime? cnt_end { get; set; }
        public string cnt_licence { get; set; }
        public int DEP_ID { get; set; }
        public int grp_id { get; set; }
        public int kit_id { get; set; }
        public string KIT_PRINTER { get; set; }
        public int mat_id { get; set; }
        public int mat_status { get; set; }
        public bool mat_price_status { get; set; }
        public byte[] mat_image { get; set; }
        public int price_type { get; set; }
        public int show_type { get; set; }
        public decimal tax_amount { get; set; }
        public decimal tax_percent { get; set; }
        public DateTime wrk_date { get; set; }
        public string wrk_note { get; set; }
        /// <summary>
        /// Holds a whole table rather than a single value, so the object carries several rows
        /// beside its single fields.
        /// </summary>
        public DataTable dt_employee { get; set; }
    }
}
