/*
 * Drives a rent contract card and then a payment voucher through their forms against the shared
 * company database. It then reads the ledger and the reopened card to check that the voucher, not
 * the down payment, counts as paid. The contract id read back from the first form ties the ledger
 * query, the voucher and the reopened card to the same contract.
 */
using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class ContractPaidTests
    {
        public ContractPaidTests() { Ledger.Opened(); }

        // A rent contract (frm_contract, kind 2) posts on the purchase side (buy_contract), the box
        // paying its down payment, so a payment voucher (pattern 111) tied to it counts as paid on
        // its card, as frm_Contract_Reminder counts it: 2,400, 400 down, then 1,000 paid.
        [Fact]
        public void A_rent_contracts_payment_voucher_counts_as_paid_and_not_its_down_payment()
        {
            int client = Ledger.Account("مؤجر العقد 2400", 2), project = Ledger.Account("حساب الاجار 2400");
            int box = DAL_GENERAL.current_settings.acc_id_box, cor;
            using (var frm = new frm_contract(-1, null, 2))
            {
                frm.Show();
                Stock.Field<GridLookUpEdit>(frm, "cbo_client").EditValue = client;
                Stock.Field<GridLookUpEdit>(frm, "cbo_project_acc").EditValue = project;
                Stock.Field<GridLookUpEdit>(frm, "cbo_box").EditValue = box;
                Stock.Field<Control>(frm, "txt_amount").Text = "2400";
                Stock.Field<Control>(frm, "txt_payment").Text = "400";
                Stock.Field<NumericUpDown>(frm, "num_instalments").Value = 2;
                // The instalments are generated from the fields set above before saving; the card
                // later shows 1,000 paid and 1,000 left, so they total 2,000, which is the 2,400
                // less the 400 down.
                Stock.Call(frm, "btn_instalments_Click", null, EventArgs.Empty);
                Ledger.Answering(() => Stock.Call(frm, "btn_save_Click", null, EventArgs.Empty));
                cor = Stock.Field<int>(frm, "cor_id");
            }
            // Gives one row per entry type among the contract's entries, summing the box's
            // det_loaner; the first row must be the buy_contract entry holding the 400 down
            // payment.
            var entry = DAL_GENERAL.select("select d.ty,sum(dd.det_loaner) from debit d inner join debit_details dd on d.deb_id=dd.deb_id where d.cor_id=@parm1 and dd.acc_id=@parm2 group by d.ty", cor, box);
            Assert.Equal("buy_contract", entry.Rows[0][0]);
            Assert.Equal(400m, Convert.ToDecimal(entry.Rows[0][1]));

            using (var frm = new frm_Debit_Voucher(-1, DAL_SETTING.Setting_Form_Get(111)))
            {
                frm.Show();
                frm.dgv_SetValue(0, "det_acc_id", client);
                Stock.Type(Stock.Field<GridView>(frm, "dgv_details"), 0, "det_loaner", 1000m);
                Stock.Field<GridLookUpEdit>(frm, "cbo_contract").EditValue = cor;
                Ledger.Answering(() => Stock.Call(frm, "btn_save_Click"));
            }
            using (var frm = new frm_contract(cor, null, 2))
            {
                frm.Show();
                Assert.StartsWith("المسدد من الاقساط: 1,000    المتبقي: 1,000", Stock.Field<Control>(frm, "lbl_paid").Text);
            }
        }
    }
}
