using System.Data;

namespace DAL
{
    /// <summary>
    /// The query and batch steps that the settings data access (DAL_SETTING) calls.
    /// </summary>
    public static class DBOP_EXECUTE
    {
        public static DataTable GetDataTable(string sql)
        {
            return DAL_GENERAL.select(sql);
        }

        /// <summary>
        /// Runs the first batch and then the three updates in one transaction.
        /// </summary>
        public static bool Execute_command_sql4(string red_sq, string update_sq1, string update_sq2, string update_sq3)
        {
            return DAL_GENERAL.Four_op(red_sq, update_sq1, update_sq2, update_sq3);
        }
    }
}
