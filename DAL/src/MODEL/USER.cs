using System.Data;

namespace MODEL
{
    /// <summary>
    /// Holds the user who signed in (DAL_GENERAL.Entered_user): the users row and that user's permissions.
    /// </summary>
    public class USER
    {
        public USER()
        {
        }

        public int usr_id { get; set; }
        public string usr_name { get; set; }
        public string usr_password { get; set; }
        public int? cnt_id { get; set; }
        public int ofr_id { get; set; }
        public string panels { get; set; }
        public DataTable dt_permissions { get; set; }
    }
}
