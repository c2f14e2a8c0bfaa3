/*
 * Shows material records in an editable grid and saves each row to the database as soon as it
 * passes check_input after one of its cells changes. The constructor builds the dt_items schema,
 * copies any rows passed in, adds one blank row for new entries, and only then hooks
 * dgv_details_CellValueChanged, so loading does not save anything. That handler turns category and
 * currency names chosen from combo boxes back into ids by their list position, then adds or
 * updates the material through DAL_MATERIAL and appends a fresh blank row after each add. A
 * context menu deletes the selected materials and opens the material card or the movement report
 * for the focused row.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Materials_Edit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows bound to the grid; its column names match the grid columns' FieldName values, so
        /// GetRowCellValue and SetRowCellValue by name reach these columns.
        /// </summary>
        DataTable dt_items = new DataTable();
        DataTable dt_copy = null;
        /// <summary>
        /// Category rows whose order matches the items added to Repository_parent, so an index in
        /// the combo list doubles as a row index here.
        /// </summary>
        DataTable dt_parent = new DataTable();
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_parent;
        /// <summary>
        /// Currency combo whose items follow the row order of DAL_GENERAL.dt_cur; CellValueChanged
        /// relies on that order to turn a chosen name into cur_id.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_cur;
        System.Windows.Forms.ContextMenuStrip contx_material;
        private System.Windows.Forms.ToolStripMenuItem men_material_delete;
        private System.Windows.Forms.ToolStripMenuItem men_material_movment;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem men_material_card;
        private GridControl grd_details;
        private GridView dgv_details;
        private GridColumn parent_name;
        private GridColumn parent_id;
        private GridColumn mat_number;
        private GridColumn mat_name;
        private GridColumn mat_english;
        private GridColumn mat_print;
        private GridColumn mat_unit;
        private GridColumn mat_price1;
        private GridColumn mat_price2;
        private GridColumn mat_price3;
        private GridColumn mat_price4;
        private GridColumn mat_code;
        private GridColumn mat_id;
        private GridColumn mat_note;
        private GridColumn cur_name;
        private GridColumn cur_id;
        /// <summary>
        /// dt may be null for an empty grid; otherwise each of its rows must have every column read
        /// in the copy loop below, or the DataRow indexer throws.
        /// </summary>
        public frm_Materials_Edit(DataTable dt)
        {
            InitializeComponent();
            // Restores the saved window position; FormClosed saves it back with
            // form_Location_Save.
            Program.form_Location_set(this);
            dt_parent = DAL_MATERIAL.CATAGORY_ALL_GET();
            Repository_parent = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            foreach (DataRow r in dt_parent.Rows)
            {
                Repository_parent.Items.Add(r["mat_name"]);
            }
            parent_name.ColumnEdit = Repository_parent;
            Repository_cur = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            foreach (DataRow r in DAL_GENERAL.dt_cur.Rows)
            {
                Repository_cur.Items.Add(r["cur_name"]);
            }
            cur_name.ColumnEdit = Repository_cur;
            dt_items.Columns.Add("cur_name", typeof(string));
            dt_items.Columns.Add("cur_id", typeof(int));
            dt_items.Columns.Add("parent_name", typeof(string));
            dt_items.Columns.Add("parent_id", typeof(int));
            dt_items.Columns.Add("mat_number", typeof(int));
            dt_items.Columns.Add("mat_name", typeof(string));
            dt_items.Columns.Add("mat_english", typeof(string));
            dt_items.Columns.Add("mat_print", typeof(string));
            dt_items.Columns.Add("mat_code", typeof(string));
            dt_items.Columns.Add("mat_note", typeof(string));
            dt_items.Columns.Add("mat_price1", typeof(decimal));
            dt_items.Columns.Add("mat_price2", typeof(decimal));
            dt_items.Columns.Add("mat_price3", typeof(decimal));
            dt_items.Columns.Add("mat_price4", typeof(decimal));
            dt_items.Columns.Add("mat_unit", typeof(string));
            dt_items.Columns.Add("mat_id", typeof(int));
            dt_copy = dt_items.Clone();
            if (dt != null)
            {
                int i = 0;
                // One empty row is added per source row so that grid handles 0 to n-1 exist before
                // values are written into them by handle, and the extra row after them is the
                // blank entry row. For example, a dt with 3 rows fills handles 0, 1 and 2 and
                // leaves handle 3 blank.
                for (int l = 0; l < dt.Rows.Count; l++)
                {
                    dt_items.Rows.Add();
                }
                DataRow row = dt_items.NewRow();
                dt_items.Rows.Add(row);
                grd_details.DataSource = dt_items;
                // Values go through the view by row handle; sorting is disabled and no filter is
                // set yet, so handle i is dt_items row i. The save handler is not attached yet, so
                // these writes reach no database call.
                foreach (DataRow r in dt.Rows)
                {
                    dgv_details.SetRowCellValue(i, "mat_id", r["mat_id"]);
                    dgv_details.SetRowCellValue(i, "parent_id", r["parent_id"]);
                    dgv_details.SetRowCellValue(i, "parent_name", r["parent_name"]);
                    dgv_details.SetRowCellValue(i, "mat_name", r["mat_name"]);
                    dgv_details.SetRowCellValue(i, "mat_english", r["mat_english"]);
                    dgv_details.SetRowCellValue(i, "mat_print", r["mat_print"]);
                    dgv_details.SetRowCellValue(i, "mat_code", r["mat_code"]);
                    dgv_details.SetRowCellValue(i, "mat_note", r["mat_note"]);
                    dgv_details.SetRowCellValue(i, "mat_number", r["mat_number"]);
                    dgv_details.SetRowCellValue(i, "mat_unit", r["mat_unit"]);
                    dgv_details.SetRowCellValue(i, "mat_price1", r["mat_price1"]);
                    dgv_details.SetRowCellValue(i, "mat_price2", r["mat_price2"]);
                    dgv_details.SetRowCellValue(i, "mat_price3", r["mat_price3"]);
                    dgv_details.SetRowCellValue(i, "mat_price4", r["mat_price4"]);
                    dgv_details.SetRowCellValue(i, "cur_id", r["cur_id"]);
                    dgv_details.SetRowCellValue(i, "cur_name", r["cur_name"]);
                    i++;
                }
            }
            else
            {
                DataRow row = dt_items.NewRow();
                dt_items.Rows.Add(row);
                grd_details.DataSource = dt_items;

            }
            // Restores the saved grid layout for this form name; FormClosing stores it again.
            Program.dgv_Setting_Set(this.Name, ref dgv_details);
            var rpo_deciaml_price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rpo_deciaml_price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // Numeric mask "f" plus the configured decimal count, so a setting of 2 gives "f2" and
            // prices edit with two decimals; one editor instance serves all four price columns.
            rpo_deciaml_price.Mask.EditMask = "f" + DAL_GENERAL.current_settings.ACCOURT_CURRENCY2.ToString();
            mat_price1.ColumnEdit = rpo_deciaml_price;
            mat_price2.ColumnEdit = rpo_deciaml_price;
            mat_price3.ColumnEdit = rpo_deciaml_price;
            mat_price4.ColumnEdit = rpo_deciaml_price;
            var rpo_deciaml_number = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rpo_deciaml_number.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // "f0" limits the material number to whole numbers.
            rpo_deciaml_number.Mask.EditMask = "f0";
            mat_number.ColumnEdit = rpo_deciaml_number;
            mat_price1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            mat_price2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            mat_price3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            mat_price4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            mat_number.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            // Attached only after all loading writes, so from here on every cell edit can trigger
            // a save.
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
            // Records in the log that the materials list was opened.
            LOGS log = new LOGS();
            log.LOG_ACTION = "فتح";
            log.LOG_KIND = "دليل المواد";
            log.LOG_NOTES = "";
            DAL_LOGS.LOG_ADD(log);
        }
        /// <summary>
        /// The layout is saved while the view still exists; FormClosed then saves the window
        /// position and disposes the form.
        /// </summary>
        private void frm_Medicins_Edit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Program.dgv_Setting_Save(this.Name, dgv_details);
        }

        private void frm_Medicin_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
            this.Dispose();
        }
        /// <summary>
        /// Normalizes a cell to DBNull.Value when it is null or its text is empty; DBNull itself
        /// has empty text, so it maps the same way, while a cell holding only spaces is returned
        /// unchanged. Callers compare the result with DBNull.Value by reference.
        /// </summary>
        private object get_dgv_value(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null)
                return DBNull.Value;
            if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                return DBNull.Value;

            return dgv_details.GetRowCellValue(row_index, col_name);
        }
        /// <summary>
        /// A row can be saved only with a category id and a name that is not blank after trimming;
        /// for example "   " passes get_dgv_value but fails the trimmed check. A missing currency
        /// does not reject the row; 0 is written into cur_id so the later int.Parse has a value.
        /// </summary>
        private bool check_input(int i)
        {
            if (get_dgv_value(i, "parent_id") == DBNull.Value)
                return false;
            if (get_dgv_value(i, "mat_name") == DBNull.Value)
                return false;
            if (get_dgv_value(i, "mat_name").ToString().Trim().Length == 0)
                return false;
            if (get_dgv_value(i, "cur_id") == DBNull.Value)
                dgv_details.SetRowCellValue(i, "cur_id", 0);
            return true;
        }
        /// <summary>
        /// Copies each cell's Value and Tag by index onto the clone, so the returned row carries
        /// the same data as the source row.
        /// </summary>
        public DataGridViewRow CloneWithValues(DataGridViewRow row)
        {
            DataGridViewRow clonedRow = (DataGridViewRow)row.Clone();
            for (int index = 0; index < row.Cells.Count; index++)
            {
                clonedRow.Cells[index].Value = row.Cells[index].Value;
                clonedRow.Cells[index].Tag = row.Cells[index].Tag;
            }
            return clonedRow;
        }
        private void contx_material_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A negative focused handle means no data row is focused, so movement and delete are
            // disabled; the card item stays enabled because its own handler checks the focus.
            if (dgv_details.FocusedRowHandle < 0)
            {
                men_material_movment.Enabled = false;
                men_material_delete.Enabled = false;
                men_material_delete.Text = "حذف";
            }
            else
            {
                // The label shows a count when more than one row has selected cells, e.g. three
                // rows give "حذف مواد(3)"; in CellSelect mode a row counts once any of its cells
                // is selected.
                if (dgv_details.GetSelectedRows().Length > 1)
                    men_material_delete.Text = "حذف مواد(" + dgv_details.GetSelectedRows().Length.ToString() + ")";
                else
                    men_material_delete.Text = "حذف";

                men_material_movment.Enabled = true;
                men_material_delete.Enabled = true;
            }
        }
        private void men_delete_Click(object sender, EventArgs e)
        {

            SystemSounds.Exclamation.Play();
            int[] rows = dgv_details.GetSelectedRows();
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المواد عدد (" + rows.Length.ToString() + ")"))
            {

                return;
            }
            int count = 0;
            // Handles are sorted ascending and walked from the last, so deleting a row never
            // shifts the handles of rows still waiting; selected handles {5, 2, 7} are processed
            // as 7, 5, 2.
            Array.Sort(rows);
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                if (get_dgv_value(rows[i], "mat_id") != DBNull.Value)
                {
                    // A null result stops the whole loop with the remaining rows untouched, true
                    // removes the grid row, and false reports that the material has movements and
                    // keeps its row.
                    bool? x = DAL_MATERIAL.Material_Delete(int.Parse(dgv_details.GetRowCellValue(rows[i], "mat_id").ToString()));
                    if (x == null)
                    {
                        return;
                    };
                    if (x == true)
                    {
                        dgv_details.DeleteRow(rows[i]);
                        count++;
                    }
                    else
                        Program.Message_Error(this, "لا يمكن حذف المادة " + (dgv_details.GetRowCellValue(rows[i], "mat_name")).ToString() + " لوجود حركة لها");
                }
                else
                {
                    // Rows never saved, having no mat_id, are removed from the grid only.
                    dgv_details.DeleteRow(rows[i]);
                }



            }

        }

        /// <summary>
        /// Requires a focused saved material, the report permission, and a material security level
        /// no higher than the user's.
        /// </summary>
        private void men_material_movment_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;
            if (!Program.Has_Prmission("report_material_movment", true))
            {
                return;
            }
            int counter;
            MATERIAL medicine = DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString()), out counter);
            if (medicine.mat_security > Program.Security_Prmission_Value("security_material"))
            {
                frm_Message msg = new frm_Message("لا تملك صلاحية الوصول الى المادة: " + medicine.mat_full_name, 3);
                msg.ShowDialog();
                return;
            }
            Parm parm = new Parm();
            try
            {
                // Report options come from the saved condition string of "frm_Bill_cost" split on
                // '#': part 0 is the start date, part 2 the currency flag (true gives cur_id 1,
                // else 0), parts 3 and 4 the previous and sum switches, 5 the bill kind, 6 the
                // account name and 8 show_cond.
                var dff = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Bill_cost'")[0]["cond"].ToString();
                var dd = dff.Split('#');
                parm.show_cond = false;
                parm.IDS = "";
                parm.id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                parm.mat_name = get_dgv_value(dgv_details.FocusedRowHandle, "mat_name").ToString();
                parm.end_date = System.DateTime.Now;
                if (bool.Parse(dd[2]))
                    parm.cur_id = 1;
                else
                    parm.cur_id = 0;
                parm.material_movment_prev = bool.Parse(dd[3]);
                parm.material_movment_sum = bool.Parse(dd[4]);
                parm.bill_kind = dd[5];
                parm.acc_name = dd[6];
                parm.mat_serial = "";
                parm.poi_id = -1;
                parm.show_cond = bool.Parse(dd[8]);
                parm.start_date = System.DateTime.Parse(dd[0]);
            }
            catch (Exception ex)
            {
                // Fields assigned before the failure keep their values; e.g. if the string has
                // only 8 parts, dd[8] throws after everything up to poi_id is set, and the start
                // date falls back to the current settings.
                parm.start_date = DAL_GENERAL.current_settings.start_date;
            }
            // Shown modeless and owned by this form.
            frm_Material_Movment material_Movment = new frm_Material_Movment(parm);
            material_Movment.Owner = this;
            material_Movment.Show(this);
        }

        /// <summary>
        /// Autosave for the edited row: resolve combo names to ids, validate, then add or update
        /// the material.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative handles are not data rows and are never saved.
            if (e.RowHandle < 0)
                return;
            if (e.Column.Name.Equals("parent_name"))
            {
                string parent_name = get_dgv_value(dgv_details.FocusedRowHandle, "parent_name").ToString();
                // The combo position is used as a row index into dt_parent; picking the item at
                // index 2 writes dt_parent.Rows[2]["mat_id"] into parent_id. A typed name not in
                // the list clears both category cells so check_input rejects the row.
                int index = Repository_parent.Items.IndexOf(parent_name);
                if (index == -1)
                {
                    dgv_details.SetRowCellValue(e.RowHandle, "parent_id", DBNull.Value);
                    dgv_details.SetRowCellValue(e.RowHandle, "parent_name", DBNull.Value);
                }
                else
                {
                    // Detached while writing parent_id and mat_number so these writes do not
                    // re-enter this method.
                    dgv_details.CellValueChanged -= dgv_details_CellValueChanged;
                    dgv_details.SetRowCellValue(e.RowHandle, "parent_id", dt_parent.Rows[index]["mat_id"].ToString());
                    // Only an unsaved row gets a number generated from its category; a saved
                    // material keeps its number when moved to another category.
                    if (get_dgv_value(e.RowHandle, "mat_id") == DBNull.Value && get_dgv_value(e.RowHandle, "parent_id") != DBNull.Value)
                    {
                        int parent_id = int.Parse(get_dgv_value(e.RowHandle, "parent_id").ToString());
                        dgv_details.SetRowCellValue(e.RowHandle, "mat_number", DAL_MATERIAL.Generate_New_Number(parent_id));
                    }
                    dgv_details.CellValueChanged += dgv_details_CellValueChanged;
                }
            }

            if (e.Column.Name.Equals("cur_name"))
            {
                string cur_name = get_dgv_value(dgv_details.FocusedRowHandle, "cur_name").ToString();
                // Same position mapping against DAL_GENERAL.dt_cur; an unknown name resets cur_id
                // to 0 and the name to that of the first currency row.
                int index = Repository_cur.Items.IndexOf(cur_name);
                if (index == -1)
                {
                    dgv_details.SetRowCellValue(e.RowHandle, "cur_id", 0);
                    dgv_details.SetRowCellValue(e.RowHandle, "cur_name", DAL_GENERAL.dt_cur.Rows[0]["cur_name"].ToString());
                }
                else
                {

                    dgv_details.SetRowCellValue(e.RowHandle, "cur_id", DAL_GENERAL.dt_cur.Rows[index]["cur_id"].ToString());
                }
            }
            int row_index = e.RowHandle;
            // A row failing check_input stays unsaved without a message, and the save is tried
            // again on the next edit of that row.
            if (false == check_input(row_index))
            {
                return;
            }
            // Detached for the save so writing the new mat_id below does not start another save;
            // each return after this point re-attaches it.
            dgv_details.CellValueChanged -= dgv_details_CellValueChanged;
            MATERIAL medicine = new MATERIAL();
            // A saved row starts from the stored material so fields not shown in the grid, such as
            // security and the second-unit prices, keep their values; a new row gets defaults
            // instead.
            if (get_dgv_value(row_index, "mat_id") != DBNull.Value)
                medicine = DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(row_index, "mat_id").ToString()), out int counter);
            else
            {
                medicine.cur_id = 1;
                medicine.mat_serial_option = 0;
                medicine.mat_time_option = 0;
                medicine.mat_security = 0;
                medicine.mat_unit_default = 0;
                medicine.mat_unit2_price1 = null;
                medicine.mat_unit2_price2 = null;
                medicine.mat_unit2_price3 = null;
                medicine.mat_unit2_price4 = null;
                medicine.mat_unit2 = "";
                medicine.mat_unit2_num = 1;
                medicine.mat_unit2_code = "";
                medicine.mat_min = null;
                medicine.mat_kind = 0;
                medicine.sales_man = "";
            }
            // Empty cells become "" because DBNull's text is empty; parent_id and cur_id parse
            // because check_input guarantees both have values.
            medicine.mat_number = get_dgv_value(row_index, "mat_number").ToString();
            medicine.mat_name = get_dgv_value(row_index, "mat_name").ToString();
            medicine.mat_english = get_dgv_value(row_index, "mat_english").ToString();
            medicine.mat_print = get_dgv_value(row_index, "mat_print").ToString();
            medicine.mat_code = get_dgv_value(row_index, "mat_code").ToString();
            medicine.mat_unit = get_dgv_value(row_index, "mat_unit").ToString();
            medicine.parent_id = int.Parse(get_dgv_value(row_index, "parent_id").ToString());
            medicine.mat_note = get_dgv_value(row_index, "mat_note").ToString();
            medicine.cur_id = int.Parse(get_dgv_value(row_index, "cur_id").ToString());
            // The second-unit fields are reset only for new materials; materials loaded from the
            // database keep their stored values.
            if (get_dgv_value(row_index, "mat_id") == DBNull.Value)
            {
                medicine.mat_unit2 = string.Empty;
                medicine.mat_unit2_num = 1;
                medicine.mat_unit2_code = string.Empty;
            }
            medicine.mat_type = "";
            // An empty price cell is stored as null rather than 0.
            if (get_dgv_value(row_index, "mat_price1") == DBNull.Value)
                medicine.mat_price1 = null;
            else
                medicine.mat_price1 = decimal.Parse(get_dgv_value(row_index, "mat_price1").ToString());
            if (get_dgv_value(row_index, "mat_price2") == DBNull.Value)
                medicine.mat_price2 = null;
            else
                medicine.mat_price2 = decimal.Parse(get_dgv_value(row_index, "mat_price2").ToString());
            if (get_dgv_value(row_index, "mat_price3") == DBNull.Value)
                medicine.mat_price3 = null;
            else
                medicine.mat_price3 = decimal.Parse(get_dgv_value(row_index, "mat_price3").ToString());
            if (get_dgv_value(row_index, "mat_price4") == DBNull.Value)
                medicine.mat_price4 = null;
            else
                medicine.mat_price4 = decimal.Parse(get_dgv_value(row_index, "mat_price4").ToString());
            if (get_dgv_value(row_index, "mat_id") == DBNull.Value)
            {
                int? result = DAL_MATERIAL.Material_Add(medicine);
                if (result == null)
                {
                    dgv_details.CellValueChanged += dgv_details_CellValueChanged;
                    return;
                }
                if (result != -1)
                {
                    dgv_details.SetRowCellValue(row_index, "mat_id", result);
                    DataRow row = dt_items.NewRow();
                    dt_items.Rows.Add(row);
                }
                else
                {
                    Program.Message_Error(this, "لا يمكن اضافة المادة في السطر: " + (row_index + 1).ToString() + " لوجود رقم او اسم مكرر");
                }
            }
            else
            {
                // A null update result stops without a message, false reports a duplicate number
                // or name, and true needs no follow-up.
                bool? result = DAL_MATERIAL.Material_Update(medicine);
                if (result == null)
                {
                    dgv_details.CellValueChanged += dgv_details_CellValueChanged;
                    return;
                }
                if (result == true)
                {

                }
                else
                {
                    Program.Message_Error(this, "لا يمكن تعديل المادة في السطر: " + (row_index + 1).ToString() + " لوجود رقم او اسم مكرر");
                }
            }


            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
        }
        /// <summary>
        /// Numbers the indicator column: handle h of 0 or more shows h+1, so 0 shows "1", and a
        /// negative handle shows its absolute value, so -2 shows "2". The header cell is painted
        /// with "م" and marked handled so the default drawing is skipped.
        /// </summary>
        private void dgv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.InvalidRowHandle) return;
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            if (e.Info.Kind == IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Rows without a mat_id are shaded WhiteSmoke until a successful add writes their id; the
        /// raw cell is compared, so a null value is not shaded.
        /// </summary>
        private void dgv_details_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if ((dgv_details.GetRowCellValue(e.RowHandle, "mat_id") == DBNull.Value))
            {
                e.Appearance.BackColor = Color.WhiteSmoke;
            }
        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            // The card gets a copy of all materials except kind 5 whose security level does not
            // exceed the user's, together with the focused material's id.
            DataTable dt0 = DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());
            if ((dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "mat_id")) != DBNull.Value)
            {
                frm_Medicin f = new frm_Medicin(dt0.Copy(), int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString()), null);
                f.ShowDialog(this);
            }
            else
            {
                // The blank entry row has no mat_id yet, so the card opens as a new one (-1).
                int mat_id=-1;
                frm_Medicin f = new frm_Medicin(dt0.Copy(), mat_id,null);
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the grid's column customization window, aligns its left edge with the form while
        /// keeping its vertical position, and sets its title.
        /// </summary>
        private void btn_setting_fields_Click()
        {
            dgv_details.ShowCustomization();
            dgv_details.CustomizationForm.Location = new Point(this.Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }

        /// <summary>
        /// Closing runs FormClosing and FormClosed, which save the grid layout and the window
        /// position.
        /// </summary>
        private void btn_close()
        {
            this.Close();
        }
        /// <summary>
        /// All setup happens in the constructor, so loading has nothing left to do.
        /// </summary>
        private void frm_Materials_Edit_Load(object sender, EventArgs e)
        {

        }
    }
}
