using DAL;
using MODEL;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class MaterialTests
    {
        // The material card (frm_Medicin): the user fills the card, its save checks and builds the
        // material and hands it to DAL_MATERIAL.Material_Add; it reads back as entered.
        [Fact]
        public void A_material_entered_on_its_card_is_saved_and_read_back()
        {
            int cat = Stock.Category("mt");
            Stock.Lists();
            using (var frm = new frm_Medicin(DAL_MATERIAL.Material_All_Get("")))
            {
                frm.Show();
                Stock.Field<Control>(frm, "txt_med_name").Text = "قلم أزرق";
                Stock.Field<DevExpress.XtraEditors.TreeListLookUpEdit>(frm, "cbo_parent").EditValue = cat;
                Stock.Field<Control>(frm, "txt_numbre").Text = "mt-101";
                Stock.Field<Control>(frm, "txt_price1").Text = "150";
                Stock.Field<Control>(frm, "cbo_unit1").Text = "قطعة";
                Assert.True((bool)Stock.Call(frm, "check_input"));
                var mat = (MATERIAL)Stock.Call(frm, "buildObject");

                int? id = DAL_MATERIAL.Material_Add(mat);

                var back = DAL_MATERIAL.Material_Get(id.Value, out int n);
                Assert.Equal(1, n);
                Assert.Equal("قلم أزرق", back.mat_name);
                Assert.Equal("mt-101", back.mat_number);
                Assert.Equal(cat, back.parent_id);
                Assert.Equal(150m, back.mat_price1);
                Assert.Equal("قطعة", back.mat_unit);
                Assert.Equal(back.mat_id, DAL_MATERIAL.Material_Get("009mt-101", null, null, out n).mat_id);
            }
        }

        // A material's number is its own, and so is its name under one category: a second card with
        // either is refused, and the card tells the two apart by looking the number up.
        [Fact]
        public void A_taken_material_number_or_name_is_refused()
        {
            int cat = Stock.Category("mr");
            Stock.Material("مسطرة", "mr-1", cat);

            Assert.Equal(-1, DAL_MATERIAL.Material_Add(new MATERIAL { mat_name = "مسطرة خشب", mat_number = "mr-1", parent_id = cat, mat_code = ",mr-1x," }));
            Assert.Equal(-2, DAL_MATERIAL.Material_Add(new MATERIAL { mat_name = "مسطرة", mat_number = "mr-2", parent_id = cat, mat_code = ",mr-2," }));
            Assert.Equal(-1, DAL_MATERIAL.Material_Get(mat_number: "mr-2", rowsAffected: out int rows).mat_id);
            var other = Stock.Material("مسطرة حديد", "mr-3", cat);
            other.mat_number = "mr-1";
            Assert.False(DAL_MATERIAL.Material_Update(other));
        }

        // The Excel import of materials (frm_material_import, opened from the material tree): the sheet
        // the user picks is read through OleDb, a row already held is marked, and saving adds the
        // others under the sheet's group with their barcode and price.
        [Fact]
        public void The_excel_import_reads_the_rows_of_the_sheet_and_adds_the_new_materials()
        {
            int cat = Stock.Category("xl");
            Stock.Material("سلك نحاس", "xl-1", cat);
            Stock.Lists();
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t_stock_" + Guid.NewGuid().ToString("N") + ".xlsx");
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            string[][] cells =
            {
                new[] { "اسم المادة", "المجموعة", "الباركود", "سعر المفرق" },
                new[] { "سلك نحاس", "فهرس xl", "7001", "10" },
                new[] { "مفتاح كهرباء", "أدوات كهربائية", "7002", "25" },
                new[] { "قاطع", "أدوات كهربائية", "7003", "40" },
            };
            for (int r = 0; r < cells.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            using (var file = System.IO.File.Create(path)) book.Write(file);
            try
            {
                using (var frm = new frm_material_import())
                {
                    Stock.Pick(path);
                    frm.Show();
                    var rows = (DataTable)Stock.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource;
                    Assert.Equal(new[] { "سلك نحاس", "مفتاح كهرباء", "قاطع" }, rows.Rows.Cast<DataRow>().Select(r => r["اسم المادة"].ToString()));
                    Assert.Equal("موجودة مسبقا", rows.Rows[0]["note"]);

                    // Saving runs the import on the form's background worker; here its work runs in place.
                    Stock.Call(frm, "backgroundWorker1_DoWork", null, new System.ComponentModel.DoWorkEventArgs(null));
                }
                var added = DAL_MATERIAL.Material_Get(",7003,", null, null, out int n);
                Assert.Equal("قاطع", added.mat_name);
                Assert.Equal(40m, added.mat_price3);
                Assert.Equal("أدوات كهربائية", added.parent_name);
                Assert.Equal(1, Convert.ToInt32(DAL_GENERAL.select("select count(*) from material where mat_name=@parm1", "سلك نحاس").Rows[0][0]));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        // A sheet with no group column still loads, and its rows are added (under a group with no name).
        [Fact]
        public void A_sheet_without_a_group_column_is_imported()
        {
            Stock.Lists();
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t_stock_" + Guid.NewGuid().ToString("N") + ".xlsx");
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("اسم المادة");
            sheet.CreateRow(1).CreateCell(0).SetCellValue("مصباح 7101");
            using (var file = System.IO.File.Create(path)) book.Write(file);
            try
            {
                using (var frm = new frm_material_import())
                {
                    Stock.Pick(path);
                    frm.Show();
                    Stock.Call(frm, "backgroundWorker1_DoWork", null, new System.ComponentModel.DoWorkEventArgs(null));
                }
                Assert.Equal(1, Convert.ToInt32(DAL_GENERAL.select("select count(*) from material where mat_name=@parm1", "مصباح 7101").Rows[0][0]));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        // The materials guide (frm_Materials_Edit): a name typed on the blank row and then its category
        // saves the material with the next number of that category.
        [Fact]
        public void A_material_typed_into_the_guide_takes_the_next_number_of_its_category()
        {
            int cat = Stock.Category("355");
            string number = DAL_MATERIAL.Generate_New_Number(cat);
            Stock.Lists();
            using (var frm = new frm_Materials_Edit(null))
            {
                frm.Show();
                var dgv = Stock.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "dgv_details");
                Ledger.Answering(() =>
                {
                    Stock.Type(dgv, 0, "mat_name", "مشبك ورق");
                    Stock.Type(dgv, 0, "parent_name", "فهرس 355");
                });
            }
            var back = DAL_GENERAL.select("select parent_id,mat_number from material where mat_name=@parm1", "مشبك ورق").Rows[0];
            Assert.Equal(cat, Convert.ToInt32(back["parent_id"]));
            Assert.Equal(number, back["mat_number"].ToString());
        }

        // A category renamed in the tree (frm_Material_Tree) with a one-digit number is refused, and
        // keeps its number.
        [Fact]
        public void A_category_renamed_with_a_one_digit_number_keeps_its_number()
        {
            int cat = Stock.Category("mtr");
            Stock.Lists();
            using (var tree = new frm_Material_Tree())
            {
                tree.Show();
                var trv = Stock.Field<TreeView>(tree, "trv_catagory");
                trv.SelectedNode = trv.Nodes.Find(cat.ToString(), true)[0];
                Stock.Call(tree, "men_category_edit_Click", null, EventArgs.Empty);
                trv.Controls.OfType<TextBox>().Single().Text = "7 فهرس";
                Ledger.Answering(() => trv.SelectedNode.EndEdit(false));
            }
            Assert.Equal("mtr", DAL_MATERIAL.Material_Get(cat, out int n).mat_number);
        }

        // The price formula of the materials update (frm_Medicins_Update) is read as its check reads
        // it: "1 000" is a thousand there, and the wholesale price becomes the retail price plus 1000.
        [Fact]
        public void A_price_formula_is_applied_as_its_check_reads_it()
        {
            var m = Stock.Material("دفتر", "pf-1", Stock.Category("pf"));
            DAL_GENERAL.one_op("update material set mat_price3=20 where mat_id=@parm1", m.mat_id);
            Stock.Lists();
            using (var frm = new frm_Medicins_Update(m.mat_id.ToString()))
            {
                frm.Show();
                Stock.Field<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 1;
                Stock.Field<Control>(frm, "txt_price1").Text = "سعر المفرق + 1 000";
                Ledger.Answering(() => Stock.Call(frm, "btn_update_Click", null, EventArgs.Empty));
            }
            Assert.Equal(1020m, DAL_MATERIAL.Material_Get(m.mat_id, out int n).mat_price1);
        }

        // The sales of a group by region (frm_Material_Region): its rows are accounts by day, with a
        // column for each material, so a double click on a row finds no material and opens nothing,
        // and a new bill made from a selected row opens with no lines.
        [Fact]
        public void A_row_of_the_sales_by_region_opens_no_material_and_makes_an_empty_bill()
        {
            int cat = Stock.Category("rw");
            var m = Stock.Material("دفتر رسم", "rw-1", cat);
            // The client lives on a route (dt_path), as the report groups its accounts by route.
            int client = Ledger.Account("زبون المنطقة");
            int route = DAL_DT.ADD(new GENERAL_DT { TABLE_NAME = "dt_path", FIELD_ID_NAME = "pth_id", FIELD_NUMBER_NAME = "pth_number", FIELD_NAME_NAME = "pth_name",
                FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = "81", FIELD_NAME_VALUE = "الحي الشرقي" });
            DAL_GENERAL.one_op("update account set pth_id=@parm1 where acc_id=@parm2", route, client);
            SETTING_FORM sell = DAL_SETTING.Setting_Form_Get("sell");
            BILL b = Stock.Bill(sell, DAL_BILL.Bill_New_NO(sell.form_id), DateTime.Now, m.mat_id, -3, 5);
            b.ACC_ID = client;
            DAL_BILL.BILL_ADD(b);
            Stock.Lists();
            using (var frm = new frm_Material_Region(new Parm { parent_id = cat, start_date = DateTime.Today, end_date = DateTime.Today }))
            {
                frm.Show();
                var cond = frm.OwnedForms.OfType<frm_Cond_Material_Region>().Single();
                Stock.Field<Control>(cond, "txt_cur_price").Text = "1";
                Stock.Call(cond, "btn_ok_Click", null, EventArgs.Empty);
                var dgv = Stock.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "dgv");
                dgv.FocusedRowHandle = 0;
                Assert.Equal(3, Convert.ToInt32(dgv.GetRowCellValue(0, m.mat_id.ToString())));
                Stock.Call(frm, "dgv_DoubleClick", null, EventArgs.Empty);
                Assert.Empty(frm.OwnedForms);
                dgv.SelectRow(0);
                Stock.Field<ToolStripMenuItem>(frm, "men_bill_new").DropDownItems.Cast<ToolStripItem>().First(i => (string)i.Tag == "sell").PerformClick();
                var bill = Application.OpenForms.OfType<frm_Bill>().Last();
                Assert.Equal(DBNull.Value, Stock.Call(bill, "get_dgv_value", 0, "mat_id"));
                bill.Close();
            }
        }
    }

    /// <summary>Materials, stores and bills for the stock tests, and the reflection that reaches a form's own fields, routines and dialogs.</summary>
    internal static class Stock
    {
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// The main window the forms report to (its notifications and images), made but not loaded, and the
        /// shared lists that it loads when a company opens (MainForm.OpenFile) and after a change (bw_fill_medicin), as the forms read them.
        /// </summary>
        public static void Lists()
        {
            var main = typeof(MainForm).Assembly.GetType("PELRIMEX.Program").GetField("main_form_refernce");
            if (main.GetValue(null) == null) main.SetValue(null, new MainForm());
            Call(main.GetValue(null), "bw_fill_medicin_DoWork", null, null);
            DAL_GENERAL.dt_cur = DAL_GENERAL.select("select cur_id,cur_image,cur_name,cur_formate,cur_accourt,cur_div,cur_price,cur_part,cur_name_en,cur_part_en  from dt_currency order by cur_id");
            DAL_GENERAL.dt_unit1 = DAL_GENERAL.select("select distinct mat_unit from material where  mat_unit <>''  ");
            DAL_GENERAL.dt_unit2 = DAL_GENERAL.select("select distinct mat_unit2 from material where  mat_unit2 <>'' ");
            DAL_GENERAL.dt_type = DAL_GENERAL.select("select distinct mat_type from material where  mat_type <>'' ");
        }

        /// <summary>
        /// Types a value into a cell of a form's grid, as a user does: the cell takes the focus, its editor
        /// opens, the text is typed and the editor closes (a cell whose editor is a drop-down takes the value).
        /// </summary>
        public static void Type(DevExpress.XtraGrid.Views.Grid.GridView grid, int row, string field, object value)
        {
            grid.FocusedRowHandle = row;
            grid.FocusedColumn = grid.Columns[field];
            grid.ShowEditor();
            var cells = grid.GridControl.Controls.OfType<DataGridView>().FirstOrDefault();
            if (cells != null && cells.IsCurrentCellInEditMode && cells.EditingControl != null)
            {
                cells.EditingControl.Text = Convert.ToString(value, CultureInfo.InvariantCulture);
                cells.NotifyCurrentCellDirty(true);
                grid.CloseEditor();
            }
            else
                grid.SetRowCellValue(row, field, value);
        }

        /// <summary>
        /// Answers the next window of type T that the program opens as a dialog, as its user would: the
        /// answer runs from the dialog's own message loop, so the modal call returns.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null || !f.Visible) return;
                Application.Idle -= idle;
                answer(f);
            };
            Application.Idle += idle;
        }

        /// <summary>Answers the next file dialog with this file, as a user picks it and presses Open.</summary>
        public static void Pick(string path)
        {
            Type dialog_form = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType() == dialog_form && x.Visible);
                if (f == null) return;
                Application.Idle -= idle;
                object fd = dialog_form.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fd)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fd)).PerformClick();
            };
            Application.Idle += idle;
        }

        /// <summary>A store (dt_store), as the basic-data form adds one.</summary>
        public static int Store(string number, string name)
        {
            return DAL_DT.ADD(new GENERAL_DT { TABLE_NAME = "dt_store", FIELD_ID_NAME = "str_id", FIELD_NUMBER_NAME = "str_number", FIELD_NAME_NAME = "str_name",
                FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = number, FIELD_NAME_VALUE = name });
        }

        /// <summary>A bill of one form with one line (quantity as the form stores it, negative for goods out).</summary>
        public static BILL Bill(SETTING_FORM form, int number, DateTime date, int mat_id, decimal quantity, decimal price)
        {
            var lines = new DataTable();
            lines.Columns.Add("mat_id", typeof(int));
            lines.Columns.Add("det_quntity", typeof(decimal));
            lines.Columns.Add("det_single_price", typeof(decimal));
            lines.Columns.Add("det_net", typeof(decimal));
            lines.Columns.Add("det_price", typeof(decimal));
            lines.Columns.Add("DET_NUM", typeof(decimal));
            lines.Columns.Add("mat_kind", typeof(int));
            lines.Rows.Add(mat_id, quantity, price, price, Math.Abs(quantity) * price, 1, 0);
            decimal total = Math.Abs(quantity) * price;
            return new BILL
            {
                BIL_NUMBER = number, BIL_DATE = date, BIL_KIND = form.form_kind, setting_form = form, BIL_TOTAL = total, BIL_NET = total,
                ACC_ID = form.acc_id_client ?? 4, ACC_ID_CACH = form.acc_id_cach ?? 1, CUR_ID = 0, CUR_PRICE = 1, CUR_EQUAL = 1,
                CUR_ID_PAYMENT1 = 0, CUR_PRICE_PAYMENT1 = 1, CUR_ID_PAYMENT2 = 0, CUR_PRICE_PAYMENT2 = 1, DT_DETAILS = lines
            };
        }

        /// <summary>A category (mat_kind 5) to hold the materials of one test.</summary>
        public static int Category(string number)
        {
            return DAL_MATERIAL.Material_Add(new MATERIAL { mat_name = "فهرس " + number, mat_number = number, mat_kind = 5, mat_code = "," + number + "," }).Value;
        }

        /// <summary>A material of one unit under a category; its barcode is its number unless one is given.</summary>
        public static MATERIAL Material(string name, string number, int parent_id, string code = null)
        {
            var m = new MATERIAL { mat_name = name, mat_number = number, parent_id = parent_id, mat_code = "," + (code ?? number) + ",", mat_unit = "قطعة", mat_unit2_num = 1 };
            m.mat_id = DAL_MATERIAL.Material_Add(m).Value;
            return m;
        }
    }
}
