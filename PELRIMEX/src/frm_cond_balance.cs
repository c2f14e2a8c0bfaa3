using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_cond_balance : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the account balances report: the parent account, the account categories,
        /// the currency and the dates before which the last payment and the last bill are looked up.
        /// </summary>
        public frm_cond_balance(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            General.initlize_cbo(ref cbo_account, "ACC_kind=0");
            // The editor starts empty: no account chosen.
            cbo_account.EditValue = null;
            lst_category.Items.Add("-1", "الكل");
            foreach (DataRow r in DAL_DT.Category_Account_All_Get().Rows)
                lst_category.Items.Add(r["cat_id"].ToString(), r["cat_name"].ToString());
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            dtp_start.Value = DateTime.Now.Date;
            dtp_end.Value = DateTime.Now.Date;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                // The year 1970 marks a date that is not used.
                chk_deb_date.Checked = p.start_date.Year != 1970 && p.start_date != DateTime.MinValue;
                if (chk_deb_date.Checked) dtp_start.Value = p.start_date;
                chk_bil_date.Checked = p.end_date.Year != 1970 && p.end_date != DateTime.MinValue;
                if (chk_bil_date.Checked) dtp_end.Value = p.end_date;
                chk_show_cond.Checked = p.show_cond;
                if (p.parent_id > 0) cbo_account.EditValue = p.parent_id;
                cbo_currency.EditValue = p.cur_id;
                if (p.cur_id != 0 && p.cur_price != 0)
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(p.cur_price);
                Program.CheckList_Set_Value(ref lst_category, p.IDS ?? "");
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: categories, type, currency, currencies, the two option parts, show
            // condition, account name, paths; the balances menu reads them back by position.
            string options = p.options == null || !p.options.Contains("#") ? "#" : p.options;
            string ids = Program.CheckList_Get_Value(lst_category);
            if (lst_category.GetItemChecked(0) || ids.Length == 0) ids = "-1";
            string s = ids + "#" + p.type + "#" + Convert.ToString(cbo_currency.EditValue) + "#" + p.cur_ids + "#" + options + "#" + chk_show_cond.Checked + "#" + cbo_account.Text + "#" + p.PATH_IDS;
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Account_View owner = (frm_Account_View)Owner;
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
                p.parent_id = Convert.ToInt32(cbo_account.EditValue);
                p.acc_name = cbo_account.Text;
            }
            else
            {
                p.parent_id = -1;
                p.acc_name = "";
            }
            // "All", or nothing checked, both give IDS = "-1".
            if (lst_category.GetItemChecked(0) || Program.CheckList_Get_Value(lst_category) == string.Empty)
            {
                p.IDS = "-1";
                p.cat_name = "";
            }
            else
            {
                p.IDS = Program.CheckList_Get_Value(lst_category);
                p.cat_name = Program.CheckList_Get_Text(lst_category);
            }
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;
            // An unchecked date is sent as 1970-01-01, which the report treats as not set.
            p.start_date = chk_deb_date.Checked ? dtp_start.Value.Date : new DateTime(1970, 01, 01);
            p.end_date = chk_bil_date.Checked ? dtp_end.Value.Date : new DateTime(1970, 01, 01);
            p.show_cond = chk_show_cond.Checked;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Account_View owner = (frm_Account_View)Owner;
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

        private void lst_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Item 0 is "all": checking it checks every other item and disables them, so "all" and
            // single items cannot be mixed. The new state is read from the event.
            CheckedListBoxControl lst = (CheckedListBoxControl)sender;
            if (e.Index == 0)
            {
                bool chkd = e.State == CheckState.Checked;
                for (int i = 1; i < lst.ItemCount; i++)
                {
                    lst.SetItemChecked(i, chkd);
                    lst.Items[i].Enabled = !chkd;
                }
            }
        }
    }
}
