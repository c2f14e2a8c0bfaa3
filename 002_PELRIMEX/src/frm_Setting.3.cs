namespace PELRIMEX
{
    using DAL;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class frm_Setting : XtraForm
    {
        private static string Escape(string value)
        {
            // A null value becomes an empty SQL literal ('') instead of failing; anything else is
            // escaped before being placed between quotes.
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            int selectedRowHandle = this.gridView1.FocusedRowHandle;
            // Each mode asks its own confirmation; declining returns before any SQL is built or
            // sent to the server.
            if (this.radioButton1.Checked && !Program.Message_Quesion(this, "هل تريد بالفعل الغاء تفعيل الجهاز المحدد نهائيا")) return;
            if (this.radioButton2.Checked && !Program.Message_Quesion(this, "هل تريد بالفعل الغاء تفعيل الجهاز المحدد نهائيا")) return;
            if (this.radioButton3.Checked && !Program.Message_Quesion(this, "هل تريد بالفعل اعادة تفعيل الجهاز المحدد ")) return;
            string strSql = "";
            if (this.radioButton1.Checked)
            {
                strSql = "delete from company_devices where com_dev_id = '" + Escape(Convert.ToString(this.gridView1.GetRowCellValue(selectedRowHandle, "COM_DEV_ID"))) + "'";
            }
            else if (this.radioButton2.Checked)
            {
                strSql = "update company_devices set DEV_ACTIVE=0 where com_dev_id = '" + Escape(Convert.ToString(this.gridView1.GetRowCellValue(selectedRowHandle, "COM_DEV_ID"))) + "'";
            }
            else if (this.radioButton3.Checked)
            {
                strSql = "update company_devices set DEV_ACTIVE=1 where com_dev_id = '" + Escape(Convert.ToString(this.gridView1.GetRowCellValue(selectedRowHandle, "COM_DEV_ID"))) + "'";
            }
            // On success the tab handler is re-run with null sender and args to reload the grid,
            // so that handler must not depend on either.
            if (MySqlSync.update_company(strSql))
            {
                this.tabPane1_SelectedPageChanged(null, null);
                this.panelControl1.Visible = false;
            }
            else
            {
                Program.Message_Error(this, "خطا اتصال مع مخدم شركة نجمة");
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.panelControl1.Visible = false;
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "Action")
            {
                int selectedRowHandle = this.gridView1.FocusedRowHandle;
                this.panelControl1.Visible = true;
            }
        }

        public static async Task LogoutAsync()
        {
            try
            {
                // 🔹 احصل على التوكن المخزن
                string token = AuthTokenStore.AccessToken;

                if (string.IsNullOrEmpty(token))
                {
                    return;
                }

                // 🔹 إعداد العميل
                HttpClient client = new HttpClient();
                // The token is only checked and attached to a client here; no request is sent.
                client.Timeout = TimeSpan.FromSeconds(10);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }
            catch (HttpRequestException httpEx)
            {
                Console.WriteLine($"❌ Network error: {httpEx.Message}");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"❌ Exception: {ex.Message}");
            }
        }

        public static async Task<(bool isActive, string message)> CheckLinkStatusAsync()
        {
            try
            {
                // A return value of 1 from check_connection is treated as "no local database
                // connection".
                if (Sqldb.check_connection() == 1) return (false, "لا يوجد اتصال بقواعد البيانات المحلية");

                // 🔹 احصل على التوكن المخزن
                string accessToken = AuthTokenStore.AccessToken;
                if (string.IsNullOrEmpty(accessToken))
                {
                    return (false, "لا يوجد رقم تعريف اللوكن");
                }

                // 🔹 احصل على رقم الجهاز
                DataTable dt = Sqldb.ExecuteDataTable("select GLA_HOST_ID1 from global_administration");
                // Only the first row of global_administration is read; an empty table throws here
                // and the general catch turns it into the returned message.
                string deviceNumber = dt.Rows[0][0].ToString();

                // 🔹 إرسال الطلب إلى الخادم
                var handler = new HttpClientHandler();

                // The client is disposed when the method exits, after the response body has been
                // read.
                using var client = new HttpClient(handler)
                {
                    Timeout = TimeSpan.FromSeconds(10)
                };

                var content = new { DevNumber = deviceNumber, AccessToken = accessToken };
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                string requestJson = System.Text.Json.JsonSerializer.Serialize(content);
                HttpResponseMessage response = await client.PostAsync(Statics.TokenDepositAPIBaseUrl + "CheckLinkAccount", new StringContent(requestJson, Encoding.UTF8, "application/json"));
                string jsonResponse = await response.Content.ReadAsStringAsync();

                // The HTTP status code is not checked; only an empty or whitespace body counts as
                // a missing response.
                if (string.IsNullOrWhiteSpace(jsonResponse))
                    return (false, "خطا في الخادم لا يوجد استجابة");

                //  فك البيانات من JSON
                var result = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(jsonResponse);
                string status = result != null && result.ContainsKey("status") ? result["status"] : null;
                string message = result != null && result.ContainsKey("message") ? result["message"] : null;

                // A message is required even when status is "1"; without it the call counts as
                // failed.
                if (string.IsNullOrEmpty(message))
                    return (false, "رسالة غير معرفة من الخادم");

                if (status != "1")
                    return (false, message);

                //  تحديث بيانات الشركة المحلية إذا كانت موجودة
                if (result.ContainsKey("Tax_id"))
                {
                    string taxId = Escape(result["Tax_id"]);
                    string commercialReg = Escape(result["Commercial_Registration"]);
                    string companyName = Escape(result["Nameo"]);

                    // No WHERE clause, so every row of global_administration is overwritten.
                    // GLA_BILL_CUSTOMER joins tax id and name with an underscore, e.g. "123" and
                    // "Acme" give "123_Acme".
                    string updateSql = $@"UPDATE global_administration 
                                      SET GLA_TAX_NUMBER = '{taxId}', 
                                          GLA_BILL_CUSTOMER = '{taxId}_{companyName}', 
                                          GLA_COMMERCIAL_REGISTER = '{commercialReg}', 
                                          GLA_COMPANY_NAMEO = N'{companyName}', 
                                          GLA_COMPANY_NAMET = N'{companyName}',
                                          GLA_ADDRESS = N'{Escape(result["Address"])}',
                                          GLA_COUNTRY = N'{Escape(result["Country"])}',
                                          GLA_CITY = N'{Escape(result["City"])}'";
                    // These statements run one by one with no transaction; if a later one throws,
                    // the earlier updates stay applied.
                    Sqldb.ExecuteNonQuery(updateSql);

                    // No WHERE clause, so every cashier gets the same deposit account name.
                    string updateCashierSql = $"update cashiers set cas_g_account_deposit = N'{companyName}'";
                    Sqldb.ExecuteNonQuery(updateCashierSql);

                    string updateCashiers = $"insert into t_company_accounts (USER_ID,TAX_NUMBER,COMM_REG,COMPANY_NAME,ADDRESS,CITY,DATE_INSERT,USER_NAME,PAN_WIDTH,PAN_HEIGHT,IS_AUTH) value" +
                        $" (0,'{Program.UserId}','{Statics.Today:yyyy-MM-dd}','{Escape(Program.UserName)}','{taxId}','{commercialReg}','{companyName}',N'{Escape(result["Address"])}',N'{Escape(result["Country"])}',N'{Escape(result["City"])}', 1)";
                    Sqldb.ExecuteNonQuery(updateCashiers);
                    // Reloads the cached account data so it reflects the rows just written.
                    Statics.LoadAccountDataFromSql();
                }

                return (true, message);
            }
            catch (HttpRequestException httpEx)
            {
                Console.WriteLine($"❌ Network error: {httpEx.Message}");
                return (false, "خطا أثناء الاتصال بالخادم");
            }
            catch (Exception ex)
            {
                return (false, $"خطا أثناء فحص الحالة: {ex.Message}");
            }
        }

        private async void btn_google_logout_ClickAsync(object sender, EventArgs e)
        {
            // Logout finishes before the stored client id is cleared; it returns at once when no
            // token is stored.
            await frm_Setting.LogoutAsync();
            Sqldb.ExecuteNonQuery("update global_administration set GLA_CLIENT_ID=''");

            this.Close();
            frm_login login = new frm_login();
            login.StartPosition = FormStartPosition.CenterScreen;
            login.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
