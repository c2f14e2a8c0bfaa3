using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Material_Region : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the sales-by-region report: the period, the material group whose items
        /// become columns, the salesman, the route, quantities or values, and the currency.
        /// </summary>
        public frm_Cond_Material_Region(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            // The start picker may go one day before the period start, the end picker may not.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date.AddDays(-1);
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            cbo_group.Properties.DataSource = DAL_GENERAL.select("select mat_id,mat_name from material where mat_kind=5 order by mat_name");
            cbo_group.Properties.DisplayMember = "mat_name";
            cbo_group.Properties.ValueMember = "mat_id";
            cbo_group.EditValue = null;
            usc_saleman1.Fill_DATASOURCE(200);
            MODEL.GENERAL_DT pathTable = new MODEL.GENERAL_DT();
            pathTable.TABLE_NAME = "dt_path";
            pathTable.FIELD_NUMBER_NAME = "pth_number";
            cbo_path.DataSource = DAL_DT.GET_ALL(pathTable);
            cbo_path.DisplayMember = "pth_name";
            cbo_path.ValueMember = "pth_id";
            // No route selected means pth_id = -1.
            cbo_path.SelectedIndex = -1;
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            cbo_report_type.SelectedIndex = 0;
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                cbo_report_type.SelectedIndex = p.report_type == 1 ? 1 : 0;
                usc_saleman1.SetValue(p.sal_id);
                if (p.parent_id > 0) cbo_group.EditValue = p.parent_id;
                if (p.pth_id > 0) cbo_path.SelectedValue = p.pth_id;
                cbo_currency.EditValue = p.cur_id;
                if (p.cur_id != 0 && p.cur_price != 0)
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(p.cur_price);
            }
            catch (Exception)
            {
            }
        }

        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fixed '#' order: start, bill kinds, bill kind names, currency, end, material kinds, report
            // type; the regions menu reads them back by position.
            string s = dtp_start.Value.Date + "#" + p.bill_kind + "#" + p.bill_kind_name + "#" + Convert.ToString(cbo_currency.EditValue) + "#" + dtp_end.Value.Date + "#" + p.material_type + "#" + cbo_report_type.SelectedIndex;
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Material_Region owner = (frm_Material_Region)Owner;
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
            if (cbo_group.EditValue == null)
            {
                Program.Set_Error("يرجى اختيار المجموعة", cbo_group);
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
            // The report compares the bills' time of day with the end date: it takes the whole last day.
            p.end_date = dtp_end.Value.Date.AddDays(1).AddSeconds(-1);
            p.parent_id = Convert.ToInt32(cbo_group.EditValue);
            p.sal_id = usc_saleman1.GetValue();
            p.report_type = cbo_report_type.SelectedIndex;
            if (cbo_path.SelectedIndex == -1)
                p.pth_id = -1;
            else
                p.pth_id = int.Parse(cbo_path.SelectedValue.ToString());
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Material_Region owner = (frm_Material_Region)Owner;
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
