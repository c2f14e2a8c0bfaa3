/*
 * Rebuilds the main window's session state and, once the user is signed in, starts the background
 * features that depend on the edition. open_fileAsync stops the timers and workers, recreates the
 * shared tables held in DAL_GENERAL and then takes one of three paths: a full load, a disconnect,
 * or a disconnect and close. The first two paths go on to shared steps: greetings, backups, the
 * exchange-rate page and the edition-specific services. Exchange rates reach the screen two ways:
 * WebView_dubi_NavigationCompleted and timer2_Tick both call Fill_Syria_Price_Async. That method
 * reads the loaded page, parses up to eight currencies into dt_currency_syria_price, which is
 * bound to grd_changes, and stops timer2 once it has page content.
 */
using Customer_Service;
using DAL;
using System;
using DevExpress.XtraBars;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELRIMEX.Properties;


namespace PELRIMEX
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reloads the main window. Type 0 is a full load for the signed-in user, -1 drops the
        /// connection and disables the controls, and -2 drops it and closes the form. The copy-item
        /// table, holiday greeting, backup, exchange-rate and service steps below run for types 0 and
        /// -1; -2 returns once the form is closed.
        /// </summary>
        public async void open_fileAsync(int type)
        {
            // These timers are restarted further down only when their edition or setting applies,
            // so stopping them first keeps a reload from leaving one running for a feature that is
            // now off.
            tim_lanlanex.Enabled = false;
            timer_mobile.Enabled = false;
            tim_resturant.Enabled = false;
            // CancelAsync only requests a stop. A worker that is still busy when the code below
            // reaches RunWorkerAsync is skipped by the IsBusy checks, not restarted.
            if (bw_mobile.IsBusy) bw_mobile.CancelAsync();

            if (bw_returant.IsBusy) bw_returant.CancelAsync();
            first_open = true;
            // The table is replaced with a new empty one on every load, so any items held from
            // before the reload are dropped. The columns and types added here are the schema that
            // rows added elsewhere must fit.
            DAL_GENERAL.copy_items = new DataTable();
            DAL_GENERAL.copy_items.Columns.Add("mat_id", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("mat_number", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("parent_name", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("det_quntity", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_bouns", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_single_price", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_discount", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_extra", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_net", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_price", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("DET_ENDDATE", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("det_product", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("mat_name", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("det_unit", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("det_cost", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("DET_NOTE", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("det_width", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_length", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_height", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_area", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_size", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("det_unit2", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("det_serial", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("det_num", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("mat_time_option", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("mat_serial_option", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("mat_min", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("str_id", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("str_name", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("mat_kind", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("poi_id", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("poi_prev", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("poi_now", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("det_tabkha", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("mat_balance", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("tax_per", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("tax_amount", typeof(decimal));
            DAL_GENERAL.copy_items.Columns.Add("cnt_id", typeof(int));
            DAL_GENERAL.copy_items.Columns.Add("det_motor", typeof(string));
            DAL_GENERAL.copy_items.Columns.Add("det_color", typeof(string));
            // In the lanlanex edition the center is the lowest cnt_id. If dt_center is empty,
            // Rows[0] throws here.
            if (DAL_GENERAL.version_type.Contains("lanlanex"))
                DAL_GENERAL.Mycenter_id =
                    int.Parse(DAL_GENERAL.select("select cnt_id from dt_center order by cnt_id").Rows[0][0]
                        .ToString());
            // Only a full load with a signed-in user reads paths, currencies, settings, shortcuts
            // and the user's panel layout.
            if (type == 0)
            {
                DAL_GENERAL.dt_path = DAL_DT.PATH_All_Get();
                DAL_GENERAL.dt_cur = DAL_GENERAL.select(
                    "select cur_id,cur_image,cur_name,cur_formate,cur_accourt,cur_div,cur_price,cur_part,cur_name_en,cur_part_en  from dt_currency order by cur_id");
                // SetOrdinal(0) moves the new image column to the front. Each row's cur_image
                // number is parsed and used as an index into imageCollection1 to pick its flag.
                DAL_GENERAL.dt_cur.Columns.Add("cur_flag", typeof(Image)).SetOrdinal(0);
                foreach (DataRow dr in DAL_GENERAL.dt_cur.Rows)
                    dr["cur_flag"] = imageCollection1.Images[int.Parse(dr["cur_image"].ToString())];
                Fill_ShortCuts();
                DAL_SETTING.Setting_General_Get();
                DAL_RESTURANT.Setting_Resturant_Get();
                if (DAL_GENERAL.current_settings.db_link_name == null)
                    Program.Message_Attention(null, "لم يتم العثور على ملف الارتباط");
                file.Enabled = true;
                // The list starts at "-1" and gains ",id" for each row. For example, shortcut ids
                // 5 and 9 give "-1,5,9", and a user with none keeps "-1".
                DAL_GENERAL.account_shortcuts = "-1";
                DataTable dt = DAL_GENERAL.select("SELECT acc_id FROM account_shortcut where usr_id = " +
                                                  DAL_GENERAL.Entered_user.usr_id);
                foreach (DataRow dr in dt.Rows)
                    DAL_GENERAL.account_shortcuts = DAL_GENERAL.account_shortcuts + "," + dr["acc_id"];
                Reload_Data();

                Fill_Recycle();
                Fill_Permissions();
                Fill_dgv_Currency();
                Fill_Reminders();

                // RunWorkerAsync on a busy BackgroundWorker throws, so the worker is started only
                // when idle.
                if (!bw_attention.IsBusy) bw_attention.RunWorkerAsync();
                Fill_Islam();


                dgv_info[0, 0].Value = "المستخدم الحالي";
                dgv_info[1, 0].Value = DAL_GENERAL.Entered_user.usr_name;
                lbl_user.Caption = DAL_GENERAL.Entered_user.usr_name;


                dgv_info[0, 1].Value = "مخدم البيانات ";
                // A server name containing "localhost" is shown as local. Otherwise the text after
                // the first '#' is shown. For example, "srv#Office" displays "Office".
                if (Program.local_Setting_get("server_name").Contains("localhost"))
                {
                    dgv_info[1, 1].Value = "محلي";
                    lbl_server.Caption = "مخدم محلي";
                }
                else
                {
                    dgv_info[1, 1].Value = Program.local_Setting_get("server_name").Split('#')[1];
                    lbl_server.Caption = dgv_info[1, 1].Value.ToString();
                }


                dgv_info[0, 2].Value = "الملف الحالي";
                dgv_info[1, 2].Value = DAL_GENERAL.current_settings.name;
                lbl_database.Caption = DAL_GENERAL.current_settings.name;


                dgv_info[0, 3].Value = "الفترة المحاسبية";
                dgv_info[1, 3].Value = "[" + DAL_GENERAL.current_settings.start_date.ToShortDateString() + "] - [" +
                                       DAL_GENERAL.current_settings.end_date.ToShortDateString() + "]";

                dgv_info[0, 4].Value = "SN";
                dgv_info[1, 4].Value = DAL_GENERAL.db_name.ToUpper();

                // The stream is left open, which Image.FromStream needs for as long as the image
                // is in use.
                MemoryStream ms = new MemoryStream(DAL_GENERAL.current_settings.picture);
                pic_logo.Image = Image.FromStream(ms);
                Close_Type = "closing";


                // The three lists hold the distinct unit, second unit and type values found in
                // material, with empty strings excluded.
                DAL_GENERAL.dt_unit1 =
                    DAL_GENERAL.select("select distinct mat_unit from material where  mat_unit <>''  ");
                DAL_GENERAL.dt_unit2 =
                    DAL_GENERAL.select("select distinct mat_unit2 from material where  mat_unit2 <>'' ");
                DAL_GENERAL.dt_type =
                    DAL_GENERAL.select("select distinct mat_type from material where  mat_type <>'' ");

                // فقرات نصائح مساعدة
                try
                {
                    // The stored tip index moves forward by one on each load and wraps to 0 after
                    // the last row. With 5 rows, a stored 3 becomes 4 and a stored 4 becomes 0. It
                    // is saved before the tip is displayed, so the next load shows the next tip.
                    // If the setting is missing or not a number, the parse throws, and the catch
                    // below also skips the panel steps.
                    help_daily_index = int.Parse(Program.local_Setting_get("help_daily_index"));
                    if (help_daily_index < DAL_GENERAL.dt_help_daily.Rows.Count - 1)
                        help_daily_index = help_daily_index + 1;
                    else help_daily_index = 0;
                    Program.local_setting_Save("help_daily_index", help_daily_index.ToString());

                    lbl_note.Text = DAL_GENERAL.dt_help_daily.Rows[help_daily_index]["info"].ToString();

                    lnk_open.Text = DAL_GENERAL.dt_help_daily.Rows[help_daily_index]["title"].ToString();
                    // panels is a comma-separated list read by position: info, reminder, recycle,
                    // favourite, currency, daily, site support, Islam. Any entry other than 25
                    // runs that panel's header button handler. A list shorter than eight entries
                    // throws at the first missing one. Handlers already run stay applied, and the
                    // rest are skipped silently.
                    string[] ar = DAL_GENERAL.Entered_user.panels.Split(',');
                    if (int.Parse(ar[0]) != 25)
                        this.header_info_CustomButtonClick(null, null);
                    if (int.Parse(ar[1]) != 25)
                        this.header_reminder_CustomButtonClick(null, null);
                    if (int.Parse(ar[2]) != 25)
                        this.header_recycle_CustomButtonClick(null, null);
                    if (int.Parse(ar[3]) != 25)
                        this.header_favourite_CustomButtonClick(null, null);
                    if (int.Parse(ar[4]) != 25)
                        this.header_Currency_CustomButtonClick(null, null);
                    if (int.Parse(ar[5]) != 25)
                        this.header_daily_CustomButtonClick(null, null);
                    if (int.Parse(ar[6]) != 25)
                        this.header_site_support_CustomButtonClick(null, null);
                    if (int.Parse(ar[7]) != 25)
                        this.Grp_islam_CustomButtonClick(null, null);
                }
                catch (Exception)
                {
                }
            }
            else if (type == -1)
            {
                // Disconnect without closing: the connection string is cleared and the controls
                // are disabled. The shared steps below still run. The beta form is disposed under
                // the same condition that creates it further down.
                DAL_GENERAL.str_connection_string = null;
                Enabl_Controls(false);
                Close_Type = "exit";
                if (DAL_GENERAL.version_type.Contains("beta") && DAL_GENERAL.current_settings.com_serial != string.Empty)
                {
                    if (frm_beta != null)
                        frm_beta.Dispose();
                }

            }
            else if (type == -2)
            {
                // Same teardown as -1, but the form is closed instead of disabled. The return
                // keeps the greeting, backup and service steps from running.
                DAL_GENERAL.str_connection_string = null;
                Close_Type = "exit";
                if (DAL_GENERAL.version_type.Contains("beta") && DAL_GENERAL.current_settings.com_serial != string.Empty)
                {
                    if (frm_beta != null)
                        frm_beta.Dispose();
                }
                Close();
                return;
            }

            // The else-if chain lets at most one fixed Gregorian date match on a given day.
            string hd = "";

            int hd_month = DateTime.Now.Month;
            int hd_day = DateTime.Now.Day;

            //M *****************************************************************************
            if (hd_month == 1 && hd_day == 1)
                hd = " راس السنة الميلادية";
            else if (hd_month == 3 && hd_day == 21)
                hd = " عيد الأم";
            else if (hd_month == 4 && hd_day == 17)
                hd = " عيد الجلاء";
            else if (hd_month == 5 && hd_day == 1)
                hd = " عيد العمال";
            else if (hd_month == 5 && hd_day == 6)
                hd = " عيد الشهداء";
            else if (hd_month == 10 && hd_day == 6)
                hd = " ذكرى حرب تشرين التحريرية";
            else if (hd_month == 12 && hd_day == 25)
                hd = " عيد الميلاد";


            // Month and day are read again, this time from .NET's HijriCalendar. The multi-day
            // feasts match a range of days rather than one.
            HijriCalendar hc = new HijriCalendar();

            hd_month = hc.GetMonth(DateTime.Now);
            hd_day = hc.GetDayOfMonth(DateTime.Now);


            string h_hd = "";
            //H *****************************************************************************
            if (hd_month == 1 && hd_day == 1)
                h_hd = " راس السنة الهجرية";
            else if (hd_month == 3 && hd_day == 12)
                h_hd = " ذكرى المولد النبوي ";
            else if (hd_month == 10 && (hd_day == 1 || hd_day == 2 || hd_day == 3))
                h_hd = " عيد الفطر السعيد";
            else if (hd_month == 12 && (hd_day == 10 || hd_day == 11 || hd_day == 12 || hd_day == 13))
                h_hd = " عيد الأضحى المبارك";

            // The greeting window opens when either calendar matched. Its text joins both parts
            // with a space, so on a day with only one match the text has an extra space.
            if (hd.Length > 0 || h_hd.Length > 0)
            {
                frm_aid frm = new frm_aid(hd + " " + h_hd);
                frm.Show();
            }


            // إجراء عملية نسخ احتياطي  تلقائيا  حسب الفترة
            if (!bw_logs.IsBusy) bw_logs.RunWorkerAsync();

            // An interval of zero or less turns this off. The email backup runs once the last
            // backup date plus the interval in days is earlier than today. For example, a date of
            // the 1st with an interval of 7 first triggers on the 9th.
            if (DAL_GENERAL.current_settings.idrive_timer > 0)
            {
                if (DAL_GENERAL.current_settings.idrive_date.AddDays(DAL_GENERAL.current_settings.idrive_timer) < DateTime.Now.Date)
                {
                    if (!bw_backup_email.IsBusy) bw_backup_email.RunWorkerAsync();
                }
            }
            // The rate table is recreated on each load and bound to the grid before any rates
            // arrive. Fill_Syria_Price_Async later fills these same columns.
            DAL_GENERAL.dt_currency_syria_price = new DataTable();
            DAL_GENERAL.dt_currency_syria_price.Columns.Add("cur_image", typeof(Image));
            DAL_GENERAL.dt_currency_syria_price.Columns.Add("cur_name");
            DAL_GENERAL.dt_currency_syria_price.Columns.Add("cur_price");
            DAL_GENERAL.dt_currency_syria_price.Columns.Add("cur_price1");
            DAL_GENERAL.dt_currency_syria_price.Columns.Add("cur_change");
            DAL_GENERAL.dt_currency_syria_price.Columns.Add("up_image", typeof(Image));
            DAL_GENERAL.dt_currency_syria_price.Columns.Add("up");
            grd_changes.DataSource = DAL_GENERAL.dt_currency_syria_price;
            // Assigning a blank page first means the next assignment always changes Source, even
            // when the previous load left it on the currency page.
            WebView_dubi.Source = new Uri("about:blank");
            WebView_dubi.Source = new Uri("https://www.sp-today.com/currencies");
            // timer2 polls the page as a second route to the rates. The progress panel stays
            // visible until Fill_Syria_Price_Async finishes a pass.
            timer2.Enabled = true;
            progressPanel2.Visible = true;

            // The interval is in milliseconds: 1,500,000 ms is 25 minutes.
            timer3_syr_price.Interval = 1500000;
            timer3_syr_price.Start();
            // Mobile features need a serial and are kept off in the lanlanex edition. The status
            // bar item is reset to 0, shown, and the bar is redrawn.
            if (DAL_GENERAL.current_settings.com_serial != string.Empty && !DAL_GENERAL.version_type.Contains("lanlanex"))
            {
                timer_mobile.Enabled = true;
                lnk_report_account.Visible = true;
                if (!bw_mobile.IsBusy) bw_mobile.RunWorkerAsync();
                pro_mobile_status.EditValue = 0;

                pro_mobile_status.Visibility = BarItemVisibility.Always;
                ribbonStatusBar1.Refresh();
            }

            if (DAL_GENERAL.version_type.Contains("resturant"))
                tim_resturant.Start();

            // A new beta form is created on each qualifying load. Only the -1 and -2 paths above
            // dispose it.
            if (DAL_GENERAL.version_type.Contains("beta") && DAL_GENERAL.current_settings.com_serial != string.Empty)
            {
                frm_beta = new CyvoVan.CyvoVan();
                frm_beta.Show();
                btn_beta.Visibility = BarItemVisibility.Always;
            }
            if (DAL_GENERAL.version_type.Contains("lanlanex"))
            {
                tim_lanlanex.Start();
                // In this edition the pos item stays visible only for user id 1.
                if (DAL_GENERAL.Entered_user.usr_id != 1)
                    pos.Visible = false;
                // The handshake runs only when no valid keys exist yet. A network or parse failure
                // here is caught and leaves the keys unset until a later load.
                if (!EcdhCryptoService.GlobalCryptoProvider.Instance.HasValidKeys)
                {
                    try
                    {
                        using (var client = new HttpClient())
                        {
                            var handshakeResponseString = await client.GetStringAsync("https://orders-api.example/api/Handshake");
                            var handshakeResponse = JsonConvert.DeserializeObject<HandshakeResponse>(handshakeResponseString.ToString());
                            EcdhCryptoService.GlobalCryptoProvider.Instance.SetServerPublicKey(
                                handshakeResponse.data.server_public_key, handshakeResponse.data.session_id);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // start of web services ------------------------------

            if (DAL_GENERAL.version_type.Contains("resturant"))
            {
                // Each restaurant load creates a new server and starts it on the thread pool. The
                // task is not awaited, so this method carries on at once.
                Program.server = new WebServer();            // start Server
                Task.Run(() => Program.server.StartAsync());
            }
            // end of web services --------------------------------------

            if (DAL_GENERAL.version_type.Contains("beta"))
            {
                DataTable dt = new DataTable();
                // This counts offers with a positive total that no bill refers to yet. A change in
                // the count since the last load sets the refresh flag for the lanlanex form.
                dt = DAL_GENERAL.select("select  bil_id  from offer where BIL_ID NOT IN (SELECT offer_id FROM bill WHERE offer_id IS NOT NULL) and bil_total>0 order by bil_id desc");
                // A result with no columns is treated as having no offers: the count goes back to
                // zero and the notification badges are cleared. Otherwise, for example, a stored
                // count of 3 and a new count of 4 sets the refresh flag before 4 is stored.
                if (dt.Columns.Count>0)
                {
                    if (coun_order_new!= dt.Rows.Count)
                    {
                        Must_resresh_Lanlanex_Form = true ;
                    }
                    coun_order_new = dt.Rows.Count;
                    Set_order_lanlanex_count();
                }
                else
                {
                    coun_order_new=0;
                    Adorner_notification.Elements.Clear();
                }
                dt = null;
            }
        }

        /// <summary>
        /// The counter grows by one on each tick. After the tick where it passes 8, the timer is
        /// off, but that tick still makes one more attempt below.
        /// </summary>
        private async void timer2_Tick(object sender, EventArgs e)
        {
            try_get_currency_price_count = try_get_currency_price_count + 1;
            if (try_get_currency_price_count > 8)
            {
                timer2.Enabled = false;
            }
            await Fill_Syria_Price_Async();
        }

        /// <summary>
        /// It can be entered from both the timer and the navigation event. Each pass clears and
        /// refills the table, so repeated calls replace rows rather than add to them.
        /// </summary>
        private async Task Fill_Syria_Price_Async()
        {
            // CoreWebView2 stays null until the control has initialised, so early ticks simply
            // return.
            if (WebView_dubi.CoreWebView2 == null)
                return;

            // ExecuteScriptAsync returns its result as JSON. A missing value comes back as the
            // text "null", and the HTML comes back as a quoted JSON string, which GetString
            // unescapes below.
            var html = await WebView_dubi.CoreWebView2.ExecuteScriptAsync("document.documentElement.outerHTML");
            if (html == "null")
                return;
            // Polling stops as soon as any page content is read, whether or not it contains rates.
            timer2.Enabled = false;

            html = JsonDocument.Parse(html).RootElement.GetString();

            // ExtractData returns a list of parsed entries despite the variable's name. Each price
            // is cut to its leading digits plus at most two decimals. For example, "1234.567 SYP"
            // becomes "1234.56", and a value that does not start with a digit becomes an empty
            // string.
            var parser = new ExchangeRateParser();
            var count = parser.ExtractData(html);
            foreach (var item in count)
            {
                if (!string.IsNullOrEmpty(item.BuyPrice))
                    item.BuyPrice = Regex.Match(item.BuyPrice, @"^\d+(\.\d{1,2})?").Value;

                if (!string.IsNullOrEmpty(item.SellPrice))
                    item.SellPrice = Regex.Match(item.SellPrice, @"^\d+(\.\d{1,2})?").Value;
            }

            // At most eight rows are added. Each flag is chosen by row position, not by the parsed
            // Name, so row 0 always gets the first image whatever currency the page lists first.
            DAL_GENERAL.dt_currency_syria_price.Rows.Clear();
            if (count.Count > 0)
                for (int i = 0; i < 8 && i < count.Count; i++)
                {
                    var dr = DAL_GENERAL.dt_currency_syria_price.NewRow();
                    if (i == 0)
                        dr["cur_image"] = Resources.us;
                    if (i == 1)
                        dr["cur_image"] = Resources.eu;
                    if (i == 2)  // تركي
                        dr["cur_image"] = Resources.tru;
                    if (i == 3)
                        dr["cur_image"] = Resources.sa;
                    if (i == 4)
                        dr["cur_image"] = Resources.ae;
                    if (i == 5)
                        dr["cur_image"] = Resources.eg;
                    if (i == 6)
                        dr["cur_image"] = Resources.ly;
                    if (i == 7)
                        dr["cur_image"] = Resources.jo;
                    dr["cur_name"] = count[i].Name;
                    dr["cur_price"] = count[i].BuyPrice;
                    dr["cur_price1"] = count[i].SellPrice;
                    dr["cur_change"] = count[i].Change;
                    dr["up"] = count[i].Direction;
                    DAL_GENERAL.dt_currency_syria_price.Rows.Add(dr);
                }

            // The header time is the local clock in 12-hour format, marking when the table was
            // last filled.
            header_syria_price.Text = "اسعار العملات مقابل الليرة السورية    " + DateTime.Now.ToString("hh:mm tt");
            progressPanel2.Visible = false;
        }

        private async void WebView_dubi_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // At least do not crash
            if (!e.IsSuccess)
               return;

            // A successful navigation starts the same fill as timer2, so rates can show before the
            // next poll.
            await Fill_Syria_Price_Async();
        }
    }
}
