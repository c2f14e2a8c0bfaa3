/*
 * Closes a SQL Server connection only when it is not already closed, so repeated calls do nothing.
 */
using System.Data;
using System.Data.SqlClient;

namespace DAL_SQL
{
    public static class clsConnection
    {
        public static void close_connection(SqlConnection con)
        {
            if (con.State != ConnectionState.Closed)
                con.Close();
        }
    }
}
