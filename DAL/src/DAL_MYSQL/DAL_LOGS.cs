/*
 * Writes, lists and deletes rows of the logs table, each call opening and closing its own
 * connection. Writing goes through the logs_add procedure and adds the machine name and current
 * user from DAL_GENERAL, so those must be set first. Listing filters by a time range plus
 * caller-supplied condition text, and deleting removes rows named in a comma-separated id list.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using DAL;
using MODEL;

namespace DAL_MYSQL
{
  public  class DAL_LOGS
    {

        public DAL_LOGS()
        {

        }
        public static void LOG_ADD(MODEL.LOGS log)
        {

            MySqlConnection mysqlCnn = new MySqlConnection();
            mysqlCnn.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            string query = "CALL logs_add(@Tdate,@Doc_No,@PcName,@Entereduser,@NarrationID,@Narration,@TotalAmount)";

            MySqlCommand mysqlCmd = new MySqlCommand(query, mysqlCnn);
            mysqlCmd.CommandType = CommandType.Text;
            mysqlCmd.Parameters.Add(new MySqlParameter("@Tdate", log.Tdate));
            mysqlCmd.Parameters.Add(new MySqlParameter("@Doc_No", log.Doc_No));

            // The machine name and user id come from DAL_GENERAL, not from log; Entered_user is
            // read before the try, so a missing user throws to the caller.
            mysqlCmd.Parameters.Add(new MySqlParameter("@PcName", DAL.DAL_GENERAL.pc_name));

            mysqlCmd.Parameters.Add(new MySqlParameter("@Entereduser", DAL.DAL_GENERAL.Entered_user.usr_id));
            mysqlCmd.Parameters.Add(new MySqlParameter("@NarrationID", log.NarrationID));
            mysqlCmd.Parameters.Add(new MySqlParameter("@Narration", log.Narration));
            mysqlCmd.Parameters.Add(new MySqlParameter("@TotalAmount", log.TotalAmount));

            // Any failure while opening or running the call is swallowed, so logging never
            // interrupts the caller and a lost entry gives no sign.
            try
            {
                mysqlCnn.Open();

                mysqlCmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
            }
            finally
            {
                mysqlCnn.Close();
            }
        }

        public static DataTable LOGS_GET(MODEL.Parm p, string cond)
        {

            DataTable dt = new DataTable();
            MySqlConnection mysqlCnn = new MySqlConnection();
            mysqlCnn.ConnectionString = DAL.DAL_GENERAL.str_connection_string;

            // cond is appended right after the date range with no separator, so it must begin with
            // a space, as in " and log_type=1"; BETWEEN includes both ends of the range.
            string query = "select id,timestamp,log_type,form_name,pc_name,username,reference,message from logs where timestamp between @FromDate and @ToDate" + cond;

            try
            {
                mysqlCnn.Open();
                MySqlCommand cmd = new MySqlCommand(query);
                cmd.Connection = mysqlCnn;
                cmd.Parameters.Add(new MySqlParameter("@FromDate", (p.FromDate)));
                cmd.Parameters.Add(new MySqlParameter("@ToDate", p.ToDate));
                MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception return_error)
            {
                throw return_error;
            }
            finally
            {
                mysqlCnn.Close();
            }

            return dt;
        }

        public static bool LOGS_DELETE(string ids)
        {

            bool validate = false;
            MySqlConnection mysqlCnn = new MySqlConnection();
            mysqlCnn.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            try
            {
                mysqlCnn.Open();
                // Each id becomes its own parameter after spaces and quotes are trimmed, so "3,
                // '4'" gives IN (@id0,@id1) with values 3 and 4; a null or empty string gives one
                // empty parameter.
                string[] idList = (ids ?? "").Split(',');
                string[] paramNames = new string[idList.Length];
                for (int i = 0; i < idList.Length; i++)
                {
                    paramNames[i] = "@id" + i;
                }
                string query = "Delete from logs where id IN (" + string.Join(",", paramNames) + ")";
                MySqlCommand cmd = new MySqlCommand(query, mysqlCnn);
                cmd.CommandType = CommandType.Text;
                for (int i = 0; i < idList.Length; i++)
                {
                    cmd.Parameters.AddWithValue(paramNames[i], idList[i].Trim().Trim('\'', '"'));
                }
                // ExecuteScalar still runs the delete; its result is not used.
                cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                mysqlCnn.Close();
                validate = false;
            }
            finally
            {
                mysqlCnn.Close();

            }
            return validate;
        }

    }
}
