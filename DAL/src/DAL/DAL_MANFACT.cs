/*
 * Saves and reads manufacturing patterns (man_patern) and manufacturing operations (man_bill)
 * through one set of routines that take the table name, so each header table works with its
 * _details, _out and _calc child tables keyed by bil_id. A save runs in this order: Number_Used,
 * then Delete_Rows when the record already exists, then Insert, so replacing a record means
 * deleting it and inserting it again. A pattern is then moved back under its old id. An operation
 * keeps the new id, and its linked input bill, output bill and voucher are written through
 * DAL_BILL and DAL_Debit after its own transaction commits. BILL_DELETE removes those linked
 * records before the operation's own rows, and Get reads a header together with its three child
 * tables.
 */
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Manufacturing: patterns (man_patern with its lines, costs and markups) and manufacturing
    /// operations (man_bill likewise). An operation also saves an input bill of the products and an
    /// output bill of the raw materials, both linked to it by lnk_id, and optionally a voucher
    /// linked by man_id. Line kinds: 0 raw material, 1 semi-finished material, 2 finished product.
    /// </summary>
    public static class DAL_MANFACT
    {
        /// <summary>
        /// The next number is one past the highest bil_number in the table; ifnull turns the null
        /// max of an empty table into 0, so the first number is 1. Gaps are never reused: existing
        /// numbers 1, 2 and 5 give 6. The value is read outside any transaction, and the saves
        /// check it again with Number_Used.
        /// </summary>
        static int New_NO(string table)
        {
            DataTable dt = DAL_GENERAL.select("select ifnull(max(bil_number),0)+1 from " + table);
            return Convert.ToInt32(dt.Rows[0][0]);
        }
        public static int Patern_New_NO()
        {
            return New_NO("man_patern");
        }
        public static int Bill_New_NO()
        {
            return New_NO("man_bill");
        }

        /// <summary>Writes the header, lines, costs and markups of a pattern or operation.</summary>
        static int Insert(MySqlConnection con, MySqlTransaction tr, string table, MANFACT m)
        {
            // The header goes in first because its auto-increment id, read back from
            // LastInsertedId, is the bil_id of every child row. Every command runs on the caller's
            // connection and transaction, so the caller can roll back the header and its children
            // together. Null name and note are stored as empty text, and a null CNT_ID as SQL
            // NULL.
            MySqlCommand cmd = new MySqlCommand("insert into " + table + "(bil_number,bil_date,bil_name,bil_note,cur_id,cur_price,cur_equal,cnt_id,pat_id,price_type,form_id_input,form_id_output,ty," +
                "bil_charg,acc_id_charg,bil_charg2,acc_id_charg2,bil_charg3,acc_id_charg3) values(@bil_number,@bil_date,@bil_name,@bil_note,@cur_id,@cur_price,@cur_equal,@cnt_id,@pat_id,@price_type," +
                "@form_id_input,@form_id_output,@ty,@bil_charg,@acc_id_charg,@bil_charg2,@acc_id_charg2,@bil_charg3,@acc_id_charg3)", con, tr);
            cmd.Parameters.AddWithValue("@bil_number", m.BIL_NUMBER);
            cmd.Parameters.AddWithValue("@bil_date", m.BIL_DATE);
            cmd.Parameters.AddWithValue("@bil_name", m.BIL_NAME ?? "");
            cmd.Parameters.AddWithValue("@bil_note", m.BIL_NOTE ?? "");
            cmd.Parameters.AddWithValue("@cur_id", m.CUR_ID);
            cmd.Parameters.AddWithValue("@cur_price", m.CUR_PRICE);
            cmd.Parameters.AddWithValue("@cur_equal", m.cur_equal);
            cmd.Parameters.AddWithValue("@cnt_id", (object)m.CNT_ID ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@pat_id", m.PAT_ID);
            cmd.Parameters.AddWithValue("@price_type", m.price_type);
            cmd.Parameters.AddWithValue("@form_id_input", m.FORM_ID_INPUT);
            cmd.Parameters.AddWithValue("@form_id_output", m.FORM_ID_OUTPUT);
            cmd.Parameters.AddWithValue("@ty", m.ty);
            cmd.Parameters.AddWithValue("@bil_charg", m.BIL_CHARG);
            cmd.Parameters.AddWithValue("@acc_id_charg", m.ACC_ID_CHARG);
            cmd.Parameters.AddWithValue("@bil_charg2", m.BIL_CHARG2);
            cmd.Parameters.AddWithValue("@acc_id_charg2", m.ACC_ID_CHARG2);
            cmd.Parameters.AddWithValue("@bil_charg3", m.BIL_CHARG3);
            cmd.Parameters.AddWithValue("@acc_id_charg3", m.ACC_ID_CHARG3);
            cmd.ExecuteNonQuery();
            // LastInsertedId is a long in MySql.Data, so it is cast to the int id used everywhere
            // else.
            int id = (int)cmd.LastInsertedId;

            // Each child table is optional, and a null table writes no rows. Values come through
            // Col, so a grid that lacks a column, or holds DBNull in it, stores the default shown:
            // det_num 1 (the first unit), det_kind 0, and quantities and prices 0.
            if (m.DT_details != null)
                foreach (DataRow r in m.DT_details.Rows)
                {
                    MySqlCommand c = new MySqlCommand("insert into " + table + "_details(bil_id,mat_id,det_quntity,det_single_price,det_price,det_note,det_num,str_id,det_kind) " +
                        "values(@bil_id,@mat_id,@det_quntity,@det_single_price,@det_price,@det_note,@det_num,@str_id,@det_kind)", con, tr);
                    c.Parameters.AddWithValue("@bil_id", id);
                    c.Parameters.AddWithValue("@mat_id", r["mat_id"]);
                    c.Parameters.AddWithValue("@det_quntity", Col(r, "det_quntity", 0));
                    c.Parameters.AddWithValue("@det_single_price", Col(r, "det_single_price", 0));
                    c.Parameters.AddWithValue("@det_price", Col(r, "det_price", 0));
                    // The note is looked up as DET_NOTE, the alias Get gives it, so a table that
                    // Get loaded keeps its notes when it is saved again.
                    c.Parameters.AddWithValue("@det_note", Col(r, "DET_NOTE", ""));
                    c.Parameters.AddWithValue("@det_num", Col(r, "det_num", 1));
                    // A line without a store keeps str_id NULL, which Get's left join to dt_store
                    // still returns.
                    c.Parameters.AddWithValue("@str_id", Col(r, "str_id", DBNull.Value));
                    c.Parameters.AddWithValue("@det_kind", Col(r, "det_kind", 0));
                    c.ExecuteNonQuery();
                }
            if (m.DT_out != null)
                foreach (DataRow r in m.DT_out.Rows)
                {
                    // An _out row is an amount between acc_id and acc_id2 with an external flag.
                    // Missing accounts are stored as NULL and a missing flag as false.
                    MySqlCommand c = new MySqlCommand("insert into " + table + "_out(bil_id,acc_id,acc_id2,out_amount,out_note,out_external) values(@bil_id,@acc_id,@acc_id2,@out_amount,@out_note,@out_external)", con, tr);
                    c.Parameters.AddWithValue("@bil_id", id);
                    c.Parameters.AddWithValue("@acc_id", Col(r, "acc_id", DBNull.Value));
                    c.Parameters.AddWithValue("@acc_id2", Col(r, "acc_id2", DBNull.Value));
                    c.Parameters.AddWithValue("@out_amount", Col(r, "out_amount", 0));
                    c.Parameters.AddWithValue("@out_note", Col(r, "out_note", ""));
                    c.Parameters.AddWithValue("@out_external", Col(r, "out_external", false));
                    c.ExecuteNonQuery();
                }
            if (m.DT_calc != null)
                foreach (DataRow r in m.DT_calc.Rows)
                {
                    // A _calc row is a named cost or markup with an amount and a percent. Both
                    // default to 0 and the name to empty text.
                    MySqlCommand c = new MySqlCommand("insert into " + table + "_calc(bil_id,det_name,det_amount,det_percent) values(@bil_id,@det_name,@det_amount,@det_percent)", con, tr);
                    c.Parameters.AddWithValue("@bil_id", id);
                    c.Parameters.AddWithValue("@det_name", Col(r, "det_name", ""));
                    c.Parameters.AddWithValue("@det_amount", Col(r, "det_amount", 0));
                    c.Parameters.AddWithValue("@det_percent", Col(r, "det_percent", 0));
                    c.ExecuteNonQuery();
                }
            return id;
        }
        static object Col(DataRow r, string name, object empty)
        {
            // The column check comes first so that a row from a table without the column returns
            // the default instead of throwing on r[name].
            if (!r.Table.Columns.Contains(name) || r[name] == DBNull.Value) return empty;
            return r[name];
        }
        static void Delete_Rows(MySqlConnection con, MySqlTransaction tr, string table, int id)
        {
            // One command with four statements shares the single @id parameter. The child rows are
            // removed before the header, all on the caller's transaction, so a failure later in
            // the save restores them on rollback.
            MySqlCommand cmd = new MySqlCommand("delete from " + table + "_details where bil_id=@id; delete from " + table + "_out where bil_id=@id; delete from " + table + "_calc where bil_id=@id; delete from " + table + " where bil_id=@id;", con, tr);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
        }
        static bool Number_Used(MySqlConnection con, MySqlTransaction tr, string table, MANFACT m)
        {
            // Other rows with the same number are counted, leaving out the record's own bil_id, so
            // saving an existing record under its current number passes. A new record has BIL_ID
            // -1, which matches no id, so any existing use of the number counts. BILL_ADD calls
            // this with a null transaction on a plain connection.
            MySqlCommand cmd = new MySqlCommand("select count(*) from " + table + " where bil_number=@n and bil_id<>@id", con, tr);
            cmd.Parameters.AddWithValue("@n", m.BIL_NUMBER);
            cmd.Parameters.AddWithValue("@id", m.BIL_ID);
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>
        /// Adds (id -1) or replaces a pattern in one transaction. Returns the pattern's id, or -1 when
        /// its number is used by another pattern.
        /// </summary>
        static int Save_Patern(MANFACT m)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // When the number is taken, the transaction is rolled back before -1 is returned,
                // and the finally block still closes the connection.
                if (Number_Used(con, tr, "man_patern", m))
                {
                    tr.Rollback();
                    return -1;
                }
                // BIL_ID -1 means a new pattern. Any other id is replaced: its rows are deleted,
                // and the pattern is inserted again under a new auto-increment id inside the same
                // transaction.
                int old_id = Convert.ToInt32(m.BIL_ID);
                if (old_id != -1) Delete_Rows(con, tr, "man_patern", old_id);
                int id = Insert(con, tr, "man_patern", m);
                if (old_id != -1)
                {
                    // The pattern keeps its id, so the operations that name it still find it.
                    MySqlCommand cmd = new MySqlCommand("update man_patern set bil_id=@old where bil_id=@new; update man_patern_details set bil_id=@old where bil_id=@new; " +
                        "update man_patern_out set bil_id=@old where bil_id=@new; update man_patern_calc set bil_id=@old where bil_id=@new;", con, tr);
                    // For example, replacing pattern 7 first inserts it as, say, 12. The four
                    // updates then rename 12 back to 7 in the header and in all three child
                    // tables. Id 7 is free because Delete_Rows removed it earlier in this
                    // transaction.
                    cmd.Parameters.AddWithValue("@old", old_id);
                    cmd.Parameters.AddWithValue("@new", id);
                    cmd.ExecuteNonQuery();
                    id = old_id;
                }
                tr.Commit();
                return id;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                // MySQL error 1062 is a duplicate-key violation, and it is reported as -1 like a
                // used number. Any other MySqlException is thrown again after the rollback.
                if (ex.Number == 1062) return -1;
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        public static int? PATERN_ADD(MANFACT m)
        {
            // The result is the saved id or -1 and is never null, although the return type is
            // nullable.
            return Save_Patern(m);
        }
        public static bool? PATERN_UPDATE(MANFACT m)
        {
            // The result is true when the pattern named by m.BIL_ID was replaced, and false when
            // its number belongs to another pattern.
            return Save_Patern(m) != -1;
        }
        public static bool? PATERN_DELETE(MANFACT m, string reason)
        {
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                MySqlTransaction tr = con.BeginTransaction();
                // The pattern and its child rows are removed in one transaction, and the method
                // returns true even when no row had that id.
                Delete_Rows(con, tr, "man_patern", Convert.ToInt32(m.BIL_ID));
                tr.Commit();
                return true;
            }
        }

        /// <summary>Reads a pattern or operation with its lines, costs and markups; a missing one has BIL_ID -1.</summary>
        static MANFACT Get(string table, int id)
        {
            MANFACT m = new MANFACT();
            // The header is read first. A missing id returns an otherwise empty MANFACT with
            // BIL_ID -1, and BILL_GET_BY_ID tests for that value before it looks for linked bills.
            DataTable head = DAL_GENERAL.select("select * from " + table + " where bil_id=@parm1", id);
            if (head.Rows.Count == 0)
            {
                m.BIL_ID = -1;
                return m;
            }
            DataRow r = head.Rows[0];
            m.BIL_ID = id;
            m.BIL_NUMBER = Convert.ToInt32(r["bil_number"]);
            m.BIL_DATE = Convert.ToDateTime(r["bil_date"]);
            m.BIL_NAME = r["bil_name"].ToString();
            m.BIL_NOTE = r["bil_note"].ToString();
            m.CUR_ID = Convert.ToInt32(r["cur_id"]);
            m.CUR_PRICE = Convert.ToDecimal(r["cur_price"]);
            // Nullable header columns are read with defaults: cur_equal 1, cnt_id null, pat_id and
            // the two form ids -1, and price_type and ty 0.
            m.cur_equal = r["cur_equal"] == DBNull.Value ? 1 : Convert.ToDecimal(r["cur_equal"]);
            m.CNT_ID = r["cnt_id"] == DBNull.Value ? null : Convert.ToInt32(r["cnt_id"]);
            m.PAT_ID = r["pat_id"] == DBNull.Value ? -1 : Convert.ToInt32(r["pat_id"]);
            m.price_type = r["price_type"] == DBNull.Value ? 0 : Convert.ToInt32(r["price_type"]);
            m.FORM_ID_INPUT = r["form_id_input"] == DBNull.Value ? -1 : Convert.ToInt32(r["form_id_input"]);
            m.FORM_ID_OUTPUT = r["form_id_output"] == DBNull.Value ? -1 : Convert.ToInt32(r["form_id_output"]);
            m.ty = r["ty"] == DBNull.Value ? 0 : Convert.ToInt32(r["ty"]);
            // The three charge amounts and their accounts are converted without a DBNull check, so
            // these columns are expected to hold values. Convert throws on DBNull.
            m.BIL_CHARG = Convert.ToDecimal(r["bil_charg"]);
            m.ACC_ID_CHARG = Convert.ToInt32(r["acc_id_charg"]);
            m.BIL_CHARG2 = Convert.ToDecimal(r["bil_charg2"]);
            m.ACC_ID_CHARG2 = Convert.ToInt32(r["acc_id_charg2"]);
            m.BIL_CHARG3 = Convert.ToDecimal(r["bil_charg3"]);
            m.ACC_ID_CHARG3 = Convert.ToInt32(r["acc_id_charg3"]);
            // Lines are joined to material, so a line whose material no longer exists is not
            // returned; the left join keeps lines without a store. DET_UNIT is the first unit when
            // det_num is 1 and the second unit otherwise, and det_kind_name is a display label for
            // kinds 0, 1 and 2 and above. Ordering by det_id returns the lines in the order Insert
            // wrote them.
            m.DT_details = DAL_GENERAL.select("select d.mat_id,material.mat_number,material.mat_name," +
                "case when d.det_num=1 then material.mat_unit else material.mat_unit2 end as DET_UNIT,d.det_quntity,d.det_single_price,d.det_price,d.det_note as DET_NOTE,d.det_num,d.str_id,dt_store.str_name,d.det_kind," +
                "case d.det_kind when 0 then 'مادة اولية' when 1 then 'مادة نصف مصنعة' else 'مادة مصنعة' end as det_kind_name " +
                "from " + table + "_details d inner join material on d.mat_id=material.mat_id left join dt_store on d.str_id=dt_store.str_id where d.bil_id=@parm1 order by d.det_id", id);
            // _out and _calc rows are also ordered by their own id, so a save followed by a reload
            // keeps their order.
            m.DT_out = DAL_GENERAL.select("select acc_id,acc_id2,out_amount,out_note,out_external from " + table + "_out where bil_id=@parm1 order by id", id);
            m.DT_calc = DAL_GENERAL.select("select det_name,det_amount,det_percent from " + table + "_calc where bil_id=@parm1 order by id", id);
            return m;
        }
        public static MANFACT PATERN_GET_BY_ID(int id)
        {
            return Get("man_patern", id);
        }
        public static MANFACT BILL_GET_BY_ID(int id)
        {
            MANFACT m = Get("man_bill", id);
            if (Convert.ToInt32(m.BIL_ID) == -1) return m;
            // The linked input and output bills are found by lnk_id, which BILL_ADD sets. A bill
            // that does not exist leaves its number at the MANFACT default.
            DataTable dt = DAL_GENERAL.select("select bil_kind,bil_number from bill where lnk_id=@parm1 and bil_kind in('input','output')", id);
            foreach (DataRow r in dt.Rows)
            {
                if (r["bil_kind"].ToString() == "input")
                    m.BIL_NUMBER_INPUT = Convert.ToInt32(r["bil_number"]);
                else
                    m.BIL_NUMBER_OUTPUT = Convert.ToInt32(r["bil_number"]);
            }
            return m;
        }

        /// <summary>
        /// Saves a manufacturing operation, then its input bill (products into the store) and output
        /// bill (raw materials out of the store) through DAL_BILL with lnk_id set to it, and the
        /// voucher, if any, with man_id set to it. An operation that already stands under
        /// m.BIL_ID is replaced (deleted with its bills and vouchers first). Returns the
        /// operation's id, or -1 when its number is used by another operation.
        /// </summary>
        public static int BILL_ADD(MANFACT m, BILL input, BILL output, Debit deb)
        {
            int id;
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                // The number is checked first, on a separate connection, before anything changes;
                // a clash returns -1 and nothing is deleted.
                if (Number_Used(con, null, "man_bill", m)) return -1;
            }
            // An operation that already exists is removed through BILL_DELETE, together with its
            // bills and vouchers, so all of them are recreated below. This runs outside the
            // insert's transaction. The operation does not keep its old id: Insert gives it a new
            // one.
            if (m.BIL_ID != -1 && DAL_GENERAL.select("select bil_id from man_bill where bil_id=@parm1", m.BIL_ID).Rows.Count > 0)
                BILL_DELETE(m, "");
            MySqlConnection con2 = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con2.Open();
            MySqlTransaction tr = con2.BeginTransaction();
            try
            {
                // Only the operation's own rows are in this transaction. The bills and the voucher
                // are written afterwards by DAL_BILL and DAL_Debit, each through its own call.
                id = Insert(con2, tr, "man_bill", m);
                tr.Commit();
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                if (ex.Number == 1062) return -1;
                throw;
            }
            finally
            {
                con2.Close();
            }
            // A bill is added only when it has lines. Its BIL_ID is reset to -1, as for a new
            // record, and lnk_id ties it to the new operation so that BILL_GET_BY_ID and
            // BILL_DELETE can find it.
            if (input != null && input.DT_DETAILS != null && input.DT_DETAILS.Rows.Count > 0)
            {
                input.BIL_ID = -1;
                input.lnk_id = id;
                DAL_BILL.BILL_ADD(input);
            }
            if (output != null && output.DT_DETAILS != null && output.DT_DETAILS.Rows.Count > 0)
            {
                output.BIL_ID = -1;
                output.lnk_id = id;
                DAL_BILL.BILL_ADD(output);
            }
            // The voucher is added only when it has detail lines. Its man_id is set by a separate
            // update, and only when Debit_Add returned a positive id, so BILL_DELETE can later
            // find it by man_id.
            if (deb != null && deb.dt_dets != null && deb.dt_dets.Rows.Count > 0)
            {
                int? deb_id = DAL_Debit.Debit_Add(deb);
                if (deb_id.HasValue && deb_id.Value > 0)
                    DAL_GENERAL.one_op("update debit set man_id=@parm1 where deb_id=@parm2", id, deb_id.Value);
            }
            return id;
        }

        /// <summary>Deletes an operation with its two bills and its vouchers.</summary>
        public static bool BILL_DELETE(MANFACT m, string reason)
        {
            int id = Convert.ToInt32(m.BIL_ID);
            // An unsaved operation (-1) has nothing to delete, so the method returns false.
            // Otherwise the linked bills are deleted one by one through DAL_BILL with the given
            // reason, then the vouchers through DAL_Debit, and the operation's own rows last.
            if (id == -1) return false;
            DataTable bills = DAL_GENERAL.select("select bil_id from bill where lnk_id=@parm1 and bil_kind in('input','output')", id);
            foreach (DataRow r in bills.Rows)
            {
                BILL b = DAL_BILL.BILL_GET_BY_ID(Convert.ToInt32(r["bil_id"]));
                DAL_BILL.BILL_DELETE(b, reason);
            }
            DataTable debits = DAL_GENERAL.select("select deb_id from debit where man_id=@parm1", id);
            foreach (DataRow r in debits.Rows)
                DAL_Debit.Debit_Delete(Convert.ToInt32(r["deb_id"]), reason);
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                MySqlTransaction tr = con.BeginTransaction();
                Delete_Rows(con, tr, "man_bill", id);
                tr.Commit();
            }
            return true;
        }

        /// <summary>The products made in the period, for one material (parm.id) or group (parm.parent_id), or all (-1).</summary>
        public static DataTable Manfact_Report(Parm parm)
        {
            // Only lines of det_kind 2, the finished products, are listed. The date comparison
            // casts to a date, so a bill at any hour of end_date counts.
            string sql = "select man_bill.bil_id,man_bill.bil_number,cast(man_bill.bil_date as date) as bil_date,d.mat_id,material.mat_name,d.det_quntity,d.det_single_price,d.det_price," +
                "dt_currency.cur_name,man_bill.cur_price,dt_currency.cur_accourt from man_bill inner join man_bill_details d on man_bill.bil_id=d.bil_id " +
                "inner join material on d.mat_id=material.mat_id inner join dt_currency on man_bill.cur_id=dt_currency.cur_id " +
                "where d.det_kind=2 and cast(man_bill.bil_date as date) between @parm1 and @parm2";
            // An id of 0 or less switches its condition off, so -1 means every material or every
            // group. Both conditions can apply at once.
            sql += " and (@parm3<=0 or d.mat_id=@parm3) and (@parm4<=0 or material.parent_id=@parm4)";
            sql += " order by man_bill.bil_date,man_bill.bil_number";
            return DAL_GENERAL.select(sql, parm.start_date.Date, parm.end_date.Date, parm.id, parm.parent_id);
        }
    }
}
