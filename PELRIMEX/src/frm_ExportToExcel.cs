/*
 * Exports the rows of a DevExpress grid view to a new Excel workbook on a background thread while
 * a small borderless wait form is shown. Either constructor stores the grid, sheet name, title
 * text and an optional summary table, then starts the worker at once. The DoWork handler copies
 * the visible columns and rows into a DataTable, drops rows or columns according to the sheet
 * name, appends any summary rows and adds a serial-number column first. It then fills and formats
 * the sheet through Excel interop and makes Excel visible. The completion handler shows any error
 * and closes the form, which refuses to close while the worker is still busy.
 */
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraDialogs;
using DevExpress.XtraGrid.Views.Grid;

namespace PELRIMEX
{
    public class frm_ExportToExcel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid whose visible columns, captions, widths and row values drive the whole export.
        /// </summary>
        GridView dgv;


        /// <summary>
        /// Optional rows appended after the grid rows and styled as a footer; null when the
        /// three-argument constructor is used.
        /// </summary>
        private DataTable dt_summury = null;
        string SheetName = "";
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.PanelControl kryptonPanel1;
        private System.Windows.Forms.Label label1;
        internal DevExpress.XtraWaitForm.ProgressPanel ProgressPanel1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Second line of the title printed under the sheet name in the merged top area.
        /// </summary>
        private string header = "";
        public frm_ExportToExcel(string sheetname, GridView dgv1, DataTable dt_summury,string header)
        {
            InitializeComponent();
            this.dgv = dgv1;
            if (dt_summury != null)
                this.dt_summury = dt_summury.Copy();
            SheetName = sheetname;
            this.header = header;
            // The export starts as soon as the form is built, before it is shown.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }
        public frm_ExportToExcel(string sheetname, GridView dgv1,string header)
        {
            InitializeComponent();
            this.dgv = dgv1;
            SheetName = sheetname;
            this.header = header;
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }


        /// <summary>
        /// Runs on the worker thread; an exception thrown here reaches the completion handler as
        /// e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // cols[VisibleIndex] = FieldName puts columns in on-screen order; hidden columns
            // (index -1) are skipped, so with 5 columns of which 3 are visible only slots 0 to 2
            // are filled and the rest stay null.
            var cols = new string[dgv.Columns.Count];
            for (int j = 0; j < dgv.Columns.Count; j++)
            {
                var ind = dgv.Columns[j].VisibleIndex;
                if (ind == -1) continue;
                else
                    cols[ind] = dgv.Columns[j].FieldName;
            }
            // Columns with no declared type are created as string columns.
            DataTable dt = new DataTable();
            for (int j = 0; j < cols.Length; j++)
            {
                if (cols[j] == null) continue;
                else if (dgv.Columns[cols[j]].ColumnType == null)
                    dt.Columns.Add(dgv.Columns[cols[j]].FieldName, typeof(string));
                else
                    dt.Columns.Add(dgv.Columns[cols[j]].FieldName, dgv.Columns[cols[j]].ColumnType);

            }
            for (int i = 0; i < dgv.RowCount; i++)
            {
                DataRow row = dt.NewRow();
                for (int j = 0; j < cols.Length; j++)
                {
                    // Null cell values are skipped, so those cells keep their DBNull default.
                    if (dgv.GetRowCellValue(i, cols[j]) == null) continue;
                    row[cols[j]] = dgv.GetRowCellValue(i, cols[j]);
                }
                dt.Rows.Add(row);
            }
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Columns holding Image values are dropped from the export.
                if (dt.Columns[i].DataType.Equals(typeof(Image)))
                {
                    dt.Columns.Remove(dt.Columns[i]);
                }
            }
            // For the listed sheet names, rows with no value in the named column are deleted; rows
            // that were never accepted vanish from the table on Delete, so walking backwards keeps
            // the remaining indexes valid.
            if (SheetName.Equals("يومية الصندوق"))
            {
                var r1 = dt.Select("det_maduin is null");
                for (int i = r1.Length - 1; i >= 0; i--)
                {
                    r1[i].Delete();
                }
            }
            if (SheetName.Contains("فاتورة") || SheetName.Equals("عرض") || SheetName.Equals("مناقلة") || SheetName.Equals("نموذج تصنيع") || SheetName.Equals("عملية تصنيع"))
            {
                var r1 = dt.Select("mat_name is null");
                for (int i = r1.Length - 1; i >= 0; i--)
                {
                    r1[i].Delete();
                }
            }

