using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_POS_Cond : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the point-of-sale bills list: the period and up to three materials the
        /// bills must hold.
        /// </summary>
        public frm_POS_Cond(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            // The start picker may go one day before the period start, the end picker may not.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date.AddDays(-1);
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            usc_Material1.ValueChenged += usc_ValueChanged;
            usc_Material1.Fill_DATASOURCE(null);
            usc_Material2.ValueChenged += usc_ValueChanged;
            usc_Material2.Fill_DATASOURCE(null);
            usc_Material3.ValueChenged += usc_ValueChanged;
            usc_Material3.Fill_DATASOURCE(null);
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: start, end.
            string s = dtp_start.Value.Date + "#" + dtp_end.Value.Date;
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_POS_Inventory owner = (frm_POS_Inventory)Owner;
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
            p.start_date = dtp_start.Value.Date;
            p.end_date = dtp_end.Value.Date;
            // The list always starts with -1, which alone means no material filter; "-1,5,9" keeps the
            // bills holding material 5 or 9.
            string ids = "-1";
            string names = "";
            foreach (frm_Material.usc_Material m in new frm_Material.usc_Material[] { usc_Material1, usc_Material2, usc_Material3 })
            {
                if (m.GetValue() == -1) continue;
                ids = ids + "," + m.GetValue();
                names = names + (names.Length > 0 ? "," : "") + m.GetText();
            }
            p.mat_ids = ids;
            p.mat_name = names;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_POS_Inventory owner = (frm_POS_Inventory)Owner;
            owner.Fill();
            Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void usc_ValueChanged()
        {
            // usc_Material raises ValueChenged without a null check, so it needs a subscriber.
            Text = Text;
        }
    }
}
