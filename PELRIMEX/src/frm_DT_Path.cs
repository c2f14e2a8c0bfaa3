/*
 * Runs a single-record editor for path records, using a DataTable of paths that the caller passes
 * in and a GENERAL_DT holding the record being browsed. A BindingSource over the table's default
 * view drives first, previous, next and last navigation. fnDisplayPosition reloads the full row
 * from dt_path by id, copies it into browse_dt, and Fill_fields then pushes it into the controls.
 * browse_dt.FIELD_ID_VALUE is the mode flag: -1 means a new unsaved record, and any other value is
 * the id being edited. Save, delete and undo use that flag to choose between add and update, and
 * to decide which toolbar buttons are enabled.
 */
using DAL;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Data;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_DT_Path : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Local list of paths, with at least pth_id and pth_name. After an add or update it is
        /// replaced by a sorted copy, so from then on it is no longer the table the caller passed
        /// in.
        /// </summary>
        private DataTable dt_items = new DataTable();
        /// <summary>
        /// Cursor over dt_items. Its Position is also used as an index into dt_items.Rows, so the
        /// view order must match the row order of the table.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds the current record's values and the id column name; FIELD_ID_VALUE of -1 marks
        /// new-record mode.
        /// </summary>
        GENERAL_DT browse_dt = new GENERAL_DT();
        /// <summary>
        /// Takes the caller's path table and browse state. The shortcut keys are assigned after
        /// InitializeComponent, so the values from Program replace whatever the designer set. The
        /// currency lookup is bound to a copy of the shared currency table and starts at id 0.
        /// </summary>
        public frm_DT_Path( DataTable dt, GENERAL_DT gen)
        {
            InitializeComponent();
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            dt_items = dt;
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            gen.FIELD_ID_NAME = "pth_id";
            browse_dt = gen;
             cbo_price_type.SelectedIndex = 0;
            cbo_show.SelectedIndex =  0;
             cbo_currency.Properties.DataSource = DAL.DAL_GENERAL.dt_cur.Copy();
            cbo_currency.Properties.DisplayMember = "cur_name";
            cbo_currency.Properties.ValueMember = "cur_id";
            cbo_currency.EditValue = 0;
            cbo_saleman.Fill_DATASOURCE(200);
        }
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click(null, null);
        }
        private void short_save_Click(object sender, EventArgs e)
        {
            btn_save_Click(null, null);
        }
        private void short_undo_Click(object sender, EventArgs e)
        {
            btn_undo_Click(null, null);
        }
        private void short_delete_Click(object sender, EventArgs e)
        {
            btn_delete_Click(null, null);
        }
        private void men_first_Click(object sender, EventArgs e)
        {
            tsb_first_Click(null, null);
        }
        private void men_prev_Click(object sender, EventArgs e)
        {
            tsb_prev_Click(null, null);
        }
        private void men_next_Click(object sender, EventArgs e)
        {
            tsb_next_Click(null, null);
        }
        private void men_last_Click(object sender, EventArgs e)
        {
            tsb_last_Click(null, null);
        }
        private void frm_DT_Kitchen_Load(object sender, EventArgs e)
        {
            // A set id means the form opened on an existing path: the matching row is found and
            // shown. The id must exist in dt_items, or Drow[0] has nothing to read. Otherwise the
            // form starts on a blank new record.
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                DataRow[] Drow = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                // Rows index is used as the BindingSource position; this relies on the view order
                // matching the row order.
                int pos = dt_items.Rows.IndexOf(Drow[0]);
                bs.Position = pos;
                fnDisplayPosition();
            }
            else
            {
                btn_new_Click(null, null);
            }
        }
        /// <summary>
        /// Checks the number first and then the name, and flags only the first empty one. Text made
        /// only of spaces counts as empty.
        /// </summary>
        private bool check_input()
        {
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

            else
                return true;
        }
        /// <summary>
        /// Puts the form into new-record mode by resetting the id to -1. txt_number is left alone
        /// here, because btn_new_Click and fnDisplayPosition each set it after calling this.
        /// </summary>
        private void clear_field()
        {
            ep.Clear();
            txt_name.Text = string.Empty;
            this.browse_dt.FIELD_ID_VALUE = -1;
            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_delete.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Copies browse_dt into the controls. Setting the controls fires their change handlers,
        /// which enable save and undo. The button states are therefore set last, so a freshly
        /// loaded record starts with save and undo disabled.
        /// </summary>
        private void Fill_fields()
        {
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            if (browse_dt.SAL_ID != null)
                cbo_saleman.SetValue((int)browse_dt.SAL_ID);
            cbo_show.SelectedIndex = browse_dt.show_type;
            cbo_price_type.SelectedIndex = browse_dt.price_type;
            cbo_currency.EditValue = browse_dt.cur_id;
            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// The required permission depends on the mode: adding needs def_add, and updating an
        /// existing id needs def_update.
        /// </summary>
        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission("def_add", true)) return;
            }
            else
            {
                if (!Program.Has_Prmission("def_update", true)) return;
            }

            if (!check_input())
                return;
            GENERAL_DT gen = browse_dt;
            gen.FIELD_NAME_VALUE = txt_name.Text;
            gen.FIELD_NUMBER_VALUE = txt_number.Text;
            // GetValue returning -1 means no salesman is selected, and it is stored as null.
            if (cbo_saleman.GetValue() == -1)
                gen.SAL_ID = null;
            else
                gen.SAL_ID = cbo_saleman.GetValue();
            gen.price_type = cbo_price_type.SelectedIndex;
            gen.show_type = cbo_show.SelectedIndex;
            if (cbo_currency.EditValue == null)
                gen.cur_id = null;
            else
                gen.cur_id = (int)cbo_currency.EditValue;
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                // PATH_ADD returns the new id, or -1 when the add fails; the form reports a
                // failure as a duplicate name.
                int ret = DAL.DAL_DT.PATH_ADD(gen);
                if (ret != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة مسار جديد");
                    browse_dt = gen;
                    // Only pth_id and pth_name are added locally. The other fields are read from
                    // the database again by fnDisplayPosition whenever this row is shown.
                    DataRow dr = dt_items.NewRow();
                    dr["pth_id"] = ret;
                    dr["pth_name"] = txt_name.Text;
                    dt_items.Rows.Add(dr);
                    dt_items.AcceptChanges();
                    DataView dv1 = dt_items.DefaultView;
                    dv1.Sort = "pth_name ASC";
                    // ToTable turns the name sort into real row order, so Rows indexes and
                    // BindingSource positions line up again on the new table.
                    dt_items = dv1.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    DAL.DAL_GENERAL.dt_path = DAL.DAL_DT.PATH_All_Get();
                    // After a successful add the form goes straight to a fresh blank record rather
                    // than showing the one just saved.
                    btn_new_Click(null, null);
                }
                else
                    Program.Message_Error(this, "اسم المسار مكرر");
            }
            else
            {
                bool ret = DAL.DAL_DT.PATH_UPDATE(gen);
                if (ret == true)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل المسار");
                    DataRow dr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                    dr[browse_dt.FIELD_NAME_NAME] = txt_name.Text;
                    DataView dv1 = dt_items.DefaultView;
                    // After an update the table is re-sorted by id, and the edited row is found
                    // again by id to restore the cursor onto it.
                    dv1.Sort = browse_dt.FIELD_ID_NAME + " " + "ASC";
                    dt_items = dv1.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    DAL.DAL_GENERAL.dt_path  = DAL.DAL_DT.PATH_All_Get();
                    DataRow[] Drow = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                    int pos = dt_items.Rows.IndexOf(Drow[0]);
                    bs.Position = pos;
                    fnDisplayPosition();

                }
                else
                    Program.Message_Error(this, "اسم المسار مكرر");
            }
            // The shared accounts cache is reloaded after every save attempt that passes the
            // permission and input checks, whether the database call succeeded or not.
            DAL.DAL_GENERAL.dt_accounts = DAL.DAL_ACCOUNT.GetAll("");
        }

        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
            // The next number comes from the data layer based on browse_dt. For example, with 5
            // records loaded, txt_index then reads 6.
            txt_number.Text = DAL.DAL_DT.Generate_New_NO(browse_dt).ToString() ;
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            txt_index.Caption = (bs.Count + 1).ToString();
            // From a new record there is nothing after it, but first and previous can still reach
            // existing records; tsb_prev_Click jumps to the last one in this mode.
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

        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("def_delete", true)) return;
            // A path still referenced elsewhere is refused before the user is asked to confirm.
            if (DAL.DAL_DT.IS_USEDD(browse_dt) == true)
            {
                Program.Message_Error(this, "لا يمكن حذف المسار لوجود ارتباط");
                return;
            }
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المسار المحدد؟")) return;
            bool ret = DAL.DAL_DT.DELETE(browse_dt);


            if (ret == true)
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف المسار المحدد");
                DataRow DataRow_5elah = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];

                dt_items.Rows.Remove(DataRow_5elah);
                dt_items.AcceptChanges();
                // The position is saved before rebinding, so the record that moves into the
                // deleted slot can be shown next.
                int i = bs.Position;
                bs.DataSource = dt_items.DefaultView;
                lbl_count.Caption = dt_items.Rows.Count.ToString();
                DAL.DAL_GENERAL.dt_path = DAL.DAL_DT.PATH_All_Get();
                // If the cursor is not inside the new row range, the form falls back to a blank
                // new record.
                if (bs.Position < bs.Count)
                {
                    bs.Position = i;
                    fnDisplayPosition();
                }
                else
                    btn_new_Click(null, null);
            }
            else
            {
                Program.Message_Error(this, "لا يمكن حذف المسار لوجود ارتباط");
            }
        }

        /// <summary>
        /// browse_dt still holds the values last loaded or saved, so refilling from it throws away
        /// unsaved edits.
        /// </summary>
        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Fill_fields();
        }

        private void tsb_close_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Any edit makes saving possible. Undo is only offered for an existing record, since a new
        /// one has nothing to return to.
        /// </summary>
        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no rows there is nothing to move to, so the click is ignored.
            if (dt_items.Rows.Count == 0)
                return;
            bs.MoveNext();

            fnDisplayPosition();
        }

        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0)
                return;
            // In new-record mode, previous means the last saved record rather than a step back
            // from the cursor.
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                fnDisplayPosition();
            }
            else
            {
                if (bs.Position > 0)
                {
                    bs.MovePrevious();
                    fnDisplayPosition();
                }
            }
        }

        /// <summary>
        /// No empty check is needed here, because fnDisplayPosition opens a new record when the
        /// table has no rows.
        /// </summary>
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
        /// Central display routine. It first clears to new-record mode, then reloads the row at the
        /// cursor from the database, so all columns are current and not only pth_id and pth_name.
        /// Last, it updates the navigation buttons.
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
                // The id is taken from dt_items.Rows at the cursor position, which depends on the
                // view order and the row order being the same.
                int id = int.Parse(dt_items.Rows[bs.Position]["pth_id"].ToString());

                DataTable dt = DAL.DAL_GENERAL.select("select  * from dt_path where pth_id=" + id);
                browse_dt.FIELD_ID_VALUE = id;
                // Database NULLs for the salesman and the currency become null in browse_dt, so
                // the controls can show them as empty.
                if (dt.Rows[0]["SAL_ID"] == DBNull.Value)
                    browse_dt.SAL_ID = null;
                else
                    browse_dt.SAL_ID = (int)dt.Rows[0]["SAL_ID"];
                browse_dt.FIELD_NAME_VALUE = dt.Rows[0]["pth_name"].ToString();
                txt_number.Text = dt.Rows[0]["pth_number"].ToString();
                browse_dt.price_type = int.Parse(dt.Rows[0]["price_type"].ToString());
                browse_dt.show_type = int.Parse(dt.Rows[0]["show_type"].ToString());
                if (dt.Rows[0]["cur_id"] == DBNull.Value)
                    browse_dt.cur_id = null;
                else
                    browse_dt.cur_id = int.Parse(dt.Rows[0]["cur_id"].ToString());
                Fill_fields();
            }
            // The buttons follow the cursor. With 3 rows, position 2 disables next and last,
            // position 0 disables previous and first, and position 1 enables all four.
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

        private void cbo_print_template_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Cbo_saleman_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Txt_number_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void cbo_show_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void cbo_price_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void cbo_saleman_EditValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Handler for the salesman control's own change event. It follows the same save and undo
        /// rule as the other edit handlers.
        /// </summary>
        private void cbo_saleman_ValueChanged()
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
    }
}
