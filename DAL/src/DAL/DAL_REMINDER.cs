using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// The reminders of the open company (table reminder): each has a date, a number of days
    /// before (rem_start 0) or after (rem_start 1) it during which it shows, a degree, a
    /// description and the users ("3,7") it shows to.
    /// </summary>
    public static class DAL_REMINDER
    {
        /// <summary>
        /// Adds a reminder made by the signed-in user today and gives its new rem_id, or -1 when
        /// the database refuses it.
        /// </summary>
        public static int Reminder_Add(REMINDER rem)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            try
            {
                MySqlCommand cmd = new MySqlCommand("insert into reminder (rem_date,rem_days,rem_start,rem_degree,rem_description,rem_create_date,users,usr_id) " +
                    "values (@rem_date,@rem_days,@rem_start,@rem_degree,@rem_description,now(),@users,@usr_id); select last_insert_id();", con);
                cmd.Parameters.AddWithValue("@rem_date", (object)rem.rem_date ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@rem_days", rem.rem_days);
                cmd.Parameters.AddWithValue("@rem_start", rem.rem_start);
                cmd.Parameters.AddWithValue("@rem_degree", rem.rem_degree);
                cmd.Parameters.AddWithValue("@rem_description", rem.rem_description);
                cmd.Parameters.AddWithValue("@users", rem.users);
                cmd.Parameters.AddWithValue("@usr_id", DAL_GENERAL.Entered_user.usr_id);
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (MySqlException)
            {
                return -1;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Saves a reminder over the row of its rem_id; its maker and creation date stay.
        /// </summary>
        public static bool Reminder_update(REMINDER rem)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            try
            {
                MySqlCommand cmd = new MySqlCommand("update reminder set rem_date=@rem_date,rem_days=@rem_days,rem_start=@rem_start,rem_degree=@rem_degree," +
                    "rem_description=@rem_description,users=@users where rem_id=@rem_id", con);
                cmd.Parameters.AddWithValue("@rem_date", (object)rem.rem_date ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@rem_days", rem.rem_days);
                cmd.Parameters.AddWithValue("@rem_start", rem.rem_start);
                cmd.Parameters.AddWithValue("@rem_degree", rem.rem_degree);
                cmd.Parameters.AddWithValue("@rem_description", rem.rem_description);
                cmd.Parameters.AddWithValue("@users", rem.users);
                cmd.Parameters.AddWithValue("@rem_id", rem.rem_id);
                con.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (MySqlException)
            {
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        public static bool Reminder_Delete(int rem_id)
        {
            return DAL_GENERAL.one_op("delete from reminder where rem_id=@parm1", rem_id);
        }

        /// <summary>
        /// The reminder with this id; rem_id -1 when there is none.
        /// </summary>
        public static REMINDER Reminder_Get(int rem_id)
        {
            REMINDER rem = new REMINDER();
            rem.rem_id = -1;
            DataTable dt = DAL_GENERAL.select("select * from reminder where rem_id=@parm1", rem_id);
            if (dt.Rows.Count == 0)
                return rem;
            DataRow r = dt.Rows[0];
            rem.rem_id = Convert.ToInt32(r["rem_id"]);
            rem.rem_date = r["rem_date"] == DBNull.Value ? null : Convert.ToDateTime(r["rem_date"]);
            rem.rem_create_date = r["rem_create_date"] == DBNull.Value ? null : Convert.ToDateTime(r["rem_create_date"]);
            rem.rem_days = Convert.ToInt32(r["rem_days"]);
            rem.rem_start = Convert.ToInt32(r["rem_start"]);
            rem.rem_degree = Convert.ToInt32(r["rem_degree"]);
            rem.rem_description = r["rem_description"].ToString();
            rem.users = r["users"].ToString();
            rem.usr_id = r["usr_id"] == DBNull.Value ? -1 : Convert.ToInt32(r["usr_id"]);
            return rem;
        }

        /// <summary>
        /// The reminders that match a condition (" where ..." on the reminder columns, or ""), by
        /// date, with the name of the user who made each: rem_id, rem_date, rem_start, rem_days,
        /// rem_description, usr_name, rem_create_date, rem_degree.
        /// </summary>
        public static DataTable Reminder_All_Get(string cond)
        {
            return DAL_GENERAL.select("select reminder.rem_id,reminder.rem_date,reminder.rem_start,reminder.rem_days,reminder.rem_description,users.usr_name," +
                "reminder.rem_create_date,reminder.rem_degree from reminder left join users on users.usr_id=reminder.usr_id " + cond + " order by reminder.rem_date");
        }
    }
}
