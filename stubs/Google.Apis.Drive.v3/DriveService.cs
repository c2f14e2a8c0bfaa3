// Stand-in for Google.Apis.Drive.v3 (the Google Drive client, not served), written from the
// backup, restore and browse code (General.cs, MainForm.DriveBackup.cs, frm_idrive_browse.cs,
// frm_idreive_Restor.cs, frm_Setting.GoogleAccount.cs). The Drive is a local folder: the environment
// setting PELRIMEX_DRIVE_FOLDER names it, else <local application data>/PELRIMEX/Drive. A Drive
// folder is a directory and a Drive file a file in it; an id is the path below that folder
// ("root" for the folder itself). Files.List answers the query forms the code writes (name =,
// mimeType = / != the folder type, 'id' in parents, trashed = false, joined by "and"), with
// paging; Create, Get (metadata and download, with progress) and Delete work on the folder.
// Sign-in is not part of it: the credential handed in is kept and not used.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Download;
using Google.Apis.Services;
using Google.Apis.Upload;
using DriveFile = Google.Apis.Drive.v3.Data.File;

namespace Google.Apis.Drive.v3
{
    public class DriveService
    {
        public static class Scope
        {
            public const string Drive = "https://www.googleapis.com/auth/drive";
        }

        public DriveService(BaseClientService.Initializer initializer)
        {
            // The initializer and its credential are ignored, and nothing goes over the network.
            // The Google client signs each request with that credential.
            Files = new FilesResource(new LocalDrive(RootFolder()));
            About = new AboutResource();
        }

        public FilesResource Files { get; }

        public AboutResource About { get; }

        private static string RootFolder()
        {
            string folder = Environment.GetEnvironmentVariable("PELRIMEX_DRIVE_FOLDER");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PELRIMEX", "Drive");
            Directory.CreateDirectory(folder);
            return folder;
        }
    }

    public class AboutResource
    {
        public GetRequest Get() => new GetRequest();

        public class GetRequest
        {
            public string Fields { get; set; }

            /// <summary>The local Drive has an owner name but no e-mail address.</summary>
            public Task<Data.About> ExecuteAsync()
            {
                return Task.FromResult(new Data.About { User = new Data.User { DisplayName = Environment.UserName } });
            }
        }
    }

    /// <summary>The local folder that holds the Drive's files.</summary>
    internal class LocalDrive
    {
        public const string FolderMimeType = "application/vnd.google-apps.folder";
        public const string RootId = "root";

        private readonly string root;

        public LocalDrive(string root)
        {
            this.root = Path.GetFullPath(root);
        }

