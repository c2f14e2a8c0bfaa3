/*
 * Posts a purchase, a sale and a receipt, runs the new-year menu command with its dialog answered,
 * then finds the new database by the random company name entered in the dialog. It points the
 * global connection and settings at that database to check the opening entry, the trial balance
 * and the average-cost stock. The finally block always switches back and drops that database, and
 * a last check confirms the open company's supplier balance.
 */
using DAL;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class RolloverTests
    {
        public RolloverTests() { Ledger.Opened(); }

        // The new-year rollover (ادارة → تدوير الأرصدة, frm_File_Rollover): after a purchase, a sale
        // and a receipt, the next year's company is listed with its name and period; its trial
        // balance opens with the old balance-sheet balances, its opening entry balances, and its
        // stock report shows the old quantity at its cost. The open company is left as it was.
        [Fact]
        public void The_rollover_makes_next_years_company_with_the_closing_balances_and_stock()
        {
            int supplier = Ledger.Account("مورد التدوير", 3);
            int client = Ledger.Account("زبون التدوير", 2);
            // Random suffixes keep the material and category numbers distinct from earlier runs.
            var m = Stock.Material("مادة التدوير", "rol" + Guid.NewGuid().ToString("N").Substring(0, 6), Stock.Category("rol" + Guid.NewGuid().ToString("N").Substring(0, 6)));
            var buy = Stock.Bill(DAL_SETTING.Setting_Form_Get(1), DAL_BILL.Bill_New_NO(1), new DateTime(2026, 3, 1), m.mat_id, 10, 5);
            buy.ACC_ID = buy.ACC_ID_CACH = supplier;
            DAL_BILL.BILL_ADD(buy);
            var sell = Stock.Bill(DAL_SETTING.Setting_Form_Get(3), DAL_BILL.Bill_New_NO(3), new DateTime(2026, 3, 2), m.mat_id, -4, 9);
            sell.ACC_ID = sell.ACC_ID_CACH = client;
            DAL_BILL.BILL_ADD(sell);
            var lines = new DataTable();
            lines.Columns.Add("ACC_ID", typeof(int));
            lines.Columns.Add("det_maduin", typeof(decimal));
            lines.Columns.Add("det_loaner", typeof(decimal));
            // The receipt debits account 1 by 20 and credits the customer 20.
            lines.Rows.Add(1, 20m, 0m);
            lines.Rows.Add(client, 0m, 20m);
            // Traced for the new year: the customer owes 4 × 9 = 36 less 20 received, leaving 16
            // debit. The supplier holds 10 × 5 = 50 credit, and stock is 10 − 4 = 6 at cost 5.
            DAL_Debit.Debit_Add(new Debit { deb_number = DAL_Debit.Debit_New_NO(), voucher_number = DAL_Debit.Voucher_New_NO(13), deb_date = new DateTime(2026, 3, 3),
                ty = "debit_rv", form_id = 13, cur_id = 0, cur_price = 1, deb_note = "", dt_dets = lines });
            // Kept so the asserts can compare against them and the finally block can restore the
            // open company.
            string connection = DAL_GENERAL.str_connection_string, company = DAL_GENERAL.db_name;
            string name = "تدوير " + Guid.NewGuid().ToString("N").Substring(0, 6);

            // Registered before the menu command below, which brings up the dialog this handler
            // checks and completes.
            Stock.Answer<frm_File_Rollover>(f =>
            {
                Assert.Equal(new DateTime(2027, 1, 1), Stock.Field<DateTimePicker>(f, "dt_start").Value.Date);
                Assert.Equal(new DateTime(2027, 12, 31), Stock.Field<DateTimePicker>(f, "dt_end").Value.Date);
                Assert.Equal(12, Convert.ToInt32(Stock.Field<ComboBox>(f, "cbo_account").SelectedValue));
                Stock.Field<Control>(f, "txt_name").Text = name;
                Stock.Call(f, "btn_create_Click", null, EventArgs.Empty);
            });
            // Ledger.Opened's return value is the form the new-year menu handler is invoked on.
            Ledger.Answering(() => Stock.Call(Ledger.Opened(), "men_mange_new_Year_Click", null, EventArgs.Empty));
            Assert.Equal(connection, DAL_GENERAL.str_connection_string);
            Assert.Equal(company, DAL_GENERAL.db_name);

            string db = DAL_GENERAL.select("show databases like 'elderen%'").Rows.Cast<DataRow>().Select(r => r[0].ToString())
                .Single(s => { try { var i = DAL_GENERAL.db_info_get(s); return i != null && i["name"].ToString() == name; } catch (Exception) { return false; } });
            try
            {
                Assert.Equal(new DateTime(2027, 12, 31), Convert.ToDateTime(DAL_GENERAL.db_info_get(db)["end_date"]));
                // Replace swaps every occurrence of the open company's name in the connection
                // string. The general settings are reloaded to match the new database.
                DAL_GENERAL.str_connection_string = connection.Replace(company, db);
                DAL_GENERAL.db_name = db;
                DAL_SETTING.Setting_General_Get();

                var entry = DAL_Debit.Debit_Get(1);
                Assert.Equal(new DateTime(2027, 1, 1), entry.deb_date);
                // The opening entry must balance: its debit and credit columns sum alike.
                Assert.Equal(entry.dt_dets.Rows.Cast<DataRow>().Sum(r => (decimal)r["det_maduin"]), entry.dt_dets.Rows.Cast<DataRow>().Sum(r => (decimal)r["det_loaner"]));
                using (var frm = new frm_Accounts_Trial(new Parm { cnt_id = -1, acc_name = "" }))
                {
                    frm.Show();
                    var cond = frm.OwnedForms.OfType<frm_Cond_Trail>().Single();
                    Stock.Field<DateTimePicker>(cond, "dtp_start").Value = new DateTime(2027, 1, 1);
                    Stock.Field<DateTimePicker>(cond, "dtp_end").Value = new DateTime(2027, 12, 31);
                    Stock.Field<CheckBox>(cond, "chk_balance").Checked = true;
                    Stock.Field<CheckBox>(cond, "chk_now").Checked = true;
                    Stock.Field<DevExpress.XtraEditors.LookUpEdit>(cond, "cbo_currency").EditValue = 0;
                    Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);
                    var rows = ((DataTable)Stock.Field<DevExpress.XtraTreeList.TreeList>(frm, "TreeList1").DataSource).Rows.Cast<DataRow>();
                    Assert.Equal(16m, (decimal)rows.Single(r => Convert.ToInt32(r["acc_id"]) == client)["balance_maduin"]);
                    Assert.Equal(50m, (decimal)rows.Single(r => Convert.ToInt32(r["acc_id"]) == supplier)["balance_loaner"]);
                }
                decimal total = 0;
                // Stock valued at average cost as of the new year's first day.
                var stock = DAL_REPORT.Goods_Price_AVG(new Parm { end_date = new DateTime(2027, 1, 1), cur_id = 0, cur_price = 1 }, ref total)
                    .Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["mat_id"]) == m.mat_id);
                Assert.Equal(6m, (decimal)stock["mat_balance"]);
                Assert.Equal(5m, (decimal)stock["det_cost"]);
            }
            finally
            {
                // Runs even when an assert fails, so the switch back and the drop always happen.
                DAL_GENERAL.str_connection_string = connection;
                DAL_GENERAL.db_name = company;
                DAL_SETTING.Setting_General_Get();
                frm_File_New.Server_Execute("DROP DATABASE IF EXISTS `" + db + "`");
            }
            // The open company keeps its own period and entries.
            Assert.Equal(50m, Convert.ToDecimal(DAL_GENERAL.select("select sum(det_loaner)-sum(det_maduin) from debit_details where acc_id=@parm1", supplier).Rows[0][0]));
        }
    }
}
