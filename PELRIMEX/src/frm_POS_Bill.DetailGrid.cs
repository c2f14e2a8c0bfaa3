/*
 * Handlers for the POS bill's detail grid keep each line item consistent as the cashier types and
 * moves around. Editing a cell first looks up a material by number or serial. It then normalises
 * empty numeric cells, applies offer bonuses, and recomputes net price, line total, unit cost and
 * the bill total shown in lbl_bill_ammount. Key, focus and width handlers move the txt_search,
 * pnl_material and lbl_serial overlays so they sit on the focused cell. The style and click
 * handlers colour rows by their notification text and open a store report from the image column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DAL;
using Guna.UI2.WinForms;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // All handling is skipped while set_value is true, so nothing below runs for an edit
            // made during that state.
            if (set_value) return;

            // A row without a material accepts edits only in the three columns that can select
            // one; any other edit is cleared and handling stops.
            if (get_dgv_value(e.RowHandle, "mat_id") == DBNull.Value)
            {
                if (!e.Column.Name.Equals("mat_id") && !e.Column.Name.Equals("mat_name") && !e.Column.Name.Equals("det_serial"))
                {
                    dgv_SetValue(e.RowHandle, e.Column.Name, DBNull.Value);
                    return;
                }
            }
            tsb_save.Enabled = true;
            // Undo is enabled only for a bill whose BIL_ID is not -1.
            if (browse_bill.BIL_ID != -1)
                tsb_undo.Enabled = true;


            if (e.Column.Name.ToLower().Equals("mat_number") && get_dgv_value(e.RowHandle, "mat_number") != DBNull.Value)
            {
                int st;
                // A non-zero st is treated as a found material. The material is added on the
                // focused row with its default unit. Focus moves down one row unless go_back is
                // set or the row is already the last.
                MODEL.MATERIAL m = DAL.DAL_MATERIAL.Material_Get(null, get_dgv_value(e.RowHandle, "mat_number").ToString(), null, out st);
                if (st != 0)
                {
                    this.Item_Add(dgv_details.FocusedRowHandle, m, m.mat_unit_default);
                    if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                    txt_search.Text = "";
                }
                else
                {
                    Program.Message_Error_POS(this, "لا توجد مادة بهذا الرقم!");
                    return;
                }

            }
            if (e.Column.Name.ToLower().Equals("det_serial") && get_dgv_value(e.RowHandle, "det_serial") != DBNull.Value)
            {
                // Serials are matched without regard to case because both sides are lowered, and
                // single quotes are doubled before they go into the query text.
                DataTable dt = DAL.DAL_GENERAL.select("select mat_id from bill_details_serial where lower(sn) = N'" + get_dgv_value(e.RowHandle, "det_serial").ToString().ToLower().Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    int st;
                    MODEL.MATERIAL m = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(dt.Rows[0][0].ToString()), out st);
                    if (st != 0)
                    {
                        this.Item_Add(dgv_details.FocusedRowHandle, m, m.mat_unit_default);
                        // With go_back set, the scanned serial is appended to the previous row's
                        // comma list. For example, "A1" followed by "A2" gives "A1,A2". This row's
                        // serial is then cleared and an Up key is sent to return to that row.
                        if(go_back)
                        {
                            dgv_SetValue(e.RowHandle-1, "det_serial", get_dgv_value(e.RowHandle-1, "det_serial").ToString()+","+get_dgv_value(e.RowHandle, "det_serial").ToString());
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", DBNull.Value);
                            System.Windows.Forms.SendKeys.Send("{UP}");
                        }
                        txt_search.Text = "";
                    }
                    // After a serial match, the handler returns before any recalculation, cost or
                    // bill-total step below.
                    return;
                }
                else
                {
                    // An unknown serial on a point_bill prompts the user. If the prompt is
                    // refused, the serial cell is cleared; other bill kinds keep the typed value.
                    if (browse_bill.BIL_KIND == "point_bill")
                    {
                        if (!Program.Message_Quesion(this, "الرقم التسلسلي غير موجود"))
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_serial", DBNull.Value);
                    }
                }
            }

            // The serial count stays 0 when the quantity is empty, so the trim below cannot run in
            // that case.
            if (e.Column.Name.Equals("det_quntity") && get_dgv_value(e.RowHandle, "det_serial") != DBNull.Value)
            { 
                int count_serial = 0;
                if (get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                {
                    count_serial = get_dgv_value(e.RowHandle, "det_serial").ToString().Split(new char[] { ',' }).Length;
                    
                }
                decimal quntity_value;
                decimal.TryParse(get_dgv_value(e.RowHandle, "det_quntity").ToString(), out quntity_value);
                // The quantity is cut to an integer and compared by absolute value, so a negative
                // quantity of -2 is treated like 2.
                int quntity = (int)quntity_value;
                if (Math.Abs(quntity) < count_serial)
                {
                    // On confirmation, only the first |quantity| serials are kept. Quantity 2 with
                    // serials "a,b,c" leaves "a,b". On refusal, the quantity is set back to the
                    // serial count, which is 3 here.
                    if (Program.Message_Resum(this, "سيتم الغاء الارقام التسلسلية المدخلة لهذا البند عدد " + (count_serial - Math.Abs(quntity)).ToString()))
                    {
                        string[] arr = get_dgv_value(e.RowHandle, "det_serial").ToString().Split(new char[] { ',' });
                        string ids = "";
                        for (int i = 0; i < Math.Abs(quntity); i++)
                        {
                            if (ids.Length > 0)
                                ids += ",";
                            ids += arr[i];
                        }
                        dgv_SetValue(e.RowHandle, "det_serial", ids);
                    }
                    else
                        dgv_SetValue(e.RowHandle, "det_quntity", count_serial);
                }
            }

            // An empty or null value in any of these numeric columns is replaced with 0, so the
            // arithmetic later in the handler reads a number.
            if (e.Column.Name.ToLower().Equals("det_single_price") || e.Column.Name.ToLower().Equals("det_quntity") || e.Column.Name.ToLower().Equals("det_price") || e.Column.Name.ToLower().Equals("det_discount") || e.Column.Name.ToLower().Equals("det_extra") || e.Column.Name.ToLower().Equals("det_bouns"))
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
            else if (e.Column.Name.Equals("mat_id") && get_dgv_value(e.RowHandle, e.Column.FieldName) != DBNull.Value)
            {
                // Clearing mat_id to an empty string blanks every column of the row and ends
                // handling, which leaves the row free for a new item.
                if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                {
                    for (int i = 0; i < dgv_details.Columns.Count; i++)
                        dgv_SetValue(e.RowHandle, dgv_details.Columns[i].Name, DBNull.Value);
                    return;
                }
            }
            // Bonus is worked out only when the det_bouns column is visible. It is reset to 0
            // first, so a quantity with no matching offer leaves no stale bonus.
            if (e.Column.Name.ToLower().Equals("det_quntity") && dgv_details.Columns["det_bouns"].Visible)
            {
                if (dt_offer == null)
                {
                    dgv_SetValue(e.RowHandle, "det_bouns", 0);
                }
                else
                {
                    dgv_SetValue(e.RowHandle, "det_bouns", 0);
                    DataRow[] r = dt_offer.Select("mat_id=" + get_dgv_value(e.RowHandle, "mat_id").ToString());
                    if (r.Length > 0)
                    {
                        string[] bouns = new string[0];
                        // The offer text is split on '/' into pairs and each pair on '+' into
                        // quantity and bonus. With "10+1/20+3", quantity 10 gives bonus 1 and 20
                        // gives 3. Only an exact integer quantity match sets it, and a later
                        // matching pair overwrites an earlier one.
                        bouns = r[0]["mat_bouns"].ToString().Split(new char[] { '/' });
                        for (int i = 0; i < bouns.Length; i++)
                        {
                            string[] bouns2 = bouns[i].Split(new char[] { '+' });
                            if (bouns2.Length == 2)
                            {
                                if (int.Parse(bouns2[0]) == (int)get_dgv_value_decimal(e.RowHandle, "det_quntity"))
                                    dgv_SetValue(e.RowHandle, "det_bouns", bouns2[1]);
                            }
                        }
                    }
                }
            }
            if (e.Column.Name.Equals("det_discount") || e.Column.Name.Equals("det_extra") || e.Column.Name.Equals("det_quntity") || e.Column.Name.Equals("det_single_price"))
            {
                try
                {
                    decimal qu = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                    decimal price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                    decimal discount = get_dgv_value_decimal(e.RowHandle, "det_discount");
                    decimal extra = get_dgv_value_decimal(e.RowHandle, "det_extra");

                    // Discount and extra are percentages of the unit price. Price 100 with
                    // discount 10 and extra 5 gives 100 - 10 + 5 = 95. With quantity 3, the line
                    // total is 285, rounded to the cur_accourt decimals of the selected currency.
                    decimal net = price - ((price * discount) / 100) + ((price * extra) / 100);
                    dgv_SetValue(e.RowHandle, "det_net", net);
                    dgv_SetValue(e.RowHandle, "det_price", Math.Round((qu * net),(int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                }
                catch
                {
                    // If anything in the block throws, such as no currency row matching
                    // cbo_currency, the discount, extra, net and bonus are reset to 0 and the line
                    // total is left as it was.
                    dgv_SetValue(e.RowHandle, "det_discount", 0);
                    dgv_SetValue(e.RowHandle, "det_extra", 0);
                    dgv_SetValue(e.RowHandle, "det_net", 0);
                    dgv_SetValue(e.RowHandle, "det_bouns", 0);
                }
            }
            // Typing a line total works back to the other fields. When the unit price is 0 or
            // bill_total_option is on, the unit price becomes total ÷ quantity, so 300 with
            // quantity 4 gives 75. Otherwise the quantity becomes total ÷ price, so 300 at 75
            // gives 4, rounded to ACCOURT_QUNTITY decimals.
            if (e.Column.Name.Equals("det_price"))
            {
                decimal quntity = get_dgv_value_decimal(e.RowHandle, "det_price");
                decimal price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                decimal quntity2 = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                if (price == 0 || DAL.DAL_GENERAL.current_settings.bill_total_option)
                {
                        // A zero quantity cannot give a unit price, so the typed total is reset to
                        // 0 instead.
                        if(quntity2==0)
                        dgv_SetValue(e.RowHandle, "det_price", 0);
                        else
                        {
                        decimal newprice;
                        newprice = Math.Round((quntity / quntity2), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_accourt"]);
                        dgv_SetValue(e.RowHandle, "det_single_price", newprice);
                            dgv_SetValue(e.RowHandle, "det_net", Math.Round((quntity / quntity2), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]));
                        }

                    
                }
                else
                {
                    decimal txt_quntity2 = get_dgv_value_decimal(e.RowHandle, "det_price");
                    decimal price2 = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                    // Likewise, a zero unit price cannot give a quantity, so the total is reset to
                    // 0.
                    if (price2 == 0)
                        dgv_SetValue(e.RowHandle, "det_price", 0);
                    else
                    {
                        decimal newquntity = Math.Round(txt_quntity2 / price2, DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY);
                        dgv_SetValue(e.RowHandle, "det_quntity", newquntity);
                    }
                }
                price = get_dgv_value_decimal(e.RowHandle, "det_single_price");
            }
            if (e.Column.Name.Equals("det_width") || e.Column.Name.Equals("det_height") || e.Column.Name.Equals("det_length") || e.Column.Name.Equals("det_area") || e.Column.Name.Equals("det_size"))
            {
                // The edited dimension column is mapped to the label text that the settings
                // formulas contain.
                string nAme = "";
                if (e.Column.Name.Equals("det_width"))
                    nAme = "العرض";
                else if (e.Column.Name.Equals("det_height"))
                    nAme = "الارتفاع";
                else if (e.Column.Name.Equals("det_length"))
                    nAme = "الطول";
                else if (e.Column.Name.Equals("det_area"))
                    nAme = "المساحة";
                else if (e.Column.Name.Equals("det_size"))
                    nAme = "الحجم";

                // Each of the five formulas is re-evaluated when it mentions the edited dimension,
                // in the order height, width, length, area, size. A field updated earlier can
                // therefore already be changed when a later formula reads the row.
                if (DAL.DAL_GENERAL.current_settings.HIEGHT_FORMATE.Contains(nAme))
                    dgv_SetValue(e.RowHandle, "det_height", this.Calculate_Field(DAL.DAL_GENERAL.current_settings.HIEGHT_FORMATE, e.RowHandle));
                if (DAL.DAL_GENERAL.current_settings.WIDTH_FORMATE.Contains(nAme))
                    dgv_SetValue(e.RowHandle, "det_width", this.Calculate_Field(DAL.DAL_GENERAL.current_settings.WIDTH_FORMATE, e.RowHandle));
                if (DAL.DAL_GENERAL.current_settings.LENGTH_FORMATE.Contains(nAme))
                    dgv_SetValue(e.RowHandle, "det_length", this.Calculate_Field(DAL.DAL_GENERAL.current_settings.LENGTH_FORMATE, e.RowHandle));
                if (DAL.DAL_GENERAL.current_settings.AREA_FORMATE.Contains(nAme))
                    dgv_SetValue(e.RowHandle, "det_area", this.Calculate_Field(DAL.DAL_GENERAL.current_settings.AREA_FORMATE, e.RowHandle));
                if (DAL.DAL_GENERAL.current_settings.SIZE_FORMATE.Contains(nAme))
                    dgv_SetValue(e.RowHandle, "det_size", this.Calculate_Field(DAL.DAL_GENERAL.current_settings.SIZE_FORMATE, e.RowHandle));
            }
            // calculate det_cost
            try
            {
                // Unit cost spreads the bill-level discount or tax over this line by its share of
                // the bill total. txt_discount.Tag decides which one applies. The total is still
                // the value shown before this edit, because it is refreshed only at the end of the
                // handler.
                decimal d_price = get_dgv_value_decimal(e.RowHandle, "det_price");
                decimal d_quntity = get_dgv_value_decimal(e.RowHandle, "det_quntity") + get_dgv_value_decimal(e.RowHandle, "det_bouns");
                decimal tax = 0;
                decimal bill_total = decimal.Parse(lbl_bill_ammount.Text);
                decimal bill_discount = 0;
                if (txt_discount.Tag.ToString() == "discount")
                    bill_discount = decimal.Parse(txt_discount.Text);
                else
                    tax = decimal.Parse(txt_discount.Text);
                // Example: line total 200 in a bill of 1000 with discount 50 gives 200 -
                // 200·50/1000 = 190. With quantity 4 plus bonus 1, the cost is 190/5 = 38.
                decimal real_d_price = d_price;
                if (tax > 0)
                    real_d_price += ((d_price * tax / bill_total));
                if (bill_discount > 0)
                    real_d_price -= ((d_price * bill_discount / bill_total));
                dgv_SetValue(e.RowHandle, "det_cost", Math.Round((real_d_price / d_quntity), 2));
            }
            catch (Exception)
            {
                // Any parse failure or a zero divisor, such as a zero bill total or no units,
                // leaves det_cost empty instead of a wrong number.
                dgv_SetValue(e.RowHandle, "det_cost", null);
            }
            // Notification
            if (e.Column.Name.Equals("det_quntity") && get_dgv_value(e.RowHandle, "det_quntity") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_quntity").ToString()) > 0)
                        this.Item_Notificaion(e.RowHandle, "quntity");
            // Quantity and bonus changes above zero run the "quntity" notification check; price,
            // discount and extra changes above zero run the "cost" check.
            if (e.Column.Name.Equals("det_bouns") && get_dgv_value(e.RowHandle, "det_bouns") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_bouns").ToString()) > 0)
                        this.Item_Notificaion(e.RowHandle, "quntity");
            if (e.Column.Name.Equals("det_single_price") && get_dgv_value(e.RowHandle, "det_single_price") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_single_price").ToString()) > 0)
                        this.Item_Notificaion(e.RowHandle, "cost");
            if (e.Column.Name.Equals("det_discount") && get_dgv_value(e.RowHandle, "det_discount") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_discount").ToString()) > 0)
                        this.Item_Notificaion(e.RowHandle, "cost");
            if (e.Column.Name.Equals("det_extra") && get_dgv_value(e.RowHandle, "det_extra") != DBNull.Value)
                    if (decimal.Parse(get_dgv_value(e.RowHandle, "det_extra").ToString()) > 0)
                        this.Item_Notificaion(e.RowHandle, "cost");

            // update mat_print
            if (e.Column.FieldName.Equals("mat_print"))
            {
                // A non-empty mat_print value is written straight to the MATERIAL row for this
                // line's mat_id, with single quotes doubled. An empty value is not written.
                string mat_q = "";
                if (e.Value.ToString().Length > 0)
                {
                    string mat_p = e.Value.ToString();
                    mat_q = "UPDATE MATERIAL SET " + e.Column.FieldName + "='" + mat_p.Replace("'", "''") + "' where mat_id=" + get_dgv_value(e.RowHandle, "mat_id");
                    if (DAL.DAL_GENERAL.one_op(mat_q))
                    {

                    }
                }
            }
            // Every edit that reaches this point refreshes the bill total, formatted in the
            // currency selected in cbo_currency.
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }

        private void dgv_details_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Return on a position with no real row while in the barcode column reports that
                // no item was entered.
                dgv_details.Focus();
                if (dgv_details.FocusedRowHandle < 0)
                    if (dgv_details.FocusedColumn.Name.Equals("mat_barcode"))
                    {
                        Program.Message_Error_POS(this, "لم يتم ادخال البند");
                    }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                // Space on a filled unit or name cell opens the same picker as a double-click on
                // the grid.
                if (dgv_details.FocusedValue != null)
                    if (dgv_details.FocusedColumn.Name.Equals("det_unit") || dgv_details.FocusedColumn.Name.Equals("mat_name"))
                    {
                        grd_details_DoubleClick(null, null);
                    }
            }
            // With after_quntity_enter on, Return in the quantity column commits the open editor
            // and jumps to mat_name, and marks the key handled. This lets entry continue with the
            // next item's name.
            if (dgv_details.FocusedColumn.Name.Equals("det_quntity"))
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (DAL.DAL_GENERAL.current_settings.after_quntity_enter == true)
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
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                this.men_row_delete_Click(null, null);
        }

        /// <summary>
        /// Nothing is repositioned while Add_Items is true, so bulk inserts don't move the overlays
        /// for each row.
        /// </summary>
        private void dgv_details_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (Add_Items)
                return;
            // An empty row focused on mat_name gets txt_search laid over the name cell and
            // pnl_material placed below it. The panel is right-aligned to the box and stretched to
            // 37 pixels above the form's bottom. The cell rectangle is relative to the grid, so
            // the grid's Y and pnl_top's height are added.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = info.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (cellInfo != null)
                {
                    Rectangle rect = cellInfo.CellValueRect;
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    txt_search.Location = new Point(rect.Left, pnl_top.Height+ grd_details.Location.Y + rect.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = this.Height - pnl_material.Location.Y-37;
                    txt_search.Visible = true;
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                    
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                // The serial column shows lbl_serial 5 pixels below the cell top instead of the
                // search box. If the cell is not on screen, nothing is moved.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)dgv_details.GetViewInfo();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = info.GetGridCellInfo(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn);
                if (cellInfo == null)
                    return;
                Rectangle rect = cellInfo.CellValueRect;
                lbl_serial.Location = new Point(grd_details.Location.X+ rect.Left, grd_details.Location.Y +rect.Top + 5);
                lbl_serial.Visible = true;
                txt_search.Visible = false;
            }
            else
            {
                // Any other column hides all three overlays and returns focus to the grid.
                dgv_details.Focus();
                txt_search.Visible = false;
                lbl_serial.Visible = false;
                pnl_material.Visible = false;
            }
        }

        private void dgv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                return;
            }
            // Negative handles, such as the new-item row, show their magnitude, so -3 shows "3".
            // Data rows are shown from 1, so handle 0 shows "1".
            if (e.RowHandle < 0)
                e.Info.DisplayText = ((-1) * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // The header cell of the indicator column is drawn by hand with its own caption, and
            // the default drawing is suppressed.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }
        }

        private void dgv_details_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // The overlays were placed from the old column widths, so they are hidden rather than
            // left misaligned.
            pnl_material.Visible = false;
            txt_search.Visible = false;
            lbl_serial.Visible = false;
        }

        private void dgv_details_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Each known notification text picks a font colour; other texts keep the default
            // colour.
            if (get_dgv_value(e.RowHandle, "notification") != DBNull.Value && e.RowHandle > -1)
            {
                if (dgv_details.GetRowCellValue(e.RowHandle, "notification").ToString() == "مادة منهية صلاحية")
                    e.Appearance.ForeColor = Color.Red;
                else if (dgv_details.GetRowCellValue(e.RowHandle, "notification").ToString() == "بلغت المادة حد التنبيه عن الصلاحية")
                    e.Appearance.ForeColor = Color.BurlyWood;
                else if (dgv_details.GetRowCellValue(e.RowHandle, "notification").ToString() == "يوجد اكثر من تاريخ صلاحية للمادة")
                    e.Appearance.ForeColor = Color.DarkBlue;
                else if (dgv_details.GetRowCellValue(e.RowHandle, "notification").ToString() == "يوجد مواد اخرى مشابه بالتركيب وصلت لحد التنبيه عن الصلاحية")
                    e.Appearance.ForeColor = Color.DarkKhaki;
            }
            // Balance columns get a fixed light-blue, bold, centred style on every row.
            if (e.Column.FieldName == "mat_balance_unit1" || e.Column.FieldName == "mat_balance")
            {
                e.Appearance.BackColor = Color.FromArgb(235, 243, 250);
                e.Appearance.ForeColor = Color.FromArgb(25, 75, 125);
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            }
            if (e.Column.FieldName == "mat_balance_unit2")
            {
                // The second-unit balance is highlighted when above zero and greyed otherwise; an
                // empty cell keeps the default look.
                if((object)(e.CellValue) != DBNull.Value)
                {
                    object v = dgv_details.GetRowCellValue(e.RowHandle, e.Column);
                    if (v != null && System.Convert.ToDecimal(v) > 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(254, 243, 199);
                        e.Appearance.ForeColor = Color.FromArgb(120, 53, 4);
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
            // Negative numbers are turned dark red after the rules above, so they override those
            // font colours.
            if (e.CellValue != null)
            {
                decimal d;
                if (decimal.TryParse(e.CellValue.ToString(), out d))
                    if (d < 0)
                        e.Appearance.ForeColor = Color.DarkRed;
            }
            // The line total is coloured green last, which overrides even the negative rule for
            // that column.
            if (e.Column.Name.Equals("det_price"))
                e.Appearance.ForeColor = Color.Green;
        }
        private void dgv_details_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // A click on the image column of a row with a notification acts on that notification.
            if (dgv_details.FocusedColumn.Name.Equals("colimg") && get_dgv_value(e.RowHandle, "notification") != DBNull.Value)
            {
                if (get_dgv_value(e.RowHandle, "notification").ToString() == "يوجد مواد اخرى مشابه بالتركيب وصلت لحد التنبيه عن الصلاحية")
                {
                    // For one notification text, a user without the report_store_enddate
                    // permission gets nothing further.
                    if (!Program.Has_Prmission("report_store_enddate", true))
                        return;
                    // An already open frm_Store_Enddate owned by this form is brought forward and
                    // restored as it is, without a new search.
                    foreach (Form x in this.OwnedForms)
                        if (x.GetType() == typeof(frm_Store_Enddate))
                        {
                            x.Activate();
                            if (x.WindowState == FormWindowState.Minimized)
                                x.WindowState = FormWindowState.Normal;
                            return;
                        }

                    // Otherwise a new report is opened, owned by this form, and then searched by
                    // the clicked row's mat_id.
                    MODEL.Parm prm = new MODEL.Parm();
                    prm.parent_id = -1;
                    prm.mat_name = "وصلت حد التنبيه";
                    prm.type = 0;
                    prm.value = "";
                    frm_Store_Enddate frm = new frm_Store_Enddate(prm);
                    frm.Owner = this;
                    frm.Show();
                    frm.Search_by_mat_id(int.Parse(get_dgv_value(e.RowHandle, "mat_id").ToString()));
                }
                else
                    Program.Set_Error_DevExpress(dgv_details.GetRowCellValue(e.RowHandle, "notification").ToString(), dgv_details, "img", e.RowHandle);
            }
            // Clicking a name cell reruns the focused-column logic, so the search overlay can show
            // even when focus was already on that column.
            if (e.Column.Name.Equals("mat_name"))
                this.dgv_details_FocusedColumnChanged(null, null);
        }

    }
}
