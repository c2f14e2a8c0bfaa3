/*
 * Exercises the project card and the contract forms against the shared company database. Projects
 * are saved through their card, vouchers are opened from its buttons, a cost voucher is saved
 * through one, and contracts of each kind are fed into the contracts report. Project finds a saved
 * project again by its name, so each test uses a name of its own, and the report test keeps only
 * its own project's rows.
 */
using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class ContractTests
    {
        public ContractTests() { Ledger.Opened(); }

        /// <summary>A project saved from its card (frm_Project) with the number the card proposes.</summary>
        static int Project(string name)
        {
            using (var frm = new frm_Project(-1))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_name").Text = name;
                Stock.Call(frm, "btn_save_Click");
            }
            // The new id is read back by name, taking the first row found.
            return Convert.ToInt32(DAL_GENERAL.select("select cnt_id from dt_center where cnt_name=@parm1", name).Rows[0][0]);
        }

        // A new project's card proposes the next free project number (DAL_ACCOUNT.ACCOUNT_ID_GENERATE(15, 1)),
        // and the project saves with it.
        [Fact]
        public void A_new_project_saves_with_its_proposed_number()
        {
            // The next number is computed directly as the highest cnt_number read as a number plus
            // one, so with 41 as the highest the card should propose 42.
            long next = Convert.ToInt64(DAL_GENERAL.select("select max(cast(cnt_number as signed))+1 from dt_center").Rows[0][0]);
            Assert.Equal(next, DAL_ACCOUNT.ACCOUNT_ID_GENERATE(15, 1));
            using (var frm = new frm_Project(-1))
            {
                frm.Show();
                // Read before anything is typed, so the proposed number must come from opening the
                // card.
                Assert.Equal(next.ToString(), Stock.Field<Control>(frm, "txt_no").Text);
                Stock.Field<Control>(frm, "txt_name").Text = "مشروع الرقم";
                Stock.Call(frm, "btn_save_Click");
            }
            Assert.Equal(next.ToString(), DAL_GENERAL.select("select cnt_number from dt_center where cnt_name=@parm1", "مشروع الرقم").Rows[0][0].ToString());
        }

        // A partner's receipt and payment buttons (frm_Project.Vouchers) open the receipt and payment patterns
        // 110 and 111, pinned to the project.
        [Fact]
        public void A_partners_receipt_and_payment_open_as_those_vouchers_of_the_project()
        {
            int cnt = Project("مشروع الشركاء");
            using (var frm = new frm_Project(cnt))
            {
                frm.Show();
                Stock.Call(frm, "btn_debit_from_Click", null, EventArgs.Empty);
                Stock.Call(frm, "btn_debit_to_Click", null, EventArgs.Empty);
                // Both vouchers are found among the forms owned by the project card, in the order
                // the buttons were clicked: receipt first, then payment.
                var vouchers = frm.OwnedForms.OfType<frm_Debit_Voucher>().ToList();
                Assert.Equal(new[] { "debit_rv", "debit_pv" }, vouchers.Select(v => v.sett.form_kind));
                // Each voucher's center control holds the project's id.
                Assert.All(vouchers, v => Assert.Equal(cnt, v.usc_center1.GetValue()));
                vouchers.ForEach(v => v.Dispose());
            }
        }

        // The project's cost button (btn_debit): the voucher it opens carries the project, so once
        // saved it is listed among the project's costs.
        [Fact]
        public void A_cost_voucher_from_the_projects_button_appears_in_its_costs()
        {
            int cnt = Project("مشروع التكاليف");
            int expense = Ledger.Account("مصاريف المشروع");
            using (var frm = new frm_Project(cnt))
            {
                frm.Show();
                // Set before the button click so the cost voucher is filled and saved as it opens:
                // 300 debit on the expense account and 300 credit on account 1, a balanced entry.
                Stock.Answer<frm_Debit>(f =>
                {
                    var dgv = Stock.Field<GridView>(f, "dgv_details");
                    Stock.Type(dgv, 0, "det_acc_id", expense);
                    Stock.Type(dgv, 0, "det_maduin", 300m);
                    Stock.Type(dgv, 1, "det_acc_id", 1);
                    Stock.Type(dgv, 1, "det_loaner", 300m);
                    Stock.Call(f, "btn_save_Click");
                    f.Close();
                });
                Stock.Call(frm, "btn_debit_Click", null, EventArgs.Empty);

                // Reloads the card so the saved cost shows; a fresh project has only this one
                // cost, so it is row 0.
                Stock.Call(frm, "Fill_Fields");
                var costs = Stock.Field<GridView>(frm, "dgv_output");
                Assert.Equal(300m, Convert.ToDecimal(costs.GetRowCellValue(0, "det_maduin")));
                Assert.Equal("مصاريف المشروع", costs.GetRowCellValue(0, "acc_name"));
            }
            // The entry is saved with type project_cost and carries the project in its cnt_id.
            Assert.Equal(cnt, Convert.ToInt32(DAL_GENERAL.select("select cnt_id from debit where ty='project_cost' and deb_id in(select deb_id from debit_details where acc_id=@parm1)", expense).Rows[0][0]));
        }

        // The contracts report (frm_Contract_Inventory): a project's sale and purchase contracts, saved
        // from the contract card, are listed with their kinds and amounts under the sales option, and its
        // rent contract alone under the rent option, filled again from the conditions dialog.
        [Fact]
        public void The_contracts_report_lists_a_sale_and_a_purchase_with_their_kinds()
        {
            int cnt = Project("مشروع العقود");
            int client = Ledger.Account("زبون العقد", 2), project = Ledger.Account("حساب مشروع العقود");
            // Kinds 0, 1 and 2 with their amounts; the report names 0 sale and 1 purchase, and
            // kind 2 is the rent contract that only the rent option lists.
            foreach (var c in new[] { Tuple.Create(0, 10000m), Tuple.Create(1, 4000m), Tuple.Create(2, 1200m) })
                using (var frm = new frm_contract(-1, cnt, c.Item1))
                {
                    frm.Show();
                    Stock.Field<GridLookUpEdit>(frm, "cbo_client").EditValue = client;
                    Stock.Field<GridLookUpEdit>(frm, "cbo_project_acc").EditValue = project;
                    Stock.Field<Control>(frm, "txt_amount").Text = c.Item2.ToString();
                    Stock.Field<Control>(frm, "txt_payment").Text = "0";
                    Stock.Call(frm, "btn_save_Click", null, EventArgs.Empty);
                }

            using (var frm = new frm_Contract_Inventory())
            {
                frm.Show();
                // Re-read on every call so it sees the grid's data after the report is filled
                // again; ordering by kind puts the sale before the purchase.
                Func<List<DataRow>> rows = () => ((DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd").DataSource).Rows.Cast<DataRow>()
                    .Where(r => r["cnt_id"] != DBNull.Value && Convert.ToInt32(r["cnt_id"]) == cnt).OrderBy(r => Convert.ToInt32(r["cor_kind"])).ToList();
                Assert.Equal(new[] { "بيع", "شراء" }, rows().Select(r => r["cor_kind_name"].ToString()));
                Assert.Equal(new[] { 10000m, 4000m }, rows().Select(r => Convert.ToDecimal(r["cor_amount"])));
                Stock.Field<RadioButton>(frm, "rdo_rent").Checked = true;
                Stock.Call(frm, "New_Click");
                // Choosing rent and calling New_Click opens the conditions dialog, and its OK
                // fills the report again, now with only the 1,200 rent contract.
                Stock.Call(frm.OwnedForms.OfType<frm_Cond_contract>().Single(), "btn_ok_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 1200m }, rows().Select(r => Convert.ToDecimal(r["cor_amount"])));
            }
        }
    }
}
