using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Material_Serial : DevExpress.XtraEditors.XtraForm
    {
        private MODEL.Parm p;

        /// <summary>
        /// The conditions of the serial numbers report: the material, a serial number and the date the
        /// stock runs to.
        /// </summary>
        public frm_Cond_Material_Serial(ref MODEL.Parm par)
        {
            InitializeComponent();
            p = par;
            usc_Material1.ValueChenged += usc_ValueChanged;
            usc_Material1.Fill_DATASOURCE(null);
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            // Saved values are applied in order; one that does not fit stops the rest, which keep
            // their defaults.
            try
            {
                if (p.id > 0) usc_Material1.SetValue(p.id);
                txt_serial.Text = p.mat_serial;
                dtp_end.Value = Program.Date_Value(p.end_date);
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
            // Fixed '#' order: account name, parent, date, material, serial; the serials menu reads the
            // first two back by position.
            string s = p.acc_name + "#" + p.parent_id + "#" + dtp_end.Value.Date + "#" + usc_Material1.GetValue() + "#" + txt_serial.Text.Replace("#", "");
            Program.cond_Setting_Save(Name, s);
            // An owner still hidden (Opacity 0) was opened only for this dialog, so it closes with
            // it; otherwise it is enabled again.
            frm_Material_Serial owner = (frm_Material_Serial)Owner;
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
            // -1 means every material.
            p.id = usc_Material1.GetValue();
            p.mat_name = p.id == -1 ? "" : usc_Material1.GetText();
            p.mat_serial = txt_serial.Text.Trim();
            p.end_date = dtp_end.Value.Date;
            p.cur_id = Convert.ToInt32(cbo_currency.EditValue);
            // The base currency 0 always has the rate 1.
            p.cur_price = p.cur_id == 0 ? 1 : cur_price;

            // The owner reads p in Fill, before Close saves the same choices.
            frm_Material_Serial owner = (frm_Material_Serial)Owner;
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

        private void usc_ValueChanged()
        {
            // usc_Material raises ValueChenged without a null check, so it needs a subscriber.
            Text = Text;
        }
    }
}
