using DAL;
using System.Linq;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class StartTests
    {
        // The start (MainForm, as Program.Main builds it): its parts build the menus and the ribbon,
        // and the account-card menu item opens the card, owned by the main window, after the
        // permission check of the logged-in user.
        [Fact]
        public void The_main_window_builds_and_its_account_card_menu_opens_the_card()
        {
            using (var main = new MainForm())
            {
                Assert.NotEmpty(main.ribbonControl1.Pages);
                Assert.Equal("account", main.men_account_card.OwnerItem.Name);
                main.men_account_card.PerformClick();

                var card = main.OwnedForms.OfType<frm_Account>().Single();
                Assert.True(card.Visible);
                card.Dispose();
            }
        }

        // The licence check (MainForm_Load): with no protection key Check_dongle answers false, and
        // the key dialog's demo button lets the program go on in the edition chosen.
        [Fact]
        public void Without_a_key_the_licence_check_fails_and_the_demo_button_goes_on()
        {
            Assert.False(DAL_GENERAL.Check_dongle(false));
            string edition = DAL_GENERAL.version_type;
            try
            {
                using (var f = new frm_Message_Dongle())
                {
                    Assert.True(f.is_exit);
                    f.Show();
                    Stock.Call(f, "guna2Button3_Click", null, null);
                    Assert.False(f.is_exit);
                }
            }
            finally
            {
                DAL_GENERAL.version_type = edition;
            }
        }
    }
}
