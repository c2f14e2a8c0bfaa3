/*
 * Builds one checklist of right names from a fixed set plus the names each row of setting_forms
 * yields, then loads, edits and saves one user at a time through DAL_USER. usr_id holds the user
 * shown, with -1 for a new one. Show_User reads that user's permission rows into the checks, the
 * security boxes and the discount boxes, and Checked_Rights turns them back into a name/value
 * table for Permissions_Save. The combo's DataTable also supplies the shown name, so Fill_Users
 * sets the data source before Show_User runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DAL;
using MODEL;

namespace PELRIMEX
{
    /// <summary>
    /// The users and their permissions (ادارة → المستخدمين وصلاحيات): a user is added, renamed, given a new
    /// password or deleted (user 1 stays); each right the program checks (Program.Has_Prmission) is one check,
    /// saved with the security levels and discount limits as the user's user_permissions rows.
    /// </summary>
    public partial class frm_Users : DevExpress.XtraEditors.XtraForm
    {
        // The fixed names the program passes to Program.Has_Prmission.
        static readonly string[] fixed_rights = { "170_Cancel", "account_add", "account_balance_dolar", "account_balance_syr", "account_card", "account_delete", "account_open", "account_shortcut", "account_transction", "account_update", "backup_open", "bill_sell_return", "buy_open", "contract_open", "contract_report", "debit_delete", "debit_open", "debit_start_open", "debit_voucher_add", "debit_voucher_delete", "debit_voucher_update", "def_add", "def_delete", "def_open", "def_update", "man_add", "man_delete", "man_open", "man_update", "manage_def", "manage_desgin", "manage_new_year", "manage_pos", "manage_recycle", "manage_setting", "manage_user", "material_add", "material_add,material_edit", "material_card", "material_delete", "material_edit", "material_open", "material_transction", "material_update", "output_open", "pat_add", "pat_delete", "pat_open", "pat_update", "pos_mange", "pos_merg", "reminder_add", "reminder_delete", "reminder_open", "reminder_update", "report_account_age", "report_account_balances", "report_account_end", "report_account_end_balance", "report_account_end_manfact", "report_account_end_trading", "report_account_end_winer", "report_account_teacher", "report_account_top", "report_account_trail", "report_accounts", "report_bill", "report_bill_winer", "report_command", "report_debit", "report_logs", "report_man_report", "report_material_inventory", "report_material_monthly", "report_material_movment", "report_material_region", "report_material_sell", "report_material_stasis", "report_sell", "report_store_enddate", "report_store_min", "report_store_serial", "report_stores", "report_tax", "report_voucher", "resturant_fix", "resturant_report", "resturant_settings", "sell_cost", "sell_open", "sell_price_change", "table_open", "transction_open", "undo_sell_price_change", "work_add", "work_update" };
        // The rights of every bill and voucher pattern, named from its form_id.
        static readonly string[] form_rights = { "_open", "_add", "_update", "_delete" };
        // The bill kinds, whose patterns also have "_sell_cost" and whose bills are opened from the reports
        // and the material screens by their kind ("<kind>_open", "<kind>").
        static readonly string[] bill_kinds = { "buy", "undo_buy", "sell", "undo_sell", "input", "output", "bill0", "transport", "offer", "bill_point", "man_bill" };
        // The values: security levels (0 عادي, 1 سري, 2 سري للغاية) and discount limits (0 no limit).
        static readonly string[] security_rights = { "security_account", "security_bill", "security_debit", "security_material" };
        static readonly string[] discount_rights = { "discount_bill", "discount_item" };
        /// <summary>
        /// These arrays match security_rights and discount_rights by index, because Show_User and
        /// Checked_Rights walk each pair with the same i, so the orders must stay the same.
        /// </summary>
        DevExpress.XtraEditors.ComboBoxEdit[] security_boxes;
        DevExpress.XtraEditors.TextEdit[] discount_boxes;
        /// <summary>
        /// The user shown in the editor. -1 means a new user not yet saved, so btn_save adds
        /// instead of renaming, and delete and password are disabled.
        /// </summary>
        int usr_id = -1;

        public frm_Users()
        {
            InitializeComponent();
            // The control arrays can only be built after InitializeComponent has created the
            // controls. Fill_Rights must run before Fill_Users, because Show_User sets the checks
            // by index over the filled list.
            security_boxes = new[] { cbo_security_account, cbo_security_bill, cbo_security_debit, cbo_security_material };
            discount_boxes = new[] { txt_discount_bill, txt_discount_item };
            Fill_Rights();
            Fill_Users(1);
        }

        private void Fill_Rights()
        {
            // Each name enters the list once and the first source wins. A form name that repeats a
            // fixed right, such as sell_open from a form of kind sell, keeps the fixed caption and
            // is skipped the second time.
            HashSet<string> names = new HashSet<string>();
            foreach (string r in fixed_rights)
                if (names.Add(r)) lst_rights.Items.Add(r, r);
            foreach (DataRow dr in DAL_GENERAL.select("select form_id,form_name,form_kind from setting_forms order by form_id").Rows)
            {
                string id = dr["form_id"].ToString(), kind = dr["form_kind"].ToString(), name = dr["form_name"].ToString();
                // Example: form_id 12 of kind sell yields 12_open, 12_add, 12_update, 12_delete,
                // 12_sell_cost, sell_open and sell. Only the first form of that kind adds sell.
                List<string> rights = form_rights.Select(s => id + s).ToList();
                if (bill_kinds.Contains(kind)) rights.AddRange(new[] { id + "_sell_cost", kind + "_open", kind });
                // A bill_point form gets one more name, so it yields eight.
                if (kind == "bill_point") rights.Add(id + "_sell_payment");
                foreach (string r in rights)
                    if (names.Add(r)) lst_rights.Items.Add(r, r + "  (" + name + ")");
            }
        }

        private void Fill_Users(int selected)
        {
            // Show_User later filters this DataTable by usr_id to find the user's name.
            cbo_users.Properties.DataSource = DAL_USER.GetAll();
            cbo_users.Properties.DisplayMember = "usr_name";
            cbo_users.Properties.ValueMember = "usr_id";
            // Show_User is called directly so the editor is refreshed even when the value does not
            // change, as when user 1 is shown again.
            cbo_users.EditValue = selected;
            Show_User(selected);
        }

        private void Show_User(int id)
        {
            // Clears any required-field mark left from an earlier save attempt.
            ep.Clear();
            usr_id = id;
            DataTable dt = DAL_USER.Permissions_Get(id);
            // The match ignores case, so a stored name in any casing checks its item; a repeated
            // name keeps the last row's value.
            Dictionary<string, int> values = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow r in dt.Rows) values[r["per_name"].ToString()] = Convert.ToInt32(r["per_value"]);
            // A right is checked when any row for it exists, whatever its value. Checked_Rights
            // saves checked rights with value 0.
            for (int i = 0; i < lst_rights.ItemCount; i++)
                lst_rights.SetItemChecked(i, values.ContainsKey(lst_rights.GetItemValue(i).ToString()));
            // No row of a level means every level is open, as the highest.
            for (int i = 0; i < security_rights.Length; i++)
                security_boxes[i].SelectedIndex = values.ContainsKey(security_rights[i]) ? Math.Min(Math.Max(values[security_rights[i]], 0), 2) : 2;
            // A stored value outside 0..2 is clamped for the security boxes above, so -1 shows as
            // 0 and 5 as 2. A missing discount row shows 0, which is no limit.
            for (int i = 0; i < discount_rights.Length; i++)
                discount_boxes[i].Text = values.ContainsKey(discount_rights[i]) ? values[discount_rights[i]].ToString() : "0";
            // For id -1 no row matches, so the name box is left empty.
            DataRow[] u = ((DataTable)cbo_users.Properties.DataSource).Select("usr_id=" + id);
            txt_name.Text = u.Length > 0 ? u[0]["usr_name"].ToString() : "";
            txt_password.Text = "";
            // User 1 can never be deleted here, and -1 has nothing to delete or to give a
            // password.
            btn_delete.Enabled = id != -1 && id != 1;
            btn_password.Enabled = id != -1;
        }

        private DataTable Checked_Rights()
        {
            // Builds every row Permissions_Save receives: one row with value 0 for each checked
            // right, then always one row per security level and per discount limit. Those value
            // rows are saved even when no right is checked.
            DataTable dt = new DataTable();
            dt.Columns.Add("per_name", typeof(string));
            dt.Columns.Add("per_value", typeof(int));
            for (int i = 0; i < lst_rights.ItemCount; i++)
                if (lst_rights.GetItemChecked(i)) dt.Rows.Add(lst_rights.GetItemValue(i).ToString(), 0);
            for (int i = 0; i < security_rights.Length; i++)
                dt.Rows.Add(security_rights[i], security_boxes[i].SelectedIndex < 0 ? 2 : security_boxes[i].SelectedIndex);
            for (int i = 0; i < discount_rights.Length; i++)
            {
                int v;
                // Empty or non-integer text such as 12.5 is saved as 0, no limit. Negative
                // integers are stored as typed.
                dt.Rows.Add(discount_rights[i], int.TryParse(discount_boxes[i].Text.Trim(), out v) ? v : 0);
            }
            return dt;
        }

        private bool check_input()
        {
            if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }
            // The trimmed name is checked, the same text btn_save stores. usr_id goes with it, and
            // is -1 for a new user.
            if (DAL_USER.Name_Used(txt_name.Text.Trim(), usr_id))
            {
                Program.Message_Error(this, "اسم المستخدم مكرر");
                return false;
            }
            return true;
        }

        private void cbo_users_EditValueChanged(object sender, EventArgs e)
        {
            // btn_new sets EditValue to null. Returning here leaves the new-user state that
            // btn_new then sets through Show_User(-1).
            if (cbo_users.EditValue == null || cbo_users.EditValue == DBNull.Value) return;
            Show_User(Convert.ToInt32(cbo_users.EditValue));
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            cbo_users.EditValue = null;
            Show_User(-1);
            txt_name.Focus();
        }

        /// <summary>Adds the new user with its name, password and rights, or renames the shown user and saves its rights.</summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!check_input()) return;
            string name = txt_name.Text.Trim();
            if (usr_id == -1)
            {
                // The password is set here only for a new user. For an existing user only
                // btn_password changes it; a rename keeps it.
                int id = DAL_USER.Add(new USER { usr_name = name, usr_password = txt_password.Text });
                // Add returns -1 on failure. The || stops before Permissions_Save, so rights are
                // saved only under a real id.
                if (id == -1 || !DAL_USER.Permissions_Save(id, Checked_Rights()))
                {
                    Program.Message_Error(this, "تعذر اضافة المستخدم");
                    return;
                }
                Program.main_form_refernce.frm_message.show(this, "تم اضافة المستخدم : " + name);
                // Reloads the list so it includes the new user and shows that user.
                Fill_Users(id);
            }
            else
            {
                // Rename runs first, and the rights are saved only if it succeeds.
                if (!DAL_USER.Rename(usr_id, name) || !DAL_USER.Permissions_Save(usr_id, Checked_Rights()))
                {
                    Program.Message_Error(this, "تعذر حفظ المستخدم");
                    return;
                }
                Program.main_form_refernce.frm_message.show(this, "تم حفظ المستخدم وصلاحياته : " + name);
                Fill_Users(usr_id);
            }
        }

        private void btn_password_Click(object sender, EventArgs e)
        {
            // Only a saved user can get a new password.
            if (usr_id == -1) return;
            if (!DAL_USER.Change_Password(usr_id, txt_password.Text))
            {
                Program.Message_Error(this, "تعذر تغيير كلمة المرور");
                return;
            }
            // Clears the box so the next save of this user does not carry the typed password.
            txt_password.Text = "";
            Program.main_form_refernce.frm_message.show(this, "تم تغيير كلمة المرور");
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Checked before the -1 test so the message shows even though the button is disabled
            // for user 1.
            if (usr_id == 1)
            {
                Program.Message_Error(this, "لا يمكن حذف مدير النظام");
                return;
            }
            if (usr_id == -1) return;
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المستخدم " + txt_name.Text)) return;
            if (!DAL_USER.Delete(usr_id))
            {
                Program.Message_Error(this, "تعذر حذف المستخدم");
                return;
            }
            Program.main_form_refernce.frm_message.show(this, "تم حذف المستخدم");
            // Goes back to user 1, because the deleted user is gone from the reloaded list.
            Fill_Users(1);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
