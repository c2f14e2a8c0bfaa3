using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Users, their permissions (user_permissions: per_name, per_value) and their saved grid layouts
    /// (setting_layout) and report conditions (setting_condition).
    /// </summary>
    public static class DAL_USER
    {
        /// <summary>The user whose name and password match, as a row with usr_id; no row when they do not.</summary>
        public static DataTable CheckUser(USER usr)
        {
            return DAL_GENERAL.select("select usr_id,usr_name from users where usr_name=@parm1 and usr_password=@parm2", usr.usr_name, usr.usr_password ?? "");
        }

        /// <summary>
        /// One user with the permissions table the program checks (PER_NAME, per_value). As it is read at
        /// login, the user's saved grid layouts and report conditions are loaded into DAL_GENERAL with it.
        /// </summary>
        public static USER Get(int usr_id)
        {
            USER u = new USER();
            u.usr_id = -1;
            DataTable dt = DAL_GENERAL.select("select * from users where usr_id=@parm1", usr_id);
            u.dt_permissions = DAL_GENERAL.select("select per_name as PER_NAME,per_value from user_permissions where usr_id=@parm1", usr_id);
            DAL_GENERAL.dt_setting_layout = DAL_GENERAL.select("select id_pk,usr_id,form_name,layout,print_fields,selection_mode,0 as changed from setting_layout where usr_id=@parm1", usr_id);
            DAL_GENERAL.dt_setting_layout.Columns["changed"].ReadOnly = false;
            DAL_GENERAL.dt_setting_condition = DAL_GENERAL.select("select usr_id,form_name,cond from setting_condition where usr_id=@parm1", usr_id);
            if (dt.Rows.Count == 0) return u;
            DataRow r = dt.Rows[0];
            u.usr_id = Convert.ToInt32(r["usr_id"]);
            u.usr_name = r["usr_name"].ToString();
            u.cnt_id = r["cnt_id"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["cnt_id"]);
            u.ofr_id = r["ofr_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["ofr_id"]);
            u.panels = r["panels"] == DBNull.Value ? "" : r["panels"].ToString();
            return u;
        }

        /// <summary>All users (usr_id, usr_name) for the user pickers.</summary>
        public static DataTable GetAll()
        {
            return DAL_GENERAL.select("select usr_id,usr_name from users order by usr_id");
        }

        /// <summary>Whether another user (not usr_id) already bears the name.</summary>
        public static bool Name_Used(string usr_name, int usr_id)
        {
            return DAL_GENERAL.select("select usr_id from users where usr_name=@parm1 and usr_id<>@parm2", usr_name, usr_id).Rows.Count > 0;
        }

        /// <summary>Adds a user with its name and password; -1 when the name is empty or taken.</summary>
        public static int Add(USER usr)
        {
            if (string.IsNullOrWhiteSpace(usr.usr_name) || Name_Used(usr.usr_name, -1)) return -1;
            int id = DAL_GENERAL.New_ID("users", "usr_id");
            if (!DAL_GENERAL.one_op("insert into users(usr_id,usr_name,usr_password) values(@parm1,@parm2,@parm3)", id, usr.usr_name, usr.usr_password ?? ""))
                return -1;
            return id;
        }

        /// <summary>Renames a user; false when the name is empty or taken.</summary>
        public static bool Rename(int usr_id, string usr_name)
        {
            if (string.IsNullOrWhiteSpace(usr_name) || Name_Used(usr_name, usr_id)) return false;
            return DAL_GENERAL.one_op("update users set usr_name=@parm1 where usr_id=@parm2", usr_name, usr_id);
        }

        public static bool Change_Password(int usr_id, string usr_password)
        {
            return DAL_GENERAL.one_op("update users set usr_password=@parm1 where usr_id=@parm2", usr_password ?? "", usr_id);
        }

        /// <summary>Deletes a user with its permissions; user 1 (the administrator) stays.</summary>
        public static bool Delete(int usr_id)
        {
            if (usr_id == 1) return false;
            return DAL_GENERAL.one_op("delete from user_permissions where usr_id=@parm1; delete from users where usr_id=@parm1", usr_id);
        }

        /// <summary>The user's permission rows (per_name, per_value).</summary>
        public static DataTable Permissions_Get(int usr_id)
        {
            return DAL_GENERAL.select("select per_name,per_value from user_permissions where usr_id=@parm1", usr_id);
        }

        /// <summary>Replaces the user's permission rows with the given ones (per_name, per_value), all or none.</summary>
        public static bool Permissions_Save(int usr_id, DataTable permissions)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                MySqlCommand del = new MySqlCommand("delete from user_permissions where usr_id=@usr_id", con, tr);
                del.Parameters.AddWithValue("@usr_id", usr_id);
                del.ExecuteNonQuery();
                foreach (DataRow r in permissions.Rows)
                {
                    MySqlCommand cmd = new MySqlCommand("insert into user_permissions(usr_id,per_name,per_value) values(@usr_id,@per_name,@per_value)", con, tr);
                    cmd.Parameters.AddWithValue("@usr_id", usr_id);
                    cmd.Parameters.AddWithValue("@per_name", r["per_name"]);
                    cmd.Parameters.AddWithValue("@per_value", r["per_value"]);
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
                return true;
            }
            catch (MySqlException)
            {
                tr.Rollback();
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Writes back the logged-in user's grid layouts that were changed (changed=1; id_pk -1 is a new row)
        /// and replaces the user's saved report conditions with the rows held in memory.
        /// </summary>
        public static bool Update_setting_layout_and_condtion()
        {
            int usr_id = DAL_GENERAL.Entered_user.usr_id;
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                DataTable lay = DAL_GENERAL.dt_setting_layout;
                if (lay != null)
                    foreach (DataRow r in lay.Rows)
                    {
                        if (r.RowState == DataRowState.Deleted) continue;
                        if (lay.Columns.Contains("changed") && (r["changed"] == DBNull.Value || Convert.ToInt32(r["changed"]) != 1)) continue;
                        bool is_new = r["id_pk"] == DBNull.Value || Convert.ToInt32(r["id_pk"]) == -1;
                        MySqlCommand cmd = new MySqlCommand(is_new
                            ? "insert into setting_layout(usr_id,form_name,layout,print_fields,selection_mode) values(@usr_id,@form_name,@layout,@print_fields,@selection_mode)"
                            : "update setting_layout set layout=@layout,print_fields=@print_fields,selection_mode=@selection_mode where id_pk=@id_pk", con, tr);
                        cmd.Parameters.AddWithValue("@usr_id", usr_id);
                        cmd.Parameters.AddWithValue("@form_name", r["form_name"]);
                        cmd.Parameters.AddWithValue("@layout", r["layout"]);
                        cmd.Parameters.AddWithValue("@print_fields", r["print_fields"]);
                        cmd.Parameters.AddWithValue("@selection_mode", lay.Columns.Contains("selection_mode") && r["selection_mode"] != DBNull.Value ? r["selection_mode"] : 0);
                        cmd.Parameters.AddWithValue("@id_pk", is_new ? DBNull.Value : r["id_pk"]);
                        cmd.ExecuteNonQuery();
                        if (is_new) r["id_pk"] = (int)cmd.LastInsertedId;
                        if (lay.Columns.Contains("changed")) r["changed"] = 0;
                    }
                DataTable cond = DAL_GENERAL.dt_setting_condition;
                if (cond != null)
                {
                    MySqlCommand del = new MySqlCommand("delete from setting_condition where usr_id=@usr_id", con, tr);
                    del.Parameters.AddWithValue("@usr_id", usr_id);
                    del.ExecuteNonQuery();
                    foreach (DataRow r in cond.Rows)
                    {
                        if (r.RowState == DataRowState.Deleted) continue;
                        MySqlCommand cmd = new MySqlCommand("insert into setting_condition(usr_id,form_name,cond) values(@usr_id,@form_name,@cond)", con, tr);
                        cmd.Parameters.AddWithValue("@usr_id", usr_id);
                        cmd.Parameters.AddWithValue("@form_name", r["form_name"]);
                        cmd.Parameters.AddWithValue("@cond", r["cond"]);
                        cmd.ExecuteNonQuery();
                    }
                }
                tr.Commit();
                return true;
            }
            catch (MySqlException)
            {
                tr.Rollback();
                return false;
            }
            finally
            {
                con.Close();
            }
        }
    }
}
