namespace PELRIMEX
{
    /// <summary>
    /// The Drive link's two status texts, as frm_Setting last set them when it checked the connection
    /// (DAL_GENERAL.from_1drive_status and from_3drive_status).
    /// </summary>
    static class IDrive_Status
    {
        public static string AbsolutePath;
    }

    static class IDrive_Status2
    {
        public static string AbsolutePath;
    }
}
