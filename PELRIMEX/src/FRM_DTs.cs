/*
 * Manages several simple lookup tables from one form: each tab page carries a MODEL.GENERAL_DT
 * descriptor in its Tag, naming the table and its id, name and number fields. Selecting a tab
 * copies that descriptor into browse_gen, and Fill_dgv loads the table into the grid through
 * DAL.DAL_DT.GET_ALL. The context-menu actions (new, edit, delete, print) all read browse_gen, so
 * they act on the table of the selected tab. New and edit open a per-table modal dialog and reload
 * the grid after it closes. Delete runs per-table guards before removing the database row and then
 * the grid row. The two draw handlers number the rows and add a currency image to currency-name
 * cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;

namespace PELRIMEX
{
    public partial class frm_DTs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The latest result of GET_ALL. Fill_dgv replaces it on every reload, and the new and edit
        /// dialogs receive it.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Descriptor of the table shown in the grid. It starts with no table name and is set from
        /// the selected tab's Tag in xtraTabControl1_SelectedPageChanged.
        /// </summary>
        MODEL.GENERAL_DT browse_gen = new MODEL.GENERAL_DT();
        public frm_DTs() { InitializeComponent();
            //العملات
            MODEL.GENERAL_DT page_gen = new MODEL.GENERAL_DT();
            // The TabPages indexes must follow the designer's AddRange order: currency 0, category
            // 1, store 2, saleman 3, path 4, point 5, center 6, department 7, room 8, forms 9.
            // Reordering the tabs in the designer without changing these indexes would attach the
            // wrong table to a tab. FIELD_ID_VALUE -1 marks "no record selected".
            page_gen.TABLE_NAME = "DT_CURRENCY";  page_gen.FIELD_ID_NAME = "CUR_ID"; page_gen.FIELD_NAME_NAME = "CUR_NAME"; page_gen.FIELD_NUMBER_NAME = "CUR_NUMBER";page_gen.FIELD_ID_VALUE = -1;xtraTabControl1.TabPages[0].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            page_gen.TABLE_NAME = "DT_CATEGORY_ACCOUNT";  page_gen.FIELD_ID_NAME = "CAT_ID"; page_gen.FIELD_NAME_NAME = "CAT_NAME"; page_gen.FIELD_NUMBER_NAME = "CAT_NUMBER";page_gen.FIELD_ID_VALUE = -1;xtraTabControl1.TabPages[1].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            page_gen.TABLE_NAME = "DT_STORE";  page_gen.FIELD_ID_NAME = "STR_ID"; page_gen.FIELD_NAME_NAME = "STR_NAME"; page_gen.FIELD_NUMBER_NAME = "STR_NUMBER";page_gen.FIELD_ID_VALUE = -1;xtraTabControl1.TabPages[2].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            page_gen.TABLE_NAME = "DT_PATH";  page_gen.FIELD_ID_NAME = "PTH_ID"; page_gen.FIELD_NAME_NAME = "PTH_NAME"; page_gen.FIELD_NUMBER_NAME = "PTH_NUMBER";page_gen.FIELD_ID_VALUE = -1;xtraTabControl1.TabPages[4].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            page_gen.TABLE_NAME = "DT_SALEMAN";  page_gen.FIELD_ID_NAME = "SAL_ID"; page_gen.FIELD_NAME_NAME = "SAL_NAME"; page_gen.FIELD_NUMBER_NAME = "SAL_NUMBER";page_gen.FIELD_ID_VALUE = -1;xtraTabControl1.TabPages[3].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            page_gen.TABLE_NAME = "DT_MATERIAL_POINT";  page_gen.FIELD_ID_NAME = "POI_ID"; page_gen.FIELD_NAME_NAME = "POI_NAME"; page_gen.FIELD_NUMBER_NAME = "POI_NUMBER";page_gen.FIELD_ID_VALUE = -1;xtraTabControl1.TabPages[5].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            // Stored in lower case. Fill_dgv still matches it because it compares
            // TABLE_NAME.ToUpper() with "DT_CENTER".
            page_gen.TABLE_NAME = "dt_center";  page_gen.FIELD_ID_NAME = "CNT_ID"; page_gen.FIELD_NAME_NAME = "CNT_NAME"; page_gen.FIELD_NUMBER_NAME = "CNT_NUMBER";page_gen.FIELD_ID_VALUE = -1;xtraTabControl1.TabPages[6].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            page_gen.TABLE_NAME = "DT_DEPARTMENT";  page_gen.FIELD_ID_NAME = "DEP_ID"; page_gen.FIELD_NAME_NAME = "DEP_NAME"; page_gen.FIELD_NUMBER_NAME = "DEP_NUMBER"; page_gen.FIELD_ID_VALUE = -1; xtraTabControl1.TabPages[7].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            page_gen.TABLE_NAME = "DT_ROOM";  page_gen.FIELD_ID_NAME = "ROM_ID"; page_gen.FIELD_NAME_NAME = "ROM_NAME"; page_gen.FIELD_NUMBER_NAME = "ROM_NUMBER"; page_gen.FIELD_ID_VALUE = -1; xtraTabControl1.TabPages[8].Tag = page_gen;
            page_gen = new MODEL.GENERAL_DT();
            // This descriptor reuses the generic fields for a settings table. form_kind fills the
            // number slot, which men_edit reads as FIELD_NUMBER_NAME.
            page_gen.TABLE_NAME = "setting_forms"; page_gen.FIELD_ID_NAME = "form_id"; page_gen.FIELD_NAME_NAME = "form_name"; page_gen.FIELD_NUMBER_NAME = "form_kind"; page_gen.FIELD_ID_VALUE = -1; xtraTabControl1.TabPages[9].Tag = page_gen;
            // The clinic build shows the department and room tabs, which the designer hides, and
            // hides the sales and distribution tabs.
            if (DAL.DAL_GENERAL.version_type == "clinic")
            {
                page_salman.PageVisible = false;
                page_department.PageVisible = true;
                page_room.PageVisible = true;
                page_center.PageVisible = false;
                page_path.PageVisible = false;
                page_point.PageVisible = false;
                page_store.PageVisible = false;
            }
            // The pharmcey build keeps the designer's hidden tabs hidden and also hides the store,
            // saleman, path, point and center tabs.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                page_center.PageVisible = false;
                page_store.PageVisible = false;
                page_point.PageVisible = false;
                page_path.PageVisible = false;
                page_salman.PageVisible = false;
            }
           
        }
        /// <summary>
        /// Starts as an empty string and is forwarded unchanged to frm_DT_Saleman and frm_DT.
        /// </summary>
        private string type = "";
        private void Fill_dgv()
        {
            // Clearing the columns lets the grid build a fresh column set from the new DataTable,
            // whose columns differ from table to table.
            dgv_details.Columns.Clear();
            dt = DAL.DAL_DT.GET_ALL(browse_gen);
            grd_details.DataSource = dt;
            // Every table is expected to return the id first, then the number (code), then the
            // name. Column 0 holds the id, is hidden, and cannot be re-shown by the user.
            // men_delete and men_edit read the id from it.
            dgv_details.Columns[0].Visible = false;
            dgv_details.Columns[0].OptionsColumn.AllowShowHide = false;
            dgv_details.Columns[1].Caption = "الرمز";
            dgv_details.Columns[2].Caption = "الاسم";
            dgv_details.Columns[1].Width = 70;

            // The column lookups below use lower-case field names, so they depend on GET_ALL
            // returning these exact lower-case column names for the matching table.
            if(browse_gen.TABLE_NAME.ToUpper().Equals("DT_SALEMAN"))
            {
                dgv_details.Columns["sal_mobile"].Caption = "جوال";
                dgv_details.Columns["sal_phone"].Caption = "هاتف";
                dgv_details.Columns["sal_address"].Caption = "عنوان";

                dgv_details.Columns["sal_percent"].Caption = "نسبة العمولة";
                dgv_details.Columns["sal_comission_type_name"].Caption = "من";
                // The type code stays hidden while sal_comission_type_name shows its readable
                // form.
                dgv_details.Columns["sal_comission_type"].Visible = false;

                dgv_details.Columns["sal_percent"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                dgv_details.Columns["sal_percent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            }
            if (browse_gen.TABLE_NAME.ToUpper().Equals("DT_PATH"))
            {
                dgv_details.Columns["sal_name"].Caption = "المندوب";
                dgv_details.Columns["price_type"].Caption = "السعر";
                dgv_details.Columns["show_type"].Caption = "العرض";
                dgv_details.Columns["cur_name"].Caption = "العملة";
                dgv_details.Columns["sync"].Visible = false;
                dgv_details.Columns["sal_id"].Visible = false;

            }
            if (browse_gen.TABLE_NAME.ToUpper().Equals("DT_STORE"))
            {
                dgv_details.Columns["sync"].Visible = false;
            }
            if (browse_gen.TABLE_NAME.ToUpper().Equals("DT_ROOM"))
            {
                dgv_details.Columns["dep_name"].Caption = "القسم";
            }
            if (browse_gen.TABLE_NAME.ToUpper().Equals("DT_CURRENCY"))
            {
                dgv_details.Columns["cur_name"].Width = 120;
                dgv_details.Columns["cur_part"].Caption = "اسم الجزء";
                dgv_details.Columns["cur_price"].Caption = "المعادل";
                dgv_details.Columns["cur_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The format pattern shows at most two decimals and groups thousands. For example,
                // 1234.5 displays as 1,234.5.
                dgv_details.Columns["cur_price"].DisplayFormat.FormatString = "{0:#,##0.##}";
                dgv_details.Columns["cur_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                dgv_details.Columns["cur_part_en"].Caption = "اسم العملة الاجنبي";
                dgv_details.Columns["cur_name_en"].Caption = "اسم الجزء الاجنبي";
                dgv_details.Columns["cur_accourt"].Caption = "الدقة";

                dgv_details.Columns["cur_symbole"].Visible =false;
                dgv_details.Columns["sync"].Visible = false;
                dgv_details.Columns["cur_formate"].Visible=false;
                dgv_details.Columns["cur_image"].Visible = false;
                dgv_details.Columns["cur_div"].Visible = false;
            }
            if (browse_gen.TABLE_NAME.ToUpper().Equals("DT_CENTER"))
            {
               
                dgv_details.Columns["cnt_end"].Visible = false;
                dgv_details.Columns["cnt_start"].Visible = false;
                dgv_details.Columns["cnt_licence"].Visible = false;
               
            }
        }
        /// <summary>
        /// Delete and edit need a focused data row, so they are disabled when FocusedRowHandle is
        /// negative. New and print stay available.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
            {
                men_delete.Enabled = false;
                men_edit.Enabled = false;
            }
            else
            {
                men_delete.Enabled = true;
                men_edit.Enabled = true;
            }
        }

        private void men_delete_Click(object sender, EventArgs e)
        {
            // The shortcut key can fire this item even with no focused row, so the handler repeats
            // the row check.
            if (dgv_details.FocusedRowHandle < 0) return;
            // The id comes from column 0 and must parse as an int.
            browse_gen.FIELD_ID_VALUE = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, dgv_details.Columns[0].FieldName).ToString());
            if (browse_gen.TABLE_NAME.Equals("DT_CURRENCY"))
            {
                // The currency with id 0 is refused outright, before the usage check runs.
                if (browse_gen.FIELD_ID_VALUE == 0) { Program.Message_Error(this, "لا يمكن حذف العملة المحلية"); return; }
            }
            if (browse_gen.TABLE_NAME.Equals("DT_CURRENCY"))
            {
                // Any row in this union means a debit, bill, pattern, material or deleted-record
                // table still references the currency, so the delete is refused.
                if (DAL.DAL_GENERAL.select(
                                   "select deb_id from debit  where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString() + @"
                                   union select det_id from debit_details where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString() + @"
                                   union select bil_id from bill where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString() + @"
                                   union select bil_id from man_bill where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString() + @"
                                   union select BIL_ID from man_patern where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString() + @"
                                   union select mat_id from material    where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString() + @"                             
                                   union select det_id from delete_debit_details where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString() + @"
                                   union select BIL_ID from delete_bill where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString()).Rows.Count > 0)
                { Program.Message_Error(this, "لا يمكن حذف العملة  المحددة لانها مستخدمة"); }
                else
                {
                    System.Media.SystemSounds.Exclamation.Play();
                    if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف " + this.Text)) return;
                    // The database delete runs first. The grid row is removed only if it succeeds,
                    // so a failed delete leaves the grid unchanged.
                    if (DAL.DAL_DT.DELETE(browse_gen))
                    {
                        // After the currency is gone, setting_forms rows that pointed to it are
                        // reset to cur_id 0.
                        if (browse_gen.TABLE_NAME.Equals("DT_CURRENCY")) DAL.DAL_GENERAL.one_op("update setting_forms set cur_id=0 where cur_id=" + browse_gen.FIELD_ID_VALUE.ToString());
                        dgv_details.DeleteRow(dgv_details.FocusedRowHandle);

                    }
                }
            }
            else if (browse_gen.TABLE_NAME.Equals("DT_STORE") && browse_gen.FIELD_ID_VALUE == 1)
            { Program.Message_Error(this, "لا يمكن حذف هذا المستوع لانه اساسي"); }
            else
            {
                // For all other tables, IS_USEDD checks for references before the confirmation
                // prompt is shown.
                if (DAL.DAL_DT.IS_USEDD(browse_gen)) { Program.Message_Error(this, "لا يمكن حذف " + this.Text + " لوجود ارتباط"); return; }
                System.Media.SystemSounds.Exclamation.Play();
                if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف " + this.Text)) return;
                if (browse_gen.TABLE_NAME.Equals("DT_SALEMAN"))
                {
                    // Salemen go through DELETE_SALEMAN instead of the generic DELETE.
                    if (DAL.DAL_DT.DELETE_SALEMAN(browse_gen))
                    {
                        dgv_details.DeleteRow(dgv_details.FocusedRowHandle);

                    }
                }
                else if (DAL.DAL_DT.DELETE(browse_gen))
                {
                    dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                    // After any generic delete succeeds, the shared dt_path cache in DAL_GENERAL
                    // is reloaded, not only for the path table.
                    DAL.DAL_GENERAL.dt_path = DAL.DAL_DT.PATH_All_Get();
                }
                else
                    Program.Message_Error(this, "لا يمكن حذف لوجود ارتباط");
            }
        }

        private void men_new_Click(object sender, EventArgs e)
        {
            // Setting FIELD_ID_VALUE to -1 tells the dialog to create a new record. The branches
            // pick a dialog by table name, and each reloads the grid after its modal dialog
            // closes.
            MODEL.GENERAL_DT gen = browse_gen; gen.FIELD_ID_VALUE = -1;
            if (gen.TABLE_NAME.ToUpper().Equals("DT_CURRENCY"))
            {
                frm_DT_Currency frm = new frm_DT_Currency(dt, gen); frm.ShowDialog(this); Fill_dgv();
            }
            else if (gen.TABLE_NAME.ToUpper().Equals("DT_SALEMAN"))
            {
                frm_DT_Saleman frm = new frm_DT_Saleman(dt, gen,type); frm.ShowDialog(this);Fill_dgv();
            }
            else if (gen.TABLE_NAME.ToUpper().Equals("DT_PATH"))
            {
                frm_DT_Path frm = new frm_DT_Path(dt, gen);frm.ShowDialog(this); Fill_dgv();
            }
            else if (gen.TABLE_NAME.ToUpper().Equals("DT_ROOM"))
            {
                frm_DT_Room frm = new frm_DT_Room(dt, gen);frm.ShowDialog(this); Fill_dgv();
            }
            else if (gen.TABLE_NAME.ToUpper().Equals("SETTING_FORMS"))
            {
                // The forms table uses its own dialog, which takes only an id. Here -1 means a new
                // entry.
                frm_DT_Debit frm = new frm_DT_Debit(-1); frm.ShowDialog(this); Fill_dgv();
            }
            else
            {
                // The generic dialog receives the tab caption as its title context.
                frm_DT frm = new frm_DT(dt, gen, xtraTabControl1.SelectedTabPage.Text,type);frm.ShowDialog(this);Fill_dgv();
            }
        }
      

        /// <summary>
        /// This handler does not check the focused row itself. The disabled menu item and the check
        /// in dgv_details_DoubleClick prevent a call with a negative handle.
        /// </summary>
        private void men_edit_Click(object sender, EventArgs e)
        {
            MODEL.GENERAL_DT gen = browse_gen;gen.FIELD_ID_VALUE = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, dgv_details.Columns[0].FieldName).ToString());
            // The number column is found by lower-casing FIELD_NUMBER_NAME. For example,
            // "CUR_NUMBER" looks up the grid column "cur_number".
            gen.FIELD_NUMBER_VALUE =dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle,dgv_details.Columns[gen.FIELD_NUMBER_NAME.ToLower()].FieldName).ToString();
            if (gen.TABLE_NAME.ToUpper().Equals("DT_CURRENCY"))
            {
                frm_DT_Currency frm = new frm_DT_Currency(dt, gen); frm.ShowDialog(this); Fill_dgv();
            }
            else if (gen.TABLE_NAME.ToUpper().Equals("DT_SALEMAN"))
            {
                frm_DT_Saleman frm = new frm_DT_Saleman(dt, gen,type); frm.ShowDialog(this); Fill_dgv();
            }
            else if (gen.TABLE_NAME.ToUpper().Equals("DT_PATH"))
            {
                frm_DT_Path frm = new frm_DT_Path(dt, gen);frm.ShowDialog(this); Fill_dgv();
            }
            else if (gen.TABLE_NAME.ToUpper().Equals("DT_ROOM"))
            {
                frm_DT_Room frm = new frm_DT_Room(dt, gen);frm.ShowDialog(this); Fill_dgv();
            }
            else if (gen.TABLE_NAME.ToUpper().Equals("SETTING_FORMS"))
            {
                frm_DT_Debit frm = new frm_DT_Debit(gen.FIELD_ID_VALUE); frm.ShowDialog(this); Fill_dgv();
            }
            else
            {
                frm_DT frm = new frm_DT(dt, gen, xtraTabControl1.SelectedTabPage.Text,type); frm.ShowDialog(this);Fill_dgv();
            }
        }

        /// <summary>
        /// Draws 1-based numbers in the row indicator. Handle 0 shows "1", and a negative handle
        /// such as -3 shows "3". int.MinValue is skipped. The header cell is painted with a fixed
        /// caption, and Handled = true stops the default drawing.
        /// </summary>
        private void dgv_details_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) { if (e.RowHandle == int.MinValue) { return; } e.Info.DisplayText = (e.RowHandle < 0 ? (-1 * e.RowHandle).ToString() : (e.RowHandle + 1).ToString()); if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header) { e.Appearance.DrawBackground(e.Cache, e.Bounds); e.Appearance.DrawString(e.Cache, "م", e.Bounds); e.Handled = true; } }
        /// <summary>
        /// Double-clicking a row works like the edit menu item, but only when a data row is
        /// focused.
        /// </summary>
        private void dgv_details_DoubleClick(object sender, EventArgs e) { if (dgv_details.FocusedRowHandle < 0) return; men_edit_Click(null, null); }

        private void frm_DTs_Load(object sender, EventArgs e)
        {
            // The designer selects page_store (index 2) before the page-changed handler is
            // attached, so browse_gen has no table until here. Switching to index 0 raises
            // SelectedPageChanged, which loads the currency table.
            xtraTabControl1.SelectedTabPageIndex = 0;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The descriptor comes from the Tag set in the constructor, so it always matches the
            // selected tab.
            browse_gen = (MODEL.GENERAL_DT)xtraTabControl1.SelectedTabPage.Tag;
            Fill_dgv();
        }

        private void men_print_Click(object sender, EventArgs e)
        {
            // Opens a non-modal report over the grid as it is currently shown. The form's Name is
            // used as the report name, and the tab caption as the title.
            reportview_dgv frm = new reportview_dgv();
            frm.dgv = dgv_details;
            frm.dt_summury = null;
            frm.report_name = this.Name;
            frm.Text = xtraTabControl1.SelectedTabPage.Text;
            frm.header = xtraTabControl1.SelectedTabPage.Text;
            frm.Show(this);
        }

        private void dgv_details_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only data rows are decorated. Negative handles belong to non-data rows.
            if (e.RowHandle < 0) return;
            // This applies to any table that returns a cur_name column, both the currency and path
            // tables.
            if(e.Column.FieldName == "cur_name")
            {
                if (e.CellValue == null) { return; }
                // Single quotes are doubled so a name containing an apostrophe stays a valid
                // DataTable.Select literal.
                DataRow[] rr = DAL.DAL_GENERAL.dt_cur.Select("cur_name='" + e.CellValue.ToString().Replace("'", "''") + "'");
                if (rr.Length > 0)
                {
                    // The currency's cur_image value is an index into the main form's
                    // imageCollection1 and must parse as an int.
                    SetImage(e, Program.main_form_refernce.imageCollection1.Images[int.Parse(rr[0]["cur_image"].ToString())]);
                }
            }

        }
        /// <summary>
        /// Assumes the cell uses a text editor: the cell info is cast to GridCellInfo and its view
        /// info to TextEditViewInfo. After the context image is set, CalcViewInfo recalculates the
        /// layout so the image is placed before the cell paints.
        /// </summary>
        private void SetImage(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e, System.Drawing.Image image)
        {
            GridCellInfo cellInfo = e.Cell as GridCellInfo;
            TextEditViewInfo viewInfo = cellInfo.ViewInfo as TextEditViewInfo;
            viewInfo.ContextImage = image;
            viewInfo.CalcViewInfo( e.Graphics);
        }
    }
}
