/*
 * Keypad, navigation, copy/paste and account handlers of the POS bill form. Each input's Enter
 * handler stores a key in lbl_focus.Tag, and the on-screen keypad and clear buttons read that key
 * to decide where their keystrokes or clearing go. Grid lines are copied into
 * DAL_GENERAL.copy_items and pasted back from it, and each repricing or paste ends by recomputing
 * lbl_bill_ammount through Calculate_Bill_Total. The account popup menu's BeforePopup handler
 * records which GridLookUpEdit opened it in activeGridLookUp, and the edit and statement items
 * read that field afterwards, so it must run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DAL;
using MODEL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Owf.Controls;
using HW_LIB;
using System.Security.Cryptography;
using Islam;
using Google.Apis.Drive.v3;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using Google.Apis.Drive.v3.Data;
using Google;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using Amazon.Runtime;
using Amazon.S3;
using BarcodeLib;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Newtonsoft.Json.Linq;
using FastReport.Data;
using DevExpress.XtraGrid.Views.Grid;
using FastReport.AdvMatrix;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Web.WebView2.WinForms;
using Google.Apis.Upload;
using System.Text.Json;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using Guna.UI2.WinForms;
using Microsoft.Web.WebView2.Core;
using DevExpress.XtraScheduler;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region pelrimex

        private void txt_consuming_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Shift+D5 is the percent sign on common keyboard layouts, so typing "%" after a
            // number turns the percentage in txt_discount into an amount.
            if (e.KeyCode == Keys.D5)
            {
                if (e.Shift)
                {
                    // Both texts must parse as decimals. The "%" is stripped first so "10%" parses
                    // as 10.
                    decimal total = decimal.Parse(lbl_bill_ammount.Text);
                    decimal discount = decimal.Parse(txt_discount.Text.Replace("%", ""));
                    // Worked example: a bill amount of 250 and a discount text of "8%" give 250 *
                    // 8 / 100 = 20. The amount is formatted for the selected currency and written
                    // back over the percentage.
                    txt_discount.Text = DAL_GENERAL.Currency_Value_Get(total * discount / 100, (int)cbo_currency.EditValue);
                }

            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Keypad digit buttons share this handler; the button's own caption is the key that
            // gets sent.
            var b = (SimpleButton)sender;
            // When the last focused input was the grid but focus has since moved to the keypad,
            // the grid is focused again first. SendKeys delivers to whichever control has focus,
            // so without this the key would go to the button.
            if (lbl_focus.Tag.ToString() == "grd" && !this.grd_details.IsFocused)
            {

                this.grd_details.Focus();
            }
            var key = b.Text;
            // A button captioned "7" sends "{7}", which SendKeys types as the single key 7 into
            // the focused control.
            SendKeys.Send("{" + key + "}");
        }

        private void txt_consuming_Enter(object sender, EventArgs e)
        {
            // The caption shows which field the keypad will type into. The Tag is the key the
            // clear button compares against.
            lbl_focus.Text = "الاضافة";
            lbl_focus.Tag = "consumong";
            // Queued with BeginInvoke so the selection is applied after the focus change finishes.
            // Applied during Enter itself, a mouse click could replace it with a caret. The
            // selection goes to txt_discount, the control this handler is attached to through its
            // name.
            BeginInvoke(new Action(() => txt_discount.SelectAll()));
        }

        private void txt_name_Enter(object sender, EventArgs e)
        {
            lbl_focus.Text = "الاسم";
            lbl_focus.Tag = "name";
        }

        private void txt_payment_Enter(object sender, EventArgs e)
        {
            lbl_focus.Text = "الدفعة";
            lbl_focus.Tag = "payment";
            // Deferred for the same reason as in the other Enter handlers, so the first keypad
            // digit replaces the whole payment value.
            BeginInvoke(new Action(() => txt_payment.SelectAll()));
        }

        private void txt_note_Enter(object sender, EventArgs e)
        {
            lbl_focus.Text = "ملاحظات";
            lbl_focus.Tag = "note";
        }

        private void txt_search_Enter(object sender, EventArgs e)
        {
            lbl_focus.Text = "المادة";
            lbl_focus.Tag = "material";
        }

        private void grd_details_Enter(object sender, EventArgs e)
        {
            // Shows the caption of the grid column that currently has focus, so the label follows
            // the cell the keypad will type into.
            lbl_focus.Text = dgv_details.FocusedColumn.Caption;
            // "grd" is the tag simpleButton4_Click uses to pull focus back to the grid before
            // sending a key.
            lbl_focus.Tag = "grd";
        }

        private void simpleButton16_Click(object sender, EventArgs e)
        {
            // Sends Enter to the focused control, with the same focus caveat as the digit keys but
            // without refocusing the grid.
            SendKeys.Send("{ENTER}");
        }

        private void simpleButton14_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{DELETE}");
        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{BACKSPACE}");
        }

        private void grd_details_Leave(object sender, EventArgs e)
        {
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {
            // Clear button: the tag saved by the last Enter handler picks what gets emptied. A tag
            // that matches no branch, such as "payment" or "material", leaves everything
            // unchanged.
            if (lbl_focus.Tag.ToString() == "discount")
                txt_discount.Text = "";
            else if (lbl_focus.Tag.ToString() == "consuming")
                txt_discount.Text = "";
            else if (lbl_focus.Tag.ToString() == "name")
                txt_name.Text = "";
            else if (lbl_focus.Tag.ToString() == "note")
                txt_note.Text = "";
            else if (lbl_focus.Tag.ToString() == "search")
                txt_search.Text = "";
            else if (lbl_focus.Tag.ToString() == "grd" && dgv_details.FocusedRowHandle > -1)
            {
                // Clearing the material name cell removes the whole line through the row-delete
                // menu handler instead of leaving a line without a material.
                if (dgv_details.FocusedColumn == mat_name)
                {
                    // Both arguments are null because that handler is called directly here rather
                    // than raised by its menu item.
                    men_row_delete_Click(null, null);
                }
                else
                {
                    // Any other column in the line is cleared to null while the rest of the row is
                    // kept. A negative FocusedRowHandle, meaning no ordinary data row, is excluded
                    // by the condition above.
                    dgv_details.SetRowCellValue(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn.FieldName, null);
                }
            }
        }

        private void txt_name_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit to the name marks the bill as changed. Undo is only offered when
            // browse_bill.BIL_ID is not -1.
            tsb_save.Enabled = true;
            if (browse_bill.BIL_ID != -1)
                tsb_undo.Enabled = true;
        }

        private void txt_note_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as the name field: save is always enabled, undo only when BIL_ID is not
            // -1.
            tsb_save.Enabled = true;
            if (browse_bill.BIL_ID != -1)
                tsb_undo.Enabled = true;
        }

        private void lbl_bill_no_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Typing a bill number and pressing Enter jumps to that bill. A non-numeric or
                // empty number is ignored, so the filter is only built from a parsed integer,
                // never from raw text.
                int bill_number;
                if (!int.TryParse(lbl_bill_no.Text, out bill_number))
                    return;
                // The filter is built from the parsed integer, so it is always a plain numeric
                // comparison.
                DataRow[] ss = dt_ids.Select("BIL_NUMBER=" + bill_number.ToString());
                if (ss.Length == 0)
                {
                    // With BIL_ID not -1 an unknown number is reported as an error. Otherwise Tab
                    // moves on to the next field, so a new number can be typed for a new bill.
                    if (browse_bill.BIL_ID != -1)
                        Program.Message_Error(this, "لا توجد فاتورة بهذا الرقم!");
                    else
                        SendKeys.Send("{TAB}");
                }
                else
                {
                    DataView view = dt_ids.DefaultView;
                    // Sorting the default view ascending and copying it with ToTable replaces
                    // dt_ids with a table ordered by bill number. Row positions then follow bill
                    // order; for example, numbers 7, 3, 5 become 3, 5, 7.
                    view.Sort = "BIL_NUMBER ASC";

                    dt_ids = view.ToTable();
                    // The search is repeated because the rows found earlier belong to the old
                    // table. IndexOf on the new table would not find them.
                    ss = dt_ids.Select("BIL_NUMBER=" + int.Parse(lbl_bill_no.Text).ToString());
                    int position = dt_ids.Rows.IndexOf(ss[0]);
                    // Moves the binding source to the found bill. With the sorted numbers 3, 5, 7,
                    // typing 5 gives position 1.
                    bs.Position = position;

                    // The position box is 1-based, so position 1 is shown as 2.
                    txt_index.Text = (position + 1).ToString();

                    // Called after the position is set so the form shows the bill that was just
                    // selected.
                    fnDisplayPosition();
                }
            }
        }

        #endregion pelrimex

        private void simpleButton17_Click(object sender, EventArgs e)
        {
            // Closes the POS bill form; guna2Button2_Click does the same from another button.
            this.Close();
        }

        private void men_note_like_Click(object sender, EventArgs e)
        {
            // Nothing happens without a focused row or on a line with no material id.
            if (dgv_details.FocusedRowHandle == -1)
                return;

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
                return;

            int id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());

            // Opens modally with this form as owner for the focused line's material id.
            frm_material_ilike f = new frm_material_ilike(id);
            f.ShowDialog(this);
        }

        private void men_price_change_price1_Click(object sender, EventArgs e)
        {
            // The value typed in txt_cur_price is passed as new_disc to the POS price lookup for
            // every line. It must parse as a decimal.
            decimal new_disc = decimal.Parse(txt_cur_price.Text);
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    int ss;
                    // Each material is reloaded from the data layer so the price comes from its
                    // current stored data rather than from the grid.
                    MATERIAL m = DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(i, "mat_id").ToString()), out ss);
                    // Fifth argument 0 here, while men_price_change_price2_Click passes 1; that
                    // argument is the only difference between the two handlers.
                    dgv_SetValue(i, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(
                        m,
                        0,
                        (int)cbo_currency.EditValue
                        , new_disc, 0, null)
                        );

                    // Net and line total are cleared first, so a line left without a quantity or a
                    // price keeps no stale totals.
                    dgv_SetValue(i, "det_net", DBNull.Value);
                    dgv_SetValue(i, "det_price", DBNull.Value);
                    //calc net here
                    if (get_dgv_value(i, "det_quntity") != DBNull.Value
                         && get_dgv_value(i, "det_single_price") != DBNull.Value
                        )
                    {
                        decimal quantity = get_dgv_value_decimal(i, "det_quntity");
                        decimal price = get_dgv_value_decimal(i, "det_single_price");
                        decimal disc = get_dgv_value_decimal(i, "det_discount");
                        decimal extra = get_dgv_value_decimal(i, "det_extra");


                        // Discount and extra are percentages of the unit price. For example, price
                        // 100, discount 10 and extra 5 give 100 - 10 + 5 = 95.
                        decimal net = price - (price * disc / 100) + ((price * extra / 100));
                        dgv_SetValue(i, "det_net", net);
                        // With quantity 3 and net 95 the line total is 285, rounded to two decimal
                        // places.
                        dgv_SetValue(i, "det_price", Math.Round(quantity * net, 2));
                    }
                }
            }


            // The bill total is recomputed once after all lines are repriced, then the material
            // panel is hidden.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);

            pnl_material.Visible = false;
        }

        private void men_price_change_price2_Click(object sender, EventArgs e)
        {
            decimal new_disc = decimal.Parse(txt_cur_price.Text);
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    int ss;

                    MATERIAL m = DAL_MATERIAL.Material_Get(null, null, int.Parse(get_dgv_value(i, "mat_id").ToString()), out ss);
                    // Same repricing as men_price_change_price1_Click, but with 1 as the fifth
                    // argument of MATERIAL_Prices_Get_POS.
                    dgv_SetValue(i, "det_single_price", DAL_MATERIAL.MATERIAL_Prices_Get_POS(
                       m,
                       0,

                       (int)cbo_currency.EditValue
                       , new_disc, 1, null)
                       );

                    dgv_SetValue(i, "det_net", DBNull.Value);
                    dgv_SetValue(i, "det_price", DBNull.Value);
                    //calc net here
                    if (get_dgv_value(i, "det_quntity") != DBNull.Value
                         && get_dgv_value(i, "det_single_price") != DBNull.Value
                        )
                    {
                        decimal quantity = get_dgv_value_decimal(i, "det_quntity");
                        decimal price = get_dgv_value_decimal(i, "det_single_price");
                        decimal disc = get_dgv_value_decimal(i, "det_discount");
                        decimal extra = get_dgv_value_decimal(i, "det_extra");


                        // Same formula as the first price handler: price minus the discount
                        // percent plus the extra percent.
                        decimal net = price - (price * disc / 100) + ((price * extra / 100));
                        dgv_SetValue(i, "det_net", net);
                        dgv_SetValue(i, "det_price", Math.Round(quantity * net, 2));
                    }
                }
            }

            // The total is refreshed once after the loop, and the material panel is closed as in
            // the other price handler.
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            pnl_material.Visible = false;
        }

        private void guna2Button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgv_materials_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only the column-header menu is changed. Other grid menus keep their default items.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                var s = e.Menu;
                foreach (DevExpress.Utils.Menu.DXMenuItem item in s.Items)
                {
                    // Items are recognised by their exact English captions, so a caption that
                    // matches none of these is only set to right-to-left and left unchanged
                    // otherwise.
                    var name = item.Caption;
                    item.IsRightToLeft = true;
                    if (name.Equals("Sort Ascending"))
                        item.Caption = "ترتيب تصاعدي";
                    else if (name.Equals("Sort Descending"))
                        item.Caption = "ترتبب تنازلي";
                    else if (name.Equals("Clear All Sorting"))
                        item.Caption = "مسح كل الترتيب";
                    else if (name.Equals("Clear Sorting"))
                        item.Caption = "مسح الترتيب";
                    else if (name.Equals("Group By This Column"))
                        item.Visible = false;
                    else if (name.Equals("Hide Group By Box"))
                        item.Visible = false;
                    else if (name.Equals("Hide This Column"))
                        item.Caption = "إخفاء العمود";
                    else if (name.Equals("Column Chooser"))
                        item.Caption = "إظهار أعمدة";
                    else if (name.Equals("Best Fit"))
                        item.Caption = "ضبط تلقائي لعرض العمود";
                    else if (name.Equals("Best Fit (all columns)"))
                        item.Caption = "ضبط تلقائي لعرض الأعمدة";
                    else if (name.Equals("Filter Editor..."))
                        item.Visible = false;
                    else if (name.Equals("Hide Auto Filter Row"))
                        item.Visible = false;
                    else if (name.Equals("Show Group By Box"))
                        item.Visible = false;
                    else if (name.Equals("Show Auto Filter Row"))
                        item.Visible = false;
                }
            }

        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Widens the material panel by 100 pixels.
            pnl_material.Width += 100;
            // The panel keeps its right edge aligned with the search box's right edge and sits
            // just below it. For example, search X 500 and width 200 with panel width 500 gives X
            // 200.
            pnl_material.Location = new System.Drawing.Point(txt_search.Location.X - pnl_material.Width + txt_search.Width
                , txt_search.Location.Y + txt_search.Height);
            // The new width is saved to setting_forms for this form's id on every click, so the
            // size survives a restart.
            DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() + " where form_id=" + setting_form.form_id);
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Narrowing works the same way: 100 pixels less, the same right-edge alignment and the
            // same saved width.
            pnl_material.Width -= 100;
            pnl_material.Location = new System.Drawing.Point(txt_search.Location.X - pnl_material.Width + txt_search.Width
            , txt_search.Location.Y + txt_search.Height);
            DAL_GENERAL.one_op("update setting_forms set pnl_material_width=" + pnl_material.Width.ToString() + " where form_id=" + setting_form.form_id);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the column chooser for the materials grid. Its title is set afterwards, once
            // the customization form exists.
            dgv_materials.ShowCustomization();
            dgv_materials.CustomizationForm.Text = "الاعمدة المخفية";
        }

        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // The menu opens at the current mouse position rather than next to the button.
            popupMenu2.ShowPopup(Control.MousePosition);
        }

        private void men_copy_Click(object sender, EventArgs e)
        {
            // The clipboard table is emptied and its changes accepted before filling, so a copy
            // always replaces the previous one instead of appending to it.
            DAL_GENERAL.copy_items.Rows.Clear();
            DAL_GENERAL.copy_items.AcceptChanges();
            // Only selected rows are copied, and rows without a material id are skipped.
            int[] ss = dgv_details.GetSelectedRows();
            for (int i = 0; i < ss.Length; i++)
            {
                if (get_dgv_value(ss[i], "mat_id") != DBNull.Value)
                {
                    // Empty numeric cells are set to 0 in the grid itself so the decimal.Parse
                    // calls below always get a number. The copy therefore also changes the source
                    // lines.
                    if (get_dgv_value(ss[i], "det_quntity") == DBNull.Value) dgv_SetValue(ss[i], "det_quntity", 0);
                    if (get_dgv_value(ss[i], "det_bouns") == DBNull.Value) dgv_SetValue(ss[i], "det_bouns", 0);
                    if (get_dgv_value(ss[i], "det_discount") == DBNull.Value) dgv_SetValue(ss[i], "det_discount", 0);
                    if (get_dgv_value(ss[i], "det_extra") == DBNull.Value) dgv_SetValue(ss[i], "det_extra", 0);
                    if (get_dgv_value(ss[i], "det_single_price") == DBNull.Value) dgv_SetValue(ss[i], "det_single_price", 0);
                    if (get_dgv_value(ss[i], "det_net") == DBNull.Value) dgv_SetValue(ss[i], "det_net", 0);
                    if (get_dgv_value(ss[i], "det_price") == DBNull.Value) dgv_SetValue(ss[i], "det_price", 0);

                    var row_new_copy = DAL_GENERAL.copy_items.NewRow();
                    row_new_copy["mat_name"] = get_dgv_value(ss[i], "mat_name").ToString();
                    row_new_copy["mat_number"] = get_dgv_value(ss[i], "mat_number").ToString();
                    row_new_copy["parent_name"] = get_dgv_value(ss[i], "parent_name").ToString();
                    row_new_copy["det_unit"] = get_dgv_value(ss[i], "det_unit").ToString();
                    row_new_copy["mat_id"] = int.Parse(get_dgv_value(ss[i], "mat_id").ToString());
                    // On sell, undo_buy and output forms, quantity and bonus are stored negated.
                    // The paste handler takes their absolute value, so pasted lines always get
                    // positive amounts.
                    if (setting_form.form_kind.Equals("sell") || setting_form.form_kind.Equals("undo_buy") || setting_form.form_kind.Equals("output"))
                    {
                        row_new_copy["det_quntity"] = decimal.MinusOne * decimal.Parse(get_dgv_value(ss[i], "det_quntity").ToString());
                        row_new_copy["det_bouns"] = decimal.MinusOne * decimal.Parse(get_dgv_value(ss[i], "det_bouns").ToString());
                    }
                    else
                    {
                        row_new_copy["det_quntity"] = decimal.Parse(get_dgv_value(ss[i], "det_quntity").ToString());
                        row_new_copy["det_bouns"] = decimal.Parse(get_dgv_value(ss[i], "det_bouns").ToString());
                    }
                    row_new_copy["det_discount"] = decimal.Parse(get_dgv_value(ss[i], "det_discount").ToString());
                    row_new_copy["det_extra"] = decimal.Parse(get_dgv_value(ss[i], "det_extra").ToString());
                    row_new_copy["det_single_price"] = decimal.Parse(get_dgv_value(ss[i], "det_single_price").ToString());
                    row_new_copy["det_net"] = decimal.Parse(get_dgv_value(ss[i], "det_net").ToString());
                    row_new_copy["det_price"] = decimal.Parse(get_dgv_value(ss[i], "det_price").ToString());
                    row_new_copy["det_num"] = get_dgv_value(ss[i], "det_num");
                    decimal price = Convert.ToDecimal(get_dgv_value(ss[i], "det_price"));
                    // Unit cost is the line total divided by quantity plus bonus, using the grid
                    // values before any negation. For example, total 90 with quantity 8 and bonus
                    // 2 gives 9.
                    decimal quan = Convert.ToDecimal(get_dgv_value(ss[i], "det_quntity")) + Convert.ToDecimal(get_dgv_value(ss[i], "det_bouns"));
                    decimal net = price;
                    // A zero combined quantity stores cost 0 instead of dividing by zero, and
                    // leaves the grid's cost cell untouched.
                    if (quan == 0)
                        row_new_copy["det_cost"] = 0;
                    else
                    {
                        // The grid cell gets the cost rounded to the cur_accourt digits of the
                        // selected currency's row in dt_cur. The copy keeps the unrounded value.
                        dgv_SetValue(ss[i], "det_cost", Math.Round(net / quan, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                        row_new_copy["det_cost"] = net / quan;
                    }



                    // A missing note is stored as an empty string.
                    if (get_dgv_value(ss[i], "det_note") == DBNull.Value)
                        row_new_copy["DET_NOTE"] = "";
                    else
                        row_new_copy["DET_NOTE"] = get_dgv_value(ss[i], "det_note").ToString();

                    row_new_copy["det_width"] = get_dgv_value(ss[i], "det_width");
                    row_new_copy["det_length"] = get_dgv_value(ss[i], "det_length");
                    row_new_copy["det_height"] = get_dgv_value(ss[i], "det_height");
                    row_new_copy["det_area"] = get_dgv_value(ss[i], "det_area");
                    row_new_copy["det_size"] = get_dgv_value(ss[i], "det_size");
                    // Time and serial options are reset to 0 and the store to 1 rather than copied
                    // from the line.
                    row_new_copy["mat_time_option"] = 0;
                    row_new_copy["mat_serial_option"] = 0;
                    row_new_copy["str_id"] = 1;
                    row_new_copy["mat_kind"] = get_dgv_value(ss[i], "mat_kind");

                    DAL_GENERAL.copy_items.Rows.Add(row_new_copy);
                }
            }
        }

        /// <summary>
        /// Pastes the copied lines starting at the focused row and overwrites the rows that follow.
        /// Blank rows are added until the table has rows for every copied line after the focused row.
        /// </summary>
        private void men_past_Click(object sender, EventArgs e)
        {
            var save_dt = (grd_details.DataSource as DataTable);
            // Rows are appended until every copied line has a row from the focused row onward. For
            // example, focus on row 3 with 4 copied lines and 5 rows adds 2 rows, so rows 3 to 6
            // exist.
            while (dgv_details.FocusedRowHandle + DAL_GENERAL.copy_items.Rows.Count > save_dt.Rows.Count)
            {
                save_dt.Rows.Add(save_dt.NewRow());
            }
            // k starts at the focused row and moves down one row per copied line, overwriting
            // whatever those rows held.
            int k = dgv_details.FocusedRowHandle;
            for (int i = 0; i < DAL_GENERAL.copy_items.Rows.Count; i++)
            {
                dgv_SetValue(k, "mat_id", DAL_GENERAL.copy_items.Rows[i]["mat_id"]);
                dgv_SetValue(k, "mat_number", DAL_GENERAL.copy_items.Rows[i]["mat_number"]);
                dgv_SetValue(k, "mat_name", DAL_GENERAL.copy_items.Rows[i]["mat_name"]);
                dgv_SetValue(k, "mat_min", DAL_GENERAL.copy_items.Rows[i]["mat_min"]);
                dgv_SetValue(k, "det_unit", DAL_GENERAL.copy_items.Rows[i]["DET_UNIT"]);
                // Absolute values undo the negation that the copy applies on sell, undo_buy and
                // output forms.
                dgv_SetValue(k, "det_quntity", Math.Abs(decimal.Parse(DAL_GENERAL.copy_items.Rows[i]["det_quntity"].ToString())));
                dgv_SetValue(k, "det_bouns", Math.Abs(decimal.Parse(DAL_GENERAL.copy_items.Rows[i]["det_bouns"].ToString())));
                dgv_SetValue(k, "det_extra", DAL_GENERAL.copy_items.Rows[i]["det_extra"]);
                dgv_SetValue(k, "det_discount", DAL_GENERAL.copy_items.Rows[i]["det_discount"]);
                dgv_SetValue(k, "det_single_price", DAL_GENERAL.copy_items.Rows[i]["det_single_price"]);
                dgv_SetValue(k, "det_net", DAL_GENERAL.copy_items.Rows[i]["det_net"]);
                dgv_SetValue(k, "det_price", DAL_GENERAL.copy_items.Rows[i]["det_price"]);
                dgv_SetValue(k, "det_enddate", DAL_GENERAL.copy_items.Rows[i]["DET_ENDDATE"]);
                dgv_SetValue(k, "mat_time_option", DAL_GENERAL.copy_items.Rows[i]["mat_time_option"]);
                dgv_SetValue(k, "mat_serial_option", DAL_GENERAL.copy_items.Rows[i]["mat_serial_option"]);
                dgv_SetValue(k, "det_cost", DAL_GENERAL.copy_items.Rows[i]["det_cost"]);
                dgv_SetValue(k, "det_note", DAL_GENERAL.copy_items.Rows[i]["DET_NOTE"]);
                dgv_SetValue(k, "det_num", DAL_GENERAL.copy_items.Rows[i]["det_num"]);
                dgv_SetValue(k, "det_serial", DAL_GENERAL.copy_items.Rows[i]["det_serial"]);
                dgv_SetValue(k, "det_color", DAL_GENERAL.copy_items.Rows[i]["det_color"]);
                dgv_SetValue(k, "det_motor", DAL_GENERAL.copy_items.Rows[i]["det_motor"]);
                dgv_SetValue(k, "det_width", DAL_GENERAL.copy_items.Rows[i]["det_width"]);
                dgv_SetValue(k, "det_length", DAL_GENERAL.copy_items.Rows[i]["det_length"]);
                dgv_SetValue(k, "det_height", DAL_GENERAL.copy_items.Rows[i]["det_height"]);
                dgv_SetValue(k, "det_area", DAL_GENERAL.copy_items.Rows[i]["det_area"]);
                dgv_SetValue(k, "det_size", DAL_GENERAL.copy_items.Rows[i]["det_size"]);
                dgv_SetValue(k, "str_id", DAL_GENERAL.copy_items.Rows[i]["str_id"]);
                dgv_SetValue(k, "mat_kind", DAL_GENERAL.copy_items.Rows[i]["mat_kind"]);
                dgv_SetValue(k, "mat_balance", DAL_GENERAL.copy_items.Rows[i]["MAT_BALANCE"]);
                dgv_SetValue(k, "str_id", DAL_GENERAL.copy_items.Rows[i]["str_id"]);
                dgv_SetValue(k, "str_name", DAL_GENERAL.copy_items.Rows[i]["str_name"]);
                dgv_SetValue(k, "poi_id", DAL_GENERAL.copy_items.Rows[i]["poi_id"]);
                dgv_SetValue(k, "poi_prev", DAL_GENERAL.copy_items.Rows[i]["poi_prev"]);
                dgv_SetValue(k, "poi_now", DAL_GENERAL.copy_items.Rows[i]["poi_now"]);
                dgv_SetValue(k, "parent_name", DAL_GENERAL.copy_items.Rows[i]["parent_name"]);
                dgv_SetValue(k, "det_tabkha", DAL_GENERAL.copy_items.Rows[i]["det_tabkha"]);
                dgv_SetValue(k, "det_product", DAL_GENERAL.copy_items.Rows[i]["det_product"]);
                dgv_SetValue(k, "cnt_id", DAL_GENERAL.copy_items.Rows[i]["cnt_id"]);

                k += 1;
            }
            // After pasting, the search box and material panel are hidden and the bill total is
            // recomputed from the new lines.
            txt_search.Visible = false;
            pnl_material.Visible = false;
            lbl_bill_ammount.Text = DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);

        }

        private void cbo_account_EditValueChanged(object sender, EventArgs e)
        {
            // No account, or the form's cash account (setting_form.acc_id_cach), means immediate
            // payment. Payment and remaining are zeroed and hidden, and the cash panel is shown.
            if (cbo_account.EditValue == null || (int?)cbo_account.EditValue == setting_form.acc_id_cach)//"حساب قبض فوري"
            {
                txt_payment.Text = "0";
                txt_remain.Text = "0";
                lbl_payment.Visible = false;
                txt_payment.Visible = false;
                lbl_remain.Visible = false;
                txt_remain.Visible = false;
                pnl_cach.Visible = true;
            }
            else
            {
                txt_payment.Text = "0";
                // For any other account nothing is paid yet, so the remaining amount starts as the
                // bill's net text.
                txt_remain.Text = lbl_bill_net.Text;
                lbl_payment.Visible = true;
                txt_payment.Visible = true;
                lbl_remain.Visible = true;
                txt_remain.Visible = true;
                pnl_cach.Visible = false;
            }
            // Changing the account always enables save. Undo is enabled only when BIL_ID is not
            // -1.
            tsb_save.Enabled = true;
            if (browse_bill.BIL_ID != -1)
                tsb_undo.Enabled = true;
        }

        private void cbo_account_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            // Text typed that matches no account clears the selection. Marking the event handled
            // stops the editor from treating the typed text as a new value.
            cbo_account.EditValue = null;
            e.Handled = true;
        }

        private void cbo_account_Popup(object sender, EventArgs e)
        {
            var gridLookUpEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            var popupGridLookUpEditForm = gridLookUpEdit.PopupWindow as DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm;
            if (popupGridLookUpEditForm != null)
                popupGridLookUpEditForm.Location = new System.Drawing.Point(popupGridLookUpEditForm.Location.X + 83, popupGridLookUpEditForm.Location.Y);
        }

        private void pop_account_edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Requires the account_card permission before anything else happens.
            if (!Program.Has_Prmission("account_card", true))
                return;
            // -1 is used when the editor that opened the menu has no account selected.
            int acc_id = -1;
            if (activeGridLookUp.EditValue != null)
                acc_id = (int)activeGridLookUp.EditValue;
            // If an account window is already open it is brought forward and restored instead, and
            // the chosen account is not loaded into it.
            foreach (Form fc in Application.OpenForms)
            {
                if (fc.GetType() == typeof(frm_Account))
                {
                    fc.Activate();
                    if (fc.WindowState == FormWindowState.Minimized)
                        fc.WindowState = FormWindowState.Normal;
                    return;
                }
            }
            ACCOUNT acc = new ACCOUNT();
            acc.ACC_ID = acc_id;
            acc.PARENT_ID = -1;

            // The new window is owned by this form, so it is minimized and closed together with
            // it.
            frm_Account f = new frm_Account(acc);
            f.Show(this);
        }

        private void pop_account_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("account_card", true))
                return;

            foreach (Form fc in Application.OpenForms)
            {
                if (fc.GetType() == typeof(frm_Account))
                {
                    fc.Activate();
                    if (fc.WindowState == FormWindowState.Minimized)
                    {
                        fc.WindowState = FormWindowState.Normal;
                    }
                    return;
                }
            }

            ACCOUNT acc = new ACCOUNT();
            // -1 as the id asks the account form for a new account, not an existing one.
            acc.ACC_ID = -1;
            acc.PARENT_ID = -1;

            frm_Account f = new frm_Account(acc);
            // Owned by the main form rather than this bill, so the new-account window stays open
            // after the bill closes.
            f.Show(Program.main_form_refernce);
        }

        private void pop_account_tacher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the statement for the account in the editor that opened the menu, or with -1
            // when none is selected.
            int acc_id = -1;
            if (activeGridLookUp.EditValue != null)
                acc_id = (int)activeGridLookUp.EditValue;
            General.Open_Account_Techer(null, acc_id);
        }

        /// <summary>
        /// Reloads the account list. With a "lanlanex" version on an output form, the list only
        /// includes accounts that have a cost center.
        /// </summary>
        private void pop_account_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DAL_GENERAL.version_type.Contains("lanlanex") && setting_form.form_kind == "output")
            {
                // Both filters limit the list to acc_kind=1. The lanlanex output case also
                // requires a center_id.
                General.initlize_cbo(ref cbo_account, "  acc_kind=1 and center_id is not null ");
            }
            else
            {
                General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
            }
        }

        private void popup_accounts_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var d = sender as DevExpress.XtraBars.PopupMenu;
            // The menu's activator may be a child control inside the editor, so the walk climbs
            // parents until it reaches a GridLookUpEdit.
            System.Windows.Forms.Control control = (System.Windows.Forms.Control)d.Activator;
            while (control != null && !(control is DevExpress.XtraEditors.GridLookUpEdit))
                control = control.Parent;

            // Stored for the edit and statement items, which run after this handler. The field
            // becomes null when no ancestor is a GridLookUpEdit.
            activeGridLookUp = control as DevExpress.XtraEditors.GridLookUpEdit;
        }
    }
}
