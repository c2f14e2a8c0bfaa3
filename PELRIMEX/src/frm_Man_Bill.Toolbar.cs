/*
 * Handles the toolbar and details-grid events of a manufacturing bill form. Saved bills are
 * browsed through bs, a binding source over dt_ids, which holds BIL_ID and BIL_NUMBER rows sorted
 * by number. fnDisplayPosition loads the bill at bs.Position into browse_bill and sets the
 * navigation buttons. A BIL_ID of -1 in browse_bill marks an unsaved new bill: save then adds
 * rather than updates, and printing is refused. Edits in dgv_details go through
 * dgv_details_CellValueChanged, which looks up materials, stores, kinds and balances, keeps
 * quantity, unit price and line price in step and recalculates the total.
 */
using DAL;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
 
namespace PELRIMEX
{
    public partial class frm_Man_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Digits and '-' pass through without opening the material panel. Enter is marked handled
        /// so the text box does not act on it. Any other character opens the panel below the search
        /// box.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('-') || e.KeyChar.Equals('0') ||
                e.KeyChar.Equals('1') || e.KeyChar.Equals('2') ||
                e.KeyChar.Equals('3') || e.KeyChar.Equals('4') ||
                e.KeyChar.Equals('5') || e.KeyChar.Equals('6') ||
                e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9')) { }
            else if (e.KeyChar.Equals((char)Keys.Enter))
            { e.Handled = true; }
            else
            {
                // Puts the panel's right edge on the search box's right edge, just under it. For
                // example, a box at X=300 and 150 wide with a 400-wide panel gives X=50, so the
                // right edge is 450.
                pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                pnl_material.Visible = true;
            }
        }
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Filtering runs only while the panel is shown, so digit typing, which never opens it,
            // does not filter the list.
            if (!pnl_material.Visible) { }
            else
            {
                // Wraps the typed text in double quotes so the find filter matches it as one
                // phrase rather than as separate words.
                dgv_materials.ApplyFindFilter("\"" + txt_search.Text + "\"");
                dgv_materials.ClearSelection();
                dgv_materials.FocusedRowHandle = 0;
                // Sizes the panel to the matches. With no rows it is 70 high. With fewer than 10
                // rows it is 25 per row plus a 25 header, so 4 rows give 125. Otherwise it
                // stretches down to 37 pixels above the form's bottom.
                if (dgv_materials.RowCount == 0)
                    pnl_material.Height = 70;
                else if (dgv_materials.RowCount < 10)
                    pnl_material.Height = 25 + dgv_materials.RowCount * 25;
                else
                    pnl_material.Height = Height - pnl_material.Location.Y - 37;
            }

        }
        private void btn_new_Click()
        {
            // A true result from Changes_Check stops the reset, so the shown bill is left
            // untouched.
            if (Changes_Check()) { return; }
            CLEAR_BILL(); 

            // -1 marks the form as a new, unsaved bill. Save, print and previous-record navigation
            // all test for it.
            browse_bill.BIL_ID = -1;
            txt_note.Text = "";
            chk_debit.Checked = false;
            cbo_patern.EditValue = null;     

            usc_toolbar1.tsb_delete.Enabled = false;
            txt_bil_no.Text = DAL_MANFACT.Bill_New_NO().ToString();

            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            // The new bill is shown one past the last stored one; with 5 stored bills the index
            // reads 6. Next and last are off because nothing follows it.
            usc_toolbar1.txt_index.Text = (bs.Count + 1).ToString();
            // First and previous make sense only when at least one stored bill exists to move back
            // to.
            if (bs.Count > 0)
            {
                usc_toolbar1.tsb_first.Enabled = true;
                usc_toolbar1.tsb_prev.Enabled = true;
            }
            else
            {
                usc_toolbar1.tsb_first.Enabled = false;
                usc_toolbar1.tsb_prev.Enabled = false;
            }
            // Opens the editor on the first row's material name so the user can start typing the
            // first item at once.
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.ShowEditor();
        }
        private void btn_save_Click()
        {
            if (General.Check_File_Lock(this))
                return;
             
            // Ends any open editor in dgv_agents so its pending value is committed before the bill
            // object is built.
            dgv_agents.CloseEditor();
            // A new bill needs the add permission and an existing one needs the update permission.
            if (browse_bill.BIL_ID == -1)
            {
                if (!Program.Has_Prmission("man_add", true))
                    return;
            }
            else
            {
                if (!Program.Has_Prmission("man_update", true))
                    return;
            }
            if (!check_input())
                return;
            MANFACT Bill = BuildBillObject();
            if (browse_bill.BIL_ID == -1)
            {
                // A return of -1 means the bill number is already used; that case falls to the
                // duplicate-number message.
                int bil_id = DAL_MANFACT.BILL_ADD(Bill, Build_BillINPUT(), Build_BillOUTPUT(), null );
                if (bil_id != -1)
                {
                    // Reloads the bill as stored, with its new BIL_ID, and shows it.
                    browse_bill = DAL_MANFACT.BILL_GET_BY_ID(bil_id);
                    
      

                    Fill_Bill_Fields();

                    // Adds the new bill to the id list and re-sorts by number. ToTable makes a new
                    // table, so bs is rebound to it, and the new row's index is found again to
                    // position bs on it.
                    DataRow newRow = dt_ids.NewRow();
                    newRow["BIL_ID"] = bil_id;
                    newRow["BIL_NUMBER"] = Bill.BIL_NUMBER;
                    dt_ids.Rows.Add(newRow);
                    DataView dv = dt_ids.DefaultView;
                    dv.Sort = "BIL_NUMBER ASC";
                    dt_ids = dv.ToTable();
                    bs.DataSource = dt_ids.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
                    DataRow[] dr = dt_ids.Select("BIL_ID=" + bil_id);
                    int index = dt_ids.Rows.IndexOf(dr[0]);
                    bs.Position = index;

                     
                    // The bill now exists, so delete and debit are enabled and the save button
                    // takes its update caption and image.
                    usc_toolbar1.tsb_delete.Enabled = true;
                    usc_toolbar1.tsb_Debit.Enabled = true;
                    usc_toolbar1.tsb_save.Text = "تعديل";
                    usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveto_32x32;
                    result = true;
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة عملية تصنيع رقم: " + Bill.BIL_NUMBER);
                }
                else
                    Program.Message_Error(this, "رقم النموذج مكرر");
            }
            else
            {   
                // An update never edits the stored operation in place. BILL_ADD deletes the
                // existing one (Bill carries its BIL_ID) and adds the form contents as a new
                // operation, so the operation gets a new BIL_ID.
                {

                    // BILL_ADD returns -1 for a used number before it deletes anything, so the
                    // stored operation stays and only the error message below is shown.
                    int bil_id = DAL_MANFACT.BILL_ADD(Bill, Build_BillINPUT(), Build_BillOUTPUT(), null);

                    if (bil_id != -1)
                    {
                        // Keeps the focused details row so the cursor can be put back after the
                        // fields are refilled.
                        int focus = dgv_details.FocusedRowHandle;
                        browse_bill = DAL_MANFACT.BILL_GET_BY_ID(bil_id);
                      
                        Fill_ids();
                        browse_bill.DT_out.Rows.Clear();
                        Fill_Bill_Fields();
                      
                        // Writes the saved number into the bill's dt_ids row and re-sorts the list
                        // by number.
                        DataRow[] dr = dt_ids.Select("BIL_ID=" + browse_bill.BIL_ID);
                        dr[0]["BIL_NUMBER"] = Bill.BIL_NUMBER;
                        DataView dv = dt_ids.DefaultView;
                        dv.Sort = "BIL_NUMBER ASC";
                        dt_ids = dv.ToTable();
                        // -1 means no details row was focused before the save, so focus is left
                        // where the refill put it.
                        if (focus != -1)
                            dgv_details.FocusedRowHandle = focus;
                      
                        Program.main_form_refernce.frm_message.show(this, "تم تعديل فاتورة رقم: " + browse_bill.BIL_NUMBER);
                    }
                    else
                        Program.Message_Error(this, "رقم الفاتورة مكرر");
                }
            }
            // Runs after every path through the save, including a failed add or update.
            Program.main_form_refernce.Reload_Data();
        }
        private void btn_delete_Click()
        {
            if (General.Check_File_Lock(this))
                return;
             
            if (!Program.Has_Prmission("man_delete", true) )
                return;
            string note = "";
            // The user's answer decides whether to go on, and the note typed in the dialog is
            // passed to the delete.
            if (!frm_Message_Question.show("هل تريد بالفعل حذف النموذج؟", out note))
                return;

            if (DAL_MANFACT.BILL_DELETE(browse_bill, note))
            {
           
                // Removes the row at bs.Position, which works because bs is bound to dt_ids in the
                // same row order.
                dt_ids.Rows.RemoveAt(bs.Position);
                bs.DataSource = dt_ids;
                usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
          
                Program.main_form_refernce.frm_message.show(this, "تم حذف عملية التصنيع رقم: " + browse_bill.BIL_NUMBER);

                // After the delete the form switches to a fresh new bill.
                btn_new_Click();
                Program.main_form_refernce.Reload_Data();
            }
            else
                Program.Message_Error(this, "Error");

            // Runs whether or not the delete succeeded.
            Program.main_form_refernce.Fill_dgv_Accounts();
        }
        private void btn_print_Click()
        {
            PrintOptions options = new PrintOptions();
            options.report_type = "man_bill";
            options.print_type = "view";
            options.Parms = new Parm();    
            options.setting_form = DAL_SETTING.Setting_Form_Get("man_bill");
            options.doc_id = browse_bill.BIL_ID;

            // An unsaved bill has no stored record to print, so the user is asked to save first.
            if (browse_bill.BIL_ID == -1)
            {
                Program.Message_Error(this, "احفظ الفاتورة اولا" );
                return;
            }
            frm_Message_Print frm_print = new frm_Message_Print(options);
            frm_print.ShowDialog(this);
        }
        private void tsb_close_Click()
        {
            // The first close press only hides the material panel and returns focus to the grid.
            // The form closes only when the panel is already hidden.
            if (pnl_material.Visible)
            {
                pnl_material.Visible = false;
                dgv_details.Focus();
            }
            else
                Close();
        }
        private void tsb_attachment_ItemClick()
        {
            frm_Attachment frm_Attachment = new frm_Attachment(browse_bill.BIL_ID, "bill");
            frm_Attachment.ShowDialog(this);
        }
        private void tsb_excel_export_Click()
        {
            // Header text for the export, built from the bill number, date and currency.
            string paramters = "الرقم: " + txt_bil_no.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString() + " العملة: " + cbo_currency.Text;
            // The bill object is built only to check that there are detail rows. The export itself
            // reads the grid view.
            MODEL.MANFACT bill = BuildBillObject();
            if (bill.DT_details.Rows.Count == 0)
            Program.Message_Error(this, "يرجى ادخال بنود الفاتورة أولا");
             else
            {
                frm_ExportToExcel frm_ExportToExcel = new frm_ExportToExcel("عملية تصنيع", dgv_details, null, paramters);
                frm_ExportToExcel.Show();
            }
        }
        private void tsb_next_Click()
        {
            if (Changes_Check()) { return; }
            if (dt_ids.Rows.Count == 0) return;
         
            // The bill at the new position is loaded and the buttons are set by fnDisplayPosition.
            bs.MoveNext();
            fnDisplayPosition();

        }
        private void tsb_prev_Click()
        {
            if (Changes_Check()) { return; }
            if (dt_ids.Rows.Count == 0) return;
            // A new bill sits one past the end while bs.Position still points at an older row, so
            // previous jumps to the last stored bill instead of stepping back from that row.
            if (browse_bill.BIL_ID == -1)
            {
                bs.Position = dt_ids.Rows.Count - 1;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }
        private void tsb_last_ItemClick()
        {
            if (Changes_Check()) return;
            bs.MoveLast();
            fnDisplayPosition();
        }
        private void tsb_first_Click()
        {
            if (Changes_Check()) { return; }
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// Loads the bill at bs.Position and enables or disables the buttons. With one bill, it is
        /// both first and last, so all four move buttons are disabled.
        /// </summary>
        private void fnDisplayPosition()
        {
            
            CLEAR_BILL();

            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();           
            if (dt_ids.Rows.Count == 0)
            {
                btn_new_Click();
            }
            else
            {
                // Reads the id from dt_ids by bs.Position, which assumes bs runs over dt_ids in
                // the same row order.
                int bil_id = int.Parse(dt_ids.Rows[bs.Position]["BIL_ID"].ToString());
                browse_bill = DAL_MANFACT.BILL_GET_BY_ID(bil_id);
                Fill_Bill_Fields();          
            }
            if (bs.Position == dt_ids.Rows.Count - 1)
            {
                usc_toolbar1.tsb_last.Enabled = false;
                usc_toolbar1.tsb_next.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_last.Enabled = true;
                usc_toolbar1.tsb_next.Enabled = true;
            }
            if (bs.Position == 0)
            {
                usc_toolbar1.tsb_prev.Enabled = false;
                usc_toolbar1.tsb_first.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_prev.Enabled = true;
                usc_toolbar1.tsb_first.Enabled = true;
            }
        }

        #region dgv_details

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            men_material_movement.Enabled = false;
            if (dgv_details.FocusedRowHandle < 0) return;
            // Material movement is offered only for rows that already hold a material id.
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) { } else men_material_movement.Enabled = true;
        }
        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) { return; }

            // Loads the materials whose mat_kind is not 5 and whose mat_security is at most the
            // user's security value. A copy of that table is passed to the material form.
            DataTable dt_material_check = DAL_MATERIAL.Material_All_Get(" where mat_kind<>5 and mat_security<=" + Program.Security_Prmission_Value("security_material").ToString());

            // An empty row opens the material form with -1 and no selected material.
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                frm_Medicin frm = new frm_Medicin(dt_material_check.Copy(), -1, null);
                frm.ShowDialog(this);
            }
            else
            {
                int mat_id_selected = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                frm_Medicin frm = new frm_Medicin(dt_material_check.Copy(), mat_id_selected, null);
                frm.ShowDialog(this);
                int n;
                // Re-reads the material after the form closes, so name or number edits made there
                // are copied into the row.
                MODEL.MATERIAL material = DAL_MATERIAL.Material_Get(null, null, mat_id_selected, out n);
               
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_name", material.mat_full_name);
                dgv_SetValue(dgv_details.FocusedRowHandle, "mat_number", material.mat_number);
            }
        }
        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) { return; }
            // The Opening handler enables this item only for rows with a mat_id, so the parse
            // reads a stored id.
            int mat_id2 = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
            General.Open_Material_Movment(this, mat_id2);
        }
        private void men_row_new_Click(object sender, EventArgs e)
        {
            DataTable dt2 = grd_details.DataSource as DataTable;
            DataRow row = dt2.NewRow();          
            // Inserts a blank row just below the focused one, or at the top when no row is
            // focused. With row 2 focused, the new row goes to index 3.
            dt2.Rows.InsertAt(row, dgv_details.FocusedRowHandle < 0 ? 0 : dgv_details.FocusedRowHandle + 1);
        }
        private void men_row_delete_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) { return; }
            dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            // Re-runs the focused-column handler for the row that now has focus, then updates the
            // totals.
            dgv_details_FocusedColumnChanged(null, null);
            Calculate_Bill_Total();
        }
        private void men_row_copy_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) return;
            int index = dgv_details.FocusedRowHandle;
            DataTable dt2 = grd_details.DataSource as DataTable;
            DataRow row = dt2.NewRow();
            // Copies each field by the grid column's field name and inserts the copy right below
            // the source row.
            for (int i = 0; i < dt2.Columns.Count; i++)
            row[dgv_details.Columns[i].FieldName] = get_dgv_value(index, dgv_details.Columns[i].FieldName);
            dt2.Rows.InsertAt(row, index + 1);
        }
        private void men_refresh_Click(object sender, EventArgs e)
        {
            // Reloads the shared material list held in DAL_GENERAL before the combo boxes and ids
            // are refilled from it.
            DAL.DAL_GENERAL.dt_material = DAL.DAL_MATERIAL.Medicin_For_Menu();
            Fill_All_cbo();
            Fill_ids();
        }
        private void btn_setting_fields_Click()
        {          
            dgv_details.ShowCustomization();
            // Lines the column chooser up with the form's left edge and keeps its vertical
            // position.
            dgv_details.CustomizationForm.Location = new Point(Location.X, dgv_details.CustomizationForm.Location.Y);
            dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
        }
        private void grd_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0) { return; }
            if (get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value) return;
            // A double-click on the unit cell switches the row between the material's main unit
            // and its second unit.
            if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
            {
                int n;
                int mat_id = int.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "mat_id").ToString());
                MODEL.MATERIAL material = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out n);
                
                // A factor of 1 for the second unit is treated as having no second unit.
                if (material.mat_unit2_num == 1)
                {
                   Program.Message_Error(this, "لا توجد واحدة ثانية للمادة");
                   return;
                }
                // det_num 1 means the main unit is in use, so the row switches to the second unit
                // and its factor. For example, with a second unit of 12 the row gets det_num 12,
                // and a second double-click sets it back to the main unit with 1. Quantity and
                // prices are not recalculated here.
                if (double.Parse(get_dgv_value(dgv_details.FocusedRowHandle, "det_num").ToString()) == 1)
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", material.mat_unit2 );
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", material.mat_unit2_num);
                }
                else
                {
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_unit", material.mat_unit);
                    dgv_SetValue(dgv_details.FocusedRowHandle, "det_num", 1);
                }
            }
        }
        private void dgv_details_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // While set_value is true the handler does nothing, so writes made under that flag do
            // not re-run the lookups and totals below.
            if (set_value) return;
            int n;

            string column_name = e.Column.Name;

            if (e.Column.Name.ToLower().Equals("mat_number"))
            {
                if (get_dgv_value(e.RowHandle, "mat_number") == DBNull.Value) return;

                MODEL.MATERIAL material2 = DAL_MATERIAL.Material_Get(null, get_dgv_value(e.RowHandle, "mat_number").ToString(), null, out n);

                // n is the match count from the lookup; zero means no material has that number.
                if (n != 0)
                {

                    // إذا كانت الوحدة الافتراضية المع ملة في البند هي نفسها وحدة المادة الافتراضية
                    //إظهار معامل التحويل الذي تم ادخاله,, وإذا كانت الوحدة مختلفة سيتم اظهار 1

                    Item_Add(dgv_details.FocusedRowHandle, material2, material2.mat_unit_default);

                    // Moves to the next row after a match unless go_back is set or the last row is
                    // already focused.
                    if (!go_back && dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle +1;
                    txt_search.Text = "";
                }
                else
                {
                    Program.Message_Error(this, "لا توجد مادة بهذا الرقم!");
                }
            }
            else
            {
                // في حال ترك الخلية والقيمة فارغة او النص طوله 0 يتم وضع القيمة صفر

                if (e.Column.Name.ToLower().Equals("det_single_price") || e.Column.Name.ToLower().Equals("det_quntity"))
                {
                    // Quantity and unit price are never left empty: DBNull or empty text becomes 0
                    // so the price arithmetic below has numbers.
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName ) != DBNull.Value)
                    {
                        if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                            dgv_SetValue(e.RowHandle, e.Column.Name,  0);
                    }
                    else
                        dgv_SetValue(e.RowHandle, e.Column.Name,  0);
                }
                else if (e.Column.Name.Equals("mat_id") && get_dgv_value(e.RowHandle, e.Column.FieldName ) != DBNull.Value)
                {
                    // Clearing the material id empties every column of the row and skips all later
                    // steps.
                    if (get_dgv_value(e.RowHandle, e.Column.FieldName).ToString().Length == 0)
                    {
                        for (int i = 0; i < dgv_details.Columns.Count ; i++)
                            dgv_SetValue(e.RowHandle, dgv_details.Columns[i].Name, DBNull.Value);
                        return;
                    }                  
                }
                   
                // Every step below needs a value in the changed cell.
                if (get_dgv_value(e.RowHandle, e.Column.FieldName ) == DBNull.Value) return;                

                if (e.Column.Name.Equals("str_name"))
                {
                    string str_name2 = get_dgv_value(dgv_details.FocusedRowHandle, "str_name").ToString();
                    // The store's position in the editor's item list is used as a row index into
                    // dt_store, so both lists must be in the same order. A name not in the list
                    // clears the store id and the name.
                    int line2 = Repository_Store.Items.IndexOf(str_name2);
                    if (line2 == -1)
                    {
                        dgv_SetValue(e.RowHandle, "str_id",  DBNull.Value);
                        dgv_SetValue(e.RowHandle, "str_name", DBNull.Value);
                    }
                    else
                    {
                        dgv_SetValue(e.RowHandle, "str_id" , dt_store.Rows[line2]["str_id"].ToString());
                    }

                    int mat_id_value;
                    int.TryParse(get_dgv_value(e.RowHandle, "mat_id").ToString(), out mat_id_value);
                    // For each store, sums (quantity + bonus) / det_num over every bill_details
                    // row of this material. For example, rows 10+2 at 1 and 24+0 at 12 in one
                    // store give 12 + 2 = 14.
                    string sql = string.Format(@"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)/DET_NUM) AS MAT_BALANCE,str_id                                        
                                  FROM bill_details 
                                  where mAT_id ={0}   GROUP BY  MAT_ID,str_id"
                                 , mat_id_value);
                    DataTable dt4 = DAL_GENERAL.select(sql);
                    // The bill's source store is the default; a store set on the row overrides it.
                    int str_id2 = (int)cbo_store_from.SelectedValue;

                    if (!(get_dgv_value(e.RowHandle, "str_id") == DBNull.Value))
                        str_id2 = int.Parse(get_dgv_value(e.RowHandle, "str_id").ToString());

                    DataRow[] dr2 = dt4.Select("mat_id=" + mat_id_value + " and str_id=" + str_id2);
                    // Shows the balance for this material and store, or empty when it has no
                    // detail rows there.
                    if (dr2.Length != 0)
                        dgv_SetValue(e.RowHandle, "mat_balance", dr2[0]["MAT_BALANCE"]);
                    else
                        dgv_SetValue(e.RowHandle, "mat_balance", DBNull.Value);
                }
                if (e.Column.Name.Equals("det_kind_name"))
                {
                    string kind_name4 = get_dgv_value(dgv_details.FocusedRowHandle, "det_kind_name").ToString();
                    // The kind's index in the editor's item list is stored as det_kind, so the
                    // third item gives 2. A name not in the list clears both fields.
                    int line5 = Repository_det_kind.Items.IndexOf(kind_name4);
                    if (line5 == -1)
                    {
                        dgv_SetValue(e.RowHandle, "det_kind",  DBNull.Value);
                        dgv_SetValue(e.RowHandle, "det_kind_name", DBNull.Value);
                    }
                    else
                    {
                        dgv_SetValue(e.RowHandle, "det_kind" ,line5  );
                    }
                }
     
                if (e.Column.Name.Equals("det_quntity") || e.Column.Name.Equals("det_single_price"))
                {
                    try
                    {
                        decimal det_quntity3 = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                        decimal det_single_price2 = get_dgv_value_decimal(e.RowHandle, "det_single_price");
                       
                        // Line price = quantity × unit price, rounded to the currency's
                        // cur_accourt decimal places. For example, 3 × 2.3333 at 2 places gives
                        // 7.00.
                        dgv_SetValue(e.RowHandle, "det_price",
                            Math.Round(det_quntity3 * det_single_price2, (int)DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.SelectedValue)[0]["cur_accourt"]));
                    }
                    catch (Exception ex) { }
                }
                if (e.Column.Name.Equals("det_price"))
                {
                    decimal det_quntity4 = get_dgv_value_decimal(e.RowHandle, "det_quntity");
                    decimal det_price3 = get_dgv_value_decimal(e.RowHandle, "det_price");
                    // Working back from the line price, unit price = price / quantity at the
                    // currency's decimal places, so 100 over 3 gives 33.33. A quantity of zero or
                    // less resets the price to 0 instead.
                    if (det_quntity4 > 0)
                    {
                        decimal single_price = det_price3 / det_quntity4;
                        decimal single_price2;
                        single_price2 = Math.Round(single_price, int.Parse(DAL_GENERAL.dt_cur.Select("cur_id=" + cbo_currency.SelectedValue)[0]["cur_accourt"].ToString())); ;
                        dgv_SetValue(e.RowHandle, "det_single_price", single_price2 );
                    }
                    else
                        dgv_SetValue(e.RowHandle, "det_price",  0);
                }
                if (column_name.Equals("det_quntity"))
                {
                    // Keeps a copy of the newly entered quantity in temp_quntity.
                    dgv_SetValue(e.RowHandle, "temp_quntity", e.Value);
                }
                  
                Calculate_Bill_Total();
            }           
        }
        private void dgv_details_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Enter with no valid row focused in the barcode column warns that no item was
            // entered.
            if (e.KeyCode == Keys.Return)
            {
                dgv_details.Focus();
                if (dgv_details.FocusedRowHandle < 0)
                 if (dgv_details.FocusedColumn.Name.Equals("mat_barcode"))
                 {                    
                    Program.Message_Error(this, "لم يتم ادخال البند");
                 }
              
            }
            else if (e.KeyCode == Keys.Space)
            {  if (dgv_details.FocusedValue != null)
                if (dgv_details.FocusedColumn.Name.Equals("det_unit"))
                {
                    grd_details_DoubleClick(null, null);
                }
            }
            else if (e.KeyCode == Keys.Delete )
            { if (dgv_details.FocusedColumn != null)
                if (dgv_details.FocusedColumn.Name.Equals("mat_name"))
                    men_row_delete_Click(null, null);
            }
        }
        private void dgv_details_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Skipped while Add_Items is set.
            if (Add_Items) { return; }

            // An empty row focused on the material name gets the search box laid exactly over that
            // cell, as wide as the column, with the material panel placed below it down to 37
            // pixels above the form bottom. The panel only becomes visible once KeyPress opens it.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                GridViewInfo gridViewInfo = dgv_details.GetViewInfo() as GridViewInfo;
                GridCellInfo gridCellInfo = gridViewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);
                if (gridCellInfo != null)
                {
                    Rectangle r = gridCellInfo.CellValueRect;
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    pnl_material.Height = Height - pnl_material.Location.Y - 37;
                    txt_search.Visible = true;
                    txt_search.Focus();
                    // Selects all text so the next keystroke replaces the previous search.
                    txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else
            {
                // Any other cell hides the search box and panel and gives focus back to the grid.
                dgv_details.Focus();
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
        }
        private void dgv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
                // Numbers rows from 1, so handle 4 shows 5. Negative handles show their absolute
                // value, so -2 shows 2.
                if (e.RowHandle < 0) e.Info.DisplayText = (-1 * e.RowHandle).ToString(); else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

            // The header indicator gets its background and a fixed caption. Handled stops the
            // grid's default drawing of it.
            if (e.Info.Kind == IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds );
                e.Handled = true;
            }
        }


        #endregion
    }
}
