/*
 * Saves three point-of-sale receipts for one day, runs the merge form's background worker to
 * completion, then checks the bill and debit tables against balances taken before the receipts.
 * Credit sums an account's credits minus its debits over debit_details and gives 0 when the
 * account has none.
 */
using DAL;
using MODEL;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class PosMergeTests
    {
        static decimal Credit(int acc_id)
        {
            return Convert.ToDecimal(DAL_GENERAL.select("select ifnull(sum(det_loaner-det_maduin),0) from debit_details where acc_id=@parm1", acc_id).Rows[0][0]);
        }

        // Two cash receipts and one on a customer's account, saved on the point's form as
        // frm_POS_Bill saves them, then the point's merge (frm_Bill_Merg, "ترحيل"): the sales and
        // cash accounts take the sale bills' totals once, and no entry is left on a removed receipt.
        [Fact]
        public void A_merge_posts_the_points_receipts_once()
        {
            int cat = Stock.Category("pm");
            var tea = Stock.Material("شاي", "pm-1", cat);
            var sugar = Stock.Material("سكر", "pm-2", cat);
            int client = Ledger.Account("زبون النقطة");
            Ledger.Opened();
            SETTING_FORM pos = DAL_SETTING.Setting_Form_Get("bill_point");
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("sell");
            DateTime day = new DateTime(2026, 6, 10);
            // Baselines taken before the receipts, so the checks compare only what this test adds.
            // Cash is negated so it counts debits minus credits.
            decimal sales = Credit(sell.acc_id_bill.Value), cash = -Credit(pos.acc_id_cach.Value);
            // Bills with an id above this one belong to this test.
            int last = Convert.ToInt32(DAL_GENERAL.select("select ifnull(max(bil_id),0) from bill").Rows[0][0]);

            // Traced: tea 2 × 13 = 26 and sugar 1 × 14 = 14 paid in cash, and tea 3 × 10 = 30 on
            // the customer's account. The negative quantities are sales, 70 in all, 40 of it cash.
            foreach (var (mat, qty, price, acc) in new[] { (tea, -2m, 13m, pos.acc_id_cach.Value), (sugar, -1m, 14m, pos.acc_id_cach.Value), (tea, -3m, 10m, client) })
            {
                BILL b = Stock.Bill(pos, DAL_BILL.Bill_New_NO(pos.form_id), day, mat.mat_id, qty, price);
                b.ACC_ID = acc;
                b.PAY_TYPE = acc == pos.acc_id_cach ? 0 : 1;
                b.BIL_PAYMENT = acc == pos.acc_id_cach ? b.BIL_NET : 0;
                DAL_BILL.BILL_ADD(b);
            }

            string error = null;
            using (var frm = new frm_Bill_Merg())
            {
                frm.Show();
                Stock.Field<DateTimePicker>(frm, "dtp_start").Value = day;
                Stock.Field<DateTimePicker>(frm, "dtp_end").Value = day;
                var worker = Stock.Field<BackgroundWorker>(frm, "backgroundWorker1");
                bool done = false;
                // Subscribed before the click so completion cannot be missed. The loop pumps
                // messages because RunWorkerCompleted arrives through the form's message loop, and
                // it keeps waiting until the worker completes.
                worker.RunWorkerCompleted += (s, e) => done = true;
                error = Ledger.Answering(() =>
                {
                    Stock.Call(frm, "btn_merg_Click", null, EventArgs.Empty);
                    while (!done) Application.DoEvents();
                });
            }
            Assert.Null(error);

            decimal bills = Convert.ToDecimal(DAL_GENERAL.select("select ifnull(sum(bil_net),0) from bill where bil_kind='sell' and bil_id>@parm1", last).Rows[0][0]);
            Assert.Equal(70m, bills);
            // No receipt from the point's form is left above the baseline.
            Assert.Equal(0, DAL_GENERAL.select("select bil_id from bill where form_id=@parm1 and bil_id>@parm2", pos.form_id, last).Rows.Count);
            // No bill entry points at a bill that was removed.
            Assert.Equal(0, DAL_GENERAL.select("select deb_id from debit where ty='bill' and bil_id not in(select bil_id from bill)").Rows.Count);
            Assert.Equal(bills, Credit(sell.acc_id_bill.Value) - sales);
            Assert.Equal(40m, -Credit(pos.acc_id_cach.Value) - cash);
        }
    }
}
