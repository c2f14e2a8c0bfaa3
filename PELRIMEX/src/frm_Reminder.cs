/*
 * A record-at-a-time editor for reminders, with add, update, delete, undo and first/prev/next/last
 * navigation. Fill_ids loads only rem_id and rem_date, sorted by date, into dt_ids, which bs
 * wraps. bs.Position picks a row, and fnDisplayPosition fetches that full record through
 * DAL_REMINDER.Reminder_Get into browsed_reminder; fill_fields then copies it into the controls. A
 * browsed_reminder.rem_id of -1 marks new-record mode, which clear_field sets, and both the save
 * path and the undo-enabling handlers branch on it. Assigned users are kept as a comma-separated
 * usr_id string that maps by index onto the check boxes in lst_users and the rows of dt_user.
 */
using System;
using System.Linq;

using System.Data;
using System.Windows.Forms;
using MODEL;
using DAL;

namespace PELRIMEX
{
    public partial class frm_Reminder : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Handles both cbo_start and cbo_degree. Any edit enables save, but undo is enabled only
        /// while an existing record (rem_id not -1) is shown, because new mode has no stored values
        /// to revert to.
        /// </summary>
        private void _SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_save.Enabled = true;
            if (browsed_reminder.rem_id != -1)
                btn_undo.Enabled = true;
        }

        /// <summary>
        /// Follows the same rule as _SelectedIndexChanged; it is wired to the selection change of
        /// the user list.
        /// </summary>
        private void lst_users_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_save.Enabled = true;
            if (browsed_reminder.rem_id != -1)
                btn_undo.Enabled = true;
        }

        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            btn_save.Enabled = true;
            if (browsed_reminder.rem_id != -1)
                btn_undo.Enabled = true;
        }

        private void num_days_ValueChanged(object sender, EventArgs e)
        {
            btn_save.Enabled = true;
            if (browsed_reminder.rem_id != -1)
                btn_undo.Enabled = true;
        }

        private void _TextChanged(object sender, EventArgs e)
        {
            btn_save.Enabled = true;
            if (browsed_reminder.rem_id != -1)
                btn_undo.Enabled = true;
        }
        #region فتح الشاشة
        /// <summary>
        /// The record currently shown on the form; a rem_id of -1 means the values on screen have
        /// not been saved yet.
        /// </summary>
        public MODEL.REMINDER browsed_reminder = new REMINDER();
        /// <summary>
        /// Holds the ordered key list; its row index is the same as bs.Position, which is how
        /// navigation turns a position into a rem_id.
        /// </summary>
        DataTable dt_ids = new DataTable();
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Passing -1 opens the form in new-record mode. Any other value must exist in the reminder
        /// table, because the Select below is indexed at [0] without a check.
        /// </summary>
        public frm_Reminder(int rem_id)
        {
            InitializeComponent();
            // Replaces the F1/F2/F3 shortcuts set in the designer with keys from
            // Program.local_Shortcut_Get, and adds one for undo.
            btn_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Program.local_Shortcut_Get("new"));
            btn_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Program.local_Shortcut_Get("delete"));
            btn_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Program.local_Shortcut_Get("save"));
            btn_undo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Program.local_Shortcut_Get("undo"));
            //تعبئة ال ids
            //تعبئة القوائم
            Fill_ids();
            // Must run before any fill_fields call, because fill_fields matches saved user ids
            // against dt_user rows and lst_users items.
            Fill_Cbo();
            DataRow[] drw1;
            int position;
            if (rem_id != -1)
            {
                //ايجاد السطر
                drw1 = dt_ids.Select("rem_id=" + rem_id.ToString());

                //استعلام لايجاد موقعه في الجدول
                position = dt_ids.Rows.IndexOf(drw1[0]);
                //اعطاؤه للتموضع
                bs.Position = position;

                // ارجاع التابع اللذي يعرض السجلات
                fnDisplayPosition();
            }
            else
                btn_new_Click(null, null);

        }
        /// <summary>
        /// Row j here is lst_users item j; fill_fields and BuilReminderObject both depend on this
        /// one-to-one index mapping.
        /// </summary>
        DataTable dt_user = new DataTable();


        private void Fill_Cbo()
        {
            dt_user = DAL_USER.GetAll();

            cbo_user.DataSource = dt_user.Copy();
            cbo_user.DisplayMember = "usr_name";
            cbo_user.ValueMember = "usr_id";

            // Every user is added already checked. fill_fields unchecks all of them before it
            // applies a record's saved list.
            foreach (DataRow r in dt_user.Rows)
                lst_users.Items.Add(r["usr_name"], true);

        }


        // تعبئة مجموعة ال ids
        private void Fill_ids()
        {

            // Only keys and dates are loaded, in rem_date order, so navigation follows event date.
            // Each full record is fetched only when its position is displayed.
            dt_ids = DAL_GENERAL.select("select rem_id,rem_date from reminder order by rem_date");

            bs.DataSource = dt_ids.DefaultView;
            lbl_count.Caption = (dt_ids.Rows.Count).ToString();
        }
        #endregion

        #region الادخال والتعديل وعملياته

        // chek inputs
        bool chek_input()
        {
            bool result = true;
            // Checks do not stop at the first failure, so every invalid control gets its own
            // Program.Set_Error mark in one pass.
            if (cbo_degree.SelectedIndex == -1)
            {
                Program.Set_Error("يرجى اختيار درجة الاهمية", cbo_degree);

                result = false;
            }
            if (txt_description.Text.Trim() == "")
            {
                Program.Set_Error("يرجى ادخال الوصف", txt_description);
                result = false;
            }


            // At least one user must be checked, which also keeps the saved users string from
            // being empty.
            int count = 0;
            for (int i = 0; i < lst_users.Items.Count; i++)
            {
                if (lst_users.GetItemChecked(i))
                    count++;
            }
            if (count == 0)
            {
                Program.Set_Error( "يرجى ادخال المستخدمين", lst_users);
                result = false;
            }


            return result;
        }

        private void clear_field()
        {
            cbo_degree.Enabled = true;
            // This is set before the controls are changed below, so the change handlers they fire
            // see -1 and leave undo disabled.
            browsed_reminder.rem_id = -1;
            txt_description.Text = "";
            dtp_create_date.Value = DateTime.Now;
            // A new reminder defaults its creator display to the logged-in user.
            cbo_user.SelectedValue = DAL_GENERAL.Entered_user.usr_id;
            num_days.Value = 0;
            cbo_degree.SelectedIndex = 0;
            cbo_start.SelectedIndex = 0;


            // The buttons are set after the field assignments, so the handler side effects from
            // those assignments are overwritten.
            btn_save.Enabled = true;
            btn_delete.Enabled = false;
            btn_undo.Enabled = false;

            btn_save.Caption = "اضافة";
        }

        // fill fields 
        private void fill_fields()
        {
            txt_description.Text = browsed_reminder.rem_description;
            cbo_degree.SelectedIndex= browsed_reminder.rem_degree;
            cbo_user.SelectedValue = browsed_reminder.usr_id;
            dtp_create_date.Value = (DateTime)browsed_reminder.rem_create_date;
            dtp_date.Value = (DateTime)browsed_reminder.rem_date;
            cbo_start.SelectedIndex= browsed_reminder.rem_start;
            // NumericUpDown rejects values outside its Minimum/Maximum, which the designer leaves
            // at the defaults of 0 to 100, with ArgumentOutOfRangeException.
            num_days.Value = browsed_reminder.rem_days;

            for (int i = 0; i < lst_users.Items.Count; i++)
                lst_users.SetItemChecked(i, false);
          
            // For example, "3,7" checks the rows whose usr_id is 3 and 7. Each piece must parse as
            // an integer, and ids with no matching dt_user row are passed over.
            string[] splitted_husr = browsed_reminder.users.Split(',');
            for (int i = 0; i < splitted_husr.Length; i++)
            {
                for (int j = 0; j < dt_user.Rows.Count; j++)
                {
                    // The cast requires the usr_id column to hold Int32 values.
                    if ((int)dt_user.Rows[j]["usr_id"] == int.Parse(splitted_husr[i]))
                    {
                        lst_users.SetItemChecked(j, true);
                        break;
                    }
                }
            }


            // This comes after all control assignments, because those assignments fire the change
            // handlers that enable save and undo; this resets the form to an unmodified state.
            btn_delete.Enabled = true;
            btn_undo.Enabled = false;
            btn_save.Enabled = false;
            btn_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }
        // Build reminder object
        private REMINDER BuilReminderObject()
        {
            REMINDER reminder = new REMINDER();

            // Carries -1 for a new record, which tells btn_save_Click to add rather than update.
            reminder.rem_id = browsed_reminder.rem_id;

            reminder.rem_date = dtp_date.Value.Date;
            reminder.rem_days = (int)num_days.Value;
            reminder.rem_degree = cbo_degree.SelectedIndex;
            reminder.rem_description = txt_description.Text ;
            reminder.rem_start = cbo_start.SelectedIndex;

            // Builds the id list in list order. For example, if rows 0 and 2 are checked with
            // usr_id 4 and 9, the result is "4,9".
            string users = "";
            for (int i = 0; i < lst_users.Items.Count; i++)
            {
                if (lst_users.GetItemChecked(i))
                {
                    if (users.Length > 0)
                        users += ",";
                    users += dt_user.Rows[i]["usr_id"].ToString();
                }
            }
            reminder.users = users;
            return reminder;
        }
        #endregion

        #region الايعازات
        // عند الضغط على زر الجديد الذي يفرغ الحقول ويجعل حالة الزر حفظ واخفاء hidden
        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
            btn_save.Enabled = true;

            btn_delete.Enabled = false;
            btn_undo.Enabled = false;
            btn_save.Caption = "اضافة";

            this.tsb_next.Enabled = false;
            this.tsb_last.Enabled = false;
            btn_new.Tag = 1;
            txt_index.Caption = (bs.Count + 1).ToString();
            if (bs.Count > 0)
            {
                this.tsb_first.Enabled = true;
                this.tsb_prev.Enabled = true;
            }
            else
            {
                this.tsb_first.Enabled = false;
                this.tsb_prev.Enabled = false;
            }
            RibbonStatusBar1.Refresh();
        }
        // save th added/header
        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The permission key depends on mode: reminder_add for a new record, reminder_update
            // for an existing one.
            if (browsed_reminder.rem_id == -1)
            {
                if (!Program.Has_Prmission("reminder_add", true))
                    return;
            }
            else
            { if (!Program.Has_Prmission("reminder_update", true))
                    return;
            }
            
            if (!chek_input())
                return;
            REMINDER reminder = BuilReminderObject();

            if (browsed_reminder.rem_id == -1)
            {
                // Reminder_Add returns the new id, or -1 when the insert fails.
                int x = DAL_REMINDER.Reminder_Add(reminder);
                if (x != -1)
                {
                    reminder.rem_id = x;
                    browsed_reminder = reminder;

                    //اضافة الجديد الى مجموعة المفاتيح
                    DataRow drw = dt_ids.NewRow();
                    drw["rem_id"] = x;
                    dt_ids.Rows.Add(drw);

                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "rem_date ASC";
                    // ToTable copies the rows in the view's sorted order, so row indexes in the
                    // new dt_ids match the sorted order. This is why bs is rebound right after.
                    dt_ids = dv.ToTable();

                    bs.DataSource = dt_ids.DefaultView;
                    lbl_count.Caption = (dt_ids.Rows.Count).ToString();

                    //ايجاد السطر في الجدول
                    DataRow[] drw1 = dt_ids.Select("rem_id=" + x.ToString());

                    //استعلام لايجاد موقعه في الجدول
                    int position = dt_ids.Rows.IndexOf(drw1[0]);

                    //اعطاؤه للتموضع
                    bs.Position = position;

                    // ارجاع التابع اللذي يعرض السجلات
                    fnDisplayPosition();
                    // Tells the main form to reload its reminder list so it reflects the change.
                    Program.main_form_refernce.Fill_Reminders();
                }
                else
                    Program.Message_Error(this, "Error");
            }

            else
            {
                if (DAL_REMINDER.Reminder_update(reminder))
                {
                    browsed_reminder = reminder;

                    DataRow[] drw = dt_ids.Select("rem_id=" + browsed_reminder.rem_id.ToString());


                    // The rows are re-sorted after an update too, and the edited id is then looked
                    // up again to find its new index.
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "rem_date ASC";
                    dt_ids = dv.ToTable();

                    //ايجاد السطر في الجدول
                    drw = dt_ids.Select("rem_id=" + browsed_reminder.rem_id.ToString());

                    //استعلام لايجاد موقعه في الجدول
                    int position = dt_ids.Rows.IndexOf(drw[0]);

                    //اعطاؤه للتموضع
                    bs.Position = position;

                    // ارجاع التابع اللذي يعرض السجلات
                    txt_index.Caption = (position + 1).ToString();
                    fnDisplayPosition();
                    Program.main_form_refernce.Fill_Reminders();
                }
                else
                    Program.Message_Error(this, "Error");
            }
        }
        // delete th added/header
        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("reminder_delete", true))
                return;
            if (Program.Message_Quesion(this, "هل تريد بالفعل حذف التذكير"))
            {
                if (DAL_REMINDER.Reminder_Delete(browsed_reminder.rem_id))
                {
                    // The current index is kept so that, after reloading, the record that followed
                    // the deleted one appears in its place.
                    int old_postion = bs.Position;

                    // Reloads keys from the database and rebinds bs, so the deleted id is no
                    // longer in the list.
                    Fill_ids();

                    bs.DataSource = dt_ids.DefaultView;
                    lbl_count.Caption = (dt_ids.Rows.Count).ToString();
                    if (bs.Position < bs.Count)
                    {
                        bs.Position = old_postion;
                        fnDisplayPosition();
                        Program.main_form_refernce.Fill_Reminders();
                    }
                    else
                        btn_new_Click(null, null);


                }
                else
                    Program.Message_Error(this, "Error");
            }
        }
        //undo
        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Restores the controls from browsed_reminder in memory, discarding unsaved edits
            // without querying the database.
            fill_fields();
        }
        //close
        private void tsb_close_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        #endregion
        #region التنفل
        //next
        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // At the end of the list, next and last are disabled by fnDisplayPosition.
            if (dt_ids.Rows.Count == 0)
                return;

            bs.MoveNext();
            fnDisplayPosition();
        }
        //prev
        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_ids.Rows.Count == 0)
                return;
            // In new mode the shown index is Count+1, past the table, so previous jumps to the
            // last saved record.
            if (browsed_reminder.rem_id == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
            }
            else
                if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
            
        }
        // last
        private void tsb_last_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty table is handled inside fnDisplayPosition, which falls back to new mode.
            bs.MoveLast();
            fnDisplayPosition();

        }
        //first
        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }

        // نقوم بعرض السجل الحالي في موقع الرقم هذا
        private void fnDisplayPosition()
        {
            // The form is cleared first, so on an empty table it stays in new mode. Otherwise
            // fill_fields overwrites every field and resets the buttons.
            clear_field();

            // طباعة رقمية السجل الحالي
            txt_index.Caption = (bs.Position + 1).ToString();


            // ارجاع السجل الحالي
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click(null, null); // اضافة حتى لو كان فارغ
            }
            else
            {
                // Turns the row at the current position into an id, then loads the full record for
                // it.
                int rem_id = int.Parse(dt_ids.Rows[bs.Position]["rem_id"].ToString());
                browsed_reminder = DAL_REMINDER.Reminder_Get(rem_id);
               fill_fields();
            }



            //فعالية ازرار التالي والسابق والاول والاخير
            if (bs.Position == dt_ids.Rows.Count - 1)
            {
                this.tsb_last.Enabled = false;
                this.tsb_next.Enabled = false;
            }
            else
            {
                this.tsb_last.Enabled = true;
                this.tsb_next.Enabled = true;
            }
            if (bs.Position == 0)
            {
                this.tsb_prev.Enabled = false;
                this.tsb_first.Enabled = false;
            }
            else
            {
                this.tsb_prev.Enabled = true;
                this.tsb_first.Enabled = true;
            }

            RibbonStatusBar1.Refresh();
        }
        #endregion
    }
}
