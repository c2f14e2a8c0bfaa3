/*
 * Downloads a named backup file from a Drive folder, decompresses it and hands the result to the
 * caller through a small progress form. When the form loads, the Load handler authenticates, finds
 * the folder by name and then the file inside it, and calls DownloadFileAsync, which updates the
 * progress bar and label. The downloaded data is gzip-decompressed into a temporary .tad file, and
 * its path is stored in backup_path just before the form closes. A caller reads backup_path after
 * the form closes; it stays null when any step fails.
 */
#region Using Directives
using DevExpress.XtraEditors;

using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Download;
using Google.Apis.Services;
using Islam.File;

using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression; // **هام:** لإزالة الضغط
using System.Threading.Tasks;
using System.Windows.Forms;


#endregion

namespace PELRIMEX
{
    public class frm_idreive_Restor : DevExpress.XtraEditors.XtraForm
    {
        private BackgroundWorker bw_restore;
        private System.Windows.Forms.Timer timer1;
        private ProgressBarControl progressBarControl1;
        private LabelControl lbl_status;
        private string idrive_file = null;
        /// <summary>
        /// Set only after a successful download and decompression, so null tells the caller that no
        /// backup file is available.
        /// </summary>
        public string backup_path = null;
        private System.ComponentModel.IContainer components = null;

        public frm_idreive_Restor(string idrive_file)
        {
            InitializeComponent();

            this.idrive_file = idrive_file; // اسم الملف المطلوب
        }

