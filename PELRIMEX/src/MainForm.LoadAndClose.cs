/*
 * Runs the main window's rotating announcement bar, its clock and date labels, startup and
 * shutdown, and drag-and-drop customisation of the ribbon. SetupAnnouncementBar creates a canvas
 * panel and a 30 ms timer whose tick moves through three states (moving in, waiting, moving out).
 * When an ad has left through the top, ShowNextAd rebuilds the canvas with the next ad and puts it
 * back below the bar. MainForm_Load checks the dongle, shows or hides menus by the version type
 * string, then opens the file dialog. FormClosing acts on the shared Close_Type value, and a menu
 * item dropped on the ribbon is stored in SETTING_CONTROLS and added as a ribbon button.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using Guna.UI2.WinForms;
using DAL;
using MySqlX.XDevAPI.Common;
using FastReport.Utils;
using MessagingToolkit.QRCode.Codec;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using System.Drawing;
using System.Linq;
using MessagingToolkit.Barcode.IO;
using DevExpress.Xpo.Logger;
using DevExpress.XtraPrinting.Native;
using DevExpress.Pdf.Native;
using System.Web.Management;
using System.Drawing.Drawing2D;
using DevExpress.Skins.Info;

namespace PELRIMEX
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Announcement Bar Ads
        /// <summary>
        /// Advances to the next ad in a cycle and rebuilds the canvas with an image, a title and a
        /// link, centred together as one group. It then parks the canvas just below the bar and
        /// sets MovingIn, so MarqueeTimer_Tick slides it into view.
        /// </summary>
        private void ShowNextAd()
        {
            // With an empty list nothing changes; the timer tick also returns early in that case,
            // so the bar stays still.
            if (adsList.Count == 0) return;

            currentAdIndex++;
            // Wraps after the last ad; for example, with three ads, index 2 becomes 3 and is reset
            // to 0.
            if (currentAdIndex >= adsList.Count) currentAdIndex = 0;

            var ad = adsList[currentAdIndex];

            // تنظيف الحاوية وإعادة حسابها
            while (pnlCanvas.Controls.Count > 0)
            {
                // Always takes the first child, because disposing a control removes it from its
                // parent's collection, so the loop ends once the panel is empty.
                Control oldControl = pnlCanvas.Controls[0];
                LabelControl oldLabel = oldControl as LabelControl;
                // The label's font is captured before the label is disposed so it can be released
                // afterwards, since each ad creates new Font objects. Only a label whose
                // appearance uses its font yields one, and the picture box yields none.
                Font oldFont = (oldLabel != null && oldLabel.Appearance.Options.UseFont) ? oldLabel.Appearance.Font : null;
                oldControl.Dispose();
                if (oldFont != null) oldFont.Dispose();
            }
            pnlCanvas.Controls.Clear();
            // The canvas is resized to the bar for every ad, so centring follows the bar's current
            // size.
            pnlCanvas.Size = new Size(pnlTopContainer.Width, pnlTopContainer.Height);

            // الصورة والنصوص
            LabelControl lblText = new LabelControl
            {
                Text = ad.Title,
                Appearance = { ForeColor = Color.White, Font = new Font("Segoe UI", 9, FontStyle.Regular) }
            };
            // CalcBestSize measures the title in its font; this width and the link's width decide
            // how the group is centred.
            Size sizeText = lblText.CalcBestSize();

            LabelControl lblDownload = new LabelControl
            {
                Text = ad.link_tiltle,
                Appearance = { ForeColor = Color.FromArgb(139, 195, 74), Font = new Font("Segoe UI", 9, FontStyle.Underline) },
                Cursor = Cursors.Hand
            };
            Size sizeDownload = lblDownload.CalcBestSize();

            Guna2CirclePictureBox picAdImage = new Guna2CirclePictureBox
            {
                Image = ad.Img,
                SizeMode = PictureBoxSizeMode.StretchImage,
                Size = new Size(24, 24) // أيقونة صغيرة
            };

            // --- منطق التمركز الاحترافي (قلب الشريط أفقياً) ---

            int gap = 10; // المسافة بين العناصر
            // The group width is image + gap + title + gap + link; for example, 24 + 10 + 120 + 10
            // + 60 = 224 pixels.
            int totalContentWidth = picAdImage.Width + gap + sizeText.Width + gap + sizeDownload.Width;

            // أولاً: حساب نقطة الانطلاق الأفقية لتمركز المجموعة كلها
            int groupStartX = (pnlCanvas.Width - totalContentWidth) / 2;

            // Right-to-left puts the image at the group's right end and lays the labels out
            // leftwards. With an 800-pixel canvas and a 224-pixel group, the start is 288, so the
            // image sits at 488, the text at 358 and the link at 288. Each item is centred
            // vertically by its own height.
            if (this.RightToLeft == RightToLeft.Yes)
            {

                picAdImage.Location = new Point(groupStartX + totalContentWidth - picAdImage.Width, (pnlCanvas.Height - picAdImage.Height) / 2);
                lblText.Location = new Point(picAdImage.Left - gap - sizeText.Width, (pnlCanvas.Height - sizeText.Height) / 2);
                lblDownload.Location = new Point(lblText.Left - gap - sizeDownload.Width, (pnlCanvas.Height - sizeDownload.Height) / 2);
            }
            else
            {
                // --- ترتيب اللغة الإنجليزية (LTR) ---
                // يبدأ من اليسار: [Image] [Text] [Download Link]

                picAdImage.Location = new Point(groupStartX, (pnlCanvas.Height - picAdImage.Height) / 2);
                // Left-to-right chains each item from the Right edge of the control before it,
                // plus the gap.
                lblText.Location = new Point(picAdImage.Right + gap, (pnlCanvas.Height - sizeText.Height) / 2);
                lblDownload.Location = new Point(lblText.Right + gap, (pnlCanvas.Height - sizeDownload.Height) / 2);
            }

            // الأحداث
            lblDownload.Click += new EventHandler(lbl_Click);
            // The link turns a lighter green while hovered, and the leave handler restores the
            // colour it was created with.
            lblDownload.MouseEnter += (s, ev) => lblDownload.Appearance.ForeColor = Color.FromArgb(185, 231, 130);
            lblDownload.MouseLeave += (s, ev) => lblDownload.Appearance.ForeColor = Color.FromArgb(139, 195, 74);
            // lbl_Click reads this URL from Tag to decide which action to take.
            lblDownload.Tag = ad.Url;

            // إضافة للعناصر إلى اللوحة
            pnlCanvas.Controls.Add(picAdImage);
            pnlCanvas.Controls.Add(lblText);
            pnlCanvas.Controls.Add(lblDownload);

            // وضع الحاوية خارج الشريط (من الأسفل)
            pnlCanvas.Location = new Point(0, pnlTopContainer.Height);
            // The canvas starts one full bar height down; MovingIn lifts it 2 pixels per tick
            // until its top reaches 0.
            currentState = AdState.MovingIn;
        }
        /// <summary>
        /// Chooses an action from substrings of the Tag URL, tested in order. "apk" shows a QR
        /// dialog for the URL, "version" opens the update form, and "whatsapp" opens a wa.me chat
        /// link. Anything else opens in the default browser only if it parses as an absolute http
        /// or https URI. A URL containing both "apk" and "version" takes the QR branch.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            var lbl = (Control)sender;
            if (lbl.Tag.ToString().Contains("apk"))
            {
                var q = new frm_qr(lbl.Tag.ToString(), "امسح الرمز لتحميل التطبيق");
                q.ShowDialog(this);
            }
            else if (lbl.Tag.ToString().Contains("version"))
            {
                var frm = new frm_Update_Version();
                frm.ShowDialog(this);
            }
            else if (lbl.Tag.ToString().Contains("whatsapp"))
            {
                string phoneNumber = "963900000000";
                string text = "https://wa.me/" + phoneNumber;
                // The greeting is percent-escaped so the Arabic text survives as a query value.
                text += "?text=" + Uri.EscapeDataString("السلام عليكم ورحمة الله وبركاته");

                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo
                    {
                        FileName = text,
                        UseShellExecute = true
                    };

                    // UseShellExecute lets the shell pass the link to its default handler. A
                    // failure is only written to the console, so the user sees nothing.
                    Process.Start(psi);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Could not open WhatsApp: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    Uri uri;
                    // Relative paths and non-web schemes such as file are refused before anything
                    // is started.
                    if (!Uri.TryCreate(lbl.Tag.ToString(), UriKind.Absolute, out uri) ||
                        (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                    {
                        XtraMessageBox.Show("عذراً، لم نتمكن من فتح الرابط");
                        return;
                    }
                    // AbsoluteUri starts the parsed, normalised form of the link rather than the
                    // raw Tag text.
                    Process.Start(new ProcessStartInfo { FileName = uri.AbsoluteUri, UseShellExecute = true });
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show($"عذراً، لم نتمكن من فتح الرابط: {ex.Message}");
                }
            }
        }
        /// <summary>
        /// Sets the bar colour, creates the borderless transparent pnlCanvas inside the bar, and
        /// starts the timer. ShowNextAd and the tick both use the pnlCanvas created here.
        /// </summary>
        private void SetupAnnouncementBar()
        {
            pnlTopContainer.Appearance.BackColor = tadawulBlue;

            pnlCanvas = new PanelControl();
            pnlCanvas.BorderStyle = BorderStyles.NoBorder;
            pnlCanvas.Appearance.BackColor = Color.Transparent;
            pnlTopContainer.Controls.Add(pnlCanvas);

            // At 2 pixels per 30 ms tick, a 40-pixel bar would take 20 ticks, about 0.6 s, to
            // scroll in.
            marqueeTimer.Interval = 30;
            marqueeTimer.Tick += MarqueeTimer_Tick;
            marqueeTimer.Start();
        }
        /// <summary>
        /// Drives the slide animation. MovingIn raises the canvas to top 0, and Waiting counts
        /// ticks up to displayDurationTicks. MovingOut keeps raising the canvas until it is a full
        /// bar height above, then ShowNextAd starts the next cycle.
        /// </summary>
        private void MarqueeTimer_Tick(object sender, EventArgs e)
        {
            if (adsList.Count == 0) return;

            switch (currentState)
            {
                case AdState.MovingIn: // من الأسفل للأعلى
                    pnlCanvas.Top -= 2;
                    // The top can overshoot 0 when the bar height is odd (25 → 1 → -1), so it is
                    // clamped to exactly 0.
                    if (pnlCanvas.Top <= 0)
                    {
                        pnlCanvas.Top = 0; // وقف عند منتصف الشريط
                        currentState = AdState.Waiting;
                        waitCounter = 0;
                    }
                    break;

                case AdState.Waiting:
                    waitCounter++;
                    // Display time is displayDurationTicks × 30 ms; for example, 100 ticks is
                    // about 3 s.
                    if (waitCounter >= displayDurationTicks)
                    {
                        currentState = AdState.MovingOut;
                    }
                    break;

                case AdState.MovingOut:
                    pnlCanvas.Top -= 2;
                    // Both moving phases go upward, so an ad enters from below and leaves through
                    // the top.
                    if (pnlCanvas.Top <= -pnlTopContainer.Height) // إذا اختفى بالكامل من الأعلى
                    {
                        ShowNextAd();
                    }
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Builds message box arguments from the HTML template at index ty of
        /// htmlMessageTemplateCollection, so ty must be a valid index there. DefaultButtonIndex 1
        /// makes the second button the default.
        /// </summary>
        public XtraMessageBoxArgs CreateMessageBoxArgs(int ty, string msg)
        {
            {
                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.HtmlTemplate.Assign(htmlMessageTemplateCollection[ty]);
                args.Caption = "تداول للمحاسبة والمستودعات";
                args.Text = msg;
                args.DefaultButtonIndex = 1;
                return args;
            }
        }
        private void tim_clock_Tick(object sender, EventArgs e)
        {
            // InvariantCulture keeps the 12-hour format and the AM/PM designator the same under
            // any current culture.
            digitalDisplayControl1.DigitText = DateTime.Now.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture);
            // Both labels take the negation of label1's state, so they blink together once per
            // tick.
            label1.Visible = label2.Visible = !label1.Visible;
        }
        /// <summary>
        /// Refreshes the Arabic day name, the month and day label, and the clock.
        /// </summary>
        private void timer_date_Tick(object sender, EventArgs e)
        {
            DateTimeFormatInfo df = CultureInfo.CurrentCulture.DateTimeFormat;
            string dName = df.GetDayName(DateTime.Now.DayOfWeek);
            // Only the English day names are mapped to Arabic; a name from any other culture is
            // shown as it is, after a comma.
            if (dName.ToLower().Equals("saturday")) lbl_day_name.Text = "السبت";
            else if (dName.ToLower().Equals("sunday")) lbl_day_name.Text = "الأحــد";
            else if (dName.ToLower().Equals("monday")) lbl_day_name.Text = "الإثنيـــن";
            else if (dName.ToLower().Equals("tuesday")) lbl_day_name.Text = "الثلاثــاء";
            else if (dName.ToLower().Equals("wednesday")) lbl_day_name.Text = "الأربعــاء";
            else if (dName.ToLower().Equals("thursday")) lbl_day_name.Text = "الخميس";
            else if (dName.ToLower().Equals("friday")) lbl_day_name.Text = "الجمعة";
            else lbl_day_name.Text = "،" + dName;
            var month = DateTime.Now.Month;
            string monthName = "";
            // Months 10 to 12 switch the label to 13-point bold. Other months leave whatever font
            // the label already has.
            switch (month)
            {
                case 10:
                case 11:
                case 12:
                    lbl_month.Font = new Font(lbl_month.Font.Name, 13, FontStyle.Bold);
                    break;
            }
            // Levantine Arabic month names, indexed 1 to 12.
            switch (month)
            {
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
                case 12: monthName = "كانون الأول"; break;
            }
            // For example, on 5 March this shows the March name followed by " 5".
            lbl_month.Text = (monthName).ToString() + " " + DateTime.Now.Day.ToString();
            // The clock is also written here so it shows at once when the date refreshes.
            digitalDisplayControl1.DigitText = DateTime.Now.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Sets up the session before use. It closes the splash screen, restores the skin, checks
        /// the dongle and shows feature menus by version type. The shared form reference, the user
        /// id and the header sizes are set before the file dialog is shown.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            SplashScreenManager.CloseForm(false);
            // The skin saved under "style" on exit is read back here.
            defaultLookAndFeel1.LookAndFeel.SkinName = Program.local_Setting_get("style");
            // Beta builds point DAL_GENERAL.API_URL at a different endpoint.
            if (DAL_GENERAL.version_type.Contains("beta")) DAL_GENERAL.API_URL = "https://www.vendor.example/apitad2/db_api.php";
            if (DAL_GENERAL.version_type != "pharmcey") DAL_GENERAL.GUID = HW_LIB.HW.GUID_GET();
            DAL_GENERAL.GUID = HW_LIB.HW.GUID_GET();
            bool r = DAL_GENERAL.Check_dongle(false);
            // If the dongle check fails, a modal dialog is shown. Choosing exit there sets
            // Close_Type to "exit", so FormClosing saves and quits.
            if (!DAL_GENERAL.Check_dongle(false))
            {
                frm_Message_Dongle f = new frm_Message_Dongle();
                f.ShowDialog();
                if (f.is_exit)
                {
                    Close_Type = "exit";
                    this.Close();
                }
            }
            // Menus follow substrings of version_type, and one type can hold several; for example,
            // "manfact pos" shows both the manufacturing and the POS menus.
            men_reort_endaccount_manfact.Visible = false;
            if (DAL_GENERAL.version_type.Contains("manfact"))
            {
                man.Visible = true;
                men_reort_endaccount_manfact.Visible = true;
            }
            if (DAL_GENERAL.version_type.Contains("resturant"))
            {
                resturant.Visible = true;
            }
            if (DAL_GENERAL.version_type.Contains("contract"))
            {
                contract.Visible = true;
            }
            if (!DAL_GENERAL.version_type.Contains("clinic"))
            {
                patient.Visible = false;
            }
            if (DAL_GENERAL.version_type.Contains("pos"))
            {
                pos.Visible = true;
            }

            // Publishes this form through Program for code that needs the main window.
            Program.main_form_refernce = this;
            DAL_GENERAL.Entered_user.usr_id = -1;
            // The Tags store heights worked out from the layout sizes at load, while the headers
            // themselves are set to 25 pixels. For example, a 650-pixel section1 gives a reminder
            // Tag of 400, and a 285-pixel section2 gives 100 for favourites and currency.
            header_reminder.Tag = tableLayoutPanel_section1.Height - 250;
            header_favourite.Tag = (tableLayout_Secion2.Height - 85) / 2;
            header_Currency.Tag = (tableLayout_Secion2.Height - 85) / 2;
            header_attention.Height = 25;
            header_Currency.Height = 25;
            header_daily.Height = 25;
            header_favourite.Dock = DockStyle.Top;
            header_favourite.Height = 25;
            header_info.Height = 25;
            header_recycle.Height = 25;
            header_reminder.Height = 25;
            header_syria_price.Dock = DockStyle.Top;
            header_syria_price.Height = 25;
            grp_islam.Height = 25;
            // frm_Files is modal, so the pharmacy adjustments below run only after it closes.
            var frm = new frm_Files(false);
            frm.ShowDialog(this);
            // An exact match, unlike the substring tests above; the pharmacy build relabels the
            // reminder and hides several menus, including POS.
            if (DAL_GENERAL.version_type == "pharmcey")
            {
                tbl_price.Visible = true;
                lbl_reminder_price.Text = "تحديثات الاسعار";
                men_debit_difference.Visible = false;
                men_material_edit.Visible = false;
                men_report_store_serial.Visible = false;
                men_report_command.Visible = false;
                men_report_saleman.Visible = false;
                men_report_tax.Visible = false;
                men_report_voucher.Visible = false;
                pos.Visible = false;
            }
        }
        /// <summary>
        /// Stops mobile polling first, then acts on Close_Type. "exit" saves and quits, "closing"
        /// cancels and shows the exit dialog, "return" cancels, and "logout" cancels and switches
        /// user. The checks after the exit dialog see Close_Type as the dialog left it.
        /// </summary>
        private void MainForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer_mobile.Stop();
            timer_mobile.Enabled = false;
            if (bw_mobile.IsBusy)
            {
                // CancelAsync only requests cancellation; the worker must check its pending flag
                // to stop.
                bw_mobile.CancelAsync();
            }
            if (DAL_GENERAL.version_type.Contains("beta") && DAL_GENERAL.current_settings.com_serial != string.Empty)
            {
                if (frm_beta != null) frm_beta.Dispose();
            }
            if (Close_Type == "exit")
            {
                if (DAL_GENERAL.str_connection_string != null)
                {
                    // Stores the active skin so MainForm_Load can restore it next time.
                    Program.local_setting_Save("style", this.LookAndFeel.ActiveSkinName);
                    Save_Settings();
                    try
                    {
                        // A backup runs when backup_timer is 0 or when the last backup date plus
                        // backup_timer days falls before today. For example, a backup on the 1st
                        // with a timer of 7 triggers from the 9th. Any exception here is
                        // swallowed, so exiting still goes ahead.
                        if (DAL_GENERAL.current_settings.backup_timer == 0 || DAL_GENERAL.current_settings.backup_date.AddDays(DAL_GENERAL.current_settings.backup_timer) < DateTime.Now.Date)
                        {
                            new frm_backup_auto().ShowDialog(this);
                            int len = OwnedForms.Length;
                            for (int i = 1; i < len; i++)
                                OwnedForms[1].Dispose();
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                if (DAL_GENERAL.version_type.Contains("beta"))
                {
                    if (frm_beta != null) frm_beta.Close();
                }
                // Close_Type is cleared and the form disposed before Application.Exit, so the
                // final else branch sees IsDisposed and queues no further Close.
                Close_Type = null;
                Dispose();
                Application.Exit();
            }

            if (Close_Type == "closing")
            {
                // Cancelling keeps the form open while the exit dialog decides what happens next.
                e.Cancel = true;
                var frm = new frm_ExitMessage();
                frm.Owner = this;
                frm.ShowDialog();

            }
            if (Close_Type == "return")
            {
                e.Cancel = true;
                // "return" reverts to "closing", so the next close request shows the exit dialog
                // again.
                Close_Type = "closing";
            }
            else if (Close_Type == "logout")
            {
                // The close is cancelled and control passes to the switch-user handler.
                e.Cancel = true;
                men_file_switch_user_Click(null, null);

            }
            else
            {
                // Closed once this handler has returned: Mono raises no FormClosing for a Close made
                // inside it, which would end the program without the exit's saving and backup.
                if (!IsDisposed) BeginInvoke((MethodInvoker)Close);
            }


        }
        /// <summary>
        /// Environment.Exit(0) ends the process with code 0, even if other foreground threads are
        /// still running.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            bw_mobile.Dispose();
            base.Dispose();
            Application.ExitThread();
            Environment.Exit(0);
        }
        private void ribbonControl1_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that set Move_MenuItem, which are menu item drags, are accepted; ribbon
            // drags clear it, so a ribbon button cannot be dropped back on the ribbon.
            if (Move_MenuItem == null) return;
            e.Effect = DragDropEffects.Copy;
        }
        /// <summary>
        /// Saves the dragged menu item as a shortcut for the current user and adds a matching large
        /// ribbon button to the page named by its owner menu. Tag must parse as an integer and
        /// serves both as the stored image value and as the nesting test.
        /// </summary>
        private void ribbonControl1_DragDrop(object sender, DragEventArgs e)
        {
            if (Move_MenuItem == null) return;
            string ItemName = Move_MenuItem.Name;
            string ItemText = Move_MenuItem.Text;
            int ItemImage = int.Parse(Move_MenuItem.Tag.ToString());
            string owner = Move_MenuItem.OwnerItem.Name;
            int tag = int.Parse(Move_MenuItem.Tag.ToString());
            // For these tag values, the page name comes from the grandparent menu instead of the
            // direct owner.
            if (tag == 27 || tag == 28 || tag == 29 || tag == 30 || tag == 31 ||
                tag == 37 || tag == 38 || tag == 39 || tag == 40 || tag == 41 || tag == 59)
                owner = Move_MenuItem.OwnerItem.OwnerItem.Name;
            // Any owner name containing "debit" collapses to the debit page.
            if (owner.Contains("debit")) owner = "debit";
            // Delete then insert replaces any earlier row for this user and item name, with single
            // quotes doubled inside the SQL literals. The button is added only when Multi_op
            // reports success.
            if (DAL_GENERAL.Multi_op("delete from SETTING_CONTROLS where usr_id=" + DAL_GENERAL.Entered_user.usr_id.ToString() + " and con_name=N'" + ItemName.Replace("'", "''") + "'",
                "insert into SETTING_CONTROLS(con_name,con_text,con_image,page,usr_id)values(N'" + ItemName.Replace("'", "''") + "',N'" + ItemText.Replace("'", "''") +
            "'," + ItemImage.ToString() + ",'" + owner.Replace("'", "''") + "'," + DAL_GENERAL.Entered_user.usr_id.ToString() + ")"))
            {
                BarButtonItem item = new BarButtonItem();
                item.Caption = ItemText;
                item.Tag = ItemImage;
                item.Name = ItemName;
                item.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                item.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                item.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
                item.ImageOptions.Image = Move_MenuItem.Image;
                // Clicks on the new button go to barItem_click.
                item.ItemClick += new ItemClickEventHandler(barItem_click);
                // The owner name picks the page; an owner that matches none of these gets the
                // stored row but no button.
                if (owner.Equals("account"))
                    page_account.ItemLinks.Add(item);
                else if (owner.Contains("debit"))
                    page_debit.ItemLinks.Add(item);
                else if (owner.Equals("material"))
                    page_material.ItemLinks.Add(item);
                else if (owner.Equals( "bill")) page_bill.ItemLinks.Add(item);
                else if (owner.Equals("offer")) page_offer.ItemLinks.Add(item);
                else if ( owner.Equals("pos")) page_point.ItemLinks.Add(item);
                else if ( owner.Contains("report")) page_report.ItemLinks.Add(item);
                else if ( owner.Equals("manage")) page_mangment.ItemLinks.Add(item);
                else if ( owner.Equals("file")) page_file.ItemLinks.Add(item);
                else if (owner.Equals("man"))
                {
                    page_man.ItemLinks.Add(item);
                }
                else if (owner.Equals("resturant"))
                {
                    page_resturant.ItemLinks.Add(item);
                }
                else if (owner.Equals("patient"))
                {
                    page_patient.ItemLinks.Add(item);
                }
            }
            // A page becomes visible once it holds at least one link; offer stays hidden on the
            // pharmacy build.
            if (( page_account.ItemLinks).Count > 0) page_account.Visible = true;
            if (( page_bill.ItemLinks).Count > 0) page_bill.Visible = true;
            if ((page_offer.ItemLinks).Count > 0 && DAL_GENERAL.version_type != "pharmcey") page_offer.Visible = true;
            if ((page_debit.ItemLinks).Count > 0) page_debit.Visible = true;
            if ((page_mangment.ItemLinks).Count > 0) page_mangment.Visible = true;
            if ((page_material.ItemLinks).Count > 0) page_material.Visible = true;
            if ((page_point.ItemLinks).Count > 0) page_point.Visible = true;
            if ((page_report.ItemLinks).Count > 0) page_report.Visible = true;
            if ((page_file.ItemLinks).Count > 0) page_file.Visible = true;
            if ((page_man.ItemLinks).Count > 0) page_man.Visible = true;
            if (DAL_GENERAL.version_type.Contains("manfact") && (page_man.ItemLinks).Count > 0) page_man.Visible = true;
            // Restaurant and clinic pages are shown only when version_type contains the matching
            // word.
            if (DAL_GENERAL.version_type.Contains("resturant") && (page_resturant.ItemLinks).Count > 0) page_resturant.Visible = true;
            if (DAL_GENERAL.version_type.Contains("clinic") && (page_patient.ItemLinks).Count > 0) page_patient.Visible = true;
            if ((DAL_GENERAL.version_type.Contains("pos") || DAL_GENERAL.version_type.Contains("pharmcey")) && (page_point.ItemLinks).Count > 0) page_point.Visible = true;
        }
        private void ribbonControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the ribbon link under the pointer; only a left press on a link arms the drag
            // and stores its start point.
            Move_BarItem = ribbonControl1.ViewInfo.GetLinkByPoint(e.Location);
            if (Move_BarItem != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    DraggingBarItem = true;
                    DraggingStartBarItem = new Point(e.X, e.Y);
                }
            }
        }
        private void ribbonControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (DraggingBarItem)
            {
                // A drag starts only after the pointer moves more than 30 pixels from the press
                // point on either axis.
                if (Math.Abs(e.X - DraggingStartBarItem.X) > 30 || Math.Abs(e.Y - DraggingStartBarItem.Y) > 30)
                {
                    item_StartDragging(sender);
                }
            }
        }
        private void ribbonControl1_MouseUp(object sender, MouseEventArgs e)
        {
            DraggingBarItem = false;
        }
        /// <summary>
        /// Clears every Move_ field so the drop handlers see no menu item, then starts a drag with
        /// empty text from men_menu. pnl_Recycle accepts this drag because Move_MenuItem is null.
        /// DoDragDrop returns only when the drag ends, which is when DraggingBarItem is reset.
        /// </summary>
        private void item_StartDragging(object sender)
        {
            Move_MenuItem = null;
            Move_ToolStrip = null;
            Move_UscPost = null;
            Move_Account_Row = null;
            Move_Currency_Row = null;
            men_menu.DoDragDrop("", DragDropEffects.Copy);
            DraggingBarItem = false;
        }
        private void Menu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DraggingMenu = true;
                DraggingStartMenu = new Point(e.X, e.Y);
            }
        }
        private void Menu_MouseMove(object sender, MouseEventArgs e)
        {
            if (DraggingMenu)
            {
                // Menu drags use a 30-pixel horizontal and a 20-pixel vertical threshold.
                if (Math.Abs(e.X - DraggingStartMenu.X) > 30 || Math.Abs(e.Y - DraggingStartMenu.Y) > 20)
                {
                    Menu_StartDragging(sender);
                }
            }
        }
        private void menu_MouseUp(object sender, MouseEventArgs e)
        {
            DraggingMenu = false;
        }
        private void Menu_StartDragging(object sender)
        {
            Move_MenuItem = null;
            Move_ToolStrip = null;
            Move_UscPost = null;
            Move_Account_Row = null;
            Move_Currency_Row = null;
            // sender must be a ToolStripMenuItem. Setting Move_MenuItem lets the ribbon accept the
            // drop and tells DragDrop which item to save.
            Move_MenuItem = ((ToolStripMenuItem)sender);
            Move_MenuItem.DoDragDrop(Move_MenuItem.Text, DragDropEffects.Copy);
            DraggingMenu = false;
        }
        /// <summary>
        /// The reverse of the ribbon's DragEnter: only drags without a menu item, meaning ribbon
        /// buttons, are accepted, and the panel grows to 51 by 55 pixels while they are.
        /// </summary>
        private void pnl_Recycle_DragEnter(object sender, DragEventArgs e)
        {
            if (Move_MenuItem != null) return;
            e.Effect = DragDropEffects.Copy;
            pnl_Recycle.Width = 51;
            pnl_Recycle.Height = 55;
        }
    }
}
