/*
 * Shows a filtered list of bills with their line items and a totals strip, and lets the user open
 * a bill or its journal entry and mark bills as paid. The form starts invisible and disabled. Load
 * wires the ribbon's New and Refresh actions and opens the condition form at once, and Fill
 * re-enables the form and runs Search. Search loads the report data set, binds the totals to the
 * bottom grid and a bill-to-details relation to the main grid, then applies captions, saved
 * layouts, currency formats and the filter labels in the ribbon header. Column moves and resizes
 * in the main view are copied onto the totals view so each total stays under its column.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using System;
using System.Data;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Bills_Inventory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filter parameters for the report. The constructor replaces this value, and it is handed
        /// to the condition form by reference, so Search reads whatever the field holds at that
        /// time.
        /// </summary>
        Parm p = new Parm();
        public frm_Bills_Inventory(Parm p)
        {
            InitializeComponent();
            Program.form_Location_set(this);
            // Stays invisible until Fill sets Opacity to 1, so the empty grid is not shown while
            // the condition form is open.
            this.Opacity = 0;
            this.p = p;
            dgv.Appearance.FooterPanel.Font = Program.font_number;
        }

        #region Event
        private void frm_Bills_Inventory_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility= DevExpress.XtraBars.BarItemVisibility.Always;
            // Refresh reruns Search with the current p, while New goes back through the condition
            // form, which disables this form again.
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            New_Click();
        }
        #endregion
        public void Search()
        {
            DataSet dts = DAL_REPORT.Bill_Inventory(p,Program.Security_Prmission_Value("security_bill"));
            // Table 2 holds the totals rows, and its columns are read by position: total,
            // discount, extra, net, then a type label.
            DataTable dt_sum = dts.Tables[2];
            int ind = -1;
            // Clone copies only the schema, so the totals rows have the same columns, in the same
            // order, as the main view; dgv_ColumnWidthChanged relies on this.
            DataTable dt_clone = dts.Tables[0].Clone();
            foreach (DataRow item in dt_sum.Rows)
            {
                DataRow dr = dt_clone.NewRow();
                dr["bil_total"] = item[0].ToString();
                dr["bil_discount"] = item[1].ToString();
                dr["BIL_EXTRA"] = item[2].ToString();
                dr["bil_net"] = item[3].ToString();
                dr["det_note1"] = item[4].ToString();
                dr["det_id_pk"] = -3;
                // Each totals row gets its own negative bil_id (-1, -2, ...), which no real bill
                // id can match.
                dr["BIL_ID"] = ind;
                ind--;
                dt_clone.Rows.Add(dr);
            }
            grd_summury.DataSource = dt_clone;
            // Gives 40 pixels per totals row; for example, three rows give a 120-pixel bottom
            // grid, and no rows give a height of 0.
            grd_summury.Height = dt_clone.Rows.Count*40;

            DataSet ds = new DataSet();
            ds.Relations.Clear();
            ds.Tables.Clear();
            // Copies are needed because a DataTable can belong to only one DataSet, and the report
            // set still owns the originals.
            ds.Tables.Add(dts.Tables[0].Copy());
            ds.Tables.Add(dts.Tables[1].Copy());

            DataColumn parentColumn = ds.Tables[0].Columns["bil_id"];
            DataColumn childColumn = ds.Tables[1].Columns["bil_id"];
            // The relation name must match the level node added below, because the grid finds each
            // bill's detail rows by relation name.
            ds.Relations.Add("اجراءات", parentColumn, childColumn);
            grd.DataSource = ds.Tables[0];
            // ForceInitialize creates dgv's columns from the bound table now, so the lookups by
            // column name below find them.
            grd.ForceInitialize();
            dgv_details.PopulateColumns(ds.Tables[1]);
            dgv_details.Columns["bil_id"].VisibleIndex = -1;
            grd.LevelTree.Nodes.Add("اجراءات", dgv_details);
            dgv_details.Columns["bil_id"].VisibleIndex = -1;
            dgv.Columns["bil_total"].Caption = "الاجمالي";
            dgv.Columns["bil_discount"].Caption = "الحسم";
            dgv.Columns["bil_extra"].Caption = "الاضافي";
            dgv.Columns["bil_net"].Caption = "الصافي";
            dgv.Columns["det_note1"].Caption = "النوع";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["bil_time"].Caption = "الوقت";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["cur_price"].Caption = "المعادل";
            dgv.Columns["bil_name"].Caption = "الاسم";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["bil_note"].Caption = "البيان";
            dgv.Columns["usr_name"].Caption = "المستخدم";
            dgv.Columns["bil_reminder"].Caption = "تم التسديد";
            dgv.Columns["bil_reminder_date"].Caption = "تاريخ الاستحقاق";
            // Every main column is made read-only, then bil_reminder is opened again, so the paid
            // checkbox is the only edit and dgv_CellValueChanged handles it.
            for (int i = 0; i < dgv.Columns.Count; i++)
                dgv.Columns[i].OptionsColumn.AllowEdit = false;
            dgv.Columns["bil_reminder"].OptionsColumn.AllowEdit = true;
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
            // Applies the layout saved under this form's name to the totals view; the column
            // headers are then turned off whatever the saved layout says.
            Program.dgv_Setting_Set(Name,ref gridView2);
            gridView2.OptionsView.ShowColumnHeaders = false;
            // Called with nulls to copy the main view's column order and widths onto the totals
            // view after the layouts are loaded; the handler does not read its arguments.
            dgv_ColumnWidthChanged(null, null);
            dgv_details.Columns["bil_id"].Visible = false;
            dgv_details.Columns["mat_id"].Visible = false;
            // Hidden key columns are also removed from the column chooser, so the user cannot show
            // them.
            dgv_details.Columns["bil_id"].OptionsColumn.AllowShowHide = false;
            dgv_details.Columns["mat_id"].OptionsColumn.AllowShowHide = false;
            Program.dgv_Setting_Set("bill_details", ref dgv_details);
            gridView2.Columns["bil_total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The currency's format string comes from the cached currency table; Select(...)[0]
            // throws if p.cur_id has no row there.
            gridView2.Columns["bil_total"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
            gridView2.Columns["bil_total"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridView2.Columns["bil_total"].AppearanceCell.Font = Program.font_number;
            gridView2.Columns["bil_discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView2.Columns["bil_discount"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
            gridView2.Columns["bil_discount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridView2.Columns["bil_discount"].AppearanceCell.Font = Program.font_number;
            gridView2.Columns["bil_extra"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView2.Columns["bil_extra"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
            gridView2.Columns["bil_extra"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridView2.Columns["bil_extra"].AppearanceCell.Font = Program.font_number;
            gridView2.Columns["bil_net"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView2.Columns["bil_net"].DisplayFormat.FormatString = DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_formate"].ToString();
            gridView2.Columns["bil_net"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridView2.Columns["bil_net"].AppearanceCell.Font = Program.font_number;

            // filter             
            usc_rib1.flow_header.Controls.Clear();
            // The header is cleared first so repeated Search calls do not stack labels; the date
            // range is always shown, and the other filters only when they are set.
            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", p.start_date.ToString("yyyy/MM/dd") + " - " + p.end_date.ToString("yyyy/MM/dd"));
            if (p.bill_kind_name.Length > 0)
                Program.Header_ADD(usc_rib1.flow_header, "أنواع الفواتير: ", p.bill_kind_name);
            // Requires bil_reminder_date_to to have a value whenever bil_reminder_date_from does.
            if (p.bil_reminder_date_from != null)
                Program.Header_ADD(usc_rib1.flow_header, "الاستحقاق ضمن الفترة: ", p.bil_reminder_date_from.Value.ToString("yyyy/MM/dd") + " - " + p.bil_reminder_date_to.Value.ToString("yyyy/MM/dd"));
            // A bil_reminder of 0 is labelled unpaid and 1 paid; any other value adds no label.
            if (p.bil_reminder == 0)
                Program.Header_ADD(usc_rib1.flow_header, "تسديد الاستحقاق: ", "لم يتم التسديد");
            if (p.bil_reminder == 1)
                Program.Header_ADD(usc_rib1.flow_header, "تسديد الاستحقاق: ", "تم التسديد");
            Program.Header_ADD(usc_rib1.flow_header, "العملة: ", DAL_GENERAL.dt_cur.Select("cur_id=" + p.cur_id.ToString())[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", p.cur_price.ToString());
            if (p.acc_name != null)
                Program.Header_ADD(usc_rib1.flow_header, "الحساب: ", p.acc_name);
            if (p.salmane.Length> 0)
                Program.Header_ADD(usc_rib1.flow_header, "المندوب: ", p.salmane);
            if (p.cnt_id != -1)
                Program.Header_ADD(usc_rib1.flow_header, "مركز الكلفة: ", p.cnt_name);
            if (p.IDS != "-1")
                Program.Header_ADD(usc_rib1.flow_header, "تصنيف الحسابات: ", p.cat_name);
            // A type of 0 is labelled cash and 1 deferred; other values add no label.
            if (p.type == 0)
                Program.Header_ADD(usc_rib1.flow_header, "التسديد: ", "نقدي");
            else if (p.type == 1)
                Program.Header_ADD(usc_rib1.flow_header, "التسديد: ", "آجل");
        }
        /// <summary>
        /// Undoes the disabled, invisible state left by the constructor and New_Click, then loads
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
            Enabled = false;
            frm_Cond_Bill frm = new frm_Cond_Bill(ref p);
            frm.Owner = this;
            frm.Show(this);
        }

        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles are group and other non-data rows, which keep the default look.
            if (e.RowHandle < 0)
                return;
            if (dgv.GetRowCellValue(e.RowHandle, "bil_id") != DBNull.Value)
            {
                // Rows with a negative bil_id, the numbering Search uses for built rows, are
                // tinted FloralWhite.
                if (int.Parse(dgv.GetRowCellValue(e.RowHandle, "bil_id").ToString()) < 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FloralWhite;
                }
            }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Ignored when no data row is focused; otherwise it acts the same as the Open Bill
            // menu item.
            if (dgv.FocusedRowHandle < 0)
            {
                return;
            }
            men_open_bill_Click(null, null);
        }
        private void men_open_bill_Click(object sender, EventArgs e)
        {
            // DBNull converts to an empty string, so rows without a bill kind are never opened.
            string bil_kind = dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_kind").ToString();
           if (bil_kind.Length == 0)
                return;
            int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            MODEL.BILL bil = DAL_BILL.BILL_GET_BY_ID(bil_id);
            // A bill whose security level is above the user's permission level is not opened, and
            // a message is shown instead.
            if (bil.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
            {
                frm_Message frm = new frm_Message("لا تملك صلاحية الوصول الى هذه الفاتورة  ", 3);
                frm.ShowDialog();
            }
            else
                General.Open_Bill( bil_id, this);
        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            // bil_id is parsed to an int before it is joined into the query, so only a number
            // reaches the SQL text.
            string sql = "select deb_id from debit where bil_id=" + int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            // Uses the first journal entry row returned for the bill, and does nothing when the
            // bill has none.
            var dt_debit = DAL_GENERAL.select(sql);
            if (dt_debit.Rows.Count == 0)
                return;
            int debit_id = int.Parse(dt_debit.Rows[0][0].ToString());
            // The form id for the journal entry screen is read from the stored form settings under
            // the key "debit".
            Program.open_debit(this,debit_id, DAL_SETTING.Setting_Form_Get("debit").form_id);
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling suppresses the menu when no data row is focused or the focused row has no
            // bill kind, the same check that men_open_bill_Click makes.
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }
            string bil_kind = dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_kind").ToString();
            if (bil_kind.Length == 0) e.Cancel = true;
        }

        private void dgv_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only bil_reminder is editable (see Search), so every change here comes from the paid
            // checkbox, and e.Value is cast to bool.
            int bil_id = int.Parse(dgv.GetDataRow(e.RowHandle)["bil_id"].ToString());
            int reminder = 0;
            if ((bool)e.Value)
                reminder = 1;
           // The change is written to the database at once; for example, ticking bill 57 runs
           // "update bill set bil_reminder=1 where bil_id=57", and unticking writes 0.
           DAL_GENERAL.one_op("update bill set bil_reminder="+ reminder.ToString()+ $" where bil_id={bil_id}");
        }
        private void dgv_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Auto width is turned off so the copied widths are kept and not stretched to fit the
            // grid.
            gridView2.OptionsView.ColumnAutoWidth = false;
            for (int j = 0; j < dgv.Columns.Count; j++)
            {
                // Columns are paired by position, which holds because both views are bound to
                // tables with table 0's schema; for example, if bil_net is moved to the first
                // position in dgv, its total moves there too.
                gridView2.Columns[j].VisibleIndex = dgv.Columns[j].VisibleIndex;
                gridView2.Columns[j].Width = dgv.Columns[j].Width;
            }
        }
    }
}
