using DAL;
using System.Data;
using System.Windows.Forms;
using Xunit;
using UI = PELRIMEX.Tests.FileTests.UI;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class ReportPrintTests
    {
        // A tree report's print button (USC_RIB over the account tree) in a company that has kept
        // no layout for the report: the user is asked to set its printed fields, with no exception.
        [Fact]
        public void A_tree_report_with_no_kept_layout_asks_for_its_print_settings()
        {
            DataTable layouts = DAL_GENERAL.dt_setting_layout.Copy();
            string shown = null;
            try
            {
                foreach (DataRow r in DAL_GENERAL.dt_setting_layout.Select("form_name='Frm_Accounts_Tree'"))
                    DAL_GENERAL.dt_setting_layout.Rows.Remove(r);
                using (var frm = new Frm_Accounts_Tree())
                using (UI.Answer<frm_Message>(m => { shown = UI.Get<Control>(m, "lbl_message").Text; m.Close(); }))
                {
                    frm.Show();
                    UI.Call(Stock.Field<usc_rib>(frm, "usc_rib1"), "btn_print_ItemClick", null, null);
                }
                Assert.Equal("يرجى ضبط اعادات الطباعة لتقرير اولا", shown);
            }
            finally
            {
                DAL_GENERAL.dt_setting_layout = layouts;
            }
        }
    }
}
