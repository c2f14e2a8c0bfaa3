/*
 * Browses and edits the rows of one lookup table described by a GENERAL_DT, which carries the
 * table name, the id, name and number column names, and the values of the record on screen. The
 * caller passes the rows as a DataTable, which a BindingSource walks. Each navigation handler
 * moves the position and calls fnDisplayPosition, which reads the name and number for that row's
 * id from the database into browse_dt before Fill_fields copies them to the text boxes. An id
 * value of -1 means the form is in new-record mode, so save adds instead of updating. The
 * menu-item handlers forward to the matching ribbon handlers with null arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DAL;
using MODEL;

namespace PELRIMEX
{
    public partial class frm_DT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as the caller's table; after each add or update it is replaced by a new table
        /// built from the view sorted by id.
        /// </summary>
        System.Data.DataTable dt_items = new System.Data.DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Serves as both the table description and the current record; FIELD_ID_VALUE of -1 marks
        /// a record not yet saved.
        /// </summary>
        GENERAL_DT browse_dt = new GENERAL_DT();
        string type = "";
        public frm_DT(System.Data.DataTable dt,GENERAL_DT gen, string header,string type)
        {
            InitializeComponent();
            // The shortcut keys are assigned at run time from Program.local_Shortcut_Get rather
            // than fixed in the designer.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            dt_items = dt;
            // Binding to the default view makes bs.Position line up with row indexes in dt_items,
            // which the handlers depend on.
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            browse_dt = gen;
            this.Text = header;
            this.type = type;
        }

        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click(null,null);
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
            tsb_first_Click(null,null);
        }

        private void men_prev_Click(object sender, EventArgs e)
        {
            tsb_prev_Click(null,null);
        }

        private void men_next_Click(object sender, EventArgs e)
        {
            tsb_next_Click(null, null);
        }

        private void men_last_Click(object sender, EventArgs e)
        {
            tsb_last_Click(null, null);
        }

        /// <summary>
        /// With a given id, the form opens on that record; the id must exist in dt_items, since
        /// r[0] is read without a check. With -1, it opens empty in new-record mode.
        /// </summary>
        private void frm_Medicin_Add_Load(object sender, EventArgs e)
        {
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                DataRow[] r = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                int index = dt_items.Rows.IndexOf(r[0]);
                bs.Position = index;
                this.fnDisplayPosition();
            }
            else btn_new_Click(null, null);
        }

        /// <summary>
        /// Checks the number first and then the name, so only the first empty field gets the error
        /// mark and focus. Text made only of spaces counts as empty.
        /// </summary>
        private bool check_input()
        {
            if (txt_number.Text.Trim().Length == 0)
            {
                ep.SetError(txt_number, " حقل مطلوب");
                txt_number.Focus();
                return false;
            }
            if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Puts the form into new-record mode by setting the id to -1, which makes the next save an
        /// add. It also resets the save caption to add.
        /// </summary>
        private void clear_field()
        {
            ep.Clear();
            txt_number.Text = "";

            txt_name.Text = string.Empty;
            browse_dt.FIELD_ID_VALUE = -1;

            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_delete.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();
        }
        /// <summary>
        /// Assigning the text raises TextChanged, which enables save and undo. That is why the
        /// button states are reset after the assignments, so a freshly loaded record starts
        /// unchanged.
        /// </summary>
        private void Fill_fields()
        {
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            txt_number.Text = browse_dt.FIELD_NUMBER_VALUE;
            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }
        /// <summary>
        /// New records need the def_add permission and existing ones need def_update; both are
        /// checked before the input is validated.
        /// </summary>
        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //صلاحيات  
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission("def_add", true)) return;
            }
            else
            {
                if (!Program.Has_Prmission("def_update", true)) return;
            }
            if (!check_input()) return;
            GENERAL_DT st;
            st = browse_dt;
            st.FIELD_NAME_VALUE = txt_name.Text.Trim();

            // For the setting_forms table, the number column always receives a fixed value instead
            // of the typed number.
            if (st.TABLE_NAME == "setting_forms")
                st.FIELD_NUMBER_VALUE = "debit_customize";
            else
                st.FIELD_NUMBER_VALUE = txt_number.Text.Trim();

            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                // A result of -1 is reported as a duplicate name or number, and the form stays as
                // it is.
                int ID = DAL_DT.ADD(st);
                if (ID != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة :  " + type + " جديد");
                    browse_dt = st;
                    // The saved row is added locally with the new id and then re-sorted by id. For
                    // example, ids 1, 2, 5 plus a new id 3 become 1, 2, 3, 5, the count shows 4,
                    // and the new-record mode that follows shows index 5.
                    System.Data.DataRow r = dt_items.NewRow();
                    r[browse_dt.FIELD_ID_NAME] = ID;
                    r[browse_dt.FIELD_NAME_NAME] = txt_name.Text;
                    r[browse_dt.FIELD_NUMBER_NAME] = txt_number.Text;
                    dt_items.Rows.Add(r);
                    dt_items.AcceptChanges();
                    System.Data.DataView dv = dt_items.DefaultView;
                    dv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    btn_new_Click(null, null);
                }
                else
                {
                    Program.Message_Error(this, "اسم او رقم المادة مكرر");
                    return;
                }
            }
            else
            {
                // Only the name column of the local row is updated here. The redisplay afterwards
                // reads both values back from the database.
                bool ok = DAL_DT.UPDATE(st);
                if (ok)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل : " + type);
                    System.Data.DataRow row = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                    row[browse_dt.FIELD_NAME_NAME] = txt_name.Text;
                    System.Data.DataView dv = dt_items.DefaultView;
                    dv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    // After the re-sort the row's index may have changed, so it is looked up again
                    // by id before repositioning.
                    DataRow[] row_selected = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                    int index = dt_items.Rows.IndexOf(row_selected[0]);
                    bs.Position = index;
                    fnDisplayPosition();
                }
                else
                {
                    Program.Message_Error(this, "اسم او رقم المادة مكرر");
                    return;
                }
            }
        }
        /// <summary>
        /// A new record sits one past the last row, so next and last are disabled and the index
        /// shows the count plus one. With 4 rows it shows 5, and first/prev stay enabled; with no
        /// rows they are disabled. The number box is prefilled from DAL_DT.Generate_New_NO.
        /// </summary>
        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.clear_field();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            txt_number.Text = DAL_DT.Generate_New_NO(browse_dt).ToString();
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
        /// Deleting requires def_delete. Store id 1 of DT_STORE is refused, as is any record that
        /// DAL_DT.IS_USEDD reports as referenced, and the user must confirm.
        /// </summary>
        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("def_delete", true)) return;

            if (browse_dt.TABLE_NAME.Equals("DT_STORE") && browse_dt.FIELD_ID_VALUE == 1)
            {
                Program.Message_Error(this, "لا يمكن حذف هذا المستوع لانه اساسي");
                return;
            }
            if (DAL_DT.IS_USEDD(browse_dt))
            {
                Program.Message_Error(this, "لا يمكن حذف " + type + " لوجود ارتباط");
                return;
            }

            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف " + type + " المحدد")) return;

            bool ok = DAL_DT.DELETE(browse_dt);
            if (ok)
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف : " + type + " المحدد");
                System.Data.DataRow row = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                dt_items.Rows.Remove(row);
                dt_items.AcceptChanges();
                // The position is saved before the DataSource is reassigned so the form can stay
                // at the same place. If that check fails, the form switches to new-record mode.
                int old_index = bs.Position;
                bs.DataSource = dt_items.DefaultView;
                lbl_count.Caption = dt_items.Rows.Count.ToString();
                if (bs.Position < bs.Count)
                {
                    bs.Position = old_index;
                    fnDisplayPosition();
                }
                else
                    btn_new_Click(null, null);
            }
            else
            {
                Program.Message_Error(this, "لا يمكن حذف " + type + " لوجود ارتباط لها!");
                return;
            }
        }
        /// <summary>
        /// Undo discards edits by refilling the text boxes from the values in browse_dt, which were
        /// last loaded from the database or saved.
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
        /// Shared by both text boxes. Any edit enables save, but undo is enabled only when an
        /// existing record is shown.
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
            if (dt_items.Rows.Count == 0) return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        /// <summary>
        /// In new-record mode, previous jumps to the last row. With 4 rows it goes to position 3,
        /// which shows index 4. Otherwise it moves back only when not already at the first row.
        /// </summary>
        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0) return;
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
        /// Clearing first resets the id to -1 before the row at the current position is loaded. An
        /// empty table falls back to new-record mode.
        /// </summary>
        private void fnDisplayPosition()
        {
            this.clear_field();
            txt_index.Caption = (bs.Position + 1).ToString();
            if (dt_items.Rows.Count == 0)
            {
                btn_new_Click(null, null);
            }
            else
            {
                // The id is taken from the bound row, but name and number are re-read from the
                // database by that id, so the local row's values are not what gets displayed.
                int id = int.Parse(dt_items.Rows[bs.Position][browse_dt.FIELD_ID_NAME].ToString());
                System.Data.DataTable dt = DAL_GENERAL.select("select  "+browse_dt.FIELD_NAME_NAME + "," + browse_dt.FIELD_NUMBER_NAME + " from " + browse_dt.TABLE_NAME + " where " + browse_dt.FIELD_ID_NAME + "=" + id.ToString());
                browse_dt.FIELD_ID_VALUE = id;
                browse_dt.FIELD_NAME_VALUE = dt.Rows[0][0].ToString();
                browse_dt.FIELD_NUMBER_VALUE = dt.Rows[0][1].ToString();

                Fill_fields();
            }

            // Buttons are enabled according to where the position sits. At the last row next/last
            // are disabled, and at row 0 prev/first are disabled, so with a single row all four
            // are off.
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
    }
}
