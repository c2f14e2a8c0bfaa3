/*
 * Runs the save, delete, navigation, search and grid context-menu actions of the point-of-sale
 * bill form. Saving checks the file lock, the user's permissions and the discount limit, then
 * builds a BILL from the screen and adds or updates it through DAL_BILL. Saved bills are listed in
 * dt_ids, a table of BIL_ID and BIL_NUMBER behind the binding source bs, and every navigation
 * action moves bs.Position and reloads the bill at that row through fnDisplayPosition.
 * Current_save_type holds comma-joined "print" and "pay" flags that choose what happens after a
 * save, and it is set to empty again after each completed save.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {
        #region Button Event
        /// <summary>
        /// Saves the bill on screen. browse_bill.BIL_ID of -1 means a bill not yet stored, which is
        /// added. Any other id is updated. The "pay" flag sets bil_reminder and clears the form for
        /// a new bill after the save. Without it the saved bill stays on screen.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Each permission check shows its own message and ends the save when it fails. A
            // stored bill whose bil_reminder flag is set also needs the sell_payment permission.
            if (General.Check_File_Lock(this)) return;
            if (browse_bill.BIL_ID == -1)
            {
                if (!Program.Has_Prmission(setting_form.form_id + "_add", true)) return;
            }
            else
            {
                if (!Program.Has_Prmission(setting_form.form_id + "_update", true)) return;
                if (browse_bill.bil_reminder)
                {
                    if (!Program.Has_Prmission(setting_form.form_id + "_sell_payment", true)) return;
                }
            }

            decimal current_price;
            // A value of 0 means the user has no discount limit, so the percent check is skipped.
            current_price = Program.Discount_Prmission_Value("discount_bill");
            if (current_price != 0)
            {
                // Discount as a percent of the bill amount, for example 15 on 300 gives 5. When
                // either value is not a number, or the bill amount is 0, the percent is taken as
                // 0.
                decimal disc, amount;
                decimal per = decimal.TryParse(txt_discount.Text, out disc) && decimal.TryParse(lbl_bill_ammount.Text, out amount) && amount != 0 ? disc * 100 / amount : 0;
                // With a limit of 10, a discount of 40 on a bill of 300 is about 13.3 percent, so
                // the save stops here.
                if (per > current_price)
                {
                    Program.Message_Error(this, "يجب ان لا تتجاوز نسبة الحسم:   " + current_price + "%" + " من قيمة الفاتورة");
                    return;
                }
            }

            if (!check_input()) return;
            txt_discount.Focus();
            // Inputs are checked before the bill object is built, so BuildBillObject only runs on
            // rows that passed check_input.
            BILL bill = BuildBillObject();

            // Serials are checked only when the serial column is shown.
            if (det_serial.Visible)
            {
                if (!Check_Serial(bill.DT_DETAILS)) return;
            }

            // Any existing prefix is removed first, so saving the same bill more than once never
            // adds the prefix twice. Undo kinds get exactly one prefix, and other kinds get none.
            if (bill.BIL_KIND.Contains("undo")) bill.setting_form.form_name = "مردود " + bill.setting_form.form_name.Replace("مردود ", "");
            else bill.setting_form.form_name = bill.setting_form.form_name.Replace("مردود ", "");

            // An empty save type means the plain save button was used. print_policy 0 saves,
            // prints and pays. Policy 2 saves and pays without printing. Policy 1 asks the user
            // through frm_POS_Print, and closing that dialog cancels the save. tsb_print_Click
            // sets the type itself, so the policy is not used in that case.
            if (Current_save_type == string.Empty)
            {
                if (setting_form.print_policy == 0) Current_save_type = "save_print_pay";
                else if (setting_form.print_policy == 1)
                {
                    frm_POS_Print f = new frm_POS_Print(browse_bill.BIL_ID);
                    f.ShowDialog(this);
                    if (f.result == "close") return;
                    Current_save_type = f.result;

                }
                else if (setting_form.print_policy == 2) Current_save_type = "save_pay";
            }
            if (Current_save_type.Contains("pay")) bill.bil_reminder = true;

            if (browse_bill.BIL_ID == -1)
            {
                // The next number for this form is fetched just before the insert and shown in the
                // number label.
                int new_num = DAL.DAL_BILL.Bill_New_NO(setting_form.form_id);
                lbl_bill_no.Text = new_num.ToString();
                bill.BIL_NUMBER = new_num;
                int? i_back = DAL.DAL_BILL.BILL_ADD(bill);
                // A null result ends the save without a message; -1, and -2 for a number taken
                // meanwhile, are the failure cases reported below.
                if (i_back == null) return;

                if (i_back != -1 && i_back != -2)
                {
                    // The id returned by BILL_ADD is kept as the bill's id. The bill becomes
                    // browse_bill, so a later save of the same screen goes to the update branch.
                    bill.BIL_ID = i_back.Value;// back is new bill id
                    browse_bill = bill;

                    // The new bill is added to the navigation list and the list is bound again, so
                    // the count label and the position lookup below include it.
                    DataRow r_id = dt_ids.NewRow();
                    r_id["BIL_ID"] = i_back;
                    r_id["BIL_NUMBER"] = bill.BIL_NUMBER;
                    dt_ids.Rows.Add(r_id);

                    this.bs.DataSource = dt_ids.DefaultView;
                    this.lbl_count.Text = dt_ids.Rows.Count.ToString();

                    if (Current_save_type.Contains("print")) Print_Function(i_back.Value);


                    // Without "pay", the form stays on the new bill and moves bs to its row.
                    // Delete and debit are enabled, and the buttons change to their update texts.
                    // With "pay", a blank bill is started instead.
                    if (!Current_save_type.Contains("pay"))
                    {
                        DataRow[] iii = dt_ids.Select("BIL_ID=" + i_back);
                        int p = dt_ids.Rows.IndexOf(iii[0]);
                        bs.Position = p;
                        tsb_delete.Enabled = true;
                        tsb_Debit.Enabled = true;
                        tsb_save.Text = "تعديل";
                        tsb_preview.Text = "تعديل وطباعة";
                        lbl_reminder.Text = "لم يتم التسديد";
                        lbl_reminder.ForeColor = Color.DarkRed;
                    }
                    else btn_new_Click(null, null);

                    // When the local setting point_cahcer_open is true, a fixed text is written to
                    // the serial port named by point_cahcer_port. A port error only shows a
                    // message, and the bill is already stored at that point. bool.Parse needs the
                    // setting to hold "True" or "False".
                    if (bool.Parse(Program.local_Setting_get("point_cahcer_open")))
                    {
                        try
                        {
                            SerialPort port = new SerialPort(Program.local_Setting_get("point_cahcer_port"));
                            port.Open();
                            port.Write("Any Thing");
                            port.Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, "لا يمكن فتح الدرج-  تفاصيل الخطأ:" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                else
                {
                    Program.Message_Error_POS(this, "Error");
                }
            }
            else
            {
                string notes = "";

                // tsb_undo is enabled once the screen has edits, so the confirmation with notes is
                // asked only for an edited bill and only when print_policy is not 1. The notes
                // typed there go to BILL_UPDATE.
                if (tsb_undo.Enabled && setting_form.print_policy != 1)
                {
                    if (!frm_Message_Question.show("هل تريد بالفعل تعديل الفاتورة؟", out notes)) return;
                }

                bool? b_back = DAL.DAL_BILL.BILL_UPDATE(bill, notes);
                if (b_back == null) return;

                if (b_back.Value)
                {

                    if (Current_save_type.Contains("print")) Print_Function(browse_bill.BIL_ID);

                    if (!Current_save_type.Contains("pay"))
                    {
                        // After an update that keeps the bill on screen, the balances of the
                        // bill's materials are read again. They are rounded to ACCOURT_QUNTITY
                        // decimals and written into each grid row with a material. Rows without
                        // mat_id are skipped.
                        DataTable dataTable = DAL_GENERAL.select("select VW_MATERIAL_BALANCE.MAT_ID,round(MAT_balance," + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY + ")as mat_balance,mat_balance_unit1,mat_balance_unit2 from VW_MATERIAL_BALANCE INNER JOIN bill_details ON VW_MATERIAL_BALANCE.MAT_ID= bill_details.MAT_ID WHERE BIL_ID=" + browse_bill.BIL_ID);

                        for (int i = 0; i < dgv_details.RowCount; i++)
                        {
                            if (get_dgv_value(i, "mat_id") == DBNull.Value) continue;
                            DataRow[] dataRows = dataTable.Select("MAT_id=" + get_dgv_value(i, "mat_id")?.ToString());
                            dgv_SetValue(i, "mat_balance", dataRows[0]["MAT_balance"]);
                            dgv_SetValue(i, "mat_balance_unit1", dataRows[0]["mat_balance_unit1"]);
                            dgv_SetValue(i, "mat_balance_unit2", dataRows[0]["mat_balance_unit2"]);
                        }
                    }
                    else
                    {
                        tsb_undo.Enabled = false;
                        btn_new_Click(null, null);
                    }
                    tsb_undo.Enabled = false;
                }
                else
                {
                    // A failed update also clears the save type and returns, so the main form is
                    // not reloaded.
                    Program.Message_Error_POS(this, "Error");
                    Current_save_type = string.Empty;
                    return;
                }
            }
            Current_save_type = string.Empty;

            // Only a completed add or update reaches this reload of the main form's data.
            Program.main_form_refernce.Reload_Data();
        }
        /// <summary>
        /// Undo throws away the edits by filling the fields again from browse_bill.
        /// </summary>
        private void btn_undo_Click(object sender, EventArgs e)
        {
            this.Fill_Bill_Fields();
        }
        /// <summary>
        /// Deletes the bill on screen after the same lock check and permission checks as the update
        /// path, then asks for confirmation with notes.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            if (!Program.Has_Prmission(setting_form.form_id + "_delete", true)) return;
            if (browse_bill.bil_reminder)
            {
                if (!Program.Has_Prmission(setting_form.form_id + "_sell_payment", true)) return;
            }

            string notes = "";
            if (!frm_Message_Question.show("هل تريد بالفعل حذف الفاتورة؟", out notes)) return;

            bool? b_back = DAL.DAL_BILL.BILL_DELETE(browse_bill, notes);
            if (b_back == null) return;
            if (b_back.Value)
            {
                tsb_undo.Enabled = false;
                // The bill's row is taken out of dt_ids at the current bs position, and the list
                // is bound again before a blank bill is started and the material list is refilled.
                this.dt_ids.Rows.RemoveAt(bs.Position);
                this.bs.DataSource = dt_ids;
                this.lbl_count.Text = dt_ids.Rows.Count.ToString();

                btn_new_Click(null, null);
                Program.main_form_refernce.frm_message.show(this, "تم حذف الفاتورة رقم: " + browse_bill.BIL_NUMBER);
                Fill_Dgv_Material();

            }
            else
            {
                Program.Message_Error_POS(this, "Error");
            }
            Program.main_form_refernce.Reload_Data();
        }
        /// <summary>
        /// Saves with the print and pay flags already set, so print_policy is not asked. The type
        /// is cleared again afterwards, even when the save stopped early.
        /// </summary>
        private void tsb_print_Click(object sender, EventArgs e)
        {
            Current_save_type = "print,pay";
            btn_save_Click(null, null);
            Current_save_type = string.Empty;
        }
        /// <summary>
        /// Opens the search dialog limited to this form's bills, with a date range from the
        /// earliest to the latest bil_date of the form. NOW() is used when the form has no bills.
        /// The second bill_kind assignment replaces the first, so the dialog gets an empty kind.
        /// </summary>
        private void tsb_search_Click(object sender, EventArgs e)
        {

            Parm par = new Parm();
            par.id = setting_form.form_id;
            par.bill_name = setting_form.form_name;
            par.acc_name = "";
            par.mat_serial = "";
            par.salmane = "";
            par.bill_kind = "bill_point";
            par.search_form = true;
            par.bill_kind = "";
            par.show_cond = true;
            par.type = 0;
            par.mat_ids = "-1";
            par.cur_id = 0; ;
            par.start_date = (DateTime)DAL.DAL_GENERAL.select("select (case when min(bil_date) is null  then NOW() else MIN(BIL_DATE) end) from bill where form_id=" + setting_form.form_id.ToString() + " ").Rows[0][0];
            par.end_date = (DateTime)DAL.DAL_GENERAL.select("select (case  when max(bil_date) is null  then now() else max(bil_date) end) from bill where form_id=" + setting_form.form_id.ToString() + " ").Rows[0][0];

            frm_POS_Inventory frm_cond = new frm_POS_Inventory(par);
            frm_cond.ShowDialog(this);
            // A bil_id of -1 from the dialog means no bill was picked.
            if (frm_cond.bil_id != -1)
            {
                BILL search_bill = DAL.DAL_BILL.BILL_GET_BY_ID(frm_cond.bil_id);

                #region اذا كانت الفاتورة الوجدة مردود على الفاتورة الحالية 
                // The matching kind button is chosen before the found id is looked up in dt_ids.
                // An undo bill selects the first button whose text has the undo prefix. Any other
                // bill keeps the current button unless it is an undo one, in which case the first
                // button without the prefix is chosen.
                if (search_bill.BIL_KIND.Equals("undo_sell") || search_bill.BIL_KIND.Equals("undo_bill_point"))
                {
                    for (int i = 0; i < bin_items.Items.Count; i++)
                        if (bin_items.Items[i].Text.Contains("مردود"))
                        {
                            ToolStripButton b = bin_items.Items[i] as ToolStripButton;
                            Btn_Click(b, null);
                            break;
                        }
                }
                #endregion
                #region اذا كانت الفاتورة الوجدة على الفاتورة الحالية   
                else
                {
                    if (!current_btn.Text.Contains("مردود"))
                    {
                        ToolStripButton b = current_btn;
                        Btn_Click(b, null);
                    }
                    else
                    {
                        for (int i = 0; i < bin_items.Items.Count; i++)
                            if (!bin_items.Items[i].Text.Contains("مردود"))
                            {
                                ToolStripButton b = bin_items.Items[i] as ToolStripButton;
                                Btn_Click(b, null);
                                break;
                            }
                    }
                }
                #endregion

                // bs is moved to the found bill's row, and fnDisplayPosition loads it from there.
                DataRow[] rows = dt_ids.Select("BIL_ID=" + search_bill.BIL_ID);
                int index = dt_ids.Rows.IndexOf(rows[0]);
                bs.Position = index;

                fnDisplayPosition();
            }
        }
        /// <summary>
        /// When the material panel is open, the first close only hides it and puts focus back on
        /// the grid. The form closes only when the panel is hidden.
        /// </summary>
        private void tsb_close_Click(object sender, EventArgs e)
        {
            if (pnl_material.Visible)
            {
                pnl_material.Visible = false;

                txt_search.Focus();
                dgv_details.Focus();
                return;
            }
            this.Close();
        }
        /// <summary>
        /// Navigation does nothing when Changes_Check returns true, and that happens before bs
        /// moves.
        /// </summary>
        private void tsb_next_Click(object sender, EventArgs e)
        {
            if (dt_ids.Rows.Count == 0) { return; }
            if (Changes_Check()) return;
            this.bs.MoveNext();
            this.fnDisplayPosition();
        }
        private void tsb_prev_Click(object sender, EventArgs e)
        {
            if (dt_ids.Rows.Count == 0) { return; }
            if (Changes_Check()) return;
            // On a new unsaved bill, previous jumps to the last saved bill in the list instead of
            // stepping back.
            if (browse_bill.BIL_ID == -1)
            {
                this.bs.Position = dt_ids.Rows.Count - 1;
                this.fnDisplayPosition();
            }
            else if (this.bs.Position > 0)
            {
                this.bs.MovePrevious();
                this.fnDisplayPosition();
            }
        }
        private void tsb_last_Click(object sender, EventArgs e)
        {
            if (Changes_Check()) return;
            bs.MoveLast();
            this.fnDisplayPosition();
        }
        private void tsb_first_Click(object sender, EventArgs e)
        {
            if (Changes_Check()) return;
            bs.MoveFirst();
            this.fnDisplayPosition();

        }
        /// <summary>
        /// Shows the bill at bs.Position. The form is cleared, the one-based index is shown, and
        /// the bill is loaded by the BIL_ID in that dt_ids row. An empty list starts a new bill
        /// instead. Next and last are disabled on the last row, and previous and first are disabled
        /// on row 0.
        /// </summary>
        private void fnDisplayPosition()
        {
            CLEAR_BILL();
            txt_index.Text = (bs.Position + 1).ToString();
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click(null, null);
            }
            else
            {

                int bil_id = int.Parse(dt_ids.Rows[bs.Position]["BIL_ID"].ToString());
                this.browse_bill = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);

                this.Fill_Bill_Fields();
            }

            if (bs.Position == (dt_ids.Rows.Count - 1))
            {
                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {
                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }

            if (bs.Position == 0)
            {
                tsb_prev.Enabled = false;
                tsb_first.Enabled = false;
            }
            else
            {
                tsb_prev.Enabled = true;
                tsb_first.Enabled = true;
            }
        }
        #endregion
        #region context_menue
        /// <summary>
        /// Paste is enabled only when the shared copy_items table has rows, and its text shows how
        /// many. Movement and row type start disabled and are enabled only for a focused row that
        /// has a material.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (DAL.DAL_GENERAL.copy_items.Rows.Count > 0)
            {
                men_past.Enabled = true;
                men_past.Text = "لصق (" + DAL.DAL_GENERAL.copy_items.Rows.Count.ToString() + ")";
            }
            else
            {
                men_past.Enabled = false;
                men_past.Text = "لصق ";
            }

            men_material_movement.Enabled = false;
            men_row_type.Enabled = false;

            if (dgv_details.FocusedRowHandle < 0) { return; }
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            men_material_movement.Enabled = true;
            men_row_type.Enabled = true;
            // The row type text is chosen by the sign of det_quntity: a negative quantity gets one
            // label and zero or more gets the other. A row with no quantity keeps its previous
            // text.
            if (get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity") != DBNull.Value)
            {
                if ((decimal)get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity") < 0) men_row_type.Text = "مبيع";
                else men_row_type.Text = "مردود";
            }
        }
        /// <summary>
        /// Opens the material card for the focused row, or with id -1 when the row has no material.
        /// The list passed in holds the mat_id of every material whose mat_kind is not 5.
        /// </summary>
        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) { return; }
            DataTable dataTable = DAL_GENERAL.select("select mat_id from material where mat_kind<>5");

            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                frm_Medicin medicin = new frm_Medicin(dataTable.Copy(), -1);
                medicin.ShowDialog(this);

            }

            else
            {
                int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                frm_Medicin medicin = new frm_Medicin(dataTable.Copy(), mat_id);
                medicin.ShowDialog(this);

                int go;
                // After the card closes, the material is read again so that name, number and price
                // edits made in the card reach the row.
                MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, mat_id, out go);

                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_name", mat.mat_name);
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_number", mat.mat_number);
                // price_to is 0 only when det_num is 1, and it is passed to the POS price lookup
                // together with the currency, its rate and the form's price type.
                int price_to = 0;
                if (double.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_num").ToString()) != 1) price_to = 1;
                decimal? price = DAL_MATERIAL.MATERIAL_Prices_Get_POS(mat, price_to, (int)cbo_currency.EditValue, decimal.Parse(txt_cur_price.Text), setting_form.price_type);
                // When the currency's stored rate is over 100, prices of 3 or more are rounded. A
                // last whole digit of 0 to 2 rounds down: 1231.7 has digit 1 and becomes 1230.
                // Otherwise the price rounds up to a multiple of 5: 1234.6 becomes floor(1238.6 /
                // 5) * 5 = 1235.
                if (price != null && decimal.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.EditValue)[0]["cur_price"].ToString()) > 100)
                {

                    if (price >= 3)
                    {
                        int mo = (int)price.Value % 10;
                        if (mo < 3)
                        {
                            price -= mo;
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", Math.Floor(price.Value));
                        }
                        else
                        {
                            int div = 5;
                            decimal y = (Math.Floor((price.Value + (div - 1)) / div) * div);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", y);

                        }
                    }
                    else dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", price);
                }
                else dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", price);
                #region value calc
                try
                {
                    decimal val_quntity = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_quntity"));
                    decimal val_single_price = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_single_price"));
                    decimal val_discount = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_discount"));
                    decimal val_extra = Convert.ToDecimal(get_dgv_value(dgv_details.FocusedRowHandle, "det_extra"));

                    // The net is the unit price less the discount percent plus the extra percent.
                    // Price 200 with discount 10 and extra 5 gives 200 - 20 + 10 = 190, and a
                    // quantity of 3 gives det_price 570.
                    decimal val_net = val_single_price - ((val_single_price * val_discount) / 100) + ((val_single_price * val_extra) / 100);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", val_net);

                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", Math.Round(val_quntity * val_net, 2));
                    lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
                }
                catch (Exception)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_single_price", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_discount", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_extra", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_bouns", 0);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", 0);
                }
                #endregion
            }
        }
        /// <summary>
        /// Opens the movement view for the focused row's material. The menu item is only enabled
        /// when that row has a mat_id.
        /// </summary>
        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) { return; }
            int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id);
        }
        /// <summary>
        /// Passes the bill's material rows to the cost form. Each row's quantity is det_quntity
        /// plus det_bouns, and det_cost goes in the det_single_price column. Empty quantity, bonus
        /// or cost cells count as 0, and rows without a material are skipped.
        /// </summary>
        private void men_cost_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("mat_id", typeof(int));
            dt.Columns.Add("mat_name", typeof(string));
            dt.Columns.Add("det_quntity", typeof(decimal));
            dt.Columns.Add("det_cost", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            dt.Columns.Add("det_num", typeof(decimal));


            Calculate_Bill_Total();

            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") == DBNull.Value) continue;

                DataRow r = dt.NewRow();
                r["mat_id"] = int.Parse(get_dgv_value(i, "mat_id").ToString());
                r["mat_name"] = get_dgv_value(i, "mat_name").ToString();

                decimal det_quntity = 0;
                decimal det_bonus = 0;
                decimal det_cost = 0;

                if (get_dgv_value(i, "det_quntity") != DBNull.Value) det_quntity = Convert.ToDecimal(get_dgv_value(i, "det_quntity"));
                if (get_dgv_value(i, "det_bouns") != DBNull.Value) det_bonus = Convert.ToDecimal(get_dgv_value(i, "det_bouns"));
                r["det_quntity"] = det_quntity + det_bonus;

                if (get_dgv_value(i, "det_cost") != DBNull.Value) det_cost = Convert.ToDecimal(get_dgv_value(i, "det_cost"));
                r["det_single_price"] = det_cost;

                r["det_num"] = Convert.ToDecimal(get_dgv_value(i, "det_num"));

                dt.Rows.Add(r);

            }

            Parm parm_cond = new Parm();
            BILL bill = new BILL();

            bill.CUR_ID = (int)cbo_currency.EditValue;
            bill.CUR_PRICE = decimal.Parse(txt_cur_price.Text);
            bill.BIL_ID = browse_bill.BIL_ID;
            bill.DT_DETAILS = dt;

            parm_cond.bill = bill;
            parm_cond.cur_id = bill.CUR_ID;
            parm_cond.cur_price = bill.CUR_PRICE;
            try
            {
                // The stored condition for frm_Cond_Cost is split on '#'. Parts 1 and 2 give
                // show_cond and bill_kind, and the bill date is the end date. If any of this
                // fails, the Parm defaults are kept and the form still opens.
                string[] parm = DAL_GENERAL.dt_setting_condition.Select("form_name='frm_Cond_Cost'")[0]["cond"].ToString().Split('#');

                parm_cond.show_cond = bool.Parse(parm[1]);
                parm_cond.bill_kind = parm[2];
                parm_cond.end_date = DateTime.Parse(lbl_date.Text);
            }
            catch (Exception)
            { }
            frm_Bill_cost f = new frm_Bill_cost(parm_cond);
            f.ShowDialog();
        }
        /// <summary>
        /// Inserts a blank row below the focused row. A negative handle, with no row focused,
        /// inserts at position 0.
        /// </summary>
        private void men_row_new_Click(object sender, EventArgs e)
        {
            DataTable dt = this.grd_details.DataSource as DataTable;

            DataRow r = dt.NewRow();
            dt.Rows.InsertAt(r, Math.Max(dgv_details.FocusedRowHandle + 1, 0));
        }
        /// <summary>
        /// On the material or parent name column, or when the menu came from a control, the whole
        /// row is deleted. colm_name is then emptied so that none of the column branches below run.
        /// In other columns only the focused cell is cleared, and only when it is not read-only.
        /// </summary>
        private void men_row_delete_Click(object sender, EventArgs e)
        {
            Control gridControl = contextMenuStrip1.SourceControl;
            if (dgv_details.FocusedRowHandle < 0) { return; }

            string colm_name = dgv_details.FocusedColumn.Name.ToLower();
            if (colm_name.Equals("mat_name") || colm_name.Equals("parent_name") || gridControl != null)
            {
                dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
                colm_name = string.Empty;
                dgv_details_FocusedColumnChanged(null, null);
            }
            else
            {
                if (!dgv_details.FocusedColumn.ReadOnly)
                {
                    dgv_details.SetFocusedValue(null);
                }
            }

            // Clearing the quantity, unit price, discount or extra also clears the row's total,
            // net and cost, because those are worked out from the cleared cell.
            if (colm_name.Equals("det_quntity"))
            {
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", null);
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", null);
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", null);
            }
            if (colm_name.Equals("det_single_price"))
            {
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", null);
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", null);
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", null);
            }
            if (colm_name.Equals("det_discount") || colm_name.Equals("det_extra"))
            {
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_price", null);
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_net", null);
                dgv_SetValue(dgv_details.FocusedRowHandle, "det_cost", null);
            }

            // The total is calculated again, save is enabled, and undo is enabled only for a
            // stored bill.
            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
            tsb_save.Enabled = true;
            if (browse_bill.BIL_ID != -1) tsb_undo.Enabled = true;
        }
        /// <summary>
        /// Copies every column value of the focused row into a new row inserted right after it,
        /// then recalculates the bill total.
        /// </summary>
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) { return; }
            int current_index = dgv_details.FocusedRowHandle;
            DataTable dt = this.grd_details.DataSource as DataTable;

            DataRow r = dt.NewRow();
            for (int i = 0; i < dgv_details.Columns.Count; i++)
                r[dgv_details.Columns[i].FieldName] = get_dgv_value(current_index, dgv_details.Columns[i].FieldName);

            dt.Rows.InsertAt(r, (current_index + 1));

            lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (int)cbo_currency.EditValue);
        }
        /// <summary>
        /// Builds one barcode label row per serial for each selected grid row that has both a
        /// serial and a material. A serial text "A1,A2" gives two labels, each with quantity 1.
        /// </summary>
        private void men_print_serial_Click(object sender, EventArgs e)
        {
            DataTable dtser = new DataTable();
            dtser.Columns.Add("code", typeof(System.String));
            dtser.Columns.Add("name", typeof(System.String));
            dtser.Columns.Add("price", typeof(System.String));
            dtser.Columns.Add("quntity", typeof(System.Int32));

            try
            {
                int[] rows = dgv_details.GetSelectedRows();
                for (int r = 0; r < rows.Length; r++)
                {
                    if (get_dgv_value(rows[r], "det_serial") != DBNull.Value && get_dgv_value(rows[r], "mat_id") != DBNull.Value)
                    {
                        int go;
                        int curid = int.Parse(get_dgv_value(rows[r], "mat_id").ToString());
                        MODEL.MATERIAL mat = DAL_MATERIAL.Material_Get(null, null, curid, out go);

                        DataTable dt = new DataTable();

                        string[] serial = get_dgv_value(rows[r], "det_serial").ToString().Split(',');
                        for (int i = 0; i < serial.Length; i++)
                        {
                            DataRow Ndr = dtser.NewRow();
                            Ndr["code"] = serial[i];
                            // The label shows the material's full name when material_name_type is
                            // 0 and its short name otherwise.
                            if (DAL.DAL_GENERAL.current_settings.material_name_type == 0) Ndr["name"] = mat.mat_full_name;
                            else Ndr["name"] = mat.mat_name;
                            Ndr["quntity"] = 1;
                            // Element 7 of the comma-separated barcode_option setting picks
                            // mat_price1 to mat_price4 for values 0 to 3. Any other value leaves
                            // the label's price empty.
                            int kind = int.Parse(Program.local_Setting_get("barcode_option").Split(',')[7]);
                            if (kind == 0) Ndr["price"] = mat.mat_price1.ToString();
                            else if (kind == 1) Ndr["price"] = mat.mat_price2.ToString();
                            else if (kind == 2) Ndr["price"] = mat.mat_price3.ToString();
                            else if (kind == 3) Ndr["price"] = mat.mat_price4.ToString();
                            dtser.Rows.Add(Ndr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error shows its message, and the label report still opens with the rows
                // gathered before it.
                Program.Message_Error_POS(this, ex.Message);

            }

            reportview_barcod_customize frm_print = new reportview_barcod_customize(dtser, "serial");
            frm_print.ShowDialog(this);

        }

        #endregion
    }
}
