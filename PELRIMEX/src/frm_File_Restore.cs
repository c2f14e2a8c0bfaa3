/*
 * The constructor keeps the target name and file and shows them in the labels. The restore button
 * calls the static Restore, taking a fresh name from frm_File_New.New_DB_Name when none was given,
 * and then reports either success or the exception message. Restore checks the text, drops and
 * re-creates the database, and then hands the script to frm_File_New.Run_Script.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// Restores a .tad backup (the SQL script frm_File_Backup writes) into the named company, whose
    /// database is emptied first, or, with no name, into a new company of the list.
    /// </summary>
    public partial class frm_File_Restore : DevExpress.XtraEditors.XtraForm
    {
        string db_name;
        string file;

        public frm_File_Restore(string db_name, string file)
        {
            InitializeComponent();
            this.db_name = db_name;
            this.file = file;
            lbl_file.Text = file;
            if (db_name == null)
                lbl_target.Text = "الى ملف جديد";
            else
                lbl_target.Text = "الى الملف: " + db_name + " (ستحذف بياناته الحالية)";
        }

        private void btn_restore_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // New_DB_Name is called only when db_name is null, and only at the moment of the
                // click.
                Restore(db_name ?? frm_File_New.New_DB_Name(), file);
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box appears. The form stays open and
                // DialogResult is left unset, so the caller does not get OK.
                Cursor = Cursors.Default;
                Program.Message_Error(this, ex.Message);
                return;
            }
            Cursor = Cursors.Default;
            Program.Message_information(this, "تمت استعادة النسخة الاحتياطية");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Makes db_name anew from a .tad file.</summary>
        public static void Restore(string db_name, string file)
        {
            string sql = File.ReadAllText(file);
            // Any text that contains CREATE TABLE passes this check. A rejected file throws here,
            // before anything is dropped.
            if (!sql.Contains("CREATE TABLE"))
                throw new InvalidDataException("الملف ليس نسخة احتياطية: " + file);
            // Backticks in the name are doubled so the quoted identifier cannot end early; for
            // example, a`b becomes `a``b`.
            string db = "`" + db_name.Replace("`", "``") + "`";
            // The drop runs before the script. If Run_Script throws, the database stays new and
            // unfilled or partly filled, and the exception reaches the caller.
            frm_File_New.Server_Execute("DROP DATABASE IF EXISTS " + db);
            frm_File_New.Server_Execute("CREATE DATABASE " + db + " CHARACTER SET utf8mb4");
            frm_File_New.Run_Script(db_name, sql);
        }
    }
}
