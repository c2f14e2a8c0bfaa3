/*
 * Imports an inventory list from the first sheet of an Excel workbook, matches each row to a
 * database material by name, creates any material that is missing, and hands the prepared rows
 * back through a public field. The Load handler reads the sheet over OLE DB and finds the header
 * row and the needed columns. It then trims and renames the table, adds the bill-detail columns,
 * and starts a background worker and a one-second timer. The worker fills those columns row by
 * row, and the shared count field drives the progress bar and the timer. When the worker finishes,
 * the table is bound to the grid and the import button is enabled; clicking it publishes the table
 * through dt_import and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace PELRIMEX
{
    public partial class frm_Bill_Import : DevExpress.XtraEditors.XtraForm
    {

       /// <summary>
       /// Working table built in Load and filled by the worker; after completion it becomes the
       /// grid's data source and, on import, the value of dt_import.
       /// </summary>
       System.Data.DataTable dt = new System.Data.DataTable();
       /// <summary>
       /// Receives copies of processed rows from the timer tick while the worker is running.
       /// </summary>
       System.Data.DataTable dt2 = new System.Data.DataTable();
       /// <summary>
       /// Result read by the opener after the form closes; it stays null unless the import button
       /// was clicked.
       /// </summary>
       public System.Data.DataTable dt_import = null;
        /// <summary>
        /// The col_ fields first hold the provider's column names found in the sheet; Load then
        /// renames those columns and stores the new names here, so the worker reads the renamed
        /// columns.
        /// </summary>
        string col_number = null;
        string col_parent = null;
        string col_name = null;
        string col_quntity = null;
        string col_endate = null;
        string col_single_price = null;
        /// <summary>
        /// Number of rows the worker has passed in its second loop; the progress bar and the timer
        /// both read it.
        /// </summary>
        int count = 0;

        public frm_Bill_Import()
        {
            InitializeComponent();
            // The grid's header font is set in code rather than in the designer.
            gv.Appearance.HeaderPanel.Font = new System.Drawing.Font("tahoma", 10);
        }

        /// <summary>
        /// Runs the whole preparation step; cancelling the file dialog closes the form before
        /// anything is read.
        /// </summary>
        private void frm_Bill_Import_Load(object sender, EventArgs e)
        {
            //select excel table To datatable
            string path = "";
            DevExpress.XtraEditors.XtraOpenFileDialog xopen = new DevExpress.XtraEditors.XtraOpenFileDialog();
            // Any other dialog result closes the form and returns at once.
            if (xopen.ShowDialog() == System.Windows.Forms.DialogResult.OK) path = xopen.FileName;
            else
            {
                Close(); return;
            }
            // The extension test is case-sensitive, so any other extension (including ".XLS")
            // leaves this connection with an empty connection string; Open then throws and the
            // catch block reports the error.
            OleDbConnection connection = new OleDbConnection();
            // HDR=NO makes the provider name the columns F1, F2, … and return the header text as
            // an ordinary data row, which the scan below relies on. IMEX=1 reads mixed columns as
            // text.
            if (Path.GetExtension(path) == ".xls") connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties='Excel 8.0;HDR=NO;IMEX=1'");
            else if (Path.GetExtension(path) == ".xlsx") connection = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Extended Properties='Excel 12.0 Xml;HDR=NO;IMEX=1'");

            try
            {

                // The schema query returns one row per sheet; only the first row's sheet is read.
                connection.Open();
                DataTable sheetTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                string sheetName = sheetTable.Rows[0].Field<string>("TABLE_NAME");

                // This local table shadows the dt field; the field is only assigned from its copy
                // once validation passes.
                DataTable dt = new DataTable();
                OleDbDataAdapter MyCommand = new OleDbDataAdapter("select * from [" + sheetName + "]", connection);
                MyCommand.Fill(dt);
                connection.Close();


                // Index of the first row holding a name label; -1 means none was found.
                int row_header_num = -1; //يحدد اين الترويسة
                // Every cell of every row up to the header row is tested, so a label found above
                // the header can still set a column. A later match overwrites an earlier one for
                // the same role.
                foreach (DataRow dr in dt.Rows)
                {
                    bool fRow = false;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        var val = dr[dc].ToString().Trim();
                        // The else-if order decides which role claims a cell: group labels win
                        // over name labels, which win over price, expiry and then number labels.
                        // Only the name match marks the row as the header.
                        if (val.Contains("المجموعة") || val.Contains("الفهرس")) col_parent = dc.ColumnName;
                        else if (val == "المادة" || val.Contains("الاسم") || val.Contains("اسم المادة"))  {col_name = dc.ColumnName;    fRow = true;    }
                        else if (val == "السعر" || val.Contains("سعر")) col_single_price = dc.ColumnName;
                        else if (val.Contains("الصلاحية")) col_endate = dc.ColumnName;
                        else if (val == "م" || val.Contains("الرقم") || val.Contains("رقم المادة")) col_number = dc.ColumnName;


                    }

                    // The scan stops at the first row that contained a name label.
                    if (fRow) { row_header_num = dt.Rows.IndexOf(dr); break; }

                }

                // Quantity is taken as the column directly after the name column, with no label
                // check. Example: name in F3 gives quantity F4; if the name is the last column,
                // quantity stays null.
                if (col_name != null)
                {
                    int idx = dt.Columns.IndexOf(col_name);
                    if (idx + 1 < dt.Columns.Count)
                    {
                        col_quntity = dt.Columns[idx + 1].ColumnName;
                    }
                }

                // Each missing column shows an error and returns, leaving the form open with an
                // empty grid; the parent and expiry columns are optional.
                if (col_number == null) { Program.Message_Error(this, "لا يحتوي الملف على رقم المادة"); return; }
                if (col_name == null) { Program.Message_Error(this, "لا يحتوي الملف على الاسم"); return; }
                if (col_quntity == null) { Program.Message_Error(this, "لا يحتوي الملف على الكمية"); return; }
                if (col_single_price == null) { Program.Message_Error(this, "لا يحتوي الملف على السعر"); return; }


                this.dt = dt.Copy();

                // Removes the header row and everything above it. Going from the header index down
                // to 0 keeps the lower indexes valid after each removal. With header index 2, rows
                // 2, 1 and 0 are removed.
                for (int i = row_header_num; i >= 0; i--)
                {
                    this.dt.Rows.RemoveAt(i);
                }

                // Drops rows with a blank number, price, quantity or name. The loop walks backward
                // so a removal never shifts a row that is still to be checked.
                for (int i = this.dt.Rows.Count - 1; i >= 0; i--)
                {
                    string mat_num = this.dt.Rows[i][col_number].ToString().Trim();
                    var s_price = this.dt.Rows[i][col_single_price].ToString().Trim();
                    string quntity_ = this.dt.Rows[i][col_quntity].ToString().Trim();
                    var name_mat = this.dt.Rows[i][col_name].ToString().Trim();
                    if (string.IsNullOrWhiteSpace(mat_num) || string.IsNullOrWhiteSpace(s_price) || string.IsNullOrWhiteSpace(quntity_) || string.IsNullOrWhiteSpace(name_mat))
                    {

                        this.dt.Rows.RemoveAt(i);
                    }
                }




                // Renaming each matched column to a fixed label also updates the col_ field, so
                // later lookups by col_ still work.
                this.dt.Columns[col_number].ColumnName = "رقم المادة"; col_number = "رقم المادة";
                this.dt.Columns[col_name].ColumnName = "اسم المادة"; col_name = "اسم المادة";
                this.dt.Columns[col_quntity].ColumnName = "الكمية"; col_quntity = "الكمية";
                this.dt.Columns[col_single_price].ColumnName = "السعر"; col_single_price = "السعر";
                // The parent and expiry columns are renamed only when they were found.
                if (col_parent != null) { this.dt.Columns[col_parent].ColumnName = "المجموعة"; col_parent = "المجموعة"; }
                if (col_endate != null) { this.dt.Columns[col_endate].ColumnName = "الصلاحية"; col_endate = "الصلاحية"; }



                // Collects the unmatched columns first, because removing from the Columns
                // collection while enumerating it would throw. Every column still carrying a
                // provider name (F1, F2, …) is dropped, so only the renamed columns remain.
                var r = new List<DataColumn>();
                foreach (DataColumn c in this.dt.Columns)
                {
                    if (c.ColumnName.StartsWith("F"))
                    {
                        r.Add(c);
                    }
                }
                foreach (var col in r)
                {
                    this.dt.Columns.Remove(col);
                }

                // Adds the columns the worker fills. They are typed rather than text so later
                // parsing and grid display work on real values.
                this.dt.Columns.Add("img", typeof(System.Drawing.Image));
                this.dt.Columns.Add("note", typeof(string));
                this.dt.Columns.Add("mat_id", typeof(int));
                this.dt.Columns.Add("mat_kind", typeof(int));
                this.dt.Columns.Add("mat_balance", typeof(string));
                this.dt.Columns.Add("mat_number", typeof(string));
                this.dt.Columns.Add("mat_name", typeof(string));
                this.dt.Columns.Add("parent_name", typeof(string));
                this.dt.Columns.Add("det_enddate", typeof(string));
                this.dt.Columns.Add("mat_serial_option", typeof(int));
                this.dt.Columns.Add("mat_time_option", typeof(int));
                this.dt.Columns.Add("mat_min", typeof(int));
                this.dt.Columns.Add("det_unit", typeof(string));
                this.dt.Columns.Add("det_num", typeof(int));
                this.dt.Columns.Add("det_note", typeof(string));
                this.dt.Columns.Add("det_price", typeof(decimal));
                this.dt.Columns.Add("det_quntity", typeof(decimal));
                this.dt.Columns.Add("det_single_price", typeof(decimal));


                // Every row starts as "not yet matched" (mat_id -1) with an empty note; both the
                // lookup and the worker test for -1.
                foreach (DataRow dr in this.dt.Rows)
                {
                    dr["note"] = "";
                    dr["mat_id"] = -1;
                }


                // Loads all materials once and matches rows against this table in memory instead
                // of querying per row.
                System.Data.DataTable dd = DAL.DAL_GENERAL.select("select * from vw_material");
                foreach (DataRow dr in this.dt.Rows)
                {
                    // Exact name match in DataTable.Select syntax; single quotes in the name are
                    // doubled so a name such as O'Neil does not break the filter expression.
                    DataRow[] drs = dd.Select("mat_name='" + dr[col_name].ToString().Replace("'", "''") + "' ");
                    // No match keeps mat_id at -1 and marks the row with the "missing" note and
                    // image 1; the worker will create the material.
                    if (drs.Length == 0)
                    {
                        dr["note"] = "غير موجودة";
                        dr["img"] = imageList1.Images[1];
                    }
                    else
                    {
                        // Only the first match is used when several materials share a name.
                        dr["mat_id"] = drs[0]["mat_id"];
                        dr["img"] = imageList1.Images[2];
                    }
                }

                // The bar's maximum is the row count, and the worker reports the raw row count as
                // its value, so the bar shows rows done rather than a percentage.
                progressBar1.Maximum = this.dt.Rows.Count;

                timer1.Enabled = true;
                backgroundWorker1.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                // The connection may still be open if the failure happened before the Close call
                // after Fill.
                if (connection.State == ConnectionState.Open) connection.Close();

                Program.Message_Error(this, ex.Message);
            }


        }

        /// <summary>
        /// Runs on a worker thread in two passes: first it creates every missing material, then it
        /// loads the details of each matched row. The second pass depends on mat_id values written
        /// by the first.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //--------------------------------------------------------
            //انشاء مواد جديدة في حال ذا كانت غير موجودة
            foreach (DataRow dr in this.dt.Rows)
            {
                // مواد غير موجودة
                if ((int)dr["mat_id"] == -1)
                {
                    // إنشاء مجموعة جديدة (نوع 5) في حال لم تكن موجودة
                    int parent = -1;
                    // When the sheet has a group column, the group is looked up by name among
                    // kind-5 materials. The name is escaped for MySQL because it is put straight
                    // into the SQL text.
                    if (col_parent != null)
                    {
                        System.Data.DataTable table = DAL.DAL_GENERAL.select("select * from material where mat_name='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(dr[col_parent].ToString()) + "' and mat_kind=5");
                        if (table.Rows.Count > 0) parent = int.Parse(table.Rows[0]["mat_id"].ToString());
                        else
                        {
                            // No group with that name exists yet, so a new kind-5 record is
                            // created with empty defaults, parent_id 0, and a number generated
                            // from 0.
                            MODEL.MATERIAL parent_data = new MODEL.MATERIAL();
                            parent_data.mat_price1 = null;
                            parent_data.mat_price2 = null;
                            parent_data.mat_price3 = null;
                            parent_data.mat_price4 = null;
                            parent_data.mat_unit2_price1 = null;
                            parent_data.mat_unit2_price2 = null;
                            parent_data.mat_unit2_price3 = null;
                            parent_data.mat_unit2_price4 = null;
                            parent_data.cur_id = -1;
                            parent_data.mat_code = string.Empty;
                            parent_data.mat_unit2_code = string.Empty;
                            parent_data.mat_english = string.Empty;
                            parent_data.mat_unit_default = 0;
                            parent_data.mat_kind = 5;
                            parent_data.mat_min = 0;
                            parent_data.mat_note = string.Empty;
                            parent_data.mat_number = DAL.DAL_MATERIAL.Generate_New_Number(0);
                            parent_data.mat_print = string.Empty;
                            parent_data.mat_security = 0;
                            parent_data.mat_serial_option = 0;
                            parent_data.mat_time_option = 0;
                            parent_data.mat_unit = string.Empty;
                            parent_data.mat_unit2 = string.Empty;
                            parent_data.mat_unit2_num = 1;
                            parent_data.parent_id = 0;
                            parent_data.mat_type = string.Empty;
                            parent_data.sales_man = string.Empty;
                            parent_data.mat_name = dr[col_parent].ToString();
                            parent_data.image_url = string.Empty;

                            int? res = DAL.DAL_MATERIAL.Material_Add(parent_data);
                            // A null result from the add leaves parent at -1, as if there were no
                            // group column.
                            if (res != null) parent = (int)res;
                        }
                    }
                    MODEL.MATERIAL data = new MODEL.MATERIAL();
                    // Without a group, the new material is attached to the first material whose
                    // parent_id is null.
                    if (parent != -1) data.parent_id = parent;
                    else data.parent_id = int.Parse(DAL.DAL_GENERAL.select("select mat_id from material where parent_id is null limit 1").Rows[0][0].ToString());
                    data.mat_code = string.Empty;
                    // The number is generated from the parent id, which is -1 when there is no
                    // group.
                    data.mat_number = DAL.DAL_MATERIAL.Generate_New_Number(parent);
                    data.mat_name = dr[col_name].ToString().Trim();
                    data.mat_english = string.Empty;
                    data.mat_price1 = null;
                    data.mat_price2 = null;
                    data.mat_price3 = null;
                    data.mat_price4 = null;
                    data.mat_unit2_price1 = null;
                    data.mat_unit2_price2 = null;
                    data.mat_unit2_price3 = null;
                    data.mat_unit2_price4 = null;
                    data.mat_tax = null;
                    data.mat_unit = string.Empty;
                    data.mat_unit_default = 0;
                    data.mat_unit2 = string.Empty;
                    data.mat_unit2_num = 1;
                    data.mat_unit2_code = string.Empty;
                    data.mat_min = null;
                    data.cur_id = 0;
                    data.mat_security = 0;
                    data.mat_serial_option = 0;
                    data.mat_time_option = 0;
                    data.mat_print = string.Empty;
                    data.mat_note = string.Empty;
                    data.mat_type = string.Empty;
                    data.mat_kind = 0;
                    data.mat_discount1 = null;
                    data.mat_discount2 = null;
                    data.mat_discount3 = null;
                    data.mat_extra1 = null;
                    data.mat_extra2 = null;
                    data.mat_extra3 = null;
                    data.mat_bouns1 = null;
                    data.mat_bouns2 = null;
                    data.mat_bouns3 = null;
                    data.acc_id_goods = -1;
                    data.acc_id_cost = -1;
                    data.acc_id_sell = -1;
                    data.acc_id_undo_sell = -1;
                    data.cost_price = 0;
                    data.cost_type = 0;
                    data.cost_cur = 0;
                    data.sales_man = string.Empty;

                    // A result of -1 or less also leaves the row unchanged, just as a null result
                    // does.
                    int? res2 = DAL.DAL_MATERIAL.Material_Add(data);
                    // A null result from Material_Add skips only this row. The row keeps
                    // mat_id -1, and the other rows are still created. This row is
                    // then skipped by the fill loop below.
                    if (res2 == null) continue;
                    else if (res2 > -1)
                    {
                        // The new id makes the second pass treat the row as matched; its note and
                        // image switch to the "added" state.
                        dr["mat_id"] = res2;

                        dr["note"] = "تمت اضافة المادة";
                        dr["img"] = imageList1.Images[2];
                    }
                }
            }
            //--------------------
            foreach (DataRow dr in this.dt.Rows)
            {
                // Filled by Material_Get but not read afterwards.
                int nstate = 0;
                // Reports the count before this row is processed, so the value runs from 0 to
                // rows−1 and stays within the bar's maximum.
                backgroundWorker1.ReportProgress(count);


                // Rows that are still -1 get no details, but count is still advanced below for
                // them.
                if (((int)dr["mat_id"] != -1))
                {
                    MODEL.MATERIAL mat = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(dr["mat_id"].ToString()), out nstate);
                    // The stock balance comes from the in-memory material table; when the id is
                    // not there, mat_balance stays null.
                    System.Data.DataRow[] drs = DAL.DAL_GENERAL.dt_material.Select("MAT_ID=" + mat.mat_id);
                    if (drs.Length != 0) dr["mat_balance"] = drs[0]["mat_balance"];
                    dr["mat_id"] = mat.mat_id;
                    dr["mat_kind"] = mat.mat_kind;
                    dr["mat_number"] = mat.mat_number;
                    // Setting value 0 shows the full material name; any other value shows the
                    // short name.
                    if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)
                        dr["mat_name"] = mat.mat_full_name;
                    else dr["mat_name"] = mat.mat_name;
                    dr["parent_name"] = mat.parent_name;
                    dr["mat_serial_option"] = mat.mat_serial_option;
                    dr["mat_time_option"] = mat.mat_time_option;
                    if (mat.mat_min == null) dr["mat_min"] = DBNull.Value;
                    else dr["mat_min"] = mat.mat_min;
                    dr["det_unit"] = mat.mat_unit;
                    dr["det_num"] = 1;
                    dr["det_note"] = mat.mat_note;
                    // Each copy from the sheet has its own fallback, so one bad cell does not stop
                    // the row. For example, a value that does not fit the decimal column becomes
                    // 0.
                    try
                    {
                        dr["det_quntity"] = dr[col_quntity];
                    }
                    catch (Exception )
                    {
                        dr["det_quntity"] = 0;
                    }
                    try
                    {
                        dr["det_single_price"] = dr[col_single_price];
                    }
                    catch (Exception )
                    {
                        dr["det_single_price"] = 0;
                    }
                    // Any failure in this copy, such as when no expiry column was recognized,
                    // stores DBNull.
                    try
                    {
                        dr["det_enddate"] = dr[col_endate];
                    }
                    catch (Exception )
                    {
                        dr["det_enddate"] = DBNull.Value;
                    }
                    // The line total is quantity × unit price, both parsed back from their string
                    // form with the current culture; "3" and "2.5" give 7.5. A failure to parse
                    // either value gives 0.
                    try
                    {
                        string q = dr["det_quntity"].ToString();
                        string y = dr["det_single_price"].ToString();
                        dr["det_price"] = decimal.Parse(q) * decimal.Parse(y);
                    }
                    catch (Exception )
                    {
                        dr["det_price"] = 0;
                    }
                }
                // The timer reads this counter to know how many rows are ready.
                count++;
            }



        }

        /// <summary>
        /// Runs on the UI thread, so the progress bar can be set here directly.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Copies the rows the worker has finished into dt2, starting from the grid's current row
        /// count, then focuses the grid's last row.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            for (int i = gv.RowCount; i < count; i++)
            {
                this.dt2.ImportRow(this.dt.Rows[i]);
            }

            gv.FocusedRowHandle = gv.RowCount - 1;
        }

        /// <summary>
        /// Only enabled after the worker completes, so the data source is the fully filled working
        /// table.
        /// </summary>
        private void tsb_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            dt_import = (System.Data.DataTable)gridControl1.DataSource;
            Close();
        }

        private void tsb_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on the UI thread after both passes. It stops the timer, binds the table, and only
        /// then labels and hides columns, because the grid creates its columns when the data source
        /// is set.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            progressBar1.Visible = false;
            tsb_save.Enabled = true;

            timer1.Enabled = false;
            RibbonControl1.Refresh();
            gridControl1.DataSource = this.dt;
            gv.Columns["img"].Width = 30;
            gv.Columns["img"].Caption = " ";
            gv.Columns["note"].Caption = "الحالة";
            gv.Columns["mat_balance"].Caption = "المخزون";
            gv.Columns["note"].Caption = "الحالة";
            // The expiry caption is set, but the same column is hidden further down; the renamed
            // sheet column stays visible instead.
            gv.Columns["det_enddate"].Caption = "الصلاحية";
            //------
            gv.Columns["mat_kind"].Visible = false;
            gv.Columns["mat_min"].Visible = false;
            gv.Columns["mat_serial_option"].Visible = false;
            gv.Columns["mat_time_option"].Visible = false;

            gv.Columns["det_note"].Visible = false;
            gv.Columns["det_unit"].Visible = false;
            gv.Columns["det_num"].Visible = false;


            gv.Columns["mat_id"].Visible = false;
            gv.Columns["mat_name"].Visible = false;
            gv.Columns["parent_name"].Visible = false;
            gv.Columns["mat_number"].Visible = false;
            gv.Columns["det_price"].Visible = false;
            gv.Columns["det_single_price"].Visible = false;
            gv.Columns["det_quntity"].Visible = false;
            gv.Columns["det_enddate"].Visible = false;

        }

        /// <summary>
        /// Draws row numbers in the indicator column. A non-negative handle shows handle+1 (handle
        /// 0 shows "1"); a negative handle shows its absolute value (-2 shows "2").
        /// </summary>
        private void Gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) { }
            else
            {
                if (e.RowHandle < 0) e.Info.DisplayText = (-1 * e.RowHandle).ToString();
                else e.Info.DisplayText = (e.RowHandle + 1).ToString();
                // The header cell draws its own background and label, and setting Handled
                // suppresses the default drawing.
                if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
                {
                    e.Appearance.DrawBackground(e.Cache, e.Bounds);
                    e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                    e.Handled = true;
                }
            }
        }
        // نموذج قالب معروف مسبقاً
        private List<ExcelTemplateProfile> GetKnownTemplates()
        {
            return new List<ExcelTemplateProfile>
            {
                new ExcelTemplateProfile
                {
                    TemplateName = "Supplier A",
                    ParentCol = "المجموعة",
                    NameCol = "الاسم",
                    QuantityCol = "الكمية",
                    SinglePriceCol = "السعر",
                    NumberCol = "الرقم",
                    EndDateCol = "الصلاحية"
                },
                new ExcelTemplateProfile
                {
                    TemplateName = "Supplier B (Modern)",
                    ParentCol = "الفهرس",
                    NameCol = "اسم المادة",
                    QuantityCol = "الكمية المباعة",
                    SinglePriceCol = "سعر الافرادي",
                    NumberCol = "رقم المادة",
                    EndDateCol = "تاريخ الانتهاء"
                }
            };
        }

        // خوارزمية المطابقة الذكية
        private void MapColumnsDynamically(DataTable dtExcel)
        {
            var knownTemplates = GetKnownTemplates();
            var actualColumns = dtExcel.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();

            bool templateFound = false;

            // 1. البحث والمطابقة مع القوالب المعروفة
            foreach (var template in knownTemplates)
            {
                // التحقق مما إذا كانت أعمدة الرقم والاسم الأساسية موجودة في هذا القالب
                if (actualColumns.Contains(template.NumberCol) && actualColumns.Contains(template.NameCol) && actualColumns.Contains(template.QuantityCol))
                {
                    col_parent = template.ParentCol;
                    col_name = template.NameCol;
                    col_quntity = template.QuantityCol;
                    col_single_price = template.SinglePriceCol;
                    // Expiry is the only optional role, so it is set to null when its column is
                    // absent.
                    col_endate = actualColumns.Contains(template.EndDateCol) ? template.EndDateCol : null; // التاريخ قد لا يكون موجوداً
                    col_number = template.NumberCol;

                    templateFound = true;
                    break; // توقف عن البحث بمجرد العثور على قالب مطابق
                }
            }

            // 2. الوضع الاحتياطي (Fallback): البحث الذكي التقليدي
            if (!templateFound)
            {
                // In the fallback, each column is claimed by the first role whose label it
                // contains. Later columns overwrite earlier ones for the same role. The number
                // test is last because its one-letter label also appears inside many other labels.
                foreach (DataColumn dc in dtExcel.Columns)
                {
                    var val = dc.ColumnName;
                    if (val.Contains("المجموعة") || val.Contains("الفهرس")) col_parent = dc.ColumnName;
                    else if (val.Contains("الاسم") || val.Contains("اسم المادة") || val.Contains("المادة")) col_name = dc.ColumnName;
                    else if (val.Contains("الكمية") || val.Contains("كمية")) col_quntity = dc.ColumnName;
                    else if (val.Contains("السعر") || val.Contains("سعر")) col_single_price = dc.ColumnName;
                    else if (val.Contains("الصلاحية")) col_endate = dc.ColumnName;
                    else if (val.Contains("الرقم") || val.Contains("رقم المادة") || val.Contains("م")) col_number = dc.ColumnName;
                }
            }
        }
    }
}
