// Stand-in for Google.Apis.Drive.v3.Data (not served): the metadata records that the backup,
// restore and browse code reads (General.cs, MainForm.DriveBackup.cs, frm_idrive_browse.cs,
// frm_idreive_Restor.cs, frm_Setting.GoogleAccount.cs).
using System;
using System.Collections.Generic;

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string MimeType { get; set; }

        public IList<string> Parents { get; set; }

        public long? Size { get; set; }

        public DateTimeOffset? CreatedTimeDateTimeOffset { get; set; }
    }

    public class FileList
    {
        public IList<File> Files { get; set; }

        public string NextPageToken { get; set; }
    }

    public class User
    {
        public string DisplayName { get; set; }

        public string EmailAddress { get; set; }
    }

    public class About
    {
        public User User { get; set; }
    }
}
