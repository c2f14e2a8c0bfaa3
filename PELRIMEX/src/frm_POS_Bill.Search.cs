/*
 * Handles item entry and repricing on a point-of-sale bill. Keystrokes in the search box either
 * add a material as a bill row, found by barcode or code, or drive a floating picker panel whose
 * grid is filtered as the user types. KeyPress decides when that panel appears, TextChanged
 * filters and resizes it, and KeyDown uses its selection through the picker's double-click
 * handler. Changing the currency converts the existing line prices between a rate of 1 and a rate
 * above 1, then recomputes net, line totals and the bill total. Double-clicking a unit or name
 * cell switches a line between the material's two units, reprices it and recomputes net, line
 * price and per-unit cost.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Enter with an empty box moves to the next detail row. Enter with the picker showing rows
        /// takes the picker's choice. Any other Enter tries a barcode lookup first and then a code
        /// lookup. Arrow keys move through the picker or the detail grid, Left and Right at the
        /// text edges hand caret movement to the grid, and Delete on an empty box removes the
        /// focused row.
        /// </summary>
        private void txt_search_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Captured before anything is inserted, so it is the position every Item_Add call in
            // this handler starts from; the multi-match loop advances it after each added item.
            int RowHandle = dgv_details.FocusedRowHandle;
            // Whichever lookup branch runs reassigns item; the not-found check after the branches
            // reads its mat_id.
            MODEL.MATERIAL item = new MODEL.MATERIAL();
            //Enter
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // An empty Enter only advances the focused detail row; on the last row the focus
                // stays where it is.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                    {
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                        return;
                    }
                }
                else if (pnl_material.Visible && dgv_materials.RowCount > 0)
                {
                    // The picker grid's double-click handler is called with null sender and args,
                    // so it must work without them.
                    dgv_materials_DoubleClick(null, null);
                    return;
                }
                else
                {
                    int n = 0;
                    // The typed text is wrapped in commas before the barcode check, e.g. "123" is
                    // passed as ",123,"; the chooser dialog below receives the same wrapped
                    // string.
                    DataTable dt_barcode = DAL.DAL_MATERIAL.MATERIAL_BARCODE_CHECK("," + txt_search.Text + ",");


                    if (dt_barcode.Rows.Count > 0)
                    {
                        // Several materials match the code, so a chooser dialog opens with a
                        // warning sound; it returns the picked ids in med_ids as comma-separated
                        // text, and an empty result returns with the search text left unchanged.
                        if (dt_barcode.Rows.Count > 1)
                        {
                            frm_Medicin_Samemedcode frm_medicin_samemedcode = new frm_Medicin_Samemedcode("," + txt_search.Text + ",", true);
                            System.Media.SystemSounds.Exclamation.Play();

                            frm_medicin_samemedcode.ShowDialog();
                            if (frm_medicin_samemedcode.med_ids.Length > 0)
                            {
                                string[] cc = frm_medicin_samemedcode.med_ids.Split(',');
                                for (int i = 0; i < cc.Length; i++)
                                {

                                    // Each picked id is fetched by id. The unit argument is 0 when
                                    // the typed text occurs inside mat_code and 1 when the
                                    // material was matched only by the barcode check.
                                    item = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(cc[i]), out n);
                                    if (item.mat_code.Contains(txt_search.Text))
                                        Item_Add(RowHandle, item, 0);
                                    else
                                        Item_Add(RowHandle, item, 1);
                                    // Moves the insertion point so the next picked material lands
                                    // in the row after this one.
                                    RowHandle++;

                                }
                            }
                            else
                                return;

                            // With after_enter off, focus goes to the grid and a TAB keystroke
                            // moves to the next cell. With it on, the next row's mat_name editor
                            // opens, unless go_back is set or the grid is on its last row.
                            if (!DAL.DAL_GENERAL.current_settings.after_enter)
                            {
                                dgv_details.Focus();
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            }
                            else
                            {
                                if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                                {
                                    dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                    dgv_details.FocusedColumn = mat_name;
                                    dgv_details.ShowEditor();
                                }
                            }
                            // The search text is cleared only after items were added, so a
                            // cancelled chooser keeps it.
                            txt_search.Text = "";
                        }
                        else
                        {
                            // A single match: the first column of the result row holds the
                            // material id and is cast straight to int.
                            item = DAL.DAL_MATERIAL.Material_Get(null, null, (int)dt_barcode.Rows[0][0], out n);
                            if (item.mat_code.Contains(txt_search.Text))
                                Item_Add(RowHandle, item, 0);
                            else
                                Item_Add(RowHandle, item, 1);
                            if (!DAL.DAL_GENERAL.current_settings.after_enter)
                            {
                                dgv_details.Focus();
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            }
                            else
                            {
                                if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                                {
                                    dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                    dgv_details.FocusedColumn = mat_name;
                                    dgv_details.ShowEditor();
                                }
                            }
                            txt_search.Text = "";
                        }
                    }
                    else
                    {
                        // No barcode match, so the text is looked up as a material code; a mat_id
                        // of -1 means not found. The row uses the material's default unit, and
                        // this path always advances to the next row, whatever the after_enter
                        // setting.
                        item = DAL.DAL_MATERIAL.Material_Get(null, (txt_search.Text), null, out n);
                        if (item.mat_id != -1)
                        {

                            Item_Add(RowHandle, item, item.mat_unit_default);
                            if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                            {
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                                dgv_details.FocusedColumn = mat_name;
                                dgv_details.ShowEditor();
                            }
                            txt_search.Text = "";
                        }
                    }
                    // Reached after every lookup path; a not-found item shows an error and selects
                    // the whole search text so the next keystrokes replace it.
                    if (item.mat_id == -1)
                    {
                        Program.Message_Error_POS(this, "المادة غير موجودة");
                        txt_search.Select(0, txt_search.Text.Length);
                    }

                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                // TextChanged has already highlighted row 0, so Down moves to row 1 when there are
                // at least two rows, stays on row 0 for a single row, and then hands keyboard
                // focus to the picker.
                if (pnl_material.Visible)
                {
                    dgv_materials.ClearSelection();
                    if (dgv_materials.RowCount > 1)
                    {
                        dgv_materials.SelectRow(1);
                        dgv_materials.FocusedRowHandle = 1;
                    }
                    else if (dgv_materials.RowCount > 0)
                    {
                        dgv_materials.SelectRow(0);
                        dgv_materials.FocusedRowHandle = 0;
                    }
                    dgv_materials.Focus();

                }
                else
                {
                    // Without the picker, Down just advances the detail grid's focused row.
                    dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Up && pnl_material.Visible)
            {
                // Up steps the picker selection back one row from the current focus, and only when
                // the picker holds more than one row.
                if (dgv_materials.RowCount > 1)
                {
                    dgv_materials.ClearSelection();
                    dgv_materials.SelectRow(dgv_materials.FocusedRowHandle - 1);
                    dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle - 1;
                }
                dgv_materials.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Up && RowHandle > 0)
            {
                // Up without the picker moves to the previous detail row on the mat_name column;
                // it is skipped on the first row.
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = RowHandle - 1;
                dgv_details.FocusedColumn = mat_name;
            }
            else if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                // Left with the caret at the end of the text leaves the box and sends Left to the
                // grid, so the arrow keeps moving across cells.
                dgv_details.ClearSelection();
                dgv_details.Focus();
                System.Windows.Forms.SendKeys.Send("{Left}");
            }
            else if ((e.KeyCode == Keys.Right) && (txt_search.SelectionStart == 0) && mat_name.VisibleIndex != 0)
            {
                // Right with the caret at the start of the text does the same toward the other
                // side, unless mat_name is already the first visible column.
                dgv_details.ClearSelection();
                dgv_details.Focus();
                System.Windows.Forms.SendKeys.Send("{Right}");
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the focused detail row only when the box is empty, then hides the
                // box and returns focus to the grid.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                    txt_search.Visible = false;
                    dgv_details.Focus();
                }
                return;
            }
        }
        /// <summary>
        /// Digits and '-' never open the picker, so numeric input such as barcodes is typed without
        /// filtering. Enter is marked handled so the box does not process it as a character. Any
        /// other character opens the panel.
        /// </summary>
        private void txt_search_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('-') || (e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3') || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') || e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9')))
            {
                return;
            }
            else if (e.KeyChar.Equals('\r'))
            {
                e.Handled = true;
                return;
            }
            else
            {
                // Places the panel just under the search box with the two right edges aligned.
                // E.g. box X=500 and width 200 with a panel width of 400 gives X=300, so both
                // right edges sit at 700.
                pnl_material.Location = new System.Drawing.Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                pnl_material.Visible = true;
            }
        }
        /// <summary>
        /// Filtering runs only while the picker is visible, so text typed before the panel opens is
        /// never filtered.
        /// </summary>
        private void txt_search_TextChanged(object sender, System.EventArgs e)
        {
            if (!pnl_material.Visible)
                return;
            // The text is wrapped in double quotes so the grid's find filter treats it as one
            // phrase rather than separate words.
            dgv_materials.ApplyFindFilter("\"" + txt_search.Text + "\"");
            // Clears the previous multi-selection and highlights the top match, which is what
            // Enter or Down works from next.
            selected_rows.Clear();
            dgv_materials.ClearSelection();
            dgv_materials.FocusedRowHandle = 0;
            dgv_materials.SelectRow(0);
            // The panel height follows the match count: no rows gives 70, fewer than 10 gives 40
            // plus 25 per row (4 rows give 140), and 10 or more stretch it to 29 pixels above the
            // form's bottom edge.
            if (dgv_materials.RowCount == 0)
                pnl_material.Height = 70;
            else if (dgv_materials.RowCount < 10)
                pnl_material.Height = 40 + dgv_materials.RowCount * 25;
            else
                pnl_material.Height = this.Height - pnl_material.Location.Y - 29;

        }
        /// <summary>
        /// The old rate is read from txt_cur_price before anything changes, because the repricing
        /// below converts from it.
        /// </summary>
        private void cbo_currency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            decimal curnet_price;
            bool has_curnet_price = decimal.TryParse(txt_cur_price.Text, out curnet_price);
            try
            {
                // Applies the new currency's decimal count to the price columns and the calc
                // editor mask, e.g. a cur_accourt of 2 gives "f2". Currency id 0 fixes the rate at
                // "1" and keeps it disabled; other currencies load their cur_price as an editable
                // rate. Any error here is swallowed.
                txt_cur_price.Enabled = false;
                int cur_id = (int)cbo_currency.EditValue;
                General.Set_Currency_Accourt(ref det_price, (int)cbo_currency.EditValue);
                General.Set_Currency_Accourt(ref det_single_price, (int)cbo_currency.EditValue);
                repositoryItemCalcEdit2.EditMask = "f" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_accourt"];
                if (cur_id != 0)
                {
                    txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(decimal.Parse(DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_price"].ToString()));
                    txt_cur_price.Enabled = true;
                }
                else
                {
                    txt_cur_price.Text = "1";
                }

            }
            catch (Exception ee) { }
            // No repricing happens unless the old rate text was numeric.
            if (!has_curnet_price) return;
            // Going from a rate of 1 to a rate above 1 divides each single price by the new rate,
            // e.g. 15000 at a rate of 1500 becomes 10, rounded to the currency's decimals. Other
            // rate pairs leave prices untouched.
            if (curnet_price == 1 && decimal.Parse(txt_cur_price.Text) > 1)
            {
                // This first pass only checks whether any row has both a material and a single
                // price; if none does, the user is not asked.
                int count = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value && get_dgv_value(i, "det_single_price") != DBNull.Value)
                    {
                        count++;
                        break;
                    }
                }
                if (count == 0)
                    return;
                // If the user declines, the currency and rate stay changed while the line prices
                // keep their old values.
                if (!Program.Message_Quesion(this, "هل تريد تغير اسعار بنود الفاتورة"))
                    return;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value && get_dgv_value(i, "det_single_price") != DBNull.Value)
                    {
                        decimal single_price_new_cur = decimal.Parse(get_dgv_value(i, "det_single_price").ToString()) / decimal.Parse(txt_cur_price.Text);
                        dgv_SetValue(i, "det_single_price", Math.Round(single_price_new_cur, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue.ToString())[0]["cur_accourt"]));

                        ////====Calclulate new net
                        decimal det_single_price_p = get_dgv_value_decimal(i, "det_single_price");
                        decimal det_discount_p = get_dgv_value_decimal(i, "det_discount");
                        decimal det_extra_p = get_dgv_value_decimal(i, "det_extra");
                        // Net is the single price minus the discount percent plus the extra
                        // percent, e.g. 10 with a 5% discount and a 2% extra gives 10 - 0.5 + 0.2
                        // = 9.7, and the line price is quantity times net.
                        decimal new_net = Math.Round(det_single_price_p - det_single_price_p * det_discount_p / 100 + det_single_price_p * det_extra_p / 100, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue.ToString())[0]["cur_accourt"]);
                        dgv_SetValue(i, "det_net", new_net);
                        decimal quantity = get_dgv_value_decimal(i, "det_quntity");
                        dgv_SetValue(i, "det_price", quantity * new_net);
                    }
                }
                // Recomputes the bill total once all rows are converted; its return value is not
                // used here.
                Calculate_Bill_Total();
            }
            else if (curnet_price > 1 && decimal.Parse(txt_cur_price.Text) == 1)
            {
                int count = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value && get_dgv_value(i, "det_single_price") != DBNull.Value)
                    {
                        count++;
                        break;
                    }
                }
                if (count == 0)
                    return;
                if (!Program.Message_Quesion(this, "هل تريد تغير اسعار بنود الفاتورة"))
                    return;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value && get_dgv_value(i, "det_single_price") != DBNull.Value)
                    {
                        decimal single_price_new_cur = decimal.Parse(get_dgv_value(i, "det_single_price").ToString()) * curnet_price;
                        dgv_SetValue(i, "det_single_price", Math.Round(single_price_new_cur, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue.ToString())[0]["cur_accourt"]));
                        ////====Calclulate new net
                        decimal det_single_price_p = get_dgv_value_decimal(i, "det_single_price");
                        decimal det_discount_p = get_dgv_value_decimal(i, "det_discount");
                        decimal det_extra_p = get_dgv_value_decimal(i, "det_extra");
                        decimal new_net = det_single_price_p - det_single_price_p * det_discount_p / 100 + det_single_price_p * det_extra_p / 100;
                        dgv_SetValue(i, "det_net", new_net);
                        decimal quantity = get_dgv_value_decimal(i, "det_quntity");
                        dgv_SetValue(i, "det_price", Math.Round(quantity * new_net, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue.ToString())[0]["cur_accourt"]));
                    }
                }
                Calculate_Bill_Total();
            }
        }
        /// <summary>
        /// Only acts on the unit or name cell of a row that holds a material.
        /// </summary>
        private void grd_details_DoubleClick(object sender, System.EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
            {
                return;
            }
            else
            {
                if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                    return;
                if (dgv_details.FocusedColumn.Name.Equals("det_unit") || dgv_details.FocusedColumn.Name.Equals("mat_name"))
                {
                    int n = 0;
                    int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                    var item = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out n);
                    // A second-unit factor of 1 is rejected with an error message and the line is
                    // left unchanged.
                    if (item.mat_unit2_num == 1)
                    {
                        Program.Message_Error_POS(this, "لا توجد واحدة ثانية للمادة");
                    }
                    else
                    {
                        // A det_num of 1 means the line is in its first unit, so it switches to
                        // mat_unit2 with its factor and price index 1; any other factor switches
                        // back to mat_unit with factor 1 and index 0.
                        if (double.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_num").ToString()) == 1)
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", item.mat_unit2);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", item.mat_unit2_num);
                            var single_price = DAL.DAL_MATERIAL.MATERIAL_Prices_Get_POS(item, 1, (int)cbo_currency.EditValue, decimal.Parse(txt_cur_price.Text), setting_form.price_type);
                            // When the currency's cur_price is above 100, prices of 3 or more are
                            // rounded on their integer part. If its last digit is under 3, that
                            // digit is removed and the price floored: 12341.6 becomes 12340.
                            // Otherwise the price goes up to a multiple of 5: 12347.2 gives
                            // floor(12351.2/5)*5 = 12350.
                            if (single_price != null && (decimal)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue.ToString())[0]["cur_price"] > 100)
                            {
                                if (single_price>=3)
                            {
                                int x = (int)single_price.Value % 10;
                                if(x<3)
                                {
                                    single_price = single_price - x;
                                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", Math.Floor((decimal)single_price));
                                }
                                else 
                                {
                                    long v=5;
                                    decimal up =Math.Floor((decimal)(single_price + (v-1))/v) *v;
                                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", up);
                                }
                            
                            }
                            else dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", single_price);
                            }
                            else dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", single_price);
                        }
                        else
                        {
                            // Back to the first unit with factor 1 and price index 0, rounded by
                            // the same rules as above.
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", item.mat_unit);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", 1);
                            var single_price = DAL.DAL_MATERIAL.MATERIAL_Prices_Get_POS(item, 0, (int)cbo_currency.EditValue, decimal.Parse(txt_cur_price.Text), setting_form.price_type);
                            if (single_price != null && (decimal)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue.ToString())[0]["cur_price"] > 100)
                            {
                                if (single_price>=3)
                            {
                                int x = (int)single_price.Value % 10;
                                if(x<3)
                                {
                                    single_price = single_price - x;
                                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", Math.Floor((decimal)single_price));
                                }
                                else 
                                {
                                    long v=5;
                                    decimal up =Math.Floor((decimal)(single_price + (v-1))/v) *v;
                                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", up);
                                }
                            
                            }
                            else dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", single_price);
                            }
                            else dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", single_price);
                        }
                        // Recomputes net the same way as the currency change, rounds the line
                        // price to 2 decimals and writes the formatted bill total to
                        // lbl_bill_ammount. If any value fails to convert, the line's quantity,
                        // prices, discount, extra and bonus are all zeroed.
                        try
                        {
                            decimal det_quntity_p = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity"));
                            decimal det_single_price_p = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_single_price"));
                            decimal det_discount_p = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_discount"));
                            decimal det_extra_p = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_extra"));
                            decimal new_net = det_single_price_p - det_single_price_p * det_discount_p / 100 + det_single_price_p * det_extra_p / 100;
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", new_net);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", Math.Round(det_quntity_p * new_net, 2));
                            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                        }
                        catch (Exception ex)
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_quntity", 0);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", 0);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_discount", 0);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_extra", 0);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_bouns", 0);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", 0);
                        }
                        try
                        {
                            // Cost spreads the bill-level discount or extra over lines by each
                            // line's share of the bill amount, which is parsed back from the label
                            // set above. The result is divided by quantity plus bonus, e.g. price
                            // 100 on a bill of 1000 with an extra of 50 gives 105, and 10 plus 2
                            // bonus units gives 8.75.
                            decimal det_price_pp = get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_price");
                            decimal det_quntity_p = get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_quntity") + get_dgv_value_decimal(dgv_details.FocusedRowHandle, "det_bouns");
                            decimal bill_ammount_p = decimal.Parse(lbl_bill_ammount.Text);
                            decimal discount = 0, extra = 0;
                            // txt_discount holds either a discount or an extra, depending on its
                            // Tag.
                            if (txt_discount.Tag.ToString() == "discount")
                                discount = decimal.Parse(txt_discount.Text);
                            else
                                extra = decimal.Parse(txt_discount.Text);

                            decimal cost = det_price_pp + (extra > 0 ? (det_price_pp * extra / bill_ammount_p) : 0) - (discount > 0 ? (det_price_pp * discount / bill_ammount_p) : 0);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", Math.Round(cost / det_quntity_p, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
                        }
                        catch (Exception ex)
                        {
                            // A failed parse or a division by zero, such as zero quantity plus
                            // bonus, leaves det_cost empty.
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", null);
                        }
                    }
                }

            }
        }
    }
}
