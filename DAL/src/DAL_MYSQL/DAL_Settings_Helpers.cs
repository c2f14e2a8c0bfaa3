using System;
using System.Data;

namespace DAL_MYSQL
{
    /// <summary>
    /// The helpers that the settings data access of DAL_Settings.cs calls.
    /// </summary>
    public partial class DAL_SETTING
    {
        /// <summary>
        /// Set when current_settings has changes that Setting_Update has not saved yet.
        /// </summary>
        public static bool _Updated_SETTING = true;

        // What Setting_Forms_Is_Used reports, after "cannot delete the kind because".
        private const string default_frm_orders = "مستخدم في الطلبات";
        private const string default_frm_resturant = "مستخدم في المطعم";
        private const string default_frm_operaion = "مستخدم في اعدادات العمليات";

        /// <summary>
        /// A column value as text; NULL gives "".
        /// </summary>
        private static string ConvertTo_StrOrStrang(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            return value.ToString();
        }

        /// <summary>
        /// A column value as a number; NULL gives 0.
        /// </summary>
        private static int ConvertTo_Int(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// A text as a quoted SQL literal: quotes and backslashes are escaped.
        /// </summary>
        private static string SqlEncoding(string value)
        {
            return "'" + (value ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        private static bool Execute_command_sql(string _sqlCommand)
        {
            return DAL.DAL_GENERAL.one_op(_sqlCommand);
        }
    }
}
