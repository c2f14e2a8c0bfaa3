/*
 * Edits and browses salesman records one at a time. The caller supplies a DataTable of rows keyed
 * by sal_id and a GENERAL_DT that carries the current record. A BindingSource over that table
 * drives the first, previous, next and last buttons. Each move calls fnDisplayPosition, which
 * loads the full record through DAL_DT.GET_SALMAN and copies it into the controls. Saving either
 * inserts (FIELD_ID_VALUE of -1) or updates through DAL_DT, then rebuilds the cached table so
 * navigation stays in step. Change handlers on the inputs re-enable save and undo, and Fill_fields
 * or clear_field reset that button state.
 */
using DAL;
using MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace PELRIMEX
{
    public partial class frm_DT_Saleman : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Browse list shared by every navigation, save and delete path; save replaces it with a
        /// sorted copy, so bs must be re-pointed each time.
        /// </summary>
        DataTable dt_items = new DataTable();
        /// <summary>
        /// Its Position is the row index in dt_items that fnDisplayPosition reads sal_id from.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Current record; FIELD_ID_VALUE of -1 marks a new, unsaved entry, and the buttons and the
        /// save branch key off that value.
        /// </summary>
        MODEL.GENERAL_DT browse_dt = new MODEL.GENERAL_DT();
        /// <summary>
        /// Display word inserted into the confirmation and error messages.
        /// </summary>
        string type = "";
        public frm_DT_Saleman(DataTable dt, MODEL.GENERAL_DT gen, string type)
        {
            InitializeComponent();

            // The hidden menu-strip items carry locally configured shortcut keys and forward to
            // the ribbon handlers below.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            // Both account pickers get the same filter and settings and are filled before any
            // record is shown, so SetValue in Fill_fields has entries to select.
            usc_account1.initilize("  acc_kind=1 ", true, 210, true);
            usc_account1.Fill_DATASOURCE();
            usc_account2.initilize("  acc_kind=1 ", true, 210, true);
            usc_account2.Fill_DATASOURCE();
            // Binding goes through the DefaultView, so bs positions follow the view's current
            // order.
            dt_items = dt;
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            // Later Select filters are built from FIELD_ID_NAME, so it must name the key column
            // before the Load handler runs.
            gen.FIELD_ID_NAME = "sal_id";
            browse_dt = gen;
            this.type = type;
           


            // With the clinic version type the commission panel is hidden, but its values are
            // still read and saved.
            if (DAL.DAL_GENERAL.version_type == "clinic")
                pnl_comission.Visible = false;

            // The manager picker is filled here; -1 in it means no manager and maps to a null
            // parent_id.
            usc_saleman_manger.Fill_DATASOURCE(200);

        }


        #region shorcut+shorct menue
        /// <summary>
        /// Each forwarder passes null arguments; the target handlers do not read them.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
            this.btn_new_Click(null, null);
        }
        private void short_save_Click(object sender, EventArgs e)
        {
            this.btn_save_Click(null, null);
        }
        private void short_undo_Click(object sender, EventArgs e)
        {
            this.btn_undo_Click(null, null);
        }

        private void short_delete_Click(object sender, EventArgs e)
        {
            this.btn_delete_Click(null, null);
        }

        private void men_first_Click(object sender, EventArgs e)
        {
            this.tsb_first_Click(null, null);
        }

        private void men_prev_Click(object sender, EventArgs e)
        {
            this.tsb_prev_Click(null, null);
        }

        private void men_next_Click(object sender, EventArgs e)
        {
            this.tsb_next_Click(null, null);
        }

        private void men_last_Click(object sender, EventArgs e)
        {
            this.tsb_last_Click(null, null);
        }


        #endregion


        private void frm_Medicin_Add_Load(object sender, EventArgs e)
        {
            // Opens on the record whose id the caller put in FIELD_ID_VALUE, finding its row in
            // dt_items; the row is expected to be present, and -1 opens a blank new record
            // instead.
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                DataRow[] rr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                int index = dt_items.Rows.IndexOf(rr[0]);
                bs.Position = index;
                fnDisplayPosition();
            }
            else
            {
                btn_new_Click(null, null);
            }
          
        }



        /// <summary>
        /// Returns false at the first failing rule, marking that control with the error provider
        /// and focusing it. The code and the name must be non-blank after trimming.
        /// </summary>
        private bool check_input()
        {

            ep.Clear();
            if (txt_number.Text.Trim().Length == 0)
            {
                ep.SetError(txt_number, " حقل مطلوب");
                txt_number.Focus();
                return false;
            }
            else if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }

            else if (numericUpDown1.Value!=0 && usc_account1.GetValue() == -1)
            {
                // Reached when a non-zero commission percent has no first account; focus goes to
                // the percent box, not the account picker.
                ep.SetError(usc_account1, " حقل مطلوب");
                numericUpDown1.Focus();
                return false;
            }

            else
            {

                // The two accounts must be set together or left empty together. Example: account1
                // set to 12 with account2 at -1 fails on the second check and marks account2.
                if (usc_account1.GetValue() == -1 && usc_account2.GetValue() != -1)
                {
                    ep.SetError(usc_account1, " حقل مطلوب");
                    usc_account1.Focus();
                    return false;
                }
                  
                if (usc_account2.GetValue() == -1 && usc_account1.GetValue() != -1)
                {
                    ep.SetError(usc_account2, " حقل مطلوب");
                    usc_account2.Focus();
                    return false;
                }

                    return true;
            }


        }

        /// <summary>
        /// Blanks every input and puts the form into add mode. Clearing the text fires the change
        /// handlers, so the button states are set last to override what those handlers enabled.
        /// </summary>
        private void clear_field()
        {
            ep.Clear();
            txt_name.Text = string.Empty;
            txt_number.Text = "";
            txt_address.Text = "";
            txt_mobile.Text = "";
            txt_phone.Text = "";
            usc_account1.SetValue(-1);
            usc_account2.SetValue(-1);
            numericUpDown1.Value = 0;
            usc_saleman_manger.SetValue(-1);
            // Setting the id to -1 is what makes the next save an insert and keeps undo disabled.
            browse_dt.FIELD_ID_VALUE = -1;

            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_undo.Enabled = false;
            tsb_save.Caption = "اضافة";
            this.RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Copies browse_dt into the controls and switches to edit mode. The button states come
        /// after the assignments because the assignments raise the change handlers that enable save
        /// and undo.
        /// </summary>
        private void Fill_fields()
        {
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            txt_number.Text = browse_dt.FIELD_NUMBER_VALUE;

            txt_phone.Text = browse_dt.sal_phone;
            txt_mobile.Text = browse_dt.sal_mobile;
            txt_address.Text = browse_dt.sal_address;
            numericUpDown1.Value = browse_dt.sal_percent;
            usc_account1.SetValue(browse_dt.acc_id);
            usc_account2.SetValue(browse_dt.acc_id2);
            // The combo index is stored directly as sal_comission_type, so the order of the four
            // items is the stored code.
            cbo_comission_type.SelectedIndex =  browse_dt.sal_comission_type;
            if(!browse_dt.parent_id.HasValue) usc_saleman_manger.SetValue(-1);
            else usc_saleman_manger.SetValue(browse_dt.parent_id.Value);



            // A freshly loaded record starts unchanged: delete is allowed, while save and undo
            // wait for an edit.
            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            this.RibbonStatusBar1.Refresh();
        }


        #region button events


        /// <summary>
        /// Checks the add or update permission for the current mode, validates the input, writes
        /// the form values into the record, then inserts or updates through DAL_DT.
        /// </summary>
        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            #region tests


            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission("def_add", true)) return;
            }
            else
            {
                if (!Program.Has_Prmission("def_update", true)) return;
            }

            // Validation runs after the permission check, so a user without rights sees no field
            // errors.
            if (!check_input()) return;


            #endregion

            MODEL.GENERAL_DT browse = browse_dt;

            browse.FIELD_NAME_VALUE = txt_name.Text;
            browse.FIELD_NUMBER_VALUE = txt_number.Text;

            browse.sal_phone = txt_phone.Text;
            browse.sal_mobile = txt_mobile.Text;
            browse.sal_address = txt_address.Text;
            browse.sal_percent = numericUpDown1.Value;
            browse.acc_id = usc_account1.GetValue();
            browse.acc_id2 = usc_account2.GetValue();
            browse.sal_comission_type = cbo_comission_type.SelectedIndex;
            // A manager picker value of -1 is stored as a null parent_id.
            if (usc_saleman_manger.GetValue() == -1) browse.parent_id = null;
            else browse.parent_id = usc_saleman_manger.GetValue();


            #region new
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                // The returned value is used as the new sal_id; -1 means the insert was rejected,
                // and that is reported with the duplicate name-or-number message.
                int index = DAL.DAL_DT.ADD_SALEMAN(browse);
                if (index != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة :  " + type + " جديد");

                    browse_dt = browse;
                    DataRow dr = dt_items.NewRow();
                    dr["sal_id"] = index;
                    dr["sal_name"] = txt_name.Text;
                    dr["sal_number"] = txt_number.Text;
                    dt_items.Rows.Add(dr);
                    dt_items.AcceptChanges();
                    // The new row is added with only id, name and number. The table is then sorted
                    // by name and copied, and the form moves straight to a blank new record.
                    DataView dv = dt_items.DefaultView;
                    dv.Sort = "sal_name ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    this.btn_new_Click(null, null);
                }
                else
                    Program.Message_Error(this, "اسم او رقم المادة مكرر");
            }
            #endregion

            #region update
            else
            {
                bool bo = DAL.DAL_DT.UPDATE_SALEMAN(browse);
                if (bo)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل : " + type);
                    // Only the name column of the cached row is refreshed. The other fields are
                    // reloaded from the database when the row is displayed.
                    DataRow dr = dt_items.Select("sal_id=" + browse.FIELD_ID_VALUE.ToString())[0];
                    dr[browse_dt.FIELD_NAME_NAME] = txt_name.Text;

                    // Sorting by the id field and copying reorders dt_items. The row is then found
                    // again by id so bs lands on the record just saved.
                    DataView dv = dt_items.DefaultView;
                    dv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();

                    DataRow[] rr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                    int index = dt_items.Rows.IndexOf(rr[0]);
                    bs.Position = index;
                    fnDisplayPosition();
                }
                else Program.Message_Error(this, "اسم او رقم المادة مكرر");
            }
            #endregion
        }

        /// <summary>
        /// Clears the form, asks DAL_DT for the next code, and places the index caption one past
        /// the end. Example: with 3 rows the caption reads 4, next and last are disabled, and first
        /// and previous stay enabled.
        /// </summary>
        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
            txt_number.Text = DAL.DAL_DT.Generate_New_NO(browse_dt).ToString();

            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            txt_index.Caption = (bs.Count + 1).ToString();
            if (bs.Count > 0)
            {
                tsb_first.Enabled = true;
                tsb_prev.Enabled = true;
            }
            else
            {
                tsb_first.Enabled = false;
                tsb_prev.Enabled = false;
            }

        }

        /// <summary>
        /// Requires the delete permission, refuses records that DAL_DT.IS_USEDD reports as linked,
        /// and asks for confirmation before deleting.
        /// </summary>
        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region tests

            if (!Program.Has_Prmission("def_delete", true))
            {
                return;
            }
            if (DAL.DAL_DT.IS_USEDD(browse_dt))
            {
                Program.Message_Error(this, "لا يمكن حذف " + type + " لوجود ارتباط");
                return;
            }
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف " + type + " المحدد"))
                return;
            #endregion

            bool bo = DAL.DAL_DT.DELETE_SALEMAN(browse_dt);
            if (bo)
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف : " + type + " المحدد");
                DataRow dr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                dt_items.Rows.Remove(dr);
                dt_items.AcceptChanges();
                // The position is read before DataSource is reassigned so the same slot can be
                // shown again. Otherwise the form falls back to a blank new record.
                int index = bs.Position;
                bs.DataSource = dt_items.DefaultView;
                lbl_count.Caption = dt_items.Rows.Count.ToString();
                if (bs.Position < bs.Count)
                {
                    bs.Position = index;
                    fnDisplayPosition();
                }
                else
                    btn_new_Click(null, null);

            }

            else Program.Message_Error(this, "لا يمكن حذف " + type + " لوجود ارتباط لها!");
        }
        /// <summary>
        /// Undo reloads the controls from browse_dt, which still holds the values last loaded or
        /// saved.
        /// </summary>
        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Fill_fields();
        }

        private void tsb_close_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion


        /// <summary>
        /// Shared by all text boxes: any edit enables save, and undo only for an existing record.
        /// </summary>
        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }


        #region حركة التنقل بين العناصر + دالة عرض البيانات

        /// <summary>
        /// Does nothing on an empty table. On the last row MoveNext stays put and the same record
        /// reloads.
        /// </summary>
        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0)
                return;

            bs.MoveNext();
            fnDisplayPosition();

        }

        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0)
                return;
            // From a blank new record, previous jumps to the last row rather than moving one step
            // back.
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                fnDisplayPosition();
            }

            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }

        private void tsb_last_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }

        /// <summary>
        /// Shows the record at bs.Position: it clears the form, fetches the full record by the
        /// row's sal_id, fills the controls, then enables the buttons by position. Example: with 5
        /// rows at position 4 the caption reads 5, next and last are disabled, and first and
        /// previous are enabled.
        /// </summary>
        private void fnDisplayPosition()
        {
            clear_field();
            txt_index.Caption = (bs.Position + 1).ToString();
            if (dt_items.Rows.Count == 0)
            {
                btn_new_Click(null, null);
            }
            else
            {
                // The cached row holds only the id and a few columns, so the full record comes
                // from GET_SALMAN. The field names are set again afterward, since later Select and
                // save code builds filters from them.
                int med_id = int.Parse(dt_items.Rows[bs.Position]["sal_id"].ToString());
                browse_dt = DAL.DAL_DT.GET_SALMAN(med_id);
                browse_dt.FIELD_ID_NAME = "sal_id";
                browse_dt.FIELD_NAME_NAME = "sal_name";
                Fill_fields();
            }
            if (bs.Position == dt_items.Rows.Count - 1)
            {
                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {
                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }
            if (bs.Position == 0)
            {
                tsb_prev.Enabled = false;
                tsb_first.Enabled = false;
            }
            else
            {
                tsb_prev.Enabled = true;
                tsb_first.Enabled = true;
            }
        }
        #endregion

        private void cbo_print_template_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// This and the handlers below apply the same rule as the text boxes: edits enable save,
        /// and undo only when a saved record is loaded.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }

        private void usc_account1_Load(object sender, EventArgs e)
        {

        }

        private void usc_account1_ValueChanged()
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }

        private void usc_account2_ValueChanged()
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }

        private void cbo_comission_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }

        private void usc_saleman_manger_Load(object sender, EventArgs e)
        {

        }

        private void usc_saleman_manger_ValueChanged()
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }
    }
    
}
