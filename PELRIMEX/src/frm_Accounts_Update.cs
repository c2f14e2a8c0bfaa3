/*
 * Lets the user pick one account field with a radio button and write a single new value for it to
 * every account in a comma-separated id list given to the constructor. The constructor fills the
 * currency, path, refrence and category pickers from DAL lookups and an in-memory table. The
 * CheckedChanged handlers keep only the chosen editor usable. On save, btn_update_Click validates
 * through Check_info, turns med_ids into a quoted IN list with Sql_List and Sql_Value, and runs
 * the matching statement through DAL_GENERAL.one_op. It then reports the boolean result in a
 * message box.
 */
using DAL;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// Dialog that writes one chosen field to every account whose id is in med_ids. Exactly one
    /// radio button picks the field, and only that field's editor is enabled.
    /// </summary>
    public class frm_Accounts_Update : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// ids1 is a comma-separated list of acc_id values, such as "12,15,20". It is kept raw and
        /// quoted later, when the SQL is built.
        /// </summary>
        public frm_Accounts_Update(string ids1)
        {
            // InitializeComponent must run first, because it creates the combos that the following
            // lines bind to data sources.
            InitializeComponent();
            // Kept unparsed until save. Sql_List and the category branch both call Trim on it, so
            // a null id string fails when the user saves, not here.
            med_ids = ids1;
            //--------------
            cbo_currency.DataSource = DAL_GENERAL.dt_cur.Copy();
            // Bound to a Copy of the shared dt_cur table, so moving the selection here does not
            // move the position of any other control bound to the original table. SelectedValue
            // then yields cur_id, which the currency update writes.
            cbo_currency.DisplayMember = "cur_name";
            cbo_currency.ValueMember = "cur_id";
            // Starts with nothing selected, so the user must pick a currency. Check_info rejects
            // SelectedIndex -1.
            cbo_currency.SelectedValue = -1;
            //----------------
            cbo_path.DataSource = DAL_GENERAL.select("select pth_id,pth_name from dt_path");
            // pth_name is only displayed. pth_id is what SelectedValue returns and what the path
            // update writes.
            cbo_path.DisplayMember = "pth_name"; cbo_path.ValueMember = "pth_id";
            // With no path selected, saving clears pth_id to null instead of failing.
            cbo_path.SelectedValue = -1;
            // The stored acc_refrence is the id column, not the list position. The second entry
            // shown writes 0 and the first writes 3.
            DataTable tablz1 = new DataTable();
            // id is typed int, so SelectedValue is an int that Sql_Value turns into text such as
            // '3'.
            tablz1.Columns.Add("id", typeof(int));
            tablz1.Columns.Add("name", typeof(string));
            DataRow rowz0 = tablz1.NewRow();
            // Rows are added in display order. That is why a row's list position and its stored id
            // are not the same number.
            rowz0[0] = 3; rowz0[1] = "التشغيل"; tablz1.Rows.Add(rowz0);
            DataRow rowz = tablz1.NewRow();
            rowz[0] = 0; rowz[1] = "المتاجرة"; tablz1.Rows.Add(rowz);
            DataRow rowz1 = tablz1.NewRow();
            rowz1[0] = 1; rowz1[1] = "أرباح وخسائر"; tablz1.Rows.Add(rowz1);
            DataRow rowz6 = tablz1.NewRow();
            rowz6[0] = 2; rowz6[1] = "ميزانية"; tablz1.Rows.Add(rowz6);
            //-------------
            cbo_refrence.DataSource = tablz1;
            cbo_refrence.ValueMember = "id"; cbo_refrence.DisplayMember = "name";
            //-------------
            DataTable dt = DAL_DT.Category_Account_All_Get();
            cbo_category.Properties.DataSource = dt;
            cbo_category.Properties.DisplayMember = "cat_name";
            cbo_category.Properties.ValueMember = "cat_id";
        }
        /// <summary>
        /// Set only in the constructor and read on every save.
        /// </summary>
        private string med_ids;

        //-------------------------------------
        private bool Check_info()
        {
            //--------------------
            if (rdo_refrence.Checked && cbo_refrence.SelectedIndex == -1)
            { Program.Set_Error("يرجى تحديد الخيار", cbo_refrence); return false; }
            // The errors here point at the radio button rather than the combo.
            if (rdo_currency.Checked && cbo_currency.SelectedIndex == -1)
            { Program.Set_Error("يرجى تحديد الخيار", rdo_currency); return false; }
            // Only null is rejected. An empty EditValue passes and later removes every category
            // from the accounts.
            if (rdo_category.Checked && (cbo_category.EditValue == null))
            { Program.Set_Error("يرجى تحديد الخيار", rdo_category); return false; }
            // The payment type is written by index rather than by a bound value, so an index of -1
            // has to be stopped here.
            if (rdo_paytype.Checked && cbo_paytype.SelectedIndex == -1)
            { Program.Set_Error("يرجى تحديد الخيار", cbo_paytype); return false; }
            //--------------
            return true;
        }

        //-------------
        private void btn_close_Click(object sender, EventArgs e)
        { this.Close(); }
        /// <summary>
        /// Trims, escapes and single-quotes any value for inline SQL. For example, 5 becomes '5'
        /// and O'Neil becomes 'O\'Neil'.
        /// </summary>
        private static string Sql_Value(object value)
        {
            // Convert.ToString gives an empty string for null or DBNull, so those values become
            // ''.
            return "'" + MySqlHelper.EscapeString(Convert.ToString(value).Trim()) + "'";
        }
        /// <summary>
        /// Quotes each comma-separated id for an IN list. For example, "12, 15" becomes '12','15'.
        /// An empty string yields '', which matches no numeric acc_id.
        /// </summary>
        private static string Sql_List(string ids)
        {
            // Split keeps empty pieces. For example, "12,,15" yields '12','','15', and a trailing
            // comma adds a final ''.
            String[] parts = ids.Trim().Split(',');
            for (int i = 0; i < parts.Length; i++)
                parts[i] = Sql_Value(parts[i]);
            // Joined without spaces, ready to sit inside IN (...).
            return String.Join(",", parts);
        }
        /// <summary>
        /// Runs from the save button. Exactly one branch runs, chosen by the first checked radio
        /// button in this fixed order. Each branch reports its one_op result without closing the
        /// form, so the user can save again.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            //---------------------
            if (!Check_info()) return;
            // Built once and shared by every branch, so all updates hit the same quoted id set.
            string ids_list = Sql_List(med_ids);
            //---------------------
            if (rdo_currency.Checked)
            {
                // Setting sync=0 marks the changed rows as not yet synced. Branches that change
                // synced columns repeat this.
                if (!DAL_GENERAL.one_op("update account set cur_id=" + Sql_Value(cbo_currency.SelectedValue) + ",sync=0 where acc_id in (" + ids_list + ")"))
                    Program.Message_Error(this, "لم يتم تعديل العملة  للحسابات المحددة ");
                else Program.main_form_refernce.frm_message.show(this, "تم تعديل العملة  للحسابات المحددة");

            }

            //--------------
            else if (rdo_path.Checked)
            {
                // Both arms of the next if assign this before it is read.
                bool UPDATEPATH;
                // cbo_path keeps the editable DropDown style, so typed text that matches no row
                // also leaves -1 here and clears the path. Check_info does not test the path.
                if (cbo_path.SelectedIndex == -1)
                    UPDATEPATH = DAL_GENERAL.one_op("update account set pth_id=null,sync=0   where acc_id in (" + ids_list + ")");
                else UPDATEPATH = DAL_GENERAL.one_op("update account set pth_id=" + Sql_Value(cbo_path.SelectedValue) + " ,sync=0  where acc_id in (" + ids_list + ")");
                if (!UPDATEPATH)
                    Program.Message_Error(this, "لم يتم تعديل المسار للحسابات المحددة ");
                else Program.main_form_refernce.frm_message.show(this, "تم تعديل المسار للحسابات المحددة");

            }

            //-------
            else if (rdo_refrence.Checked)
            {
                // This update also sets acc_refrence from SelectedValue, so the id column above is
                // what lands in the database.
                if (!DAL_GENERAL.one_op("update account set acc_refrence=" + Sql_Value(cbo_refrence.SelectedValue) + "  where acc_id in (" + ids_list + ")"))
                    Program.Message_Error(this, "لم يتم تعديل الحساب الختامي للحسابات المحددة ");
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل الحساب الختامي للحسابات المحددة المحددة");

            }
            //-------
            else if (rdo_category.Checked)
            {
                // Repeats the null test from Check_info. A null EditValue here ends the branch
                // with no message at all.
                if (cbo_category.EditValue != null)
                {
                    // Existing links for all selected accounts are removed first, so the new set
                    // replaces the old one rather than adding to it.
                    bool CTG = DAL_GENERAL.one_op("delete from account_category where acc_id in (" + ids_list + ")");
                    // An empty selection stops after the delete, which leaves the accounts with no
                    // categories.
                    if (CTG && cbo_category.EditValue.ToString().Length > 0)
                    {
                        // For example, EditValue "4, 7" gives sp = {"4", " 7"}. Sql_Value trims
                        // each piece before quoting it.
                        String[] sp = cbo_category.EditValue.ToString().Trim().Split(',');
                        for (int i = 0; i < sp.Length; i++)
                        {
                            // One insert runs per account and category pair. For example, 3
                            // accounts and 2 categories give 6 inserts. cat_ids is rewritten with
                            // the same full list on each pass.
                            var IDS = med_ids.Trim().Split(',');
                            // A failed pair only sets CTG to false. The loops still go on with the
                            // remaining pairs.
                            for (int ii = 0; ii < IDS.Length; ii++)
                            {
                                // Each insert is batched with the cat_ids update in a single
                                // one_op call, so both statements go in one round trip.
                                if (!DAL_GENERAL.one_op("insert into account_category(acc_id,cat_id)values(" + Sql_Value(IDS[ii]) + "," + Sql_Value(sp[i]) + ");" +
                                    "  update account set cat_ids = '" + MySqlHelper.EscapeString(cbo_category.EditValue.ToString()) + "' where acc_id = " + Sql_Value(IDS[ii])))
                                    CTG = false;
                            }
                        }
                    }
                    // The success message is shown only when every statement succeeded.
                    if (!CTG)
                        Program.Message_Error(this, "لم يتم تعديل تصنيف الحسابات المحددة ");
                    else
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل تصنيف الحسابات المحددة");
                }

            }
            //-------
            else if (rdo_region.Checked)
            {
                // Changing the region also resets sync on the bill_details of every bill owned by
                // these accounts, so those rows are sent again.
                if (!DAL_GENERAL.one_op("update account set acc_region='" + MySqlHelper.EscapeString(txt_region.Text) + "',sync=0   where acc_id in (" + ids_list + ");update bill_details set sync=0 where bil_id in(select bil_id from bill " +
                    "  where acc_id in(" + ids_list + ") )" ))
                    Program.Message_Error(this, "لم يتم تعديل العنوان للحسابات المحددة ");
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل العنوان للحسابات المحددة المحددة");

            }
            //-------
            else if (rdo_address.Checked)
            {
                // Text is escaped and quoted inline. An empty box writes an empty string, not
                // null.
                if (!DAL_GENERAL.one_op("update account set acc_address='" + MySqlHelper.EscapeString(txt_address.Text) + "',sync=0   where acc_id in (" + ids_list + ")"))
                    Program.Message_Error(this, "لم يتم تعديل العنوان للحسابات المحددة ");
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل العنوان للحسابات المحددة المحددة");

            }
            //-------
            else if (rdo_phone.Checked)
            {
                // Same pattern as the address update: any text, including empty text, is written
                // as a quoted string and sync is reset.
                if (!DAL_GENERAL.one_op("update account set acc_phone='" + MySqlHelper.EscapeString(txt_phone.Text) + "' ,sync=0  where acc_id in (" + ids_list + ")"))
                    Program.Message_Error(this, "لم يتم تعديل الهاتف للحسابات المحددة ");
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل الهاتف للحسابات المحددة المحددة");

            }
            //-------
            else if (rdo_paytype.Checked)
            {
                // Writes the item position, where 0 is the first payment type and 1 is the second.
                // Check_info rejects nothing chosen (-1).
                if (!DAL_GENERAL.one_op("update account set pay_type=" + cbo_paytype.SelectedIndex + "   where acc_id in (" + ids_list + ")"))
                    Program.Message_Error(this, "لم يتم تعديل طريقة الدفع للحسابات المحددة ");
                else
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل طريقة الدفع للحسابات المحددة المحددة");

            }
            else
            {
                // Reached when no radio button is checked, so nothing is written.
                Program.Message_Error(this, "يرجى اختيار التعديل المطلوب ");

            }


        }

        //-----------------
        private void Rdo_refrence_CheckedChanged(object sender, EventArgs e)
        { cbo_refrence.Enabled = rdo_refrence.Checked; }
        /// <summary>
        /// Each handler enables its editor only while its radio button is checked. All editors
        /// start disabled in InitializeComponent.
        /// </summary>
        private void Rdo_currency_CheckedChanged(object sender, EventArgs e)
        { cbo_currency.Enabled = rdo_currency.Checked; }
        /// <summary>
        /// A RadioButton raises CheckedChanged both when it becomes checked and when it is cleared.
        /// So the editor of the field picked before is disabled again when another field is picked.
        /// </summary>
        private void Rdo_path_CheckedChanged(object sender, EventArgs e)
        { cbo_path.Enabled = rdo_path.Checked; }
        private void Rdo_category_CheckedChanged(object sender, EventArgs e)
        { cbo_category.Enabled = rdo_category.Checked; }
        private void rdo_address_CheckedChanged(object sender, EventArgs e)
        { txt_address.Enabled = rdo_address.Checked; }
        private void rdo_phone_CheckedChanged(object sender, EventArgs e)
        { txt_phone.Enabled = rdo_phone.Checked; }
        private void rdo_region_CheckedChanged(object sender, EventArgs e)
        { txt_region.Enabled = rdo_region.Checked; }
        private void rdo_paytype_CheckedChanged(object sender, EventArgs e)
        { cbo_paytype.Enabled = rdo_paytype.Checked; }

        //------------------------
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which holds bin_down because bin_down was created with
        /// this.components. The base form then disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-------
        private DevExpress.XtraEditors.PanelControl kryptonPanel1;

        /// <summary>
        /// Designer layout. Each radio button goes in column 0 and its editor in column 2 of the
        /// same tableLayoutPanel1 row. btn_save is wired to btn_update_Click and tsb_close to
        /// btn_close_Click. Every radio button has tableLayoutPanel1 as its parent, so checking one
        /// unchecks the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Accounts_Update));
            this.kryptonPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_region = new System.Windows.Forms.TextBox();
            this.rdo_region = new System.Windows.Forms.RadioButton();
            this.txt_phone = new System.Windows.Forms.TextBox();
            this.rdo_phone = new System.Windows.Forms.RadioButton();
            this.cbo_refrence = new System.Windows.Forms.ComboBox();
            this.rdo_refrence = new System.Windows.Forms.RadioButton();
            this.rdo_category = new System.Windows.Forms.RadioButton();
            this.rdo_path = new System.Windows.Forms.RadioButton();
            this.rdo_currency = new System.Windows.Forms.RadioButton();
            this.cbo_path = new System.Windows.Forms.ComboBox();
            this.cbo_currency = new System.Windows.Forms.ComboBox();
            this.cbo_category = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.rdo_address = new System.Windows.Forms.RadioButton();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.bin_down = new System.Windows.Forms.BindingNavigator(this.components);
            this.btn_save = new System.Windows.Forms.ToolStripButton();
            this.tsb_close = new System.Windows.Forms.ToolStripButton();
            this.rdo_paytype = new System.Windows.Forms.RadioButton();
            this.cbo_paytype = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin_down)).BeginInit();
            this.bin_down.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.tableLayoutPanel1);
            this.kryptonPanel1.Controls.Add(this.bin_down);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(601, 370);
            this.kryptonPanel1.TabIndex = 2235;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.cbo_paytype, 2, 22);
            this.tableLayoutPanel1.Controls.Add(this.rdo_paytype, 0, 22);
            this.tableLayoutPanel1.Controls.Add(this.txt_region, 2, 19);
            this.tableLayoutPanel1.Controls.Add(this.rdo_region, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.txt_phone, 2, 21);
            this.tableLayoutPanel1.Controls.Add(this.rdo_phone, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.cbo_refrence, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.rdo_refrence, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.rdo_category, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.rdo_path, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.rdo_currency, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.cbo_path, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.cbo_currency, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.cbo_category, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.rdo_address, 0, 20);
            this.tableLayoutPanel1.Controls.Add(this.txt_address, 2, 20);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(48, 15);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 24;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(539, 286);
            this.tableLayoutPanel1.TabIndex = 88950;
            // 
            // txt_region
            // 
            this.txt_region.Enabled = false;
            this.txt_region.Location = new System.Drawing.Point(0, 156);
            this.txt_region.Name = "txt_region";
            this.txt_region.Size = new System.Drawing.Size(403, 23);
            this.txt_region.TabIndex = 2237;
            // 
            // rdo_region
            // 
            this.rdo_region.AutoSize = true;
            this.rdo_region.BackColor = System.Drawing.Color.Transparent;
            this.rdo_region.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_region.Location = new System.Drawing.Point(461, 157);
            this.rdo_region.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_region.Name = "rdo_region";
            this.rdo_region.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_region.Size = new System.Drawing.Size(75, 21);
            this.rdo_region.TabIndex = 2236;
            this.rdo_region.Text = "المنطقة";
            this.rdo_region.UseVisualStyleBackColor = false;
            this.rdo_region.CheckedChanged += new System.EventHandler(this.rdo_region_CheckedChanged);
            // 
            // txt_phone
            // 
            this.txt_phone.Enabled = false;
            this.txt_phone.Location = new System.Drawing.Point(0, 214);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(403, 23);
            this.txt_phone.TabIndex = 2237;
            // 
            // rdo_phone
            // 
            this.rdo_phone.AutoSize = true;
            this.rdo_phone.BackColor = System.Drawing.Color.Transparent;
            this.rdo_phone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_phone.Location = new System.Drawing.Point(471, 215);
            this.rdo_phone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_phone.Name = "rdo_phone";
            this.rdo_phone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_phone.Size = new System.Drawing.Size(65, 21);
            this.rdo_phone.TabIndex = 2236;
            this.rdo_phone.Text = "الهاتف";
            this.rdo_phone.UseVisualStyleBackColor = false;
            this.rdo_phone.CheckedChanged += new System.EventHandler(this.rdo_phone_CheckedChanged);
            // 
            // cbo_refrence
            // 
            this.cbo_refrence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_refrence.DropDownWidth = 108;
            this.cbo_refrence.Enabled = false;
            this.cbo_refrence.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_refrence.Items.AddRange(new object[] {
            "اختياري",
            "تنبيه",
            "الزامي"});
            this.cbo_refrence.Location = new System.Drawing.Point(190, 29);
            this.cbo_refrence.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_refrence.Name = "cbo_refrence";
            this.cbo_refrence.Size = new System.Drawing.Size(213, 25);
            this.cbo_refrence.TabIndex = 2227;
            // 
            // rdo_refrence
            // 
            this.rdo_refrence.AutoSize = true;
            this.rdo_refrence.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_refrence, 2);
            this.rdo_refrence.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_refrence.Location = new System.Drawing.Point(409, 29);
            this.rdo_refrence.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_refrence.Name = "rdo_refrence";
            this.rdo_refrence.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_refrence.Size = new System.Drawing.Size(127, 21);
            this.rdo_refrence.TabIndex = 2232;
            this.rdo_refrence.Text = "الحساب الختامي";
            this.rdo_refrence.UseVisualStyleBackColor = false;
            this.rdo_refrence.CheckedChanged += new System.EventHandler(this.Rdo_refrence_CheckedChanged);
            // 
            // rdo_category
            // 
            this.rdo_category.AutoSize = true;
            this.rdo_category.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_category, 2);
            this.rdo_category.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_category.Location = new System.Drawing.Point(461, 127);
            this.rdo_category.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_category.Name = "rdo_category";
            this.rdo_category.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_category.Size = new System.Drawing.Size(75, 21);
            this.rdo_category.TabIndex = 2231;
            this.rdo_category.Text = "التصنيف";
            this.rdo_category.UseVisualStyleBackColor = false;
            this.rdo_category.CheckedChanged += new System.EventHandler(this.Rdo_category_CheckedChanged);
            // 
            // rdo_path
            // 
            this.rdo_path.AutoSize = true;
            this.rdo_path.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_path, 2);
            this.rdo_path.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_path.Location = new System.Drawing.Point(467, 94);
            this.rdo_path.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_path.Name = "rdo_path";
            this.rdo_path.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_path.Size = new System.Drawing.Size(69, 21);
            this.rdo_path.TabIndex = 2177;
            this.rdo_path.Text = "المسار";
            this.rdo_path.UseVisualStyleBackColor = false;
            this.rdo_path.CheckedChanged += new System.EventHandler(this.Rdo_path_CheckedChanged);
            // 
            // rdo_currency
            // 
            this.rdo_currency.AutoSize = true;
            this.rdo_currency.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_currency, 2);
            this.rdo_currency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_currency.Location = new System.Drawing.Point(471, 62);
            this.rdo_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_currency.Name = "rdo_currency";
            this.rdo_currency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_currency.Size = new System.Drawing.Size(65, 21);
            this.rdo_currency.TabIndex = 2182;
            this.rdo_currency.Text = "العملة";
            this.rdo_currency.UseVisualStyleBackColor = false;
            this.rdo_currency.CheckedChanged += new System.EventHandler(this.Rdo_currency_CheckedChanged);
            // 
            // cbo_path
            // 
            this.cbo_path.DropDownWidth = 108;
            this.cbo_path.Enabled = false;
            this.cbo_path.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_path.Items.AddRange(new object[] {
            "اختياري",
            "تنبيه",
            "الزامي"});
            this.cbo_path.Location = new System.Drawing.Point(190, 94);
            this.cbo_path.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_path.Name = "cbo_path";
            this.cbo_path.Size = new System.Drawing.Size(213, 25);
            this.cbo_path.TabIndex = 2226;
            // 
            // cbo_currency
            // 
            this.cbo_currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_currency.DropDownWidth = 108;
            this.cbo_currency.Enabled = false;
            this.cbo_currency.Location = new System.Drawing.Point(190, 62);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Size = new System.Drawing.Size(213, 24);
            this.cbo_currency.TabIndex = 2233;
            // 
            // cbo_category
            // 
            this.cbo_category.Enabled = false;
            this.cbo_category.Location = new System.Drawing.Point(45, 127);
            this.cbo_category.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_category.Name = "cbo_category";
            this.cbo_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_category.Properties.SelectAllItemCaption = "تحديد الكل";
            this.cbo_category.Properties.ShowButtons = false;
            this.cbo_category.Size = new System.Drawing.Size(358, 22);
            this.cbo_category.TabIndex = 2234;
            // 
            // rdo_address
            // 
            this.rdo_address.AutoSize = true;
            this.rdo_address.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_address, 2);
            this.rdo_address.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_address.Location = new System.Drawing.Point(422, 186);
            this.rdo_address.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_address.Name = "rdo_address";
            this.rdo_address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_address.Size = new System.Drawing.Size(114, 21);
            this.rdo_address.TabIndex = 2235;
            this.rdo_address.Text = "العنوان المفصل";
            this.rdo_address.UseVisualStyleBackColor = false;
            this.rdo_address.CheckedChanged += new System.EventHandler(this.rdo_address_CheckedChanged);
            // 
            // txt_address
            // 
            this.txt_address.Enabled = false;
            this.txt_address.Location = new System.Drawing.Point(0, 185);
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(403, 23);
            this.txt_address.TabIndex = 2236;
            // 
            // bin_down
            // 
            this.bin_down.AddNewItem = null;
            this.bin_down.AutoSize = false;
            this.bin_down.BackColor = System.Drawing.Color.Transparent;
            this.bin_down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bin_down.BackgroundImage")));
            this.bin_down.CountItem = null;
            this.bin_down.DeleteItem = null;
            this.bin_down.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bin_down.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bin_down.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bin_down.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.bin_down.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_save,
            this.tsb_close});
            this.bin_down.Location = new System.Drawing.Point(2, 322);
            this.bin_down.MoveFirstItem = null;
            this.bin_down.MoveLastItem = null;
            this.bin_down.MoveNextItem = null;
            this.bin_down.MovePreviousItem = null;
            this.bin_down.Name = "bin_down";
            this.bin_down.PositionItem = null;
            this.bin_down.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bin_down.Size = new System.Drawing.Size(597, 46);
            this.bin_down.TabIndex = 2235;
            this.bin_down.Text = "bindingNavigator2";
            // 
            // btn_save
            // 
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Name = "btn_save";
            this.btn_save.RightToLeftAutoMirrorImage = true;
            this.btn_save.Size = new System.Drawing.Size(68, 43);
            this.btn_save.Text = "حفظ";
            this.btn_save.ToolTipText = "طباعة";
            this.btn_save.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // tsb_close
            // 
            this.tsb_close.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.Image")));
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.RightToLeftAutoMirrorImage = true;
            this.tsb_close.Size = new System.Drawing.Size(71, 43);
            this.tsb_close.Text = "اغلاق";
            this.tsb_close.ToolTipText = "تحديث";
            this.tsb_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // rdo_paytype
            // 
            this.rdo_paytype.AutoSize = true;
            this.rdo_paytype.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.rdo_paytype, 2);
            this.rdo_paytype.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_paytype.Location = new System.Drawing.Point(440, 244);
            this.rdo_paytype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_paytype.Name = "rdo_paytype";
            this.rdo_paytype.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdo_paytype.Size = new System.Drawing.Size(96, 21);
            this.rdo_paytype.TabIndex = 2237;
            this.rdo_paytype.Text = "طريقة الدفع";
            this.rdo_paytype.UseVisualStyleBackColor = false;
            this.rdo_paytype.CheckedChanged += new System.EventHandler(this.rdo_paytype_CheckedChanged);
            // 
            // cbo_paytype
            // 
            this.cbo_paytype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_paytype.DropDownWidth = 108;
            this.cbo_paytype.Enabled = false;
            this.cbo_paytype.Items.AddRange(new object[] {
            "نقدي",
            "آجل"});
            this.cbo_paytype.Location = new System.Drawing.Point(190, 244);
            this.cbo_paytype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_paytype.Name = "cbo_paytype";
            this.cbo_paytype.Size = new System.Drawing.Size(213, 24);
            this.cbo_paytype.TabIndex = 2236;
            // 
            // frm_Accounts_Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 370);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Accounts_Update.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Accounts_Update";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعديل مجموعة قيم";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin_down)).EndInit();
            this.bin_down.ResumeLayout(false);
            this.bin_down.PerformLayout();
            this.ResumeLayout(false);

        }
        //----------
        private System.Windows.Forms.BindingNavigator bin_down;
        private System.Windows.Forms.ToolStripButton btn_save;
        private System.Windows.Forms.ToolStripButton tsb_close;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox cbo_path;
        private System.Windows.Forms.ComboBox cbo_refrence;
        private System.Windows.Forms.RadioButton rdo_refrence;
        private System.Windows.Forms.RadioButton rdo_path;
        private System.Windows.Forms.RadioButton rdo_category;
        private System.Windows.Forms.RadioButton rdo_currency;
        private System.Windows.Forms.ComboBox cbo_currency;
        /// <summary>
        /// Internal rather than private, so other classes in this assembly can reach the category
        /// picker.
        /// </summary>
        internal DevExpress.XtraEditors.CheckedComboBoxEdit cbo_category;
        private System.Windows.Forms.RadioButton rdo_address;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.RadioButton rdo_phone;
        private System.Windows.Forms.TextBox txt_region;
        private System.Windows.Forms.RadioButton rdo_region;
        /// <summary>
        /// Has exactly two designer items and the DropDownList style, so its SelectedIndex can only
        /// be -1, 0 or 1.
        /// </summary>
        private System.Windows.Forms.ComboBox cbo_paytype;
        private System.Windows.Forms.RadioButton rdo_paytype;
    }
}
