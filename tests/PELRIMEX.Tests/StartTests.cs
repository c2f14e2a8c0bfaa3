using DAL;
using System.Linq;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class StartTests
    {
        // The start (MainForm as Program.Main runs it, with the company opened after the login):
        // the licence check answers false with no key, the main window's parts build the ribbon and
        // the menus, and the account-card menu item opens the card, owned by the main window.
        [Fact]
        public void The_main_window_opens_the_account_card_from_its_menu_without_a_licence_key()
        {
            Assert.False(DAL_GENERAL.Check_dongle(false));
            var main = Ledger.Opened();
            Assert.NotEmpty(main.ribbonControl1.Pages);
            Assert.Equal("account", main.men_account_card.OwnerItem.Name);

            main.men_account_card.PerformClick();

            var card = main.OwnedForms.OfType<frm_Account>().Single();
            Assert.True(card.Visible);
            card.Dispose();
        }
    }
}
