/*
 * Shows every stock movement of one material in a read-only grid, driven by the shared `parm`
 * condition object. On load, the form either searches at once or hides itself and opens a
 * condition form that receives `parm` by reference; `Fill` later re-enables the form and searches.
 * `Search` loads rows from `DAL_REPORT.Material_Movment`, adds rows from a linked database when
 * the period starts before the current file's start date, then sets captions, the summary rows and
 * the header labels. Double-click and the context menu open a row's bill or recolor its line,
 * refusing rows whose `db_type` is "old".
 */
using DAL;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Material_Movment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Condition set shared with the condition form and the ribbon; the constructor replaces it
        /// with the caller's object.
        /// </summary>
        Parm parm = new Parm();
        /// <summary>
        /// Opacity 0 keeps the form invisible until Load decides between searching and asking for
        /// conditions. `ACC_ID` -1 means no account, so `Search` adds no account header unless the
        /// conditions change it.
        /// </summary>
        public frm_Material_Movment(Parm p)
        {
            InitializeComponent();
            Program.form_Location_set(this);
            this.Opacity = 0;
            parm = p;
            parm.ACC_ID = -1;
        }

        private void frm_Medicin_movment_Load(object sender, EventArgs e)
        {
            // Wires the ribbon so New reopens the condition form and Refresh reruns `Search` with
            // the current `parm`.
            usc_rib1.initlize(dgv, this);
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            usc_rib1.chk_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_filter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // The report runs directly only when conditions are not requested and a material id is
            // set; otherwise the condition form opens while this form stays hidden.
            if (!parm.show_cond && parm.id != -1)
            {
                this.Opacity = 1;
                Search();
            }
            else New_Click();
        }
        /// <summary>
        /// Disables this form and hands `parm` by ref to a non-modal, owned condition form, so
        /// edits made there land in this form's `parm`.
        /// </summary>
        void New_Click()
        {
            this.Enabled = false;
            frm_Cond_Material_Movment frm = new frm_Cond_Material_Movment(ref parm);
            frm.Owner = this;
            frm.Show();
        }
       /// <summary>
       /// Undoes the disabled and invisible state set by `New_Click` and the constructor, then
       /// reloads the grid.
       /// </summary>
       public  void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }
        void Search()
        {
           
            // Saves the user's column layout before rebinding, but only once a result has been
            // bound.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            DataTable dt_move = new DataTable();
            // The linked database is used only when the period starts before the current file's
            // start date and a link is configured.
            if (parm.start_date < DAL_GENERAL.current_settings.start_date && DAL_GENERAL.current_settings.db_link.Length>0)
            {
                int count_;
                // Checks whether the material's `mat_number` exists in the linked file. If it
                // does, the linked-file rows (flag true) come first and the current-file rows are
                // merged into the same table; if not, only current rows are loaded.
                MATERIAL material = DAL.DAL_MATERIAL.Material_Get(null, null, parm.id, out count_);
                DataTable dt_res = DAL_GENERAL.select_link("select mat_id from material where mat_number='"+ MySql.Data.MySqlClient.MySqlHelper.EscapeString(material.mat_number ?? "")+"'");
                if (dt_res.Rows.Count > 0)
                {
                    dt_move = DAL_REPORT.Material_Movment(parm, true);
                    DataTable dt_mid = DAL_REPORT.Material_Movment(parm, false);
                    dt_move.Merge(dt_mid);
                }
                else
                    dt_move = DAL_REPORT.Material_Movment(parm, false);
            }
            else
                dt_move = DAL_REPORT.Material_Movment(parm, false);
            // Each caption line below assumes the report returned that column.
            grd.DataSource = dt_move;
            dgv.Columns["kind"].Caption = "النوع";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["det_quntity_in"].Caption = "الداخل";
            dgv.Columns["det_quntity_out"].Caption = "الخارج";
            dgv.Columns["det_cost"].Caption = "السعر النهائي";
            dgv.Columns["det_net"].Caption = "السعر الصافي";
            dgv.Columns["det_discount"].Caption = "الحسم%";
            dgv.Columns["det_enddate"].Caption = "تاريخ الصلاحية";
            dgv.Columns["det_extra"].Caption = "الاضافة%";
            dgv.Columns["det_price"].Caption = "الاجمالي";
            dgv.Columns["det_serial"].Caption = "الرقم التسلسلي";
            dgv.Columns["det_bouns"].Caption = "الهدايا";
            dgv.Columns["det_single_price"].Caption = "السعر";
            dgv.Columns["balance"].Caption = "حركة الرصيد";
            dgv.Columns["det_unit"].Caption = "الوحدة";
            dgv.Columns["bil_number"].Caption = "الفاتورة";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["cur_price"].Caption = "المعادل";
            dgv.Columns["poi_name"].Caption = "النقطة";
            dgv.Columns["poi_prev"].Caption = "العداد السابق";
            dgv.Columns["poi_now"].Caption = "العداد الحالي";
            dgv.Columns["det_note"].Caption = "البيان";
            dgv.Columns["bil_note"].Caption = "ملاحظات";
            dgv.Columns["str_name"].Caption = "المستودع";
            dgv.Columns["det_product"].Caption = "تاريخ الانتاج";
            dgv.Columns["det_tabkha"].Caption = "رقم الطبخة";
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            // Summary rows are found by the text in `bil_date`; `CopyToDataTable` throws when no
            // row matches.
            if (parm.material_movment_sum)
                usc_rib1.dt_summury = dt_move.Select("bil_date='المجموع' or bil_date='الرصيد النهائي'").CopyToDataTable();
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "المادة: ", parm.mat_name);
            // The currency must exist in `dt_cur`, since `[0]` takes the first match.
            Program.Header_ADD(usc_rib1.flow_header, 
                "العملة: ",
                DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id)[0]["cur_name"].ToString());
            Program.Header_ADD(usc_rib1.flow_header, "المعادل: ", parm.cur_price.ToString());
            Program.Header_ADD(usc_rib1.flow_header, 
                "الفترة: ", 
                parm.start_date.ToString("yyyy/MM/dd") + " - " + parm.end_date.ToString("yyyy/MM/dd"));
            if(parm.ACC_ID!=-1)
            {
                Program.Header_ADD(usc_rib1.flow_header, "الحساب: ", parm.acc_name);
            }
            // The movement-kind header is skipped when the selected kind name is the all-kinds
            // label.
            if(!parm.bill_kind_name.Contains("جميع الانواع"))
            {
                Program.Header_ADD(usc_rib1.flow_header, "نوع الحركة: ", parm.bill_kind_name);
            }
            // This header depends only on the start date and appears even when no linked rows were
            // found.
            if (parm.start_date < DAL_GENERAL.current_settings.start_date)
                Program.Header_ADD(usc_rib1.flow_header, "ربط مع ملف: ", DAL_GENERAL.current_settings.db_link_name);
            // With previous-balance or sum rows present, existing sorts are cleared and sorting is
            // blocked, so those rows keep the order the report gave them.
            if (!parm.material_movment_prev && !parm.material_movment_sum)
            {
                dgv.OptionsCustomization.AllowSort = true;
            }
            else
            {
                foreach (GridColumn col in dgv.Columns) col.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                dgv.OptionsCustomization.AllowSort = false;
            }
        }
        /// <summary>
        /// Without a focused row nothing happens; linked-file rows are refused; otherwise the
        /// double-click path opens the bill.
        /// </summary>
        private void men_bill_open_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                return;
            }
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "db_type").ToString() == "old")
            {
                Program.Message_Attention(this, "لايمكن فتح الفاتورة من ملف الارتباط");
                return;
            }
            dgv_DoubleClick(null, null);
        }

        /// <summary>
        /// The `color` cell holds an ARGB integer saved by `men_color_Click`. Rows with no `det_id`
        /// are painted FloralWhite; this check runs second, so it overrides any stored color.
        /// </summary>
        private void dgv_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (dgv.GetRowCellValue(e.RowHandle, "color") != DBNull.Value)
            {
                e.Appearance.BackColor = Color.FromArgb(int.Parse(dgv.GetRowCellValue(e.RowHandle, "color").ToString()));
            }
            if (dgv.GetRowCellValue(e.RowHandle, "det_id") == DBNull.Value)
            {
                e.Appearance.BackColor = Color.FloralWhite;
            }
        }

        /// <summary>
        /// Transport kinds open in the transaction form after a permission check. A bill with
        /// `lnk_id` opens that linked record in `frm_Man_Bill`. A bill whose security level is
        /// above the user's value is refused; all others go to `General.Open_Bill`. Rows without
        /// `bil_id`, such as totals, fall into the empty catch, so nothing opens.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (Convert.ToString(dgv.GetRowCellValue(dgv.FocusedRowHandle, "db_type")) == "old")
            {
                Program.Message_Attention(this, "لايمكن فتح الفاتورة من ملف الارتباط");
                return;
            }
            try
            {
                int bill_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
                string kind = dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_kind").ToString();
                if (kind.Equals("transport_input") || kind.Equals("transport_output"))
                {
                    if (!Program.Has_Prmission( "transction_open", true))
                        return;
                    TRANSPORT transport = DAL.DAL_TRANSPORT.TRANSPORT_GET_BY_ID(bill_id);
                    SETTING_FORM form = DAL.DAL_SETTING.Setting_Form_Get(transport.form_id);
                    frm_Bill_Transction frp = new frm_Bill_Transction(form, bill_id);
                    frp.Show(Owner);
                }
                else
                {
                    BILL bill = DAL.DAL_BILL.BILL_GET_BY_ID(bill_id);
                    if(bill.lnk_id!=null)
                    {
                        frm_Man_Bill frg = new frm_Man_Bill(bill.lnk_id.Value);
                        frg.Show();
                        return;

                    }
                    if (bill.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
                    {
                        frm_Message frm1 = new frm_Message("لا تملك صلاحية الوصول الى الفاتورة", 3);
                        DialogResult r1 = frm1.ShowDialog();
                        return;
                    }
                    General.Open_Bill(bill.BIL_ID, this, parm.id);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// `COLOR` -1 from the picker means no choice, 0 stores NULL, and any other value is saved
        /// as the line's color. The grid cell changes only when the update statement succeeds.
        /// </summary>
        private void men_color_Click(object sender, EventArgs e)
        {
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "db_type").ToString() == "old")
            {
                Program.Message_Attention(this, "لايمكن تلوين سطر من ملف الارتباط");
                return;
            }
            FReport.frm_color frm = new FReport.frm_color();
            frm.ShowDialog(this);
            if (frm.COLOR == -1)
                return;
            int id = (int)dgv.GetRowCellValue(dgv.FocusedRowHandle, "det_id");
            string qu="";
            if (frm.COLOR == 0)
                qu = "Update bill_details set color=NULL where det_id=" + id;
            else
                qu ="Update bill_details set color=" +frm.COLOR+ " where det_id=" + id;
            if(DAL.DAL_GENERAL.one_op(qu))
            {
                dgv.SetRowCellValue(dgv.FocusedRowHandle, "color", frm.COLOR);

            }

        }

        /// <summary>
        /// Cancels the menu when no row is focused or when the row has no `det_id`, as with summary
        /// rows.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            men_bill_open.Enabled = false;
            men_color.Enabled = false;
            if (dgv.FocusedRowHandle < 0)
                e.Cancel = true;
            if(dgv.GetRowCellValue(dgv.FocusedRowHandle,"det_id")==DBNull.Value)
            {
                 e.Cancel = true;
            }
            men_bill_open.Enabled = true;
            men_color.Enabled = true;
        }
    }
}
