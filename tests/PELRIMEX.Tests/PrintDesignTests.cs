using DAL;
using FastReport;
using MODEL;
using System;
using Xunit;

namespace PELRIMEX.Tests
{
    /// <summary>The print designs a new company is made with (setting_reports, from db/schema.sql).</summary>
    [Collection("company")]
    public class PrintDesignTests
    {
        public PrintDesignTests() { Ledger.Opened(); }

        // A purchase bill's print button (frm_Message_Print → Program.Build_FReport) loads the design its
        // pattern names, with no "no default design" message, and the design's data band runs over the
        // bill's lines (the details table of DAL_REPORT.Print_Bill).
        [Fact]
        public void A_new_companys_bill_prints_through_its_patterns_design()
        {
            var mat = Stock.Material("مادة الطباعة 35", "35001", Stock.Category("35000"));
            var form = DAL_SETTING.Setting_Form_Get(1);
            int id = DAL_BILL.BILL_ADD(Stock.Bill(form, 35001, DateTime.Today, mat.mat_id, 2, 350)).Value;
            var options = new PrintOptions { report_type = "bill", print_type = "print", doc_id = id, setting_form = form, Parms = new Parm() };

            Report report = null;
            string message = Ledger.Answering(() => report = (Report)typeof(MainForm).Assembly.GetType("PELRIMEX.Program").GetMethod("Build_FReport").Invoke(null, new object[] { options }));

            Assert.Null(message);
            Assert.Equal("details", ((DataBand)((ReportPage)report.Pages[0]).Bands[0]).DataSource.Name);
        }

        // A bill's fast preview (frm_preview) whose pattern names a design that is no longer there opens on the first design.
        [Fact]
        public void A_bill_preview_whose_design_is_gone_shows_the_first_design()
        {
            var mat = Stock.Material("مادة المعاينة 35", "35002", Stock.Category("35000"));
            var form = DAL_SETTING.Setting_Form_Get(1);
            int id = DAL_BILL.BILL_ADD(Stock.Bill(form, 35002, DateTime.Today, mat.mat_id, 1, 350)).Value;
            form.print_desgin = 999999;
            var options = new PrintOptions { report_type = "bill", print_type = "preview", doc_id = id, setting_form = form, Parms = new Parm() };
            int first = Convert.ToInt32(DAL_GENERAL.select("select des_id from setting_reports where report_name='bill'").Rows[0][0]);

            using (var preview = new frm_preview(options))
                Ledger.Answering(() => Stock.Call(preview, "frm_preview_Load", null, EventArgs.Empty));

            Assert.Equal(first, options.setting_form.print_desgin);
        }
    }
}
