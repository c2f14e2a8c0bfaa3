using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class VoucherJobTests
    {
        public VoucherJobTests() { Ledger.Opened(); }

        static int Count(string sql, params object[] v)
        {
            return Convert.ToInt32(DAL_GENERAL.select(sql, v).Rows[0][0]);
        }

        // The cash box sheet (frm_Debit_Box, pattern 12): an amount typed on a line and the account
        // picked from the search list save the day's entry against the box, and the sheet lists it.
        [Fact]
        public void The_cash_box_sheet_saves_and_lists_the_days_entry()
        {
            DateTime day = new DateTime(2026, 3, 17);
            using (var frm = new frm_Debit_Box(DAL_SETTING.Setting_Form_Get(12)))
            {
                frm.Show();
                Stock.Field<GridLookUpEdit>(frm, "cbo_account").EditValue = 1;
                frm.dtp_date.Value = day;
                Stock.Type(frm.dgv_details, 0, "det_maduin", 150m);
                Stock.Field<TextBox>(frm, "txt_search").Text = "رأس المال";
                Stock.Call(frm, "dgv_account_RowCellClick", null, null);

                frm.Search();
                Assert.Equal(12, Convert.ToInt32(frm.dgv_details.GetRowCellValue(0, "det_acc_id")));
                Assert.Equal(150m, decimal.Parse(Stock.Field<TextBox>(frm, "txt_maduin").Text));
            }
            Assert.Equal(1, Count("select count(*) from debit d inner join debit_details dd on d.deb_id=dd.deb_id where d.ty='debit_box' and d.deb_date=@parm1 and dd.acc_id=12 and dd.det_loaner=150", day));
        }

        // Program.open_debit: a second click on an open attendance-with-output or discount pattern
        // brings its voucher forward instead of failing on the open form's type.
        [Fact]
        public void Reopening_an_open_attendance_or_discount_voucher_brings_it_forward()
        {
            var main = Ledger.Opened();
            foreach (int form_id in new[] { 19, 22 })
            {
                Program.open_debit(main, -1, form_id);
                Program.open_debit(main, -1, form_id);
            }
            var open = main.OwnedForms.Where(f => f is frm_Debit_Employee_out || f is frm_Debit_Discount).ToList();
            Assert.Single(open.OfType<frm_Debit_Employee_out>());
            Assert.Single(open.OfType<frm_Debit_Discount>());
            open.ForEach(f => f.Dispose());
        }

        // Attendance with output (frm_Debit_Employee_out, pattern 19): the intake bill of the made
        // goods is priced at the row's own price (det_single_price), not at the raw material's.
        [Fact]
        public void The_attendance_intake_bill_is_priced_at_the_made_goods_price()
        {
            using (var frm = new frm_Debit_Employee_out(-1, DAL_SETTING.Setting_Form_Get(19)))
            {
                frm.Show();
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", Ledger.Account("عامل الانتاج"));
                Stock.Call(frm, "dgv_SetValue", 0, "mat_id", 1);
                Stock.Call(frm, "dgv_SetValue", 0, "det_quntity", 3m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_single_price", 12m);
                Stock.Call(frm, "dgv_SetValue", 0, "mat_id_out", 1);
                Stock.Call(frm, "dgv_SetValue", 0, "det_quntity_out", 3m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_single_price_out", 5m);
                var bill = (BILL)Stock.Call(frm, "Build_BillINPUT");
                Assert.Equal(12m, Convert.ToDecimal(bill.DT_DETAILS.Rows[0]["det_single_price"]));
                Assert.Equal(36m, bill.BIL_TOTAL);
            }
        }

        // The toolbar's New on an attendance voucher (frm_Debit_Employee) with a typed line asks once
        // whether to add it.
        [Fact]
        public void The_attendance_toolbar_new_asks_once()
        {
            using (var frm = new frm_Debit_Employee(-1, DAL_SETTING.Setting_Form_Get("debit_employee")))
            {
                frm.Show();
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", Ledger.Account("عامل السند الجديد"));
                int asked = 0;
                using (FileTests.UI.Answer<frm_Message_Question_Result>(q => { asked++; q.Close(); }))
                    Stock.Call(Stock.Field<usc_toolbar>(frm, "usc_toolbar1"), "tsb_new_Click", null, EventArgs.Empty);
                Assert.Equal(1, asked);
            }
        }

        // The attendance voucher (frm_Debit_Employee): the copy-cell shortcut on the Saturday column
        // (det_loaner, its field det_sat) copies the hours of the row above.
        [Fact]
        public void Copying_a_day_cell_of_the_attendance_sheet_takes_the_hours_of_the_row_above()
        {
            using (var frm = new frm_Debit_Employee(-1, DAL_SETTING.Setting_Form_Get("debit_employee")))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Call(frm, "dgv_SetValue", 0, "det_sat", 8m);
                Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd_details").Focus();
                lines.FocusedColumn = Stock.Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "det_loaner");
                lines.FocusedRowHandle = 1;
                Stock.Call(frm, "men_short_cell_copy_Click", null, EventArgs.Empty);
                Assert.Equal("8", lines.GetRowCellValue(1, "det_sat")?.ToString());
            }
        }

        // The attendance voucher (frm_Debit_Employee): an account deleted from a line and brought back
        // with undo stays when another line's account is deleted after it; redoing that delete clears
        // the other line's account, its id included, so the line is not saved.
        [Fact]
        public void A_new_delete_after_undo_drops_the_undone_steps_and_redo_clears_the_account()
        {
            using (var frm = new frm_Debit_Employee(-1, DAL_SETTING.Setting_Form_Get("debit_employee")))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                for (int row = 0; row < 2; row++)
                {
                    Stock.Call(frm, "dgv_SetValue", row, "det_acc_id", Ledger.Account("عامل التراجع " + row));
                    Stock.Call(frm, "dgv_SetValue", row, "det_acc", "عامل التراجع " + row);
                }
                lines.FocusedColumn = Stock.Field<DevExpress.XtraGrid.Columns.GridColumn>(frm, "det_acc");
                foreach (string step in new[] { "0", "undo", "1", "undo", "undo", "redo", "redo" })
                {
                    if (step.Length == 1)
                    {
                        lines.FocusedRowHandle = int.Parse(step);
                        Stock.Call(frm, "dgv_details_KeyDown", null, new KeyEventArgs(Keys.Delete));
                    }
                    else
                        Stock.Call(frm, "men_" + step + "_Click", null, EventArgs.Empty);
                }
                Assert.Contains("عامل التراجع 0", lines.GetRowCellValue(0, "det_acc")?.ToString());
                Assert.Equal("", lines.GetRowCellValue(1, "det_acc_id")?.ToString() ?? "");
            }
        }

        // The attendance voucher (frm_Debit_Employee): a copied line taken back with undo comes back
        // with redo, and a deleted line comes back with undo.
        [Fact]
        public void A_copied_or_deleted_attendance_line_comes_back_with_redo_or_undo()
        {
            using (var frm = new frm_Debit_Employee(-1, DAL_SETTING.Setting_Form_Get("debit_employee")))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                Stock.Call(frm, "dgv_SetValue", 0, "det_note", "سطر منسوخ");
                lines.FocusedRowHandle = 0;
                Stock.Call(frm, "men_row_copy_Click", null, EventArgs.Empty);
                Stock.Call(frm, "men_undo_Click", null, EventArgs.Empty);
                Assert.Equal("", lines.GetRowCellValue(1, "det_note")?.ToString() ?? "");
                Stock.Call(frm, "men_redo_Click", null, EventArgs.Empty);
                Assert.Equal("سطر منسوخ", lines.GetRowCellValue(1, "det_note")?.ToString());
                lines.FocusedRowHandle = 1;
                Stock.Call(frm, "men_row_delete_Click", null, EventArgs.Empty);
                Assert.Equal("", lines.GetRowCellValue(1, "det_note")?.ToString() ?? "");
                Stock.Call(frm, "men_undo_Click", null, EventArgs.Empty);
                Assert.Equal("سطر منسوخ", lines.GetRowCellValue(0, "det_note")?.ToString());
                Assert.Equal("سطر منسوخ", lines.GetRowCellValue(1, "det_note")?.ToString());
            }
        }

        // The voucher patterns (frm_DT_Debit): a receipt pattern saved there is listed again when the
        // patterns screen reopens, and its kind is the one the voucher menus read.
        [Fact]
        public void A_saved_receipt_pattern_stays_listed()
        {
            using (var frm = new frm_DT_Debit(-1))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_name").Text = "قبض فرع الاختبار";
                Stock.Field<ComboBox>(frm, "cbo_kind").SelectedIndex = 1;
                Stock.Call(frm, "men1_Click", Stock.Field<ToolStripMenuItem>(frm, "m62"), EventArgs.Empty);
                Stock.Call(frm, "Tsb_save_ItemClick", null, null);
            }
            using (var frm = new frm_DT_Debit(-1))
            {
                frm.Show();
                var row = Stock.Field<DataTable>(frm, "dt_items").Rows.Cast<DataRow>().Single(r => r["form_name"].ToString() == "قبض فرع الاختبار");
                Assert.Equal("debit_rv", DAL_SETTING.Setting_Form_Get(Convert.ToInt32(row["form_id"])).form_kind);
            }
        }

        // The account tree (Frm_Accounts_Tree): the focused account is added to the user's
        // favourites, and the list the main window reads holds it.
        [Fact]
        public void An_account_is_added_to_the_favourites_from_the_tree()
        {
            int acc = Ledger.Account("حساب المفضلة");
            using (var frm = new Frm_Accounts_Tree())
            {
                frm.Show();
                var tree = Stock.Field<DevExpress.XtraTreeList.TreeList>(frm, "TreeList1");
                tree.FocusedNode = tree.FindNodeByKeyID(acc);
                Stock.Call(frm, "men_desktop_shortcut_Click", null, EventArgs.Empty);
            }
            Assert.Contains(acc.ToString(), DAL_GENERAL.account_shortcuts.Split(','));
            Assert.Equal(1, Count("select count(*) from account_shortcut where acc_id=@parm1", acc));
        }

        // The contracts report menu (men_contract_report) opens the contracts screen it looks for.
        [Fact]
        public void The_contracts_report_menu_opens_the_contracts_screen()
        {
            var main = Ledger.Opened();
            Stock.Call(main, "men_rel_report_Click", null, EventArgs.Empty);
            var frm = main.OwnedForms.OfType<frm_Contract_Inventory>().Single();
            frm.Dispose();
        }

        // A payment order (frm_Debit_Command, pattern 16) saved from its screen is listed by the
        // payment-orders report (DAL_REPORT.Debit_Command) with its amount.
        [Fact]
        public void A_payment_order_appears_in_its_report_with_its_amount()
        {
            int acc = Ledger.Account("مستفيد أمر الدفع");
            using (var frm = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(16)))
            {
                frm.Show();
                Stock.Field<usc_account>(frm, "usc_account1").SetValue(1);
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", acc);
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc", "مستفيد أمر الدفع");
                Stock.Call(frm, "dgv_SetValue", 0, "det_maduin", 750m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_loaner", 0m);
                Stock.Call(frm, "Calculate_Sum");
                Stock.Call(frm, "btn_save_Click");
            }
            var parm = new Parm { type = 1, start_date = new DateTime(2026, 1, 1), end_date = new DateTime(2026, 12, 31), cur_id = 0, cur_price = 1 };
            var row = DAL_REPORT.Debit_Command(parm).Rows.Cast<DataRow>().Single(r => r["acc_name2"].ToString() == "مستفيد أمر الدفع");
            Assert.Equal("debit_pc", row["ty"]);
            Assert.Equal(750m, Convert.ToDecimal(row["deb_amount"]));
        }

        // A payment order (frm_Debit_Command, pattern 16) whose line turns from the credit side to the
        // debit side: the closing line carries the balance on the credit side only.
        [Fact]
        public void A_payment_order_turned_to_the_debit_side_closes_on_one_side()
        {
            using (var frm = new frm_Debit_Command(-1, DAL_SETTING.Setting_Form_Get(16)))
            {
                frm.Show();
                Stock.Field<usc_account>(frm, "usc_account1").SetValue(1);
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", 12);
                Stock.Call(frm, "dgv_SetValue", 0, "det_maduin", 0m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_loaner", 500m);
                Stock.Call(frm, "Calculate_Sum");
                Stock.Call(frm, "dgv_SetValue", 0, "det_maduin", 800m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_loaner", 0m);
                Stock.Call(frm, "Calculate_Sum");
                var closing = ((Debit)Stock.Call(frm, "Build_Debit")).dt_dets.Rows.Cast<DataRow>().Single(r => r["det_kind"].ToString() == "command");
                Assert.Equal(0m, Convert.ToDecimal(closing["det_maduin"]));
                Assert.Equal(800m, Convert.ToDecimal(closing["det_loaner"]));
            }
        }

        // The instalments due (frm_Bill_Reminder): a sale bill's open instalment due tomorrow is
        // listed with its bill and account, the key columns hidden.
        [Fact]
        public void The_instalments_screen_lists_a_due_instalment()
        {
            int client = Ledger.Account("زبون الأقساط", 2);
            var payment = new DataTable();
            payment.Columns.Add("pay_date", typeof(DateTime));
            payment.Columns.Add("pay_amount", typeof(decimal));
            payment.Columns.Add("pay_note", typeof(string));
            payment.Rows.Add(DateTime.Today.AddDays(1), 300m, "");
            var b = new BILL { BIL_NUMBER = DAL_BILL.Bill_New_NO(3), BIL_KIND = "sell", BIL_DATE = new DateTime(2026, 5, 1), ACC_ID = client, ACC_ID_CACH = client, CUR_ID = 0, CUR_PRICE = 1,
                BIL_TOTAL = 900, BIL_NET = 900, setting_form = DAL_SETTING.Setting_Form_Get(3), dt_payment = payment };
            int bill = DAL_BILL.BILL_ADD(b).Value;

            using (var frm = new frm_Bill_Reminder())
            {
                frm.Show();
                var dgv = Stock.Field<GridView>(frm, "dgv");
                int row = Enumerable.Range(0, dgv.RowCount).Single(i => Convert.ToInt32(dgv.GetRowCellValue(i, "bil_id")) == bill);
                Assert.Equal(client, Convert.ToInt32(dgv.GetRowCellValue(row, "acc_id")));
                Assert.Equal(1, Convert.ToInt32(dgv.GetRowCellValue(row, "days_diff")));
                Assert.False(dgv.Columns["acc_id"].Visible);
                Assert.Equal("الايام", dgv.Columns["days_diff"].Caption);
            }
        }

        // The recycle bin from the dashboard panel (pnl_Recycle_MouseClick, no saved filter): it opens
        // with its condition dialog, and the dialog's choice lists a deleted bill.
        [Fact]
        public void The_recycle_bin_lists_a_deleted_bill()
        {
            var main = Ledger.Opened();
            int client = Ledger.Account("زبون الحذف", 2);
            int bill = Ledger.Sale(client, 120, new DateTime(2026, 8, 3));
            DAL_BILL.BILL_DELETE(new BILL { BIL_ID = bill }, "");

            Stock.Call(main, "pnl_Recycle_MouseClick", null, null);
            var frm = main.OwnedForms.OfType<frm_Recycle>().Last();
            try
            {
                var cond = frm.OwnedForms.OfType<frm_Cond_Recycle>().Single();
                var kinds = Stock.Field<CheckedListBoxControl>(cond, "lst_source");
                kinds.SetItemChecked(Enumerable.Range(0, kinds.ItemCount).Single(i => kinds.GetItemValue(i).ToString() == "3"), true);
                Stock.Field<CheckBox>(cond, "chk_delete").Checked = true;
                Stock.Field<DateTimePicker>(cond, "dtp_start").Value = new DateTime(2026, 1, 1);
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);

                var rows = (DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd").DataSource;
                Assert.Contains(rows.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["bil_id"]) == bill && r["bil_kind"].ToString() == "sell");
            }
            finally
            {
                frm.Dispose();
            }
        }

        // Opens the trading account of 2026 with all material kinds ticked and waits until it is worked out.
        static frm_Account_End Trading_Account()
        {
            var frm = new frm_Account_End(new Parm { ACC_ID = 0, acc_name = "المتاجرة", start_date = new DateTime(2026, 1, 1), end_date = new DateTime(2026, 12, 31), cnt_id = -1 });
            frm.Show();
            var cond = frm.OwnedForms.OfType<frm_Cond_End>().Single();
            Stock.Field<CheckedListBoxControl>(cond, "lst_kind").SetItemChecked(0, true);
            Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);
            var work = Stock.Field<System.ComponentModel.BackgroundWorker>(frm, "backgroundWorker1");
            while (work.IsBusy)
                Application.DoEvents();
            return frm;
        }

        // The trading account (frm_Account_End through its dialog frm_Cond_End, all material kinds):
        // the closing stock includes the trading goods (kind 0) bought in the period.
        [Fact]
        public void The_trading_account_shows_the_closing_stock_of_trading_goods()
        {
            var mat = Stock.Material("بضاعة الحساب الختامي", "fa-1", Stock.Category("fa"));
            DAL_BILL.BILL_ADD(Stock.Bill(DAL_SETTING.Setting_Form_Get(1), DAL_BILL.Bill_New_NO(1), new DateTime(2026, 2, 1), mat.mat_id, 10, 100));
            using (var frm = Trading_Account())
            {
                var closing = Stock.Field<DataTable>(frm, "dt_trading").Rows[0];
                Assert.StartsWith("بضاعة", closing["acc_name2"].ToString());
                Assert.True(Convert.ToDecimal(closing["loaner"]) >= 1000m);
            }
        }

        // The trading account (frm_Account_End, all material kinds) with a loss: goods bought dear
        // and sold cheap put the loss on the credit side, and both final totals show the debit total.
        [Fact]
        public void The_trading_account_with_a_loss_shows_the_debit_total_as_both_final_totals()
        {
            var mat = Stock.Material("بضاعة الخسارة", "loss-1", Stock.Category("loss"));
            DAL_BILL.BILL_ADD(Stock.Bill(DAL_SETTING.Setting_Form_Get(1), DAL_BILL.Bill_New_NO(1), new DateTime(2026, 3, 1), mat.mat_id, 10, 1000000));
            DAL_BILL.BILL_ADD(Stock.Bill(DAL_SETTING.Setting_Form_Get(3), DAL_BILL.Bill_New_NO(3), new DateTime(2026, 3, 2), mat.mat_id, -10, 1));
            using (var frm = Trading_Account())
            {
                Assert.Equal("اجمالي الخسارة", Stock.Field<Control>(frm, "label2").Text);
                string debit = Stock.Field<Control>(frm, "txt_maduin").Text;
                Assert.Equal(debit, Stock.Field<Control>(frm, "txt_maduin_final").Text);
                Assert.Equal(debit, Stock.Field<Control>(frm, "txt_loaner_final").Text);
            }
        }
    }
}
