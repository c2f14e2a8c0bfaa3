/*
 * Collects filter conditions for the owning frm_Recycle form: a user, a date range, source kinds,
 * delete and update kinds, and up to three materials. The constructor fills the lists and restores
 * earlier choices from the Parm object it receives. The show button checks the input, writes the
 * choices back into that object, logs the opening and calls the owner's Fill before closing. On
 * every close, the current choices are saved as one '#'-separated string under the form name, and
 * the owner is then either closed or re-enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ttt = MODEL.Parm;
using dd = DAL.DAL_SETTING;
using tt = DAL.DAL_GENERAL;
using log = DAL.DAL_LOGS;
using DAL;
using MODEL;
namespace PELRIMEX
{
    public partial class frm_Cond_Recycle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parameter object from the caller: read when the form is built and written by
        /// btn_ok_Click.
        /// </summary>
        private ttt p;
        public frm_Cond_Recycle(ref ttt par)
        {
            InitializeComponent();
            // Item 0 (value "-1") is the select-all entry that lst_source_ItemCheck relies on. The
            // forms loaded below come after the two fixed items.
            lst_source.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { 

            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("-1", "جميع الانواع"),
                       new DevExpress.XtraEditors.Controls.CheckedListBoxItem("-2", "سندات القيد"),


                });

            // Only forms whose kind is in this quoted, comma-separated list are offered. Each row
            // adds an item with form_id as its value and form_name as its caption.
            DataTable tb_forms = DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','offer','bill0'");
            foreach (DataRow r in tb_forms.Rows)
            {
                lst_source.Items.Add(r["form_id"].ToString(), r["form_name"].ToString());
            }

            usc_Material1.ValueChenged += usc_ValueChanged;
            usc_Material2.ValueChenged += usc_ValueChanged;
            usc_Material3.ValueChenged += usc_ValueChanged;
            p = par;

            cbo_users.DataSource = DAL_USER.GetAll();
            cbo_users.ValueMember = "usr_id";
            cbo_users.DisplayMember = "usr_name";
            // The start picker may go one day before the settings start date, but the end picker
            // may not. Both pickers stop at the settings end date.
            dtp_start.MaxDate = tt.current_settings.end_date;
            dtp_start.MinDate = tt.current_settings.start_date.AddDays(-1);
            dtp_end.MaxDate = tt.current_settings.end_date;
            dtp_end.MinDate = tt.current_settings.start_date;
            usc_Material1.Fill_DATASOURCE(null);
            usc_Material2.Fill_DATASOURCE(null);
            usc_Material3.Fill_DATASOURCE(null);

            // If any assignment here throws, the rest are skipped and those controls keep their
            // defaults, but the form still opens.
            try
            {
                dtp_start.Value = Program.Date_Value(p.start_date);
                dtp_end.Value = Program.Date_Value(p.end_date);
                cbo_users.SelectedValue = p.id;

                Program.CheckList_Set_Value(ref lst_source, p.bill_kind);

                cbo_users.SelectedValue =p.id;
                chk_update.Checked = p.recycle_update;
                chk_delete.Checked = p.recycle_delete;
                chk_show_cond.Checked = p.show_cond;
            }
            catch (Exception) { }
        }
      
        private void frm_Account_Teacher_FormClosed(object sender, FormClosedEventArgs e)
        {
           
            // The fields are joined with '#' in a fixed order: start, end, kind values, kind
            // captions, delete, update, user id, show flag. Only its position identifies each
            // field.
            string ids = "'xxx'";
            string text = "";
          
                text=Program.CheckList_Get_Text(lst_source);
                ids =Program.CheckList_Get_Value(lst_source);
        

            string uid = "-1";
            if (cbo_users.SelectedIndex != -1)
                uid = cbo_users.SelectedValue.ToString();
            string s = dtp_start.Value.Date + "#" + dtp_end.Value.Date + "#" + ids + "#" + text + "#" + chk_delete.Checked + "#" + chk_update.Checked  +"#"+uid.ToString()+"#"+chk_show_cond.Checked.ToString();
            Program.cond_Setting_Save(this.Name, s);
            // The owner is cast to frm_Recycle. At zero opacity it is closed after this form is
            // detached from it; otherwise it is enabled again.
            frm_Recycle frm = (frm_Recycle)this.Owner;

            if (frm.Opacity == 0)
            {
                this.Owner = null;
                frm.Close();
            }
            else
                frm.Enabled = true;
        }

        private void _KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control by sending a Tab key.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                SendKeys.Send("{TAB}");
        }
       
        private void btn_ok_Click(object sender, EventArgs e)
        {

            // Only the date parts are compared, so a one-day range passes whatever the times are.
            if (dtp_start.Value.Date > dtp_end.Value.Date)
            {
                Program.Set_Error("تاريخ النهاية يجب ان يكون >= تاريخ البداية", dtp_start);
                return;
            }
           
            // An empty value string means no source item is checked.
            if (Program.CheckList_Get_Value(lst_source).Length == 0)
            {
                Program.Set_Error("يرجى اختيار نوع واحد على الاقل", lst_source);
                return;
            }
            if (!chk_delete.Checked &&!chk_update.Checked)
            {
                Program.Set_Error("يرجى اختيار نوع واحد على الاقل", chk_delete);
                return;
            }
            p.start_date = dtp_start.Value;
            p.end_date = dtp_end.Value;
            p.bill_kind = Program.CheckList_Get_Value(lst_source);
            p.bill_kind_name= Program.CheckList_Get_Text(lst_source);
            p.recycle_delete = chk_delete.Checked;
            p.recycle_update = chk_update.Checked;
            p.show_cond = chk_show_cond.Checked;
           
          

            // -1 is stored when no user is selected.
            if (cbo_users.SelectedIndex == -1)
                p.id = -1;
            else
                p.id = int.Parse(cbo_users.SelectedValue.ToString());
            // The list always starts with -1, and each selected material is appended. With
            // materials 5, none and 9 the result is "-1,5,9".
            string s = "-1";
            if (usc_Material1.GetValue() != -1)
                s = s + "," + usc_Material1.GetValue();

            if (usc_Material2.GetValue() != -1)
                s = s + "," + usc_Material2.GetValue();

            if (usc_Material3.GetValue() != -1)
                s = s + "," + usc_Material3.GetValue();
            p.mat_ids = s;

            MODEL.LOGS L = new MODEL.LOGS();

            L.LOG_ACTION = "فتح";
            L.LOG_KIND = "جرد القيود";
            L.LOG_NOTES = " ضمن الفترة:" + p.start_date.ToShortDateString() + ">" + p.end_date.ToShortDateString();
            log.LOG_ADD(L);

            // Fill runs on the owner before this form closes. Closing then raises FormClosed,
            // which saves these conditions.
            frm_Recycle frm = (frm_Recycle)this.Owner;
            frm.Fill();
            this.Close();

        }

        private void tsb_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void usc_ValueChanged()
        {
            Text = Text;
        }

        private void lst_source_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Toggling item 0 copies its state to every other item and disables them while it is
            // checked. Unchecking it clears the others and enables them again.
            if (e.Index == 0)
            {
                bool chkd = lst_source.GetItemChecked(0);
                for (int i = 1; i < lst_source.ItemCount; i++)
                {
                    lst_source.SetItemChecked(i, chkd);
                    lst_source.Items[i].Enabled = !chkd;
                }

            }
        }
    }
}
