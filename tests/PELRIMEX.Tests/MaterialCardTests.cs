using DAL;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    /// <summary>The material card opened from the materials tree, and the orders' executed status.</summary>
    [Collection("company")]
    public class MaterialCardTests
    {
        public MaterialCardTests() { Ledger.Opened(); }

        // The tree's edit menu hands the card only the ids of its rows: the card shows the material's own fields.
        [Fact]
        public void A_material_opened_from_the_tree_shows_its_fields()
        {
            var m = new MATERIAL { mat_name = "مادة 34001", mat_number = "34001", parent_id = Stock.Category("34000"), mat_code = ",34001,", mat_unit = "قطعة", mat_unit2_num = 1, mat_price1 = 75 };
            int id = DAL_MATERIAL.Material_Add(m).Value;
            Stock.Lists();
            using (var tree = new frm_Material_Tree())
            {
                tree.Show();
                var dgv = Stock.Field<GridView>(tree, "dgv");
                dgv.FocusedRowHandle = Enumerable.Range(0, dgv.RowCount).First(i => Convert.ToInt32(dgv.GetRowCellValue(i, "mat_id")) == id);
                Stock.Call(tree, "men_material_edit_Click", null, EventArgs.Empty);
                var card = tree.OwnedForms.OfType<frm_Medicin>().Single();
                Application.DoEvents();
                Assert.Equal("مادة 34001", Stock.Field<Control>(card, "txt_med_name").Text);
                Assert.Equal(75m, decimal.Parse(Stock.Field<Control>(card, "txt_price1").Text));
                // Saved again, its barcode list stays as it was.
                Assert.Equal(",34001,", ((MATERIAL)Stock.Call(card, "buildObject")).mat_code);
                card.Close();
            }
        }

        // The materials' edit grid opens a material's movement with its saved conditions: the saved
        // start date is the movement's.
        [Fact]
        public void A_movement_opened_from_the_materials_edit_grid_takes_the_saved_start_date()
        {
            var m = Stock.Material("مادة 34003", "34003", Stock.Category("34020"));
            Program.cond_Setting_Save("frm_Bill_cost", DateTime.Today + "#" + DateTime.Today + "#False#False#False###-1#False");
            using (var frm = new frm_Materials_Edit(DAL_MATERIAL.Material_All_Get(" where mat_id=@parm1", m.mat_id)))
            {
                frm.Show();
                Stock.Field<GridView>(frm, "dgv_details").FocusedRowHandle = 0;
                Stock.Call(frm, "men_material_movment_Click", null, EventArgs.Empty);
                var movement = frm.OwnedForms.OfType<frm_Material_Movment>().Single();
                Assert.Equal(DateTime.Today, Stock.Field<Parm>(movement, "parm").start_date);
            }
        }

        // An order is executed once a bill is made from it: the orders report lists it under "executed"
        // (offer_status 1) and no longer under "not executed" (0).
        [Fact]
        public void An_order_made_into_a_bill_is_listed_as_executed()
        {
            var m = Stock.Material("مادة 34002", "34002", Stock.Category("34010"));
            // Numbered below the other tests' orders, which open the last order.
            var order = Stock.Bill(DAL_SETTING.Setting_Form_Get(8), 34, DateTime.Today, m.mat_id, 3, 36);
            order.DT_DETAILS.Columns.Add("det_cost", typeof(decimal), "det_single_price");
            int id = DAL_BILL.OFFER_ADD(order).Value;
            Func<int, bool> listed = status =>
            {
                using (var report = new frm_Offers_Inventory(new Parm { start_date = DateTime.Today, end_date = DateTime.Today, cur_id = 0, cur_price = 1, offer_status = status, show_cond = false }))
                {
                    report.Show();
                    var dgv = Stock.Field<GridView>(report, "dgv");
                    return Enumerable.Range(0, dgv.RowCount).Any(i => Convert.ToInt32(dgv.GetRowCellValue(i, "offer_id")) == id);
                }
            };
            Assert.True(listed(0));
            Assert.False(listed(1));

            var bill = Stock.Bill(DAL_SETTING.Setting_Form_Get(1), DAL_BILL.Bill_New_NO(1), DateTime.Today, m.mat_id, 3, 36);
            bill.offer_id = id;
            DAL_BILL.BILL_ADD(bill);
            Assert.False(listed(0));
            Assert.True(listed(1));
        }
    }
}
