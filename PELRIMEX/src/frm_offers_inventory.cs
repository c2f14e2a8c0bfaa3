/*
 * Shows orders as a master-detail report with a summary grid underneath, and can turn the focused
 * order into a new bill. The constructor keeps the form fully transparent until Fill runs. The
 * Load handler wires the ribbon's New and Refresh to New_Click and Search, builds the context-menu
 * entries from the form settings, and then either opens the condition dialog or searches at once.
 * Search loads three tables, links orders to their lines, copies the summary rows into a grid
 * whose columns follow the main grid, and writes the filters in p into the header. The context
 * menu enables its entries according to whether the focused row already has a bil_id, and
 * set_status writes a saved bill back into its order's row.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Data;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Offers_Inventory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Report filter values. The constructor replaces this with its argument, and New_Click
        /// passes the field by ref, so frm_Cond_Offer can assign a new Parm straight into it.
        /// </summary>
        Parm p = new Parm();

        public frm_Offers_Inventory(Parm p)
        {
            InitializeComponent();
            Program.form_Location_set(this);
            // The form stays invisible until Fill sets Opacity back to 1, so nothing half-built
            // shows while the condition dialog is open.
            this.Opacity = 0;
            this.p = p;
            dgv.Appearance.FooterPanel.Font = Program.font_number;

            // Exactly one of the two execute entries is shown: men_execute on beta builds, and
            // men_execute_public, which gets a sub-item per bill form in Load, on all others.
            if (DAL.DAL_GENERAL.version_type.Contains("beta"))
            {
                men_execute.Visible = true;
                men_execute_public.Visible = false;
            }
            else
            {
                men_execute.Visible = false;
                men_execute_public.Visible = true;
            }
        }

        private void frm_Bills_Inventory_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // The ribbon's New reopens the condition dialog, and Refresh reruns the query with the
            // current p.
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);

            // When conditions must be asked first, the form is disabled and left transparent, and
            // Fill is not called here.
            if (p.show_cond)
            {
                New_Click();
            }
            else
            {
                Fill();
            }

            DataTable dt_1 = DAL.DAL_SETTING.Setting_Forms_All_Get("'sell','buy'");
            // Each sell or buy form becomes a sub-item whose Tag holds its form_id, which
            // men_bill_Click reads back. The parent's Tag is overwritten on each pass, so it ends
            // up with the last row's id.
            foreach (DataRow row in dt_1.Rows)
            {
                ToolStripMenuItem men_1 = new ToolStripMenuItem();
                men_1.Text = row["form_name"].ToString();
                men_1.Tag = row["form_id"].ToString();
                men_1.Click += new EventHandler(men_bill_Click);
                men_execute_public.DropDownItems.Add(men_1);
                men_execute_public.Tag = row["form_id"].ToString();
            }
            dt_1 = DAL.DAL_SETTING.Setting_Forms_All_Get("'offer' ");
            foreach (DataRow row in dt_1.Rows)
            {
                ToolStripMenuItem men_1 = new ToolStripMenuItem();
                men_1.Text = row["form_name"].ToString();
                men_1.Tag = row["form_id"].ToString();
                men_1.Click += new EventHandler(men_new_Click);
                // men_new_Click reads the id back from this name. For example, "men_bill_7" splits
                // into "men", "bill", "7", and index 2 gives 7.
                men_1.Name = "men_bill_" + row["form_id"].ToString();
                men_new.DropDownItems.Add(men_1);
            }
        }

        private void men_new_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem men = (ToolStripMenuItem)sender;
            SETTING_FORM form = DAL_SETTING.Setting_Form_Get(int.Parse(men.Name.Split('_')[2]));
            // An id of -1 opens frm_offer as a new, empty order.
            frm_offer frm = new frm_offer(form, -1);
            frm.Show(this);
        }

        /// <summary>
        /// Builds an unsaved bill from the focused order, using the bill form picked from the
        /// sub-menu.
        /// </summary>
        private void men_bill_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem men = (ToolStripMenuItem)sender;
            SETTING_FORM form = DAL_SETTING.Setting_Form_Get(int.Parse(men.Tag.ToString()));
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "offer_id").ToString());
            BILL bll = DAL_BILL.OFFER_GET_BY_ID(id);
            // The currency rate is forced to 1 and the date to now. offer_id keeps the order's own
            // id, which set_status later uses to find the row.
            bll.CUR_EQUAL = 1;

            bll.setting_form = form;
            bll.BIL_KIND = form.form_kind;
            bll.offer_id = bll.BIL_ID;
            bll.BIL_DATE = DateTime.Now;
            bll.BIL_NUMBER = DAL_BILL.Bill_New_NO(form.form_id);

            // For these kinds, quantity and bonus are negated. The (decimal) cast needs the cell
            // to hold a boxed decimal; any other type throws InvalidCastException.
            if (form.form_kind.Equals("sell") || form.form_kind.Equals("undo_buy") || form.form_kind.Equals("output"))
            {
                foreach (DataRow rr in bll.DT_DETAILS.Rows)
                {
                    rr["det_quntity"] = -1 * (decimal)rr["det_quntity"];
                    rr["det_bouns"] = -1 * (decimal)rr["det_bouns"];
                }
            }
            foreach (DataRow rr in bll.DT_DETAILS.Rows)
            {
                decimal p_old = Convert.ToDecimal(rr["det_single_price"]);
                decimal dis_p = Convert.ToDecimal(rr["det_discount"]);
                decimal ext_p = Convert.ToDecimal(rr["det_extra"]);
                // Line net price after percentage discount and extra. For example, 200 with 10%
                // discount and 5% extra gives 200 - 20 + 10 = 190.
                decimal new_p = p_old - (p_old * dis_p / 100) + (p_old * ext_p / 100);
                rr["det_net"] = new_p;
                decimal net = Convert.ToDecimal(rr["det_price"]);
                decimal qty_plus_bouns = Convert.ToDecimal(rr["det_quntity"]) + Convert.ToDecimal(rr["det_bouns"]);

                decimal net_cost = net;
                // Spreads the bill-level extra and discount over the line in proportion to its
                // det_price. The BIL_TOTAL check avoids dividing by zero. For example, det_price
                // 300, total 1000, extra 50 and discount 100 give 300 + 15 - 30 = 285.
                if (bll.BIL_EXTRA > 0 && bll.BIL_TOTAL != 0)
                {
                    net_cost += net * bll.BIL_EXTRA / bll.BIL_TOTAL;
                }

                if (bll.BIL_DISCOUNT > 0 && bll.BIL_TOTAL != 0)
                {
                    net_cost -= net * bll.BIL_DISCOUNT / bll.BIL_TOTAL;
                }


                // Unit cost spreads over bought and bonus units together. Continuing the example,
                // 285 over 5 + 1 units gives 47.5. A zero sum stores 0, because decimal division
                // by zero would throw.
                if (qty_plus_bouns == 0)
                {
                    rr["det_cost"] = 0;
                }
                else
                {
                    rr["det_cost"] = net_cost / qty_plus_bouns;
                }
            }
            bll.dt_out = new DataTable();

            frm_Bill frm_close = new frm_Bill(bll.setting_form, -1);
            // The bill reports back to its owner, the orders report, once it is saved (set_status).
            frm_close.Owner = this;
            // Show raises the new form's Load before Fill_Fields_Only writes the order's values
            // in, so whatever that load does runs first.
            frm_close.Show();
            frm_close.Fill_Fields_Only(bll);
        }

        public void Search()
        {
            // Table 0 holds order headers, table 1 holds their lines, and table 2 holds summary
            // rows whose first five columns are read by position below.
            DataSet ds = DAL_REPORT.Offer_Inventory(p, Program.Security_Prmission_Value("security_bill"));
            DataTable dt_summury = ds.Tables[2];
            int i = -1;
            // A Clone of the order schema gives the summary grid the same columns in the same
            // order. dgv_ColumnWidthChanged relies on this to match the two grids index by index.
            DataTable dt_sum = ds.Tables[0].Clone();
            foreach (DataRow row in dt_summury.Rows)
            {
                DataRow rr = dt_sum.NewRow();
                rr["bil_total"] = row[0].ToString();
                rr["bil_discount"] = row[1].ToString();
                rr["BIL_EXTRA"] = row[2].ToString();
                rr["bil_net"] = row[3].ToString();
                rr["det_note1"] = row[4].ToString();
                // Summary rows get BIL_ID -1, -2, -3 and so on, so each one has its own negative
                // id.
                rr["det_id_pk"] = -3;
                rr["BIL_ID"] = i;
                i--;
                dt_sum.Rows.Add(rr);
            }

            grd_summury.DataSource = dt_sum;
            // About 40 pixels per summary row. With no summary rows, the bottom grid collapses to
            // zero height.
            grd_summury.Height = dt_sum.Rows.Count * (40);

            DataSet ds_new = new DataSet();
            ds_new.Relations.Clear();
            ds_new.Tables.Clear();
            // A DataTable can belong to only one DataSet, so the report's tables are copied before
            // being related.
            ds_new.Tables.Add(ds.Tables[0].Copy());
            ds_new.Tables.Add(ds.Tables[1].Copy());

            DataColumn xParent = ds_new.Tables[0].Columns["offer_id"];
            DataColumn xChild = ds_new.Tables[1].Columns["offer_id"];
            // Passing false creates no constraints, so duplicate parent ids or detail rows with no
            // parent do not throw.
            DataRelation xRel = ds_new.Relations.Add("اجراءات", xParent, xChild, false);

            grd.DataSource = ds_new.Tables[0];
            // Makes the grid build the main view's columns from the new source now, so the caption
            // lookups below find them.
            grd.ForceInitialize();
            dgv_details.PopulateColumns(ds_new.Tables[1]);
            dgv_details.Columns["offer_id"].VisibleIndex = -1;
            // Registers the detail view under the relation's name, so expanding an order row shows
            // its lines.
            grd.LevelTree.Nodes.Add(xRel.RelationName, dgv_details);
            dgv_details.Columns["offer_id"].VisibleIndex = -1;
            dgv_details.Columns["offer_id"].Visible = false;

            dgv.Columns["bil_total"].Caption = "الاجمالي";
            dgv.Columns["bil_discount"].Caption = "الحسم";
            dgv.Columns["bil_extra"].Caption = "الاضافي";
            dgv.Columns["bil_net"].Caption = "الصافي";
            dgv.Columns["det_note1"].Caption = "النوع";

            dgv.Columns["offer_date"].Caption = "التاريخ";
            dgv.Columns["bil_time"].Caption = "الوقت";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["cur_price"].Caption = "المعادل";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["bil_note"].Caption = "البيان";
            dgv.Columns["usr_name"].Caption = "المستخدم";
            dgv.Columns["bil_number"].Caption = "رقم الفاتورة";
            // bil_date is captioned twice, and this later caption is the one shown.
            dgv.Columns["bil_date"].Caption = "تاريخ الفاتورة";

            for (int i1 = 0; i1 < dgv.Columns.Count; i1++)
            {
                dgv.Columns[i1].OptionsColumn.AllowEdit = false;
            }

            dgv_details.Columns["mat_number"].Caption = "الرقم";
            dgv_details.Columns["mat_name"].Caption = "المادة";
            dgv_details.Columns["det_quntity"].Caption = "الكمية";
            dgv_details.Columns["det_single_price"].Caption = "السعر";
            dgv_details.Columns["det_discount"].Caption = "الحسم%";
            dgv_details.Columns["det_extra"].Caption = "الاضافة%";
            dgv_details.Columns["det_net"].Caption = "الصافي";
            dgv_details.Columns["det_price"].Caption = "الاجمالي";
            dgv_details.Columns["det_bouns"].Caption = "هدايا";
            dgv_details.Columns["det_enddate"].Caption = "تاريخ الصلاحية";
            dgv_details.Columns["det_unit"].Caption = "الوحدة";
            dgv_details.Columns["det_cost"].Caption = "الكلفة";
            dgv_details.Columns["det_note"].Caption = "البيان";

            dgv_details.Columns["det_width"].Caption = "العرض";
            dgv_details.Columns["det_length"].Caption = "الطول";
            dgv_details.Columns["det_height"].Caption = "الارتفاع";
            dgv_details.Columns["det_area"].Caption = "المساحة";
            dgv_details.Columns["det_size"].Caption = "الحجم";

            usc_rib1.par = p;
            usc_rib1.Set_Gridview_Layout();

            #region تفضيلات العرض
            // Restores the summary view's saved settings, then turns its headers off again after
            // the restore. It then lines its columns up with the main grid.
            Program.dgv_Setting_Set(this.Name, ref gridView2);
            gridView2.OptionsView.ShowColumnHeaders = false;
            dgv_ColumnWidthChanged(null, null);
            // Restores the detail layout saved under 'bill_details'. Any failure, including a
            // missing row in Select, is swallowed and leaves the default layout.
            try
            {
                string layoot_text = DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='bill_details'")[0]["layout"].ToString();
                byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(layoot_text);
                System.IO.MemoryStream stream = new System.IO.MemoryStream(byteArray);
                dgv_details.RestoreLayoutFromStream(stream);
            }
            catch (Exception)
            {

            }
            #endregion

            // Runs after the layout restore, so a saved layout cannot bring these key columns
            // back. AllowShowHide also keeps them out of the column chooser.
            dgv_details.Columns["offer_id"].Visible = false;
            dgv_details.Columns["mat_id"].Visible = false;
            dgv_details.Columns["offer_id"].OptionsColumn.AllowShowHide = false;
            dgv_details.Columns["mat_id"].OptionsColumn.AllowShowHide = false;

            #region ضبط الخلايا
            dgv_details.Columns["det_quntity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_single_price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_discount"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_extra"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_net"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_bouns"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_cost"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            dgv_details.Columns["det_width"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_length"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_height"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_area"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            dgv_details.Columns["det_size"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            gridView2.Columns["bil_total"].DisplayFormat.FormatType = FormatType.Numeric;
            // p.cur_id must exist in dt_cur, or indexing [0] on the empty Select result throws.
            gridView2.Columns["bil_total"].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
            gridView2.Columns["bil_total"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gridView2.Columns["bil_total"].AppearanceCell.Font = Program.font_number;

            gridView2.Columns["bil_discount"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView2.Columns["bil_discount"].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
            gridView2.Columns["bil_discount"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gridView2.Columns["bil_discount"].AppearanceCell.Font = Program.font_number;

            gridView2.Columns["bil_extra"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView2.Columns["bil_extra"].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
            gridView2.Columns["bil_extra"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gridView2.Columns["bil_extra"].AppearanceCell.Font = Program.font_number;

            gridView2.Columns["bil_net"].DisplayFormat.FormatType = FormatType.Numeric;
            gridView2.Columns["bil_net"].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
            gridView2.Columns["bil_net"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gridView2.Columns["bil_net"].AppearanceCell.Font = Program.font_number;

            #endregion      

            usc_rib1.flow_header.Controls.Clear();
            // Rebuilt on every search, so the header always matches the current p.
            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", p.start_date.ToString("yyyy/MM/dd") + " - " + p.end_date.ToString("yyyy/MM/dd"));

            // Only 0, 1 and 2 add a status line; any other value adds none.
            if (p.offer_status == 0)
                Program.Header_ADD(usc_rib1.flow_header, "الطلبات", "غير المنفذة: ");
            else if (p.offer_status == 1)
                Program.Header_ADD(usc_rib1.flow_header, "الطلبات", "المنفذة: ");
            else if (p.offer_status == 2)
                Program.Header_ADD(usc_rib1.flow_header, "الطلبات", "المنفذة والغير منفذة: ");

            if (p.salmane.Length > 0)
                Program.Header_ADD(usc_rib1.flow_header, "المندوب: ", p.salmane);

            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", p.cur_price.ToString());
            // A cnt_id of -1 and an IDS of "-1" mean no cost-centre or category filter, so no line
            // is shown for them.
            if (!(p.cnt_id == -1))
                Program.Header_ADD(usc_rib1.flow_header, "مركز الكلفة: ", p.cnt_name);
            if (p.IDS != "-1")
                Program.Header_ADD(usc_rib1.flow_header, "تصنيف الحسابات: ", p.cat_name);
        }

        /// <summary>
        /// Undoes the disabled, transparent state left by the constructor or New_Click, then loads
        /// the data.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }

        private void New_Click()
        {
            this.Enabled = false;
            // The current form is disabled while the dialog edits p.
            frm_Cond_Offer frm = new frm_Cond_Offer(ref p);
            frm.Owner = this;
            frm.Show(this);
        }

        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles are not data rows, so no bil_id is read for them.
            if (e.RowHandle < 0)
                return;

            // A non-null bil_id means the order already has a bill, and such rows are shaded.
            if (dgv.GetRowCellValue(e.RowHandle, "bil_id") != DBNull.Value)
            {
                e.Appearance.BackColor = System.Drawing.Color.Cornsilk;
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            // Opens the focused order, exactly like the menu entry.
            men_open_bill_Click(null, null);
        }

        private void men_open_bill_Click(object sender, EventArgs e)
        {
            // DBNull.ToString gives an empty string, so a row with no kind returns here.
            string kind = dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_kind").ToString();
            if (kind.Length == 0)
                return;

            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "offer_id").ToString());
            BILL bll = DAL_BILL.OFFER_GET_BY_ID(id);
            // A BIL_ID of -1 from OFFER_GET_BY_ID is reported as a deleted order.
            if (bll.BIL_ID == -1)
            {
                Program.Message_Error(this, "الطلبية محذوفة");
                return;
            }

            SETTING_FORM form = DAL.DAL_SETTING.Setting_Form_Get(bll.setting_form.form_id);
            // The permission key is built from the kind, for example "sell_open" for a sell order.
            if (!Program.Has_Prmission(bll.BIL_KIND + "_open", true)) return;
            frm_offer frm = new frm_offer(form, id);
            frm.Show(this);


        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            // Reached only when the menu enabled it, which means bil_id is not DBNull.
            int bill_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            General.Open_Bill(bill_id, this);
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every entry starts disabled and is enabled only by the cases below.
            men_execute.Enabled = false;
            men_execute_public.Enabled = false;
            men_open_debit.Enabled = false;
            men_open_bill.Enabled = false;

            if (dgv.FocusedRowHandle > -1)
                men_open_bill.Enabled = true;

            // With no focused row this is null, and only the disables above apply. DBNull means
            // the order has no bill yet, so execute is enabled. Any other value enables opening
            // the bill.
            object bil_id = dgv.FocusedRowHandle > -1 ? dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id") : null;
            if (bil_id == DBNull.Value)
            {
                men_execute.Enabled = true;
                men_execute_public.Enabled = true;
            }
            else if (bil_id != null)
                men_open_debit.Enabled = true;
        }

        private void dgv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        private void dgv_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Auto width is turned off so the copied widths are kept. Index i refers to the same
            // field in both views because the summary table is a Clone of the order table.
            gridView2.OptionsView.ColumnAutoWidth = false;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                gridView2.Columns[i].VisibleIndex = dgv.Columns[i].VisibleIndex;
                gridView2.Columns[i].Width = dgv.Columns[i].Width;
            }
        }

        /// <summary>
        /// Performs the same order-to-bill conversion as men_bill_Click, but takes the bill form's
        /// id from the clicked item's Tag. The two bodies must be changed together.
        /// </summary>
        private void men_execute_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem men = (ToolStripMenuItem)sender;
            SETTING_FORM form = DAL_SETTING.Setting_Form_Get(int.Parse(men.Tag.ToString()));
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "offer_id").ToString());
            BILL bll = DAL_BILL.OFFER_GET_BY_ID(id);
            bll.CUR_EQUAL = 1;

            bll.setting_form = form;
            bll.BIL_KIND = form.form_kind;
            bll.offer_id = bll.BIL_ID;
            bll.BIL_DATE = DateTime.Now;
            bll.BIL_NUMBER = DAL_BILL.Bill_New_NO(form.form_id);

            if (form.form_kind.Equals("sell") || form.form_kind.Equals("undo_buy") || form.form_kind.Equals("output"))
            {
                foreach (DataRow rr in bll.DT_DETAILS.Rows)
                {
                    rr["det_quntity"] = -1 * (decimal)rr["det_quntity"];
                    rr["det_bouns"] = -1 * (decimal)rr["det_bouns"];
                }
            }
            foreach (DataRow rr in bll.DT_DETAILS.Rows)
            {
                decimal p_old = Convert.ToDecimal(rr["det_single_price"]);
                decimal dis_p = Convert.ToDecimal(rr["det_discount"]);
                decimal ext_p = Convert.ToDecimal(rr["det_extra"]);
                decimal new_p = p_old - (p_old * dis_p / 100) + (p_old * ext_p / 100);
                rr["det_net"] = new_p;
                decimal net = Convert.ToDecimal(rr["det_price"]);
                decimal qty_plus_bouns = Convert.ToDecimal(rr["det_quntity"]) + Convert.ToDecimal(rr["det_bouns"]);

                decimal net_cost = net;
                if (bll.BIL_EXTRA > 0 && bll.BIL_TOTAL != 0)
                {
                    net_cost += net * bll.BIL_EXTRA / bll.BIL_TOTAL;
                }
                if (bll.BIL_DISCOUNT > 0 && bll.BIL_TOTAL != 0)
                {
                    net_cost -= net * bll.BIL_DISCOUNT / bll.BIL_TOTAL;
                }

                if (qty_plus_bouns == 0)
                {
                    rr["det_cost"] = 0;
                }
                else
                {
                    rr["det_cost"] = net_cost / qty_plus_bouns;
                }
            }
            bll.dt_out = new DataTable();

            frm_Bill frm_close = new frm_Bill(bll.setting_form, -1);
            frm_close.Owner = this;
            frm_close.Show();
            frm_close.Fill_Fields_Only(bll);
        }

        /// <summary>
        /// يضيف الفاتورة الجديدة في ملف الطلبيات
        /// </summary>
        public void set_status(BILL b)
        {
            // Only the first row whose offer_id matches is updated. Filling bil_id shades the row
            // and makes the context menu offer to open the bill instead of executing the order.
            for (int i = 0; i < dgv.RowCount; i++)
            {
                if (Convert.ToDecimal(dgv.GetRowCellValue(i, "offer_id")) == (decimal)b.offer_id)
                {
                    dgv.SetRowCellValue(i, "bil_id", b.BIL_ID);
                    dgv.SetRowCellValue(i, "bil_number", b.BIL_NUMBER);
                    dgv.SetRowCellValue(i, "bil_date", b.BIL_DATE);
                    break;
                }
            }
        }

    }
}
