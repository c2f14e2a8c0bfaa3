/*
 * Buys ten of a new material in March and sells four in April, opens the monthly movement report
 * and narrows its period in the condition dialog. It then reads the grid's DataTable: one in, out
 * and balance column per month, named with yyyyMM, and the material's row values. Last, it checks
 * that the dialog stored its start date in dt_setting_condition.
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
    public class MonthlyTests
    {
        /// <summary>
        /// Runs before each test, so every test starts after Ledger.Opened.
        /// </summary>
        public MonthlyTests() { Ledger.Opened(); }

        // The monthly material movement (frm_Material_Monthly over DAL_REPORT.Material_Monthly), its
        // period chosen in its condition dialog (frm_Cond_Material_Monthly): ten bought in March and
        // four sold in April give March in 10 and balance 10, April out 4 and balance 6, the six
        // left worth 600 at the average cost; the dialog's choices are kept in dt_setting_condition.
        [Fact]
        public void The_monthly_movement_shows_each_months_in_out_and_balance()
        {
            int cat = Stock.Category("mm");
            var m = Stock.Material("ممحاة", "mm-1", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy"), sell = DAL_SETTING.Setting_Form_Get("sell");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 3, 10), m.mat_id, 10, 100));
            // The sale line carries quantity -4, and April's out column reads 4.
            DAL_BILL.BILL_ADD(Stock.Bill(sell, DAL_BILL.Bill_New_NO(sell.form_id), new DateTime(2026, 4, 5), m.mat_id, -4, 200));

            // The form's own period spans all of 2026, but the dialog narrows it to March through
            // April. That is why only the 202603 and 202604 columns appear.
            using (var frm = new frm_Material_Monthly(new Parm { cur_id = 0, cur_price = 1, str_ids = "", start_date = new DateTime(2026, 1, 1), end_date = new DateTime(2026, 12, 31) }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Material_Monthly>().Single();
                Stock.Field<DateTimePicker>(cond, "dtp_start").Value = new DateTime(2026, 3, 1);
                Stock.Field<DateTimePicker>(cond, "dtp_end").Value = new DateTime(2026, 4, 30);
                Stock.Call(cond, "btn_ok_Click", null, null);

                var rows = (DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd").DataSource;
                Assert.Equal(new[] { "in_202603", "out_202603", "balance_202603", "in_202604", "out_202604", "balance_202604" },
                    rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c.Contains("_2026")));
                DataRow r = rows.Select("mat_id=" + m.mat_id).Single();
                Assert.Equal(0m, r["prev_quntity"]);
                // Traced: March in 10 gives balance 0 + 10 = 10, and April out 4 leaves 10 − 4 =
                // 6.
                Assert.Equal(new[] { 10m, 0m, 10m, 0m, 4m, 6m }, new[] { "in_202603", "out_202603", "balance_202603", "in_202604", "out_202604", "balance_202604" }.Select(c => (decimal)r[c]));
                // Ten bought at 100 give an average cost of 100, so the 6 left are worth 6 × 100 =
                // 600.
                Assert.Equal(600m, r["total"]);
            }
            // The stored condition text begins with the start date as DateTime.ToString renders it
            // under the current culture.
            Assert.StartsWith(new DateTime(2026, 3, 1).ToString(), DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Material_Monthly'")[0]["cond"].ToString());
        }
    }
}
