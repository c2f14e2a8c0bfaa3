/*
 * Shows the caller's table as an editable grid of named additions, each with an amount or a
 * percent, and hands the filled rows back. The constructor pads the table to 50 rows, binds it,
 * and clones its columns into dt_out. Save checks that each row pairing is complete, refills
 * dt_out with the non-empty rows, sets ok and closes. Close only clears ok. Callers read ok and
 * dt_out once the form has closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace PELRIMEX
{
    public partial class frm_man_calculate : DevExpress.XtraEditors.XtraForm
    {
        public DataTable dt_out = new DataTable();
        public bool ok = false;
        public frm_man_calculate(DataTable dt)
        {
            InitializeComponent();
            // Blank rows are added to the caller's own table, so it comes back padded. A table
            // that already has 50 or more rows gets no new rows.
            for (int i = dt.Rows.Count; i < 50; i++)
            {
                DataRow dr_new = dt.NewRow();
                dt.Rows.Add(dr_new);
            }
            grd_details.DataSource = dt;
            // Clone copies only the schema, so dt_out starts with no rows.
            dt_out = dt.Clone();
        }
        private void Btn_save_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // A name with neither an amount nor a percent marks the amount column and stops
                // the save, leaving the form open.
                if ((get_dgv_value(i, "det_name") != DBNull.Value && (get_dgv_value(i, "det_percent") == DBNull.Value && get_dgv_value(i, "det_amount") == DBNull.Value)))
                {
                    dgv_details.FocusedRowHandle = i;
                    dgv_details.SetColumnError(det_amount, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return;
                }
                if ((get_dgv_value(i, "det_name") == DBNull.Value && (get_dgv_value(i, "det_percent") != DBNull.Value || get_dgv_value(i, "det_amount") != DBNull.Value)))
                {
                    dgv_details.FocusedRowHandle = i;
                    dgv_details.SetColumnError(det_name, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return;
                }
            }
            // Earlier results are dropped so a repeated save does not duplicate rows.
            dt_out.Rows.Clear();
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                // Blank padding rows are skipped here; name-only rows were already rejected above.
                if (!(get_dgv_value(i, "det_amount") == DBNull.Value && get_dgv_value(i, "det_percent") == DBNull.Value))
                {
                    DataRow dr_inst = dt_out.NewRow();
                    dr_inst["det_amount"] = get_dgv_value(i, "det_amount");
                    dr_inst["det_percent"] = get_dgv_value(i, "det_percent");
                    dr_inst["det_name"] = get_dgv_value(i, "det_name");
                    dt_out.Rows.Add(dr_inst);
                }
            }
            ok = true;
            this.Close();
        }
        private void Btn_new_Click(object sender, EventArgs e)
        {
            ok = false;
            this.Close();
        }
        /// <summary>
        /// Treats null and empty text as DBNull, so callers need only compare with DBNull.Value.
        /// </summary>
        private object get_dgv_value(int row_index, string col_name)
        {
            if (dgv_details.GetRowCellValue(row_index, col_name) == null || dgv_details.GetRowCellValue(row_index, col_name) == DBNull.Value)
                return DBNull.Value;
            else
            {
                if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0)
                    return DBNull.Value;
                else
                    return dgv_details.GetRowCellValue(row_index, col_name);
            }
        }

        private void Dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Keeps amount and percent exclusive per row. Clearing the other cell raises this
            // event again, but that value is now empty, so nothing more changes.
            if (e.Column.FieldName == "det_amount" && get_dgv_value(e.RowHandle, "det_amount") != DBNull.Value)
            {
                if (!(get_dgv_value(e.RowHandle, "det_percent") == DBNull.Value))
                {
                    dgv_details.SetRowCellValue(e.RowHandle, "det_percent", DBNull.Value);
                }
            }
            else
            {
                if (e.Column.FieldName == "det_percent" && get_dgv_value(e.RowHandle, "det_percent") != DBNull.Value)
                    if (!(get_dgv_value(e.RowHandle, "det_amount") == DBNull.Value))
                        dgv_details.SetRowCellValue(e.RowHandle, "det_amount", DBNull.Value);
            }
        }
    }

}
