/*
 * Lists the files of a Google Drive folder named "تداول" in an explorer-style grid and lets the
 * user download one or start a restore from it. The constructor starts Fill_FilesAsync, which
 * signs in through General, finds the folder id by name, fetches the folder's file metadata and
 * binds a DataTable to gridControl. Clicking an item opens popupMenu1, whose two entries run the
 * download handler or the restore handler. Both handlers identify the file only by the NAME of the
 * focused row, so the download path looks the folder and file ids up again. DownloadFileAsync
 * streams the file to disk and reports progress on pnl_download through Invoke.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.WinExplorer;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Download;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_idrive_browse : XtraForm
    {
        /// <summary>
        /// The task from Fill_FilesAsync is not awaited, so construction finishes while the Drive
        /// listing continues; failures inside its try block are shown by its own message box.
        /// </summary>
        public frm_idrive_browse()
        {
            InitializeComponent();

            Fill_FilesAsync();
        }

        private void frm_idrive_browse_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The table's column names match the FieldName values of winExplorerView1's columns: NAME
        /// is the item text, DESC the description, GROUP the grouping key and IMAGE the icon.
        /// </summary>
        private async Task Fill_FilesAsync()
        {
            string targetFolderName = "تداول";

            DataTable dt = new DataTable();
            dt.Columns.Add("NAME", typeof(string));
            DataColumn dc = dt.Columns.Add("DESC", typeof(string));
            dt.Columns.Add("GROUP", typeof(string));
            DataColumn dcIndex = dt.Columns.Add("IMAGE", typeof(Image));

            try
            {
                // Authenticate
                UserCredential credential = await General.AuthenticateAsync();

                DriveService service = new DriveService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = "C# WinForms File Lister"
                });

                // You need to get the ID of the target Folder by name first
                string folderId = await General.FindFolderIdByNameAsync(service, targetFolderName);

                if (folderId == null)
                {
                    MessageBox.Show($"لم يتم العثور على المجلد '{targetFolderName}'.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                IList<Google.Apis.Drive.v3.Data.File> files = await ListFilesInFolderAsync(service, folderId);

                // A null or empty listing adds no rows, so the grid is still bound to a table with
                // no rows.
                if (files != null && files.Count > 0)
                {
                    // Invoke runs the row filling on the UI thread; the rows go into dt before dt
                    // is bound to the grid further down.
                    this.Invoke(new MethodInvoker(delegate ()
                    {

                        foreach (Google.Apis.Drive.v3.Data.File file in files)
                        {
                            string size = file.Size.HasValue ? (file.Size.Value / 1024).ToString() : "N/A";
                            DataRow row = dt.NewRow();
                            row["NAME"] = file.Name;
                            // DESC holds the creation time, for example "2023-04-05 14:30", or
                            // null when Drive returns no creation time. GROUP is never set, so
                            // every row falls into one null group.
                            row["DESC"] = file.CreatedTimeDateTimeOffset?.ToString("yyyy-MM-dd HH:mm");
                            // The lower-case name still resolves to the IMAGE column, because
                            // DataTable column lookup falls back to a case-insensitive match when
                            // no exact match exists.
                            row["image"] = Properties.Resources.logo2;
                            dt.Rows.Add(row);
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show($"حدث خطأ: {ex.Message}", "فشل", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Binding comes after the catch, so an exception during the listing still leaves the
            // grid bound to the table with its columns.
            gridControl.DataSource = dt;
            progressPanel2.Visible = false;
        }

        /// <summary>
        /// The query keeps only direct children of folderId that are not in the trash, and Fields
        /// trims each result to the metadata listed. Only one request is sent with PageSize 100, so
        /// at most the first 100 files are returned.
        /// </summary>
        private async Task<IList<Google.Apis.Drive.v3.Data.File>> ListFilesInFolderAsync(DriveService service, string folderId)
        {
            // Request the metadata of the files in the folder
            var fileListRequest = service.Files.List();
            fileListRequest.Q = "'" + folderId + "' in parents and trashed = false";
            fileListRequest.Fields = "files(id, name, size, createdTime, mimeType)";
            fileListRequest.PageSize = 100;

            FileList result = await fileListRequest.ExecuteAsync();
            return result.Files;
        }

        /// <summary>
        /// The destination folder is chosen first; cancelling the dialog does nothing. The grid
        /// rows carry no Drive id, so the folder and then the file are found again by name before
        /// the download.
        /// </summary>
        private async void barButtonItem2_ItemClickAsync(object sender, ItemClickEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            // Show the FolderBrowserDialog.
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                try
                {
                // Authenticate
                UserCredential credential = await General.AuthenticateAsync();

                DriveService service = new DriveService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = "Dalvevo"
                });

                // Step 1: Get selected file name
                string selectedFileName = winExplorerView1.GetDataRow(winExplorerView1.FocusedRowHandle)["NAME"].ToString();

                // The panel is hidden again either by the Completed branch of the progress
                // callback or by the catch below.
                pnl_download.Visible = true;
                string targetFolderName = "تداول";

                // Step 2: Find target folder
                string folderId = await General.FindFolderIdByNameAsync(service, targetFolderName);

                if (folderId == null)
                {
                    MessageBox.Show($"لم يتم العثور على المجلد الهدف '{targetFolderName}'.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lbl_status.Text = "فشل العثور على المجلد.";
                    return;
                }

                // Step 3: Find file inside that folder
                string fileId = await General.FindFileIdInFolderAsync(service, selectedFileName, folderId);

                if (fileId == null)
                {
                    MessageBox.Show($"لم يتم العثور على الملف '{selectedFileName}' داخل المجلد '{targetFolderName}'.", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Step 4: Download the file
                await DownloadFileAsync(service, fileId, folderBrowser.SelectedPath + "\\" + selectedFileName);
                }
                catch (Exception ex)
                {
                    pnl_download.Visible = false;
                    MessageBox.Show($"حدث خطأ: {ex.Message}", "فشل", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// A first request fetches only the size, which the percentage needs; a missing size gives
        /// 0 and suppresses the percentage but not the megabyte label.
        /// </summary>
        private async System.Threading.Tasks.Task DownloadFileAsync(DriveService service, string fileId, string savePath)
        {
            // Get metadata for file size
            var getRequest = service.Files.Get(fileId);
            getRequest.Fields = "size";
            var file = await getRequest.ExecuteAsync();

            long totalSize = file.Size.HasValue ? file.Size.Value : 0;
            long lastUpdateBytes = 0; // track last updated position

            var downloadRequest = service.Files.Get(fileId);
            using (var stream = new FileStream(savePath, FileMode.Create, FileAccess.Write))
            {
                // MediaDownloader can raise this event off the UI thread, so every control update
                // goes through Invoke.
                downloadRequest.MediaDownloader.ProgressChanged += progress =>
                {
                    if (progress.Status == DownloadStatus.Downloading)
                    {
                        // Update every ~2 MB only
                        if (progress.BytesDownloaded >= lastUpdateBytes + 2 * 1024 * 1024) // 2 MB
                        {
                            if (totalSize > 0)
                            {
                                // The product is formed as a long before dividing, so large byte
                                // counts neither overflow nor truncate to zero too early.
                                long percent = (100L * progress.BytesDownloaded) / totalSize;
                                this.Invoke(new Action(() =>
                                {
                                    progressBarControl1.EditValue = (int)percent;
                                }));
                            }

                            double mb = progress.BytesDownloaded / 1024.0 / 1024.0;
                            this.Invoke(new Action(() =>
                            {
                                lbl_status.Text = $"جاري التحميل... {mb:F2} MB";
                            }));

                            lastUpdateBytes = progress.BytesDownloaded;
                        }
                    }
                    else if (progress.Status == DownloadStatus.Completed)
                    {
                        // On completion the bar is set to 100 and the label to the total size, and
                        // the panel is then hidden.
                        this.Invoke(new Action(() =>
                        {
                            progressBarControl1.EditValue = 100;
                            double mb = totalSize / 1024.0 / 1024.0;
                            lbl_status.Text = $"اكتمل التحميل: {mb:F2} MB";

                            pnl_download.Visible = false;
                        }));
                    }
                };

                // Await instead of using Wait() to prevent deadlocks
                var downloadResult = await downloadRequest.DownloadAsync(stream);
                if (downloadResult.Status == DownloadStatus.Failed)
                {
                    // The stream is closed before the partial file is deleted, so the delete does
                    // not meet the open handle; the exception then reaches the caller's catch,
                    // which hides the panel and shows the message.
                    stream.Dispose();
                    System.IO.File.Delete(savePath);
                    throw downloadResult.Exception ?? new IOException("فشل التحميل.");
                }
            }
        }

        /// <summary>
        /// The restore dialog is opened modally with the focused file's name. Only a non-empty
        /// backup_path left on it leads to opening frm_File_Restore with that path.
        /// </summary>
        private async void barButtonItem4_ItemClickAsync(object sender, ItemClickEventArgs e)
        {
            string selectedFileName = winExplorerView1.GetDataRow(winExplorerView1.FocusedRowHandle)["NAME"].ToString();

            frm_idreive_Restor abc = new frm_idreive_Restor(selectedFileName);
            abc.ShowDialog(this);

            if(abc.backup_path != string.Empty)
            {
                frm_File_Restore maindb = new frm_File_Restore(null, abc.backup_path);
                maindb.ShowDialog();
            }
        }

        /// <summary>
        /// Any item click opens the menu at the cursor; the clicked item is then the focused row
        /// that both menu handlers read.
        /// </summary>
        private void winExplorerView1_ItemClick(object sender, WinExplorerViewItemClickEventArgs e)
        {
            popupMenu1.ShowPopup(Control.MousePosition);
        }
    }
}
