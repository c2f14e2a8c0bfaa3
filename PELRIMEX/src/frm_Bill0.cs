/*
 * Handles part of a bill-editing form. On close it blocks exit while Changes_Check reports pending
 * edits, and otherwise stores the window position and both grid layouts. Rows in the details grid
 * can be reordered by dragging. Header edits set HAS_CHANGES, and Enter in the number box jumps to
 * a bill by number. A currency change rescales the price, net and line total of every detail row.
 * The material picker grid is filled from DAL_GENERAL.dt_material, and Enter or a double-click
 * there passes the chosen materials to Item_Add at the focused details row.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The close is cancelled whenever Changes_Check returns true. Otherwise the location and
        /// both grid layouts are saved under the keys "bill0" and "bill0_menu", except when the
        /// form is minimized, where it closes without saving anything.
        /// </summary>
        private void frm_Bill_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (Changes_Check()) { e.Cancel = true; }
            else
            {
                if (WindowState == FormWindowState.Minimized) return;

                Program.form_Location_Save(this);
                Program.dgv_Setting_Save("bill0", dgv_details);
                Program.dgv_Setting_Save("bill0_menu", dgv_materials);
            }
        }

        /// <summary>
        /// Hides the search box and the material panel as soon as a resize starts, so neither stays
        /// open while the form changes size.
        /// </summary>
        private void frm_Bill0_ResizeBegin(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
        }

        /// <summary>
        /// Shared by the controls wired to it: Return is turned into a Tab keystroke, so Enter
        /// moves focus to the next control.
        /// </summary>
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        #region databinding functions
        public void SetUpGrid(DevExpress.XtraGrid.GridControl grid, DataTable table)
        {
            grid.DataSource = table;
        }
        #endregion

        /// <summary>
        /// Subscribes both handlers to the drag-drop behavior attached to dgv_details. Each call
        /// adds another subscription, so calling it twice would run each handler twice per event.
        /// </summary>
        public void HandleBehaviorDragDropEvents()
        {
            DragDropBehavior dragDropBehavior = behaviorManager1.GetBehavior<DragDropBehavior>(dgv_details);
            dragDropBehavior.DragDrop += Behavior_DragDrop;
            dragDropBehavior.DragOver += Behavior_DragOver;
        }

        /// <summary>
        /// Passes through the insert position, indicator, action and cursor that the grid computes
        /// for the row under the pointer. Setting Handled stops the default drag-over processing
        /// from overriding these values.
        /// </summary>
        private void Behavior_DragOver(object sender, DragOverEventArgs e)
        {
            DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }

        /// <summary>
        /// Reorders rows of one view by moving their DataRows inside the bound DataTable. It
        /// returns without change when the action equals the cast value shown or when the drag
        /// crosses views.
        /// </summary>
        private void Behavior_DragDrop(object sender, DragDropEventArgs e)
        {
            GridView targetView = e.Target as GridView;
            GridView sourceView = e.Source as GridView;

            // Only reorder rows within the same view
            if (e.Action == (DragDropActions)5 || targetView != sourceView)
                return;

            // Get the source data table and target data table
            DataTable sourceTable = sourceView.GridControl.DataSource as DataTable;
            // Hit-tests the cursor position, converted to grid coordinates, to find the row handle
            // the rows were dropped on.
            Point point = targetView.GridControl.PointToClient(Cursor.Position);
            GridHitInfo info = targetView.CalcHitInfo(point);
            // The dragged payload is the array of selected row handles, which are mapped one by
            // one to data-source indexes to reach the matching DataRows.
            int[] selectedRowHandles = e.GetData<int[]>();
            int targetRowHandle = info.RowHandle;
            int targetDataSourceIndex = targetView.GetDataSourceRowIndex(targetRowHandle);

            // Collect the rows to be moved
            List<DataRow> rowsToMove = new List<DataRow>();

            // Collect rows from the source view
            foreach (int sourceHandle in selectedRowHandles)
            {
                int sourceDataSourceIndex = sourceView.GetDataSourceRowIndex(sourceHandle);
                DataRow sourceRow = sourceTable.Rows[sourceDataSourceIndex];
                rowsToMove.Add(sourceRow);
            }

            int newIndex;
            switch (e.InsertType)
            {
                // Before: rows are taken from last to first and each is inserted at newIndex. When
                // the target lies past the last selected handle, newIndex starts one lower and
                // drops by one after each row except the last one handled. Example with rows
                // A0..A6, A1 and A2 dragged before A5: newIndex is 4. A2 is removed and inserted
                // at 4, then newIndex becomes 3. A1 is removed and inserted at 3, giving A0 A3 A4
                // A1 A2 A5 A6.
                case InsertType.Before:
                    // If dragging down, adjust the target index to avoid overlap
                    newIndex = targetDataSourceIndex > selectedRowHandles[selectedRowHandles.Length - 1] ? targetDataSourceIndex - 1 : targetDataSourceIndex;
                    // Move the rows to the new index
                    for (int i = rowsToMove.Count - 1; i >= 0; i--)
                    {
                        DataRow row = rowsToMove[i];
                        // Create a new row with the same data
                        DataRow targetRow = sourceTable.NewRow();
                        // The moved row is a new DataRow that gets the values of the old one
                        // through ItemArray. The old DataRow object is removed and does not return
                        // to the table.
                        targetRow.ItemArray = row.ItemArray;
                        // Remove the original row from the source table and Insert the copied row at the new position
                        sourceTable.Rows.Remove(row);
                        sourceTable.Rows.InsertAt(targetRow, newIndex);
                        if (targetDataSourceIndex > selectedRowHandles[selectedRowHandles.Length - 1] && i > 0)
                            newIndex--;
                    }

                    break;

                // After: newIndex is one past the target when the target lies above the first
                // selected handle. Rows are taken from first to last and each goes in at the same
                // newIndex, which is never changed inside the loop. Example with A4 and A5 dropped
                // after A1: newIndex is 2, so A4 goes to 2 and then A5 goes to 2.
                case InsertType.After:
                    // If dragging up, adjust the target index to avoid overlap
                    newIndex = targetDataSourceIndex < selectedRowHandles[0] ? targetDataSourceIndex + 1 : targetDataSourceIndex;
                    // Move the rows to the new index
                    for (int i = 0; i < rowsToMove.Count; i++)
                    {
                        DataRow row = rowsToMove[i];
                        // Create a new row with the same data
                        DataRow targetRow = sourceTable.NewRow();
                        targetRow.ItemArray = row.ItemArray;
                        // Remove the original row from the source table and Insert the copied row at the new position
                        sourceTable.Rows.Remove(row);
                        sourceTable.Rows.InsertAt(targetRow, newIndex);
                    }
                    break;
                // Any other insert type leaves the table unchanged and passes -1 on to
                // GetRowHandle.
                default:
                    newIndex = -1;
                    break;
            }
            // Focuses and selects the grid row at the data index newIndex once the table has been
            // rearranged.
            int newFocusedRowHandle = targetView.GetRowHandle(newIndex);
            targetView.FocusedRowHandle = newFocusedRowHandle;
            targetView.SelectRow(targetView.FocusedRowHandle);
        }

        /// <summary>
        /// Enter in the details grid moves to the next row instead of the next column.
        /// </summary>
        private void grd_details_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgv_details.MoveNext();
            }
        }

        /// <summary>
        /// This handler and the three after it only raise HAS_CHANGES. Any edit of the rate, note,
        /// number or date therefore counts as an unsaved change.
        /// </summary>
        private void txt_cur_price_TextChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }

        private void txt_note_TextChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }

        private void txt_bil_no_TextChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }

        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            HAS_CHANGES = true;
        }

        /// <summary>
        /// Runs once: the timer disables itself first, then hooks the focus-change handlers.
        /// Because they are hooked here, focus moves made before the first tick do not reach them.
        /// For a new bill (BIL_ID == -1), focus goes to the mat_name column of the first row, after
        /// det_quntity is briefly set as the focused column.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            dgv_details.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(dgv_details_FocusedColumnChanged);
            dgv_details.FocusedRowChanged += new FocusedRowChangedEventHandler(dgv_details_FocusedRowChanged);
            if (browse_bill.BIL_ID == -1)
            {

                dgv_details.FocusedColumn = det_quntity;
                dgv_details.FocusedColumn = mat_name;
                dgv_details.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Only digits and control keys such as Backspace reach the bill number box.
        /// </summary>
        private void txt_bil_no_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if not a digit or control, block it
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pnl_material.Visible = false;
        }

        /// <summary>
        /// Enter looks the typed number up in dt_ids. If nothing matches, an open bill (BIL_ID !=
        /// -1) shows an error message and a new bill just tabs on. If a match exists, dt_ids is
        /// replaced by a copy sorted by bil_number, and the match is looked up again because the
        /// old rows belong to the replaced table. Its index becomes bs.Position and the 1-based
        /// toolbar index; a match in third place gives position 2 and shows "3".
        /// </summary>
        private void txt_bil_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The number box only accepts digits, and an empty box is ignored here.
                if (txt_bil_no.Text.Length == 0) return;
                // Parsing and reformatting the text normalises it, so "007" is searched as
                // bil_number=7.
                DataRow[] d = dt_ids.Select("bil_number=" + int.Parse(txt_bil_no.Text).ToString());
                if (d.Length == 0)
                {
                    if (browse_bill.BIL_ID != -1) Program.Message_Error(this, "لا توجد فاتورة بهذا الرقم!");
                    else SendKeys.Send("{TAB}");
                }
                else
                {
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "bil_number ASC";
                    dt_ids = dv.ToTable();
                    d = dt_ids.Select("bil_number=" + int.Parse(txt_bil_no.Text).ToString());
                    int index = dt_ids.Rows.IndexOf(d[0]);
                    bs.Position = index;
                    usc_toolbar1.txt_index.Text = (index + 1).ToString();
                    fnDisplayPosition();
                }
            }
        }

        /// <summary>
        /// The icon comes from the image collection at the index stored in cur_image, and both
        /// price columns take the currency's precision. The old rate is read before the box is
        /// overwritten. A currency id other than 0 gets its stored cur_price and an editable box;
        /// id 0 gets "1" and a disabled box. Any exception while setting the rate is ignored.
        /// </summary>
        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            int img_no = int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_image"].ToString());
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[img_no];
            int cur_id = (int)cbo_currency.EditValue;
            General.Set_Currency_Accourt(ref det_price, cur_id);
            General.Set_Currency_Accourt(ref det_single_price, cur_id);

            decimal previous_vlue;
            bool has_previous = decimal.TryParse(txt_cur_price.Text, out previous_vlue);
            HAS_CHANGES = true;
            try
            {
                txt_cur_price.Enabled = false;
                if (cur_id != 0)
                {
                    txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id.ToString())[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }
            }
            catch (Exception)
            {
            }

            // No rows are converted when setting_form is missing, when price_change is 2, or when
            // the old rate was not a number. When price_change is 1, the user is asked first.
            if (setting_form == null) return;
            if (setting_form.price_change == 2) return;
            if (!has_previous) return;
            // Only checks whether at least one row has both a material and a single price. The
            // break means grid_rows ends as 0 or 1.
            int grid_rows = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value && get_dgv_value(i, "det_single_price") != DBNull.Value)
                {
                    grid_rows++;
                    break;
                }
            }
            if (grid_rows == 0) return;
            if (setting_form.price_change == 1)
                if (!Program.Message_Quesion(this, "هل تريد تغير اسعار بنود الفاتورة")) return;

            // Moving from rate 1 to another rate divides each price by the new rate, or multiplies
            // by it when cur_div is set. Example: 3000 at rate 1500 gives 2, rounded to
            // cur_accourt decimals.
            if (previous_vlue == 1 && decimal.Parse(txt_cur_price.Text) != 1)
            {
                decimal currency = decimal.Parse(txt_cur_price.Text);
                if ((bool)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_div"]) currency = 1 / currency;

                for (int k = 0; k < dgv_details.RowCount; k++)
                {
                    if (get_dgv_value(k, "mat_id") != DBNull.Value && get_dgv_value(k, "det_single_price") != DBNull.Value)
                    {
                        decimal sub_value = decimal.Parse(get_dgv_value(k, "det_single_price").ToString());
                        sub_value = sub_value / currency;
                        sub_value = Math.Round(sub_value, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);

                        dgv_SetValue(k, "det_single_price", sub_value);
                        decimal price = get_dgv_value_decimal(k, "det_single_price");
                        decimal discount = get_dgv_value_decimal(k, "det_discount");
                        decimal extra = get_dgv_value_decimal(k, "det_extra");
                        // Net is the price less the discount percent plus the extra percent: a
                        // price of 100 with discount 10 and extra 5 gives 95. With quantity 3,
                        // det_price becomes 285.
                        decimal net_price = price - ((price * discount) / 100) + ((price * extra) / 100);
                        net_price = Math.Round(net_price, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);
                        dgv_SetValue(k, "det_net", net_price);
                        decimal quantity = get_dgv_value_decimal(k, "det_quntity");
                        dgv_SetValue(k, "det_price", quantity * net_price);
                    }
                }
            }
            else if (previous_vlue != 1 && decimal.Parse(txt_cur_price.Text) == 1)
            {
                // Moving back to rate 1 multiplies each price by the old rate, inverted first when
                // the currency whose id is in cbo_currency.Tag has cur_div set. Example: 2 at rate
                // 1500 gives 3000. In this branch the net price is stored unrounded, and only the
                // line total is rounded.
                if ((bool)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.Tag)[0]["cur_div"]) previous_vlue = 1 / previous_vlue;

                for (int k = 0; k < dgv_details.RowCount; k++)
                {
                    if (get_dgv_value(k, "mat_id") != DBNull.Value && get_dgv_value(k, "det_single_price") != DBNull.Value)
                    {
                        decimal sub_value = decimal.Parse(get_dgv_value(k, "det_single_price").ToString());
                        sub_value = sub_value * previous_vlue;
                        sub_value = Math.Round(sub_value, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);


                        dgv_SetValue(k, "det_single_price", sub_value);
                        decimal price = get_dgv_value_decimal(k, "det_single_price");
                        decimal discount = get_dgv_value_decimal(k, "det_discount");
                        decimal extra = get_dgv_value_decimal(k, "det_extra");
                        decimal net_price = price - ((price * discount) / 100) + ((price * extra) / 100);
                        dgv_SetValue(k, "det_net", net_price);
                        decimal quantity = get_dgv_value_decimal(k, "det_quntity");
                        dgv_SetValue(k, "det_price", Math.Round(quantity * net_price, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
                    }
                }
            }
            else
            {
                // Every other case scales each price by old rate divided by new rate, with each
                // rate inverted when its own cur_div flag is set. Example: 2 with old rate 1500
                // and new rate 3.75 gives 800. When both rates are 1, prices change only by
                // rounding.
                if ((bool)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.Tag)[0]["cur_div"]) previous_vlue = 1 / previous_vlue;

                decimal p_value = decimal.Parse(txt_cur_price.Text);
                if ((bool)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_div"]) p_value = 1 / p_value;
                for (int k = 0; k < dgv_details.RowCount; k++)
                {
                    if (get_dgv_value(k, "mat_id") != DBNull.Value && get_dgv_value(k, "det_single_price") != DBNull.Value)
                    {
                        decimal sub_value = decimal.Parse(get_dgv_value(k, "det_single_price").ToString());
                        sub_value = Math.Round(sub_value * previous_vlue / p_value, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);

                        dgv_SetValue(k, "det_single_price", sub_value);
                        decimal price = get_dgv_value_decimal(k, "det_single_price");
                        decimal discount = get_dgv_value_decimal(k, "det_discount");
                        decimal extra = get_dgv_value_decimal(k, "det_extra");
                        decimal net_price = price - ((price * discount) / 100) + ((price * extra) / 100);
                        dgv_SetValue(k, "det_net", net_price);
                        decimal quantity = get_dgv_value_decimal(k, "det_quntity");
                        dgv_SetValue(k, "det_price", Math.Round(quantity * net_price, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
                    }
                }
            }
            // Recomputes the bill total and shows it formatted for the selected currency.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }

        /// <summary>
        /// The rate box accepts digits, control keys and the period. Nothing here limits how many
        /// periods are typed.
        /// </summary>
        private void txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if not a digit or control or . , block it
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// balance_option must hold at least three comma-separated booleans, or bool.Parse and the
        /// array index throw. In order, the three flags add materials whose balance is null, zero
        /// or negative to those with a positive balance. Example: "true,false,true" gives the
        /// filter (mat_balance&gt;0) OR ( (mat_balance is null) or  (mat_balance &lt;0)).
        /// </summary>
        public void Fill_Dgv_Material()
        {
            if (DAL_GENERAL.dt_material == null) return;
            DataRow[] d;
            string txt = "";
            string[] balance = setting_form.balance_option.Split(',');
            if (bool.Parse(balance[0]) || bool.Parse(balance[1]) || bool.Parse(balance[2]))
            {
                if (bool.Parse(balance[0])) txt = " (mat_balance is null)";
                if (bool.Parse(balance[1]))
                {
                    if (txt.Length > 0) txt += " or ";
                    txt += " (mat_balance = 0)";
                }
                if (bool.Parse(balance[2]))
                {
                    if (txt.Length > 0) txt += " or ";
                    txt += " (mat_balance <0)";
                }
            }

            // With no flag set, or when the filter matches nothing, the whole table is shown,
            // unfiltered and unsorted. Filtered rows are sorted by mat_full_name, or by mat_name
            // when material_name_type is 1. The grid always receives its own copy.
            DataTable dt = new DataTable();
            if (txt.Length > 0)
            {
                txt = "(mat_balance>0) OR (" + txt + ")";
                string sort = " mat_full_name";
                if (DAL_GENERAL.current_settings.material_name_type == 1) sort = "mat_name";
                d = DAL_GENERAL.dt_material.Copy().Select(txt, sort);
                if (d.Length == 0) dt = DAL_GENERAL.dt_material.Copy();
                else dt = d.CopyToDataTable();
            }
            else dt = DAL_GENERAL.dt_material.Copy();
            grd_material.DataSource = dt.Copy();
        }

        /// <summary>
        /// Backspace puts focus back in the search box and resends the key, so the deletion edits
        /// the search text. Space toggles selection of the focused row and steps down after
        /// selecting, except on the last row. Enter adds materials at the focused details row and
        /// then clears the search text.
        /// </summary>
        private void dgv_materials_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                SendKeys.Send("{BACKSPACE}");
            }
            else
            {
                if (dgv_materials.FocusedRowHandle < 0) return;
                if (e.KeyCode == Keys.Return)
                {
                    int no;
                    int handle = dgv_details.FocusedRowHandle;
                    int[] row_handles = dgv_materials.GetSelectedRows();
                    // With no rows selected, the focused material alone is added with its default
                    // unit, and the selection loop that follows runs zero times.
                    if (row_handles.Length == 0 && dgv_materials.FocusedRowHandle > -1)
                    {
                        int id = int.Parse(dgv_materials.GetFocusedRowCellValue("mat_id").ToString());
                        MATERIAL material = DAL_MATERIAL.Material_Get(id: id, no: out no);
                        Item_Add(handle, material, material.mat_unit_default);
                        handle++;
                    }

                    // Selected materials are handled from the last selected handle to the first.
                    // The target handle rises by one after each added item.
                    for (int i = row_handles.Length - 1; i >= 0; i--)
                    {
                        int id = int.Parse(dgv_materials.GetRowCellValue(row_handles[i], "mat_id").ToString());
                        MATERIAL material = DAL_MATERIAL.Material_Get(id: id, no: out no);
                        Item_Add(handle, material, material.mat_unit_default);
                        handle++;
                    }

                    // When after_enter is off, focus returns to the details grid and Tab moves it
                    // along. Otherwise, unless go_back is set or focus is on the last row, focus
                    // jumps down past the added rows and opens the material name editor. For
                    // example, 3 selected rows with focus on row 4 move focus to row 7.
                    if (!DAL_GENERAL.current_settings.after_enter)
                    {
                        dgv_details.Focus();
                        SendKeys.Send("{TAB}");
                    }
                    else if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                    {
                        int add_index = row_handles.Length;
                        if (row_handles.Length == 0) add_index = 1;
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + add_index;
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.ShowEditor();
                    }
                    txt_search.Text = "";
                }
                else if (e.KeyCode == Keys.Space)
                {
                    dgv_materials.FocusedColumn = mat_name;
                    if (dgv_materials.IsRowSelected(dgv_materials.FocusedRowHandle)) dgv_materials.UnselectRow(dgv_materials.FocusedRowHandle);
                    else
                    {
                        dgv_materials.SelectRow(dgv_materials.FocusedRowHandle);
                        if (dgv_materials.FocusedRowHandle < dgv_materials.RowCount - 1) dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle + 1;
                    }
                }
            }
        }

        /// <summary>
        /// A double-click follows the Enter path. The null sender does no harm because the handler
        /// never reads it.
        /// </summary>
        private void dgv_materials_DoubleClick(object sender, EventArgs e)
        {
            var arg = new KeyEventArgs(Keys.Return);
            dgv_materials_KeyDown(null, arg);
        }
    }
}
