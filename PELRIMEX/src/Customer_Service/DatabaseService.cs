/*
 * Reads and writes the customers and call_logs tables for the caller screen. Each public method
 * opens its own MySqlConnection from DAL_GENERAL.str_connection_string, runs its statements
 * through Command and disposes the connection on exit. Lookups and updates by number match either
 * phone or phone2, while the recent-call join matches phone only. LogIncomingCall updates the
 * customer row and then appends to call_logs. LogUnregisteredCall only appends,
 * SaveOrUpdateCustomer inserts or overwrites by key, and GetRecentCalls reads the newest log lines
 * back with their names.
 */
using DAL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Customer_Service
{
    /// <summary>
    /// The callers (customers) and the call log (call_logs) of the open company database.
    /// </summary>
    public static class DatabaseService
    {
        static MySqlCommand Command(MySqlConnection con, string sql, params object[] v)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con);
            for (int i = 0; i < v.Length; i++)
                cmd.Parameters.AddWithValue("@p" + (i + 1), v[i] ?? "");
            return cmd;
        }

        public static Customer GetCustomer(string phone)
        {
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                using (MySqlDataReader r = Command(con, "select phone,name,address,notes,calls_count,last_call from customers where phone=@p1 or phone2=@p1", phone).ExecuteReader())
                {
                    // No matching row gives null. When several rows match, for example one by
                    // phone and another by phone2, only the first one read is used.
                    if (!r.Read()) return null;
                    return new Customer
                    {
                        Phone = r["phone"].ToString(),
                        Name = r["name"].ToString(),
                        Address = r["address"].ToString(),
                        Notes = r["notes"].ToString(),
                        CallsCount = r["calls_count"] == DBNull.Value ? 0 : Convert.ToInt32(r["calls_count"]),
                        LastCall = r["last_call"].ToString()
                    };
                }
            }
        }

        /// <summary>A known caller called again: one more call, and a line in the log.</summary>
        public static void LogIncomingCall(string phone)
        {
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                // ifnull turns a NULL count into 1 on the first logged call. If the number matches
                // no customer, nothing is updated but the log line below is still written.
                // last_call takes the client clock as formatted text, while the log row uses the
                // server's now().
                Command(con, "update customers set calls_count=ifnull(calls_count,0)+1,last_call=@p2 where phone=@p1 or phone2=@p1", phone, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).ExecuteNonQuery();
                Command(con, "insert into call_logs(phone,`timestamp`) values(@p1,now())", phone).ExecuteNonQuery();
            }
        }

        /// <summary>A caller who is not a customer yet: only the log line.</summary>
        public static void LogUnregisteredCall(string phone, string time)
        {
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                // The row's time comes from the server's now().
                Command(con, "insert into call_logs(phone,`timestamp`) values(@p1,now())", phone).ExecuteNonQuery();
            }
        }

        public static void SaveOrUpdateCustomer(string phone, string name, string address, string notes, string phone2)
        {
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                // A new row starts with calls_count 1 and last_call set to now. When the insert
                // hits an existing unique key, the row is updated instead: name, address and notes
                // are overwritten, calls_count and last_call keep their values, and phone2 changes
                // only when a non-empty one is given. A null phone2 also arrives as "" through
                // Command, so the old phone2 is kept.
                Command(con, "insert into customers(phone,name,address,notes,calls_count,last_call,phone2) values(@p1,@p2,@p3,@p4,1,@p6,@p5) " +
                    "on duplicate key update name=@p2,address=@p3,notes=@p4,phone2=if(@p5='',phone2,@p5)",
                    phone, name, address, notes, phone2, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).ExecuteNonQuery();
            }
        }

        public static List<RecentCall> GetRecentCalls(int count)
        {
            List<RecentCall> list = new List<RecentCall>();
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                // Rows come highest id first, up to count of them. The join uses phone only, so a
                // log line for a number stored in phone2 shows an empty name. The time is shown on
                // a 12-hour clock with the culture's AM/PM marker.
                using (MySqlDataReader r = Command(con, "select l.phone,ifnull(c.name,'') name,l.`timestamp` from call_logs l left join customers c on c.phone=l.phone order by l.id desc limit @p1", count).ExecuteReader())
                    while (r.Read())
                        list.Add(new RecentCall
                        {
                            Phone = r["phone"].ToString(),
                            Name = r["name"].ToString(),
                            Time = r["timestamp"] == DBNull.Value ? "" : Convert.ToDateTime(r["timestamp"]).ToString("hh:mm:ss tt")
                        });
            }
            // Empty when call_logs has no rows.
            return list;
        }
    }
}
