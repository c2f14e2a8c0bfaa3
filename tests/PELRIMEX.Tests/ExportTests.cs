/*
 * Tests that turn a DevExpress grid into a FastReport report by calling the application's
 * build_dgv_report through reflection. A helper builds a two-row grid that the tests reuse. One
 * test shows the table preview, builds and prepares the report, exports it to a PDF and checks
 * that the export form counts its pages. The other test blanks the report's printed fields and
 * expects no report. Both tests restore DAL_GENERAL.dt_setting_layout afterwards, because the
 * preview and the test change it.
 */
using DAL;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using UI = PELRIMEX.Tests.FileTests.UI;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class ExportTests
    {
        /// <summary>
        /// The Program type is looked up by name in the application's assembly, and its static
        /// method is then found by name.
        /// </summary>
        static readonly Type Program = typeof(MainForm).Assembly.GetType("PELRIMEX.Program");

        static FastReport.Report Build(GridView grid)
        {
            // The arguments are the report name, the grid, an empty summary table, the header and
            // an empty string. The result is null when no report is built.
            return (FastReport.Report)Program.GetMethod("build_dgv_report").Invoke(null, new object[] { "frm_Account_Age", grid, new DataTable(), "اعمار الديون", "" });
        }

        /// <summary>
        /// The GridControl and GridView are linked both ways by hand before the table of two
        /// accounts is bound.
        /// </summary>
        static GridView Grid()
        {
            DataTable rows = new DataTable();
            rows.Columns.Add("acc_name", typeof(string));
            rows.Columns.Add("balance", typeof(decimal));
            rows.Rows.Add("زبون التصدير", 1250m);
            rows.Rows.Add("مورد التصدير", 80m);
            var control = new GridControl();
            var grid = new GridView();
            control.MainView = grid;
            grid.GridControl = control;
            control.DataSource = rows;
            return grid;
        }

        // Report export to PDF (USC_RIB): the fields picked in the table preview are printed, the grid
        // is written to the PDF file chosen, and the export form reads its pages back.
        [Fact]
        public void A_report_grid_exported_to_pdf_gives_a_file_the_export_form_reads()
        {
            // The preview may store the chosen printed fields in the shared layout table, so a
            // copy is kept and put back in finally.
            DataTable layouts = DAL_GENERAL.dt_setting_layout.Copy();
            string file = Path.Combine(Path.GetTempPath(), "t_files_" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                GridView grid = Grid();
                // Showing the preview records the fields picked for frm_Account_Age, which Build
                // then prints.
                using (var preview = new reportview_dgv { dgv = grid, dt_summury = new DataTable(), report_name = "frm_Account_Age", header = "اعمار الديون" })
                    preview.Show();

                FastReport.Report report = Build(grid);
                report.Prepare();
                report.Export(new FastReport.Export.Pdf.PDFExport(), file);
                // Two rows fit on one page, so the export form must report a single page.
                using (var shown = new frm_ExportToPDF(file))
                    Assert.Equal("1", UI.Get<Control>(shown, "lbl_pages").Text);
            }
            finally
            {
                DAL_GENERAL.dt_setting_layout = layouts;
                File.Delete(file);
            }
        }

        // Report export: with no printed fields chosen for the report, the user is asked to choose
        // them and nothing is built.
        [Fact]
        public void A_report_with_no_printed_fields_is_not_built()
        {
            DataTable layouts = DAL_GENERAL.dt_setting_layout.Copy();
            try
            {
                // The row is added so that frm_Account_Age has a layout even if it had none; every
                // matching row is then blanked, including rows that already existed.
                DataRow row = DAL_GENERAL.dt_setting_layout.NewRow();
                row["form_name"] = "frm_Account_Age";
                row["print_fields"] = "";
                DAL_GENERAL.dt_setting_layout.Rows.Add(row);
                foreach (DataRow r in DAL_GENERAL.dt_setting_layout.Select("form_name='frm_Account_Age'"))
                    r["print_fields"] = "";

                // The message asking the user to choose fields is closed by the answerer while
                // Build is blocked on it.
                using (UI.Answer<frm_Message>(m => m.Close()))
                    Assert.Null(Build(Grid()));
            }
            finally
            {
                DAL_GENERAL.dt_setting_layout = layouts;
            }
        }
    }
}
