using DAL;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class VoucherFormTests
    {
        public VoucherFormTests() { Ledger.Opened(); }

        // The simple receipt (frm_Debit_Voucher_Simple, pattern 20): a new receipt puts the cash into the
        // pattern's cash box (acc_id_cach 1).
        [Fact]
        public void A_simple_receipt_puts_the_cash_into_the_patterns_box()
        {
            int number;
            using (var frm = new frm_Debit_Voucher_Simple(-1, DAL_SETTING.Setting_Form_Get(20)))
            {
                frm.Show();
                Stock.Field<GridLookUpEdit>(frm, "cbo_account").EditValue = 12;
                Stock.Field<TextBox>(frm, "txt_amount").Text = "130";
                Stock.Call(frm, "btn_save_Click");
                number = Stock.Field<MODEL.Debit>(frm, "browse_debit").voucher_number.Value;
            }
            Assert.Equal(130m, Convert.ToDecimal(DAL_GENERAL.select("select dd.det_maduin from debit d inner join debit_details dd on d.deb_id=dd.deb_id where d.form_id=20 and d.voucher_number=@parm1 and dd.acc_id=1", number).Rows[0][0]));
        }

        // The discount voucher (frm_Debit_Discount, pattern 22): an earned discount opened again and saved
        // stays earned, with its sides as they were.
        [Fact]
        public void An_earned_discount_stays_earned_when_saved_again()
        {
            var sett = DAL_SETTING.Setting_Form_Get(22);
            int id;
            using (var frm = new frm_Debit_Discount(-1, sett))
            {
                frm.Show();
                Stock.Field<ComboBox>(frm, "cbo_kind").SelectedIndex = 1;
                Stock.Field<GridLookUpEdit>(frm, "cbo_account").EditValue = 12;
                Stock.Field<GridLookUpEdit>(frm, "cbo_account_discount").EditValue = 9;
                Stock.Field<TextBox>(frm, "txt_discount").Text = "40";
                Stock.Call(frm, "btn_save_Click");
                id = Stock.Field<MODEL.Debit>(frm, "browse_debit").deb_id;
            }
            using (var frm = new frm_Debit_Discount(id, sett))
            {
                frm.Show();
                Stock.Call(frm, "btn_save_Click");
            }
            Assert.Equal("debit_discount_from", DAL_GENERAL.select("select ty from debit where deb_id=@parm1", id).Rows[0][0]);
            Assert.Equal(40m, Convert.ToDecimal(DAL_GENERAL.select("select det_maduin from debit_details where deb_id=@parm1 and acc_id=12", id).Rows[0][0]));
        }
    }
}
