using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Account_Age : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the debt-age report: account, debit or credit side, the date the ages run
        /// to and the currency. OK writes them into the owner's Parm and runs its search.
        /// </summary>
        public frm_Cond_Account_Age(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            General.initlize_cbo(ref cbo_account, "ACC_kind=1 and acc_security<=" + Program.Security_Prmission_Value("security_account").ToString());
            // The editor starts empty: no account chosen.
            cbo_account.EditValue = null;
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            cbo_type.SelectedIndex = 0;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_end.Value = Program.Date_Value(p.end_date);
                cbo_type.SelectedIndex = p.type == 1 ? 1 : 0;
                cbo_currency.EditValue = p.cur_id;
                if (p.cur_id != 0 && p.cur_price != 0)
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(p.cur_price);
                if (p.ACC_ID > 0) cbo_account.EditValue = p.ACC_ID;
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The fields are joined with '#' in a fixed order: account, account name, side, currency,
            // date, categories; the report menu reads them back by position.
            string acc = cbo_account.EditValue == null ? "-1" : cbo_account.EditValue.ToString();
            string s = acc + "#" + cbo_account.Text + "#" + cbo_type.SelectedIndex + "#" + Convert.ToString(cbo_currency.EditValue) + "#" + dtp_end.Value.Date + "#" + p.IDS;
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Account_Age owner = (frm_Account_Age)Owner;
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
            if (cbo_account.EditValue != null)
            {
                p.ACC_ID = Convert.ToInt32(cbo_account.EditValue);
                p.acc_name = cbo_account.Text;
            }
            else
            {
                p.ACC_ID = -1;
                p.acc_name = "";
            }
            p.type = cbo_type.SelectedIndex;
            p.end_date = dtp_end.Value.Date;
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Account_Age owner = (frm_Account_Age)Owner;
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
