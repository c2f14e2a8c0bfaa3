using System;
using System.Windows.Forms;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// The backup made on exit when one is due: the open company is written to the automatic
    /// backup folder of the settings (backup_auto_path), and backup_date is moved on. With no
    /// folder set there is nothing to do.
    /// </summary>
    public partial class frm_backup_auto : DevExpress.XtraEditors.XtraForm
    {
        public frm_backup_auto()
        {
            InitializeComponent();
        }

        private void frm_backup_auto_Shown(object sender, EventArgs e)
        {
            string folder = DAL_GENERAL.current_settings.backup_auto_path;
            if (!string.IsNullOrEmpty(folder))
            {
                Refresh();
                Cursor = Cursors.WaitCursor;
                string dbName = DAL_GENERAL.current_settings.name;
                for (int i = 2000; i < 2090; i++)
                    dbName = dbName.Replace(i.ToString(), "");
                string output = folder.Replace("#", "\\") + @"\" + dbName + " Date " + DateTime.Now.ToString("yyyy_MM_dd") + " Time " + DateTime.Now.ToString("hh_mm") + ".TAD";
                try
                {
                    frm_File_Backup.Backup(DAL_GENERAL.db_name, output);
                    DateTime now = DateTime.Now;
                    DAL_GENERAL.one_op("update settings set backup_date=@parm1", now);
                    DAL_GENERAL.current_settings.backup_date = now;
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    Program.Message_Error(this, ex.Message);
                }
            }
            Close();
        }
    }
}
