using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;
using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// Moves print templates (setting_reports) in and out of files for the print designer: the
    /// chosen template (DES_ID) is written to a .frx file, and a .frx file is read in as a new
    /// template of the report kind (bill_name). DES_ID is -1 when a report kind, not a template,
    /// is chosen; then there is nothing to export.
    /// </summary>
    public partial class frm_Export : DevExpress.XtraEditors.XtraForm
    {
        private int des_id;
        private string report_name;

        public frm_Export(int DES_ID, string bill_name)
        {
            InitializeComponent();
            des_id = DES_ID;
            report_name = bill_name;
            btn_export.Enabled = des_id != -1;
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "FastReport Files|*.frx";
            if (ofd.ShowDialog(this) != DialogResult.OK)
                return;
            string name = txt_name.Text.Trim().Length > 0 ? txt_name.Text.Trim() : Path.GetFileNameWithoutExtension(ofd.FileName);
            byte[] content = File.ReadAllBytes(ofd.FileName);
            if (DAL_GENERAL.one_op("insert into setting_reports(des_name,report_name,des_content,des_default) values(@parm1,@parm2,@parm3,0)", name, report_name, content))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                Program.Message_Error(this, "تعذر استيراد القالب");
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            REPORT_DESGIN des = DAL_REPORT.DESGIN_GET_BY_ID(des_id);
            if (des.DES_ID_PK == -1 || des.DES_CONTENT == null)
            {
                Program.Message_Error(this, "لا يوجد محتوى لهذا القالب");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "FastReport Files|*.frx";
            sfd.FileName = des.DES_NAME + ".frx";
            if (sfd.ShowDialog(this) != DialogResult.OK)
                return;
            File.WriteAllBytes(sfd.FileName, des.DES_CONTENT);
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
