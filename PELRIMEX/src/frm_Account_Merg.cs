/*
 * Lets the user pick a source and a target account and repoints every listed account column from
 * the first id to the second. The constructor fills both lookups under the same security condition
 * and leaves them empty. The click handler checks both choices, asks for confirmation, then calls
 * Move. Only when Move answers true does it report success, reload the main form's data and close
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// Moves every movement of one account (its bills, entries and entry lines, bill charges and
    /// offers) to another account, in one transaction. The first account stays, without
    /// movements.
    /// </summary>
    public partial class frm_Account_Merg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The movement columns that hold an account, where the company's database has them.</summary>
        static readonly string[,] COLUMNS = {
            { "bill", "ACC_ID" }, { "bill", "ACC_ID_CACH" }, { "debit", "acc_id" }, { "debit_details", "ACC_ID" }, { "debit_details", "ACC_ID2" },
            { "bill_out", "acc_id" }, { "bill_out", "acc_id2" }, { "man_bill_out", "acc_id" }, { "man_bill_out", "acc_id2" }, { "offer", "acc_id" } };
        public frm_Account_Merg()
        {
            InitializeComponent();
            // Shared by both lookups: a permission value of 3 gives acc_security<=3, so neither
            // list offers an account above that level.
            string cond = "acc_security<=" + Program.Security_Prmission_Value("security_account").ToString();
            General.initlize_cbo(ref cbo_from, cond);
            General.initlize_cbo(ref cbo_to, cond);
            // Both lookups start empty, so the checks in btn_ok_Click force an explicit choice of
            // each account.
            cbo_from.EditValue = null;
            cbo_to.EditValue = null;
        }
        /// <summary>
        /// Points every column of the list that the database holds from one id to the other, all
        /// or none. Answers false when the database refuses.
        /// </summary>
        public static bool Move(string[,] columns, int to, int from)
        {
            // Read once before the transaction, so the loop can skip listed columns the database
            // lacks instead of failing on them.
            DataTable have = DAL_GENERAL.select("select lower(table_name) as t,lower(column_name) as c from information_schema.columns where table_schema=database()");
            MySql.Data.MySqlClient.MySqlConnection con = DAL_GENERAL.GetConnection();
            con.Open();
            // All updates share this one transaction; a MySqlException on any of them rolls back
            // those already run.
            MySql.Data.MySqlClient.MySqlTransaction tr = con.BeginTransaction();
            try
            {
                for (int i = 0; i < columns.GetLength(0); i++)
                {
                    // Both sides are lowercased, so { "bill", "ACC_ID" } matches a schema column
                    // acc_id in table bill.
                    if (have.Select("t='" + columns[i, 0].ToLower() + "' and c='" + columns[i, 1].ToLower() + "'").Length == 0) continue;
                    // Only the ids travel as parameters. A column with no rows holding from
                    // updates nothing and is no error.
                    MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("update " + columns[i, 0] + " set " + columns[i, 1] + "=@to where " + columns[i, 1] + "=@from", con, tr);
                    cmd.Parameters.AddWithValue("@to", to);
                    cmd.Parameters.AddWithValue("@from", from);
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
                return true;
            }
            catch (MySql.Data.MySqlClient.MySqlException)
            {
                tr.Rollback();
                return false;
            }
            finally
            {
                // Runs after commit and after rollback alike.
                con.Close();
            }
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (cbo_from.EditValue == null || cbo_from.EditValue == DBNull.Value)
            {
                Program.Set_Error("اختر الحساب المنقول منه", cbo_from);
                return;
            }
            if (cbo_to.EditValue == null || cbo_to.EditValue == DBNull.Value)
            {
                Program.Set_Error("اختر الحساب المنقول اليه", cbo_to);
                return;
            }
            // Choosing one account twice would make every update change nothing, so it is
            // rejected.
            int from = Convert.ToInt32(cbo_from.EditValue), to = Convert.ToInt32(cbo_to.EditValue);
            if (from == to)
            {
                Program.Set_Error("يجب اختيار حسابين مختلفين", cbo_to);
                return;
            }
            string note;
            // Declining returns before anything is written.
            if (!frm_Message_Question.show("سيتم نقل جميع حركات الحساب " + cbo_from.Text + " الى الحساب " + cbo_to.Text + "، هل تريد المتابعة؟", out note))
                return;
            // Argument order is to, then from, as Move's signature takes them.
            if (!Move(COLUMNS, to, from))
            {
                Program.Message_Error(this, "لم يتم نقل الحركات");
                return;
            }
            Program.main_form_refernce.frm_message.show(this, "تم نقل حركات الحساب " + cbo_from.Text + " الى الحساب " + cbo_to.Text);
            Program.main_form_refernce.Reload_Data();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
