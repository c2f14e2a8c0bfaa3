/*
 * Offers to preview, print or export to PDF the document that a PrintOptions describes, and the
 * options' print_type picks which button Enter presses. Preview hands the options to frm_preview.
 * Print and PDF both build a report with Program.Build_FReport and do nothing with it when that
 * returns null. Every path closes the form except a failed PDF build or a declined save dialog.
 */
using System;
using System.Windows.Forms;
using FastReport.Export.Pdf;
using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// Asks what to do with the document the options describe: preview it (with its templates),
    /// print it, or export it to a PDF file. The button of the options' print_type is the default.
    /// </summary>
    public partial class frm_Message_Print : DevExpress.XtraEditors.XtraForm
    {
        PrintOptions options;

        public frm_Message_Print(PrintOptions options)
        {
            InitializeComponent();
            this.options = options;
            // The value "print" or "pdf" picks that button, and any other value, null included,
            // falls back to preview.
            if (options.print_type == "print")
                AcceptButton = btn_print;
            else if (options.print_type == "pdf")
                AcceptButton = btn_pdf;
            else
                AcceptButton = btn_view;
            ActiveControl = (Control)AcceptButton;
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            frm_preview frm = new frm_preview(options);
            // The preview is shown under this form's owner rather than under this form, so it
            // stays open after the Close below.
            frm.Show(Owner);
            Close();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            FastReport.Report report = Program.Build_FReport(options);
            if (report != null)
                report.Print();
            Close();
        }

        private void btn_pdf_Click(object sender, EventArgs e)
        {
            FastReport.Report report = Program.Build_FReport(options);
            // A null report leaves the form open, so the user can pick another action.
            if (report == null)
                return;
            DevExpress.XtraEditors.XtraSaveFileDialog save = new DevExpress.XtraEditors.XtraSaveFileDialog();
            save.Filter = "Pdf Files|*.pdf";
            if (save.ShowDialog(this) == DialogResult.OK)
            {
                // The report is prepared only after a file is chosen, so cancelling the dialog
                // skips rendering and keeps this form open.
                report.Prepare();
                report.Export(new PDFExport(), save.FileName);
                Program.Message_information(this, "تم التصدير الى الملف: " + save.FileName);
                Close();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
