/*
 * Loads the statement conditions from a MODEL.Parm into the editors, checks them on OK and writes
 * them back into it, then saves a '#'-joined condition string. Picking a currency drives the rate
 * box. On close, ok decides what happens to the owning statement form: it is refilled after OK,
 * closed if it was never shown, and re-enabled otherwise.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// The conditions of the account statement: the account, the period, the currency and its
    /// rate, and whether each line's own currency shows. They are kept under the form name
    /// frm_Cond_Teacher in the order General.Open_Account_Techer reads them back.
    /// </summary>
    public partial class frm_Cond_Teacher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read by the constructor to fill the editors; only btn_ok_Click writes to it.
        /// </summary>
        MODEL.Parm p;
        /// <summary>
        /// Set only after a valid OK, so cancel and the close box both leave it false.
        /// </summary>
        bool ok = false;
        public frm_Cond_Teacher(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            // Lists only the accounts whose acc_security is at most the user's security_account
            // permission value.
            General.initlize_cbo(ref cbo_account, "acc_security<=" + Program.Security_Prmission_Value("security_account").ToString());
            // The lookup binds to a copy of dt_cur, while the change handler still looks up rates
            // in dt_cur itself.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            dtp_start.Value = Program.Date_Value(p.start_date);
            // An unset end date (DateTime.MinValue) opens on today.
            dtp_end.Value = Program.Date_Value(p.end_date == DateTime.MinValue ? DateTime.Now : p.end_date);
            if (p.ACC_ID > 0) cbo_account.EditValue = p.ACC_ID;
            cbo_currency.EditValue = p.cur_id;
            // Currency 0 shows a fixed rate of 1 and a locked box; any other currency shows the
            // stored rate, which can be edited.
            txt_cur_price.Text = p.cur_id == 0 ? "1" : DAL_GENERAL.Equal_Value_Get(p.cur_price);
            txt_cur_price.Enabled = p.cur_id != 0;
            chk_cur_debit_show.Checked = p.cur_debit_show;
            txt_note.Text = p.deb_note_contain ?? "";
        }
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbo_currency.EditValue == null) return;
            int cur_id = Convert.ToInt32(cbo_currency.EditValue);
            DataRow[] r = DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id);
            // Currency 0 is the accounts' own currency: its rate is always 1.
            if (cur_id == 0 || r.Length == 0)
            {
                txt_cur_price.Text = "1";
                txt_cur_price.Enabled = false;
            }
            else
            {
                // Choosing a currency replaces any rate already typed with that currency's
                // cur_price.
                txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(Convert.ToDecimal(r[0]["cur_price"]));
                txt_cur_price.Enabled = true;
            }
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (cbo_account.EditValue == null || cbo_account.EditValue == DBNull.Value)
            {
                Program.Set_Error("اختر الحساب", cbo_account);
                return;
            }
            // Only the dates are compared, so a start and end on the same day pass.
            if (dtp_start.Value.Date > dtp_end.Value.Date)
            {
                Program.Set_Error("تاريخ النهاية يجب ان يكون >= تاريخ البداية", dtp_start);
                return;
            }
            decimal price;
            // Commas are removed before parsing, so "1,250.5" becomes 1250.5; empty text, letters,
            // 0 or a negative rate stop the save.
            if (!decimal.TryParse(txt_cur_price.Text.Replace(",", ""), out price) || price <= 0)
            {
                Program.Set_Error("ادخل المعادل", txt_cur_price);
                return;
            }
            p.ACC_ID = Convert.ToInt32(cbo_account.EditValue);
            p.acc_name = cbo_account.Text;
            p.start_date = dtp_start.Value.Date;
            p.end_date = dtp_end.Value.Date;
            // An empty currency choice is stored as 0.
            p.cur_id = cbo_currency.EditValue == null ? 0 : Convert.ToInt32(cbo_currency.EditValue);
            p.cur_price = price;
            p.cur_debit_show = chk_cur_debit_show.Checked;
            p.deb_note_contain = txt_note.Text.Trim();
            if (p.deb_note_not_contain == null) p.deb_note_not_contain = "";
            // start#cur_ids#cur_id#prev#cur_debit_show#cach_bill#report_type#maduin#loaner#type#start#show_cond
            string cond = p.start_date.ToString() + "#" + (p.cur_ids ?? "") + "#" + p.cur_id + "#" + p.material_movment_prev + "#" + p.cur_debit_show
                + "#" + p.show_cach_bill + "#" + p.report_type + "#" + (p.det_maduin ?? "") + "#" + (p.det_loaner ?? "") + "#" + p.type
                + "#" + p.start_date.ToString() + "#" + chk_show_cond.Checked;
            // Saved under the form's Name, frm_Cond_Teacher.
            Program.cond_Setting_Save(Name, cond);
            ok = true;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frm_Cond_Teacher_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The owner must be a frm_Account_Teacher or null, or the cast throws.
            frm_Account_Teacher owner = (frm_Account_Teacher)Owner;
            if (owner == null) return;
            if (ok)
                owner.Fill();
            else if (owner.Opacity == 0d)
            {
                // The statement was never shown: it closes with its condition form.
                Owner = null;
                owner.Close();
            }
            else
                owner.Enabled = true;
        }
        /// <summary>
        /// Enter moves focus to the next control, as Tab does.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
    }
}
