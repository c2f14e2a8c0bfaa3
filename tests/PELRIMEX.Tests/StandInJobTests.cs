using DAL;
using MODEL;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    /// <summary>Jobs that run through the grid, text-box and error-provider stand-ins as the program's forms use them.</summary>
    [Collection("company")]
    public class StandInJobTests
    {
        public StandInJobTests() { Ledger.Opened(); }

        // Types into a cell whose column has its own editor (a repository item), which opens over the cell.
        static void Type(GridView grid, int row, string field, object value)
        {
            grid.FocusedRowHandle = row;
            grid.FocusedColumn = grid.Columns[field];
            grid.ShowEditor();
            Application.DoEvents();
            grid.ActiveEditor.Text = Convert.ToString(value);
            grid.CloseEditor();
        }

        // A payment order (frm_Debit_Command, kind debit_pc): the amounts typed on two lines are
        // totalled as they are typed (each edit records its old value for undo) and the order saves.
        [Fact]
        public void A_payment_order_of_two_lines_totals_and_saves()
        {
            int box = Ledger.Account("صندوق أمر الدفع");
            int a = Ledger.Account("مورد أمر الدفع");
            int b = Ledger.Account("مصروف أمر الدفع");
            using (var frm = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(16)))
            {
                frm.Show();
                Stock.Field<usc_account>(frm, "usc_account1").SetValue(box);
                var dgv = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", a);
                Stock.Call(frm, "dgv_SetValue", 1, "det_acc_id", b);
                Type(dgv, 0, "det_maduin", 120);
                Type(dgv, 0, "det_loaner", 0);
                Type(dgv, 1, "det_maduin", 30);
                Type(dgv, 1, "det_loaner", 0);
                Assert.Equal(150m, decimal.Parse(Stock.Field<Control>(frm, "txt_maduin").Text));
                Ledger.Answering(() => Stock.Call(frm, "btn_save_Click"));
            }
            Assert.Equal(150m, Convert.ToDecimal(DAL_GENERAL.select("select sum(det_maduin) from debit_details where acc_id in (@parm1,@parm2)", a.ToString(), b.ToString()).Rows[0][0]));
        }
        // A restaurant table's open order (pos_bill, as the order taker leaves it) opens in its
        // payment screen (frm_Rest_Payment), whose fix pays it into a sale bill of the restaurant's form.
        [Fact]
        public void A_restaurant_order_is_paid_into_a_bill()
        {
            var m = Stock.Material("مشروب الطاولة", "8101", Stock.Category("8100"));
            DAL_GENERAL.one_op("insert into pos_bill(bil_number,bil_date,tbl_id,usr_id,bil_status) values(1,now(),1,1,'busy')");
            int pos = Convert.ToInt32(DAL_GENERAL.select("select max(bil_id) from pos_bill").Rows[0][0]);
            DAL_GENERAL.one_op("insert into pos_bill_details(bil_id,mat_id,det_quntity,det_single_price,det_price,det_net) values(@parm1,@parm2,2,15,30,15)", pos, m.mat_id);
            DAL_RESTURANT.Setting_Resturant_Get();
            using (var frm = new frm_Rest_Payment(pos))
            {
                frm.Show();
                Assert.Equal(30m, decimal.Parse(Stock.Field<Control>(frm, "txt_total").Text));
                Ledger.Answering(() => Stock.Call(frm, "fix", false));
            }
            Assert.Equal("print", DAL_GENERAL.select("select bil_status from pos_bill where bil_id=@parm1", pos).Rows[0][0].ToString());
            Assert.Equal(-30m, Convert.ToDecimal(DAL_GENERAL.select("select sum(det_quntity*det_single_price) from bill_details where mat_id=@parm1", m.mat_id).Rows[0][0]));
        }

        // The attendance-with-output voucher (frm_Debit_Employee_out, kind debit_employee_out)
        // opens, works out a line's amounts from its quantity (a column bound to det_quntity that
        // also carries an expression) and price columns, and saves.
        [Fact]
        public void An_attendance_with_output_voucher_computes_and_saves()
        {
            var cat = Stock.Category("8200");
            var made = Stock.Material("قطعة منتجة", "8201", cat);
            var used = Stock.Material("خام القطعة", "8202", cat);
            int worker = Ledger.Account("عامل الانتاج");
            using (var frm = new frm_Debit_Employee_out(-1, DAL_SETTING.Setting_Form_Get(19)))
            {
                frm.Show();
                var dgv = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", worker);
                Stock.Call(frm, "dgv_SetValue", 0, "mat_id", made.mat_id);
                Stock.Call(frm, "dgv_SetValue", 0, "det_quntity", 4m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_single_price", 5m);
                Stock.Call(frm, "dgv_SetValue", 0, "mat_id_out", used.mat_id);
                Stock.Call(frm, "dgv_SetValue", 0, "det_quntity_out", 2m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_single_price_out", 3m);
                Assert.Equal(20m, Convert.ToDecimal(dgv.GetRowCellValue(0, "det_price")));
                Assert.Equal(6m, Convert.ToDecimal(dgv.GetRowCellValue(0, "det_price_out")));
                Ledger.Answering(() => Stock.Call(frm, "btn_save_Click"));
            }
            Assert.Equal(1, Convert.ToInt32(DAL_GENERAL.select("select count(*) from bill_details where mat_id=@parm1", made.mat_id).Rows[0][0]));
        }

        // The stagnant-materials report (frm_Material_Stasis with its condition dialog) lists a
        // material in stock that was not sold in the period, and its totals row carries the footer totals.
        [Fact]
        public void The_stagnant_materials_report_lists_an_unsold_material_with_its_totals()
        {
            var m = Stock.Material("مادة راكدة", "8301", Stock.Category("8300"));
            var buy = DAL_SETTING.Setting_Form_Get(1);
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(1), new DateTime(2026, 2, 1), m.mat_id, 6, 7));
            var frm = new frm_Material_Stasis(new Parm { cur_id = 0, cur_price = 1, bill_kind = "", bill_kind_name = "", start_date = new DateTime(2026, 1, 1), end_date = new DateTime(2026, 12, 31) });
            using (frm)
            {
                frm.Show();
                var cond = Application.OpenForms.OfType<frm_Cond_Material_Stasis>().First();
                Stock.Field<DateTimePicker>(cond, "dtp_start").Value = new DateTime(2026, 3, 1);
                Stock.Field<DateTimePicker>(cond, "dtp_end").Value = new DateTime(2026, 12, 31);
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);
                var dgv = Stock.Field<GridView>(frm, "dgv");
                int row = Enumerable.Range(0, dgv.RowCount).First(i => Convert.ToInt32(dgv.GetRowCellValue(i, "mat_id")) == m.mat_id);
                Assert.Equal(6m, Convert.ToDecimal(dgv.GetRowCellValue(row, "quntity")));
                decimal sum = Enumerable.Range(0, dgv.RowCount).Sum(i => Convert.ToDecimal(dgv.GetRowCellValue(i, "quntity")));
                Assert.Equal(sum, Convert.ToDecimal(Stock.Field<usc_rib>(frm, "usc_rib1").dt_summury.Rows[0]["quntity"]));
            }
        }

        // The basic-data screens (stores through frm_DT, currencies through frm_DT_Currency): saving
        // with an empty name is refused with the error mark on the name.
        [Fact]
        public void An_empty_name_shows_the_error_mark()
        {
            var store = new GENERAL_DT { TABLE_NAME = "DT_STORE", FIELD_ID_NAME = "STR_ID", FIELD_NAME_NAME = "STR_NAME", FIELD_NUMBER_NAME = "STR_NUMBER", FIELD_ID_VALUE = -1 };
            using (var frm = new frm_DT(DAL_DT.GET_ALL(store), store, "المستودعات", "مستودع"))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_name").Text = "";
                Stock.Call(frm, "btn_save_Click", null, null);
                Assert.Equal(" حقل مطلوب", Stock.Field<ErrorProvider>(frm, "ep").GetError(Stock.Field<Control>(frm, "txt_name")));
            }
            var cur = new GENERAL_DT { TABLE_NAME = "DT_CURRENCY", FIELD_ID_NAME = "CUR_ID", FIELD_NAME_NAME = "CUR_NAME", FIELD_NUMBER_NAME = "CUR_NUMBER", FIELD_ID_VALUE = -1 };
            using (var frm = new frm_DT_Currency(DAL_DT.GET_ALL(cur), cur))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_name").Text = "";
                Stock.Call(frm, "btn_save_Click", null, null);
                Assert.Equal(" حقل مطلوب", Stock.Field<ErrorProvider>(frm, "ep").GetError(Stock.Field<Control>(frm, "txt_name")));
            }
        }
    }
}
