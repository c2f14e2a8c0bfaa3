/*
 * Saves, rewrites, deletes and loads transfers; each write opens its own connection and runs one
 * transaction that covers the header row and all its lines. Add and update first check the number
 * against other transfers, then write the header, then insert every DT_DETAILS row. A taken
 * number, whether the check finds it or a duplicate-key error reports it, comes back as -1 or
 * false instead of an exception. Update never edits lines in place but deletes and reinserts them,
 * so DT_DETAILS must always hold the full set.
 */
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Store-to-store transfers: transport (header) and transport_details (one line per material, with
    /// the store it leaves and the store it enters). The views vw_store_from / vw_store_to read them.
    /// </summary>
    public static class DAL_TRANSPORT
    {
        /// <summary>
        /// Binds name/value pairs in order, with nv[0] a name and nv[1] its value; a trailing
        /// unpaired name is ignored, and a C# null is sent as DBNull.
        /// </summary>
        static MySqlCommand Cmd(MySqlConnection con, MySqlTransaction tr, string sql, params object[] nv)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con, tr);
            for (int i = 0; i + 1 < nv.Length; i += 2) cmd.Parameters.AddWithValue((string)nv[i], nv[i + 1] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>The next transfer number.</summary>
        public static int TRANSPORT_NEW_NO()
        {
            // ifnull makes an empty table start at 1; the number is only read, not reserved, so
            // saving checks it again.
            DataTable dt = DAL_GENERAL.select("select ifnull(max(trs_number),0)+1 from transport");
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        static void Insert_Details(MySqlConnection con, MySqlTransaction tr, TRANSPORT trs)
        {
            // Needs the header's TRS_ID already set. Its column names are the ones
            // TRANSPORT_GET_BY_ID loads, so a loaded transfer saves back as is, and a DBNull note
            // is stored as an empty string.
            foreach (DataRow r in trs.DT_DETAILS.Rows)
                Cmd(con, tr, "insert into transport_details(trs_id,mat_id,det_quntity,det_num,str_id_from,str_id_to,det_note) values(@trs_id,@mat_id,@q,@num,@from,@to,@note)",
                    "@trs_id", trs.TRS_ID, "@mat_id", r["mat_id"], "@q", r["det_quntity"], "@num", r["det_num"], "@from", r["str_id_from"], "@to", r["str_id_to"],
                    "@note", r["DET_NOTE"] == DBNull.Value ? "" : r["DET_NOTE"]).ExecuteNonQuery();
        }

        static bool Number_Used(MySqlConnection con, MySqlTransaction tr, TRANSPORT trs)
        {
            // Excluding the transfer's own id lets an update keep its number; with TRS_ID at -1
            // every row counts.
            return Convert.ToInt32(Cmd(con, tr, "select count(*) from transport where trs_number=@n and trs_id<>@id", "@n", trs.TRS_NUMBER, "@id", trs.TRS_ID).ExecuteScalar()) > 0;
        }

        /// <summary>Saves a new transfer with its lines. Returns the new trs_id, or -1 when the number is taken.</summary>
        public static int TRANSPORT_ADD(TRANSPORT trs)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // Reset first so the check compares the number against every existing transfer.
                trs.TRS_ID = -1;
                if (Number_Used(con, tr, trs))
                {
                    tr.Rollback();
                    return -1;
                }
                MySqlCommand cmd = Cmd(con, tr, "insert into transport(trs_number,trs_date,trs_note,form_id) values(@n,@d,@note,@form_id)",
                    "@n", trs.TRS_NUMBER, "@d", trs.TRS_DATE, "@note", trs.TRS_NOTE ?? "", "@form_id", trs.form_id);
                cmd.ExecuteNonQuery();
                // Written back onto trs so that both Insert_Details and the caller get the new id.
                trs.TRS_ID = (int)cmd.LastInsertedId;
                Insert_Details(con, tr, trs);
                tr.Commit();
                return trs.TRS_ID;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                // 1062 is MySQL's duplicate-key error, for example when another save takes the
                // number between the check and the insert; other errors are rethrown after
                // rollback.
                if (ex.Number == 1062) return -1;
                throw;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>Rewrites a transfer and its lines. False when the number is taken by another transfer.</summary>
        public static bool TRANSPORT_UPDATE(TRANSPORT trs)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                if (Number_Used(con, tr, trs))
                {
                    tr.Rollback();
                    return false;
                }
                Cmd(con, tr, "update transport set trs_number=@n,trs_date=@d,trs_note=@note,form_id=@form_id where trs_id=@id",
                    "@n", trs.TRS_NUMBER, "@d", trs.TRS_DATE, "@note", trs.TRS_NOTE ?? "", "@form_id", trs.form_id, "@id", trs.TRS_ID).ExecuteNonQuery();
                // Deleting and reinserting in the same transaction means a failure leaves the old
                // lines untouched.
                Cmd(con, tr, "delete from transport_details where trs_id=@id", "@id", trs.TRS_ID).ExecuteNonQuery();
                Insert_Details(con, tr, trs);
                tr.Commit();
                return true;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                if (ex.Number == 1062) return false;
                throw;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>Deletes a transfer with its lines.</summary>
        public static bool TRANSPORT_DELETE(int trs_id)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // Lines are deleted before the header. Row counts are not checked, so an unknown
                // id still returns true, while a database error rolls both back and returns false.
                Cmd(con, tr, "delete from transport_details where trs_id=@id", "@id", trs_id).ExecuteNonQuery();
                Cmd(con, tr, "delete from transport where trs_id=@id", "@id", trs_id).ExecuteNonQuery();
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

        /// <summary>One transfer with its lines (material number, names and the unit of each line); TRS_ID is -1 when there is none.</summary>
        public static TRANSPORT TRANSPORT_GET_BY_ID(int trs_id)
        {
            TRANSPORT trs = new TRANSPORT();
            trs.TRS_ID = -1;
            DataTable dt = DAL_GENERAL.select("select * from transport where trs_id=@parm1", trs_id);
            // Lines are loaded even without a header, in det_id order. The inner join drops lines
            // whose material is gone, parent_name is null when vw_material has no row, and
            // det_unit is mat_unit when det_num is 1, else mat_unit2.
            trs.DT_DETAILS = DAL_GENERAL.select("select d.mat_id,m.mat_number,m.mat_name,v.parent_name,d.det_num,d.str_id_from,d.str_id_to,d.det_quntity,d.det_note," +
                "case when d.det_num=1 then m.mat_unit else m.mat_unit2 end as det_unit from transport_details d join material m on m.mat_id=d.mat_id " +
                "left join vw_material v on v.mat_id=d.mat_id where d.trs_id=@parm1 order by d.det_id", trs_id);
            // No header row leaves TRS_ID at -1, which is what callers check.
            if (dt.Rows.Count == 0) return trs;
            DataRow r = dt.Rows[0];
            trs.TRS_ID = Convert.ToInt32(r["trs_id"]);
            trs.TRS_NUMBER = Convert.ToInt32(r["trs_number"]);
            trs.TRS_DATE = Convert.ToDateTime(r["trs_date"]);
            trs.TRS_NOTE = r["trs_note"] == DBNull.Value ? "" : r["trs_note"].ToString();
            trs.form_id = r["form_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["form_id"]);
            return trs;
        }
    }
}
