/*
 * Shows a serial-number inventory report for one material up to an end date, grouped by parent
 * group and then by material. The constructor hides the form with zero opacity, and Load wires the
 * ribbon control and immediately calls New_Click, which disables this form and opens the condition
 * form with the shared parm passed by reference. Fill undoes that hidden, disabled state and runs
 * Search. Search queries the data layer with parm, captions the columns, builds the two-level
 * grouping and totals det_cost. The context menu and double-click then act on the focused row.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using HW_LIB;
using Islam;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Material_Serial : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the latest query result and is replaced on every Search.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Set by the constructor and passed by ref to the condition form, so that form can assign
        /// a new object to this field before Search reads it.
        /// </summary>
        MODEL.Parm parm = new MODEL.Parm();

        public frm_Material_Serial(MODEL.Parm p)
        {
            InitializeComponent();
            // Kept invisible until Fill sets opacity back to 1.
            this.Opacity = 0;
            Program.form_Location_set(this);

            parm = p;
        }
        private void frm_Medicin_movment_Load(object sender, EventArgs e)
        {
            // The ribbon control must be bound to the grid and form before its events are
            // subscribed and its items adjusted.
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Checked = false;
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            usc_rib1.chk_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_filter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Shows the condition form at once on load, so the grid stays empty until Fill runs.
            New_Click();
        }
        private void Search()
        {
            // Saves the current layout only when the grid already holds data, so the first search
            // has nothing to save and later searches keep the user's settings before the source is
            // replaced.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);

            // Every column named below must exist in the returned table, because each caption is
            // set through the column indexer.
            dt = DAL.DAL_REPORT.Material_SERIAL(parm);
            grd.DataSource = dt;
            dgv.Columns["kind"].Caption = "الحركة";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["det_cost"].Caption = "الكلفة";
            dgv.Columns["det_net"].Caption = "الصافي";
            dgv.Columns["det_discount"].Caption = "الحسم";
            dgv.Columns["det_enddate"].Caption = "تاريخ صلاحية";
            dgv.Columns["det_extra"].Caption = "الاضافة";
            dgv.Columns["det_num"].Caption = "معادل وحدة2";
            dgv.Columns["det_serial"].Caption = "الرقم التسلسلي";
            dgv.Columns["det_single_price"].Caption = "السعر";
            dgv.Columns["bil_number"].Caption = "رقم الفاتورة";
            dgv.Columns["cur_name"].Caption = "العملة";
            dgv.Columns["cur_price"].Caption = "المعادل";
            dgv.Columns["PARENT_NAME"].Caption = "المجموعة";
            dgv.Columns["mat_name"].Caption = "المادة";
            // par must be set before Set_Gridview_Layout runs.
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();

            // Cleared first so repeated searches do not stack header labels.
            usc_rib1.flow_header.Controls.Clear();

            Program.Header_ADD(usc_rib1.flow_header, "المادة: ", parm.mat_name);
            Program.Header_ADD(usc_rib1.flow_header, "لغاية التاريخ: ", parm.end_date.ToString($"yyyy/MM/dd"));

            dgv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            // Grouping order fixes the levels: PARENT_NAME becomes level 0 and mat_name level 1,
            // which the group-row drawing and the collapse menu items rely on.
            dgv.Columns["PARENT_NAME"].Group();
            dgv.Columns["mat_name"].Group();
            dgv.ExpandAllGroups();
            dgv.Columns["det_cost"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Decimal places come from the currency row matching parm.cur_id. For example,
            // cur_accourt 2 gives the format "{0:n2}". The [0] index requires a matching row.
            dgv.Columns["det_cost"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"]?.ToString() + "}";



        }

        public void Fill()
        {
            this.Enabled = true;
           this.Opacity = 1;
            this.Search();
        }

        private void New_Click()
        {
            this.Enabled = false;
            // This form stays disabled until Fill re-enables it.
            frm_Cond_Material_Serial frm = new frm_Cond_Material_Serial(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }
        private void men_bill_open_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            dgv_DoubleClick(null, null);
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            // Group rows have negative handles and are filtered above, so this reads bil_id from a
            // data row.
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            MODEL.BILL bil = DAL.DAL_BILL.BILL_GET_BY_ID(id);
            // The bill opens only when its security level does not exceed the user's bill
            // permission value; otherwise a modal message is shown.
            if (bil.BIL_SECURITY > Program.Security_Prmission_Value("security_bill"))
            {
                frm_Message frm1 = new frm_Message("لا تملك صلاحية الوصول الى الفاتورة", 3);
                frm1.ShowDialog();
            }
            else
                General.Open_Bill(bil.BIL_ID, this);
        }
        private void dgv_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            // The two det_id checks are independent: -1 gives a grey background and 99999999 gives
            // blue text.
            if (int.Parse(dgv.GetRowCellValue(e.RowHandle, "det_id").ToString()) == -1)
            {
                e.Appearance.BackColor = Color.WhiteSmoke;
            }
            if (int.Parse(dgv.GetRowCellValue(e.RowHandle, "det_id").ToString()) == 99999999)
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }
        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            // The material list passed to the card excludes mat_kind 5 and materials above the
            // user's material security level; each card gets its own copy.
            DataTable dtt = DAL.DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());

            // A row with no material still opens the card, using id -1.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == System.DBNull.Value)
            {
                frm_Medicin frm = new frm_Medicin(dtt.Copy(), -1);
                frm.ShowDialog(this);
            }
            else
            {
                int ids = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
                frm_Medicin frm = new frm_Medicin(dtt.Copy(), ids);
                frm.ShowDialog(this);
            }
        }

        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            // Rows without a material have nothing to show movement for.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id") == System.DBNull.Value)
                return;
            int id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, id);
        }
        private void dgv_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Get a view instance.
            GridView view = sender as GridView;
            // Get a group row info instance.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            // Check whether this instance exists.
            if (info == null) return;
            // Get the group column's display value.
            string groupText = view.GetGroupRowValue(e.RowHandle, info.Column).ToString();
            // Count children.
            int childrenCount = GetTotalSummaryCount(view, e.RowHandle);
            // Get a group row level.
            int groupLevel = view.GetRowLevel(e.RowHandle);

            // Level 1 is the mat_name grouping and level 0 the PARENT_NAME grouping, matching the
            // Group calls in Search.
            if (groupLevel == 1)
            {
                // Modify the background and foreground colors of a level-1 group row.
                e.Appearance.BackColor = Color.AliceBlue;
                e.Appearance.ForeColor = Color.DarkBlue;
            }
            else if (groupLevel == 0)
            {
                e.Appearance.BackColor = Color.WhiteSmoke;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            // Change the group text's appearance (skinning supported).      
            info.GroupText = string.Format("<color=218, 165, 32>({0})</color> {1} ", childrenCount, groupText);
        }
        // A function that recursively counts child records within a specified group.
        int GetTotalSummaryCount(GridView view, int groupRowHandle)
        {
            // Recurses through nested groups and counts only data rows, so group rows themselves
            // are never added to the total.
            int totalSummaryCount = 0;
            // Determine how many child rows are contained inside the current group.
            int childrenCount = view.GetChildRowCount(groupRowHandle);
            for (int i = 0; i < childrenCount; i++)
            {
                // Get a child handle.
                int childHandle = view.GetChildRowHandle(groupRowHandle, i);
                // Count child records if the child is a group row.
                // Otherwise, increment the counter.
                if (view.IsGroupRow(childHandle))
                {
                    totalSummaryCount += GetTotalSummaryCount(view, childHandle);
                }
                else { totalSummaryCount++; }
            }
            return totalSummaryCount;
        }

        #region*******************************************
        private void اخفاءالتفاصيلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapsing level 0 leaves only the PARENT_NAME group rows visible.
            dgv.CollapseGroupLevel(0);
        }

        private void اظهارالموادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Expanding everything first and then collapsing level 1 shows the parent and material
            // group rows but hides the data rows beneath them.
            dgv.ExpandAllGroups();
            dgv.CollapseGroupLevel(1);
        }

        private void اظهارالكلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores every group level, including the data rows.
            dgv.ExpandAllGroups();
        }

        private void dgv_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {

        }

       
        #endregion
    }
}
