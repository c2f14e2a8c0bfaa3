/*
 * Builds barcode label sheets at runtime from the rows of the DataTable shown in a checkbox-select
 * grid, then either previews them in a reportview_Barcode dialog or prints them straight to the
 * printer picked in the combo box. Layout values come from the comma-separated "barcode_option"
 * local setting, which each fill method reads fresh on every call. Field 0 of that setting picks
 * the path: 0 packs several labels side by side into each data row, and any other value gives one
 * label per page. Both paths build a DataTable of PNG barcode bytes and label text, register it as
 * "Products", and add picture and text objects bound to its columns. The chosen printer is loaded
 * from "barcode_printer" when the form is constructed and saved back when it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using BarcodeLib;

namespace PELRIMEX
{
    public partial class reportview_barcod_customize : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds dt straight to the grid, so it must supply the fields the columns and fill methods
        /// read: name, code, quntity and price. Installed printers fill the combo box, and failures
        /// to read the saved printer are swallowed so the form still opens.
        /// </summary>
        public reportview_barcod_customize(DataTable dt,string type)
        {
            InitializeComponent();
            grd_details.DataSource = dt;
            foreach (string item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                try
                {
                    cbo_printer1.Items.Add(item);
                }
                catch (Exception) { }
            }
            try
            {
            // The combo box keeps its default editable style, so a saved printer name is shown
            // even when it is not in the installed list.
            cbo_printer1.Text = Program.local_Setting_get("barcode_printer");
            }
            catch (Exception) { }
            // For "serial" only the quantity column is hidden; both fill methods still refuse to
            // print while any selected row has a null quntity.
            if(type == "serial")
            {
                quntity.Visible = false;
                code.Caption = "الرقم التسلسلي";
            }
        }
        
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every row starts checked, so everything is printed unless the user clears a checkbox.
        /// </summary>
        private void reportview_barcod_customize_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_details.RowCount; i++)
                dgv_details.SelectRow(i);
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            // Only field 0 is read here; a missing or non-numeric field makes int.Parse throw out
            // of this handler.
            string[] setting = Program.local_Setting_get("barcode_option").Split(',');

            int printer_type = int.Parse(setting[0]);
            if (printer_type == 0)
                Fill_Report_A4(0);
            else
                Fill_Report_Barcode_Printer(0);
        }
        /// <summary>
        /// A type of 0 opens a preview; any other value prints without a dialog. Each label becomes
        /// its own data row, and the page is sized to one label, so each row ends up as one page.
        /// </summary>
        void Fill_Report_Barcode_Printer(int type)
        {
            string[] setting = Program.local_Setting_get("barcode_option").Split(',');

            int printer_type = int.Parse(setting[0]);
            int width         = int.Parse(setting[1]);
            int height        = int.Parse(setting[2]);
            int margien_top   = int.Parse(setting[3]);
            int margien_right = int.Parse(setting[4]);
            int num_text      = int.Parse(setting[12]);


            int[] selectedRowHandles = dgv_details.GetSelectedRows();

            // Runs before anything is built: the first selected row found with a null quantity,
            // scanning from the end, is focused and flagged, and nothing is printed.
            for (int i = selectedRowHandles.Length - 1; i >= 0; i--)
            {
                if (dgv_details.GetRowCellValue(selectedRowHandles[i], quntity) == DBNull.Value)
                {
                     
                    dgv_details.FocusedRowHandle = selectedRowHandles[i];

                    dgv_details.SetColumnError(quntity, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return;
                }
            }
            //First create a DataTable
            DataTable EmployeeTable = new DataTable();

            // Create Data Colomns
            EmployeeTable.Columns.Add("barcode", typeof(byte[]));
            EmployeeTable.Columns.Add("name", typeof(String));


            // One encoder serves every row; the code is drawn without its human-readable label
            // because the text object below carries the text.
            BarcodeLib.Barcode b = new BarcodeLib.Barcode();

            b.IncludeLabel = false;
            b.Alignment = AlignmentPositions.CENTER;
            b.Width = 400;
            b.Height = 200;
            b.RotateFlipType = System.Drawing.RotateFlipType.RotateNoneFlipNone;
            b.BackColor = System.Drawing.Color.White;
            b.ForeColor = System.Drawing.Color.Black;
            b.ImageFormat = System.Drawing.Imaging.ImageFormat.Png;


            for (int i = selectedRowHandles.Length - 1; i >= 0; i--)
            {
                if (dgv_details.GetRowCellValue(selectedRowHandles[i], "quntity") != DBNull.Value)
                {
                    // If encoding throws, for example on characters Code 128A cannot hold, the
                    // error image is printed in that slot so the label still appears.
                    Image img1 = global::PELRIMEX.Properties.Resources.error;
                    try
                    {
                        img1 = b.Encode(BarcodeLib.TYPE.CODE128A, dgv_details.GetRowCellValue(selectedRowHandles[i], "code").ToString().Trim());
                    }
                    catch (Exception) { }

                    pictureBox1.Image = img1;

                    MemoryStream MyStream = new MemoryStream();
                    pictureBox1.Image.Save(MyStream, ImageFormat.Png);
                    // The same byte array is assigned to every copy of this item's labels.
                    byte[] photoData = MyStream.GetBuffer();

                    // A quantity of 0 or less adds no rows; text that is not an integer throws out
                    // of the method, since this sits outside any try.
                    int quntity_row = int.Parse(dgv_details.GetRowCellValue(selectedRowHandles[i], "quntity").ToString());


                    // Quantity 3 adds three identical rows, which become three label pages.
                    for (int j = 0; j < quntity_row; j++)
                    {
                        DataRow row = EmployeeTable.NewRow();
                        row["barcode"] = photoData;
                        string name = "";

                        // Text is built as code, then name, then the fixed price prefix and price,
                        // each on its own line when its flag in fields 7 to 9 is true. Field 11 is
                        // appended when field 10 is non-empty. If a parse fails, this row keeps a
                        // null name but is still added.
                        string[] barcode_setting = Program.local_Setting_get("barcode_option").Split(',');
                        try
                        {
                            if (bool.Parse(barcode_setting[7]))
                                name = dgv_details.GetRowCellValue(selectedRowHandles[i], "code").ToString();

                            if (bool.Parse(barcode_setting[8]))
                                name = name + "\n" + dgv_details.GetRowCellValue(selectedRowHandles[i], "name").ToString();

                            if (bool.Parse(barcode_setting[9]))
                                name = name + "\nالسعر: " + dgv_details.GetRowCellValue(selectedRowHandles[i], "price").ToString();

                            if (barcode_setting[10].Length > 0)
                                name = name + "\n" + barcode_setting[11];

                            // Trimming drops the newline left at the start when the code flag is
                            // off, so name-only text "\nItem" becomes "Item".
                            row["name"] = name.TrimStart().TrimEnd(); ;
                        }
                        catch (Exception) { }

                        EmployeeTable.Rows.Add(row);

                    }



                }
            }

            try
            {
                // A new Report is built in code, and this local hides the form's report1 field for
                // the rest of the block.
                FastReport.Report report1 = new  FastReport.Report();

                DataSet ds = new DataSet();
                EmployeeTable.TableName = "Products";
                ds.Tables.Add(EmployeeTable);

                report1.RegisterData(ds);
                report1.GetDataSource("Products").Enabled = true;

                
                ReportPage np = new ReportPage();
                np.CreateUniqueName();

                // Field 3 sets both top and bottom margins; horizontal position comes from field
                // 4, which is applied to the objects' X instead of a page margin.
                np.TopMargin = margien_top;
                np.LeftMargin =0;
                np.RightMargin = 0;
                np.BottomMargin = margien_top;
                DataBand db = new DataBand();
                int data_band_report = np.Bands.Add(db);
                db.CreateUniqueName();
                db.DataSource = report1.GetDataSource("Products");

                // Despite its name this is a height: label height minus both vertical margins, so
                // height 25 and margin 2 give a 21 mm band. Page sizes are in millimetres, while
                // band and object sizes are multiplied by Units.Millimeters to convert.
                float lable_width = height - (2 * margien_top);
                
                np.PaperWidth = (float)width;
                np.PaperHeight = (float)height;
                
                // The band is set to the content height so each data row fills one label
                // page.
                db.Height = lable_width * Units.Millimeters;

                report1.Pages.Add(np);

                // Field 12 is the barcode's share of the band in percent: 21 mm at 60 gives 12.6
                // mm of barcode and 8.4 mm of text.
                float barcode_high_precent = (float)(lable_width * num_text) /100.0f;
                float text_high_percent = lable_width - barcode_high_precent;

                // The barcode and text span the paper width less 5 mm, starting at field 4
                // millimetres from the left.
                float barcode_lable_width = (float)(width - 5);
                float barcode_lable_top = (float)margien_right;


                //-----------------------barcode image---------------------

                PictureObject pic = new PictureObject();
                pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                pic.CreateUniqueName();
                // The image starts 0.5 mm below the band top; the text below starts at barcode
                // height plus 0.3 mm.
                pic.Bounds = new System.Drawing.RectangleF(0.0f + (barcode_lable_top * Units.Millimeters),
                               0.5f * Units.Millimeters, (barcode_lable_width) * Units.Millimeters,
                               barcode_high_precent * Units.Millimeters);
                // Binding by column makes each data row show its own PNG bytes.
                pic.DataColumn = "Products.barcode";

                db.AddChild(pic);
                //--------------------------------------------------------

                //------------------   name   ----------------------

                TextObject data1 = new TextObject();
                data1.CreateUniqueName();
                data1.Bounds = new System.Drawing.RectangleF(0.0f + (barcode_lable_top * Units.Millimeters), (0.3f + barcode_high_precent) * Units.Millimeters,
                                (barcode_lable_width) * Units.Millimeters, text_high_percent * Units.Millimeters);
                data1.Text = "[Products.name]";
                data1.HorzAlign = HorzAlign.Center;
                data1.VertAlign = VertAlign.Top;

                // Fields 13, 14 and 15 give font name, size and bold flag; a parse failure here
                // falls to the outer catch, which ends the method silently.
                bool bold = bool.Parse(setting[15]);
                if (bold)
                    data1.Font = new System.Drawing.Font(setting[13].ToString(), float.Parse(setting[14]), FontStyle.Bold);
                else
                    data1.Font = new System.Drawing.Font(setting[13].ToString(), float.Parse(setting[14]), FontStyle.Regular);

                db.AddChild(data1);
                //-------------------------------------------------------

                if (type == 0)
                {
                    reportview_Barcode rr = new reportview_Barcode(report1);
                    DialogResult dd = rr.ShowDialog();
                }
                else
                {
                      try
                        {
                            // Prints without a dialog to whatever name the combo box holds; print
                            // errors are swallowed.
                            report1.PrintSettings.Printer = cbo_printer1.Text;
                            report1.PrintSettings.ShowDialog = false;
                            report1.Print();
                      }
                      catch (Exception) { }

                }

            }
            catch (Exception) { }

        }
        /// <summary>
        /// Packs labels into a grid in which each data row holds one label per column, in column
        /// pairs barcodeN and nameN. Leading empty slots let a partly used sheet be reused. A type
        /// of 0 previews; any other value prints.
        /// </summary>
        void Fill_Report_A4(int type)
        {
            string[] setting = Program.local_Setting_get("barcode_option").Split(',');

            int printer_type = int.Parse(setting[0]);
            int width = int.Parse(setting[1]);
            int height = int.Parse(setting[2]);
            int margien_top = int.Parse(setting[3]);
            int margien_right = int.Parse(setting[4]);
            int num_of_barcode_in_one_row = int.Parse(setting[5]);
            int num_of_row_in_page = int.Parse(setting[6]);
            
            int num_text = int.Parse(setting[12]);

            int[] selectedRowHandles = dgv_details.GetSelectedRows();

            for (int i = selectedRowHandles.Length - 1; i >= 0; i--)
            {
                if (dgv_details.GetRowCellValue(selectedRowHandles[i], quntity) == DBNull.Value)
                {
                   
                    dgv_details.FocusedRowHandle = selectedRowHandles[i];

                    dgv_details.SetColumnError(quntity, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return;
                }
            }
            //First create a DataTable
            DataTable EmployeeTable = new DataTable();

            // Create Data Colomns

            for (int i = 0; i < num_of_barcode_in_one_row; i++)
            {
                // Column pairs are numbered from 0 to match the objects created per column below;
                // a count of 0 makes the division below throw DivideByZeroException.
                EmployeeTable.Columns.Add("barcode" + i.ToString(), typeof(byte[]));
            }
            for (int i = 0; i < num_of_barcode_in_one_row; i++)
            {
                EmployeeTable.Columns.Add("name" + i.ToString(), typeof(String));
            }

            BarcodeLib.Barcode b = new BarcodeLib.Barcode();
            b.IncludeLabel = false;
            b.Alignment = AlignmentPositions.CENTER;
            b.Width = 400;
            b.Height = 200;
            b.RotateFlipType = System.Drawing.RotateFlipType.RotateNoneFlipNone;
            b.BackColor = System.Drawing.Color.White;
            b.ForeColor = System.Drawing.Color.Black;
            b.ImageFormat = System.Drawing.Imaging.ImageFormat.Png;

            // Counts total slots as empties plus every quantity: 2 empties and quantities 3 and 4
            // give 9 slots.
            int save_index = (int)num_empty.Value;
            
            for (int i = selectedRowHandles.Length - 1; i >= 0; i--)
            {
                if (dgv_details.GetRowCellValue(selectedRowHandles[i], "quntity") != DBNull.Value)
                    save_index += int.Parse(dgv_details.GetRowCellValue(selectedRowHandles[i], "quntity").ToString());
            }

            // Rounds up: 9 slots at 3 per row give 3 rows, and 10 give 4.
            int num_row = save_index / num_of_barcode_in_one_row;
            if (save_index % num_of_barcode_in_one_row != 0)
                num_row++;


            // Rows are created up front so slots can be filled by row and column index.
            for (int i = 0; i < num_row; i++)
            {
                DataRow row = EmployeeTable.NewRow();
                EmployeeTable.Rows.Add(row);
            }

            int col_index = 0;
            int row_index = 0;

            // Empty slots get a zero-length image and empty text and advance the cursor like real
            // labels.
            for (int j = 0; j < (int)num_empty.Value; j++)
            {
                EmployeeTable.Rows[row_index]["barcode" + col_index.ToString()] = new byte[0];
                EmployeeTable.Rows[row_index]["name" + col_index.ToString()] = "";

                if (col_index == num_of_barcode_in_one_row - 1)
                {
                    col_index = 0;
                    row_index++;
                }
                else
                {
                    col_index++;
                }

            }


            // The validation loop already guaranteed every selected quantity is non-null, so no
            // check is repeated here.
            for (int i = selectedRowHandles.Length - 1; i >= 0; i--)
            {
                Image img1 = global::PELRIMEX.Properties.Resources.error;

                try
                {
                    img1 = b.Encode(BarcodeLib.TYPE.CODE128A, dgv_details.GetRowCellValue(selectedRowHandles[i], "code").ToString().Trim());
                }
                catch (Exception) { }

                pictureBox1.Image = img1;

                MemoryStream MyStream = new MemoryStream();
                pictureBox1.Image.Save(MyStream, ImageFormat.Png);
                byte[] photoData = MyStream.GetBuffer();

                // These are the same quantities counted into save_index, so row_index stays within
                // the rows created.
                int quntity_row = int.Parse(dgv_details.GetRowCellValue(selectedRowHandles[i], "quntity").ToString());


                for (int j = 0; j < quntity_row; j++)
                {
                    EmployeeTable.Rows[row_index]["barcode" + col_index.ToString()] = photoData;
                    string name = "";

                    string[] barcode_setting = Program.local_Setting_get("barcode_option").Split(',');
                    try
                    {
                        if (bool.Parse(barcode_setting[7]))
                            name = dgv_details.GetRowCellValue(selectedRowHandles[i], "code").ToString();

                        if (bool.Parse(barcode_setting[8]))
                            name = name + "\n" + dgv_details.GetRowCellValue(selectedRowHandles[i], "name").ToString();

                        if (bool.Parse(barcode_setting[9]))
                            name = name + "\nالسعر: " + dgv_details.GetRowCellValue(selectedRowHandles[i], "price").ToString();

                        if (barcode_setting[10].Length > 0)
                            name = name + "\n" + barcode_setting[11];

					
						// Slots left over in the last row are never written and stay DBNull.
						EmployeeTable.Rows[row_index]["name" + col_index.ToString()] = name.TrimStart().TrimEnd();
                    
                    }
                    catch (Exception) { }

                    // Wraps to the next row after the last column, giving left-to-right,
                    // top-to-bottom filling.
                    if (col_index == num_of_barcode_in_one_row - 1)
                    {
                        col_index = 0;
                        row_index++;
                    }
                    else
                    {
                        col_index++;
                    }
                }
            }

            try
            {
                FastReport.Report report1 = new FastReport.Report();

                DataSet ds = new DataSet();
                EmployeeTable.TableName = "Products";
                ds.Tables.Add(EmployeeTable);

                report1.RegisterData(ds);
                report1.GetDataSource("Products").Enabled = true;


                ReportPage np = new ReportPage();
                np.CreateUniqueName();

                // Here field 4 sets the left and right page margins rather than an object offset.
                np.TopMargin = margien_top;
                np.LeftMargin = margien_right;
                np.RightMargin = margien_right;
                np.BottomMargin = margien_top;
                DataBand db = new DataBand();
                int data_band_report = np.Bands.Add(db);
                db.CreateUniqueName();
                db.DataSource = report1.GetDataSource("Products");


                // Again a height: printable page height split by rows per page, so 297, 10 and 10
                // give 27.7 mm. Values of 29.7 or more are cut to 29.5.
                float lable_width = (float)(height - (2 * margien_top))/ (float)num_of_row_in_page;




                if (lable_width >= 29.7f)
                {
                    lable_width = 29.5f;
                }

                db.Height = lable_width * Units.Millimeters;

                report1.Pages.Add(np);

                float barcode_high_precent = (float)(lable_width * num_text) / 100.0f;
                float text_high_percent = lable_width - barcode_high_precent;

                // Printable width per column: 210 wide, 5 margins and 3 columns give about 66.7
                // mm.
                float barcode_lable_width = (float)(width - (2 * margien_right))/(float)num_of_barcode_in_one_row;

                float barcode_lable_left = 0;
                // Column j gets a picture and text bound to barcodej and namej, shifted right by j
                // column widths.
                for (int j = 0; j < num_of_barcode_in_one_row; j++)
                {
                    //-----------------------barcode image---------------------

                    PictureObject pic = new PictureObject();
                    pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                    pic.CreateUniqueName();
                    pic.Bounds = new System.Drawing.RectangleF(barcode_lable_left * Units.Millimeters,
                                   0.5f * Units.Millimeters, barcode_lable_width* Units.Millimeters,
                                   barcode_high_precent * Units.Millimeters);
                    pic.DataColumn = "Products.barcode" + j.ToString();

                    db.AddChild(pic);
                    //--------------------------------------------------------

                    //------------------   name   ----------------------

                    TextObject data1 = new TextObject();
                    data1.CreateUniqueName();
                    data1.Bounds = new System.Drawing.RectangleF(barcode_lable_left * Units.Millimeters, (0.3f + barcode_high_precent) * Units.Millimeters,
                                    barcode_lable_width * Units.Millimeters, text_high_percent * Units.Millimeters);
                    data1.Text = "[Products.name" + j.ToString() + "]";
                    data1.HorzAlign = HorzAlign.Center;
                    data1.VertAlign = VertAlign.Top;

                    // The font settings are parsed again for every column, each time with the same
                    // result.
                    bool bold = bool.Parse(setting[15]);
                    if (bold)
                        data1.Font = new System.Drawing.Font(setting[13].ToString(), float.Parse(setting[14]), FontStyle.Bold);
                    else
                        data1.Font = new System.Drawing.Font(setting[13].ToString(), float.Parse(setting[14]), FontStyle.Regular);

                    db.AddChild(data1);
                    //-------------------------------------------------------

                    barcode_lable_left += barcode_lable_width;

                }

                if (type == 0)
                {
                    reportview_Barcode rr = new reportview_Barcode(report1);
                    DialogResult dd = rr.ShowDialog();
                }
                else
                {
                    report1.PrintSettings.Printer = cbo_printer1.Text;
                    report1.PrintSettings.ShowDialog = false;
                    report1.Print();
                }

            }
            catch (Exception ex)
            {
                // Unlike the one-per-page path, any failure while building or printing is shown to
                // the user.
                Program.Message_Error(this, ex.Message);
            }


        }

        /// <summary>
        /// The settings dialog's changes take effect on the next preview or print, because both
        /// fill methods reread "barcode_option".
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FReport.reportview_barcode_setting r = new FReport.reportview_barcode_setting();
            r.ShowDialog();
        }

        /// <summary>
        /// Same dispatch as preview, but passes 1 so the chosen path prints directly.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            string[] setting = Program.local_Setting_get("barcode_option").Split(',');

            int printer_type = int.Parse(setting[0]);
            if (printer_type == 0)
                Fill_Report_A4(1);
            else
                Fill_Report_Barcode_Printer(1);
        }

        private void Reportview_barcod_customize_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves whatever the combo box holds, an empty name included, on every close.
            Program.local_setting_Save("barcode_printer", cbo_printer1.Text);
        }
	}
}
