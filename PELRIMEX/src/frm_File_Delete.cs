/*
 * Asks before dropping a whole company database, showing a warning icon and the database name. The
 * DROP runs only when the delete button is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// Deletes a company's database once the user confirms; the caller reads is_delete after it
    /// closes.
    /// </summary>
    public partial class frm_File_Delete : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true only after the DROP succeeds.
        /// </summary>
        public bool is_delete = false;
        string db_name;

        public frm_File_Delete(string db_name)
        {
            InitializeComponent();
            this.db_name = db_name;
            pic_icon.Image = SystemIcons.Warning.ToBitmap();
            lbl_message.Text = "سيتم حذف الملف " + db_name + " وجميع بياناته نهائيا...هل تريد المتابعة؟";
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Backticks in the name are doubled before it goes into the quoted identifier.
                frm_File_New.Server_Execute("DROP DATABASE `" + db_name.Replace("`", "``") + "`");
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open and is_delete stays false.
                Program.Message_Error(this, ex.Message);
                return;
            }
            is_delete = true;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
