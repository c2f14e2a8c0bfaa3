using DAL;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class SyncTests
    {
        static string Server_Sql([CallerFilePath] string here = "")
        {
            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "stubs", "sync-server", "server.sql"));
        }

        // The sync with the company's copy (MySqlSync over a scratch sync server made from the
        // stand-in's SQL): the serial finds the copy, a material and a sale bill saved here go up
        // with their sync flags set on both sides, a material changed in the copy comes down, and
        // the bill deleted here is deleted there.
        [Fact]
        public void A_material_and_a_bill_go_up_to_the_copy_and_a_row_changed_there_comes_down()
        {
            string server = "pelrimex_sync_test_" + Guid.NewGuid().ToString("N").Substring(0, 8), copy = server + "_copy";
            string local = DAL_GENERAL.str_connection_string, remote = DAL_GENERAL.remote_connection_string, serial = DAL_GENERAL.current_settings.com_serial;
            try
            {
                frm_File_New.Server_Execute("CREATE DATABASE `" + server + "` CHARACTER SET utf8mb4");
                frm_File_New.Run_Script(server, Server_Sql());
                frm_File_New.Create(copy, "copy", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                DAL_GENERAL.str_connection_string = frm_File_New.Server_String(copy);
                using (var upgrade = new frm_Update_DataBase())
                    upgrade.ShowDialog();
                DAL_GENERAL.str_connection_string = local;
                DAL_GENERAL.remote_connection_string = DAL_GENERAL.Remote_String("1#localhost#root##" + server);
                Assert.True(MySqlSync.update_company("insert into company(COM_SERIAL,db_name) values('T1','" + copy + "')"));
                DAL_GENERAL.current_settings.com_serial = "T1";
                DAL_GENERAL.sync_result = "";
                DAL_GENERAL.remote_db_name = MySqlSync.Get_db_Remote();
                Assert.Equal(copy, DAL_GENERAL.remote_db_name);

                var mat = Stock.Material("ورق مزامنة", "sy-1", Stock.Category("sy"));
                var sell = DAL_SETTING.Setting_Form_Get("sell");
                int bil_id = DAL_BILL.BILL_ADD(Stock.Bill(sell, 7001, DateTime.Today, mat.mat_id, -2, 40)).Value;
                MySqlSync.Upload_Data("material", "mat_id");
                MySqlSync.Upload_Bill(bil_id);

                Assert.Equal("", DAL_GENERAL.sync_result);
                Assert.Equal("ورق مزامنة", MySqlSync.select_Query_Remote("select mat_name from material where mat_id=@parm1 and sync=1", mat.mat_id).Rows[0][0]);
                Assert.Equal(1, Convert.ToInt32(DAL_GENERAL.select("select sync from material where mat_id=@parm1", mat.mat_id).Rows[0][0]));
                Assert.Equal(80m, Convert.ToDecimal(MySqlSync.select_Query_Remote("select bil_total from bill where bil_id=@parm1 and sync=1", bil_id).Rows[0][0]));
                Assert.Equal(1, MySqlSync.select_Query_Remote("select det_id from bill_details where bil_id=@parm1 and sync=1", bil_id).Rows.Count);
                Assert.Equal(0, DAL_GENERAL.select("select bil_id from bill where bil_id=@parm1 and sync=0", bil_id).Rows.Count);

                // The mobile app changes the material in the copy and leaves its flag at 0.
                Assert.True(MySqlSync.one_op_remote("update material set mat_name=@parm1,sync=0 where mat_id=@parm2", "ورق مزامنة أبيض", mat.mat_id));
                Assert.Equal(1, MySqlSync.check_if_changes_remote("material", "mat_id"));
                MySqlSync.Download_Data("material", "mat_id");
                Assert.Equal("ورق مزامنة أبيض", DAL_GENERAL.select("select mat_name from material where mat_id=@parm1 and sync=1", mat.mat_id).Rows[0][0]);
                Assert.Equal(0, MySqlSync.check_if_changes_remote("material", "mat_id"));

                // A bill deleted here is deleted in the copy, with its lines, through the audit table.
                Assert.True(DAL_BILL.BILL_DELETE(DAL_BILL.BILL_GET_BY_ID(bil_id), ""));
                MySqlSync.Sync_Delete("bill");
                Assert.Equal(0, MySqlSync.select_Query_Remote("select bil_id from bill where bil_id=@parm1 union all select bil_id from bill_details where bil_id=@parm1", bil_id).Rows.Count);
                Assert.Equal("", DAL_GENERAL.sync_result);
            }
            finally
            {
                DAL_GENERAL.str_connection_string = local;
                DAL_GENERAL.remote_connection_string = remote;
                DAL_GENERAL.current_settings.com_serial = serial;
                DAL_GENERAL.remote_db_name = null;
                frm_File_New.Server_Execute("DROP DATABASE IF EXISTS `" + server + "`");
                frm_File_New.Server_Execute("DROP DATABASE IF EXISTS `" + copy + "`");
            }
        }

        // The online orders window (frm_Lanlanex_bills) keeps its bill navigation on the form's own
        // bills after an order search fills the orders grid: "last" opens the form's last bill.
        [Fact]
        public void The_orders_window_opens_its_last_bill_after_an_order_search()
        {
            Ledger.Opened();
            var sf = DAL_SETTING.Setting_Form_Get(115);
            int id = DAL_BILL.BILL_ADD(new MODEL.BILL { BIL_NUMBER = DAL_BILL.Bill_New_NO(115), BIL_KIND = sf.form_kind, BIL_DATE = DateTime.Today, ACC_ID = 4, ACC_ID_CACH = 1, CUR_ID = 0, CUR_PRICE = 1, order_id = 8801, PAY_TYPE = -1, setting_form = sf }).Value;
            using (var frm = new frm_Lanlanex_bills())
            {
                frm.Show();
                var search = frm.SearchAsync();
                while (!search.IsCompleted)
                    Application.DoEvents();
                Stock.Call(frm, "tsb_last_Click", null, EventArgs.Empty);
                Assert.Equal(id, Stock.Field<MODEL.BILL>(frm, "browse_bill").BIL_ID);
            }
        }
    }
}
