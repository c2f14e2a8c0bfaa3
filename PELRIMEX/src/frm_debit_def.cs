/*
 * Revalues account balances held in one currency and posts the differences as a single journal
 * entry. The constructor fills the lookups and, for an existing record, reloads it and runs
 * Calculate. Calculate groups the currency's journal lines by account into dt_lines and adds the
 * revalued amount and difference to each row. Saving writes the debit_def row, rebuilds its linked
 * journal entry from dt_lines, and tags that entry with def_id so later recalculations and saves
 * can find or skip it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// An exchange-difference entry (debit_def): the accounts' balances in one currency over a
    /// period are valued again at a new rate, and the difference from their booked value is
    /// posted in one journal entry (ty "def") against the exchange gain or loss account.
    /// </summary>
    public partial class frm_debit_def : DevExpress.XtraEditors.XtraForm
    {
        int def_id;
        DataTable dt_lines;
        public frm_debit_def(int id)
        {
            InitializeComponent();
            def_id = id;
            // All three account lookups list only accounts whose acc_security does not exceed the
            // user's security_account level.
            string cond = "acc_security<=" + Program.Security_Prmission_Value("security_account").ToString();
            General.initlize_cbo(ref cbo_account, cond);
            General.initlize_cbo(ref cbo_winer, cond);
            General.initlize_cbo(ref cbo_loser, cond);
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            dtp_date.Value = DateTime.Now;
            dtp_from.Value = Program.Date_Value(DAL_GENERAL.current_settings.start_date);
            dtp_to.Value = DateTime.Now;
            if (def_id == -1)
            {
                // The next number is the highest def_number plus one, so an empty table starts at
                // 1.
                txt_number.Text = DAL_GENERAL.select("select ifnull(max(def_number),0)+1 from debit_def").Rows[0][0].ToString();
                cbo_account.EditValue = null;
                return;
            }
            DataTable dt = DAL_GENERAL.select("select * from debit_def where def_id=@parm1", def_id);
            // If the id no longer exists, the form falls back to new-entry mode with def_id -1.
            if (dt.Rows.Count == 0) { def_id = -1; return; }
            DataRow r = dt.Rows[0];
            txt_number.Text = r["def_number"].ToString();
            if (r["def_date"] != DBNull.Value) dtp_date.Value = Convert.ToDateTime(r["def_date"]);
            if (r["def_fromdate"] != DBNull.Value) dtp_from.Value = Convert.ToDateTime(r["def_fromdate"]);
            if (r["def_todate"] != DBNull.Value) dtp_to.Value = Convert.ToDateTime(r["def_todate"]);
            txt_note.Text = r["def_note"].ToString();
            cbo_account.EditValue = r["acc_id"] == DBNull.Value ? null : Convert.ToInt32(r["acc_id"]);
            cbo_winer.EditValue = r["acc_id_winer"] == DBNull.Value ? null : Convert.ToInt32(r["acc_id_winer"]);
            cbo_loser.EditValue = r["acc_id_loser"] == DBNull.Value ? null : Convert.ToInt32(r["acc_id_loser"]);
            // Setting the currency raises cbo_currency_EditValueChanged, which writes the
            // currency's current rate into txt_cur_price. The stored price must therefore be set
            // on the next line, after it, or the saved rate would be lost.
            cbo_currency.EditValue = r["cur_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["cur_id"]);
            txt_cur_price.Text = r["cur_price"].ToString();
            Calculate();
        }
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency.EditValue == null) return;
            DataRow[] r = DAL_GENERAL.dt_cur.Select("cur_id=" + Convert.ToInt32(cbo_currency.EditValue));
            // Only runs when the currency appears in the cached DAL_GENERAL.dt_cur table;
            // otherwise the old price text stays.
            if (r.Length > 0) txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(Convert.ToDecimal(r[0]["cur_price"]));
        }
        /// <summary>
        /// Each account's balance in the currency (its lines in that currency over the period),
        /// its booked value in the accounts' currency, the value at the new rate, and the
        /// difference to post.
        /// </summary>
        void Calculate()
        {
            // With no currency chosen, cur_id is 0 and the query below matches only lines whose
            // cur_id is 0.
            int cur_id = cbo_currency.EditValue == null ? 0 : Convert.ToInt32(cbo_currency.EditValue);
            // Example: price 4 on a currency whose cur_div is "1" gives mult 0.25, so a balance of
            // 1000 is revalued at 250. A price of 0 gives mult 0, so every difference becomes
            // minus the booked value.
            decimal price = Price();
            DataRow[] cur = DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id);
            // The rate turns the currency into the accounts' currency: divided for a dividing currency.
            decimal mult = cur.Length > 0 && cur[0]["cur_div"].ToString() == "1" && price != 0 ? 1 / price : price;
            // -1 means every account, because the query's (@parm4<=0 or ...) test then passes for
            // all lines.
            int acc_id = cbo_account.EditValue == null || cbo_account.EditValue == DBNull.Value ? -1 : Convert.ToInt32(cbo_account.EditValue);
            // Lines from journal entries tagged with this def_id are left out, so a saved entry's
            // own postings are never revalued again. Accounts with a zero currency balance are
            // dropped by the having clause.
            dt_lines = DAL_GENERAL.select("select dd.acc_id,a.acc_number,a.acc_name,sum(dd.det_maduin-dd.det_loaner) as balance,sum((dd.det_maduin-dd.det_loaner)*dd.cur_price) as booked,0.00 as revalued,0.00 as difference " +
                "from debit_details dd inner join debit d on dd.deb_id=d.deb_id inner join account a on dd.acc_id=a.acc_id " +
                "where dd.cur_id=@parm1 and cast(d.deb_date as date) between @parm2 and @parm3 and (@parm4<=0 or dd.acc_id=@parm4) and ifnull(d.def_id,0)<>@parm5 " +
                "group by dd.acc_id,a.acc_number,a.acc_name having sum(dd.det_maduin-dd.det_loaner)<>0 order by a.acc_number",
                cur_id, dtp_from.Value.Date, dtp_to.Value.Date, acc_id, def_id);
            // Clears ReadOnly on every result column so the loop can write revalued and
            // difference.
            foreach (DataColumn c in dt_lines.Columns) c.ReadOnly = false;
            foreach (DataRow r in dt_lines.Rows)
            {
                decimal revalued = Math.Round(Convert.ToDecimal(r["balance"]) * mult, 2);
                r["revalued"] = revalued;
                // Example: balance 1000 at mult 3.75 gives 3750.00. A booked value of 3700.456
                // rounds to 3700.46, so the difference is 49.54.
                r["difference"] = revalued - Math.Round(Convert.ToDecimal(r["booked"]), 2);
            }
            grd.DataSource = dt_lines;
            // ForceInitialize creates the grid columns now, so they exist before being hidden and
            // captioned below.
            grd.ForceInitialize();
            dgv.Columns["acc_id"].Visible = false;
            dgv.Columns["acc_number"].Caption = "الرقم";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["balance"].Caption = "الرصيد بالعملة";
            dgv.Columns["booked"].Caption = "القيمة الدفترية";
            dgv.Columns["revalued"].Caption = "القيمة بالسعر الجديد";
            dgv.Columns["difference"].Caption = "الفرق";
            // The footer sum of difference is the net amount the entry will post, gains minus
            // losses.
            dgv.Columns["difference"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }
        decimal Price()
        {
            decimal p;
            // Commas are stripped before parsing, so "1,250.5" gives 1250.5. Text that cannot be
            // parsed yields 0, which the save checks reject.
            return decimal.TryParse(txt_cur_price.Text.Replace(",", ""), out p) ? p : 0;
        }
        private void btn_calc_Click(object sender, EventArgs e)
        {
            Calculate();
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (cbo_winer.EditValue == null || cbo_loser.EditValue == null)
            {
                Program.Set_Error("اختر حساب ارباح وخسائر الصرف", cbo_winer);
                return;
            }
            if (Price() <= 0)
            {
                Program.Set_Error("ادخل المعادل", txt_cur_price);
                return;
            }
            if (dtp_from.Value.Date > dtp_to.Value.Date)
            {
                Program.Set_Error("تاريخ النهاية يجب ان يكون >= تاريخ البداية", dtp_from);
                return;
            }
            // Recalculates before posting so dt_lines matches the current inputs rather than an
            // earlier calculation.
            Calculate();
            int winer = Convert.ToInt32(cbo_winer.EditValue), loser = Convert.ToInt32(cbo_loser.EditValue);
            // A missing account is stored as DBNull, which means all accounts were revalued.
            object acc = cbo_account.EditValue == null || cbo_account.EditValue == DBNull.Value ? DBNull.Value : cbo_account.EditValue;
            int cur_id = cbo_currency.EditValue == null ? 0 : Convert.ToInt32(cbo_currency.EditValue);
            int number = DAL_GENERAL.return_Int(txt_number.Text);
            // The insert returns the new id via last_insert_id, so def_id is set and a second save
            // on the same form updates instead of inserting.
            if (def_id == -1)
                def_id = Convert.ToInt32(DAL_GENERAL.select("insert into debit_def(def_number,def_date,def_fromdate,def_todate,def_note,acc_id,acc_id_winer,acc_id_loser,cur_id,cur_price) " +
                    "values(@parm1,@parm2,@parm3,@parm4,@parm5,@parm6,@parm7,@parm8,@parm9,@parm10); select last_insert_id();",
                    number, dtp_date.Value.Date, dtp_from.Value.Date, dtp_to.Value.Date, txt_note.Text, acc, winer, loser, cur_id, Price()).Rows[0][0]);
            else
                DAL_GENERAL.one_op("update debit_def set def_number=@parm1,def_date=@parm2,def_fromdate=@parm3,def_todate=@parm4,def_note=@parm5,acc_id=@parm6,acc_id_winer=@parm7,acc_id_loser=@parm8,cur_id=@parm9,cur_price=@parm10 where def_id=@parm11; " +
                    "delete from debit_details where deb_id in(select deb_id from debit where def_id=@parm11); delete from debit where def_id=@parm11;",
                    number, dtp_date.Value.Date, dtp_from.Value.Date, dtp_to.Value.Date, txt_note.Text, acc, winer, loser, cur_id, Price(), def_id);

            // One entry in the accounts' currency: a rise is charged to the account and credited
            // to the gain account; a fall the other way round against the loss account.
            DataTable dets = new DataTable();
            dets.Columns.Add("ACC_ID", typeof(int));
            dets.Columns.Add("ACC_ID2", typeof(int));
            dets.Columns.Add("det_maduin", typeof(decimal));
            dets.Columns.Add("det_loaner", typeof(decimal));
            dets.Columns.Add("det_note", typeof(string));
            // Every line is posted with cur_id 0 and rate 1, that is, in the accounts' own
            // currency.
            dets.Columns.Add("cur_id", typeof(int));
            dets.Columns.Add("cur_price", typeof(decimal));
            decimal gain = 0, loss = 0;
            foreach (DataRow r in dt_lines.Rows)
            {
                decimal d = Convert.ToDecimal(r["difference"]);
                if (d == 0) continue;
                int a = Convert.ToInt32(r["acc_id"]);
                string note = "فرق سعر صرف " + r["acc_name"];
                // Example: a difference of 49.54 debits the account 49.54, with the gain account
                // as counterpart, and adds to gain. A difference of -20 credits the account 20 and
                // adds 20 to loss.
                if (d > 0) { dets.Rows.Add(a, winer, d, 0m, note, 0, 1m); gain += d; }
                else { dets.Rows.Add(a, loser, 0m, -d, note, 0, 1m); loss += -d; }
            }
            // These two totals balance the entry. With gain 49.54 and loss 20, the gain account is
            // credited 49.54, the loss account is debited 20, and deb_amount is 69.54.
            if (gain > 0) dets.Rows.Add(winer, DBNull.Value, 0m, gain, "ارباح فروقات الصرف", 0, 1m);
            if (loss > 0) dets.Rows.Add(loser, DBNull.Value, loss, 0m, "خسائر فروقات الصرف", 0, 1m);
            // When every difference is zero, no journal entry is created, but the debit_def row is
            // still saved.
            if (dets.Rows.Count > 0)
            {
                Debit deb = new Debit();
                deb.deb_id = -1;
                deb.deb_number = DAL_Debit.Debit_New_NO();
                deb.deb_date = dtp_date.Value.Date;
                deb.deb_note = txt_note.Text.Trim().Length > 0 ? txt_note.Text.Trim() : "قيد فروقات العملة رقم " + number;
                deb.ty = "def";
                DataTable f = DAL_GENERAL.select("select form_id from setting_forms where form_kind='debit_def'");
                // If no setting_forms row exists for debit_def, form_id is 0.
                deb.form_id = f.Rows.Count > 0 ? Convert.ToInt32(f.Rows[0][0]) : 0;
                deb.cur_id = 0;
                deb.cur_price = 1;
                // This link lets Calculate exclude the entry and lets the update branch delete it
                // on a later save.
                deb.DEF_ID = def_id;
                deb.deb_amount = gain + loss;
                deb.dt_dets = dets;
                DAL_Debit.Debit_Add(deb);
            }
            Program.main_form_refernce.frm_message.show(this, "تم حفظ قيد فروقات العملة رقم: " + number);
            // Returning OK lets the caller know a record was saved.
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
