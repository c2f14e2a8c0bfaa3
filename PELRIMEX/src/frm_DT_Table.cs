/*
 * Lets the user browse, add, edit and delete table records one at a time, each tied to a hall
 * picked from a combo box. The caller passes a DataTable with tbl_id and tbl_name columns plus a
 * GENERAL_DT, and the BindingSource over that table's default view holds the current position.
 * fnDisplayPosition reloads the selected record from pos_table into browse_dt and sets the
 * navigation buttons. A FIELD_ID_VALUE of -1 marks new-record mode, and save, prev and the change
 * handlers all branch on it. After a successful add, update or delete, the local table is changed
 * and rebound instead of being fetched again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_DT_Table : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Shortcut keys for the hidden menu items come from Program.local_Shortcut_Get, so
        /// pressing them runs the same handlers as the status bar buttons. FIELD_ID_NAME is set to
        /// "tbl_id" because the Select filters in Load, save and delete build their expressions
        /// from it.
        /// </summary>
        public frm_DT_Table(DataTable dt, MODEL.GENERAL_DT gen)
        {
            InitializeComponent();
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            dt_items = dt;
            // The navigation buttons move this binding source, and lbl_count shows the total row
            // count beside the position shown in txt_index.
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            gen.FIELD_ID_NAME = "tbl_id";
            browse_dt = gen;
            // Hall rows from POS_HALL fill the combo box, using hal_id as the value and hal_name
            // as the shown text.
            cbo_print_template.DataSource = DAL.DAL_GENERAL.select("select * from POS_HALL");
            cbo_print_template.ValueMember = "hal_id";
            cbo_print_template.DisplayMember = "hal_name";
        }

        /// <summary>
        /// Each hidden menu item forwards to its status bar handler with null arguments, which
        /// works because none of those handlers read sender or e.
        /// </summary>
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

        /// <summary>
        /// A FIELD_ID_VALUE other than -1 means the caller wants a given record opened. That id
        /// must exist in dt_items, because row_indx[0] is read without a check. Otherwise the form
        /// starts in new-record mode.
        /// </summary>
        private void frm_DT_Table_Load(object sender, EventArgs e)
        {
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                //في حاله اننا عدلنا نفتح على المختلف الذي عدلناه
                DataRow[] row_indx = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                // The row index doubles as the binding position, which holds while dt_items rows
                // stay in the same order as its default view.
                int ind = dt_items.Rows.IndexOf(row_indx[0]);
                bs.Position = ind;
                fnDisplayPosition();
            }
            else
            {

                btn_new_Click(null, null);
            }
        }

        /// <summary>
        /// Fields are checked in order, hall first and then name, so only the first failing field
        /// gets the error mark and the focus. A name made only of spaces counts as empty because it
        /// is trimmed.
        /// </summary>
        bool check_input()
        {
            if (cbo_print_template.SelectedIndex == -1)
            {
                ep.SetError(cbo_print_template, " حقل مطلوب");
                cbo_print_template.Focus();
                return false;
            }
            else if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Setting FIELD_ID_VALUE to -1 switches the form to new-record mode, and the save caption
        /// goes back to add.
        /// </summary>
        void clear_field()
        {
            ep.Clear();
            txt_name.Text = string.Empty;
            browse_dt.FIELD_ID_VALUE = -1;
            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_delete.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Save and undo are disabled only after txt_name is set, because setting the text raises
        /// TextChanged, which turns them on again.
        /// </summary>
        void Fill_fields()
        {
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// The permission checked depends on the mode: def_add for a new record and def_update for
        /// an existing one. The check runs before input validation.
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

            if (!check_input()) return;

            MODEL.GENERAL_DT gen = browse_dt;

            gen.FIELD_NAME_VALUE = txt_name.Text;
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                // A returned -1 is reported as a duplicate name. Any other value is taken as the
                // new tbl_id and written into the local row.
                int val = DAL.DAL_DT.ADD_TABLE(gen);
                if (val != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة :  " + type + " جديد");
                    browse_dt = gen;
                    //لاضافتها الى dtb_main NEW ADD هنا قمنا بتنفيذ
                    DataRow row_new = dt_items.NewRow();
                    row_new["tbl_id"] = val;
                    row_new["tbl_name"] = txt_name.Text;
                    dt_items.Rows.Add(row_new);
                    dt_items.AcceptChanges();
                    //ترتيب جدول بعد الاضافة
                    DataView dv = dt_items.DefaultView;
                    // The table is rebuilt in name order, so a row named "B" with a new id 3 lands
                    // between "A" and "C" whatever its id. After the rebuild the form goes back to
                    // new-record mode.
                    dv.Sort = "tbl_name" + " ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    btn_new_Click(null, null);
                }
                else Program.Message_Error(this, "اسم الطاولة مكرر");
            }
            else
            {
                //UPDATE هنا قمنا بتنفيذ
                bool val = DAL.DAL_DT.UPDATE_TABLE(gen);
                if (val)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل : " + type);

                    //لتعديلها AND UPDATE  لجلبها بشكل صحيح dtb هنا نرجع الى جدول 
                    DataRow row_update = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                    row_update[browse_dt.FIELD_NAME_NAME] = txt_name.Text;
                    DataView dv = dt_items.DefaultView;
                    dv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    // The row is looked up again after the rebuild, because ToTable makes a new
                    // table and the old row and index no longer apply to it.
                    DataRow[] row_indx = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                    int ind = dt_items.Rows.IndexOf(row_indx[0]);
                    bs.Position = ind;
                    fnDisplayPosition();
                }
                else Program.Message_Error(this, "اسم الطاولة مكرر");
            }
        }

        /// <summary>
        /// The index shows one past the row count, so with 5 rows it reads "6". Next and last are
        /// disabled because the new slot lies after the last row. First and prev are enabled only
        /// when there is at least one row to go back to.
        /// </summary>
        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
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
        /// Deletion is blocked in turn by a missing def_delete permission, by IS_USEDD reporting
        /// the table in use, or by the user declining the confirm prompt.
        /// </summary>
        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("def_delete", true)) return;

            bool ret = DAL.DAL_DT.IS_USEDD(browse_dt);
            if (ret)
            {
                Program.Message_Error(this, "لا يمكن حذف الطاولة لانها مستخدمة");
                return;
            }

            if (Program.Message_Quesion(this, "هل تريد بالفعل حذف الطاولة المحددة؟"))
            {
                bool isExist = DAL.DAL_DT.DELETE(browse_dt);
                if (isExist)   
                {
                    Program.main_form_refernce.frm_message.show(this, "تم حذف الطاولة");
                    //في حاله الحذف نبحث في البيانات التي قمنا باحضارها ونحذفها 
                    DataRow row_del = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                    dt_items.Rows.Remove(row_del);
                    dt_items.AcceptChanges();
                    // The position is saved before rebinding so it can be restored. If the binding
                    // position falls outside the remaining rows, the form switches to new-record
                    // mode instead.
                    int position = bs.Position;
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    if (bs.Position < bs.Count)
                    {
                        bs.Position = position;
                        fnDisplayPosition();
                    }
                    else btn_new_Click(null, null);

                }
                else Program.Message_Error(this, "لا يمكن حذف الطاولة لوجود ارتباط");
            }
        }

        /// <summary>
        /// Undo reloads the name stored in browse_dt when the record was last shown. It does not
        /// query the database again.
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
        /// Any edit enables save, and undo is enabled only for an existing record, since a new
        /// record has nothing to return to.
        /// </summary>
        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {

            tsb_save.Enabled = true;

            if (browse_dt.FIELD_ID_VALUE != -1) tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// MoveNext does not go past the last row, and an empty table returns early.
        /// </summary>
        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0) return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0) return;

            // In new-record mode the new slot sits after the last row, so prev jumps to the last
            // row instead of stepping back by one.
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
        /// clear_field first resets browse_dt to -1, and Fill_fields then sets it back for the
        /// shown row. The name is read fresh from pos_table, so that table must hold a row for the
        /// id or dt.Rows[0] fails.
        /// </summary>
        void fnDisplayPosition()
        {
            clear_field();
            txt_index.Caption = (bs.Position + 1).ToString();
            if (dt_items.Rows.Count == 0) { btn_new_Click(null, null); }

            else
            {
                int id = int.Parse(dt_items.Rows[bs.Position]["tbl_id"].ToString());
                DataTable dt = DAL.DAL_GENERAL.select("select  * from pos_table where tbl_id="+ id.ToString());
                browse_dt.FIELD_ID_VALUE = id;
                browse_dt.FIELD_NAME_VALUE = dt.Rows[0]["tbl_name"].ToString();
                Fill_fields();
            }

            // Buttons are set by position: with 4 rows, position 3 disables next and last, and
            // position 0 disables first and prev. With a single row all four are disabled.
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

        /// <summary>
        /// A new hall choice enables save and, for an existing record, undo, just as a name edit
        /// does.
        /// </summary>
        private void cbo_print_template_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browse_dt.FIELD_ID_VALUE != -1) tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
    }
}