            if (SheetName.Contains("سند قيد"))
            {
                var r1 = dt.Select("det_maduin is null");
                for (int i = r1.Length - 1; i >= 0; i--)
                {
                    r1[i].Delete();
                }
            }
            // Rows whose mat_chk is 0 are removed, and then the mat_chk column itself is removed
            // from the output.
            if (SheetName.Contains("دليل المواد"))
            {
                var cols1 = dt.Columns;
                if (cols1.Contains("mat_chk"))
                {
                    var rows = dt.Select("mat_chk=0");
                    for (int i = rows.Length - 1; i >= 0; i--)
                    {
                        rows[i].Delete();
                    }
                    cols1.Remove("mat_chk");
                }
            }
            // Each summary row is matched to visible grid columns by case-insensitive name; empty
            // or null values become DBNull.
            if (dt_summury != null)
            {
                for (int i = 0; i < dt_summury.Rows.Count; i++)
                {
                    var r1 = dt.NewRow();
                    for (int i1 = 0; i1 < dt_summury.Columns.Count; i1++)
                    {
                        for (int i2 = 0; i2 < dgv.Columns.Count; i2++)
                        {
                            if (dgv.Columns[i2].FieldName.ToLower().Equals(dt_summury.Columns[i1].ColumnName.ToLower()) && dgv.Columns[i2].Visible)
                                if (dt_summury.Rows[i][dgv.Columns[i2].FieldName] == null || dt_summury.Rows[i][dgv.Columns[i2].FieldName].ToString().Length == 0)
                                    r1[dgv.Columns[i2].FieldName] = DBNull.Value;
                                else
                                    r1[dgv.Columns[i2].FieldName] = dt_summury.Rows[i][dgv.Columns[i2].FieldName];

                        }
                    }
                    dt.Rows.Add(r1);
                }
            }
            // Serial-number column placed at ordinal 0, so every later column index is shifted by
            // one in the sheet.
            var m = dt.Columns.Add("م");
            m.SetOrdinal(0);
            // Only grid rows are numbered: 10 grid rows plus 2 summary rows gives l = 10, numbers
            // 1 to 10, summary rows left blank.
            int l = dt.Rows.Count;
            if (dt_summury != null)
                l -= dt_summury.Rows.Count;
            for (int i = 0; i < l; i++)
            {
                dt.Rows[i]["م"] = i + 1;
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                // Rows are written in blocks of at most 100,000; for 250,000 rows rem1 = 2.5 and
                // rem = 2, rounded up to 3 blocks.
                int limit = 100000;
                var rem1 = (double)dt.Rows.Count / (double)limit;
                var rem = dt.Rows.Count / limit;
                rem = rem1 > rem ? rem + 1 : rem;
                int total = 0;

                Excel.Application excelApp = new Excel.Application();
                Excel.Workbook wb = excelApp.Workbooks.Add(Type.Missing);
                Excel.Worksheet sheet1 = (Excel.Worksheet)wb.ActiveSheet;
                sheet1.DisplayRightToLeft = true;
                // Names longer than 30 characters are cut to their first 29.
                if (SheetName.Length > 30)
                    SheetName = SheetName.Substring(0, 29);
                sheet1.Name = SheetName;
                #region header
                // Rows 1 to 3 form a merged title area, row 4 holds column captions and data
                // starts at row 5.
                sheet1.Range[sheet1.Cells[1, 1], sheet1.Cells[3, dt.Columns.Count]].Merge();
                sheet1.Cells[4, 1] = "م";
                Excel.Range h = (Excel.Range)sheet1.Cells[4, 1];
                h.ColumnWidth = 6;
                total = 1;

                // Starts at 1 because column 0 is the serial number; captions and widths come from
                // the grid column with the same field name.
                for (; total < dt.Columns.Count; total++)
                {

                    sheet1.Cells[4, total + 1] = dgv.Columns[dt.Columns[total].ColumnName].Caption;
                    Excel.Range h1 = (Excel.Range)sheet1.Cells[4, total + 1];
                    // Grid width 120 gives 120 / 8 = 15 and a column width of 20; values above 255
                    // are clamped to 150, giving 155.
                    int width = dgv.Columns[dt.Columns[total].ColumnName].Width / 8;
                    if (width > 255)
                        width = 150;
                    h1.ColumnWidth = width + 5;

                }
                #endregion


                #region data
                total = 0;
                object[,] newData = new object[dt.Rows.Count, dt.Columns.Count];
                foreach (DataRow row in dt.Rows)
                {
                    int s = 0;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        newData[total, s] = row[dc];
                        s++;
                    }
                    total++;
                }
                // k counts rows already written and m1 is the column count taken from the width of
                // newData.
                var k = 0;
                var m1 = newData.GetLength(1);


