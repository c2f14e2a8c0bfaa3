using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Material_Inventory : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the stock count: the date, how the stock is priced, the stores shown as
        /// columns, the material kinds, the counting units and the currency.
        /// </summary>
        public frm_Cond_Material_Inventory(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            lst_store.Items.Add("-1", "جميع المستودعات");
            foreach (DataRow r in DAL_DT.Store_All_Get().Rows)
                lst_store.Items.Add(r["str_id"].ToString(), r["str_name"].ToString());
            // Material kinds as the material card numbers them.
            lst_kind.Items.Add("-1", "جميع الانواع");
            lst_kind.Items.Add("0", "مستودعية");
            lst_kind.Items.Add("1", "خدمية");
            lst_kind.Items.Add("2", "تجميعية");
            lst_kind.Items.Add("3", "أولية");
            // The unit names come from the materials; an empty choice counts in the material's own units.
            cbo_unit1.Items.Add("");
            if (DAL_GENERAL.dt_unit1 != null)
                foreach (DataRow r in DAL_GENERAL.dt_unit1.Rows) cbo_unit1.Items.Add(r["mat_unit"].ToString());
            cbo_unit2.Items.Add("");
            if (DAL_GENERAL.dt_unit2 != null)
                foreach (DataRow r in DAL_GENERAL.dt_unit2.Rows) cbo_unit2.Items.Add(r["mat_unit2"].ToString());
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            cbo_price_type.SelectedIndex = 0;
            cbo_unit.SelectedIndex = 0;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_end.Value = Program.Date_Value(p.end_date);
                cbo_price_type.SelectedIndex = p.price_type >= 0 && p.price_type < cbo_price_type.Items.Count ? p.price_type : 0;
                cbo_unit.SelectedIndex = p.inventory_unit == 1 ? 1 : 0;
                cbo_unit1.Text = p.unit1_name;
                cbo_unit2.Text = p.unit2_name;
                chk_zero.Checked = p.option_zero_material;
                chk_movmentless.Checked = p.option_movmentless_material;
                cbo_currency.EditValue = p.cur_id;
                if (p.cur_id != 0 && p.cur_price != 0)
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(p.cur_price);
                Program.CheckList_Set_Value(ref lst_store, p.str_ids ?? "");
                Program.CheckList_Set_Value(ref lst_kind, p.material_type ?? "");
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: pricing, pricing name, currency, date, material kinds, bill kinds, zero,
            // movementless, rate, stores, unit names, currencies, stores; the stock menu reads them back
            // by position.
            string stores = Program.CheckList_Get_Value(lst_store);
            string s = cbo_price_type.SelectedIndex + "#" + cbo_price_type.Text + "#" + Convert.ToString(cbo_currency.EditValue) + "#" + dtp_end.Value.Date;
            s = s + "#" + Program.CheckList_Get_Value(lst_kind) + "#" + p.bill_kind + "#" + chk_zero.Checked + "#" + chk_movmentless.Checked + "#" + txt_cur_price.Text;
            s = s + "#" + stores + "#" + cbo_unit1.Text + "#" + cbo_unit2.Text + "#" + p.cur_ids + "#" + stores;
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Material_Inventory owner = (frm_Material_Inventory)Owner;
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
            p.end_date = dtp_end.Value.Date;
            p.price_type = cbo_price_type.SelectedIndex;
            p.price_type_name = cbo_price_type.Text;
            p.inventory_unit = cbo_unit.SelectedIndex;
            p.unit1_name = cbo_unit1.Text;
            p.unit2_name = cbo_unit2.Text;
            p.option_zero_material = chk_zero.Checked;
            p.option_movmentless_material = chk_movmentless.Checked;
            // The stores checked become one column each: IDS and str_ids hold their ids and names their
            // captions, in the same order. Nothing checked gives no store columns and every store.
            p.IDS = Program.CheckList_Get_Value(lst_store);
            p.str_ids = p.IDS;
            p.names = Program.CheckList_Get_Text(lst_store);
            // "All", or nothing checked, gives "-1": every kind.
            p.material_type = lst_kind.GetItemChecked(0) || Program.CheckList_Get_Value(lst_kind).Length == 0 ? "-1" : Program.CheckList_Get_Value(lst_kind);
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Material_Inventory owner = (frm_Material_Inventory)Owner;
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
