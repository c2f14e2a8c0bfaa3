/*
 * Builds the report tables and print DataSets of an accounting and inventory program from a MySQL
 * database. Almost every query goes through Select, which opens its own connection and binds
 * values to @parm1, @parm2 and so on by position; Parm filters are appended to the SQL text as
 * numbers, or as id lists that first pass through Safe_Ids or Ids. Currency conversion is done in
 * two ways: in SQL, by the CASE expressions that Conv and Bill_Conv build, or in C#, by dividing
 * amounts in currency 0 by Currency_Multiplier. The stock reports share one pipeline: Materials
 * picks the rows, Balances gives each material's stock, Lots gives the purchase lots oldest first,
 * and each pricing method picks a lot or an average for every material. The print methods name
 * their tables and bundle them with the settings row through Set, and the design methods read and
 * write setting_reports.
 */
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// The reports' queries and the print datasets. Amounts are computed from the bills and the
    /// journal lines: a line's amount goes into currency 0 by its stored multiplier (debit_details
    /// .cur_price; bill.cur_price for a bill not in currency 0) and from there into the report's
    /// currency by that currency's rate (Parm.cur_price), dividing for a normal currency and
    /// multiplying for one marked cur_div. A line already in the report's currency is taken as it
    /// stands. Balances are credit less debit (det_loaner - det_maduin), as in balance_now.
    /// </summary>
    public static class DAL_REPORT
    {
        #region helpers
        /// <summary>
        /// Formats with the invariant culture, so the decimal separator is always a point in the
        /// SQL text. Under a culture with a comma separator, 1.5 would become "1,5", and the SQL
        /// would read that as two values.
        /// </summary>
        static string Num(decimal d)
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>Keeps only digits, commas, minus signs and spaces of an id list.</summary>
        static string Safe_Ids(string ids)
        {
            // A null list becomes empty, and Ids then treats an empty list as having no filter.
            if (ids == null) return "";
            // Only characters are filtered, not the shape of the list. For example, "3, 7;x"
            // becomes "3, 7", and "1,,2" passes unchanged into the in(...) clause.
            return new string(ids.Where(ch => (ch >= '0' && ch <= '9') || ch == ',' || ch == '-' || ch == ' ').ToArray());
        }
        /// <summary>An id list to filter on, or null when it is empty or means every row ("-1", "0").</summary>
        static string Ids(string ids)
        {
            // Trimming comes after filtering, so a list made only of dropped characters also
            // counts as empty.
            string s = Safe_Ids(ids).Trim();
            // "-1" and "0" mean "no filter" only when they are the whole list. "0,5" is returned
            // as it stands and filters on ids 0 and 5.
            if (s.Length == 0 || s == "-1" || s == "0") return null;
            return s;
        }
        static decimal Dec(object o)
        {
            // NULL from the database, for example sum() over no rows, reads as zero. Every later
            // addition and comparison can then treat a missing amount as 0.
            if (o == null || o == DBNull.Value) return 0;
            return Convert.ToDecimal(o);
        }
        /// <summary>The multiplier that takes an amount of the currency into currency 0 at the given rate.</summary>
        public static decimal Currency_Multiplier(int cur_id, decimal cur_price)
        {
            // Currency 0 is the base, and a zero rate would divide by zero, so both return 1 and
            // leave amounts unconverted.
            if (cur_id == 0 || cur_price == 0) return 1;
            // Looks up the cur_div flag with one query per call. Callers that run in a loop
            // therefore query once for each currency conversion they build.
            DataTable dt = DAL_GENERAL.select("select cur_div from dt_currency where cur_id=@parm1", cur_id);
            // A missing currency row or a NULL flag counts as a normal, non-dividing currency.
            bool div = dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && Convert.ToBoolean(dt.Rows[0][0]);
            // Examples: a normal currency at rate 1500 gives 1500, and a cur_div currency at rate
            // 4 gives 0.25. An amount of 3000 in currency 0 divided by 1500 is 2 in the report
            // currency.
            return div ? 1 / cur_price : cur_price;
        }
        /// <summary>SQL that converts an amount column into the report's currency.</summary>
        static string Conv(string amount, string line_cur, string line_mult, int cur_id, decimal cur_price)
        {
            // The multiplier is computed once in C# and written into the SQL as a literal, so the
            // query itself does not look up the report currency's rate.
            decimal m = Currency_Multiplier(cur_id, cur_price);
            // Example with report currency 1 at a normal rate of 1500: a line stored in currency 1
            // keeps its amount, and a line in currency 0 with multiplier 1 and amount 3000 gives
            // 3000*1/1500 = 2. A line in currency 2 at 3 gives amount*3/1500.
            return "(case when " + line_cur + "=" + cur_id + " then " + amount + " else " + amount + "*(" + line_mult + ")/" + Num(m) + " end)";
        }
        /// <summary>SQL that converts an amount of a bill (alias b) into the report's currency.</summary>
        static string Bill_Conv(string amount, string b, int cur_id, decimal cur_price)
        {
            // A bill in currency 0 gets multiplier 1. Any other bill uses its stored cur_price
            // directly, or 1 when that is NULL; dt_currency.cur_div is not consulted here.
            return Conv(amount, b + ".cur_id", "case when " + b + ".cur_id=0 then 1 else ifnull(" + b + ".cur_price,1) end", cur_id, cur_price);
        }
        /// <summary>Runs a query; the values bind to @parm1, @parm2 ... by position, whether or not the query uses each.</summary>
        static DataTable Select(string sql, params object[] v)
        {
            // Each call uses a fresh connection, which the using block disposes. The data adapter
            // opens and closes it around Fill, so Select never holds a connection between queries.
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                MySqlCommand cmd = new MySqlCommand(sql, con);
                // v may be null or shorter than the number of placeholders. Values bind by index,
                // so the order of the arguments must match the @parmN numbers used in the SQL.
                for (int i = 0; v != null && i < v.Length; i++)
                    cmd.Parameters.AddWithValue("@parm" + (i + 1), v[i] ?? DBNull.Value);
                new MySqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
        static DataTable Company()
        {
            // Only the first settings row is read. The name "company" is the table name that the
            // print DataSets carry the company details under.
            DataTable dt = Select("select * from settings limit 1");
            dt.TableName = "company";
            return dt;
        }
        static DataSet Set(params DataTable[] tables)
        {
            DataSet ds = new DataSet();
            foreach (DataTable t in tables)
            {
                // A DataTable can belong to only one DataSet, so a table already held by a set is
                // copied. A free table is added itself, which means the caller's table becomes
                // owned by the returned set.
                DataTable c = t.DataSet == null ? t : t.Copy();
                ds.Tables.Add(c);
            }
            return ds;
        }
        static DataTable Named(DataTable dt, string name)
        {
            // Renames the caller's table in place, without copying. The new name stays on that
            // object after the call.
            dt.TableName = name;
            return dt;
        }
        #endregion

        #region accounts
        /// <summary>
        /// The debit and credit expressions of a journal line in the chosen currency ([0] debit,
        /// [1] credit), for queries over debit_details.
        /// </summary>
        public static string[] Balance_Fields_Get(int cur_id, decimal cur_price)
        {
            // Each expression converts the line by its own cur_id and stored cur_price. Index 0
            // wraps det_maduin and index 1 wraps det_loaner, the order every caller below relies
            // on.
            return new string[] {
                Conv("debit_details.det_maduin", "debit_details.cur_id", "debit_details.cur_price", cur_id, cur_price),
                Conv("debit_details.det_loaner", "debit_details.cur_id", "debit_details.cur_price", cur_id, cur_price) };
        }

        /// <summary>An account's balance in one currency up to the date, leaving out one voucher.</summary>
        public static decimal Account_Balance_By_debit(int acc_id, int cur_id, DateTime date, int deb_id)
        {
            // Sums the raw stored amounts filtered to one currency, so no conversion is applied
            // and the result is in that currency. The date is cast so the whole of the given day
            // counts. A deb_id that no voucher has excludes nothing.
            DataTable dt = Select("select ifnull(sum(debit_details.det_loaner),0)-ifnull(sum(debit_details.det_maduin),0) from debit_details inner join debit on debit_details.deb_id=debit.deb_id " +
                "where debit_details.ACC_ID=@parm1 and debit_details.cur_id=@parm2 and cast(debit.deb_date as date)<=@parm3 and debit.deb_id<>@parm4", acc_id, cur_id, date.Date, deb_id);
            // The ifnull already turns an empty sum into 0; Dec also covers a NULL cell.
            return dt.Rows.Count == 0 ? 0 : Dec(dt.Rows[0][0]);
        }

        /// <summary>
        /// The balances of the accounts of kind 1 (parm.parent_id: under one parent, -1 all; parm.IDS:
        /// categories) in the chosen currency, with the last payment before parm.start_date and the last
        /// bill before parm.end_date.
        /// </summary>
        public static DataTable Account_Balance(Parm parm)
        {
            // pp[0] and pp[1] are the converted debit and credit expressions, reused both in the
            // main query and in the per-row follow-up queries below.
            string[] pp = Balance_Fields_Get(parm.cur_id, parm.cur_price);
            // The filter keeps every account whose acc_kind is not 2.
            string where = " where account.acc_kind<>2";
            // Both 0 and -1 mean "no parent filter". Any other parent_id is written into the SQL
            // as a number.
            if (parm.parent_id != -1 && parm.parent_id != 0) where += " and account.parent_id=" + parm.parent_id;
            string cats = Ids(parm.IDS);
            // An account passes if it belongs to any of the listed categories.
            if (cats != null) where += " and account.acc_id in(select acc_id from account_category where cat_id in(" + cats + "))";
            // Subquery b sums converted credit minus debit over all of an account's journal lines,
            // with no date limit, rounded to ACCOURT_CURRENCY2 decimals. A positive balance goes
            // to balance_loaner, and a negative one goes to balance_maduin with its sign flipped.
            // The columns det_maduin, det_loaner and bil_amount start at zero and are filled
            // below.
            string sql = "select account.acc_id as ACC_ID,cast(account.acc_number as char(50)) as acc_number_str,account.acc_name,account.acc_phone,account.acc_mobile,account.acc_address,account.acc_region," +
                "dt_path.pth_name,(select group_concat(c.cat_name) from account_category ac inner join dt_category_account c on ac.cat_id=c.cat_id where ac.acc_id=account.acc_id) as category_names," +
                "(select cur_name from dt_currency where cur_id=@parm3) as cur_name," +
                "case when ifnull(b.balance,0)<0 then -b.balance else 0 end as balance_maduin,case when ifnull(b.balance,0)>0 then b.balance else 0 end as balance_loaner," +
                "(select max(d.deb_date) from debit d inner join debit_details dd on d.deb_id=dd.deb_id where dd.acc_id=account.acc_id and d.bil_id is null and d.deb_date<@parm1) as deb_date," +
                "0.00 as det_maduin,0.00 as det_loaner," +
                "(select max(bill.bil_date) from bill where bill.acc_id=account.acc_id and bill.bil_date<@parm2) as bil_date,0.00 as bil_amount " +
                "from account left join dt_path on account.pth_id=dt_path.pth_id left join (select debit_details.acc_id,round(sum(" + pp[1] + ")-sum(" + pp[0] + ")," + DAL_GENERAL.current_settings.ACCOURT_CURRENCY2 + ") as balance " +
                "from debit_details inner join debit on debit_details.deb_id=debit.deb_id group by debit_details.acc_id) b on account.acc_id=b.acc_id" + where + " order by account.acc_number";
            // @parm1 is start_date with its time of day. @parm2 is the day after the end date, so
            // bil_date < @parm2 includes every bill of the end day: an end date of the 10th admits
            // bills before midnight starting the 11th.
            DataTable dt = Select(sql, parm.start_date, parm.end_date.Date.AddDays(1), parm.cur_id);
            foreach (DataRow r in dt.Rows)
            {
                // Runs up to two extra queries per account, one for the last payment and one for
                // the last bill, so N accounts can cost up to 2N more round trips.
                if (r["deb_date"] != DBNull.Value)
                {
                    // Matches the exact deb_date timestamp found above, among non-bill vouchers
                    // only. Several vouchers posted at that same moment are added together.
                    DataTable last = Select("select sum(" + pp[0] + ") as m,sum(" + pp[1] + ") as l from debit_details inner join debit on debit_details.deb_id=debit.deb_id " +
                        "where debit_details.acc_id=@parm1 and debit.deb_date=@parm2 and debit.bil_id is null", r["ACC_ID"], r["deb_date"]);
                    r["det_maduin"] = Dec(last.Rows[0]["m"]);
                    r["det_loaner"] = Dec(last.Rows[0]["l"]);
                }
                if (r["bil_date"] != DBNull.Value)
                {
                    // If two bills share the same latest timestamp, limit 1 returns just one of
                    // them. Its net amount is converted like the other bill amounts.
                    DataTable last = Select("select " + Bill_Conv("b.bil_net", "b", parm.cur_id, parm.cur_price) + " from bill b where b.acc_id=@parm1 and b.bil_date=@parm2 limit 1", r["ACC_ID"], r["bil_date"]);
                    // With no row found, bil_amount keeps the 0.00 it was selected with.
                    if (last.Rows.Count > 0) r["bil_amount"] = Dec(last.Rows[0][0]);
                }
            }
            return dt;
        }

        /// <summary>
        /// The account statement. Table 0 ("teacher"): an opening line with the balance before
        /// parm.start_date, then each journal line of parm.ACC_ID in the period (currencies
        /// parm.cur_ids, cost centre parm.cnt_id, note filters), in the chosen currency, with the
        /// running balance (credit less debit). Table 1 ("details"): the lines of the bills those
        /// entries belong to, by bil_id.
        /// </summary>
        public static DataSet Account_Teacher_Details(Parm parm)
        {
            // maduin and loaner are the converted SQL expressions. The same expressions feed both
            // the opening-balance query and the period query, so the opening line and the period
            // lines share one currency basis.
            string[] pp = Balance_Fields_Get(parm.cur_id, parm.cur_price);
            string maduin = pp[0];
            string loaner = pp[1];
            // The where clause is built once and reused by both queries. The opening balance
            // therefore gets exactly the same currency, cost-centre and note filters as the lines
            // shown.
            string where = " where debit_details.ACC_ID=@parm1";
            // Only an empty list drops the currency filter. Unlike Ids, "-1" or "0" here are used
            // as currency ids in the in(...) list.
            string curs = Safe_Ids(parm.cur_ids).Trim();
            if (curs.Length > 0) where += " and debit_details.cur_id in(" + curs + ")";
            // cnt_id 0 and -1 both mean "every cost centre".
            if (parm.cnt_id != -1 && parm.cnt_id != 0) where += " and debit_details.cnt_id=" + parm.cnt_id;
            // The note filters search the voucher note and the line note joined by a space, so
            // text from either one matches.
            if (!string.IsNullOrEmpty(parm.deb_note_contain)) where += " and concat(ifnull(debit.deb_note,''),' ',ifnull(debit_details.det_note,'')) like @parm4";
            if (!string.IsNullOrEmpty(parm.deb_note_not_contain)) where += " and concat(ifnull(debit.deb_note,''),' ',ifnull(debit_details.det_note,'')) not like @parm5";
            // The typed text goes inside LIKE wildcards, and any % or _ it contains also acts as a
            // wildcard. Both values are bound in every query, whether or not their filter was
            // added.
            object contain = "%" + parm.deb_note_contain + "%";
            object not_contain = "%" + parm.deb_note_not_contain + "%";

            // Covers everything strictly before the start date. @parm3 is bound but not used by
            // this query.
            DataTable prev = Select("select ifnull(sum(" + maduin + "),0) as m,ifnull(sum(" + loaner + "),0) as l from debit_details inner join debit on debit_details.deb_id=debit.deb_id" +
                where + " and cast(debit.deb_date as date)<@parm2", parm.ACC_ID, parm.start_date.Date, parm.end_date.Date, contain, not_contain);

            // Lines from start to end inclusive, ordered by date, voucher number and ids, so the
            // running balance below has a fixed order. Amounts are rounded to ACCOURT_CURRENCY2
            // decimals. cur_price shows cur_price_equal for a dividing currency.
            DataTable dt = Select("select debit.deb_id,debit_details.det_id,cast(debit.deb_date as date) as deb_date,debit.deb_number,debit.voucher_number,debit.ty,setting_forms.form_name," +
                "debit.bil_id,bill.bil_number,bill.bil_kind,debit.deb_note,debit_details.det_note,debit_details.ACC_ID2 as acc_id2,a2.acc_name as acc_name2," +
                "debit_details.det_document_number,debit_details.det_document_date,dt_currency.cur_name," +
                "case when dt_currency.cur_div=1 then debit_details.cur_price_equal else debit_details.cur_price end as cur_price," +
                "round(" + maduin + "," + DAL_GENERAL.current_settings.ACCOURT_CURRENCY2 + ") as det_maduin,round(" + loaner + "," + DAL_GENERAL.current_settings.ACCOURT_CURRENCY2 + ") as det_loaner,0.00 as balance," +
                "dt_center.cnt_name,dt_saleman.sal_name " +
                "from debit_details inner join debit on debit_details.deb_id=debit.deb_id left join setting_forms on debit.form_id=setting_forms.form_id " +
                "left join bill on debit.bil_id=bill.bil_id left join account a2 on debit_details.ACC_ID2=a2.acc_id left join dt_currency on debit_details.cur_id=dt_currency.cur_id " +
                "left join dt_center on debit_details.cnt_id=dt_center.cnt_id left join dt_saleman on debit_details.sal_id=dt_saleman.sal_id" +
                where + " and cast(debit.deb_date as date) between @parm2 and @parm3 order by debit.deb_date,debit.deb_number,debit.deb_id,debit_details.det_id",
                parm.ACC_ID, parm.start_date.Date, parm.end_date.Date, contain, not_contain);

            // The opening row is built in C#, with deb_id -1 marking it. The columns not set here
            // stay null, including bil_id.
            DataRow first = dt.NewRow();
            first["deb_id"] = -1;
            first["deb_date"] = parm.start_date.Date;
            first["deb_note"] = "رصيد سابق";
            // Nets the two sides. With m0 = 500 and l0 = 200, the opening row gets det_maduin 300
            // and det_loaner 0, so the running balance starts at -300.
            decimal m0 = Dec(prev.Rows[0]["m"]), l0 = Dec(prev.Rows[0]["l"]);
            first["det_maduin"] = m0 > l0 ? m0 - l0 : 0;
            first["det_loaner"] = l0 > m0 ? l0 - m0 : 0;
            // Inserted first, so the running balance below starts from it.
            dt.Rows.InsertAt(first, 0);
            decimal balance = 0;
            foreach (DataRow r in dt.Rows)
            {
                // Running balance is credit minus debit over the rounded row values. Example:
                // opening -300, then a credit of 500, gives 200.
                balance += Dec(r["det_loaner"]) - Dec(r["det_maduin"]);
                r["balance"] = balance;
            }
            dt.TableName = "teacher";

            // Starts with "-1" so the in(...) list is never empty. A bill with several lines in
            // the period appears more than once, which in(...) tolerates.
            string bills = "-1";
            foreach (DataRow r in dt.Rows)
                if (r["bil_id"] != DBNull.Value) bills += "," + Convert.ToInt32(r["bil_id"]);
            DataTable det = Select("select bill_details.bil_id,bill_details.mat_id,material.mat_number,material.mat_name,case when bill_details.det_num=1 then material.mat_unit else material.mat_unit2 end as det_unit," +
                "bill_details.det_quntity,bill_details.det_bouns,bill_details.det_single_price,bill_details.det_discount,bill_details.det_extra,bill_details.det_net,bill_details.det_price,bill_details.det_note " +
                "from bill_details inner join material on bill_details.mat_id=material.mat_id where bill_details.bil_id in(" + bills + ") order by bill_details.bil_id,bill_details.det_id");
            // The bil_id column ties each detail line to the bill rows of the "teacher" table.
            det.TableName = "details";
            // Neither table belongs to a DataSet yet, so Set moves both into the returned one
            // without copying.
            return Set(dt, det);
        }

        /// <summary>The statement for printing: its lines, a header (account, period, currency) and the company.</summary>
        public static DataSet Print_Teacher(DataTable dt, Parm parm)
        {
            // Returns one row for the account. The period, currency id and rate are passed as
            // parameters and simply echoed back as columns for the print header.
            DataTable head = Select("select acc_number,acc_name,acc_phone,acc_mobile,acc_address,@parm2 as start_date,@parm3 as end_date,(select cur_name from dt_currency where cur_id=@parm4) as cur_name,@parm5 as cur_price " +
                "from account where acc_id=@parm1", parm.ACC_ID, parm.start_date.Date, parm.end_date.Date, parm.cur_id, parm.cur_price);
            // If dt still belongs to the DataSet from Account_Teacher_Details, Set copies it, and
            // the renamed original stays where it was.
            return Set(Named(dt, "teacher"), Named(head, "header"), Company());
        }

        /// <summary>
        /// The debts still open at parm.end_date by age: for each balance-sheet account (acc_refrence 2)
        /// with a debit (type 0) or credit (type 1) balance in the currency, the entries that make it up,
        /// newest first, with the part of each still unpaid and its age in days (up to today at most).
        /// </summary>
        public static DataTable Debit_Age(Parm parm)
        {
            string[] pp = Balance_Fields_Get(parm.cur_id, parm.cur_price);
            // type 0 ages the debit side; any other value ages the credit side.
            string side = parm.type == 0 ? pp[0] : pp[1];
            // One row per account and voucher, holding the converted sum of the chosen side up to
            // the end date. Vouchers whose sum is zero are dropped, and each account's vouchers
            // come newest first. Only accounts with acc_refrence 2 (and acc_kind other than 2) are
            // included; ACC_ID above 0 narrows to one account.
            DataTable dt = Select("select account.acc_id,account.acc_name,account.acc_number,debit.deb_id,debit.bil_id,cast(debit.deb_date as date) as deb_date,debit.deb_note," +
                "sum(" + side + ") as total_amount,0.00 as remain,0 as age,(select cur_name from dt_currency where cur_id=@parm2) as cur_name,@parm3 as cur_price," +
                "(select cur_accourt from dt_currency where cur_id=@parm2) as cur_accourt " +
                "from debit_details inner join debit on debit_details.deb_id=debit.deb_id inner join account on debit_details.acc_id=account.acc_id " +
                "where cast(debit.deb_date as date)<=@parm1 and account.acc_kind<>2 and account.acc_refrence=2 " + (parm.ACC_ID > 0 ? " and account.acc_id=" + parm.ACC_ID : "") +
                " group by account.acc_id,account.acc_name,account.acc_number,debit.deb_id,debit.bil_id,debit.deb_date,debit.deb_note having sum(" + side + ")<>0 " +
                "order by account.acc_id,debit.deb_date desc,debit.deb_id desc", parm.end_date.Date, parm.cur_id, parm.cur_price);
            // Each account's balance up to the end date as debit minus credit, the opposite sign
            // of the balances in the other methods. It is read for every account, not just those
            // listed above.
            DataTable bal = Select("select debit_details.acc_id,sum(" + pp[0] + ")-sum(" + pp[1] + ") as balance from debit_details inner join debit on debit_details.deb_id=debit.deb_id " +
                "where cast(debit.deb_date as date)<=@parm1 group by debit_details.acc_id", parm.end_date.Date);
            Dictionary<int, decimal> open = new Dictionary<int, decimal>();
            int digits = Accourt(parm.cur_id);
            foreach (DataRow r in bal.Rows)
            {
                // Rounding to the currency's decimals keeps tiny leftovers from opening rows that
                // show almost nothing.
                decimal b = Math.Round(Dec(r["balance"]), digits);
                // For the credit side the sign is flipped, so in both cases a positive value is
                // the amount still open on the side being aged.
                if (parm.type != 0) b = -b;
                open[Convert.ToInt32(r["acc_id"])] = b;
            }
            // Clone copies the columns but no rows; ImportRow below fills it.
            DataTable result = dt.Clone();
            foreach (DataRow r in dt.Rows)
            {
                int acc = Convert.ToInt32(r["acc_id"]);
                decimal left = open.ContainsKey(acc) ? open[acc] : 0;
                // When an account's open amount is used up, or lies on the other side, its older
                // entries are left out.
                if (left <= 0) continue;
                decimal amount = Dec(r["total_amount"]);
                // Allocation runs newest first. Example: with 700 open and entries of 400, 500 and
                // 300, the remains are 400, then 300, and the third entry is dropped.
                decimal remain = Math.Min(amount, left);
                // Stores the open amount still to allocate for this account, so the next, older
                // entry of the same account gets only what is left.
                open[acc] = left - remain;
                r["remain"] = remain;
                // Age in days from the entry date to the earlier of the end date and today. An end
                // date in the future therefore measures to today.
                r["age"] = (int)((parm.end_date.Date < DateTime.Today ? parm.end_date.Date : DateTime.Today) - Convert.ToDateTime(r["deb_date"])).TotalDays;
                result.ImportRow(r);
            }
            return result;
        }

        /// <summary>
        /// The accounts ranked by their bills of the kinds in parm.bill_kind (form ids) up to
        /// parm.end_date: count, totals and quantity, in the chosen currency; type 0 cash, 1 credit.
        /// </summary>
        public static DataTable Debit_Top(Parm parm)
        {
            // Both ends of the period are inclusive, each compared as a date.
            string where = " where cast(b.bil_date as date) between @parm1 and @parm2";
            string forms = Ids(parm.bill_kind);
            if (forms != null) where += " and b.form_id in(" + forms + ")";
            // pay_type is filtered only for type 0 or 1; any other type leaves it out.
            if (parm.type == 0 || parm.type == 1) where += " and b.pay_type=" + parm.type;
            if (parm.cnt_id > 0) where += " and b.cnt_id=" + parm.cnt_id;
            // Grouped per account, with each bill converted by Bill_Conv and count(*) counting one
            // row per bill. quntity adds the absolute line quantities of each bill, so returns
            // also count up. The rows are ordered by converted net, largest first.
            return Select("select account.acc_number,account.acc_name,count(*) as bil_count,sum(" + Bill_Conv("b.bil_total", "b", parm.cur_id, parm.cur_price) + ") as bil_total," +
                "sum(" + Bill_Conv("b.bil_discount", "b", parm.cur_id, parm.cur_price) + ") as bil_discount,sum(" + Bill_Conv("b.bil_extra", "b", parm.cur_id, parm.cur_price) + ") as bil_extra," +
                "sum(" + Bill_Conv("b.bil_net", "b", parm.cur_id, parm.cur_price) + ") as bil_net,sum((select ifnull(sum(abs(det_quntity)),0) from bill_details where bill_details.bil_id=b.bil_id)) as quntity," +
                "(select cur_name from dt_currency where cur_id=@parm3) as cur_name,(select cur_formate from dt_currency where cur_id=@parm3) as cur_formate " +
                "from bill b inner join account on b.acc_id=account.acc_id" + where + " group by account.acc_id,account.acc_number,account.acc_name order by bil_net desc",
                parm.start_date.Date, parm.end_date.Date, parm.cur_id);
        }

        static DataTable Voucher_List(Parm parm, string kinds)
        {
            // kinds is a list of quoted ty values written into the SQL. The period is inclusive at
            // both ends.
            string where = " where debit.ty in(" + kinds + ") and cast(debit.deb_date as date) between @parm1 and @parm2";
            // Matches a voucher whose head account is the account, or that has any line on it.
            if (parm.ACC_ID > 0) where += " and (debit.acc_id=" + parm.ACC_ID + " or debit.deb_id in(select deb_id from debit_details where acc_id=" + parm.ACC_ID + "))";
            if (parm.cnt_id > 0) where += " and debit.cnt_id=" + parm.cnt_id;
            // acc_name2 joins, without repeats, the names of the line accounts that differ from
            // the head account. deb_amount is the stored amount, or the sum of the line debits
            // when that amount is zero or NULL. Its multiplier applies cur_div inline (1/cur_price
            // for a dividing currency), unlike Bill_Conv.
            return Select("select debit.deb_id,debit.deb_number,debit.voucher_number,cast(debit.deb_date as date) as deb_date,debit.ty,setting_forms.form_name as type,debit.acc_id,account.acc_name," +
                "(select group_concat(distinct a.acc_name) from debit_details d inner join account a on d.acc_id=a.acc_id where d.deb_id=debit.deb_id and (debit.acc_id is null or d.acc_id<>debit.acc_id)) as acc_name2," +
                "dt_center.cnt_name,debit.deb_note," + Conv("ifnull(nullif(debit.deb_amount,0),(select sum(det_maduin) from debit_details d where d.deb_id=debit.deb_id))", "debit.cur_id",
                    "case when debit.cur_id=0 then 1 else (select case when cur_div=1 then 1/debit.cur_price else debit.cur_price end from dt_currency where cur_id=debit.cur_id) end", parm.cur_id, parm.cur_price) + " as deb_amount," +
                "dt_currency.cur_name,debit.cur_price,dt_currency.cur_accourt from debit left join account on debit.acc_id=account.acc_id left join setting_forms on debit.form_id=setting_forms.form_id " +
                "left join dt_center on debit.cnt_id=dt_center.cnt_id left join dt_currency on debit.cur_id=dt_currency.cur_id" + where + " order by debit.deb_date,debit.voucher_number",
                parm.start_date.Date, parm.end_date.Date);
        }
        /// <summary>Receipt (type 1), payment (2) or both (0) vouchers in the period.</summary>
        public static DataTable Debit_Voucher(Parm parm)
        {
            // Any type other than 1 or 2 lists receipts and payments together.
            string kinds = parm.type == 1 ? "'debit_rv','debit_rv_simple'" : parm.type == 2 ? "'debit_pv','debit_pv_simple'" : "'debit_rv','debit_rv_simple','debit_pv','debit_pv_simple'";
            return Voucher_List(parm, kinds);
        }
        /// <summary>Disbursement (type 1), payment (2) or both (0) orders in the period.</summary>
        public static DataTable Debit_Command(Parm parm)
        {
            // type 1 lists 'debit_pc' and type 2 lists 'debit_rc'; any other value lists both.
            string kinds = parm.type == 1 ? "'debit_pc'" : parm.type == 2 ? "'debit_rc'" : "'debit_pc','debit_rc'";
            return Voucher_List(parm, kinds);
        }

        /// <summary>The exchange-difference entries.</summary>
        public static DataTable debit_Def_All_Get()
        {
            // deb_id is the smallest voucher id generated from the entry, or NULL when there is
            // none. The left joins keep entries whose accounts or currency are missing.
            return Select("select debit_def.def_id,debit_def.def_number,debit_def.def_date,debit_def.def_fromdate,debit_def.def_todate,debit_def.def_note,a.acc_name as acc," +
                "aw.acc_name as acc_winer,al.acc_name as acc_loser,dt_currency.cur_name,debit_def.cur_price,(select min(deb_id) from debit where debit.def_id=debit_def.def_id) as deb_id " +
                "from debit_def left join account a on debit_def.acc_id=a.acc_id left join account aw on debit_def.acc_id_winer=aw.acc_id left join account al on debit_def.acc_id_loser=al.acc_id " +
                "left join dt_currency on debit_def.cur_id=dt_currency.cur_id order by debit_def.def_date,debit_def.def_number");
        }
        #endregion

        #region inventory
        /// <summary>The materials a stock report covers (not categories), with their names and units.</summary>
        static DataTable Materials(Parm p)
        {
            // Every material with mat_kind 5 is left out.
            string where = " where m.mat_kind<>5";
            // material_type and mat_ids go through Ids, so an empty list, "-1" or "0" leaves that
            // filter off.
            string kinds = Ids(p.material_type);
            if (kinds != null) where += " and m.mat_kind in(" + kinds + ")";
            string mats = Ids(p.mat_ids);
            if (mats != null) where += " and m.mat_id in(" + mats + ")";
            // Matches a material directly under the parent, or one level further down through its
            // own parent.
            if (p.parent_id > 0) where += " and (m.parent_id=" + p.parent_id + " or pm.parent_id=" + p.parent_id + ")";
            // mat_full_name puts the parent's name and a space before the material's name. A NULL
            // mat_unit2_num becomes 1, and the rows come in material-number order.
            return Select("select m.mat_id,m.mat_number,m.mat_code,m.mat_name,concat(case when pm.mat_name is null then '' else concat(pm.mat_name,' ') end,m.mat_name) as mat_full_name," +
                "m.mat_type,pm.mat_name as parent_name,m.mat_unit,m.mat_unit2,ifnull(m.mat_unit2_num,1) as mat_unit2_num,m.mat_unit2_num_display,m.mat_jard,m.mat_kind,m.mat_min,m.cur_id as mat_cur_id," +
                "m.mat_price1,m.mat_price2,m.mat_price3,m.mat_price4 from material m left join material pm on m.parent_id=pm.mat_id" + where + " order by m.mat_number");
        }
        /// <summary>
        /// Each material's stock in the first unit at the end of the date (opening bills always count),
        /// over all stores or the stores in str_ids, transfers counted in and out of those stores.
        /// </summary>
        static Dictionary<int, decimal> Balances(Parm p)
        {
            Dictionary<int, decimal> bal = new Dictionary<int, decimal>();
            string stores = Ids(p.str_ids);
            // The quantity includes the bonus and is multiplied by det_num, so it is in the first
            // unit. Lines add with their stored sign. Opening bills (bill0) count whatever their
            // date, and the store filter applies to the line's store.
            string sql = "select bd.mat_id,sum((bd.det_quntity+ifnull(bd.det_bouns,0))*ifnull(bd.det_num,1)) as q from bill_details bd inner join bill b on bd.bil_id=b.bil_id " +
                "where (b.bil_kind='bill0' or cast(b.bil_date as date)<=@parm1)" + (stores != null ? " and bd.str_id in(" + stores + ")" : "") + " group by bd.mat_id";
            // Transfers are only counted when the stores are limited. Over all stores, a transfer
            // moves stock between stores and leaves the total unchanged.
            if (stores != null)
                sql += " union all select td.mat_id,sum(td.det_quntity*ifnull(td.det_num,1)) from transport_details td inner join transport t on td.trs_id=t.trs_id where cast(t.trs_date as date)<=@parm1 and td.str_id_to in(" + stores + ") group by td.mat_id" +
                       " union all select td.mat_id,-sum(td.det_quntity*ifnull(td.det_num,1)) from transport_details td inner join transport t on td.trs_id=t.trs_id where cast(t.trs_date as date)<=@parm1 and td.str_id_from in(" + stores + ") group by td.mat_id";
            // The end date is passed without its time and compared by day, so the whole end day
            // counts.
            foreach (DataRow r in Select(sql, p.end_date.Date).Rows)
            {
                int id = Convert.ToInt32(r[0]);
                // The union can return one material up to three times (bills, transfers in,
                // transfers out), so the rows are added. Example: 10 from bills, +4 in and -3 out
                // gives 11.
                bal[id] = (bal.ContainsKey(id) ? bal[id] : 0) + Dec(r[1]);
            }
            return bal;
        }
        /// <summary>A purchase lot: quantity in the first unit and cost of one first unit in currency 0.</summary>
        class Lot
        {
            /// <summary>
            /// Lots built by Averages and Goods_Price_Card keep the default 0 here. Priced and
            /// Material_Report use bil_id &gt; 0 to tell a real purchase lot from such a synthetic
            /// one.
            /// </summary>
            public int bil_id;
            public DateTime bil_date;
            public string acc_name;
            /// <summary>
            /// Kept as object so a NULL expiry stays DBNull when it is copied into a result row.
            /// </summary>
            public object det_enddate;
            /// <summary>
            /// The number of first units in one unit of the line, used to turn line quantities and
            /// prices into first units.
            /// </summary>
            public decimal det_num;
            public decimal qty;
            public decimal cost;
            public decimal price;
        }
        /// <summary>
        /// The purchase lots up to the end date, oldest first: lines of buy, opening and manufacturing
        /// input bills with a positive quantity. cost is the line's cost (its single price when no
        /// cost is stored), price its single price, both per first unit in currency 0.
        /// </summary>
        static Dictionary<int, List<Lot>> Lots(Parm p)
        {
            Dictionary<int, List<Lot>> lots = new Dictionary<int, List<Lot>>();
            // cost falls back to the single price when det_cost is 0 or NULL. Both cost and price
            // are converted into currency 0 with the bill's cur_price, without cur_div. Only
            // positive quantities are read, so the last lot of a material is its latest purchase
            // by date, bill and line.
            DataTable dt = Select("select bd.mat_id,b.bil_id,b.bil_date,account.acc_name,bd.det_enddate,ifnull(bd.det_num,1) as det_num,bd.det_quntity," +
                "ifnull(nullif(bd.det_cost,0),bd.det_single_price)*(case when b.cur_id=0 then 1 else ifnull(b.cur_price,1) end) as cost," +
                "bd.det_single_price*(case when b.cur_id=0 then 1 else ifnull(b.cur_price,1) end) as price " +
                "from bill_details bd inner join bill b on bd.bil_id=b.bil_id left join account on b.acc_id=account.acc_id " +
                "where b.bil_kind in('buy','bill0','input') and bd.det_quntity>0 and (b.bil_kind='bill0' or cast(b.bil_date as date)<=@parm1) order by b.bil_date,b.bil_id,bd.det_id", p.end_date.Date);
            foreach (DataRow r in dt.Rows)
            {
                int id = Convert.ToInt32(r["mat_id"]);
                decimal num = Dec(r["det_num"]);
                // A det_num of 0 is read as 1, so the divisions below cannot fail.
                if (num == 0) num = 1;
                Lot l = new Lot();
                l.bil_id = Convert.ToInt32(r["bil_id"]);
                l.bil_date = Convert.ToDateTime(r["bil_date"]);
                l.acc_name = r["acc_name"].ToString();
                l.det_enddate = r["det_enddate"];
                l.det_num = num;
                // Example: 5 boxes of 12 at a cost of 60 per box give qty 60 and cost 5 per first
                // unit.
                l.qty = Dec(r["det_quntity"]) * num;
                // Divides the per-line-unit cost and price by num, so both are per first unit.
                l.cost = Dec(r["cost"]) / num;
                l.price = Dec(r["price"]) / num;
                if (!lots.ContainsKey(id)) lots[id] = new List<Lot>();
                lots[id].Add(l);
            }
            return lots;
        }
        /// <summary>The stock table with a unit cost per material, priced in the report's currency.</summary>
        static DataTable Priced(Parm p, Func<int, Lot> pick, Func<Lot, decimal> cost, ref decimal total)
        {
            // pick chooses the lot for a material id, or null, and cost reads the figure to price
            // by. This lets the average, last, card and other pricing methods share one loop.
            DataTable mats = Materials(p);
            Dictionary<int, decimal> bal = Balances(p);
            // Amounts in currency 0 divided by m give the report currency, the same basis as Conv.
            decimal m = Currency_Multiplier(p.cur_id, p.cur_price);
            int digits = Accourt(p.cur_id);
            mats.Columns.Add("mat_balance", typeof(decimal));
            mats.Columns.Add("mat_balance_unit1", typeof(decimal));
            mats.Columns.Add("mat_balance_unit2", typeof(decimal));
            mats.Columns.Add("det_cost", typeof(decimal));
            mats.Columns.Add("det_cost2", typeof(decimal));
            mats.Columns.Add("det_price", typeof(decimal));
            mats.Columns.Add("bil_id", typeof(int));
            mats.Columns.Add("bil_date", typeof(DateTime));
            mats.Columns.Add("acc_name", typeof(string));
            // The counted quantities of a stock-take, typed into the inventory report's grid.
            mats.Columns.Add("new_quntity", typeof(decimal));
            mats.Columns.Add("new_quntity_unit2", typeof(decimal));
            // total is reset and then builds up from the rounded row values, so it equals the sum
            // of det_price.
            total = 0;
            foreach (DataRow r in mats.Rows)
            {
                int id = Convert.ToInt32(r["mat_id"]);
                decimal b = bal.ContainsKey(id) ? bal[id] : 0;
                // Fills mat_balance and the split between the two units before pricing.
                Split_Units(r, b);
                Lot l = pick(id);
                // A material with no lot is costed at 0, so its stock adds nothing to the value.
                decimal c = l == null ? 0 : cost(l) / m;
                // Unit costs keep 6 decimals, while the stock value below is rounded to the
                // currency's decimals.
                r["det_cost"] = Math.Round(c, 6);
                // The second unit's cost is the first unit's cost times the number of first units
                // it holds.
                r["det_cost2"] = Math.Round(c * Dec(r["mat_unit2_num"]), 6);
                // Negative stock gives a negative value, which also lowers total.
                r["det_price"] = Math.Round(b * c, digits);
                // Only a real purchase lot fills the source bill columns; averages and card prices
                // leave them null.
                if (l != null && l.bil_id > 0)
                {
                    r["bil_id"] = l.bil_id;
                    r["bil_date"] = l.bil_date;
                    r["acc_name"] = l.acc_name;
                }
                total += (decimal)r["det_price"];
            }
            return mats;
        }
        static void Split_Units(DataRow r, decimal b)
        {
            // mat_unit2_num was read as ifnull(...,1), so a material with no second unit splits
            // nothing.
            decimal num = Dec(r["mat_unit2_num"]);
            r["mat_balance"] = b;
            if (num > 1)
            {
                // Example: 27 first units with 12 per second unit gives 2 second units and 3 first
                // units. Truncate rounds toward zero, so -27 gives -2 and -3.
                decimal u2 = Math.Truncate(b / num);
                r["mat_balance_unit2"] = u2;
                r["mat_balance_unit1"] = b - u2 * num;
            }
            else
            {
                r["mat_balance_unit2"] = 0;
                r["mat_balance_unit1"] = b;
            }
        }
        static int Accourt(int cur_id)
        {
            // The number of decimals for the currency's amounts. It falls back to 2 when the
            // currency is missing or has none set.
            DataTable dt = Select("select cur_accourt from dt_currency where cur_id=@parm1", cur_id);
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? 2 : Convert.ToInt32(dt.Rows[0][0]);
        }
        /// <summary>The average cost of each material's purchases up to the date (weighted by quantity).</summary>
        static Dictionary<int, Lot> Averages(Parm p)
        {
            Dictionary<int, Lot> avg = new Dictionary<int, Lot>();
            foreach (KeyValuePair<int, List<Lot>> k in Lots(p))
            {
                // Lots only hold positive quantities, so q is above zero for any material that has
                // lots; the check still keeps the division safe.
                decimal q = k.Value.Sum(x => x.qty);
                if (q == 0) continue;
                Lot a = new Lot();
                // Weighted by quantity. Example: 10 units at 4 and 30 at 6 give (40 + 180) / 40 =
                // 5.5 per first unit.
                a.cost = k.Value.Sum(x => x.qty * x.cost) / q;
                a.price = k.Value.Sum(x => x.qty * x.price) / q;
                avg[k.Key] = a;
            }
            return avg;
        }

        /// <summary>Stock at parm.end_date priced at the average purchase cost; total is the stock's value.</summary>
        public static DataTable Goods_Price_AVG(Parm parm, ref decimal total)
        {
            Dictionary<int, Lot> avg = Averages(parm);
            // A material with no purchases gets null from pick and so is priced at 0.
            return Priced(parm, id => avg.ContainsKey(id) ? avg[id] : null, l => l.cost, ref total);
        }
        /// <summary>Stock priced at the last purchase: its single price (price_type 1) or its cost (2).</summary>
        public static DataTable Goods_Price_Last(Parm parm, ref decimal total)
        {
            Dictionary<int, List<Lot>> lots = Lots(parm);
            // Every price_type other than 1 uses the lot's cost.
            bool by_price = parm.price_type == 1;
            // The last element of each list is the latest purchase, because Lots orders by date,
            // bill and line.
            return Priced(parm, id => lots.ContainsKey(id) ? lots[id][lots[id].Count - 1] : null, l => by_price ? l.price : l.cost, ref total);
        }
        /// <summary>Stock priced at a card price of the material: price_type 4..7 are prices 1..4, in the material's currency at today's rate.</summary>
        public static DataTable Goods_Price_Card(Parm parm, ref decimal total)
        {
            // Clamps price_type to one of the four card prices. 4 picks mat_price1 and 7 picks
            // mat_price4; anything below 4 gives 1, and anything above 7 gives 4.
            int n = Math.Max(1, Math.Min(4, parm.price_type - 3));
            // The rates are read once, from the current dt_currency values rather than those at
            // the end date.
            DataTable rates = Select("select cur_id,cur_price,cur_div from dt_currency");
            Dictionary<int, decimal> card = new Dictionary<int, decimal>();
            foreach (DataRow r in Materials(parm).Rows)
            {
                int cur = r["mat_cur_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["mat_cur_id"]);
                decimal mult = 1;
                DataRow[] rr = rates.Select("cur_id=" + cur);
                // A material in currency 0, in a currency that was not found, or at rate 0 keeps
                // multiplier 1.
                if (cur != 0 && rr.Length > 0 && Dec(rr[0]["cur_price"]) != 0)
                    mult = Convert.ToBoolean(rr[0]["cur_div"]) ? 1 / Dec(rr[0]["cur_price"]) : Dec(rr[0]["cur_price"]);
                // Picks the column mat_price1 to mat_price4 by n. Materials selects all four.
                card[Convert.ToInt32(r["mat_id"])] = Dec(r["mat_price" + n]) * mult;
            }
            // The lot carries only a cost. Its bil_id stays 0, so no purchase details are filled
            // in.
            return Priced(parm, id => card.ContainsKey(id) ? new Lot { cost = card[id] } : null, l => l.cost, ref total);
        }
        /// <summary>
        /// Stock at parm.end_date priced first-in first-out: the quantity left is taken from the most
        /// recent purchase lots, one row per lot with its cost, supplier, bill date and expiry.
        /// </summary>
        public static DataTable Goods_Price_FIFO(Parm parm, out decimal total)
        {
            DataTable mats = Materials(parm);
            Dictionary<int, decimal> bal = Balances(parm);
            Dictionary<int, List<Lot>> lots = Lots(parm);
            decimal m = Currency_Multiplier(parm.cur_id, parm.cur_price);
            int digits = Accourt(parm.cur_id);
            // Clone keeps the material columns, and the added ones hold one lot's share. Each
            // material can become several rows.
            DataTable dt = mats.Clone();
            dt.Columns.Add("mat_balance", typeof(decimal));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("det_price", typeof(decimal));
            dt.Columns.Add("det_enddate", typeof(DateTime));
            dt.Columns.Add("acc_name", typeof(string));
            dt.Columns.Add("bil_date", typeof(DateTime));
            dt.Columns.Add("bil_id", typeof(int));
            dt.Columns.Add("det_num", typeof(decimal));
            total = 0;
            foreach (DataRow r in mats.Rows)
            {
                int id = Convert.ToInt32(r["mat_id"]);
                decimal left = bal.ContainsKey(id) ? bal[id] : 0;
                // Materials with zero stock are skipped unless option_zero_material is set.
                // Negative stock is not skipped.
                if (left == 0 && !parm.option_zero_material) continue;
                List<Lot> list = lots.ContainsKey(id) ? lots[id] : new List<Lot>();
                // Walks from the newest lot back, because the stock still held is taken to be what
                // was bought last. Example: a balance of 15 with lots of 10 (older) and 8 (newer)
                // gives rows of 8 and then 7.
                for (int i = list.Count - 1; i >= 0 && left > 0; i--)
                {
                    decimal take = Math.Min(left, list[i].qty);
                    if (take <= 0) continue;
                    left -= take;
                    total += Add_Lot(dt, r, take, list[i], m, digits);
                }
                // Adds one more row when the lots do not cover the stock, when the stock is
                // negative, or when a kept zero-stock material has no row yet. That row is priced
                // at the latest lot, or at 0 with no lots. Example: a balance of 20 against lots
                // totalling 18 adds a row of 2.
                if (left != 0 || dt.Select("mat_id=" + id).Length == 0)
                    total += Add_Lot(dt, r, left, list.Count > 0 ? list[list.Count - 1] : null, m, digits);
            }
            return dt;
        }
        static decimal Add_Lot(DataTable dt, DataRow mat, decimal qty, Lot l, decimal m, int digits)
        {
            DataRow n = dt.NewRow();
            // The target table was cloned from the material table, so every material column exists
            // in it and copies by name.
            foreach (DataColumn c in mat.Table.Columns) n[c.ColumnName] = mat[c];
            // The lot's cost in currency 0 divided by m gives the report currency; no lot gives
            // cost 0.
            decimal c1 = l == null ? 0 : l.cost / m;
            n["mat_balance"] = qty;
            n["det_cost"] = Math.Round(c1, 6);
            // The rounded value is both stored and returned, so the caller's total matches the sum
            // of the rows.
            n["det_price"] = Math.Round(qty * c1, digits);
            if (l != null)
            {
                n["det_enddate"] = l.det_enddate;
                n["acc_name"] = l.acc_name;
                n["bil_date"] = l.bil_date;
                n["bil_id"] = l.bil_id;
                n["det_num"] = l.det_num;
            }
            dt.Rows.Add(n);
            return (decimal)n["det_price"];
        }

        /// <summary>
        /// Each material's movement in the period (parm.start_date..end_date): bought, sold, returned
        /// and consumed quantities, the sales value, the cost of what was sold and the profit
        /// (winer), the cost taken by average (or first-in first-out when fifo) of the purchases.
        /// </summary>
        static DataTable Material_Report(Parm p, bool fifo)
        {
            DataTable mats = Materials(p);
            decimal m = Currency_Multiplier(p.cur_id, p.cur_price);
            // The line value converted into currency 0 with the bill's cur_price; it is divided by
            // m further down.
            string value = "bd.det_price*(case when b.cur_id=0 then 1 else ifnull(b.cur_price,1) end)";
            // Period movements without the opening bills. Sale quantities and bonuses are negated,
            // since they are stored with a negative sign. Values are taken as absolute amounts.
            // buy counts buy and input bills, and consum counts output bills.
            DataTable mov = Select("select bd.mat_id," +
                "sum(case when b.bil_kind in('buy','input') then bd.det_quntity*ifnull(bd.det_num,1) else 0 end) as buy_quntity," +
                "sum(case when b.bil_kind in('sell','bill_point') then -bd.det_quntity*ifnull(bd.det_num,1) else 0 end) as sell_quntity," +
                "sum(case when b.bil_kind in('sell','bill_point') then -ifnull(bd.det_bouns,0)*ifnull(bd.det_num,1) else 0 end) as sell_show," +
                "sum(case when b.bil_kind in('sell','bill_point') then abs(" + value + ") else 0 end) as sell_price," +
                "sum(case when b.bil_kind in('undo_sell','undo_bill_point') then bd.det_quntity*ifnull(bd.det_num,1) else 0 end) as sell_undo_quntity," +
                "sum(case when b.bil_kind in('undo_sell','undo_bill_point') then abs(" + value + ") else 0 end) as sell_undo_price," +
                "sum(case when b.bil_kind='output' then -bd.det_quntity*ifnull(bd.det_num,1) else 0 end) as consum_quntity " +
                "from bill_details bd inner join bill b on bd.bil_id=b.bil_id where b.bil_kind<>'bill0' and cast(b.bil_date as date) between @parm1 and @parm2 group by bd.mat_id",
                p.start_date.Date, p.end_date.Date);
            // The stock, averages and lots are computed up to the end date over all purchases, not
            // only those within the period.
            Dictionary<int, decimal> bal = Balances(p);
            Dictionary<int, Lot> avg = Averages(p);
            Dictionary<int, List<Lot>> lots = Lots(p);
            // The first seven columns are copied from the movement query. The rest are computed in
            // the loop below.
            string[] cols = { "buy_quntity", "sell_quntity", "sell_show", "sell_price", "sell_undo_quntity", "sell_undo_price", "consum_quntity", "mat_balance", "cost", "winer", "det_cost", "det_price" };
            foreach (string c in cols) mats.Columns.Add(c, typeof(decimal));
            mats.Columns.Add("cur_name", typeof(string));
            mats.Columns.Add("acc_name", typeof(string));
            mats.Columns.Add("bil_date", typeof(DateTime));
            DataTable cur = Select("select cur_name from dt_currency where cur_id=@parm1", p.cur_id);
            // Clone keeps the schema; rows are imported or built below.
            DataTable result = mats.Clone();
            foreach (DataRow r in mats.Rows)
            {
                int id = Convert.ToInt32(r["mat_id"]);
                DataRow[] mv = mov.Select("mat_id=" + id);
                // Materials with no movement in the period are dropped unless
                // option_movmentless_material is set.
                if (mv.Length == 0 && !p.option_movmentless_material) continue;
                // Columns whose names end in "price" (sell_price and sell_undo_price) are divided
                // by m into the report currency. Quantities are copied unchanged.
                foreach (string c in cols.Take(7)) r[c] = mv.Length == 0 ? 0 : Dec(mv[0][c]) / (c.EndsWith("price") ? m : 1);
                r["mat_balance"] = bal.ContainsKey(id) ? bal[id] : 0;
                if (cur.Rows.Count > 0) r["cur_name"] = cur.Rows[0][0];
                // Net quantity and value sold: sales less returns.
                decimal sold = Dec(r["sell_quntity"]) - Dec(r["sell_undo_quntity"]);
                decimal sales = Dec(r["sell_price"]) - Dec(r["sell_undo_price"]);
                // What was sold, taken from the lots: first in first out, or all at the average cost.
                List<KeyValuePair<Lot, decimal>> taken = new List<KeyValuePair<Lot, decimal>>();
                if (fifo && lots.ContainsKey(id))
                {
                    // The units sold come from the oldest lots that the stock left over does not hold.
                    List<Lot> list = lots[id];
                    // skip is what had left the lots before this period's sales, meaning all
                    // bought less the stock left less what was sold. Example: lots of 10 and 20
                    // with 12 left and 8 sold give skip 10, so the first lot is passed over and 8
                    // come from the second.
                    decimal skip = Math.Max(0, list.Sum(x => x.qty) - Dec(r["mat_balance"]) - sold), need = sold;
                    foreach (Lot l in list)
                    {
                        decimal q = l.qty;
                        // The oldest part of the lot is used up by skip first, and only the rest
                        // of it can supply this period's sales.
                        decimal s = Math.Min(skip, q); skip -= s; q -= s;
                        decimal t = Math.Min(need, q); need -= t;
                        if (t > 0) taken.Add(new KeyValuePair<Lot, decimal>(l, t));
                    }
                    // Sales beyond what the lots hold are charged at the latest lot's cost.
                    if (need > 0 && list.Count > 0) taken.Add(new KeyValuePair<Lot, decimal>(list[list.Count - 1], need));
                }
                else if (sold != 0)
                    taken.Add(new KeyValuePair<Lot, decimal>(avg.ContainsKey(id) ? avg[id] : new Lot(), sold));
                // Each taken quantity times its cost in currency 0, divided by m, gives the cost
                // in the report currency.
                decimal cost = taken.Sum(k => k.Value * k.Key.cost) / m;
                r["cost"] = Math.Round(cost, 6);
                // Profit is the net sales value less the rounded cost.
                r["winer"] = sales - Dec(r["cost"]);
                // Only a first-in first-out report with with_details splits the material into one
                // row per lot. Every other case keeps one row.
                if (!(fifo && p.with_details))
                {
                    result.ImportRow(r);
                    continue;
                }
                // One row per lot the sales were taken from, its share of the sales and its profit.
                foreach (KeyValuePair<Lot, decimal> k in taken)
                {
                    DataRow n = result.NewRow();
                    // Copies every value of the material row, then overwrites the per-lot columns.
                    // In these rows consum_quntity holds the quantity taken from this lot.
                    n.ItemArray = r.ItemArray;
                    n["consum_quntity"] = k.Value;
                    n["det_cost"] = Math.Round(k.Key.cost / m, 6);
                    n["cost"] = Math.Round(k.Value * k.Key.cost / m, 6);
                    // The lot's share of the sales is proportional to its quantity. Example: sales
                    // of 900 for 9 sold, with 3 from this lot, give 300.
                    n["det_price"] = sold == 0 ? 0 : Math.Round(sales * k.Value / sold, 6);
                    n["winer"] = Dec(n["det_price"]) - Dec(n["cost"]);
                    n["acc_name"] = k.Key.acc_name;
                    // Only a real purchase lot has a bill date to show.
                    if (k.Key.bil_id > 0) n["bil_date"] = k.Key.bil_date;
                    result.Rows.Add(n);
                }
            }
            return result;
        }
        public static DataTable Material_Report_AVG(Parm parm)
        {
            return Material_Report(parm, false);
        }
        public static DataTable Material_Report_FIFO(Parm parm)
        {
            return Material_Report(parm, true);
        }
        #endregion

        #region materials
        /// <summary>
        /// The lines of one material (parm.id) in the period, oldest first, with the quantity in and
        /// out in the first unit and the running stock; with parm.material_movment_prev the stock
        /// before the period opens the list. linked reads the same material (by its number) from the
        /// linked database, without the opening line.
        /// </summary>
        public static DataTable Material_Movment(Parm parm, bool linked)
        {
            // The shared select: quantities in or out, bonus included, in the first unit, chosen
            // by the sign of the quantity. db_type marks rows from this database as 'new'. balance
            // starts at 0 and is filled at the end.
            string select = "select b.bil_id,b.bil_number,bd.det_id,bd.color,'new' as db_type,cast(b.bil_date as date) as bil_date,setting_forms.form_name as kind,b.bil_note,account.acc_name,dt_currency.cur_name,b.cur_price," +
                "case when bd.det_quntity>0 then (bd.det_quntity+ifnull(bd.det_bouns,0))*ifnull(bd.det_num,1) else 0 end as det_quntity_in," +
                "case when bd.det_quntity<0 then -(bd.det_quntity+ifnull(bd.det_bouns,0))*ifnull(bd.det_num,1) else 0 end as det_quntity_out,0.000 as balance," +
                "bd.det_single_price,bd.det_price,bd.det_net,bd.det_cost,bd.det_discount,bd.det_extra,bd.det_bouns,bd.det_enddate,bd.det_note,bd.det_product,bd.det_tabkha," +
                "case when bd.det_num=1 then m.mat_unit else m.mat_unit2 end as det_unit,dt_store.str_name," +
                "(select group_concat(sn) from bill_details_serial s where s.det_id=bd.det_id) as det_serial,dt_material_point.poi_name,bd.poi_prev,bd.poi_now " +
                "from bill_details bd inner join bill b on bd.bil_id=b.bil_id inner join material m on bd.mat_id=m.mat_id left join setting_forms on b.form_id=setting_forms.form_id " +
                "left join account on b.acc_id=account.acc_id left join dt_currency on b.cur_id=dt_currency.cur_id left join dt_store on bd.str_id=dt_store.str_id " +
                "left join dt_material_point on bd.poi_id=dt_material_point.poi_id ";
            DataTable dt;
            if (linked)
            {
                DataTable num = Select("select mat_number from material where mat_id=@parm1", parm.id);
                // For an unknown material, the same query with an always-false condition returns
                // an empty table with the same columns.
                if (num.Rows.Count == 0) return Select(select + "where 1=0");
                // The linked database is matched by material number, since ids can differ between
                // the databases. Its values are written into the text: the number escaped with
                // MySqlHelper.EscapeString and the dates as yyyy-MM-dd. db_type is changed to
                // 'old', and no opening line is added.
                dt = DAL_GENERAL.select_link(select.Replace("'new' as db_type", "'old' as db_type") + "where m.mat_number='" + MySqlHelper.EscapeString(num.Rows[0][0].ToString()) + "' and cast(b.bil_date as date) between '" +
                    parm.start_date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "' and '" + parm.end_date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "' order by b.bil_date,b.bil_id,bd.det_id");
            }
            else
            {
                // ACC_ID above 0 limits both the period lines and the opening stock to bills of
                // that account.
                string acc = parm.ACC_ID > 0 ? " and b.acc_id=" + parm.ACC_ID : "";
                // Opening bills are left out of the period lines, because the opening quantity
                // below already counts them.
                dt = Select(select + "where bd.mat_id=@parm1 and b.bil_kind<>'bill0' and cast(b.bil_date as date) between @parm2 and @parm3" + acc + " order by b.bil_date,b.bil_id,bd.det_id",
                    parm.id, parm.start_date.Date, parm.end_date.Date);
                // The opening quantity is every opening bill plus every bill before the start
                // date. No store filter is applied here.
                DataTable open = Select("select ifnull(sum((bd.det_quntity+ifnull(bd.det_bouns,0))*ifnull(bd.det_num,1)),0) from bill_details bd inner join bill b on bd.bil_id=b.bil_id " +
                    "where bd.mat_id=@parm1 and (b.bil_kind='bill0' or cast(b.bil_date as date)<@parm2)" + acc, parm.id, parm.start_date.Date);
                decimal q = Dec(open.Rows[0][0]);
                // Without this option no opening row is added, and the running balance starts at
                // zero instead of at the stock before the period.
                if (parm.material_movment_prev)
                {
                    DataRow r = dt.NewRow();
                    r["kind"] = "رصيد سابق";
                    r["bil_date"] = parm.start_date.Date;
                    // The opening quantity goes on one side. Example: -5 gives det_quntity_out 5.
                    r["det_quntity_in"] = q > 0 ? q : 0;
                    r["det_quntity_out"] = q < 0 ? -q : 0;
                    dt.Rows.InsertAt(r, 0);
                }
            }
            decimal balance = 0;
            foreach (DataRow r in dt.Rows)
            {
                // The running stock after each line, as in minus out in first units.
                balance += Dec(r["det_quntity_in"]) - Dec(r["det_quntity_out"]);
                r["balance"] = balance;
            }
            return dt;
        }

        /// <summary>The bill lines carrying serial numbers up to parm.end_date (parm.mat_serial: part of a serial; parm.id: one material).</summary>
        public static DataTable Material_SERIAL(Parm parm)
        {
            string where = " where cast(b.bil_date as date)<=@parm1";
            // @parm2 is bound even without a serial filter, and the text matches any part of a
            // serial.
            if (!string.IsNullOrEmpty(parm.mat_serial)) where += " and s.sn like @parm2";
            if (parm.id > 0) where += " and bd.mat_id=" + parm.id;
            // One row per serial number, ordered by serial and then by the bill date.
            return Select("select bd.det_id,bd.mat_id,b.bil_id,s.sn as det_serial,m.mat_name,pm.mat_name as PARENT_NAME,b.bil_number,cast(b.bil_date as date) as bil_date,setting_forms.form_name as kind,account.acc_name," +
                "bd.det_num,bd.det_single_price,bd.det_discount,bd.det_extra,bd.det_net,bd.det_cost,bd.det_enddate,dt_currency.cur_name,b.cur_price,dt_currency.cur_accourt " +
                "from bill_details_serial s inner join bill_details bd on s.det_id=bd.det_id inner join bill b on bd.bil_id=b.bil_id inner join material m on bd.mat_id=m.mat_id " +
                "left join material pm on m.parent_id=pm.mat_id left join setting_forms on b.form_id=setting_forms.form_id left join account on b.acc_id=account.acc_id " +
                "left join dt_currency on b.cur_id=dt_currency.cur_id" + where + " order by s.sn,b.bil_date,b.bil_id", parm.end_date.Date, "%" + parm.mat_serial + "%");
        }

        /// <summary>
        /// The stagnant materials: stock left at parm.end_date and no bill of the forms in
        /// parm.bill_kind (all sales when empty) in the period; quntity is the stock, total its value at
        /// the average cost.
        /// </summary>
        public static DataTable Material_Stasis(Parm parm)
        {
            string forms = Ids(parm.bill_kind);
            // With no forms given, the check is against sell and bill_point bills.
            string cond = forms != null ? "b.form_id in(" + forms + ")" : "b.bil_kind in('sell','bill_point')";
            // Counts, for each material, the distinct bills that used it in the period.
            DataTable cnt = Select("select bd.mat_id,count(distinct b.bil_id) from bill_details bd inner join bill b on bd.bil_id=b.bil_id where " + cond +
                " and cast(b.bil_date as date) between @parm1 and @parm2 group by bd.mat_id", parm.start_date.Date, parm.end_date.Date);
            decimal total = 0;
            // A fresh Parm carries only the end date and the currency. The other fields of parm,
            // such as material kinds, ids, parent and stores, reach Goods_Price_AVG at Parm's
            // defaults.
            Parm p = new Parm();
            p.end_date = parm.end_date;
            p.cur_id = parm.cur_id;
            p.cur_price = parm.cur_price;
            DataTable mats = Goods_Price_AVG(p, ref total);
            mats.Columns.Add("bill_count", typeof(int));
            mats.Columns.Add("quntity", typeof(decimal));
            mats.Columns.Add("total", typeof(decimal));
            mats.Columns.Add("cur_name", typeof(string));
            DataTable cur = Select("select cur_name from dt_currency where cur_id=@parm1", parm.cur_id);
            DataTable result = mats.Clone();
            foreach (DataRow r in mats.Rows)
            {
                DataRow[] c = cnt.Select("mat_id=" + r["mat_id"]);
                int n = c.Length == 0 ? 0 : Convert.ToInt32(c[0][1]);
                // Skips materials that had a bill in the period, and those with no stock. Negative
                // stock stays in the list.
                if (n > 0 || Dec(r["mat_balance"]) == 0) continue;
                r["bill_count"] = n;
                r["quntity"] = r["mat_balance"];
                // total is the average-cost value that Goods_Price_AVG computed for this material.
                r["total"] = r["det_price"];
                if (cur.Rows.Count > 0) r["cur_name"] = cur.Rows[0][0];
                result.ImportRow(r);
            }
            return result;
        }

        /// <summary>
        /// The monthly movement of each material that moved, in the first unit: prev_quntity is the
        /// stock before the period (opening bills always count); then for each month yyyyMM of the
        /// period in_yyyyMM and out_yyyyMM, the quantity that came in and went out by the purchase,
        /// sale, return, stock-in and stock-out bills, and balance_yyyyMM, the stock at the month's
        /// end. Over all stores or the stores in str_ids, transfers counted in and out of those stores.
        /// mat_balance is the stock at the end, total its value at the average cost in the currency.
        /// </summary>
        public static DataTable Material_Monthly(Parm parm)
        {
            string stores = Ids(parm.str_ids);
            // Line quantity with bonus, in the first unit.
            string q = "(bd.det_quntity+ifnull(bd.det_bouns,0))*ifnull(bd.det_num,1)";
            // mon is 0 for opening bills and for anything before the start, and otherwise
            // year*100+month, so the sixth month of a year Y gives Y*100+6. A positive quantity
            // counts as in and a negative one as out, over the listed bill kinds up to the end
            // date.
            string sql = "select bd.mat_id,case when b.bil_kind='bill0' or cast(b.bil_date as date)<@parm1 then 0 else year(b.bil_date)*100+month(b.bil_date) end as mon," +
                "sum(case when bd.det_quntity>0 then " + q + " else 0 end) as q_in,sum(case when bd.det_quntity<0 then -" + q + " else 0 end) as q_out " +
                "from bill_details bd inner join bill b on bd.bil_id=b.bil_id where b.bil_kind in('buy','undo_buy','sell','undo_sell','bill_point','undo_bill_point','input','output','bill0') " +
                "and (b.bil_kind='bill0' or cast(b.bil_date as date)<=@parm2)" + (stores != null ? " and bd.str_id in(" + stores + ")" : "") + " group by bd.mat_id,mon";
            if (stores != null)
            {
                // The shared tail of both transfer queries. It ends with "td.str_id_", which the
                // next line completes with "to" or "from".
                string t = " from transport_details td inner join transport t on td.trs_id=t.trs_id where cast(t.trs_date as date)<=@parm2 and td.str_id_";
                string mon = "case when cast(t.trs_date as date)<@parm1 then 0 else year(t.trs_date)*100+month(t.trs_date) end";
                // Transfers into the stores add to q_in, and transfers out add to q_out, under the
                // same month key as the bills.
                sql += " union all select td.mat_id," + mon + ",sum(td.det_quntity*ifnull(td.det_num,1)),0" + t + "to in(" + stores + ") group by td.mat_id," + mon +
                       " union all select td.mat_id," + mon + ",0,sum(td.det_quntity*ifnull(td.det_num,1))" + t + "from in(" + stores + ") group by td.mat_id," + mon;
            }
            // @parm1 is the start date that splits off the opening stock, and @parm2 is the end
            // date.
            DataTable mov = Select(sql, parm.start_date.Date, parm.end_date.Date);
            List<int> months = new List<int>();
            // Lists each month from the first day of the start month until the end date. A period
            // from the middle of month 11 to the start of month 2 of the next year gives four
            // months.
            for (DateTime d = new DateTime(parm.start_date.Year, parm.start_date.Month, 1); d <= parm.end_date.Date; d = d.AddMonths(1))
                months.Add(d.Year * 100 + d.Month);
            Dictionary<int, Lot> avg = Averages(parm);
            decimal m = Currency_Multiplier(parm.cur_id, parm.cur_price);
            int digits = Accourt(parm.cur_id);
            DataTable mats = Materials(parm);
            // These columns copy across from the material row, keeping their data types.
            string[] info = { "mat_id", "mat_number", "mat_name", "mat_full_name", "parent_name", "mat_unit" };
            DataTable dt = new DataTable();
            foreach (string c in info) dt.Columns.Add(c, mats.Columns[c].DataType);
            dt.Columns.Add("prev_quntity", typeof(decimal));
            foreach (int n in months)
            {
                dt.Columns.Add("in_" + n, typeof(decimal));
                dt.Columns.Add("out_" + n, typeof(decimal));
                dt.Columns.Add("balance_" + n, typeof(decimal));
            }
            dt.Columns.Add("mat_balance", typeof(decimal));
            dt.Columns.Add("total", typeof(decimal));
            foreach (DataRow r in mats.Rows)
            {
                int id = Convert.ToInt32(r["mat_id"]);
                DataRow[] mv = mov.Select("mat_id=" + id);
                // A material with no row at all, opening or period, is left out.
                if (mv.Length == 0) continue;
                DataRow row = dt.NewRow();
                foreach (string c in info) row[c] = r[c];
                // The mon 0 rows give the stock before the period.
                decimal bal = mv.Where(x => Convert.ToInt32(x["mon"]) == 0).Sum(x => Dec(x["q_in"]) - Dec(x["q_out"]));
                row["prev_quntity"] = bal;
                foreach (int n in months)
                {
                    DataRow[] mn = mv.Where(x => Convert.ToInt32(x["mon"]) == n).ToArray();
                    row["in_" + n] = mn.Sum(x => Dec(x["q_in"]));
                    row["out_" + n] = mn.Sum(x => Dec(x["q_out"]));
                    // The stock at each month's end is the previous stock plus that month's in,
                    // less its out.
                    bal += Dec(row["in_" + n]) - Dec(row["out_" + n]);
                    row["balance_" + n] = bal;
                }
                row["mat_balance"] = bal;
                // The stock at the average cost in currency 0, divided by m and rounded to the
                // currency's decimals. A material with no purchases is valued at 0.
                row["total"] = Math.Round(bal * (avg.ContainsKey(id) ? avg[id].cost : 0) / m, digits);
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// The purchase lines with an expiry date, of materials still in stock, by the days left at
        /// parm.end_date (today when none is given), remain_days: type 0 within the material's alert
        /// limit (mat_time), 1 expired, 2 more than parm.value days, 3 fewer than parm.value days.
        /// </summary>
        public static DataTable EndDate_Report(Parm parm)
        {
            // Writes today into the caller's Parm, so the caller sees the changed end date too.
            if (parm.end_date == DateTime.MinValue) parm.end_date = DateTime.Today;
            int days = 0;
            // A value that is not a number leaves days at 0.
            int.TryParse(parm.value, out days);
            // Indexed by parm.type, with @parm2 as the number of days. Example: type 3 with value
            // 30 keeps lines expiring in under 30 days, including those already expired, which
            // have negative days.
            string[] kinds = { "<=ifnull(m.mat_time,0)", "<=0", ">@parm2", "<@parm2" };
            // remain_days is datediff(expiry, date), positive while the expiry is still ahead. A
            // type outside 0 to 3 adds no day filter. The rows are ordered by expiry.
            DataTable dt = Select("select bd.mat_id,b.bil_id,m.mat_number,m.mat_name,concat(case when pm.mat_name is null then '' else concat(pm.mat_name,' ') end,m.mat_name) as mat_full_name," +
                "pm.mat_name as parent_name,m.mat_type,m.mat_kind,m.mat_min,m.mat_note,m.mat_time,m.mat_time_option,m.mat_serial_option,m.mat_unit2_num_display,b.form_id,setting_forms.form_kind,setting_forms.form_name," +
                "account.acc_name,cast(b.bil_date as date) as bil_date,bd.str_id,bd.det_quntity,bd.det_bouns,bd.det_single_price,bd.det_discount,bd.det_extra,bd.det_net,bd.det_price,bd.det_cost,bd.det_num," +
                "bd.det_note,bd.det_product,bd.det_tabkha,case when bd.det_num=1 then m.mat_unit else m.mat_unit2 end as det_unit,bd.det_enddate,datediff(bd.det_enddate,@parm1) as remain_days," +
                "0.000 as mat_balance,0.000 as mat_balance_unit1,0.000 as mat_balance_unit2 " +
                "from bill_details bd inner join bill b on bd.bil_id=b.bil_id inner join material m on bd.mat_id=m.mat_id left join material pm on m.parent_id=pm.mat_id " +
                "left join setting_forms on b.form_id=setting_forms.form_id left join account on b.acc_id=account.acc_id " +
                "where bd.det_enddate is not null and bd.det_quntity>0" + (parm.type >= 0 && parm.type <= 3 ? " and datediff(bd.det_enddate,@parm1)" + kinds[parm.type] : "") +
                " order by bd.det_enddate", parm.end_date.Date, days);
            // Stock uses the same Parm, including its store filter. A purchase line is kept only
            // while its material has stock above zero; every qualifying line is kept, not just the
            // stock left from it.
            Dictionary<int, decimal> bal = Balances(parm);
            DataTable result = dt.Clone();
            foreach (DataRow r in dt.Rows)
            {
                int id = Convert.ToInt32(r["mat_id"]);
                decimal b = bal.ContainsKey(id) ? bal[id] : 0;
                if (b <= 0) continue;
                r["mat_balance"] = b;
                // The stock is not split between the units; all of it is shown in the first unit.
                r["mat_balance_unit1"] = b;
                r["mat_balance_unit2"] = 0;
                result.ImportRow(r);
            }
            return result;
        }

        /// <summary>The materials whose stock is at or below their minimum, with the last purchase.</summary>
        public static DataTable Min_Quntity_Report()
        {
            // A fresh Parm with today as the end date. Its material filters stay at their
            // defaults.
            Parm p = new Parm();
            p.end_date = DateTime.Now.Date;
            DataTable mats = Materials(p);
            Dictionary<int, decimal> bal = Balances(p);
            Dictionary<int, List<Lot>> lots = Lots(p);
            mats.Columns.Add("mat_balance", typeof(decimal));
            mats.Columns.Add("last_buy_date", typeof(DateTime));
            mats.Columns.Add("last_buy_price", typeof(decimal));
            mats.Columns.Add("acc_name", typeof(string));
            mats.Columns.Add("mat_order", typeof(decimal));
            DataTable result = mats.Clone();
            foreach (DataRow r in mats.Rows)
            {
                int id = Convert.ToInt32(r["mat_id"]);
                decimal b = bal.ContainsKey(id) ? bal[id] : 0;
                decimal min = Dec(r["mat_min"]);
                // A minimum of 0 or less means none is set. Stock equal to the minimum is
                // included.
                if (min <= 0 || b > min) continue;
                r["mat_balance"] = b;
                // The quantity needed to get back to the minimum: a minimum of 10 with 3 in stock
                // gives 7.
                r["mat_order"] = min - b;
                if (lots.ContainsKey(id))
                {
                    // The last lot is the latest purchase. Its price is per first unit in currency
                    // 0.
                    Lot l = lots[id][lots[id].Count - 1];
                    r["last_buy_date"] = l.bil_date;
                    r["last_buy_price"] = Math.Round(l.price, 6);
                    r["acc_name"] = l.acc_name;
                }
                result.ImportRow(r);
            }
            return result;
        }
        #endregion

        #region bills
        /// <summary>
        /// The where clause of the bill reports over a bill table aliased b: the period, the form ids in
        /// parm.bill_kind, account, salesman, cost centre, account categories (IDS), pay type (type
        /// 0/1), due flag and due period, users, and the user's security level.
        /// </summary>
        static string Bill_Where(Parm p, int security)
        {
            // The security level goes in as a number, with a NULL bil_security counted as 0. The
            // period is inclusive at both ends.
            string w = " where cast(b.bil_date as date) between @parm1 and @parm2 and ifnull(b.bil_security,0)<=" + security;
            string forms = Ids(p.bill_kind);
            if (forms != null) w += " and b.form_id in(" + forms + ")";
            if (p.ACC_ID > 0) w += " and b.acc_id=" + p.ACC_ID;
            if (p.sal_id > 0) w += " and b.sal_id=" + p.sal_id;
            if (p.cnt_id > 0) w += " and b.cnt_id=" + p.cnt_id;
            // Filters on account.pth_id, so the query using this clause must join account; each
            // caller here does.
            if (p.pth_id > 0) w += " and account.pth_id=" + p.pth_id;
            string cats = Ids(p.IDS);
            if (cats != null) w += " and b.acc_id in(select acc_id from account_category where cat_id in(" + cats + "))";
            // pay_type is filtered only for type 0 or 1.
            if (p.type == 0 || p.type == 1) w += " and b.pay_type=" + p.type;
            string users = Ids(p.usr_ids);
            if (users != null) w += " and b.usr_id in(" + users + ")";
            // A reminder flag of 0 or 1 filters; any other value leaves it out, with NULL counting
            // as 0.
            if (p.bil_reminder == 0 || p.bil_reminder == 1) w += " and ifnull(b.bil_reminder,0)=" + p.bil_reminder;
            // Uses @parm3 and @parm4, so callers bind four values even when this filter is not
            // added.
            if (p.bil_reminder_date_from.HasValue) w += " and b.bil_reminder_date between @parm3 and @parm4";
            return w;
        }
        /// <summary>Bills or offers (table) with their lines and the totals per form, in the chosen currency; cond adds to the where clause (its value is @parm5).</summary>
        static DataSet Bills(Parm p, int security, string table, string extra, string cond = "", object value = null)
        {
            // Unset dates become the extreme DateTime values, so @parm3 and @parm4 always have a
            // value to bind.
            DateTime from = p.bil_reminder_date_from ?? DateTime.MinValue, to = p.bil_reminder_date_to ?? DateTime.MaxValue;
            string where = Bill_Where(p, security) + cond;
            // Amounts are converted with Bill_Conv. det_note1 holds the form name that the
            // per-form totals group on, and det_id_pk -1 marks head rows. extra adds columns for
            // the caller, and cond is ANDed onto the filters.
            DataTable head = Select("select b.bil_id,b.bil_id as BIL_ID,b.bil_number,cast(b.bil_date as date) as bil_date,time_format(b.bil_date,'%h:%i %p') as bil_time,b.bil_name,account.acc_name,b.bil_note," +
                Bill_Conv("b.bil_total", "b", p.cur_id, p.cur_price) + " as bil_total," + Bill_Conv("b.bil_discount", "b", p.cur_id, p.cur_price) + " as bil_discount," +
                Bill_Conv("b.bil_extra", "b", p.cur_id, p.cur_price) + " as bil_extra," + Bill_Conv("b.bil_net", "b", p.cur_id, p.cur_price) + " as bil_net," +
                "setting_forms.form_name as det_note1,-1 as det_id_pk,dt_currency.cur_name,b.cur_price,dt_currency.cur_formate,users.usr_name,b.form_id" + extra +
                " from " + table + " b left join account on b.acc_id=account.acc_id left join setting_forms on b.form_id=setting_forms.form_id " +
                "left join dt_currency on b.cur_id=dt_currency.cur_id left join users on b.usr_id=users.usr_id" + where + " order by b.bil_date,b.bil_id", p.start_date.Date, p.end_date.Date, from, to, value);
            // The lines use the same where clause, joined through the bill and its account, so
            // they match the bills above. Their amounts are not converted. Offers also repeat
            // bil_id as offer_id.
            DataTable det = Select("select bd.bil_id,bd.det_id as det_id_pk,bd.mat_id,m.mat_number,m.mat_name,bd.det_quntity,bd.det_bouns,bd.det_single_price,bd.det_discount,bd.det_extra,bd.det_net,bd.det_price," +
                "bd.det_cost,bd.det_enddate,case when bd.det_num=1 then m.mat_unit else m.mat_unit2 end as det_unit,bd.det_note,bd.det_width,bd.det_length,bd.det_height,bd.det_area,bd.det_size" +
                (table == "offer" ? ",bd.bil_id as offer_id " : " ") + "from " + table + "_details bd inner join " + table + " b on bd.bil_id=b.bil_id inner join material m on bd.mat_id=m.mat_id left join account on b.acc_id=account.acc_id" + where +
                " order by bd.bil_id,bd.det_id", p.start_date.Date, p.end_date.Date, from, to, value);
            DataTable sum = new DataTable("sum");
            sum.Columns.Add("bil_total", typeof(decimal));
            sum.Columns.Add("bil_discount", typeof(decimal));
            sum.Columns.Add("bil_extra", typeof(decimal));
            sum.Columns.Add("bil_net", typeof(decimal));
            sum.Columns.Add("form_name", typeof(string));
            foreach (DataRow r in head.Rows)
            {
                string name = r["det_note1"].ToString();
                // Single quotes in the form name are doubled, so DataTable.Select reads the name
                // as one string.
                DataRow[] s = sum.Select("form_name='" + name.Replace("'", "''") + "'");
                // Rows.Add returns the new row of zeros for a form not seen yet. Example: two sell
                // bills with nets of 100 and 50 end in one row of 150.
                DataRow t = s.Length > 0 ? s[0] : sum.Rows.Add(0m, 0m, 0m, 0m, name);
                t["bil_total"] = Dec(t["bil_total"]) + Dec(r["bil_total"]);
                t["bil_discount"] = Dec(t["bil_discount"]) + Dec(r["bil_discount"]);
                t["bil_extra"] = Dec(t["bil_extra"]) + Dec(r["bil_extra"]);
                t["bil_net"] = Dec(t["bil_net"]) + Dec(r["bil_net"]);
            }
            return Set(Named(head, "bills"), Named(det, "details"), sum);
        }
        /// <summary>The bills of the condition: bills, their lines and the totals per form.</summary>
        public static DataSet Bill_Inventory(Parm p, int security)
        {
            return Bills(p, security, "bill", ",b.bil_reminder,b.bil_reminder_date");
        }
        /// <summary>The offers of the condition (parm.offer_status: 0 not executed, 1 executed, 2 both, as frm_Cond_Offer sets it), as Bill_Inventory.</summary>
        public static DataSet Offer_Inventory(Parm p, int security)
        {
            // An order is executed once a bill is made from it (the bill carries it as offer_id).
            return Bills(p, security, "offer", ",b.bil_id as offer_id,cast(b.bil_date as date) as offer_date,exists(select 1 from bill where bill.offer_id=b.bil_id) as bill_status",
                p.offer_status == 0 || p.offer_status == 1 ? " and exists(select 1 from bill where bill.offer_id=b.bil_id)=@parm5" : "", p.offer_status);
        }

        /// <summary>The contracts of kind parm.bill_kind in the period with their payments (by cor_id) and the totals.</summary>
        public static DataSet Contract_Inventory(Parm p)
        {
            // find_in_set matches the contract kind against a comma list in bill_kind, so "0,2"
            // picks kinds 0 and 2. The amounts are converted with the contract's own cur_price.
            // The period compares cor_date directly, without a cast.
            DataTable head = Select("select c.cor_id,c.cor_id as id,c.cor_number,c.cor_date,c.cor_kind,case c.cor_kind when 0 then 'بيع' when 1 then 'شراء' when 2 then 'ايجار' else 'خارجي' end as cor_kind_name," +
                "a.acc_name as acc_client,c.name1,c.name2,c.cnt_id,dt_center.cnt_name,c.cor_note," + Conv("c.cor_amount", "c.cur_id", "case when c.cur_id=0 then 1 else c.cur_price end", p.cur_id, p.cur_price) + " as cor_amount," +
                Conv("c.cor_payments_amount", "c.cur_id", "case when c.cur_id=0 then 1 else c.cur_price end", p.cur_id, p.cur_price) + " as cor_payments_amount," +
                Conv("c.cor_payments_remain", "c.cur_id", "case when c.cur_id=0 then 1 else c.cur_price end", p.cur_id, p.cur_price) + " as cor_payments_remain," +
                "'' as det_note1,dt_currency.cur_name,c.cur_price,dt_currency.cur_accourt from contract c left join account a on c.acc_client=a.acc_id left join dt_center on c.cnt_id=dt_center.cnt_id " +
                "left join dt_currency on c.cur_id=dt_currency.cur_id where find_in_set(c.cor_kind,@parm3) and c.cor_date between @parm1 and @parm2 order by c.cor_date", p.start_date.Date, p.end_date.Date, p.bill_kind);
            // Payments of the same contracts by the same filter. Their amounts are not converted.
            DataTable pay = Select("select cp.pay_id as id,cp.cor_id,cp.pay_date,cp.pay_amount,cp.pay_note from contract_payment cp inner join contract c on cp.cor_id=c.cor_id " +
                "where find_in_set(c.cor_kind,@parm3) and c.cor_date between @parm1 and @parm2 order by cp.cor_id,cp.pay_date", p.start_date.Date, p.end_date.Date, p.bill_kind);
            DataTable sum = new DataTable("sum");
            sum.Columns.Add("cor_amount", typeof(decimal));
            sum.Columns.Add("cor_payments_amount", typeof(decimal));
            sum.Columns.Add("cor_payments_remain", typeof(decimal));
            // A single totals row made of the converted head amounts.
            sum.Rows.Add(head.AsEnumerable().Sum(r => Dec(r["cor_amount"])), head.AsEnumerable().Sum(r => Dec(r["cor_payments_amount"])), head.AsEnumerable().Sum(r => Dec(r["cor_payments_remain"])));
            return Set(Named(head, "contracts"), Named(pay, "payments"), sum);
        }

        /// <summary>The taxed lines of the bills of the condition, with their tax percent and amount.</summary>
        public static DataTable Tax_Report(Parm p, int security)
        {
            // The currency name is looked up with p.cur_id written into the SQL. Only lines with a
            // non-zero tax are kept. Four values are bound to match Bill_Where's @parm1 to @parm4.
            return Select("select m.mat_number,m.mat_name,bd.det_quntity," + Bill_Conv("bd.det_price", "b", p.cur_id, p.cur_price) + " as det_price,bd.tax_per," +
                Bill_Conv("bd.tax_amount", "b", p.cur_id, p.cur_price) + " as tax_amount,setting_forms.form_name as det_note1,(select cur_name from dt_currency where cur_id=" + p.cur_id + ") as cur_name " +
                "from bill_details bd inner join bill b on bd.bil_id=b.bil_id inner join material m on bd.mat_id=m.mat_id left join account on b.acc_id=account.acc_id " +
                "left join setting_forms on b.form_id=setting_forms.form_id" + Bill_Where(p, security) + " and ifnull(bd.tax_amount,0)<>0 order by b.bil_date,b.bil_id",
                p.start_date.Date, p.end_date.Date, p.bil_reminder_date_from ?? DateTime.MinValue, p.bil_reminder_date_to ?? DateTime.MaxValue);
        }

        /// <summary>
        /// The recycle bin: deleted and replaced bills under the caller's condition (cons, over
        /// delete_bill) and, when cons_debit is given, vouchers (over delete_debit); @parm1/@parm2 are
        /// the period.
        /// </summary>
        public static DataTable Recycle_Report(Parm parm, string cons, string cons_debit)
        {
            // cons is appended as it stands, so it must be empty or begin with " where", and it
            // may use @parm1 and @parm2. op_type 0 gets one label and every other value the
            // second.
            string sql = "select delete_bill.op_id,delete_bill.op_type,delete_bill.bil_id,delete_bill.bil_number,delete_bill.bil_kind,setting_forms.form_name as bil_kind_name,delete_bill.bil_date,account.acc_name," +
                "delete_bill.op_date,users.usr_name,delete_bill.op_note,case delete_bill.op_type when 0 then 'حذف' else 'تعديل' end as op_type_name " +
                "from delete_bill left join account on delete_bill.acc_id=account.acc_id left join users on delete_bill.usr_id=users.usr_id left join setting_forms on delete_bill.form_id=setting_forms.form_id" + cons;
            // The union lines up columns by position: voucher rows put voucher_number under
            // bil_number and 'debit' under bil_kind.
            if (!string.IsNullOrEmpty(cons_debit))
                sql += " union all select delete_debit.op_id,delete_debit.op_type,delete_debit.deb_id,delete_debit.voucher_number,'debit',setting_forms.form_name,delete_debit.deb_date,account.acc_name," +
                    "delete_debit.op_date,users.usr_name,delete_debit.op_note,case delete_debit.op_type when 0 then 'حذف' else 'تعديل' end " +
                    "from delete_debit left join account on delete_debit.acc_id=account.acc_id left join users on delete_debit.usr_id=users.usr_id left join setting_forms on delete_debit.form_id=setting_forms.form_id" + cons_debit;
            // The union is wrapped so that one order, newest operation first, applies to both
            // parts.
            return Select("select * from (" + sql + ") t order by op_date desc", parm.start_date.Date, parm.end_date.Date);
        }

        /// <summary>
        /// Per salesman (parm.sal_id, -1 all) in the period: sales and returns in the chosen currency,
        /// and what the journal paid (debit) and received (credit) on their lines.
        /// </summary>
        public static DataTable Salmane_Teacher(Parm parm)
        {
            string[] pp = Balance_Fields_Get(parm.cur_id, parm.cur_price);
            // sal_id above 0 limits the list to one salesman; anything else lists them all.
            string sal = parm.sal_id > 0 ? " where dt_saleman.sal_id=" + parm.sal_id : "";
            // A shared correlated fragment tying each subquery's bills to the salesman's row and
            // to the period.
            string bills = "from bill b where b.sal_id=dt_saleman.sal_id and cast(b.bil_date as date) between @parm1 and @parm2";
            // Four subqueries of converted bill amounts by bill kind, plus the journal sides of
            // non-bill vouchers on the salesman's lines. bil_sum_total and bil_net are filled in
            // below.
            DataTable dt = Select("select dt_saleman.sal_id,dt_saleman.sal_number,dt_saleman.sal_name," +
                "(select ifnull(sum(" + Bill_Conv("b.bil_total", "b", parm.cur_id, parm.cur_price) + "),0) " + bills + " and b.bil_kind in('sell','bill_point')) as bil_total," +
                "(select ifnull(sum(" + Bill_Conv("b.bil_total", "b", parm.cur_id, parm.cur_price) + "),0) " + bills + " and b.bil_kind in('undo_sell','undo_bill_point')) as bil_undo_total," +
                "(select ifnull(sum(" + Bill_Conv("b.bil_discount", "b", parm.cur_id, parm.cur_price) + "),0) " + bills + " and b.bil_kind in('sell','bill_point')) as bil_discount," +
                "(select ifnull(sum(" + Bill_Conv("b.bil_extra", "b", parm.cur_id, parm.cur_price) + "),0) " + bills + " and b.bil_kind in('sell','bill_point')) as bil_extra," +
                "0.00 as bil_sum_total,0.00 as bil_net," +
                "(select ifnull(sum(" + pp[0] + "),0) from debit_details inner join debit on debit_details.deb_id=debit.deb_id where debit.bil_id is null and debit_details.sal_id=dt_saleman.sal_id and cast(debit.deb_date as date) between @parm1 and @parm2) as det_maduin," +
                "(select ifnull(sum(" + pp[1] + "),0) from debit_details inner join debit on debit_details.deb_id=debit.deb_id where debit.bil_id is null and debit_details.sal_id=dt_saleman.sal_id and cast(debit.deb_date as date) between @parm1 and @parm2) as det_loaner " +
                "from dt_saleman" + sal + " order by dt_saleman.sal_number", parm.start_date.Date, parm.end_date.Date);
            foreach (DataRow r in dt.Rows)
            {
                // Example: sales of 1000 with returns of 200, a discount of 50 and extras of 10
                // give bil_sum_total 800 and bil_net 760.
                r["bil_sum_total"] = Dec(r["bil_total"]) - Dec(r["bil_undo_total"]);
                r["bil_net"] = Dec(r["bil_sum_total"]) - Dec(r["bil_discount"]) + Dec(r["bil_extra"]);
            }
            return dt;
        }

        /// <summary>
        /// One salesman's (parm.sal_id) bills and vouchers in the period (table 0, by ID) with the bills'
        /// lines (table 1).
        /// </summary>
        public static DataSet Salmane_Teacher_Details(Parm parm)
        {
            string[] pp = Balance_Fields_Get(parm.cur_id, parm.cur_price);
            // Bill rows use bil_id as ID, and voucher rows use -deb_id, so the two kinds share one
            // key column without clashing. Voucher rows are grouped one per voucher with the
            // converted side sums. Both halves must keep the same column count and order.
            DataTable head = Select("select b.bil_id as ID,b.bil_id,b.bil_kind,setting_forms.form_name,cast(b.bil_date as date) as bil_date,account.acc_name," +
                Bill_Conv("b.bil_total", "b", parm.cur_id, parm.cur_price) + " as bil_total," + Bill_Conv("b.bil_discount", "b", parm.cur_id, parm.cur_price) + " as bil_discount," +
                Bill_Conv("b.bil_extra", "b", parm.cur_id, parm.cur_price) + " as bil_extra," + Bill_Conv("b.bil_net", "b", parm.cur_id, parm.cur_price) + " as bil_net," +
                "0.00 as det_maduin,0.00 as det_loaner,b.bil_note as deb_note,setting_forms.form_name as det_note1,dt_currency.cur_name,b.cur_price,dt_currency.cur_accourt,dt_currency.cur_formate,b.usr_id " +
                "from bill b left join account on b.acc_id=account.acc_id left join setting_forms on b.form_id=setting_forms.form_id left join dt_currency on b.cur_id=dt_currency.cur_id " +
                "where b.sal_id=@parm3 and cast(b.bil_date as date) between @parm1 and @parm2 " +
                "union all select -debit.deb_id,null,debit.ty,setting_forms.form_name,cast(debit.deb_date as date),account.acc_name,0,0,0,0,sum(" + pp[0] + "),sum(" + pp[1] + "),debit.deb_note," +
                "setting_forms.form_name,dt_currency.cur_name,debit.cur_price,dt_currency.cur_accourt,dt_currency.cur_formate,null " +
                "from debit_details inner join debit on debit_details.deb_id=debit.deb_id left join account on debit_details.acc_id=account.acc_id left join setting_forms on debit.form_id=setting_forms.form_id " +
                "left join dt_currency on debit.cur_id=dt_currency.cur_id where debit.bil_id is null and debit_details.sal_id=@parm3 and cast(debit.deb_date as date) between @parm1 and @parm2 " +
                "group by debit.deb_id,debit.ty,setting_forms.form_name,debit.deb_date,account.acc_name,debit.deb_note,dt_currency.cur_name,debit.cur_price,dt_currency.cur_accourt,dt_currency.cur_formate order by bil_date",
                parm.start_date.Date, parm.end_date.Date, parm.sal_id);
            // The cast to signed gives ID the same type as the head's ID, which becomes signed
            // because of the negation, so the bills' lines can be related to their bill rows.
            DataTable det = Select("select cast(bd.bil_id as signed) as ID,bd.bil_id,bd.mat_id,m.mat_number,m.mat_name,bd.det_quntity,bd.det_bouns,bd.det_single_price,bd.det_discount,bd.det_extra,bd.det_net,bd.det_price,bd.det_cost," +
                "bd.det_enddate,case when bd.det_num=1 then m.mat_unit else m.mat_unit2 end as det_unit,bd.det_note,bd.det_width,bd.det_length,bd.det_height,bd.det_area,bd.det_size " +
                "from bill_details bd inner join bill b on bd.bil_id=b.bil_id inner join material m on bd.mat_id=m.mat_id where b.sal_id=@parm3 and cast(b.bil_date as date) between @parm1 and @parm2 order by bd.bil_id,bd.det_id",
                parm.start_date.Date, parm.end_date.Date, parm.sal_id);
            return Set(Named(head, "bills"), Named(det, "details"));
        }
        #endregion

        #region prints
        /// <summary>A bill or offer for printing: header with the account's, currency's and user's names, its lines (by number when order is "order") and the company.</summary>
        static DataSet Print_Document(string table, int bil_id, string order)
        {
            // table is written into the SQL as the name of the head table, and its lines come from
            // table + "_details". The left joins keep a document whose account, currency,
            // salesman, user, form or centre is missing.
            DataTable head = Select("select b.*,account.acc_number,account.acc_name,account.acc_address,account.acc_phone,account.acc_mobile,dt_currency.cur_name,dt_currency.cur_part,dt_currency.cur_formate," +
                "dt_saleman.sal_name,users.usr_name,setting_forms.form_name,dt_center.cnt_name " +
                "from " + table + " b left join account on b.acc_id=account.acc_id left join dt_currency on b.cur_id=dt_currency.cur_id left join dt_saleman on b.sal_id=dt_saleman.sal_id " +
                "left join users on b.usr_id=users.usr_id left join setting_forms on b.form_id=setting_forms.form_id left join dt_center on b.cnt_id=dt_center.cnt_id where b.bil_id=@parm1", bil_id);
            // Passing "order" sorts the lines by material number; anything else keeps them in line
            // order.
            DataTable det = Select("select bd.*,m.mat_number,m.mat_code,m.mat_name,m.mat_english,case when bd.det_num=1 then m.mat_unit else m.mat_unit2 end as det_unit,dt_store.str_name " +
                "from " + table + "_details bd inner join material m on bd.mat_id=m.mat_id left join dt_store on bd.str_id=dt_store.str_id where bd.bil_id=@parm1 order by " +
                (order == "order" ? "m.mat_number,bd.det_id" : "bd.det_id"), bil_id);
            return Set(Named(head, "bill"), Named(det, "details"), Company());
        }
        public static DataSet Print_Bill(int bil_id, SETTING_FORM setting_form, string order)
        {
            return Print_Document("bill", bil_id, order);
        }
        public static DataSet Print_Offer(int bil_id, SETTING_FORM setting_form, string order)
        {
            return Print_Document("offer", bil_id, order);
        }
        /// <summary>A restaurant table order for printing.</summary>
        public static DataSet Print_POS_Bill(int bil_id)
        {
            DataTable head = Select("select pos_bill.*,pos_table.tbl_number from pos_bill left join pos_table on pos_bill.tbl_id=pos_table.tbl_id where pos_bill.bil_id=@parm1", bil_id);
            DataTable det = Select("select d.*,m.mat_number,m.mat_name from pos_bill_details d inner join material m on d.mat_id=m.mat_id where d.bil_id=@parm1 order by d.det_id", bil_id);
            return Set(Named(head, "bill"), Named(det, "details"), Company());
        }
        /// <summary>The kitchen ticket: the order's number and the lines to cook.</summary>
        public static DataSet Print_POS_Items(int bil_id, DataTable items, string bil_number)
        {
            // now() is the database server's time at printing. The caller's bil_number is echoed
            // back through @parm2.
            DataTable head = Select("select pos_bill.bil_id,@parm2 as bil_number,now() as print_date,pos_table.tbl_number from pos_bill left join pos_table on pos_bill.tbl_id=pos_table.tbl_id where pos_bill.bil_id=@parm1", bil_id, bil_number);
            // The items are copied, so the caller's table stays its own and outside the returned
            // set.
            return Set(Named(head, "bill"), Named(items.Copy(), "details"), Company());
        }
        static DataSet Print_Manfact(string table, int bil_id)
        {
            DataTable head = Select("select b.*,dt_currency.cur_name from " + table + " b left join dt_currency on b.cur_id=dt_currency.cur_id where b.bil_id=@parm1", bil_id);
            // det_kind 0 and 1 get their own labels, and every other kind shares a third. The
            // lines are grouped by kind.
            DataTable det = Select("select d.*,m.mat_number,m.mat_name,case when d.det_num=1 then m.mat_unit else m.mat_unit2 end as det_unit,dt_store.str_name," +
                "case d.det_kind when 0 then 'مادة اولية' when 1 then 'مادة مصنعة' else 'مصاريف انتاج' end as det_kind_name " +
                "from " + table + "_details d inner join material m on d.mat_id=m.mat_id left join dt_store on d.str_id=dt_store.str_id where d.bil_id=@parm1 order by d.det_kind,d.det_id", bil_id);
            // The document's table + "_out" rows, with the names of both accounts.
            DataTable outs = Select("select o.*,a.acc_name,a2.acc_name as acc_name2 from " + table + "_out o left join account a on o.acc_id=a.acc_id left join account a2 on o.acc_id2=a2.acc_id where o.bil_id=@parm1", bil_id);
            return Set(Named(head, "bill"), Named(det, "details"), Named(outs, "out"), Company());
        }
        public static DataSet Print_Man_Bill(int bil_id)
        {
            return Print_Manfact("man_bill", bil_id);
        }
        public static DataSet Print_Man_Patern(int bil_id)
        {
            return Print_Manfact("man_patern", bil_id);
        }
        /// <summary>Vouchers for printing: headers and lines (with both accounts' names) of the ids in the list.</summary>
        public static DataSet Print_debits(string deb_ids)
        {
            // Filtered like any id list. An empty result becomes "-1", so in(...) is never empty.
            string ids = Safe_Ids(deb_ids);
            if (ids.Trim().Length == 0) ids = "-1";
            DataTable head = Select("select debit.*,account.acc_name,account.acc_number,dt_currency.cur_name,dt_currency.cur_part,setting_forms.form_name,dt_center.cnt_name " +
                "from debit left join account on debit.acc_id=account.acc_id left join dt_currency on debit.cur_id=dt_currency.cur_id left join setting_forms on debit.form_id=setting_forms.form_id " +
                "left join dt_center on debit.cnt_id=dt_center.cnt_id where debit.deb_id in(" + ids + ") order by debit.deb_date,debit.deb_number");
            // cur_price_show is cur_price_equal for a dividing currency and cur_price otherwise,
            // matching the statement's cur_price column.
            DataTable det = Select("select d.*,a.acc_number,a.acc_name,a2.acc_name as acc_name2,dt_currency.cur_name,case when dt_currency.cur_div=1 then d.cur_price_equal else d.cur_price end as cur_price_show " +
                "from debit_details d left join account a on d.acc_id=a.acc_id left join account a2 on d.acc_id2=a2.acc_id left join dt_currency on d.cur_id=dt_currency.cur_id " +
                "where d.deb_id in(" + ids + ") order by d.deb_id,d.det_id");
            return Set(Named(head, "debit"), Named(det, "details"), Company());
        }
        public static DataSet Print_Voucher(int deb_id)
        {
            // Vouchers and orders print through the same path, as a one-id list.
            return Print_debits(deb_id.ToString());
        }
        public static DataSet Print_Command(int deb_id)
        {
            return Print_debits(deb_id.ToString());
        }
        public static DataSet Print_Transport(int trs_id)
        {
            // The store names come from the transfer's first line, the one with the smallest
            // det_id.
            DataTable head = Select("select t.*,sf.str_name as str_name_from,st.str_name as str_name_to from transport t left join transport_details d on d.det_id=(select min(det_id) from transport_details where trs_id=t.trs_id) left join dt_store sf on d.str_id_from=sf.str_id left join dt_store st on d.str_id_to=st.str_id where t.trs_id=@parm1", trs_id);
            DataTable det = Select("select d.*,m.mat_number,m.mat_name,case when d.det_num=1 then m.mat_unit else m.mat_unit2 end as det_unit from transport_details d inner join material m on d.mat_id=m.mat_id where d.trs_id=@parm1", trs_id);
            return Set(Named(head, "transport"), Named(det, "details"), Company());
        }
        /// <summary>A materials list for printing under a title.</summary>
        public static DataSet Print_Material(DataTable dt, string title)
        {
            // A single-row header holding only the title.
            DataTable head = new DataTable("header");
            head.Columns.Add("title", typeof(string));
            head.Rows.Add(title);
            return Set(head, Named(dt, "material"), Company());
        }
        public static DataSet Print_Patient(int pat_id)
        {
            return Set(Named(Select("select * from patient where pat_id=@parm1", pat_id), "patient"), Company());
        }
        public static DataSet Print_Visit(int vst_id)
        {
            DataTable visit = Select("select v.*,p.pat_name from patient_visit v left join patient p on v.pat_id=p.pat_id where v.vst_id=@parm1", vst_id);
            DataTable treat = Select("select * from patient_visit_treatment where vst_id=@parm1", vst_id);
            return Set(Named(visit, "visit"), Named(treat, "details"), Company());
        }
        public static DataSet Print_Contract(int cor_id)
        {
            DataTable head = Select("select c.*,a.acc_name as acc_client_name,dt_currency.cur_name from contract c left join account a on c.acc_client=a.acc_id left join dt_currency on c.cur_id=dt_currency.cur_id where c.cor_id=@parm1", cor_id);
            DataTable pay = Select("select * from contract_payment where cor_id=@parm1 order by pay_date", cor_id);
            return Set(Named(head, "contract"), Named(pay, "payments"), Company());
        }
        #endregion

        #region designs
        /// <summary>A saved print design (setting_reports); a missing one has DES_ID_PK -1 and no content.</summary>
        public static REPORT_DESGIN DESGIN_GET_BY_ID(int des_id)
        {
            REPORT_DESGIN d = new REPORT_DESGIN();
            DataTable dt = Select("select des_id,des_name,des_content from setting_reports where des_id=@parm1", des_id);
            // A missing design comes back with DES_ID_PK -1 and no name or content.
            if (dt.Rows.Count == 0)
            {
                d.DES_ID_PK = -1;
                return d;
            }
            d.DES_ID_PK = des_id;
            d.DES_NAME = dt.Rows[0]["des_name"].ToString();
            // The content is the stored bytes, or null when the column is NULL.
            d.DES_CONTENT = dt.Rows[0]["des_content"] == DBNull.Value ? null : (byte[])dt.Rows[0]["des_content"];
            return d;
        }
        public static bool DESGIN_UPDATE(REPORT_DESGIN d)
        {
            // True when the update reports at least one affected row.
            return Execute("update setting_reports set des_name=@name,des_content=@content where des_id=@id", d.DES_ID_PK, d.DES_NAME, d.DES_CONTENT) > 0;
        }
        /// <summary>Copies a design under its name (same report); returns the new id or -1.</summary>
        public static int DESGIN_ADD(REPORT_DESGIN d)
        {
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                // insert ... select copies report_name from the source design and sets des_default
                // to 0. When no design has that id, nothing is inserted and the method returns -1.
                MySqlCommand cmd = new MySqlCommand("insert into setting_reports(des_name,report_name,des_content,des_default) select @name,report_name,@content,0 from setting_reports where des_id=@id", con);
                cmd.Parameters.AddWithValue("@id", d.DES_ID_PK);
                cmd.Parameters.AddWithValue("@name", d.DES_NAME ?? "");
                // A null name is stored as an empty string, and null content as NULL.
                cmd.Parameters.AddWithValue("@content", (object)d.DES_CONTENT ?? DBNull.Value);
                if (cmd.ExecuteNonQuery() == 0) return -1;
                // LastInsertedId is a long and is cast to int.
                return (int)cmd.LastInsertedId;
            }
        }
        public static bool DESGIN_DELETE(int des_id)
        {
            // The unused @name and @content are bound as NULL, since Execute always binds all
            // three.
            return Execute("delete from setting_reports where des_id=@id", des_id, null, null) > 0;
        }
        public static bool DESGIN_RENAME(int des_id, string name)
        {
            return Execute("update setting_reports set des_name=@name where des_id=@id", des_id, name ?? "", null) > 0;
        }
        static int Execute(string sql, int id, string name, byte[] content)
        {
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", id);
                // Binds all three parameters for every statement, whether or not the SQL uses
                // them, with null name or content sent as NULL.
                cmd.Parameters.AddWithValue("@name", (object)name ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@content", (object)content ?? DBNull.Value);
                return cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
