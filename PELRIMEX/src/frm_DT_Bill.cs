/*
 * Edits the stored settings records that define bill types, one record at a time. On load,
 * Frm_DT_Bill_Load fetches the form_ids of every type whose kind is in a fixed list into dt_items
 * and binds them to bs. Each navigation step calls fnDisplayPosition, which loads the full record
 * for the current row into browse_setting_form and copies it onto the controls. Saving reads the
 * controls back through buildObject and then adds or updates through DAL_SETTING; a form_id of -1
 * marks new-type mode. Changing the kind or tax combo enables, clears or relabels the controls
 * that depend on it.
 */
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_DT_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being shown. Its form_id is -1 while a new type is being entered, and
        /// Tsb_save_ItemClick uses that value to choose between add and update.
        /// </summary>
        MODEL.SETTING_FORM browse_setting_form = new MODEL.SETTING_FORM();
        /// <summary>
        /// Holds one row per listed type. Only its form_id column is read; fnDisplayPosition
        /// fetches the rest of the record by that id.
        /// </summary>
        DataTable dt_items = new DataTable();
        /// <summary>
        /// Bound to dt_items.DefaultView. Its Position is used directly as an index into
        /// dt_items.Rows.
        /// </summary>
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Opens the bill types on form_id; -1 starts a new type.
        /// </summary>
        public frm_DT_Bill(int form_id)
        {
            InitializeComponent();

            // Binds a copy of the shared currency table and preselects the entry whose cur_id is
            // 0.
            cbo_currency.DataSource = DAL_GENERAL.dt_cur.Copy();
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            cbo_currency.SelectedValue = 0;

            cbo_store.DataSource = DAL_DT.Store_All_Get();
            cbo_store.DisplayMember = "str_name";
            cbo_store.ValueMember = "str_id";

            // All twelve account pickers are filled with the same ACC_kind=1 filter.
            General.initlize_cbo(ref usc_account_acch, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_account_client, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_bill, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_discount, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_extra, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_cost, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_charg1, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_charg2, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_charg3, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_charg1_side, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_charg2_side, "  ACC_kind=1 ");
            General.initlize_cbo(ref usc_charg3_side, "  ACC_kind=1 ");

            // Column 0 holds the display name and column 1 the code stored as form_kind; the codes
            // are the kinds that Frm_DT_Bill_Load lists.
            DataTable dt_kinds = new DataTable();
            dt_kinds.Columns.Add("name", typeof(string));
            dt_kinds.Columns.Add("value", typeof(string));
            dt_kinds.Rows.Add("فاتورة شراء", "buy");
            dt_kinds.Rows.Add("مردود شراء", "undo_buy");
            dt_kinds.Rows.Add("فاتورة مبيع", "sell");
            dt_kinds.Rows.Add("مردود مبيع", "undo_sell");
            dt_kinds.Rows.Add("ادخال", "input");
            dt_kinds.Rows.Add("اخراج", "output");
            dt_kinds.Rows.Add("بضاعة اول المدة", "bill0");
            dt_kinds.Rows.Add("عرض سعر", "offer");
            dt_kinds.Rows.Add("مناقلة", "transport");
            dt_kinds.Rows.Add("نقطة بيع", "bill_point");
            cbo_kind.DataSource = dt_kinds;
            cbo_kind.ValueMember = "value";
            cbo_kind.DisplayMember = "name";

            // Only the id is kept here; Frm_DT_Bill_Load uses it to pick either the starting row
            // or new-type mode.
            browse_setting_form.form_id = form_id;
        }

        /// <summary>
        /// Shows browse_setting_form on the screen, the reverse of buildObject.
        /// </summary>
        private void Fill_Bill_Setting_Fields()
        {
            MODEL.SETTING_FORM so = browse_setting_form;
            txt_name.Text = so.form_name;
            // The kind is set before the other fields. Once Frm_DT_Bill_Load has attached
            // Cbo_kind_SelectedIndexChanged, a kind change enables, disables and clears dependent
            // controls, and the lines below then put the stored values back.
            cbo_kind.SelectedValue = so.form_kind;
            // balance_option holds four comma-separated "True"/"False" flags in the order
            // buildObject writes them. A null or short value leaves the later boxes unchecked, so
            // "True,False" checks only the first box.
            string[] balance = (so.balance_option ?? "").Split(',');
            chk_men_movmentless.Checked = balance.Length > 0 && balance[0] == "True";
            chk_menu_zero.Checked = balance.Length > 1 && balance[1] == "True";
            chk_menu_negative.Checked = balance.Length > 2 && balance[2] == "True";
            chk_menu_primary.Checked = balance.Length > 3 && balance[3] == "True";
            cbo_currency.SelectedValue = so.cur_id;
            cbo_price.SelectedIndex = so.price_type;
            cbo_atten_balance.SelectedIndex = so.attention_balance;
            cbo_atten_cost.SelectedIndex = so.attention_cost;
            cbo_atten_min.SelectedIndex = so.attention_min;
            cbo_atten_repetred.SelectedIndex = so.attention_repeated;
            cbo_atten_store_balance.SelectedIndex = so.attention_store_quntity;
            usc_account_acch.EditValue = so.acc_id_cach;
            usc_account_client.EditValue = so.acc_id_client;
            cbo_tax_active.SelectedIndex = so.tax_type;
            num_tax_percent.Value = so.tax_percent;
            usc_bill.EditValue = so.acc_id_bill;
            usc_discount.EditValue = so.acc_id_discount;
            usc_extra.EditValue = so.acc_id_extra;
            usc_cost.EditValue = so.acc_id_cost;
            usc_charg1.EditValue = so.acc_id_charg1;
            usc_charg2.EditValue = so.acc_id_charg2;
            usc_charg3.EditValue = so.acc_id_charg3;
            usc_charg1_side.EditValue = so.acc_id_charg1_side;
            usc_charg2_side.EditValue = so.acc_id_charg2_side;
            usc_charg3_side.EditValue = so.acc_id_charg3_side;
            cbo_store.SelectedValue = so.str_id;
            cbo_pay_type.SelectedIndex = so.pay_type;
            ColorPickEdit1.Color = Color.FromArgb(so.backcolor2);
            cbo_merg_repeated.SelectedIndex = so.merg_repeated;
            cbo_offer.SelectedIndex = so.ofr_id;
            // debit_type 0 selects the total option and 1 the details option. Any other value,
            // such as the 2 that buildObject writes, falls to the no-debit option.
            rdo_debit_total.Checked = so.debit_type == 0;
            rdo_debit_details.Checked = so.debit_type == 1;
            rdo_debit_no.Checked = so.debit_type != 0 && so.debit_type != 1;
            chk_charg1_effect.Checked = so.charg1_effect;
            chk_charg2_effect.Checked = so.charg2_effect;
            chk_charg3_effect.Checked = so.charg3_effect;
            num_pasket.Value = so.bill_point_pasket_count;
            // Only the icon option is set here, so a stored 1 from buildObject leaves it
            // unchecked.
            rdo_icon_pasket.Checked = so.bill_point_pasket_icon == 0;
            cbo_price_change.SelectedIndex = so.price_change;
            cbo_print_after_save.SelectedIndex = so.print_after_save;
            chk_calcualtor.EditValue = so.show_calculator;
            chk_salman_active.EditValue = so.show_saleman;

            // A loaded record can be deleted, and the save caption is the same one set after a
            // successful add.
            tsb_save.Caption = "تعديل";
            tsb_delete.Enabled = true;
            RibbonStatusBar1.Refresh();

            // The kind cannot be changed once the type is in use.
            cbo_kind.Enabled = DAL_SETTING.Setting_Forms_Is_Used(so.form_id) == string.Empty;
        }

        /// <summary>
        /// Copies the controls back into browse_setting_form and returns it; Tsb_save_ItemClick
        /// calls it only after validation passes. Combo settings are stored as their SelectedIndex,
        /// account pickers as nullable ints, and the radio groups as the codes that
        /// Fill_Bill_Setting_Fields reads back.
        /// </summary>
        private MODEL.SETTING_FORM buildObject()
        {
            MODEL.SETTING_FORM so = browse_setting_form;
            so.form_name = txt_name.Text;
            so.form_kind = cbo_kind.SelectedValue.ToString();
            // Written with bool.ToString(), giving for example "True,False,False,True", so the
            // "True" test in Fill_Bill_Setting_Fields matches.
            so.balance_option = chk_men_movmentless.Checked.ToString() + "," + chk_menu_zero.Checked.ToString() + "," + chk_menu_negative.Checked.ToString()+","+ chk_menu_primary.Checked.ToString();
            // When no currency is selected, the first entry is selected on screen and its id is
            // saved.
            if (cbo_currency.SelectedIndex == -1) cbo_currency.SelectedIndex = 0; so.cur_id = (int)cbo_currency.SelectedValue;
            so.price_type = cbo_price.SelectedIndex;
            so.attention_balance = cbo_atten_balance.SelectedIndex;
            so.attention_cost = cbo_atten_cost.SelectedIndex;
            so.attention_min = cbo_atten_min.SelectedIndex;
            so.attention_repeated = cbo_atten_repetred.SelectedIndex;
            so.attention_store_quntity = cbo_atten_store_balance.SelectedIndex;
            so.form_icon = 0;
            // A null EditValue is stored as null, so an empty picker saves no account.
            so.acc_id_cach = (int?)usc_account_acch.EditValue;
            so.acc_id_client = (int?)usc_account_client.EditValue;
            so.tax_type = cbo_tax_active.SelectedIndex;
            so.tax_percent = num_tax_percent.Value;
            so.acc_id_bill = (int?)usc_bill.EditValue;
            so.acc_id_discount = (int?)usc_discount.EditValue;
            so.acc_id_extra = (int?)usc_extra.EditValue;
            so.acc_id_cost = (int?)usc_cost.EditValue;
            so.acc_id_charg1 = (int?)usc_charg1.EditValue;
            so.acc_id_charg2 = (int?)usc_charg2.EditValue;
            so.acc_id_charg3 = (int?)usc_charg3.EditValue;
            so.acc_id_charg1_side = (int?)usc_charg1_side.EditValue;
            so.acc_id_charg2_side = (int?)usc_charg2_side.EditValue;
            so.acc_id_charg3_side = (int?)usc_charg3_side.EditValue;
            so.ofr_id = browse_setting_form.ofr_id;
            // With no store selected, store id 1 is saved.
            if (cbo_store.SelectedValue == null) so.str_id = 1; else so.str_id = (int)cbo_store.SelectedValue;
            so.pay_type = cbo_pay_type.SelectedIndex;
            so.form_name = browse_setting_form.form_name;
            so.form_id = browse_setting_form.form_id;
            so.backcolor2 = ColorPickEdit1.Color.ToArgb();
            so.merg_repeated = cbo_merg_repeated.SelectedIndex;
            so.ofr_id = cbo_offer.SelectedIndex;
            // Saves 0 for total, 1 for details and 2 for none, matching the mapping in
            // Fill_Bill_Setting_Fields.
            if (rdo_debit_total.Checked) so.debit_type = 0; else if (rdo_debit_details.Checked) so.debit_type = 1; else so.debit_type = 2;
            so.charg1_effect = chk_charg1_effect.Checked;
            so.charg2_effect = chk_charg2_effect.Checked;
            so.charg3_effect = chk_charg3_effect.Checked;
            so.bill_point_pasket_count = (int)num_pasket.Value;
            if (rdo_icon_pasket.Checked) so.bill_point_pasket_icon = 0; else so.bill_point_pasket_icon = 1;
            so.price_change = cbo_price_change.SelectedIndex;
            so.print_after_save = cbo_print_after_save.SelectedIndex;
            // The check editors' EditValue is parsed from its text, so that text must read "True"
            // or "False".
            so.show_calculator = bool.Parse(chk_calcualtor.EditValue.ToString());
            so.show_saleman= bool.Parse(chk_salman_active.EditValue.ToString());
            return so;
        }
        private void tsb_next_Click(object sender, ItemClickEventArgs e)
        {
            // BindingSource does not move past the last row, so at the end this only redisplays
            // the last record.
            if (dt_items.Rows.Count == 0) { return; }
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click(object sender, ItemClickEventArgs e)
        {

            if (dt_items.Rows.Count == 0) { return; }
            // From new-type mode, previous goes to the last listed type instead of stepping from
            // the current position.
            if (browse_setting_form.form_id == -1) { bs.Position = dt_items.Rows.Count - 1; fnDisplayPosition(); return; }
            if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }

        }
        private void tsb_last_Click(object sender, ItemClickEventArgs e)
        {
            // No empty check is needed here, because fnDisplayPosition switches to new-type mode
            // when the list is empty.
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }
        private void fnDisplayPosition()
        {
            // Shows a one-based index, so the first row appears as 1.
            txt_index.Caption = (bs.Position + 1).ToString();
            // With no types listed, the form switches to new-type mode instead of reading a row.
            if (dt_items.Rows.Count == 0) { Tsb_new_ItemClick(null, null); }
            else
            {
                // The row supplies only the id. The full record is fetched from DAL_SETTING on
                // every move, so unsaved edits on screen are replaced.
                int kind = int.Parse(dt_items.Rows[bs.Position]["form_id"].ToString());
                browse_setting_form = DAL_SETTING.Setting_Form_Get(kind);
                Fill_Bill_Setting_Fields();
            }
            // Next and last are disabled on the final row, and previous and first at position 0.
            // With a single row at position 0, all four are disabled.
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
        /// Enters new-type mode by setting form_id to -1 and clearing the name. The other controls
        /// keep the last shown type's values, so a new type starts as a copy of them. The kind is
        /// unlocked because Fill_Bill_Setting_Fields may have locked it.
        /// </summary>
        private void Tsb_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            cbo_kind.Enabled = true;
            browse_setting_form.form_id = -1;
            txt_name.Text = string.Empty;
            this.tsb_delete.Enabled = false;
            this.tsb_save.Caption = "اضافة";
            this.RibbonStatusBar1.Refresh();
        }

        private void Tsb_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A bill0 type is forced to the no-debit option before the checks below, so it never
            // needs the bill, discount and extra accounts.
            if (cbo_kind.SelectedValue.ToString() == "bill0") rdo_debit_no.Checked = true;

            // Checks stop at the first failing field, which is flagged through Program.Set_Error.
            // Disabled combos are skipped, since the kind handler disables the ones that do not
            // apply.
            if (txt_name.Text.Length == 0) { Program.Set_Error("حقل مطلوب", this.txt_name); return; }
            else if (cbo_pay_type.Enabled == true && cbo_pay_type.SelectedIndex == -1)
            { Program.Set_Error("حقل مطلوب", this.cbo_pay_type); return; }
            else if (cbo_tax_active.Enabled == true && cbo_tax_active.SelectedIndex == -1)
            { Program.Set_Error("حقل مطلوب", this.cbo_tax_active); return; }
            else if (cbo_store.Enabled == true && cbo_store.SelectedIndex == -1)
            { Program.Set_Error("حقل مطلوب", this.cbo_store); return; }
            else if (cbo_price.Enabled == true && cbo_price.SelectedIndex == -1)
            { Program.Set_Error("حقل مطلوب", this.cbo_price); return; }
            else if (cbo_offer.SelectedIndex == -1 && cbo_offer.Enabled == true) { Program.Set_Error("حقل مطلوب", this.cbo_offer); return; }
           
            else if(cbo_kind.SelectedValue.ToString() == "bill_point" && usc_account_client.EditValue == null) { Program.Set_Error("حقل مطلوب", this.usc_account_client); return; }
           
           
          
                else if (rdo_debit_total.Checked || rdo_debit_details.Checked)
            {
                // When entries are posted as a total or in detail, the bill, discount and extra
                // accounts must all be set.
                if (usc_bill.EditValue == null) { Program.Set_Error("حقل مطلوب", this.usc_bill); return; }
                if (usc_discount.EditValue == null) { Program.Set_Error("حقل مطلوب", this.usc_discount); return; }
                if (usc_extra.EditValue == null) { Program.Set_Error("حقل مطلوب", this.usc_extra); return; }
            }
            MODEL.SETTING_FORM so = buildObject();


            if (browse_setting_form.form_id == -1)
            {
                // A null result ends the save without a message here. -1 is reported as a
                // duplicate name, and any other value is the new form_id.
                int? isOK = DAL_SETTING.Setting_Form_Add(so);
                if (isOK == null) return;
                if (isOK != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة نمط جديد ");
                    so.form_id = (int)isOK;
                    browse_setting_form = so;
                    // The new id is appended to the list and the binding refreshed. Its row index
                    // is then found so the view can move to it; for example, a fourth type lands
                    // at position 3.
                    DataRow dr = dt_items.NewRow();
                    dr["form_id"] = isOK;
                    dt_items.Rows.Add(dr);
                    dt_items.AcceptChanges();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    DataRow[] rs = dt_items.Select("form_id=" + isOK.ToString());
                    int indx = dt_items.Rows.IndexOf(rs[0]);
                    bs.Position = indx;
                    // Reloads the saved record through the normal display path, which also resets
                    // the navigation buttons.
                    fnDisplayPosition();
                    dt_items.AcceptChanges();
                    this.tsb_delete.Enabled = true;
                    this.tsb_save.Caption = "تعديل";
                    this.RibbonStatusBar1.Refresh();
                    // The main form's shortcuts are rebuilt after each successful add, update or
                    // delete.
                    Program.main_form_refernce.Fill_ShortCuts();
                }
                else
                {
                    Program.Message_Error(this, "اسم النمط  مكرر ");
                }

            }
            else
            {
                so.form_id = browse_setting_form.form_id;
                // A null result ends the save without a message here, and false is reported as a
                // duplicate name.
                bool? isOK = DAL_SETTING.Setting_Form_Update(so);
                if (isOK == null) return;
                if (isOK == true)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل النمط");
                    browse_setting_form = so;
                    Program.main_form_refernce.Fill_ShortCuts();
                }
                else
                {
                    Program.Message_Error(this, "اسم النمط  مكرر ");
                }

            }
        }

        private void Tsb_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting_Forms_Is_Used returns an empty string for an unused type and otherwise text
            // that is appended to the error message. A type in use is not deleted.
            string ss = DAL_SETTING.Setting_Forms_Is_Used(browse_setting_form.form_id);
            if (ss != string.Empty) { Program.Message_Error(this, "لا يمكن حذف النوع لانه   " + ss); return; }

            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف النوع المحددة")) return;
            // On success, the list is reloaded with the same kind filter as Frm_DT_Bill_Load and
            // the form enters new-type mode.
            if (DAL_GENERAL.one_op("delete from setting_forms where form_id=" + browse_setting_form.form_id.ToString()))
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف النوع");
                dt_items = DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','bill0','offer','transport','bill_point'");
                bs.DataSource = dt_items.DefaultView;
                lbl_count.Caption = dt_items.Rows.Count.ToString();
                Tsb_new_ItemClick(null, null);
                Program.main_form_refernce.Fill_ShortCuts();
            }
            else Program.Message_Error(this, "لا يمكن حذف النوع لانه مستخدم   "); return;
        }

        private void Tsb_close_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void Frm_DT_Bill_Load(object sender, EventArgs e)
        {
            // Lists only types whose kind is one of the ten codes offered in cbo_kind.
            dt_items = DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','bill0','offer','transport','bill_point'");
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            // The kind handler is attached here, after the constructor bound cbo_kind, so it does
            // not run while the combo is first filled.
            cbo_kind.SelectedIndexChanged += Cbo_kind_SelectedIndexChanged;
            if (browse_setting_form.form_id != -1)
            {
                // The id passed to the constructor is expected to be one of the listed types,
                // because rs[0] is read directly.
                DataRow[] rs = dt_items.Select("form_id=" + browse_setting_form.form_id.ToString());
                int indx = dt_items.Rows.IndexOf(rs[0]);
                bs.Position = indx;


                fnDisplayPosition();
            }
            else
            {
                // New-type mode starts with the first kind selected, which runs the kind handler
                // for "buy".
                Tsb_new_ItemClick(null, null);
                cbo_kind.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// Sets which controls apply to the selected kind. sell, undo_buy, bill_point, output and
        /// offer enable the four attention combos. buy, undo_sell, bill0 and input disable those
        /// combos and reset them to index 0. transport matches neither branch and leaves them as
        /// they are.
        /// </summary>
        private void Cbo_kind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_kind.SelectedValue == null) return;
            if (cbo_kind.SelectedIndex == -1) return;
            string aa = cbo_kind.SelectedValue.ToString();
            if (aa.Equals("sell") || aa.Equals("undo_buy") || aa.Equals("bill_point") || aa.Equals("output") || aa.Equals("offer"))
            {
                cbo_atten_balance.Enabled = true;
                cbo_atten_store_balance.Enabled = true;
                cbo_atten_min.Enabled = true;
                cbo_atten_cost.Enabled = true;
            }
            else if (aa.Equals("buy") || aa.Equals("undo_sell") || aa.Equals("bill0") || aa.Equals("undo_bill_point") || aa.Equals("input"))
            {
                cbo_atten_balance.Enabled = false;
                cbo_atten_store_balance.Enabled = false;
                cbo_atten_min.Enabled = false;
                cbo_atten_cost.Enabled = false;
                cbo_atten_balance.SelectedIndex = 0;
                cbo_atten_store_balance.SelectedIndex = 0;
                cbo_atten_min.SelectedIndex = 0;
                cbo_atten_cost.SelectedIndex = 0;
            }
            // Each picker and combo handled below is first re-enabled, so the result depends on
            // the current kind and not the previous one. usc_charg1, usc_charg2_side and
            // usc_account_acch are never changed by this handler.
            usc_charg1_side.Enabled = true;
            usc_charg2.Enabled = true;
            usc_charg3.Enabled = true;
            usc_cost.Enabled = true;
            usc_discount.Enabled = true;
            usc_extra.Enabled = true;
            usc_charg3_side.Enabled = true;
            usc_account_client.Enabled = true;
            usc_bill.Enabled = true;
           
            cbo_pay_type.Enabled = true;
            cbo_offer.Enabled = true;
            cbo_tax_active.Enabled = true;


            // For bill0 and transport, the debit, tax, pay type, offer and charge account controls
            // are disabled and emptied. This also keeps the save checks from requiring them.
            if (aa == "bill0" || aa == "transport")
            {
                rdo_debit_no.Checked = true;
                cbo_tax_active.SelectedIndex = 0;
                cbo_tax_active.Enabled = false;
                usc_charg1_side.Enabled = false;
                usc_charg2.Enabled = false;
                usc_charg3.Enabled = false;
                usc_cost.Enabled = false;
                usc_discount.Enabled = false;
                usc_extra.Enabled = false;
                usc_charg3_side.Enabled = false;
                usc_account_client.Enabled = false;
                usc_bill.Enabled = false;
                usc_bill.EditValue = null;
                usc_charg3_side.EditValue = null;
                usc_account_client.EditValue = null;
                usc_charg1_side.EditValue = null;
                usc_charg2.EditValue = null;
                usc_charg3.EditValue = null;
                usc_cost.EditValue = null;
                usc_discount.EditValue = null;
                usc_extra.EditValue = null;
                cbo_pay_type.Enabled = false;
                cbo_pay_type.SelectedIndex = -1;
                cbo_offer.Enabled = false;
                cbo_offer.SelectedIndex = -1;
                chk_charg1_effect.Checked = false;
                chk_charg2_effect.Checked = false;
                chk_charg3_effect.Checked = false;
            }
            // Exceptions applied after that reset: bill0 keeps the bill account, bill_point and
            // offer keep the offer combo, offer uses no debit, and only bill_point shows
            // grp_pasket and the client account.
            if (aa == "bill0") { usc_bill.Enabled = true; }
            if (aa == "bill_point" || aa == "offer") { cbo_offer.Enabled = true; }
            if (aa == "offer") { rdo_debit_no.Checked = true; }
            if (aa == "bill_point") { usc_account_client.Enabled = true; grp_pasket.Visible = true; }
            else grp_pasket.Visible = false;


        }

        private void Cbo_tax_active_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 2 lets a percent be typed. Any other choice disables the field and sets
            // it to 0, so buildObject saves 0.
            if (cbo_tax_active.SelectedIndex == 2) { num_tax_percent.Enabled = true; }
            else { num_tax_percent.Enabled = false; num_tax_percent.Value = 0; }

            // Index 0 uses the three charge captions. Any other index gives the first charge
            // caption and the third charge account caption tax texts, and shifts the first two
            // charge captions down one place.
            if (cbo_tax_active.SelectedIndex == 0)
            {
                lbl_charg1.Text = " المصاريف(1):";
                lbl_charg2.Text = " المصاريف(2):";
                lbl_charg3.Text = " المصاريف(3):";
                lbl_account_charg3.Text = "حـ/مصاريف:";
            }
          else
            {
                lbl_charg1.Text = "الضرائب:";
                lbl_account_charg3.Text = "حـ/الضريبة:";
                lbl_charg2.Text = " المصاريف(1):";
                lbl_charg3.Text = " المصاريف(2):";
            }
        }

        /// <summary>
        /// Raised when text is entered that matches no item in the picker's list.
        /// </summary>
        private void usc_bill_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            e.Handled = true; // عزل المعالجة الافتراضية
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components before the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