                for (int d = 1; d <= rem; d++)
                {
                    // The last block shrinks to what is left: with 250,000 rows the third block
                    // gets 50,000 rows, written to rows 200005 to 250004.
                    if (dt.Rows.Count - k < limit)
                        limit = dt.Rows.Count - k;
                    var newData1 = new object[limit, m1];
                    var p = 0;
                    for (int n = k; n < limit + k; n++)
                    {
                        for (int n1 = 0; n1 < m1; n1++)
                        {
                            newData1[p, n1] = dt.Rows[n][n1];
                        }
                        p++;
                    }
                    // Assigning a 2D object array to a range writes the whole block in one interop
                    // call.
                    sheet1.Range[sheet1.Cells[5 + k, 1], sheet1.Cells[5 + k + limit - 1, m1]].Value = newData1;
                    k += limit;
                }
                #endregion
                Excel.Range row1 = (Excel.Range)sheet1.Range[sheet1.Cells[1, 1], sheet1.Cells[2, 1]];
                // Sheet name and header, separated by a newline, go into the top-left cell of the
                // merged title area.
                row1.set_Value(Type.Missing, SheetName + "\n" + header);
                row1.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                row1.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                row1.Font.Name = "Verdana";
                row1.Font.Size = 14;

                row1.Interior.Color = Color.FromArgb(235, 241, 222);
                row1.Interior.Pattern = Excel.XlPattern.xlPatternSolid;
                row1.Borders.Value = 1;
                row1.RowHeight = 20;

                Excel.Range head = (Excel.Range)sheet1.Range[sheet1.Cells[4, 1], sheet1.Cells[4, dt.Columns.Count]];
                // Named workbook style applied to the caption row.
                Excel.Style Style16 = excelApp.ActiveWorkbook.Styles.Add("NewStyle3", Type.Missing);
                Style16.Font.Name = "Verdana";
                Style16.Font.Size = 13;
                Style16.Font.Color = ColorTranslator.ToOle(Color.Black);
                Style16.Interior.Color = Color.WhiteSmoke;
                Style16.Interior.Pattern = Excel.XlPattern.xlPatternSolid;
                head.Style = "NewStyle3";
                head.Borders.Value = 1;

                Excel.Range dataRange = (Excel.Range)sheet1.Range[sheet1.Cells[5, 2], sheet1.Cells[dt.Rows.Count + 4, dt.Columns.Count+1]];
                dataRange.NumberFormat = "General";

                Excel.Range row2 = (Excel.Range)sheet1.Range[sheet1.Cells[5, 1], sheet1.Cells[dt.Rows.Count + 4, dt.Columns.Count]];
                row2.Borders.Value = 1;
                row2.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                // Columns whose name contains mat_bouns are left-aligned, unlike the rest of the
                // data.
                for (int i = 0; i < dt.Columns.Count; i++)
                    if (dt.Columns[i].ColumnName.Contains("mat_bouns"))
                    {
                        Excel.Range bonusCol = (Excel.Range)sheet1.Range[sheet1.Cells[5, i + 1], sheet1.Cells[dt.Rows.Count + 4, i + 1]];
                        bonusCol.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    }
                #region foot
                if (dt_summury != null)
                {
                    // Footer range covers the trailing summary rows, from the second sheet column
                    // on.
                    Excel.Range foot = (Excel.Range)sheet1.Range[sheet1.Cells[5 + dt.Rows.Count - dt_summury.Rows.Count, 2], sheet1.Cells[4 + dt.Rows.Count, dt.Columns.Count]];

                    foot.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    Excel.Style Style17 = excelApp.ActiveWorkbook.Styles.Add("NewStyle5", Type.Missing);
                    Style17.Font.Name = "Verdana";
                    Style17.Font.Size = 13;
                    Style17.Font.Color = ColorTranslator.ToOle(Color.Black);
                    Style17.Interior.Color = Color.WhiteSmoke;
                    Style17.Interior.Pattern = Excel.XlPattern.xlPatternSolid;
                    foot.Style = "NewStyle5";
                }
                #endregion
                Excel.Range row3 = (Excel.Range)sheet1.Range[sheet1.Cells[4, 1], sheet1.Cells[dt.Rows.Count + 4, 1]];
                row3.Interior.Color = Color.WhiteSmoke;