        /// <summary>
        /// Uses two requests against the same file id: the first fetches only the size, which the
        /// percentage needs, and the second streams the content into savePath.
        /// </summary>
        private async Task DownloadFileAsync(DriveService service, string fileId, string savePath)
        {
            var getRequest = service.Files.Get(fileId);
            getRequest.Fields = "size"; // نحتاج لحجم الملف لحساب النسبة
            var fileMetadata = await getRequest.ExecuteAsync();
            // If Drive reports no size, totalSize is 0. The percentage step is then skipped, and
            // the completion text shows 0.00 MB.
            long totalSize = fileMetadata.Size ?? 0L;

            // متغير لتخزين آخر حجم تم عرضه
            long lastUpdateBytes = 0;

            // 2. إعداد طلب التحميل
            var request = service.Files.Get(fileId);

            // FileMode.Create overwrites the existing temporary file, and the using block closes
            // it before the caller opens it again for decompression.
            using (var stream = new System.IO.FileStream(savePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                // 3. ربط حدث التقدم (Progress Changed)
                request.MediaDownloader.ProgressChanged += (IDownloadProgress progress) =>
                {
                    // استخدام Invoke لضمان تحديث Label على Thread الخاص بالـ UI
                    this.Invoke((MethodInvoker)(() =>
                    {
                        // التحقق من أن التحميل جارٍ (Downloading) أو مكتمل (Completed)
                        if (progress.Status == DownloadStatus.Downloading)
                        {
                            // ** 1. حل مشكلة السرعة: التحديث فقط بعد تحميل 2MB إضافية (تقليل عدد مرات التحديث)**
                            if (progress.BytesDownloaded < lastUpdateBytes + (2L * 1024 * 1024)) // يمكن تعديل 2MB للحجم المرغوب
                            {
                                // lastUpdateBytes starts at 0, so the first UI update happens once
                                // 2 MB has arrived, and each later update needs 2 MB more than the
                                // last one shown.
                                return;
                            }

                            // حساب النسبة المئوية
                            if (totalSize > 0)
                            {
                                // Multiplying before dividing keeps integer precision, and the
                                // long type avoids overflow. Example: 3,145,728 of 10,485,760
                                // bytes gives 314,572,800 / 10,485,760 = 30.
                                long percent = (100L * progress.BytesDownloaded) / totalSize;
                                progressBarControl1.EditValue = (int)percent; // EditValue هو من يمثل القيمة المعروضة في ProgressBar
                            }

                            // حساب الحجم المحمل بالميجابايت
                            double downloadedMb = (double)progress.BytesDownloaded / 1024 / 1024;
                            lbl_status.Text = $"جاري التحميل... {downloadedMb:F2} MB";

                            // تحديث آخر حجم تم عرضه
                            lastUpdateBytes = progress.BytesDownloaded;
                        }
                        else if (progress.Status == DownloadStatus.Completed)
                        {
                            // ** 3. ضمان إكمال شريط التقدم**
                            progressBarControl1.EditValue = 100;

                            // الحجم النهائي
                            double finalMb = (double)totalSize / 1024 / 1024;
                            lbl_status.Text = $"اكتمل التحميل: {finalMb:F2} MB";
                        }
                    }));
                };

                // 4. تنفيذ التحميل
                var result = await request.DownloadAsync(stream);
                if (result.Status == DownloadStatus.Failed)
                {
                    // The exception leaves the method and reaches the catch in the Load handler,
                    // which reports it.
                    throw result.Exception ?? new IOException("Download failed.");
                }
            }
        }

        /// <summary>
        /// An async void event handler, so every failure must be handled by its own catch. The form
        /// closes only on the full success path; on a missing folder or file, or on an error, it
        /// stays open with backup_path left null.
        /// </summary>
        private async void frm_File_Restore_Idrive_LoadAsync(object sender, EventArgs e)
        {
            // استخدام Path.GetTempFileName() للحصول على مسار ملف

            string downloaded_file = Path.GetTempFileName();
            // تغيير الامتداد إلى .ZIP
            File.Move(downloaded_file, Path.ChangeExtension(downloaded_file, "ZIP"));
            // The variable must follow the rename, because the .tmp file created by
            // GetTempFileName no longer exists under its old name.
            downloaded_file = Path.ChangeExtension(downloaded_file, "ZIP");

            try
            {
                var credential = await General.AuthenticateAsync();

                // إنشاء Drive Service
                var service = new DriveService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = "Dalvevo",
                });

                // اسم المجلد الهدف
                string folderName = "تداول";
                var folderId = await General.FindFolderIdByNameAsync(service, folderName);
                // A missing folder ends the process here, with no download attempted.
                if (folderId == null)
                {
                    MessageBox.Show($"لم يتم العثور على المجلد الهدف '{folderName}'.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lbl_status.Text = "فشل العثور على المجلد.";

                }
                else
                {
                    // 2. البحث عن ID الملف المراد تنزيله داخل المجلد
                    var fileId = await General.FindFileIdInFolderAsync(service, this.idrive_file, folderId);
                    if (fileId == null)
                    {
                        MessageBox.Show($"لم يتم العثور على الملف '{this.idrive_file}' داخل المجلد '{folderName}'.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // 3. تنزيل الملف
                        await DownloadFileAsync(service, fileId, downloaded_file);

                        lbl_status.Text = "اكتمل التحميل بنجاح!";

                        // **********     ازاله الضغط عن الملف    **********
                        // 1. تحديد مسار الملف المؤقت لفك الضغط
                        string extractedFilePath = Path.GetTempFileName();
                        File.Move(extractedFilePath, Path.ChangeExtension(extractedFilePath, "tad"));
                        // Same rename pattern as the download file, giving the decompressed output
                        // a .tad extension.
                        extractedFilePath = Path.ChangeExtension(extractedFilePath, "tad");
                        // 2. تنفيذ فك الضغط
                        FileStream originalFileStream = File.Open(downloaded_file, FileMode.Open);
                        FileStream decompressedFileStream = File.Create(extractedFilePath);
                        // The content is read as a single gzip stream, not as a zip archive,
                        // whatever the .ZIP extension suggests. Data that is not gzip makes CopyTo
                        // throw, and the catch below handles it.
                        GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress);
                        // نسخ البيانات من الملف المضغوط إلى الملف الجديد
                        decompressionStream.CopyTo(decompressedFileStream);
                        originalFileStream.Close();
                        decompressedFileStream.Close();
                        // ********   تم ازاله الضغط بنجاح عن الملف  ********

                        // 4. تمرير مسار النسخة الاحتياطية
                        this.backup_path = extractedFilePath;

                        // backup_path is assigned before Close, so it is already set when the
                        // caller resumes after the form closes.
                        this.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the message is shown; the form stays open and backup_path keeps its
                // previous value.
                MessageBox.Show("حدث خطأ: " + ex.Message, "فشل", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components holds timer1, so disposing the container also releases the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks the Load event to the restore handler, so the download starts as soon as the form
        /// is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bw_restore = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbl_status = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 49);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(368, 22);
            this.progressBarControl1.TabIndex = 89014;
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(32, 15);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(230, 17);
            this.lbl_status.TabIndex = 89015;
            this.lbl_status.Text = "تنزيل الملف من السحابة...يرجى الانتظار";
            // 
            // frm_idreive_Restor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 113);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.progressBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_idreive_Restor";
            this.Opacity = 0.98D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تحميل ملف النسخة الاحتياطية";
            this.Load += new System.EventHandler(this.frm_File_Restore_Idrive_LoadAsync);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
