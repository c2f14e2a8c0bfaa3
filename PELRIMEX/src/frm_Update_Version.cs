using System;
using System.Windows.Forms;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// The notice that a newer version of the program is out, with the version in use.
    /// </summary>
    public partial class frm_Update_Version : DevExpress.XtraEditors.XtraForm
    {
        public frm_Update_Version()
        {
            InitializeComponent();
            lbl_version.Text = "الاصدار الحالي: 2." + DAL_GENERAL.app_version.ToString();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
