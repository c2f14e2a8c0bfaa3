/*
 * Shows on the settings form whether a Google account is linked and lets the user unlink it. When
 * the form is shown, the status check reads the saved OAuth token from TokenFolder, and only if it
 * holds a refresh token does it authenticate and ask the Drive About endpoint for the account
 * email. The logout button asks for confirmation, then revokes the credential and deletes the
 * Google.Apis.Auth folder under the roaming application data folder.
 */
using System;
using System.IO;
using System.Security.Policy;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Util.Store;
using HtmlAgilityPack;
using Microsoft.Web.WebView2.Core;

namespace PELRIMEX
{
    public partial class frm_Setting : DevExpress.XtraEditors.XtraForm
    {
        private async void frm_Setting_Shown(object sender, EventArgs e)
        {
            lbl_idrive_status.Text = "جاري التحقق من حالة الربط...";

            // Any failure during the check, such as a network or authentication error, comes back
            // as not linked, so the label and button take the unlinked state.
            var (isLinked, email) = await CheckLinkStatusAsync();

            if (isLinked)
            {
                // لو الحساب مربوط
                lbl_idrive_status.Text = $"مرتبط بالحساب: {email}";
                btn_google_logout.Enabled = true;
            }
            else
            {
                // مفيش حساب مربوط
                lbl_idrive_status.Text = "غير مرتبط بأي حساب Google";
                btn_google_logout.Enabled = false;
            }
        }

        private async void btn_google_logout_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show(
            "هل أنت متأكد من فك الارتباط بالحساب الحالي؟",
            "تأكيد",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                await LogoutAsync();
                // Runs only after LogoutAsync has finished without throwing.
                MessageBox.Show(
                    "تم فك الارتباط بنجاح. سيطلب منك تسجيل الدخول بحساب جديد في المرة القادمة.",
                    "تم",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private static async Task<(bool isLinked, string email)> CheckLinkStatusAsync()
        {
            try
            {
                // The true argument makes FileDataStore use TokenFolder as an absolute path
                // instead of one under the application data folder; the token is read under the
                // key user.
                var tokenStore = new FileDataStore(TokenFolder, true);
                var token = await tokenStore.GetAsync<Google.Apis.Auth.OAuth2.Responses.TokenResponse>("user");

                // A missing token, or one without a refresh token, counts as unlinked and returns
                // before General.AuthenticateAsync is called.
                if (token == null || string.IsNullOrEmpty(token.RefreshToken))
                    return (false, null);

                // احصل على الـ UserCredential
                var credential = await General.AuthenticateAsync();

                var service = new DriveService(new Google.Apis.Services.BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = "Dalvevo"
                });

                var req = service.About.Get();
                // Limiting the fields to the user's email and display name keeps the response
                // small; only the email is used below.
                req.Fields = "user(emailAddress, displayName)";
                var about = await req.ExecuteAsync();

                // A missing user or email still reports the account as linked, with placeholder
                // text in place of the address.
                string email = about.User?.EmailAddress ?? "حساب مجهول";
                return (true, email);
            }
            catch (Exception)
            {
                return (false, null);
            }
        }

        public static async Task LogoutAsync()
        {
            try
            {
                var credential = await General.AuthenticateAsync();
                if (credential != null)
                {
                    // Revocation happens before the local files are deleted, while the credential
                    // can still be built.
                    await credential.RevokeTokenAsync(CancellationToken.None);
                }

                // حذف الملف تمامًا
                string path = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "Google.Apis.Auth");
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }
            catch (Exception ex)
            {
                // The new exception carries only the original message text, not the original
                // exception as its inner exception.
                throw new Exception("حدث خطأ أثناء فك الارتباط: " + ex.Message);
            }
        }
    }
}
