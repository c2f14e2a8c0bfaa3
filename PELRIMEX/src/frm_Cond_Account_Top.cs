using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Account_Top : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the top-accounts report: the period, the bill kinds counted, cash or
        /// credit, the cost centre and the currency.
        /// </summary>
        public frm_Cond_Account_Top(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            // Item 0 ("-1") is "all" and must stay first for lst_ItemCheck.
            lst_source.Items.Add("-1", "جميع الانواع");
            foreach (DataRow r in DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell'").Rows)
                lst_source.Items.Add(r["form_id"].ToString(), r["form_name"].ToString());
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // The start picker may go one day before the period start, the end picker may not.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date.AddDays(-1);
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            usc_center1.Fill_DATASOURCE(200);
            // Index 2 is "all", which the report reads as neither cash nor credit.
            cbo_pay_type.SelectedIndex = 2;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                cbo_pay_type.SelectedIndex = p.type >= 0 && p.type <= 2 ? p.type : 2;
                usc_center1.SetValue(p.cnt_id);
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
            // Fixed '#' order: salesman, salesman name, pay type, start, currency, end, categories, bill
            // kinds, bill kind names.
            string s = p.sal_id + "#" + p.salmane + "#" + cbo_pay_type.SelectedIndex + "#" + dtp_start.Value.Date + "#" + Convert.ToString(cbo_currency.EditValue) + "#" + dtp_end.Value.Date;
            s = s + "#" + p.IDS + "#" + Program.CheckList_Get_Value(lst_source) + "#" + Program.CheckList_Get_Text(lst_source);
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Account_Top owner = (frm_Account_Top)Owner;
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
            p.start_date = dtp_start.Value.Date;
            p.end_date = dtp_end.Value.Date;
            p.bill_kind = Program.CheckList_Get_Value(lst_source);
            p.bill_kind_name = Program.CheckList_Get_Text(lst_source);
            p.type = cbo_pay_type.SelectedIndex;
            p.cnt_id = usc_center1.GetValue();
            p.cnt_name = usc_center1.GetText();
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Account_Top owner = (frm_Account_Top)Owner;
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
