/*
 * Loads one contract by its id into the form, lets the user edit its parties, amounts, accounts
 * and instalment schedule, and saves it. The constructor binds every lookup first.
 * fnDisplayPosition then fills the controls from DAL_BILL.CONTRACT_GET_BY_ID and, through
 * Fill_Paid, shows what vouchers have covered. Saving writes the contract row and its instalments
 * in one transaction, then Post adds a fresh journal entry through DAL_Debit, and the form
 * reloads. The fields cor_id and kind are shared by save, delete and print: cor_id of -1 means not
 * yet stored, and the first save replaces it with the new row's id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using DAL;
using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// The card of a project's contract (kind 0 sale, 1 purchase, 2 rent, 3 external): its two
    /// parties, amount, down payment and currency, the accounts it posts to, and its instalments
    /// (contract_payment). Saving writes its journal entry (ty sell_contract or buy_contract, with
    /// cor_id): the client against the project's account for the amount, and the box against the
    /// client for the down payment. The vouchers paid on it (debit.cor_id) show with what is
    /// still due.
    /// </summary>
    public partial class frm_contract : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the shown contract; -1 marks an unsaved one, which the insert branch of
        /// btn_save_Click replaces with the generated id.
        /// </summary>
        int cor_id;
        /// <summary>
        /// Center to preselect on a new contract only; a stored contract shows its own cnt_id.
        /// </summary>
        int? cnt_id;
        /// <summary>
        /// Index into KINDS and the print patterns; fnDisplayPosition overwrites it with the stored
        /// kind, so after a save it matches what was saved.
        /// </summary>
        int kind;
        /// <summary>
        /// Instalment rows bound to the grid; save reads them, skipping deleted rows and rows with
        /// no amount.
        /// </summary>
        DataTable dt_payment;
        /// <summary>
        /// Captions indexed by kind 0 to 3; the same index picks the combo item, the entry note and
        /// the print pattern.
        /// </summary>
        static readonly string[] KINDS = { "عقد بيع", "عقد شراء", "عقد اجار", "عقد خارجي" };
        public frm_contract(int cor_id, int? cnt_id, int kind)
        {
            InitializeComponent();
            this.cor_id = cor_id;
            this.cnt_id = cnt_id;
            this.kind = kind;
            cbo_kind.Items.AddRange(KINDS);
            // Only accounts whose acc_security is at most the user's security_account permission
            // value appear in the three account lookups.
            string cond = "acc_security<=" + Program.Security_Prmission_Value("security_account").ToString();
            General.initlize_cbo(ref cbo_client, cond);
            General.initlize_cbo(ref cbo_box, cond);
            General.initlize_cbo(ref cbo_project_acc, cond);
            cbo_center.DataSource = DAL_GENERAL.select("select cnt_id,cnt_name from dt_center order by cnt_number");
            cbo_center.DisplayMember = "cnt_name";
            cbo_center.ValueMember = "cnt_id";
            // A copy of the shared currency table is bound, while cbo_currency_EditValueChanged
            // still reads the shared table itself.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // Runs last so every lookup already has its data source when values are assigned to
            // it.
            fnDisplayPosition();
        }
        /// <summary>Shows the contract as it stands in the database (a new one when there is none).</summary>
        public void fnDisplayPosition()
        {
            // An id with no row comes back with COR_ID -1, which selects the new-contract branch
            // below.
            CONTRACT c = DAL_BILL.CONTRACT_GET_BY_ID(cor_id);
            dt_payment = c.DT_PAYMENT;
            // Clearing ReadOnly lets the user edit instalments in the grid and lets
            // btn_instalments_Click rewrite them.
            foreach (DataColumn col in dt_payment.Columns) col.ReadOnly = false;
            grd_payment.DataSource = dt_payment;
            grd_payment.ForceInitialize();
            dgv_payment.Columns["pay_id"].Visible = false;
            dgv_payment.Columns["pay_amount"].Caption = "القسط";
            dgv_payment.Columns["pay_date"].Caption = "تاريخ الاستحقاق";
            dgv_payment.Columns["pay_note"].Caption = "ملاحظات";
            // Footer total of the instalments, to set against the amount less the down payment.
            dgv_payment.Columns["pay_amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            if (c.COR_ID == -1)
            {
                cor_id = -1;
                // The next number is the highest stored plus one, or 1 when the table is empty.
                txt_number.Text = DAL_GENERAL.select("select ifnull(max(cor_number),0)+1 from contract").Rows[0][0].ToString();
                dtp_date.Value = DateTime.Now;
                // A kind outside 0 to 3 falls back to sale, index 0.
                cbo_kind.SelectedIndex = kind >= 0 && kind < KINDS.Length ? kind : 0;
                // Currency 0 is always priced at 1 by cbo_currency_EditValueChanged, so the
                // equivalent is set to match.
                cbo_currency.EditValue = 0;
                txt_cur_price.Text = "1";
                if (cnt_id.HasValue) cbo_center.SelectedValue = cnt_id.Value;
                // For a new contract Fill_Paid skips the query and shows zero paid and zero
                // remaining.
                Fill_Paid(c);
                return;
            }
            txt_number.Text = c.COR_NUMBER.ToString();
            dtp_date.Value = c.COR_DATE;
            cbo_kind.SelectedIndex = c.COR_KIND >= 0 && c.COR_KIND < KINDS.Length ? c.COR_KIND : 0;
            // Keeps kind on the stored value so btn_print_Click picks the pattern of the saved
            // contract.
            kind = cbo_kind.SelectedIndex;
            if (c.cnt_id.HasValue) cbo_center.SelectedValue = c.cnt_id.Value;
            cbo_client.EditValue = c.ACC_CLIENT;
            cbo_box.EditValue = c.ACC_BOX;
            cbo_project_acc.EditValue = c.ACC_PROJECT;
            txt_amount.Text = c.COR_AMOUNT.ToString();
            txt_payment.Text = c.COR_PAYMENT.ToString();
            cbo_currency.EditValue = c.CUR_ID;
            txt_cur_price.Text = c.CUR_PRICE.ToString();
            txt_note.Text = c.COR_NOTE;
            txt_desc.Text = c.cor_desc;
            // The field order must match Party1, Party2 and the NAME to ADDRESS column order in
            // btn_save_Click.
            string[] p1 = { c.NAME1, c.FATHER1, c.MOTHER1, c.BIRTHDATE1, c.BIRTHPLACE1, c.KAID1, c.AMANA1, c.NATIONAL1, c.MOBILE1, c.ADDRESS1 };
            string[] p2 = { c.NAME2, c.FATHER2, c.MOTHER2, c.BIRTHDATE2, c.BIRTHPLACE2, c.KAID2, c.AMANA2, c.NATIONAL2, c.MOBILE2, c.ADDRESS2 };
            for (int i = 0; i < 10; i++)
            {
                // Null fields show as empty text.
                Party1()[i].Text = p1[i] ?? "";
                Party2()[i].Text = p2[i] ?? "";
            }
            Fill_Paid(c);
        }
        /// <summary>
        /// A fresh array on each call; position i is the same field in both parties and sits at
        /// offset 15 or 25 in the save column list.
        /// </summary>
        TextEdit[] Party1() { return new TextEdit[] { txt_name1, txt_father1, txt_mother1, txt_birthdate1, txt_birthplace1, txt_kaid1, txt_amana1, txt_national1, txt_mobile1, txt_address1 }; }
        TextEdit[] Party2() { return new TextEdit[] { txt_name2, txt_father2, txt_mother2, txt_birthdate2, txt_birthplace2, txt_kaid2, txt_amana2, txt_national2, txt_mobile2, txt_address2 }; }
        /// <summary>
        /// What the client has paid: the box's lines of the contract's entries and vouchers (debit
        /// for a sale, credit otherwise) less the down payment, as frm_Contract_Reminder counts it.
        /// </summary>
        void Fill_Paid(CONTRACT c)
        {
            // Stays 0 for a new contract or one without a box account.
            decimal paid = 0;
            if (c.COR_ID != -1 && c.ACC_BOX.HasValue)
            {
                // Sums the box account's debit and credit lines over every entry linked by cor_id,
                // including the contract's own entry, which carries the down payment.
                DataTable dt = DAL_GENERAL.select("select ifnull(sum(dd.det_maduin),0) as m,ifnull(sum(dd.det_loaner),0) as l from debit d inner join debit_details dd on d.deb_id=dd.deb_id where d.cor_id=@parm1 and dd.acc_id=@parm2", c.COR_ID, c.ACC_BOX.Value);
                // A sale takes the box debits and other kinds the box credits; subtracting the
                // down payment leaves instalments only. Example: down payment 1000 and vouchers
                // debiting the box 3000 give 4000, so paid is 3000.
                paid = (c.COR_KIND == 0 ? Convert.ToDecimal(dt.Rows[0]["m"]) : Convert.ToDecimal(dt.Rows[0]["l"])) - c.COR_PAYMENT;
            }
            // Example: amount 12000, down payment 1000 and paid 3000 leave 8000.
            decimal remain = c.COR_ID == -1 ? 0 : c.COR_AMOUNT - c.COR_PAYMENT - paid;
            // The voucher count is the number of DT_DEBIT rows loaded with the contract.
            lbl_paid.Text = "المسدد من الاقساط: " + paid.ToString("#,##0.##") + "    المتبقي: " + remain.ToString("#,##0.##") + "    عدد السندات: " + c.DT_DEBIT.Rows.Count;
        }
        /// <summary>
        /// Thousands separators are stripped; null, empty or unparsable text reads as 0, which the
        /// save checks then reject for the amount and the price.
        /// </summary>
        decimal Dec(string s)
        {
            decimal d;
            return decimal.TryParse((s ?? "").Replace(",", ""), out d) ? d : 0;
        }
        int? Acc(GridLookUpEdit cbo)
        {
            // A null or DBNull selection gives null; any other value is converted to the account
            // id.
            return cbo.EditValue == null || cbo.EditValue == DBNull.Value ? (int?)null : Convert.ToInt32(cbo.EditValue);
        }
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency.EditValue == null) return;
            DataRow[] r = DAL_GENERAL.dt_cur.Select("cur_id=" + Convert.ToInt32(cbo_currency.EditValue));
            // Currency 0, or an id not found in the table, gets 1; otherwise the equivalent comes
            // from the stored rate through Equal_Value_Get.
            txt_cur_price.Text = r.Length == 0 || Convert.ToInt32(cbo_currency.EditValue) == 0 ? "1" : DAL_GENERAL.Equal_Value_Get(Convert.ToDecimal(r[0]["cur_price"]));
        }
        /// <summary>Spreads what is left after the down payment over monthly instalments from the first date.</summary>
        private void btn_instalments_Click(object sender, EventArgs e)
        {
            int n = (int)num_instalments.Value;
            decimal rest = Dec(txt_amount.Text) - Dec(txt_payment.Text);
            // When there are no instalments or nothing is left after the down payment, the
            // existing schedule is kept unchanged.
            if (n <= 0 || rest <= 0) return;
            dt_payment.Rows.Clear();
            // Each instalment is rounded down to a whole unit and the last takes the remainder, so
            // the sum equals rest exactly. Example: 1000 over 3 gives 333, 333 and 334.
            decimal each = Math.Floor(rest / n);
            for (int i = 0; i < n; i++)
            {
                DataRow r = dt_payment.NewRow();
                r["pay_amount"] = i == n - 1 ? rest - each * (n - 1) : each;
                // AddMonths keeps the day and clamps it to the month end, so a first date of 31
                // January gives the last day of February next.
                r["pay_date"] = dtp_first.Value.Date.AddMonths(i);
                r["pay_note"] = "القسط " + (i + 1);
                dt_payment.Rows.Add(r);
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so its value is in dt_payment before the rows are
            // read.
            dgv_payment.CloseEditor();
            decimal amount = Dec(txt_amount.Text), payment = Dec(txt_payment.Text), price = Dec(txt_cur_price.Text);
            // The checks run in this order and stop at the first failure, marking that control.
            if (amount <= 0) { Program.Set_Error("ادخل مبلغ العقد", txt_amount); return; }
            if (Acc(cbo_client) == null) { Program.Set_Error("اختر حساب العميل", cbo_client); return; }
            if (Acc(cbo_project_acc) == null) { Program.Set_Error("اختر حساب المشروع", cbo_project_acc); return; }
            // A box account is required only when there is a down payment.
            if (payment > 0 && Acc(cbo_box) == null) { Program.Set_Error("اختر حساب الصندوق", cbo_box); return; }
            if (payment > amount) { Program.Set_Error("الدفعة الاولى اكبر من مبلغ العقد", txt_payment); return; }
            if (price <= 0) { Program.Set_Error("ادخل المعادل", txt_cur_price); return; }
            // Stored as COR_PAYMENTS_AMOUNT, and amount less down payment less this as
            // COR_PAYMENTS_REMAIN. Example: 12000, 2000 down and 9000 scheduled store a remainder
            // of 1000.
            decimal scheduled = 0;
            foreach (DataRow r in dt_payment.Rows)
                if (r.RowState != DataRowState.Deleted && r["pay_amount"] != DBNull.Value) scheduled += Convert.ToDecimal(r["pay_amount"]);
            int k = cbo_kind.SelectedIndex < 0 ? 0 : cbo_kind.SelectedIndex;
            object center = cbo_center.SelectedValue ?? DBNull.Value;
            int cur = cbo_currency.EditValue == null ? 0 : Convert.ToInt32(cbo_currency.EditValue);

            MySqlConnection con = DAL_GENERAL.GetConnection();
            con.Open();
            MySqlTransaction tr = con.BeginTransaction();
            try
            {
                // The first 15 names pair with vals by position; the last 20 are the party fields
                // read from the text boxes.
                string[] cols = { "COR_NUMBER", "COR_DATE", "COR_KIND", "COR_AMOUNT", "COR_PAYMENT", "CUR_ID", "CUR_PRICE", "ACC_PROJECT", "ACC_BOX", "ACC_CLIENT",
                    "COR_NOTE", "cor_desc", "cnt_id", "COR_PAYMENTS_AMOUNT", "COR_PAYMENTS_REMAIN",
                    "NAME1", "FATHER1", "MOTHER1", "BIRTHDATE1", "BIRTHPLACE1", "KAID1", "AMANA1", "NATIONAL1", "MOBILE1", "ADDRESS1",
                    "NAME2", "FATHER2", "MOTHER2", "BIRTHDATE2", "BIRTHPLACE2", "KAID2", "AMANA2", "NATIONAL2", "MOBILE2", "ADDRESS2" };
                object[] vals = { DAL_GENERAL.return_Int(txt_number.Text), dtp_date.Value.Date, k, amount, payment, cur, price, Acc(cbo_project_acc), (object)Acc(cbo_box) ?? DBNull.Value, Acc(cbo_client),
                    txt_note.Text, txt_desc.Text, center, scheduled, amount - payment - scheduled };
                MySqlCommand cmd = new MySqlCommand("", con, tr);
                for (int i = 0; i < cols.Length; i++)
                {
                    // Indexes 15 to 24 map to Party1()[0..9], and 25 to 34 to Party2()[0..9].
                    object v = i < vals.Length ? vals[i] : (i < 25 ? Party1()[i - 15].Text : Party2()[i - 25].Text);
                    // Null values, such as an empty box account, are sent as DBNull.
                    cmd.Parameters.AddWithValue("@" + cols[i], v ?? DBNull.Value);
                }
                // The same parameter set serves both the insert and the update, which also adds
                // @id.
                if (cor_id == -1)
                {
                    cmd.CommandText = "insert into contract(" + string.Join(",", cols) + ") values(@" + string.Join(",@", cols) + ")";
                    cmd.ExecuteNonQuery();
                    // The new id is kept in cor_id, so the deletes below and any later save target
                    // this row.
                    cor_id = (int)cmd.LastInsertedId;
                }
                else
                {
                    string set = "";
                    foreach (string c in cols) set += (set.Length > 0 ? "," : "") + c + "=@" + c;
                    cmd.CommandText = "update contract set " + set + " where cor_id=@id";
                    cmd.Parameters.AddWithValue("@id", cor_id);
                    cmd.ExecuteNonQuery();
                }
                // Old instalments and the contract's own entries are removed and rewritten;
                // entries with any other ty keep their cor_id link and stay.
                MySqlCommand del = new MySqlCommand("delete from contract_payment where cor_id=@id; " +
                    "delete from debit_details where deb_id in(select deb_id from debit where cor_id=@id and ty in('sell_contract','buy_contract')); delete from debit where cor_id=@id and ty in('sell_contract','buy_contract');", con, tr);
                del.Parameters.AddWithValue("@id", cor_id);
                del.ExecuteNonQuery();
                foreach (DataRow r in dt_payment.Rows)
                {
                    // Skips the same rows the scheduled total skipped.
                    if (r.RowState == DataRowState.Deleted || r["pay_amount"] == DBNull.Value) continue;
                    MySqlCommand ins = new MySqlCommand("insert into contract_payment(pay_amount,pay_date,pay_note,cor_id) values(@a,@d,@n,@id)", con, tr);
                    ins.Parameters.AddWithValue("@a", r["pay_amount"]);
                    // A missing date is stored as today, and a missing note as empty text.
                    ins.Parameters.AddWithValue("@d", r["pay_date"] == DBNull.Value ? DateTime.Now.Date : r["pay_date"]);
                    ins.Parameters.AddWithValue("@n", r["pay_note"] == DBNull.Value ? "" : r["pay_note"]);
                    ins.Parameters.AddWithValue("@id", cor_id);
                    ins.ExecuteNonQuery();
                }
                // The contract and its instalments commit together; a MySqlException rolls both
                // back and ends the save.
                tr.Commit();
            }
            catch (MySqlException ex)
            {
                tr.Rollback();
                Program.Message_Error(this, "لم يتم حفظ العقد: " + ex.Message);
                return;
            }
            finally
            {
                // The connection closes on every path, including the early return after a failure.
                con.Close();
            }
            // Post writes the new entry through DAL_Debit after the commit, replacing the entry
            // deleted inside the transaction.
            Post(k, amount, payment, cur, price);
            Program.main_form_refernce.frm_message.show(this, "تم حفظ العقد رقم: " + txt_number.Text);
            // Reloading shows the stored values and fresh paid totals, and sets kind to the saved
            // kind.
            fnDisplayPosition();
        }
        /// <summary>
        /// The contract's entry in its currency. A sale charges the client and credits the project
        /// (its sale), and the box takes the down payment; every other kind (purchase, rent,
        /// external) charges the project (its cost) and credits the other party, whom the box pays
        /// the down payment, as frm_Contract_Reminder and Fill_Paid count what is paid.
        /// </summary>
        void Post(int k, decimal amount, decimal payment, int cur, decimal price)
        {
            // btn_save_Click has already required both accounts, so Value is present.
            int client = Acc(cbo_client).Value, project = Acc(cbo_project_acc).Value;
            object center = cbo_center.SelectedValue ?? DBNull.Value;
            DataTable dets = new DataTable();
            // The columns are in the order the Rows.Add calls fill them: account, counter account,
            // center, currency, debit, credit, rate and note.
            foreach (string c in new string[] { "ACC_ID", "ACC_ID2", "cnt_id", "cur_id" }) dets.Columns.Add(c, typeof(int));
            foreach (string c in new string[] { "det_maduin", "det_loaner", "cur_price" }) dets.Columns.Add(c, typeof(decimal));
            dets.Columns.Add("det_note", typeof(string));
            string note = KINDS[k] + " رقم " + txt_number.Text;
            // Each movement is two rows, one per account, each naming the other as ACC_ID2; only
            // the project line carries the center. Example purchase of 12000 with 2000 down:
            // project debit 12000, client credit 12000, client debit 2000, box credit 2000.
            if (k != 0)
            {
                dets.Rows.Add(project, client, center, cur, amount, 0m, price, note);
                dets.Rows.Add(client, project, DBNull.Value, cur, 0m, amount, price, note);
                if (payment > 0)
                {
                    dets.Rows.Add(client, Acc(cbo_box), DBNull.Value, cur, payment, 0m, price, "الدفعة الاولى - " + note);
                    dets.Rows.Add(Acc(cbo_box), client, DBNull.Value, cur, 0m, payment, price, "الدفعة الاولى - " + note);
                }
            }
            else
            {
                // Sale: the client is debited and the project credited for the full amount.
                dets.Rows.Add(client, project, DBNull.Value, cur, amount, 0m, price, note);
                dets.Rows.Add(project, client, center, cur, 0m, amount, price, note);
                if (payment > 0)
                {
                    // For a sale the box is debited and the client credited with the down payment.
                    dets.Rows.Add(Acc(cbo_box), client, DBNull.Value, cur, payment, 0m, price, "الدفعة الاولى - " + note);
                    dets.Rows.Add(client, Acc(cbo_box), DBNull.Value, cur, 0m, payment, price, "الدفعة الاولى - " + note);
                }
            }
            Debit deb = new Debit();
            deb.deb_id = -1;
            // A new number is taken on each save, because the earlier entry was deleted rather
            // than updated.
            deb.deb_number = DAL_Debit.Debit_New_NO();
            deb.deb_date = dtp_date.Value.Date;
            deb.deb_note = note;
            // Every kind other than sale posts as buy_contract; save and delete look only for
            // these two ty values.
            deb.ty = k != 0 ? "buy_contract" : "sell_contract";
            deb.cur_id = cur;
            deb.cur_price = price;
            deb.cnt_id = center == DBNull.Value ? (int?)null : Convert.ToInt32(center);
            deb.COR_ID = cor_id;
            // deb_amount is the contract amount; the down payment appears only in the detail rows.
            deb.deb_amount = amount;
            deb.dt_dets = dets;
            DAL_Debit.Debit_Add(deb);
        }
        private void btn_delete_Click(object sender, EventArgs e)
        {
            // An unsaved contract has nothing to delete.
            if (cor_id == -1) return;
            string note;
            if (!frm_Message_Question.show("هل تريد حذف العقد رقم " + txt_number.Text + " مع قيده واقساطه؟", out note)) return;
            // Any entry linked by cor_id other than the contract's own sell_contract or
            // buy_contract blocks the deletion.
            if (DAL_GENERAL.select("select deb_id from debit where cor_id=@parm1 and ty not in('sell_contract','buy_contract')", cor_id).Rows.Count > 0)
            {
                Program.Message_Error(this, "لا يمكن حذف عقد عليه سندات");
                return;
            }
            // Once only the contract's own entries are left, this removes them with their details,
            // the instalments and the contract row.
            DAL_GENERAL.one_op("delete from debit_details where deb_id in(select deb_id from debit where cor_id=@parm1); delete from debit where cor_id=@parm1; " +
                "delete from contract_payment where cor_id=@parm1; delete from contract where cor_id=@parm1;", cor_id);
            Close();
        }
        /// <summary>
        /// A saved contract prints on the pattern of its saved kind: sale and purchase contract, rent
        /// contract_rent, external contract_out.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // Printing needs a stored id for doc_id.
            if (cor_id == -1)
            {
                Program.Message_Error(this, "احفظ العقد اولا");
                return;
            }
            PrintOptions p = new PrintOptions();
            // kind is always the stored, range-checked kind here, since a saved contract has
            // passed through fnDisplayPosition; sale and purchase share the contract pattern.
            p.report_type = new string[] { "contract", "contract", "contract_rent", "contract_out" }[kind];
            p.print_type = "view";
            p.doc_id = cor_id;
            // The print settings are loaded for the chosen pattern.
            p.setting_form = DAL_SETTING.Setting_Form_Get(p.report_type);
            frm_Message_Print f = new frm_Message_Print(p);
            f.ShowDialog(this);
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
