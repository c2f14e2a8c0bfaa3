using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELRIMEX.frm_Report
{
    /// <summary>
    /// Sends a report that was written to a PDF file over WhatsApp: the account's mobile number
    /// and a message naming the report are filled from the print options, and Send opens the
    /// WhatsApp chat with that number and message (a wa.me link, in the system's browser) and the
    /// file's folder, so that the file can be attached. With no options the number, message and
    /// file are entered here.
    /// </summary>
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        public Form1()
        {
            InitializeComponent();
        }

        public Form1(MODEL.PrintOptions p, string file) : this()
        {
            txt_file.Text = file;
            if (p != null && p.Parms != null)
            {
                txt_number.Text = p.Parms.whatsapp_number;
                txt_message.Text = p.Parms.acc_name;
            }
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pdf Files|*.pdf";
            if (ofd.ShowDialog(this) == DialogResult.OK)
                txt_file.Text = ofd.FileName;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Only the digits of the number are kept, as the link wants them.
            string number = "";
            foreach (char c in txt_number.Text)
                if (char.IsDigit(c)) number += c;
            if (number.Length == 0)
            {
                Program.Set_Error("يرجى ادخال رقم الهاتف", txt_number);
                return;
            }
            if (txt_file.Text.Length > 0 && !File.Exists(txt_file.Text))
            {
                Program.Set_Error("الملف غير موجود", txt_file);
                return;
            }
            try
            {
                Process.Start("https://wa.me/" + number + "?text=" + Uri.EscapeDataString(txt_message.Text));
                if (txt_file.Text.Length > 0)
                    Process.Start(Path.GetDirectoryName(txt_file.Text));
                Close();
            }
            catch (Exception ex)
            {
                Program.Message_Error(this, ex.Message);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
