/*
 * Filter dialog for an offers report. The constructor fills the lookup sources (currencies, users,
 * report sources, account categories, accounts, salesmen, cost centers, paths) and then restores
 * the previous criteria from the parameter object p. Pressing show validates the input, writes
 * every criterion back into p, logs the action, calls Fill on the owning frm_Offers_Inventory and
 * closes. Closing, whether by show or cancel, saves the current criteria as one '#'-separated
 * string under the form name, then either closes the owner (when its Opacity is 0) or re-enables
 * it. Owner must be a frm_Offers_Inventory, because both btn_ok_Click and the close handler cast
 * Owner to that type.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Cond_Offer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The criteria are read from and written back to p, which is assigned from par below;
        /// btn_ok_Click is the only place that changes p.
        /// </summary>
        public frm_Cond_Offer(ref MODEL.Parm par)
        {
            InitializeComponent();

            // Each currency editor is bound to its own Copy of DAL_GENERAL.dt_cur rather than to
            // the shared table itself.
            cbo_currency.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";

            cbo_curs.Properties.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_curs.Properties.DisplayMember = "cur_name";
            cbo_curs.Properties.ValueMember = "cur_id";
            // With ',' as separator, the checked combo's EditValue is a comma-joined list of
            // cur_id values; that string goes into p.cur_ids and must be non-empty to pass
            // validation.
            cbo_curs.Properties.SeparatorChar = ',';

            cbo_user.Properties.DataSource = DAL_GENERAL.select("select usr_id,usr_name from users");
            cbo_user.Properties.DisplayMember = "usr_name";
            cbo_user.Properties.ValueMember = "usr_id";
            cbo_user.Properties.SeparatorChar = ',';

            // Index 0 must stay the "all" entry with value "-1": lst_source_ItemCheck and the
            // checked-list helpers treat item 0 specially.
            lst_source.Items.Add("-1", "جميع الانواع");
            DataTable forms = DAL_SETTING.Setting_Forms_All_Get("'offer'");
            foreach (DataRow row in forms.Rows)
            {
                lst_source.Items.Add(row["form_id"].ToString(), row["form_name"].ToString());
            }

            lst_category.Items.Add("-1", "الكل");
            DataTable categories = DAL_DT.Category_Account_All_Get();
            foreach (DataRow row in categories.Rows)
            {
                lst_category.Items.Add(row["cat_id"].ToString(), row["cat_name"].ToString());
            }

            // Only accounts with kind 1 and a security level at most the user's permission are
            // offered. EditValue is then reset to null, which btn_ok_Click turns into ACC_ID -1.
            General.initlize_cbo(ref cbo_account, "  ACC_kind=1 and acc_security<=" + Program.Security_Prmission_Value("security_account").ToString());
            cbo_account.EditValue = null;

            p = par;

            usc_Material1.ValueChenged += usc_ValueChanged;
            usc_Material2.ValueChenged += usc_ValueChanged;
            usc_Material3.ValueChenged += usc_ValueChanged;

            usc_saleman1.Fill_DATASOURCE(200);
            usc_center1.Fill_DATASOURCE(200);
            usc_center1.SetValue(p.cnt_id);

            // Both pickers are bounded to the current settings period. Restoring a saved date
            // outside that period throws inside the try below, which ends the restore at that
            // step.
            dtp_start.MinDate = DAL_GENERAL.current_settings.start_date;
            dtp_start.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MaxDate = DAL_GENERAL.current_settings.end_date;
            dtp_end.MinDate = DAL_GENERAL.current_settings.start_date;

            // Index 2 is the combined cash-and-deferred entry. p.type later stores the raw index,
            // so the item order 0, 1, 2 is the encoding.
            cbo_pay_type.SelectedIndex = 2;

            MODEL.GENERAL_DT pathTable = new MODEL.GENERAL_DT();
            pathTable.TABLE_NAME = "dt_path";
            pathTable.FIELD_NUMBER_NAME = "pth_number";
            cbo_path.DataSource = DAL_DT.GET_ALL(pathTable);
            cbo_path.DisplayMember = "pth_name";
            cbo_path.ValueMember = "pth_id";
            // No path is selected by default; btn_ok_Click maps index -1 to pth_id -1.
            cbo_path.SelectedIndex = -1;

            // Any exception while restoring is swallowed. Controls after the failing step keep
            // their defaults, and the form still opens.
            try
            {
                cbo_curs.SetEditValue(p.cur_ids);
                // Setting EditValue raises cbo_currency_EditValueChanged, which loads the table
                // rate into txt_cur_price. For a non-zero currency, the saved p.cur_price then
                // overwrites it. Currency 0 forces 1 and locks the box.
                cbo_currency.EditValue = p.cur_id;
                if (p.cur_id == 0)
                {
                    txt_cur_price.Text = "1";
                    txt_cur_price.Enabled = false;
                }
                else
                {
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(p.cur_price);
                }
                cbo_curs.EditValue = p.cur_ids;
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                usc_saleman1.SetValue(p.sal_id);
                Program.CheckList_Set_Value(ref lst_source, p.bill_kind);
                Program.CheckList_Set_Value(ref lst_category, p.IDS);

                // Status encoding shared with btn_ok_Click and the close handler: 0 checks only
                // chk0, 1 checks only chk1, and any other value checks both.
                if (p.offer_status == 0)
                {
                    chk1.Checked = false;
                    chk0.Checked = true;
                }
                else if (p.offer_status == 1)
                {
                    chk1.Checked = true;
                    chk0.Checked = false;
                }
                else
                {
                    chk1.Checked = true;
                    chk0.Checked = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void frm_Account_Teacher_Load(object sender, EventArgs e)
        {
            usc_Material1.Fill_DATASOURCE(null);
            usc_Material2.Fill_DATASOURCE(null);
            usc_Material3.Fill_DATASOURCE(null);
        }

        /// <summary>
        /// Runs after both show and cancel, so the criteria on screen are saved even when the
        /// dialog is dismissed. The status defaults to 0 when neither box is checked.
        /// </summary>
        private void frm_Account_Teacher_FormClosed(object sender, FormClosedEventArgs e)
        {
            string salesman = "-1";
            if (usc_saleman1.GetValue() != -1)
                salesman = usc_saleman1.GetValue().ToString();

            int status = 0;
            if (chk0.Checked && chk1.Checked)
                status = 2;
            else if (chk1.Checked)
                status = 1;
            else if (chk0.Checked)
                status = 0;

            // The saved string has ten '#'-separated fields: salesman, start, end, currency,
            // currency list, source values, source texts, category values, category texts, status.
            // Example: "-1#…#…#0#0,1#…#…#-1#…#2".
            string settings = salesman + "#" + dtp_start.Value.Date.ToString() + "#" + dtp_end.Value.Date.ToString() + "#" + cbo_currency.EditValue.ToString() + "#" + cbo_curs.EditValue.ToString();
            settings = settings + "#" + Program.CheckList_Get_Value(lst_source) + "#" + Program.CheckList_Get_Text(lst_source);
            settings = settings + "#" + Program.CheckList_Get_Value(lst_category) + "#" + Program.CheckList_Get_Text(lst_category);
            settings = settings + "#" + status.ToString();
            Program.cond_Setting_Save(Name, settings);

            // When the owner is still invisible (Opacity 0), Owner is cleared first, so this form
            // is no longer owned by it, and then the owner is closed. Otherwise the owner, which
            // was disabled, is re-enabled.
            frm_Offers_Inventory owner = (frm_Offers_Inventory)Owner;
            if (owner.Opacity == 0d)
            {
                Owner = null;
                owner.Close();
            }
            else
            {
                owner.Enabled = true;
            }
        }

        /// <summary>
        /// Enter acts like Tab, moving focus to the next control in tab order.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        private void usc_ValueChanged()
        {
            this.Text = this.Text;
        }

        /// <summary>
        /// The checks run in order: dates, status, source, currencies, equivalent. Only the first
        /// failure is reported through Set_Error, and the dialog stays open.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            decimal curPrice;
            if (dtp_start.Value.Date > dtp_end.Value.Date)
            {
                Program.Set_Error("تاريخ النهاية يجب ان يكون >= تاريخ البداية", dtp_start);
            }
            else if (!chk0.Checked && !chk1.Checked)
            {
                Program.Set_Error("يرجى تحديد حالة الطلبية", chk1);
            }
            else if (Program.CheckList_Get_Value(lst_source).Length == 0)
            {
                Program.Set_Error("يرجى اختيار مصدر التقرير", lst_source);
            }
            else if (cbo_curs.EditValue.ToString().Length == 0)
            {
                Program.Set_Error("يرجى اختيار العملات", cbo_curs);
            }
            else if (!decimal.TryParse(txt_cur_price.Text, out curPrice))
            {
                Program.Set_Error("يرجى ادخال المعادل", txt_cur_price);
            }
            else
            {
                // A null account means no account filter (-1). A selected value is cast straight
                // to int, so acc_id must be an integer column.
                if (cbo_account.EditValue != null)
                {
                    p.ACC_ID = (int)cbo_account.EditValue;
                    p.acc_name = cbo_account.Text;
                }
                else
                {
                    p.ACC_ID = -1;
                }

                p.cnt_id = usc_center1.GetValue();
                p.cnt_name = usc_center1.GetText();
                p.cur_id = (int)cbo_currency.EditValue;
                p.cur_ids = cbo_curs.EditValue.ToString();
                p.cur_price = curPrice;
                p.start_date = dtp_start.Value.Date;
                p.end_date = dtp_end.Value.Date;
                p.usr_ids = cbo_user.EditValue.ToString();
                p.mat_ids = "";

                if (usc_saleman1.GetValue() != -1)
                    p.sal_id = usc_saleman1.GetValue();
                else
                    p.sal_id = -1;
                p.salmane = usc_saleman1.GetText();

                p.bill_kind_name = Program.CheckList_Get_Text(lst_source);
                p.bill_kind = Program.CheckList_Get_Value(lst_source);
                p.type = cbo_pay_type.SelectedIndex;

                if (cbo_path.SelectedIndex == -1)
                    p.pth_id = -1;
                else
                    p.pth_id = int.Parse(cbo_path.SelectedValue.ToString());

                // The material list always begins with "-1", and each chosen material is appended.
                // Example: material 1 = 15, material 2 unset, material 3 = 40 gives "-1,15,40".
                string materials = "-1";
                if (usc_Material1.GetValue() != -1)
                    materials = materials + "," + usc_Material1.GetValue().ToString();
                if (usc_Material2.GetValue() != -1)
                    materials = materials + "," + usc_Material2.GetValue().ToString();
                if (usc_Material3.GetValue() != -1)
                    materials = materials + "," + usc_Material3.GetValue().ToString();
                p.mat_ids = materials;

                if (chk0.Checked && chk1.Checked)
                    p.offer_status = 2;
                else if (chk0.Checked)
                    p.offer_status = 0;
                else if (chk1.Checked)
                    p.offer_status = 1;

                // If "all" (item 0) is checked or nothing is checked, IDS becomes "-1" and
                // cat_name is left unchanged. Otherwise both the values and the texts of the
                // checked categories are stored.
                if (lst_category.GetItemChecked(0) || Program.CheckList_Get_Value(lst_category) == string.Empty)
                {
                    p.IDS = "-1";
                }
                else
                {
                    p.IDS = Program.CheckList_Get_Value(lst_category);
                    p.cat_name = Program.CheckList_Get_Text(lst_category);
                }

                MODEL.LOGS log = new MODEL.LOGS();
                log.LOG_ACTION = "فتح";
                log.LOG_KIND = "جرد الفواتير";
                // The currency name is looked up by p.cur_id in dt_cur; Select(...)[0] requires
                // that id to exist in the table.
                log.LOG_NOTES = "العملة: " + DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_name"].ToString() + " ضمن الفترة:" + p.start_date.ToShortDateString() + ">" + p.end_date.ToShortDateString();
                DAL_LOGS.LOG_ADD(log);

                // The owner reloads its data from p before this form closes. The FormClosed
                // handler then saves the criteria.
                frm_Offers_Inventory owner = (frm_Offers_Inventory)Owner;
                owner.Fill();
                Close();
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checking "all" (index 0) checks every other source and disables it; unchecking "all"
        /// unchecks them and enables them again. Changes to other items are ignored here.
        /// </summary>
        private void lst_source_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.Index == 0)
            {
                bool allChecked = lst_source.GetItemChecked(0);
                for (int i = 1; i < lst_source.ItemCount; i++)
                {
                    lst_source.SetItemChecked(i, allChecked);
                    lst_source.Items[i].Enabled = !allChecked;
                }
            }
        }

        /// <summary>
        /// The same "all" behavior as lst_source_ItemCheck, applied to the account category list.
        /// </summary>
        private void Lst_category_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.Index == 0)
            {
                bool allChecked = lst_category.GetItemChecked(0);
                for (int i = 1; i < lst_category.ItemCount; i++)
                {
                    lst_category.SetItemChecked(i, allChecked);
                    lst_category.Items[i].Enabled = !allChecked;
                }
            }
        }

        /// <summary>
        /// Only digits and control keys such as Backspace reach the equivalent box.
        /// </summary>
        private void Txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows the selected currency's flag, taken from the main form's image collection by the
        /// currency's cur_image index. It then fills the equivalent from that currency's cur_price.
        /// Currency 0 gets a fixed rate of 1 that cannot be edited, and errors in that part are
        /// swallowed.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            object value = cbo_currency.EditValue;
            string id = value == null ? null : value.ToString();
            int imageIndex = int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + id)[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[imageIndex];

            try
            {
                int curId = (int)cbo_currency.EditValue;
                if (curId != 0)
                {
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + curId.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Enabled = false;
                    txt_cur_price.Text = "1";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Text that matches no account clears the selection instead of being accepted; Handled
        /// stops the editor's own processing of the new value.
        /// </summary>
        private void cbo_account_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            cbo_account.EditValue = null;
            e.Handled = true;
        }

        /// <summary>
        /// Moves the account popup 83 pixels along X from where the editor placed it.
        /// </summary>
        private void cbo_account_Popup(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm form = ((DevExpress.Utils.Win.IPopupControl)edit).PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm;
            if (form != null)
                form.Location = new Point(form.Location.X + 83, form.Location.Y);
        }

        /// <summary>
        /// Only a normal close, such as picking a row, commits the value; any other close keeps the
        /// previous account.
        /// </summary>
        private void cbo_account_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal)
                e.AcceptValue = false;
        }
    }
}
