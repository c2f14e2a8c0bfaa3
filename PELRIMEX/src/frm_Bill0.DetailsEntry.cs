/*
 * Handles keyboard and mouse entry of bill detail rows. A search box resolves typed barcodes or
 * codes to materials and inserts them into the details grid through Item_Add, and a popup
 * materials list filters as the user types. A double-click or Space toggles a row's unit, and a
 * cell-change handler recomputes dependent columns and the bill total label. The handlers share
 * pnl_material visibility, selected_rows and the go_back, set_value and isUndoRedoOperation flags.
 * KeyPress opens the popup on non-numeric input; TextChanged filters the popup only while it is
 * open; KeyDown on Enter picks from the popup when it is open, otherwise looks the text up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DAL;
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;
using System.Data;
using System.Linq;
using Application = System.Windows.Forms.Application;
using CheckBox = Guna.UI2.WinForms.Guna2CheckBox;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using MODEL;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Net.Http;
using Newtonsoft.Json;
using Google.Apis.Drive.v3;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;



namespace PELRIMEX
{
    public partial class frm_Bill0 : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Routes keys pressed in the search box. Enter inserts the matching material or materials
        /// at the focused row. Arrow keys move between the popup list and the details grid. Delete
        /// removes the focused row when the box is empty.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Captures the focused row before anything is inserted; it is the insert position and
            // is advanced once per material when several are added.
            int h = dgv_details.FocusedRowHandle;
            if (e.KeyCode == Keys.Return)
            {
               
                // An empty Enter acts as "next row": the focused grid row moves down by one unless
                // it is already the last.
                if (txt_search.Text.Trim().Length == 0)
                {
                    dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if(dgv_details.FocusedRowHandle < dgv_details.RowCount-1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;

                }
                else
                {
                    // When the popup is open and has matches, Enter picks the popup's focused
                    // material through the same path as a double-click, instead of doing a barcode
                    // lookup.
                    if (pnl_material.Visible && dgv_materials.RowCount > 0)
                    {
                        dgv_materials_DoubleClick(null, null);
                    }
                    else
                    {

                        int rowCount;

                        MODEL.MATERIAL mm = new MATERIAL();

                        // The text is wrapped in commas before the barcode check. For example,
                        // "123" is sent as ",123,".
                        DataTable dtt = DAL_MATERIAL.MATERIAL_BARCODE_CHECK("," + txt_search.Text + ",");
                        if (dtt.Rows.Count > 0)
                        {
                            // When more than one material shares the barcode, a chooser dialog
                            // returns the picked ids as a comma-separated med_ids string. An empty
                            // string means nothing was chosen and nothing is inserted.
                            if (dtt.Rows.Count > 1)
                            {
                                frm_Medicin_Samemedcode frm = new frm_Medicin_Samemedcode("," + txt_search.Text + ",",false);
                                System.Media.SystemSounds.Exclamation.Play();
                                frm.ShowDialog();
                                if (frm.med_ids.Length > 0)
                                {
                                    string[] medids = frm.med_ids.Split(',');
                                    for (int i = 0; i < medids.Length; i++)
                                    {
                                        mm = DAL_MATERIAL.Material_Get(null, null, int.Parse(medids[i]), out rowCount);
                                        // Item_Add gets 0 when the material's code contains the
                                        // typed text and 1 otherwise. The same rule is used for
                                        // the single-match case below.
                                        if (mm.mat_code.Contains(txt_search.Text))
                                            Item_Add(h, mm, 0);
                                        else
                                            Item_Add(h, mm, 1);
                                        h += 1;

                                    }
                                    // With after_enter off, focus goes to the grid and a Tab moves
                                    // to the next cell. With after_enter on, unless go_back is
                                    // set, the focused row jumps past all inserted rows and the
                                    // mat_name editor opens. For example, three picked ids advance
                                    // the row by 3.
                                    if (!DAL_GENERAL.current_settings.after_enter)
                                    {
                                        dgv_details.Focus();
                                        SendKeys.Send("{TAB}");
                                    }
                                    else
                                    {
                                        if (!go_back)
                                        {
                                            if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                                            {
                                                dgv_details.FocusedRowHandle += medids.Length;
                                                dgv_details.FocusedColumn = mat_name;
                                                dgv_details.ShowEditor();
                                            }
                                        }
                                    }
                                    txt_search.Text = "";
                                }
                            }
                            else
                            {
                                // A single barcode match is loaded by the id in the first column
                                // of the result and inserted at the captured row.
                                mm = DAL_MATERIAL.Material_Get(null, null, (int)dtt.Rows[0][0], out rowCount);
                                if (mm.mat_code.Contains(txt_search.Text))
                                    Item_Add(h, mm, 0);
                                else
                                    Item_Add(h, mm, 1);
                                if (!DAL_GENERAL.current_settings.after_enter)
                                {
                                    dgv_details.Focus();
                                    SendKeys.Send("{TAB}");
                                }
                                else
                                {
                                    if (!go_back)
                                    {
                                        if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                                        {
                                            // This is the single-match counterpart of the
                                            // multi-insert advance, so it moves by exactly one
                                            // row.
                                            dgv_details.FocusedRowHandle += 1;
                                            dgv_details.FocusedColumn = mat_name;
                                            dgv_details.ShowEditor();
                                        }
                                    }
                                }
                                txt_search.Text = "";
                            }
                        }
                        else
                        {
                            // No barcode match falls back to a lookup by the typed code. A mat_id
                            // of -1 is how the code detects that nothing was found, and on success
                            // the material's default unit is used.
                            mm = DAL_MATERIAL.Material_Get(null, txt_search.Text, null, out rowCount);
                            if (mm.mat_id != -1)
                            {
                                Item_Add(h, mm, mm.mat_unit_default);
                                if (!go_back)
                                {
                                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                                    {
                                        // After a code match the cursor stays on the same row and
                                        // opens the quantity editor, rather than moving to the
                                        // next row as the barcode paths do.
                                        dgv_details.FocusedColumn = det_quntity;
                                        dgv_details.ShowEditor();
                                    }
                                }
                                txt_search.Text = "";
                            }

                        }
                        // When nothing was found, the user is offered the material form,
                        // pre-filled with the typed text as the new code.
                        if (mm.mat_id == -1)
                        {
                            if (Program.Message_Quesion(this, " المادة غير موجودة هل تريد اضافتها"))
                            {
                                frm_Medicin frm = new frm_Medicin(DAL_GENERAL.dt_material.Copy(), -1, null);
                                frm.code_new = txt_search.Text;
                                frm.ShowDialog();
                            }
                        }
                    }

                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // The popup's first row is already selected by TextChanged, so Down moves to the
                // second row when there is one. With a single row it selects that row.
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
            else if (e.KeyCode == Keys.Up)
            {
                // With the popup open, Up moves one row up in the list. With the popup closed, Up
                // opens the mat_name editor on the grid row above the captured one, if there is
                // one.
                if (pnl_material.Visible)
                {
                    if (dgv_materials.RowCount > 1)
                    {
                        dgv_materials.ClearSelection();
                        dgv_materials.SelectRow(dgv_materials.FocusedRowHandle - 1);
                        dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle - 1;
                    }
                    dgv_materials.Focus();
                }
                else
                {
                    if (h > 0)
                    {
                        dgv_details.ClearSelection();
                        dgv_details.FocusedRowHandle = h - 1;
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.ShowEditor();
                    }
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Left only leaves the box when the caret is at the end of the text. It hands
                // focus to the grid and replays the key there, so the grid moves one cell left.
                if (txt_search.SelectionStart == txt_search.Text.Length)
                {
                    dgv_details.ClearSelection();
                    dgv_details.Focus();
                    SendKeys.Send("{Left}");
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                // Right leaves the box only when the caret is at the start and mat_name is not the
                // first visible column. The key is replayed in the grid so it moves one cell
                // right.
                if(txt_search.SelectionStart == 0 && mat_name.VisibleIndex != 0)
                {
                    dgv_details.ClearSelection();
                    dgv_details.ShowEditor();
                    dgv_details.Focus();
                    SendKeys.Send("{Right}");
                    
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                    // Delete removes the focused row only when the search box is empty, so
                    // deleting characters in typed text never removes a row.
                    if (txt_search.Text.Trim().Length == 0)
                    {
                        dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                        txt_search.Visible = false;
                        dgv_details.Focus();
                    }
            }
        }
        /// <summary>
        /// Decides whether typing opens the popup list. Digits and '-' pass straight through
        /// without opening it, so numeric codes and barcodes can be typed and looked up on Enter.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3') || e.KeyChar.Equals('4') ||
                e.KeyChar.Equals('5') || e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9') || 
                e.KeyChar.Equals('-')) 
                return;
            // Enter is marked handled so the text box does no default processing for it. The
            // lookup itself happens in KeyDown.
            if (e.KeyChar.Equals(char.Parse("\r")))
            {
                 e.Handled = true;
            }
            else
            {

                // Right-aligns the popup under the search box. For example, with the box at X=400
                // and width 200 and a panel width of 500, the panel goes to X=100, so both right
                // edges are at 600.
                pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                pnl_material.Visible = true;
            }
        }
        /// <summary>
        /// Refilters the popup on every edit while it is open, then resets the selection to the
        /// first row so that Down and Enter in the search box start from a known row.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            if (pnl_material.Visible == false) return;
            // The text is quoted so the find filter matches it as one phrase rather than as
            // separate words.
            dgv_materials.ApplyFindFilter("\"" + txt_search.Text + "\"");
            selected_rows.Clear();
            dgv_materials.ClearSelection();
            dgv_materials.FocusedRowHandle = 0;
            dgv_materials.SelectRow(0);
            // Sizes the popup to its content. No rows gives a fixed 70. Fewer than 10 rows gives
            // 25 plus the rows' height; for example, 4 rows at RowHeight 20 give 105. Otherwise
            // the panel stretches to the form's bottom less 37.
            if (dgv_materials.RowCount == 0) pnl_material.Height = 70;
            else if (dgv_materials.RowCount < 10) pnl_material.Height = 25 + dgv_materials.RowCount * dgv_materials.RowHeight;
            else pnl_material.Height = Height - pnl_material.Location.Y - 37;
        }
        /// <summary>
        /// Toggles the focused row between the material's first and second unit, then reprices the
        /// row and refreshes the bill total. It acts only on the det_unit column of a row that
        /// holds a material. Space in the grid reaches this handler too.
        /// </summary>
        private void grd_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
            {
                int err;
                int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, mat_id, out err);
                // mat_unit2_num of 1 is treated as "no second unit", so the toggle is refused with
                // an error message.
                if (mat.mat_unit2_num == 1)
                {
                    Program.Message_Error(this, "لا توجد واحدة ثانية للمادة");
                    return;
                }
                else
                {
                    decimal cur_value = decimal.Parse(txt_cur_price.Text);
                    // det_num of 1 means the row is in the first unit. It switches to unit2,
                    // taking unit2's number and the price for unit index 1. Any other det_num
                    // switches back to the first unit with det_num 1 and unit index 0.
                    if (double.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_num").ToString()) == 1)
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", mat.mat_unit2);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", mat.mat_unit2_num);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, 1, (int)cbo_currency.EditValue, cur_value, cbo_price_type.SelectedIndex, null));

                    }
                    else
                    {
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", mat.mat_unit);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", 1);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, 0, (int)cbo_currency.EditValue, cur_value, cbo_price_type.SelectedIndex, null));
                    }


                    try
                    {
                        decimal quntity = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity"));
                        decimal price = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_single_price"));
                        decimal discount = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_discount"));
                        decimal extra = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_extra"));
                        // The line price applies the percentage discount and extra to the unit
                        // price, then multiplies by quantity and rounds to 2 places. For example,
                        // price 100 with discount 10 and extra 5 gives 95, and quantity 3 gives
                        // 285.00.
                        decimal pricep = (price - (price * discount / 100) + (price * extra / 100));
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", Math.Round(quntity * pricep, 2));
                        lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                    }
                    catch (Exception ex)
                    {
                        // If any of the four cells fails to convert, both the unit price and the
                        // line price are zeroed rather than left inconsistent with the new unit.
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", 0);
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", 0);
                    }
                }

            }
        }


        /// <summary>
        /// Reacts to every edited cell in the details grid. It resolves materials typed by number
        /// or serial, trims serials when the quantity drops, and keeps quantity, unit price and
        /// line price consistent. It also normalises dates, writes edited material prices back to
        /// the MATERIAL table and refreshes the bill total. Steps run in order, and several return
        /// early.
        /// </summary>
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Nothing runs while isUndoRedoOperation or set_value is set. Otherwise the current
            // state is saved through SaveState before this change is processed.
            if (isUndoRedoOperation || set_value) return;
            SaveState();
            string s = e.Column.Name;
            // A material number typed in the row is resolved by code. A zero rowCount means no
            // match and gives an error. A match is inserted with its default unit, and the row
            // advances unless go_back is set.
            if (e.Column.Name.ToLower().Equals("mat_number"))
            {
                if (get_dgv_value(e.RowHandle, "mat_number") == DBNull.Value) return;
                int rowCount;
                MATERIAL mat = DAL_MATERIAL.Material_Get(null, get_dgv_value(e.RowHandle, "mat_number").ToString(), null, out rowCount);

                if (rowCount != 0)
                {  
                    Item_Add(dgv_details.FocusedRowHandle, mat, mat.mat_unit_default);
                    if (!go_back)
                        if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                            dgv_details.FocusedRowHandle += 1;
                    txt_search.Text = "";
                }
                else
                {
                    Program.Message_Error(this, "لا توجد مادة بهذا الرقم!");
                }
                return;
            }

            else if (e.Column.Name.ToLower().Equals("det_serial"))
            {
                if (get_dgv_value(e.RowHandle, "det_serial") == DBNull.Value) return;
               
                // A typed serial is looked up case-insensitively in bill_details_serial, and the
                // first matching row's mat_id is the material inserted into the focused row.
                DataTable tt = DAL_GENERAL.select("select mat_id from bill_details_serial where lower(sn) = N'" + get_dgv_value(e.RowHandle, "det_serial").ToString().ToLower().Replace("'", "''") + "'");
                if (tt.Rows.Count > 0)
                {
                    int rowCount;
                    MATERIAL mm = DAL_MATERIAL.Material_Get(null, null, (int)tt.Rows[0][0], out rowCount);
                    if (rowCount != 0)
                    {
                       Item_Add(dgv_details.FocusedRowHandle, mm, mm.mat_unit_default);
                        // With go_back set, the serial, colour and motor values are appended
                        // comma-separated to the row above and cleared here, and an Up key returns
                        // focus to that row. Several serials thus collect on one line.
                        if(go_back)
                        {
                            dgv_SetValue(e.RowHandle - 1,"det_serial", get_dgv_value(e.RowHandle - 1, "det_serial").ToString() + "," + get_dgv_value(e.RowHandle, "det_serial").ToString());
                            dgv_SetValue(e.RowHandle - 1,"det_color", get_dgv_value(e.RowHandle - 1, "det_color").ToString() + "," + get_dgv_value(e.RowHandle, "det_color").ToString());
                            dgv_SetValue(e.RowHandle - 1,"det_motor", get_dgv_value(e.RowHandle - 1, "det_motor").ToString() + "," + get_dgv_value(e.RowHandle, "det_motor").ToString());
                            dgv_SetValue(dgv_details.FocusedRowHandle,"det_serial", DBNull.Value);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_color", DBNull.Value);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_motor", DBNull.Value);
                            SendKeys.Send("{UP}");
                        }
                        txt_search.Text = "";
                    }
                    return;
                   
                }

            }

            else if (s.Equals("det_quntity") && get_dgv_value(e.RowHandle, "det_serial") != DBNull.Value)
            {
                // A serialised row cannot hold more serials than its quantity. For example, with
                // serials "A,B,C" and a quantity of 2, the prompt reports 1 to remove. Confirming
                // keeps "A,B"; declining sets the quantity back to 3.
                int cnt = 0;
                if (get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                    cnt = get_dgv_value(e.RowHandle, "det_serial").ToString().Split(',').Length;
                decimal qnt;
                decimal.TryParse(get_dgv_value(e.RowHandle, "det_quntity").ToString(), out qnt);
                // The quantity is truncated to a whole number and its absolute value is used, so
                // 2.7 keeps 2 serials and -2 is treated like 2.
                int cnt2 = (int)qnt;
                if (Math.Abs(cnt2) < cnt)
                {
                    if (Program.Message_Resum(this, "سيتم الغاء الارقام التسلسلية المدخلة لهذا البند عدد " + (cnt - Math.Abs(cnt2)).ToString()))
                    {
                        string[] sn = get_dgv_value(e.RowHandle, "det_serial").ToString().Split(',');
                        string sn2 = "";
                        for (int i = 0; i < Math.Abs(cnt2); i++)
                        {
                            if (sn2.Length > 0)
                                sn2 += ",";
                            sn2 += sn[i];
                        }
                        dgv_SetValue(e.RowHandle, "det_serial", sn2);
                    }
                    else
                        dgv_SetValue(e.RowHandle, "det_quntity", cnt);
                }

            }
            if (e.Column.Name.ToLower().Equals("det_quntity"))
            {
                dgv_SetValue(e.RowHandle, "det_count", null); // Changing the quantity manually resets the value set by the apply button.

            }
            // A null or empty unit price, quantity or line price is replaced with 0 so the
            // arithmetic below has a number. The value is read by FieldName and written by Name.
            if (e.Column.Name.ToLower().Equals("det_single_price") || e.Column.Name.ToLower().Equals("det_quntity") || e.Column.Name.ToLower().Equals("det_price"))
            {

                if (get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
                {
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                    {
                        dgv_SetValue(e.RowHandle, e.Column.Name, 0);
                    }
                }

                else
                    dgv_SetValue(e.RowHandle, e.Column.Name, 0);
            }
            else if (e.Column.Name.Equals("mat_id"))
            {
                // Setting mat_id to an empty string clears every column of the row and stops here.
                if (get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
                {
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                    {
                        for (int i = 0; i < dgv_details.Columns.Count; i++)
                            dgv_SetValue(e.RowHandle, dgv_details.Columns[i].Name, DBNull.Value);
                        return;
                    }
                }
            }
            // On a row without a material, edits to any column other than mat_id, mat_name and
            // det_serial are blanked. Values cannot sit on an empty line.
            if (get_dgv_value(e.RowHandle, "mat_id") == DBNull.Value)
            {
                if (!e.Column.Name.Equals("mat_id") && !e.Column.Name.Equals("mat_name") && !e.Column.Name.Equals("det_serial"))
                {
                    dgv_SetValue(e.RowHandle, e.Column.Name, DBNull.Value);
                    return;
                }

            }
            // A cell that ended up null stops processing here, so no recalculation or total
            // refresh happens for it.
            if (get_dgv_value(e.RowHandle, e.Column.FieldName) == DBNull.Value) return;
            if (e.Column.Name.Equals("det_quntity") || e.Column.Name.Equals("det_single_price"))
            {
                try
                {
                    decimal quant = Convert.ToDecimal(get_dgv_value_decimal(e.RowHandle, "det_quntity"));
                    decimal price = Convert.ToDecimal(get_dgv_value_decimal(e.RowHandle, "det_single_price"));
                    // Editing the quantity or unit price recomputes the line price as their plain
                    // product, unrounded and without discount or extra. Conversion errors are
                    // ignored and leave the line price as it was.
                    dgv_SetValue(e.RowHandle, "det_price", quant * price);
                }
                catch (Exception ex) { }

            }
            if (s.Equals("det_price"))
            {
                decimal qntty = decimal.Parse(get_dgv_value(e.RowHandle, "det_quntity").ToString());
                decimal det_price = decimal.Parse(get_dgv_value(e.RowHandle, "det_price").ToString());
                // Editing the line price back-computes the unit price, rounded to the currency's
                // cur_accourt decimals. For example, 100 over a quantity of 3 gives 33.33 at 2
                // decimals. A quantity of zero or less leaves the unit price unchanged.
                if (qntty > 0)
                    dgv_SetValue(e.RowHandle, "det_single_price", Math.Round(det_price / qntty, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]));
            }
            if (s.Equals("det_width") || s.Equals("det_height") || s.Equals("det_length") || s.Equals("det_area") || s.Equals("det_size") || e.Column.Name.Equals("det_count"))
            {
                try
                {
                    // A change to any dimension column or to det_count sets quantity to count ×
                    // size. For example, count 4 and size 2.5 give 10. If either cell does not
                    // parse, for instance when it is empty, the quantity is left as it was.
                    decimal count = decimal.Parse(get_dgv_value(e.RowHandle, "det_count").ToString());
                    decimal size = decimal.Parse(get_dgv_value(e.RowHandle, "det_size").ToString());
                    dgv_SetValue(e.RowHandle, "det_quntity", count * size);

                }
                catch (Exception ex) { }


            }
            else if (e.Column.Name.Equals("det_enddate"))
            {
                // Only with EndDate_Type 1 is the value treated as two dash-separated parts. A
                // part between 13 and 99 is taken as a two-digit year and moved last with "20"
                // prefixed. The result must then parse as a DateTime, or the cell is cleared.
                if (DAL_GENERAL.current_settings.EndDate_Type == 1)
                {
                    string[] dd = get_dgv_value(e.RowHandle, "det_enddate").ToString().Split('-');
                    try
                    {
                    if (dd.Length == 2)
                    {
                        if (int.Parse(dd[0]) > 12 && int.Parse(dd[0]) < 100)
                        {  // Check if dd[0] is a 2-digit year
                            dgv_SetValue(e.RowHandle, "det_enddate", dd[1] + "-20" + dd[0]);
                        }
                        else if (int.Parse(dd[1]) > 12 && int.Parse(dd[1]) < 100)
                        { // Check if dd[1] is a 2-digit year
                            dgv_SetValue(e.RowHandle, "det_enddate", dd[0] + "-20" + dd[1]);
                        }
                    }
                        DateTime dt = DateTime.Parse(get_dgv_value(e.RowHandle, "det_enddate").ToString());
                    }
                    catch (Exception ex) { dgv_SetValue(e.RowHandle, "det_enddate", null); }
                }
            }
            else if (e.Column.Name.Equals("det_product"))
            {
                // Applies the same two-part year normalisation and validation to det_product as is
                // applied to det_enddate above.
                if (DAL_GENERAL.current_settings.EndDate_Type == 1)
                {
                    string[] dd = get_dgv_value(e.RowHandle, "det_product").ToString().Split('-');
                    try
                    {
                    if (dd.Length == 2)
                    {
                        if (int.Parse(dd[0]) > 12 && int.Parse(dd[0]) < 100)
                        {  // Check if dd[0] is a 2-digit year
                            dgv_SetValue(e.RowHandle, "det_product", dd[1] + "-20" + dd[0]);
                        }
                        else if (int.Parse(dd[1]) > 12 && int.Parse(dd[1]) < 100)
                        { // Check if dd[1] is a 2-digit year
                            dgv_SetValue(e.RowHandle, "det_product", dd[0] + "-20" + dd[1]);
                        }
                    }
                        DateTime dt = DateTime.Parse(get_dgv_value(e.RowHandle, "det_product").ToString());
                    }
                    catch (Exception ex) { dgv_SetValue(e.RowHandle, "det_product", null); }
                }
            }
            try
            {
                decimal price = Convert.ToDecimal(get_dgv_value_decimal(e.RowHandle, "det_price"));
                decimal quantity = Convert.ToDecimal(get_dgv_value_decimal(e.RowHandle, "det_quntity"));
                var n = decimal.Parse(lbl_bill_ammount.Text);
            }
            catch (Exception ex) { dgv_SetValue(e.RowHandle, "det_cost", null); }
            // Editing one of the four material price columns writes the new value and the bill's
            // currency straight to the MATERIAL row. On success it appends ",<field name>" to the
            // row's updated column, so repeated edits accumulate a comma list of changed fields.
            if (e.Column.FieldName.Equals("mat_price1") || e.Column.FieldName.Equals("mat_price2") || e.Column.FieldName.Equals("mat_price3") || e.Column.FieldName.Equals("mat_price4"))
            {
                string query = "";
                // An empty value skips the database write entirely.
                if (e.Value.ToString().Length > 0)
                {
                    decimal val = decimal.Parse(e.Value.ToString());
                    query = "UPDATE MATERIAL SET " + e.Column.FieldName + "=" + val.ToString() + ",cur_id=" + cbo_currency.EditValue?.ToString() + " where mat_id=" + get_dgv_value(e.RowHandle, "mat_id")?.ToString();
                    if (DAL_GENERAL.one_op(query))
                    {
                        string updated = get_dgv_value(dgv_details.FocusedRowHandle, "updated").ToString();
                        updated += "," + e.Column.FieldName;
                        dgv_SetValue(e.RowHandle, "updated", updated);
                    }
                }
            }
            // Every change that gets this far refreshes the bill total label in the selected
            // currency.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);


        }


        /// <summary>
        /// Grid-level shortcuts. Space on det_unit toggles the unit, and Delete either removes the
        /// row or clears the focused value. With after_quntity_enter set, Enter commits the edit
        /// and returns to mat_name.
        /// </summary>
        private void dgv_details_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgv_details.Focus();
                // Enter on the new-item row (negative handle) in the barcode column reports that
                // no item was entered.
                if (dgv_details.FocusedRowHandle < 0)
                    if (dgv_details.FocusedColumn.Name.Equals("mat_barcode"))
                            Program.Message_Error(this, "لم يتم ادخال البند");
            }
            else if ((e.KeyCode == Keys.Space) && dgv_details.FocusedValue != null)
            {
                if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
                {
                    grd_details_DoubleClick(null, null);

                }
            }
            else if ((e.KeyCode == Keys.Delete) && dgv_details.FocusedColumn != null)
            {
                // Delete on mat_name removes the whole row. On another editable column with an
                // open editor it clears that cell, then recomputes the total.
                if (dgv_details.FocusedColumn.Name.Equals("mat_name"))
                    men_row_delete_Click(null, null);
                else if (dgv_details.FocusedColumn.OptionsColumn.AllowEdit && dgv_details.ActiveEditor != null)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.Name, DBNull.Value);
                    // Clearing the quantity or unit price also clears the line price. Clearing the
                    // line price also clears the unit price, so the row's remaining values do not
                    // contradict each other.
                    if (dgv_details.FocusedColumn == det_single_price || dgv_details.FocusedColumn == det_quntity)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", DBNull.Value);
                    else if (dgv_details.FocusedColumn == det_price)
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", DBNull.Value);
                    lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                }
            }
            // With after_quntity_enter set, Enter commits any open edit to the row first so its
            // value is kept, then moves to mat_name. Marking the key handled stops the grid's
            // default Enter navigation from also running.
            if (e.KeyCode == Keys.Return && DAL_GENERAL.current_settings.after_quntity_enter)
            {
                if (dgv_details.IsEditing)
                {
                    dgv_details.CloseEditor();
                    dgv_details.UpdateCurrentRow();
                }
                dgv_details.ShowEditor();
                dgv_details.FocusedColumn = mat_name;
                e.Handled = true;
                dgv_details.ClearSelection();
            }
        }
    }
}