                // Starts at 1 to skip the serial-number column; date columns get a year/month/day
                // format.
                for (int i = 1; i < dt.Columns.Count; i++)
                    if (dt.Columns[i].DataType == typeof(DateTime))
                    {
                        Excel.Range bb = (Excel.Range)sheet1.Range[sheet1.Cells[5, i + 1], sheet1.Cells[dt.Rows.Count + 4, i + 1]];
                        bb.NumberFormat = "YYYY/MM/DD";
                    }
                // Freezing below row 4 keeps the title and captions in view while scrolling.
                sheet1.Application.ActiveWindow.SplitRow = 4;
                sheet1.Application.ActiveWindow.FreezePanes = true;
                if ((SheetName.Equals("حركة مبيعات المواد")))
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // For this sheet name, a non-null color value holds an ARGB integer that
                        // is parsed and converted to an OLE color for the row background.
                        if (!(dt.Rows[i]["color"] == DBNull.Value))
                        {
                            Excel.Range row4 = (Excel.Range)sheet1.Range[sheet1.Cells[5 + i, 1], sheet1.Cells[5 + i, dt.Columns.Count - 1]];
                            row4.Interior.Color = ColorTranslator.ToOle(Color.FromArgb(int.Parse(dt.Rows[i]["color"].ToString())));
                        }
                    }

                Excel.Range border = (Excel.Range)sheet1.Range[sheet1.Cells[1, 1], sheet1.Cells[4 + dt.Rows.Count, dt.Columns.Count]];

                border.BorderAround(Type.Missing, Excel.XlBorderWeight.xlThick, Excel.XlColorIndex.xlColorIndexAutomatic, Type.Missing);
                // The workbook is left open and unsaved in the now visible Excel window.
                excelApp.Visible = true;

            }
        
    }

      /// <summary>
      /// Runs after DoWork ends; grid columns named img are made visible again, any error is shown,
      /// and the form closes.
      /// </summary>
      private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Name.Equals("img"))
                    dgv.Columns[i].Visible = true;
            }
            if (e.Error != null)
                MessageBox.Show(e.Error.Message);
            Close();
        }


        /// <summary>
        /// Cancels any close while the export is running, so the form stays open until the worker
        /// finishes.
        /// </summary>
        private void frm_ExportToExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the wait panel, label and progress animation, and wires the worker's DoWork and
        /// completion handlers and the closing handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.kryptonPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.ProgressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.label1);
            this.kryptonPanel1.Controls.Add(this.ProgressPanel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(225, 57);
            this.kryptonPanel1.TabIndex = 89013;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 89012;
            this.label1.Text = "يتم التصدير..يرجى الانتظار";
            // 
            // ProgressPanel1
            // 
            this.ProgressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ProgressPanel1.Appearance.Options.UseBackColor = true;
            this.ProgressPanel1.AppearanceCaption.Options.UseTextOptions = true;
            this.ProgressPanel1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProgressPanel1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ProgressPanel1.AutoHeight = true;
            this.ProgressPanel1.AutoWidth = true;
            this.ProgressPanel1.BarAnimationElementThickness = 19;
            this.ProgressPanel1.BarAnimationMotionType = DevExpress.Utils.Animation.MotionType.WithAcceleration;
            this.ProgressPanel1.Caption = "يرجى الانتظار..";
            this.ProgressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ProgressPanel1.Description = "";
            this.ProgressPanel1.Location = new System.Drawing.Point(174, 5);
            this.ProgressPanel1.LookAndFeel.SkinName = "Office 2016 Dark";
            this.ProgressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressPanel1.LookAndFeel.UseWindowsXPTheme = true;
            this.ProgressPanel1.Name = "ProgressPanel1";
            this.ProgressPanel1.ShowCaption = false;
            this.ProgressPanel1.ShowDescription = false;
            this.ProgressPanel1.Size = new System.Drawing.Size(46, 44);
            this.ProgressPanel1.TabIndex = 89011;
            this.ProgressPanel1.Text = "ProgressPanel1";
            this.ProgressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Bar;
            // 
            // frm_ExportToExcel
            // 
            this.Appearance.BackColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 57);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "frm_ExportToExcel";
            this.Opacity = 0.9D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "التصدير الى ملف اكسل";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ExportToExcel_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
