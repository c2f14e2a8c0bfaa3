/*
 * Keyboard-shortcut and menu handlers, grid drawing and bill links for the employee debit form.
 * Most menu items forward to the matching toolbar handler only while that toolbar button is
 * enabled, so shortcuts follow the same availability as the toolbar. The details grid handlers
 * jump between rows, copy a cell down from the row above, and colour cells. Currency cells get a
 * colour and an image from the cached currency table. Double-clicking a bill-number box opens the
 * bill whose id is kept in that box's Tag.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Debit_Employee_out : XtraForm
    {
        private void men_first_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_first.Enabled)
                tsb_first_Click();
        }
        private void men_prev_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_prev.Enabled)
                tsb_prev_Click();
        }
        private void men_next_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_next.Enabled)
                tsb_next_Click();
        }
        private void men_last_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_last.Enabled)
                tsb_last_Click();
        }

        /// <summary>
        /// Unlike the other shortcuts, this calls its handler without checking a toolbar button.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click();
        }
        private void short_save_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_save.Enabled)
                btn_save_Click();
        }
        private void short_delete_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_delete.Enabled)
                btn_delete_Click();
        }
        private void short_print_Click(object sender, EventArgs e)
        {
            if (usc_toolbar1.tsb_preview.Enabled)
                btn_print_Click();
        }
        private void men_short_end_Click(object sender, EventArgs e)
        {
            // The loop keeps the index of the last row whose det_maduin is not DBNull. For
            // example, if rows 0, 1 and 3 hold values, focus goes to row 3. If no row has a value,
            // focus stays on row 0.
            int x = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value("det_maduin", i) != DBNull.Value)
                    x = i;
            dgv_details.FocusedRowHandle = x;
        }
        private void men_short_home_Click(object sender, EventArgs e)
        {
            dgv_details.FocusedRowHandle = 0;
        }
        private void men_short_cell_copy_Click(object sender, EventArgs e)
        {
            // An open search box and material panel are hidden first, and focus goes back to the
            // grid before the copy.
            if (txt_search.Visible)
            {
                txt_search.Visible = false;
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            if (grd_details.IsFocused)
            {
                // Row 0 has no row above it to copy from, and negative handles are not data rows,
                // so both cases return.
                if (dgv_details.FocusedRowHandle <= 0)
                    return;
                // Copies the focused column's value from the row above. With row 5 focused, row
                // 4's value is written into row 5.
                dgv_SetValue((dgv_details.FocusedRowHandle), dgv_details.FocusedColumn.FieldName, get_dgv_value(dgv_details.FocusedColumn.FieldName, dgv_details.FocusedRowHandle - 1));
                dgv_details.ClearSelection();
                // Moving focus down one row lets repeated presses fill the rows below in turn.
                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                dgv_details.Focus();
            }
        }

        private void SearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens search through the menu handler with null arguments, then puts the caret in
            // textBox1 with black text.
            men_search_Click(null, null);
            textBox1.Focus();
            textBox1.ForeColor = System.Drawing.Color.Black;
        }
        private void dgv_details_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are grid rows that are not data rows, so they are left with
            // their default drawing.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "cur_name")
            {
                if (e.CellValue == DBNull.Value) return;
                // Single quotes are doubled so that a currency name containing an apostrophe still
                // forms a valid DataTable.Select filter.
                DataRow[] dr = DAL_GENERAL.dt_cur.Select("cur_name='" + e.CellValue.ToString().Replace("'", "''") + "'");
                // A currency missing from the cached table keeps the default appearance and gets
                // no image.
                if (dr.Length == 0) return;
                // تلوين الكتابة 
                if (!((bool)dr[0]["cur_div"]))
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                else e.Appearance.ForeColor = System.Drawing.Color.DarkBlue;

                // اضافة الصورة
                if (dr.Length > 0)
                {
                    // cur_image holds an index into the main form's image collection, stored as
                    // text and parsed here.
                    SetImage(e, Program.main_form_refernce.imageCollection1.Images[int.Parse(dr[0]["cur_image"].ToString())]);
                }
            }
        }

        /// <summary>
        /// Sets the context image on the cell's text-editor view info, then recalculates the layout
        /// with the current Graphics so the image is placed before the cell is painted. The cell
        /// must be a GridCellInfo with TextEditViewInfo.
        /// </summary>
        private void SetImage(RowCellCustomDrawEventArgs e, System.Drawing.Image image)
        {
            GridCellInfo cell = e.Cell as GridCellInfo;
            TextEditViewInfo textViewInfo = cell.ViewInfo as TextEditViewInfo;
            textViewInfo.ContextImage = image;
            textViewInfo.CalcViewInfo(e.Graphics);
        }
        private void dgv_details_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Any of the seven day columns that holds a value gets a Cornsilk background.
            if (e.Column.FieldName == "det_sat" || e.Column.FieldName == "det_sun" || e.Column.FieldName == "det_mon"
                    || e.Column.FieldName == "det_tus" || e.Column.FieldName == "det_win" || e.Column.FieldName == "det_thir" || e.Column.FieldName == "det_fri")
                if (e.CellValue != DBNull.Value)
                    e.Appearance.BackColor = System.Drawing.Color.Cornsilk;
        }

        private void men_refresh1_Click(object sender, EventArgs e)
        {  Fill_Dgv_Account(); }

        private void txt_bill_number_output_DoubleClick(object sender, EventArgs e)
        {
            // Tag holds the linked bill id as text. A null Tag or an id of -1 means no bill is
            // linked.
            if (txt_bill_number_output.Tag == null) return;
            int id = int.Parse(txt_bill_number_output.Tag.ToString());
            if (id == -1) return;
            // The bill and its setting form are loaded before the permission check. The bill
            // window opens with the same owner as this form.
            MODEL.BILL bill = DAL_BILL.BILL_GET_BY_ID(id);
            MODEL.SETTING_FORM setting_form_return = DAL_SETTING.Setting_Form_Get(bill.setting_form.form_id);
            if (!Program.Has_Prmission("output_open", true)) return;
            frm_Bill frm = new frm_Bill(setting_form_return, id);
            frm.Show(this.Owner);
        }

        private void txt_bill_number_input_DoubleClick(object sender, EventArgs e)
        {
            if (txt_bill_number_input.Tag == null) return;
            int id = int.Parse(txt_bill_number_input.Tag.ToString());
            if (id == -1) return;
            General.Open_Bill(id, this);
        }

        protected override void Dispose(bool disposing)
        {
            // Container components are released only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
