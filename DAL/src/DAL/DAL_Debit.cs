/*
 * Reads and writes journal vouchers with their lines in MySQL, along with their recycle-bin
 * copies, exchange-difference entries, trips and work sheets. Each multi-table write opens its own
 * connection and transaction and checks the number first. It then writes the header and after that
 * the lines, committing only when every statement has succeeded. Before an update or a delete
 * changes anything, the voucher is copied to the recycle bin. Reads go through DAL_GENERAL.select
 * with positional values and are mapped into Debit or TRIP objects, with fixed defaults for null
 * columns. New numbers are the current maximum plus one, counted per table, per form or per trip
 * kind.
 */
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Journal vouchers (debit + debit_details), their recycle-bin copies (delete_debit +
    /// delete_debit_details), exchange-difference entries (debit_def), trips and work sheets.
    /// A line's cur_price is stored as the multiplier into currency 0 (balance_now sums
    /// det_loaner * CUR_PRICE); for a currency marked cur_div that is 1/rate, and the rate as typed
    /// is kept in cur_price_equal. Debit_Get gives the typed rate back as cur_price.
    /// </summary>
    public static class DAL_Debit
    {
        // Header columns copied into the recycle bin with the voucher.
        const string DEBIT_COLUMNS = "deb_id,deb_number,voucher_number,deb_date,deb_note,ty,cur_id,cur_price,cnt_id,bil_id,form_id,deb_security,deb_amount,acc_id,cor_id,def_id,man_id,deb_sufix";
        // Detail columns a voucher form may hand in; a column the form's table lacks is left to its default.
        static readonly string[] DETAIL_COLUMNS = { "ACC_ID", "ACC_ID2", "det_maduin", "det_loaner", "det_note", "cur_id", "cur_def", "cnt_id", "sal_id", "sal_id2", "det_kind", "det_document_number", "det_document_date", "det_sat", "det_sun", "det_mon", "det_tus", "det_win", "det_thr", "det_fri", "det_single_price", "det_quntity", "det_quntity_out", "det_single_price_out", "mat_id", "mat_id_out" };
        /// <summary>
        /// Unlike DETAIL_COLUMNS, this list carries both cur_price (the stored multiplier) and
        /// cur_price_equal (the typed rate), so a recycle-bin copy keeps both and Delete_Debit_Get
        /// can return the typed rate just as Debit_Get does.
        /// </summary>
        const string DETAIL_COPY_COLUMNS = "ACC_ID,ACC_ID2,det_maduin,det_loaner,det_note,cur_id,cur_price,cur_price_equal,cur_def,cnt_id,sal_id,sal_id2,det_kind,det_document_number,det_document_date,det_sat,det_sun,det_mon,det_tus,det_win,det_thr,det_fri,det_single_price,det_quntity,det_quntity_out,det_single_price_out,mat_id,mat_id_out";

        /// <summary>
        /// Turns a C# null into DBNull so that MySqlCommand sends SQL NULL; any other value passes
        /// through unchanged.
        /// </summary>
        static object Val(object v)
        {
            return v ?? DBNull.Value;
        }
        /// <summary>
        /// Treats both null and DBNull as "no value", so database reads and in-memory values share
        /// one path.
        /// </summary>
        static int? IntN(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            return Convert.ToInt32(v);
        }
        static decimal? DecN(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            return Convert.ToDecimal(v);
        }
        /// <summary>
        /// Gives 0 for a null table, no rows or a NULL first cell. Callers wrap max() in
        /// ifnull(...,0) and add 1, so the first number on an empty table is 1.
        /// </summary>
        static int Scalar_Int(string sql, params object[] v)
        {
            DataTable dt = DAL_GENERAL.select(sql, v);
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) return 0;
            return Convert.ToInt32(dt.Rows[0][0]);
        }
        /// <summary>
        /// Falls back to user id 1 when nobody is signed in, so the recycle-bin copy always gets a
        /// usr_id.
        /// </summary>
        static int Current_User()
        {
            return DAL_GENERAL.Entered_user == null ? 1 : DAL_GENERAL.Entered_user.usr_id;
        }

        /// <summary>The next journal entry number over all vouchers.</summary>
        public static int Debit_New_NO()
        {
            // Counts over every voucher of every form, unlike Voucher_New_NO, which counts within
            // one form_id.
            return Scalar_Int("select ifnull(max(deb_number),0) from debit") + 1;
        }
        /// <summary>The next voucher number of one voucher form.</summary>
        public static int Voucher_New_NO(int form_id)
        {
            return Scalar_Int("select ifnull(max(voucher_number),0) from debit where form_id=@parm1", form_id) + 1;
        }

        /// <summary>
        /// The INSERT and UPDATE in Debit_Add and Debit_Update both bind these same parameter
        /// names, so adding a header column means changing this method and both SQL texts together.
        /// </summary>
        static void Add_Header_Params(MySqlCommand cmd, Debit deb)
        {
            cmd.Parameters.AddWithValue("@deb_number", deb.deb_number);
            cmd.Parameters.AddWithValue("@voucher_number", Val(deb.voucher_number));
            cmd.Parameters.AddWithValue("@deb_date", deb.deb_date);
            // A null note is stored as an empty string, not NULL.
            cmd.Parameters.AddWithValue("@deb_note", deb.deb_note ?? "");
            cmd.Parameters.AddWithValue("@ty", deb.ty);
            cmd.Parameters.AddWithValue("@cur_id", Val(deb.cur_id));
            cmd.Parameters.AddWithValue("@cur_price", deb.cur_price);
            cmd.Parameters.AddWithValue("@cnt_id", Val(deb.cnt_id));
            cmd.Parameters.AddWithValue("@bil_id", Val(deb.BIL_ID));
            cmd.Parameters.AddWithValue("@form_id", deb.form_id);
            cmd.Parameters.AddWithValue("@deb_security", deb.DEB_SECURITY);
            cmd.Parameters.AddWithValue("@deb_amount", Val(deb.deb_amount));
            cmd.Parameters.AddWithValue("@acc_id", Val(deb.acc_id));
            cmd.Parameters.AddWithValue("@cor_id", Val(deb.COR_ID));
            cmd.Parameters.AddWithValue("@def_id", Val(deb.DEF_ID));
        }

        /// <summary>Writes the voucher's lines; each line's rate is turned into the multiplier into currency 0.</summary>
        static void Insert_Details(MySqlConnection con, MySqlTransaction tr, int deb_id, DataTable dt_dets)
        {
            // A null table means the voucher has no lines; the header is still saved.
            if (dt_dets == null) return;
            foreach (DataRow row in dt_dets.Rows)
            {
                // Reading the fields of a deleted DataRow throws, so rows removed in the form's
                // grid are skipped rather than read.
                if (row.RowState == DataRowState.Deleted) continue;
                string cols = "deb_id,guid";
                string vals = "@deb_id,UUID()";
                MySqlCommand cmd = new MySqlCommand("", con, tr);
                cmd.Parameters.AddWithValue("@deb_id", deb_id);
                foreach (string c in DETAIL_COLUMNS)
                {
                    // DataColumnCollection.Contains ignores case, so a form column called acc_id
                    // still matches ACC_ID.
                    if (!dt_dets.Columns.Contains(c)) continue;
                    cols += "," + c;
                    vals += ",@" + c;
                    object v = row[c];
                    // An empty side of a line is stored as 0.
                    if (v == DBNull.Value && (c == "det_maduin" || c == "det_loaner")) v = 0m;
                    cmd.Parameters.AddWithValue("@" + c, v);
                }
                // A missing, NULL or zero rate becomes 1, which stores the line at par and avoids
                // the 1/0 in the SQL below.
                decimal rate = 1;
                if (dt_dets.Columns.Contains("cur_price") && row["cur_price"] != DBNull.Value)
                    rate = Convert.ToDecimal(row["cur_price"]);
                if (rate == 0) rate = 1;
                cols += ",cur_price,cur_price_equal";
                // The currency's cur_div flag is looked up inside the INSERT itself. For a cur_div
                // currency with a typed rate of 1500, cur_price gets 1/1500 and cur_price_equal
                // gets 1500; for any other currency with a typed 0.8, both get 0.8. If the line's
                // cur_id is NULL, the subquery yields NULL, the comparison is not true, and the
                // typed rate is stored unchanged.
                vals += ",case when (select cur_div from dt_currency where cur_id=@cur_id_line)=1 then 1/@rate else @rate end,@rate";
                cmd.Parameters.AddWithValue("@rate", rate);
                // This separate parameter exists because the form's table may lack cur_id; in that
                // case currency 0 is looked up.
                cmd.Parameters.AddWithValue("@cur_id_line", dt_dets.Columns.Contains("cur_id") ? row["cur_id"] : 0);
                cmd.CommandText = "insert into debit_details(" + cols + ") values(" + vals + ")";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// On an update, the voucher's own row is excluded, so saving it again under its current
        /// number is not a clash. A voucher without a number is never checked.
        /// </summary>
        static bool Voucher_Number_Used(MySqlConnection con, MySqlTransaction tr, Debit deb)
        {
            if (deb.voucher_number == null) return false;
            // The query runs inside the caller's transaction, so it sees the same state as the
            // insert or update that follows it.
            MySqlCommand cmd = new MySqlCommand("select count(*) from debit where voucher_number=@voucher_number and form_id=@form_id and deb_id<>@deb_id", con, tr);
            cmd.Parameters.AddWithValue("@voucher_number", deb.voucher_number);
            cmd.Parameters.AddWithValue("@form_id", deb.form_id);
            cmd.Parameters.AddWithValue("@deb_id", deb.deb_id);
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>
        /// Saves a new voucher with its lines in one transaction. Returns the new deb_id, -1 when the
        /// voucher number is already used by the same form, -2 on any other duplicate key.
        /// </summary>
        public static int? Debit_Add(Debit deb)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // The duplicate number is caught here and reported as -1. A duplicate key the
                // database itself raises later is reported as -2, so callers can tell the two
                // apart.
                if (Voucher_Number_Used(con, tr, deb))
                {
                    tr.Rollback();
                    return -1;
                }
                MySqlCommand cmd = new MySqlCommand("insert into debit(deb_number,voucher_number,deb_date,deb_note,ty,cur_id,cur_price,cnt_id,bil_id,form_id,deb_security,deb_amount,acc_id,cor_id,def_id,guid,sync) " +
                    "values(@deb_number,@voucher_number,@deb_date,@deb_note,@ty,@cur_id,@cur_price,@cnt_id,@bil_id,@form_id,@deb_security,@deb_amount,@acc_id,@cor_id,@def_id,UUID(),0)", con, tr);
                Add_Header_Params(cmd, deb);
                cmd.ExecuteNonQuery();
                // LastInsertedId is read from this header insert before any line is written; every
                // line's deb_id comes from it.
                int id = (int)cmd.LastInsertedId;
                Insert_Details(con, tr, id, deb.dt_dets);
                tr.Commit();
                return id;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                // 1062 is MySQL's duplicate-entry error. Any other MySqlException is rethrown
                // after the rollback, and the connection is still closed in finally.
                if (ex.Number == 1062) return -2;
                throw;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>Copies a voucher into the recycle bin: op_type 0 for a delete, 1 for the old copy of an update.</summary>
        static void Copy_To_Recycle(MySqlConnection con, MySqlTransaction tr, int deb_id, int op_type, string note)
        {
            // INSERT ... SELECT copies the row straight from debit, so the copy holds what is
            // stored at this moment. That is why callers run this before changing or deleting
            // anything.
            MySqlCommand cmd = new MySqlCommand("insert into delete_debit(" + DEBIT_COLUMNS + ",op_type,op_note,op_date,usr_id) select " + DEBIT_COLUMNS + ",@op_type,@op_note,now(),@usr_id from debit where deb_id=@deb_id", con, tr);
            cmd.Parameters.AddWithValue("@op_type", op_type);
            cmd.Parameters.AddWithValue("@op_note", note ?? "");
            cmd.Parameters.AddWithValue("@usr_id", Current_User());
            cmd.Parameters.AddWithValue("@deb_id", deb_id);
            // When no debit row has this deb_id, nothing is copied and no detail copy is
            // attempted.
            if (cmd.ExecuteNonQuery() == 0) return;
            // The new op_id ties the copied lines to this copy of the header. Delete_Debit_Get
            // reads both halves by it.
            long op_id = cmd.LastInsertedId;
            MySqlCommand cmd2 = new MySqlCommand("insert into delete_debit_details(op_id," + DETAIL_COPY_COLUMNS + ") select @op_id," + DETAIL_COPY_COLUMNS + " from debit_details where deb_id=@deb_id", con, tr);
            cmd2.Parameters.AddWithValue("@op_id", op_id);
            cmd2.Parameters.AddWithValue("@deb_id", deb_id);
            cmd2.ExecuteNonQuery();
        }

        /// <summary>
        /// Same as the two-argument overload, with an empty reason stored in op_note.
        /// </summary>
        public static bool? Debit_Update(Debit deb)
        {
            return Debit_Update(deb, "");
        }
        /// <summary>
        /// Replaces a voucher's header and lines; the old copy goes to the recycle bin with the
        /// reason. Returns false when the voucher number is used by another voucher of the form.
        /// </summary>
        public static bool? Debit_Update(Debit deb, string reason)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // Both a number clash found here and a duplicate-key error raised later come back
                // as false, so callers cannot tell them apart.
                if (Voucher_Number_Used(con, tr, deb))
                {
                    tr.Rollback();
                    return false;
                }
                // The old copy is taken first, inside the same transaction. If the update fails,
                // the rollback also removes the copy.
                Copy_To_Recycle(con, tr, deb.deb_id, 1, reason);
                // sync is reset to 0 on every update.
                MySqlCommand cmd = new MySqlCommand("update debit set deb_number=@deb_number,voucher_number=@voucher_number,deb_date=@deb_date,deb_note=@deb_note,ty=@ty,cur_id=@cur_id,cur_price=@cur_price,cnt_id=@cnt_id,bil_id=@bil_id,form_id=@form_id,deb_security=@deb_security,deb_amount=@deb_amount,acc_id=@acc_id,cor_id=@cor_id,def_id=@def_id,sync=0 where deb_id=@id", con, tr);
                Add_Header_Params(cmd, deb);
                cmd.Parameters.AddWithValue("@id", deb.deb_id);
                cmd.ExecuteNonQuery();
                // Lines are not matched one by one: all old lines are deleted and the current
                // table is reinserted. Line det_ids therefore change on every save.
                MySqlCommand del = new MySqlCommand("delete from debit_details where deb_id=@id", con, tr);
                del.Parameters.AddWithValue("@id", deb.deb_id);
                del.ExecuteNonQuery();
                Insert_Details(con, tr, deb.deb_id, deb.dt_dets);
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

        /// <summary>Deletes a voucher with its lines, keeping a copy in the recycle bin.</summary>
        public static bool? Debit_Delete(int deb_id, string reason)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // The copy is taken before the delete batch runs, while the rows still exist.
                Copy_To_Recycle(con, tr, deb_id, 0, reason);
                // The audit row is selected from debit first, because the row is gone once the
                // last statement runs. Lines are removed before the header. current_user() here is
                // MySQL's connection account, not the application user that Current_User gives the
                // recycle bin.
                MySqlCommand cmd = new MySqlCommand("insert into audit(table_name,op_guid,op_by) select 'debit',guid,current_user() from debit where deb_id=@id and guid is not null; delete from debit_details where deb_id=@id; delete from debit where deb_id=@id;", con, tr);
                cmd.Parameters.AddWithValue("@id", deb_id);
                cmd.ExecuteNonQuery();
                tr.Commit();
                return true;
            }
            catch (MySqlException)
            {
                // Any MySqlException rolls the whole delete back, including the recycle-bin copy,
                // and returns false. Other exceptions propagate.
                tr.Rollback();
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Shared by Debit_Get and Delete_Debit_Get, since delete_debit carries the same header
        /// columns as debit.
        /// </summary>
        static Debit Read_Debit(DataTable head, DataTable dets)
        {
            Debit deb = new Debit();
            // With no header row, the lines are still attached, so a caller testing deb_id == -1
            // gets an object with a usable dt_dets.
            if (head == null || head.Rows.Count == 0)
            {
                deb.deb_id = -1;
                deb.dt_dets = dets;
                return deb;
            }
            DataRow r = head.Rows[0];
            deb.deb_id = Convert.ToInt32(r["deb_id"]);
            // NULL header columns get fixed defaults: number, currency, form and security become
            // 0, the rate becomes 1 and the suffix becomes "C".
            deb.deb_number = r["deb_number"] == DBNull.Value ? 0 : Convert.ToInt32(r["deb_number"]);
            deb.voucher_number = IntN(r["voucher_number"]);
            deb.deb_date = Convert.ToDateTime(r["deb_date"]);
            deb.deb_note = r["deb_note"].ToString();
            deb.ty = r["ty"].ToString();
            deb.cur_id = r["cur_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["cur_id"]);
            deb.cur_price = r["cur_price"] == DBNull.Value ? 1 : Convert.ToDecimal(r["cur_price"]);
            deb.cnt_id = IntN(r["cnt_id"]);
            deb.BIL_ID = IntN(r["bil_id"]);
            deb.form_id = r["form_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["form_id"]);
            deb.DEB_SECURITY = r["deb_security"] == DBNull.Value ? 0 : Convert.ToInt32(r["deb_security"]);
            deb.deb_amount = DecN(r["deb_amount"]);
            deb.acc_id = IntN(r["acc_id"]);
            deb.COR_ID = IntN(r["cor_id"]);
            deb.DEF_ID = IntN(r["def_id"]);
            deb.DEB_SUFIX = r["deb_sufix"] == DBNull.Value ? "C" : r["deb_sufix"].ToString();
            deb.dt_dets = dets;
            return deb;
        }

        // The lines as the voucher forms show them: the typed rate as cur_price and the names of
        // both accounts, the currency and the salesman.
        const string DETAIL_SELECT = "select d.det_id,d.ACC_ID,d.ACC_ID2,d.det_maduin,d.det_loaner,d.det_note,d.cur_id," +
            "case when c.cur_div=1 then d.cur_price_equal else d.cur_price end as cur_price,d.cur_def,d.cnt_id,d.sal_id,d.sal_id2,d.det_kind," +
            "d.det_document_number,d.det_document_date,d.det_sat,d.det_sun,d.det_mon,d.det_tus,d.det_win,d.det_thr,d.det_fri,d.det_single_price," +
            "d.det_quntity,d.det_quntity_out,d.det_single_price_out,d.mat_id,d.mat_id_out," +
            "a.acc_name,a.acc_number,a2.acc_name as acc_name2,a2.acc_number as acc_number2,c.cur_name,s.sal_name ";

        /// <summary>Reads a voucher with its lines; a missing voucher comes back with deb_id -1.</summary>
        public static Debit Debit_Get(int deb_id)
        {
            // Both queries bind deb_id to @parm1.
            DataTable head = DAL_GENERAL.select("select * from debit where deb_id=@parm1", deb_id);
            // DETAIL_SELECT ends with a space, which lets ",d.deb_id from" follow it directly. The
            // joins are left joins, so a line whose account, currency or salesman row is missing
            // still appears, with NULL names.
            DataTable dets = DAL_GENERAL.select(DETAIL_SELECT + ",d.deb_id from debit_details d left join account a on d.ACC_ID=a.ACC_ID left join account a2 on d.ACC_ID2=a2.ACC_ID " +
                "left join dt_currency c on d.cur_id=c.cur_id left join dt_saleman s on d.sal_id=s.sal_id where d.deb_id=@parm1 order by d.det_id", deb_id);
            return Read_Debit(head, dets);
        }

        /// <summary>Reads the recycle-bin copy saved under op_id.</summary>
        public static Debit Delete_Debit_Get(int op_id)
        {
            DataTable head = DAL_GENERAL.select("select * from delete_debit where op_id=@parm1", op_id);
            // Copied lines are looked up by op_id, not deb_id, because one voucher can have many
            // recycle-bin copies, one per update or delete.
            DataTable dets = DAL_GENERAL.select(DETAIL_SELECT + " from delete_debit_details d left join account a on d.ACC_ID=a.ACC_ID left join account a2 on d.ACC_ID2=a2.ACC_ID " +
                "left join dt_currency c on d.cur_id=c.cur_id left join dt_saleman s on d.sal_id=s.sal_id where d.op_id=@parm1 order by d.det_id", op_id);
            Debit deb = Read_Debit(head, dets);
            return deb;
        }

        /// <summary>
        /// The box's lines of one day: each line posted to the box account in the currency, with the
        /// other account of the entry.
        /// </summary>
        public static DataTable Debit_Box_Get(DateTime date, int acc_id, int cur_id)
        {
            // Only lines whose ACC_ID is the box account are returned, and acc_name is built from
            // ACC_ID2, the other side. It reads as number, a space, then name, with an empty
            // string for a missing part. The inner join on dt_currency drops lines whose currency
            // has no row. Casting deb_date to a date and passing date.Date makes the time of day
            // irrelevant, and deb_time comes out in 12-hour form such as 03:45 PM.
            return DAL_GENERAL.select("select debit.deb_id,debit_details.det_maduin,debit_details.det_loaner,concat(ifnull(account.acc_number,''),' ',ifnull(account.acc_name,'')) as acc_name," +
                "debit_details.ACC_ID2,debit_details.det_note,debit.BIL_ID,debit_details.cur_id,debit_details.cnt_id," +
                "case when dt_currency.cur_div=1 then debit_details.cur_price_equal else debit_details.cur_price end as cur_price,debit.ty,debit.deb_number,debit.voucher_number," +
                "debit_details.det_document_number,debit_details.det_document_date,debit_details.sal_id,debit.deb_sufix,time_format(debit.deb_time,'%h:%i %p') as deb_time,dt_currency.cur_name " +
                "from debit_details inner join debit on debit_details.deb_id=debit.deb_id left join account on debit_details.ACC_ID2=account.ACC_ID " +
                "inner join dt_currency on debit_details.cur_id=dt_currency.cur_id " +
                "where debit_details.ACC_ID=@parm1 and debit_details.cur_id=@parm2 and cast(debit.deb_date as date)=@parm3 order by debit.deb_id", acc_id, cur_id, date.Date);
        }
        /// <summary>The pharmacy edition's box: the same lines of the day.</summary>
        public static DataTable Debit_Box_pharmcy_Get(DateTime date, int acc_id, int cur_id)
        {
            // Runs the very same query as Debit_Box_Get.
            return Debit_Box_Get(date, acc_id, cur_id);
        }

        /// <summary>The balance (credit less debit) of an account in one currency up to and including the date.</summary>
        public static decimal Factory_balance_Date_get(int acc_id, int cur_id, DateTime date)
        {
            // Sums raw line amounts in the one currency without applying cur_price. With 500 in
            // det_loaner and 200 in det_maduin up to the date, the result is 300. No lines gives 0
            // through the ifnull calls.
            DataTable dt = DAL_GENERAL.select("select ifnull(sum(debit_details.det_loaner),0)-ifnull(sum(debit_details.det_maduin),0) from debit_details inner join debit on debit_details.deb_id=debit.deb_id " +
                "where debit_details.ACC_ID=@parm1 and debit_details.cur_id=@parm2 and cast(debit.deb_date as date)<=@parm3", acc_id, cur_id, date.Date);
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) return 0;
            return Convert.ToDecimal(dt.Rows[0][0]);
        }

        /// <summary>
        /// The journal's lines under the caller's condition (which names ty, deb_date, bil_id and
        /// cnt_id and binds @start_date/@end_date), for one account or all (-1).
        /// </summary>
        public static DataTable Debit_Daily(string where, int acc_id, DateTime start_date, DateTime end_date)
        {
            // The query is wrapped as derived table t so the caller's condition can use its
            // aliases: acc_id, deb_date already cast to a date, and the typed-rate cur_price.
            string sql = "select * from (select debit.deb_id,debit_details.det_id,debit_details.det_maduin,debit_details.det_loaner," +
                "concat(ifnull(account.acc_number,''),' ',ifnull(account.acc_name,'')) as acc_name,cast(debit.deb_date as date) as deb_date,debit.deb_note,dt_currency.cur_name," +
                "case when dt_currency.cur_div=1 then debit_details.cur_price_equal else debit_details.cur_price end as cur_price,debit_details.ACC_ID as acc_id,debit.bil_id,debit.ty,debit.cnt_id,debit.deb_number " +
                "from debit_details inner join debit on debit_details.deb_id=debit.deb_id left join account on debit_details.ACC_ID=account.ACC_ID " +
                "left join dt_currency on debit_details.cur_id=dt_currency.cur_id) t " + where;
            // The caller's text must begin with "where" and a condition, because this appends "
            // and"; -1 adds no account filter.
            if (acc_id != -1) sql += " and acc_id=@acc_id";
            sql += " order by deb_date,deb_number,deb_id,det_id";
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                MySqlCommand cmd = new MySqlCommand(sql, con);
                // All three parameters are bound on every call, whether or not the caller's
                // condition uses the dates, or the account filter was added.
                cmd.Parameters.AddWithValue("@start_date", start_date.Date);
                cmd.Parameters.AddWithValue("@end_date", end_date.Date);
                cmd.Parameters.AddWithValue("@acc_id", acc_id);
                // MySqlDataAdapter.Fill opens and closes the connection itself, which is why there
                // is no explicit Open here.
                new MySqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>Deletes an exchange-difference entry with the vouchers it made.</summary>
        public static bool? Debit_Def_Delete(int def_id)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // Lines go first, picked through def_id, then the vouchers the entry made, then
                // the entry itself, all in one transaction. Nothing is copied to the recycle bin.
                MySqlCommand cmd = new MySqlCommand("delete from debit_details where deb_id in(select deb_id from debit where def_id=@id); delete from debit where def_id=@id; delete from debit_def where def_id=@id;", con, tr);
                cmd.Parameters.AddWithValue("@id", def_id);
                cmd.ExecuteNonQuery();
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

        /// <summary>The next trip number of a trip kind (8 or 9).</summary>
        public static int Trip_New_NO(int trp_type)
        {
            // Numbering is separate for each trp_type, so two kinds can both have trip 1.
            return Scalar_Int("select ifnull(max(trp_number),0) from trip where trp_type=@parm1", trp_type) + 1;
        }

        /// <summary>Reads a trip; a missing trip comes back with TRP_ID -1.</summary>
        public static TRIP Trip_Get(int trp_id)
        {
            TRIP m = new TRIP { TRP_ID = -1 };
            DataTable dt = DAL_GENERAL.select("select * from trip where trp_id=@parm1", trp_id);
            // With no row, the caller gets an object whose TRP_ID is -1 and whose other fields are
            // unset.
            if (dt == null || dt.Rows.Count == 0) return m;
            DataRow r = dt.Rows[0];
            // These columns are converted without a null check. Convert.ToInt32 and the other
            // Convert methods throw InvalidCastException on DBNull, so a stored trip must have all
            // of them filled.
            m.TRP_ID = Convert.ToInt32(r["trp_id"]);
            m.TRP_NUMBER = Convert.ToInt32(r["trp_number"]);
            m.TRP_TYPE = Convert.ToInt32(r["trp_type"]);
            m.TRP_DATE = Convert.ToDateTime(r["trp_date"]);
            m.TRP_NOTE = r["trp_note"].ToString();
            m.CUR_ID = Convert.ToInt32(r["cur_id"]);
            m.CUR_PRICE = Convert.ToDecimal(r["cur_price"]);
            m.ACC_ID_CAR = Convert.ToInt32(r["acc_id_car"]);
            m.ACC_ID_CLIENT = Convert.ToInt32(r["acc_id_client"]);
            m.ACC_ID_DRIVER = Convert.ToInt32(r["acc_id_driver"]);
            m.ACC_ID_WINER = Convert.ToInt32(r["acc_id_winer"]);
            m.TRP_AMOUNT = Convert.ToDecimal(r["trp_amount"]);
            m.TRP_AMOUNT_DRIVER = Convert.ToDecimal(r["trp_amount_driver"]);
            m.TRP_AMOUNT_WINER = Convert.ToDecimal(r["trp_amount_winer"]);
            m.ispost = Convert.ToBoolean(r["ispost"]);
            return m;
        }
        static void Add_Trip_Params(MySqlCommand cmd, TRIP m)
        {
            cmd.Parameters.AddWithValue("@trp_number", m.TRP_NUMBER);
            cmd.Parameters.AddWithValue("@trp_type", m.TRP_TYPE);
            cmd.Parameters.AddWithValue("@trp_date", m.TRP_DATE);
            cmd.Parameters.AddWithValue("@trp_note", m.TRP_NOTE ?? "");
            cmd.Parameters.AddWithValue("@cur_id", m.CUR_ID);
            cmd.Parameters.AddWithValue("@cur_price", m.CUR_PRICE);
            cmd.Parameters.AddWithValue("@acc_id_car", Val(m.ACC_ID_CAR));
            cmd.Parameters.AddWithValue("@acc_id_client", Val(m.ACC_ID_CLIENT));
            cmd.Parameters.AddWithValue("@acc_id_driver", Val(m.ACC_ID_DRIVER));
            cmd.Parameters.AddWithValue("@acc_id_winer", Val(m.ACC_ID_WINER));
            cmd.Parameters.AddWithValue("@trp_amount", m.TRP_AMOUNT);
            cmd.Parameters.AddWithValue("@trp_amount_driver", m.TRP_AMOUNT_DRIVER);
            cmd.Parameters.AddWithValue("@trp_amount_winer", m.TRP_AMOUNT_WINER);
        }
        /// <summary>Saves a new trip; -1 when its number is already used by the same kind.</summary>
        public static int? Trip_Add(TRIP m)
        {
            // Both commands share one connection, but they run outside a transaction.
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                // Uniqueness is checked per trip kind, matching Trip_New_NO.
                MySqlCommand chk = new MySqlCommand("select count(*) from trip where trp_number=@n and trp_type=@t", con);
                chk.Parameters.AddWithValue("@n", m.TRP_NUMBER);
                chk.Parameters.AddWithValue("@t", m.TRP_TYPE);
                if (Convert.ToInt32(chk.ExecuteScalar()) > 0) return -1;
                // ispost always starts at 0 and is not among the updatable columns in Trip_Update.
                MySqlCommand cmd = new MySqlCommand("insert into trip(trp_number,trp_type,trp_date,trp_note,cur_id,cur_price,acc_id_car,acc_id_client,acc_id_driver,acc_id_winer,trp_amount,trp_amount_driver,trp_amount_winer,ispost) " +
                    "values(@trp_number,@trp_type,@trp_date,@trp_note,@cur_id,@cur_price,@acc_id_car,@acc_id_client,@acc_id_driver,@acc_id_winer,@trp_amount,@trp_amount_driver,@trp_amount_winer,0)", con);
                Add_Trip_Params(cmd, m);
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            }
        }
        /// <summary>Updates a trip; false when its number is used by another trip of the kind.</summary>
        public static bool? Trip_Update(TRIP m)
        {
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                // The trip's own row is excluded, so keeping its number is allowed.
                MySqlCommand chk = new MySqlCommand("select count(*) from trip where trp_number=@n and trp_type=@t and trp_id<>@id", con);
                chk.Parameters.AddWithValue("@n", m.TRP_NUMBER);
                chk.Parameters.AddWithValue("@t", m.TRP_TYPE);
                chk.Parameters.AddWithValue("@id", m.TRP_ID);
                if (Convert.ToInt32(chk.ExecuteScalar()) > 0) return false;
                MySqlCommand cmd = new MySqlCommand("update trip set trp_number=@trp_number,trp_type=@trp_type,trp_date=@trp_date,trp_note=@trp_note,cur_id=@cur_id,cur_price=@cur_price," +
                    "acc_id_car=@acc_id_car,acc_id_client=@acc_id_client,acc_id_driver=@acc_id_driver,acc_id_winer=@acc_id_winer,trp_amount=@trp_amount,trp_amount_driver=@trp_amount_driver,trp_amount_winer=@trp_amount_winer where trp_id=@id", con);
                Add_Trip_Params(cmd, m);
                cmd.Parameters.AddWithValue("@id", m.TRP_ID);
                // Returns false both for a number clash and when no row with TRP_ID was updated.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// Every row must carry an acc_id column, and each inserted row gets its own UUID.
        /// </summary>
        static void Insert_Employees(MySqlConnection con, MySqlTransaction tr, int wrk_id, DataTable dt_employee)
        {
            if (dt_employee == null) return;
            foreach (DataRow r in dt_employee.Rows)
            {
                MySqlCommand cmd = new MySqlCommand("insert into work_employee(acc_id,wrk_id,guid) values(@acc_id,@wrk_id,UUID())", con, tr);
                cmd.Parameters.AddWithValue("@acc_id", r["acc_id"]);
                cmd.Parameters.AddWithValue("@wrk_id", wrk_id);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>Saves a work sheet of kind ty with its employees; returns the new wrk_id or -1.</summary>
        public static int WORK_ADD(GENERAL_DT dt, int ty)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // ty is set only here; WORK_UPDATE keeps the kind the sheet was created with.
                MySqlCommand cmd = new MySqlCommand("insert into work(wrk_date,wrk_note,ty,sync,guid) values(@wrk_date,@wrk_note,@ty,0,UUID())", con, tr);
                cmd.Parameters.AddWithValue("@wrk_date", Val(dt.wrk_date));
                cmd.Parameters.AddWithValue("@wrk_note", dt.wrk_note ?? "");
                cmd.Parameters.AddWithValue("@ty", ty);
                cmd.ExecuteNonQuery();
                // The employees are linked to the id of the work row just inserted, inside the
                // same transaction. If any employee insert fails, the sheet is rolled back as
                // well.
                int id = (int)cmd.LastInsertedId;
                Insert_Employees(con, tr, id, dt.dt_employee);
                tr.Commit();
                return id;
            }
            catch (MySqlException)
            {
                tr.Rollback();
                return -1;
            }
            finally
            {
                con.Close();
            }
        }
        public static bool WORK_UPDATE(GENERAL_DT dt)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // One batch updates the header, resets sync and clears the employee list.
                // Insert_Employees then writes the current list in the same transaction, so a
                // failure leaves the old list in place.
                MySqlCommand cmd = new MySqlCommand("update work set wrk_date=@wrk_date,wrk_note=@wrk_note,sync=0 where wrk_id=@id; delete from work_employee where wrk_id=@id;", con, tr);
                cmd.Parameters.AddWithValue("@wrk_date", Val(dt.wrk_date));
                cmd.Parameters.AddWithValue("@wrk_note", dt.wrk_note ?? "");
                // The sheet to change is identified by dt.FIELD_ID_VALUE, which also serves as
                // wrk_id for the reinserted employees.
                cmd.Parameters.AddWithValue("@id", dt.FIELD_ID_VALUE);
                cmd.ExecuteNonQuery();
                Insert_Employees(con, tr, dt.FIELD_ID_VALUE, dt.dt_employee);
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
        public static bool WORK_DELETE(int wrk_id)
        {
            // The audit row is selected while the work row still exists, and employees are removed
            // before the sheet. The batch binds wrk_id to @parm1 in each statement.
            return DAL_GENERAL.one_op("insert into audit(table_name,op_guid,op_by) select 'work',guid,current_user() from work where wrk_id=@parm1 and guid is not null; delete from work_employee where wrk_id=@parm1; delete from work where wrk_id=@parm1;", wrk_id);
        }
    }
}
