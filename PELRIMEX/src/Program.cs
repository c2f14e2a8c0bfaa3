/*
 * Starts the WinForms program and serves as a static toolbox that its screens share. Main sets the
 * ar-SY culture, the two exception handlers and the bonus skins, then shows a splash screen and
 * runs MainForm. The helpers work on DAL_GENERAL's in-memory tables: grid layouts, filter
 * conditions, local settings, shortcuts and form placement are read and written there, and
 * permissions come from the entered user's table. The print options in the current settings feed
 * build_dgv_report, which turns a grid into a FastReport report, while Build_FReport loads a
 * stored design for one document. The dialog helpers fall back to main_form_refernce or the open
 * MainForm as owner, and open_debit opens or reuses the screen for a debit.
 */
using System;
using DevExpress.XtraSplashScreen;
using PELRIMEX.Main;
using System.Windows.Forms;
using MODEL;
using Customer_Service;
using FastReport;
using FastReport.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.IO;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using FastReport.Format;
using System.Security.Policy;
using System.Collections.Generic;

using System.Security.Permissions;
using System.Threading;
using System.Diagnostics;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DAL;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing;
using HW_LIB;

namespace PELRIMEX
{

    /// <summary>
    /// A static holder whose field initializers read the local settings table and bind sound files
    /// when the type is initialized. The fonts, colours and players below are therefore fixed at
    /// that moment and do not follow later edits of the settings.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Message_Error, Message_Attention and Message_information use this as the dialog owner
        /// when no form is passed, and build_dgv_report and Build_FReport pass it for their errors.
        /// While it is null those dialogs open with no owner.
        /// </summary>
        public static MainForm main_form_refernce = null;
        public static WebServer server;
        /// <summary>
        /// Each font is parsed from its local setting once, at the latest when one of these fields
        /// is first read. A missing setting row or malformed text makes the type initializer throw,
        /// and the Program type is then unusable.
        /// </summary>
        public static Font font_string = local_Font_Get("font");
        public static Font font_number = local_Font_Get("font_number");
        public static Font font_menu = local_Font_Get("font_menu");
        /// <summary>
        /// The colours are stored as ARGB integers and read through local_Color_Get. A later
        /// local_setting_Save changes only the table, not these fields, until the program starts
        /// again.
        /// </summary>
        public static Color focus_backcolor = local_Color_Get("focus_backcolor");
        public static Color focus_forecolor = local_Color_Get("focus_forecolor");
        /// <summary>
        /// dgv_Setting_Set gives these fore colours to the det_maduin and balance_maduin columns
        /// and to the det_loaner and balance_loaner columns of every grid it sets up.
        /// </summary>
        public static Color COLOR_MADUIN = local_Color_Get("color_maduin");
        public static Color COLOR_LOANER = local_Color_Get("color_loaner");
        public static Color focus_menu_backcolor1 = local_Color_Get("focus_menu_backcolor1");
        public static Color focus_menu_backcolor2 = local_Color_Get("focus_menu_backcolor2");
        public static Color focus_menu_forecolor = local_Color_Get("focus_menu_forecolor");
        /// <summary>
        /// One tooltip shared by every Set_Error call, so a new error message replaces the one
        /// shown before it, whichever control that was on.
        /// </summary>
        public static ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// The interface language code that screens switch their layout on; nothing sets it, so
        /// every screen takes its default (Arabic) layout.
        /// </summary>
        public static int KOD_LANG;

        #region material card
        /// <summary>The folders of the material pictures and of their small copies.</summary>
        public static string image_path = Application.StartupPath + @"\imagemat\";
        public static string image_path_min = Application.StartupPath + @"\imagemini\";
        /// <summary>How many movement rows the material card lists.</summary>
        public static int row_limit = 100;
        /// <summary>The lite edition keeps no picture files; this program is the full one.</summary>
        public static bool lite_vershon = false;
        /// <summary>The file of the open company: its database.</summary>
        public static string Company_Path { get { return DAL_GENERAL.db_name; } }
        /// <summary>
        /// repo_class is another name for the same instance as m, not a second service, so both
        /// names reach one shared object.
        /// </summary>
        public static Material_Services m = new Material_Services();
        public static Material_Services repo_class = m;

        /// <summary>
        /// Passes the message straight on to General.SaveErrorLog and adds nothing of its own.
        /// </summary>
        public static void SaveErrorLog(string message)
        {
            General.SaveErrorLog(message);
        }

        /// <summary>The notice shown after a material is saved.</summary>
        public static string NextMessage()
        {
            return "تم حفظ المادة";
        }

        /// <summary>Writes the picture at source as a PNG file at target.</summary>
        public static void ConvertImages(string source, string target)
        {
            // The using block disposes the loaded image once it is saved, which releases the lock
            // Image.FromFile keeps on the source file. The target is written with PNG encoding
            // whatever the source format was.
            using (Image image = Image.FromFile(source))
                image.Save(target, System.Drawing.Imaging.ImageFormat.Png);
        }

        /// <summary>Lets go of the picture a box shows, so its file can be replaced.</summary>
        public static void DisposeImage(PictureBox pic)
        {
            // A box with no picture is left alone. Otherwise the image is disposed and then
            // detached, so the box never tries to paint a disposed image.
            if (pic.Image == null) return;
            pic.Image.Dispose();
            pic.Image = null;
        }

        /// <summary>The nearest end date of the material's stock lines, or null.</summary>
        public static object Get_StockExpire(int mat_id)
        {
            // Only stock lines with a positive quantity and an end date take part. MIN still
            // returns one row when nothing matches, and that row holds NULL.
            DataTable dt = DAL_GENERAL.select("select min(det_enddate) from bill_details where mat_id=@parm1 and det_enddate is not null and det_quntity>0", mat_id);
            // Both an empty result and a NULL minimum come back as null, so callers test for null
            // rather than for DBNull.
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? null : dt.Rows[0][0];
        }

        /// <summary>What the material card asks for after a save.</summary>
        public class Material_Services
        {
            /// <summary>Saves the bill again, so it follows the material's saved values.</summary>
            public void update_bill(int bil_id, bool with_message)
            {
                // The bill is reloaded and then written back unchanged through BILL_UPDATE. An id
                // that matches no bill does nothing.
                BILL b = DAL_BILL.BILL_GET_BY_ID(bil_id);
                if (b != null) DAL_BILL.BILL_UPDATE(b);
            }

            /// <summary>
            /// The pharmacy edition's micro-store service; nothing in the source says more of it
            /// than its name, so it does nothing.
            /// </summary>
            public void show_microstore_sevrice(string kind, int id)
            {
            }
        }
        #endregion


