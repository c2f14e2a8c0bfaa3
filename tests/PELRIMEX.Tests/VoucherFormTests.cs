using DAL;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class VoucherFormTests
    {
        public VoucherFormTests() { Ledger.Opened(); }

        // The simple receipt (frm_Debit_Voucher_Simple, pattern 20): a new receipt puts the cash into the
        // pattern's cash box (acc_id_cach 1).
        [Fact]
        public void A_simple_receipt_puts_the_cash_into_the_patterns_box()
        {
            int number;
            using (var frm = new frm_Debit_Voucher_Simple(-1, DAL_SETTING.Setting_Form_Get(20)))
            {
                frm.Show();
                Stock.Field<GridLookUpEdit>(frm, "cbo_account").EditValue = 12;
                Stock.Field<TextBox>(frm, "txt_amount").Text = "130";
                Stock.Call(frm, "btn_save_Click");
                number = Stock.Field<MODEL.Debit>(frm, "browse_debit").voucher_number.Value;
            }
            Assert.Equal(130m, Convert.ToDecimal(DAL_GENERAL.select("select dd.det_maduin from debit d inner join debit_details dd on d.deb_id=dd.deb_id where d.form_id=20 and d.voucher_number=@parm1 and dd.acc_id=1", number).Rows[0][0]));
        }

        // The receipt voucher (frm_Debit_Voucher, pattern 13): a line deleted from the menu comes back
        // with undo (Ctrl+Z).
        [Fact]
        public void A_deleted_receipt_line_comes_back_with_undo()
        {
            using (var frm = new frm_Debit_Voucher(-1, DAL_SETTING.Setting_Form_Get(13)))
            {
                frm.Show();
                var lines = Stock.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "dgv_details");
                Stock.Call(frm, "dgv_SetValue", 0, "det_loaner", 100m);
                Stock.Call(frm, "dgv_SetValue", 1, "det_loaner", 200m);
                lines.FocusedRowHandle = 1;
                Stock.Call(frm, "men_row_delete_Click", null, EventArgs.Empty);
                frm.Undo();
                Assert.Equal("200", lines.GetRowCellValue(1, "det_loaner")?.ToString());
            }
        }

        // A receipt (frm_Debit_Voucher, pattern 13) pasted over a saved one is a new receipt with the
        // form's next number, not the copied receipt's number on the shown one.
        [Fact]
        public void A_receipt_pasted_over_a_saved_one_takes_a_new_number()
        {
            var sett = DAL_SETTING.Setting_Form_Get(13);
            int id;
            using (var frm = new frm_Debit_Voucher(-1, sett))
            {
                frm.Show();
                Stock.Field<usc_account>(frm, "usc_account1").SetValue(1);
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", 12);
                Stock.Call(frm, "dgv_SetValue", 0, "cur_id", 0);
                Stock.Call(frm, "dgv_SetValue", 0, "cur_price", 1m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_loaner", 90m);
                id = DAL_Debit.Debit_Add((MODEL.Debit)Stock.Call(frm, "Build_Debit")).Value;
            }
            using (var frm = new frm_Debit_Voucher(id, sett))
            {
                frm.Show();
                Stock.Call(frm, "tsb_copy_Click");
                Stock.Call(frm, "tsb_past_Click");
                Assert.Equal(-1, Stock.Field<MODEL.Debit>(frm, "browse_debit").deb_id);
                Assert.Equal(DAL_Debit.Voucher_New_NO(13), int.Parse(Stock.Field<TextBox>(frm, "txt_bil_no").Text));
            }
        }

        // Enter in the receipt's (frm_Debit_Voucher, pattern 13) empty number box does nothing.
        [Fact]
        public void Enter_in_an_empty_receipt_number_box_does_nothing()
        {
            using (var frm = new frm_Debit_Voucher(-1, DAL_SETTING.Setting_Form_Get(13)))
            {
                frm.Show();
                var box = Stock.Field<TextBox>(frm, "txt_bil_no");
                box.Text = "";
                Stock.Call(frm, "txt_bil_no_KeyDown", box, new KeyEventArgs(Keys.Return));
                Assert.Equal(-1, Stock.Field<MODEL.Debit>(frm, "browse_debit").deb_id);
            }
        }

        // A payment order (frm_Debit_Command, pattern 16): an account picked into an empty line, on
        // either side, and undone leaves the line with no account; undo of a Delete, redone, clears it again.
        [Fact]
        public void An_account_picked_into_an_empty_order_line_and_undone_leaves_no_account()
        {
            using (var frm = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(16)))
            {
                frm.Show();
                var lines = Stock.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "dgv_details");
                foreach (var col in new[] { "det_acc", "det_acc2" })
                {
                    string id = col == "det_acc" ? "det_acc_id" : "det_acc_id2";
                    lines.FocusedRowHandle = 0;
                    lines.FocusedColumn = lines.Columns[col];
                    Stock.Field<TextBox>(frm, "txt_search").Text = "رأس المال";
                    Stock.Call(frm, "dgv_account_RowCellClick", null, null);
                    Assert.Equal(12, Convert.ToInt32(lines.GetRowCellValue(0, id)));
                    Stock.Call(frm, "men_undo_Click", null, EventArgs.Empty);
                    Assert.Equal(DBNull.Value, lines.GetRowCellValue(0, id));
                    Stock.Call(frm, "men_redo_Click", null, EventArgs.Empty);
                    lines.FocusedColumn = lines.Columns[col];
                    Stock.Call(frm, "dgv_details_KeyDown", null, new KeyEventArgs(Keys.Delete));
                    Stock.Call(frm, "men_undo_Click", null, EventArgs.Empty);
                    Stock.Call(frm, "men_redo_Click", null, EventArgs.Empty);
                    Assert.Equal(DBNull.Value, lines.GetRowCellValue(0, id));
                }
            }
        }

        // A payment order (frm_Debit_Command, pattern 16): an account picked into a line and undone, then
        // the line copied, undone twice and redone, leaves the line with no account and its copy below it.
        [Fact]
        public void A_new_order_step_after_undo_drops_the_undone_one()
        {
            using (var frm = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(16)))
            {
                frm.Show();
                var lines = Stock.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "dgv_details");
                Stock.Call(frm, "dgv_SetValue", 0, "det_note", "سطر أمر منسوخ");
                lines.FocusedRowHandle = 0;
                lines.FocusedColumn = lines.Columns["det_acc"];
                Stock.Field<TextBox>(frm, "txt_search").Text = "رأس المال";
                Stock.Call(frm, "dgv_account_RowCellClick", null, null);
                foreach (string step in new[] { "undo", "row_copy", "undo", "undo", "redo" })
                    Stock.Call(frm, "men_" + step + "_Click", null, EventArgs.Empty);
                Assert.Equal(DBNull.Value, lines.GetRowCellValue(0, "det_acc_id"));
                Assert.Equal("سطر أمر منسوخ", lines.GetRowCellValue(1, "det_note")?.ToString());
            }
        }

        // A pasted attendance voucher (frm_Debit_Employee) and a pasted payment order (frm_Debit_Command)
        // show their form's next number, as New gives it.
        [Fact]
        public void A_pasted_attendance_voucher_or_payment_order_shows_its_forms_next_number()
        {
            using (var employee = new frm_Debit_Employee(-1, DAL_SETTING.Setting_Form_Get("debit_employee")))
            using (var command = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(16)))
            {
                foreach (Form frm in new Form[] { employee, command })
                {
                    frm.Show();
                    Stock.Call(frm, "tsb_copy_Click");
                    Stock.Call(frm, "tsb_past_Click");
                }
                Assert.Equal(DAL_Debit.Voucher_New_NO(employee.settting_forms.form_id), int.Parse(Stock.Field<TextBox>(employee, "txt_number").Text));
                Assert.Equal(DAL_Debit.Voucher_New_NO(16), int.Parse(Stock.Field<TextBox>(command, "txt_bil_no").Text));
            }
        }

        // The toolbar's New on a journal, receipt or payment order (frm_Debit, frm_Debit_Voucher,
        // frm_Debit_Command) with a typed line asks once whether to add it.
        [Fact]
        public void The_voucher_toolbars_new_asks_once()
        {
            using (var journal = new frm_Debit(-1, DAL_SETTING.Setting_Form_Get(11)))
            using (var receipt = new frm_Debit_Voucher(-1, DAL_SETTING.Setting_Form_Get(13)))
            using (var command = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(16)))
                foreach (Form frm in new Form[] { journal, receipt, command })
                {
                    frm.Show();
                    Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", 12);
                    Stock.Call(frm, "dgv_SetValue", 0, "det_loaner", 70m);
                    int asked = 0;
                    using (FileTests.UI.Answer<frm_Message_Question_Result>(q => { asked++; q.Close(); }))
                        Stock.Call(Stock.Field<usc_toolbar>(frm, "usc_toolbar1"), "tsb_new_Click", null, EventArgs.Empty);
                    Assert.Equal(1, asked);
                }
        }

        // The box journal (frm_Debit_Box, pattern 12) turned from credit-heavy to debit-heavy prints its
        // balance on the debit side only.
        [Fact]
        public void A_box_journal_turned_debit_heavy_prints_its_balance_on_one_side()
        {
            using (var frm = new frm_Debit_Box(DAL_SETTING.Setting_Form_Get(12)))
            {
                frm.Show();
                Stock.Call(frm, "dgv_SetValue", 0, "cur_price", 1m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_loaner", 1000000m);
                Stock.Call(frm, "Calculate_Sum");
                Stock.Call(frm, "dgv_SetValue", 0, "det_loaner", 0m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_maduin", 2000000m);
                Stock.Call(frm, "Calculate_Sum");
                Stock.Call(frm, "btn_print_Click");
                using (var rep = Application.OpenForms.OfType<reportview_dgv>().Last())
                    Assert.Equal(DBNull.Value, rep.dt_summury.Rows[1]["det_loaner"]);
            }
        }

        // The discount voucher (frm_Debit_Discount, pattern 22): an earned discount opened again and saved
        // stays earned, with its sides as they were.
        [Fact]
        public void An_earned_discount_stays_earned_when_saved_again()
        {
            var sett = DAL_SETTING.Setting_Form_Get(22);
            int id;
            using (var frm = new frm_Debit_Discount(-1, sett))
            {
                frm.Show();
                Stock.Field<ComboBox>(frm, "cbo_kind").SelectedIndex = 1;
                Stock.Field<GridLookUpEdit>(frm, "cbo_account").EditValue = 12;
                Stock.Field<GridLookUpEdit>(frm, "cbo_account_discount").EditValue = 9;
                Stock.Field<TextBox>(frm, "txt_discount").Text = "40";
                Stock.Call(frm, "btn_save_Click");
                id = Stock.Field<MODEL.Debit>(frm, "browse_debit").deb_id;
            }
            using (var frm = new frm_Debit_Discount(id, sett))
            {
                frm.Show();
                Stock.Call(frm, "btn_save_Click");
            }
            Assert.Equal("debit_discount_from", DAL_GENERAL.select("select ty from debit where deb_id=@parm1", id).Rows[0][0]);
            Assert.Equal(40m, Convert.ToDecimal(DAL_GENERAL.select("select det_maduin from debit_details where deb_id=@parm1 and acc_id=12", id).Rows[0][0]));
        }

        // The car trip (frm_Debit_Car): a saved revenue trip opened again shows its amount, and a save
        // then updates that trip, still revenue, instead of adding a second one.
        [Fact]
        public void A_reopened_trip_is_shown_and_updated_not_added()
        {
            int car = Ledger.Account("سيارة الرحلة");
            int id;
            using (var frm = new frm_Debit_Car(-1))
            {
                frm.Show();
                Stock.Field<ComboBox>(frm, "cbo_type").SelectedIndex = 0;
                Stock.Field<usc_account>(frm, "usc_account_car").SetValue(car);
                foreach (var box in new[] { "txt_amount", "txt_amount_driver", "txt_amount_winer" })
                    Stock.Field<TextBox>(frm, box).Text = "75";
                Stock.Call(frm, "btn_save_Click");
                id = Stock.Field<MODEL.TRIP>(frm, "browse_trip").TRP_ID;
            }
            using (var frm = new frm_Debit_Car(id))
            {
                frm.Show();
                Assert.Equal(75m, decimal.Parse(Stock.Field<TextBox>(frm, "txt_amount").Text));
                Stock.Field<TextBox>(frm, "txt_amount").Text = "90";
                Stock.Call(frm, "btn_save_Click");
            }
            var trip = DAL_GENERAL.select("select trp_amount,trp_type from trip where trp_id=@parm1", id).Rows[0];
            Assert.Equal(90m, Convert.ToDecimal(trip["trp_amount"]));
            Assert.Equal(8, Convert.ToInt32(trip["trp_type"]));
            Assert.Equal(1, DAL_GENERAL.select("select trp_id from trip where acc_id_car=@parm1", car).Rows.Count);
        }

        // The account lists beside the box, receipt and payment order forms (frm_Debit_Box,
        // frm_Debit_Voucher, frm_Debit_Command) offer a user whose account security level lets no
        // account through an empty list, not every account.
        [Fact]
        public void A_user_whose_level_passes_no_account_is_offered_none()
        {
            MODEL.USER admin = DAL_GENERAL.Entered_user;
            DataTable accounts = DAL_GENERAL.dt_accounts;
            using (var box = new frm_Debit_Box(DAL_SETTING.Setting_Form_Get(12)))
            using (var voucher = new frm_Debit_Voucher(-1, DAL_SETTING.Setting_Form_Get(13)))
            using (var command = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(15)))
            {
                box.Show(); voucher.Show(); command.Show();
                var clerk = new MODEL.USER { usr_id = -7, usr_name = "clerk", dt_permissions = admin.dt_permissions.Clone() };
                clerk.dt_permissions.Rows.Add("security_account", 0);
                DAL_GENERAL.dt_accounts = accounts.Copy();
                foreach (DataRow r in DAL_GENERAL.dt_accounts.Rows) r["acc_security"] = 1;
                DAL_GENERAL.Entered_user = clerk;
                try
                {
                    foreach (Form f in new Form[] { box, voucher, command })
                    {
                        Stock.Call(f, "Fill_Dgv_Account");
                        Assert.Equal(0, ((DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(f, "grd_accounts").DataSource).Rows.Count);
                    }
                }
                finally
                {
                    DAL_GENERAL.Entered_user = admin;
                    DAL_GENERAL.dt_accounts = accounts;
                }
            }
        }
    }
}
