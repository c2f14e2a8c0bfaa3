using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace DAL
{
    /// <summary>
    /// The activity log of the open company (table logs): who did what on which screen, when and
    /// from which computer.
    /// </summary>
    public static class DAL_LOGS
    {
        /// <summary>
        /// Writes an entry for the signed-in user on this computer, now.
        /// </summary>
        public static bool LOG_ADD(LOGS log)
        {
            return DAL_GENERAL.one_op("insert into logs (log_date,usr_id,log_kind,log_action,log_notes,log_pc) values (now(),@parm1,@parm2,@parm3,@parm4,@parm5)",
                DAL_GENERAL.Entered_user.usr_id, log.LOG_KIND, log.LOG_ACTION, log.LOG_NOTES, DAL_GENERAL.pc_name);
        }

        /// <summary>
        /// The entries that match a condition (" where ..."), in which @parm1 and @parm2 stand for
        /// parm.start_date and parm.end_date: id_pk, log_date, usr_name, log_pc, log_kind,
        /// log_action, log_notes.
        /// </summary>
        public static DataTable LOGS_GET(Parm parm, string cond)
        {
            return DAL_GENERAL.select("select logs.id_pk,logs.log_date,users.usr_name,logs.log_pc,logs.log_kind,logs.log_action,logs.log_notes " +
                "from logs left join users on users.usr_id=logs.usr_id " + cond + " order by logs.log_date", parm.start_date.Date, parm.end_date.Date);
        }

        /// <summary>
        /// Deletes the entries of a list of ids ("-1,4,9").
        /// </summary>
        public static bool LOGS_DELETE(string list_id)
        {
            List<object> ids = new List<object>();
            string marks = "";
            foreach (string id in list_id.Split(','))
            {
                ids.Add(int.Parse(id.Trim()));
                marks += (marks.Length > 0 ? "," : "") + "@parm" + ids.Count;
            }
            return DAL_GENERAL.one_op("delete from logs where id_pk in (" + marks + ")", ids.ToArray());
        }
    }
}
