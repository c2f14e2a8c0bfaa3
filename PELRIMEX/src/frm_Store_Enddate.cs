/*
 * Shows a material expiry-date report in a DevExpress grid and lets the user act on its rows: open
 * a material card, a material movement, the row's bill, or a new bill built from the selected
 * rows. The constructor fills the "create bill" submenu from form settings. Load wires the ribbon
 * control's New and Refresh events and calls Fill, which calls Search to query the report with the
 * shared parm and format the grid, summary and header. New_Click disables the form and passes parm
 * by reference to the condition form. Fill is public and is what re-enables the form and makes it
 * visible again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public class frm_Store_Enddate : DevExpress.XtraEditors.XtraForm
    {
        ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_material_card;
        private System.Windows.Forms.ToolStripMenuItem men_material_movement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.ToolStripMenuItem men_bill_open;
        /// <summary>
        /// Holds the latest report result. Search replaces it on every run, and its schema is
        /// cloned to build the summary table handed to the ribbon control.
        /// </summary>
        DataTable dt_inventory = new DataTable();
        /// <summary>
        /// Report criteria shared across the form. The constructor replaces this default with its
        /// argument, and New_Click passes the field by ref so the condition form works on this same
        /// variable. Search reads it for the query and header; men_bill_Click reads its currency
        /// values.
        /// </summary>
        Parm parm = new Parm();
        DevExpress.XtraGrid.GridControl grd;
        DevExpress.XtraGrid.Views.Grid.GridView dgv;
        public usc_rib usc_rib1;
        private ToolStripMenuItem men_bill;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first: men_bill and the shortcut menu items are created
        /// there, and the loop below adds to men_bill's submenu.
        /// </summary>
        public frm_Store_Enddate(Parm p)
        {

            InitializeComponent();
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            // Keeps the form invisible until Fill sets Opacity back to 1.
            this.Opacity = 0;

            parm = p;
            Program.form_Location_set(this);

            // One submenu item is built per returned settings row, in the order the rows arrive;
            // any kind not matched below falls into the final else branch.
            DataTable dt = DAL.DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output' ");
            string form = "";
            string last_form = "";
            foreach (DataRow item in dt.Rows)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();


                // Paired kinds share an image and a Tag value: buy and undo_buy get 17, sell and
                // undo_sell get 18. Tag is not read anywhere in this form.
                menu.Font = new Font("Tahoma", 8.25f);
                form = item["form_kind"].ToString();
                if (form.Equals("buy"))
                { menu.Image = PELRIMEX.Properties.Resources.img_buy;
                    menu.Tag = 17;
                }
                else if (form.Equals("undo_buy"))
                { menu.Image = PELRIMEX.Properties.Resources.img_buy;
                    menu.Tag = 17;
                }
                else if (form.Equals("sell"))
                { menu.Image = PELRIMEX.Properties.Resources.img_sell;
                    menu.Tag = 18;
                }
                else if (form.Equals("undo_sell"))
                { menu.Image = PELRIMEX.Properties.Resources.img_sell;
                    menu.Tag = 18;
                }
                else if (form.Equals("input"))
                { menu.Image = PELRIMEX.Properties.Resources.img_input;
                    menu.Tag = 49;
                }
                else if (form.Equals("output"))
                { menu.Image = PELRIMEX.Properties.Resources.img_output;
                    menu.Tag = 50;
                }
                else if (form.Equals("bill0"))
                { menu.Image = PELRIMEX.Properties.Resources.img_bill0;
                    menu.Tag = 19;
                }
                else if (item["form_kind"].ToString().Equals("offer"))
                { menu.Image = PELRIMEX.Properties.Resources.img_offer;
                    menu.Tag = 55;
                }
                else
                { menu.Image = PELRIMEX.Properties.Resources.men_debit_rv_Image;
                    menu.Tag = 20;
                }


                // A separator is added when the sequence leaves a kind group. For rows buy,
                // undo_buy, sell, one separator goes before sell. This relies on rows arriving
                // grouped by kind; interleaved kinds would add a separator at every switch.
                if ((last_form == "buy" || last_form == "undo_buy") && (form != "buy" && form != "undo_buy"))
                {
                    ToolStripSeparator spartor = new ToolStripSeparator();
                    men_bill.DropDownItems.Add(spartor);
                }
                if ((last_form == "sell" || last_form == "undo_sell") && (form != "sell" && form != "undo_sell"))
                {
                    ToolStripSeparator spartor = new ToolStripSeparator();
                    men_bill.DropDownItems.Add(spartor);
                }

                if ((last_form == "input" || last_form == "output") && (form != "input" && form != "output"))
                {
                    ToolStripSeparator spartor = new ToolStripSeparator();
                    men_bill.DropDownItems.Add(spartor);
                }

                // The form_id becomes the third underscore-separated part of the name, e.g.
                // "men_bill_7". men_bill_Click reads it back with Split('_')[2], so the prefix
                // must keep exactly two underscores.
                menu.Name = "men_bill_" + item["form_id"].ToString();
                menu.Text = item["form_name"].ToString();

                menu.Click += men_bill_Click;
                men_bill.DropDownItems.Add(menu);

                // Remembered so that the next iteration can detect a change of kind group.
                last_form = form;
            }
        }

        /// <summary>
        /// The ribbon control is initialised with the grid view and this form before events are
        /// subscribed. Its New and Refresh events then route to New_Click and Search, and Fill runs
        /// the first query.
        /// </summary>
        private void frm_Store_Inventory_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility= DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            Fill();

        }
        /// <summary>
        /// Reruns the report with the current parm and rebinds the grid. Every column named below
        /// is looked up by field name, so each one is expected in the report's result.
        /// </summary>
        void Search()
        {
            dt_inventory = DAL.DAL_REPORT.EndDate_Report(parm);
            grd.DataSource = dt_inventory;
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["mat_number"].Caption = "رقم المادة";
            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_type"].Caption = "الشكل";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["det_enddate"].Caption = "تاريخ الانتهاء";
            dgv.Columns["mat_time"].Caption = "حد التنبيه";
            dgv.Columns["mat_balance"].Caption = "الكمية";
            dgv.Columns["det_single_price"].Caption = "السعر";
            dgv.Columns["remain_days"].Caption = "المتبقي(يوم)";
            dgv.Columns["bil_date"].Caption = "تاريخ الفاتورة";
            dgv.Columns["det_unit"].Caption = "الوحدة";
            dgv.Columns["mat_note"].Caption = "التركيب";
            dgv.Columns["mat_balance_unit1"].Caption = "الكمية";
            dgv.Columns["mat_balance_unit2"].Caption = "الفرط";



            dgv.Columns["remain_days"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["remain_days"].AppearanceCell.Font = Program.font_number;
            dgv.Columns["mat_time"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["mat_time"].AppearanceCell.Font = Program.font_number;


            // parm is handed to the ribbon control before it applies the saved grid layout.
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();


            // The mask "yyyy-MM" is also used as the display format, so end dates show only year
            // and month, e.g. 2025-03.
            RepositoryItemDateEdit det = new RepositoryItemDateEdit();
            det.Mask.MaskType = MaskType.DateTime;
            det.Mask.EditMask = "yyyy-MM";
            det.Mask.UseMaskAsDisplayFormat = true;
            grd.RepositoryItems.Add(det);
            dgv.Columns["det_enddate"].ColumnEdit = det;
            // Cleared on every run because the Header_ADD calls at the end append entries; without
            // this, each refresh would stack duplicate header lines.
            usc_rib1.flow_header.Controls.Clear();
             
            dgv.Columns["mat_balance"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The decimal count comes from settings. For example, a value of 2 gives "{0:n2}",
            // which shows 1234.5 as 1,234.50.
            dgv.Columns["mat_balance"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY.ToString() +"}";
            // The summary table has the report's schema and a single row in which only mat_balance
            // is set, to the grid's sum.
            DataTable dt_summury = dt_inventory.Clone();
            DataRow dr_summury = dt_summury.NewRow();
            dr_summury["mat_balance"] = dgv.Columns["mat_balance"].SummaryItem.SummaryValue;
            dt_summury.Rows.Add(dr_summury);
            usc_rib1.dt_summury = new DataTable();
            usc_rib1.dt_summury = dt_summury;
            dgv.Columns["mat_balance"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv.Columns["mat_unit2_num_display"].Visible = false;
            // The pharmcey version shows the split unit1/unit2 balance columns and hides
            // mat_balance; every other version does the reverse.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                dgv.Columns["mat_balance"].Visible = false;

            }
            else
            {
                dgv.Columns["mat_balance_unit1"].Visible = false;
                dgv.Columns["mat_balance_unit2"].Visible = false;
            }

            // The header always shows the end date. A type line is added only for types 0 to 3,
            // and types 2 and 3 include parm.value as the day threshold. For example, type 3 with
            // value 30 reads "less than 30 days".
            Program.Header_ADD(usc_rib1.flow_header, "حتى التاريخ: ", parm.end_date.ToShortDateString());
            if(parm.type==0)
            Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "مواد وصلت حد التنبيه");
            else if(parm.type == 1)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "مواد انتهت صلاحيتها");
            else if (parm.type == 2)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "مواد باقي على انتهاء الصلاحية أكثر من " + parm.value.ToString()+ " يوم");
            else if (parm.type == 3)
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "مواد باقي على انتهاء الصلاحية اقل من " + parm.value.ToString() + " يوم");

        }

        /// <summary>
        /// Re-enables the form (New_Click disabled it), makes it visible, and reruns the report.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }

        /// <summary>
        /// The form stays disabled while the condition form is open, because only Fill turns it
        /// back on. The condition form receives parm by ref, so it can change the criteria Search
        /// uses.
        /// </summary>
        void New_Click()
        {
            this.Enabled = false;
            frm_Cond_EndDate frm = new frm_Cond_EndDate(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }

        /// <summary>
        /// Filters the grid by the material's mat_note, not by its id, so every row with an equal
        /// note stays visible. A null note becomes an empty string, and single quotes are doubled
        /// to fit the filter syntax: O'Neil becomes [mat_note] = 'O''Neil'.
        /// </summary>
        public void Search_by_mat_id(int mat_id)
        {
           
            int count = 0;
            var mat = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out count);
            string columnName = dgv.Columns["mat_note"].FieldName;
            dgv.ActiveFilterString = string.Format("[{0}] = '" + (mat.mat_note ?? "").Replace("'", "''") + "'", columnName);
        }

        /// <summary>
        /// The menu is suppressed when no data row is focused (negative handle) or when the focused
        /// row's mat_id is -2.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                e.Cancel = true;
            else if (int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString()) == -2)
                e.Cancel = true;
        }

        /// <summary>
        /// Lists materials whose kind is not 5 and whose security is at or below the user's
        /// permission value. Each dialog gets a copy of that table. A row without mat_id opens the
        /// card with -1.
        /// </summary>
        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            var table = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == DBNull.Value)
            {

                frm_Medicin p = new frm_Medicin(table.Copy(), -1, null);
                p.ShowDialog(this);
            }
            else
            {
                int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
                frm_Medicin p = new frm_Medicin(table.Copy(), mat_id, null);
                p.ShowDialog(this);


            }
        }

        /// <summary>
        /// Needs a focused data row with a non-null mat_id; otherwise nothing happens.
        /// </summary>
        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;

            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;

            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id);
        }


        /// <summary>
        /// Needs a focused row with a bil_id. The row's mat_id is parsed as well and passed along
        /// with the bill id.
        /// </summary>
        private void men_bill_open_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;

            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") == DBNull.Value)
                return;
            int bill_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());

            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Bill(bill_id,this,mat_id);
        }

        /// <summary>
        /// Colours remain_days cells only: below 0 is red, 0 to 29 is Cornsilk, and 30 or more
        /// keeps the default. For example, -3 is red, 10 is Cornsilk and 45 is unchanged. Negative
        /// handles (non-data rows) are skipped before GetDataRow is used.
        /// </summary>
        private void dgv_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            if (e.Column.FieldName == "remain_days")
            {
                decimal days = decimal.Parse(dgv.GetDataRow(e.RowHandle)["remain_days"].ToString());
                if (days < 0)
                {
                    e.Appearance.BackColor = Color.Red;
                }
                else if (days < 30)
                {
                    e.Appearance.BackColor = Color.Cornsilk;
                }
            }
        }

        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Builds a new bill from the selected grid rows. The form id is recovered from the clicked
        /// item's name, and the user's "&lt;form_id&gt;_open" permission is checked before anything
        /// is built. The detail table below defines the columns the bill forms receive through
        /// Fill_Fields_Only.
        /// </summary>
        private void men_bill_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem men = (ToolStripMenuItem)sender;
            SETTING_FORM set = DAL.DAL_SETTING.Setting_Form_Get(int.Parse(men.Name.Split('_')[2]));
            if (!Program.Has_Prmission(set.form_id.ToString() + "_open", true))
                return;

            DataTable dt_details = new DataTable();
            dt_details.Columns.Add("mat_number", typeof(string));
            dt_details.Columns.Add("mat_name", typeof(string));
            dt_details.Columns.Add("mat_price1", typeof(decimal));
            dt_details.Columns.Add("mat_price2", typeof(decimal));
            dt_details.Columns.Add("mat_price3", typeof(decimal));
            dt_details.Columns.Add("mat_price4", typeof(decimal));
            dt_details.Columns.Add("parent_name", typeof(string));
            dt_details.Columns.Add("det_quntity", typeof(decimal));
            dt_details.Columns.Add("det_bouns", typeof(decimal));
            dt_details.Columns.Add("det_single_price", typeof(decimal));
            dt_details.Columns.Add("det_cost", typeof(decimal));
            dt_details.Columns.Add("det_net", typeof(decimal));
            dt_details.Columns.Add("det_price", typeof(decimal));
            dt_details.Columns.Add("det_discount", typeof(decimal));
            dt_details.Columns.Add("det_extra", typeof(decimal));
            dt_details.Columns.Add("det_unit", typeof(string));
            dt_details.Columns.Add("det_length", typeof(decimal));
            dt_details.Columns.Add("det_width", typeof(decimal));
            dt_details.Columns.Add("det_height", typeof(decimal));
            dt_details.Columns.Add("det_area", typeof(decimal));
            dt_details.Columns.Add("det_size", typeof(decimal));
            dt_details.Columns.Add("det_count", typeof(decimal));

            dt_details.Columns.Add("det_serial", typeof(string));
            dt_details.Columns.Add("det_color", typeof(string));
            dt_details.Columns.Add("det_motor", typeof(string));



            dt_details.Columns.Add("mat_print", typeof(string));
            dt_details.Columns.Add("det_single_price_equal", typeof(decimal));
            dt_details.Columns.Add("updated", typeof(string));
            // The EndDate_Type setting decides whether the end and production dates are typed as
            // DateTime (0) or as text (any other value).
            if (DAL.DAL_GENERAL.current_settings.EndDate_Type == 0)
            {
                dt_details.Columns.Add("det_enddate", typeof(DateTime));
                dt_details.Columns.Add("det_product", typeof(DateTime));
            }
            else
            {
                dt_details.Columns.Add("det_enddate", typeof(string));
                dt_details.Columns.Add("det_product", typeof(string));
            }
            dt_details.Columns.Add("det_num", typeof(decimal));
            dt_details.Columns.Add("mat_balance", typeof(decimal));
            dt_details.Columns.Add("mat_balance_unit1", typeof(decimal));
            dt_details.Columns.Add("mat_balance_unit2", typeof(decimal));
            dt_details.Columns.Add("poi_id", typeof(int));
            dt_details.Columns.Add("poi_name", typeof(string));
            dt_details.Columns.Add("poi_prev", typeof(decimal));
            dt_details.Columns.Add("poi_now", typeof(decimal));
            dt_details.Columns.Add("det_tabkha", typeof(string));
            dt_details.Columns.Add("mat_id", typeof(int));
            dt_details.Columns.Add("str_id", typeof(int));
            dt_details.Columns.Add("mat_time_option", typeof(int));
            dt_details.Columns.Add("mat_serial_option", typeof(int));
            dt_details.Columns.Add("mat_kind", typeof(int));
            dt_details.Columns.Add("mat_min", typeof(int));
            dt_details.Columns.Add("det_note", typeof(string));
            dt_details.Columns.Add("cnt_id", typeof(int));

            dt_details.Columns.Add("img", typeof(Image));
            dt_details.Columns.Add("notification", typeof(string));
            dt_details.Columns.Add("det_unit2", typeof(int));

            decimal total = 0;
            BILL bill = new BILL();
            // MultiSelect is on, so every selected row becomes one detail line, in selection
            // order.
            int[] selected_rows = dgv.GetSelectedRows();
            for (int i = 0; i < selected_rows.Length; i++)
            {

                DataRow dr = dgv.GetDataRow(selected_rows[i]);
                DataRow r = dt_details.NewRow();
                r["mat_id"] = dr["mat_id"];
                r["mat_name"] = dr["mat_full_name"];
                r["mat_number"] = dr["mat_number"];

                // Quantity keeps the balance's sign for buy, undo_sell and input, and negates it
                // for every other kind. For example, a balance of 12 becomes 12 on a buy and -12
                // on a sell.
                if (set.form_kind.Equals("buy") || set.form_kind.Equals("undo_sell") || set.form_kind.Equals("input"))
                    r["det_quntity"] = dr["mat_balance"];
                else
                    r["det_quntity"] = (-1) * Convert.ToDecimal(dr["mat_balance"].ToString());

                r["det_bouns"] = 0;
                r["det_discount"] = 0;
                r["det_extra"] = 0;
                // A priced row gets det_price = |price × balance|. For example, 2.5 × 12 gives 30,
                // and 2.5 × -4 gives 10. That amount is added to total. Unpriced rows get zero
                // price, net and cost, leave det_single_price null, and add nothing to total.
                if (dr["det_single_price"] != DBNull.Value)
                {
                    r["det_net"] = dr["det_single_price"];
                    r["det_single_price"] = dr["det_single_price"];
                    r["det_price"] = Math.Abs((Convert.ToDecimal(dr["det_single_price"]) * Convert.ToDecimal(dr["mat_balance"])));
                    r["det_cost"] = dr["det_single_price"];
                    total += decimal.Parse(r["det_price"].ToString());
                }
                else
                {
                    r["det_price"] = 0;
                    r["det_net"] = 0;
                    r["det_cost"] = 0;
                }

                // Fixed defaults for every generated line: one unit per line (det_num 1), store 1,
                // kind 0, and no time or serial options.
                r["det_product"] = DBNull.Value;
                r["det_num"] = 1;
                r["mat_time_option"] = 0;
                r["mat_serial_option"] = 0;
                r["mat_min"] = 0;
                r["str_id"] = 1;r["mat_kind"]=0;
                r["det_tabkha"] = "";
                r["det_note"] = "";
                dt_details.Rows.Add(r);
            }
            // Currency comes from the report criteria. BIL_NET equals the total because discount
            // and extra are zero. The bill number is requested for this form id, and the date is
            // the current time.
            bill.PAY_TYPE = 1;
            bill.BIL_NOTE = "";
            bill.BIL_SECURITY = 0;
            bill.BIL_NAME = "";
            bill.BIL_PAYMENT = 0;
            bill.CUR_ID = parm.cur_id;
            bill.CUR_PRICE = parm.cur_price;
            bill.CUR_EQUAL = parm.cur_price;
            bill.BIL_KIND = set.form_kind;
            bill.BIL_DATE = DateTime.Now;
            bill.ACC_ID_CACH = -1;

            bill.setting_form = set;
            bill.CUR_ID = parm.cur_id;
            bill.CUR_PRICE = parm.cur_price;
            bill.DT_DETAILS = dt_details;
            bill.BIL_TOTAL = total;
            bill.BIL_DISCOUNT = 0;
            bill.BIL_EXTRA = 0;
            bill.BIL_NET = total;
            bill.BIL_NUMBER = DAL.DAL_BILL.Bill_New_NO(set.form_id);
            bill.dt_out = new DataTable();
            bill.DT_DETAILS = dt_details;

            // Outside the pharmcey version, an owned frm_Bill with the same form id is brought
            // forward and restored if minimized. The method then returns without filling it, so
            // that window keeps its own contents. Otherwise a new frm_Bill is shown first and then
            // filled with the prepared bill.
            if (DAL.DAL_GENERAL.version_type != "pharmcey")
            {
                foreach (Form f in OwnedForms)
                {
                    if (f.GetType() == typeof(frm_Bill))
                        if (((frm_Bill)f).setting_form.form_id == set.form_id)
                        {
                            f.Activate();
                            if (f.WindowState == FormWindowState.Minimized)
                                f.WindowState = FormWindowState.Normal;
                            return;
                        }
                }

                frm_Bill frm = new frm_Bill(set, -1);
                frm.Show(this);
                frm.Fill_Fields_Only(bill);
            }
            else
            {
                    // In the pharmcey version, sell and undo_sell use the POS bill form and the
                    // other kinds use frm_Bill. Both paths reuse an open window in the same way.
                    if (set.form_kind.Equals("sell") || set.form_kind.Equals("undo_sell") )
                    {
                        foreach (Form f in OwnedForms)
                        {
                            if (f.GetType() == typeof(frm_POS_Bill))
                                if (((frm_POS_Bill)f).setting_form.form_id == set.form_id)
                                {
                                    f.Activate();
                                    if (f.WindowState == FormWindowState.Minimized)
                                        f.WindowState = FormWindowState.Normal;
                                    return;
                                }
                        }

                        frm_POS_Bill frm = new frm_POS_Bill(set, -1);
                        frm.Show(this);
                        frm.Fill_Fields_Only(bill);
                    }
                    else
                    {
                        foreach (Form f in OwnedForms)
                        {
                            if (f.GetType() == typeof(frm_Bill))
                                if (((frm_Bill)f).setting_form.form_id == set.form_id)
                                {
                                    f.Activate();
                                    if (f.WindowState == FormWindowState.Minimized)
                                        f.WindowState = FormWindowState.Normal;
                                    return;
                                }
                        }

                        frm_Bill frm = new frm_Bill(set, -1);
                        frm.Show(this);
                        frm.Fill_Fields_Only(bill);
                    }

            }

        }

        /// <summary>
        /// Disposes the designer's component container (which owns the context menu) before the
        /// base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It attaches the context menu to the grid, wires the Opening and click
        /// handlers, and enables multi-row selection, which men_bill_Click depends on. It also
        /// turns on the footer where the mat_balance sum appears and hooks Load. men_bill gets no
        /// click handler here because its submenu items are added by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Store_Enddate));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.men_bill_open = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_card = new System.Windows.Forms.ToolStripMenuItem();
            this.men_material_movement = new System.Windows.Forms.ToolStripMenuItem();
            this.men_bill = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.men_refresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.usc_rib1 = new usc_rib();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_bill_open,
            this.men_material_card,
            this.men_material_movement,
            this.men_bill,
            this.toolStripSeparator4,
            this.men_refresh1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(163, 140);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // men_bill_open
            // 
            this.men_bill_open.Name = "men_bill_open";
            this.men_bill_open.Size = new System.Drawing.Size(162, 26);
            this.men_bill_open.Text = "فتح الفاتورة";
            this.men_bill_open.Click += new System.EventHandler(this.men_bill_open_Click);
            // 
            // men_material_card
            // 
            this.men_material_card.Image = ((System.Drawing.Image)(resources.GetObject("men_material_card.Image")));
            this.men_material_card.Name = "men_material_card";
            this.men_material_card.Size = new System.Drawing.Size(162, 26);
            this.men_material_card.Text = "بطاقة المادة";
            this.men_material_card.Click += new System.EventHandler(this.men_material_card_Click);
            // 
            // men_material_movement
            // 
            this.men_material_movement.Image = ((System.Drawing.Image)(resources.GetObject("men_material_movement.Image")));
            this.men_material_movement.Name = "men_material_movement";
            this.men_material_movement.Size = new System.Drawing.Size(162, 26);
            this.men_material_movement.Text = "حركة مادة";
            this.men_material_movement.Click += new System.EventHandler(this.men_material_movement_Click);
            // 
            // men_bill
            // 
            this.men_bill.Name = "men_bill";
            this.men_bill.Size = new System.Drawing.Size(162, 26);
            this.men_bill.Text = "انشاء فاتورة";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(159, 6);
            // 
            // men_refresh1
            // 
            this.men_refresh1.Image = ((System.Drawing.Image)(resources.GetObject("men_refresh1.Image")));
            this.men_refresh1.Name = "men_refresh1";
            this.men_refresh1.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.men_refresh1.Size = new System.Drawing.Size(162, 26);
            this.men_refresh1.Text = "تحديث";
            // 
            // grd
            // 
            this.grd.ContextMenuStrip = this.contextMenuStrip1;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Location = new System.Drawing.Point(0, 120);
            this.grd.MainView = this.dgv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(1077, 446);
            this.grd.TabIndex = 88910;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.DetailHeight = 431;
            this.dgv.GridControl = this.grd;
            this.dgv.IndicatorWidth = 58;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.Editable = false;
            this.dgv.OptionsEditForm.PopupEditFormWidth = 933;
            this.dgv.OptionsFind.AllowFindPanel = false;
            this.dgv.OptionsFind.FindDelay = 100;
            this.dgv.OptionsFind.FindNullPrompt = "ادخل نص البحث...";
            this.dgv.OptionsFind.ShowClearButton = false;
            this.dgv.OptionsFind.ShowCloseButton = false;
            this.dgv.OptionsFind.ShowFindButton = false;
            this.dgv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv.OptionsSelection.MultiSelect = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupPanel = false;
            this.dgv.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgv_CustomDrawCell);
            this.dgv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dgv_RowCellStyle);
            // 
            // usc_rib1
            // 
            this.usc_rib1.AutoSize = true;
            this.usc_rib1.Dock = System.Windows.Forms.DockStyle.Top;
            this.usc_rib1.Location = new System.Drawing.Point(0, 0);
            this.usc_rib1.Margin = new System.Windows.Forms.Padding(5);
            this.usc_rib1.Name = "usc_rib1";
            this.usc_rib1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usc_rib1.Size = new System.Drawing.Size(1077, 120);
            this.usc_rib1.TabIndex = 88909;
            // 
            // frm_Store_Enddate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 566);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.usc_rib1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frm_Store_Enddate.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_Store_Enddate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "تاريخ انتهاء صلاحية المواد";
            this.Load += new System.EventHandler(this.frm_Store_Inventory_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
