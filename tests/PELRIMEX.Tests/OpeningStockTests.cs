/*
 * Tests for the opening stock bill form (frm_Bill0), driven through its UI as a user would. Each
 * test adds its own material and category and shows the form under an owner form. It types grid
 * cells and calls private click handlers by name through the Stock helpers. Results are checked in
 * one of two places: in DAL_GENERAL.copy_bill, which a copy fills and a later paste reads, or in
 * the saved bill_details, found by form id and bill number.
 */
using DAL;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    /// <summary>The opening stock bill (frm_Bill0 on the "bill0" form).</summary>
    [Collection("company")]
    public class OpeningStockTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public OpeningStockTests() { Ledger.Opened(); }

        // A line typed with no price type chosen has no line price worked out; the bill is still
        // copied, the line with a price of 0.
        [Fact]
        public void A_line_with_no_price_type_is_copied_with_a_zero_price()
        {
            Stock.Material("مادة اول المدة", "os-1", Stock.Category("os"));
            Stock.Lists();
            using (var owner = new Form())
            using (var frm = new frm_Bill0(DAL_SETTING.Setting_Form_Get("bill0"), -1))
            {
                frm.Show(owner);
                // A SelectedIndex of -1 leaves no price type chosen, which is the case under test.
                Stock.Field<ComboBox>(frm, "cbo_price_type").SelectedIndex = -1;
                Stock.Type(Stock.Field<GridView>(frm, "dgv_details"), 0, "mat_number", "os-1");
                // The copy fills DAL_GENERAL.copy_bill, which stays readable after the form is
                // disposed.
                Stock.Call(frm, "tsb_copy_Click");
            }
            Assert.Equal(1, DAL_GENERAL.copy_bill.DT_DETAILS.Rows.Count);
            Assert.Equal(0m, Convert.ToDecimal(DAL_GENERAL.copy_bill.DT_DETAILS.Rows[0]["det_price"]));
        }

        // A copied sale pasted as opening stock, then into a purchase, gives the purchase the goods
        // in (the opening stock paste leaves the copied lines as they were).
        [Fact]
        public void A_sale_pasted_as_opening_stock_and_then_into_a_purchase_is_bought_in()
        {
            Stock.Material("مادة منسوخة", "os-2", Stock.Category("os2"));
            Stock.Lists();
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            // The value 2 keeps the save further down from printing.
            buy.print_after_save = 2;
            int number;
            using (var owner = new Form())
            {
                using (var sale = new frm_Bill(DAL_SETTING.Setting_Form_Get("sell"), -1))
                {
                    sale.Show(owner);
                    var lines = Stock.Field<GridView>(sale, "dgv_details");
                    Stock.Type(lines, 0, "mat_number", "os-2");
                    Stock.Type(lines, 0, "det_quntity", 3m);
                    Stock.Type(lines, 0, "det_single_price", 10m);
                    // The sale is never saved; only its copy in DAL_GENERAL.copy_bill carries its
                    // line on to the next forms.
                    Stock.Call(sale, "tsb_copy_Click");
                }
                using (var bill0 = new frm_Bill0(DAL_SETTING.Setting_Form_Get("bill0"), -1))
                {
                    bill0.Show(owner);
                    // The opening stock form is closed without saving, so copy_bill is still there
                    // for the purchase paste.
                    Stock.Call(bill0, "tsb_past_Click");
                }
                using (var purchase = new frm_Bill(buy, -1))
                {
                    purchase.Show(owner);
                    Stock.Call(purchase, "tsb_past_Click");
                    // The number is read before saving so the saved bill can be found by its form
                    // id and number.
                    number = int.Parse(Stock.Field<Control>(purchase, "txt_bil_no").Text);
                    Stock.Call(purchase, "btn_save_Click");
                }
            }
            DataTable lines_in = DAL_GENERAL.select("select d.det_quntity from bill_details d join bill b on b.bil_id=d.bil_id where b.form_id=@parm1 and b.bil_number=@parm2", buy.form_id, number);
            // The purchase must hold the 3 units typed on the sale.
            Assert.Equal(3m, Convert.ToDecimal(lines_in.Rows[0]["det_quntity"]));
        }

        // A line of quantity 0 and no bonus is saved with a cost of 0, not divided by zero.
        [Fact]
        public void A_line_of_no_quantity_is_saved_with_a_zero_cost()
        {
            Stock.Material("مادة بكمية صفر", "oz-1", Stock.Category("oz"));
            Stock.Lists();
            SETTING_FORM bill0 = DAL_SETTING.Setting_Form_Get("bill0");
            int number;
            using (var owner = new Form())
            using (var frm = new frm_Bill0(bill0, -1))
            {
                frm.Show(owner);
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "oz-1");
                // A quantity of 0, with no bonus typed, leaves no units to spread the line's cost
                // over.
                Stock.Type(lines, 0, "det_quntity", 0m);
                Stock.Type(lines, 0, "det_single_price", 10m);
                number = int.Parse(Stock.Field<Control>(frm, "txt_bil_no").Text);
                Stock.Call(frm, "btn_save_Click");
            }
            DataTable saved = DAL_GENERAL.select("select d.det_cost from bill_details d join bill b on b.bil_id=d.bil_id where b.form_id=@parm1 and b.bil_number=@parm2", bill0.form_id, number);
            // The price of 10 must not show up in the cost: with 0 units the saved cost is 0, not
            // a division by zero.
            Assert.Equal(0m, Convert.ToDecimal(saved.Rows[0]["det_cost"]));
        }
    }
}
