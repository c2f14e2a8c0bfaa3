using DAL;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class BillTests
    {
        // A sale bill (frm_Bill on the "sell" form): two lines typed by material number, saved by
        // the form's own save, reopened with its lines and totals and with a balanced journal entry.
        [Fact]
        public void A_sale_bill_of_two_lines_is_saved_and_reopened_with_its_totals_and_journal_entry()
        {
            int cat = Stock.Category("bs");
            Stock.Material("دفتر", "bs-1", cat);
            Stock.Material("ممحاة", "bs-2", cat);
            Stock.Lists();
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("sell");
            // The form is set not to print after saving, as the seeded patterns are.
            sell.print_after_save = 2;
            int number;
            using (var frm = new frm_Bill(sell, -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "bs-1");
                Stock.Type(lines, 0, "det_quntity", 3m);
                Stock.Type(lines, 0, "det_single_price", 100m);
                Stock.Type(lines, 1, "mat_number", "bs-2");
                Stock.Type(lines, 1, "det_quntity", 2m);
                Stock.Type(lines, 1, "det_single_price", 25m);
                number = int.Parse(Stock.Field<Control>(frm, "txt_bil_no").Text);
                Stock.Call(frm, "btn_save_Click");
            }

            int id = Convert.ToInt32(DAL_GENERAL.select("select bil_id from bill where form_id=@parm1 and bil_number=@parm2", sell.form_id, number).Rows[0][0]);
            BILL bill = DAL_BILL.BILL_GET_BY_ID(id);
            Assert.Equal("sell", bill.BIL_KIND);
            Assert.Equal(350m, bill.BIL_TOTAL);
            Assert.Equal(350m, bill.BIL_NET);
            Assert.Equal(2, bill.DT_DETAILS.Rows.Count);
            // A sale takes the goods out: its lines are stored with negative quantities.
            Assert.Equal(300m, Convert.ToDecimal(bill.DT_DETAILS.Select("det_quntity=-3")[0]["det_price"]));

            DataTable entry = DAL_GENERAL.select("select d.acc_id,d.det_maduin,d.det_loaner from debit_details d join debit e on e.deb_id=d.deb_id where e.bil_id=@parm1 and e.ty='bill'", id);
            Assert.NotEmpty(entry.Rows);
            Assert.Equal(Convert.ToDecimal(entry.Compute("sum(det_maduin)", "")), Convert.ToDecimal(entry.Compute("sum(det_loaner)", "")));
            Assert.Equal(350m, Convert.ToDecimal(entry.Compute("sum(det_loaner)", "acc_id=" + sell.acc_id_bill)));
        }

        // In a sale bill a typed code that several materials share opens frm_Medicin_Samemedcode,
        // which offers all of them; the ones the user ticks fill the bill's lines.
        [Fact]
        public void A_code_shared_by_several_materials_offers_them_all_and_fills_the_lines_chosen()
        {
            int cat = Stock.Category("sc");
            var red = Stock.Material("قميص أحمر", "sc-1", cat, "6290001");
            var blue = Stock.Material("قميص أزرق", "sc-2", cat, "6290001");
            Stock.Material("قميص أخضر", "sc-3", cat, "6290002");
            Stock.Lists();
            using (var frm = new frm_Bill(DAL_SETTING.Setting_Form_Get("sell"), -1))
            {
                frm.Show();
                DataTable offered = null;
                Stock.Answer<frm_Medicin_Samemedcode>(same =>
                {
                    offered = (DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(same, "grd").DataSource;
                    foreach (DataRow r in offered.Rows) r["chk"] = true;
                    Stock.Call(same, "btn_ok_Click", null, null);
                });
                var search = Stock.Field<Control>(frm, "txt_search");
                search.Text = "6290001";
                Stock.Call(frm, "txt_search_KeyDown", search, new KeyEventArgs(Keys.Return));

                Assert.Equal(new[] { red.mat_id, blue.mat_id }, offered.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["mat_id"])).OrderBy(x => x));
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Assert.Equal(new[] { red.mat_id, blue.mat_id }, new[] { lines.GetRowCellValue(0, "mat_id"), lines.GetRowCellValue(1, "mat_id") }.Select(Convert.ToInt32).OrderBy(x => x));
            }
        }

        // A bill number is taken once per form: a second bill under it is refused with -2, and the
        // form then takes the next free number from Bill_New_NO.
        [Fact]
        public void A_taken_bill_number_is_refused()
        {
            int cat = Stock.Category("bn");
            var m = Stock.Material("علبة", "bn-1", cat);
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("sell");
            int number = DAL_BILL.Bill_New_NO(sell.form_id);
            Assert.True(DAL_BILL.BILL_ADD(Stock.Bill(sell, number, new DateTime(2026, 3, 1), m.mat_id, 1, 10)) > 0);

            Assert.Equal(-2, DAL_BILL.BILL_ADD(Stock.Bill(sell, number, new DateTime(2026, 3, 1), m.mat_id, 1, 10)));
            Assert.Equal(number + 1, DAL_BILL.Bill_New_NO(sell.form_id));
        }
    }
}
