/*
 * Loads a point-of-sale bill into the form and checks it before saving. Fill_Bill_Fields copies
 * browse_bill into the header controls and into dt_ITEMS, the table behind the item grid. It
 * expands assembled materials into child rows and pads the table to 1000 rows, detaching the
 * change handlers while it loads. Fill_Fields_Only turns a given bill into a new one before
 * filling. check_input walks the grid rows and can check each stock material against balances
 * summed from bill_details. The grid handlers float txt_search, pnl_material and lbl_serial over
 * the focused cell, and Changes_Check treats an enabled tsb_undo as the sign of unsaved edits on a
 * stored bill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
        private void dgv_details_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // lbl_focus mirrors the caption of whichever grid column now has focus.
            lbl_focus.Text = dgv_details.FocusedColumn.Caption;

            // While Add_Items is set, none of the overlay branches below run, so the search box,
            // material panel and serial label keep their current state.
            if (Add_Items) { }
            else if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                // The search overlay opens only on the mat_name column of a row with no material
                // yet. Cell bounds come from the view info and are relative to the grid control,
                // so they are shifted into form coordinates below.
                GridViewInfo gridView1 = (GridViewInfo)dgv_details.GetViewInfo();
                GridCellInfo gridCell = gridView1.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (gridCell != null)
                {
                    Rectangle gridCellBounds = gridCell.CellValueRect;
                    // The search box takes the column's full visible width. It is placed
                    // vertically by adding the top panel's height and the grid's Y offset to the
                    // cell's top.
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    txt_search.Location = new Point(gridCellBounds.Left, pnl_top.Height + grd_details.Location.Y + gridCellBounds.Top);
                    // The material panel's right edge lines up with the search box's right edge,
                    // and the panel sits just under the box. For example, a box at X 400 with
                    // width 200 and a panel width of 500 puts the panel at X 100.
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width,
                        txt_search.Location.Y + txt_search.Height);
                    // The panel stretches from its top down toward the bottom of the form, less a
                    // fixed margin.
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
                    txt_search.Visible = true;
                    txt_search.Focus();
                    // The existing search text is selected, so the first keystroke replaces it.
                    txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else if (dgv_details.FocusedColumn.Name.Equals("det_serial"))
            {
                // On the serial column, lbl_serial is shown at the cell, offset by the grid's
                // location and 5 pixels down, and the search box is hidden.
                GridViewInfo gridView1 = (GridViewInfo)dgv_details.GetViewInfo();
                GridCellInfo gridCell = gridView1.GetGridCellInfo(dgv_details.FocusedRowHandle, dgv_details.FocusedColumn);
                if (gridCell != null)
                {
                    Rectangle gridCellBounds = gridCell.CellValueRect;
                    lbl_serial.Location = new Point(grd_details.Location.X + gridCellBounds.Left, grd_details.Location.Y + gridCellBounds.Top + 5);
                    lbl_serial.Visible = true;
                    txt_search.Visible = false;
                }
            }
            else
            {
                // Any other column returns focus to the grid and hides all three overlays.
                dgv_details.Focus();
                txt_search.Visible = false;
                lbl_serial.Visible = false;
                pnl_material.Visible = false;
            }
        }
        /// <summary>
        /// The overlays were placed from the cell bounds at focus time, so they are hidden once
        /// columns move and those positions no longer fit.
        /// </summary>
        private void dgv_details_ColumnPositionChanged(object sender, EventArgs e)
        {
            txt_search.Visible = false;
            pnl_material.Visible = false;
            lbl_serial.Visible = false;
        }

        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the name enables save. Undo is enabled only for a stored bill, where
            // BIL_ID is not -1, and Changes_Check reads that undo state as the unsaved-changes
            // flag.
            tsb_save.Enabled = true;
            if (browse_bill.BIL_ID != -1)
                tsb_undo.Enabled = true;
        }

        private void txt_note_TextChanged(object sender, EventArgs e)
        {
            // Same dirty marking as txt_name_TextChanged, for the note box.
            tsb_save.Enabled = true;
            if (browse_bill.BIL_ID != -1)
                tsb_undo.Enabled = true;
        }
        void Fill_ids()
        {
            // Loads the id and number of every bill with this form's form_id and the current bill
            // kind, in id order. These rows are bound to bs, and lbl_count shows how many there
            // are.
            dt_ids = DAL.DAL_GENERAL.select("select BIL_ID,bil_number from bill where   form_id='" + setting_form.form_id.ToString()
                + "' and bil_kind='" + browse_bill.BIL_KIND + "' order by bil_id");
            bs.DataSource = dt_ids.DefaultView;
            lbl_count.Text = dt_ids.Rows.Count.ToString();
        }
        /// <summary>
        /// Returns true only when the user answers the prompt with result 2. A result of 0 saves
        /// through btn_save_Click first and then returns false, and any other result also returns
        /// false.
        /// </summary>
        bool Changes_Check()
        {
            // A stored bill counts as changed when undo is enabled. A new bill (BIL_ID -1) counts
            // as changed when at least one grid row has a material.
            if (tsb_undo.Enabled)
            {
                int price_result = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذه الفاتورة هل تريد حفظ التغييرات ");
                if (price_result == 0)
                    btn_save_Click(null, null);
                else if (price_result == 2)
                    return true;
            }
            else if (browse_bill.BIL_ID == -1)
            {
                int num = 0;
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        num++;
                    }
                }
                if (num > 0)
                {
                    int price_result = Program.Message_Quesion_Result(this, "لقد اضفت بنود على هذه الفاتورة هل تريد اضافة الفاتورة ");
                    if (price_result == 0)
                        btn_save_Click(null, null);
                    else if (price_result == 2)
                        return true;
                }
            }

            return false;
        }
        /// <summary>
        /// The overlays are hidden and timer1 is stopped before loading, so nothing reacts to the
        /// old bill while fields are overwritten.
        /// </summary>
        public void Fill_Bill_Fields()
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
            timer1.Stop();

            // These handlers are detached for the load so the programmatic writes below do not set
            // off recalculation or dirty marking. CellValueChanged is reattached after EndUpdate,
            // and the other three near the end, before calaculat_remain runs once.
            lbl_bill_ammount.TextChanged -= textEdit1_EditValueChanged;
            txt_discount.TextChanged -= textEdit1_EditValueChanged;
            txt_payment.EditValueChanged -= txt_payment_EditValueChanged;
            dgv_details.CellValueChanged -= dgv_details_CellValueChanged;
            lbl_date.Text = browse_bill.BIL_DATE.ToString("yyyy/MM/dd");
            // The time uses a 12-hour clock, and its AM and PM markers are replaced with Arabic
            // marks.
            lbl_time.Text = browse_bill.BIL_DATE.ToString("hh:mm tt").ToUpper().Replace("PM", " م").ToUpper().Replace("AM", "ص");

            cbo_account.EditValue = browse_bill.ACC_ID;
            // The note goes to txt_note when it is visible, otherwise to txt_note2.
            if (txt_note.Visible)
                txt_note.Text = browse_bill.BIL_NOTE;
            else
                txt_note2.Text = browse_bill.BIL_NOTE;
            lbl_bill_no.Text = browse_bill.BIL_NUMBER.ToString();
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_TOTAL, browse_bill.CUR_ID);
            // Extra charge and discount share txt_discount. A positive BIL_EXTRA wins and is shown
            // in green, with Tag "consuming". Otherwise BIL_DISCOUNT is shown with Tag "discount".
            // The Tag tells other code which one the box holds.
            if (browse_bill.BIL_EXTRA > 0)
            {
                txt_discount.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_EXTRA, browse_bill.CUR_ID);
                txt_discount.Tag = "consuming";
                txt_discount.ForeColor = Color.DarkGreen;
                lbl_discount.Text = "الاضافة:";
            }
            else
            {
                txt_discount.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_DISCOUNT, browse_bill.CUR_ID);
                txt_discount.Tag = "discount";
                txt_discount.ForeColor = Color.Black;
                lbl_discount.Text = "الحسم:";
            }
            lbl_bill_net.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_NET, browse_bill.CUR_ID);
            txt_payment.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.BIL_PAYMENT, browse_bill.CUR_ID);
            // The currency is set before the detail loop because the cost rounding below looks up
            // cur_accourt for cbo_currency.EditValue.
            cbo_currency.EditValue = browse_bill.CUR_ID;
            txt_cur_price.Text =  DAL.DAL_GENERAL.Equal_Value_Get(browse_bill.CUR_PRICE);

            // BeginUpdate and BeginLoadData hold off grid repaints and table notifications until
            // the matching End calls after padding.
            dgv_details.BeginUpdate();
            dt_ITEMS.BeginLoadData();
            // Rows are blanked from the top until the first row without a material. This relies on
            // filled rows being contiguous at the start of dt_ITEMS. Blanking replaces the
            // ItemArray rather than deleting rows, which keeps the fixed row count.
            for (int i = 0; i < dt_ITEMS.Rows.Count; i++)
            {
                if (dt_ITEMS.Rows[i]["mat_id"] != DBNull.Value && dt_ITEMS.Rows[i]["mat_id"].ToString().Length > 0)
                    dt_ITEMS.Rows[i].ItemArray = new object[dt_ITEMS.Columns.Count];
                else
                    break;
            }

            // A new bill shows the cash-payment text in black. A stored bill shows a paid (green)
            // or unpaid (dark red) state from bil_reminder.
            if (browse_bill.BIL_ID == -1)
            {
                lbl_reminder.Text = "الدفع نقداً";
                lbl_reminder.ForeColor = Color.Black;
            }
            else if (browse_bill.bil_reminder)
            {
                lbl_reminder.Text = "تم التسديد نقدا";
                lbl_reminder.ForeColor = Color.DarkGreen;
            }
            else
            {
                lbl_reminder.Text = "لم يتم التسديد";
                lbl_reminder.ForeColor = Color.DarkRed;

            }


            /***************For Details*************/

            if (browse_bill.DT_DETAILS != null)
            {
                // count is the next free row of dt_ITEMS. It advances once per copied detail and
                // once per expanded child, and the table grows with a new row whenever count
                // reaches its end.
                int count = 0;
                for (int m = 0; m < browse_bill.DT_DETAILS.Rows.Count; m++)
                {
                    DataRow row_2 = browse_bill.DT_DETAILS.Rows[m];
                    // Details with mat_kind 3 are skipped entirely and take no grid row.
                    if ((int)row_2["mat_kind"] != 3)
                    {
                        if (count >= dt_ITEMS.Rows.Count)
                            dt_ITEMS.Rows.Add(dt_ITEMS.NewRow());
                        DataRow row_1 = dt_ITEMS.Rows[count];
                        row_1["mat_id"] = row_2["mat_id"];
                        row_1["mat_number"] = row_2["mat_number"];
                        row_1["mat_name"] = row_2["mat_name"];
                        row_1["mat_min"] = row_2["mat_min"];
                        row_1["det_unit"] = row_2["DET_UNIT"];
                        row_1["mat_price1"] = row_2["mat_price1"];
                        decimal det_quntity = Convert.ToDecimal(row_2["det_quntity"]);
                        decimal det_bouns = row_2["det_bouns"] != DBNull.Value ? Convert.ToDecimal(row_2["det_bouns"]) : decimal.Zero;

                        // In the pharmcey version the quantity and bonus are always shown as
                        // absolute values. Otherwise bill_point and sell bills show the stored
                        // quantity with its sign flipped and the bonus as an absolute value, while
                        // other kinds keep both as stored.
                        if (DAL.DAL_GENERAL.version_type == "pharmcey")
                        {
                            row_1["det_quntity"] = Math.Abs(det_quntity);
                            row_1["det_bouns"] = Math.Abs(det_bouns);
                        }
                        else
                        {
                            if (browse_bill.BIL_KIND.Equals("bill_point") || browse_bill.BIL_KIND.Equals("sell"))
                            {
                                row_1["det_quntity"] = -1 * det_quntity;
                                row_1["det_bouns"] = Math.Abs(det_bouns);

                            }
                            else
                            {
                                row_1["det_quntity"] = det_quntity;
                                row_1["det_bouns"] = det_bouns;
                            }
                        }

                        row_1["det_extra"] = row_2["det_extra"];
                        row_1["det_discount"] = row_2["det_discount"];
                        row_1["det_single_price"] = row_2["det_single_price"];
                        row_1["det_net"] = row_2["det_net"];
                        row_1["det_price"] = row_2["det_price"];
                        row_1["mat_serial_option"] = row_2["mat_serial_option"];
                        row_1["DET_NOTE"] = row_2["DET_NOTE"] != DBNull.Value ? row_2["DET_NOTE"] : "";
                        row_1["det_num"] = row_2["det_num"];
                        row_1["det_serial"] = row_2["det_serial"];
                        row_1["mat_kind"] = row_2["mat_kind"];
                        row_1["mat_balance"] = row_2["MAT_BALANCE"];
                        row_1["mat_balance_unit1"] = row_2["mat_balance_unit1"];
                        row_1["mat_balance_unit2"] = row_2["mat_balance_unit2"];
                        row_1["parent_name"] = row_2["parent_name"];
                        row_1["mat_print"] = row_2["mat_print"];

                        // The unit cost spreads the bill-level extra or discount over each row in
                        // proportion to its price, then divides by quantity plus bonus. For
                        // example, a price of 100 on a bill with total 200 and discount 20 gives
                        // 100 - 100*20/200 = 90. With a quantity of 3 and no bonus, the cost is
                        // 30, rounded to the currency's cur_accourt decimals.
                        decimal total_row = Convert.ToDecimal(row_1["det_price"]);
                        decimal quntitit = Convert.ToDecimal(row_1["det_quntity"]) + Convert.ToDecimal(row_1["det_bouns"]);

                        decimal total_bil_n = total_row;
                        // The BIL_TOTAL != 0 guard keeps a zero-total bill from dividing by zero.
                        // In that case the row cost is just its price.
                        if (browse_bill.BIL_EXTRA > 0 && browse_bill.BIL_TOTAL != 0)
                            total_bil_n = total_bil_n + total_row * browse_bill.BIL_EXTRA / browse_bill.BIL_TOTAL;
                        if (browse_bill.BIL_DISCOUNT > 0 && browse_bill.BIL_TOTAL != 0)
                            total_bil_n = total_bil_n - total_row * browse_bill.BIL_DISCOUNT / browse_bill.BIL_TOTAL;
                        // When quantity plus bonus is zero, the adjusted total itself is stored as
                        // the cost rather than dividing by zero.
                        if (quntitit == 0)
                            row_1["det_cost"] = total_bil_n;
                        else
                            row_1["det_cost"] = Math.Round(total_bil_n / quntitit, (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                        row_1["mat_time_option"] = 0;

                        // Dimension fields and det_tabkha are reset on copied rows, and
                        // mat_time_option is forced to 0, whatever the stored detail holds.
                        row_1["det_width"] = DBNull.Value;
                        row_1["det_length"] = DBNull.Value;
                        row_1["det_height"] = DBNull.Value;
                        row_1["det_area"] = DBNull.Value;
                        row_1["det_size"] = DBNull.Value;
                        row_1["det_tabkha"] = "";
                    

                        count++;
                        // A mat_kind 1 detail is followed by one extra grid row for each of its
                        // material_child records, marked with mat_kind 2. Its quantity is the
                        // parent quantity times the child's quntity.
                        if (Convert.ToDecimal(row_2["mat_kind"]) == 1)
                        {
                            decimal total_assemply = Convert.ToDecimal(row_2["det_single_price"]);
                            decimal quntity_unit = Convert.ToDecimal(row_2["det_quntity"]);
                            DataTable dt_child = DAL.DAL_GENERAL.select("select * from material_child where parent_id=" + row_2["mat_id"]?.ToString());
                            foreach (DataRow row_child in dt_child.Rows)
                            {
                                if (count >= dt_ITEMS.Rows.Count)
                                    dt_ITEMS.Rows.Add(dt_ITEMS.NewRow());
                                DataRow row = dt_ITEMS.Rows[count];
                                row["det_unit"] = row_2["DET_UNIT"];
                                row["mat_id"] = row_child["mat_id"];
                                if (browse_bill.BIL_KIND.Equals("bill_point") || browse_bill.BIL_KIND.Equals("sell"))
                                {
                                    // On bill_point and sell bills the child quantities carry the
                                    // negated sign, just as the parent quantity is for those kinds.
                                    // Child bonus is always 0.
                                    row["det_quntity"] = -1 * quntity_unit * Convert.ToDecimal(row_child["quntity"]);
                                    row["det_bouns"] = 0;
                                }
                                else
                                {
                                    row["det_quntity"] = quntity_unit * Convert.ToDecimal(row_child["quntity"]);
                                    row["det_bouns"] = 0;
                                }

                                row["det_discount"] = 0;
                                row["det_extra"] = 0;
                                // Each child takes ratio percent of the parent's unit price,
                                // divided by its per-unit quantity. For example, a parent single
                                // price of 50, a ratio of 40 and a child quntity of 2 give 20 / 2
                                // = 10. With a parent quantity of 3, det_price is 3 * 2 * 10 = 60.
                                decimal mother_price = total_assemply * (Convert.ToDecimal(row_child["ratio"]) / 100);
                                decimal price_after_calculate = Math.Round(mother_price / Convert.ToDecimal(row_child["quntity"]), (int)DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue?.ToString())[0]["cur_accourt"]);
                                // For children, net, cost and single price are all the computed
                                // unit price, with no discount or extra.
                                row["det_single_price"] = price_after_calculate;
                                row["det_net"] = price_after_calculate;
                                row["det_price"] = quntity_unit * Convert.ToDecimal(row_child["quntity"]) * price_after_calculate;
                                row["det_serial"] = row_2["det_serial"];
                                row["det_num"] = row_2["det_num"];
                                row["det_cost"] = price_after_calculate;
                                row["DET_NOTE"] = row_2["DET_NOTE"] == DBNull.Value ? "" : row_2["DET_NOTE"]; ;
                                row["mat_serial_option"] = row_2["mat_serial_option"];
                                // Unlike the parent row, children keep the stored dimensions and
                                // det_tabkha, and take the form's store id.
                                row["det_width"] = row_2["det_width"];
                                row["det_length"] = row_2["det_length"];
                                row["det_height"] = row_2["det_height"];
                                row["det_area"] = row_2["det_area"];
                                row["det_size"] = row_2["det_size"];
                                row["det_tabkha"] = row_2["det_tabkha"]==DBNull.Value?"": row_2["det_tabkha"];
                                row["str_id"] = setting_form.str_id;
                                row["mat_kind"] = 2;

                                count++;
                            }
                        }
                    }
                }
            }

            // The table is padded to 1000 rows so the grid always offers empty rows to type into.
            // A bill already longer than that keeps all of its rows.
            while (dt_ITEMS.Rows.Count < 1000)
            {
                dt_ITEMS.Rows.Add(dt_ITEMS.NewRow());
            }
            dt_ITEMS.EndLoadData();
            dgv_details.EndUpdate();
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;

            // The toolbar captions switch between add and edit wording. Delete is enabled only for
            // a stored bill, and undo always starts disabled, so the freshly loaded bill is not
            // treated as changed.
            if (browse_bill.BIL_ID == -1)
            {
                tsb_save.Text = "  اضافة";
                tsb_preview.Text = "اضافة وطباعة";
                tsb_delete.Enabled = false;
                txt_search.Visible = false;
                tsb_undo.Enabled = false;
            }
            else
            {
                tsb_save.Text = "   تعديــل";
                tsb_preview.Text = "تعديل وطباعة";
                tsb_delete.Enabled = true;
                txt_search.Visible = false;
                tsb_undo.Enabled = false;
            }
            // The item count is the number of rows with a material, including expanded children.
            // The quantity total sums the absolute quantities and leaves out bonus. For example,
            // rows of -2 and 3 give a count of 2 and a quantity of 5.
            decimal item_quntity = 0;
            decimal itme_count = 0;
            foreach (DataRow row_ext in dt_ITEMS.Rows)
            {
                if (row_ext["mat_id"] != DBNull.Value && row_ext["mat_id"].ToString().Length > 0)
                {
                    decimal det_quntity = row_ext["det_quntity"] != DBNull.Value ? Math.Abs(Convert.ToDecimal(row_ext["det_quntity"])) : decimal.Zero;
                    item_quntity = item_quntity + det_quntity;
                    itme_count++;
                }
            }
            lbl_item_count.Text = itme_count.ToString();
            lbl_item_quntity.Text = item_quntity.ToString();
            lbl_bill_ammount.TextChanged += textEdit1_EditValueChanged;
            txt_discount.TextChanged += textEdit1_EditValueChanged;
            txt_payment.EditValueChanged += txt_payment_EditValueChanged;
            calaculat_remain();
            // Bill kinds other than bill_point and sell get a peach background on the header
            // layout.
            if (browse_bill.BIL_KIND == "bill_point" || browse_bill.BIL_KIND == "sell")
            {
                tableLayoutPanel2.BackColor = Color.Transparent;
                lbl_date.Refresh();
            }
            else
            {
                tableLayoutPanel2.BackColor = Color.PeachPuff;
                lbl_date.Refresh();
            }
            // A bill suffix of "M" adds the mobile icon to the bill number label.
            if (browse_bill.BIL_SUFIX == "M")
                lbl_bill_no.IconRight = Properties.Resources.mobile;
            // A blocked bill shows progressPanel1 and disables save and delete, overriding the
            // enabling above.
            if(browse_bill.block)
            {
                progressPanel1.Visible = true;
                tsb_save.Enabled = false;
                tsb_delete.Enabled = false;
            }
            

            dgv_details.Focus();
        }
        /// <summary>
        /// Loads the given bill as an unsaved one. It mutates the passed object, setting BIL_ID to
        /// -1 and the date to today at midnight, then recomputes the amount label from
        /// Calculate_Bill_Total instead of the stored total.
        /// </summary>
        public void Fill_Fields_Only(MODEL.BILL bill)
        {
            browse_bill = bill;
            browse_bill.BIL_ID = -1;
            browse_bill.BIL_DATE = DateTime.Now.Date;
            Fill_Bill_Fields();
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }

        /// <summary>
        /// Returns false at the first failed check, after marking the offending control or grid
        /// cell. The header is checked first, then the rows, then the item count and payment, and
        /// last the stock balance.
        /// </summary>
        bool check_input()
        {
            // Currency id 0 forces an exchange rate of 1.
            if ((int)cbo_currency.EditValue == 0)
                txt_cur_price.Text = "1";
            if (cbo_account.EditValue == null)
            {
                Program.Set_Error("يرجى ادخال الحساب", cbo_account);
                return false;
            }
            // The net label may carry a text prefix, which is stripped before parsing.
            try { decimal n = Convert.ToDecimal(lbl_bill_net.Text.Replace("الصافي: ", "")); }
            catch (Exception) { Program.Set_Error("يرجى تصحيح بنود الفاتورة", lbl_bill_net); return false; }

            try { decimal n = Convert.ToDecimal(txt_discount.Text); }
            catch (Exception) { Program.Set_Error("يرجى ادخال قيمة الاضافة", txt_discount); return false; }

            try { decimal n = Convert.ToDecimal(txt_discount.Text); }
            catch (Exception) { Program.Set_Error("يرجى ادخال قيمة الاضافة", txt_discount); return false; }
            // Payment is parsed only when its box is visible.
            try { if (txt_payment.Visible) { decimal n = Convert.ToDecimal(txt_payment.Text); } }
            catch (Exception) { Program.Set_Error("يرجى ادخال قيمة الدفعة", txt_payment); return false; }
            
            //check rows
            if (txt_discount.Text.Trim().Length == 0)
                txt_discount.Text = DAL.DAL_GENERAL.Currency_Value_Get(0, (int)cbo_currency.EditValue);
            int num = 0;
            // Each row with a material must have a quantity, a price and a single price. When a
            // serial number is present, the quantity must be exactly 1 or -1, which allows for the
            // sign flip on sell bills.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    num++;
                    if (get_dgv_value(i, "det_quntity") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_quntity, "حقل مطلوب", ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value(i, "det_serial") != DBNull.Value)
                    {
                        if ((Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")) != 1 && Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")) != -1))
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_quntity, "الكمية يجب ان تكون مساوية 1 لوجود رقم تسلسلي", ErrorType.Critical);
                            return false;
                        }
                    }
                    if (get_dgv_value(i, "det_price") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_price, "حقل مطلوب", ErrorType.Critical);
                        return false;
                    }
                    if (get_dgv_value(i, "det_serial") != DBNull.Value)
                    {
                        if ((Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")) != 1 && Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")) != -1))
                        {
                            dgv_details.FocusedRowHandle = i;
                            dgv_details.SetColumnError(det_quntity, "الكمية يجب ان تكون مساوية 1 لوجود رقم تسلسلي", ErrorType.Critical);
                            return false;
                        }
                    }
                    if (get_dgv_value(i, "det_single_price") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(dgv_details.Columns["det_single_price"], "حقل مطلوب", ErrorType.Critical);
                        return false;
                    }
                    // A missing serial on a material whose mat_serial_option is 1 only asks the
                    // user whether to go on. Option 2 blocks the save and makes the serial column
                    // visible.
                    if (get_dgv_value(i, "det_serial") == DBNull.Value && ((int)get_dgv_value(i, "mat_serial_option") == 1))
                    {
                        if (!Program.Message_Resum(this, "لم تدخل الرقم التسلسلي في البند (" + (i + 1).ToString() + ") "))
                            return false;
                    }
                    else if (get_dgv_value(i, "det_serial") == DBNull.Value && ((int)get_dgv_value(i, "mat_serial_option") == 2))
                    {
                        dgv_details.Columns["det_serial"].Visible = true;
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_quntity, "حقل مطلوب", ErrorType.Critical);
                        return false;
                    }
                }

            }
            // A bill with no material rows at all is rejected.
            if (num == 0)
            {
                Program.Set_Error("يرجى إدخال بنود الفاتورة  ", this);
                return false;
            }
            if (txt_payment.Visible)
            {
                // A negative payment is rejected only when the payment box is shown.
                if (Convert.ToDecimal(txt_payment.Text) < 0)
                {
                    Program.Set_Error("يرجى تصحيح قيمة الدفعة  ", txt_payment);
                    return false;
                }
            }
            // Stock checks run only when attention_balance is 1 or 2, and never for undo_sell
            // bills. Mode 1 warns and lets the user continue, while mode 2 shows an error and
            // stops.
            if (setting_form.attention_balance == 1 || setting_form.attention_balance == 2)
                if (browse_bill.BIL_KIND != "undo_sell")
                {
                    // The id list starts with -1 so the IN clause is never empty. Only mat_kind 0
                    // rows are added to it.
                    string ids = "-1";
                    for (int i = 0; i < dgv_details.RowCount; i++)
                    {

                        if (get_dgv_value(i, "mat_id") != DBNull.Value)
                        {
                            if ((int)get_dgv_value(i, "mat_kind") == 0)
                                ids += "," + get_dgv_value(i, "mat_id").ToString();
                        }
                    }
                    // The balance is the signed sum of (quantity + bonus) * det_num over every
                    // stored detail of the material, excluding this bill's own rows so its old
                    // values are not counted.
                    string query = @"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)*DET_NUM) AS MAT_BALANCE                                         
                                  FROM bill_details 
                                  where mAT_id in(" + ids + ") and BIL_ID<>" + browse_bill.BIL_ID.ToString() + "  GROUP BY  MAT_ID";
                    DataTable dt = DAL.DAL_GENERAL.select(query);
                    for (int i = 0; i < dgv_details.RowCount; i++)
                    {
                        if (get_dgv_value(i, "mat_id") != DBNull.Value)
                        {
                            if ((int)get_dgv_value(i, "mat_kind") == 0)
                            {
                                decimal det_num = Convert.ToDecimal(get_dgv_value_decimal(i, "det_num"));
                                decimal det_quntity_row = Convert.ToDecimal(get_dgv_value_decimal(i, "det_quntity")) + Convert.ToDecimal(get_dgv_value_decimal(i, "det_bouns"));
                                DataRow[] rows = dt.Select("mat_id=" + int.Parse(get_dgv_value(i, "mat_id").ToString()));
                                // A material with no stored details gets no row in the result and
                                // is treated as having no balance.
                                if (rows.Length == 0)
                                {
                                    if (setting_form.attention_balance == 1)
                                    {
                                        if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                            return false;
                                    }
                                    else
                                    {

                                        Program.Message_Error_POS(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString());
                                        return false;
                                    }
                                }
                                else
                                {
                                    // The required amount is (quantity + bonus) * det_num summed
                                    // over every row of the material. For example, 3 + 1 at det_num
                                    // 2 needs a balance of at least 8.
                                    decimal mat_need = det_quntity_row * det_num;
                                    // Other grid rows of the same material are added into the
                                    // need, so the balance covers the bill as a whole. Each of
                                    // those rows repeats the same check when the outer loop
                                    // reaches it.
                                    for (int j = 0; j < dgv_details.RowCount; j++)
                                        if (j != i && get_dgv_value(j, "mat_id") != DBNull.Value && get_dgv_value(j, "mat_id").ToString() == get_dgv_value(i, "mat_id").ToString())
                                            mat_need += (get_dgv_value_decimal(j, "det_quntity") + get_dgv_value_decimal(j, "det_bouns")) * get_dgv_value_decimal(j, "det_num");
                                    if (Convert.ToDecimal(rows[0]["mat_balance"]) < mat_need)
                                    {
                                        if (setting_form.attention_balance == 1)
                                        {
                                            if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                                return false;
                                        }
                                        else
                                        {

                                            Program.Message_Error_POS(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString());
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                    }

                }

            // Reaching here means every check passed or the user chose to continue past each
            // warning.
            return true;
        }
    }
}
