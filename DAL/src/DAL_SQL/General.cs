using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL_SQL
{
    /// <summary>
    /// The conversions and SQL Server steps that the SQL Server settings data access calls.
    /// </summary>
    public static class General
    {
        public static int get_int(object value)
        {
            int i;
            int.TryParse(Convert.ToString(value), out i);
            return i;
        }

        /// <summary>
        /// "True", "1" or any number other than 0 gives true.
        /// </summary>
        public static bool get_bool(object value)
        {
            string s = Convert.ToString(value);
            bool b;
            if (bool.TryParse(s, out b))
                return b;
            return get_int(s) != 0;
        }

        public static float get_float(object value)
        {
            float f;
            float.TryParse(Convert.ToString(value), out f);
            return f;
        }

        public static DateTime get_datetime(object value)
        {
            DateTime d;
            DateTime.TryParse(Convert.ToString(value), out d);
            return d;
        }

        public static int get_err_Constraint(SqlException ex)
        {
            return ex.Number;
        }

        /// <summary>
        /// A copy without the protection key is a test version.
        /// </summary>
        public static bool Is_Test_Version()
        {
            return !DAL.DAL_GENERAL.Check_dongle(false);
        }

        /// <summary>
        /// Runs a statement; the values bind as @parm1, @parm2 ... It gives false on an error.
        /// </summary>
        public static bool ExecuteScalarByParameter(string sql, params object[] values)
        {
            SqlConnection con = new SqlConnection(DAL.DAL_GENERAL.str_connection_string);
            try
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@parm" + (i + 1), values[i] ?? DBNull.Value);
                con.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
            finally
            {
                clsConnection.close_connection(con);
            }
        }

        /// <summary>
        /// The first row a query gives, or null. The second argument names the columns the caller
        /// reads.
        /// </summary>
        public static DataRow ExecuteGetRow(string sql, object columns)
        {
            DataTable dt = new DataTable();
            SqlConnection con = new SqlConnection(DAL.DAL_GENERAL.str_connection_string);
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, con);
                da.Fill(dt);
            }
            finally
            {
                clsConnection.close_connection(con);
            }
            if (dt.Rows.Count == 0)
                return null;
            return dt.Rows[0];
        }
    }
}
