/*
 * Tests restaurant sales and the caller page. Most tests insert an open order straight into
 * pos_bill and pos_bill_details with SQL, then turn it into a sale either through
 * DAL_RESTURANT.BILL_Fix or through the payment screen's fix method. The results are checked in
 * the bill tables. Setting_Resturant_Get reloads DAL_GENERAL.setting_resturant and is called
 * before any code that reads those settings. The last test starts Customer_Service.WebServer on a
 * free local port and posts to it with two different Origin headers.
 */
using DAL;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace PELRIMEX.Tests
{
    /// <summary>The restaurant: a table order paid into a sale bill (DAL_RESTURANT.BILL_Fix).</summary>
    [Collection("company")]
    public class RestaurantTests
    {
        public RestaurantTests() { Ledger.Opened(); }

        // A paid table order is a sale of the restaurant's form: its lines take their quantities out of stock.
        [Fact]
        public void A_paid_table_order_takes_its_quantities_out_of_stock()
        {
            var m = Stock.Material("طبق 33", "33001", Stock.Category("33000"));
            DAL_GENERAL.one_op("insert into pos_bill(bil_number,bil_date,tbl_id,usr_id,bil_status) values(33,now(),1,1,'busy')");
            // The new order's id is read back as the highest bil_id right after the insert.
            int pos = Convert.ToInt32(DAL_GENERAL.select("select max(bil_id) from pos_bill").Rows[0][0]);
            DAL_GENERAL.one_op("insert into pos_bill_details(bil_id,mat_id,det_quntity,det_single_price,det_price,det_net) values(@parm1,@parm2,2,20,40,20)", pos, m.mat_id);
            DAL_RESTURANT.Setting_Resturant_Get();
            var bill = DAL_RESTURANT.BILL_GET_BY_ID(pos);
            bill.setting_form = DAL_SETTING.Setting_Form_Get(DAL_GENERAL.setting_resturant.form_id);
            bill.ACC_ID = -1;
            int id = DAL_RESTURANT.BILL_Fix(bill);
            // Rows[0] is the one line the order carried.
            var line = DAL_GENERAL.select("select d.det_quntity,b.bil_kind from bill_details d join bill b on b.bil_id=d.bil_id where d.bil_id=@parm1", id).Rows[0];
            Assert.Equal("sell", line["bil_kind"].ToString());
            // The sale stores the ordered quantity negated: 2 served becomes -2 in stock.
            Assert.Equal(-2m, Convert.ToDecimal(line["det_quntity"]));
        }

        // The payment screen (frm_Rest_Payment) adds the restaurant's taxes to the net, and the bill it saves keeps that net.
        [Fact]
        public void A_paid_table_order_saves_its_net_with_the_restaurant_tax()
        {
            var m = Stock.Material("طبق الضريبة", "33011", Stock.Category("33010"));
            // A fixed tax of 5 with no percent, so the order's 2 × 20 = 40 becomes the 45 checked
            // below.
            DAL_GENERAL.one_op("insert into pos_tax(tax_name,tax_amount,tax_percent) values('خدمة 33',5,0)");
            DAL_GENERAL.one_op("insert into pos_bill(bil_number,bil_date,tbl_id,usr_id,bil_status) values(34,now(),1,1,'busy')");
            int pos = Convert.ToInt32(DAL_GENERAL.select("select max(bil_id) from pos_bill").Rows[0][0]);
            DAL_GENERAL.one_op("insert into pos_bill_details(bil_id,mat_id,det_quntity,det_single_price,det_price,det_net) values(@parm1,@parm2,2,20,40,20)", pos, m.mat_id);
            try
            {
                DAL_RESTURANT.Setting_Resturant_Get();
                using (var frm = new frm_Rest_Payment(pos))
                {
                    frm.Show();
                    // fix may show the program's message box; Answering closes it so the modal box
                    // does not stop the test.
                    Ledger.Answering(() => Stock.Call(frm, "fix", false));
                }
                Assert.Equal(45m, Convert.ToDecimal(DAL_GENERAL.select("select b.bil_net from bill b where b.pos_id=@parm1", pos).Rows[0][0]));
            }
            finally
            {
                // The tax row is removed and the settings reloaded so later tests do not pay it.
                DAL_GENERAL.one_op("delete from pos_tax where tax_name='خدمة 33'");
                DAL_RESTURANT.Setting_Resturant_Get();
            }
        }

        // The restaurant settings form (frm_Rest_Settings) opens on the stored store, so saving its accounts tab keeps that store.
        [Fact]
        public void Saving_the_restaurant_settings_keeps_the_stored_store()
        {
            int store = Stock.Store("33002", "مستودع المطبخ 33");
            DAL_RESTURANT.Setting_Resturant_Get();
            // Only the in-memory setting is changed; the form opens on it.
            DAL_GENERAL.setting_resturant.str_id = store;
            using (var form = new frm_Rest_Settings(false))
                Ledger.Answering(() => Stock.Call(form, "tsb_save_accounts_ItemClick", null, null));
            // Reloading from the database proves the save wrote the store rather than leaving it
            // only in memory.
            DAL_RESTURANT.Setting_Resturant_Get();
            Assert.Equal(store, DAL_GENERAL.setting_resturant.str_id);
        }

        // The restaurant's caller page (Customer_Service.WebServer) saves a caller; a page of another site that posts the same is refused.
        [Fact]
        public void The_caller_page_saves_a_caller_and_a_page_of_another_site_is_refused()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once to release
            // it for the server.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var server = new Customer_Service.WebServer();
            server.StartAsync(port);
            int Save(string origin, string name)
            {
                var req = (HttpWebRequest)WebRequest.Create("http://localhost:" + port + "/api/customer/save");
                req.Method = "POST";
                // With no proxy, the request goes straight to localhost.
                req.Proxy = null;
                req.Headers["Origin"] = origin;
                byte[] body = Encoding.UTF8.GetBytes("{\"phone\":\"0933000133\",\"name\":\"" + name + "\"}");
                using (var s = req.GetRequestStream()) s.Write(body, 0, body.Length);
                // GetResponse throws on a 403, so the status is read from the exception's response
                // instead.
                try { using (var r = (HttpWebResponse)req.GetResponse()) return (int)r.StatusCode; }
                catch (WebException e) when (e.Response != null) { return (int)((HttpWebResponse)e.Response).StatusCode; }
            }
            try
            {
                Assert.Equal(403, Save("http://other-site.example", "غريب"));
                // No row for the phone shows that the refused post saved nothing before the
                // allowed one runs.
                Assert.Equal(0, DAL_GENERAL.select("select name from customers where phone=@parm1", "0933000133").Rows.Count);
                Assert.Equal(200, Save("http://localhost:" + port, "زبون 33"));
                Assert.Equal("زبون 33", DAL_GENERAL.select("select name from customers where phone=@parm1", "0933000133").Rows[0]["name"].ToString());
            }
            finally { server.StopAsync(); }
        }
    }
}
