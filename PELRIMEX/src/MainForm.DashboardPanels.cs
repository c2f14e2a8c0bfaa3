/*
 * Drives the main form's dashboard panels, which hold account shortcuts, reminders and currencies,
 * plus a recycle panel that takes dragged items and opens the recycle window. Dropping an item on
 * the recycle panel deletes what the Move_* fields point to. For a ribbon button it deletes the
 * user's stored control setting. For an account it deletes the user's shortcut. For a currency it
 * deletes the currency record. It then rebuilds the shared DAL_GENERAL caches and calls the
 * matching Fill_* method to redraw. Enabl_Controls switches the ribbon, menus and panel header
 * buttons on or off together.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PELRIMEX
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// Handles a drop by checking the Move_* fields in order. A reminder post wins over a
        /// ribbon button, which wins over an account row, which wins over a currency row.
        /// </summary>
        private void pnl_Recycle_DragDrop(object sender, DragEventArgs e)
        {
            // A dragged menu item is ignored, and the panel is not resized in that case.
            if (Move_MenuItem != null)
                return;

            if (Move_UscPost != null)
            {
                Move_UscPost.Dispose();
            }
            else if (Move_BarItem != null)
            {


                // The button is disposed only when the delete call reports success, so the button
                // stays on the ribbon if the stored setting could not be removed.
                if (DAL.DAL_GENERAL.one_op("delete from SETTING_CONTROLS where con_name='" + Move_BarItem.Item.Name + "' and usr_id=" + DAL.DAL_GENERAL.Entered_user.usr_id.ToString() + " "))
                    Move_BarItem.Dispose();

                // After a button is removed, each listed ribbon page that has no item links left
                // is hidden. Pages that still have links keep their current visibility.
                if (page_account.ItemLinks.Count == 0)
                    page_account.Visible = false;
                if (page_bill.ItemLinks.Count == 0)
                    page_bill.Visible = false;
                if (page_debit.ItemLinks.Count == 0)
                    page_debit.Visible = false;
                if (page_mangment.ItemLinks.Count == 0)
                    page_mangment.Visible = false;
                if (page_material.ItemLinks.Count == 0)
                    page_material.Visible = false;
                if (page_point.ItemLinks.Count == 0)
                    page_point.Visible = false;
                if (page_report.ItemLinks.Count == 0)
                    page_report.Visible = false;
                if (page_file.ItemLinks.Count == 0)
                    page_file.Visible = false;
                if (page_offer.ItemLinks.Count == 0)
                    page_offer.Visible = false;

            }
            else
            {
                if (Move_Account_Row != null)
                {
                    // Deletes the shortcut in the database, then rebuilds the cached comma list
                    // from the table rather than editing the string in place.
                    DAL.DAL_GENERAL.one_op("delete from Account_shortcut where acc_id=" + Move_Account_Row.Value.ToString() + " and usr_id=" + DAL.DAL_GENERAL.Entered_user.usr_id.ToString());
                    // The list is seeded with -1 so the IN(...) filter in Fill_dgv_Accounts stays
                    // valid when the user has no shortcuts. For example, remaining shortcuts 5 and
                    // 9 give "-1,5,9".
                    DAL.DAL_GENERAL.account_shortcuts = "-1";

                    foreach (System.Data.DataRow r in DAL.DAL_GENERAL.select("SELECT acc_id FROM account_shortcut where usr_id = " + DAL.DAL_GENERAL.Entered_user.usr_id.ToString()).Rows)
                        DAL.DAL_GENERAL.account_shortcuts = DAL.DAL_GENERAL.account_shortcuts + "," + r["acc_id"].ToString();

                    Fill_dgv_Accounts();

                }
                else if (Move_Currency_Row != null)
                {
                    int m = int.Parse(Move_Currency_Row.Value.ToString());
                    // Currency id 0 is refused with an error message, and the method returns
                    // before the panel is resized.
                    if (m == 0)
                    {
                        Program.Message_Error(this, "لا يمكن حذف العملة المحلية");
                        return;
                    }

                    MODEL.GENERAL_DT g = new MODEL.GENERAL_DT();
                    g.TABLE_NAME = "DT_CURRENCY";
                    g.FIELD_ID_NAME = "CUR_ID";
                    g.FIELD_NAME_NAME = "CUR_NAME";
                    g.FIELD_NUMBER_NAME = "CUR_NUMBER";
                    g.cur_part = "cur_part";

                    g.FIELD_ID_VALUE = m;

                    // On success the currency cache is reloaded from the database, not patched, so
                    // it matches the table.
                    if (DAL.DAL_DT.DELETE(g))
                    {
                        DAL.DAL_GENERAL.dt_cur = DAL.DAL_GENERAL.select("select cur_id,cur_image,cur_name,cur_formate,cur_accourt,cur_div,cur_price,cur_part,cur_name_en,cur_part_en from dt_currency order by cur_id");
                        // Adds an image column at ordinal 0 and fills it from imageCollection1,
                        // using each row's cur_image value as the image index.
                        DAL.DAL_GENERAL.dt_cur.Columns.Add("cur_flag", typeof(System.Drawing.Image)).SetOrdinal(0);
                        foreach (System.Data.DataRow r in DAL.DAL_GENERAL.dt_cur.Rows)
                            r["cur_flag"] = Program.main_form_refernce.imageCollection1.Images[int.Parse(r["cur_image"].ToString())];

                        Fill_dgv_Currency();
                    }
                    else
                        Program.Message_Error(this, "Error");

                }
            }

            // Sets the recycle panel to 47 by 51 pixels on every path that does not return early.
            pnl_Recycle.Width = 47;
            pnl_Recycle.Height = 51;

        }

        private void pnl_Recycle_MouseClick(object sender, MouseEventArgs e)
        {
            // Nothing opens without the manage_recycle permission.
            if (!Program.Has_Prmission("manage_recycle", true))
                return;
            MODEL.Parm p = new MODEL.Parm();
            try
            {


                // Reads the saved recycle condition as '#'-separated fields. Index 0 is the start
                // date, 2 and 3 are the bill kind and its name, 4 and 5 are the delete and update
                // flags, 6 is the id and 7 is show_cond. Index 1 is not read.
                string[] f = DAL.DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Recycle'")[0]["cond"].ToString().Split('#');
                p.end_date = DateTime.Now;
                p.bill_kind = f[2];
                p.bill_kind_name = f[3];
                p.recycle_delete = bool.Parse(f[4]);
                p.recycle_update = bool.Parse(f[5]);
                p.id = int.Parse(f[6]);
                p.show_cond = bool.Parse(f[7]);
                // The start date is parsed last, so a bad date leaves the other fields already set
                // before the catch overrides show_cond and start_date.
                p.start_date = DateTime.Parse(f[0]);
            }
            catch (Exception)
            {
                // Runs when there is no saved condition row (the [0] index throws) or when any
                // field fails to parse. The condition dialog is then shown, starting at the
                // current settings' start date. If the row lookup itself failed, end_date is never
                // set.
                p.show_cond = true;
                p.start_date = DAL.DAL_GENERAL.current_settings.start_date;
            }

            frm_Recycle frm = new frm_Recycle(p);
            frm.Owner = this;
            // Shown modeless with this form as owner, so Fill_Recycle runs right away and not
            // after the window closes.
            frm.Show(this);
            Fill_Recycle();
        }
        /// <summary>
        /// Builds the account shortcut grid from the cached dt_accounts table. It adds today's
        /// weekday as a local name so accounts whose acc_visit text contains that name are also
        /// listed.
        /// </summary>
        public void Fill_dgv_Accounts()
        {
            String Day_arabic = "";
            string day_english = DateTime.Now.DayOfWeek.ToString();

            if (day_english.ToLower().Equals("saturday"))
                Day_arabic = "السبت";
            else if (day_english.ToLower().Equals("sunday"))
                Day_arabic = "الاحــد";
            else if (day_english.ToLower().Equals("monday"))
                Day_arabic = "الاثنيـــن";
            else if (day_english.ToLower().Equals("tuesday"))
                Day_arabic = "الثلاثــاء";
            else if (day_english.ToLower().Equals("wednesday"))
                Day_arabic = "الاربعــاء";
            else if (day_english.ToLower().Equals("thursday"))
                Day_arabic = "الخميس";
            else if (day_english.ToLower().Equals("friday"))
                Day_arabic = "الجمعة";
            else
                Day_arabic = "،" + day_english;


            System.Data.DataTable dt = new System.Data.DataTable();

            // Keeps three kinds of rows. First, shortcut accounts with a nonzero acc_kind. Second,
            // children of shortcut accounts whose debit plus credit balance is not zero. Third,
            // accounts due for a visit today.
            System.Data.DataRow[] rws = DAL.DAL_GENERAL.dt_accounts.Select(" (ACC_ID in(" + DAL.DAL_GENERAL.account_shortcuts + ") and acc_kind<>0) or (parent_ID in(" + DAL.DAL_GENERAL.account_shortcuts + ") and (balance_maduin + balance_loaner <>0)) or acc_visit like '%" + Day_arabic + "%'");

            // CopyToDataTable cannot take an empty array, so an empty clone with the same schema
            // is used when nothing matches.
            if (rws.Length != 0)
                dt = rws.CopyToDataTable();
            else
                dt = DAL.DAL_GENERAL.dt_accounts.Clone();

            int i = 0;
            dgv_accounts.Rows.Clear();
            // The row count is set first, and then cells are written by index, one grid row per
            // filtered row in the same order.
            dgv_accounts.RowCount = dt.Rows.Count;
            foreach (System.Data.DataRow rw in dt.Rows)
            {

                dgv_accounts["ACC_ID", i].Value = rw["ACC_ID"];
                // The link column shows the account number and name joined by a space. For
                // example, number "101" and name "Cash" give "101 Cash".
                dgv_accounts["acc_name", i].Value = rw["acc_number_str"].ToString() + " " + rw["acc_name"].ToString();
                dgv_accounts["balance_maduin", i].Value = rw["balance_maduin"];
                dgv_accounts["balance_loaner", i].Value = rw["balance_loaner"];
                dgv_accounts["cur_name", i].Value = rw["cur_name"].ToString();
                i++;
            }

            acc_name.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            acc_name.VisitedLinkColor = System.Drawing.Color.DarkBlue;
            acc_name.LinkColor = System.Drawing.Color.DarkBlue;
            dgv_accounts.Columns["balance_maduin"].DefaultCellStyle.ForeColor = Program.COLOR_MADUIN;
            dgv_accounts.Columns["balance_loaner"].DefaultCellStyle.ForeColor = Program.COLOR_LOANER;
            dgv_accounts.Columns["balance_maduin"].DefaultCellStyle.SelectionForeColor = Program.COLOR_MADUIN;
            dgv_accounts.Columns["balance_loaner"].DefaultCellStyle.SelectionForeColor = Program.COLOR_LOANER;
            // Shows thousands separators and only the decimals that are present. For example,
            // 1234.5 is shown as "1,234.5".
            dgv_accounts.Columns["balance_maduin"].DefaultCellStyle.Format = "#,##0.#############################";
            dgv_accounts.Columns["balance_loaner"].DefaultCellStyle.Format = "#,##0.#############################";
            dgv_accounts.Columns["balance_maduin"].DefaultCellStyle.Font = new Font("tahoma", 9, FontStyle.Bold);
            dgv_accounts.Columns["balance_loaner"].DefaultCellStyle.Font = new Font("tahoma", 9, FontStyle.Bold);

            // An empty grid is hidden in favour of the empty-state panel.
            if (dgv_accounts.RowCount == 0)
            {
                dgv_accounts.Visible = false;
                pnl_empty_accounts.Visible = true;
            }
            else
            {
                dgv_accounts.Visible = true;
                pnl_empty_accounts.Visible = false;
            }
        }
        public void Fill_Reminders()
        {
            // The user filter looks for the id among the comma-separated ids of the users field.
            // Reminders with rem_start=0 show during the rem_days before rem_date; those with
            // rem_start=1 show during the rem_days after it.
            string str = " where find_in_set('" + DAL.DAL_GENERAL.Entered_user.usr_id.ToString()
     + "',users) and ( rem_date>=date(now()) and (date_add(rem_date,INTERVAL -1*rem_days DAY)<=date(Now()) and rem_start=0)"
     + " or (rem_date<=date(now()) and date_add(rem_date,INTERVAL rem_days DAY)>=date(Now()) and rem_start=1))";


            // The query result is kept in the shared DT_REMINDER cache as well as drawn here.
            DAL.DAL_GENERAL.DT_REMINDER = DAL.DAL_REMINDER.Reminder_All_Get(str);
            pnl_reminder.Controls.Clear();
            int i = 0;
            foreach (System.Data.DataRow r in DAL.DAL_GENERAL.DT_REMINDER.Rows)
            {

                // Each reminder row becomes a usc_post control docked to the top of the reminder
                // panel. The panel is cleared first, so posts are never duplicated across
                // refreshes.
                usc_post d = new usc_post(r);

                d.Dock = DockStyle.Top;
                pnl_reminder.Controls.Add(d);
                d.Margin = new System.Windows.Forms.Padding(6, 3, 3, 6);
                i++;
            }
            if (pnl_reminder.Controls.Count == 0)
            {
                pnl_reminder.Visible = false;
                pnl_empty_reminder.Visible = true;
            }
            else
            {
                pnl_reminder.Visible = true;
                pnl_empty_reminder.Visible = false;
                // With reminders present, the header height is set to 0 and the header button
                // handler is called directly with null sender and arguments, so that handler must
                // accept nulls.
                header_reminder.Height = 0;
                header_reminder_CustomButtonClick(null, null);
            }
        }
        /// <summary>
        /// Redraws the currency grid from the dt_cur cache. Columns 0 to 2 are filled with id, name
        /// and price by position, so the grid's column order must match.
        /// </summary>
        public void Fill_dgv_Currency()
        {

            dgv_currency.Rows.Clear();
            dgv_currency.RowCount = DAL.DAL_GENERAL.dt_cur.Rows.Count;

            int i = 0;

            foreach (System.Data.DataRow rw in DAL.DAL_GENERAL.dt_cur.Rows)
            {
                dgv_currency[0, i].Value = rw["cur_id"];
                dgv_currency[1, i].Value = rw["cur_name"];
                dgv_currency[2, i].Value = rw["cur_price"];
                i = i + 1;
            }
            // G29 shows the price with up to 29 significant digits and no trailing zeros.
            cur_price.DefaultCellStyle.Format = "G29";
            cur_name1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            cur_name1.VisitedLinkColor = System.Drawing.Color.DarkBlue;
            cur_name1.LinkColor = System.Drawing.Color.DarkBlue;
        }
        /// <summary>
        /// Enables or disables the ribbon, the header buttons of the eight panels and the main
        /// menus, all from the one flag.
        /// </summary>
        private void Enabl_Controls(Boolean b)
        {
            // The contract page is only ever shown here, never hidden, and the flag does not
            // affect it.
            if(DAL.DAL_GENERAL.version_type.Contains("contract"))
                page_contract.Visible = true;
            ribbonControl1.Enabled    = b;

            header_attention.CustomHeaderButtons[0].Properties.Enabled = b;
            header_Currency.CustomHeaderButtons[0].Properties.Enabled = b;
            header_daily.CustomHeaderButtons[0].Properties.Enabled = b;
            header_favourite.CustomHeaderButtons[0].Properties.Enabled = b;
            header_info.CustomHeaderButtons[0].Properties.Enabled = b;
            header_recycle.CustomHeaderButtons[0].Properties.Enabled = b;
            header_reminder.CustomHeaderButtons[0].Properties.Enabled = b;
            header_syria_price.CustomHeaderButtons[0].Properties.Enabled = b;

            // The account grid is cleared whichever value is passed. Fill_dgv_Accounts must be
            // called again to refill it.
            dgv_accounts.Rows.Clear();

            men_file_backup.Enabled = b;
            men_file_switch_user.Enabled = b;
            men_file_changepassword.Enabled = b;
            men_file_reminder.Enabled = b;

            account.Enabled = b;
            bill.Enabled = b;
            manage.Enabled = b;
            debit.Enabled = b;
            report.Enabled = b;
            account.Enabled = b;
            material.Enabled = b;
            // The patient menu is set to enabled regardless of the flag.
            patient.Enabled = true;
            men_file_changepassword.Enabled = b;
            men_mange_logs.Enabled = b;
            pos.Enabled = b;
            man.Enabled = b;

        }






    }
}
