/*
 * Shows a kitchen list, passed in as a DataTable, one record at a time and lets the user add, edit
 * and delete entries. A BindingSource over the table's default view holds the current position.
 * Each navigation handler moves it, then fnDisplayPosition reads that row's name and printer from
 * POS_KITCHEN into browse_dt, fills the fields and sets which buttons are enabled.
 * browse_dt.FIELD_ID_VALUE of -1 marks new-record mode, which decides between add and update on
 * save and whether undo can be enabled. Hidden menu items carry keyboard shortcuts and forward to
 * the status-bar handlers.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PELRIMEX
{
    public partial class frm_DT_Kitchen : DevExpress.XtraEditors.XtraForm
    {
        DataTable dt_items = new DataTable();
        BindingSource bs = new BindingSource();
        MODEL.GENERAL_DT browse_dt = new MODEL.GENERAL_DT();


        /// <summary>
        /// dt becomes dt_items itself, so rows added or removed here also change the caller's table
        /// until dt_items is replaced after a save. FIELD_ID_NAME is set on the caller's gen before
        /// it is kept, so every Select filter below uses kit_id.
        /// </summary>
        public frm_DT_Kitchen(DataTable dt, MODEL.GENERAL_DT gen)
        {

            InitializeComponent();
            // Shortcut keys come from Program.local_Shortcut_Get by action name. The items are on
            // a hidden menu, so they act only through these keys.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            //*************
            dt_items = dt;
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            gen.FIELD_ID_NAME = "kit_id";
            browse_dt = gen;
            // The combo lists the installed printers by name. Its style is not DropDownList, so
            // Fill_fields can set any stored text, even one not in this list.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cbo_printer.Items.Add(printer);
            }

        }


        /// <summary>
        /// These menu handlers pass null arguments, and the handlers they call never read them.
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
        private void frm_DT_Kitchen_Load(object sender, EventArgs e)
        {
            // A FIELD_ID_VALUE other than -1, set by the caller, picks the record to open on.
            // Otherwise the form starts in new mode.
            if (browse_dt.FIELD_ID_VALUE != -1)
            {

                // The id must be present in dt_items, because the first match is read without a
                // check.
                DataRow[] result = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE);
                int Index = dt_items.Rows.IndexOf(result[0]);
                bs.Position = Index;
                fnDisplayPosition();


            }
            else
            {
                btn_new_Click(null, null);
            }
        }

        private bool check_input()
        {

            // A name made only of spaces counts as empty. The error icon stays until clear_field
            // calls ep.Clear.
            if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;

            }
            else
                return true;
        }
        /// <summary>
        /// Puts the form into new mode by setting the id to -1 and restoring the add caption.
        /// fnDisplayPosition calls this first, then Fill_fields sets edit mode again when a row
        /// exists.
        /// </summary>
        private void clear_field()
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
        /// Setting the text and the combo can fire the change handlers, which enable save and undo.
        /// The button states are therefore set after the assignments, so a freshly loaded record
        /// starts with save and undo off.
        /// </summary>
        private void Fill_fields()
        {
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            cbo_printer.Text = browse_dt.KIT_PRINTER;
            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }




        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The permission checked depends on the mode: def_add for a new record, def_update for
            // an existing one.
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission("def_add", true))
                    return;
            }
            else
            {
                if (!Program.Has_Prmission("def_update", true))
                    return;
            }


            if (!check_input())
                return;
            MODEL.GENERAL_DT obj_DT = browse_dt;
            obj_DT.FIELD_NAME_VALUE = txt_name.Text;
            obj_DT.KIT_PRINTER =cbo_printer.Text ;


            if (browse_dt.FIELD_ID_VALUE == -1)
            {

                int id = DAL.DAL_DT.ADD_KITCHEN(obj_DT);
                // The code treats -1 from ADD_KITCHEN as failure and shows an error.
                if (id != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة مطبخ جديد");
                    browse_dt = obj_DT;
                    // Only kit_id and kit_name are stored in the local row. The printer is read
                    // from the database each time a row is displayed.
                    DataRow dr = dt_items.NewRow();
                    dr["kit_id"] = id;
                    dr["kit_name"] = txt_name.Text;
                    dt_items.Rows.Add(dr);
                    dt_items.AcceptChanges();
                    DataView dv = dt_items.DefaultView;
                    // ToTable copies the rows in kit_name order into a new table whose default
                    // view is unsorted. Row index and BindingSource position then match, which
                    // Load and fnDisplayPosition depend on.
                    dv.Sort = "kit_name";
                    dt_items = dv.ToTable();

                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    // After a successful add, the form goes back to new mode, ready for the next
                    // entry.
                    btn_new_Click(null, null);


                }
                else
                {

                    Program.Message_Error(this, "اسم المطبخ مكرر");
                }

            }
            else
            {


                bool s = DAL.DAL_DT.UPDATE_KITCHEN(obj_DT);

                if (s)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل المطبخ");

                    DataRow[] result = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE);
                    result[0][browse_dt.FIELD_NAME_NAME] = txt_name.Text;

                    DataView dv = dt_items.DefaultView;
                    // After an update the table is re-sorted by kit_id rather than by name.
                    dv.Sort = browse_dt.FIELD_ID_NAME;
                    dt_items = dv.ToTable();

                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();

                    // ToTable made new rows, so the edited row is found again by id. For example,
                    // with ids 3, 7, 9 and editing 7, Index is 1 and the index caption shows 2.
                    result = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE);
                    int Index = dt_items.Rows.IndexOf(result[0]);
                    bs.Position = Index;
                    fnDisplayPosition();
                }
                else
                {
                    Program.Message_Error(this, "اسم المطبخ مكرر");

                }
            }
        }

        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            // The new slot counts as one past the last row: with 5 rows the caption shows 6. Next
            // and last stay disabled because nothing comes after it.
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

        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("def_delete", true))
            {
                return;
            }
            // A record reported as in use is refused before the user is asked to confirm.
            if (DAL.DAL_DT.IS_USEDD(browse_dt))
            {
                Program.Message_Error(this, "لا يمكن حذف المطبخ لوجود ارتباط");
                return;
            }

            bool q = Program.Message_Quesion(this, "هل تريد بالفعل حذف المطبخ المحدد؟");
            if (!q)
            {
                return;
            }
            bool b = DAL.DAL_DT.DELETE(browse_dt);

            if (b)
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف المطبخ المحدد");
                DataRow[] result = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE);
                dt_items.Rows.Remove(result[0]);
                dt_items.AcceptChanges();
                // The position is read before the DataSource is replaced, so the same slot can be
                // shown again after the rebinding.
                int position = bs.Position;
                bs.DataSource = dt_items.DefaultView;

                lbl_count.Caption = dt_items.Rows.Count.ToString();
                if (bs.Position < bs.Count)
                {
                    bs.Position = position;
                    fnDisplayPosition();
                }
                else
                {
                    btn_new_Click(null, null);
                }

            }
            else
            {
                Program.Message_Error(this, "لا يمكن حذف المطبخ لوجود ارتباط");
            }
        }

        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores the fields from the values in browse_dt, dropping unsaved edits to the name
            // and printer.
            Fill_fields();
        }

        private void tsb_close_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            // Undo only makes sense for a stored record, so in new mode only save is enabled.
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }



        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // At the last row, MoveNext leaves the position where it is, and the same record is
            // shown again.
            if (dt_items.Rows.Count < 1)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (dt_items.Rows.Count < 1)
            {
                return;
            }

            // In new mode the new slot sits after the last row, so previous jumps to the last row.
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = (dt_items.Rows.Count - 1);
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
            // There is no empty check here, because fnDisplayPosition switches to new mode when
            // the table has no rows.
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            bs.MoveFirst();
            fnDisplayPosition();
        }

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
                // The id comes from the row at the current position, and the other values are
                // fetched fresh from POS_KITCHEN. The query's first row is read.
                int id = int.Parse(dt_items.Rows[bs.Position]["kit_id"].ToString());
                DataTable dt = DAL.DAL_GENERAL.select("select  * from POS_KITCHEN where kit_id=" + id.ToString());
                browse_dt.FIELD_ID_VALUE = id;
                browse_dt.KIT_PRINTER =dt.Rows[0]["KIT_PRINTER"].ToString();
                browse_dt.FIELD_NAME_VALUE = dt.Rows[0]["kit_name"].ToString();

                Fill_fields();
            }
            // Button states follow the position. With 3 rows and position 2, next and last are off
            // and previous and first are on. At position 0 it is the other way round.
            if (bs.Position == (dt_items.Rows.Count - 1))
            {

                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {

                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }
            if (((bs.Position == 0)))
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
            // Changing the printer, like editing the name, enables save, and enables undo only for
            // a stored record.
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
    }
}
