/*
 * Runs a repeating two-way sync between the local database and a remote one in a BackgroundWorker,
 * and shows its progress and outcome in the ribbon status bar. timer_mobile_Tick or
 * btn_mobile_result_ItemClick starts bw_mobile when it is idle. bw_mobile_DoWork stamps missing
 * guids, replays queued remote statements, fills default form ids, then uploads and downloads
 * tables and documents, calling ReportProgress at each stage. bw_mobile_RunWorkerCompleted shows
 * the errors collected in DAL_GENERAL.sync_result, refreshes order and account-monitor counters,
 * and turns the timer back on so the cycle repeats. The remaining handlers open report and work
 * forms, and MapRowToMaterial converts a data row into a MATERIAL.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using DAL;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Sparkline;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using MODEL;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using PELRIMEX.frm_Report;

namespace PELRIMEX
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on the worker thread. It writes only to DAL_GENERAL and MySqlSync state and sends
        /// labels through ReportProgress. Any exception that escapes ends the pass and arrives in
        /// RunWorkerCompleted as e.Error.
        /// </summary>
        private void bw_mobile_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked only here, before any work starts. Once past this point the
            // whole pass runs to the end or to an early return.
            if (bw_mobile.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Reset at the start of each pass. RunWorkerCompleted calls Reload_Data only if the
            // flag is true when the pass finishes.
            must_reolad_balnce = false;
            // Cleared so the completion handler reports only this pass's messages, plus any worker
            // exception it appends.
            DAL_GENERAL.sync_result = "";
            DAL_GENERAL.remote_db_name = MySqlSync.Get_db_Remote();
            // With no remote database name the pass ends here. sync_result is still empty, so the
            // completion handler shows the success caption.
            if (DAL_GENERAL.remote_db_name.Length == 0) return;


            // com_serial is read again before many later stages. If it becomes empty while a pass
            // is running, the pass stops at the next check.
            if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }

            // تحديث قواعد البيانات المحلية
            MySqlSync.one_op_local("UPDATE `account` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            // Each of these statements touches only rows whose guid is null. Repeated passes
            // therefore keep guids that were already assigned, and new local rows get one from
            // UUID() before any upload.
            MySqlSync.one_op_local("UPDATE `material` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            MySqlSync.one_op_local("UPDATE `bill` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            MySqlSync.one_op_local("UPDATE `bill_details` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            MySqlSync.one_op_local("UPDATE `debit` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            MySqlSync.one_op_local("UPDATE `debit_details` SET `guid` = UUID() WHERE `guid` IS NULL; ");

            // تنفيذ استعلامات التحديث المسجلة في قاعدة البيانات
            DataTable q1 = DAL_GENERAL.select("select * from update_query");
            // Each queued statement in update_query is run on the remote. Its local row is deleted
            // only when one_op_remote returns true, so a failed statement stays queued and is
            // tried again on the next pass.
            foreach (DataRow r in q1.Rows)
            {
                if (MySqlSync.one_op_remote(r["q"].ToString(), null))
                {
                    MySqlSync.one_op_local("delete from update_query where id=" + r["id"]);
                }
            }

            if (DAL_GENERAL.current_settings.com_serial == string.Empty) {  return; }
            // مزامنة مطاعم
            if (DAL_GENERAL.version_type.Contains("resturant"))
            {
                // Restaurant versions take only this branch: notifications, groups, restaurant
                // settings and materials, followed by deletion sync. In this branch each progress
                // label is reported after the step it names has run.
                MySqlSync.Download_Data("pos_notification", "id");
                MySqlSync.one_op_local("UPDATE `pos_group` SET `guid` = UUID() WHERE `guid` IS NULL; ");
                MySqlSync.one_op_local("UPDATE `pos_group_material` SET `guid` = UUID() WHERE `guid` IS NULL; ");
                MySqlSync.Upload_Data("pos_group", "grp_id");
                bw_mobile.ReportProgress(1, "مطاعم-المجموعات");
                MySqlSync.SyncLocalRowToRemote();
                bw_mobile.ReportProgress(1, "مطاعم- المواد");
                MySqlSync.Upload_Data("setting_resturant", "id_pk");
                bw_mobile.ReportProgress(1, "مطاعم- الاعدادات");
                MySqlSync.Upload_Data("material", "mat_id");
                MySqlSync.Sync_Delete("pos_group_material");
                MySqlSync.Sync_Delete("pos_group");
                MySqlSync.Sync_Delete("material");
                MySqlSync.Sync_Delete("users");
                MySqlSync.Sync_Delete("user_permissions");
            }
            else
            {
                // The non-restaurant branch, which covers bills, debits, offers, master tables and
                // optional work records.
                if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }

                // معالجة الإعدادات والفواتير غير المتصلة بنوع الفاتورة

                // تحديث أنواع الفواتير والقيود في قاعدة البيانات
                DataTable dt = DAL_GENERAL.select("select form_id,form_kind from setting_forms");
                // Each Select(...)[0][0] takes the form_id of the first setting_forms row with
                // that form_kind. If a kind has no row, indexing [0] throws
                // IndexOutOfRangeException and the pass ends with e.Error set.
                int sel = (int)dt.Select("form_kind='sell'")[0][0];
                int sel_undo = -1;
                // Pharmacy versions give undo-sell bills the sell form id, so they need no
                // undo_sell row. All other versions require one.
                if (DAL_GENERAL.version_type == "pharmcey") sel_undo = (int)dt.Select("form_kind='sell'")[0][0];
                else sel_undo = (int)dt.Select("form_kind='undo_sell'")[0][0];

                int buy = (int)dt.Select("form_kind='buy'")[0][0];
                int buy_undo = (int)dt.Select("form_kind='undo_buy'")[0][0];
                int order_out = (int)dt.Select("form_kind='offer'")[0][0];
                int debit_box = (int)dt.Select("form_kind='debit_box'")[0][0];

                // Builds one multi-statement batch that gives every bill with a null form_id the
                // form of its bil_kind; order bills get the offer form. For example, if the sell
                // form_id is 3, every sell bill with a null form_id becomes form_id=3.
                string q = string.Format("update bill set form_id={0}  where form_id is null and bil_kind='sell';", sel);
                q += string.Format("update bill set form_id={0} where form_id is null and bil_kind='undo_sell';", sel_undo);

                q += string.Format("update bill set form_id={0} where form_id is null and bil_kind='buy';", buy);
                q += string.Format("update bill set form_id={0} where form_id is null and bil_kind='undo_buy';", buy_undo);
                q += string.Format("update bill set form_id={0} where form_id is null and bil_kind='order';", order_out);
                // Details with no det_net take det_single_price as both their net and their cost.
                q += "update bill_details set det_net=det_single_price,det_cost=det_single_price where det_net is null ; ";
                // Debits with no form get the debit_box form.
                q += string.Format("update debit set form_id={0} where form_id is null; ", debit_box);
                // معالجة الفواتير وتحديث متغيرات التحميل

               if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
                // The batch is applied to the local database first.
                MySqlSync.one_op_local(q);
                // The same defaults are rebuilt here for the remote database, together with the
                // currency price fill below, and are sent as one remote batch.
                q = " update bill set form_id=" + sel.ToString() + " where form_id is null and bil_kind='sell';";
                q = q + "update bill set form_id=" + sel_undo.ToString() + " where form_id is null and bil_kind='undo_sell';";

                q = q + "update bill set form_id=" + buy.ToString() + " where form_id is null and bil_kind='buy';";
                q = q + "update bill set form_id=" + buy_undo.ToString() + " where form_id is null and bil_kind='undo_buy';";
                q = q + "update bill set form_id=" + order_out.ToString() + " where form_id is null and bil_kind='order';";
                q += "update bill_details set det_net=det_single_price,det_cost=det_single_price where det_net is null ; ";
                q = q + "update debit set form_id=" + debit_box.ToString() + " where form_id is null; ";
                // A debit or debit detail with no cur_price takes the current cur_price of its
                // currency from dt_currency. Rows that already have a price are left alone.
                q += "update debit set cur_price=(select cur_price from dt_currency where cur_id=debit.cur_id) where cur_price is null;";
                q += "update debit_details set cur_price=(select cur_price from dt_currency where cur_id=debit_details.cur_id) where cur_price is null;";

                if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
                MySqlSync.one_op_remote(q, null);
                // Deletion sync for documents and master tables runs before any upload or download
                // in this branch. The work table is included only when the version contains
                // "work".
                MySqlSync.Sync_Delete("bill");
                MySqlSync.Sync_Delete("debit");
                MySqlSync.Sync_Delete("material");
                MySqlSync.Sync_Delete("account");
                MySqlSync.Sync_Delete("offer");
                if (DAL_GENERAL.version_type.Contains("work"))
                    MySqlSync.Sync_Delete("work");

                // مزامنة البيانات الأخرى

                if (MySqlSync.check_if_changes_local("user_permissions", "id"))
                {
                    // Each master table is uploaded only when check_if_changes_local reports local
                    // changes for it, matched on the given id column. The progress label is sent
                    // just before the upload.
                    bw_mobile.ReportProgress(1, "الصلاحيات");
                    MySqlSync.Upload_Data("user_permissions", "id");
                }
                if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
                if (MySqlSync.check_if_changes_local("users", "usr_id"))
                {
                    bw_mobile.ReportProgress(1, "المستخدمين");
                    MySqlSync.Upload_Data("users", "usr_id");
                }
                if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
                if (MySqlSync.check_if_changes_local("setting_forms", "form_id"))
                {
                    bw_mobile.ReportProgress(1, "اعدادات الفواتير");
                    MySqlSync.Upload_Data("setting_forms", "form_id");
                }
                if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
                if (MySqlSync.check_if_changes_local("dt_currency", "cur_id"))
                {
                    bw_mobile.ReportProgress(1, "العملات");
                    MySqlSync.Upload_Data("dt_currency", "cur_id");
                }
                if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
                if (MySqlSync.check_if_changes_local("dt_store", "str_id"))
                {
                    bw_mobile.ReportProgress(1, "المستودعات");
                    MySqlSync.Upload_Data("dt_store", "str_id");
                }

                if (MySqlSync.check_if_changes_local("dt_center", "cnt_id"))
                {
                    bw_mobile.ReportProgress(1, "مراكز الكلفة");
                    MySqlSync.Upload_Data("dt_center", "cnt_id");
                }
                if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
                if (MySqlSync.check_if_changes_local("dt_saleman", "sal_id"))
                {
                    bw_mobile.ReportProgress(1, "المندوبين");
                    MySqlSync.Upload_Data("dt_saleman", "sal_id");
                }

                if (MySqlSync.check_if_changes_local("dt_path", "pth_id"))
                {
                    bw_mobile.ReportProgress(1, "المسارات");
                    MySqlSync.Upload_Data("dt_path", "pth_id");
                }

                if (DAL_GENERAL.version_type.Contains("beta"))
                {
                    bw_mobile.ReportProgress(1, "نتائح الزيارات");
                    // Beta versions upload dt_result and dt_update_reason on every pass, with no
                    // change check first.
                    MySqlSync.Upload_Data("dt_result", "id");
                }
                if (DAL_GENERAL.version_type.Contains("beta"))
                {
                    bw_mobile.ReportProgress(1, "نتائح الزيارات");
                    MySqlSync.Upload_Data("dt_update_reason", "id");
                }
                if (DAL_GENERAL.current_settings.com_serial == string.Empty) { return; }
                bw_mobile.ReportProgress(1, "تحميل الطلبيات");
                // Offers are downloaded first: every remote offer with sync=0 is fetched by id.
                // The local query for offers to upload runs only afterwards, so it sees whatever
                // Download_Offer changed locally.
                DataTable offer_ids_table = MySqlSync.select_Query_Remote("select  bil_id from offer where sync=0", null);
                foreach (DataRow r in offer_ids_table.Rows)
                    MySqlSync.Download_Offer(int.Parse(r["bil_id"].ToString()));
                bw_mobile.ReportProgress(1, "رقع الطلبيات");
                offer_ids_table = DAL_GENERAL.select("select  bil_id from offer where sync=0");
                foreach (DataRow r in offer_ids_table.Rows)
                    MySqlSync.Upload_Offer(int.Parse(r["bil_id"].ToString()));

                // مزامنة البيانات الأخرى
                if (MySqlSync.check_if_changes_local("material", "mat_id"))
                {
                    bw_mobile.ReportProgress(1, "رفع المواد");
                    MySqlSync.Upload_Data("material", "mat_id");
                }
                if (MySqlSync.check_if_changes_local("account", "acc_id"))
                {
                    bw_mobile.ReportProgress(1, "رقع الحسابات");
                    MySqlSync.Upload_Data("account", "acc_id");
                }
                bw_mobile.ReportProgress(1, "رفع الفواتير");
                // Local bills with sync=0 are uploaded one at a time.
                DataTable bill_ids_table = DAL_GENERAL.select("select  bil_id from bill where sync=0");
                foreach (DataRow r in bill_ids_table.Rows)
                    MySqlSync.Upload_Bill(int.Parse(r["bil_id"].ToString()));

                bw_mobile.ReportProgress(1, "رقع سندات القيد");
                // Only standalone debits, those with a null bil_id, are uploaded here. Debits that
                // belong to a bill are left out of this query.
                DataTable deb_ids_table = DAL_GENERAL.select("select  deb_id from debit where sync=0 and bil_id is null");
                foreach (DataRow r in deb_ids_table.Rows)
                    MySqlSync.Upload_Debit(int.Parse(r["deb_id"].ToString()));

                if (DAL_GENERAL.version_type.Contains("work"))
                {
                    bw_mobile.ReportProgress(1, "رفع الاعمال");
                    DataTable works_ids_table = DAL_GENERAL.select("select  wrk_id from work where sync=0  ");
                    foreach (DataRow r in works_ids_table.Rows)
                        MySqlSync.Upload_Work(int.Parse(r["wrk_id"].ToString()));
                }
                // Downloads follow all uploads, so local changes are pushed before remote data is
                // pulled within the same pass. The order is materials, accounts, visit results,
                // work, bills and then debits.
                bw_mobile.ReportProgress(1, "تحميل المواد");
                MySqlSync.Download_Data("material", "mat_id");
                bw_mobile.ReportProgress(1, "تحميل الحسابات");
                MySqlSync.Download_Data("account", "acc_id");
                if (DAL_GENERAL.version_type.Contains("beta"))
                {
                    bw_mobile.ReportProgress(1, "تحميل نتائج الزيارات");
                    MySqlSync.Download_Data("dt_visit_result", "id");
                }
                if (DAL_GENERAL.version_type.Contains("work"))
                {
                    bw_mobile.ReportProgress(1, "تحميل الاعمال");
                    DataTable works_ids_table = MySqlSync.select_Query_Remote("select  wrk_id from work where sync=0", null);
                    foreach (DataRow r in works_ids_table.Rows)
                        MySqlSync.Download_Work(int.Parse(r["wrk_id"].ToString()));
                }
                bw_mobile.ReportProgress(1, "تحميل الفواتير");
                // The same pattern as uploads: every remote bill with sync=0 is fetched by id.
                bill_ids_table = MySqlSync.select_Query_Remote("select  bil_id from bill where sync=0", null);
                foreach (DataRow r in bill_ids_table.Rows)
                    MySqlSync.Download_Bill(int.Parse(r["bil_id"].ToString()));

                bw_mobile.ReportProgress(1, "تحميل سندات القيد");
                deb_ids_table = MySqlSync.select_Query_Remote("select  deb_id from debit where sync=0 and bil_id is null", null);
                foreach (DataRow r in deb_ids_table.Rows)
                    MySqlSync.Download_Debit(int.Parse(r["deb_id"].ToString()));
            }
        }


        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. The caption shows the stage label.
        /// The bar value goes up by one per report whatever percent was passed, so it counts
        /// stages.
        /// </summary>
        private void bw_mobile_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pro_mobile_status.Caption = e.UserState.ToString();
            // EditValue is parsed from its text, so it must hold an integer. The completion
            // handler and the result button reset it to 0.
            pro_mobile_status.EditValue = int.Parse(pro_mobile_status.EditValue.ToString()) + 1;
        }



        /// <summary>
        /// Runs on the UI thread after each pass. On cancel, logout, exit, or when no user is
        /// logged in (null or usr_id -1), the timer stays off and syncing stops. Otherwise the
        /// results are shown and the timer restarts.
        /// </summary>
        private void bw_mobile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || Close_Type == "logout" || Close_Type == "exit" || DAL_GENERAL.Entered_user == null || DAL_GENERAL.Entered_user.usr_id == -1)
            {
             
                timer_mobile.Enabled = false;
                pro_mobile_status.Visibility = BarItemVisibility.Never;

            }
            else
            {
                if (DAL_GENERAL.version_type.Contains("beta"))
                {


                    DataTable d = new DataTable();
                    // Counts offers with a positive total that no bill references through
                    // offer_id, newest first.
                    d = DAL_GENERAL.select("select  bil_id  from offer where BIL_ID NOT IN (SELECT offer_id FROM bill WHERE offer_id IS NOT NULL) and bil_total>0 order by bil_id desc");
                    // A result with no columns is treated as having no pending offers: the counter
                    // goes to zero and the notification badge is cleared.
                    if (d.Columns.Count > 0)
                    {
                        // A change in the count since the last pass flags the related form for
                        // refresh. For example, going from 4 to 5 pending offers sets the flag and
                        // stores 5.
                        if (coun_order_new != d.Rows.Count)
                        {
                            Must_resresh_Lanlanex_Form = true;

                        }
                        coun_order_new = d.Rows.Count;
                        Set_order_lanlanex_count();
                    }
                    else
                    {
                        coun_order_new = 0;
                        Adorner_notification.Elements.Clear();
                    }
                }
                pro_mobile_status.Visibility = BarItemVisibility.Never;
                btn_mobile_result.Visibility = BarItemVisibility.Always;
                // A worker exception is appended to sync_result, so it appears alongside any text
                // already collected there.
                if (e.Error != null) DAL_GENERAL.sync_result += e.Error.Message;
                if (DAL_GENERAL.sync_result.Length > 0)
                {
                    // The error text is kept in Tag. btn_mobile_result_ItemClick shows it, and a
                    // null Tag means there were no errors.
                    btn_mobile_result.Tag = DAL_GENERAL.sync_result;
                    btn_mobile_result.ImageOptions.Image = Properties.Resources.attention;
                    btn_mobile_result.Caption = "يوجد اخطاء مزامنة";

                }
                else
                {
                    btn_mobile_result.Tag = null;
                    btn_mobile_result.ImageOptions.Image = Properties.Resources.apply_32x32;
                    btn_mobile_result.Caption = "تمت المزامنة بنجاح";


                }

                // The main form reloads its data only when the pass left must_reolad_balnce set.
                if (must_reolad_balnce == true)
                    Program.main_form_refernce.Reload_Data();


                // Turning the timer back on schedules the next pass. The progress counter restarts
                // from zero.
                timer_mobile.Enabled = true;
                pro_mobile_status.EditValue = 0;
                ribbonStatusBar1.Refresh();

                if(lnk_report_account.Visible )
                {
                    // Counts accounts added by the current user that have never been updated or
                    // were last updated by that same user, with an update_date after
                    // users.update_date. lnk_report_account_LinkClicked sets users.update_date to
                    // now() when it opens the report.
                    DataTable d0 = DAL_GENERAL.select(string.Format(@"select COUNT(*) AS total_changes from account where account.usr_id_add = {0} 
                                                            AND COALESCE(account.usr_id_update, {1} ) = {2}  
                                                            and update_date> (select update_date from users where usr_id={3})",
                                                         DAL_GENERAL.Entered_user.usr_id, DAL_GENERAL.Entered_user.usr_id, DAL_GENERAL.Entered_user.usr_id, DAL_GENERAL.Entered_user.usr_id));
                    // A non-zero count turns the link red and shows the count, opens the recycle
                    // panel and adds a badge. For example, 3 matching accounts give a link and a
                    // badge reading 3.
                    if (Convert.ToInt32(d0.Rows[0][0].ToString()) != 0)
                    {
                        lnk_report_account.Text = " | مراقب الحسابات(" + d0.Rows[0][0].ToString() + ") ";
                        lnk_report_account.LinkColor = Color.DarkRed;
                        pnl_Recycle.Visible = true;

                        header_recycle.Height = 85;
                        header_recycle.CustomHeaderButtons[0].Properties.ImageIndex = 0;
                        // Clearing first keeps a single badge on the header, however many passes
                        // add one.
                        adorner_monitor.Elements.Clear();
                        adorner_monitor.BeginUpdate();
                        var d = new Badge();
                        d.TargetElement = header_recycle;

                        d.Properties.Location = ContentAlignment.TopRight;
                        d.Properties.Offset = new Point(-15, 5);
                        d.Properties.Text = d0.Rows[0][0].ToString();
                        d.Appearance.BackColor = Color.Red;
                        d.Appearance.ForeColor = Color.White;
                        d.Appearance.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);

                        adorner_monitor.Elements.Add(d);
                        adorner_monitor.EndUpdate();
                        adorner_monitor.Show();

                    }
                    else
                    {
                        // With no changes the link goes back to green and loses its count.
                        lnk_report_account.Text = " | مراقب الحسابات";
                        lnk_report_account.LinkColor = Color.DarkGreen;
                    }
                }
            }
        }

        /// <summary>
        /// The timer is turned off before the worker starts so ticks don't pile up during a long
        /// pass. RunWorkerCompleted turns it back on. The IsBusy check skips a tick while a pass
        /// started by the button is still running.
        /// </summary>
        private void timer_mobile_Tick(object sender, EventArgs e)
        {
            if (!bw_mobile.IsBusy)
            {
                timer_mobile.Enabled = false;
                bw_mobile.RunWorkerAsync();
                pro_mobile_status.Visibility = BarItemVisibility.Always;
                pro_mobile_status.Caption = "";
                ribbonStatusBar1.Refresh();
            }
        }

        /// <summary>
        /// Shows the last pass's errors, or a no-errors message, and then starts a fresh pass if
        /// none is running. It leaves the timer as it is, because timer ticks check IsBusy before
        /// starting.
        /// </summary>
        private void btn_mobile_result_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (btn_mobile_result.Tag == null)
            {
                MessageBox.Show("لا توجد اخطاء مزامنة", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show(btn_mobile_result.Tag.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            if (!bw_mobile.IsBusy)
            {
                bw_mobile.RunWorkerAsync();
                pro_mobile_status.EditValue = 0;
                pro_mobile_status.Visibility = BarItemVisibility.Always;
                ribbonStatusBar1.Refresh();
            }
        }

        private async void tim_lanlanex_TickAsync(object sender, EventArgs e)
        {
        }



        void FinishSyncLogic(Exception ex)
        {
            
        }

        MATERIAL MapRowToMaterial(DataRow dr)
        {
            // Builds a MATERIAL from a row. mat_code is wrapped in commas, so "A12" becomes
            // ",A12,". A null parentId, mat_price or mat_min becomes 0, mat_number is mat_id as
            // text, and the price goes into mat_price3. mat_id and mat_kind have no null check, so
            // DBNull there makes Convert throw InvalidCastException. The account ids are set to
            // -1, the second-unit factors to 1 and the remaining strings to empty.
            var material = new MATERIAL
            {
                mat_id = Convert.ToInt32(dr["mat_id"]),
                mat_code = $",{dr["mat_code"]},",
                parent_id = dr["parentId"] != DBNull.Value ? Convert.ToInt32(dr["parentId"]) : 0,
                mat_number = dr["mat_id"].ToString(),
                mat_name = dr["mat_name"].ToString(),
                mat_price3 = dr["mat_price"] == DBNull.Value ? 0m : Convert.ToDecimal(dr["mat_price"]),
                mat_unit = dr["mat_unit"].ToString(),
                mat_min = dr["mat_min"] == DBNull.Value ? 0 : Convert.ToInt32(dr["mat_min"]),
                mat_note = dr["mat_note"].ToString(),
                mat_kind = Convert.ToInt32(dr["mat_kind"]),
                image_url = dr["fullimageurl"].ToString(),
                mat_unit2_num = 1,
                mat_unit2_num_display = 1,
                acc_id_goods = -1,
                acc_id_cost = -1,
                acc_id_sell = -1,
                acc_id_undo_sell = -1,
                mat_english = "",
                mat_unit2 = "",
                mat_unit2_code = "",
                mat_type = "",
                mat_print = "",
            };

            return material;
        }


        private void btn_work_ItemClick(object sender, EventArgs e)
        {
            // Each click opens a new frm_Works owned by this form.
            frm_Works frmr = new frm_Works();
            frmr.Show(this);
        }
        private void men_report_account_Click(object sender, EventArgs e)
        {

        }

        private void lnk_report_account_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
                // If an account report is already open it is activated and restored from
                // minimized, and the handler returns. In that case users.update_date is not
                // stamped and the badge is not cleared.
                foreach (Form item in Application.OpenForms)
                {
                    if (item.GetType() == typeof(frm_Account_Report))
                    {
                        item.Activate();
                        if (item.WindowState == FormWindowState.Minimized) item.WindowState = FormWindowState.Normal;
                        return;
                    }
                }

                frm_Account_Report frm = new frm_Account_Report();
                frm.Owner = this;
                frm.Show(this);
                // Stamping users.update_date here means the monitor count in RunWorkerCompleted
                // includes only account changes made after this moment.
                DAL_GENERAL.one_op("update users set update_date=now() where usr_id=" + DAL_GENERAL.Entered_user.usr_id);
            adorner_monitor.Elements.Clear();
        }

      
        private void btn_beta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // frm_beta is a single form that is reused: shown, restored to normal and brought to
            // the front.
            frm_beta.Show();
            frm_beta.WindowState = FormWindowState.Normal;
            frm_beta.BringToFront();
        }

        private void button1_Click(object sender, EventArgs e)
        {
           // Opens a new report form with no owner on each click.
           frm_Report.Form1 f1=new frm_Report.Form1();
            f1.Show();
        }


        private void men_report_bill_winer_Click(object sender, EventArgs e)
        {
            // Stops unless the user has the report_bill_winer permission.
            if (!Program.Has_Prmission("report_bill_winer", true))
                return;
            Parm parm_temp = new Parm();
            try
            {

                // Loads the saved conditions for frm_Cond_Bill_Winer as a '#'-separated string.
                // Index 0 is sal_id, 1 the start date, 3 cur_id, 4 cur_ids, 5 and 6 the bill kind
                // and its name, 7 IDS, 8 cat_name and 9 price_type; index 2 is not read.
                string[] pr1 = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Bill_Winer'")[0]["cond"].ToString().Split('#');
                parm_temp.sal_id = int.Parse(pr1[0]);
                parm_temp.cnt_id = -1;
                parm_temp.end_date = DateTime.Now;
                parm_temp.cur_id = int.Parse(pr1[3]);
                parm_temp.cur_ids = pr1[4];
                // cur_id 0 uses a price of 1. Any other id reads cur_price from the matching
                // dt_cur row.
                if (parm_temp.cur_id == 0)
                    parm_temp.cur_price = 1;
                else
                    parm_temp.cur_price = decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + parm_temp.cur_id)[0]["cur_price"].ToString());
                parm_temp.mat_ids = "";
                parm_temp.mat_serial = "";
                parm_temp.acc_name = "";
                parm_temp.salmane = "";
                parm_temp.bill_kind = pr1[5];
                parm_temp.bill_kind_name = pr1[6];
                parm_temp.IDS = pr1[7];
                parm_temp.cat_name = pr1[8];
                parm_temp.show_cond = true;
                parm_temp.bil_note = "";
                parm_temp.start_date = DateTime.Parse(pr1[1]);
                parm_temp.bil_reminder = -1;
                parm_temp.bil_reminder_date_from = null;
                parm_temp.price_type = int.Parse(pr1[9]);
            }
            catch (Exception)
            {

                // A missing row, too few fields or a parse failure lands here. Fields set before
                // the failure keep their values, and the conditions screen is shown with the
                // configured start date.
                parm_temp.show_cond = true;
                parm_temp.start_date = DAL_GENERAL.current_settings.start_date;

            }
            frm_Bills_Winer frm = new frm_Bills_Winer(parm_temp);
            frm.Owner = this;
            frm.Show(this);
            // Focuses the first form owned by the report form after it is shown. If it owns none,
            // OwnedForms[0] throws.
            frm.OwnedForms[0].Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are disposed only on an
            // explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
