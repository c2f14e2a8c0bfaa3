using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    /// <summary>Orders (frm_offer and the orders report), a sale bill's cost analysis and serial entry.</summary>
    [Collection("company")]
    public class OrderTests
    {
        public OrderTests() { Ledger.Opened(); }

        static SETTING_FORM Form(int id)
        {
            var f = DAL_SETTING.Setting_Form_Get(id);
            // The forms are set not to print after saving, as the seeded patterns are.
            f.print_after_save = 2;
            return f;
        }

        static BILL Two_Lines(SETTING_FORM form, int number, MATERIAL a, decimal qa, decimal pa, MATERIAL b, decimal qb, decimal pb)
        {
            var bill = Stock.Bill(form, number, DateTime.Today, a.mat_id, qa, pa);
            bill.DT_DETAILS.Rows.Add(b.mat_id, qb, pb, pb, Math.Abs(qb) * pb, 1, 0);
            bill.BIL_TOTAL = bill.BIL_NET = Math.Abs(qa) * pa + Math.Abs(qb) * pb;
            // A line's det_cost is its net unit price, as the bill forms work it out when saving.
            bill.DT_DETAILS.Columns.Add("det_cost", typeof(decimal), "det_single_price");
            return bill;
        }

        static int Order(int number, MATERIAL a, MATERIAL b)
        {
            var order = Two_Lines(Form(8), number, a, 3, 36, b, 2, 10);
            order.ACC_ID = 4;
            return DAL_BILL.OFFER_ADD(order).Value;
        }

        static int[] Materials(GridView lines)
        {
            return Enumerable.Range(0, lines.RowCount).Select(i => lines.GetRowCellValue(i, "mat_id")).Where(v => v != null && v != DBNull.Value).Select(Convert.ToInt32).ToArray();
        }

        // A saved order of two lines reopens in frm_offer with both, and saving it again keeps them.
        [Fact]
        public void An_order_of_two_lines_reopens_with_both_and_an_edit_keeps_them()
        {
            int cat = Stock.Category("or");
            var a = Stock.Material("مادة الطلبية 1", "or-1", cat);
            var b = Stock.Material("مادة الطلبية 2", "or-2", cat);
            int id = Order(2002, a, b);
            using (var frm = new frm_offer(Form(8), -1))
            {
                frm.Show();
                Stock.Call(frm, "tsb_last_ItemClick");
                Assert.Equal(new[] { a.mat_id, b.mat_id }, Materials(Stock.Field<GridView>(frm, "dgv_details")));
                Ledger.Answering(() => Stock.Call(frm, "btn_save_Click"));
            }
            Assert.Equal(2, DAL_BILL.OFFER_GET_BY_ID(id).DT_DETAILS.Rows.Count);
        }

        // The orders report (frm_Offers_Inventory) lists an order with its lines, and its
        // "execute" menu turns the focused order into a sale bill that is saved with the order's id.
        [Fact]
        public void The_orders_report_lists_an_order_and_turns_it_into_a_sale_bill()
        {
            int cat = Stock.Category("oi");
            var a = Stock.Material("مادة التنفيذ 1", "oi-1", cat);
            var b = Stock.Material("مادة التنفيذ 2", "oi-2", cat);
            int id = Order(2001, a, b);
            var p = new Parm { start_date = DateTime.Today, end_date = DateTime.Today, cur_id = 0, cur_price = 1, offer_status = 0, show_cond = false };
            using (var report = new frm_Offers_Inventory(p))
            {
                report.Show();
                var dgv = Stock.Field<GridView>(report, "dgv");
                dgv.FocusedRowHandle = Enumerable.Range(0, dgv.RowCount).First(i => Convert.ToInt32(dgv.GetRowCellValue(i, "offer_id")) == id);
                Assert.Equal(2, ((DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(report, "grd").DataSource).DataSet.Tables[1].Select("offer_id=" + id).Length);
                Stock.Call(report, "men_bill_Click", new ToolStripMenuItem { Tag = "3" }, EventArgs.Empty);
                var bill = Application.OpenForms.OfType<frm_Bill>().Last();
                Ledger.Answering(() => Stock.Call(bill, "btn_save_Click"));
                bill.Close();
            }
            DataTable saved = DAL_GENERAL.select("select bil_id,bil_net from bill where offer_id=@parm1", id);
            Assert.Equal(128m, Convert.ToDecimal(saved.Rows[0]["bil_net"]));
        }

        // A sale bill's cost analysis (its menu "الكلفة", frm_Bill_cost with the kinds chosen in
        // frm_Cond_Cost) prices each line at its purchase cost and shows the profit.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void The_cost_analysis_of_a_sale_shows_its_cost_and_profit_from_the_purchases(int price_type)
        {
            int cat = Stock.Category("ca" + price_type);
            var a = Stock.Material("مادة الكلفة 1", "ca" + price_type + "-1", cat);
            var b = Stock.Material("مادة الكلفة 2", "ca" + price_type + "-2", cat);
            DAL_BILL.BILL_ADD(Two_Lines(Form(1), DAL_BILL.Bill_New_NO(1), a, 10, 29, b, 10, 8));
            int sale = DAL_BILL.BILL_ADD(Two_Lines(Form(3), DAL_BILL.Bill_New_NO(3), a, -3, 35, b, -2, 10)).Value;
            Program.cond_Setting_Save("frm_Cond_Cost", price_type + "#True#1");
            using (var frm = new frm_Bill(Form(3), sale))
            {
                frm.Show();
                Stock.Call(frm, "men_cost_Click", null, EventArgs.Empty);
                var cost = Application.OpenForms.OfType<frm_Bill_cost>().Last();
                var cond = Application.OpenForms.OfType<frm_Cond_Cost>().Last();
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);
                var dgv = Stock.Field<GridView>(cost, "dgv");
                int row = Enumerable.Range(0, dgv.RowCount).First(i => Convert.ToInt32(dgv.GetRowCellValue(i, "mat_id")) == a.mat_id);
                Assert.Equal(29m, Convert.ToDecimal(dgv.GetRowCellValue(row, "det_cost")));
                Assert.Equal(18m, Convert.ToDecimal(dgv.GetRowCellValue(row, "winer")));
                cost.Close();
            }
        }

        // A line deleted from an order (its row menu) comes back with Ctrl+Z: the undo state is taken
        // before the row goes.
        [Fact]
        public void A_line_deleted_from_an_order_comes_back_with_undo()
        {
            int cat = Stock.Category("ou");
            var a = Stock.Material("مادة التراجع 1", "ou-1", cat);
            var b = Stock.Material("مادة التراجع 2", "ou-2", cat);
            using (var frm = new frm_offer(Form(8), Order(1999, a, b)))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                lines.FocusedRowHandle = 1;
                Stock.Call(frm, "men_row_delete_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { a.mat_id }, Materials(lines));
                frm.Undo();
                Assert.Equal(new[] { a.mat_id, b.mat_id }, Materials(lines));
            }
        }

        // The toolbar's New on an order with a typed line asks once.
        [Fact]
        public void The_order_toolbar_new_asks_once()
        {
            Stock.Material("مادة الجديد", "on-1", Stock.Category("on"));
            Stock.Lists();
            using (var frm = new frm_offer(Form(8), -1))
            {
                frm.Show();
                Stock.Type(Stock.Field<GridView>(frm, "dgv_details"), 0, "mat_number", "on-1");
                int asked = 0;
                using (FileTests.UI.Answer<frm_Message_Question_Result>(q => { asked++; q.Close(); }))
                    Stock.Call(Stock.Field<usc_toolbar>(frm, "usc_toolbar1"), "tsb_new_Click", null, EventArgs.Empty);
                Assert.Equal(1, asked);
            }
        }

        // Changing an order's currency while its second payment is 0 makes that payment follow the
        // currency and hides its rate box; the first payment, in dollars, keeps its rate box.
        [Fact]
        public void A_currency_change_leaves_the_first_payments_rate_box_shown()
        {
            using (var frm = new frm_offer(Form(8), -1))
            {
                frm.Show();
                var rate1 = Stock.Field<Control>(frm, "txt_cur_price_payment1");
                Stock.Field<GridLookUpEdit>(frm, "cbo_currency_payment1").EditValue = 1;
                Stock.Field<Control>(frm, "txt_bill_payment1").Text = "100";
                Stock.Field<Control>(frm, "txt_payment2").Text = "0";
                Assert.True(rate1.Visible);
                Stock.Field<GridLookUpEdit>(frm, "cbo_currency").EditValue = 1;
                Assert.Equal(1, Stock.Field<GridLookUpEdit>(frm, "cbo_currency_payment2").EditValue);
                Assert.True(rate1.Visible);
            }
        }

        // A second payment in the order's own currency is taken as it is, whatever the order's rate.
        [Fact]
        public void A_second_payment_in_the_orders_currency_is_not_converted()
        {
            using (var frm = new frm_offer(Form(8), -1))
            {
                frm.Show();
                Stock.Field<GridLookUpEdit>(frm, "cbo_account").EditValue = 4;
                Stock.Field<GridLookUpEdit>(frm, "cbo_currency").EditValue = 1;
                Stock.Field<GridLookUpEdit>(frm, "cbo_currency_payment2").EditValue = 1;
                Stock.Field<Control>(frm, "txt_cur_price").Text = "2";
                Stock.Field<Control>(frm, "txt_payment2").Text = "100";
                decimal net = decimal.Parse(Stock.Field<Control>(frm, "lbl_bill_net").Text);
                Assert.Equal(net - 100, decimal.Parse(Stock.Field<Control>(frm, "txt_remain").Text));
            }
        }

        // Paste over an order with unsaved edits stops when the user cancels the question.
        [Fact]
        public void A_paste_cancelled_at_the_unsaved_changes_question_keeps_the_order()
        {
            int cat = Stock.Category("op");
            int id = Order(1998, Stock.Material("مادة اللصق 1", "op-1", cat), Stock.Material("مادة اللصق 2", "op-2", cat));
            DAL_GENERAL.copy_bill = DAL_BILL.OFFER_GET_BY_ID(id);
            using (var frm = new frm_offer(Form(8), id))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_note").Text = "تعديل";
                using (FileTests.UI.Answer<frm_Message_Question_Result>(q => q.Close()))
                    Stock.Call(frm, "tsb_past_Click");
                Assert.Equal("تعديل", Stock.Field<Control>(frm, "txt_note").Text);
                Assert.Equal("1998", Stock.Field<Control>(frm, "txt_bil_no").Text);
            }
        }

        // Serial numbers generated for three units on a bill line (frm_Material_SN) are all kept,
        // the first one included, while the grid's first cell is in edit mode.
        [Fact]
        public void Three_serials_generated_for_three_units_are_all_kept()
        {
            var m = Stock.Material("مادة التسلسل", "sr-1", Stock.Category("sr"));
            using (var frm = new frm_Material_SN("", "", "", 3, m.mat_id))
            {
                frm.Show();
                var cells = Stock.Field<DataGridView>(frm, "dgv_material");
                cells.Focus();
                cells.CurrentCell = cells[0, 0];
                cells.BeginEdit(true);
                Stock.Call(frm, "kryptonButton1_Click", null, EventArgs.Empty);
                Stock.Call(frm, "btn_save_Click", null, EventArgs.Empty);
                Assert.Equal("sr-1-1,sr-1-2,sr-1-3", frm.SN);
            }
        }
    }
}
