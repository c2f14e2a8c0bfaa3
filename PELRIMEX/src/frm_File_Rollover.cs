using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL;
using MODEL;
using MySql.Data.MySqlClient;

namespace PELRIMEX
{
    /// <summary>
    /// The new-year balance rollover (تدوير الأرصدة): makes the next period's company from the open
    /// one. The new company is created as frm_File_New creates one and brought up to the program's
    /// version as frm_Files does on opening it; the open company's definitions are copied into it,
    /// its opening entry (deb_id 1) takes each balance-sheet account's balance at the end of the open
    /// period, the stock's value and the period's profit or loss, and its opening stock bill (bill0)
    /// each material's quantity per store at its average cost. The open company is left as it was.
    /// </summary>
    public partial class frm_File_Rollover : DevExpress.XtraEditors.XtraForm
    {
        // The definitions copied as they stand, beside every dt_* table.
        static readonly string[] DEFINITIONS = { "account", "account_child", "account_category", "material", "material_child", "material_barcode", "material_barcode_r",
            "material_synonym", "setting_forms", "settings", "users", "user_permissions", "setting_reports", "setting_layout" };

        public frm_File_Rollover()
        {
            InitializeComponent();
            SETTING_GENERAL s = DAL_GENERAL.current_settings;
            dt_start.Value = s.end_date.Date.AddDays(1);
            dt_end.Value = dt_start.Value.AddYears(1).AddDays(-1);
            txt_name.Text = s.name + " " + dt_start.Value.Year;
            // The balance-sheet accounts that may take the profit or loss; the capital account of
            // the base schema (12) is offered first.
            cbo_account.DisplayMember = "acc_name";
            cbo_account.ValueMember = "ACC_ID";
            cbo_account.DataSource = DAL_GENERAL.select("select ACC_ID,concat(ACC_NUMBER,'-',ACC_NAME) as acc_name from account where acc_refrence=2 and acc_kind=1 order by ACC_ID<>12,ACC_NUMBER");
        }

