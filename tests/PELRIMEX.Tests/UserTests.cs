/*
 * Walks the users form and the main menu through a change of rights. A new user is saved with only
 * the rights whose keys start with account_, and a second save under the same name is refused.
 * After logging in, the user can open the account card but is refused the materials tree. The
 * admin then adds material_open, and after a fresh login the tree opens. Entered_user holds the
 * current user for the whole app, so Login replaces it and finally restores the admin.
 */
using DAL;
using DevExpress.XtraEditors;
using MODEL;
using System;
using System.Linq;
using Xunit;
using UI = PELRIMEX.Tests.FileTests.UI;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class UserTests
    {
        // Users and permissions (ادارة → المستخدمين وصلاحيات): a user added with only the account rights opens
        // the account card and is refused the materials tree; given the materials right, at its next login
        // the tree opens. A taken name is refused.
        [Fact]
        public void A_user_given_only_the_account_rights_is_refused_the_materials_tree_until_given_its_right()
        {
            MainForm main = Ledger.Opened();
            USER admin = DAL_GENERAL.Entered_user;
            try
            {
                using (var frm = new frm_Users())
                {
                    // UI.Call runs a form's handler by its name, and UI.Get fetches a control by
                    // its field name.
                    UI.Call(frm, "btn_new_Click", null, EventArgs.Empty);
                    UI.Get<TextEdit>(frm, "txt_name").Text = "سامر";
                    UI.Get<TextEdit>(frm, "txt_password").Text = "123";
                    Check(frm, r => r.StartsWith("account_"));
                    UI.Call(frm, "btn_save_Click", null, EventArgs.Empty);

                    UI.Call(frm, "btn_new_Click", null, EventArgs.Empty);
                    UI.Get<TextEdit>(frm, "txt_name").Text = "سامر";
                    // Ledger.Answering returns the text of the message an action raises; where it
                    // returns null below, the action showed no message.
                    Assert.Equal("اسم المستخدم مكرر", Ledger.Answering(() => UI.Call(frm, "btn_save_Click", null, EventArgs.Empty)));
                }
                Login("سامر", "123");
                Assert.Null(Ledger.Answering(() => UI.Call(main, "men_account_card_Click", null, EventArgs.Empty)));
                // The account form that opened is disposed, so it is not left owned by main during
                // the later checks.
                main.OwnedForms.OfType<frm_Account>().Single().Dispose();
                Assert.Equal("لا تملك صلاحية الوصول", Ledger.Answering(() => UI.Call(main, "men_material_tree_Click", null, EventArgs.Empty)));
                Assert.DoesNotContain(main.OwnedForms, f => f is frm_Material_Tree);

                // The admin is made current again, so the rights are edited as the admin rather
                // than as the restricted user.
                DAL_GENERAL.Entered_user = admin;
                using (var frm = new frm_Users())
                {
                    // Selects the saved user by usr_id, looked up through CheckUser with the same
                    // name and password.
                    UI.Get<LookUpEdit>(frm, "cbo_users").EditValue = DAL_USER.CheckUser(new USER { usr_name = "سامر", usr_password = "123" }).Rows[0]["usr_id"];
                    Check(frm, r => r == "material_open");
                    UI.Call(frm, "btn_save_Click", null, EventArgs.Empty);
                }
                // Logs in again so that the user, with its rights, is read afresh; the added right
                // takes effect only at this point.
                Login("سامر", "123");
                Assert.True(Program.Has_Prmission("account_card", false));
                Assert.Null(Ledger.Answering(() => UI.Call(main, "men_material_tree_Click", null, EventArgs.Empty)));
                var tree = main.OwnedForms.OfType<frm_Material_Tree>().Single();
                tree.Dispose();
            }
            finally
            {
                DAL_GENERAL.Entered_user = admin;
            }
        }

        /// <summary>
        /// Ticks every lst_rights item whose value passes the predicate and never unticks any, so
        /// each call only adds rights.
        /// </summary>
        static void Check(frm_Users frm, Func<string, bool> right)
        {
            var rights = UI.Get<CheckedListBoxControl>(frm, "lst_rights");
            for (int i = 0; i < rights.ItemCount; i++)
                if (right(rights.GetItemValue(i).ToString())) rights.SetItemChecked(i, true);
        }

        // The login of frm_Files: the name and password checked, then the user read with its permissions.
        static void Login(string name, string password)
        {
            // CheckUser must match exactly one row; the user is then read by id through
            // DAL_USER.Get, as the app's login does.
            var found = DAL_USER.CheckUser(new USER { usr_name = name, usr_password = password });
            Assert.Equal(1, found.Rows.Count);
            DAL_GENERAL.Entered_user = DAL_USER.Get(Convert.ToInt32(found.Rows[0]["usr_id"]));
        }
    }
}
