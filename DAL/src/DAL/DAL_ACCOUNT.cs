/*
 * Reads and writes the chart of accounts in MySQL. Each write opens its own connection and
 * transaction and runs count queries for the rules that block it. It then writes the account row
 * and rewrites its category and share lists through the shared Cmd helper before committing. Known
 * refusals come back as negative codes: a duplicate key (1062) reads as a taken number and a
 * foreign-key refusal (1451) as a used account. Reads and number proposals go through
 * DAL_GENERAL.select, passing their values for @parm1, @parm2 in order.
 */
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// The chart of accounts: account (card), account_category (its categories, DT_GROUPS) and
    /// account_child (the share of each sub-account of a distribution account, DT_CHILD).
    /// Kinds: 0 main, 1 sub, 2 distribution. The forms also make an instance, so the class is not static.
    /// </summary>
    public class DAL_ACCOUNT
    {
        static MySqlCommand Cmd(MySqlConnection con, MySqlTransaction tr, string sql, params object[] nv)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con, tr);
            for (int i = 0; i + 1 < nv.Length; i += 2) cmd.Parameters.AddWithValue((string)nv[i], nv[i + 1] ?? DBNull.Value);
            return cmd;
        }
        static int Count(MySqlConnection con, MySqlTransaction tr, string sql, int acc_id)
        {
            return Convert.ToInt32(Cmd(con, tr, sql, "@id", acc_id).ExecuteScalar());
        }
        /// <summary>Turns a list such as "-1,4,7" into the same list of integers, so it can stand in SQL.</summary>
        internal static string Id_List(string ids)
        {
            // Each piece is trimmed, blank pieces are dropped and int.Parse re-renders the rest,
            // so " -1, 4,,7" becomes "-1,4,7". A piece that is not an integer throws
            // FormatException.
            string s = string.Join(",", (ids ?? "").Split(',').Select(x => x.Trim()).Where(x => x.Length > 0).Select(x => int.Parse(x).ToString()));
            // An empty or null list gives "-1", so the caller's in(...) is never empty.
            return s.Length == 0 ? "-1" : s;
        }

        /// <summary>
        /// The next free account number under a parent: the last child's number plus one, or the parent's number followed by 1.
        /// Parent 15 is how frm_Project asks for a new project's number: the next free one of dt_center.
        /// </summary>
        public static long ACCOUNT_ID_GENERATE(int parent_id, int kind)
        {
            if (parent_id == 15) return Convert.ToInt64(DAL_GENERAL.select("select ifnull(max(cast(cnt_number as signed)),0)+1 from dt_center").Rows[0][0]);
            // ifnull(parent_id,0) lets parent 0 find the top-level accounts whose parent_id is
            // null.
            DataTable dt = DAL_GENERAL.select("select max(acc_number) from account where ifnull(parent_id,0)=@parm1", parent_id);
            long n = 1;
            // max() over no rows still returns one row holding null, so the DBNull test is what
            // detects a parent without children. Example: children 1101 and 1102 give 1103.
            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value) n = Convert.ToInt64(dt.Rows[0][0]) + 1;
            else if (parent_id != 0)
            {
                dt = DAL_GENERAL.select("select acc_number from account where acc_id=@parm1", parent_id);
                // The first child of a parent numbered 11 gets 11*10+1 = 111. A parent id that
                // matches no account leaves n at 1.
                if (dt.Rows.Count > 0) n = Convert.ToInt64(dt.Rows[0][0]) * 10 + 1;
            }
            // The number proposed is one that no account holds yet (a child of another parent may hold the next one).
            while (DAL_GENERAL.select("select acc_id from account where acc_number=@parm1", n).Rows.Count > 0) n++;
            return n;
        }

        /// <summary>True when another account already has this name.</summary>
        public static bool ACCOUNT_NAME_CHECK(string name, int acc_id)
        {
            // The account's own id is excluded, so saving an unchanged name is not a clash. For a
            // new account, pass an id that no account holds.
            return DAL_GENERAL.select("select acc_id from account where acc_name=@parm1 and acc_id<>@parm2", name, acc_id).Rows.Count > 0;
        }

        static void Add_Params(MySqlCommand cmd, ACCOUNT a)
        {
            cmd.Parameters.AddWithValue("@acc_number", a.ACC_NUMBER);
            cmd.Parameters.AddWithValue("@acc_name", a.ACC_NAME);
            cmd.Parameters.AddWithValue("@acc_phone", a.ACC_PHONE ?? "");
            cmd.Parameters.AddWithValue("@acc_mobile", a.ACC_MOBILE ?? "");
            cmd.Parameters.AddWithValue("@acc_email", a.ACC_EMAIL ?? "");
            cmd.Parameters.AddWithValue("@acc_address", a.ACC_ADDRESS ?? "");
            cmd.Parameters.AddWithValue("@acc_tax_no", a.ACC_TAX_NO ?? "");
            cmd.Parameters.AddWithValue("@acc_kind", a.ACC_KIND);
            cmd.Parameters.AddWithValue("@cur_id", a.CUR_ID);
            cmd.Parameters.AddWithValue("@acc_region", a.acc_region ?? "");
            cmd.Parameters.AddWithValue("@acc_status", a.acc_status);
            cmd.Parameters.AddWithValue("@parent_id", a.PARENT_ID);
            cmd.Parameters.AddWithValue("@acc_refrence", a.ACC_REFRENCE);
            cmd.Parameters.AddWithValue("@acc_security", a.ACC_SECURITY);
            cmd.Parameters.AddWithValue("@pth_id", (object)a.PTH_ID ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@pay_type", (object)a.PAY_TYPE ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@acc_target", (object)a.ACC_TARGET ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cat_image", a.CAT_IMAGE);
            cmd.Parameters.AddWithValue("@acc_visit", a.acc_visit ?? "");
            cmd.Parameters.AddWithValue("@usr_id", DAL_GENERAL.Entered_user == null ? DBNull.Value : DAL_GENERAL.Entered_user.usr_id);
        }

        /// <summary>Rewrites the account's categories and, for a distribution account, its sub-account shares.</summary>
        static void Save_Lists(MySqlConnection con, MySqlTransaction tr, ACCOUNT a)
        {
            // Both lists are deleted and reinserted from the object, so rows removed on the form
            // disappear. Because this runs in the caller's transaction, a failed insert also rolls
            // these deletes back.
            Cmd(con, tr, "delete from account_category where acc_id=@id", "@id", a.ACC_ID).ExecuteNonQuery();
            Cmd(con, tr, "delete from account_child where parent_id=@id", "@id", a.ACC_ID).ExecuteNonQuery();
            // A group row is skipped when its first cell is null, blank or -1. Any other text must
            // parse as an integer, or int.Parse throws and the whole save rolls back.
            if (a.DT_GROUPS != null)
                foreach (DataRow r in a.DT_GROUPS.Rows)
                    if (r[0] != DBNull.Value && r[0].ToString().Trim().Length > 0 && int.Parse(r[0].ToString()) != -1)
                        Cmd(con, tr, "insert into account_category(acc_id,cat_id) values(@id,@cat)", "@id", a.ACC_ID, "@cat", int.Parse(r[0].ToString())).ExecuteNonQuery();
            // Shares are written only for kind 2. The old shares were already removed above, so
            // changing a distribution account to another kind drops its shares.
            if (a.ACC_KIND == 2 && a.DT_CHILD != null)
                foreach (DataRow r in a.DT_CHILD.Rows)
                    if (r["acc_id"] != DBNull.Value)
                        Cmd(con, tr, "insert into account_child(parent_id,acc_id,`percent`,grp_id,det_note) values(@id,@acc,@percent,@grp,@note)",
                            "@id", a.ACC_ID, "@acc", r["acc_id"], "@percent", r["percent"], "@grp", r["grp_id"], "@note", r["det_note"] == DBNull.Value ? "" : r["det_note"]).ExecuteNonQuery();
        }

        /// <summary>Adds an account with its categories and shares. Returns the new acc_id, or -1 when the number is taken.</summary>
        public static int? ADD(ACCOUNT a)
        {
            // Each call owns its connection and closes it in finally, including after a return
            // from inside try.
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // The number check runs inside the transaction. A unique-key clash that still
                // occurs on insert is caught below as 1062 and gives the same -1.
                if (Convert.ToInt32(Cmd(con, tr, "select count(*) from account where acc_number=@n", "@n", a.ACC_NUMBER).ExecuteScalar()) > 0)
                {
                    tr.Rollback();
                    return -1;
                }
                // guid is generated by the server with UUID(), and sync starts at 0.
                MySqlCommand cmd = Cmd(con, tr, "insert into account(acc_number,acc_name,acc_phone,acc_mobile,acc_email,acc_address,acc_tax_no,acc_kind,cur_id,acc_region,acc_status,parent_id,acc_refrence,acc_security,pth_id,pay_type,acc_target,cat_image,acc_visit,usr_id_add,guid,sync) " +
                    "values(@acc_number,@acc_name,@acc_phone,@acc_mobile,@acc_email,@acc_address,@acc_tax_no,@acc_kind,@cur_id,@acc_region,@acc_status,@parent_id,@acc_refrence,@acc_security,@pth_id,@pay_type,@acc_target,@cat_image,@acc_visit,@usr_id,UUID(),0)");
                Add_Params(cmd, a);
                cmd.ExecuteNonQuery();
                // The new id is stored on the object before Save_Lists, which keys the category
                // and share rows on a.ACC_ID.
                a.ACC_ID = (int)cmd.LastInsertedId;
                Save_Lists(con, tr, a);
                tr.Commit();
                return a.ACC_ID;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                // 1062 is MySQL's duplicate-entry error; every other database error is rethrown
                // after the rollback.
                if (ex.Number == 1062) return -1;
                throw;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Updates an account. Returns 0, -1 when the number is taken, -2 when it would become a main or
        /// distribution account while it has journal lines, -3 while it is a form or material account,
        /// -4 when it would become a sub account while it has sub accounts.
        /// </summary>
        public static int? UPDATE(ACCOUNT a)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // The checks run in order and the first one that matches decides the code. For
                // example, a taken number returns -1 even when the account also has journal lines.
                // Only kind 1 may keep journal lines or form/material use, and only kinds other
                // than 1 may have children.
                int r = 0;
                if (Convert.ToInt32(Cmd(con, tr, "select count(*) from account where acc_number=@n and acc_id<>@id", "@n", a.ACC_NUMBER, "@id", a.ACC_ID).ExecuteScalar()) > 0) r = -1;
                else if (a.ACC_KIND != 1 && Count(con, tr, "select count(*) from debit_details where acc_id=@id or acc_id2=@id", a.ACC_ID) > 0) r = -2;
                else if (a.ACC_KIND != 1 && Used_In_Settings(con, tr, a.ACC_ID)) r = -3;
                else if (a.ACC_KIND == 1 && Count(con, tr, "select count(*) from account where parent_id=@id", a.ACC_ID) > 0) r = -4;
                // A refused update is rolled back with nothing written.
                if (r != 0)
                {
                    tr.Rollback();
                    return r;
                }
                // The update stamps usr_id_update and update_date and resets sync to 0.
                MySqlCommand cmd = Cmd(con, tr, "update account set acc_number=@acc_number,acc_name=@acc_name,acc_phone=@acc_phone,acc_mobile=@acc_mobile,acc_email=@acc_email,acc_address=@acc_address,acc_tax_no=@acc_tax_no," +
                    "acc_kind=@acc_kind,cur_id=@cur_id,acc_region=@acc_region,acc_status=@acc_status,parent_id=@parent_id,acc_refrence=@acc_refrence,acc_security=@acc_security,pth_id=@pth_id,pay_type=@pay_type," +
                    "acc_target=@acc_target,cat_image=@cat_image,acc_visit=@acc_visit,usr_id_update=@usr_id,update_date=now(),sync=0 where acc_id=@acc_id");
                Add_Params(cmd, a);
                cmd.Parameters.AddWithValue("@acc_id", a.ACC_ID);
                cmd.ExecuteNonQuery();
                // The lists are rewritten on every update, even when nothing in them changed.
                Save_Lists(con, tr, a);
                tr.Commit();
                return 0;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                if (ex.Number == 1062) return -1;
                throw;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Tests every account column of form settings and materials. ifnull(...,-1) turns empty
        /// columns into -1, because a null inside in() would make a non-matching row yield null
        /// instead of false.
        /// </summary>
        static bool Used_In_Settings(MySqlConnection con, MySqlTransaction tr, int acc_id)
        {
            return Count(con, tr, "select count(*) from setting_forms where @id in (ifnull(acc_id,-1),ifnull(acc_id_bill,-1),ifnull(acc_id_cach,-1),ifnull(acc_id_client,-1),ifnull(acc_id_cost,-1),ifnull(acc_id_discount,-1),ifnull(acc_id_extra,-1))", acc_id) > 0
                || Count(con, tr, "select count(*) from material where @id in (ifnull(acc_id_cost,-1),ifnull(acc_id_goods,-1),ifnull(acc_id_sell,-1),ifnull(acc_id_undo_sell,-1))", acc_id) > 0;
        }

        /// <summary>
        /// Deletes an account with its categories and shares. Returns 0, -2 when it has journal lines or bills,
        /// -3 when it is a form or material account, -4 when it has sub accounts.
        /// </summary>
        public static int? DELETE(ACCOUNT a)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // Unlike UPDATE, these checks ignore the kind: any account with journal lines,
                // bills, setting use or children is kept.
                int r = 0;
                if (Count(con, tr, "select count(*) from debit_details where acc_id=@id or acc_id2=@id", a.ACC_ID) > 0
                    || Count(con, tr, "select count(*) from bill where acc_id=@id or acc_id_cach=@id", a.ACC_ID) > 0) r = -2;
                else if (Used_In_Settings(con, tr, a.ACC_ID)) r = -3;
                else if (Count(con, tr, "select count(*) from account where parent_id=@id", a.ACC_ID) > 0) r = -4;
                if (r != 0)
                {
                    tr.Rollback();
                    return r;
                }
                // Dependent rows go first: the account's categories, every share row where it is
                // either the distribution account or a sub-account, and its shortcuts.
                Cmd(con, tr, "delete from account_category where acc_id=@id", "@id", a.ACC_ID).ExecuteNonQuery();
                Cmd(con, tr, "delete from account_child where parent_id=@id or acc_id=@id", "@id", a.ACC_ID).ExecuteNonQuery();
                Cmd(con, tr, "delete from account_shortcut where acc_id=@id", "@id", a.ACC_ID).ExecuteNonQuery();
                // The guid goes to audit in the same batch, just before the row is deleted, so the
                // audit record and the deletion commit together. An account with a null guid
                // leaves no audit row.
                Cmd(con, tr, "insert into audit(table_name,op_guid,op_by) select 'account',guid,current_user() from account where acc_id=@id and guid is not null; delete from account where acc_id=@id", "@id", a.ACC_ID).ExecuteNonQuery();
                tr.Commit();
                return 0;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                // 1451 is MySQL's foreign-key refusal: some other row still references the
                // account. It is reported as the same -2 as journal lines.
                if (ex.Number == 1451) return -2;
                throw;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Reads a text column, giving an empty string for null.
        /// </summary>
        static string Str(DataRow r, string c)
        {
            return r[c] == DBNull.Value ? "" : r[c].ToString();
        }

        /// <summary>One account with its categories and shares; ACC_ID is -1 when there is none.</summary>
        public static ACCOUNT GET(int acc_id)
        {
            ACCOUNT a = new ACCOUNT();
            a.ACC_ID = -1;
            // The category and share tables are loaded before the account row, so even a missing
            // account comes back with DT_GROUPS and DT_CHILD tables.
            a.DT_GROUPS = DAL_GENERAL.select("select cat_id from account_category where acc_id=@parm1", acc_id);
            a.DT_CHILD = DAL_GENERAL.select("select acc_id,`percent`,grp_id,det_note from account_child where parent_id=@parm1", acc_id);
            DataTable dt = DAL_GENERAL.select("select * from account where acc_id=@parm1", acc_id);
            if (dt.Rows.Count == 0) return a;
            DataRow r = dt.Rows[0];
            a.ACC_ID = Convert.ToInt32(r["acc_id"]);
            // Convert.ToInt32 throws OverflowException for an account number above int.MaxValue.
            a.ACC_NUMBER = Convert.ToInt32(r["acc_number"]);
            a.ACC_NAME = Str(r, "acc_name");
            a.ACC_PHONE = Str(r, "acc_phone");
            a.ACC_MOBILE = Str(r, "acc_mobile");
            a.ACC_EMAIL = Str(r, "acc_email");
            a.ACC_ADDRESS = Str(r, "acc_address");
            a.ACC_TAX_NO = Str(r, "acc_tax_no");
            a.acc_region = Str(r, "acc_region");
            a.acc_visit = Str(r, "acc_visit");
            a.ACC_KIND = Convert.ToInt32(r["acc_kind"]);
            a.CUR_ID = r["cur_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["cur_id"]);
            // A null acc_status reads as true.
            a.acc_status = r["acc_status"] == DBNull.Value || Convert.ToBoolean(r["acc_status"]);
            a.PARENT_ID = r["parent_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["parent_id"]);
            // A null acc_refrence reads as -1. Other null ids read as 0, or stay null for the
            // nullable members.
            a.ACC_REFRENCE = r["acc_refrence"] == DBNull.Value ? -1 : Convert.ToInt32(r["acc_refrence"]);
            a.ACC_SECURITY = r["acc_security"] == DBNull.Value ? 0 : Convert.ToInt32(r["acc_security"]);
            a.CAT_IMAGE = r["cat_image"] == DBNull.Value ? 0 : Convert.ToInt32(r["cat_image"]);
            a.PTH_ID = r["pth_id"] == DBNull.Value ? null : Convert.ToInt32(r["pth_id"]);
            a.PAY_TYPE = r["pay_type"] == DBNull.Value ? null : Convert.ToInt32(r["pay_type"]);
            a.ACC_TARGET = r["acc_target"] == DBNull.Value ? null : Convert.ToInt32(r["acc_target"]);
            return a;
        }

        /// <summary>
        /// Accounts with their balance, currency and path settings, for the account pickers; cond is the
        /// caller's where clause without "where" (empty for all).
        /// </summary>
        public static DataTable GetAll(string cond)
        {
            // The balance is the sum over the account's journal lines of (det_loaner - det_maduin)
            // * cur_price. A negative sum shows as a positive balance_maduin with balance_loaner
            // 0; otherwise it goes to balance_loaner. Example: lines of 100 det_maduin and 30
            // det_loaner at price 1 give -70, so balance_maduin is 70. An account without lines
            // gets 0 in both through ifnull.
            string sql = "select account.acc_id,account.acc_number,cast(account.acc_number as char) as acc_number_str,account.acc_name,account.acc_kind,account.acc_security,account.parent_id,account.cur_id," +
                "account.acc_visit,account.acc_phone,account.acc_mobile,account.acc_address,account.acc_region,account.center_id as cnt_id,account.pth_id," +
                "(select cur_name from dt_currency where dt_currency.cur_id=account.cur_id) as cur_name," +
                "(select sal_id from dt_path where dt_path.pth_id=account.pth_id) as sal_id," +
                "(select price_type from dt_path where dt_path.pth_id=account.pth_id) as price_type," +
                "(select show_type from dt_path where dt_path.pth_id=account.pth_id) as show_type," +
                "ifnull((select case when sum((det_loaner-det_maduin)*cur_price)<0 then -sum((det_loaner-det_maduin)*cur_price) else 0 end from debit_details where debit_details.acc_id=account.acc_id),0) as balance_maduin," +
                "ifnull((select case when sum((det_loaner-det_maduin)*cur_price)>=0 then sum((det_loaner-det_maduin)*cur_price) else 0 end from debit_details where debit_details.acc_id=account.acc_id),0) as balance_loaner " +
                "from account" + (string.IsNullOrWhiteSpace(cond) ? "" : " where " + cond) + " order by account.acc_number";
            return DAL_GENERAL.select(sql);
        }

        /// <summary>
        /// The balance reconciliations (journal entries of kind 'identical') on the listed accounts, with their
        /// acc_id and deb_date; a save dated on or before one of them is refused.
        /// </summary>
        public static DataTable ACCOUNTS_IDENTICAL_GET(string acc_ids)
        {
            // There is one row per listed account that has such an entry, holding its latest
            // reconciliation date; accounts without one are absent. Id_List reduces the list to
            // integers before it enters the SQL, and an empty list becomes in(-1).
            return DAL_GENERAL.select("select debit_details.acc_id,max(debit.deb_date) as deb_date from debit join debit_details on debit.deb_id=debit_details.deb_id " +
                "where debit.ty='identical' and debit_details.acc_id in(" + Id_List(acc_ids) + ") group by debit_details.acc_id");
        }
    }
}
