/*
 * Reads and writes reminder rows in the local remainder table. Add and update run stored
 * procedures, and delete runs a direct statement, each inside its own transaction on a new
 * connection from DAL_GENERAL. Write failures come back as -1 or false instead of being thrown,
 * and each write closes its connection in finally. Reads go through DAL_GENERAL.GetDataTable, and
 * Reminder_Filter narrows the table from Reminder_All_Get in memory without another query.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace DAL_MYSQL
{
    public class DAL_REMINDER
    {
        public DAL_REMINDER()
        {

        }

        public static int Reminder_Add(MODEL.REMINDER rem)
        {
            // Stays -1 when a MySqlException occurs; otherwise it holds the scalar the procedure
            // returns.
            int query_valu = -1;
            MySqlConnection conn = DAL.DAL_GENERAL.GetConnection();
            conn.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            // Open and BeginTransaction run before the try, so a failure here reaches the caller
            // as an exception rather than -1.
            conn.Open();
            MySqlTransaction ObjTrans = conn.BeginTransaction();


            try
            {
                string q = @"pr_rem_add";
                MySqlCommand cmd = new MySqlCommand(q, conn, ObjTrans);
                cmd.CommandType = CommandType.StoredProcedure;

                // Parameter names must match the procedure's arguments; rem_detsils is sent as
                // sp_rem_c.
                MySqlParameter p2 = cmd.Parameters.AddWithValue("sp_rem_name", rem.rem_name);
                MySqlParameter p3 = cmd.Parameters.AddWithValue("sp_rem_b", rem.rem_b);
                MySqlParameter p4 = cmd.Parameters.AddWithValue("sp_rem_t", rem.rem_t);
                cmd.Parameters.AddWithValue("sp_rem_f", rem.rem_f);
                MySqlParameter p7 = cmd.Parameters.AddWithValue("sp_rem_u", rem.rem_u);
                // Taken from DAL_GENERAL.Entered_user, which must be set before any add or update.
                MySqlParameter p9 = cmd.Parameters.AddWithValue("sp_rem_entered_by", DAL.DAL_GENERAL.Entered_user.usr_id);
                MySqlParameter p10 = cmd.Parameters.AddWithValue("sp_rem_c", rem.rem_detsils);
                // The scalar is read before the commit, so a MySqlException here or in Commit
                // rolls the insert back.
                query_valu = (int)cmd.ExecuteScalar();
                ObjTrans.Commit();
            }
            catch (MySqlException)
            {
                ObjTrans.Rollback();
                conn.Close();
                query_valu = -1;
            }
            finally
            {
                conn.Close();
            }
            return query_valu;
        }

        public static bool Reminder_update(MODEL.REMINDER rem)
        {
            bool query_valu = false;
            MySqlConnection conn = DAL.DAL_GENERAL.GetConnection();
            conn.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            conn.Open();
            MySqlTransaction ObjTrans = conn.BeginTransaction();


            try
            {
                string q = @"pr_rem_update";
                MySqlCommand cmd = new MySqlCommand(q, conn, ObjTrans);
                cmd.CommandType = CommandType.StoredProcedure;

                MySqlParameter p2 = cmd.Parameters.AddWithValue("sp_rem_name", rem.rem_name);
                MySqlParameter p3 = cmd.Parameters.AddWithValue("sp_rem_b", rem.rem_b);
                cmd.Parameters.AddWithValue("sp_rem_t", rem.rem_t);
                cmd.Parameters.AddWithValue("sp_rem_f", rem.rem_f);
                cmd.Parameters.AddWithValue("sp_rem_u", rem.rem_u);
                MySqlParameter p9 = cmd.Parameters.AddWithValue("sp_rem_entered_by", DAL.DAL_GENERAL.Entered_user.usr_id);
                // rem_c is sent as the procedure's enter date here, while Add sends rem_detsils as
                // sp_rem_c.
                MySqlParameter p10 = cmd.Parameters.AddWithValue("sp_rem_enter_date", rem.rem_c);

                cmd.ExecuteNonQuery();

                ObjTrans.Commit();
                query_valu = true;
            }
            catch (MySqlException)
            {
                ObjTrans.Rollback();
                conn.Close();
                query_valu = false;
            }
            finally
            {
                conn.Close();
            }
            return query_valu;
        }

        public static bool Reminder_Delete(int rem_id)
        {
            bool query_valu = false;
            MySqlConnection conn = DAL.DAL_GENERAL.GetConnection();
            conn.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
            conn.Open();
            MySqlTransaction ObjTrans = conn.BeginTransaction();


            try
            {
                // rem_id is an int, so only digits and an optional minus sign reach the SQL text.
                string q = @"DELETE FROM remainder WHERE rem_id='" + rem_id + "';";
                MySqlCommand cmd = new MySqlCommand(q, conn, ObjTrans);
                cmd.CommandType = CommandType.Text;
                // The affected-row count is not checked, so an id with no matching row still
                // commits and returns true.
                int i = cmd.ExecuteNonQuery();
                ObjTrans.Commit();
                query_valu = true;

            }
            catch (Exception)
            {
                // Unlike Add and update, this catches every exception type, so any failure returns
                // false.
                ObjTrans.Rollback();
                query_valu = false;
            }
            finally
            {
                conn.Close();
            }
            return query_valu;
        }

        public static MODEL.REMINDER Reminder_Get(int rem_id)
        {
            string sql = "SELECT * FROM remainder WHERE rem_id = " + rem_id;
            MODEL.REMINDER mdl = new MODEL.REMINDER();
            // Callers get this date when no row matches, because the model is returned unfilled
            // otherwise.
            mdl.rem_c = Convert.ToDateTime("2000-01-01");

            DataTable dt = DAL.DAL_GENERAL.GetDataTable(sql);
            // Each row overwrites the model's fields, so if several rows came back, the last one
            // wins.
            foreach (DataRow dr in dt.Rows)
            {
                // Dates are parsed from their text form; a NULL column becomes "" and
                // Convert.ToDateTime then throws FormatException, which is not caught here.
                mdl.rem_c = Convert.ToDateTime(Convert.ToString(dr["rem_date_time"]));
                mdl.rem_t = Convert.ToDateTime(Convert.ToString(dr["rem_end"]));
                mdl.rem_b = Convert.ToDateTime(Convert.ToString(dr["rem_start"]));
                mdl.rem_u = Convert.ToDateTime(Convert.ToString(dr["rem_update_date"]));

                mdl.rem_name = Convert.ToString(dr["rem_name"]);
                // Parsed from text, so the column must read as True or False in any letter case.
                mdl.rem_f = Convert.ToBoolean(Convert.ToString(dr["rem_general"]));
                mdl.rem_e = Convert.ToBoolean(Convert.ToString(dr["rem_status"]));
                mdl.rem_detsils = Convert.ToString(dr["rem_custom"]);
                mdl.rem_flag = Convert.ToDateTime(Convert.ToString(dr["noteFlag"]));
            }
            return mdl;
        }

        public static DataTable Reminder_All_Get(string cond)
        {
            // cond is appended as is after WHERE 1=1, so it must be empty or start with AND, e.g.
            // " AND rem_status=1". Rows come newest rem_id first, at most 1000.
            string sql = "SELECT rem_id,rem_name,rem_start,rem_end,rem_date_time,rem_status,rem_custom,rem_general,rem_update_date FROM remainder WHERE 1=1 " + cond + " ORDER BY rem_id DESC LIMIT 1000;";
            DataTable dt = DAL.DAL_GENERAL.GetDataTable(sql);
            return dt;
        }

        public static DataView Reminder_Filter(string strFilter, DataTable dt_out)
        {
            try
            {
                // Doubling single quotes keeps the user's text inside the filter's string literal.
                // A null filter becomes "", giving '%%', which matches any name or custom text.
                string safeFilter = (strFilter ?? "").Replace("'", "''");
                return new DataView(dt_out, "rem_name LIKE '%" + safeFilter + "%' OR rem_custom LIKE '%" + safeFilter + "%'", "rem_id DESC", DataViewRowState.CurrentRows);
            }
            catch (MySqlException ex) { throw ex; }
        }

    }
}
