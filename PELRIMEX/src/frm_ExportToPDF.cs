using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace PELRIMEX
{
    /// <summary>
    /// Shown once a report has been written to a PDF file: it names the file and its page count
    /// (read back with PDFsharp, so a file that is not a readable PDF is reported), and opens the
    /// file or its folder.
    /// </summary>
    public partial class frm_ExportToPDF : DevExpress.XtraEditors.XtraForm
    {
        private string file_name;

        public frm_ExportToPDF(string file)
        {
            InitializeComponent();
            file_name = file;
            txt_file.Text = file;
            try
            {
                PdfDocument document = PdfReader.Open(file, PdfDocumentOpenMode.Import);
                lbl_pages.Text = document.PageCount.ToString();
                document.Close();
            }
            catch (Exception)
            {
                lbl_pages.Text = "-";
                Program.Message_Error(this, "تعذر قراءة الملف: " + file);
            }
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            Open(file_name);
        }

        private void btn_folder_Click(object sender, EventArgs e)
        {
            Open(Path.GetDirectoryName(file_name));
        }

        /// <summary>Hands the file or folder to the program the system opens it with.</summary>
        private void Open(string path)
        {
            try
            {
                Process.Start(path);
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
