using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Services;
using Google.Apis.Upload;
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Owf.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;


namespace PELRIMEX
{
    /// <summary>
    /// الفورم الرئيسية للبرنامج (النافذة الرئيسية)
    /// تحتوي على جميع القوائم والأزرار الخاصة بفتح الفورمات المختلفة
    /// </summary>
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// التحقق قبل ان تغلق الفورم الرئيسية ولو تم الاغلاق عن طريق x لازم يسال هو يبغا يطلع اصلا ومن خلالها يحذف المستخدم المضاف حلى يكون المستخدم فاضي
        /// </summary>
        /// <param name="e"></param>
        /// <returns>true اذا كان الاغلاق من خال قوائم الخروج اما اذا كانت انت من تقوم باغلاق البرنامج فالقيمة false </returns>
        private bool logout_exit(ref FormClosingEventArgs e)
        {
            bool cancel;
            // Only an X-button close by a logged-in user while the mobile worker is running and
            // not cancelling reaches this check. Logout, exit, a pending cancel or no logged-in
            // user always cancel the close.
            if (bw_mobile.CancellationPending == false && Close_Type != "logout" && Close_Type != "exit" && DAL_GENERAL.Entered_user != null)
            {
                // Here the close is cancelled only for usr_id -1.
                cancel = DAL_GENERAL.Entered_user.usr_id == -1;
            }
            else
            {
                cancel = true;
            }
            if (cancel)
            {
                // Cancelling sets e.Cancel on the caller's own event args, which is why e is
                // passed by ref.
                e.Cancel = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// يعمل بعد انتهاء يعملية الارسال commit به يستقبل اما 
        /// True  نجمح عملية الارسال 
        /// اما False فهذا يعني كان هناك خط في اليعملية تمت مخالفة الشرط
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void bw_backup_email_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            


            try
            {
                // e.Error is set when the background worker threw, and then nothing is uploaded.
                if (e.Error != null)
                {
                }
                else
                {

                        string FolderName = "تداول";
                        string folderId = null;

                        // 1. استخراج التوكن
                        UserCredential credential = await General.AuthenticateAsync();
                        // Builds a new Drive client each run from the freshly authenticated
                        // credential.
                        var service = new DriveService(new BaseClientService.Initializer()
                        {
                            HttpClientInitializer = credential,
                            ApplicationName = "Dalvevo"
                        });

                        // 2. تحديد الوجهة
                        if (!String.IsNullOrWhiteSpace(FolderName))
                        {
                            folderId = await General.FindFolderIdByNameAsync(service, FolderName);

                            // إذا لم يجد الحاوية، قم بإنشائها تلقائياً
                            if (folderId == null)
                            {
                                try
                                {
                                    folderId = await General.CreateFolderAsync(service, FolderName);
                                }
                                catch(Exception ex)
                                {
                                }
                            }
                        }
                        // Uploads destFile1, the file that bw_backup_email_DoWork wrote.
                        await UploadFileAsync(service,this.destFile1 , folderId);
                        // The backup date is saved only after UploadFileAsync returns.
                        // UploadFileAsync returns even when every retry failed, so the date is
                        // saved in that case too.
                        DAL_GENERAL.one_op("update settings set idrive_date= CURRENT_DATE()");
                        // Trims the folder to idrive_max_file files from the settings, after the
                        // new file is already in it.
                        await General.CleanupFolderAsync(service, folderId, DAL_GENERAL.current_settings.idrive_max_file);
                    credential = null;
                        service = null;
                       
                   
                }
            }
            catch (Exception ex)
            {
            }
           
        }

        public class RowData
        {
            /// <summary>
            /// المعرف الفريد للسطر
            /// </summary>
            public string Guid { get; set; }
            /// <summary>
            /// كود الصنف
            /// </summary>
            public string MatCode { get; set; }
            /// <summary>
            /// سعر الحركة
            /// </summary>
            public decimal DetSinglePrice { get; set; }
            /// <summary>
            /// مبلغ البونص
            /// </summary>
            public decimal DetBouns { get; set; }
            /// <summary>
            /// سعر المفرد
            /// </summary>
            public decimal DetPrice { get; set; }
            /// <summary>
            /// تاريخ الفاتورة
            /// </summary>
            public DateTime BilDate { get; set; }
            /// <summary>
            /// رقم الفاتورة
            /// </summary>
            public int BetaId { get; set; }
            /// <summary>
            /// اسم فرع العميل
            /// </summary>
            public string PthName { get; set; }
            /// <summary>
            /// النوع
            /// </summary>
            public string Ty { get; set; }
            /// <summary>
            /// الكمية
            /// </summary>
            public decimal DetQuntity { get; set; }
            /// <summary>
            /// اسم العميل
            /// </summary>
            public string AccName { get; set; }
        }

        async Task UploadFileAsync(DriveService service, string filePath, string parentFolderId)
        {
            var fileMetadata = new Google.Apis.Drive.v3.Data.File
            {
                Name = Path.GetFileName(filePath)
            };

            // With no parent folder id, the file goes to the drive root.
            if (!string.IsNullOrEmpty(parentFolderId))
            {
                // تحديد الوصول إلى الحاوية باستخدام المعرف
                fileMetadata.Parents = new List<string> { parentFolderId };
            }
            using (var stream = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                long lastUpdateBytes = 0;
                var request = service.Files.Create(fileMetadata, stream, "application/octet-stream");
                // Asks Drive to return only the new file's id and no other metadata.
                request.Fields = "id";

                // تفعيل الرفع المجزأ لتحسين الاستقرار
                request.ChunkSize = ResumableUpload.MinimumChunkSize; // 256KB

                // إضافة مراقب للتقدم لتحديث الواجهة
                request.ProgressChanged += progress =>
                {
                    MethodInvoker mi = delegate
                    {
                        if (progress.Status == UploadStatus.Uploading)
                        {
                            // تحديث كل 1 ميجابايت لتقليل العبء على واجهة المستخدم
                            if (progress.BytesSent >= lastUpdateBytes + 1048576)
                            {
                                // Guards the division so a zero-length file never divides by zero.
                                if (stream.Length > 0)
                                {
                                    long percentage = (100 * progress.BytesSent) / stream.Length;
                                }
                                lastUpdateBytes = progress.BytesSent;
                            }
                        }
                        else if (progress.Status == UploadStatus.Completed)
                        {
                            double fileSizeMB = (stream.Length / 1024.0 / 1024.0);
                        }
                    };
                    // ProgressChanged can be raised off the UI thread, so the handler is
                    // marshalled onto the form's thread with Invoke, which blocks until it
                    // finishes.
                    this.Invoke(mi);
                };

                // استخدام حلقة إعادة المحاولة مع Backoff
                int retryCount = 0;
                const int maxRetries = 5;
                IUploadProgress uploadProgress = null;
                // Runs at most five attempts. The loop also exits on success, which is the only
                // way uploadProgress ends up Completed.
                while ((uploadProgress == null || uploadProgress.Status != UploadStatus.Completed) && retryCount < maxRetries)
                {
                    try
                    {
                        uploadProgress = await request.UploadAsync(CancellationToken.None);
                        if (uploadProgress.Status != UploadStatus.Completed)
                        {
                            throw uploadProgress.Exception ?? new InvalidOperationException("Upload failed.");
                        }
                    }
                    catch (Exception ex)
                    {
                        retryCount++;
                        Console.WriteLine($"Error during upload (attempt {retryCount}): {ex.Message}");
                        // حساب التأخير الأسي (2s, 4s, 8s...)
                        int delay = (int)Math.Pow(2, retryCount) * 1000;
                        await Task.Delay(delay);
                    }
                }

                if (uploadProgress?.Status != UploadStatus.Completed)
                {
                    MethodInvoker mi2 = delegate
                    {
                        string errorMessage = uploadProgress?.Exception?.Message ?? "Unknown error.";
                    };
                    this.Invoke(mi2);
                }
            }
        }

        public class AdItem
        {
            /// <summary>
            /// عنوان الإعلان
            /// </summary>
            public string Title { get; set; }
            /// <summary>
            /// صورة الإعلان
            /// </summary>
            public Image Img { get; set; }
            /// <summary>
            /// رابط الإعلان في حالة الضغط عليه
            /// </summary>
            public string Url { get; set; }

            public string link_tiltle { get; set; }
        }

        async Task hb()
        {
            // Monitoring workflows start only when settings state is 1.
            if (DAL_GENERAL.current_settings.state == 1)
            {
                workflowService.start_workflow("msw_error_agent", () => alert_vehices_Monitoring());
                workflowService.start_workflow("acounts_difference", alert_accounts_monitoring);
            }

            // The connection workflow runs only while the window is idle and is stopped otherwise.
            if (this.is_idel)
            {
                workflowService.start_workflow("set_connection_serminal", setConnectionWithSerminal);
            }
            else
            {
                workflowService.stop_workflow("set_connection_serminal");
            }
            if (GENERAL_FORM.Variable_client_server)
            {
                // Starts the local server on port 5000 only in client/server mode, and awaits its
                // start.
                await Program.server.StartAsync(5000);
            }
        }
    }
}