        /// <summary>The full path of an id; throws when the id does not name a place inside the folder.</summary>
        public string PathOf(string id)
        {
            if (string.IsNullOrEmpty(id) || id == RootId)
                return root;
            string path = Path.GetFullPath(Path.Combine(root, id.Replace('/', Path.DirectorySeparatorChar)));
            if (!path.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                throw new ArgumentException("Invalid file id: " + id);
            return path;
        }

        public string IdOf(string path)
        {
            return path.Length == root.Length ? RootId : path.Substring(root.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
        }

        /// <summary>
        /// CreatedTimeDateTimeOffset is taken from the last write time, so a file written again
        /// later reports the later time. Drive's createdTime stays the moment the file was made.
        /// </summary>
        public DriveFile Describe(string path)
        {
            string parent = Path.GetDirectoryName(path);
            bool folder = Directory.Exists(path);
            DriveFile file = new DriveFile
            {
                Id = IdOf(path),
                Name = Path.GetFileName(path),
                MimeType = folder ? FolderMimeType : "application/octet-stream",
                Parents = new List<string> { IdOf(parent) },
                CreatedTimeDateTimeOffset = new DateTimeOffset(folder ? Directory.GetLastWriteTimeUtc(path) : System.IO.File.GetLastWriteTimeUtc(path))
            };
            if (!folder)
                file.Size = new FileInfo(path).Length;
            return file;
        }

        public DriveFile Find(string id)
        {
            string path = PathOf(id);
            if (!System.IO.File.Exists(path) && !Directory.Exists(path))
                throw new FileNotFoundException("File not found: " + id);
            return Describe(path);
        }

        public IEnumerable<string> AllEntries()
        {
            return Directory.EnumerateFileSystemEntries(root, "*", SearchOption.AllDirectories).OrderBy(p => p, StringComparer.Ordinal);
        }

        /// <summary>The place for a new file: under its first parent, else at the top.</summary>
        public string NewPath(DriveFile meta)
        {
            string parent = meta.Parents != null && meta.Parents.Count > 0 ? PathOf(meta.Parents[0]) : root;
            if (!Directory.Exists(parent))
                throw new DirectoryNotFoundException("Parent folder not found: " + meta.Parents[0]);
            string name = meta.Name ?? "Untitled";
            if (name.IndexOfAny(new[] { '/', '\\' }) >= 0 || name == "." || name == "..")
                throw new ArgumentException("Invalid file name: " + name);
            return Path.Combine(parent, name);
        }
    }

    public class FilesResource
    {
        private readonly LocalDrive drive;

        internal FilesResource(LocalDrive drive)
        {
            this.drive = drive;
        }

        public ListRequest List() => new ListRequest(drive);

        public GetRequest Get(string fileId) => new GetRequest(drive, fileId);

        public CreateRequest Create(DriveFile body) => new CreateRequest(drive, body);

        /// <summary>
        /// contentType is ignored, so an uploaded file is later described as
        /// application/octet-stream. Drive stores the MIME type it was given.
        /// </summary>
        public CreateMediaUpload Create(DriveFile body, Stream stream, string contentType) => new CreateMediaUpload(drive, body, stream);

        public DeleteRequest Delete(string fileId) => new DeleteRequest(drive, fileId);

        public class ListRequest
        {
            private static readonly Regex Quoted = new Regex(@"^'((?:\\.|[^'\\])*)'$");
            private static readonly Regex Compare = new Regex(@"^(name|mimeType)\s*(=|!=)\s*('(?:\\.|[^'\\])*')$");
            private static readonly Regex InParents = new Regex(@"^('(?:\\.|[^'\\])*')\s+in\s+parents$");
            private static readonly Regex Trashed = new Regex(@"^trashed\s*=\s*(true|false)$");

            private readonly LocalDrive drive;

            internal ListRequest(LocalDrive drive)
            {
                this.drive = drive;
            }

            public string Q { get; set; }

            public string Spaces { get; set; }

            /// <summary>
            /// Fields and Spaces are ignored: each match comes back with every field this stub
            /// fills, while Drive returns only the fields named in Fields.
            /// </summary>
            public string Fields { get; set; }

            public int? PageSize { get; set; }

            public string PageToken { get; set; }

            public Task<Data.FileList> ExecuteAsync()
            {
                return Task.Run(() =>
                {
                    List<Func<DriveFile, bool>> tests = Parse(Q);
                    List<DriveFile> matches = drive.AllEntries().Select(drive.Describe).Where(f => tests.All(t => t(f))).ToList();
                    int start = string.IsNullOrEmpty(PageToken) ? 0 : int.Parse(PageToken);
                    int size = PageSize ?? 100;
                    return new Data.FileList
                    {
                        Files = matches.Skip(start).Take(size).ToList(),
                        NextPageToken = start + size < matches.Count ? (start + size).ToString() : null
                    };
                });
            }

            /// <summary>One test per "and"-joined term of the query.</summary>
            private static List<Func<DriveFile, bool>> Parse(string q)
            {
                List<Func<DriveFile, bool>> tests = new List<Func<DriveFile, bool>>();
                foreach (string term in SplitAnd(q ?? ""))
                {
                    Match m;
                    if ((m = Compare.Match(term)).Success)
                    {
                        string field = m.Groups[1].Value, value = Unquote(m.Groups[3].Value);
                        bool equal = m.Groups[2].Value == "=";
                        tests.Add(f => (field == "name" ? f.Name : f.MimeType) == value == equal);
                    }
                    else if ((m = InParents.Match(term)).Success)
                    {
                        string parent = Unquote(m.Groups[1].Value);
                        tests.Add(f => f.Parents.Contains(parent));
                    }
                    else if ((m = Trashed.Match(term)).Success)
                    {
                        // The local folder keeps no trash: nothing is trashed.
                        bool trashed = m.Groups[1].Value == "true";
                        tests.Add(f => !trashed);
                    }
                    else
                        throw new ArgumentException("Invalid query term: " + term);
                }
                return tests;
            }

            private static IEnumerable<string> SplitAnd(string q)
            {
                StringBuilder term = new StringBuilder();
                bool quoted = false;
                for (int i = 0; i < q.Length; i++)
                {
                    char c = q[i];
                    if (quoted && c == '\\' && i + 1 < q.Length)
                    {
                        term.Append(c).Append(q[++i]);
                        continue;
                    }
                    if (c == '\'')
                        quoted = !quoted;
                    if (!quoted && string.Compare(q, i, " and ", 0, 5, StringComparison.Ordinal) == 0)
                    {
                        yield return term.ToString().Trim();
                        term.Clear();
                        i += 4;
                        continue;
                    }
                    term.Append(c);
                }
                if (term.ToString().Trim().Length > 0)
                    yield return term.ToString().Trim();
            }

            private static string Unquote(string quoted)
            {
                string inner = Quoted.Match(quoted).Groups[1].Value;
                return Regex.Replace(inner, @"\\(.)", "$1");
            }
        }

        public class GetRequest
        {
            private readonly LocalDrive drive;
            private readonly string fileId;

            internal GetRequest(LocalDrive drive, string fileId)
            {
                this.drive = drive;
                this.fileId = fileId;
            }

            public string Fields { get; set; }

            public MediaDownloader MediaDownloader { get; } = new MediaDownloader();

            public Task<DriveFile> ExecuteAsync()
            {
                return Task.Run(() => drive.Find(fileId));
            }

            /// <summary>Copies the file's content into the stream, reporting progress as it goes.</summary>
            public Task<IDownloadProgress> DownloadAsync(Stream stream)
            {
                return Task.Run<IDownloadProgress>(() =>
                {
                    Progress progress = new Progress();
                    try
                    {
                        using (FileStream source = System.IO.File.OpenRead(drive.PathOf(fileId)))
                        {
                            byte[] buffer = new byte[MediaDownloader.ChunkSize];
                            int read;
                            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                stream.Write(buffer, 0, read);
                                progress.Bytes += read;
                                progress.DownloadStatus = DownloadStatus.Downloading;
                                MediaDownloader.Raise(progress);
                            }
                        }
                        progress.DownloadStatus = DownloadStatus.Completed;
                    }
                    catch (Exception ex)
                    {
                        progress.DownloadStatus = DownloadStatus.Failed;
                        progress.Exception = ex;
                    }
                    MediaDownloader.Raise(progress);
                    return progress;
                });
            }
        }

        public class CreateRequest
        {
            private readonly LocalDrive drive;
            private readonly DriveFile body;

            internal CreateRequest(LocalDrive drive, DriveFile body)
            {
                this.drive = drive;
                this.body = body;
            }

            public string Fields { get; set; }

            /// <summary>Creates the folder (or an empty file) that the metadata describes.</summary>
            public Task<DriveFile> ExecuteAsync()
            {
                return Task.Run(() =>
                {
                    string path = drive.NewPath(body);
                    // Creating again under an existing name reuses the folder or truncates the
                    // file to empty. Drive allows several files and folders of the same name in
                    // one parent and makes a new one each time.
                    if (body.MimeType == LocalDrive.FolderMimeType)
                        Directory.CreateDirectory(path);
                    else
                        System.IO.File.WriteAllBytes(path, new byte[0]);
                    return drive.Describe(path);
                });
            }
        }

        public class CreateMediaUpload
        {
            private readonly LocalDrive drive;
            private readonly DriveFile body;
            private readonly Stream content;

            internal CreateMediaUpload(LocalDrive drive, DriveFile body, Stream content)
            {
                this.drive = drive;
                this.body = body;
                this.content = content;
            }

            public string Fields { get; set; }

            public int ChunkSize { get; set; } = 10 * 1024 * 1024;

            public event Action<IUploadProgress> ProgressChanged;

            /// <summary>Writes the content into the Drive folder chunk by chunk, reporting progress; a file of the same name there is replaced.</summary>
            public Task<IUploadProgress> UploadAsync(CancellationToken cancellationToken)
            {
                return Task.Run<IUploadProgress>(() =>
                {
                    Progress progress = new Progress();
                    try
                    {
                        string path = drive.NewPath(body);
                        if (content.CanSeek)
                            content.Position = 0;
                        // Drive would add a second file of the same name beside the first rather
                        // than overwrite it.
                        using (FileStream target = System.IO.File.Create(path))
                        {
                            byte[] buffer = new byte[Math.Max(ChunkSize, 1)];
                            int read;
                            while ((read = content.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                cancellationToken.ThrowIfCancellationRequested();
                                target.Write(buffer, 0, read);
                                progress.Bytes += read;
                                progress.UploadStatus = UploadStatus.Uploading;
                                ProgressChanged?.Invoke(progress);
                            }
                        }
                        progress.UploadStatus = UploadStatus.Completed;
                    }
                    catch (Exception ex)
                    {
                        progress.UploadStatus = UploadStatus.Failed;
                        progress.Exception = ex;
                    }
                    ProgressChanged?.Invoke(progress);
                    return progress;
                }, cancellationToken);
            }
        }

        public class DeleteRequest
        {
            private readonly LocalDrive drive;
            private readonly string fileId;

            internal DeleteRequest(LocalDrive drive, string fileId)
            {
                this.drive = drive;
                this.fileId = fileId;
            }

            public Task<string> ExecuteAsync()
            {
                return Task.Run(() =>
                {
                    string path = drive.PathOf(fileId);
                    if (path == drive.PathOf(LocalDrive.RootId))
                        throw new ArgumentException("The root folder cannot be deleted.");
                    if (Directory.Exists(path))
                        Directory.Delete(path, true);
                    else if (System.IO.File.Exists(path))
                        System.IO.File.Delete(path);
                    else
                        throw new FileNotFoundException("File not found: " + fileId);
                    return "";
                });
            }
        }

        /// <summary>Progress of one upload or download.</summary>
        private class Progress : IUploadProgress, IDownloadProgress
        {
            public long Bytes;
            public UploadStatus UploadStatus;
            public DownloadStatus DownloadStatus;

            public Exception Exception { get; set; }

            UploadStatus IUploadProgress.Status => UploadStatus;

            long IUploadProgress.BytesSent => Bytes;

            DownloadStatus IDownloadProgress.Status => DownloadStatus;

            long IDownloadProgress.BytesDownloaded => Bytes;
        }
    }

    public class MediaDownloader
    {
        internal const int ChunkSize = 10 * 1024 * 1024;

        public event Action<IDownloadProgress> ProgressChanged;

        internal void Raise(IDownloadProgress progress) => ProgressChanged?.Invoke(progress);
    }
}