        private void btn_create_Click(object sender, EventArgs e)
        {
            string name = txt_name.Text.Trim();
            if (name == string.Empty)
            {
                Program.Message_Error(this, "يرجى ادخال اسم الملف");
                return;
            }
            if (dt_end.Value.Date < dt_start.Value.Date)
            {
                Program.Message_Error(this, "تاريخ نهاية الفترة قبل تاريخ بدايتها");
                return;
            }
            if (cbo_account.SelectedValue == null)
            {
                Program.Message_Error(this, "يرجى اختيار حساب الأرباح والخسائر");
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                Rollover(name, dt_start.Value.Date, dt_end.Value.Date, Convert.ToInt32(cbo_account.SelectedValue));
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Program.Message_Error(this, ex.Message);
                return;
            }
            Cursor = Cursors.Default;
            Program.Message_information(this, "تم انشاء الملف: " + name);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Makes the next period's company from the open one and returns its database name. The
        /// connection globals point at the new company while it is filled and at the open one after.
        /// </summary>
        public static string Rollover(string name, DateTime start_date, DateTime end_date, int acc_id_profit)
        {
            string connection = DAL_GENERAL.str_connection_string;
            string old_name = DAL_GENERAL.db_name;
            string old_db = new MySqlConnectionStringBuilder(connection).Database;
            DateTime old_start = DAL_GENERAL.current_settings.start_date.Date;
            DateTime old_end = DAL_GENERAL.current_settings.end_date.Date;
            DataTable entry = Opening_Entry_Lines(old_start, old_end, acc_id_profit);
            DataTable stock = Opening_Stock_Lines(old_end);

            string db = frm_File_New.New_DB_Name();
            frm_File_New.Create(db, name, start_date, end_date);
            try
            {
                MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder(connection);
                sb.Database = db;
                DAL_GENERAL.str_connection_string = sb.ConnectionString;
                DAL_GENERAL.db_name = db;
                using (frm_Update_DataBase upgrade = new frm_Update_DataBase())
                    upgrade.ShowDialog();
                Copy_Definitions(old_db, db, name, start_date, end_date);

                Debit deb = DAL_Debit.Debit_Get(1);
                deb.deb_date = start_date;
                deb.dt_dets = entry;
                DAL_Debit.Debit_Update(deb, "");

                if (stock.Rows.Count > 0)
                {
                    SETTING_FORM sf = DAL_SETTING.Setting_Form_Get("bill0");
                    // An opening stock bill makes no journal entry (frm_Bill0).
                    sf.debit_type = 2;
                    decimal total = 0;
                    foreach (DataRow r in stock.Rows) total += (decimal)r["det_price"];
                    BILL b = new BILL
                    {
                        BIL_NUMBER = DAL_BILL.Bill_New_NO(sf.form_id), BIL_KIND = "bill0", BIL_DATE = start_date, BIL_TOTAL = total, BIL_NET = total,
                        ACC_ID = sf.acc_id_bill ?? -1, BIL_NOTE = "", BIL_NAME = "", CUR_ID = 0, CUR_PRICE = 1, CUR_EQUAL = 1,
                        CUR_ID_PAYMENT1 = 0, CUR_PRICE_PAYMENT1 = 1, CUR_ID_PAYMENT2 = 0, CUR_PRICE_PAYMENT2 = 1, setting_form = sf, DT_DETAILS = stock
                    };
                    DAL_BILL.BILL_ADD(b);
                }
            }
            catch (Exception)
            {
                // A half-made company is not left in the list.
                frm_File_New.Server_Execute("DROP DATABASE IF EXISTS `" + db.Replace("`", "``") + "`");
                throw;
            }
            finally
            {
                DAL_GENERAL.str_connection_string = connection;
                DAL_GENERAL.db_name = old_name;
            }
            return db;
        }

        /// <summary>
        /// The lines of the new opening entry, read in the open company as its balance sheet
        /// (frm_Account_End, ACC_ID 2) reads them: each balance-sheet account's balance over the
        /// period in currency 0, the closing stock at its average cost on the opening-stock account
        /// (a bill0 line, which the final accounts leave out), and the profit or loss, the amount
        /// the balance sheet shows against them, on the chosen account.
        /// </summary>
        static DataTable Opening_Entry_Lines(DateTime start, DateTime end, int acc_id_profit)
        {
            DataTable lines = new DataTable();
            lines.Columns.Add("ACC_ID", typeof(int));
            lines.Columns.Add("ACC_ID2", typeof(int));
            lines.Columns.Add("det_maduin", typeof(decimal));
            lines.Columns.Add("det_loaner", typeof(decimal));
            lines.Columns.Add("det_note", typeof(string));
            lines.Columns.Add("cur_id", typeof(int));
            lines.Columns.Add("cur_price", typeof(decimal));
            lines.Columns.Add("det_kind", typeof(string));
            DataTable cur = DAL_GENERAL.select("select cur_accourt from dt_currency where cur_id=0");
            int digits = cur.Rows.Count == 0 || cur.Rows[0][0] == DBNull.Value ? 2 : Convert.ToInt32(cur.Rows[0][0]);

            string[] f = DAL_REPORT.Balance_Fields_Get(0, 1);
            DataTable dt = DAL_GENERAL.select("select account.ACC_ID,sum(" + f[0] + ")-sum(" + f[1] + ") as balance from account " +
                "inner join debit_details on account.ACC_ID=debit_details.ACC_ID inner join debit on debit.deb_id=debit_details.deb_id " +
                "where account.acc_refrence=2 and cast(debit.deb_date as date) between @parm1 and @parm2 " +
                "and account.ACC_ID not in(select acc_id_bill from setting_forms where form_kind='bill0' and acc_id_bill is not null) " +
                "group by account.ACC_ID,account.ACC_NUMBER order by account.ACC_NUMBER", start, end);
            decimal total = 0;
            Action<int, decimal, string, string> line = (acc, value, note, kind) =>
            {
                if (value == 0) return;
                lines.Rows.Add(acc, -1, value > 0 ? value : 0, value < 0 ? -value : 0, note, 0, 1m, kind);
                total += value;
            };
            foreach (DataRow r in dt.Rows)
                line(Convert.ToInt32(r["ACC_ID"]), Math.Round(Convert.ToDecimal(r["balance"]), digits), "", "debit");

            decimal goods = 0;
            DAL_REPORT.Goods_Price_AVG(new Parm { end_date = end, cur_id = 0, cur_price = 1, price_type = 0 }, ref goods);
            SETTING_FORM sf = DAL_SETTING.Setting_Form_Get("bill0");
            if (sf.acc_id_bill > 0)
                line(sf.acc_id_bill.Value, goods, "بضاعة اول المدة", "bill0");
            line(acc_id_profit, -total, "أرباح وخسائر", "debit");
            return lines;
        }

        /// <summary>
        /// The lines of the new opening stock bill: each material's quantity in each store at the
        /// end of the period, in its first unit, at the average cost the stock reports give it.
        /// </summary>
        static DataTable Opening_Stock_Lines(DateTime end)
        {
            DataTable lines = new DataTable();
            lines.Columns.Add("mat_id", typeof(int));
            lines.Columns.Add("det_quntity", typeof(decimal));
            lines.Columns.Add("det_single_price", typeof(decimal));
            lines.Columns.Add("det_net", typeof(decimal));
            lines.Columns.Add("det_price", typeof(decimal));
            lines.Columns.Add("det_cost", typeof(decimal));
            lines.Columns.Add("DET_NUM", typeof(decimal));
            lines.Columns.Add("str_id", typeof(int));
            lines.Columns.Add("mat_kind", typeof(int));
            foreach (DataRow s in DAL_GENERAL.select("select str_id from dt_store order by str_id").Rows)
            {
                decimal total = 0;
                Parm p = new Parm { end_date = end, cur_id = 0, cur_price = 1, price_type = 0, str_ids = s["str_id"].ToString() };
                foreach (DataRow m in DAL_REPORT.Goods_Price_AVG(p, ref total).Rows)
                {
                    decimal q = Convert.ToDecimal(m["mat_balance"]);
                    if (q == 0) continue;
                    decimal c = Convert.ToDecimal(m["det_cost"]);
                    lines.Rows.Add(m["mat_id"], q, c, c, m["det_price"], c, 1m, s["str_id"], m["mat_kind"]);
                }
            }
            return lines;
        }

        /// <summary>
        /// Replaces the new company's definitions with the open company's (the columns both have),
        /// and gives its settings row the new name and period, unlocked.
        /// </summary>
        static void Copy_Definitions(string old_db, string db, string name, DateTime start_date, DateTime end_date)
        {
            string from = "`" + old_db.Replace("`", "``") + "`.";
            string to = "`" + db.Replace("`", "``") + "`.";
            using (MySqlConnection con = new MySqlConnection(DAL_GENERAL.str_connection_string))
            {
                con.Open();
                new MySqlCommand("SET FOREIGN_KEY_CHECKS=0", con).ExecuteNonQuery();
                List<string> tables = new List<string>(DEFINITIONS);
                MySqlCommand cmd = new MySqlCommand("select table_name from information_schema.tables where table_schema=@old and table_type='BASE TABLE' and table_name like 'dt\\_%'", con);
                cmd.Parameters.AddWithValue("@old", old_db);
                using (MySqlDataReader r = cmd.ExecuteReader())
                    while (r.Read()) tables.Add(r.GetString(0));
                foreach (string t in tables)
                {
                    List<string> cols = new List<string>();
                    cmd = new MySqlCommand("select n.column_name from information_schema.columns n inner join information_schema.columns o on o.table_schema=@old and o.table_name=n.table_name " +
                        "and o.column_name=n.column_name where n.table_schema=@new and n.table_name=@t order by n.ordinal_position", con);
                    cmd.Parameters.AddWithValue("@old", old_db);
                    cmd.Parameters.AddWithValue("@new", db);
                    cmd.Parameters.AddWithValue("@t", t);
                    using (MySqlDataReader r = cmd.ExecuteReader())
                        while (r.Read()) cols.Add("`" + r.GetString(0).Replace("`", "``") + "`");
                    if (cols.Count == 0) continue;
                    string c = string.Join(",", cols);
                    string table = "`" + t.Replace("`", "``") + "`";
                    new MySqlCommand("delete from " + to + table + "; insert into " + to + table + "(" + c + ") select " + c + " from " + from + table, con).ExecuteNonQuery();
                }
                // The old period's lock does not carry into the new one.
                cmd = new MySqlCommand("update settings set name=@name,start_date=@start,end_date=@end,lock_date=null,file_lock=0", con);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@start", start_date);
                cmd.Parameters.AddWithValue("@end", end_date);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
