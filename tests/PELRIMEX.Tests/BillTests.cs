using DAL;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using UI = PELRIMEX.Tests.FileTests.UI;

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

        // The stock check of a sale (check_input, the form set to block a short stock and to keep
        // repeated lines apart) counts all lines of a material: two lines of 3 each fit a stock of 5
        // alone, together they are refused.
        [Fact]
        public void A_sale_whose_lines_together_exceed_the_stock_is_refused()
        {
            int cat = Stock.Category("os");
            var m = Stock.Material("قلم", "os-1", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 1), m.mat_id, 5, 10));
            Stock.Lists();
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("sell");
            sell.print_after_save = 2;
            sell.attention_balance = 2;
            sell.merg_repeated = 1;
            using (var frm = new frm_Bill(sell, -1))
            using (UI.Answer<frm_Message>(box => box.Close()))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                for (int i = 0; i < 2; i++)
                {
                    Stock.Type(lines, i, "mat_number", "os-1");
                    Stock.Type(lines, i, "det_quntity", 3m);
                    Stock.Type(lines, i, "det_single_price", 20m);
                }
                Stock.Call(frm, "btn_save_Click");
            }

            Assert.Equal(5m, DAL_MATERIAL.Material_Balance_NOW(m.mat_id, -1));
        }

        // An output bill (frm_Bill on the "output" form) of an assembled material (kind 2): its parts
        // go out with it, so two sets of two parts each take four parts from a stock of 10.
        [Fact]
        public void An_output_bill_of_an_assembled_material_takes_its_parts_out_of_stock()
        {
            int cat = Stock.Category("ob");
            var part = Stock.Material("برغي", "ob-1", cat);
            var parts = new DataTable();
            parts.Columns.Add("mat_id", typeof(int));
            parts.Columns.Add("quntity", typeof(decimal));
            parts.Columns.Add("ratio", typeof(decimal));
            parts.Rows.Add(part.mat_id, 2m, 100m);
            DAL_MATERIAL.Material_Add(new MATERIAL { mat_name = "طقم", mat_number = "ob-2", parent_id = cat, mat_code = ",ob-2,", mat_unit = "قطعة", mat_unit2_num = 1, mat_kind = 2, DT_CHILD = parts });
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 1), part.mat_id, 10, 5));
            Stock.Lists();
            SETTING_FORM output = DAL_SETTING.Setting_Form_Get("output");
            output.print_after_save = 2;
            using (var frm = new frm_Bill(output, -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "ob-2");
                Stock.Type(lines, 0, "det_quntity", 2m);
                Stock.Type(lines, 0, "det_single_price", 10m);
                Stock.Call(frm, "btn_save_Click");
            }

            Assert.Equal(6m, DAL_MATERIAL.Material_Balance_NOW(part.mat_id, -1));
        }

        // A sale paid in instalments (the payments tab of frm_Bill): a net of 1000 over three
        // instalments is stored as 333, 333 and 334, so the schedule adds up to the bill.
        [Fact]
        public void The_instalments_of_a_sale_add_up_to_its_net()
        {
            Stock.Material("خزانة", "in-1", Stock.Category("in"));
            Stock.Lists();
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("sell");
            sell.print_after_save = 2;
            int number;
            using (var frm = new frm_Bill(sell, -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "in-1");
                Stock.Type(lines, 0, "det_quntity", 1m);
                Stock.Type(lines, 0, "det_single_price", 1000m);
                Stock.Field<NumericUpDown>(frm, "num_pay_count").Value = 3;
                Stock.Call(frm, "btn_pay_apply_Click", null, null);
                number = int.Parse(Stock.Field<Control>(frm, "txt_bil_no").Text);
                Stock.Call(frm, "btn_save_Click");
            }

            int id = Convert.ToInt32(DAL_GENERAL.select("select bil_id from bill where form_id=@parm1 and bil_number=@parm2", sell.form_id, number).Rows[0][0]);
            Assert.Equal(1000m, Convert.ToDecimal(DAL_BILL.BILL_GET_BY_ID(id).dt_payment.Compute("sum(pay_amount)", "")));
        }

        // A bill discount with a fraction (2.5 on a line of 2 at 100) still spreads over the
        // line's cost when the line is edited: (200 - 2.5) / 2.
        [Fact]
        public void A_fractional_bill_discount_is_spread_over_the_line_cost()
        {
            Stock.Material("مسطرة", "fd-1", Stock.Category("fd"));
            Stock.Lists();
            using (var frm = new frm_Bill(DAL_SETTING.Setting_Form_Get("sell"), -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "fd-1");
                Stock.Type(lines, 0, "det_quntity", 2m);
                Stock.Type(lines, 0, "det_single_price", 100m);
                Stock.Field<Control>(frm, "txt_discount_ammount").Text = "2.5";
                Stock.Type(lines, 0, "det_single_price", 100m);
                Assert.Equal(98.75m, Convert.ToDecimal(lines.GetRowCellValue(0, "det_cost")));
            }
        }

        // Choosing "no offer" in a sale bill clears a line's discount and works its net and total
        // out again: 2 at 100 with 10% off goes back to 200.
        [Fact]
        public void Clearing_the_offers_works_out_the_line_totals_again()
        {
            Stock.Material("مقص", "co-1", Stock.Category("co"));
            Stock.Lists();
            using (var frm = new frm_Bill(DAL_SETTING.Setting_Form_Get("sell"), -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "co-1");
                Stock.Type(lines, 0, "det_quntity", 2m);
                Stock.Type(lines, 0, "det_single_price", 100m);
                Stock.Type(lines, 0, "det_discount", 10m);
                Assert.Equal(180m, Convert.ToDecimal(lines.GetRowCellValue(0, "det_price")));
                Stock.Answer<frm_Message_Delete>(f => Stock.Call(f, "btn_yes_Click", null, EventArgs.Empty));
                Stock.Field<ComboBox>(frm, "cbo_show").SelectedIndex = 3;
                Assert.Equal(200m, Convert.ToDecimal(lines.GetRowCellValue(0, "det_price")));
            }
        }

        // A line deleted from a sale bill (its row menu) comes back with Ctrl+Z: the undo state is
        // taken before the row goes.
        [Fact]
        public void A_line_deleted_from_a_bill_comes_back_with_undo()
        {
            int cat = Stock.Category("ud");
            Stock.Material("غراء", "ud-1", cat);
            Stock.Material("شريط", "ud-2", cat);
            Stock.Lists();
            using (var frm = new frm_Bill(DAL_SETTING.Setting_Form_Get("sell"), -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "ud-1");
                Stock.Type(lines, 1, "mat_number", "ud-2");
                lines.FocusedRowHandle = 1;
                Stock.Call(frm, "men_row_delete_Click", null, EventArgs.Empty);
                Assert.Equal("ud-1", lines.GetRowCellValue(0, "mat_number"));
                Assert.Equal(DBNull.Value, lines.GetRowCellValue(1, "mat_number"));
                frm.Undo();
                Assert.Equal("ud-2", lines.GetRowCellValue(1, "mat_number"));
            }
        }

        // Sorting a sale bill's lines (its row menu) keeps each line's colour and minimum
        // quantity with its material, in a bill not yet saved.
        [Fact]
        public void Sorting_the_lines_keeps_their_colour_and_minimum()
        {
            int cat = Stock.Category("bz");
            Stock.Material("فرجار", "bz-1", cat);
            DAL_MATERIAL.Material_Add(new MATERIAL { mat_name = "منقلة", mat_number = "bz-2", parent_id = cat, mat_code = ",bz-2,", mat_unit = "قطعة", mat_unit2_num = 1, mat_min = 4 });
            Stock.Lists();
            using (var frm = new frm_Bill(DAL_SETTING.Setting_Form_Get("sell"), -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "bz-1");
                Stock.Type(lines, 0, "det_quntity", 1m);
                Stock.Type(lines, 1, "mat_number", "bz-2");
                Stock.Type(lines, 1, "det_quntity", 2m);
                lines.SetRowCellValue(1, "det_color", "أحمر");
                lines.FocusedColumn = lines.Columns["det_quntity"];
                Stock.Call(frm, "men_sort_Click", new ToolStripMenuItem { Tag = "asc" }, EventArgs.Empty);
                Assert.Equal("bz-2", lines.GetRowCellValue(0, "mat_number"));
                Assert.Equal("أحمر", lines.GetRowCellValue(0, "det_color"));
                Assert.Equal(4, Convert.ToInt32(lines.GetRowCellValue(0, "mat_min")));
                Assert.Equal(DBNull.Value, lines.GetRowCellValue(1, "det_color"));
            }
        }

        // A blocked bill shows the progress panel and cannot be saved; the next bill, found by
        // its number, can be saved again and hides the panel.
        [Fact]
        public void A_bill_shown_after_a_blocked_one_can_be_saved()
        {
            var m = Stock.Material("ورق", "bb-1", Stock.Category("bb"));
            Stock.Lists();
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("sell");
            int number = DAL_BILL.Bill_New_NO(sell.form_id);
            int blocked = DAL_BILL.BILL_ADD(Stock.Bill(sell, number, DateTime.Today, m.mat_id, -1, 10)).Value;
            DAL_BILL.BILL_ADD(Stock.Bill(sell, number + 1, DateTime.Today, m.mat_id, -1, 10));
            DAL_GENERAL.one_op("update bill set block=1 where bil_id=@parm1", blocked);
            using (var frm = new frm_Bill(sell, blocked))
            {
                frm.Show();
                var toolbar = Stock.Field<usc_toolbar>(frm, "usc_toolbar1");
                var panel = Stock.Field<Control>(frm, "progressPanel1");
                Assert.False(toolbar.tsb_save.Enabled);
                var box = Stock.Field<Control>(frm, "txt_bil_no");
                box.Text = (number + 1).ToString();
                Stock.Call(frm, "txt_bil_no_KeyDown", box, new KeyEventArgs(Keys.Return));
                Assert.True(toolbar.tsb_save.Enabled);
                Assert.False(panel.Visible);
            }
        }
    }
}
