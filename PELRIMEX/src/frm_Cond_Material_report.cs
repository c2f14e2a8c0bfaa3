using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Material_report : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the materials report: the period, how the cost of what was sold is priced,
        /// the material kinds and stores, the currency and the detail shown.
        /// </summary>
        public frm_Cond_Material_report(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            // Material kinds as the material card numbers them.
            lst_kind.Items.Add("-1", "جميع الانواع");
            lst_kind.Items.Add("0", "مستودعية");
            lst_kind.Items.Add("1", "خدمية");
            lst_kind.Items.Add("2", "تجميعية");
            lst_kind.Items.Add("3", "أولية");
            lst_store.Items.Add("-1", "جميع المستودعات");
            foreach (DataRow r in DAL_DT.Store_All_Get().Rows)
                lst_store.Items.Add(r["str_id"].ToString(), r["str_name"].ToString());
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // The start picker may go one day before the period start, the end picker may not.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date.AddDays(-1);
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            cbo_price_type.SelectedIndex = 0;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                cbo_price_type.SelectedIndex = p.price_type >= 0 && p.price_type < cbo_price_type.Items.Count ? p.price_type : 0;
                chk_details.Checked = p.with_details;
                chk_movmentless.Checked = p.option_movmentless_material;
                cbo_currency.EditValue = p.cur_id;
                if (p.cur_id != 0 && p.cur_price != 0)
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(p.cur_price);
                Program.CheckList_Set_Value(ref lst_kind, p.material_type ?? "");
                Program.CheckList_Set_Value(ref lst_store, p.str_ids ?? "");
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: start, pricing, currency, material kinds, details, movementless, bill
            // kinds, categories, category names, sale kinds, stores; the materials menu reads them back
            // by position.
            string s = dtp_start.Value.Date + "#" + cbo_price_type.SelectedIndex + "#" + Convert.ToString(cbo_currency.EditValue) + "#" + Program.CheckList_Get_Value(lst_kind) + "#" + chk_details.Checked + "#" + chk_movmentless.Checked;
            s = s + "#" + p.bill_kind + "#" + p.IDS + "#" + p.cat_name + "#" + p.bill_kind_sell + "#" + Program.CheckList_Get_Value(lst_store);
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Material_Report owner = (frm_Material_Report)Owner;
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
            p.price_type = cbo_price_type.SelectedIndex;
            p.with_details = chk_details.Checked;
            p.option_movmentless_material = chk_movmentless.Checked;
            // "All", or nothing checked, gives "-1": every kind.
            p.material_type = lst_kind.GetItemChecked(0) || Program.CheckList_Get_Value(lst_kind).Length == 0 ? "-1" : Program.CheckList_Get_Value(lst_kind);
            // "All", or nothing checked, gives "-1": every store.
            p.str_ids = lst_store.GetItemChecked(0) || Program.CheckList_Get_Value(lst_store).Length == 0 ? "-1" : Program.CheckList_Get_Value(lst_store);
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Material_Report owner = (frm_Material_Report)Owner;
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
