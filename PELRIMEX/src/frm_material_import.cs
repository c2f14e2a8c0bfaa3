/*
 * Imports item records from the first sheet of an Excel workbook the user picks, matching each
 * sheet header by its Arabic wording to one of the item fields. Load reads the sheet into the
 * shared table `dt` and records which header fills each field. It marks rows whose group and name
 * already exist in `vw_material`, then shows a copy of the table in the grid. The save button
 * starts the background worker, which walks `dt` row by row. For each row it finds or creates the
 * group, then adds the item or updates it by barcode, writing a status note and icon back into
 * `dt`. ProgressChanged copies those notes into the grid in order, tracked by `pos`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;

using MODEL;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
namespace PELRIMEX
{
    public partial class frm_material_import : DevExpress.XtraEditors.XtraForm
    {
     
        
        
        

        /// <summary>
        /// Holds the sheet rows plus the added img, note and id columns. The worker reads and
        /// writes it directly; the grid only ever sees values pushed from it by ProgressChanged.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dt2 = new DataTable();
        /// <summary>
        /// Each `col_` field holds the exact sheet header chosen for that field, or stays empty
        /// when no header matched. Every later step tests for empty before reading the column,
        /// except `col_name`, which Load requires.
        /// </summary>
        string col_name = string.Empty;
        string col_barcode = string.Empty;
        string col_number = string.Empty;

        string col_price1 = string.Empty;
        string col_price2 = string.Empty;
        string col_price3 = string.Empty;
        string col_price4 = string.Empty;

        string col_unit = string.Empty;
        string col_note = string.Empty;
        string col_parent = string.Empty;
        string col_bouns1 = string.Empty;

        string col_bouns2 = string.Empty;
        string col_bouns3 = string.Empty;
        /// <summary>
        /// Index of the first `dt` row whose note and icon have not yet been copied into the grid.
        /// The save handler resets it to 0 before each run.
        /// </summary>
        int pos = 0;
        public frm_material_import()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Does all reading and checking before the form is shown. It asks for the file, loads the
        /// first sheet, maps headers to fields, flags existing items and arranges the grid.
        /// Cancelling the dialog, or a sheet with no item-name header, closes the form here.
        /// </summary>
        private void frm_material_import_Load(object sender, EventArgs e)
        {
            string path = "";
            // Offers only .xlsx and .xls files, which are the two extensions the connection-string
            // choice below handles.
            DevExpress.XtraEditors.XtraOpenFileDialog OpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog();
            OpenFileDialog1.Filter = "ملفات اكسل (.xlsx,.xls)|*.xlsx;*.xls";
            if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                path = OpenFileDialog1.FileName;
            else
            {
                this.Close();
                return;
            }
            string connectionString = "";
            // The extension test ignores case but is otherwise exact, so any other extension
            // leaves the connection string empty.
            if (System.IO.Path.GetExtension(path).ToLower() == ".xls")
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=" + "Excel 8.0";
            else if (System.IO.Path.GetExtension(path).ToLower() == ".xlsx")
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Extended Properties=" + "Excel 12.0";
            string sheetName = "";
            // The connection is opened only inside this block, so it is disposed both on the
            // normal path and on the early return when no name column is found.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                // Lists the workbook's tables and takes the first row of that list as the sheet to
                // read, so only one sheet is ever imported.
                DataTable dtExcelSchema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                sheetName = dtExcelSchema.Rows[0].Field<string>("TABLE_NAME");
                OleDbDataAdapter MyData = new OleDbDataAdapter();
                MyData = new System.Data.OleDb.OleDbDataAdapter("select * from [" + sheetName + "]", conn);
                // Fills `dt` with the sheet, using the first row as column names, which the header
                // matching below depends on.
                MyData.Fill(dt);
              
                // Each header is trimmed, then given to the first category in this chain whose
                // test it passes, so the order of the tests decides ties. If two headers pass the
                // same category, the later column replaces the earlier one in that `col_` field.
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.ColumnName.Trim().Contains("اسم المادة") || col.ColumnName.Trim().Equals("الاسم") || col.ColumnName.Trim().Equals("المادة") || col.ColumnName.Trim().Equals("اسم مادة"))
                        col_name = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("سعر جملة") || col.ColumnName.Trim().Contains("سعر الجملة"))
                        col_price1 = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("سعر نص جملة") || col.ColumnName.Trim().Contains("سعر نص الجملة") || col.ColumnName.Trim().Contains("نص جملة") || col.ColumnName.Trim().Contains("نص الجملة") || col.ColumnName.Trim().Contains("نصف الجملة")
                        || col.ColumnName.Trim().Contains("نصف جملة"))
                        col_price2 = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("مفرق") || col.ColumnName.Trim().Contains("المفرق"))
                        col_price3 = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("مستهلك") || col.ColumnName.Trim().Contains("المستهلك"))
                        col_price4 = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("الباركود") || col.ColumnName.Trim().Contains("باركود") || col.ColumnName.Trim().Contains("رمز الباركود"))
                        col_barcode = col.ColumnName;
                    else if (col.ColumnName.Trim().Equals("الوحدة") || col.ColumnName.Trim().Contains("وحدة"))
                        col_unit = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("ملاحظات") || col.ColumnName.Trim().Contains("الملاحظات"))
                        col_note = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("الفهرس") || col.ColumnName.Trim().Contains("المجموعة"))
                        col_parent = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("الرقم") || col.ColumnName.Trim().Contains("رقم المادة"))
                        col_number = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("هدايا1") || col.ColumnName.Trim().Contains("عرض1") || col.ColumnName.Trim().Contains("عروض1"))
                        col_bouns1 = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("هدايا2") || col.ColumnName.Trim().Contains("عرض2") || col.ColumnName.Trim().Contains("2عروض"))
                        col_bouns2 = col.ColumnName;
                    else if (col.ColumnName.Trim().Contains("هدايا3") || col.ColumnName.Trim().Contains("عرض3") || col.ColumnName.Trim().Contains("3عروض"))
                        col_bouns3 = col.ColumnName;

                }
                // The item name is the one column the import cannot do without; both the existence
                // check and the worker index rows by it.
                if (col_name == string.Empty)
                {
                    Program.Message_Error(this, "يجب ان يحوي ملف الاكسل على العمود اسم المادة");
                    this.Close(); this.Dispose(); return;
                }
                // These columns are added after the sheet is read, so they sit after all sheet
                // columns. They carry the row icon and status text that the worker updates.
                dt.Columns.Add("img", typeof(Image));
                dt.Columns.Add("note", typeof(string));
                dt.Columns.Add("id", typeof(int));

                // The existence check compares the pair of group name and item name. Quotes are
                // doubled because DataTable.Select uses quoted string literals. When no group
                // column was found the group name is taken as empty.
                DataTable dt3 = DAL.DAL_GENERAL.select("select mat_parent2,mat_name from vw_material");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dt3.Select("mat_parent2='" + (col_parent == string.Empty ? "" : dr[col_parent].ToString()).Replace("'", "''") + "' and mat_name='" + dr[col_name].ToString().Replace("'", "''") + "'").Length > 0)
                    {
                        dr["note"] = "موجودة مسبقا";
                        // Image 0 marks rows flagged as existing at load; image 3 marks rows still
                        // waiting to be imported.
                        dr["img"] = imageList1.Images[0];
                    
                    }
                    else
                    {
                        dr["img"] = imageList1.Images[3];
                    }
                   
                }
                // The grid is bound to a copy, so worker writes to `dt` never reach the grid until
                // ProgressChanged sets each cell itself.
                gridControl1.DataSource = dt.Copy();
                // Every column starts hidden. Only detected fields and the icon and status columns
                // are shown again below, so unmatched sheet columns and `id` stay out of view.
                for (int i = 0; i < gv.Columns.Count; i++)
                {
                    gv.Columns[i].Visible = false;
                }
                gv.Columns[col_name].Visible = true;
                if (col_parent != string.Empty)
                    gv.Columns[col_parent].Visible = true;
                if (col_barcode != string.Empty)
                    gv.Columns[col_barcode].Visible = true;
                if (col_note != string.Empty)
                    gv.Columns[col_note].Visible = true;

                
              
                if (col_price1 != string.Empty)
                    gv.Columns[col_price1].Visible = true;
                if (col_price2 != string.Empty)
                    gv.Columns[col_price2].Visible = true;
                if (col_price3 != string.Empty)
                    gv.Columns[col_price3].Visible = true;
                if (col_price4 != string.Empty)
                    gv.Columns[col_price4].Visible = true;
                if (col_unit != string.Empty)
                    gv.Columns[col_unit].Visible = true;
                if (col_number != string.Empty)
                    gv.Columns[col_number].Visible = true;

                if (col_bouns1 != string.Empty)
                    gv.Columns[col_bouns1].Visible = true;
                if (col_bouns2 != string.Empty)
                    gv.Columns[col_bouns2].Visible = true;
                if (col_bouns3 != string.Empty)
                    gv.Columns[col_bouns3].Visible = true;

                gv.Columns["img"].Width = 30;
                gv.Columns[col_name].Width = 150;
              
                gv.Columns["note"].Width = 150;
                gv.Columns["img"].Caption = " ";
                gv.Columns["note"].Caption = "الحالة";
                // Detected columns are placed from index 2 in a fixed order. If only a barcode and
                // name exist, the barcode gets 2, the name 3, the icon 4 and the status 5. Group,
                // number and bonus columns are shown but get no explicit position here.
                int k = 2;
                if (col_barcode != string.Empty)
                {
                    gv.Columns[col_barcode].VisibleIndex = k;
                   k++;
                }
                gv.Columns[col_name].VisibleIndex = k; k++;
                if (col_price1 != string.Empty)
                {
                    gv.Columns[col_price1].VisibleIndex = k;
                    k++;
                }
                if (col_price2 != string.Empty)
                {
                    gv.Columns[col_price2].VisibleIndex = k;
                    k++;
                }
                if (col_price3 != string.Empty)
                {
                    gv.Columns[col_price3].VisibleIndex = k;
                    k++;
                }
                if (col_price4 != string.Empty)
                {
                    gv.Columns[col_price4].VisibleIndex = k;
                    k++;
                }
                if (col_unit != string.Empty)
                {
                    gv.Columns[col_unit].VisibleIndex = k;
                    k++;
                }
                if (col_note != string.Empty)
                {
                    gv.Columns[col_note].VisibleIndex = k; k++;
                }
                // The icon and status columns always go last, after whatever detected columns took
                // positions before them.
                gv.Columns["img"].VisibleIndex = k; k++;
                gv.Columns["note"].VisibleIndex = k; 

            }
            // The bar's maximum is the row count, because the worker reports the number of
            // finished rows rather than a percentage.
            progressBar1.Maximum = dt.Rows.Count; 
            
        }

        /// <summary>
        /// Runs on the worker thread. For each row it finds or creates the group (mat_kind 5), then
        /// adds a new item or, when the barcode matches a stored item, updates it. When a DAL call
        /// returns null the method throws, so the worker finishes with an error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Count of rows handled so far, including rows skipped because their group could not
            // be created.
            int num = 0;
          
            foreach (DataRow dr in dt.Rows)
            {
                // Cancellation is checked only between rows, so a row already in progress finishes
                // its database calls first.
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    return; // Stop processing
                }
                int group_id = -1;
                // Looks up a group by name among records of kind 5. The name is escaped with
                // MySqlHelper.EscapeString before it is put into the SQL. Without a group column
                // the name searched is empty.
                DataTable dt1 = DAL.DAL_GENERAL.select("select * from material where lower(mat_name)='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(col_parent == string.Empty ? "" : dr[col_parent].ToString()) + "' and mat_kind=5");
                if (dt1.Rows.Count > 0)
                   group_id = int.Parse( dt1.Rows[0]["mat_id"].ToString());
                else
                {
                    // A group record has no prices or units. Its name is the row's group value,
                    // and its number is generated with 0 as the argument.
                    MATERIAL x = new MATERIAL();

                    x.mat_price1 = null;
                    x.mat_price2 = null; x.mat_price3 = null;
                    x.mat_price4 = null; x.mat_unit2_price1 = null; x.mat_unit2_price2 = null;
                    x.mat_unit2_price3 = null; x.mat_unit2_price4 = null; x.cur_id = -1;



                    x.mat_code = ""; x.mat_unit2_code = string.Empty;
                    x.mat_english = string.Empty;
                    x.mat_unit_default = 0;
                   
                    x.mat_english = "";
                    x.mat_kind = 5;

                    x.mat_min = 0;
                    x.mat_name = ""; x.mat_note = "";
                    x.mat_number = DAL.DAL_MATERIAL.Generate_New_Number(0);
                    x.mat_print = ""; x.mat_security = 0;
                    x.mat_serial_option = 0;
                    x.mat_time_option = 0; x.mat_unit = "";
                    x.mat_unit2 = ""; x.mat_unit2_num = 1;
                    x.parent_id = 0;
                    x.mat_type = "";
                    x.sales_man = "";
                    x.mat_name = col_parent == string.Empty ? "" : dr[col_parent].ToString();
                    x.image_url = "";
                    // A result of -1 leaves `group_id` at -1 and marks the row with the error
                    // icon, so the item itself is not imported.
                    int? id_ = DAL.DAL_MATERIAL.Material_Add(x);
                    if (id_ == null) { throw new InvalidOperationException(); }
                    else if (id_ == -1)
                    {
                        dr["note"] = "لم تتم اضافة الفهرس";
                        dr["img"] = imageList1.Images[1];
                    }
                    else
                    {
                        group_id = id_.Value;
                        
                    }
                }

                // Only rows with a group get an item. A failed group still counts toward progress
                // below.
                if (group_id > -1)
                {
                    MODEL.MATERIAL mat = new MODEL.MATERIAL();
                    mat.parent_id = group_id;
                    // The barcode is stored wrapped in commas, and the same wrapped form is used
                    // later for the lookup by code.
                    if (col_barcode != string.Empty)
                        mat.mat_code = "," + dr[col_barcode] + ",";
                    else mat.mat_code = "";
                    // Uses the sheet's item number when that column exists; otherwise a new number
                    // is generated within the group.
                    if (col_number != string.Empty)
                        mat.mat_number = dr[col_number].ToString();
                    else
                        mat.mat_number = DAL.DAL_MATERIAL.Generate_New_Number(group_id);
                    mat.mat_name = dr[col_name].ToString().Trim(); mat.mat_english = "";
                    // Any text that decimal.Parse rejects, including an empty cell, gives a null
                    // price instead of stopping the row. When the column is absent the field is
                    // not set here at all.
                    if (col_price1 != string.Empty)
                    {
                        try { mat.mat_price1 = decimal.Parse(dr[col_price1].ToString()); } catch (Exception) { mat.mat_price1 = null; }
                    }
                    if (col_price2 != string.Empty)
                    {
                        try { mat.mat_price2 = decimal.Parse(dr[col_price2].ToString()); } catch (Exception) { mat.mat_price2 = null; }
                    }
                    if (col_price4 != string.Empty)
                    {
                        try { mat.mat_price4 = decimal.Parse(dr[col_price4].ToString()); } catch (Exception) { mat.mat_price4 = null; }
                    }
                    if (col_price3 != string.Empty)
                    {
                        try { mat.mat_price3 = decimal.Parse(dr[col_price3].ToString()); } catch (Exception) { mat.mat_price3 = null; }
                    }
                    mat.mat_unit2_price1 = null;
                    mat.mat_unit2_price2 = null; mat.mat_unit2_price3 = null;
                    mat.mat_unit2_price4 = null;
                    mat.mat_tax = null;
                    if (col_unit != string.Empty)
                        mat.mat_unit = dr[col_unit].ToString();
                    else mat.mat_unit = "";
                    mat.mat_bouns1 = null;
                    mat.mat_bouns2 = null;
                    mat.mat_bouns3 = null;
                    // A bonus value is kept only if every character is a digit, '+' or '/'. It
                    // must also split on '/' into parts that each split on '+' into exactly two
                    // pieces. So "10+1/20+3" is kept, while "10+1+2" (three pieces) and "10" (one
                    // piece) leave the field null.
                    if (col_bouns1 != string.Empty)
                    {
                        Boolean valid = true;
                        string t = dr[col_bouns1].ToString();
                        if (t.Length > 0)
                        {
                            for (int x = 0; x < t.Length; x++)
                            {
                                if (t[x] != '0' && t[x] != '1' && t[x] != '2' && t[x] != '3' 
                                    && t[x] != '4' && t[x] != '5' && t[x] != '6' && t[x] != '7' && t[x] != '8' && t[x] != '9' && t[x] != '+' && t[x] != '/')
                                { valid = false; }
                            }
                            string[] str = t.Split('/');
                            for (int x = 0; x < str.Length; x++)
                            {
                                string[] str2 = str[x].Split('+');
                                if (str2.Length != 2)
                                { valid = false; }
                            }
                        }
                        // An empty cell skips both checks, so `valid` stays true and the field
                        // becomes an empty string rather than null.
                        if (valid)
                            mat.mat_bouns1 = dr[col_bouns1].ToString();
                    
                    }

                    if (col_bouns2 != string.Empty)
                    {
                        Boolean valid = true;
                        string t = dr[col_bouns2].ToString();
                        if (t.Length > 0)
                        {
                            for (int x = 0; x < t.Length; x++)
                            {
                                if (t[x] != '0' && t[x] != '1' && t[x] != '2' && t[x] != '3'
                                    && t[x] != '4' && t[x] != '5' && t[x] != '6' && t[x] != '7' && t[x] != '8' && t[x] != '9' && t[x] != '+' && t[x] != '/')
                                { valid = false; }
                            }
                            string[] str = t.Split('/');
                            for (int x = 0; x < str.Length; x++)
                            {
                                string[] str2 = str[x].Split('+');
                                if (str2.Length != 2)
                                { valid = false; }
                            }
                        }
                        if (valid)
                            mat.mat_bouns2 = dr[col_bouns2].ToString();
                       
                    }

                    if (col_bouns3 != string.Empty)
                    {
                        Boolean valid = true;
                        string t = dr[col_bouns3].ToString();
                        if (t.Length > 0)
                        {
                            for (int x = 0; x < t.Length; x++)
                            {
                                if (t[x] != '0' && t[x] != '1' && t[x] != '2' && t[x] != '3'
                                    && t[x] != '4' && t[x] != '5' && t[x] != '6' && t[x] != '7' && t[x] != '8' && t[x] != '9' && t[x] != '+' && t[x] != '/')
                                { valid = false; }
                            }
                            string[] str = t.Split('/');
                            for (int x = 0; x < str.Length; x++)
                            {
                                string[] str2 = str[x].Split('+');
                                if (str2.Length != 2)
                                { valid = false; }
                            }
                        }
                        if (valid)
                            mat.mat_bouns3 = dr[col_bouns3].ToString();
                    }
                    // These fields have no sheet column, so new items get fixed defaults: one unit
                    // with factor 1, kind 0, and -1 for every account.
                    mat.mat_unit_default = 0;
                    mat.mat_unit2 = string.Empty;
                    mat.mat_unit2_num = 1; mat.mat_unit2_num_display = 1;
                    mat.mat_unit2_code = string.Empty;
                    mat.mat_min = null;
                    mat.cur_id = 0;
                    mat.mat_security = 0;
                    mat.mat_serial_option = 0;
                    mat.mat_time_option = 0; mat.mat_print = "";
                    if (col_note != string.Empty)
                        mat.mat_note = dr[col_note].ToString();
                    else mat.mat_note = "";
                    mat.mat_type = "";
                    mat.mat_kind = 0;
                   
                    mat.mat_discount1 = null;
                    mat.mat_discount2 = null; mat.mat_discount3 = null;
                    mat.mat_extra1 = null; mat.mat_extra2 = null; mat.mat_extra3 = null;
                    mat.acc_id_goods = -1; mat.acc_id_cost = -1; mat.acc_id_sell = -1; mat.acc_id_undo_sell = -1; mat.cost_price = 0; mat.cost_type = 0;
                    mat.cost_cur = 0;
                    mat.sales_man = "";
                    
                    // Keeps `mat_id` at -1 unless a barcode exists and the lookup by that code
                    // returns a stored item, so rows without a barcode always take the add path.
                    MATERIAL mat_test = new MATERIAL();
                    mat_test.mat_id = -1;
                    int found_count;
                    if (mat.mat_code.Length>0)
                        mat_test = DAL.DAL_MATERIAL.Material_Get(mat.mat_code, "", null, out found_count);
                    if (mat_test.mat_id == -1)
                    {
                        // An item that was marked on load as already present, or added by an earlier
                        // run, is never added again; its icon changes to the error icon.
                        if (dr["note"].ToString() != "موجودة مسبقا" && dr["note"].ToString() != "تمت الاضافة")
                        {
                            // A null result throws, which ends the whole run with an error. A
                            // result of -1 or less marks just this row as failed.
                            int?  bb= DAL.DAL_MATERIAL.Material_Add(mat);
                            if (bb == null) throw new InvalidOperationException();
                            if (bb>-1)
                            {
                                dr["note"] = "تمت الاضافة";
                                dr["img"] = imageList1.Images[2];
                            }
                            else
                            {
                                dr["note"] = "حدث خطأ";
                                dr["img"] = imageList1.Images[1];
                            }
                        }
                        else
                        {
                            dr["note"] = "موجودة مسبقا";
                            dr["img"] = imageList1.Images[1];
                        }
                    }
                    else
                    {
                        // Updating keeps the stored record and overwrites only the name and the
                        // fields whose columns exist. Bonuses, number, barcode and group from the
                        // sheet are not applied to an existing item.
                        mat_test.mat_name = mat.mat_name;
                        if (col_price1 != string.Empty)
                            mat_test.mat_price1 = mat.mat_price1;
                        if (col_price2 != string.Empty)
                            mat_test.mat_price2 = mat.mat_price2;
                        if (col_price4 != string.Empty)
                            mat_test.mat_price4 = mat.mat_price4;
                        if (col_price3 != string.Empty)
                            mat_test.mat_price3 = mat.mat_price3;
                        if (col_unit != string.Empty)
                            mat_test.mat_unit = mat.mat_unit;
                        if (col_note != string.Empty)
                            mat_test.mat_note = mat.mat_note;
                        bool? im = DAL.DAL_MATERIAL.Material_Update(mat_test);
                        if (im == null)
                            throw new InvalidOperationException();
                        else if (im == true)
                            {
                                dr["note"] = "تم تعديل";
                                dr["img"] = imageList1.Images[2];
                            }
                            else
                            {
                                dr["note"] = "حدث خطأ";
                                dr["img"] = imageList1.Images[1];
                            }
                    }
                        
                    }



                
                // The value passed is the running row count. ProgressChanged uses it as the end
                // index of the rows to copy.
                num = num + 1;
                backgroundWorker1.ReportProgress(num);
            }
        }
            
       

        /// <summary>
        /// Reports how the run ended. On cancel or error the bar stays visible and the save button
        /// stays disabled; only a clean finish re-enables them.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
            if (e.Cancelled)
                Program.Message_Error(this,"تم الغاء   الاستيراد المواد من الملف المحدد");
            else if (e.Error != null)
                Program.Message_Error(this,"لم تكتمل عملية الاستيراد لحدوث خطأ");
            else
            {
                progressBar1.Value = dt.Rows.Count;
                Program.Message_information(this,"تم الانتهاء من استيراد المواد من الملف المحدد");
               
                progressBar1.Visible = false; tsb_save.Enabled = true;
            }
        }

        /// <summary>
        /// Colours only cells whose column Name is "colnote", according to the status text. Added
        /// is green, already present is blue, updated is dark green, and any other text, including
        /// errors, is red.
        /// </summary>
        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.Name.Equals("colnote"))
                if (e.CellValue.ToString().Contains("تمت الاضافة"))
                    e.Appearance.ForeColor = Color.Green;
                else if (e.CellValue.ToString().Contains("موجودة"))
                    e.Appearance.ForeColor = Color.Blue;
                else if (e.CellValue.ToString().Contains("تم تعديل"))
                    e.Appearance.ForeColor = Color.DarkGreen;
                else
                    e.Appearance.ForeColor = Color.Red;
           
        }

        /// <summary>
        /// Numbers the row indicator from 1 and draws a fixed one-letter caption in the header
        /// cell.
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            // Negative handles (rows that are not data rows) show their handle negated, so handle
            // -1 shows "1". Data row handle 0 shows "1".
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else e.Info.DisplayText = (e.RowHandle + 1).ToString();

            // Setting Handled stops the grid from drawing its own header indicator over the
            // background and caption drawn here.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)      
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }

           
        }

        /// <summary>
        /// Copies the status and icon of rows from `pos` up to the reported count from `dt` into
        /// the grid. This assumes grid row handles match `dt` row indexes. With `pos` 3 and a
        /// report of 5, rows 3 and 4 are copied and `pos` becomes 5.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            for (int i = pos; i < progressBar1.Value; i++)
            {
                
                gv.SetRowCellValue(i, "note", dt.Rows[i]["note"].ToString());
                gv.SetRowCellValue(i, "img", dt.Rows[i]["img"]);
            }
            // Focuses the first row of the batch just copied, before `pos` moves past it.
            gv.FocusedRowHandle = pos ;
            pos = progressBar1.Value;
        }

        private void tsb_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts an import run. The button is disabled first, so a second click cannot queue
        /// another run while this one is going.
        /// </summary>
        private void tsb_new_copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            tsb_save.Enabled = false;
            progressBar1.Visible = true; pos = 0;
            // Starting is skipped if the form was already disposed by Load or a run is still busy.
            // In that case the button stays disabled and the bar stays shown.
            if (!(this.IsDisposed) && !backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }  
        }

        private void frm_material_import_FormClosed(object sender, FormClosedEventArgs e)
        {
          
        }

        /// <summary>
        /// While a run is busy, closing asks for confirmation. Yes requests cancellation and lets
        /// the form close; No keeps the form open and the run going.
        /// </summary>
        private void frm_material_import_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker1.IsBusy)
                if (MessageBox.Show("لم تنتهي عملية استيراد المواد هل تريد بالفعل انهاء العملية؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                    backgroundWorker1.CancelAsync();
                else
                    e.Cancel = true;
          
        }
    }
}
