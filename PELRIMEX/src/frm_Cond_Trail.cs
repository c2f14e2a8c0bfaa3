using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Trail : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the trial balance: the period, the root account, the cost centre, the
        /// currencies counted and the one shown, the columns shown and the tree level opened.
        /// </summary>
        public frm_Cond_Trail(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            General.initlize_cbo(ref cbo_account, "ACC_kind=0");
            // The editor starts empty: no account chosen.
            cbo_account.EditValue = null;
            cbo_curs.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_curs.Properties.DisplayMember = "cur_name";
            cbo_curs.Properties.ValueMember = "cur_id";
            cbo_curs.Properties.SeparatorChar = ',';
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // The start picker may go one day before the period start, the end picker may not.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date.AddDays(-1);
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            usc_center1.Fill_DATASOURCE(200);
            cbo_type.SelectedIndex = 0;
            // Every currency is counted until the saved choice is applied.
            string all = "";
            foreach (DataRow r in DAL_GENERAL.dt_cur.Rows)
                all = all + (all.Length > 0 ? "," : "") + r["cur_id"].ToString();
            cbo_curs.SetEditValue(all);
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                cbo_type.SelectedIndex = p.type >= 0 && p.type <= 3 ? p.type : 0;
                usc_center1.SetValue(p.cnt_id);
                chk_prev.Checked = p.trial_prev;
                chk_now.Checked = p.trial_now;
                chk_balance.Checked = p.trial_balance;
                chk_zero_account.Checked = p.trial_zero_account;
                chk_balance_zero.Checked = p.trial_balance_zero;
                if (p.ACC_ID > 0) cbo_account.EditValue = p.ACC_ID;
                cbo_currency.EditValue = p.cur_id;
                if (p.cur_id != 0 && p.cur_price != 0)
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(p.cur_price);
                if (!string.IsNullOrEmpty(p.cur_ids)) cbo_curs.SetEditValue(p.cur_ids);
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: start, previous, balance, period, zero accounts, balanced accounts,
            // currencies, currency, end; the trial balance menu reads them back by position.
            string s = dtp_start.Value.Date + "#" + chk_prev.Checked + "#" + chk_balance.Checked + "#" + chk_now.Checked + "#" + chk_zero_account.Checked + "#" + chk_balance_zero.Checked;
            s = s + "#" + Convert.ToString(cbo_curs.EditValue).Replace(" ", "") + "#" + Convert.ToString(cbo_currency.EditValue) + "#" + dtp_end.Value.Date;
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Accounts_Trial owner = (frm_Accounts_Trial)Owner;
            if (owner.Opacity == 0d)
            {
                Owner = null;
                owner.Close();
            }
            else
                owner.Enabled = true;
        }

        private void _KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab and moves to the next control.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Nothing is written to p unless every check passes.
            if (dtp_start.Value.Date > dtp_end.Value.Date)
            {
                Program.Set_Error("تاريخ النهاية يجب ان يكون >= تاريخ البداية", dtp_start);
                return;
            }
            if (Convert.ToString(cbo_curs.EditValue).Trim().Length == 0)
            {
                Program.Set_Error("يرجى اختيار العملات", cbo_curs);
                return;
            }
            if (!chk_prev.Checked && !chk_now.Checked && !chk_balance.Checked)
            {
                Program.Set_Error("يرجى اختيار عمود واحد على الاقل", chk_balance);
                return;
            }
            decimal cur_price;
            if (cbo_currency.EditValue == null)
            {
                Program.Set_Error("يرجى اختيار العملة", cbo_currency);
                return;
            }
            if (!decimal.TryParse(txt_cur_price.Text, out cur_price) || cur_price <= 0)
            {
                Program.Set_Error("يرجى ادخال المعادل", txt_cur_price);
                return;
            }
            p.start_date = dtp_start.Value.Date;
            p.end_date = dtp_end.Value.Date;
            p.type = cbo_type.SelectedIndex;
            p.cnt_id = usc_center1.GetValue();
            p.cnt_name = usc_center1.GetText();
            // The currencies go straight into an in(...) list.
            p.cur_ids = Convert.ToString(cbo_curs.EditValue).Replace(" ", "");
            p.trial_prev = chk_prev.Checked;
            p.trial_now = chk_now.Checked;
            p.trial_balance = chk_balance.Checked;
            p.trial_zero_account = chk_zero_account.Checked;
            p.trial_balance_zero = chk_balance_zero.Checked;
            // No account chosen gives 0, the root of the tree.
            if (cbo_account.EditValue != null)
            {
                p.ACC_ID = Convert.ToInt32(cbo_account.EditValue);
                p.acc_name = cbo_account.Text;
            }
            else
            {
                p.ACC_ID = 0;
                p.acc_name = "";
            }
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Accounts_Trial owner = (frm_Accounts_Trial)Owner;
            owner.Fill();
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            // Currency 0 always takes the rate 1 and locks the rate box; another currency starts
            // from its stored rate, which the user may edit.
            try
            {
                int curId = Convert.ToInt32(cbo_currency.EditValue);
                if (curId != 0)
                {
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + curId.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                    txt_cur_price.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
