/*
 * Saves, reads and deletes bills and offers in MySQL. Each public call opens its own connection
 * and transaction, except the two merge calls, which work inside the caller's. A save checks the
 * number against the form, then Insert writes the header from the HEAD column list, followed by
 * the lines, serials, charges, payments and, for bills, the journal entry. An update first copies
 * the old version to the recycle bin and deletes every dependent row before writing them again, so
 * the stored lines always equal the object's. Reads go back through Row, Read and Details, filling
 * a BILL with defaults for missing or null columns.
 */
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Bills (bill, bill_details, bill_details_serial, bill_out, bill_payment and the bill's journal
    /// entry in debit/debit_details with ty 'bill'), offers and orders (offer, offer_details) and the
    /// recycle-bin copies (delete_bill, delete_bill_details; op_type 0 a delete, 1 an edit).
    /// Quantities are stored as the form gives them: negative for the kinds that take goods out.
    /// </summary>
    public static class DAL_BILL
    {
        /// <summary>The payment kind of a bill: the index of the form's pay-type list (0 cash).</summary>
        public enum PAY_TYPE { NON_CASH = 1 }

        // Header columns shared by bill and offer, with the BILL member each one comes from.
        const string HEAD = "BIL_NUMBER,BIL_DATE,bil_total,bil_discount,bil_extra,bil_net,bil_payment,BIL_NAME,BIL_NOTE,BIL_KIND,SAL_ID,ACC_ID,CUR_ID,cur_price,BIL_SECURITY,pos_id,pay_type," +
            "bil_charg,ACC_ID_CACH,lnk_id,cur_equal,CNT_ID,tax_per,form_id,bil_reminder,bil_reminder_date,bil_comission,usr_id,BIL_PAYMENT2,CUR_PRICE_PAYMENT1,CUR_PRICE_PAYMENT2," +
            "CUR_ID_PAYMENT1,CUR_ID_PAYMENT2,BIL_SUFIX,order_id";
        // Detail columns shared by bill_details and offer_details; bill_details also has det_count and det_unit2.
        const string DET = "MAT_ID,det_quntity,det_bouns,det_single_price,DET_DISCOUNT,DET_EXTRA,det_net,det_price,det_cost,DET_ENDDATE,DET_NUM,DET_WIDTH,DET_LENGTH,DET_HEIGHT,DET_AREA,DET_SIZE," +
            "STR_ID,DET_NOTE,mat_kind,det_single_price_dolar,det_net_dolar,det_cost_dolar,poi_id,poi_prev,poi_now,det_tabkha,det_product,cnt_id";
        // Columns of the recycle-bin copies, in the order frm_Bill_Merg also writes them.
        const string DEL_HEAD = "BIL_ID,BIL_NUMBER,BIL_DATE,bil_total,bil_discount,bil_extra,bil_net,bil_payment,BIL_NAME,BIL_NOTE,BIL_KIND,SAL_ID,ACC_ID,CUR_ID,CUR_PRICE,BIL_SECURITY,pos_id";
        /// <summary>
        /// The same names are selected from bill_details or offer_details when copying, so both
        /// detail tables need every one of these columns, including COLOR, tax_per and tax_amount.
        /// </summary>
        const string DEL_DET = "DET_ID,bil_id,MAT_ID,det_quntity,det_bouns,det_single_price,DET_DISCOUNT,DET_EXTRA,det_net,det_price,det_cost,DET_ENDDATE,DET_NUM,DET_WIDTH,DET_LENGTH,DET_HEIGHT,DET_AREA," +
            "DET_SIZE,STR_ID,DET_NOTE,COLOR,mat_kind,det_single_price_dolar,det_net_dolar,det_cost_dolar,poi_id,poi_prev,poi_now,det_tabkha,det_product,tax_per,tax_amount";

        static MySqlCommand Cmd(MySqlConnection con, MySqlTransaction tr, string sql, params object[] nv)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con, tr);
            for (int i = 0; i + 1 < nv.Length; i += 2) cmd.Parameters.AddWithValue((string)nv[i], nv[i + 1] ?? DBNull.Value);
            return cmd;
        }
        /// <summary>
        /// Runs a max+1 query for one form; ifnull makes the first number of a form 1. The number
        /// is only read, not reserved, so Number_Used and the 1062 handler are what catch two saves
        /// taking the same number.
        /// </summary>
        static int Next(string sql, int form_id)
        {
            DataTable dt = DAL_GENERAL.select(sql, form_id);
            return Convert.ToInt32(dt.Rows[0][0]);
        }
        /// <summary>
        /// Without a logged-in user, rows are credited to user id 1.
        /// </summary>
        static int User_Id()
        {
            return DAL_GENERAL.Entered_user == null ? 1 : DAL_GENERAL.Entered_user.usr_id;
        }
        /// <summary>
        /// The table name chooses the behaviour. Only "offer" skips serials, charges, payments,
        /// journal entries and the offer_id column; any other name is treated as a bill.
        /// </summary>
        static bool Is_Offer(string table) { return table == "offer"; }

        /// <summary>The next bill number of a bill form.</summary>
        public static int Bill_New_NO(int form_id)
        {
            return Next("select ifnull(max(bil_number),0)+1 from bill where form_id=@parm1", form_id);
        }
        /// <summary>The next number of an offer or order form.</summary>
        public static int Order_New_NO(int form_id)
        {
            return Next("select ifnull(max(bil_number),0)+1 from offer where form_id=@parm1", form_id);
        }

        /// <summary>
        /// Values are given in exactly the order of HEAD's columns, and Head_Params pairs them by
        /// position, so a column added to HEAD needs its value at the same place here. Missing text
        /// becomes empty, a missing suffix "C", and form_id null when there is no form setting.
        /// </summary>
        static object[] Head_Values(BILL b)
        {
            return new object[] { b.BIL_NUMBER, b.BIL_DATE, b.BIL_TOTAL, b.BIL_DISCOUNT, b.BIL_EXTRA, b.BIL_NET, b.BIL_PAYMENT, b.BIL_NAME ?? "", b.BIL_NOTE ?? "", b.BIL_KIND, b.SAL_ID, b.ACC_ID,
                b.CUR_ID, b.CUR_PRICE, b.BIL_SECURITY, b.pos_id, b.PAY_TYPE, b.BIL_CHARG, b.ACC_ID_CACH, b.lnk_id, b.CUR_EQUAL, b.cnt_id, b.tax_per,
                b.setting_form == null ? null : b.setting_form.form_id, b.bil_reminder, b.bil_reminder_date, b.bil_comission, User_Id(), b.BIL_PAYMENT2, b.CUR_PRICE_PAYMENT1,
                b.CUR_PRICE_PAYMENT2, b.CUR_ID_PAYMENT1, b.CUR_ID_PAYMENT2, b.BIL_SUFIX ?? "C", b.order_id };
        }
        static void Head_Params(MySqlCommand cmd, BILL b)
        {
            string[] c = HEAD.Split(',');
            object[] v = Head_Values(b);
            // Each column name becomes its parameter, for example BIL_DATE binds @BIL_DATE; null
            // values go as DBNull.
            for (int i = 0; i < c.Length; i++) cmd.Parameters.AddWithValue("@" + c[i], v[i] ?? DBNull.Value);
        }

        /// <summary>True when another bill of the same form already has this number.</summary>
        static bool Number_Used(MySqlConnection con, MySqlTransaction tr, string table, BILL b, int form_id)
        {
            // A null suffix counts as "C" on both sides, so numbers are unique per suffix within a
            // form: bill 7 with suffix C and bill 7 with suffix D can both exist. The bill's own
            // id is excluded, so an update that keeps its number passes.
            return Convert.ToInt32(Cmd(con, tr, "select count(*) from " + table + " where bil_number=@n and form_id=@f and ifnull(BIL_SUFIX,'C')=@s and bil_id<>@id",
                "@n", b.BIL_NUMBER, "@f", form_id, "@s", b.BIL_SUFIX ?? "C", "@id", b.BIL_ID).ExecuteScalar()) > 0;
        }

        static object Cell(DataRow r, string c)
        {
            // Reads a column only if the line table has it. A grid table without det_serial or
            // det_count still saves, with null for the missing columns.
            return r.Table.Columns.Contains(c) ? r[c] : DBNull.Value;
        }
        /// <summary>
        /// Replaces null and DBNull with the given default.
        /// </summary>
        static object Or(object v, object def) { return v == null || v == DBNull.Value ? def : v; }

        /// <summary>Writes the bill's lines with their serial numbers, its charges and its payments.</summary>
        static void Insert_Details(MySqlConnection con, MySqlTransaction tr, string table, BILL b)
        {
            bool offer = Is_Offer(table);
            // bill_details has two columns more than offer_details.
            string cols = DET + (offer ? "" : ",det_count,det_unit2");
            string[] c = cols.Split(',');
            if (b.DT_DETAILS != null)
                foreach (DataRow r in b.DT_DETAILS.Rows)
                {
                    // RowState is tested first because reading a column of a deleted row throws.
                    // Rows without mat_id are not saved.
                    if (r.RowState == DataRowState.Deleted || Cell(r, "mat_id") == DBNull.Value) continue;
                    // The placeholder list is built from the column list, for example
                    // "MAT_ID,det_quntity" becomes "@MAT_ID,@det_quntity", so columns and values
                    // stay aligned.
                    MySqlCommand cmd = Cmd(con, tr, "insert into " + table + "_details(BIL_ID," + cols + ",guid,sync) values(@BIL_ID,@" + cols.Replace(",", ",@") + ",UUID(),0)", "@BIL_ID", b.BIL_ID);
                    foreach (string col in c) cmd.Parameters.AddWithValue("@" + col, Cell(r, col));
                    // Columns that may not be null get their plain value when the form leaves them empty.
                    foreach (string col in new[] { "det_quntity", "det_bouns", "det_single_price", "DET_DISCOUNT", "DET_EXTRA", "det_net", "det_price", "det_cost", "mat_kind", "det_single_price_dolar", "det_net_dolar", "det_cost_dolar" })
                        cmd.Parameters["@" + col].Value = Or(cmd.Parameters["@" + col].Value, 0);
                    cmd.Parameters["@DET_NUM"].Value = Or(cmd.Parameters["@DET_NUM"].Value, 1);
                    cmd.Parameters["@DET_NOTE"].Value = Or(cmd.Parameters["@DET_NOTE"].Value, "");
                    cmd.Parameters["@det_tabkha"].Value = Or(cmd.Parameters["@det_tabkha"].Value, "");
                    // A line without a store takes the form's store, or store 1 when there is no
                    // form. A line without a cnt_id takes the bill's.
                    cmd.Parameters["@STR_ID"].Value = Or(cmd.Parameters["@STR_ID"].Value, b.setting_form == null ? 1 : b.setting_form.str_id);
                    cmd.Parameters["@cnt_id"].Value = Or(cmd.Parameters["@cnt_id"].Value, (object)b.cnt_id ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                    // The line's new det_id keys its serial rows.
                    long det_id = cmd.LastInsertedId;
                    string sn = Or(Cell(r, "det_serial"), "").ToString();
                    if (offer || sn.Length == 0) continue;
                    // The three comma-separated lists are matched by position. For example,
                    // serials "S1,S2" with colors "red" give S1 with red and S2 with an empty
                    // color.
                    string[] serials = sn.Split(','), colors = Or(Cell(r, "det_color"), "").ToString().Split(','), motors = Or(Cell(r, "det_motor"), "").ToString().Split(',');
                    for (int i = 0; i < serials.Length; i++)
                        Cmd(con, tr, "insert into bill_details_serial(det_id,mat_id,sn,color,motor) values(@det,@mat,@sn,@color,@motor)", "@det", det_id, "@mat", r["mat_id"], "@sn", serials[i],
                            "@color", i < colors.Length ? colors[i] : "", "@motor", i < motors.Length ? motors[i] : "").ExecuteNonQuery();
                }
            // Offers stop here: they have no charges or payments.
            if (offer) return;
            // A charge with no acc_id or acc_id2 is stored with 0, a missing note as empty and a
            // missing det_active as false.
            if (b.dt_out != null)
                foreach (DataRow r in b.dt_out.Rows)
                    Cmd(con, tr, "insert into bill_out(det_amount,acc_id,acc_id2,det_note,det_active,bil_id) values(@a,@acc,@acc2,@note,@active,@bil)", "@a", r["det_amount"], "@acc", Or(r["acc_id"], 0),
                        "@acc2", Or(r["acc_id2"], 0), "@note", Or(r["det_note"], ""), "@active", Or(r["det_active"], false), "@bil", b.BIL_ID).ExecuteNonQuery();
            // pay_collection may be absent from the payment table and then defaults to false.
            if (b.dt_payment != null)
                foreach (DataRow r in b.dt_payment.Rows)
                    Cmd(con, tr, "insert into bill_payment(pay_date,pay_amount,pay_note,BIL_ID,pay_collection) values(@d,@a,@note,@bil,@col)", "@d", r["pay_date"], "@a", r["pay_amount"],
                        "@note", Or(r["pay_note"], ""), "@bil", b.BIL_ID, "@col", Or(Cell(r, "pay_collection"), false)).ExecuteNonQuery();
        }

        /// <summary>
        /// Removes, children before parents, everything Insert_Details and Insert_Debit wrote; for
        /// an offer only the lines go. Update and BILL_MERG call it before writing again.
        /// </summary>
        static void Delete_Details(MySqlConnection con, MySqlTransaction tr, string table, int bil_id)
        {
            if (!Is_Offer(table))
            {
                // Serials are removed before the lines because they are found through the lines'
                // det_id.
                Cmd(con, tr, "delete from bill_details_serial where det_id in(select det_id from bill_details where bil_id=@id)", "@id", bil_id).ExecuteNonQuery();
                Cmd(con, tr, "delete from bill_out where bil_id=@id", "@id", bil_id).ExecuteNonQuery();
                Cmd(con, tr, "delete from bill_payment where bil_id=@id", "@id", bil_id).ExecuteNonQuery();
                Cmd(con, tr, "delete from debit_details where deb_id in(select deb_id from debit where bil_id=@id and ty='bill')", "@id", bil_id).ExecuteNonQuery();
                Cmd(con, tr, "delete from debit where bil_id=@id and ty='bill'", "@id", bil_id).ExecuteNonQuery();
            }
            Cmd(con, tr, "delete from " + table + "_details where bil_id=@id", "@id", bil_id).ExecuteNonQuery();
        }

        /// <summary>
        /// The bill's journal entry, made for sales, purchases and their returns unless the form's
        /// debit_type is 2 (no entry); a receipt of a point of sale has none until frm_Bill_Merg posts it.
        /// For a sale the client owes the net, the form's bill account takes the rest (the total), the
        /// discount and extra accounts take theirs, each charge goes to its account, and the payments move
        /// from the client to the cash account; purchases and returns are the mirror.
        /// </summary>
        static void Insert_Debit(MySqlConnection con, MySqlTransaction tr, BILL b, int? deb_id, int? deb_number)
        {
            SETTING_FORM sf = b.setting_form;
            if (sf == null || sf.debit_type == 2) return;
            // s is 1 for sales and purchase returns and -1 for purchases and sale returns. Every
            // other kind gets no entry.
            int s;
            switch (b.BIL_KIND)
            {
                case "sell": case "undo_buy": s = 1; break;
                case "buy": case "undo_sell": s = -1; break;
                default: return;
            }
            // A new entry number is the highest over all entries plus one; the merge calls pass
            // their own number and id instead.
            if (deb_number == null) deb_number = Convert.ToInt32(Cmd(con, tr, "select ifnull(max(deb_number),0)+1 from debit").ExecuteScalar());
            // With deb_id null the id column is left out and the server assigns it. The entry
            // carries the bill's date without its time.
            MySqlCommand cmd = Cmd(con, tr, "insert into debit(" + (deb_id == null ? "" : "deb_id,") + "deb_number,deb_date,deb_note,ty,cur_id,cur_price,cnt_id,bil_id,form_id,deb_security,acc_id,guid,sync) " +
                "values(" + (deb_id == null ? "" : "@deb_id,") + "@n,@d,@note,'bill',@cur,@rate,@cnt,@bil,@form,@sec,@acc,UUID(),0)", "@deb_id", deb_id, "@n", deb_number, "@d", b.BIL_DATE.Date,
                "@note", b.BIL_NOTE ?? "", "@cur", b.CUR_ID, "@rate", b.CUR_PRICE, "@cnt", b.cnt_id, "@bil", b.BIL_ID, "@form", sf.form_id, "@sec", b.BIL_SECURITY, "@acc", b.ACC_ID);
            cmd.ExecuteNonQuery();
            // id is the given deb_id or the server's new one, and it keys every line below.
            long id = deb_id ?? cmd.LastInsertedId;
            string note = b.BIL_KIND + " " + b.BIL_NUMBER;
            // Each call writes one journal line. A positive value goes to det_maduin and a
            // negative one, as its absolute value, to det_loaner. A missing account, an id of 0 or
            // less, or a zero value writes nothing. A rate of 0 is stored as 1. cur_price holds
            // 1/rate when the currency's cur_div is 1 and the rate otherwise, while
            // cur_price_equal keeps the rate.
            Action<int?, decimal, int, decimal> line = (acc, value, cur, rate) =>
            {
                if (acc == null || acc.Value <= 0 || value == 0) return;
                Cmd(con, tr, "insert into debit_details(deb_id,ACC_ID,det_maduin,det_loaner,det_note,cur_id,cur_price,cur_price_equal,cnt_id,sal_id,guid) " +
                    "values(@deb,@acc,@m,@l,@note,@cur,case when (select cur_div from dt_currency where cur_id=@cur)=1 then 1/@rate else @rate end,@rate,@cnt,@sal,UUID())",
                    "@deb", id, "@acc", acc.Value, "@m", value > 0 ? value : 0, "@l", value < 0 ? -value : 0, "@note", note, "@cur", cur, "@rate", rate == 0 ? 1 : rate,
                    "@cnt", b.cnt_id, "@sal", b.SAL_ID).ExecuteNonQuery();
            };
            // The bill account takes what the other accounts of the bill leave, so the entry always balances:
            // the total when the discount, extra and charge accounts are all given.
            decimal rest = b.BIL_NET;
            // Example, a sale with s = 1, net 90, discount 10, extra 0, one charge of 5 and every
            // account set. The client gets 90 and the discount account 10 in det_maduin. The
            // charge account gets 5 in det_loaner. The bill account gets rest = 90 + 10 - 5 = 95
            // in det_loaner, so both sides total 100.
            line(b.ACC_ID, s * b.BIL_NET, b.CUR_ID, b.CUR_PRICE);
            // rest changes only together with a written line, so when the discount or extra
            // account is missing, its amount stays inside the bill account's line.
            if (sf.acc_id_discount > 0) { line(sf.acc_id_discount, s * b.BIL_DISCOUNT, b.CUR_ID, b.CUR_PRICE); rest += b.BIL_DISCOUNT; }
            if (sf.acc_id_extra > 0) { line(sf.acc_id_extra, -s * b.BIL_EXTRA, b.CUR_ID, b.CUR_PRICE); rest -= b.BIL_EXTRA; }
            // Charge rows without an account or amount are left out of both the entry and rest.
            if (b.dt_out != null)
                foreach (DataRow r in b.dt_out.Rows)
                    if (r["acc_id"] != DBNull.Value && Convert.ToInt32(r["acc_id"]) > 0 && r["det_amount"] != DBNull.Value)
                    {
                        line(Convert.ToInt32(r["acc_id"]), -s * Convert.ToDecimal(r["det_amount"]), b.CUR_ID, b.CUR_PRICE);
                        rest -= Convert.ToDecimal(r["det_amount"]);
                    }
            line(sf.acc_id_bill, -s * rest, b.CUR_ID, b.CUR_PRICE);
            // Payments post only when the cash account differs from the client; with one account
            // for both, nothing moves. Each of the two payments uses its own currency and rate,
            // and a zero payment writes no line.
            if (b.ACC_ID != b.ACC_ID_CACH)
            {
                line(b.ACC_ID_CACH, s * b.BIL_PAYMENT, b.CUR_ID_PAYMENT1, b.CUR_PRICE_PAYMENT1);
                line(b.ACC_ID, -s * b.BIL_PAYMENT, b.CUR_ID_PAYMENT1, b.CUR_PRICE_PAYMENT1);
                line(b.ACC_ID_CACH, s * b.BIL_PAYMENT2, b.CUR_ID_PAYMENT2, b.CUR_PRICE_PAYMENT2);
                line(b.ACC_ID, -s * b.BIL_PAYMENT2, b.CUR_ID_PAYMENT2, b.CUR_PRICE_PAYMENT2);
            }
        }

        /// <summary>Inserts the header (with the given id, or a new one) and everything that hangs on it.</summary>
        static void Insert(MySqlConnection con, MySqlTransaction tr, string table, BILL b, int? bil_id, int? deb_id, int? deb_number)
        {
            // bill has the offer_id column that offer lacks.
            string cols = HEAD + (Is_Offer(table) ? "" : ",offer_id");
            // With bil_id given, as in the merge calls, the id column is written explicitly;
            // otherwise the server assigns it.
            MySqlCommand cmd = Cmd(con, tr, "insert into " + table + "(" + (bil_id == null ? "" : "BIL_ID,") + cols + ",guid,sync) values(" + (bil_id == null ? "" : "@BIL_ID,") + "@" + cols.Replace(",", ",@") + ",UUID(),0)",
                "@BIL_ID", bil_id, "@offer_id", b.offer_id);
            Head_Params(cmd, b);
            cmd.ExecuteNonQuery();
            // BIL_ID is set before the lines and the journal entry are written, because both are
            // keyed on it.
            b.BIL_ID = bil_id ?? (int)cmd.LastInsertedId;
            Insert_Details(con, tr, table, b);
            if (!Is_Offer(table)) Insert_Debit(con, tr, b, deb_id, deb_number);
        }

        /// <summary>Copies a bill or offer with its lines into the recycle bin (op_type 0 a delete, 1 an edit).</summary>
        static void To_Recycle(MySqlConnection con, MySqlTransaction tr, string table, int bil_id, int op_type, string note)
        {
            // The copy is an insert...select from the live rows, so it must run before those rows
            // are deleted or rewritten.
            MySqlCommand cmd = Cmd(con, tr, "insert into delete_bill(" + DEL_HEAD + ",usr_id,op_date,op_note,op_type,PAY_TYPE,bil_charg,acc_id_charg,form_id) select " + DEL_HEAD +
                ",@usr,now(),@note,@op,PAY_TYPE,bil_charg," + (Is_Offer(table) ? "ACC_ID_charg" : "acc_id_charg") + ",form_id from " + table + " where bil_id=@id", "@usr", User_Id(), "@note", note ?? "", "@op", op_type, "@id", bil_id);
            cmd.ExecuteNonQuery();
            // The op_id of the new recycle row links the copied lines to it.
            long op_id = cmd.LastInsertedId;
            Cmd(con, tr, "insert into delete_bill_details(" + DEL_DET + ",op_id) select " + DEL_DET + ",@op from " + table + "_details where bil_id=@id", "@op", op_id, "@id", bil_id).ExecuteNonQuery();
        }

        static int? Add(string table, BILL b)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // BIL_ID is set to -1 so Number_Used compares against every bill of the form.
                // b.setting_form must be set, or this throws a NullReferenceException, which the
                // catch below does not handle.
                b.BIL_ID = -1;
                if (Number_Used(con, tr, table, b, b.setting_form.form_id))
                {
                    tr.Rollback();
                    return -2;
                }
                Insert(con, tr, table, b, null, null, null);
                tr.Commit();
                return b.BIL_ID;
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                b.BIL_ID = -1;
                // A duplicate-key error gives the same -2 as a taken number. On any failure BIL_ID
                // goes back to -1, so the object does not keep a rolled-back id.
                if (ex.Number == 1062) return -2;
                throw;
            }
            finally
            {
                con.Close();
            }
        }

        static bool? Update(string table, BILL b, string note)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // A taken number returns false with nothing written.
                if (Number_Used(con, tr, table, b, b.setting_form.form_id))
                {
                    tr.Rollback();
                    return false;
                }
                // The old version is copied to the recycle bin as op_type 1 before anything of it
                // is deleted.
                To_Recycle(con, tr, table, b.BIL_ID, 1, note);
                Delete_Details(con, tr, table, b.BIL_ID);
                string cols = HEAD + (Is_Offer(table) ? "" : ",offer_id");
                string set = "";
                // Builds "col=@col" for every column, for example
                // "BIL_NUMBER=@BIL_NUMBER,BIL_DATE=@BIL_DATE".
                foreach (string c in cols.Split(',')) set += (set.Length > 0 ? "," : "") + c + "=@" + c;
                MySqlCommand cmd = Cmd(con, tr, "update " + table + " set " + set + ",sync=0 where bil_id=@BIL_ID", "@BIL_ID", b.BIL_ID, "@offer_id", b.offer_id);
                Head_Params(cmd, b);
                cmd.ExecuteNonQuery();
                Insert_Details(con, tr, table, b);
                // The journal entry is written again with a new number and id, not its old ones.
                if (!Is_Offer(table)) Insert_Debit(con, tr, b, null, null);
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

        static bool? Delete(string table, BILL b, string note)
        {
            MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string);
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // The recycle copy, the audit rows and the deletion commit together. Any database
                // error rolls all of them back and returns false instead of throwing.
                To_Recycle(con, tr, table, b.BIL_ID, 0, note);
                // The sync (MySqlSync.Sync_Delete) deletes the bill and its journal entry on the other side by their guids.
                Cmd(con, tr, "insert into audit(table_name,op_guid,op_by) select @t,guid,current_user() from " + table + " where bil_id=@id and guid is not null" +
                    (Is_Offer(table) ? "" : " union all select 'debit',guid,current_user() from debit where bil_id=@id and ty='bill' and guid is not null"), "@t", table, "@id", b.BIL_ID).ExecuteNonQuery();
                Delete_Details(con, tr, table, b.BIL_ID);
                // The header is deleted last, after every row that refers to it.
                Cmd(con, tr, "delete from " + table + " where bil_id=@id", "@id", b.BIL_ID).ExecuteNonQuery();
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

        /// <summary>Saves a new bill with its lines and journal entry. Returns the new BIL_ID, or -2 when the number is taken.</summary>
        public static int? BILL_ADD(BILL b) { return Add("bill", b); }
        /// <summary>Rewrites a bill (the old copy goes to the recycle bin with the note). False when the number is taken.</summary>
        public static bool? BILL_UPDATE(BILL b, string note) { return Update("bill", b, note); }
        /// <summary>
        /// Same as the two-argument update with an empty note.
        /// </summary>
        public static bool? BILL_UPDATE(BILL b) { return Update("bill", b, ""); }
        /// <summary>Deletes a bill with its lines and journal entry, keeping a copy in the recycle bin.</summary>
        public static bool? BILL_DELETE(BILL b, string note) { return Delete("bill", b, note); }
        /// <summary>
        /// Offers take the same paths on the offer tables and so get no serials, charges, payments
        /// or journal entry.
        /// </summary>
        public static int? OFFER_ADD(BILL b) { return Add("offer", b); }
        public static bool? OFFER_UPDATE(BILL b, string note) { return Update("offer", b, note); }
        public static bool? OFFER_DELETE(BILL b, string note) { return Delete("offer", b, note); }

        /// <summary>Posts a merged cash bill of a point of sale as a new bill with the given ids, inside the caller's transaction.</summary>
        public static void BILL_CACH_MERG(BILL b, MySqlConnection con, MySqlTransaction tr, int deb_number, int deb_id, int bil_id)
        {
            // The number is taken inside the caller's transaction as the form's highest plus one,
            // replacing the bill's own number. The bill id, entry id and entry number come from
            // the caller, which must make sure they are free.
            b.BIL_NUMBER = Convert.ToInt32(Cmd(con, tr, "select ifnull(max(bil_number),0)+1 from bill where form_id=@f", "@f", b.setting_form.form_id).ExecuteScalar());
            Insert(con, tr, "bill", b, bil_id, deb_id, deb_number);
        }
        /// <summary>Moves a customer's point-of-sale bill to the chosen sale form, with a new number and journal entry, inside the caller's transaction.</summary>
        public static void BILL_MERG(BILL b, MySqlConnection con, MySqlTransaction tr, int deb_number, int deb_id, int bil_id)
        {
            // The old bill's dependents and row are removed under its current BIL_ID before it is
            // inserted again as bil_id; no recycle copy is made here.
            Delete_Details(con, tr, "bill", b.BIL_ID);
            Cmd(con, tr, "delete from bill where bil_id=@id", "@id", b.BIL_ID).ExecuteNonQuery();
            BILL_CACH_MERG(b, con, tr, deb_number, deb_id, bil_id);
        }

        /// <summary>
        /// The lines of a bill as the bill forms show them: the stored line with the material's number, names,
        /// unit, prices and options, the current balance and the serial numbers joined by commas.
        /// </summary>
        static DataTable Details(string table, string key, int id)
        {
            // Only bill_details gets serial columns. offer_details and delete_bill_details get
            // nulls instead, and offer_details also gets null det_count and det_unit2, so every
            // table yields the same columns.
            bool bill = table == "bill_details";
            // det_unit is the material's first unit when det_num is 1 and its second otherwise.
            // Serials, colors and motors are joined in id order, so their positions line up again
            // for Insert_Details. The inner join with material leaves out lines whose material row
            // is gone.
            return DAL_GENERAL.select("select d.*,m.mat_number,m.mat_name,v.parent_name,if(d.det_num=1,m.mat_unit,m.mat_unit2) as det_unit,m.mat_time_option,m.mat_serial_option,m.mat_min," +
                "m.mat_print,m.mat_price1,m.mat_price2,m.mat_price3,m.mat_price4,ifnull(bl.mat_balance,0) as mat_balance,ifnull(bl.mat_balance_unit1,0) as mat_balance_unit1," +
                "ifnull(bl.mat_balance_unit2,0) as mat_balance_unit2,p.poi_name," +
                (bill ? "(select group_concat(sn order by id) from bill_details_serial s where s.det_id=d.det_id) as det_serial," +
                        "(select group_concat(color order by id) from bill_details_serial s where s.det_id=d.det_id) as det_color," +
                        "(select group_concat(motor order by id) from bill_details_serial s where s.det_id=d.det_id) as det_motor "
                      : "null as det_serial,null as det_color,null as det_motor" + (table == "offer_details" ? ",null as det_count,null as det_unit2 " : " ")) +
                "from " + table + " d join material m on m.mat_id=d.mat_id left join vw_material v on v.mat_id=d.mat_id left join vw_material_balance bl on bl.mat_id=d.mat_id " +
                "left join dt_material_point p on p.poi_id=d.poi_id where d." + key + "=@parm1 order by d.det_id", id);
        }

        static DataRow Row(string table, string key, int id)
        {
            DataTable dt = DAL_GENERAL.select("select * from " + table + " where " + key + "=@parm1", id);
            // Returns the first row whose key equals id, or null when there is none.
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }
        /// <summary>
        /// These readers give the default for a missing column as well as for null, which lets Read
        /// take rows of bill, offer and delete_bill alike.
        /// </summary>
        static object Get(DataRow r, string c) { return r.Table.Columns.Contains(c) ? r[c] : DBNull.Value; }
        static int Int(DataRow r, string c, int def = 0) { object v = Get(r, c); return v == DBNull.Value ? def : Convert.ToInt32(v); }
        static int? IntN(DataRow r, string c) { object v = Get(r, c); return v == DBNull.Value ? null : Convert.ToInt32(v); }
        static decimal Dec(DataRow r, string c) { object v = Get(r, c); return v == DBNull.Value ? 0 : Convert.ToDecimal(v); }
        static string Str(DataRow r, string c) { object v = Get(r, c); return v == DBNull.Value ? "" : v.ToString(); }

        static BILL Read(DataRow r)
        {
            BILL b = new BILL();
            b.BIL_ID = Int(r, "BIL_ID");
            b.BIL_NUMBER = Int(r, "BIL_NUMBER");
            // BIL_DATE is read without a default: a missing column or a null date throws.
            b.BIL_DATE = Convert.ToDateTime(r["BIL_DATE"]);
            b.BIL_KIND = Str(r, "BIL_KIND");
            b.BIL_NAME = Str(r, "BIL_NAME");
            b.BIL_NOTE = Str(r, "BIL_NOTE");
            // A missing suffix reads as "C", the same default Head_Values and Number_Used use.
            b.BIL_SUFIX = Get(r, "BIL_SUFIX") == DBNull.Value ? "C" : Str(r, "BIL_SUFIX");
            b.ACC_ID = Int(r, "ACC_ID");
            b.ACC_ID_CACH = Int(r, "ACC_ID_CACH");
            b.SAL_ID = IntN(r, "SAL_ID");
            b.cnt_id = IntN(r, "CNT_ID");
            b.PAY_TYPE = Int(r, "PAY_TYPE");
            b.CUR_ID = Int(r, "CUR_ID");
            b.CUR_PRICE = Dec(r, "CUR_PRICE");
            b.CUR_EQUAL = Dec(r, "cur_equal");
            b.BIL_TOTAL = Dec(r, "bil_total");
            b.BIL_DISCOUNT = Dec(r, "bil_discount");
            b.BIL_EXTRA = Dec(r, "bil_extra");
            b.BIL_CHARG = Dec(r, "bil_charg");
            b.BIL_NET = Dec(r, "bil_net");
            b.BIL_PAYMENT = Dec(r, "bil_payment");
            b.BIL_PAYMENT2 = Dec(r, "BIL_PAYMENT2");
            // Payment currencies and rates default to the bill's own, so a bill without them posts
            // its payments in the bill currency.
            b.CUR_ID_PAYMENT1 = Int(r, "CUR_ID_PAYMENT1", b.CUR_ID);
            b.CUR_ID_PAYMENT2 = Int(r, "CUR_ID_PAYMENT2", b.CUR_ID);
            b.CUR_PRICE_PAYMENT1 = Get(r, "CUR_PRICE_PAYMENT1") == DBNull.Value ? b.CUR_PRICE : Dec(r, "CUR_PRICE_PAYMENT1");
            b.CUR_PRICE_PAYMENT2 = Get(r, "CUR_PRICE_PAYMENT2") == DBNull.Value ? b.CUR_PRICE : Dec(r, "CUR_PRICE_PAYMENT2");
            b.bil_comission = Dec(r, "bil_comission");
            b.tax_per = Dec(r, "tax_per");
            b.BIL_SECURITY = Int(r, "BIL_SECURITY");
            b.lnk_id = IntN(r, "lnk_id");
            b.offer_id = IntN(r, "offer_id");
            b.order_id = IntN(r, "order_id");
            b.pos_id = IntN(r, "pos_id");
            b.bil_reminder = Get(r, "bil_reminder") != DBNull.Value && Convert.ToBoolean(r["bil_reminder"]);
            b.bil_reminder_date = Get(r, "bil_reminder_date") == DBNull.Value ? null : Convert.ToDateTime(r["bil_reminder_date"]);
            b.block = Get(r, "block") != DBNull.Value && Convert.ToBoolean(r["block"]);
            int form_id = Int(r, "form_id", -1);
            // The form setting is loaded again from its id. Without form_id it stays null, and Add
            // and Update need it.
            if (form_id != -1) b.setting_form = DAL_SETTING.Setting_Form_Get(form_id);
            return b;
        }

        /// <summary>One bill with its lines, charges and payments; BIL_ID is -1 when there is none.</summary>
        public static BILL BILL_GET_BY_ID(int bil_id)
        {
            DataRow r = Row("bill", "bil_id", bil_id);
            // A missing bill gives a BILL with BIL_ID -1 and no tables.
            if (r == null) return new BILL { BIL_ID = -1 };
            BILL b = Read(r);
            b.DT_DETAILS = Details("bill_details", "bil_id", bil_id);
            b.dt_out = DAL_GENERAL.select("select acc_id,acc_id2,det_amount,det_note,det_active from bill_out where bil_id=@parm1 order by det_id", bil_id);
            b.dt_payment = DAL_GENERAL.select("select pay_date,pay_amount,pay_note,pay_collection from bill_payment where bil_id=@parm1 order by pay_id", bil_id);
            return b;
        }
        /// <summary>One offer or order with its lines; BIL_ID is -1 when there is none.</summary>
        public static BILL OFFER_GET_BY_ID(int bil_id)
        {
            DataRow r = Row("offer", "bil_id", bil_id);
            if (r == null) return new BILL { BIL_ID = -1 };
            BILL b = Read(r);
            b.DT_DETAILS = Details("offer_details", "bil_id", bil_id);
            return b;
        }
        /// <summary>The copy of a bill kept in the recycle bin under op_id.</summary>
        public static BILL DELETE_BILL_GET_BY_ID(int op_id)
        {
            DataRow r = Row("delete_bill", "op_id", op_id);
            if (r == null) return new BILL { BIL_ID = -1 };
            BILL b = Read(r);
            b.DT_DETAILS = Details("delete_bill_details", "op_id", op_id);
            // where 1=0 returns no rows but the live tables' columns, so the charge and payment
            // tables exist empty.
            b.dt_out = DAL_GENERAL.select("select acc_id,acc_id2,det_amount,det_note,det_active from bill_out where 1=0");
            b.dt_payment = DAL_GENERAL.select("select pay_date,pay_amount,pay_note,pay_collection from bill_payment where 1=0");
            return b;
        }

        /// <summary>One contract with its payments; COR_ID is -1 when there is none.</summary>
        public static CONTRACT CONTRACT_GET_BY_ID(int cor_id)
        {
            CONTRACT c = new CONTRACT();
            c.COR_ID = -1;
            DataRow r = Row("contract", "cor_id", cor_id);
            // Payments and linked entries are read before the row, so even a missing contract has
            // both tables.
            c.DT_PAYMENT = DAL_GENERAL.select("select pay_id,pay_amount,pay_date,pay_note from contract_payment where cor_id=@parm1 order by pay_date", cor_id);
            c.DT_DEBIT = DAL_GENERAL.select("select deb_id,deb_number,deb_date from debit where cor_id=@parm1", cor_id);
            if (r == null) return c;
            c.COR_ID = Int(r, "COR_ID");
            c.COR_NUMBER = Int(r, "COR_NUMBER");
            // COR_DATE has no default; a null date throws.
            c.COR_DATE = Convert.ToDateTime(r["COR_DATE"]);
            c.COR_KIND = Int(r, "COR_KIND");
            c.COR_NOTE = Str(r, "COR_NOTE");
            c.COR_AMOUNT = Dec(r, "COR_AMOUNT");
            c.COR_PAYMENT = Dec(r, "COR_PAYMENT");
            c.CUR_ID = Int(r, "CUR_ID");
            c.CUR_PRICE = Dec(r, "CUR_PRICE");
            c.ACC_PROJECT = IntN(r, "ACC_PROJECT");
            c.ACC_BOX = IntN(r, "ACC_BOX");
            c.ACC_CLIENT = IntN(r, "ACC_CLIENT");
            c.cnt_id = IntN(r, "cnt_id");
            c.cor_desc = Str(r, "cor_desc");
            c.COR_PAYMENTS_AMOUNT = Dec(r, "COR_PAYMENTS_AMOUNT");
            c.COR_PAYMENTS_REMAIN = Dec(r, "COR_PAYMENTS_REMAIN");
            c.NAME1 = Str(r, "NAME1"); c.FATHER1 = Str(r, "FATHER1"); c.MOTHER1 = Str(r, "MOTHER1"); c.BIRTHDATE1 = Str(r, "BIRTHDATE1"); c.BIRTHPLACE1 = Str(r, "BIRTHPLACE1");
            c.KAID1 = Str(r, "KAID1"); c.AMANA1 = Str(r, "AMANA1"); c.NATIONAL1 = Str(r, "NATIONAL1"); c.MOBILE1 = Str(r, "MOBILE1"); c.ADDRESS1 = Str(r, "ADDRESS1");
            c.NAME2 = Str(r, "NAME2"); c.FATHER2 = Str(r, "FATHER2"); c.MOTHER2 = Str(r, "MOTHER2"); c.BIRTHDATE2 = Str(r, "BIRTHDATE2"); c.BIRTHPLACE2 = Str(r, "BIRTHPLACE2");
            c.KAID2 = Str(r, "KAID2"); c.AMANA2 = Str(r, "AMANA2"); c.NATIONAL2 = Str(r, "NATIONAL2"); c.MOBILE2 = Str(r, "MOBILE2"); c.ADDRESS2 = Str(r, "ADDRESS2");
            return c;
        }
    }
}
