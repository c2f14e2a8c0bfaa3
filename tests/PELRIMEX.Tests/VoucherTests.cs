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
    public class VoucherTests
    {
        public VoucherTests() { Ledger.Opened(); }

        static SETTING_FORM Journal { get { return DAL_SETTING.Setting_Form_Get(11); } }

        static frm_Debit New_Voucher(int debit_acc, decimal debit, int credit_acc, decimal credit)
        {
            var frm = new frm_Debit(-1, Journal);
            frm.Show();
            Stock.Field<DateTimePicker>(frm, "dtp_date").Value = new DateTime(2026, 4, 2);
            var dgv = Stock.Field<GridView>(frm, "dgv_details");
            Stock.Type(dgv, 0, "det_acc_id", debit_acc);
            Stock.Type(dgv, 0, "det_maduin", debit);
            Stock.Type(dgv, 1, "det_acc_id", credit_acc);
            Stock.Type(dgv, 1, "det_loaner", credit);
            return frm;
        }

        // The journal voucher (frm_Debit): two lines typed on the grid pass the form's check, its
        // save builds the voucher for DAL_Debit.Debit_Add, and the voucher reopened in the form
        // shows both lines with equal debit and credit totals.
        [Fact]
        public void A_journal_voucher_is_saved_and_reopens_balanced()
        {
            int cash = Ledger.Account("صندوق القيد");
            int bank = Ledger.Account("مصرف القيد");
            int id;
            using (var frm = New_Voucher(cash, 250, bank, 250))
            {
                Assert.True((bool)Stock.Call(frm, "Check_Input"));
                id = DAL_Debit.Debit_Add((Debit)Stock.Call(frm, "Build_Debit")).Value;
            }

            using (var frm = new frm_Debit(id, Journal))
            {
                frm.Show();
                Assert.Equal(250m, decimal.Parse(Stock.Field<TextBox>(frm, "txt_maduin").Text));
                Assert.Equal(250m, decimal.Parse(Stock.Field<TextBox>(frm, "txt_loaner").Text));
                var dgv = Stock.Field<GridView>(frm, "dgv_details");
                Assert.Equal(cash, Convert.ToInt32(dgv.GetRowCellValue(0, "det_acc_id")));
                Assert.Equal(bank, Convert.ToInt32(dgv.GetRowCellValue(1, "det_acc_id")));
                Assert.Equal(bank, Convert.ToInt32(dgv.GetRowCellValue(0, "det_acc_id2")));
            }
        }

        // A saved voucher of another pattern (17, customised) reopened and saved again keeps the note
        // stored with it, as Fill_Fields shows it in the note box that Build_Debit reads.
        [Fact]
        public void A_reopened_customised_voucher_keeps_its_note_when_saved()
        {
            var custom = DAL_SETTING.Setting_Form_Get(17);
            int id;
            using (var frm = new frm_Debit(-1, custom))
            {
                frm.Show();
                var dgv = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(dgv, 0, "det_acc_id", Ledger.Account("مدين المخصص"));
                Stock.Type(dgv, 0, "det_maduin", 40m);
                Stock.Type(dgv, 1, "det_acc_id", Ledger.Account("دائن المخصص"));
                Stock.Type(dgv, 1, "det_loaner", 40m);
                Stock.Field<TextBox>(frm, "txt_note").Text = "اجور الشحن";
                id = DAL_Debit.Debit_Add((Debit)Stock.Call(frm, "Build_Debit")).Value;
            }
            using (var frm = new frm_Debit(id, custom))
            {
                frm.Show();
                Assert.True(DAL_Debit.Debit_Update((Debit)Stock.Call(frm, "Build_Debit")).Value);
            }
            Assert.Equal("اجور الشحن", DAL_Debit.Debit_Get(id).deb_note);
        }

        // Copy and paste (tsb_copy, tsb_past) over a saved voucher gives the pasted one a new number,
        // so saving it adds a voucher instead of repeating the copied voucher's number.
        [Fact]
        public void A_voucher_pasted_over_a_saved_one_takes_a_new_number()
        {
            int id = Ledger.Voucher(Ledger.Account("مدين النسخ"), Ledger.Account("دائن النسخ"), 60, new DateTime(2026, 4, 3));
            int number = DAL_Debit.Debit_Get(id).deb_number;
            using (var frm = new frm_Debit(id, Journal))
            {
                frm.Show();
                Stock.Call(frm, "tsb_copy_Click");
                Stock.Call(frm, "tsb_past_Click");
                Assert.Equal(DAL_Debit.Debit_New_NO(), int.Parse(Stock.Field<TextBox>(frm, "txt_number").Text));
                Assert.NotEqual(number, int.Parse(Stock.Field<TextBox>(frm, "txt_number").Text));
            }
        }

        // On a voucher form of another pattern (17, customised) the voucher pasted over a saved one
        // takes the next number of that form's own series, as New gives it.
        [Fact]
        public void A_customised_voucher_pasted_over_a_saved_one_takes_its_forms_next_number()
        {
            var custom = DAL_SETTING.Setting_Form_Get(17);
            int id;
            using (var frm = new frm_Debit(-1, custom))
            {
                frm.Show();
                var dgv = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Type(dgv, 0, "det_acc_id", Ledger.Account("مدين نسخ المخصص"));
                Stock.Type(dgv, 0, "det_maduin", 30m);
                Stock.Type(dgv, 1, "det_acc_id", Ledger.Account("دائن نسخ المخصص"));
                Stock.Type(dgv, 1, "det_loaner", 30m);
                id = DAL_Debit.Debit_Add((Debit)Stock.Call(frm, "Build_Debit")).Value;
            }
            using (var frm = new frm_Debit(id, custom))
            {
                frm.Show();
                Stock.Call(frm, "tsb_copy_Click");
                Stock.Call(frm, "tsb_past_Click");
                Assert.Equal(DAL_Debit.Voucher_New_NO(17), int.Parse(Stock.Field<TextBox>(frm, "txt_number").Text));
            }
        }

        // The voucher patterns (frm_DT_Debit): a pattern of the discount kind, which the kinds list
        // offers, is listed when the screen reopens, so the screen opens on it by its id.
        [Fact]
        public void A_saved_discount_pattern_opens_on_the_patterns_screen()
        {
            int id;
            using (var frm = new frm_DT_Debit(-1))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_name").Text = "حسم فرع الاختبار";
                Stock.Field<ComboBox>(frm, "cbo_kind").SelectedValue = "debit_discount";
                Stock.Call(frm, "men1_Click", Stock.Field<ToolStripMenuItem>(frm, "m62"), EventArgs.Empty);
                Stock.Call(frm, "Tsb_save_ItemClick", null, null);
                id = Stock.Field<SETTING_FORM>(frm, "browse_setting_form").form_id;
            }
            using (var frm = new frm_DT_Debit(id))
            {
                frm.Show();
                Assert.Equal("حسم فرع الاختبار", Stock.Field<Control>(frm, "txt_name").Text);
            }
        }

        // The voucher's check: an entry whose debit and credit differ is refused with the form's
        // message, and so is one that has no amount at all.
        [Fact]
        public void An_unbalanced_or_empty_journal_voucher_is_refused()
        {
            int a = Ledger.Account("مدين غير متوازن");
            int b = Ledger.Account("دائن غير متوازن");
            using (var frm = New_Voucher(a, 300, b, 200))
            {
                bool ok = true;
                Assert.Equal("سند القيد غير متوازن", Ledger.Answering(() => ok = (bool)Stock.Call(frm, "Check_Input")));
                Assert.False(ok);
            }
            using (var frm = new frm_Debit(-1, Journal))
            {
                frm.Show();
                Assert.False((bool)Stock.Call(frm, "Check_Input"));
            }
        }

        // A line whose currency is missing from the cached currency list (DAL_GENERAL.dt_cur) is
        // drawn without its colour and image instead of failing the grid's drawing.
        [Fact]
        public void A_line_in_a_currency_missing_from_the_cache_is_drawn()
        {
            using (var frm = New_Voucher(Ledger.Account("مدين العملة"), 10, Ledger.Account("دائن العملة"), 10))
            {
                var grd = Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd_details");
                ((DataTable)grd.DataSource).Rows[0]["cur_id"] = 999;
                var cells = grd.Controls.OfType<DataGridView>().First();
                cells.DrawToBitmap(new System.Drawing.Bitmap(cells.Width, cells.Height), cells.ClientRectangle);
            }
        }

        // A journal line deleted from the menu comes back with undo (Ctrl+Z).
        [Fact]
        public void A_deleted_journal_line_comes_back_with_undo()
        {
            using (var frm = new frm_Debit(-1, Journal))
            {
                frm.Show();
                var dgv = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Call(frm, "dgv_SetValue", 0, "det_maduin", 40m);
                Stock.Call(frm, "dgv_SetValue", 1, "det_loaner", 40m);
                dgv.FocusedRowHandle = 1;
                Stock.Call(frm, "men_row_delete_Click", null, EventArgs.Empty);
                frm.Undo();
                Assert.Equal(40m, Convert.ToDecimal(dgv.GetRowCellValue(1, "det_loaner")));
            }
        }
    }
}
