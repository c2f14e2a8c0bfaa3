using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    /// <summary>
    /// Asks the name and description of an attached document. doc_name stays null when the
    /// dialog is cancelled, which is how the callers tell a cancel.
    /// </summary>
    public partial class frm_Attachment_Name : DevExpress.XtraEditors.XtraForm
    {
        public string doc_name = null;
        public string description = null;
        public frm_Attachment_Name(string name, string desc)
        {
            InitializeComponent();
            txt_name.Text = name ?? "";
            txt_description.Text = desc ?? "";
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (txt_name.Text.Trim().Length == 0)
            {
                Program.Set_Error("ادخل اسم المستند", txt_name);
                return;
            }
            doc_name = txt_name.Text.Trim();
            description = txt_description.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            doc_name = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
