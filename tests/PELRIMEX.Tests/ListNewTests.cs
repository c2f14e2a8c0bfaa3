/*
 * Clicks the list ribbon's new button on four list forms. On the project and reminders lists it
 * fills and saves the card the click brings up, then looks for the saved name in the list's grid
 * view. On the two due lists it only clicks, so that part fails only if the click throws.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class ListNewTests
    {
        /// <summary>
        /// xUnit builds a fresh instance for each test, so Ledger.Opened and Stock.Lists run before
        /// every test.
        /// </summary>
        public ListNewTests() { Ledger.Opened(); Stock.Lists(); }

        static bool Lists(GridView dgv, string field, string value)
        {
            // Walks every row index of the view and compares the cell as text. Convert.ToString
            // turns a null cell into an empty string, so a null never matches a non-empty value.
            return Enumerable.Range(0, dgv.RowCount).Any(i => Convert.ToString(dgv.GetRowCellValue(i, field)) == value);
        }

        // The list ribbon's "جديد" (usc_rib.btn_new raises New_UC) does what each list's own new item does:
        // a project card, a reminder; on the two instalments due lists it opens nothing and raises nothing.
        [Fact]
        public void The_ribbons_new_button_opens_each_lists_new_card()
        {
            using (var frm = new frm_Project_Inventory())
            {
                frm.Show();
                Stock.Field<usc_rib>(frm, "usc_rib1").btn_new.PerformClick();
                // Single fails the test if the click left no project card owned by the list, or
                // more than one.
                var card = frm.OwnedForms.OfType<frm_Project>().Single();
                Stock.Field<Control>(card, "txt_name").Text = "مشروع من الشريط";
                Stock.Call(card, "btn_save_Click");
                card.Dispose();
                frm.Search();
                Assert.True(Lists(Stock.Field<GridView>(frm, "dgv"), "cnt_name", "مشروع من الشريط"));
            }
            using (var frm = new frm_Reminders())
            {
                frm.Show();
                // Registered before the ribbon click, because that click is what brings up the
                // frm_Reminder this handler fills, saves and closes.
                Stock.Answer<frm_Reminder>(f =>
                {
                    Stock.Field<ComboBox>(f, "cbo_degree").SelectedIndex = 0;
                    Stock.Field<Control>(f, "txt_description").Text = "تذكير من الشريط";
                    // Needs at least one user in the list, since checking index 0 of an empty
                    // CheckedListBox throws.
                    Stock.Field<CheckedListBox>(f, "lst_users").SetItemChecked(0, true);
                    Stock.Call(f, "btn_save_Click", null, null);
                    f.Close();
                });
                Stock.Field<usc_rib>(frm, "usc_rib1").btn_new.PerformClick();
                Assert.True(Lists(Stock.Field<GridView>(frm, "dgv"), "rem_description", "تذكير من الشريط"));
            }
            using (var frm = new frm_Contract_Reminder()) { frm.Show(); Stock.Field<usc_rib>(frm, "usc_rib1").btn_new.PerformClick(); }
            using (var frm = new frm_Bill_Reminder()) { frm.Show(); Stock.Field<usc_rib>(frm, "usc_rib1").btn_new.PerformClick(); }
        }
    }
}
