using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Cost : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the bill cost report: how the cost is priced, the bill kinds the cost is
        /// taken from, and whether this dialog opens with the report.
        /// </summary>
        public frm_Cond_Cost(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            // Item 0 ("-1") is "all" and must stay first for lst_ItemCheck.
            lst_source.Items.Add("-1", "جميع الانواع");
            foreach (DataRow r in DAL_SETTING.Setting_Forms_All_Get("'buy','input'").Rows)
                lst_source.Items.Add(r["form_id"].ToString(), r["form_name"].ToString());
            cbo_price_type.SelectedIndex = 0;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                cbo_price_type.SelectedIndex = p.price_type >= 0 && p.price_type <= 3 ? p.price_type : 0;
                chk_show_cond.Checked = p.show_cond;
                Program.CheckList_Set_Value(ref lst_source, p.bill_kind ?? "");
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: pricing, show condition, bill kinds; the bill forms read them back by
            // position.
            string s = cbo_price_type.SelectedIndex + "#" + chk_show_cond.Checked + "#" + Program.CheckList_Get_Value(lst_source);
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Bill_cost owner = (frm_Bill_cost)Owner;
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
            // An empty value means nothing is checked.
            if (Program.CheckList_Get_Value(lst_source).Length == 0)
            {
                Program.Set_Error("يرجى اختيار نوع واحد على الاقل", lst_source);
                return;
            }
            p.price_type = cbo_price_type.SelectedIndex;
            // The report puts the kinds straight into an in(...) list, so they stay a plain id list.
            p.bill_kind = Program.CheckList_Get_Value(lst_source);
            p.show_cond = chk_show_cond.Checked;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Bill_cost owner = (frm_Bill_cost)Owner;
            owner.Fill(p);
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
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
