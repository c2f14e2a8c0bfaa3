using System;
using System.Windows.Forms;
using DevExpress.Skins;

namespace PELRIMEX
{
    /// <summary>
    /// The window styles: the skins DevExpress knows, the current one chosen. OK hands the chosen
    /// name back in skin_name; MainForm applies it to its look and feel and saves it at exit.
    /// </summary>
    public partial class frm_Setting_Style : DevExpress.XtraEditors.XtraForm
    {
        public string skin_name;

        public frm_Setting_Style(string current)
        {
            InitializeComponent();
            foreach (SkinContainer s in SkinManager.Default.Skins)
                lst_style.Items.Add(s.SkinName);
            lst_style.SelectedItem = current;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (lst_style.SelectedItem == null) return;
            skin_name = lst_style.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lst_style_DoubleClick(object sender, EventArgs e)
        {
            btn_ok_Click(sender, e);
        }
    }
}
