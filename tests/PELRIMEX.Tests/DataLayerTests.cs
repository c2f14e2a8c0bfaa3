/*
 * Runs screens, reports and data-layer calls against the single scratch company that the "company"
 * collection shares, with each test adding its own categories, materials, accounts and bills dated
 * now. Form tests call Show, find the conditions form among OwnedForms, set its controls, and
 * invoke private handlers by name through Stock.Call. Results are then read from a grid's
 * DataSource or from a direct select. Tests share one database and the static DAL_GENERAL state,
 * so each picks out its own rows by id or unique name and never relies on total counts.
 */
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
    /// <summary>The reports, basic data, seed rows and settings that read the data layer's rows, tried with data dated today.</summary>
    [Collection("company")]
    public class DataLayerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; the same call
        /// returns the main window in the Drive backup test.
        /// </summary>
        public DataLayerTests() { Ledger.Opened(); }

        /// <summary>
        /// The cast expects the named grid to be bound to a DataTable; any other source type throws
        /// InvalidCastException here.
        /// </summary>
        static DataTable Rows(object frm, string grid)
        {
            return (DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, grid).DataSource;
        }

        // A sale bill's journal entry carries the bill's day: the trial balance up to today, its
        // default end, takes a bill made today.
        [Fact]
        public void A_bill_made_today_is_in_the_trial_balance_up_to_today()
        {
            int client = Ledger.Account("زبون اليوم", 2);
            // A sale of 700 to the new customer, dated now so that it falls inside the period
            // ending today.
            Ledger.Sale(client, 700, DateTime.Now);

            using (var frm = new frm_Accounts_Trial(new Parm { cnt_id = -1, acc_name = "" }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Trail>().Single();
                // Starts on 1 January 2026, the first day of the year the fixture gives the
                // company.
                Stock.Field<DateTimePicker>(cond, "dtp_start").Value = new DateTime(2026, 1, 1);
                Stock.Field<DateTimePicker>(cond, "dtp_end").Value = DateTime.Today;
                Stock.Field<CheckBox>(cond, "chk_balance").Checked = true;
                Stock.Field<CheckBox>(cond, "chk_now").Checked = true;
                Stock.Field<LookUpEdit>(cond, "cbo_currency").EditValue = 0;
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);

                var rows = ((DataTable)Stock.Field<DevExpress.XtraTreeList.TreeList>(frm, "TreeList1").DataSource).Rows.Cast<DataRow>();
                // Single fails if the customer has no row or more than one; its now_maduin column
                // must hold exactly the sale's 700.
                Assert.Equal(700m, (decimal)rows.Single(r => Convert.ToInt32(r["acc_id"]) == client)["now_maduin"]);
            }
        }

        // The material sales by region report (frm_Material_Region and its conditions) counts the
        // units sold today when the period ends today.
        [Fact]
        public void The_sales_by_region_report_counts_the_units_sold_today()
        {
            int cat = Stock.Category("rg");
            var m = Stock.Material("عصير", "rg-1", cat);
            // A new region created with id -1, the value these tests pass for every new row; the
            // customer below is placed in it through PTH_ID.
            int path = DAL_DT.PATH_ADD(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NAME_VALUE = "المنطقة الشمالية", FIELD_NUMBER_VALUE = "41" });
            var client = new ACCOUNT { ACC_NAME = "زبون المنطقة", PARENT_ID = 2, ACC_KIND = 1, ACC_REFRENCE = 2, acc_status = true, PTH_ID = path };
            // The account number is generated under parent 2 before the account is added.
            client.ACC_NUMBER = (int)DAL_ACCOUNT.ACCOUNT_ID_GENERATE(2, 1);
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("sell");
            // The sale line carries quantity -40 at price 2, and the report is expected to count
            // it as 40 units sold.
            BILL b = Stock.Bill(sell, DAL_BILL.Bill_New_NO(sell.form_id), DateTime.Now, m.mat_id, -40, 2);
            // The bill is pointed at the region's customer, as both ACC_ID and ACC_ID_CACH, before
            // it is saved.
            b.ACC_ID = b.ACC_ID_CACH = DAL_ACCOUNT.ADD(client).Value;
            DAL_BILL.BILL_ADD(b);

            using (var frm = new frm_Material_Region(new Parm()))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Material_Region>().Single();
                Stock.Field<DateTimePicker>(cond, "dtp_start").Value = DateTime.Today;
                Stock.Field<DateTimePicker>(cond, "dtp_end").Value = DateTime.Today;
                // Limiting the report to this test's own category keeps materials from other tests
                // out of the sum.
                Stock.Field<LookUpEdit>(cond, "cbo_group").EditValue = cat;
                Stock.Field<LookUpEdit>(cond, "cbo_currency").EditValue = 0;
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);

                // The report has one column per material, named by its id; the brackets let
                // Compute accept a numeric column name, and the sum runs over every region row.
                Assert.Equal(40m, Convert.ToDecimal(Rows(frm, "grd").Compute("sum([" + m.mat_id + "])", "")));
            }
        }

        // Basic data → currencies: a new currency takes the next id (the local currency keeps 0).
        [Fact]
        public void A_currency_is_added_under_the_next_id()
        {
            // Read before the add, so if the largest id is 1, next is 2, the name is "يورو 2" and
            // the number "102"; a name and number built from next stay unique when several
            // currencies are added.
            int next = Convert.ToInt32(DAL_GENERAL.select("select max(cur_id)+1 from dt_currency").Rows[0][0]);
            int id = DAL_DT.CURRENCY_ADD(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NAME_VALUE = "يورو " + next, FIELD_NUMBER_VALUE = (100 + next).ToString(), cur_price = 1.1m, cur_accourt = 2 });

            // The id the add returns must be exactly max+1, with no gap.
            Assert.Equal(next, id);
            Assert.Equal("يورو " + next, DAL_GENERAL.select("select cur_name from dt_currency where cur_id=@parm1", id).Rows[0][0]);
        }

        // Restaurant → settings (frm_Rest_Settings) opens with its items grouped by their group,
        // each with its group's number and its material.
        [Fact]
        public void The_restaurant_settings_open_with_their_groups()
        {
            int cat = Stock.Category("rs");
            var m = Stock.Material("قهوة", "rs-1", cat);
            // The group's number 71 is stored as text and read back as an integer from grp_number.
            int grp = DAL_DT.Group_Add(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NAME_VALUE = "مشروبات ساخنة", FIELD_NUMBER_VALUE = "71" });
            // The menu item links the new group to the stock material, whose short name the grid
            // shows as mat_short.
            DAL_DT.Material_Add(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NAME_VALUE = "قهوة وسط", FIELD_NUMBER_VALUE = "1", grp_id = grp, mat_id = m.mat_id, mat_price_status = true });

            using (var frm = new frm_Rest_Settings(false))
            {
                frm.Show();
                // Exactly one grid row must carry this group's id.
                DataRow row = Rows(frm, "grd_material").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["grp_id"]) == grp);
                Assert.Equal("مشروبات ساخنة", row["grp_name"]);
                Assert.Equal(71, Convert.ToInt32(row["grp_number"]));
                Assert.Equal("قهوة", row["mat_short"]);
            }
        }

        // The materials tree (frm_Material_Tree) opens with its materials and their balance.
        [Fact]
        public void The_materials_tree_shows_a_material_with_its_balance()
        {
            int cat = Stock.Category("lb");
            var m = Stock.Material("مصباح", "lb-1", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            // A purchase of 12 at 3, the only movement of this material, so its balance is 12.
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, m.mat_id, 12, 3));

            using (var frm = new frm_Material_Tree())
            {
                frm.Show();
                DataRow row = Rows(frm, "grd").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["mat_id"]) == m.mat_id);
                Assert.Equal(12m, Convert.ToDecimal(row["mat_balance"]));
            }
        }

        // A file dragged onto the materials tree (frm_Material_Tree) is not taken, so no drop
        // follows that would look for a dragged category node.
        [Fact]
        public void A_file_dragged_onto_the_materials_tree_is_not_taken()
        {
            using (var frm = new frm_Material_Tree())
            {
                frm.Show();
                // A shell file list rather than a tree node; Copy and Move are allowed and the
                // effect starts at None.
                var drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "صورة.png" }), 0, 0, 0, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.None);
                Stock.Call(frm, "trv_catagory_DragEnter", null, drag);
                // The DragEnter handler must leave the effect at None, so the file is refused.
                Assert.Equal(DragDropEffects.None, drag.Effect);
            }
        }

        // A folder of the archive tree (frm_Archive_Tree) dragged onto another moves its documents
        // row under that folder.
        [Fact]
        public void An_archive_folder_dropped_on_another_moves_under_it()
        {
            // Two top-level folders (parent_id 0) inserted directly with SQL; doc_kind 0 is passed
            // for both, and doc_id is assigned by the database.
            DAL_GENERAL.one_op("insert into documents(parent_id,doc_kind,doc_name) values(0,0,'أرشيف منقول'),(0,0,'أرشيف الهدف')");
            string moved = DAL_GENERAL.select("select doc_id from documents where doc_name='أرشيف منقول'").Rows[0][0].ToString();
            string target = DAL_GENERAL.select("select doc_id from documents where doc_name='أرشيف الهدف'").Rows[0][0].ToString();
            using (var frm = new frm_Archive_Tree())
            {
                frm.Show();
                var trv = Stock.Field<TreeView>(frm, "trv_catagory");
                // Nodes.Find with false searches only the top level, by key, so both folders must
                // be keyed by their doc_id at the root.
                TreeNode node = trv.Nodes.Find(moved, false)[0], onto = trv.Nodes.Find(target, false)[0];
                // DragEventArgs carries screen coordinates, so a point 2 pixels inside the target
                // node is converted from tree to screen coordinates.
                var at = trv.PointToScreen(new System.Drawing.Point(onto.Bounds.X + 2, onto.Bounds.Y + 2));
                var drop = new DragEventArgs(new DataObject(node), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move);
                // The yes answer is arranged before the handler is called, because it is needed
                // while the drop runs.
                Stock.Answer<frm_Message_Delete>(f => Stock.Call(f, "btn_yes_Click", null, EventArgs.Empty));
                Ledger.Answering(() => Stock.Call(frm, "trv_catagory_DragDrop", null, drop));
                // The same node object must now sit under the target; the database check follows
                // once the form has closed.
                Assert.Same(onto, node.Parent);
            }
            Assert.Equal(target, DAL_GENERAL.select("select parent_id from documents where doc_id=" + moved).Rows[0][0].ToString());
        }

        // The stock count (frm_Material_Inventory): a count above the book balance makes a stock-in
        // bill of the difference, one below it a stock-out bill.
        [Fact]
        public void A_stock_count_makes_its_stock_in_and_stock_out_bills()
        {
            int cat = Stock.Category("sk");
            var more = Stock.Material("مسطرة", "sk-1", cat);
            var less = Stock.Material("قلم", "sk-2", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            // Each material is bought 10 at 1, so each book balance is 10.
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, more.mat_id, 10, 1));
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, less.mat_id, 10, 1));
            Stock.Lists();

            using (var frm = new frm_Material_Inventory(new Parm { show_cond = true, end_date = DateTime.Today }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Material_Inventory>().Single();
                // With the materials of no balance shown: the save's refresh looks each material up in the grid.
                Stock.Field<CheckBox>(cond, "chk_zero").Checked = true;
                Stock.Call(cond, "btn_ok_Click", null, null);
                DataTable counted = Stock.Field<DataTable>(frm, "dt_source");
                // A count of 13 against 10 should give a stock-in bill of 3.
                counted.Select("mat_id=" + more.mat_id)[0]["new_quntity"] = 13;
                // A count of 7 against 10 should give a stock-out bill of 3.
                counted.Select("mat_id=" + less.mat_id)[0]["new_quntity"] = 7;
                // The save then asks whether to open its bills: the answer is no.
                EventHandler idle = null;
                // The handler is declared as null first so that the lambda can refer to itself; it
                // unsubscribes before closing, so only the first visible message box is closed.
                idle = (s, e) =>
                {
                    // The box is found by its type name, because a message box shown by the save
                    // does not belong to this test.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible);
                    if (box == null) return;
                    Application.Idle -= idle;
                    box.Close();
                };
                Application.Idle += idle;
                Ledger.Answering(() => Stock.Call(frm, "Jard_Update_Click"));
            }

            // The balances after the count must equal the counted quantities, 13 and 7.
            Assert.Equal(13m, DAL_MATERIAL.Material_Balance_NOW(more.mat_id, -1));
            Assert.Equal(7m, DAL_MATERIAL.Material_Balance_NOW(less.mat_id, -1));
        }

        // Expiry dates (frm_Store_Enddate, opened with no end date as its menu opens it): fewer than
        // thirty days left lists a purchase expiring in ten days.
        [Fact]
        public void Expiry_dates_list_a_material_expiring_within_the_chosen_days()
        {
            int cat = Stock.Category("ed");
            var m = Stock.Material("حليب", "ed-1", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            // A purchase of 6 at 2.
            BILL b = Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, m.mat_id, 6, 2);
            // The bill's detail table has no expiry column by default; adding one that already
            // existed would throw DuplicateNameException.
            b.DT_DETAILS.Columns.Add("DET_ENDDATE", typeof(DateTime));
            // Expiry ten days ahead, inside the thirty-day window, so remain_days is 10.
            b.DT_DETAILS.Rows[0]["DET_ENDDATE"] = DateTime.Today.AddDays(10);
            DAL_BILL.BILL_ADD(b);

            using (var frm = new frm_Store_Enddate(new Parm { parent_id = -1, type = 3, value = "30" }))
            {
                frm.Show();
                DataRow row = Rows(frm, "grd").Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["mat_id"]) == m.mat_id);
                Assert.Equal(10, Convert.ToInt32(row["remain_days"]));
                // The balance shown is the whole purchased quantity of 6.
                Assert.Equal(6m, Convert.ToDecimal(row["mat_balance"]));
            }
        }

        // Receivables ageing (DAL_REPORT.Debit_Age, frm_Account_Age): a customer's bill of today is
        // 0 days old at the period's end, and the purchases account is no receivable.
        [Fact]
        public void The_receivables_ageing_lists_customers_and_ages_a_bill_from_today()
        {
            int client = Ledger.Account("زبون الأعمار", 2);
            // A sale of 250 today to the new customer, which is expected to remain fully unpaid.
            Ledger.Sale(client, 250, DateTime.Now);
            int cat = Stock.Category("ag");
            var m = Stock.Material("سكر", "ag-1", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            // A purchase of 5 at 4, so that the purchases account has a movement the ageing must
            // not list.
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, m.mat_id, 5, 4));

            // The period ends on 31 December 2026, the end of the fixture's financial year.
            var rows = DAL_REPORT.Debit_Age(new Parm { type = 0, ACC_ID = -1, cur_id = 0, cur_price = 1, end_date = new DateTime(2026, 12, 31) }).Rows.Cast<DataRow>();

            DataRow mine = rows.Single(r => Convert.ToInt32(r["acc_id"]) == client);
            Assert.Equal(250m, Convert.ToDecimal(mine["remain"]));
            Assert.Equal(0, Convert.ToInt32(mine["age"]));
            // The buy pattern's bill account has a movement now, yet it must not appear among the
            // receivables.
            Assert.DoesNotContain(rows, r => Convert.ToInt32(r["acc_id"]) == buy.acc_id_bill);
        }

        // Sales bill profits (frm_Bills_Winer with its conditions): ten bought at 5, four sold at 8
        // today, a profit of 12 by the moving average; yesterday's sale is outside today's period.
        [Fact]
        public void The_bill_profits_report_shows_a_sale_profit()
        {
            int cat = Stock.Category("bw");
            var m = Stock.Material("زيت", "bw-1", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy"), sell = DAL_SETTING.Setting_Form_Get("sell");
            // Dated a minute earlier, so the purchase of 10 at 5 comes before the sale in the
            // moving average.
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now.AddMinutes(-1), m.mat_id, 10, 5));
            // Four sold at 8: the cost is 4 × 5 = 20, the revenue is 32, and the profit is 32 − 20
            // = 12.
            int bill = DAL_BILL.BILL_ADD(Stock.Bill(sell, DAL_BILL.Bill_New_NO(sell.form_id), DateTime.Now, m.mat_id, -4, 8)).Value;
            // One unit sold yesterday, which today's period must leave out.
            int earlier = DAL_BILL.BILL_ADD(Stock.Bill(sell, DAL_BILL.Bill_New_NO(sell.form_id), DateTime.Now.AddDays(-1), m.mat_id, -1, 8)).Value;

            using (var frm = new frm_Bills_Winer(new Parm()))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Bill_Winer>().Single();
                var kinds = Stock.Field<CheckedListBoxControl>(cond, "lst_source");
                // Only the sell pattern is checked in the source list; the helper takes the
                // control by ref.
                Program.CheckList_Set_Value(ref kinds, sell.form_id.ToString());
                Stock.Field<LookUpEdit>(cond, "cbo_currency").EditValue = 0;
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);
                var grid = Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "grd");
                // The grid is bound after btn_ok_Click returns, so the loop pumps messages for up
                // to 60 seconds until a DataTable arrives; if none arrives in time, the cast below
                // throws.
                var until = DateTime.Now.AddSeconds(60);
                while (!(grid.DataSource is DataTable) && DateTime.Now < until)
                    Application.DoEvents();

                DataRow row = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["bil_id"]) == bill);
                Assert.Equal(20m, Convert.ToDecimal(row["TotalCost"]));
                Assert.Equal(12m, Convert.ToDecimal(row["NetProfit"]));
                Assert.DoesNotContain(((DataTable)grid.DataSource).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["bil_id"]) == earlier);
            }
        }

        // A new company's stock-out bill (frm_Bill on the output form) saves with the pattern's
        // default accounts, and the Drive backups are kept by count.
        [Fact]
        public void A_stock_out_bill_saves_with_its_pattern_default_accounts()
        {
            int cat = Stock.Category("so");
            Stock.Material("سلك", "so-1", cat);
            Stock.Lists();
            SETTING_FORM output = DAL_SETTING.Setting_Form_Get("output");
            // Set on this copy of the output pattern before the bill form is built from it.
            output.print_after_save = 2;
            int number;
            using (var frm = new frm_Bill(output, -1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                // The material number, the quantity 2 and the price 5 are typed into the first
                // line, as a user would enter them.
                Stock.Type(lines, 0, "mat_number", "so-1");
                Stock.Type(lines, 0, "det_quntity", 2m);
                Stock.Type(lines, 0, "det_single_price", 5m);
                // The bill number is read before saving, because the saved bill is then looked up
                // by pattern and number.
                number = int.Parse(Stock.Field<Control>(frm, "txt_bil_no").Text);
                Ledger.Answering(() => Stock.Call(frm, "btn_save_Click"));
            }

            DataTable saved = DAL_GENERAL.select("select acc_id from bill where form_id=@parm1 and bil_number=@parm2", output.form_id, number);
            // With no account chosen on the form, the saved bill must carry the pattern's default
            // client account.
            Assert.Equal(output.acc_id_client, Convert.ToInt32(saved.Rows[0][0]));
            // A limit above 1 is what lets the two backups in the Drive test both survive cleanup.
            Assert.True(DAL_GENERAL.current_settings.idrive_max_file > 1);
        }

        // A new company's attendance voucher (frm_Debit_Employee, kind debit_employee) saves a line
        // with no second account against the pattern's default account, and reopens with it.
        [Fact]
        public void An_attendance_voucher_saves_with_its_pattern_default_account()
        {
            int worker = Ledger.Account("عامل الدوام");
            SETTING_FORM attendance = DAL_SETTING.Setting_Form_Get("debit_employee");
            using (var frm = new frm_Debit_Employee(-1, attendance))
            {
                frm.Show();
                // The first line gets the worker, 2 for det_sat and a price of 30, and no second
                // account.
                Stock.Call(frm, "dgv_SetValue", 0, "det_acc_id", worker);
                Stock.Call(frm, "dgv_SetValue", 0, "det_sat", 2m);
                Stock.Call(frm, "dgv_SetValue", 0, "det_single_price", 30m);
                Ledger.Answering(() => Stock.Call(frm, "btn_save_Click"));
            }

            // The largest deb_id for this pattern is taken as the voucher just saved.
            int deb = Convert.ToInt32(DAL_GENERAL.select("select max(deb_id) from debit where form_id=@parm1", attendance.form_id).Rows[0][0]);
            // The pattern's default account is the wages account.
            Assert.Equal("الرواتب والأجور", DAL_ACCOUNT.GET(attendance.acc_id_bill.Value).ACC_NAME);
            using (var frm = new frm_Debit_Employee(deb, attendance))
            {
                frm.Show();
                var dgv = Stock.Field<GridView>(frm, "dgv_details");
                Assert.Equal(worker, Convert.ToInt32(dgv.GetRowCellValue(0, "det_acc_id")));
                // The second account, left empty on entry, reopens as the pattern's default
                // account.
                Assert.Equal(attendance.acc_id_bill, Convert.ToInt32(dgv.GetRowCellValue(0, "det_acc_id2")));
                Assert.Equal(DateTime.Today, Stock.Field<DateTimePicker>(frm, "dtp_date").Value.Date);
            }
        }

        // Two Drive backups as the main window sends them (bw_backup_email_RunWorkerCompleted):
        // the folder made on the first backup takes it, and the cleanup keeps both.
        [Fact]
        public void Two_Drive_backups_stay_in_the_backup_folder()
        {
            MainForm main = Ledger.Opened();
            // UploadFileAsync reports its progress through the window's Invoke, which needs its handle.
            IntPtr handle = main.Handle;
            // A unique temporary path per run; the backup files end up under its تداول subfolder,
            // where the count below reads them.
            string drive = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "drive-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("PELRIMEX_DRIVE_FOLDER", drive);
            // A Drive service with an empty initializer, so no credentials are supplied.
            var service = new Google.Apis.Drive.v3.DriveService(new Google.Apis.Services.BaseClientService.Initializer());
            string folder = Wait(General.CreateFolderAsync(service, "تداول"));
            foreach (string name in new[] { "a.zip", "b.zip" })
            {
                // The source files sit beside the folder, at drive + "-a.zip", not inside it, so
                // they are not among the files counted.
                string file = drive + "-" + name;
                System.IO.File.WriteAllText(file, name);
                Wait((System.Threading.Tasks.Task)Stock.Call(main, "UploadFileAsync", service, file, folder));
                // Cleanup runs after each upload, with the company's file limit, as the main
                // window does it.
                Wait(General.CleanupFolderAsync(service, folder, DAL_GENERAL.current_settings.idrive_max_file));
            }
            // Looking the folder up by name must return the id made on the first backup, so no
            // second folder was created.
            Assert.Equal(folder, Wait(General.FindFolderIdByNameAsync(service, "تداول")));
            Assert.Equal(2, System.IO.Directory.GetFiles(System.IO.Path.Combine(drive, "تداول")).Length);
            Environment.SetEnvironmentVariable("PELRIMEX_DRIVE_FOLDER", null);
            System.IO.Directory.Delete(drive, true);
            System.IO.File.Delete(drive + "-a.zip");
            System.IO.File.Delete(drive + "-b.zip");
        }

        /// <summary>
        /// Waits for the task while the message loop keeps running, then returns its result.
        /// </summary>
        static T Wait<T>(System.Threading.Tasks.Task<T> task)
        {
            Wait((System.Threading.Tasks.Task)task);
            return task.Result;
        }

        static void Wait(System.Threading.Tasks.Task task)
        {
            // Application.DoEvents lets work posted back to this thread, such as the upload's
            // Invoke, run; blocking on the task here instead could hang.
            while (!task.IsCompleted)
                Application.DoEvents();
            // The task has already finished; Wait rethrows any fault it ended with, wrapped in an
            // AggregateException.
            task.Wait();
        }

        // Local settings → fonts and colours (frm_Setting_Shortcut, page 0) saves and writes the
        // regional settings to the registry.
        [Fact]
        public void Fonts_and_colours_save_with_the_regional_settings()
        {
            using (var frm = new frm_Setting_Shortcut(0))
            {
                frm.Show();
                // The save is run with page 0, the fonts and colours page, open.
                Ledger.Answering(() => Stock.Call(frm, "tsb_save_ItemClick", null, null));
            }

            // OpenSubKey returns null when the key is missing, in which case the next line throws.
            var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International\\Geo");
            Assert.Equal("SY", key.GetValue("Name"));
        }

        // The manufacturing report (DAL_MANFACT.Manfact_Report) lists the finished product of an
        // operation saved today by frm_Man_Bill, whose bills take the seeded client accounts.
        [Fact]
        public void The_manufacturing_report_lists_the_product_of_an_operation()
        {
            int cat = Stock.Category("mn");
            var raw = Stock.Material("قماش", "mn-1", cat);
            var product = Stock.Material("قميص", "mn-2", cat);
            SETTING_FORM buy = DAL_SETTING.Setting_Form_Get("buy");
            // Ten of the raw material are bought at 2, so the 3 used by the operation are in
            // stock.
            DAL_BILL.BILL_ADD(Stock.Bill(buy, DAL_BILL.Bill_New_NO(buy.form_id), DateTime.Now, raw.mat_id, 10, 2));
            Stock.Lists();
            using (var frm = new frm_Man_Bill(-1))
            {
                frm.Show();
                var lines = Stock.Field<GridView>(frm, "dgv_details");
                // The first line uses 3 of the raw material; the second, marked with the
                // manufactured kind, produces 5 of the product.
                Stock.Type(lines, 0, "mat_number", "mn-1");
                Stock.Type(lines, 0, "det_quntity", 3m);
                Stock.Type(lines, 1, "mat_number", "mn-2");
                Stock.Type(lines, 1, "det_kind_name", "مادة مصنعة");
                Stock.Type(lines, 1, "det_quntity", 5m);
                Stock.Call(frm, "btn_save_Click");
            }

            // Today's operations, with -1 for both id and parent_id.
            var rows = DAL_MANFACT.Manfact_Report(new Parm { start_date = DateTime.Today, end_date = DateTime.Today, id = -1, parent_id = -1 }).Rows.Cast<DataRow>();
            Assert.Equal(5m, Convert.ToDecimal(rows.Single(r => Convert.ToInt32(r["mat_id"]) == product.mat_id)["det_quntity"]));
            // The product has no other movement, so its balance is exactly the 5 produced.
            Assert.Equal(5m, DAL_MATERIAL.Material_Balance_NOW(product.mat_id, -1));
        }
    }
}
