/*
 * Builds the main window's state and start-up display. The constructor fills fixed grid rows, the
 * Arabic day and month labels and the digital clock. It also limits the reminder panel to vertical
 * scrolling. LoadAnnouncements turns rows of the ads table into AdItem entries and hands off to
 * ShowNextAd. The fields hold the state the form's handlers share: which menu, ribbon, toolbar,
 * grid or post item a drag started from, the announcement rotation counters and several start-up
 * flags and counters. The designer region declares the controls that InitializeComponent creates,
 * and the constructor needs them to exist.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PELRIMEX.Properties;

namespace PELRIMEX
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        CyvoVan.CyvoVan frm_beta;
        DateTime[] islam_times;
        // Internal color references (optional)
        Color tadawulBlue = Color.FromArgb(0, 86, 145);   // #005691
        Color tadawulGreen = Color.FromArgb(140, 198, 63); // #8CC63F
                                                                    //------العرض المتحرك----
        bool DraggingFromGrid = false;
        /// <summary>
        /// Screen point where a drag from a grid began. It stays at (0,0) until a handler records a
        /// real start position.
        /// </summary>
        Point DraggingStartPoint = new Point();
        /// <summary>
        /// Created together with the form, so each MainForm owns exactly one notification form
        /// instance from the start, and callers never find this field null before assigning it.
        /// </summary>
        public frm_Message_notification frm_message = new frm_Message_notification();
        /// <summary>
        /// هنا نقوم بتحديد الزر الذي كان فيه المؤشر عند البدء
        /// </summary>
        public ToolStripButton Move_ToolStrip = null;

        /// <summary>
        /// تحريك قائمة الرئيسية
        /// </summary>
        public ToolStripMenuItem Move_MenuItem = null;
        /// <summary>
        /// تحديد عنصار الريبون حيث بدأ المؤشر بالسحب
        /// </summary>
        public BarItemLink Move_BarItem = null;


        /// <summary>
        /// Starts at -1, which lies before any valid zero-based row index, so no daily entry counts
        /// as selected until a handler assigns a real index.
        /// </summary>
        private int help_daily_index = -1;
        /// <summary>
        /// نقل عنصر من الواجهة الخلفية الى الالحركة
        /// </summary>
        public usc_post Move_UscPost = null;
        /// <summary>
        /// النقست الخاصة بموازي الحسابات
        /// </summary>
        public int? Move_Account_Row = null;
        /// <summary>
        /// النقطة الخاصة بموازي العملات
        /// </summary>
        public int? Move_Currency_Row = null;
        #region---العمليات الخاصة بلشريط العلوي-----

        #region  // State
        /// <summary>
        /// Three phases of the top announcement strip's animation: sliding out, pausing, and
        /// sliding in.
        /// </summary>
        private enum AdState { MovingOut, Waiting, MovingIn }
        /// <summary>
        /// The strip starts in the MovingOut phase before any announcement has been displayed.
        /// </summary>
        private AdState currentState = AdState.MovingOut;

        #endregion

        // Drag detection state
        private bool DraggingMenu = false;
        /// <summary>
        /// Start point of a drag on the main menu, kept separately from the grid and ribbon start
        /// points so one drag gesture cannot overwrite another's origin.
        /// </summary>
        private Point DraggingStartMenu = new Point();

        // Drag & Drop state
        bool DraggingBarItem = false;
        /// <summary>
        /// Start point of a drag on a ribbon bar item, used together with DraggingBarItem.
        /// </summary>
        Point DraggingStartBarItem = new Point();
        #endregion

        #region  بدء التشغيل   

        /// <summary>
        /// Announcements that LoadAnnouncements rebuilds. The list is cleared on each load, so
        /// entries never pile up across reloads.
        /// </summary>
        List<AdItem> adsList = new List<AdItem>();
        /// <summary>
        /// Starts at -1, before the first valid index of adsList, so no announcement counts as
        /// shown yet.
        /// </summary>
        int currentAdIndex = -1;
        /// <summary>
        /// Counts ticks spent in the current animation phase and starts from zero.
        /// </summary>
        int waitCounter = 0;
        int displayDurationTicks = 166;


        private string destFile1 = "";
        int x = 1;
        bool first_open = true;
        /// <summary>
        /// Counter of attempts to fetch currency prices. It starts at zero with each new form.
        /// </summary>
        int try_get_currency_price_count = 0;
        /// <summary>
        /// Created empty together with the form, so code that reads it before it is filled sees a
        /// table with zero rows rather than a null reference.
        /// </summary>
        System.Data.DataTable dt_contract = new System.Data.DataTable();

        /// <summary>
        /// Starts at zero, so no bill reminders are counted until a handler updates it.
        /// </summary>
        int bill_reminder_count = 0;
        string error_printer = "";

        /// <summary>
        /// معرف العميل
        /// </summary>
        public int id = -1;
        /// <summary>
        /// Stays null until a handler assigns a ribbon button, so readers have to check for null
        /// first.
        /// </summary>
        BarButtonItem btn_offer = null;
        int last_new_id = -1;
        private bool must_reolad_balnce = false;
        private int coun_order_new = 0;
        int count_new = 0;
        /// <summary>
        /// Starts false, so no sync is marked as in progress when the form opens.
        /// </summary>
        private bool isSyncRunning = false;
        bool Must_resresh_Lanlanex_Form = false;

        #endregion

        /// <summary>
        /// Static, so every MainForm instance and other classes share this single value, and it can
        /// be read without a form instance. It starts as "closing".
        /// </summary>
        public static string Close_Type = "closing";

        /// <summary>
        /// Prepares the start-up display: fixed grid rows, localized day and month labels, the
        /// clock text and the reminder panel's scrolling. It ends by bringing the form to the front
        /// and focusing it.
        /// </summary>
        public MainForm()
        {
            // Must come first, because the designer fields used below stay null until
            // InitializeComponent creates and assigns them.
            InitializeComponent();
            // Adds six empty rows to the grid up front, so later code can write into rows 0 to 5
            // by index without adding them.
            dgv_pryer.Rows.Add(6);
            // FastReport keeps this as a process-wide static setting, so turning off the progress
            // window here affects every report the application prepares afterwards, not only the
            // ones opened from this form.
            FastReport.Utils.Config.ReportSettings.ShowProgress = false;
            // Declares column index 1 of the currency grid as DateTime, so the grid treats its
            // values as dates rather than text.
            dgv_currency.Columns[1].ValueType = typeof(DateTime);
            // Adds five empty rows to the info grid, so its cells can be filled by row index 0 to
            // 4 later on.
            dgv_info.Rows.Add(5);

            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            // GetDayName returns the day's name in the current culture's language, not always in
            // English.
            string dayName = format.GetDayName(DateTime.Now.DayOfWeek);
            // Only English lowercase names match the cases below. On a culture whose day names
            // differ, every day falls through to the default branch.
            switch (dayName.ToLower())
            {
                case "saturday": lbl_day_name.Text = "السبت"; break;
                case "sunday": lbl_day_name.Text = "الأحــد"; break;
                case "monday": lbl_day_name.Text = "الإثنيـــن"; break;
                case "tuesday": lbl_day_name.Text = "الثلاثــاء"; break;
                case "wednesday": lbl_day_name.Text = "الأربعــاء"; break;
                case "thursday": lbl_day_name.Text = "الخميس"; break;
                case "friday": lbl_day_name.Text = "الجمعة"; break;
                // Fallback for a culture whose day names are not English: the culture's own day
                // name is shown after the comma character, for example Arabic "الأحد" becomes
                // "،الأحد".
                default: lbl_day_name.Text = "،" + dayName; break;
            }

            // The month is chosen by number, so unlike the day name it does not depend on the
            // current culture.
            int month = DateTime.Now.Month;
            string monthName;
            switch (month)
            {
                // Levantine Arabic month names, indexed 1 to 11, with month 12 handled by the
                // default branch.
                case 1: monthName = "كانون الثاني"; break;
                case 2: monthName = "شبـاط"; break;
                case 3: monthName = "آذار"; break;
                case 4: monthName = "نيسان"; break;
                case 5: monthName = "أيار"; break;
                case 6: monthName = "حزيران"; break;
                case 7: monthName = "تموز"; break;
                case 8: monthName = "آب"; break;
                case 9: monthName = "أيلول"; break;
                case 10: monthName = "تشرين الأول"; break;
                case 11: monthName = "تشرين الثاني"; break;
                // Month 12 is the only value that reaches this branch, because DateTime.Month is
                // always between 1 and 12.
                default: monthName = "كانون الأول"; break;
            }
            // Day number and month name joined by a space, for example 5 March gives "5 آذار".
            lbl_month.Text = DateTime.Now.Day.ToString() + " " + monthName;
            // Only for October to December, the label's font is replaced by a bold 13-point font
            // of the same family. The other nine months keep the designer font.
            if (month == 10 || month == 11 || month == 12)
                lbl_month.Font = new Font(lbl_month.Font.Name, 13f, FontStyle.Bold);

            // Invariant culture with "hh" gives a 12-hour clock with an English AM/PM marker
            // whatever the user's culture is, for example 14:05:09 shows as "02:05:09 PM".
            digitalDisplayControl1.DigitText = DateTime.Now.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture);

            // These steps leave only vertical scrolling on the reminder panel. The horizontal
            // bar's maximum, enabled and visible settings are changed while AutoScroll is off, and
            // AutoScroll is then turned back on.
            pnl_reminder.HorizontalScroll.Maximum = 0;
            pnl_reminder.AutoScroll = false;
            pnl_reminder.HorizontalScroll.Enabled = false;
            pnl_reminder.HorizontalScroll.Visible = false;
            // Turning AutoScroll back on keeps vertical scrolling working when reminders overflow
            // the panel's height.
            pnl_reminder.AutoScroll = true;

            // Runs after all labels and grids are set, so the window that comes forward already
            // shows the finished start-up display.
            BringToFront();
            TopLevel = true;
            Focus();
        }

        /// <summary>
        /// Rebuilds adsList from every row of the ads table, adds one fixed closing entry and
        /// starts the rotation through ShowNextAd. Because the list is cleared first, calling it
        /// again replaces the previous announcements instead of adding to them.
        /// </summary>
        private void LoadAnnouncements()
        {
            adsList.Clear();
            // Each row is expected to have img, title and url columns, and a ver column for rows
            // of the "version" kind. A missing column makes the row indexer throw.
            System.Data.DataTable dt = DAL.DAL_GENERAL.select("select * from ads");
            foreach (System.Data.DataRow item in dt.Rows)
            {
                Image img = null;
                // The four checks are independent. An img value that matches none of them leaves
                // img null, so the entry is still added but has no picture.
                if (item["img"].ToString() == "version") img = Resources.download_32x32;
                if (item["img"].ToString() == "logo") img = Resources.zalnovex_logo;
                if (item["img"].ToString() == "apk") img = Resources.mobile;
                if (item["img"].ToString() == "whatsapp") img = Resources.whatsup;
                // Version rows are filtered: the row is added only when the running app_version is
                // lower than the row's ver. For example, with app_version 40 a row with ver 41 is
                // shown and one with ver 40 is skipped.
                if (item["img"].ToString() == "version")
                {
                    // int.Parse throws on an empty or non-numeric ver, which stops the whole load
                    // at that row.
                    if (DAL.DAL_GENERAL.app_version < int.Parse(item["ver"].ToString()))
                        adsList.Add(new AdItem { Title = item["title"].ToString(), Img = img, Url = item["url"].ToString(), link_tiltle = "اضغط هنا لتحميل" });
                }
                else
                    if (item["img"].ToString() == "whatsapp")
                    adsList.Add(new AdItem { Title = item["title"].ToString(), Img = img, Url = item["url"].ToString(), link_tiltle = "واتساب" });
                else adsList.Add(new AdItem { Title = item["title"].ToString(), Img = img, Url = item["url"].ToString(), link_tiltle = "اضغط هنا لتحميل" });
            }
            // A fixed entry appended after the database rows, so it always comes last in the
            // rotation and is present even when the ads table is empty.
            adsList.Add(new AdItem { Title = "شركة المثال للانظمة البرمجية", Img = Resources.zalnovex_logo, Url = "https://vendor-site.example/", link_tiltle = "vendor-site.example" });
            // Because the fixed entry was just added, Count is at least 1 here, so ShowNextAd runs
            // on each call to this method.
            if (adsList.Count > 0)
            {
                ShowNextAd();
            }
        }

        #region Designer fields

        /// <summary>
        /// Container the designer uses for non-visual components such as timers and image lists. It
        /// is null until InitializeComponent creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlCanvas;
        private System.Windows.Forms.Timer tim_clock;
        private System.Windows.Forms.MenuStrip men_menu;
        private System.Windows.Forms.ToolStripMenuItem @file;
        private System.Windows.Forms.ToolStripMenuItem account;
        private System.Windows.Forms.ToolStripMenuItem bill;
        private System.Windows.Forms.ToolStripMenuItem material;
        private System.Windows.Forms.ToolStripMenuItem manage;
        private System.Windows.Forms.ToolStripMenuItem men_managment_users;
        private System.Windows.Forms.ToolStripMenuItem men_managment_setting;
        private System.Windows.Forms.ToolStripMenuItem debit;
        private System.Windows.Forms.ToolStripMenuItem men_mange_new_Year;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem report;
        private System.Windows.Forms.ToolStripMenuItem men_manment_desginer;
        private System.Windows.Forms.ToolStripMenuItem pos;
        private System.Windows.Forms.ToolStripMenuItem men_pos_merg;
        private System.Windows.Forms.ToolStripMenuItem men_setting_thems;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem men_managments_values;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.Timer timer_itec;
        private System.Windows.Forms.ToolStripMenuItem men_report_stores;
        private System.Windows.Forms.ToolStripMenuItem men_report_store_stasis;
        public System.Windows.Forms.ToolStripMenuItem men_file_manage;
        public System.Windows.Forms.ToolStripMenuItem men_file_backup;
        public System.Windows.Forms.ToolStripMenuItem men_file_exit;
        public System.Windows.Forms.ToolStripMenuItem men_account_tree;
        public System.Windows.Forms.ToolStripMenuItem men_account_card;
        public System.Windows.Forms.ToolStripMenuItem men_material_tree;
        public System.Windows.Forms.ToolStripMenuItem men_material_card;
        public System.Windows.Forms.ToolStripMenuItem men_debit_Multiple;
        public System.Windows.Forms.ToolStripMenuItem men_file_changepassword;
        public System.Windows.Forms.ToolStripMenuItem men_file_switch_user;
        public System.Windows.Forms.ToolStripMenuItem men_debit0;
        public System.Windows.Forms.ToolStripMenuItem men_report_AccountTeacher;
        public System.Windows.Forms.ToolStripMenuItem men_report_trial;
        public System.Windows.Forms.ToolStripMenuItem men_report_balance;
        public System.Windows.Forms.ToolStripMenuItem men_report_EndAccount;
        public System.Windows.Forms.ToolStripMenuItem men_account_transction;
        public System.Windows.Forms.ToolStripMenuItem men_material_transction;
        public System.Windows.Forms.ToolStripMenuItem men_report_DebitDaily;
        public System.Windows.Forms.ToolStripMenuItem men_material_edit;
        public System.Windows.Forms.ToolStripMenuItem men_report_bill;
        public System.Windows.Forms.ToolStripMenuItem men_file_reminder;
        public System.Windows.Forms.ToolStripMenuItem men_report_store_serial;
        private System.Windows.Forms.ToolStripMenuItem men_report_EndAccount_trading;
        private System.Windows.Forms.ToolStripMenuItem men_report_EndAccount_winer;
        private System.Windows.Forms.ToolStripMenuItem men_report_EndAccount_balance;
        private System.Windows.Forms.Timer timer_date;
        private System.Windows.Forms.ToolStripMenuItem men_report_accounts;
        public System.Windows.Forms.ToolStripMenuItem men_mange_logs;
        private System.Windows.Forms.ToolStripMenuItem men_report_store_month;
        public System.Windows.Forms.ToolStripMenuItem men_report_material_movment;
        public System.Windows.Forms.ToolStripMenuItem men_report_Material_inventory;
        public System.Windows.Forms.ToolStripMenuItem men_report_sell;
        private System.Windows.Forms.ToolStripMenuItem men_report_account_top;
        private System.Windows.Forms.ToolStripMenuItem men_report_account_age;
        private System.Windows.Forms.ToolStripMenuItem men_report_store_min;
        private System.Windows.Forms.ToolStripMenuItem men_report_store_enddate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tbl_main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayout_section3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_section1;
        private System.Windows.Forms.TableLayoutPanel tableLayout_Secion2;
        private DevExpress.XtraEditors.PanelControl kryptonHeaderGroup1;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Panel pnl_top;
        private System.Windows.Forms.PictureBox pic_connect;
        private System.Windows.Forms.Label lbl_header;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnl_second;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// The constructor writes its first time text in DigitText before any timer tick happens.
        /// </summary>
        private Owf.Controls.DigitalDisplayControl digitalDisplayControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Filled in the constructor with the Arabic day name, or the culture's own name after a
        /// comma when the day is not matched.
        /// </summary>
        private System.Windows.Forms.Label lbl_day_name;
        /// <summary>
        /// Shows the day number and the Arabic month name. For October to December the constructor
        /// replaces its font with a bold 13-point font.
        /// </summary>
        private System.Windows.Forms.Label lbl_month;
        public System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.GroupControl header_info;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraEditors.GroupControl header_reminder;
        private DevExpress.XtraEditors.GroupControl header_recycle;
        private DevExpress.XtraEditors.GroupControl header_favourite;
        private DevExpress.XtraEditors.GroupControl header_Currency;
        private DevExpress.XtraEditors.GroupControl header_attention;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        public System.Windows.Forms.PictureBox pic_logo;
        /// <summary>
        /// Holds exactly five empty rows after the constructor runs, beyond what the designer
        /// defines.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_info;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_reminder;
        /// <summary>
        /// The constructor turns off its horizontal scrolling and keeps automatic vertical
        /// scrolling.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnl_reminder;
        private System.Windows.Forms.Panel pnl_empty_reminder;
        private System.Windows.Forms.LinkLabel lnk_reminder;
        public System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        /// <summary>
        /// Column index 1 of this grid is typed as DateTime by the constructor.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_currency;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_account;
        private System.Windows.Forms.DataGridView dgv_accounts;
        private System.Windows.Forms.Panel pnl_empty_accounts;
        private System.Windows.Forms.LinkLabel linkLabel4;
        public System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Panel pnl_Recycle;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.LinkLabel lbl_empty_recycle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tbl_quntity;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lbl_minquntity_count;
        private System.Windows.Forms.TableLayoutPanel tbl_backup;
        public System.Windows.Forms.Label lbl_reminder_backup;
        public System.Windows.Forms.Label lbl_backup_days;
        private System.Windows.Forms.TableLayoutPanel tbl_endate;
        public System.Windows.Forms.Label lbl_enddate_count;
        public System.Windows.Forms.Label lbl_reminder_enddate;
        private DevExpress.XtraEditors.GroupControl header_syria_price;
        private DevExpress.XtraEditors.GroupControl header_daily;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label lbl_note;
        private System.Windows.Forms.LinkLabel lnk_open;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.SimpleButton btn_next_daily;
        private DevExpress.XtraEditors.SimpleButton btn_prev_daily;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_account;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_debit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_material;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_bill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_point;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_report;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_mangment;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_file;
        private System.Windows.Forms.Label lbl_year;
        private System.Windows.Forms.ImageList imageList_dgv;
        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private System.Windows.Forms.ToolStripMenuItem men_report_voucher;
        private System.Windows.Forms.ToolStripMenuItem man;
        private System.Windows.Forms.ToolStripMenuItem men_Man_patern;
        private System.Windows.Forms.ToolStripMenuItem men_man_bill;
        private System.Windows.Forms.ToolStripMenuItem men_man_auto;
        private System.Windows.Forms.ToolStripMenuItem men_man_report;
        public System.Windows.Forms.ToolStripMenuItem men_file_restore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_man;
        private System.Windows.Forms.ToolStripMenuItem resturant;
        private System.Windows.Forms.ToolStripMenuItem men_resturant_Bill;
        private System.Windows.Forms.ToolStripMenuItem men_resturant_setting;
        private System.Windows.Forms.ToolStripMenuItem men_resturant_report;
        private System.Windows.Forms.ToolStripMenuItem men_report_tax;
        private System.Windows.Forms.ToolStripMenuItem men_file_any_disk;
        private System.Windows.Forms.ToolStripMenuItem men_local;
        private System.Windows.Forms.ToolStripMenuItem men_local_style;
        private System.Windows.Forms.ToolStripMenuItem men_local_font;
        private System.Windows.Forms.ToolStripMenuItem men_local_shortcut;
        private System.Windows.Forms.ToolStripMenuItem men_report_command;
        private System.Windows.Forms.ToolStripMenuItem men_mangment_dt_bill;
        private DevExpress.XtraEditors.GroupControl grp_islam;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        /// <summary>
        /// The constructor gives this grid six empty rows, so code writing to it can address rows 0
        /// to 5 directly.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_pryer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Timer tim_pryer;
        private System.Windows.Forms.Label lbl_isalm;
        private System.Windows.Forms.ToolStripMenuItem men_pos_service;
        private System.Windows.Forms.ToolStripMenuItem men_debit_difference;
        private System.Windows.Forms.DataGridViewTextBoxColumn cur_id;
        private System.Windows.Forms.DataGridViewLinkColumn cur_name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cur_price;
        private System.Windows.Forms.ToolStripMenuItem men_reort_endaccount_manfact;
        public System.Windows.Forms.ToolStripMenuItem men_report_saleman;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so work that touches
        /// form controls belongs in its ProgressChanged or RunWorkerCompleted handlers, which run
        /// on the UI thread when the worker is started from it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bw_attention;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.ComponentModel.BackgroundWorker bw_logs;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_resturant;
        private System.Windows.Forms.TableLayoutPanel tbl_bill_reminder;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lbl_reminder_bill_count;
        private System.ComponentModel.BackgroundWorker bw_backup_email;
        /// <summary>
        /// A NotifyIcon shows in the notification area only while Visible is true, and it stays
        /// there until it is hidden or disposed.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon_remainder;
        private DevExpress.Utils.Html.HtmlTemplateCollection htmlMessageTemplateCollection;
        private DevExpress.Utils.Html.HtmlTemplate confirmMessageTemplate1;
        private DevExpress.Utils.Html.HtmlTemplate confirmMessageTemplate2;
        private DevExpress.Utils.Html.HtmlTemplate notificationMessageTemplate1;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate1;
        private System.Windows.Forms.ToolStripMenuItem men_report_store_region;
        private DevExpress.Utils.FlyoutPanel fly_backup;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private System.Windows.Forms.BindingNavigator bindingNavigator4;
        private System.Windows.Forms.ToolStripButton btn_idrive;
        private System.Windows.Forms.ToolStripButton btn_local;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripMenuItem patient;
        private System.Windows.Forms.ToolStripMenuItem men_patient_view;
        private System.Windows.Forms.ToolStripMenuItem men_patient_card;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_patient;
        private System.Windows.Forms.ToolStripMenuItem men_patient_room;
        private DevExpress.XtraGrid.GridControl grd_changes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        /// <summary>
        /// A WebView2 control's CoreWebView2 is not available until its asynchronous initialization
        /// has finished, so code using CoreWebView2 has to wait for that first.
        /// </summary>
        internal Microsoft.Web.WebView2.WinForms.WebView2 WebView_dubi;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3_syr_price;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        internal DevExpress.XtraBars.BarButtonItem tsb_reminders;
        internal DevExpress.XtraBars.BarButtonItem lbl_db_name;
        internal DevExpress.XtraBars.BarButtonItem lbl_username;
        internal DevExpress.XtraBars.BarButtonItem btn_setting;
        internal DevExpress.XtraBars.BarButtonItem tsbEmailSend;
        internal DevExpress.XtraBars.BarButtonItem lbl_soket_message;
        internal DevExpress.XtraBars.BarButtonItem lbl_services;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem lbl_server;
        private DevExpress.XtraBars.BarButtonItem lbl_database;
        private DevExpress.XtraBars.BarButtonItem lbl_user;
        internal DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btn_attchment;
        private DevExpress.XtraBars.BarSubItem men_security;
        private DevExpress.XtraBars.BarButtonItem men_level1;
        private DevExpress.XtraBars.BarButtonItem men_level2;
        private DevExpress.XtraBars.BarButtonItem men_level3;
        private DevExpress.XtraBars.BarEditItem txt_index;
        internal DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        internal DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem5;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem6;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem7;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem8;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem9;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem10;
        internal DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarEditItem pro_mobile_status;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private System.ComponentModel.BackgroundWorker bw_mobile;
        private System.Windows.Forms.Timer timer_mobile;
        private System.Windows.Forms.ToolStripMenuItem men_mangment_dt_debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_ID;
        private System.Windows.Forms.DataGridViewLinkColumn acc_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance_maduin;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance_loaner;
        private System.Windows.Forms.DataGridViewTextBoxColumn cur_name;
        private System.Windows.Forms.ToolStripMenuItem men_managment_QR;
        public System.ComponentModel.BackgroundWorker bw_fill_medicin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarButtonItem btn_mobile_result;
        private System.ComponentModel.BackgroundWorker bw_returant;
        private System.Windows.Forms.Timer tim_resturant;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem btn_lanlanex;
        private DevExpress.XtraEditors.PanelControl pnlTopContainer;
        private System.Windows.Forms.Timer marqueeTimer;
        public DevExpress.Utils.FlyoutPanel fly_printer_error;
        internal DevExpress.Utils.FlyoutPanelControl flyoutPanelControl4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel2;
        private Guna.UI2.WinForms.Guna2CirclePictureBox guna2CirclePictureBox7;
        private System.Windows.Forms.Label label7;
        private Guna.UI2.WinForms.Guna2Button guna2Button2;
        private System.Windows.Forms.Label lbl_print_error;
        private System.Windows.Forms.ToolStripMenuItem offer;
        private System.Windows.Forms.ToolStripMenuItem offer_report;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_offer;
        private System.Windows.Forms.ToolStripMenuItem contract;
        private System.Windows.Forms.ToolStripMenuItem men_contract;
        private System.Windows.Forms.ToolStripMenuItem men_contract_report;
        private System.Windows.Forms.ToolStripMenuItem men_contract_reminder;
        private System.Windows.Forms.Timer tim_lanlanex;
        private DevExpress.XtraBars.BarButtonItem btn_project;
        private DevExpress.XtraBars.BarButtonItem btn_contract;
        private DevExpress.XtraBars.BarButtonItem btn_contract_reminder;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup page_contract;
        /// <summary>
        /// An AdornerUIManager draws overlays such as badges on target elements it is given,
        /// without changing the controls underneath.
        /// </summary>
        internal DevExpress.Utils.VisualEffects.AdornerUIManager Adorner_notification;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.LinkLabel lnk_report_account;
        private DevExpress.XtraBars.BarButtonItem btn_beta;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        internal DevExpress.Utils.VisualEffects.AdornerUIManager adorner_monitor;
        /// <summary>
        /// Table that holds the price reminder's icon button and label, in the same way the other
        /// reminder tables hold theirs.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tbl_price;
        private DevExpress.XtraEditors.SimpleButton btn_pharmcy_price_icon;
        public System.Windows.Forms.Label lbl_reminder_price;
        internal DevExpress.Utils.VisualEffects.AdornerUIManager adorner_pharmcey_price;
        private Guna.UI2.WinForms.Guna2Button btn_reminder_pharmcey;
        private Guna.UI2.WinForms.Guna2Button btn_reminder_contract;
        private Guna.UI2.WinForms.Guna2Button btn_reminder_quntity;
        private Guna.UI2.WinForms.Guna2Button btn_reminder_backup;
        private Guna.UI2.WinForms.Guna2Button btn_reminder_enddate;
        private System.Windows.Forms.ToolStripMenuItem men_report_bill_winer;

        #endregion
    }
}
