/*
 * Saves a rent contract through its card and captures the print options that the print button
 * hands to frm_Message_Print. It then checks the pattern and that the report data for the options'
 * document is the saved contract.
 */
using DAL;
using DevExpress.XtraEditors;
using MODEL;
using System;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class ContractPrintTests
    {
        public ContractPrintTests() { Ledger.Opened(); }

        // A contract's print button (frm_contract.btn_print) is refused until the contract is saved; a
        // saved rent contract then prints through frm_Message_Print on the rent pattern (contract_rent,
        // design 15), whose data (DAL_REPORT.Print_Contract) is the saved contract.
        [Fact]
        public void A_rent_contract_prints_on_the_rent_design_once_saved()
        {
            int client = Ledger.Account("زبون العقد 40301", 2), project = Ledger.Account("حساب العقد 40302");
            PrintOptions options = null;
            using (var frm = new frm_contract(-1, null, 2))
            {
                frm.Show();
                // Before saving, the print click yields only the message compared here, which says
                // to save the contract first.
                Assert.Equal("احفظ العقد اولا", Ledger.Answering(() => Stock.Call(frm, "btn_print_Click", null, EventArgs.Empty)));
                Stock.Field<GridLookUpEdit>(frm, "cbo_client").EditValue = client;
                Stock.Field<GridLookUpEdit>(frm, "cbo_project_acc").EditValue = project;
                Stock.Field<Control>(frm, "txt_amount").Text = "40300";
                Stock.Field<Control>(frm, "txt_payment").Text = "0";
                Ledger.Answering(() => Stock.Call(frm, "btn_save_Click", null, EventArgs.Empty));
                // Registered before the click so the print form is caught as it opens, its options
                // kept and the form closed.
                Stock.Answer<frm_Message_Print>(f => { options = Stock.Field<PrintOptions>(f, "options"); f.Close(); });
                Stock.Call(frm, "btn_print_Click", null, EventArgs.Empty);
            }

            Assert.Equal("contract_rent", options.report_type);
            Assert.Equal(15, options.setting_form.print_desgin);
            // doc_id must lead back to this contract: its amount is the 40,300 typed above.
            Assert.Equal(40300m, Convert.ToDecimal(DAL_REPORT.Print_Contract(options.doc_id).Tables["contract"].Rows[0]["COR_AMOUNT"]));
        }
    }
}
