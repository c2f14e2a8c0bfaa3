/*
 * Runs a timer-driven sync between the local database, a remote store and a web API, and shows the
 * outcome in the ribbon status bar. Each tick blocks re-entry with isSyncRunning and stops the
 * timer. It then runs DoMyWorkAsync on a pool thread, shows a success or error button based on
 * DAL_GENERAL.sync_result, and restarts the timer. DoMyWorkAsync resets the shared state
 * (sync_result, count_new, must_reolad_balnce), moves bills in a direction that depends on whether
 * this is center 1, pulls products and pushes stock balances through ProcessBulkBalanceUpdate.
 * Background steps reach the progress bar only through UpdateProgress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using MODEL;
using System.Data.Common;
using DevExpress.XtraWaitForm;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using HW_LIB;
using Google.Apis.Drive.v3.Data;
using DevExpress.XtraGrid;
using PELRIMEX;
using DevExpress.XtraBars.Helpers;
using static PELRIMEX.MainForm;
namespace PELRIMEX
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {


        private async void tim_lanlanex_Tick(object sender, EventArgs e)
        {

            // A tick that arrives while a sync is still running does nothing.
            if (isSyncRunning)
            {

                return;
            }

            isSyncRunning = true;
            // The timer stays off for the whole sync so ticks cannot pile up behind a slow run;
            // the finally block turns it back on.
            tim_lanlanex.Enabled = false;

            pro_mobile_status.Visibility = BarItemVisibility.Always;
            pro_mobile_status.EditValue = 0;
            pro_mobile_status.Caption = "بدء المزامنة...";
            btn_mobile_result.Visibility = BarItemVisibility.Never;
            ribbonStatusBar1.Refresh();

            try
            {
                // The sync runs on a pool thread so the form stays responsive. Anything in it that
                // touches a control must be marshalled back to the UI thread with BeginInvoke, as
                // UpdateProgress does.
                await Task.Run(() => DoMyWorkAsync());

                // DoMyWorkAsync empties sync_result at its start, so any text here was added
                // during this run and is treated as errors; the button's Tag keeps that text.
                if (DAL.DAL_GENERAL.sync_result.Length > 0)
                {
                    btn_mobile_result.Tag = DAL.DAL_GENERAL.sync_result;
                    btn_mobile_result.ImageOptions.Image = PELRIMEX.Properties.Resources.attention;
                    btn_mobile_result.Caption = "يوجد اخطاء مزامنة";
                }
                else
                {
                    btn_mobile_result.ImageOptions.Image = PELRIMEX.Properties.Resources.apply_32x32;
                    btn_mobile_result.Caption = "تمت المزامنة بنجاح";
                }

            }
            catch (Exception ex)
            {
                // Only exceptions that escape DoMyWorkAsync reach here, such as an empty dt_center
                // table making Rows[0] throw; failures in the product and balance stage are caught
                // inside DoMyWorkAsync.
                DAL.DAL_GENERAL.sync_result += " Error: " + ex.Message;
                btn_mobile_result.Tag = DAL.DAL_GENERAL.sync_result;
                btn_mobile_result.ImageOptions.Image = PELRIMEX.Properties.Resources.attention;
                btn_mobile_result.Caption = "فشلت المزامنة";
            }
            finally
            {
                // --- This block is guaranteed to run even if an error occurs ---
                pro_mobile_status.Visibility = BarItemVisibility.Never;
                btn_mobile_result.Visibility = BarItemVisibility.Always;


                // Data is reloaded only when a download step set must_reolad_balnce during this
                // run.
                if (must_reolad_balnce) Program.main_form_refernce.Reload_Data();

                // The flag is cleared before the order check below, so that check and the form
                // refresh run outside the re-entry guard.
                isSyncRunning = false;
                tim_lanlanex.Enabled = true;
                pro_mobile_status.EditValue = 0;
                ribbonStatusBar1.Refresh();
            }
            Must_resresh_Lanlanex_Form = false;
            // After the sync, the API is asked for new-order info. For example, if last_new_id is
            // 100 and last_bil_id comes back as 103, the sound plays and open bill forms are
            // refreshed. On the next tick 103 is not greater than 103, so nothing plays.
            DAL.NewOrdersData tr = await DAL.API.GetNewOrdersInfo(DAL.DAL_GENERAL.Mycenter_id);
            if (tr != null)
            {
                coun_order_new = tr.new_orders_count;
                if (tr.last_bil_id > last_new_id)
                {
                    Program.Play_wave("lanlanex");
                    Must_resresh_Lanlanex_Form = true;
                }
                // last_new_id is overwritten even when the returned id is not larger, so it
                // follows the server value in both directions.
                last_new_id = tr.last_bil_id;
            }
            Set_order_lanlanex_count();
            if (Must_resresh_Lanlanex_Form)
            {
                // The open forms are copied to a list first because SearchAsync is awaited inside
                // the loop, and the live OpenForms collection could change during that await.
                List<Form> openForms = Application.OpenForms.Cast<Form>().ToList();
                foreach (Form fr in openForms)
                {
                    if (fr is frm_Lanlanex_bills)
                    {
                        frm_Lanlanex_bills f_com_t = (frm_Lanlanex_bills)fr;
                        f_com_t.set_new_order(coun_order_new);
                        await f_com_t.SearchAsync();
                    }
                }
            }
        }
        /// <summary>
        /// Does the data work for one tick. Its steps run in order: pick the center, prepare local
        /// rows, exchange bills, pull products, then push balances.
        /// </summary>
        private async Task DoMyWorkAsync()
        {
            DAL.DAL_GENERAL.remote_db_name = "solteno_test";
            // The center is the lowest cnt_id in dt_center. With no rows, Rows[0] throws and the
            // whole sync fails in the tick's catch.
            DAL.DAL_GENERAL.Mycenter_id = int.Parse(DAL.DAL_GENERAL.select("select cnt_id from dt_center order by cnt_id").Rows[0][0].ToString());

            count_new = 0;
            DAL.DAL_GENERAL.sync_result = "";
            must_reolad_balnce = false;
            // Every row in the four tables gets a guid before any delete, download or upload step
            // reads them.
            MySqlSync.one_op_local(@"UPDATE `bill` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            MySqlSync.one_op_local(@"UPDATE `bill_details` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            MySqlSync.one_op_local(@"UPDATE `debit` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            MySqlSync.one_op_local(@"UPDATE `debit_details` SET `guid` = UUID() WHERE `guid` IS NULL; ");
            // Detail rows are handled before their parent bills.
            MySqlSync.sync_delete_Lanlanex("bill_details");
            MySqlSync.sync_delete_Lanlanex("bill");

            count_new = 0;
            BeginInvoke(new Action(() => pro_mobile_status.EditValue = 0));
            // The four bill steps report as values 1 to 4 against this maximum.
            BeginInvoke(new Action(() => repositoryItemProgressBar1.Maximum = 4));
            // Center 1 downloads sell bills and uploads output bills; every other center downloads
            // output bills for its own id and uploads sell bills.
            if (DAL.DAL_GENERAL.Mycenter_id == 1)
            {
                int check = MySqlSync.Lanlanex_check_if_NewBill_in_remote("sell", DAL.DAL_GENERAL.Mycenter_id);
                if (check > 0)
                {
                    UpdateProgress(1, "فواتير المبيعات");
                    MySqlSync.Download_Data_lanlanex("bill", "bil_id", 1, "sell");
                    must_reolad_balnce = true;
                    count_new = check;
                }

                // Unlike the bills, sell details are downloaded on every run and always set the
                // reload flag.
                UpdateProgress(2, "تفاصيل فواتير المبيعات");
                MySqlSync.Download_Data_lanlanex("bill_details", "det_id", 1, "sell");
                must_reolad_balnce = true;

                UpdateProgress(3, "فواتير الاخراج");
                MySqlSync.Upload_Data_lanlanex("bill", "bil_id", "output");
                UpdateProgress(4, "تفاصيل فواتير الاخراج");
                MySqlSync.Upload_Data_lanlanex("bill_details", "det_id", "output");

                // Each local sell bill with sync=0 is saved again with CUR_EQUAL set to 1.
                DataTable dtsql = DAL.DAL_GENERAL.select(@"select bil_id from bill where bil_kind='sell' and sync=0");
                foreach (DataRow rw in dtsql.Rows)
                {
                    MODEL.BILL my = DAL.DAL_BILL.BILL_GET_BY_ID(int.Parse(rw["bil_id"].ToString()));
                    my.CUR_EQUAL = 1;
                    bool? ok2 = DAL.DAL_BILL.BILL_UPDATE(my);
                    // A bill is marked sync=1 only when BILL_UPDATE returns true; false or null
                    // leaves it to be retried on the next run.
                    if (ok2 == true) DAL.DAL_GENERAL.one_op(@"update bill set sync=1 where bil_id=" + rw["bil_id"]?.ToString());
                }
            }
            else
            {
                int check = MySqlSync.Lanlanex_check_if_NewBill_in_remote("output", DAL.DAL_GENERAL.Mycenter_id);
                if (check > 0)
                {
                    UpdateProgress(1, "فواتير ادخال");
                    MySqlSync.Download_Data_lanlanex("bill", "bil_id", DAL.DAL_GENERAL.Mycenter_id, "output");
                    count_new = check;
                }
                // On other centers, details are downloaded, and a reload requested, only when the
                // remote side reports changes.
                if (MySqlSync.check_if_changes_remote("bill_details", "det_id") > 0)
                {
                    UpdateProgress(2, "تفاصيل فواتير الادخال");
                    MySqlSync.Download_Data_lanlanex("bill_details", "det_id", DAL.DAL_GENERAL.Mycenter_id, "output");
                    must_reolad_balnce = true;
                }
                UpdateProgress(3, "فواتير المبيعات");
                MySqlSync.Upload_Data_lanlanex("bill", "bil_id", "sell");
                UpdateProgress(4, "تفاصيل فواتير المبيعات");
                MySqlSync.Upload_Data_lanlanex("bill_details", "det_id", "sell");


            }


            try
            {
                var currencies = await DAL.API.GetAllCurrencies();
                // The code reads the second entry, so it needs at least two currencies; that
                // entry's price is written to local currency 1.
                if (currencies != null && currencies.Count > 1)
                {
                    DAL.DAL_GENERAL.one_op($"update dt_currency set cur_price={currencies[1].cur_price} where cur_id=1");
                }
                int itemsToMigrate = 0;
                DataTable localProducts = await DAL.API.GetUnsyncedProducts(DAL.DAL_GENERAL.Mycenter_id);
                // The bar's maximum is replaced by the product count, for example 25 rows gives
                // 0..25; a null table gives 0.
                BeginInvoke(new Action(() => repositoryItemProgressBar1.Maximum = localProducts?.Rows.Count ?? 0));
                if (localProducts != null)
                {
                    foreach (DataRow row in localProducts.Rows)
                    {
                        try
                        {
                            // The counter is pre-incremented, so the first product shows as 1 and
                            // the last one equals the maximum.
                            UpdateProgress( ++itemsToMigrate, "المواد");
                            MATERIAL material = this.MapRowToMaterial(row);
                            int cloud_id = int.Parse(row["mat_id"].ToString());

                            // A product flagged as deleted is removed remotely and locally only if
                            // no bill_details row uses it. If it is still referenced, it is kept
                            // and only reported as synced.
                            if (row["is_deleted"] != DBNull.Value && (bool)row["is_deleted"])
                            {
                                DataTable dt = DAL.DAL_GENERAL.select($"select mat_id from bill_details where mat_id={cloud_id}");
                                if (dt.Rows.Count == 0)
                                {
                                    DAL.StatusResponse resp = await DAL.API.DeleteProduct(cloud_id);
                                    if (resp.success) DAL.DAL_GENERAL.one_op($"delete from material where mat_id={cloud_id}");
                                }
                                else await DAL.API.UpdateProductSyncAsync(cloud_id, DAL.DAL_GENERAL.Mycenter_id);

                            }
                            else
                            {
                                // -1 marks "nothing saved"; it changes only on a successful add or
                                // update.
                                int? localId = -1;
                                DataTable dt = DAL.DAL_GENERAL.select($"select mat_id from material where mat_id={cloud_id}");
                                // The insert-or-update choice depends on whether the cloud id
                                // already exists locally. If Material_Update returns null, .Value
                                // throws and the product is skipped by the catch below.
                                if (dt.Rows.Count == 0)  localId = DAL.DAL_MATERIAL.Material_Add(material);
                                 else if (DAL.DAL_MATERIAL.Material_Update(material).Value) localId = 1;
                                // The API is told the product is synced only after the local save
                                // succeeded.
                                if (localId != null && localId != -1)
                                {
                                    await DAL.API.UpdateProductSyncAsync(cloud_id, DAL.DAL_GENERAL.Mycenter_id);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Log the error for this specific product but continue with the others
                            Console.WriteLine($"Error processing product {row["mat_id"]}: {ex.Message}");
                        }
                    }
                }

                // 3. Handle Balances in a Bulk Operation
                await ProcessBulkBalanceUpdate();
            
        }
            catch (Exception ex)
            {
                // Errors caught here are only shown in a message box. They are not added to
                // sync_result and are not rethrown, so the tick still reports success.
                MessageBox.Show("حدث خطأ غير متوقع أثناء المزامنة: " + ex.Message);
            }
        }
        // --- HELPER METHODS FOR YOUR BACKGROUND SYNC LOGIC ---



        private async Task ProcessBulkBalanceUpdate()
        {
            // Sends all pending balances in one API call. With no rows, no call is made.
            DataTable localBalances = DAL.DAL_GENERAL.select("select mat_id, mat_balance from vw_material_balance where sync=0");
            if (localBalances.Rows.Count > 0)
            {
                var balancesToUpdate = new List<DAL.BulkUpdateItem>();
                var syncedIds = new List<string>();
                // Prepare the data for the bulk update
                foreach (DataRow row in localBalances.Rows)
                {
                    // Each balance is sent under this center's id as the store id.
                    balancesToUpdate.Add(new DAL.BulkUpdateItem
                    {
                        mat_id = Convert.ToInt32(row["mat_id"]),
                        str_id = DAL.DAL_GENERAL.Mycenter_id,
                        quantity = Convert.ToDecimal(row["mat_balance"])
                    });
                    syncedIds.Add(row["mat_id"].ToString());
                }

                // 3. CALL THE API ONCE with all the data
                var result = await DAL.API.BulkUpdateBalance(balancesToUpdate);

                // 4. Update the local sync status
                if (result.success)
                {
                    // Create a comma-separated string of all the product IDs
                    string idList = string.Join(",", syncedIds);
                    // For ids 5 and 9 the statement becomes "in(5,9)". Nothing is updated locally
                    // if the API reports failure.
                    DAL.DAL_GENERAL.one_op("update material set sync=0 where mat_id in(" + idList + ")");
                }
            }

        }

        /// <summary>
        /// Applies the same result display as the tick handler, first appending the message of an
        /// optional exception to sync_result.
        /// </summary>
        private void Show_sync_result(Exception ex)
        {


            pro_mobile_status.Visibility = BarItemVisibility.Never;
            btn_mobile_result.Visibility = BarItemVisibility.Always;
            // A null exception leaves sync_result unchanged.
            if (ex != null) DAL.DAL_GENERAL.sync_result += ex.Message;
            if (DAL.DAL_GENERAL.sync_result.Length > 0)
            {
                btn_mobile_result.Tag = DAL.DAL_GENERAL.sync_result;
                btn_mobile_result.ImageOptions.Image = Properties.Resources.attention;
                btn_mobile_result.Caption = "يوجد اخطاء مزامنة";
            }
            else
            {
                btn_mobile_result.ImageOptions.Image = Properties.Resources.apply_32x32;
                btn_mobile_result.Caption = "تمت المزامنة بنجاح";
            }
            if (must_reolad_balnce) Program.main_form_refernce.Reload_Data();
            ribbonStatusBar1.Refresh();


        }

        /// <summary>
        /// Sets the progress caption and value from any thread. Off the UI thread the change is
        /// queued with BeginInvoke, so it shows later and in call order.
        /// </summary>
        private void UpdateProgress(int value, string text)
        {
            if (InvokeRequired)
                BeginInvoke(new Action(() => { pro_mobile_status.Caption = text; pro_mobile_status.EditValue = value; }));
            else
            {
                pro_mobile_status.Caption = text; 
                pro_mobile_status.EditValue = value;
            }
            
        }
    }
}
