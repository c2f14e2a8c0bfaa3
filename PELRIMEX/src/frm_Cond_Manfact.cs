using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Manfact : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the manufacturing report: the period and the material or material group
        /// made.
        /// </summary>
        public frm_Cond_Manfact(ref MODEL.Parm par)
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
            cbo_group.Properties.DataSource = DAL_GENERAL.select("select mat_id,mat_name from material where mat_kind=5 order by mat_name");
            cbo_group.Properties.DisplayMember = "mat_name";
            cbo_group.Properties.ValueMember = "mat_id";
            cbo_group.EditValue = null;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                if (p.id > 0) usc_Material1.SetValue(p.id);
                if (p.parent_id > 0) cbo_group.EditValue = p.parent_id;
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: start, end, material, group.
            string s = dtp_start.Value.Date + "#" + dtp_end.Value.Date + "#" + usc_Material1.GetValue() + "#" + (cbo_group.EditValue == null ? "-1" : cbo_group.EditValue.ToString());
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Manfact_Report owner = (frm_Manfact_Report)Owner;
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
            // -1 means no material or no group; the header names the one chosen.
            p.id = usc_Material1.GetValue();
            p.parent_id = cbo_group.EditValue == null ? -1 : Convert.ToInt32(cbo_group.EditValue);
            if (p.id != -1)
                p.mat_name = usc_Material1.GetText();
            else if (p.parent_id != -1)
                p.mat_name = cbo_group.Text;
            else
                p.mat_name = "";

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Manfact_Report owner = (frm_Manfact_Report)Owner;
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
