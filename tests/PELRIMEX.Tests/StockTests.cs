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
    public class StockTests
    {
        // A transfer between two stores (frm_Bill_Transction): a line typed by material number is
        // saved by the form through DAL_TRANSPORT.TRANSPORT_ADD, and the quantity leaves one store's
        // balance and enters the other's.
        [Fact]
        public void A_transfer_moves_the_quantity_from_one_store_to_the_other()
        {
            int cat = Stock.Category("tr");
            var m = Stock.Material("كرسي", "tr-1", cat);
            int to = Stock.Store("71", "مستودع المعرض");
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 1), m.mat_id, 10, 50));
            Stock.Lists();

            using (var frm = new frm_Bill_Transction(DAL_SETTING.Setting_Form_Get("transport"), -1))
            {
                frm.Show();
                Stock.Field<ComboBox>(frm, "cbo_store_to").SelectedValue = to;
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "tr-1");
                Stock.Type(lines, 0, "det_quntity", 4m);
                Stock.Call(frm, "btn_save_Click");
            }

            Assert.Equal(6m, DAL_MATERIAL.Material_Balance_In_STORE(m.mat_id, 1, -1));
            Assert.Equal(4m, DAL_MATERIAL.Material_Balance_In_STORE(m.mat_id, to, -1));
            Assert.Equal(10m, DAL_MATERIAL.Material_Balance_NOW(m.mat_id, -1));
        }

        // A transfer's (frm_Bill_Transction) line copied from its menu is repeated just below it.
        [Fact]
        public void A_copied_transfer_line_is_repeated_below_it()
        {
            using (var frm = new frm_Bill_Transction(DAL_SETTING.Setting_Form_Get("transport"), -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Call(frm, "dgv_SetValue", 0, "det_note", "سطر مناقلة منسوخ");
                lines.FocusedRowHandle = 0;
                Stock.Call(frm, "men_row_copy_Click", null, EventArgs.Empty);
                Assert.Equal("سطر مناقلة منسوخ", lines.GetRowCellValue(1, "det_note")?.ToString());
            }
        }

        // Inventory valuation (frm_Material_Inventory over DAL_REPORT.Goods_Price_AVG and _FIFO): ten
        // bought at 10, ten at 20, fifteen sold; the five left are worth 75 at the average cost and
        // 100 first-in first-out, where they come from the last purchase.
        [Fact]
        public void Inventory_is_valued_at_the_average_cost_and_first_in_first_out()
        {
            int cat = Stock.Category("iv");
            var m = Stock.Material("مكتب", "iv-1", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy"), sell = DAL_SETTING.Setting_Form_Get("sell");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 1, 10), m.mat_id, 10, 10));
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 10), m.mat_id, 10, 20));
            DAL_BILL.BILL_ADD(Stock.Bill(sell, DAL_BILL.Bill_New_NO(sell.form_id), new DateTime(2026, 3, 1), m.mat_id, -15, 30));
            Stock.Lists();

            Assert.Equal(75m, Valuation(m.mat_id, 0));
            Assert.Equal(100m, Valuation(m.mat_id, 3));
        }

        // A manufacturing operation (frm_Man_Bill over DAL_MANFACT.BILL_ADD): four of a raw material
        // are consumed and two of a product made; the operation's output bill takes the raw material
        // out and its input bill brings the product in.
        [Fact]
        public void A_manufacturing_operation_consumes_its_materials_and_produces_its_product()
        {
            int cat = Stock.Category("mf");
            var raw = Stock.Material("خشب", "mf-1", cat);
            var product = Stock.Material("طاولة", "mf-2", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 1), raw.mat_id, 10, 5));
            // The linked input and output bills need a client account, chosen in their form settings.
            SETTING_FORM input = DAL_SETTING.Setting_Form_Get("input"), output = DAL_SETTING.Setting_Form_Get("output");
            int? input_client = input.acc_id_client, output_client = output.acc_id_client;
            input.acc_id_client = output.acc_id_client = 12;
            DAL_SETTING.Setting_Form_Update(input);
            DAL_SETTING.Setting_Form_Update(output);
            Stock.Lists();

            int number;
            using (var frm = new frm_Man_Bill(-1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "mf-1");
                Stock.Type(lines, 0, "det_quntity", 4m);
                Stock.Type(lines, 1, "mat_number", "mf-2");
                Stock.Type(lines, 1, "det_kind_name", "مادة مصنعة");
                Stock.Type(lines, 1, "det_quntity", 2m);
                number = int.Parse(Stock.Field<Control>(frm, "txt_bil_no").Text);
                Stock.Call(frm, "btn_save_Click");
            }
            input.acc_id_client = input_client;
            output.acc_id_client = output_client;
            DAL_SETTING.Setting_Form_Update(input);
            DAL_SETTING.Setting_Form_Update(output);

            int id = Convert.ToInt32(DAL_GENERAL.select("select bil_id from man_bill where bil_number=@parm1", number).Rows[0][0]);
            Assert.Equal(2, DAL_MANFACT.BILL_GET_BY_ID(id).DT_details.Rows.Count);
            Assert.Equal(6m, DAL_MATERIAL.Material_Balance_NOW(raw.mat_id, -1));
            Assert.Equal(2m, DAL_MATERIAL.Material_Balance_NOW(product.mat_id, -1));
        }

        // A stock count saved while the materials of no balance are hidden, as the conditions dialog
        // leaves them (frm_Material_Inventory): the save's refresh passes over a material the grid
        // does not show, and the counted row takes its new balance.
        [Fact]
        public void A_stock_count_saves_while_the_materials_of_no_balance_are_hidden()
        {
            int cat = Stock.Category("sh");
            var m = Stock.Material("ممحاة", "sh-1", cat);
            Stock.Material("براية", "sh-2", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, m.mat_id, 10, 1));
            Stock.Lists();

            using (var frm = new frm_Material_Inventory(new Parm { show_cond = true, end_date = DateTime.Today }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Material_Inventory>().Single();
                Stock.Field<CheckBox>(cond, "chk_zero").Checked = false;
                Stock.Call(cond, "btn_ok_Click", null, null);
                DataTable counted = Stock.Field<DataTable>(frm, "dt_source");
                counted.Select("mat_id=" + m.mat_id)[0]["new_quntity"] = 12;
                // The save then asks whether to open its bill: the answer is no.
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible);
                    if (box == null) return;
                    Application.Idle -= idle;
                    box.Close();
                };
                Application.Idle += idle;
                Ledger.Answering(() => Stock.Call(frm, "Jard_Update_Click"));
                Assert.Equal(12m, Convert.ToDecimal(counted.Select("mat_id=" + m.mat_id)[0]["mat_balance"]));
            }
        }

        // A counted row that also holds a second-unit count (frm_Material_Inventory): the save posts
        // it once, and a second save finds nothing left to post.
        [Fact]
        public void A_stock_count_with_a_second_unit_count_is_posted_once()
        {
            int cat = Stock.Category("su");
            var m = Stock.Material("دفتر", "su-1", cat);
            DAL_GENERAL.one_op("update material set mat_unit2='علبة',mat_unit2_num=10 where mat_id=@parm1", m.mat_id);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, m.mat_id, 10, 1));
            Stock.Lists();

            using (var frm = new frm_Material_Inventory(new Parm { show_cond = true, end_date = DateTime.Today }))
            {
                frm.Show();
                Stock.Call(frm.OwnedForms.OfType<frm_Cond_Material_Inventory>().Single(), "btn_ok_Click", null, null);
                DataRow counted = Stock.Field<DataTable>(frm, "dt_source").Select("mat_id=" + m.mat_id)[0];
                counted["new_quntity"] = 12;
                counted["new_quntity_unit2"] = 1;
                // Each save ends in a question or a message: each is answered as it opens.
                using (FileTests.UI.Answer<Form>(f => f.Close()))
                {
                    Stock.Call(frm, "Jard_Update_Click");
                    Stock.Call(frm, "Jard_Update_Click");
                }
            }
            Assert.Equal(12m, DAL_MATERIAL.Material_Balance_NOW(m.mat_id, -1));
        }

        // A new bill from a selected row of the inventory report or the materials report (their
        // menu "انشاء فاتورة") opens with that row's material.
        [Fact]
        public void A_new_bill_from_the_inventory_and_materials_reports_opens_with_the_selected_material()
        {
            int cat = Stock.Category("ib");
            MATERIAL m = Stock.Material("قلم الجرد", "ib-1", cat), unsold = Stock.Material("قلم لم يبع", "ib-2", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy"), sell = DAL_SETTING.Setting_Form_Get("sell");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, m.mat_id, 3, 2));
            DAL_BILL.BILL_ADD(Stock.Bill(sell, DAL_BILL.Bill_New_NO(sell.form_id), DateTime.Now, m.mat_id, -1, 4));
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, unsold.mat_id, 3, 2));
            Stock.Lists();
            // Selects the material's row, picks the sell item of the report's "new bill" menu and
            // checks the bill's first line.
            void NewSellBill(Form frm, int mat_id)
            {
                var dgv = Stock.Field<GridView>(frm, "dgv");
                dgv.ClearSelection();
                dgv.SelectRow(Enumerable.Range(0, dgv.RowCount).First(i => Convert.ToInt32(dgv.GetRowCellValue(i, "mat_id")) == mat_id));
                Stock.Field<ToolStripMenuItem>(frm, "men_bill_new").DropDownItems.Cast<ToolStripItem>().First(i => (string)i.Tag == "sell").PerformClick();
                var bill = Application.OpenForms.OfType<frm_Bill>().Last();
                Assert.Equal(mat_id, Convert.ToInt32(Stock.Call(bill, "get_dgv_value", 0, "mat_id")));
                bill.Dispose();
            }
            using (var frm = new frm_Material_Inventory(new Parm { show_cond = true, end_date = DateTime.Today }))
            {
                frm.Show();
                Stock.Call(frm.OwnedForms.OfType<frm_Cond_Material_Inventory>().Single(), "btn_ok_Click", null, null);
                NewSellBill(frm, m.mat_id);
            }
            // The same from the materials report, its rows being materials too.
            using (var frm = new frm_Material_Report(new Parm { start_date = DateTime.Today, end_date = DateTime.Today, cur_id = 0, cur_price = 1 }))
            {
                frm.Show();
                Stock.Call(frm, "Fill");
                NewSellBill(frm, m.mat_id);
                // A material of no sales gives a line of no quantity, which costs 0.
                NewSellBill(frm, unsold.mat_id);
            }
        }

        /// <summary>
        /// The stock value of one material as the inventory report shows it: opened as its menu item opens
        /// it, priced the given way in its conditions dialog (0 average, 3 first-in first-out).
        /// </summary>
        static decimal Valuation(int mat_id, int price_type)
        {
            using (var frm = new frm_Material_Inventory(new Parm { show_cond = true, end_date = new DateTime(2026, 12, 31) }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Material_Inventory>().Single();
                Stock.Field<ComboBox>(cond, "cbo_price_type").SelectedIndex = price_type;
                Stock.Call(cond, "btn_ok_Click", null, null);
                return Convert.ToDecimal(Stock.Field<DataTable>(frm, "dt_source").Compute("sum(det_price)", "mat_id=" + mat_id));
            }
        }
    }
}
