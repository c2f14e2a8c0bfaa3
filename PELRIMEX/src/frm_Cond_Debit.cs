using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Debit : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the journal movement report: the period, the kinds of entries, the account
        /// and the cost centre.
        /// </summary>
        public frm_Cond_Debit(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            // Each value is "prefix#id": "d#" an entry type, "f#" a bill form; item 0 ("-1") is "all".
            lst_source.Items.Add("-1", "جميع الانواع");
            lst_source.Items.Add("d#0", "سندات القيد");
            foreach (DataRow r in DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output'").Rows)
                lst_source.Items.Add("f#" + r["form_id"].ToString(), r["form_name"].ToString());
            General.initlize_cbo(ref cbo_account, "acc_security<=" + Program.Security_Prmission_Value("security_account").ToString());
            // The editor starts empty: no account chosen.
            cbo_account.EditValue = null;
            // The start picker may go one day before the period start, the end picker may not.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date.AddDays(-1);
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            usc_center1.Fill_DATASOURCE(200);
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                usc_center1.SetValue(p.cnt_id);
                if (p.ACC_ID > 0) cbo_account.EditValue = p.ACC_ID;
                Program.CheckList_Set_Value(ref lst_source, p.IDS ?? "");
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: start, end, entry kinds; the journal menu reads them back by position.
            string s = dtp_start.Value.Date + "#" + dtp_end.Value.Date + "#" + Program.CheckList_Get_Value(lst_source);
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Debit_Daily owner = (frm_Debit_Daily)Owner;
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
            p.start_date = dtp_start.Value.Date;
            p.end_date = dtp_end.Value.Date;
            p.IDS = Program.CheckList_Get_Value(lst_source);
            p.cnt_id = usc_center1.GetValue();
            p.cnt_name = usc_center1.GetText();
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

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Debit_Daily owner = (frm_Debit_Daily)Owner;
            owner.Fill();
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
