/*
 * Holds two tests. The first saves two orders and links a bill to one so it counts as executed,
 * then opens the orders report once per status. It checks which order's lines appear and that the
 * head and summary grids total alike. The second saves a material at security level 1 and a normal
 * one, edits and saves each on the card reached from the material tree, and reads the stored level
 * and price straight from the material table.
 */
using DAL;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    /// <summary>The orders report's executed filter, and a material's level on a second save.</summary>
    [Collection("company")]
    public class OfferSecrecyTests
    {
        public OfferSecrecyTests() { Ledger.Opened(); }

        // Under "executed" (1) and "not executed" (0) the orders report lists only that status's
        // orders, and its lines and totals per form follow that list.
        [Fact]
        public void The_orders_report_lines_and_totals_follow_the_executed_filter()
        {
            var m = Stock.Material("مادة 42001", "42001", Stock.Category("42000"));
            // Saves an order for one unit of the material at the given price under the given
            // number and returns the new id. det_cost is an expression column copying
            // det_single_price, and Value throws if OFFER_ADD gives no id.
            Func<int, decimal, int> order = (number, price) =>
            {
                var o = Stock.Bill(DAL_SETTING.Setting_Form_Get(8), number, DateTime.Today, m.mat_id, 1, price);
                o.DT_DETAILS.Columns.Add("det_cost", typeof(decimal), "det_single_price");
                return DAL_BILL.OFFER_ADD(o).Value;
            };
            // Traced: order 42 at 160 and order 43 at 67.
            int executed = order(42, 160), waiting = order(43, 67);
            var bill = Stock.Bill(DAL_SETTING.Setting_Form_Get(1), DAL_BILL.Bill_New_NO(1), DateTime.Today, m.mat_id, 1, 160);
            // Linking this bill to order 42 makes it the executed one, while order 43 stays
            // waiting.
            bill.offer_id = executed;
            DAL_BILL.BILL_ADD(bill);
            foreach (int status in new[] { 0, 1 })
                using (var report = new frm_Offers_Inventory(new Parm { start_date = DateTime.Today, end_date = DateTime.Today, cur_id = 0, cur_price = 1, offer_status = status, show_cond = false }))
                {
                    report.Show();
                    var heads = (DataTable)Stock.Field<GridControl>(report, "grd").DataSource;
                    var sums = (DataTable)Stock.Field<GridControl>(report, "grd_summury").DataSource;
                    // Tables[1] of the report's DataSet holds the lines keyed by offer_id. There
                    // must be exactly one for the order of the chosen status and none for the
                    // other.
                    Assert.Single(heads.DataSet.Tables[1].Select("offer_id=" + (status == 1 ? executed : waiting)));
                    Assert.Empty(heads.DataSet.Tables[1].Select("offer_id=" + (status == 1 ? waiting : executed)));
                    // Head rows and summary rows must add up to the same bil_total.
                    Assert.Equal(heads.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["bil_total"])), sums.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["bil_total"])));
                }
        }

        // A secret material (سري, level 1) opened on its card from the tree and saved again with
        // another price stays secret; the card moved on to a normal one saves it normal.
        [Fact]
        public void A_material_saved_again_keeps_its_level()
        {
            int cat = Stock.Category("42010");
            var secret = new MATERIAL { mat_name = "مادة 42011", mat_number = "42011", parent_id = cat, mat_code = ",42011,", mat_unit = "قطعة", mat_unit2_num = 1, mat_security = 1 };
            secret.mat_id = DAL_MATERIAL.Material_Add(secret).Value;
            var normal = Stock.Material("مادة 42012", "42012", cat);
            Stock.Lists();
            // Reads the level from the material table itself, so the checks see what was saved,
            // not what the card shows.
            Func<int, int> stored = id => Convert.ToInt32(DAL_GENERAL.select("select mat_security from material where mat_id=@parm1", id).Rows[0][0]);
            using (var tree = new frm_Material_Tree())
            {
                tree.Show();
                var dgv = Stock.Field<GridView>(tree, "dgv");
                // Focuses the secret material's row; First throws if the tree does not list it.
                dgv.FocusedRowHandle = Enumerable.Range(0, dgv.RowCount).First(i => Convert.ToInt32(dgv.GetRowCellValue(i, "mat_id")) == secret.mat_id);
                Stock.Call(tree, "men_material_edit_Click", null, EventArgs.Empty);
                var card = tree.OwnedForms.OfType<frm_Medicin>().Single();
                // Lets pending window messages run so the card has finished loading before its
                // price is edited.
                Application.DoEvents();
                Stock.Field<Control>(card, "txt_price1").Text = "81";
                Ledger.Answering(() => Stock.Call(card, "Add_Edit"));
                Assert.Equal(1, stored(secret.mat_id));

                var items = Stock.Field<DataTable>(card, "dt_items");
                // Moves the card's binding source to the normal material's row in dt_items, then
                // calls fnDisplayPosition, so the next Add_Edit saves that material.
                Stock.Field<BindingSource>(card, "bs").Position = items.Rows.IndexOf(items.Select("mat_id=" + normal.mat_id)[0]);
                Stock.Call(card, "fnDisplayPosition");
                Stock.Field<Control>(card, "txt_price1").Text = "82";
                Ledger.Answering(() => Stock.Call(card, "Add_Edit"));
                Assert.Equal(0, stored(normal.mat_id));
                Assert.Equal(82m, Convert.ToDecimal(DAL_GENERAL.select("select mat_price1 from material where mat_id=@parm1", normal.mat_id).Rows[0][0]));
                card.Close();
            }
        }
    }
}
