using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Material_Movment : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the material movement report: the material, the period, the account, the
        /// kinds of movement, the currency and the totals shown.
        /// </summary>
        public frm_Cond_Material_Movment(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            usc_Material1.ValueChenged += usc_ValueChanged;
            usc_Material1.Fill_DATASOURCE(null);
            // Item 0 ("-1") is "all" and must stay first for lst_ItemCheck.
            lst_source.Items.Add("-1", "جميع الانواع");
            foreach (DataRow r in DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output'").Rows)
                lst_source.Items.Add(r["form_id"].ToString(), r["form_name"].ToString());
            General.initlize_cbo(ref cbo_account, "acc_security<=" + Program.Security_Prmission_Value("security_account").ToString());
            // The editor starts empty: no account chosen.
            cbo_account.EditValue = null;
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // The start picker may go one day before the period start, the end picker may not.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date.AddDays(-1);
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                if (p.id > 0) usc_Material1.SetValue(p.id);
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                chk_prev.Checked = p.material_movment_prev;
                chk_sum.Checked = p.material_movment_sum;
                chk_show_cond.Checked = p.show_cond;
                if (p.ACC_ID > 0) cbo_account.EditValue = p.ACC_ID;
                cbo_currency.EditValue = p.cur_id;
                if (p.cur_id != 0 && p.cur_price != 0)
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(p.cur_price);
                Program.CheckList_Set_Value(ref lst_source, p.bill_kind ?? "");
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: start, end, previous balance, totals, currency, kinds, kind names,
            // account, show condition; the material card reads them back by position.
            string acc = cbo_account.EditValue == null ? "-1" : cbo_account.EditValue.ToString();
            string s = dtp_start.Value.Date + "#" + dtp_end.Value.Date + "#" + chk_prev.Checked + "#" + chk_sum.Checked + "#" + Convert.ToString(cbo_currency.EditValue);
            s = s + "#" + Program.CheckList_Get_Value(lst_source) + "#" + Program.CheckList_Get_Text(lst_source) + "#" + acc + "#" + chk_show_cond.Checked;
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Material_Movment owner = (frm_Material_Movment)Owner;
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
            if (usc_Material1.GetValue() == -1)
            {
                Program.Set_Error("يرجى اختيار المادة", usc_Material1);
                return;
            }
            if (dtp_start.Value.Date > dtp_end.Value.Date)
            {
                Program.Set_Error("تاريخ النهاية يجب ان يكون >= تاريخ البداية", dtp_start);
                return;
            }
            // An empty value means nothing is checked.
            if (Program.CheckList_Get_Value(lst_source).Length == 0)
            {
                Program.Set_Error("يرجى اختيار نوع واحد على الاقل", lst_source);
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
            p.id = usc_Material1.GetValue();
            p.mat_name = usc_Material1.GetText();
            p.start_date = dtp_start.Value.Date;
            p.end_date = dtp_end.Value.Date;
            p.bill_kind = Program.CheckList_Get_Value(lst_source);
            p.bill_kind_name = Program.CheckList_Get_Text(lst_source);
            p.material_movment_prev = chk_prev.Checked;
            p.material_movment_sum = chk_sum.Checked;
            p.show_cond = chk_show_cond.Checked;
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
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Material_Movment owner = (frm_Material_Movment)Owner;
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

        private void usc_ValueChanged()
        {
            // usc_Material raises ValueChenged without a null check, so it needs a subscriber.
            Text = Text;
        }
    }
}
