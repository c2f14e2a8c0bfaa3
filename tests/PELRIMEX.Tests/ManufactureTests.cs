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
    public class ManufactureTests
    {
        // The material card (frm_Medicin) reopens a material saved without a second unit and saves an
        // edit of it: the empty second unit shows no factor and no colour is kept as none.
        [Fact]
        public void A_reopened_material_without_a_second_unit_saves_an_edit()
        {
            int cat = Stock.Category("rc");
            var m = Stock.Material("دقيق", "rc-1", cat);
            DAL_GENERAL.one_op("update material set mat_unit2_num_display=1 where mat_id=@parm1", m.mat_id);
            Stock.Lists();
            using (var frm = new frm_Medicin(DAL_MATERIAL.Material_All_Get(" where mat_id=" + m.mat_id), -1))
            {
                frm.Show();
                Stock.Call(frm, "tsb_first_Click", null, null);
                Assert.Equal("", Stock.Field<Control>(frm, "txt_med_unit2_num").Text);
                Stock.Field<Control>(frm, "txt_med_name").Text = "دقيق ابيض";
                Stock.Call(frm, "Add_Edit");
            }
            Assert.Equal("دقيق ابيض", DAL_MATERIAL.Material_Get(m.mat_id, out int n).mat_name);
        }

        // The serial inventory (frm_Material_Serial) lists a bought serial with the line, bill and
        // material it belongs to, which its row style and double click read.
        [Fact]
        public void The_serial_inventory_lists_a_bought_serial()
        {
            int cat = Stock.Category("sn");
            var m = Stock.Material("هاتف", "sn-1", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            BILL b = Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 1), m.mat_id, 1, 100);
            b.DT_DETAILS.Columns.Add("det_serial", typeof(string));
            b.DT_DETAILS.Rows[0]["det_serial"] = "SN-77";
            DAL_BILL.BILL_ADD(b);
            Stock.Lists();
            using (var frm = new frm_Material_Serial(new Parm { id = m.mat_id, end_date = new DateTime(2026, 12, 31) }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Material_Serial>().Single();
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);
                var dgv = Stock.Field<GridView>(frm, "dgv");
                Assert.Equal("SN-77", dgv.GetRowCellValue(0, "det_serial"));
                Stock.Call(frm, "dgv_RowStyle", dgv, new RowStyleEventArgs(0, new DevExpress.Utils.AppearanceObject()));
                Assert.Equal(m.mat_id, Convert.ToInt32(dgv.GetRowCellValue(0, "mat_id")));
            }
        }

        // A manufacturing operation made from a pattern priced at the last purchase (frm_Man_Bill over
        // DAL_MANFACT.BILL_ADD): flour 2 and sugar 1 make one cake; three runs take the raw materials at
        // their purchase prices, and the cake costs their sum.
        [Fact]
        public void An_operation_from_a_pattern_carries_the_raw_materials_cost_into_the_product()
        {
            int pat = Cake_Pattern("mp", out MATERIAL flour, out MATERIAL sugar, out MATERIAL cake);
            using (var frm = new frm_Man_Bill(-1))
            {
                frm.pat_count = 3;
                frm.Show();
                Stock.Field<DevExpress.XtraEditors.LookUpEdit>(frm, "cbo_patern").EditValue = pat;
                Stock.Call(frm, "btn_save_Click");
            }
            Clients(false);
            int id = Convert.ToInt32(DAL_GENERAL.select("select max(bil_id) from man_bill where pat_id=@parm1", pat).Rows[0][0]);
            DataTable lines = DAL_MANFACT.BILL_GET_BY_ID(id).DT_details;
            Assert.Equal(2000m, Convert.ToDecimal(lines.Select("mat_id=" + flour.mat_id)[0]["det_single_price"]));
            Assert.Equal(4000m, Convert.ToDecimal(lines.Select("mat_id=" + sugar.mat_id)[0]["det_single_price"]));
            DataRow made = lines.Select("mat_id=" + cake.mat_id)[0];
            Assert.Equal(8000m, Convert.ToDecimal(made["det_single_price"]));
            Assert.Equal("مادة مصنعة", made["det_kind_name"]);
            Assert.Equal(24000m, Convert.ToDecimal(DAL_GENERAL.select("select bil_total from bill where lnk_id=@parm1 and bil_kind='input'", id).Rows[0][0]));
        }

        // Automatic manufacturing (frm_Man_Auto_Start) carries its plan out: the cake's pattern runs
        // twice as one saved operation, and the stock follows.
        [Fact]
        public void Automatic_manufacturing_saves_an_operation_per_pattern()
        {
            int pat = Cake_Pattern("ma", out MATERIAL flour, out MATERIAL sugar, out MATERIAL cake);
            using (var frm = new frm_Man_Auto_Start(cake.parent_id, cake.mat_id, DateTime.Today, 0, 1, 2))
                Stock.Call(frm, "btn_start_Click", null, EventArgs.Empty);
            Clients(false);
            Assert.Equal(1, Convert.ToInt32(DAL_GENERAL.select("select count(*) from man_bill where pat_id=@parm1", pat).Rows[0][0]));
            Assert.Equal(2m, DAL_MATERIAL.Material_Balance_NOW(cake.mat_id, -1));
            Assert.Equal(6m, DAL_MATERIAL.Material_Balance_NOW(flour.mat_id, -1));
            Assert.Equal(3m, DAL_MATERIAL.Material_Balance_NOW(sugar.mat_id, -1));
        }

        // A manufacturing operation into another store (frm_Man_Bill): the made product's line is saved in
        // the to-store, where its input bill puts it, and not in the from-store of the raw material.
        [Fact]
        public void An_operation_saves_the_made_product_in_the_to_store()
        {
            int cat = Stock.Category("mt");
            var raw = Stock.Material("خشب", "mt-1", cat);
            var product = Stock.Material("طاولة", "mt-2", cat);
            int store = Stock.Store("73", "مستودع الانتاج");
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 1), raw.mat_id, 10, 5));
            Clients(true);
            Stock.Lists();
            int number;
            using (var frm = new frm_Man_Bill(-1))
            {
                frm.Show();
                Stock.Field<ComboBox>(frm, "cbo_store_to").SelectedValue = store;
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "mt-1");
                Stock.Type(lines, 0, "det_quntity", 4m);
                Stock.Type(lines, 1, "mat_number", "mt-2");
                Stock.Type(lines, 1, "det_kind_name", "مادة مصنعة");
                Stock.Type(lines, 1, "det_quntity", 2m);
                number = int.Parse(Stock.Field<Control>(frm, "txt_bil_no").Text);
                Stock.Call(frm, "btn_save_Click");
            }
            Clients(false);
            int id = Convert.ToInt32(DAL_GENERAL.select("select bil_id from man_bill where bil_number=@parm1", number).Rows[0][0]);
            DataTable saved = DAL_MANFACT.BILL_GET_BY_ID(id).DT_details;
            Assert.Equal(store, Convert.ToInt32(saved.Select("mat_id=" + product.mat_id)[0]["str_id"]));
        }

        // A manufacturing operation (frm_Man_Bill) edited to the number of another one: the save is
        // refused as a used number, and the stored operation stays.
        [Fact]
        public void An_operation_edited_to_a_used_number_stays_stored()
        {
            int pat = Cake_Pattern("me", out MATERIAL flour, out MATERIAL sugar, out MATERIAL cake);
            for (int i = 0; i < 2; i++)
                using (var frm = new frm_Man_Bill(-1))
                {
                    frm.Show();
                    Stock.Field<DevExpress.XtraEditors.LookUpEdit>(frm, "cbo_patern").EditValue = pat;
                    Stock.Call(frm, "btn_save_Click");
                }
            DataTable ops = DAL_GENERAL.select("select bil_id,bil_number from man_bill where pat_id=@parm1 order by bil_id", pat);
            using (var frm = new frm_Man_Bill(Convert.ToInt32(ops.Rows[0][0])))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_bil_no").Text = ops.Rows[1][1].ToString();
                Assert.Equal("رقم الفاتورة مكرر", Ledger.Answering(() => Stock.Call(frm, "btn_save_Click")));
            }
            Clients(false);
            Assert.Equal(2, DAL_GENERAL.select("select bil_id from man_bill where pat_id=@parm1", pat).Rows.Count);
            Assert.Equal(2, DAL_GENERAL.select("select bil_id from bill where lnk_id=@parm1 and bil_kind in('input','output')", ops.Rows[0][0]).Rows.Count);
        }

        // A pattern (frm_Man_Patern) needs a made product: raw and half-made rows alone are refused, and
        // a made product of quantity 0 saves, at a unit price of 0.
        [Fact]
        public void A_pattern_needs_a_made_product_of_any_quantity()
        {
            int cat = Stock.Category("pz");
            Stock.Material("طحين", "pz-1", cat);
            Stock.Material("عجين", "pz-2", cat);
            var cake = Stock.Material("كيك", "pz-3", cat);
            Stock.Lists();
            string made = "select count(*) from man_patern where bil_name='كيك pz'";
            using (var frm = new frm_Man_Patern(-1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", "pz-1");
                Stock.Type(lines, 0, "det_quntity", 2m);
                Stock.Type(lines, 1, "mat_number", "pz-2");
                Stock.Type(lines, 1, "det_kind_name", "مادة نصف مصنعة");
                Stock.Type(lines, 1, "det_quntity", 1m);
                Stock.Field<Control>(frm, "txt_name").Text = "كيك pz";
                Stock.Call(frm, "btn_save_Click");
                Assert.Equal(0, Convert.ToInt32(DAL_GENERAL.select(made).Rows[0][0]));

                Stock.Type(lines, 2, "mat_number", "pz-3");
                Stock.Type(lines, 2, "det_kind_name", "مادة مصنعة");
                Stock.Type(lines, 2, "det_quntity", 0m);
                Stock.Call(frm, "btn_save_Click");
            }
            Assert.Equal(1, Convert.ToInt32(DAL_GENERAL.select(made).Rows[0][0]));
            Assert.Equal(0m, Convert.ToDecimal(DAL_GENERAL.select("select d.det_single_price from man_patern_details d inner join man_patern p on d.bil_id=p.bil_id where p.bil_name='كيك pz' and d.mat_id=@parm1", cake.mat_id).Rows[0][0]));
        }

        // A copied pattern pasted over a pattern with unsaved changes (frm_Man_Patern): the user
        // answers the save question with cancel, and the pattern keeps its edits.
        [Fact]
        public void A_paste_cancelled_at_the_save_question_keeps_the_unsaved_edits()
        {
            int pat = Cake_Pattern("mc", out MATERIAL flour, out MATERIAL sugar, out MATERIAL cake);
            Clients(false);
            using (var frm = new frm_Man_Patern(-1))
            {
                frm.Show();
                Stock.Call(frm, "tsb_last_ItemClick");
                DAL_GENERAL.copy_man_patern = (MANFACT)Stock.Call(frm, "BuildBillObject");
                Stock.Type(Stock.Field<GridView>(frm, "dgv_details"), 0, "det_quntity", 3m);
                Stock.Field<Control>(frm, "txt_note").Text = "ثلاثة طحين";
                Stock.Answer<frm_Message_Question_Result>(f => Stock.Call(f, "btn_cancel_Click", null, EventArgs.Empty));
                Stock.Call(frm, "tsb_past_Click");
                Assert.Equal("ثلاثة طحين", Stock.Field<Control>(frm, "txt_note").Text);
                Assert.Equal(pat, Stock.Field<MANFACT>(frm, "browse_bill").BIL_ID);
            }
        }

        // The pattern screen (frm_Man_Patern): the toolbar's New on an edited pattern asks once.
        [Fact]
        public void The_pattern_toolbar_new_asks_once()
        {
            Cake_Pattern("mq", out MATERIAL flour, out MATERIAL sugar, out MATERIAL cake);
            Clients(false);
            using (var frm = new frm_Man_Patern(-1))
            {
                frm.Show();
                Stock.Call(frm, "tsb_last_ItemClick");
                Stock.Type(Stock.Field<GridView>(frm, "dgv_details"), 0, "det_quntity", 3m);
                Stock.Field<Control>(frm, "txt_note").Text = "ثلاثة طحين";
                int asked = 0;
                using (FileTests.UI.Answer<frm_Message_Question_Result>(q => { asked++; q.Close(); }))
                    Stock.Call(Stock.Field<usc_toolbar>(frm, "usc_toolbar1"), "tsb_new_Click", null, EventArgs.Empty);
                Assert.Equal(1, asked);
            }
        }

        /// <summary>
        /// Flour 10 bought at 2000 and sugar 5 at 4000, and a pattern (saved by frm_Man_Patern) that makes
        /// one cake of 2 flour and 1 sugar at the last purchase price; the manufacturing bill forms get a
        /// client account until Clients(false).
        /// </summary>
        static int Cake_Pattern(string number, out MATERIAL flour, out MATERIAL sugar, out MATERIAL cake)
        {
            int cat = Stock.Category(number);
            flour = Stock.Material("طحين", number + "-1", cat);
            sugar = Stock.Material("سكر", number + "-2", cat);
            cake = Stock.Material("كيك", number + "-3", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 1), flour.mat_id, 10, 2000));
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), new DateTime(2026, 2, 1), sugar.mat_id, 5, 4000));
            Clients(true);
            Stock.Lists();
            int pat_number;
            using (var frm = new frm_Man_Patern(-1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(lines, 0, "mat_number", number + "-1");
                Stock.Type(lines, 0, "det_quntity", 2m);
                Stock.Type(lines, 1, "mat_number", number + "-2");
                Stock.Type(lines, 1, "det_quntity", 1m);
                Stock.Type(lines, 2, "mat_number", number + "-3");
                Stock.Type(lines, 2, "det_kind_name", "مادة مصنعة");
                Stock.Type(lines, 2, "det_quntity", 1m);
                Stock.Field<Control>(frm, "txt_name").Text = "كيك " + number;
                Stock.Field<ComboBox>(frm, "cbo_price_type").SelectedIndex = 2;
                pat_number = int.Parse(Stock.Field<Control>(frm, "txt_bil_no").Text);
                Stock.Call(frm, "btn_save_Click");
            }
            return Convert.ToInt32(DAL_GENERAL.select("select bil_id from man_patern where bil_number=@parm1", pat_number).Rows[0][0]);
        }

        static int? input_client, output_client;
        /// <summary>Gives the input and output forms a client account (true), or gives them back theirs (false).</summary>
        static void Clients(bool set)
        {
            SETTING_FORM input = DAL_SETTING.Setting_Form_Get("input"), output = DAL_SETTING.Setting_Form_Get("output");
            if (set)
            {
                input_client = input.acc_id_client;
                output_client = output.acc_id_client;
                input.acc_id_client = output.acc_id_client = 12;
            }
            else
            {
                input.acc_id_client = input_client;
                output.acc_id_client = output_client;
            }
            DAL_SETTING.Setting_Form_Update(input);
            DAL_SETTING.Setting_Form_Update(output);
        }

        // The point of sale (frm_POS_Bill) reads its three tile views (pos_style 0, 1, 2) beside the
        // program; each ships there and shows the columns its tile query fills.
        [Fact]
        public void The_point_of_sale_views_ship_beside_the_program()
        {
            for (int i = 0; i < 3; i++)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(dir, "pos" + i + ".css")));
                string html = System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "pos" + i + ".html"));
                Assert.Contains("${mat_name}", html);
                Assert.Contains("${mat_price}", html);
            }
        }

        // The receipts of the point of sale (frm_POS_Inventory, its search button) list a sale made
        // later on the day of the first receipt, which sets the start of the period.
        [Fact]
        public void The_point_of_sale_receipts_list_the_first_days_sale()
        {
            int cat = Stock.Category("ps");
            var m = Stock.Material("شامبو", "ps-1", cat);
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("bill_point");
            DateTime at = new DateTime(2026, 3, 2, 10, 30, 0);
            DAL_BILL.BILL_ADD(Stock.Bill(sell, DAL_BILL.Bill_New_NO(sell.form_id), at, m.mat_id, -1, 700));
            Stock.Lists();
            var parm = new Parm { id = sell.form_id, type = 0, mat_ids = "-1", cur_id = 0, start_date = at, end_date = at };
            using (var frm = new frm_POS_Inventory(parm))
            {
                frm.Show();
                var dgv = Stock.Field<GridView>(frm, "dgv");
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal(700m, Convert.ToDecimal(dgv.GetRowCellValue(0, "bil_net")));
            }
        }
    }
}
