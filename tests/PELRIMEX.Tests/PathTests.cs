/*
 * The first test adds a salesman and a path through DAL_DT, then checks the paths tab of frm_DTs
 * for the path's row, its salesman and currency names, and its column setup. The second test ties
 * a customer account to a path and checks that picking that customer on a new sell bill sets the
 * bill's salesman and price type.
 */
using DAL;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System.Data;
using System.Linq;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class PathTests
    {
        // Definitions → paths (frm_DTs, the DT_PATH tab): the list names each path's salesman and
        // currency, under the captions the tab gives its columns.
        [Fact]
        public void The_paths_tab_lists_each_path_with_its_salesman_and_currency()
        {
            int sal = DAL_DT.ADD_SALEMAN(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = "37001", FIELD_NAME_VALUE = "مندوب37", acc_id = -1, acc_id2 = -1 });
            // The path names the salesman just added and currency 1, so the row checked below must
            // show this salesman's name and the name the test expects for currency 1.
            DAL_DT.PATH_ADD(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = "37001", FIELD_NAME_VALUE = "مسار37", SAL_ID = sal, price_type = 2, cur_id = 1 });
            Stock.Lists();
            using (var frm = new frm_DTs())
            {
                frm.Show();
                // Selects the paths tab by its index; dgv_details then shows that tab's rows.
                Stock.Field<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 4;
                var dgv = Stock.Field<GridView>(frm, "dgv_details");
                Assert.Equal("العملة", dgv.Columns["cur_name"].Caption);
                Assert.False(dgv.Columns["sal_id"].Visible);
                // Single needs exactly one row with this path name, which is why the two tests use
                // different names and numbers.
                DataRow row = Enumerable.Range(0, dgv.DataRowCount).Select(i => dgv.GetDataRow(i)).Single(r => r["pth_name"].ToString() == "مسار37");
                Assert.Equal("مندوب37", row["sal_name"]);
                Assert.Equal("دولار", row["cur_name"]);
            }
        }

        // A bill takes the salesman and price type of its customer's path (frm_Bill cbo_account_EditValueChanged,
        // read from the account lookup's popup view).
        [Fact]
        public void A_customer_on_a_path_gives_the_bill_its_salesman_and_price_type()
        {
            int sal = DAL_DT.ADD_SALEMAN(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = "37002", FIELD_NAME_VALUE = "مندوب37 ب", acc_id = -1, acc_id2 = -1 });
            int pth = DAL_DT.PATH_ADD(new GENERAL_DT { FIELD_ID_VALUE = -1, FIELD_NUMBER_VALUE = "37002", FIELD_NAME_VALUE = "مسار37 ب", SAL_ID = sal, price_type = 2, cur_id = 1 });
            int client = Ledger.Account("زبون37");
            // Sets the path on the account by a direct update. dt_accounts is reloaded right after
            // so the cached account list the lookup reads carries the new pth_id.
            DAL_GENERAL.one_op("update account set pth_id=@parm1 where acc_id=@parm2", pth, client);
            DAL_GENERAL.dt_accounts = DAL_ACCOUNT.GetAll("");
            Stock.Lists();
            using (var frm = new frm_Bill(DAL_SETTING.Setting_Form_Get("sell"), -1))
            {
                frm.Show();
                // Setting EditValue raises the lookup's EditValueChanged, which fills the salesman
                // and price type checked next.
                Stock.Field<DevExpress.XtraEditors.GridLookUpEdit>(frm, "cbo_account").EditValue = client;
                Assert.Equal(sal, Stock.Field<usc_saleman>(frm, "txt_saleman").GetValue());
                // The combo's selected index is expected to equal the path's price_type, 2.
                Assert.Equal(2, Stock.Field<System.Windows.Forms.ComboBox>(frm, "cbo_price_type").SelectedIndex);
            }
        }
    }
}
