/*
 * Handles the report menu commands of the main form, each opening one report window. A typical
 * handler first checks a permission key through Program.Has_Prmission. If this form already owns
 * an instance of the same report type, the handler activates it and returns. Otherwise it fills a
 * MODEL.Parm from that report's saved condition row in dt_setting_condition, whose cond text is
 * split on '#' and read by position. A failure while reading is caught, keeping the fields already
 * assigned and, in most handlers, falling back to a date from current_settings. The report form is
 * then created with the parameters, owned by this form, shown, and its first owned form is usually
 * focused.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Guna.UI2.WinForms;
using static DAL.DAL_GENERAL;
using DAL;


namespace PELRIMEX
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region معلومات المصنع
        /// <summary>
        /// Opens frm_Man_Auto with no permission check and no parameters; a later click only brings
        /// the open owned instance forward.
        /// </summary>
        private void men_man_auto_Click(object sender, EventArgs e)
        {
            // Only forms owned by this window are searched, so an instance owned by another form
            // is not found and a second one is created.
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Man_Auto))
                {
                    f.Activate();
                    // Activate does not restore a minimized window, so the state is also reset to
                    // Normal before returning.
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            frm_Man_Auto fr = new frm_Man_Auto();
            fr.Owner = this;
            fr.Show();

        }

        private void men_man_report_Click(object sender, EventArgs e)
        {
            // The permission key is checked before the reuse search, so a user without the right
            // cannot even bring an already open report forward.
            if (!Program.Has_Prmission("report_man_report", true)) return;
            MODEL.Parm pr = new MODEL.Parm();
            // Only the start date is preset, to the current time; no saved condition row is read
            // for this report.
            pr.start_date = DateTime.Now;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Manfact_Report))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            frm_Manfact_Report fr = new frm_Manfact_Report(pr);
            fr.Owner = this;
            // Setting Owner and passing this to Show both make this form the owner, which is what
            // lets the OwnedForms search above find the window on the next click.
            fr.Show(this);

            // This indexes without a length check, so it requires frm_Manfact_Report to own at
            // least one form once Show returns; with none, IndexOutOfRangeException is thrown
            // here.
            fr.OwnedForms[0].Focus();
        }

        #endregion

        #region معلومات الحسابات
        private void men_report_Accountteacher_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_teacher", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Account_Teacher))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            // Creation is delegated to General.Open_Account_Techer with this form and -1; this
            // handler only does the permission check and the reuse of an open frm_Account_Teacher.
            General.Open_Account_Techer(this, -1);
        }

        private void men_report_trial_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_trail", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Accounts_Trial))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            // ACC_ID is set before the try block, so it stays 0 even when reading the saved
            // conditions fails.
            pr.ACC_ID = 0;
            try
            {
                // Select returns the rows whose form_name matches; with no row, [0] throws and the
                // catch runs. The cond text is read as eight positional fields, so a string with
                // fewer parts also ends in the catch.
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Trail'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[0]);
                pr.trial_prev = bool.Parse(g[1]);
                pr.trial_balance = bool.Parse(g[2]);
                pr.trial_now = bool.Parse(g[3]);
                pr.trial_zero_account = bool.Parse(g[4]);
                pr.trial_balance_zero = bool.Parse(g[5]);
                pr.cur_ids = g[6];
                pr.cur_id = int.Parse(g[7]);
                // Currency id 0 takes a rate of 1; any other id looks up cur_price in dt_cur, and
                // an id with no row there throws into the catch. For example, a saved field 7 of 0
                // gives cur_id 0 and cur_price 1 without touching dt_cur.
                if (pr.cur_id == 0)
                    pr.cur_price = 1;
                else
                    pr.cur_price = decimal.Parse(dt_cur.Select("cur_id=" + pr.cur_id)[0]["cur_price"].ToString());
                // The end date is always the current time rather than a saved value.
                pr.end_date = DateTime.Now;
            }
            catch (Exception ef)
            {
                // Fields assigned before the failure keep their values. For example, if g[4] is
                // not a valid bool, start_date and the first three trial flags are already set,
                // and start_date is then replaced with the settings start date.
                pr.start_date = current_settings.start_date;
            }
            frm_Accounts_Trial fr = new frm_Accounts_Trial(pr);
            fr.Owner = this;
            fr.Show(this);
            // The focus call is guarded here, so a trial form that owns no form is simply left as
            // shown.
            if (fr.OwnedForms.Length != 0)
            {
                fr.OwnedForms[0].Focus();
            }
        }

        private void men_report_Balances_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_balances", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Account_View))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // Nine positional fields are read from the frm_cond_balance row.
                string[] g = dt_setting_condition.Select("form_name='frm_cond_balance'")[0]["cond"].ToString().Split('#');
                pr.IDS = g[0];
                pr.type = int.Parse(g[1]);
                pr.cur_id = int.Parse(g[2]);
                // Same rate rule as the other reports: id 0 means a rate of 1, otherwise the rate
                // comes from dt_cur.
                if (pr.cur_id == 0)
                    pr.cur_price = 1;
                else
                    pr.cur_price = decimal.Parse(dt_cur.Select("cur_id=" + pr.cur_id)[0]["cur_price"].ToString());
                pr.cur_ids = g[3];
                // Fields 4 and 5 are rejoined with '#' into one options string, so the report
                // receives them as a single '#'-separated value.
                pr.options = g[4]+"#"+ g[5];
                // Both dates are fixed at 1 January 1970 rather than taken from the saved
                // conditions.
                pr.start_date = new DateTime(1970, 01, 01);
                pr.end_date = new DateTime(1970, 01, 01);
                pr.show_cond = bool.Parse(g[6]);
                pr.acc_name = g[7];
                pr.PATH_IDS = g[8];
                pr.parent_id = -1;
            }
            catch (Exception ef) { }
            // The catch above is empty, so on any failure the form receives a MODEL.Parm holding
            // only the fields set before the exception and no fallback date.
            frm_Account_View fr = new frm_Account_View(pr);
            fr.Owner = this;
            fr.Show();
            if (fr.OwnedForms.Length != 0)
            {
                fr.OwnedForms[0].Focus();
            }
        }

        #endregion

        #region تقرير الأمر الدفتري والأستاذ

        /// <summary>
        /// The four end-account handlers share frm_Account_End and differ in ACC_ID, acc_name and
        /// which extra fields they read. The reuse check matches on type alone, so any open
        /// frm_Account_End is activated and returned, even one opened for another account; only one
        /// of the four can be open at a time.
        /// </summary>
        private void Men_reort_endaccount_manfact_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_end_manfact", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Account_End))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // ACC_ID and acc_name are set before the condition lookup, so they survive a
                // failed read.
                pr.ACC_ID = 3;//التشغيل
                pr.acc_name = "التشغيل";
                // All four handlers read the frm_Cond_End row; this one uses fields 2 and 4 to 7,
                // and fields 0, 1 and 3 are not read.
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_End'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[2]);
                pr.end_date = DateTime.Now;
                pr.price_type = int.Parse(g[4]);
                pr.material_type = g[5];
                pr.bill_kind = g[6];
                pr.cur_id = int.Parse(g[7]);
                if (pr.cur_id == 0)
                    pr.cur_price = 1;
                else
                    pr.cur_price = decimal.Parse(dt_cur.Select("cur_id=" + pr.cur_id)[0]["cur_price"].ToString());
                pr.show_cond = true;
                pr.inventory_unit = 0;//ليس العدد
            }
            catch (Exception ef)
            {
                pr.start_date = current_settings.start_date;
            }
            // On the fallback path the form still receives the fixed ACC_ID and name together with
            // the settings start date.
            frm_Account_End fr = new frm_Account_End(pr);
            fr.Owner = this;
            fr.Show();

            // Same precondition as the other unguarded focus calls: the shown form must own at
            // least one form.
            fr.OwnedForms[0].Focus();
        }

        private void men_report_endaccount_trading_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_end_trading", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Account_End))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // Trading differs from the manufacturing handler in ACC_ID 0 and in also reading
                // three display options from fields 9 to 11.
                pr.ACC_ID = 0;//المتاجرة
                pr.acc_name = "المتاجرة";
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_End'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[2]);
                pr.end_date = DateTime.Now;
                pr.price_type = int.Parse(g[4]);
                pr.material_type = g[5];
                pr.bill_kind = g[6];
                pr.cur_id = int.Parse(g[7]);
                if (pr.cur_id == 0)
                    pr.cur_price = 1;
                else
                    pr.cur_price = decimal.Parse(dt_cur.Select("cur_id=" + pr.cur_id)[0]["cur_price"].ToString());
                pr.show_cond = true;
                pr.inventory_unit = 0;//ليس العدد
                // The options are parsed after show_cond and inventory_unit, so a cond string with
                // only ten fields has already set those two before failing into the catch.
                pr.option_show_main_account = bool.Parse(g[9]);
                pr.option_show_part_account = bool.Parse(g[10]);
                pr.option_show_zero_account = bool.Parse(g[11]);
            }
            catch (Exception ef)
            {
                pr.start_date = current_settings.start_date;
            }
            frm_Account_End fr = new frm_Account_End(pr);
            fr.Owner = this;
            fr.Show();

            fr.OwnedForms[0].Focus();
        }

        private void men_report_endaccount_winer_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_end_winer", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Account_End))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // Same flow with ACC_ID 1; this handler reads no display options, so a cond string
                // of eight fields is enough.
                pr.ACC_ID = 1;//الأرباح والخسائر
                pr.acc_name = "الأرباح والخسائر";
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_End'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[2]);
                pr.end_date = DateTime.Now;
                pr.price_type = int.Parse(g[4]);
                pr.material_type = g[5];
                pr.bill_kind = g[6];
                pr.cur_id = int.Parse(g[7]);
                if (pr.cur_id == 0)
                    pr.cur_price = 1;
                else
                    pr.cur_price = decimal.Parse(dt_cur.Select("cur_id=" + pr.cur_id)[0]["cur_price"].ToString());
                pr.show_cond = true;
                pr.inventory_unit = 0;//ليس العدد
            }
            catch (Exception ef)
            {
                pr.start_date = current_settings.start_date;
            }
            frm_Account_End fr = new frm_Account_End(pr);
            fr.Owner = this;
            fr.Show();

            fr.OwnedForms[0].Focus();
        }

        private void men_report_endaccount_balance_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_end_balance", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Account_End))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // ACC_ID 2 for the balance sheet.
                pr.ACC_ID = 2;//الميزانية
                pr.acc_name = "الميزانية العمومية";
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_End'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[2]);
                pr.end_date = DateTime.Now;
                pr.price_type = int.Parse(g[4]);
                pr.material_type = g[5];
                pr.bill_kind = g[6];
                pr.cur_id = int.Parse(g[7]);
                if (pr.cur_id == 0)
                    pr.cur_price = 1;
                else
                    pr.cur_price = decimal.Parse(dt_cur.Select("cur_id=" + pr.cur_id)[0]["cur_price"].ToString());
                // Here the options from fields 9 to 11 are parsed before show_cond and
                // inventory_unit, so a cond string that is too short leaves those two at their
                // defaults, unlike the trading handler.
                pr.option_show_main_account = bool.Parse(g[9]);
                pr.option_show_part_account = bool.Parse(g[10]);
                pr.option_show_zero_account = bool.Parse(g[11]);
                pr.show_cond = true;
                pr.inventory_unit = 0;//ليس العدد
            }
            catch (Exception ef)
            {
                pr.start_date = current_settings.start_date;
            }
            frm_Account_End fr = new frm_Account_End(pr);
            fr.Owner = this;
            fr.Show();

            fr.OwnedForms[0].Focus();
        }

        #endregion

        #region كشوفات الذمم
        private void men_report_Account_Age_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_age", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Account_Age))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // Fields are read in the order 0, 1, 2, 3, 5, 4, so the end date in field 4 is
                // parsed last and every other field is already set if that date is invalid.
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Account_Age'")[0]["cond"].ToString().Split('#');
                pr.show_cond = true;
                pr.ACC_ID = int.Parse(g[0]);
                pr.acc_name = g[1];
                pr.type = int.Parse(g[2]);
                // Only the currency id is stored; no cur_price is looked up for this report.
                pr.cur_id = int.Parse(g[3]);
                pr.IDS = g[5];
                pr.end_date = DateTime.Parse(g[4]);
            }
            catch (Exception ef)
            {
                // This report falls back to the settings end date rather than the start date.
                pr.end_date = current_settings.end_date;
            }
            frm_Account_Age fr = new frm_Account_Age(pr);
            fr.Owner = this;
            fr.Show();
            // Requires frm_Account_Age to own at least one form after Show.
            fr.OwnedForms[0].Focus();
        }

        private void men_report_account_top_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_account_top", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Account_Top))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Account_Top'")[0]["cond"].ToString().Split('#');
                // Fields 0 to 4 and 6 to 8 are read; field 5 is skipped.
                pr.sal_id = int.Parse(g[0]);
                pr.salmane = g[1];
                pr.type = int.Parse(g[2]);
                pr.start_date = DateTime.Parse(g[3]);
                pr.cur_id = int.Parse(g[4]);
                pr.IDS = g[6];
                pr.bill_kind = g[7];
                pr.bill_kind_name = g[8];
            }
            catch (Exception ef)
            {
                pr.start_date = current_settings.start_date;
            }
            // show_cond is set after the try/catch, so it is true on both the success and the
            // fallback path.
            pr.show_cond = true;
            // pr is passed by ref, so the constructor may replace the reference held here.
            frm_Account_Top fr = new frm_Account_Top(ref pr);
            fr.Owner = this;
            fr.Show();
            fr.OwnedForms[0].Focus();
        }

        #endregion

        #region  سندات القيود والأوامر
        private void men_report_voucher_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_voucher", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Voucher_Report))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // Field 2 is skipped; sal_id comes from field 0 and the date from field 1.
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Voucher'")[0]["cond"].ToString().Split('#');
                pr.sal_id = int.Parse(g[0].ToString());
                pr.start_date = DateTime.Parse(g[1]);
                pr.cur_ids = g[3];
                pr.type = int.Parse(g[4]);
                pr.show_cond = true;
            }
            catch (Exception ef)
            {
                // show_cond is set in both branches so the report gets it either way.
                pr.show_cond = true;
                pr.start_date = current_settings.start_date;
            }
            frm_Voucher_Report fr = new frm_Voucher_Report(pr);
            // No Owner is assigned separately; Show(this) makes this form the owner, which keeps
            // the OwnedForms check above working. No focus call follows.
            fr.Show(this);
        }

        private void Men_report_command_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_command", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Command_Report))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // The condition row is keyed by the report form's own name rather than a frm_Cond_
                // name; field 3 is skipped.
                string[] g = dt_setting_condition.Select("form_name='frm_Command_Report'")[0]["cond"].ToString().Split('#');
                pr.cnt_id = int.Parse(g[0].ToString());
                pr.start_date = DateTime.Parse(g[1]);
                pr.cur_ids = g[2];
                pr.type = int.Parse(g[4]);
                pr.show_cond = true;
            }
            catch (Exception ef)
            {
                pr.show_cond = true;
                pr.start_date = current_settings.start_date;
            }
            frm_Command_Report fr = new frm_Command_Report(pr);
            // As with the voucher report, Show(this) alone sets the owner and no owned form is
            // focused.
            fr.Show(this);
        }

        private void men_report_tax_Click(object sender, EventArgs e)
        {
            // Check_dongle runs before the permission check, and there is no search for an open
            // frm_Tax_Report, so each click that passes both checks opens a new instance.
            if (!Check_dongle(true)) return;
            if (!Program.Has_Prmission("report_tax", true)) return;
            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Tax'")[0]["cond"].ToString().Split('#');
                pr.ACC_ID = int.Parse(g[0]);
                pr.sal_id = int.Parse(g[1]);
                pr.end_date = DateTime.Now;
                pr.cur_id = int.Parse(g[4]);
                // These filters start as empty strings rather than being read from the saved
                // conditions.
                pr.mat_ids = "";
                pr.mat_serial = "";
                pr.acc_name = "";
                pr.salmane = "";
                pr.bill_kind = g[6];
                pr.bill_kind_name = g[7];
                pr.show_cond = true;
                pr.bil_note = "";//ليس الملاحظات
                // start_date is parsed last, so a bad date leaves every other field set before the
                // fallback replaces the date.
                pr.start_date = DateTime.Parse(g[2]);
            }
            catch (Exception ef)
            {
                pr.show_cond = true;
                pr.start_date = current_settings.start_date;
            }
            frm_Tax_Report fr = new frm_Tax_Report(pr);
            fr.Owner = this;
            fr.Show(this);
            // Requires frm_Tax_Report to own at least one form once shown.
            fr.OwnedForms[0].Focus();
        }

        #endregion

        #region المخازن والمنتجات

        private void men_report_material_movment_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_material_movment", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Material_Movment))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            // Creation is delegated to General.Open_Material_Movment with this form and -1, after
            // the permission check and reuse search.
            General.Open_Material_Movment(this, -1);
        }

        private void men_report_material_Click(object sender, EventArgs e)
        {
            // This shares the report_material_inventory permission key with the inventory report
            // handler further down.
            if (!Program.Has_Prmission("report_material_inventory", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Material_Report))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Material_report'")[0]["cond"].ToString().Split('#');
                pr.start_date = DateTime.Parse(g[0]);
                pr.price_type = int.Parse(g[1]);
                pr.cur_id = int.Parse(g[2]);
                pr.material_type = g[3];
                pr.with_details = bool.Parse(g[4]);
                // The movement-less option is forced to false, and saved field 5 is never read.
                pr.option_movmentless_material = false;
                pr.bill_kind = g[6];
                pr.IDS = g[7];//cat_id
                pr.cat_name = g[8];
                pr.show_cond = true;
                pr.end_date = DateTime.Now;
                pr.inventory_unit = 0;//العدد الأول
                // Rate rule as elsewhere: id 0 gives 1, any other id is looked up in dt_cur, and a
                // missing id throws into the catch.
                if (pr.cur_id == 0)
                    pr.cur_price = 1;
                else
                    pr.cur_price = decimal.Parse(dt_cur.Select("cur_id=" + pr.cur_id)[0]["cur_price"].ToString());
                pr.bill_kind_sell = g[9];
                pr.str_ids = g[10];
            }
            catch (Exception ef)
            {
                pr.start_date = current_settings.start_date;
            }
            frm_Material_Report fr = new frm_Material_Report(pr);
            // Show(this) sets the owner; the focus call then requires the report to own at least
            // one form.
            fr.Show(this);
            fr.OwnedForms[0].Focus();

        }

        private void men_report_Store_Serial_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_store_serial", true)) return;

            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Material_Serial))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Material_Serial'")[0]["cond"].ToString().Split('#');
                // show_cond, id and end_date are set before any field is read, so a cond string
                // that is too short still passes them on.
                pr.show_cond = true;
                pr.id = -1;
                pr.end_date = DateTime.Now;
                pr.acc_name = g[0];
                pr.parent_id = int.Parse(g[1]);

            }
            catch (Exception ef)
            {
                // On failure only start_date comes from settings; the try block itself never
                // assigns start_date.
                pr.start_date = current_settings.start_date;
            }
            frm_Material_Serial fr = new frm_Material_Serial(pr);
            fr.Owner = this;
            fr.Show(this);

            // Same owned-form precondition as the other unguarded focus calls.
            fr.OwnedForms[0].Focus();
        }

        private void men_report_store_enddate_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_store_enddate", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Store_Enddate))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            // This report uses fixed parameters and no saved condition row: parent_id -1, type 0,
            // an empty value and a fixed caption in mat_name.
            pr.parent_id = -1;
            pr.mat_name = "وصلت حد التنبيه";
            pr.type = 0;
            pr.value = "";
            frm_Store_Enddate fr = new frm_Store_Enddate(pr);
            fr.Owner = this;
            fr.Show();
        }

        private void men_report_store_min_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_store_min", true)) return;
            // This searches Application.OpenForms rather than OwnedForms, so an open instance is
            // reused whoever owns it.
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == typeof(frm_Store_MinQuntity))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            // The form takes no parameters.
            frm_Store_MinQuntity fr = new frm_Store_MinQuntity();
            fr.Owner = this;
            fr.Show(this);
        }

        private void men_report_store_region_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_material_region", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Material_Region))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // Fields 0 to 3, 5 and 6 are read; field 4 is skipped.
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Material_Region'")[0]["cond"].ToString().Split('#');
                pr.show_cond = true;
                pr.id = -1;
                pr.start_date = DateTime.Parse(g[0]);
                pr.end_date = DateTime.Now;
                pr.bill_kind = g[1];
                pr.bill_kind_name = g[2];
                pr.cur_id = int.Parse(g[3]);
                pr.material_type = g[5];
                pr.report_type = int.Parse(g[6]);


            }
            catch (Exception ef)
            {
                pr.start_date = current_settings.start_date;
            }
            frm_Material_Region fr = new frm_Material_Region(pr);
            fr.Owner = this;
            fr.Show(this);

            // Requires frm_Material_Region to own at least one form once shown.
            fr.OwnedForms[0].Focus();
        }

        private void men_report_store_inventory_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_material_inventory", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Material_Inventory))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Material_Inventory'")[0]["cond"].ToString().Split('#');
                pr.price_type = int.Parse(g[0]);
                pr.price_type_name = g[1];
                pr.cur_id = int.Parse(g[2]);
                pr.material_type = g[4];
                pr.bill_kind = g[5];
                pr.option_zero_material = bool.Parse(g[6]);
                pr.option_movmentless_material = bool.Parse(g[7]);
                pr.show_cond = true;
                pr.end_date = DateTime.Now;
                // The rate comes straight from saved field 8, not from a dt_cur lookup, so cur_id
                // 0 does not force a rate of 1 here.
                pr.cur_price = decimal.Parse(g[8]);
                pr.IDS = g[9];
                pr.unit1_name = g[10];
                pr.unit2_name = g[11];
                pr.cur_ids = g[12];
                pr.str_ids = g[13];
            }
            catch (Exception ef)
            {
            }
            // The catch is empty, so a failed read gives no fallback date; the form gets whatever
            // was assigned before the exception, and field 3 is never read.
            frm_Material_Inventory fr = new frm_Material_Inventory(pr);
            // Show(this) sets the owner for the reuse check; no owned form is focused afterward.
            fr.Show(this);
        }

        #endregion

        #region المدينات والقروض
        private void men_report_daily_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("report_debit", true)) return;
            foreach (Form f in OwnedForms)
            {
                if (f.GetType() == typeof(frm_Debit_Daily))
                {
                    f.Activate();
                    if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                    return;
                }
            }

            MODEL.Parm pr = new MODEL.Parm();
            try
            {
                // Field 1 is not read; end_date and IDS from field 2 are set first, and the start
                // date from field 0 is parsed last.
                string[] g = dt_setting_condition.Select("form_name='frm_Cond_Debit'")[0]["cond"].ToString().Split('#');
                pr.end_date = DateTime.Now;
                pr.IDS = g[2];
                pr.show_cond = true;
                pr.start_date = DateTime.Parse(g[0]);
            }
            catch (Exception ef)
            {
                pr.show_cond = true;
                pr.start_date = current_settings.start_date;
            }
            frm_Debit_Daily fr = new frm_Debit_Daily(pr);
            // Show(this) makes this form the owner, so the OwnedForms search above finds the
            // report on the next click.
            fr.Show(this);
        }

        #endregion

    }
}
