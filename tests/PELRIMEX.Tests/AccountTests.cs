using DAL;
using DevExpress.XtraEditors;
using MODEL;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class AccountTests
    {
        public AccountTests() { Ledger.Opened(); }

        // The account card (frm_Account, opened as the account-card menu opens it): the user fills
        // the card, its save checks the input, builds the account and hands it to DAL_ACCOUNT.ADD;
        // DAL_ACCOUNT.GET reads it back as entered.
        [Fact]
        public void An_account_entered_on_its_card_is_saved_and_read_back()
        {
            using (var frm = new frm_Account(new ACCOUNT { ACC_ID = -1, PARENT_ID = -1 }))
            {
                frm.Show();
                Stock.Field<GridLookUpEdit>(frm, "cbo_parent").EditValue = 2;
                Stock.Field<Control>(frm, "txt_name").Text = "أحمد الزبون";
                Stock.Field<Control>(frm, "txt_phone").Text = "011-223";
                int number = int.Parse(Stock.Field<Control>(frm, "txt_no").Text);
                Assert.True((bool)Stock.Call(frm, "Check_Input"));

                int? id = DAL_ACCOUNT.ADD((ACCOUNT)Stock.Call(frm, "BuildAccountObject"));

                var back = DAL_ACCOUNT.GET(id.Value);
                Assert.Equal("احمد الزبون", back.ACC_NAME);
                Assert.Equal(number, back.ACC_NUMBER);
                Assert.Equal(2, back.PARENT_ID);
                Assert.Equal(1, back.ACC_KIND);
                Assert.Equal("011-223", back.ACC_PHONE);
            }
        }

        // An account's number and name are its own: the DAL refuses a taken number (-1, which the
        // card reports as a repeated number), and the card's check refuses a taken name.
        [Fact]
        public void A_taken_account_number_or_name_is_refused()
        {
            int id = Ledger.Account("حساب مكرر");
            var taken = DAL_ACCOUNT.GET(id);

            Assert.Equal(-1, DAL_ACCOUNT.ADD(new ACCOUNT { ACC_NUMBER = taken.ACC_NUMBER, ACC_NAME = "حساب آخر", ACC_KIND = 1 }));
            using (var frm = new frm_Account(new ACCOUNT { ACC_ID = -1, PARENT_ID = -1 }))
            {
                frm.Show();
                Stock.Field<GridLookUpEdit>(frm, "cbo_parent").EditValue = 2;
                Stock.Field<Control>(frm, "txt_name").Text = "حساب مكرر";
                Assert.False((bool)Stock.Call(frm, "Check_Input"));
            }
        }

        // Undo on the card puts back the account as it was loaded and keeps it the same account, so
        // a save after the undo updates it in place.
        [Fact]
        public void A_save_after_undo_on_the_account_card_updates_the_same_account()
        {
            int id = Ledger.Account("حساب التراجع", 2);
            using (var frm = new frm_Account(DAL_ACCOUNT.GET(id)))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_phone").Text = "555";
                Stock.Call(frm, "btn_undo_Click", null, null);
                Stock.Field<Control>(frm, "txt_phone").Text = "777";
                Stock.Call(frm, "btn_save_Click", null, null);
            }
            Assert.Equal("777", DAL_ACCOUNT.GET(id).ACC_PHONE);
        }

        // Changing the selected accounts together (frm_Accounts_Update): with the payment type
        // option checked and no type picked, the save is refused and the account keeps its type.
        [Fact]
        public void Changing_the_payment_type_of_accounts_with_no_type_picked_is_refused()
        {
            int id = Ledger.Account("حساب طريقة الدفع", 2);
            using (var frm = new frm_Accounts_Update(id.ToString()))
            {
                frm.Show();
                Stock.Field<RadioButton>(frm, "rdo_paytype").Checked = true;
                Ledger.Answering(() => Stock.Call(frm, "btn_update_Click", null, null));
            }
            Assert.Null(DAL_ACCOUNT.GET(id).PAY_TYPE);
        }

        // The balances report's account-card menu item (men_edit) on an empty list opens nothing.
        [Fact]
        public void The_account_card_menu_on_an_empty_balances_list_opens_nothing()
        {
            int parent = Ledger.Account("حساب بلا فروع", 2);
            var parm = new Parm { parent_id = parent, cur_id = 0, cur_price = 1, start_date = System.DateTime.Today, end_date = System.DateTime.Today, cat_name = "" };
            using (var frm = new frm_Account_View(parm))
            {
                frm.Show();
                Stock.Call(frm, "men_update_Click", null, null);
                Assert.Empty(frm.OwnedForms);
            }
        }
    }
}
