/*
 * Holds the application's entry point and a set of static helpers shared by the forms. Main sets
 * up culture, skins and exception handlers, then runs MainForm. The helpers check permissions,
 * build FastReport reports from a DevExpress grid or from report templates stored in the database,
 * and show message dialogs and tooltips. Several helpers read and write the in-memory settings
 * tables held on DAL_GENERAL: layouts, filter conditions, local settings, window sizes and
 * keyboard shortcuts. Most of these lookups index the first match of DataTable.Select, so the
 * matching row must already exist.
 */
using DAL;
using FastReport.Utils;
using HW_LIB;
using MODEL;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// All members are static and the public fields act as process-wide shared state that other
    /// forms read and assign; nothing in this class assigns the colors, Q, K or the three fonts.
    /// </summary>
    static class YUT
    {
        // ألوان واجهة المشروع
        public static Color L, J, F, E, Z, S, W;
        /* this is all Global Commons variable */
        public static ToolTip Q;
        public static MainForm K = null;
        public static Font T = null;// font used in custom controls of project like treexbox,treewview
        public static Font N = null;
        public static Font P = null;
        /// <summary>
        /// Each player is built once, when the class is first used, from a path under the startup
        /// folder; the wav file itself is read when Play runs, so a missing file only surfaces
        /// inside U, which swallows the exception.
        /// </summary>
        private static System.Media.SoundPlayer okSound = new System.Media.SoundPlayer(Application.StartupPath + @"\Resources\Ok.wav");
        private static System.Media.SoundPlayer tbSound = new System.Media.SoundPlayer(Application.StartupPath + @"\Resources\Tb.wav");
        private static System.Media.SoundPlayer errorSound = new System.Media.SoundPlayer(Application.StartupPath + @"\Resources\Error.wav");

        /// <summary>
        /// WinForms and the COM-based dialogs need a single-threaded apartment; the permission
        /// demand covers ControlAppDomain, which code-access security requires for subscribing to
        /// AppDomain.UnhandledException below.
        /// </summary>
        [STAThread]
        [System.Security.Permissions.SecurityPermission(
                System.Security.Permissions.SecurityAction.Demand,
                Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
        static void Main()
        {
            // Runs before the handlers are registered, so anything it throws is not caught by
            // OnThreadException or OnUnhandledException.
            W_License.LicENSEEE();// client license
            // Both rendering calls must come before any control is created;
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Handlers are attached before Application.Run so errors raised while building
            // MainForm are also routed to them; ThreadException covers the UI message loop,
            // UnhandledException covers other threads.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);
            // Fixing the culture to en-GB makes every int.Parse, decimal.Parse and date format in
            // the program use day/month/year order and a dot as decimal separator, whatever the
            // Windows regional settings are.
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-GB");
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            // Bonus skins are registered before the first form so MainForm can apply one of them.
            DevExpress.UserSkins.BonusSkins.Register();
            // Blocks until MainForm closes; closing it ends the process.
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Each test runs in order and the first message that matches shows its own Arabic text
        /// through JT and returns; because the exception is handled here, the message loop keeps
        /// running instead of ending the program.
        /// </summary>
        static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // System.Data.SqlClient.SqlException: لا يمكن الوصول إلى الخادم المحدد، في حال أن الخادم قيد التشغيل، أو تم تكوين خدمة SQL Server للسماح بالاتصالات البعيدة. (provider: Named Pipes Provider, error: 40 - تعذر فتح اتصال بالخادم)
            if (e.Exception.Message.ToLower().Contains("لا يمكن الوصول إلى الخادم المحدد، في حال أن الخادم قيد التشغيل"))
            {
                YUT.JT(null, "تعذر الاتصال بالخادم يرجى التأكد من تشغيل خدمة قواعد البيانات ثم اعادة محاولة فتح البرنامج");
                return;
            }

            if (e.Exception.Message.Contains("The server was not found or was not accessible"))
            {
                YUT.JT(null, "تعذر الاتصال بالخادم يرجى التأكد من تشغيل خدمة قواعد البيانات ثم اعادة محاولة فتح البرنامج");
                return;
            }
            // This SQL client message means the instance name could not be resolved, so the user
            // is pointed at the server name in the settings file.
            if (e.Exception.Message.Contains("Error locating server/instance specified"))
            {

                YUT.JT(null, "تعذر ايجاد الخادم المحدد يوجد خطأ في اسم الخادم المذكور في ملف الاعدادات");
                return;
            }
            // Any message containing the word Modifiers is reported as a shortcut problem, which
            // ties it to the key strings parsed by UT and CT.
            if (e.Exception.Message.Contains("Modifiers"))
            {
                YUT.JT(null, "خطأ في اختصارات البرنامج تاكد من اختصارات البرامج");
                return;
            }
            // خطا في نافذة الاشعارات
            if (e.Exception.Message.Contains("Cannot access a disposed object"))
            {
                YUT.JT(null, "تحذير ارتداد كائن تمت عملية التخلص منه");
                return;
            }
            // UnhandledException داخل 
            if (e.Exception.Message.Contains("An unhandled exception has occurred in your application"))
            {
                YUT.JT(null, "حدث خطأ غير معالج في البرنامج");
                return;
            }
            // Fallback text joins the message, the source and the full inner exception; the
            // null-conditional makes a missing inner exception add nothing.
            string errorx = e.Exception.Message + e.Exception.Source.ToString() + e.Exception.InnerException?.ToString();

            YUT.JT(null, "حدث خطأ غير معروف في البرنامج يرجى توجيه بريد الكتروني يشرح فيه العملية التي قمت بتنفيذها والى قاعدة الدعم الفني\r\n" + errorx + "\r\nتحذير");
        }
        // UnhandledException -
        // هذا للاخطاء التي لم يتم التعامل معها اطلاقا
        // Error logging in Windows Event log >> Root  ->Applications and services Logs
        static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // A thrown object that is not an Exception fails this cast and lands in the catch
                // block below.
                Exception ex = (Exception)e.ExceptionObject;
                string sourceName = "Pelrimex";
                string MSG = "حدث خطأ برمجي غير محدد يرجى ارسال تقرير للدعم الفني على بروبية الذي سيظهر لك\r\n\r\nwww.helpdesk.example/bugs/\r\n\r\nمع التوضيح عن الخطورة والتسلسل الزمني\r\n\r\n";
                // Checking for and creating an event source need administrator rights; without
                // them a SecurityException goes to the catch block, which shows the error in a
                // message box instead of logging it.
                if (EventLog.SourceExists(sourceName) == false)
                {
                    EventLog.CreateEventSource(sourceName, "Application");//Error System Wide
                }
                EventLog eventLog1 = new EventLog();
                eventLog1.Source = sourceName;
                // The log entry is the fixed support text followed by the exception message and
                // its stack trace.
                eventLog1.WriteEntry(MSG + ex.Message + "\r\n\r\n" + ex.StackTrace);
                DialogResult result = MessageBox.Show("هل ترغب في ارسال تقرير الخطأ الى موقع الدعم الفني", "خطا عام في البرنامج\r\n" + ex.Message, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            catch (System.Exception ex)
            {
                // Last resort when logging itself failed; it shows the logging error, not the
                // original exception.
                DialogResult result = MessageBox.Show(ex.Message + ex.InnerException?.Message, "خطأ غير معروف في البرنامج\r\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // نغمة تشغيل الاشعارات
        public static void U(string soundName) //sound
        {
            try
            {
                // Play starts the sound on another thread and returns at once; a null name or a
                // missing wav file throws, and the empty catch keeps that from reaching the user.
                if (soundName.Equals("Tb")) { tbSound.Play(); } else if (soundName.Equals("Err")) errorSound.Play(); else if (soundName.Equals("ok")) okSound.Play();
            }
            catch (Exception e)
            {
            }
        }// sound

        // التحقق من صلاحيات المستخدم على العمليات
        public static bool C(string Cmd_key, bool resalt)
        {
            // User id 0 skips every check and is always allowed.
            if (DAL_GENERAL.Entered_user.usr_id == 0) return true;
            // The key is lowercased and pasted into the filter text, so stored keys must be
            // lowercase and a key must not contain a single quote, which would make the expression
            // invalid.
            DataRow[] dt = DAL_GENERAL.Entered_user.dt_permissions.Select("cmd_key='" + Cmd_key.ToLower() + "' AND permission_value>0");
            if (dt.Length == 0)
            {
                if (resalt)
                {
                    frm_Message fm = new frm_Message("لا تملك صلاحيات كافية للقيام بهذة العملية", 1);
                    // The first open MainForm becomes the owner so the message stays on top of it;
                    // with none open the dialog is shown without an owner.
                    foreach (Form ff in Application.OpenForms)
                    {
                        if (ff.GetType() == typeof(MainForm)) { fm.Owner = ff; break; }
                    }
                    fm.ShowDialog();
                }
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Returns the stored permission value as an integer, or 0 for user id 0 and for a key with
        /// no row; unlike C, user 0 gets 0 here, not a pass.
        /// </summary>
        public static int M(string command_key)
        {
            if (DAL_GENERAL.Entered_user.usr_id == 0)
            {
                return 0;//  الصلاحية لا يمكن التحكم فيها
            }
            DataRow[] dt = DAL_GENERAL.Entered_user.dt_permissions.Select($"cmd_key='{command_key.ToLower()}'");
            if (dt.Length == 0)
            {
                return 0;// الصلاحية لاتوجد في جدول الصلاحيات
            }
            // Only the first matching row is read; a value such as "3" gives 3, while a fractional
            // text such as "2.5" makes int.Parse throw, which is why O exists.
            return int.Parse(dt[0]["permission_value"].ToString());
        }
        // الحصول على قيمة الصلاحية
        public static decimal O(string command_key)
        {
            //الصلاحية لا يمكن التحكم فيها
            if (DAL_GENERAL.Entered_user.usr_id == 0)
            {
                return 0;
            }
            DataRow[] dt = DAL_GENERAL.Entered_user.dt_permissions.Select("cmd_key='" + command_key.ToLower() + "'");
            // الصلاحية لاتوجد في جدول الصلاحيات
            if (dt.Length == 0)
            {
                return 0;
            }
            return decimal.Parse(dt[0]["permission_value"].ToString());
        }

        // بناء تقرير ديناميكي من الجريدفيو
        public static FastReport.Report X(string layout_name, DevExpress.XtraGrid.Views.Grid.GridView gv, DataTable dt_sum, string print_type, string Header_Texts)
        {
            // نسخ هيكل أعمدة الجريد بنفس العناوين والعرض والمواقع
            DevExpress.XtraGrid.Views.Grid.GridView gv2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            // The copy carries only caption, field name, width and visible index, so hiding
            // columns on gv2 never changes the user's grid.
            for (int i = 0; i < gv.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.Caption = gv.Columns[i].Caption;
                col.FieldName = gv.Columns[i].FieldName;
                col.Width = gv.Columns[i].Width;
                col.VisibleIndex = gv.Columns[i].VisibleIndex;
                gv2.Columns.Add(col);
            }
            // An empty layout name keeps the grid's own visibility; otherwise the saved list
            // decides.
            if (layout_name != "")
            {
                // يوضح الأعمدة الظاهرة حسب طلب المستخدم
                string[] Names = DAL_GENERAL.dt_setting_layout.Select("layout_name='" + layout_name + "'")[0]["layout_props"].ToString().Split(Convert.ToChar("~"));
                // جعل جميع أعمدة الجريد غير ظاهرة
                for (int i = 0; i < gv2.Columns.Count; i++) gv2.Columns[i].Visible = false;
                // إظهار الأعمدة التي تم اختيارها من قبل المستخدم
                for (int i = 0; i < Names.Length; i++)
                {
                    // Columns are looked up by field name, so a saved name with no matching column
                    // returns null and this line throws.
                    gv2.Columns[Names[i]].Visible = true;
                }
            }

            FastReport.Report report = new FastReport.Report();
            // قيمة عرض الأعمدة في التقرير
            int c_c = 1;
            // قيمة ارتفاع الأعمدة
            int c_h = 5;
            // الخط الخاص بعناوين الأعمدة والتفاصيل
            System.Drawing.Font fo = new Font("Tahoma", 8.25F, FontStyle.Regular);
            //(انحياز النص داخل الخلية لليمين/لليسار/للوسط)
            int horz_a = 0;// 0 lift  1 center 2 right
            // تحديد لون الخلايا لعناوين الأعمدة
            Color fcolor = Color.FromArgb(236, 236, 236);
            // تحديد لون الخلايا في قائمة الملخصات
            Color fcolor2 = Color.FromArgb(254, 255, 213);
            // dgv_print_option is one '│'-separated string with at least 13 fields: 1 row height
            // in mm, 2 to 4 numeric options, 3 the side margin, 4 the top margin, 5 alignment, 6
            // and 7 fill colors, 8 the vertical-lines flag, 9 to 11 font style, name and size, 12
            // the template choice.
            string[] PrintOption = (DAL_GENERAL.current_settings.dgv_print_option).Split(Convert.ToChar("│"));
            c_c = int.Parse(PrintOption[0]);
            c_h = int.Parse(PrintOption[1]);
            fo = new Font("Tahoma", 8.25F, FontStyle.Regular);
            horz_a = int.Parse(PrintOption[5]);
            // The stored number is a packed ARGB value; for example -1 gives opaque white.
            fcolor = System.Drawing.Color.FromArgb(int.Parse(PrintOption[6]));
            fcolor2 = System.Drawing.Color.FromArgb(int.Parse(PrintOption[7]));
            // Style 0 gives a bold font and 1 a regular font in the stored face and size; any
            // other value keeps the Tahoma 8.25 default.
            if (int.Parse(PrintOption[9]) == 0) fo = new Font(PrintOption[10], float.Parse(PrintOption[11]), FontStyle.Bold);
            else if (int.Parse(PrintOption[9]) == 1) fo = new Font(PrintOption[10], float.Parse(PrintOption[11]), FontStyle.Regular);
            // One slot per grid column, indexed by VisibleIndex, so the array order follows the
            // on-screen order and hidden columns leave null slots. With CheckBoxRowSelect and no
            // layout name, the check column occupies the first visible index, so data columns move
            // down by one. A layout name re-shows the columns from index 0, so no shift then. For
            // example, visible indexes 0, 2, -1, 1 give [c0, c3, c1, null].
            string[] visibleColumns = new string[gv2.Columns.Count];// مصفوفة بطول عدد الأعمدة
            for (int i = 0; i < gv2.Columns.Count; i++)
            {
                int ind = gv2.Columns[i].VisibleIndex;
                if (ind != -1)
                {
                    if ((gv.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect) && layout_name == "") visibleColumns[ind - 1] = gv.Columns[i].FieldName;
                    else visibleColumns[ind] = gv.Columns[i].FieldName;
                }
            }
            // Columns are added in visibleColumns order, skipping null slots; when the source grid
            // has no column type the column is typed as string.
            DataTable dt_value = new DataTable();
            for (int i = 0; i < visibleColumns.Length; i++)
            {
                if (visibleColumns[i] != null)
                {
                    if (gv.Columns[visibleColumns[i]].ColumnType == null)
                    {
                        dt_value.Columns.Add(gv2.Columns[visibleColumns[i]].FieldName, typeof(string));
                    }
                    else
                    {
                        System.Data.DataColumn dco = dt_value.Columns.Add(gv2.Columns[visibleColumns[i]].FieldName, gv2.Columns[visibleColumns[i]].ColumnType);
                    }
                }
            }


            // In checkbox mode only the rows the user ticked are printed, in the order
            // GetSelectedRows returns them.
            if (gv.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect)
            {
                // نسخ الصفوف التي تم اختيارها إلى dt_value
                int[] rows = gv.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    System.Data.DataRow dr_value = dt_value.NewRow();
                    for (int j = 0; j < visibleColumns.Length; j++)
                    {
                        // Null cells are skipped, leaving the row's default DBNull in that column.
                        if (gv.GetRowCellValue(rows[i], visibleColumns[j]) != null)
                            dr_value[visibleColumns[j]] = gv.GetRowCellValue(rows[i], visibleColumns[j]);
                    }
                    dt_value.Rows.Add(dr_value);
                }
            }
            else
            {
                // نسخ جميع صفوف الجريد إلى dt_value
                for (int i = 0; i < gv.RowCount; i++)
                {
                    // Print type "3" keeps only rows whose colxtype cell reads True; bool.Parse
                    // needs the text True or False, so an empty or DBNull cell throws here.
                    if (print_type == "3") // التقرير المفلتر
                    {
                        // فقط البيانات المحددة في حقل الفلترة
                        if (bool.Parse((gv.GetRowCellValue(i, "colxtype")).ToString()))
                        {
                            System.Data.DataRow dr_value = dt_value.NewRow();
                            for (int j = 0; j < visibleColumns.Length; j++)
                            {
                                if (gv.GetRowCellValue(i, visibleColumns[j]) != null)
                                    dr_value[visibleColumns[j]] = gv.GetRowCellValue(i, visibleColumns[j]);
                            }
                            dt_value.Rows.Add(dr_value);
                        }
                    }
                    else
                    {
                        // طباعة كل بيانات الجريد
                        System.Data.DataRow dr_value = dt_value.NewRow();
                        for (int j = 0; j < visibleColumns.Length; j++)
                        {
                            if (gv.GetRowCellValue(i, visibleColumns[j]) != null)
                                dr_value[visibleColumns[j]] = gv.GetRowCellValue(i, visibleColumns[j]);
                        }
                        dt_value.Rows.Add(dr_value);
                    }

                }
            }
            // dataset جديد يحمل جدول الترويسة وجدول البيانات
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Clear();
            // The header table holds a single row with the picture bytes from settings and the
            // caller's header text; the template binds to it by the name Printer_Header.
            System.Data.DataTable dt_header = new System.Data.DataTable();
            dt_header.Columns.Add("pic", typeof(byte[]));
            dt_header.Columns.Add("blague", typeof(string));
            dt_header.TableName = "Printer_Header";
            System.Data.DataRow rw = dt_header.NewRow();
            //تحميل الصورة والنص الخاص بهيدر التقرير
            rw["pic"] = DAL_GENERAL.current_settings.dgv_print_header; rw["blague"] = Header_Texts;
            dt_header.Rows.Add(rw);
            // Adding the header table first makes it Tables[0], so the data table added later is
            // Tables[1], which all the layout code below relies on.
            ds.Tables.Add(dt_header);
            ds.Namespace = "NewDataSet";
            //اذا كان النوع = 3 فهو تقرير مفلتر اذا يتم تخصيص البيانات التي يتم طباعتها
            if (print_type.Equals("3"))
            {

                // Needs a colxtype column in the data table, or Select throws; rows are deleted
                // from the end backward and Delete marks them Deleted rather than removing them at
                // once.
                System.Data.DataRow[] rows = dt_value.Select("colxtype=false");
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    rows[i].Delete();
                }
            }
            // A copy named print_dt goes into the dataset, and that name is what the data band and
            // the cell expressions refer to.
            dt_value.TableName = "print_dt"; ds.Tables.Add(dt_value.Copy());

            // tot_width sums the grid pixel widths of every printed column except colxtype; with
            // no such column it stays 0 and the float division below yields infinity rather than
            // an exception.
            int tot_width = 0; int descount = int.Parse(PrintOption[2]); int left_from_paper = int.Parse(PrintOption[3]); int top_from_paper = int.Parse(PrintOption[4]); int vertical_lines = int.Parse(PrintOption[8]); int tot_col = ds.Tables[1].Columns.Count;
            for (int i = 0; i < ds.Tables[1].Columns.Count; i++) if (ds.Tables[1].Columns[i].ColumnName != "colxtype") tot_width = tot_width + gv2.Columns[ds.Tables[1].Columns[i].ColumnName].Width;
            // تحميل قالب التقرير من قاعدة البيانات
            if (int.Parse(PrintOption[12]) == 1)
            {
                MODEL.REPORT_DESGIN G44 = DAL.DAL_REPORT.DESGIN_GET_BY_ID(8);
                System.IO.Stream t44 = new System.IO.MemoryStream(G44.DES_CONTENT);
                report.Load(t44);
            }
            else
            {
                MODEL.REPORT_DESGIN G44 = DAL.DAL_REPORT.DESGIN_GET_BY_ID(7);
                System.IO.Stream t44 = new System.IO.MemoryStream(G44.DES_CONTENT);
                report.Load(t44);
            }


            // The dataset is registered as NewDataSet and print_dt is enabled so the data band
            // below can use it as its source.
            report.RegisterData(ds, "NewDataSet");
            ds.DataSetName = "NewDataSet";
            report.GetDataSource("print_dt").Enabled = true;
            FastReport.ReportPage rp = (FastReport.ReportPage)report.Pages[0];
            // Left and right margins share one value, as do top and bottom; FastReport page
            // margins are in millimetres.
            rp.TopMargin = top_from_paper;
            rp.LeftMargin = left_from_paper;
            rp.RightMargin = left_from_paper;
            rp.BottomMargin = top_from_paper;
            // The template must have the data band at index 1 of the page's bands, or this cast
            // fails.
            FastReport.DataBand bd = (FastReport.DataBand)rp.Bands[1];
            bd.DataSource = report.GetDataSource("print_dt");
            // Converts the row height from millimetres to report units; with Units.Millimeters
            // about 3.78, a 5 mm row becomes about 18.9 units.
            float c_height = c_h * FastReport.Utils.Units.Millimeters;
            if (vertical_lines == 1) bd.Border.Lines = FastReport.BorderLines.Left | FastReport.BorderLines.Right | FastReport.BorderLines.Bottom;
            bd.Height = c_height;
            bd.CanGrow = true;
            float lift = 0;
            // t_w is millimetres of page per grid pixel; for example a 210 mm page with 10 mm
            // margins leaves 190 mm, and a total of 760 pixels gives 0.25, so a 120 pixel column
            // prints 30 mm wide.
            float t_w = (float)(rp.PageWidth - left_from_paper * 2) / (float)(tot_width);
            // Walking from the last column to the first puts the last table column at the left
            // edge and the first at the right.
            for (int i = tot_col - 1; i >= 0; i--) // عرض عناوين الأعمدة
            {
                string colx = ds.Tables[1].Columns[i].ColumnName;
                if (colx != "colxtype") // استثناء العمود الذي يحمل معلومة الفلترة
                {


                    // lift accumulates in millimetres and is converted to report units only when
                    // each cell's bounds are set.
                    float c_w = gv2.Columns[colx].Width * t_w;

                    // ترويسة العمود
                    FastReport.TextObject TXB = new FastReport.TextObject();
                    TXB.CreateUniqueName();
                    TXB.Bounds = new RectangleF(lift * FastReport.Utils.Units.Millimeters, top_from_paper, c_w * FastReport.Utils.Units.Millimeters, c_height);
                    TXB.HorzAlign = FastReport.HorzAlign.Left;
                    TXB.VertAlign = FastReport.VertAlign.Center;
                    TXB.TextColor = Color.Black;
                    TXB.FillColor = fcolor;
                    if (vertical_lines == 1) TXB.Border.Lines = FastReport.BorderLines.Left | FastReport.BorderLines.Right | FastReport.BorderLines.Bottom;
                    TXB.Text = gv2.Columns[colx].Caption;


                    //	اتجاه الخلية
                    TXB.RightToLeft = false;
                    TXB.Font = fo;
                    int g = rp.PageHeader.Objects.Add(TXB);

                    lift = lift + c_w;
                }
            }
            // The detail loop restarts at the left edge and, unlike the header loop, also visits
            // colxtype.
            lift = 0;
            for (int i = tot_col - 1; i >= 0; i--) // عرض محتوى قائمة التفاصيل
            {
                string colx = ds.Tables[1].Columns[i].ColumnName;
                float c_w = gv2.Columns[colx].Width * t_w;
                // الأعمدة من النوع المنطقي تعرض في خلية checkbox
                if (ds.Tables[1].Columns[i].DataType == typeof(bool))
                {
                    FastReport.CheckBoxObject TXV = new FastReport.CheckBoxObject();
                    TXV.CreateUniqueName();
                    TXV.Bounds = new RectangleF(lift * FastReport.Utils.Units.Millimeters, 0, c_w * FastReport.Utils.Units.Millimeters, c_height);
                    if (vertical_lines == 1) TXV.Border.Lines = FastReport.BorderLines.Left | FastReport.BorderLines.Right;
                    TXV.DataColumn = "print_dt." + ds.Tables[1].Columns[i].ColumnName + String.Empty;
                    bd.AddChild(TXV);
                }
                else // جميع الأنواع المختلفة (بما فيها الأرقام)
                {
                    FastReport.TextObject TXS = new FastReport.TextObject();
                    TXS.CreateUniqueName();
                    // After the unique name is made, the object is renamed to its column name.
                    TXS.SetName(ds.Tables[1].Columns[i].ColumnName);
                    TXS.Format = new FastReport.Format.CustomFormat { Format = "{0}" };
                    // colxtype gets a zero-width cell at x 0, so it exists in the band but takes
                    // no space and lift is not moved by it.
                    if (ds.Tables[1].Columns[i].ColumnName == "colxtype")
                    {
                        c_w = 0;
                        TXS.Bounds = new RectangleF(0 * FastReport.Utils.Units.Millimeters, 0, c_w * FastReport.Utils.Units.Millimeters, c_height);
                    }
                    else TXS.Bounds = new RectangleF(lift * FastReport.Utils.Units.Millimeters, 0, c_w * FastReport.Utils.Units.Millimeters, c_height);
                    if (vertical_lines == 1) TXS.Border.Lines = FastReport.BorderLines.Left | FastReport.BorderLines.Right;

                    TXS.AllowExpressions = true;


                    // With expressions allowed, the bracketed text is evaluated for each data row
                    // and shows that row's value.
                    TXS.Text = "[print_dt." + ds.Tables[1].Columns[i].ColumnName + "]";
                    if (ds.Tables[1].Columns[i].ColumnName.Contains("تسلسل")) TXS.RightToLeft = false;
                    else TXS.RightToLeft = false;
                    //نوع النص في خلية التفاصيل
                    if (gv.Columns[visibleColumns[i]].ColumnType == typeof(decimal))
                    {
                        TXS.Format = new FastReport.Format.CustomFormat { Format = "{0}" };

                    }
                    else if (gv.Columns[visibleColumns[i]].ColumnType == typeof(System.DateTime))
                    {
                        FastReport.Format.DateFormat n = new FastReport.Format.DateFormat();
                        n.Format = "dd/MM/yyyy";
                        TXS.Format = n;
                    }
                    TXS.Font = fo;
                    TXS.HorzAlign = FastReport.HorzAlign.Right;
                    TXS.VertAlign = FastReport.VertAlign.Center;
                    // CanGrow lets long text wrap into a taller cell and GrowToBottom stretches
                    // the other cells in the row to match.
                    TXS.CanGrow = true;
                    TXS.GrowToBottom = true;
                    bd.AddChild(TXS);
                }
                lift = lift + c_w;
            }

            // طباعة DT_SUM في صفحة الملخصات
            rp.ReportSummary = new FastReport.ReportSummaryBand();
            rp.ReportSummary.CreateUniqueName();
            if (dt_sum != null)
            {
                // Print type "5" recomputes two totals from the ticked rows: amount_company into
                // dt_sum row 0 and amount_caution into row 1, so dt_sum needs at least two rows
                // and both columns; for example selected values 100, empty and 50 give 150.
                if (print_type == "5")
                {
                    int[] rows = gv.GetSelectedRows();
                    decimal amount = 0; decimal caution = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // The first test compares text, so any value whose text is empty is
                        // skipped; the second compares the object itself with DBNull.Value.
                        if ((gv.GetRowCellValue(rows[i], "amount_company")).ToString() != System.DBNull.Value.ToString())
                            amount = amount + decimal.Parse((gv.GetRowCellValue(rows[i], "amount_company")).ToString());
                        if ((gv.GetRowCellValue(rows[i], "amount_caution")) != System.DBNull.Value)
                            caution = caution + decimal.Parse((gv.GetRowCellValue(rows[i], "amount_caution")).ToString());
                    }
                    dt_sum.Rows[0]["amount_company"] = amount;
                    dt_sum.Rows[1]["amount_caution"] = caution;
                }
                float lift_sum = 0;
                // Each dt_sum row becomes one line of cells, stacked downward by one row height
                // per line.
                for (int j = 0; j < dt_sum.Rows.Count; j++)
                {
                    float lif = 0;
                    for (int i = tot_col - 1; i >= 0; i--)
                    {
                        string colx = ds.Tables[1].Columns[i].ColumnName;
                        float c_w = gv2.Columns[colx].Width * t_w;
                        FastReport.TextObject TXS = new FastReport.TextObject();
                        TXS.CreateUniqueName();
                        TXS.Bounds = new RectangleF(lif * FastReport.Utils.Units.Millimeters, lift_sum, c_w * FastReport.Utils.Units.Millimeters, c_height);
                        TXS.Border.Lines = FastReport.BorderLines.Left | FastReport.BorderLines.Right;
                        // توزيع القيم الموجودة في dt_sum على الأعمدة المطابقة في dt_value
                        for (int k = 0; k < dt_sum.Columns.Count; k++)
                        {
                            if (colx.ToLower().Equals(dt_sum.Columns[k].ColumnName.ToLower()))
                            {
                                if (dt_sum.Rows[j][colx] != System.DBNull.Value)
                                    TXS.Text = dt_sum.Rows[j][colx].ToString();
                                break;
                            }
                        }

                        TXS.HorzAlign = FastReport.HorzAlign.Left;
                        TXS.VertAlign = FastReport.VertAlign.Center;
                        TXS.FillColor = fcolor2;
                        TXS.RightToLeft = false;
                        TXS.Font = fo;
                        if (gv.Columns[visibleColumns[i]].ColumnType == typeof(decimal))
                        {
                            FastReport.Format.NumberFormat n = new FastReport.Format.NumberFormat();
                            // Decimal totals use the number of decimal places held in the current
                            // settings.
                            n.DecimalDigits = DAL_GENERAL.current_settings.ACCOURT_QUNTITY;// عدد الارقام العشرية
                            TXS.Format = n;
                        }
                        else if (gv.Columns[visibleColumns[i]].ColumnType == typeof(System.DateTime))
                        {
                            FastReport.Format.DateFormat n = new FastReport.Format.DateFormat();
                            n.Format = "dd/MM/yyyy";

                            TXS.Format = n;
                        }
                        int yui = rp.ReportSummary.Objects.Add(TXS);
                        lif = lif + c_w;
                    }

                    lift_sum = lift_sum + c_height;
                }
                rp.ReportSummary.CanGrow = true;
            }
            return report;
        }
        // دالة تجهيز التقارير
        public static FastReport.Report I(MODEL.PrintOptions dt)
        {
            FastReport.Report report = new FastReport.Report();
            System.Data.DataSet ds = new System.Data.DataSet();
            // Some types are compared after ToLower and others, such as report_bill and the two
            // report_mandob types, must match exactly in case.
            if (dt.report_type.ToLower().Equals("student_reports"))//   التقارير
            {
                System.Data.DataSet ds2 = DAL.DAL_REPORT.Account_Teacher_Details(dt.Parms);
                ds = DAL.DAL_REPORT.Print_Teacher(ds2.Tables[0].Copy(), dt.Parms);
            }
            else if (dt.report_type.Equals("report_bill"))
            {
                // Reads the local setting session_faculerNameDetails through NT, which throws if
                // that setting row is missing.
                ds = DAL.DAL_REPORT.Print_Bill(dt.doc_id, dt.setting_form, YUT.NT("session_faculerNameDetails"));
            }
            else if (dt.report_type.Equals("report_mandob"))
            {
                ds = DAL.DAL_REPORT.Print_Man_Bill(dt.doc_id);
            }
            else if (dt.report_type.Equals("report_mandob_patern"))
            {
                ds = DAL.DAL_REPORT.Print_Man_Patern(dt.doc_id);
            }


            else if (dt.report_type.ToLower().Equals("report_bill_debits"))
            {
                ds = DAL.DAL_REPORT.Print_Debits(dt.Parms.deb_ids.ToString());
            }

            else if (dt.report_type.ToLower().Equals("report_doc_bill"))
            {
                ds = DAL.DAL_REPORT.Print_Voucher(dt.doc_id);
            }

            // اوامر العمل
            else if (dt.report_type.ToLower().Equals("command_bill"))
            {
                ds = DAL.DAL_REPORT.Print_Command(dt.doc_id);
            }
            // print patient
            else if (dt.report_type.ToLower().Equals("report_patient_doc"))
            {
                ds = DAL.DAL_REPORT.Print_Patient(dt.doc_id);
            }

            else if (dt.report_type.ToLower().Equals("report_transport"))
            {
                ds = DAL.DAL_REPORT.Print_Transport(dt.doc_id);
            }
            else if (dt.report_type.ToLower().Equals("report_material"))
            {
                ds = DAL.DAL_REPORT.Print_Material(dt.DT_MATERIAL.Copy(), string.Empty);
            }
            else if (dt.report_type.ToLower().Equals("report_visit"))
            {
                ds = DAL.DAL_REPORT.Print_Visit(dt.doc_id);
            }
            try
            {
                // The design is read as bytes from the database and loaded from a memory stream.
                MODEL.REPORT_DESGIN G44 = DAL.DAL_REPORT.DESGIN_GET_BY_ID(dt.setting_form.print_desgin);

                System.IO.Stream t44 = new System.IO.MemoryStream(G44.DES_CONTENT);
                report.Load(t44);
                // ربط القالب مع البيانات
                report.RegisterData(ds, "NewDataSet");

            }
            catch (Exception ex)
            {
                JT(K, "خطأ لم يتم احضار قالب الطباعة من قاعدة البيانات يرجى التمديد او التعديل من الاعدادات");
                report = null;
            }
            return report;
        }
        /// <summary>
        /// دالة تخزين تصميم شاشة العرض
        /// </summary>
        /// <param name="layou_name">   التصميم  اسم</param>
        /// <param name="grid">/ شاشة العرض</param>
        public static void R(string layou_name, DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            grid.HideFindPanel();
            if (layou_name != "v_bills")
                grid.ClearColumnsFilter();
            grid.FindFilterText = "";
            string aa = "";
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The stream must be rewound before reading; without the Seek ReadToEnd would start at
            // the end and return an empty string.
            grid.SaveLayoutToStream(ms);
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            // Disposing the reader also closes the memory stream.
            using (System.IO.StreamReader reader = new System.IO.StreamReader(ms))
            {
                aa = reader.ReadToEnd();
            }
            // تخزين التصميم حسب اسم التصميم
            if (DAL.DAL_GENERAL.dt_setting_layout.Select("layout_name='" + layou_name + "'").Length > 0)
                DAL.DAL_GENERAL.dt_setting_layout.Select("layout_name='" + layou_name + "'")[0]["layout_props"] = aa;
            else
            {
                System.Data.DataRow rw = DAL.DAL_GENERAL.dt_setting_layout.NewRow();
                rw["user_id"] = DAL.DAL_GENERAL.Entered_user.usr_id; rw["layout_props"] = aa; rw["layout_name"] = layou_name;
                DAL.DAL_GENERAL.dt_setting_layout.Rows.Add(rw);
            }
            // AcceptChanges marks every pending row in the table as Unchanged once the layout is
            // stored in memory.
            DAL.DAL_GENERAL.dt_setting_layout.AcceptChanges();
        }

        // دالة لتخزين قيمة شرط التصفية للجريد
        public static void KT(string layou_name, string conditions)
        {
            if (DAL.DAL_GENERAL.dt_setting_condition.Select("layout_name='" + layou_name + "'").Length == 1)
                DAL.DAL_GENERAL.dt_setting_condition.Select("layout_name='" + layou_name + "'")[0]["conditions"] = conditions;
            else
            {
                System.Data.DataRow rw = DAL.DAL_GENERAL.dt_setting_condition.NewRow();
                rw["user_id"] = DAL.DAL_GENERAL.Entered_user.usr_id; rw["conditions"] = conditions; rw["layout_name"] = layou_name;
                DAL.DAL_GENERAL.dt_setting_condition.Rows.Add(rw);
            }
        }
        // تخزين قيمة اعداد محلي
        public static void TT(string setting_name, string value)
        {
            // Only updates an existing setting; a name with no row makes the [0] index throw, and
            // no row is created.
            DAL.DAL_GENERAL.dt_local_settings.Select("setting_name='" + setting_name + "'")[0]["setting_value"] = value;
        }
        // قراءة قيمة اعداد محلي
        public static string NT(string setting_name)
        {
            // Returns the stored text of the first matching setting; a DBNull value comes back as
            // an empty string and a missing name throws.
            string ret = DAL.DAL_GENERAL.dt_local_settings.Select("setting_name='" + setting_name + "'")[0]["setting_value"].ToString();
            return ret;
        }

        // تحديد حجم الشاشة ومكانها حسب القيم المخزنة
        public static void LT(Form frm)
        {
            Screen Sc = Screen.PrimaryScreen;

            // تحديد الحجم
            string[] ss = DAL.DAL_GENERAL.dt_local_size_location.Select("layout_name='" + frm.Name + "'")[0]["form_size"].ToString().Split(Convert.ToChar("~"));
            //تحديد المكان
            string[] sl = DAL.DAL_GENERAL.dt_local_size_location.Select("layout_name='" + frm.Name + "'")[0]["form_location"].ToString().Split(Convert.ToChar("~"));
            // For example with a 1920 by 1040 working area, a stored 2000~1100 exceeds 1900 and
            // 980, so the size becomes 1910 by 1000.
            if (int.Parse(ss[0]) > Sc.WorkingArea.Width - 20) ss[0] = (Sc.WorkingArea.Width - 10).ToString();
            if (int.Parse(ss[1]) > Sc.WorkingArea.Height - 60) ss[1] = (Sc.WorkingArea.Height - 40).ToString();
            frm.Size = new Size(int.Parse(ss[0]), int.Parse(ss[1]));
            Point Poin = new Point(int.Parse(sl[0]), int.Parse(sl[1]));
            // Any saved top above 12 is replaced with 2, so forms open near the top edge; for
            // example y 300 becomes 2.
            if (Poin.Y > 12) Poin.Y = 2;

            // If the right edge would pass the working area, the form is shifted left so its right
            // edge meets it.
            if ((Poin.X + frm.Size.Width) > Sc.WorkingArea.Width) Poin.X = Sc.WorkingArea.Width - frm.Size.Width;
            frm.Location = Poin;
            Rectangle Rel = new Rectangle(frm.Left, frm.Top, frm.Width, frm.Height);
            if (!Sc.WorkingArea.Contains(Rel)) { frm.Location = new Point(2, 2); }// في حالة خروج الشاشة عن حدود العرض ترجع لليسار
        }

        //هذه الدالة للتحكم في نوع رسالة الخطاء
        public static void JT(Form aa, string mess)
        {
            // رسالة خطأ

            DevExpress.XtraEditors.XtraMessageBox.Show(aa, mess, "رسالة", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// The aa parameter is not used; the dialog is always owned by the first open MainForm, and
        /// clearing AcceptButton means Enter is not mapped to an accept button.
        /// </summary>
        public static void FT(Form aa, string mess)
        {
            // الرسالة التي يعادل تنفيذها زر موافقة
            frm_Message fm = new frm_Message(mess, 0);
            foreach (Form ff in Application.OpenForms) { if (ff.GetType() == typeof(MainForm)) { fm.Owner = ff; break; } }
            fm.AcceptButton = null; fm.ShowDialog();
        }
        public static void ET(Form aa, string mess)
        {

            // رسالة خطأ مع علامة توقف
            DialogResult aID = DevExpress.XtraEditors.XtraMessageBox.Show(aa, mess, "رسالة", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        public static void ZT(Form aa, string mess)
        {
            // رسالة مع علامة معلومات

            DialogResult aID = DevExpress.XtraEditors.XtraMessageBox.Show(aa, mess, "رسالة", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Appends a fixed delete word to the text and returns the form's ok flag after the modal
        /// dialog closes; aa becomes the owner as given, even when null.
        /// </summary>
        public static bool ST(Form aa, string mess)
        {
            // رسالة حذف 
            frm_Message_Delete fm = new frm_Message_Delete(mess + "\r\nحذف");
            fm.Owner = aa;
            DialogResult result = fm.ShowDialog();
            if (fm.ok) return true; else return false;
        }
        /// <summary>
        /// Same as ST, but a null aa falls back to the first open MainForm as owner.
        /// </summary>
        public static bool WT(Form aa, string mess)
        {
            //  رسالة الحذف المخصصة

            frm_Message_Delete fm = new frm_Message_Delete(mess + "\r\nحذف");
            if (aa != null) fm.Owner = aa;
            else foreach (Form ff in Application.OpenForms) { if (ff.GetType() == typeof(MainForm)) { fm.Owner = ff; break; } }

            fm.ShowDialog();
            if (fm.ok) return true; else return false;
        }
        /// <summary>
        /// Returns the integer the question form stores in result; the caller interprets its
        /// values.
        /// </summary>
        public static int QT(Form aa, string mess)
        {

            // رسالة التأكيد المخصصة

            frm_Message_Question_Result fm = new frm_Message_Question_Result(mess + "\r\nحذف");
            fm.Owner = aa;// تحديد مالك للرسالة
            DialogResult result = fm.ShowDialog();
            return fm.result;
        }



        /// <summary>
        /// Adds a bold name label followed by a regular value label to the flow panel, each
        /// auto-sized with the same margins; every call creates two new Font objects.
        /// </summary>
        public static void GT(FlowLayoutPanel te, string FieldName, string fieldvalue)
        {
            Label lb = new Label();
            lb.AutoSize = true;
            lb.Text = FieldName;
            lb.Margin = new Padding(2, 6, 2, 6);
            lb.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            te.Controls.Add(lb);
            Label r = new Label();
            r.AutoSize = true;
            r.Font = new Font("Arial", 8.25F, FontStyle.Regular);
            r.Text = fieldvalue;
            r.Margin = new Padding(2, 6, 2, 6);
            te.Controls.Add(r);
        }

        /// <summary>
        /// Q starts null, so it must be assigned before either YT overload runs.
        /// </summary>
        public static void YT(string hadint, Control ctrl)// عرض تلميح على عنصر تحكم
        {
            // تظهر رسالة تخبر المستخدم لمساعدته على العمل بالطريقة الصحيحة للعنصر
            Q.Show("", ctrl, 10);
            // The hint appears 110 pixels left of the control's centre and 40 above its bottom
            // edge for 8 seconds; focus then moves to the control.
            Q.Show(hadint, ctrl, (ctrl.Width / 2) - 110, (ctrl.Height) - 40, 8000);
            ctrl.Focus();
        }
        /// <summary>
        /// Places a tip above a grid cell found by column name and row, then makes that cell
        /// current.
        /// </summary>
        public static void YT(string hadint, DataGridView dg, string columnName, int rowIndex)// عرض تلميح على خلية في الجدول
        {
            int x = dg.Columns[columnName].Index;

            // A cell that is not on screen yields an empty rectangle, which puts the tip near the
            // grid's top-left corner.
            Rectangle r = dg.GetCellDisplayRectangle(x, rowIndex, true);

            Q.Show(hadint, dg, new Point(r.Left + r.Width - 110, r.Top - 50), 8000);
            // تحديد الخلية المعنية
            dg.CurrentCell = dg[x, rowIndex];
        }

        // ارجاع قيم العناصر المختارة مفصولة بفاصلة
        public static string VT(DevExpress.XtraEditors.CheckedListBoxControl chk)
        {
            string ret = "";
            for (int i = 0; i < chk.ItemCount; i++)
                if (chk.GetItemChecked(i))
                {
                    if (ret.Length > 0) ret += ",";
                    ret += chk.GetItemValue(i).ToString();
                }
            return ret;
        }
        // دالة لاسترجاع قيمة النص الظاهر في العناصر التي تم اختيارها
        public static string DT(DevExpress.XtraEditors.CheckedListBoxControl chk)
        {
            string ret = "";
            for (int i = 0; i < chk.ItemCount; i++)
                if (chk.GetItemChecked(i))
                {
                    if (ret.Length > 0) ret += ",";
                    ret += chk.GetItemText(i);
                }
            if (ret.Contains("غير محدد")) ret = "غير محدد";
            return ret;
        }

        // تحديد العناصر المختارة في CheckedListBox حسب القيم المرسلة
        public static void AT(ref DevExpress.XtraEditors.CheckedListBoxControl chk, string itemsvalue)
        {
            for (int i = 0; i < chk.Items.Count; i++) chk.SetItemChecked(i, false);
            string[] UseridX = itemsvalue.ToString().Split(Convert.ToChar(","));
            for (int i = 0; i < UseridX.Length; i++)
            {
                for (int j = 0; j < chk.ItemCount; j++) if (chk.GetItemValue(j).ToString() == UseridX[i]) chk.SetItemChecked(j, true);
            }
        }

        /// دوال للتعامل مع الاختصارات
        //1  هذه الدالة ترجع الاختصار لنافذة معينة كما هي مسجلة في قاعدة البيانات   
        public static Keys UT(string form_name)
        {
            string nn = DAL.DAL_GENERAL.dt_local_shortcuts.Select("form_name_s1='" + form_name + "'")[0]["key_name"].ToString();
            string[] mm = nn.Split(Convert.ToChar("|"));
            Keys cm = Keys.None;
            if (mm.Length == 1) cm = CT(mm[0].ToLower());
            if (mm.Length == 2)
            {
                cm = CT(mm[0].ToLower()) | CT(mm[1].ToLower());
            }
            else if (mm.Length == 3) cm = CT(mm[0].ToLower()) | CT(mm[1].ToLower()) | CT(mm[2].ToLower());
            return cm;
        }

        // تحويل اسم المفتاح الى نوع مفاتيح التحكم في النظام

        public static Keys CT(string tarr)
        {
            if (tarr.Equals("alt")) return Keys.Alt;
            else if (tarr.Equals("shift")) return Keys.Shift;
            else if (tarr.Equals("ctrl")) return Keys.Control;
            else if (tarr.Equals("f1")) return Keys.F1;
            else if (tarr.Equals("f2")) return Keys.F2;
            else if (tarr.Equals("f3")) return Keys.F3;
            else if (tarr.Equals("f4")) return Keys.F4;
            else if (tarr.Equals("f5")) return Keys.F5;
            else if (tarr.Equals("f6")) return Keys.F6;
            else if (tarr.Equals("f7")) return Keys.F7;
            else if (tarr.Equals("f8")) return Keys.F8;
            else if (tarr.Equals("f9")) return Keys.F9;
            else if (tarr.Equals("f11")) return Keys.F11;
            else if (tarr.Equals("f12")) return Keys.F12;
            else if (tarr.Equals("f10")) return Keys.F10;
            else if (tarr.Equals("del")) return Keys.Delete;
            else if (tarr.Equals("a")) return Keys.A;
            else if (tarr.Equals("b")) return Keys.B;
            else if (tarr.Equals("c")) return Keys.C;
            else if (tarr.Equals("d")) return Keys.D;
            else if (tarr.Equals("e")) return Keys.E;
            else if (tarr.Equals("f")) return Keys.F;
            else if (tarr.Equals("g")) return Keys.G;
            else if (tarr.Equals("h")) return Keys.H;
            else if (tarr.Equals("i")) return Keys.I;
            else if (tarr.Equals("j")) return Keys.J;
            else if (tarr.Equals("k")) return Keys.K;
            else if (tarr.Equals("l")) return Keys.L;
            else if (tarr.Equals("m")) return Keys.M;
            else if (tarr.Equals("n")) return Keys.N;
            else if (tarr.Equals("o")) return Keys.O;
            else if (tarr.Equals("p")) return Keys.P;
            else if (tarr.Equals("q")) return Keys.Q;
            else if (tarr.Equals("r")) return Keys.R;
            else if (tarr.Equals("s")) return Keys.S;
            else if (tarr.Equals("t")) return Keys.T;
            else if (tarr.Equals("u")) return Keys.U;
            else if (tarr.Equals("v")) return Keys.V;
            else if (tarr.Equals("w")) return Keys.W;
            else if (tarr.Equals("x")) return Keys.X;
            else if (tarr.Equals("y")) return Keys.Y;
            else if (tarr.Equals("z")) return Keys.Z; else return Keys.None;
        }


    }
}
