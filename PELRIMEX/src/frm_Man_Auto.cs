/*
 * Collects the inputs for an automatic run and hands them to frm_Man_Auto_Start. The constructor
 * binds a currency list, a category tree lookup and a material picker limited to materials listed
 * in man_patern_details with det_kind 2, and it bounds the date to the settings period. The two
 * radio buttons pick a mode: correct the balance to zero, or enter a count. The OK handler checks
 * the lock, validates the rate and count, then opens the start form modally.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;

namespace  PELRIMEX
{
    public partial class frm_Man_Auto : DevExpress.XtraEditors.XtraForm
    {
        public frm_Man_Auto()
        {
            InitializeComponent();

            // Binding to a copy keeps this combo's selection off the shared dt_cur table.
            cbo_currency.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            cbo_currency.SelectedValue = 0;

            dtp_end.MaxDate = DAL.DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL.DAL_GENERAL.current_settings.start_date;
            usc_Material1.ValueChenged += new MyDel(usc_ValueChanged);

            this.cbo_parent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbo_parent.Properties.ImmediatePopup = true;
            this.cbo_parent.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cbo_parent.Properties.TreeList.OptionsBehavior.EnableFiltering = true;
            this.cbo_parent.Properties.DataSource = DAL.DAL_MATERIAL.CATAGORY_ALL_GET();
            this.cbo_parent.Properties.ValueMember = "mat_id";
            this.cbo_parent.Properties.DisplayMember = "mat_name";
            this.cbo_parent.Properties.TreeList.KeyFieldName = "mat_id";
            this.cbo_parent.Properties.TreeList.ParentFieldName = "parent_id";
            // Starting at "-1" keeps the IN list from being empty; rows 5 and 7 give "mat_id
            // in(-1,5,7)".
            String x = "-1";
            DataTable dm = DAL.DAL_GENERAL.select("select mat_id from material where mat_id in(select mat_id from man_patern_details where det_kind=2)");
            foreach (DataRow dr in dm.Rows)
                x = x + "," + dr["mat_id"].ToString();

            usc_Material1.Fill_DATASOURCE("mat_id in(" + x + ")");
            cbo_currency.SelectedValue = 0;
        }
        private void frm_Account_Teacher_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Enter moves focus to the next control, like Tab.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
        private void usc_ValueChanged()
        {
            Text = Text;
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this))
                return;

            // -1 means no category was chosen; the cast assumes the lookup's key values are ints.
            int account_id = -1;
            if (cbo_parent.EditValue != null)
                account_id = (int)cbo_parent.EditValue;

            int mat_id =  usc_Material1.GetValue();
            int cur_id = (int)cbo_currency.SelectedValue;
            decimal cur_price;
            if (!decimal.TryParse(txt_cur_price.Text, out cur_price))
            {
                Program.Message_Error(this, "يرجى ادخال سعر صرف صحيح");
                return;
            }
            // Stays -1 in zero mode, which is what frm_Man_Auto_Start receives.
            int count = -1;
            // Still needed despite the key filter: empty text, pasted text or overflow fail
            // TryParse here.
            if (rdo_quntity.Checked && !int.TryParse(txt_count.Text, out count))
            {
                Program.Message_Error(this, "يرجى ادخال عدد صحيح");
                return;
            }
            frm_Man_Auto_Start frm2 = new frm_Man_Auto_Start(account_id, mat_id,dtp_end.Value,cur_id,cur_price,count);
            // Blocks this form until the start form closes.
            frm2.ShowDialog();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frm_Man_Auto_Load(object sender, EventArgs e)
        {
        }

        private void txt_count_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass; any other non-digit is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both radio handlers do the same thing, because checking one button unchecks the other.
        /// </summary>
        private void rdo_zero_CheckedChanged(object sender, EventArgs e)
        {
            txt_count.Visible = rdo_quntity.Checked;
        }

        private void rdo_quntity_CheckedChanged(object sender, EventArgs e)
        {
            txt_count.Visible = rdo_quntity.Checked;
        }
    }
}
