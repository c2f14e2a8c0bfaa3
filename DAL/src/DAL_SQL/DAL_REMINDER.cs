/*
 * Stores and reads reminders in the tbReminder table. Add and update call stored procedures inside
 * a transaction on a connection that each method opens itself, while delete runs a plain text
 * command. Reads go through DAL_GENERAL.get_DataTable_for_SQL. Failures come back as sentinel
 * values: -99 from add, false from update and delete, and REM_ID -1 from Reminder_Get when no row
 * exists. Reminder_Filter only narrows a table that is already loaded, in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MODEL;

namespace DAL_SQL
{
    public class DAL_REMINDER
    {
        /// <summary>
        /// Returns the int that tbReminder_Add yields as its scalar result, or -99 after a
        /// SqlException is rolled back. Other exception types, such as a failed cast when the
        /// scalar is NULL, are not caught and reach the caller.
        /// </summary>
        public static int Reminder_Add(REMINDER rem)
        {
            // Declares the return value and initalizes it to an error value.
            int returnValue = -99;

            // Instantiates and opens the connection. 
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            // Open sits outside the try, so an unreachable server throws to the caller instead of
            // returning -99.
            myConnection.Open();
            SqlTransaction it = myConnection.BeginTransaction();

            try
            {
                // Creates the SqlCommand object and sets the command string.
                string strSQL = "tbReminder_Add";

                SqlCommand cmd = new SqlCommand(strSQL, myConnection, it);

                // Specifies that the CommandText is the name of a
                // stored procedure.
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter Title = cmd.Parameters.Add("@Title", rem.REM_TITLE);
                SqlParameter Sdate = cmd.Parameters.Add("@S_date", rem.REM_S_DATE);
                SqlParameter Stime = cmd.Parameters.Add("@S_time", rem.REM_S_TIME);
                SqlParameter Edate = cmd.Parameters.Add("@E_date", rem.REM_E_DATE);
                SqlParameter EnterdDate = cmd.Parameters.Add("@Entered_on", rem.REM_E_TIME);
                // The entering user comes from the shared static DAL_GENERAL.Entered_user, not
                // from the reminder, so it must be set before this call.
                SqlParameter Entered = cmd.Parameters.Add("@Entered_by", DAL.DAL_GENERAL.Entered_user);
                SqlParameter Pending = cmd.Parameters.Add("@Pending", rem.REM_PENDING);

                // The unboxing cast needs the procedure's first column of its first row to be a
                // non-null int.
                returnValue = (int)cmd.ExecuteScalar();
                it.Commit();
            }
            catch (SqlException)
            {
                it.Rollback();
                myConnection.Close();
                returnValue = -99;
            }
            finally
            {
                myConnection.Close();
            }
            // Returns the return value.
            return returnValue;
        }

        /// <summary>
        /// Returns true only once the update commits. The affected-row count in i is not checked,
        /// so an id that matches no row still gives true. Only SqlException is turned into false; a
        /// failed Open throws.
        /// </summary>
        public static bool Reminder_update(REMINDER rem)
        {
            bool returnValue = false;

            // Instantiates and opens the connection. 
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            myConnection.Open();
            SqlTransaction it = myConnection.BeginTransaction();

            try
            {
                // Creates the SqlCommand object and sets the command string.
                string strSQL = "tbReminder_update";

                SqlCommand cmd = new SqlCommand(strSQL, myConnection, it);

                // Specifies that the CommandText is the name of a
                // stored procedure.
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter Title = cmd.Parameters.Add("@Title", rem.REM_TITLE);
                SqlParameter Sdate = cmd.Parameters.Add("@S_date", rem.REM_S_DATE);
                SqlParameter Stime = cmd.Parameters.Add("@S_time", rem.REM_S_TIME);
                SqlParameter Edate = cmd.Parameters.Add("@E_date", rem.REM_E_DATE);
                SqlParameter EnterdDate = cmd.Parameters.Add("@Entered_on", rem.REM_E_TIME);
                SqlParameter Pending = cmd.Parameters.Add("@Pending", rem.REM_PENDING);
                SqlParameter Rem_ID = cmd.Parameters.Add("@REM_ID", rem.REM_ID);

                int i = cmd.ExecuteNonQuery();
                it.Commit();
                returnValue = true;
            }
            catch (SqlException)
            {
                it.Rollback();
                myConnection.Close();
                returnValue = false;
            }
            finally
            {
                myConnection.Close();
            }
            // Returns the return value.
            return returnValue;
        }

        /// <summary>
        /// Every Exception, not only SqlException, is caught here and becomes false after the
        /// rollback.
        /// </summary>
        public static bool Reminder_Delete(int rem_id)
        {
            bool returnValue = false;

            // Instantiates and opens the connection. 
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            myConnection.Open();
            SqlTransaction it = myConnection.BeginTransaction();

            try
            {
                // Creates the SqlCommand object and sets the command string.
                string strSQL = "delete from tbReminder where REM_ID=" + rem_id.ToString();

                SqlCommand cmd = new SqlCommand(strSQL, myConnection, it);

                cmd.CommandType = CommandType.Text;
                int i = cmd.ExecuteNonQuery();
                it.Commit();
                returnValue = true;
            }
            catch (Exception)
            {
                it.Rollback();
                returnValue = false;
            }
            finally
            {
                myConnection.Close();
            }
            // Returns the return value.
            return returnValue;
        }

        public static REMINDER Reminder_Get(int rem_id)
        {
            string str = "SELECT * FROM tbReminder WHERE REM_ID=" + rem_id.ToString();

            REMINDER rem = new REMINDER();

            // -1 marks "not found". It stays -1 when the query returns no rows, and every other
            // field then keeps the model's defaults.
            rem.REM_ID = -1;

            DataTable dt = DAL.DAL_GENERAL.get_DataTable_for_SQL(str);
            // Each row overwrites the same object, so when several rows come back, the last row's
            // values are the ones returned.
            foreach (DataRow dr in dt.Rows)
            {
                rem.REM_ID = DAL.DAL_GENERAL.return_Int(dr["REM_ID"].ToString());
                rem.REM_TITLE = dr["REM_TITLE"].ToString();
                rem.REM_S_DATE = DAL.DAL_GENERAL.return_Int(dr["REM_S_DATE"].ToString());
                rem.REM_S_TIME = DAL.DAL_GENERAL.return_Int(dr["REM_S_TIME"].ToString());
                rem.REM_E_DATE = DAL.DAL_GENERAL.return_Int(dr["REM_E_DATE"].ToString());
                rem.REM_ENTERED_DATE = DAL.DAL_GENERAL.return_Date(dr["REM_ENTERED_DATE"].ToString());
                rem.REM_ENTERED_TIME = DAL.DAL_GENERAL.return_Date(dr["REM_ENTERED_TIME"].ToString());
                rem.REM_ENTERED_BY = dr["REM_ENTERED_BY"].ToString();
                rem.REM_PENDING = DAL.DAL_GENERAL.return_Int(dr["REM_PENDING"].ToString());
            }
            return rem;
        }

        public static DataTable Reminder_All_Get(string cond)
        {
            // cond is inserted verbatim between the table name and ORDER BY, so it must be empty
            // or a complete clause, for example "where REM_PENDING = 1". Rows come back ordered by
            // start date, then by start time.
            string str = "Select *  from tbReminder " + cond + " order by REM_S_DATE asc ,REM_S_TIME asc";
            DataTable dt = DAL.DAL_GENERAL.get_DataTable_for_SQL(str);
            return dt;
        }

        public static System.Data.DataView Reminder_Filter(string strFilter, DataTable dt_out)
        {
            try
            {
                // Single quotes are doubled so the text stays inside the filter's string literals.
                // A null filter becomes "", which gives '%%' and matches every row whose TITLE or
                // SUBJECT is not null.
                string safeFilter = (strFilter ?? "").Replace("'", "''");
                // The filter runs in memory on dt_out, which must have TITLE and SUBJECT columns.
                // The view shows current rows sorted by TITLE and reflects later changes made to
                // dt_out.
                return new System.Data.DataView(dt_out, "TITLE like '%" + safeFilter + "%' or SUBJECT like '%" + safeFilter + "%'",
                                                "TITLE", System.Data.DataViewRowState.CurrentRows);

            }
            catch (SqlException ex)
            {
                throw ex;
            }
        }
    }
}
