using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MODEL;

namespace DAL_SQL
{
    /// <summary>
    /// Data access for DOCUMENT records. Each static method opens its own connection from
    /// DAL.DAL_GENERAL.str_connection_string and closes it before returning, so no connection or
    /// transaction is shared between calls.
    /// </summary>
    public class DAL_DOCUMENT
    {
        public DAL_DOCUMENT()
        {

        }

        /// <summary>
        /// Inserts through the dbo.DOCUMENT_ADD stored procedure inside a transaction and returns
        /// the first column of the first row it yields, cast to int. A SqlException rolls back and
        /// returns -1. Other exception types are not caught here and propagate after the finally
        /// block closes the connection.
        /// </summary>
        public static int DOCUMENT_ADD(DOCUMENT doc)
        {
            int ret = 0;

            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            // Open runs before the try, so a failure to connect propagates to the caller instead
            // of producing -1.
            connection.Open();

            SqlTransaction transaction = connection.BeginTransaction();

            try
            {
                string SQL = "dbo.DOCUMENT_ADD";
                SqlCommand Cmd = new SqlCommand(SQL, connection, transaction);
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.Parameters.Add("@DOC_TYPE", (object)doc.DOC_TYPE);
                Cmd.Parameters.Add("@DOC_REFERENCE1", (object)doc.DOC_REFERENCE1);
                Cmd.Parameters.Add("@DOC_LOCATION", (object)doc.DOC_LOCATION);
                Cmd.Parameters.Add("@ENTRY_COMPANY", (object)doc.ENTRY_COMPANY);
                Cmd.Parameters.Add("@ENTRY_WNUMBER", (object)doc.ENTRY_WNUMBER);
                // Entered_user comes from the static DAL.DAL_GENERAL, not from doc, so it records
                // whichever user is set there at call time.
                Cmd.Parameters.Add("@Entered_user", (object)DAL.DAL_GENERAL.Entered_user);
                // The direct cast requires the procedure to return an int value in that first
                // cell.
                ret = (int)Cmd.ExecuteScalar();

                transaction.Commit();
            }
            catch (SqlException)
            {
                transaction.Rollback();
                connection.Close();
                ret = -1;
            }
            finally
            {
                connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Updates through dbo.DOCUMENT_UPDATE keyed on DOC_ID, sending only type, reference and
        /// location; ENTRY_COMPANY and ENTRY_WNUMBER are not passed. Returns true after commit, and
        /// any exception rolls back and returns false.
        /// </summary>
        public static bool DOCUMENT_UPDATE(DOCUMENT doc)
        {
            bool ret = false;

            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            connection.Open();

            SqlTransaction transaction = connection.BeginTransaction();

            try
            {
                string SQL = "dbo.DOCUMENT_UPDATE";
                SqlCommand Cmd = new SqlCommand(SQL, connection, transaction);
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.Parameters.Add("@DOC_ID", (object)doc.DOC_ID);
                Cmd.Parameters.Add("@DOC_TYPE", (object)doc.DOC_TYPE);
                Cmd.Parameters.Add("@DOC_REFERENCE1", (object)doc.DOC_REFERENCE1);
                Cmd.Parameters.Add("@DOC_LOCATION", (object)doc.DOC_LOCATION);
                
                // The affected-row count is ignored, so a DOC_ID that matches no row still yields
                // true.
                Cmd.ExecuteNonQuery();

                transaction.Commit();
                ret = true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                connection.Close();
                ret = false;
            }
            finally
            {
                connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Returns true only after the delete commits; false when it fails.
        /// </summary>
        public static bool DOCUMENT_DELETE(int id)
        {
            bool ret = false;

            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            connection.Open();

            SqlTransaction transaction = connection.BeginTransaction();

            try
            {
                // The id is formatted into the command text, for example id 42 gives
                // "dbo.DOCUMENT_DELETE 42". It runs as a Text batch rather than a StoredProcedure
                // command.
                string SQL = "dbo.DOCUMENT_DELETE " + id.ToString();
                SqlCommand Cmd = new SqlCommand(SQL, connection, transaction);
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.ExecuteNonQuery();

                transaction.Commit();
                ret = true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                connection.Close();
                ret = false;
            }
            // Both the success and failure paths reach this call. Closing an already closed
            // SqlConnection has no effect.
            connection.Close();
            return ret;
        }

        /// <summary>
        /// Reads one document without a transaction. When no row matches, it returns a fresh
        /// DOCUMENT that the query never touched.
        /// </summary>
        public static DOCUMENT DOCUMENT_GET_BY_ID(int DOC_ID)
        {
            DataTable dt = new DataTable();
            SqlConnection connection = new SqlConnection();
            DOCUMENT Doc = new DOCUMENT();

            connection.ConnectionString = DAL.DAL_GENERAL.str_connection_string;

            // There is no dbo prefix or CommandType here; SqlDataAdapter runs the string as text,
            // for example "DOCUMENT_GET_BY_ID 7".
            string sql = "DOCUMENT_GET_BY_ID " + DOC_ID.ToString();

            try
            {
                connection.Open();
                SqlDataAdapter Adapt = new SqlDataAdapter(sql, connection);
                int ret = Adapt.Fill(dt);
                // Only the first row is mapped, and any further rows are ignored.
                if (dt.Rows.Count > 0)
                {
                    Doc.DOC_ID = (int)dt.Rows[0]["DOC_ID"];
                    Doc.DOCUMENT_DATE = (DateTime)dt.Rows[0]["DOCUMENT_DATE"];
                    // The value goes through ToString and int.Parse. A DBNull becomes an empty
                    // string and throws a FormatException, which the SqlException catch does not
                    // handle.
                    Doc.DOC_REFERENCE1 = int.Parse(dt.Rows[0]["DOC_REFERENCE1"].ToString());
                    Doc.DOC_TYPE = dt.Rows[0]["DOC_TYPE"].ToString();
                    Doc.DOC_LOCATION = dt.Rows[0]["DOC_LOCATION"].ToString();
                }
            }
            catch (SqlException ex)
            {
                // Rethrows to the caller, and the finally block still closes the connection.
                throw ex;
            }
            finally
            {
                connection.Close();
            }
            return Doc;
        }
    }
}
