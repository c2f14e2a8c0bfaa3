/*
 * Shows the materials from the minimum-quantity report in a grid, lets the user record an order
 * amount per material, and turns selected rows into a new bill draft. On load the ribbon control
 * is bound to the grid, Search fills the shared table dt, and one submenu item per bill form
 * setting is added under the bill menu, with separators between kind groups. Search also runs on
 * each ribbon refresh, replacing dt and the grid's data source together. Editing mat_order writes
 * to the material table and mirrors the value into dt. A bill menu click builds detail rows from
 * the selected grid rows and opens a bill window for that form, or brings forward one this form
 * already owns.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace PELRIMEX
{
    public partial class frm_Store_MinQuntity : DevExpress.XtraEditors.XtraForm
    {
        public frm_Store_MinQuntity()
        {
            InitializeComponent();

            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");
            

            // The designer sets StartPosition to Manual, so the window's position comes from this
            // call rather than from Windows.
            Program.form_Location_set(this);
        }
        /// <summary>
        /// Report table bound to grd; dgv_CellValueChanged looks rows up in it by mat_id, so it has
        /// to stay the grid's current data source. The dt declared inside the Load handler is a
        /// separate local that hides this field.
        /// </summary>
        DataTable dt;

        private void frm_Store_MinQuntity_Load(object sender, EventArgs e)
        {
            // After this binding, Refersh_UC is pointed at Search, so each ribbon refresh reloads
            // the report and reapplies captions and column options.
            usc_rib1.initlize(this.dgv, this);
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.flow_header.Visible = false;
            usc_rib1.Refersh_UC += Search;

            Search();

            // The argument lists the six bill kinds as quoted, comma-separated values; one menu
            // item is built per returned row, in the order the rows come back.
            DataTable dt = DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output' ");
            // k is the current row's form kind and k2 the previous row's; k2 starts empty, so no
            // separator can be added before the first item.
            string k, k2;
            k = "";
            k2 = "";
            foreach (DataRow dr in dt.Rows)
            {

                ToolStripMenuItem opensupp = new ToolStripMenuItem();
                opensupp.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                // buy and undo_buy share an image and tag, as do sell and undo_sell; any kind not
                // matched by the earlier branches falls to the last branch, with tag 20.
                k = dr["form_kind"].ToString();
                if (k.Equals("buy"))
                {
                    opensupp.Image = Properties.Resources.img_buy;
                    opensupp.Tag = 17;
                }
                else if (k.Equals("undo_buy"))
                {
                    opensupp.Image = Properties.Resources.img_buy;
                    opensupp.Tag = 17;
                }
                else if (k.Equals("sell"))
                {
                    opensupp.Image = Properties.Resources.img_sell;
                    opensupp.Tag = 18;
                }
                else if (k.Equals("undo_sell"))
                {
                    opensupp.Image = Properties.Resources.img_sell;
                    opensupp.Tag = 18;
                }
                else if (k.Equals("input"))
                {
                    opensupp.Image = Properties.Resources.img_input;
                    opensupp.Tag = 49;
                }
                else if (k.Equals("output"))
                {
                    opensupp.Image = Properties.Resources.img_output;
                    opensupp.Tag = 50;
                }
                else if (k.Equals("bill0"))
                {
                    opensupp.Image = Properties.Resources.img_bill0;
                    opensupp.Tag = 19;
                }
                else if (dr["form_kind"].ToString().Equals("offer"))
                {
                    opensupp.Image = Properties.Resources.img_offer;
                    opensupp.Tag = 55;
                }
                else
                {
                    opensupp.Image = Properties.Resources.men_debit_rv_Image;
                    opensupp.Tag = 20;
                }
                // A separator is added only when the previous item belongs to a group
                // (buy/undo_buy, sell/undo_sell, input/output) and the current one does not. For
                // rows buy, undo_buy, sell, one separator goes between undo_buy and sell. If the
                // rows come back interleaved, for example buy, sell, buy, a separator appears
                // between each item.
                if (k2 == "buy" || k2 == "undo_buy")
                {
                    if (k != "buy" && k != "undo_buy")
                    {
                        ToolStripSeparator toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
                        int indx = this.men_bill.DropDownItems.Add(toolStripSeparator4);
                    }
                }
                if (k2 == "sell" || k2 == "undo_sell")
                {
                    if (k != "sell" && k != "undo_sell")
                    {
                        ToolStripSeparator toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
                        this.men_bill.DropDownItems.Add(toolStripSeparator4);
                    }
                }
                if (k2 == "input" || k2 == "output")
                {
                    if (k != "input" && k != "output")
                    {
                        ToolStripSeparator toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
                        int indx = this.men_bill.DropDownItems.Add(toolStripSeparator4);
                    }
                }

                // men_bill_Click reads the form id back from this name with Split('_')[2];
                // "men_bill_12" splits into men, bill, 12. Any change to this prefix, such as
                // adding an underscore, changes which part is parsed.
                opensupp.Name = "men_bill_" + dr["form_id"].ToString();
                opensupp.Text = dr["form_name"].ToString();
                opensupp.Click += new EventHandler(men_bill_Click);
                int index = this.men_bill.DropDownItems.Add(opensupp);
                k2 = k;
            }
        }
        private void men_bill_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            // int.Parse throws if the name's third part is not a number.
            SETTING_FORM setting_form = DAL_SETTING.Setting_Form_Get(int.Parse(ts.Name.Split('_')[2]));

            //checking permission
            if (!Program.Has_Prmission(setting_form.form_id.ToString() + "_open", true)) return;

            // Detail table in the column layout handed to the bill window through BILL.DT_DETAILS;
            // columns not set in the loop below stay DBNull.
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("mat_number", Type.GetType("System.String"));
            dtbl.Columns.Add("mat_name", Type.GetType("System.String"));

            dtbl.Columns.Add("mat_price1", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("mat_price2", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("mat_price3", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("mat_price4", Type.GetType("System.Decimal"));

            dtbl.Columns.Add("parent_name", Type.GetType("System.String"));

            dtbl.Columns.Add("det_quntity", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_bouns", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_single_price", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_cost", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_net", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_price", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_discount", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_extra", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_unit", Type.GetType("System.String"));
            dtbl.Columns.Add("det_length", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_width", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_height", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_area", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_size", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_count", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_serial", Type.GetType("System.String"));
            dtbl.Columns.Add("det_color", Type.GetType("System.String"));
            dtbl.Columns.Add("det_motor", Type.GetType("System.String"));
            dtbl.Columns.Add("mat_print", Type.GetType("System.String"));
            dtbl.Columns.Add("det_single_price_equal", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("updated", Type.GetType("System.String"));
            // With EndDate_Type 0 the date columns are DateTime, otherwise plain strings;
            // det_product is later set to DBNull, which fits either type.
            if (DAL_GENERAL.current_settings.EndDate_Type == 0)
            {
                dtbl.Columns.Add("det_enddate", Type.GetType("System.DateTime"));
                dtbl.Columns.Add("det_product", Type.GetType("System.DateTime"));
            }
            else
            {
                dtbl.Columns.Add("det_enddate", Type.GetType("System.String"));
                dtbl.Columns.Add("det_product", Type.GetType("System.String"));
            }


            dtbl.Columns.Add("det_num", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("mat_balance", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("mat_balance_unit1", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("mat_balance_unit2", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("poi_id", Type.GetType("System.Int32"));
            dtbl.Columns.Add("poi_name", Type.GetType("System.String"));
            dtbl.Columns.Add("poi_prev", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("poi_now", Type.GetType("System.Decimal"));
            dtbl.Columns.Add("det_tabkha", Type.GetType("System.String"));
            dtbl.Columns.Add("mat_id", Type.GetType("System.Int32"));
            dtbl.Columns.Add("str_id", Type.GetType("System.Int32"));
            dtbl.Columns.Add("mat_time_option", Type.GetType("System.Int32"));
            dtbl.Columns.Add("mat_serial_option", Type.GetType("System.Int32"));
            dtbl.Columns.Add("mat_kind", Type.GetType("System.Int32"));
            dtbl.Columns.Add("mat_min", Type.GetType("System.Int32"));
            dtbl.Columns.Add("det_note", Type.GetType("System.String"));
            dtbl.Columns.Add("cnt_id", Type.GetType("System.Int32"));
            dtbl.Columns.Add("img", typeof(System.Drawing.Image));

            dtbl.Columns.Add("notification", Type.GetType("System.String"));

            //--------------
            dtbl.Columns.Add("det_unit2", Type.GetType("System.Int32"));

            // Running bill total: the sum of det_price over the rows that have a last buy price.
            decimal SumRow = 0;
            BILL bil = new BILL();

            // The designer turns on multi-select, so any number of rows may be selected. The
            // returned handles set the order of the detail rows. With nothing selected, the bill
            // gets an empty detail table and a total of 0.
            int[] selectedRowHandles = this.dgv.GetSelectedRows();


            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                DataRow drv = this.dgv.GetDataRow(selectedRowHandles[i]);
                DataRow rw = dtbl.NewRow();

                rw["mat_id"] = drv["mat_id"];
                rw["mat_name"] = drv["mat_full_name"];
                rw["mat_number"] = drv["mat_number"];
                // Quantity comes from the row's mat_balance, with the sign set by the form kind.
                // buy, undo_sell and input take the absolute value; every other kind takes its
                // negative. A balance of -3 gives 3 on a buy bill and -3 on a sell bill.
                if (setting_form.form_kind.Equals("buy") || setting_form.form_kind.Equals("undo_sell") || setting_form.form_kind.Equals("input"))
                    rw["det_quntity"] = Math.Abs(Convert.ToDecimal(drv["mat_balance"]));
                else
                    rw["det_quntity"] = -1 * Math.Abs(Convert.ToDecimal(drv["mat_balance"].ToString()));
                rw["det_bouns"] = 0;
                rw["det_discount"] = 0;
                rw["det_extra"] = 0;
                // Rows with a last buy price use it as net, single price and cost, and det_price
                // becomes |price × balance|. Price 2.5 with balance -4 gives det_price 10, which
                // is added to SumRow. Rows without that price get zero price, net and cost, add
                // nothing to the total, and leave det_single_price null.
                if (drv["last_buy_price"] != DBNull.Value)
                {
                    rw["det_net"] = drv["last_buy_price"];
                    rw["det_single_price"] = drv["last_buy_price"];
                    rw["det_price"] = Math.Abs(Convert.ToDecimal(drv["last_buy_price"]) * Convert.ToDecimal(drv["mat_balance"]));
                    rw["det_cost"] = drv["last_buy_price"];
                    SumRow += decimal.Parse(rw["det_price"].ToString());
                }
                else
                {
                    rw["det_price"] = 0;
                    rw["det_net"] = 0;
                    rw["det_cost"] = 0;
                }

                // Fixed defaults for every row: store 1, one unit per line, and no time or serial
                // options.
                rw["det_product"] = DBNull.Value;
                rw["det_num"] = 1;
                rw["mat_time_option"] = 0;
                rw["mat_serial_option"] = 0;
                rw["mat_min"] = 0;
                rw["str_id"] = 1;
                rw["mat_kind"] = 0;
                rw["det_tabkha"] = "";
                rw["det_note"] = "";
                dtbl.Rows.Add(rw);
            }
            // No discount or extra is set, so BIL_NET equals BIL_TOTAL, both SumRow. BIL_NUMBER is
            // the next number that DAL_BILL.Bill_New_NO returns for this form id.
            bil.PAY_TYPE = 1;
            bil.BIL_NOTE = "";
            bil.BIL_SECURITY = 0;
            bil.BIL_NAME = "";
            bil.BIL_PAYMENT = 0;
            bil.CUR_ID = 0;
            bil.CUR_PRICE = 1;
            bil.CUR_EQUAL = 1;
            bil.BIL_KIND = setting_form.form_kind;
            bil.BIL_DATE = DateTime.Now;

            bil.ACC_ID_CACH = -1;
            bil.setting_form = setting_form;
            bil.CUR_ID = 0;
            bil.CUR_PRICE = 1;
            bil.DT_DETAILS = dtbl;
            bil.BIL_TOTAL = SumRow;

            bil.BIL_DISCOUNT = 0;
            bil.BIL_EXTRA = 0;
            bil.BIL_NET = SumRow;
            bil.BIL_NUMBER = DAL_BILL.Bill_New_NO(setting_form.form_id);
            bil.dt_out = new DataTable();
            bil.DT_DETAILS = dtbl;

            // When version_type is "pharmcey", sell and undo_sell use frm_POS_Bill; every other
            // case uses frm_Bill. Each branch first looks through the forms this window owns for
            // one of the same type and form id. When one is found it is activated, restored if
            // minimized, and the method returns, so bil is not loaded into it.
            if (DAL_GENERAL.version_type != "pharmcey")
            {

                foreach (Form frm in this.OwnedForms)
                {
                    if (frm.GetType() == typeof(frm_Bill))
                        if (((frm_Bill)frm).setting_form.form_id == setting_form.form_id)
                        {

                            frm.Activate();
                            if (frm.WindowState == FormWindowState.Minimized)
                                frm.WindowState = FormWindowState.Normal;
                            return;
                        }
                }

                // Show(this) makes this form the owner, which the OwnedForms search above depends
                // on; the bill data is filled in after the window is shown.
                frm_Bill fb = new frm_Bill(setting_form, -1);
                fb.Show(this);
               
                fb.Fill_Fields_Only(bil);
            }
            else
            {
                if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_sell"))
                {
                    foreach (Form frm in this.OwnedForms)
                    {
                        if (frm.GetType() == typeof(frm_POS_Bill))
                            if (((frm_POS_Bill)frm).setting_form.form_id == setting_form.form_id)
                            {

                                frm.Activate();
                                if (frm.WindowState == FormWindowState.Minimized)
                                    frm.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }

                    frm_POS_Bill fb = new frm_POS_Bill(setting_form, -1);
                    fb.Show(this);
                    
                    fb.Fill_Fields_Only(bil);
                }
                else
                {
                    foreach (Form frm in this.OwnedForms)
                    {
                        if (frm.GetType() == typeof(frm_Bill))
                            if (((frm_Bill)frm).setting_form.form_id == setting_form.form_id)
                            {

                                frm.Activate();
                                if (frm.WindowState == FormWindowState.Minimized)
                                    frm.WindowState = FormWindowState.Normal;
                                return;
                            }
                    }

                    frm_Bill fb = new frm_Bill(setting_form, -1);
                    fb.Show(this);
                    
                    fb.Fill_Fields_Only(bil);
                }
            }

        }
        /// <summary>
        /// Replaces dt and the grid's data source on every call. The report must return every
        /// column named below, because each caption and option line looks its column up by name.
        /// </summary>
        private void Search()
        {

            dt = DAL_REPORT.Min_Quntity_Report();
            grd.DataSource = dt;


            dgv.Columns["mat_full_name"].Caption = "المادة";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_type"].Caption = "الشكل";
            dgv.Columns["parent_name"].Caption = "المجموعة";
            dgv.Columns["mat_number"].Caption = "الرقم";
            dgv.Columns["mat_balance"].Caption = "المخزون";
            dgv.Columns["mat_unit"].Caption = "الوحدة";
            dgv.Columns["mat_min"].Caption = "حد الادنى";
            dgv.Columns["last_buy_date"].Caption = "تاريخ اخر الشراء";
            dgv.Columns["last_buy_price"].Caption = "سعر اخر الشراء";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["mat_code"].Caption = "الباركود";
            dgv.Columns["mat_order"].Caption = "الطلب";

         


            dgv.Columns["last_buy_date"].DisplayFormat.FormatType =
                FormatType.DateTime;
            // Shows last_buy_date as year/month/day.
            dgv.Columns["last_buy_date"].DisplayFormat.FormatString = "yyyy/MM/dd";





            // A Parm with cur_id 0 is given to the ribbon before it applies its grid layout.
            Parm p = new Parm();
            p.cur_id = 0;

            usc_rib1.par = p;
            usc_rib1.Set_Gridview_Layout();
            // These columns can open an editor but are read-only, so their text can be selected
            // but not changed. mat_order is in neither list.
            dgv.Columns["mat_full_name"].OptionsColumn.AllowEdit = true;
            dgv.Columns["mat_name"].OptionsColumn.AllowEdit = true;
            dgv.Columns["mat_type"].OptionsColumn.AllowEdit = true;
            dgv.Columns["parent_name"].OptionsColumn.AllowEdit = true;
            dgv.Columns["mat_number"].OptionsColumn.AllowEdit = true;
            dgv.Columns["mat_balance"].OptionsColumn.AllowEdit = true;
            dgv.Columns["mat_unit"].OptionsColumn.AllowEdit = true;
            dgv.Columns["mat_min"].OptionsColumn.AllowEdit = true;
            dgv.Columns["last_buy_date"].OptionsColumn.AllowEdit = true;
            dgv.Columns["last_buy_price"].OptionsColumn.AllowEdit = true;
            dgv.Columns["acc_name"].OptionsColumn.AllowEdit = true;
            dgv.Columns["mat_code"].OptionsColumn.AllowEdit = true;
            dgv.Columns["mat_full_name"].OptionsColumn.ReadOnly= true;
            dgv.Columns["mat_name"].OptionsColumn.ReadOnly = true;
            dgv.Columns["mat_type"].OptionsColumn.ReadOnly = true;
            dgv.Columns["parent_name"].OptionsColumn.ReadOnly = true;
            dgv.Columns["mat_number"].OptionsColumn.ReadOnly = true;
            dgv.Columns["mat_balance"].OptionsColumn.ReadOnly = true;
            dgv.Columns["mat_unit"].OptionsColumn.ReadOnly = true;
            dgv.Columns["mat_min"].OptionsColumn.ReadOnly = true;
            dgv.Columns["last_buy_date"].OptionsColumn.ReadOnly = true;
            dgv.Columns["last_buy_price"].OptionsColumn.ReadOnly = true;
            dgv.Columns["acc_name"].OptionsColumn.ReadOnly = true;
            dgv.Columns["mat_code"].OptionsColumn.ReadOnly = true;

            // Centers mat_order; its cells are also tinted by dgv_RowCellStyle.
            dgv.Columns["mat_order"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;


            
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // A negative focused handle means no data row is focused, for example when the grid is
            // empty, so the menu is not opened.
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
            }
        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;


            // Loads every material except kind 5, up to the user's material security level, and
            // passes a copy of it with the focused mat_id to the material window, which opens as a
            // modal dialog.
            DataTable dt = DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());
            int cmb_mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            frm_Medicin f = new frm_Medicin(dt.Copy(), cmb_mat_id);
            f.ShowDialog(this);
        }

        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;

            // Rows with no mat_id are skipped before parsing.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == DBNull.Value) return;

            int mat_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());

            General.Open_Material_Movment(this, mat_id);
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // The handler does not use sender or e, so null is passed for both.
            men_material_movement_Click(null, null);
        }

        private void dgv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to mat_order are saved. An empty cell writes SQL null for that material;
            // any other value is passed as text, escaped with MySqlHelper.EscapeString, before
            // being placed in the update. The matching row in dt is then set to the same value,
            // keeping the bound table in line with the database.
            if (e.Column.FieldName == "mat_order")
            {
                // The cast needs mat_id to be stored as a boxed int in the report table.
                int mat_id = (int)dgv.GetRowCellValue(e.RowHandle, "mat_id");

                DataRow[] drs = dt.Select("mat_id=" + mat_id.ToString());
                if (dgv.GetRowCellValue(e.RowHandle, "mat_order") == DBNull.Value)
                {
                    DAL_GENERAL.one_op("update material set mat_order=null where mat_id=" + mat_id.ToString());

                    if (drs.Length > 0) drs[0]["mat_order"] = DBNull.Value;

                }
                else
                {
                    string qnty = dgv.GetRowCellValue(e.RowHandle, "mat_order").ToString();
                    DAL_GENERAL.one_op("update material set mat_order='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(qnty) + "' where mat_id=" + mat_id.ToString());
                    drs[0]["mat_order"] = qnty;
                }



            }
        }

        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles are left out, so only data rows are tinted. A mat_order cell
            // that holds a value is shown in light yellow, marking materials that have an order
            // amount.
            if (e.RowHandle > -1 && e.Column.FieldName == "mat_order")
            {
                if (e.CellValue != DBNull.Value)
                    e.Appearance.BackColor = Color.LightYellow;
            }
        }
    }
}