        /// <summary>
        /// Each player is bound to a wav file next to the executable. The file is only opened when
        /// Play is called, so a missing file first shows up in Play_wave, which swallows the error.
        /// </summary>
        private static System.Media.SoundPlayer barcode_wave = new System.Media.SoundPlayer(Application.StartupPath + @"\barcode.wav");
        private static System.Media.SoundPlayer error_wave = new System.Media.SoundPlayer(Application.StartupPath + @"\error.wav");
        private static System.Media.SoundPlayer info_wave = new System.Media.SoundPlayer(Application.StartupPath + @"\info.wav");
        private static System.Media.SoundPlayer lanlanex_wave = new System.Media.SoundPlayer(Application.StartupPath + @"\lanlanex.wav");
        [STAThread]
        [SecurityPermissionAttribute(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
        static void Main()
        {
            // Visual styles and text rendering must be set before the first window is created, or
            // Application.SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Two handlers are needed: ThreadException receives exceptions raised on the UI
            // thread's message loop, and UnhandledException receives any others. Both are attached
            // before Application.Run so they cover every form.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(UnhandledExceptionCatcher);

            // From here on, Parse and ToString calls on the UI thread follow ar-SY. This applies
            // to the int, float and decimal parsing of print options and permission values below.
            System.Globalization.CultureInfo newCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ar-SY");
            System.Threading.Thread.CurrentThread.CurrentCulture = newCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = newCulture;
            // The bonus skins are registered before any DevExpress form is created, so skin names
            // stored for them resolve.
            DevExpress.UserSkins.BonusSkins.Register();
            // The splash screen appears before MainForm is built, covering the time the main
            // window takes to start.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(PELRIMEX.Main.SplashScreen1), true, true, false);
            // Application.Run blocks until MainForm closes, and the program ends after that.
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Matches the exception message against known texts and shows a fixed Arabic message for
        /// the first match. The MySQL connection text is compared lower-cased; the constraint names
        /// are compared case-sensitively. The order matters: cons_bill_details_store has to be
        /// tested before cons_bill_details, which is a prefix of it and would otherwise catch it.
        /// </summary>
        private static void UnhandledExceptionCatcher(object sender, ThreadExceptionEventArgs e)
        {
            if (e.Exception.Message.ToLower().Contains("unable to connect to any of the specified mysql hosts."))
                Message_Error(null, "خطأ اتصال مع المخدم..تاكد من تشغيل المخدم");
            else if (e.Exception.Message.Contains("cons_bill_detials_material"))
                Message_Error(null, "تم حذف احد مواد بنود الفاتورة.. لا يمكن اتمام العملية");
            else if (e.Exception.Message.Contains("cons_bill_acc_id"))
                Message_Error(null, "لا يوجد حساب افتراضي للفاتورة.. لا يمكن اتمام العملية");
            else if (e.Exception.Message.Contains("cons_bill_acc_id"))
                Message_Error(null, "تم حذف حساب العميل ..لا يمكن اتمام العملية ");
            else if (e.Exception.Message.Contains("cons_bill_details_store"))
                Message_Error(null, "تم حذف مستودع احد بنود الفاتورة ..لا يمكن اتمام العملية  ");
            else if (e.Exception.Message.Contains("cons_bill_sal_id"))
                Message_Error(null, "تم حذف المندوب لا يمكن اتمام العملية");
            else if (e.Exception.Message.Contains("cons_debit_acc_id"))
                Message_Error(null, " لا يمكن اتمام العملية ... تأكد من ادخال الحسابات الاساسية! ");
            else if (e.Exception.Message.Contains("cons_bill_details"))
                Message_Error(null, "لا يمكن اتمام العملية الفاتورة محذوفة ");
            else if (e.Exception.Message.Contains("cons_debit_details"))
                Message_Error(null, "لا يمكن اتمام العملية ...تم حذف القيد ");
            else if (e.Exception.Message.Contains("cons_salman"))
                Message_Error(null, "لا يمكن حذف المندوب  ...لانه مستخدم ");

            else
            {

                // Any other exception shows its message, source and inner exception. A null
                // InnerException adds nothing, because ?. yields null and string concatenation
                // treats null as empty.
                string str = e.Exception.Message + e.Exception.Source.ToString() + e.Exception.InnerException?.ToString();
                Message_Error(null, "حدث الخطأ التالي:\n" + str + "\n"); 
           
            }

        }
        /// <summary>
        /// Handles exceptions that reach the AppDomain outside the UI message loop. It writes the
        /// message and stack trace to the Windows Application event log under the source
        /// ThreadException, then shows a message box.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
                string errorMsg = "Error";

                // Creating an event source needs administrative rights on Windows. When that step
                // or any later one throws, the catch below shows the new error instead.
                if (!EventLog.SourceExists("ThreadException"))
                {

                    EventLog.CreateEventSource("ThreadException", "Application");
                }

                EventLog log = new EventLog();
                log.Source = "ThreadException";
                log.WriteEntry(errorMsg + ex.Message + "\n\nStack Trace:\n" + ex.StackTrace);

                // MessageBox.Show takes the text first and the caption second, so the exception
                // message ends up in the title bar.
                DialogResult result = System.Windows.Forms.MessageBox.Show("Melderen", "Ammmmmmar " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);




            }
            catch (Exception exc)
            {
                // Reports the failure of the logging step itself, with its inner exception's
                // message appended when there is one.
                System.Windows.Forms.MessageBox.Show(exc.Message + exc.InnerException?.Message, "Ammmmmmmar " + exc.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks one of the four players by exact, case-sensitive name, and any other name plays
        /// nothing. SoundPlayer.Play returns at once and plays on another thread. Errors such as a
        /// missing or unreadable wav file are swallowed, so a sound never interrupts the caller.
        /// </summary>
        public static void Play_wave(string wav_name)
        {
            try
            {
                if (wav_name.Equals("error"))
                    error_wave.Play();
                else if (wav_name.Equals("info"))
                    info_wave.Play();
                else if (wav_name.Equals("barcode"))
                    barcode_wave.Play();
                else if (wav_name.Equals("lanlanex"))
                    lanlanex_wave.Play();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// User id 1 passes every check. For any other user the name is lower-cased and looked up
        /// in the user's permission table, and any matching row grants access. For example,
        /// Has_Prmission("12_open") looks for PER_NAME '12_open'. Without a row the result is
        /// false, and when with_message is true a warning dialog (kind 3) is shown first.
        /// </summary>
        public static Boolean Has_Prmission(string per_name, bool with_message = true)
        {
            if (DAL_GENERAL.Entered_user.usr_id == 1)
                return true;

            int len = DAL.DAL_GENERAL.Entered_user.dt_permissions.Select("PER_NAME='" + per_name.ToLower() + "' ").Length;



            if (len == 0)
            {
                if (with_message)
                {
                    frm_Message msg = new frm_Message("لا تملك صلاحية الوصول", 3);
                    // The first open MainForm becomes the warning's owner. If no MainForm is open,
                    // the dialog shows without an owner.
                    foreach (System.Windows.Forms.Form item in Application.OpenForms)
                    {
                        if (item.GetType() == typeof(MainForm))
                        {
                            msg.Owner = item;
                            break;
                        }
                    }

                    msg.ShowDialog();
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns 5 both for user 1 and for a name the user has no row for, so a missing row
        /// counts the same as the widest value. Otherwise per_value is parsed as an int, which
        /// throws if the stored text is not a whole number.
        /// </summary>
        public static int Security_Prmission_Value(string per_name)
        {
            if (DAL_GENERAL.Entered_user.usr_id == 1)
                return 5;//مفتوح بالكامل

            DataRow[] rows = DAL.DAL_GENERAL.Entered_user.dt_permissions.Select("PER_NAME='" + per_name.ToLower() + "' ");
            if (rows.Length == 0)
                return 5;//مفتوح بالكامل
            else
                return int.Parse(rows[0]["per_value"].ToString());
        }

        /// <summary>
        /// Returns zero both for user 1 and for a name with no row. Otherwise per_value is parsed
        /// as a decimal in the thread's current culture.
        /// </summary>
        public static decimal Discount_Prmission_Value(string per_name)
        {
            if (DAL_GENERAL.Entered_user.usr_id == 1)
                return 0;//مفتوح بالكامل

            DataRow[] rows = DAL.DAL_GENERAL.Entered_user.dt_permissions.Select("PER_NAME='" + per_name.ToLower() + "' ");
            if (rows.Length == 0)
                return decimal.Zero;//مفتوح بالكامل
            else
                return decimal.Parse(rows[0]["per_value"].ToString());
        }

        /// <summary>
        /// Turns a grid into a FastReport report. It copies the grid's columns, keeps the print
        /// fields saved for form_name, and copies the cells of the chosen rows into a Products
        /// table. It then loads a stored page design chosen by the configured page width and lays
        /// out a header cell, a data cell and, when dt_summury is given, a summary cell for each
        /// column. Grid pixel widths are scaled to the printable width. It returns null when the
        /// form has no print fields set.
        /// </summary>
        public static Report build_dgv_report(string form_name, DevExpress.XtraGrid.Views.Grid.GridView dgv, DataTable dt_summury, string report_name, string header)
        {
            // dgv_print is a detached copy of the columns, so hiding and showing columns for
            // printing leaves the user's grid untouched. Its columns keep the same order as
            // dgv.Columns, so index i refers to the same field in both.
            GridView dgv_print = new GridView();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                GridColumn dc_print = new GridColumn();
                dc_print.Caption = dgv.Columns[i].Caption;
                dc_print.FieldName = dgv.Columns[i].FieldName;
                dc_print.Width = dgv.Columns[i].Width;
                dc_print.VisibleIndex = dgv.Columns[i].VisibleIndex;
                dgv_print.Columns.Add(dc_print);
            }

            // frm_Account_End prints the grid's own visible columns. Every other form must have a
            // row in dt_setting_layout, or the [0] index throws IndexOutOfRangeException.
            if (form_name != "frm_Account_End")

            { //جميع حقول التقرير
                string table_fields = DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form_name + "'")[0]["print_fields"].ToString();
                // print_fields holds comma-separated field names, for example
                // "mat_name,det_quntity". A name that is not a grid column makes the column
                // indexer return null, and setting Visible on it then throws.
                string[] g_header = DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form_name + "'")[0]["print_fields"].ToString().Split(',');
                // Every column is hidden first, so only the listed fields end up visible.
                for (int i = 0; i < dgv_print.Columns.Count; i++) dgv_print.Columns[i].Visible = false;
                if (table_fields.Length > 0)
                {
                    for (int i = 0; i < g_header.Length; i++)
                    {
                        dgv_print.Columns[g_header[i]].Visible = true;
                    }
                }
                else
                {
                    Message_Error(main_form_refernce, "يرجى ضبط اعادات الطباعة لتقرير اولا");
                    return null;
                }
            }

            Report report_to_open = new Report();

            int print_size = 0;
            int left_right_margin = 0;
            Font font_header = new Font("tahoma", 8, FontStyle.Regular);
            int height = 0;
            Color view_back = Color.FromArgb(0);
            Color sum_back = Color.FromArgb(0);
            // dgv_print_option is '#'-separated. Field 0 is the page width compared below, fields
            // 1 and 2 serve as the margins, fields 3 to 5 are the header font name, size and style
            // code, field 6 is the row height in millimetres, and fields 7 and 8 are the ARGB
            // fills for header and summary cells. With fewer than nine fields the indexing throws.
            string[] print_parm = DAL_GENERAL.current_settings.dgv_print_option.Split('#');


            print_size = int.Parse(print_parm[1]);
            left_right_margin = int.Parse(print_parm[2]);
            height = int.Parse(print_parm[6]);
            view_back = Color.FromArgb(int.Parse(print_parm[7]));
            sum_back = Color.FromArgb(int.Parse(print_parm[8]));
            // Style code 1 gives bold, 2 gives italic and any other value gives regular. The size
            // goes through float.Parse in the current culture.
            if (int.Parse(print_parm[5]) == 1)
                font_header = new Font(print_parm[3], float.Parse(print_parm[4]), FontStyle.Bold);
            else if (int.Parse(print_parm[5]) == 2)
                font_header = new Font(print_parm[3], float.Parse(print_parm[4]), FontStyle.Italic);
            else
                font_header = new Font(print_parm[3], float.Parse(print_parm[4]), FontStyle.Regular);

            // The array has one slot per column, indexed by visible position, so the Products
            // table gets its columns in on-screen order. Columns with VisibleIndex -1 or 100000
            // are left out, and the slots they would fill stay null.
            string[] selecte_column = new string[dgv_print.Columns.Count];
            for (int i = 0; i < dgv_print.Columns.Count; i++)
            {
                if (dgv_print.Columns[i].VisibleIndex != -1 && dgv_print.Columns[i].VisibleIndex != 100000)
                {
                    // In checkbox selection mode each position is taken one lower before it
                    // indexes the array, so a column at position 1 fills slot 0.
                    if (dgv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
                        selecte_column[dgv_print.Columns[i].VisibleIndex - 1] = dgv.Columns[i].FieldName;
                    else
                        selecte_column[dgv_print.Columns[i].VisibleIndex] = dgv.Columns[i].FieldName;
                }
            }

            DataTable dt_report = new DataTable();

            for (int i = 0; i < selecte_column.Length; i++)
            {
                if (selecte_column[i] != null)
                {
                    // A grid column with no declared ColumnType becomes a string column. The
                    // others keep their type, which lets the decimal and date formats below apply.
                    if (dgv.Columns[selecte_column[i]].ColumnType == null)
                        dt_report.Columns.Add(dgv_print.Columns[selecte_column[i]].FieldName, typeof(System.String));
                    else
                    {
                        dt_report.Columns.Add(dgv_print.Columns[selecte_column[i]].FieldName, dgv_print.Columns[selecte_column[i]].ColumnType);
                    }

                }
            }
            // In checkbox mode only the rows the user ticked are copied. Otherwise every row the
            // view currently shows is copied, in view order.
            if (dgv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
            {
                int[] selected_rows = dgv.GetSelectedRows();
                for (int i = 0; i < selected_rows.Length; i++)
                {
                    DataRow dr = dt_report.NewRow();
                    for (int j = 0; j < selecte_column.Length; j++)
                    {
                        // A null cell is skipped, which leaves DBNull in that field of the new
                        // row.
                        if (dgv.GetRowCellValue(selected_rows[i], selecte_column[j]) != null)
                            dr[selecte_column[j]] = dgv.GetRowCellValue(selected_rows[i], selecte_column[j]);

                    }
                    dt_report.Rows.Add(dr);
                }
            }
            else
            {
                for (int i = 0; i < dgv.RowCount; i++)
                {
                    // For the report named here, only rows whose mat_chk cell reads true are
                    // printed. The grid must then have a mat_chk field, since a missing cell
                    // returns null and ToString throws.
                    if (report_name == "دليل المواد")
                    {
                        if (bool.Parse(dgv.GetRowCellValue(i, "mat_chk").ToString()))
                        {
                            DataRow dr = dt_report.NewRow();
                            for (int j = 0; j < selecte_column.Length; j++)
                            {
                                if (dgv.GetRowCellValue(i, selecte_column[j]) != null)
                                    dr[selecte_column[j]] = dgv.GetRowCellValue(i, selecte_column[j]);

                            }
                            dt_report.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        DataRow dr = dt_report.NewRow();
                        for (int j = 0; j < selecte_column.Length; j++)
                        {
                            if (dgv.GetRowCellValue(i, selecte_column[j]) != null)
                                dr[selecte_column[j]] = dgv.GetRowCellValue(i, selecte_column[j]);

                        }
                        dt_report.Rows.Add(dr);
                    }

                }
            }
            // Material movement grids carry total and closing-balance rows, marked by label text
            // in bil_date. They are removed so that only movement lines print.
            if (form_name == "frm_Material_Movment")
            {
                DataRow[] drx = dt_report.Select("bil_date='المجموع' or bil_date='الرصيد النهائي'");
                for (int i = 0; i < drx.Length; i++)
                    dt_report.Rows.Remove(drx[i]);
            }

            // The DataSet holds DataTable1 first and Products second, and the layout code below
            // relies on that order through Ds.Tables[1]. The design reaches both tables under the
            // name DS.
            DataSet Ds = new DataSet();
            Ds.Tables.Clear();

            DataTable tb = new DataTable();
            tb.Columns.Add("picture", typeof(byte[]));
            tb.Columns.Add("report_name", typeof(string));
            tb.TableName = "DataTable1";
            DataRow row = tb.NewRow();
            // The single row of DataTable1 carries the header picture bytes from the current
            // settings and the header title passed in.
            row["picture"] = DAL_GENERAL.current_settings.dgv_print_header;
            row["report_name"] = header;
            tb.Rows.Add(row);
            Ds.Tables.Add(tb);

            Ds.Namespace = "DS";

            // For this report, rows with no det_maduin are deleted. Rows still in the Added state
            // are removed outright by Delete, which is why the loop walks the array that Select
            // returned rather than the table itself.
            if (report_name.Equals("يومية الصندوق"))
            {
                DataRow[] rows = dt_report.Select("det_maduin is null");
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    rows[i].Delete();
                }
            }
            // For these two reports the rows with no det_acc are removed first. The mat_id and
            // mat_id_out cells are then swapped for material names, and det_price plus det_loaner
            // of every row are summed. The sum goes into a new one-row summary that replaces the
            // dt_summury argument. For example, rows (price 100, loaner 50) and (30, 0) give
            // det_loaner 180.
            if (report_name.Equals("دوام العمال") || report_name.Equals("عمال خارجيين"))
            {
                DataRow[] rows = dt_report.Select("det_acc is null");
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    rows[i].Delete();
                }
                decimal sum_cash = 0;
                foreach (DataRow row1 in dt_report.Rows)
                {
                    if (dt_report.Columns.Contains("mat_id"))
                        row1["mat_id"] = DAL_GENERAL.dt_material.Select("mat_id=" + row1["mat_id"].ToString())[0]["mat_name"].ToString();
                    if (dt_report.Columns.Contains("mat_id_out"))
                        row1["mat_id_out"] = DAL_GENERAL.dt_material.Select("mat_id=" + row1["mat_id_out"]?.ToString())[0]["mat_name"].ToString();
                    if (dt_report.Columns.Contains("det_price"))
                        sum_cash += (decimal)row1["det_price"];
                    if (dt_report.Columns.Contains("det_loaner"))
                        sum_cash += (decimal)row1["det_loaner"];

                }

                // Clone copies the schema only, so the summary starts empty and shares the
                // report's column names.
                dt_summury = dt_report.Clone();
                DataRow dr = dt_summury.NewRow();
                if (report_name.Equals("دوام العمال"))
                    dr["det_loaner"] = sum_cash;
                else
                    dr["det_loaner"] = sum_cash;

                dt_summury.Rows.Add(dr);

            }



            //نسخ الجدول بالعرض
            dt_report.TableName = "Products";
            // TableName is set before Copy, so the copy added to the DataSet is the Products table
            // the design binds to.
            Ds.Tables.Add(dt_report.Copy());


            // The sum of the grid pixel widths of the printed columns, with the color column left
            // out. It is the divisor of the scale computed below.
            int width_of_report = 0;

            // Field 0 is the page width. For a custom size it is overwritten by the width of
            // design 3's page.
            int x = int.Parse(print_parm[0]);  //عرض الصفحة

            int left_right = int.Parse(print_parm[1]);  //الهوامش
            int tup_down = int.Parse(print_parm[2]);  //الهوامش

            int len = Ds.Tables[1].Columns.Count;
            for (int i = 0; i < Ds.Tables[1].Columns.Count; i++)
                if (Ds.Tables[1].Columns[i].ColumnName != "color")
                    width_of_report += dgv_print.Columns[Ds.Tables[1].Columns[i].ColumnName].Width;

            // A page width of 210 loads stored design 1, 297 loads design 2, and any other value
            // loads design 3. A missing design makes row_design null, and the stream construction
            // then throws.
            if (int.Parse(print_parm[0]) == 210)
            {
                REPORT_DESGIN row_design = DAL_REPORT.DESGIN_GET_BY_ID(1);

                Stream stream = new MemoryStream(row_design.DES_CONTENT);
                report_to_open.Load(stream);
            }
            else if (int.Parse(print_parm[0]) == 297)
            {
                REPORT_DESGIN row_design = DAL_REPORT.DESGIN_GET_BY_ID(2);

                Stream stream = new MemoryStream(row_design.DES_CONTENT);
                report_to_open.Load(stream);
            }
            else //كيفي
            {
                REPORT_DESGIN row_design = DAL_REPORT.DESGIN_GET_BY_ID(3);
                Stream stream = new MemoryStream(row_design.DES_CONTENT);
                report_to_open.Load(stream);
                // For the custom size, x takes the PaperWidth of the design's Page1, which
                // FastReport keeps in millimetres, so x stays in the same unit as the fixed
                // widths.
                ReportPage report_page1 = report_to_open.FindObject("Page1") as ReportPage;
                if (report_page1 != null)
                {
                    x = (int)report_page1.PaperWidth;
                }
            }

            // The DataSet is registered under DS, and the Products source must be enabled or the
            // band would print no rows.
            report_to_open.RegisterData(Ds, "DS");
            report_to_open.GetDataSource("Products").Enabled = true;
            FastReport.ReportPage page = (FastReport.ReportPage)report_to_open.Pages[0];


            // FastReport page margins are in millimetres, so the top and bottom margins come from
            // field 2 and the left and right margins from field 1, read as millimetres.
            page.TopMargin = tup_down;
            page.LeftMargin = left_right;
            page.RightMargin = left_right;
            page.BottomMargin = tup_down;

            // The design's first band on the first page must be a DataBand. It is bound to
            // Products and repeats once per row.
            DataBand data = (DataBand)page.Bands[0];
            data.DataSource = report_to_open.GetDataSource("Products");



            // Units.Millimeters converts millimetres to report pixels, so a height of 6 gives
            // about 22.7 pixels for each header, data and summary row.
            float header_row_height = height * Units.Millimeters;
            data.Height = header_row_height;
            data.CanGrow = true;

            float pos = 0;
            // The scale in millimetres per grid pixel. For example, with x 210, margins 10 and
            // width_of_report 950, (210 − 20) / 950 = 0.2, so a 100-pixel grid column prints 20 mm
            // wide.
            float width_float = (float)(x - (left_right * 2)) / (float)width_of_report;
            //add_header
            for (int i = len - 1; i >= 0; i--)
            {
                // Columns are walked from last to first while pos grows from the left. The last
                // column is therefore drawn leftmost and the first column ends at the right edge,
                // matching the right-to-left text of the cells.
                string column_name = Ds.Tables[1].Columns[i].ColumnName;
                if (column_name != "color")
                {

                    float colwidth = dgv_print.Columns[column_name].Width * width_float;
                    FastReport.TextObject text = new FastReport.TextObject();
                    text.CreateUniqueName();
                    // Each header cell spans colwidth millimetres starting at pos, both converted
                    // to report pixels, and takes the data row's height.
                    text.Bounds = new RectangleF((pos) * Units.Millimeters, tup_down, colwidth * Units.Millimeters, (float)header_row_height);
                    text.HorzAlign = FastReport.HorzAlign.Left;
                    text.VertAlign = FastReport.VertAlign.Center;

                    text.TextColor = Color.Black;
                    text.FillColor = view_back;
                    text.Border.Lines = FastReport.BorderLines.All;
                    text.Text = dgv_print.Columns[column_name].Caption;
                    text.RightToLeft = true;
                    text.Font = font_header;

                    (page.PageHeader).Objects.Add(text);
                    pos += colwidth;

                }

            }

            // pos is reset so the data cells line up exactly under the header cells that were just
            // laid out.
            pos = 0;

            for (int i = len - 1; i >= 0; i--)
            {
                string column_name = Ds.Tables[1].Columns[i].ColumnName;
                float colwidth = dgv_print.Columns[column_name].Width * width_float;

                // Boolean columns print as a bordered checkbox bound to the field instead of as
                // text.
                if (Ds.Tables[1].Columns[i].DataType == typeof(System.Boolean))
                {
                    FastReport.CheckBoxObject check = new FastReport.CheckBoxObject();
                    check.CreateUniqueName();
                    check.Bounds = new RectangleF((pos) * Units.Millimeters, 0, colwidth * Units.Millimeters, (float)header_row_height);
                    check.Border.Lines = FastReport.BorderLines.All;
                    check.DataColumn = "Products." + Ds.Tables["Products"].Columns[i].ColumnName + "";
                    data.AddChild(check);
                }
                else
                {
                    FastReport.TextObject txt = new FastReport.TextObject();
                    txt.CreateUniqueName();
                    txt.SetName(Ds.Tables["Products"].Columns[i].ColumnName);
                    // Every text cell starts with the G format. Decimal and date columns replace
                    // it further down.
                    txt.Format = new CustomFormat() { Format = "G" };

                    // The color column gets zero width at x 0 and adds nothing to pos. It stays in
                    // the band for expressions but takes up no room.
                    if (Ds.Tables["Products"].Columns[i].ColumnName == "color")
                    {
                        colwidth = 0;
                        txt.Bounds = new RectangleF((0) * Units.Millimeters, 0, colwidth * Units.Millimeters, (float)header_row_height);

                    }
                    else
                        txt.Bounds = new RectangleF((pos) * Units.Millimeters, 0, colwidth * Units.Millimeters, (float)header_row_height);
                    txt.Border.Lines = FastReport.BorderLines.All;
                    txt.AllowExpressions = true;

                    txt.Text = "[Products." + Ds.Tables["Products"].Columns[i].ColumnName + "]";
                    // Fields whose name contains mat_bouns print left-to-right, and all others
                    // right-to-left.
                    if (Ds.Tables["Products"].Columns[i].ColumnName.Contains("mat_bouns"))
                        txt.RightToLeft = false;
                    else
                        txt.RightToLeft = true;

                    // Decimals print with group separators and at most two decimals, so 1234.567
                    // prints as 1,234.57. Dates print as year/month/day.
                    if (dgv.Columns[column_name].ColumnType == typeof(decimal))
                    {
                        txt.Format = new CustomFormat() { Format = "#,##0.##" };
                    }
                    else if (dgv.Columns[column_name].ColumnType == typeof(DateTime))
                    {
                        FastReport.Format.DateFormat DF = new FastReport.Format.DateFormat();
                        DF.Format = "yyyy/MM/dd";
                        txt.Format = DF;
                    }
                    txt.Font = font_header;
                    txt.HorzAlign = FastReport.HorzAlign.Left;
                    txt.VertAlign = FastReport.VertAlign.Center;
                    // CanGrow lets a cell grow taller for long text, and GrowToBottom stretches
                    // the other cells to the band's bottom, so the borders of one row stay level.
                    txt.CanGrow = true;
                    txt.GrowToBottom = true;
                    data.AddChild(txt);

                }

                pos += colwidth;

            }

            // Each summary row is placed header_row_height below the one before it, starting at
            // the top of the summary band.
            float row_origin = 0;

            // A new summary band replaces whatever ReportSummary the design had, so only the rows
            // built here print there.
            page.ReportSummary = new ReportSummaryBand();
            page.ReportSummary.CreateUniqueName();

            if (dt_summury != null)
            {
                // For the balances report in checkbox mode, the first summary row's balance_maduin
                // and balance_loaner are recomputed from the ticked rows only, skipping DBNull
                // cells. For example, ticked balances of 100 and 40 give balance_maduin 140.
                if (report_name == "الأرصدة")
                {
                    int[] selected_rows = dgv.GetSelectedRows();
                    if (dgv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect)
                    {
                        decimal summation_madin = 0;
                        decimal summation_loaner = 0;
                        for (int i = 0; i < selected_rows.Length; i++)
                        {
                            if (dgv.GetRowCellValue(selected_rows[i], "balance_maduin") != DBNull.Value)
                                summation_madin += decimal.Parse(dgv.GetRowCellValue(selected_rows[i], "balance_maduin").ToString());
                            if (dgv.GetRowCellValue(selected_rows[i], "balance_loaner") != DBNull.Value)
                                summation_loaner += decimal.Parse(dgv.GetRowCellValue(selected_rows[i], "balance_loaner").ToString());
                        }
                        dt_summury.Rows[0]["balance_maduin"] = summation_madin;
                        dt_summury.Rows[0]["balance_loaner"] = summation_loaner;
                    }
                }
                for (int i = 0; i < dt_summury.Rows.Count; i++)
                {
                    pos = 0;
                    // Summary cells use the same reverse walk and widths as the data cells, so
                    // each sum sits under its column.
                    for (int j = len - 1; j >= 0; j--)
                    {
                        string column_name = Ds.Tables[1].Columns[j].ColumnName;
                        float colwidth = dgv_print.Columns[column_name].Width * width_float;
                        FastReport.TextObject text = new FastReport.TextObject();
                        text.CreateUniqueName();
                        text.Bounds = new RectangleF((pos) * Units.Millimeters, row_origin, colwidth * Units.Millimeters, (float)header_row_height);
                        text.Border.Lines = FastReport.BorderLines.All;
                        // Summary columns are matched to printed columns by name, ignoring case. A
                        // printed column with no summary match, or with DBNull, gets an empty
                        // bordered cell.
                        for (int k = 0; k < dt_summury.Columns.Count; k++)
                        {
                            if (column_name.ToLower().Equals(dt_summury.Columns[k].ColumnName.ToLower()))
                            {
                                if (dt_summury.Rows[i][column_name] != DBNull.Value)
                                    text.Text = dt_summury.Rows[i][column_name].ToString();
                                break;
                            }
                        }
                        text.HorzAlign = HorzAlign.Left;
                        text.VertAlign = FastReport.VertAlign.Center;
                        text.FillColor = sum_back;
                        text.RightToLeft = true;
                        text.Font = font_header;
                        text.Format = new CustomFormat() { Format = "G" };
                        // Summary decimals use G29, which drops trailing zeros, so 1500.50 prints
                        // as 1500.5 without group separators, unlike the data rows.
                        if (dgv.Columns[column_name].ColumnType == typeof(decimal))
                        {
                            text.Format = new CustomFormat() { Format = "G29" };
                        }
                        else if (dgv.Columns[column_name].ColumnType == typeof(DateTime))
                        {
                            FastReport.Format.DateFormat DF = new FastReport.Format.DateFormat();
                            DF.Format = "yyyy/MM/dd";
                            text.Format = DF;
                        }
                        page.ReportSummary.Objects.Add(text);
                        pos += colwidth;
                    }
                    row_origin = row_origin + header_row_height;
                }
                ((ReportComponentBase)page.ReportSummary).CanGrow = true;

            }
            // The report comes back unprepared. The caller decides whether to show, design or
            // print it.
            return report_to_open;
        }
        /// <summary>
        /// Fills a DataSet for the document kind named by options.report_type and loads the print
        /// design options.setting_form.print_desgin into a new report under the name DS. Some kinds
        /// are compared lower-cased and others exactly, and any kind containing "contract" goes to
        /// Print_Contract. An unmatched kind leaves an empty DataSet. If the design is missing or
        /// fails to load, an error dialog is shown and null is returned, so callers must test for
        /// null.
        /// </summary>
        public static Report Build_FReport(PrintOptions options)
        {
            Report report = new Report();
            DataSet ds = new DataSet();
            // The teacher account is only printed when Parms.report_type is 0. Any other value
            // falls through the whole chain and leaves an empty DataSet.
            if (options.report_type.ToLower().Equals("account_teacher") && options.Parms.report_type == 0)
            {
                DataSet ds1 = DAL.DAL_REPORT.Account_Teacher_Details(options.Parms);
                ds = DAL_REPORT.Print_Teacher(ds1.Tables[0].Copy(), options.Parms);
            }
            else if (options.report_type.Equals("offer"))
            {
                // Offers and bills also pass the bill_order local setting to the data layer, which
                // throws if that setting row is missing.
                ds = DAL.DAL_REPORT.Print_Offer(options.doc_id, options.setting_form, local_Setting_get("bill_order"));

            }
            else if (options.report_type.Equals("bill"))
            {
                ds = DAL.DAL_REPORT.Print_Bill(options.doc_id, options.setting_form, local_Setting_get("bill_order"));

            }
            else if (options.report_type.Equals("man_bill"))
            {
                ds = DAL.DAL_REPORT.Print_Man_Bill(options.doc_id);

            }
            else if (options.report_type.Equals("man_patern"))
            {
                ds = DAL.DAL_REPORT.Print_Man_Patern(options.doc_id);

            }
            else if (options.report_type.ToLower().Equals("debit"))
            {
                ds = DAL.DAL_REPORT.Print_debits(options.Parms.deb_ids.ToString());
            }
            else if (options.report_type.ToLower().Equals("voucher"))
            {
                ds = DAL.DAL_REPORT.Print_Voucher(options.doc_id);
            }
            else if (options.report_type.ToLower().Equals("command"))
            {
                ds = DAL.DAL_REPORT.Print_Command(options.doc_id);
            }
            else if (options.report_type.ToLower().Equals("patient"))
            {
                ds = DAL.DAL_REPORT.Print_Patient(options.doc_id);
            }
            else if (options.report_type.ToLower().Equals("transport"))
            {
                ds = DAL.DAL_REPORT.Print_Transport(options.doc_id);
            }
            else if (options.report_type.ToLower().Equals("material_tree"))
            {
                ds = DAL.DAL_REPORT.Print_Material(options.DT_MATERIAL.Copy(), string.Empty);
            }
            else if (options.report_type.ToLower().Equals("visit"))
            {
                ds = DAL.DAL_REPORT.Print_Visit(options.doc_id);
            }
            else if (options.report_type.ToLower().Contains("contract"))
            {
                ds = DAL.DAL_REPORT.Print_Contract(options.doc_id);
            }

            try
            {
                REPORT_DESGIN row_desgin = DAL_REPORT.DESGIN_GET_BY_ID(options.setting_form.print_desgin);

                // The design is stored as bytes and loaded from memory. Any failure here,
                // including a null design row, lands in the catch below.
                Stream stream = new MemoryStream(row_desgin.DES_CONTENT);
                report.Load(stream);
                report.RegisterData(ds, "DS");
            }
            catch (Exception ex)
            {
                Message_Error(main_form_refernce, "لا يوجد قالب طباعة افتراضي..يمكن انشاء قالب من قائمة ادارة- مصمم الطباعة ");
                report = null;
            }
            return report;
        }


        /// <summary>
        /// Restores the saved layout of a grid, then imposes the program's display rules: shared
        /// fonts and focus colours, hidden key columns, number formats chosen by field name, fore
        /// colours for the maduin and loaner columns, and which material name column shows. The
        /// rules run after the restore, so they override anything in the saved layout. A form with
        /// no layout row gets a bare one here, so later lookups by form_name find it.
        /// </summary>
        public static void dgv_Setting_Set(string form_name, ref DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            if (DAL_GENERAL.dt_setting_layout.Select("form_name='" + form_name + "'").Length == 0)
            {
                DataRow row = DAL_GENERAL.dt_setting_layout.NewRow();
                row["form_name"] = form_name;
                row["usr_id"] = DAL_GENERAL.Entered_user.usr_id;
                DAL_GENERAL.dt_setting_layout.Rows.Add(row);
            }
            try
            {
                // An empty or unreadable layout makes RestoreLayoutFromStream throw, and the catch
                // then leaves the grid as designed. A selection_mode of 1 switches to checkbox row
                // selection. A DBNull there throws at the cast and is absorbed the same way, as is
                // any failure of the restore that comes before it.
                string layout = DAL_GENERAL.dt_setting_layout.Select("form_name='" + form_name + "'")[0]["layout"].ToString();
                // The saved layout text is turned into UTF-8 bytes before DevExpress restores it.
                byte[] result = System.Text.Encoding.UTF8.GetBytes(layout);
                MemoryStream stream = new MemoryStream(result);
                gv.RestoreLayoutFromStream(stream);

                if ((int)DAL_GENERAL.dt_setting_layout.Select("form_name='" + form_name + "'")[0]["selection_mode"] == 1)
                    gv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            }
            catch (Exception ex)
            {

            }


            // A TextBox's height follows its font, so the grid rows take the height of an edit box
            // set in the program's string font.
            TextBox txt = new TextBox();
            txt.Font = Program.font_string;
            gv.RowHeight = txt.Height;
            // The focused cell and the selected rows share the configured focus back colour, so a
            // selection looks the same as the focused cell.
            gv.Appearance.FocusedCell.BackColor = Program.focus_backcolor;
            gv.Appearance.FocusedCell.ForeColor = Program.focus_forecolor;
            gv.Appearance.SelectedRow.BackColor = Program.focus_backcolor;
            for (int i = 0; i < gv.Columns.Count; i++)
            {
                // These key and code fields are hidden and taken out of the column chooser, so the
                // user cannot show them again. Field names are compared lower-cased.
                if (gv.Columns[i].FieldName.ToLower().Equals("bil_id")
                    || gv.Columns[i].FieldName.ToLower().Equals("mat_id")
                    || gv.Columns[i].FieldName.ToLower().Equals("deb_id")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_id")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_kind")
                    || gv.Columns[i].FieldName.ToLower().Equals("color")
                    || gv.Columns[i].FieldName.ToLower().Equals("acc_id")
                    || gv.Columns[i].FieldName.ToLower().Equals("offer_id")
                    || gv.Columns[i].FieldName.ToLower().Equals("id")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_id_pk")
                    || gv.Columns[i].FieldName.ToLower().Equals("bil_kind")
                    || gv.Columns[i].FieldName.ToLower().Equals("id1")
                    || gv.Columns[i].FieldName.ToLower().Equals("id2")
                    || gv.Columns[i].FieldName.ToLower().Equals("color")
                    || gv.Columns[i].FieldName.ToLower().Equals("rem_id")
                    || gv.Columns[i].FieldName.ToLower().Equals("op_id")
                    || gv.Columns[i].FieldName.ToLower().Equals("bil_kind")
                    || gv.Columns[i].FieldName.ToLower().Equals("bil_number_str")
                    || gv.Columns[i].FieldName.ToLower().Equals("op_type")
                    || gv.Columns[i].FieldName.ToLower().Equals("buy_quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("id")
                    || gv.Columns[i].FieldName.ToLower().Equals("db_type")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_num"))

                {
                    gv.Columns[i].Visible = false;
                    gv.Columns[i].OptionsColumn.AllowShowHide = false;
                }

                // Quantity and measurement fields use the quantity format from current settings,
                // align near and use the number font.
                if (gv.Columns[i].FieldName.ToLower().Equals("det_quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("sell_quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("sell_undo_quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("sell_show")
                    || gv.Columns[i].FieldName.ToLower().Equals("sell_undo_show")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_show")
                    || gv.Columns[i].FieldName.ToLower().Equals("consum_quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_bouns")
                    || gv.Columns[i].FieldName.ToLower().Equals("quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_quntity_in")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_quntity_out")
                    || gv.Columns[i].FieldName.ToLower().Equals("cur_equal")
                    || gv.Columns[i].FieldName.ToLower().Equals("new_quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("sum_quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("sum_undo_quntity")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_size")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_area")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_width")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_length")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_count")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_height"))

                {
                    gv.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gv.Columns[i].DisplayFormat.FormatString = DAL_GENERAL.current_settings.ACCOURT_QUNTITY_FORMATE;
                    gv.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    gv.Columns[i].AppearanceCell.Font = Program.font_number;
                }
                else if (gv.Columns[i].FieldName.ToLower().Equals("det_single_price")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_price")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_cost")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_net")
                   || gv.Columns[i].FieldName.ToLower().Equals("winer")
                    || gv.Columns[i].FieldName.ToLower().Equals("cost")
                    || gv.Columns[i].FieldName.ToLower().Equals("sell_price")
                    || gv.Columns[i].FieldName.ToLower().Equals("sell_undo_price")
                    || gv.Columns[i].FieldName.ToLower().Equals("balance_maduin")
                    || gv.Columns[i].FieldName.ToLower().Equals("balance_loaner")
                    || gv.Columns[i].FieldName.ToLower().Equals("total_amount")
                    || gv.Columns[i].FieldName.ToLower().Equals("remain")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_loaner")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_maduin")
                     || gv.Columns[i].FieldName.ToLower().Equals("det_loaner_cur")
                    || gv.Columns[i].FieldName.ToLower().Equals("det_maduin_cur")
                     || gv.Columns[i].FieldName.ToLower().Equals("bil_total")
                          || gv.Columns[i].FieldName.ToLower().Equals("bil_discount")
                    || gv.Columns[i].FieldName.ToLower().Equals("bil_extra")
                    || gv.Columns[i].FieldName.ToLower().Equals("bil_net")
                     || gv.Columns[i].FieldName.ToLower().Equals("mat_price1")
                      || gv.Columns[i].FieldName.ToLower().Equals("mat_price2")
                       || gv.Columns[i].FieldName.ToLower().Equals("mat_price3")
                        || gv.Columns[i].FieldName.ToLower().Equals("mat_price4")
                        || gv.Columns[i].FieldName.ToLower().Equals("mat_unit2_price1")
                         || gv.Columns[i].FieldName.ToLower().Equals("mat_unit2_price2")
                          || gv.Columns[i].FieldName.ToLower().Equals("mat_unit2_price3")
                           || gv.Columns[i].FieldName.ToLower().Equals("mat_unit2_price4")
                           || gv.Columns[i].FieldName.ToLower().Equals("det_cost")
                           || gv.Columns[i].FieldName.ToLower().Equals("det_cost_dolar")
                           || gv.Columns[i].FieldName.ToLower().Equals("winer_syr")
                              || gv.Columns[i].FieldName.ToLower().Equals("winer")
                               || gv.Columns[i].FieldName.ToLower().Equals("det_cost_total")
                               || gv.Columns[i].FieldName.ToLower().Equals("winer_dolar")
                                || gv.Columns[i].FieldName.ToLower().Equals("cost")
                                 || gv.Columns[i].FieldName.ToLower().Equals("winer")
                                  || gv.Columns[i].FieldName.ToLower().Equals("balance")
                                  || gv.Columns[i].FieldName.ToLower().Equals("bil_amount")
                                   || gv.Columns[i].FieldName.ToLower().Equals("det_single_price_equal")
                                   || gv.Columns[i].FieldName.ToLower().Equals("det_maduin")
                                   || gv.Columns[i].FieldName.ToLower().Equals("det_loaner")
                                   || gv.Columns[i].FieldName.ToLower().Equals("bil_amount")
                                   || gv.Columns[i].FieldName.ToLower().Equals("sum_cost")
                                   || gv.Columns[i].FieldName.ToLower().Equals("sum_undo_cost")
                                   || gv.Columns[i].FieldName.ToLower().Equals("balance_maduin")
                                   || gv.Columns[i].FieldName.ToLower().Equals("balance_loaner")
                                   || gv.Columns[i].FieldName.ToLower().Equals("last_buy_price")
                                   || gv.Columns[i].FieldName.ToLower().Equals(string.Empty))

                {
                    // Money fields, and any column whose FieldName is empty, use the currency
                    // format from current settings.
                    gv.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gv.Columns[i].DisplayFormat.FormatString = DAL_GENERAL.current_settings.accourt_currency_formate;
                    gv.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    gv.Columns[i].AppearanceCell.Font = Program.font_number;
                }
                else if (gv.Columns[i].FieldName.ToLower().Equals("cur_price"))
                {
                    // cur_price uses the separate equal-value format from current settings.
                    gv.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    gv.Columns[i].DisplayFormat.FormatString = DAL_GENERAL.current_settings.ACCOURT_EQUAL_FORMATE;
                    gv.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    gv.Columns[i].AppearanceCell.Font = Program.font_number;
                }
                else if (gv.Columns[i].FieldName.ToLower().Equals("mat_balance")
                    || gv.Columns[i].FieldName.ToLower().Equals("mat_balance_unit1")
                    || gv.Columns[i].FieldName.ToLower().Equals("mat_balance_unit2")
                    || gv.Columns[i].FieldName.ToLower().Equals("mat_unit2_num_display"))

                {
                    gv.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    // Balances use G29, which drops trailing zeros, so 12.500 shows as 12.5.
                    gv.Columns[i].DisplayFormat.FormatString = "G29";
                    gv.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    gv.Columns[i].AppearanceCell.Font = Program.font_number;
                }
                else
                    gv.Columns[i].AppearanceCell.Font = Program.font_string;

                // The fore colours are set apart from the format chain, so they apply whichever
                // format branch a column took.
                if (gv.Columns[i].FieldName.ToLower().Equals("det_loaner") || gv.Columns[i].FieldName.ToLower().Equals("balance_loaner"))
                    gv.Columns[i].AppearanceCell.ForeColor = COLOR_LOANER;

                if (gv.Columns[i].FieldName.ToLower().Equals("det_maduin") || gv.Columns[i].FieldName.ToLower().Equals("balance_maduin"))
                    gv.Columns[i].AppearanceCell.ForeColor = COLOR_MADUIN;

            }

            // Grids with both mat_name and mat_full_name follow material_name_type. A value of 0
            // shows only the full name and hides mat_name and parent_name, and parent_name must
            // then exist. Any other value shows mat_name. The hidden columns are locked out of the
            // column chooser. A grid with only mat_name always shows it.
            DevExpress.XtraGrid.Columns.GridColumn mat_name = gv.Columns["mat_name"];
            DevExpress.XtraGrid.Columns.GridColumn mat_full_name = gv.Columns["mat_full_name"];
            if (mat_name != null && mat_full_name != null)
            {
                if (DAL_GENERAL.current_settings.material_name_type == 0)
                {
                    gv.Columns["mat_name"].Visible = false; gv.Columns["parent_name"].Visible = false; gv.Columns["mat_full_name"].Visible = true;
                    gv.Columns["mat_name"].OptionsColumn.AllowShowHide = false;
                    gv.Columns["parent_name"].OptionsColumn.AllowShowHide = false;
                }
                else
                {
                    gv.Columns["mat_full_name"].Visible = false; gv.Columns["mat_name"].Visible = true;
                    gv.Columns["mat_full_name"].OptionsColumn.AllowShowHide = false;
                }

                gv.Columns["mat_full_name"].AppearanceCell.Font = font_string;
            }
            else if (mat_name != null)
            {
                gv.Columns["mat_name"].Visible = true;
                gv.Columns["mat_name"].OptionsColumn.AllowShowHide = false;
                gv.Columns["mat_name"].AppearanceCell.Font = font_string;
            }
        }


        /// <summary>
        /// Captures the grid layout as text into the in-memory layout table. The find panel, the
        /// find text and, except on frm_Material_Tree, the column filters are cleared first, so
        /// they are not saved with the layout. Only DAL_GENERAL tables change here.
        /// </summary>
        public static void dgv_Setting_Save(string form_name, DevExpress.XtraGrid.Views.Grid.GridView dgv)
        {

            dgv.HideFindPanel();
            if (form_name != "frm_Material_Tree")
                dgv.ClearColumnsFilter();

            dgv.FindFilterText = string.Empty;
            string layout = string.Empty;
            MemoryStream stream = new MemoryStream();
            // SaveLayoutToStream writes the layout as XML. The stream is rewound to its start
            // before it is read back as a string.
            dgv.SaveLayoutToStream(stream);
            stream.Seek(0, SeekOrigin.Begin);
            StreamReader reader = new StreamReader(stream);
            layout = reader.ReadToEnd();

            // Keeps one condition row per form. While more than one matches, the first row Select
            // returns is removed until one is left.
            if (DAL_GENERAL.dt_setting_condition.Select("form_name='" + form_name + "'").Length > 1)
            {
                while (DAL_GENERAL.dt_setting_condition.Select("form_name='" + form_name + "'").Length > 1)
                    DAL_GENERAL.dt_setting_condition.Rows.Remove(DAL_GENERAL.dt_setting_condition.Select("form_name='" + form_name + "'")[0]);
            }
            // A form seen for the first time gets a new row carrying the layout, the user id,
            // changed set to 1 and id_pk set to -1. An existing row has its layout replaced and
            // changed set to 1.
            if (DAL_GENERAL.dt_setting_layout.Select("form_name='" + form_name + "'").Length == 0)
            {
                DataRow row = DAL.DAL_GENERAL.dt_setting_layout.NewRow();
                row["usr_id"] = DAL_GENERAL.Entered_user.usr_id;
                row["layout"] = layout;
                row["form_name"] = form_name;
                row["changed"] = 1;
                row["id_pk"] = -1;
                DAL.DAL_GENERAL.dt_setting_layout.Rows.Add(row);
            }
            else
            {
                DAL_GENERAL.dt_setting_layout.Select("form_name='" + form_name + "'")[0]["layout"] = layout;
                DAL_GENERAL.dt_setting_layout.Select("form_name='" + form_name + "'")[0]["changed"] = 1;
            }

            // AcceptChanges leaves every row reading as Unchanged, so the changed column is what
            // marks this form's layout as edited.
            DAL.DAL_GENERAL.dt_setting_layout.AcceptChanges();

        }

        /// <summary>
        /// Stores one filter condition per form. Duplicates are trimmed the same way as in
        /// dgv_Setting_Save, the remaining row is updated, or a new row is added with the user id.
        /// </summary>
        public static void cond_Setting_Save(string form_name, string cond)
        {
            if (DAL_GENERAL.dt_setting_condition.Select("form_name='" + form_name + "'").Length > 1)
            {
                while (DAL_GENERAL.dt_setting_condition.Select("form_name='" + form_name + "'").Length > 1)
                    DAL_GENERAL.dt_setting_condition.Rows.Remove(DAL_GENERAL.dt_setting_condition.Select("form_name='" + form_name + "'")[0]);
            }
            if (DAL_GENERAL.dt_setting_condition.Select("form_name='" + form_name + "'").Length == 1)
                DAL_GENERAL.dt_setting_condition.Select("form_name='" + form_name + "'")[0]["cond"] = cond;
            else
            {
                DataRow row = DAL_GENERAL.dt_setting_condition.NewRow();

                row["usr_id"] = DAL_GENERAL.Entered_user.usr_id;
                row["cond"] = cond;
                row["form_name"] = form_name;
                DAL_GENERAL.dt_setting_condition.Rows.Add(row);
            }

        }

        /// <summary>
        /// Changes the value in memory only. A name with no row makes the [0] index throw
        /// IndexOutOfRangeException. The static fonts and colours keep the values they were read
        /// with at start-up.
        /// </summary>
        public static void local_setting_Save(string set_name, string value)
        {
            DAL_GENERAL.dt_local_settings.Select("set_name='" + set_name + "'")[0]["set_value"] = value;
        }

        /// <summary>A font of the local settings, kept as "Name,Size,Style" the way frm_Setting_Shortcut saves it.</summary>
        static Font local_Font_Get(string set_name)
        {
            // For example, "Tahoma,9,Bold" gives Tahoma at 9 points, bold. The style name is
            // matched ignoring case, and the size is parsed in the current culture.
            string[] f = local_Setting_get(set_name).Split(',');
            return new Font(f[0], float.Parse(f[1]), (FontStyle)Enum.Parse(typeof(FontStyle), f[2], true));
        }

        /// <summary>A colour of the local settings, kept as its ARGB number the way frm_Setting_Shortcut saves it.</summary>
        static Color local_Color_Get(string set_name)
        {
            // For example, "-16777216" (0xFF000000) gives opaque black.
            return Color.FromArgb(int.Parse(local_Setting_get(set_name)));
        }
        public static string local_Setting_get(string set_name)
        {
            // A setting name with no row makes the [0] index throw. Callers during type
            // initialization turn that into a failure of the whole Program type.
            string value = DAL_GENERAL.dt_local_settings.Select("set_name='" + set_name + "'")[0]["set_value"].ToString();
            return value;
        }

        /// <summary>
        /// Records a form's size and position under its name in the local size and location table.
        /// Report variants are grouped under one shared name so they share one placement. The
        /// renaming changes frm.Name itself, and any later lookup by the form's name sees the
        /// shared name. Minimized forms are not recorded, because Windows parks them far
        /// off-screen.
        /// </summary>
        public static void form_Location_Save(Form frm)
        {
            if (frm.Name.Equals("material_inventory_avg") || frm.Name.Equals("material_inventory_last") || frm.Name.Equals("material_inventory_fifo") || frm.Name.Equals("material_inventory_card"))
                frm.Name = "frm_Material_Inventory";
            else if (frm.Name.Equals("material_report_avg") || frm.Name.Equals("material_report_fifo"))
                frm.Name = "frm_Material_Report";
            else if (frm.Name.Equals("frm_Account_Teacher_Total") || frm.Name.Equals("frm_Account_Teacher_Monthly"))
                frm.Name = "frm_Account_Teacher";
            else if (frm.Name.Equals("frm_Saleman_Teacher_Summury"))
                frm.Name = "frm_Saleman_Teacher";
            else if (frm.Name.Equals("cost_bill_fifo") || frm.Name.Equals("cost_bill_avg") || frm.Name.Equals("cost_bill_last"))
                frm.Name = "frm_Bill_cost";
            else if (frm.Name.Equals("frm_resturant_logs") || frm.Name.Equals("frm_resturan_fix") || frm.Name.Equals("frm_resturan_delete"))
                frm.Name = "frm_rest_report";
            if (frm.WindowState != FormWindowState.Minimized)
            {
                // Duplicate rows for the name are removed until one is left, so the updates below
                // hit a single row.
                if (DAL_GENERAL.dt_local_size_location.Select("form_name='" + frm.Name + "'").Length > 1)
                {
                    while (DAL_GENERAL.dt_local_size_location.Select("form_name='" + frm.Name + "'").Length > 1)
                        DAL_GENERAL.dt_local_size_location.Rows.Remove(DAL_GENERAL.dt_local_size_location.Select("form_name='" + frm.Name + "'")[0]);

                }
                if (DAL_GENERAL.dt_local_size_location.Select("form_name='" + frm.Name + "'").Length == 0)
                {

                    // A form with no row gets a default size of 1325 by 622 at 98,147. These
                    // defaults are overwritten straight away by the form's real values below.
                    DataRow row_add = DAL_GENERAL.dt_local_size_location.NewRow();
                    row_add["form_name"] = frm.Name;
                    row_add["form_size"] = "1325,622";
                    row_add["form_location"] = "98,147";

                    DAL_GENERAL.dt_local_size_location.Rows.Add(row_add);
                }

                // A negative x becomes 0. y is capped so the form's bottom stays inside the
                // primary working area. For example, with a working height of 1040 and a 600-high
                // form, y 500 is stored as 440.
                int x = frm.Location.X;
                if (x < 0)
                    x = 0;

                int y = frm.Location.Y;
                if (frm.Location.Y > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - frm.Height)
                    y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - frm.Height;


                // Size and location are stored as "width,height" and "x,y" text, the form that
                // form_Location_set splits on commas.
                DAL_GENERAL.dt_local_size_location.Select("form_name='" + frm.Name + "'")[0]["form_size"] = frm.Size.Width + "," + frm.Height;
                DAL_GENERAL.dt_local_size_location.Select("form_name='" + frm.Name + "'")[0]["form_location"] = x + "," + y;
            }

        }

        /// <summary>
        /// Applies the saved size and location, fitted to the primary screen's working area. Any
        /// failure leaves the form where it is and is swallowed, including a name with no row or
        /// non-numeric text.
        /// </summary>
        public static void form_Location_set(Form frm)
        {
            try
            {
                System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.PrimaryScreen;
                string[] dim = DAL_GENERAL.dt_local_size_location.Select("form_name='" + frm.Name + "'")[0]["form_size"].ToString().Split(',');
                string[] pos = DAL_GENERAL.dt_local_size_location.Select("form_name='" + frm.Name + "'")[0]["form_location"].ToString().Split(',');



                // Width is capped at the working width minus 10, and height at the working height
                // minus 120. For example, on a 1920×1040 area a saved 2000×1000 becomes 1910×920.
                if (int.Parse(dim[0]) > screen.WorkingArea.Width - 10)
                    dim[0] = (screen.WorkingArea.Width - 10).ToString();
                if (int.Parse(dim[1]) > screen.WorkingArea.Height - 120)
                    dim[1] = (screen.WorkingArea.Height - 120).ToString();

                frm.Size = new Size(int.Parse(dim[0]), int.Parse(dim[1]));
                Point p = new Point(int.Parse(pos[0]), int.Parse(pos[1]));
                // A y of 100 or less becomes 120, and x is pulled left so the right edge fits. In
                // the example above, x 50 with width 1910 becomes 10.
                if (!(p.Y > 100))
                    p.Y = 120;
               
                if ((p.X) + frm.Size.Width > screen.WorkingArea.Width)
                    p.X = screen.WorkingArea.Width - frm.Size.Width;
              
                frm.Location = p;
                //فوق الشاشة
                Rectangle rectangle_form = new Rectangle(frm.Left, frm.Top, frm.Width, frm.Height);
                // If the placed form still does not lie wholly inside the working area, it goes to
                // 10,120.
                if (!screen.WorkingArea.Contains(rectangle_form))
                {
                    frm.Location = new Point(10, 120);
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Shows an error dialog (kind 0) modally. It is owned by f, or by main_form_refernce when
        /// f is null.
        /// </summary>
        public static void Message_Error(Form f, string message)
        {
            frm_Message frm_msg = new frm_Message(message, 0);
            if (f == null)
                frm_msg.Owner = main_form_refernce;
            else
                frm_msg.Owner = f;

            frm_msg.ShowDialog();
        }
        /// <summary>
        /// The same as Message_Error with dialog kind 1.
        /// </summary>
        public static void Message_Attention(Form f, string message)
        {
            frm_Message frm_msg = new frm_Message(message, 1);
            if (f == null)
                frm_msg.Owner = main_form_refernce;
            else
                frm_msg.Owner = f;

            frm_msg.ShowDialog();
        }
        /// <summary>
        /// The same as Message_Error with dialog kind 2.
        /// </summary>
        public static void Message_information(Form f, string message)
        {
            frm_Message frm_msg = new frm_Message(message, 2);
            if (f == null)
                frm_msg.Owner = main_form_refernce;
            else
                frm_msg.Owner = f;

            frm_msg.ShowDialog();
        }
        /// <summary>
        /// Ignores f and takes the first open MainForm as owner. Clearing AcceptButton means Enter
        /// does not click a default button in the dialog.
        /// </summary>
        public static void Message_Error_POS(Form f, string message) // for cashbill
        {
            frm_Message frm_msg = new frm_Message(message, 0);

            foreach (Form item in Application.OpenForms)
            {
                if (item.GetType() == typeof(MainForm))
                {
                    frm_msg.Owner = item;
                    break;
                }
            }

            frm_msg.AcceptButton = null;
            frm_msg.ShowDialog();
        }

        /// <summary>
        /// Appends a question mark, shows the yes/no dialog owned by f (none when f is null) and
        /// returns whether it closed with ok.
        /// </summary>
        public static bool Message_Quesion(Form f, string message)
        {
           

            frm_Message_Delete frm_msg = new frm_Message_Delete(message + "؟");
            frm_msg.Owner = f;


            frm_msg.ShowDialog();

            if (frm_msg.ok)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Appends a "continue?" suffix to the message. The owner is f, or the first open MainForm
        /// when f is null. Returns the dialog's ok flag.
        /// </summary>
        public static bool Message_Resum(Form f, string message)
        {
            frm_Message_Delete frm_msg = new frm_Message_Delete(message + "...هل تريد المتابعة؟");
            if(f!=null)
                frm_msg.Owner = f;
            else
            {
                foreach (Form item in Application.OpenForms)
                {
                    if (item.GetType() == typeof(MainForm))
                    {
                        frm_msg.Owner = item;
                        break;
                    }
                }
            }

            frm_msg.ShowDialog();
            if (frm_msg.ok)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Shows the three-way question dialog owned by f and returns its integer result unchanged,
        /// so the caller interprets the values.
        /// </summary>
        public static int Message_Quesion_Result(Form f, string message)
        {


            frm_Message_Question_Result frm_msg = new frm_Message_Question_Result(message + "؟");
            frm_msg.Owner = f;

            frm_msg.ShowDialog();

            return frm_msg.result;
        }

        /// <summary>
        /// Each call appends two auto-sized labels to the flow panel: the header in bold Tahoma 9
        /// and its value in regular Tahoma 9. Repeated calls line the pairs up in order.
        /// </summary>
        public static void Header_ADD(FlowLayoutPanel flow_header, string header, string value)
        {
            //header value
            Label lbl_header = new Label();
            lbl_header.AutoSize = true;
            lbl_header.Text = header;
            lbl_header.Margin = new Padding(10, 6, 0, 0);
            lbl_header.Font = new Font("Tahoma", 9, FontStyle.Bold);
            flow_header.Controls.Add(lbl_header);
            Label lbl_value = new Label();
            lbl_value.AutoSize = true;
            lbl_value.Font = new Font("Tahoma", 9, FontStyle.Regular);
            lbl_value.Text = value;
            lbl_value.Margin = new Padding(0, 6, 0, 0);
            flow_header.Controls.Add(lbl_value);
        }

        /// <summary>
        /// Showing an empty text first hides any tip already up on the shared tooltip. The message
        /// then appears just below the control's middle for 5 seconds, and focus moves to the
        /// control.
        /// </summary>
        public static void Set_Error(string msg, System.Windows.Forms.Control control)
        {
            toolTip1.Show(string.Empty, control, 0);
            toolTip1.Show(msg, control, control.Width / 2 + 20, control.Height - 10, 5000);
            control.Focus();

        }

        /// <summary>
        /// Focuses the cell and scrolls its row into view before asking the view info for the
        /// cell's bounds. A cell that is not laid out returns null and no tip is shown. A new
        /// ToolTip is created on each call.
        /// </summary>
        public static void Set_Error_DevExpress(string msg, DevExpress.XtraGrid.Views.Grid.GridView view, string col_name, int row_handle)
        {
            view.FocusedRowHandle = row_handle;
            view.FocusedColumn = view.Columns[col_name];
            view.MakeRowVisible(row_handle);
            GridViewInfo info = view.GetViewInfo() as GridViewInfo;


            GridCellInfo cellInfo = info.GetGridCellInfo(row_handle, view.Columns[col_name]);
            if (cellInfo != null)
            {
                Rectangle rect = cellInfo.Bounds;
                Point p = new Point(rect.Left + 20, rect.Bottom);
                ToolTip t = new ToolTip();
                t.Show(msg, view.GridControl, p, 5000);
                t.ToolTipIcon = ToolTipIcon.Warning;
            }
        }

        /// <summary>
        /// Keeps d when it falls between one day before start_date and end_date. Otherwise it
        /// returns today if today lies within the period, else end_date. For example, a date two
        /// days before start_date, with today inside the period, becomes today.
        /// </summary>
        public static DateTime Date_Value(DateTime d)
        {
            if (d > DAL_GENERAL.current_settings.end_date || d < DAL_GENERAL.current_settings.start_date.AddDays(-1))
            {
                if (System.DateTime.Now.Date > DAL_GENERAL.current_settings.end_date || System.DateTime.Now.Date < DAL_GENERAL.current_settings.start_date)
                    return DAL_GENERAL.current_settings.end_date;
                else
                    return System.DateTime.Now.Date;
            }
            else
                return d;

        }

        /// <summary>
        /// Joins the values of the checked items with commas, skipping any item whose value is
        /// "-1". For example, checked values 3, -1 and 7 give "3,7". Nothing checked gives an empty
        /// string.
        /// </summary>
        public static string CheckList_Get_Value(DevExpress.XtraEditors.CheckedListBoxControl lst)
        {
            string value = string.Empty;
            for (int i = 0; i < lst.ItemCount; i++)
                if (lst.GetItemChecked(i) && lst.GetItemValue(i).ToString() != "-1")
                {
                    if (value.Length > 0)
                        value += ",";
                    value += lst.GetItemValue(i).ToString();
                }
            return value;
        }
        /// <summary>
        /// Joins the texts of the checked items with commas. If the joined text contains the fixed
        /// catch-all text compared here, only that text is returned.
        /// </summary>
        public static string CheckList_Get_Text(DevExpress.XtraEditors.CheckedListBoxControl lst)
        {
            string value = string.Empty;
            for (int i = 0; i < lst.ItemCount; i++)
            {
                if (lst.GetItemChecked(i))
                {
                    if (value.Length > 0)
                        value += ",";
                    value += lst.GetItemText(i);
                }
            }
            if (value.Contains("جميع الانواع"))
                value = "جميع الانواع";
            return value;
        }
        /// <summary>
        /// Unchecks every item, then checks each item whose value text equals one of the
        /// comma-separated values. Unknown or repeated values are harmless. An empty string checks
        /// only items whose value text is empty.
        /// </summary>
        public static void CheckList_Set_Value(ref DevExpress.XtraEditors.CheckedListBoxControl lst, string value)
        {


            for (int i = 0; i < lst.Items.Count; i++)
                lst.SetItemChecked(i, false);
            string[] values = value.ToString().Split(',');
            for (int i = 0; i < values.Length; i++)
            {
                for (int j = 0; j < lst.ItemCount; j++)
                    if (lst.GetItemValue(j).ToString() == values[i])
                        lst.SetItemChecked(j, true);
            }
        }
        /// <summary>
        /// The stored keys are split on '+' and combined with a bitwise OR. For example, "ctrl+s"
        /// gives Keys.Control | Keys.S. One to three parts are handled, and four or more give
        /// Keys.None. A setting kind with no row makes the [0] index throw.
        /// </summary>
        public static Keys local_Shortcut_Get(string short_kind)
        {


            string[] value = DAL_GENERAL.dt_local_shortcuts.Select("short_kind='" + short_kind + "'")[0]["short_keys"].ToString().Split('+');
            Keys key_shortcut = Keys.None;
            if (value.Length == 1)
                key_shortcut = get_key(value[0].ToLower());




            if (value.Length == 2)
                key_shortcut = get_key(value[0].ToLower()) | get_key(value[1].ToLower());
            else if (value.Length == 3)
                key_shortcut = get_key(value[0].ToLower()) | get_key(value[1]) | get_key(value[2].ToLower());


            return key_shortcut;
        }
        /// <summary>
        /// Maps a lower-case key name to Keys: F1 to F12, delete, shift, ctrl and the letters. Any
        /// other name, digits included, gives Keys.None, which adds nothing when OR-ed.
        /// </summary>
        public static Keys get_key(string key)
        {

            if (key.Equals("f1"))
                return Keys.F1;
            else if (key.Equals("f2"))
                return Keys.F2;
            else if (key.Equals("f3"))
                return Keys.F3;
            else if (key.Equals("f4"))
                return Keys.F4;
            else if (key.Equals("f5"))
                return Keys.F5;
            else if (key.Equals("f6"))
                return Keys.F6;
            else if (key.Equals("f7"))
                return Keys.F7;
            else if (key.Equals("f8"))
                return Keys.F8;
            else if (key.Equals("f9"))
                return Keys.F9;
            else if (key.Equals("f10"))
                return Keys.F10;
            else if (key.Equals("f11"))
                return Keys.F11;
            else if (key.Equals("f12"))
                return Keys.F12;
            else if (key.Equals("delete"))
                return Keys.Delete;
            else if (key.Equals("shift"))
                return Keys.Shift;
            else if (key.Equals("ctrl"))
                return Keys.Control;
            else if (key.Equals("q"))
                return Keys.Q;
            else if (key.Equals("w"))
                return Keys.W;
            else if (key.Equals("e"))
                return Keys.E;
            else if (key.Equals("r"))
                return Keys.R;
            else if (key.Equals("t"))
                return Keys.T;
            else if (key.Equals("y"))
                return Keys.Y;
            else if (key.Equals("u"))
                return Keys.U;
            else if (key.Equals("i"))
                return Keys.I;
            else if (key.Equals("o"))
                return Keys.O;
            else if (key.Equals("p"))
                return Keys.P;
            else if (key.Equals("a"))
                return Keys.A;
            else if (key.Equals("s"))
                return Keys.S;
            else if (key.Equals("d"))
                return Keys.D;
            else if (key.Equals("f"))
                return Keys.F;
            else if (key.Equals("g"))
                return Keys.G;
            else if (key.Equals("h"))
                return Keys.H;
            else if (key.Equals("j"))
                return Keys.J;
            else if (key.Equals("k"))
                return Keys.K;
            else if (key.Equals("l"))
                return Keys.L;
            else if (key.Equals("z"))
                return Keys.Z;
            else if (key.Equals("x"))
                return Keys.X;
            else if (key.Equals("c"))
                return Keys.C;
            else if (key.Equals("v"))
                return Keys.V;
            else if (key.Equals("b"))
                return Keys.B;
            else if (key.Equals("n"))
                return Keys.N;
            else if (key.Equals("m"))
                return Keys.M;
            return Keys.None;

        }

        /// <summary>
        /// A deb_id of -1 opens a new entry of the setting form form_id. If a screen of the same
        /// type and form is already owned by parent, that screen is brought forward instead. Any
        /// other deb_id loads the debit, takes its form settings and opens the matching screen on
        /// it. Both paths first require the form's "_open" permission.
        /// </summary>
        public static void open_debit(Form parent, int deb_id, int? form_id) //إضافة او تعديل او نسخة عن قيد
        {
            if (deb_id == -1) //جديد
            {
                // form_id must have a value on this path, or .Value throws
                // InvalidOperationException.
                SETTING_FORM sett = DAL_SETTING.Setting_Form_Get(form_id.Value);
                if (!Has_Prmission(sett.form_id.ToString() + "_open", true))
                    return;
                // Each form kind follows the same pattern. Scan parent's owned forms for an open
                // screen of that type with the same form_id, activate it and restore it if
                // minimized, and only otherwise show a new one owned by parent.
                if (sett.form_kind == "debit_rv" || sett.form_kind == "debit_pv")
                {
                    foreach (Form form in parent.OwnedForms)
                    {
                        if (form.GetType() == typeof(frm_Debit_Voucher))
                            if (((frm_Debit_Voucher)form).sett.form_id == sett.form_id)
                            {
                                form.Activate();
                                if (form.WindowState == FormWindowState.Minimized)
                                    form.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }
                    frm_Debit_Voucher frm = new frm_Debit_Voucher(-1, sett);
                    frm.Show(parent);
                }
                else if (sett.form_kind == "debit_rv_simple" || sett.form_kind == "debit_pv_simple")
                {
                    foreach (Form form in parent.OwnedForms)
                    {
                        if (form.GetType() == typeof(frm_Debit_Voucher_Simple))
                            if (((frm_Debit_Voucher_Simple)form).sett.form_id == sett.form_id)
                            {
                                form.Activate();
                                if (form.WindowState == FormWindowState.Minimized)
                                    form.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }
                    frm_Debit_Voucher_Simple frm = new frm_Debit_Voucher_Simple(-1, sett);
                    frm.Show(parent);
                }
                else if (sett.form_kind == "debit_box")
                {
                    foreach (Form form in parent.OwnedForms)
                    {
                        if (form.GetType() == typeof(frm_Debit_Box))
                            if (((frm_Debit_Box)form).set.form_id == sett.form_id)
                            {
                                form.Activate();
                                if (form.WindowState == FormWindowState.Minimized)
                                    form.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }
                    frm_Debit_Box frm = new frm_Debit_Box(sett);
                    frm.Show(parent);
                }
                else if (sett.form_kind == "debit_employee")
                {
                    foreach (Form form in parent.OwnedForms)
                    {
                        if (form.GetType() == typeof(frm_Debit_Employee))
                            if (((frm_Debit_Employee)form).settting_forms.form_id == sett.form_id)
                            {
                                form.Activate();
                                if (form.WindowState == FormWindowState.Minimized)
                                    form.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }
                    frm_Debit_Employee frm = new frm_Debit_Employee(-1, sett);
                    frm.Show(parent);
                }
                else if (sett.form_kind == "debit_employee_out")
                {
                    foreach (Form form in parent.OwnedForms)
                    {
                        if (form.GetType() == typeof(frm_Debit_Employee_out))
                            if (((frm_Debit_Employee_out)form).settting_forms.form_id == sett.form_id)
                            {
                                form.Activate();
                                if (form.WindowState == FormWindowState.Minimized)
                                    form.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }
                    frm_Debit_Employee_out frm = new frm_Debit_Employee_out(-1, sett);
                    frm.Show(parent);
                }
                else if (sett.form_kind == "debit_pc" || sett.form_kind == "debit_rc")
                {
                    foreach (Form form in parent.OwnedForms)
                    {
                        if (form.GetType() == typeof(frm_Debit_Command))
                            if (((frm_Debit_Command)form).sett.form_id == sett.form_id)
                            {
                                form.Activate();
                                if (form.WindowState == FormWindowState.Minimized)
                                    form.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }
                    frm_Debit_Command frm = new frm_Debit_Command(-1, sett);
                    frm.Show(parent);
                }
                else if (sett.form_kind == "debit_discount")
                {
                    foreach (Form form in parent.OwnedForms)
                    {
                        if (form.GetType() == typeof(frm_Debit_Discount))
                            if (((frm_Debit_Discount)form).sett.form_id == sett.form_id)
                            {
                                form.Activate();
                                if (form.WindowState == FormWindowState.Minimized)
                                    form.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }
                    frm_Debit_Discount frm = new frm_Debit_Discount(-1, sett);
                    frm.Show(parent);
                }
                else
                {
                    foreach (Form form in parent.OwnedForms)
                    {
                        if (form.GetType() == typeof(frm_Debit))
                            if (((frm_Debit)form).settting_forms.form_id == sett.form_id)
                            {
                                form.Activate();
                                if (form.WindowState == FormWindowState.Minimized)
                                    form.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }
                    frm_Debit frm = new frm_Debit(-1, sett);
                    frm.Show(parent);
                }
            }
            else
            {   //فتح قيد
                // The settings come from the debit's own form_id, so the form_id argument is not
                // used on this path.
                MODEL.Debit deb = DAL.DAL_Debit.Debit_Get(deb_id);
                SETTING_FORM sett = DAL.DAL_SETTING.Setting_Form_Get(deb.form_id);
                if (!Has_Prmission(sett.form_id.ToString() + "_open", true))
                    return;


                if (sett.form_kind == "debit_rv" || sett.form_kind == "debit_pv")
                {
                    frm_Debit_Voucher frm_bill = new frm_Debit_Voucher(deb_id, sett);
                    frm_bill.Show(parent);
                }
                else if (sett.form_kind == "debit_box")
                {
                    frm_Debit_Box frm_bill = new frm_Debit_Box(sett);
                    frm_bill.Show(parent);
                    // The box screen is not opened by id. After it is shown, its date and currency
                    // are set to the debit's, and the grid row whose deb_id matches gets the
                    // focus.
                    frm_bill.dtp_date.Value = deb.deb_date;
                    frm_bill.cbo_currency.EditValue = deb.cur_id;
                    for (int i = 0; i < frm_bill.dgv_details.RowCount; i++)
                    {
                        if (frm_bill.dgv_details.GetRowCellValue(i, "deb_id") != DBNull.Value)
                            if ((int)frm_bill.dgv_details.GetRowCellValue(i, "deb_id") == deb_id)
                            {
                                frm_bill.dgv_details.FocusedRowHandle = i;
                                return;
                            }
                    }
                }
                else if (sett.form_kind == "debit_pc" || sett.form_kind == "debit_rc")
                {
                    frm_Debit_Command frm_bill = new frm_Debit_Command(deb_id, sett);
                    frm_bill.Show(parent);
                }
                else if (sett.form_kind == "debit_employee")
                {
                    frm_Debit_Employee frm_bill = new frm_Debit_Employee(deb_id, sett);
                    frm_bill.Show(parent);
                }
                else if (sett.form_kind == "debit_discount")
                {
                    frm_Debit_Discount frm_bill = new frm_Debit_Discount(deb_id, sett);
                    frm_bill.Show(parent);
                }
                else
                {
                    // Any kind not listed in this branch opens the general debit screen, and it is
                    // shown modally, unlike the screens above.
                    frm_Debit frm_bill = new frm_Debit(deb_id, sett);
                    frm_bill.ShowDialog(parent);
                }
            }
        }




    }
}
