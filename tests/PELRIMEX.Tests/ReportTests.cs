using DAL;
using DevExpress.XtraEditors;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class ReportTests
    {
        public ReportTests() { Ledger.Opened(); }

        // The account statement (frm_Account_Teacher, its saved condition not asking for the
        // dialog): Search lists the account's sale bill and its receipt in date order with the
        // running balance, the bill's lines beside its entry, and the closing balance in the header.
        [Fact]
        public void An_account_statement_shows_a_bill_and_a_voucher_with_the_running_balance()
        {
            int client = Ledger.Account("زبون الكشف", 2);
            int bill = Ledger.Sale(client, 300, new DateTime(2026, 5, 3));
            Ledger.Voucher(1, client, 120, new DateTime(2026, 5, 9));
            var parm = new Parm { ACC_ID = client, start_date = new DateTime(2026, 1, 1), end_date = new DateTime(2026, 12, 31), cur_id = 0, cur_price = 1, cur_ids = "0" };

            using (var frm = new frm_Account_Teacher(parm))
            {
                frm.Show();
                var rows = ((DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd").DataSource).Rows;

                Assert.Equal(3, rows.Count);
                Assert.Equal(0m, Convert.ToDecimal(rows[0]["balance"]));
                Assert.Equal(bill, Convert.ToInt32(rows[1]["bil_id"]));
                Assert.Equal(300m, Convert.ToDecimal(rows[1]["det_maduin"]));
                Assert.Equal(-300m, Convert.ToDecimal(rows[1]["balance"]));
                Assert.Equal(120m, Convert.ToDecimal(rows[2]["det_loaner"]));
                Assert.Equal(-180m, Convert.ToDecimal(rows[2]["balance"]));
                var header = Stock.Field<usc_rib>(frm, "usc_rib1").flow_header.Controls.Cast<Control>().Select(c => c.Text).ToList();
                Assert.Contains("180 (مدين)", header);
            }
        }

        // The trial balance (frm_Accounts_Trial) opens its condition dialog (frm_Cond_Trail); the
        // dialog's choices reach the report, whose tree rolls each account up into its parent and
        // whose totals balance.
        [Fact]
        public void The_trial_balance_dialog_reaches_the_report_and_its_totals_balance()
        {
            int client = Ledger.Account("زبون الميزان", 2);
            Ledger.Sale(client, 500, new DateTime(2026, 6, 1));
            Ledger.Voucher(1, client, 200, new DateTime(2026, 6, 2));

            using (var frm = new frm_Accounts_Trial(new Parm { cnt_id = -1, acc_name = "" }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Trail>().Single();
                Stock.Field<DateTimePicker>(cond, "dtp_start").Value = new DateTime(2026, 1, 1);
                Stock.Field<DateTimePicker>(cond, "dtp_end").Value = new DateTime(2026, 12, 31);
                Stock.Field<CheckBox>(cond, "chk_balance").Checked = true;
                Stock.Field<CheckBox>(cond, "chk_now").Checked = true;
                Stock.Field<LookUpEdit>(cond, "cbo_currency").EditValue = 0;
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);

                var rows = ((DataTable)Stock.Field<DevExpress.XtraTreeList.TreeList>(frm, "TreeList1").DataSource).Rows.Cast<DataRow>();
                var mine = rows.Single(r => Convert.ToInt32(r["acc_id"]) == client);
                Assert.Equal(500m, (decimal)mine["now_maduin"]);
                Assert.Equal(200m, (decimal)mine["now_loaner"]);
                Assert.Equal(300m, (decimal)mine["balance_maduin"]);
                var clients = rows.Single(r => Convert.ToInt32(r["acc_id"]) == 2);
                Assert.True((decimal)clients["now_maduin"] >= 500m);
                var total = Stock.Field<usc_rib>(frm, "usc_rib1").dt_summury.Rows[0];
                Assert.Equal((decimal)total["now_maduin"], (decimal)total["now_loaner"]);
                Assert.Equal((decimal)total["balance_maduin"], (decimal)total["balance_loaner"]);
            }
        }

        // The trial balance of a chosen account with zero accounts hidden: an account whose only
        // entry lies before the period keeps its opening balance row, and the totals add up the
        // chosen account's children.
        [Fact]
        public void The_trial_balance_of_a_chosen_account_keeps_opening_balances_in_its_totals()
        {
            int client = Ledger.Account("زبون الرصيد السابق", 2);
            Ledger.Sale(client, 700, new DateTime(2026, 1, 20));

            using (var frm = new frm_Accounts_Trial(new Parm { cnt_id = -1, acc_name = "" }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Trail>().Single();
                Stock.Field<DateTimePicker>(cond, "dtp_start").Value = new DateTime(2026, 2, 1);
                Stock.Field<DateTimePicker>(cond, "dtp_end").Value = new DateTime(2026, 12, 31);
                Stock.Field<CheckBox>(cond, "chk_prev").Checked = true;
                Stock.Field<CheckBox>(cond, "chk_zero_account").Checked = false;
                Stock.Field<GridLookUpEdit>(cond, "cbo_account").EditValue = 2;
                Stock.Field<LookUpEdit>(cond, "cbo_currency").EditValue = 0;
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);

                var rows = ((DataTable)Stock.Field<DevExpress.XtraTreeList.TreeList>(frm, "TreeList1").DataSource).Rows.Cast<DataRow>();
                Assert.Equal(700m, (decimal)rows.Single(r => Convert.ToInt32(r["acc_id"]) == client)["prev_maduin"]);
                var total = Stock.Field<usc_rib>(frm, "usc_rib1").dt_summury.Rows[0];
                Assert.True((decimal)total["prev_maduin"] >= 700m);
            }
        }

        // The balances report (frm_Account_View over DAL_REPORT.Account_Balance): each account
        // shows its closing balance on its side, with its last payment.
        [Fact]
        public void The_balances_report_shows_an_account_balance_and_its_last_payment()
        {
            int client = Ledger.Account("زبون الأرصدة", 2);
            Ledger.Sale(client, 400, new DateTime(2026, 7, 1));
            Ledger.Voucher(1, client, 150, new DateTime(2026, 7, 4));
            var parm = new Parm { parent_id = 2, cur_id = 0, cur_price = 1, start_date = new DateTime(2026, 12, 31), end_date = new DateTime(2026, 12, 31), cat_name = "" };

            using (var frm = new frm_Account_View(parm))
            {
                frm.Show();
                var row = ((DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd").DataSource).Rows.Cast<DataRow>()
                    .Single(r => Convert.ToInt32(r["ACC_ID"]) == client);
                Assert.Equal(250m, Convert.ToDecimal(row["balance_maduin"]));
                Assert.Equal(0m, Convert.ToDecimal(row["balance_loaner"]));
                Assert.Equal(new DateTime(2026, 7, 4), Convert.ToDateTime(row["deb_date"]));
                Assert.Equal(150m, Convert.ToDecimal(row["det_loaner"]));
                Assert.Equal(400m, Convert.ToDecimal(row["bil_amount"]));
            }
        }

        // The representatives report (frm_Saleman_Teacher) closed on its summary, which has no
        // detail view, leaves the saved layout of the bill lines as it was.
        [Fact]
        public void Closing_the_representatives_summary_keeps_the_saved_bill_lines_layout()
        {
            var saved = DAL_GENERAL.dt_setting_layout.Select("form_name='bill_details'");
            var row = saved.Length == 1 ? saved[0] : DAL_GENERAL.dt_setting_layout.Rows.Add();
            object before = row["layout"];
            row["form_name"] = "bill_details";
            row["layout"] = "تخطيط محفوظ";
            try
            {
                var frm = new frm_Saleman_Teacher(new Parm { sal_id = -1, pth_id = -1, IDS = "", cur_id = 0, cur_price = 1, report_type = 0, start_date = new DateTime(2026, 1, 1), end_date = new DateTime(2026, 12, 31), show_cond = true });
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Salman>().Single();
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);
                frm.Close();
                Assert.Equal("تخطيط محفوظ", row["layout"].ToString());
            }
            finally
            {
                if (saved.Length == 1) row["layout"] = before;
                else DAL_GENERAL.dt_setting_layout.Rows.Remove(row);
            }
        }

        // The representatives report on one salesman (frm_Saleman_Teacher, report 1) lists his
        // sale bill with the bill's lines beneath it.
        [Fact]
        public void The_representatives_detail_report_lists_a_salesmans_bill_with_its_lines()
        {
            DAL_GENERAL.one_op("insert into dt_saleman(sal_id,sal_number,sal_name,sal_comission_type,sync) values(34,34,'مندوب 34',0,0)");
            var m = Stock.Material("مادة المندوب", "58341", Stock.Category("58340"));
            var sell = Stock.Bill(DAL_SETTING.Setting_Form_Get(3), DAL_BILL.Bill_New_NO(3), new DateTime(2026, 4, 2), m.mat_id, -3, 10);
            sell.ACC_ID = sell.ACC_ID_CACH = 1;
            sell.SAL_ID = 34;
            int bill = DAL_BILL.BILL_ADD(sell).Value;

            var frm = new frm_Saleman_Teacher(new Parm { sal_id = 34, pth_id = -1, IDS = "", cur_id = 0, cur_price = 1, report_type = 1, start_date = new DateTime(2026, 1, 1), end_date = new DateTime(2026, 12, 31), show_cond = true });
            frm.Show();
            Stock.Call(frm.OwnedForms.OfType<frm_Cond_Salman>().Single(), "btn_ok_Click", null, EventArgs.Empty);
            var row = ((DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd").DataSource).Rows[0];
            Assert.Equal(bill, Convert.ToInt32(row["bil_id"]));
            Assert.Equal(-3m, Convert.ToDecimal(row.GetChildRows("اجراءات").Single()["det_quntity"]));
            frm.Close();
        }

        // The reminders of the home page (MainForm.Fill_Reminders) are those whose users list
        // holds the logged-in user's id, not one of another user whose id contains it.
        [Fact]
        public void A_reminder_of_another_user_whose_id_contains_mine_is_not_shown()
        {
            string other = DAL_GENERAL.Entered_user.usr_id + "2";
            DAL_GENERAL.one_op("insert into reminder(rem_date,rem_days,rem_start,rem_degree,rem_description,rem_create_date,users,usr_id) values(date(now()),1,0,0,'تذكير لغيري',now(),@parm1,1)", other);
            try
            {
                Ledger.Opened().Fill_Reminders();
                Assert.DoesNotContain(DAL_GENERAL.DT_REMINDER.Rows.Cast<DataRow>(), r => r["rem_description"].ToString() == "تذكير لغيري");
            }
            finally { DAL_GENERAL.one_op("delete from reminder where rem_description='تذكير لغيري'"); }
        }

        // The bill profits menu (ارباح فواتير المبيعات) reopens its condition dialog
        // (frm_Cond_Bill_Winer) on the start date saved by the last one.
        [Fact]
        public void The_bill_profits_report_reopens_on_its_saved_start_date()
        {
            Program.cond_Setting_Save("frm_Cond_Bill_Winer", "-1#" + new DateTime(2026, 3, 5) + "#" + new DateTime(2026, 12, 31) + "#0#0#-1#جميع الانواع#-1#الكل#0");
            var main = Ledger.Opened();
            Stock.Call(main, "men_report_bill_winer_Click", null, EventArgs.Empty);
            var frm = main.OwnedForms.OfType<frm_Bills_Winer>().Single();
            var cond = frm.OwnedForms.OfType<frm_Cond_Bill_Winer>().Single();
            Assert.Equal(new DateTime(2026, 3, 5), Stock.Field<DateTimePicker>(cond, "dtp_start").Value.Date);
            cond.Close();
        }
    }

    /// <summary>Accounts, sale bills and vouchers for the account, voucher and report tests, and a closer for the program's message box.</summary>
    internal static class Ledger
    {
        static MainForm main;

        /// <summary>
        /// The main window as the login leaves it (frm_Files): Program.main_form_refernce set and the
        /// company opened by MainForm.open_fileAsync(0), which loads the currencies the forms read.
        /// </summary>
        public static MainForm Opened()
        {
            if (main == null || DAL_GENERAL.dt_cur == null || !DAL_GENERAL.dt_cur.Columns.Contains("cur_flag"))
            {
                main = main ?? new MainForm();
                Program.main_form_refernce = main;
                Answering(() => main.open_fileAsync(0));
                // The accounts list (DAL_GENERAL.dt_accounts) loads in the background, as Reload_Data starts it.
                var load = Stock.Field<System.ComponentModel.BackgroundWorker>(main, "bw_fill_medicin");
                while (load.IsBusy)
                    Application.DoEvents();
            }
            return main;
        }

        /// <summary>A sub account (kind 1) under the parent (0 for none).</summary>
        public static int Account(string name, int parent = 0)
        {
            var a = new ACCOUNT { ACC_NAME = name, PARENT_ID = parent, ACC_KIND = 1, ACC_REFRENCE = 2, acc_status = true, CAT_IMAGE = 1 };
            a.ACC_NUMBER = (int)DAL_ACCOUNT.ACCOUNT_ID_GENERATE(parent, 1);
            return DAL_ACCOUNT.ADD(a).Value;
        }

        /// <summary>A sale bill on credit (form 3, its journal entry made with it).</summary>
        public static int Sale(int client, decimal net, DateTime date)
        {
            var sf = DAL_SETTING.Setting_Form_Get(3);
            var b = new BILL { BIL_NUMBER = DAL_BILL.Bill_New_NO(3), BIL_KIND = "sell", BIL_DATE = date, ACC_ID = client, ACC_ID_CACH = client, CUR_ID = 0, CUR_PRICE = 1,
                BIL_TOTAL = net, BIL_NET = net, setting_form = sf };
            return DAL_BILL.BILL_ADD(b).Value;
        }

        /// <summary>A journal voucher (form 11): the debit account takes the amount from the credit account.</summary>
        public static int Voucher(int debit_acc, int credit_acc, decimal amount, DateTime date)
        {
            var dt = new DataTable();
            dt.Columns.Add("ACC_ID", typeof(int));
            dt.Columns.Add("ACC_ID2", typeof(int));
            dt.Columns.Add("det_maduin", typeof(decimal));
            dt.Columns.Add("det_loaner", typeof(decimal));
            dt.Columns.Add("cur_id", typeof(int));
            dt.Columns.Add("cur_price", typeof(decimal));
            dt.Rows.Add(debit_acc, credit_acc, amount, 0m, 0, 1m);
            dt.Rows.Add(credit_acc, debit_acc, 0m, amount, 0, 1m);
            var d = new Debit { deb_number = DAL_Debit.Debit_New_NO(), deb_date = date, ty = "debit", form_id = 11, cur_id = 0, cur_price = 1, deb_note = "", dt_dets = dt };
            return DAL_Debit.Debit_Add(d).Value;
        }

        /// <summary>Runs a call that may show the program's message box (frm_Message, modal); closes the box and returns its text.</summary>
        public static string Answering(Action call)
        {
            string text = null;
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.OfType<frm_Message>().FirstOrDefault(f => f.Visible);
                    if (box == null) return;
                    text = Stock.Field<Control>(box, "lbl_message").Text;
                    box.Close();
                };
                t.Start();
                call();
            }
            return text;
        }
    }
}
