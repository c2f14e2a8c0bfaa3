/*
 * Handles account lookup and voucher saving for the employee debit form. A search box over the
 * detail grid does one of two things. Typing a non-digit opens the account list in pnl_material,
 * and the text filters that list. Pressing Enter on a typed number looks the account up by number.
 * A picked account is written into the focused detail row, or, for accounts not of kind 1, the
 * row's amount is split over that account's child accounts. Fill_Fields and Clear_Fields load or
 * reset the grid with CellValueChanged detached, Build_Debit parses the number and price fields
 * that Check_Input validates and turns the grid into a Debit, and Changes_Check offers a save
 * before the voucher is left; has_changes and the ar_op, ar_value and ar_value2 undo lists are
 * shared by these methods.
 */
using DAL;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Debit_Employee : DevExpress.XtraEditors.XtraForm
    {
      
        /// <summary>
        /// Loads accounts of kind 1 or 2 that belong to category 1 into dt_accounts and binds them
        /// to grd_accounts; the Enter-by-number lookup in txt_search_KeyDown searches this same
        /// table.
        /// </summary>
        public void Fill_Dgv_Account()
        {
            string str = " ACC_kind in(1,2) and " +
                          " account.acc_id in("+
                         "select acc_id from account_category where cat_id=1)";       
            dt_accounts = DAL_ACCOUNT.GetAll(str);

            grd_accounts.DataSource = dt_accounts;
            balance_loaner.AppearanceCell.ForeColor=Program.COLOR_LOANER;
            balance_maduin.AppearanceCell.ForeColor = Program.COLOR_MADUIN;
            // With a single currency row the currency name would be identical on every account, so
            // its column is hidden.
            if (DAL_GENERAL.dt_cur.Rows.Count == 1)
                col_curname.Visible = false;
            

        }

        /// <summary>
        /// Routes keys from the search box. Arrows move to the grid or the account list, and Enter
        /// either confirms the typed text or picks from the list.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {


            int rowHandle = dgv_details.FocusedRowHandle;
            string column_name = dgv_details.FocusedColumn.Name;
            // Down enters the account list when it is open and has results, otherwise it moves to
            // the next detail row; on the last row it does nothing.
            if (e.KeyCode == Keys.Down && rowHandle < dgv_details.RowCount-1)
            {

                if (pnl_material.Visible && dgv_account.RowCount > 0)
                {
                    dgv_account.Focus();
                }
                else
                {
                    dgv_details.ClearSelection();
                    dgv_details.FocusedRowHandle = rowHandle + 1;
                    dgv_details.Focus();
                }

            }
            if (e.KeyCode == Keys.Up && rowHandle > 0)
            {
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = rowHandle - 1;
                dgv_details.Focus();
            }
            // Arrow keys leave the box only when the caret already sits at the end (Left) or the
            // start (Right), and the key is replayed with SendKeys so the grid moves to the next
            // cell.
            if (e.KeyCode == Keys.Left && txt_search.SelectionStart == txt_search.Text.Length)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{LEFT}");
            }
            if (e.KeyCode == Keys.Right && txt_search.SelectionStart == 0)
            {
                dgv_details.ClearSelection();
                dgv_details.Focus();
                SendKeys.Send("{RIGHT}");
            }
            else if (e.KeyCode == Keys.Return)
            {


                // With an empty box, Enter behaves like grid navigation and moves on to the next
                // detail row if there is one.
                if (txt_search.Text.Trim().Length == 0)
                {
                                 dgv_details.Focus();
                    dgv_details.ClearSelection();
                    if (dgv_details.FocusedRowHandle < dgv_details.RowCount - 1)
                        dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + 1;
                }
                else if (dgv_account.RowCount > 0 && pnl_material.Visible)
                {
                    // With the account list open, Enter takes the list's focused row;
                    // dgv_account_RowCellClick reads that focus rather than its event args, so
                    // passing nulls works.
                    dgv_details.ClearSelection();
                    dgv_account.Focus();
                    dgv_account_RowCellClick(null,null);
                    dgv_details.Focus();
                    SendKeys.Send("{LEFT}");
                }
                else
                {
                    // Otherwise the text is treated as an account number, e.g. typing 1203 matches
                    // the dt_accounts row whose acc_number is 1203; only one or two matches are
                    // accepted, and the first is used. Unlike the list pick, this path adds no
                    // undo entry.
                    int inum = int.Parse(DAL_GENERAL.get_num(txt_search.Text));
                    DataRow[] row_acc = dt_accounts.Select("acc_number=" + inum.ToString());
                    if (row_acc.Length == 1 || row_acc.Length == 2)
                    {
                        // The focused column decides which account pair is filled: det_acc fills
                        // det_acc_id/det_acc, any other column fills det_acc_id2/det_acc2.
                        if (dgv_details.FocusedColumn.Name.Equals("det_acc"))
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", row_acc[0]["acc_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", row_acc[0]["acc_number"].ToString() + " " + row_acc[0]["acc_name"].ToString());
                        }
                        else
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", row_acc[0]["acc_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", row_acc[0]["acc_number"].ToString() + " " + row_acc[0]["acc_name"].ToString());
                        }
                        
                        // The salesman is copied only when the account has one; otherwise the row
                        // keeps its earlier sal_id and sal_name.
                        if (row_acc[0]["sal_id"] != DBNull.Value)
                        {
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id", row_acc[0]["sal_id"]);
                            dgv_SetValue(dgv_details.FocusedRowHandle, "sal_name",DAL_DT.GET_SALMAN((int)row_acc[0]["sal_id"]).FIELD_NAME_VALUE);
                        }

                        
                        // Closing the popup and hiding the box, then sending Left, returns editing
                        // to the grid cell.
                        pnl_material.Visible = false;
                        txt_search.Visible = false;
                        dgv_details.Focus();
                        SendKeys.Send("{LEFT}");
                        has_changes = true;

                    }
                
                }


                
            

            }
          


        }

        /// <summary>
        /// Digits return at once and leave the popup as it is, so a plain number goes to the Enter
        /// lookup; any other character opens the account list. Enter is marked Handled so it is not
        /// inserted into the text box.
        /// </summary>
        private void txt_search_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3') || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') || e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9')))
                return;


            if (e.KeyChar.Equals('\r'))
                e.Handled = true;
            else
                switch(e.KeyChar)
                {
                    case '\r':
                        break;
                    default:
                            pnl_material.Visible = true;
                        break;
                   
                }

        }

        /// <summary>
        /// Filters the account list by the box text, focuses and selects its first row, and sizes
        /// the popup. No rows gives height 70; fewer than 10 rows gives 25 per row plus 25, e.g. 4
        /// rows gives 125; 10 or more stretch it to 37 pixels above the form's bottom. Any
        /// exception is swallowed so typing is not interrupted.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is wrapped in double quotes so the find filter receives it as one
                // quoted term.
                dgv_account.ApplyFindFilter('"' + txt_search.Text + '"');
                dgv_account.ClearSelection();
                dgv_account.FocusedRowHandle = 0;
                dgv_account.SelectRow(0);
                if (dgv_account.RowCount == 0)
                    pnl_material.Height = 70;
                else
                    if (dgv_account.RowCount < 10)
                {
                    pnl_material.Height = 25 + (dgv_account.RowCount * 25);
                }
                else
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;
            }
            catch (Exception) { }
            
        }

        private void dgv_med_KeyDown(object sender, KeyEventArgs e)
        {
            

            // Backspace moves focus back to the search box and replays the key there, so deleting
            // continues in the typed text instead of the grid.
            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                if (e.KeyCode == Keys.Back)
                {
                    txt_search.Focus();
                    SendKeys.Send("{BACKSPACE}");
                }
                return;
            }

            if (e.KeyCode == Keys.Return)
            {

                // Enter picks the focused account exactly as a mouse click on the list does.
                dgv_account_RowCellClick(null,null);
            }



           


        }

   

        /// <summary>
        /// Applies the account chosen in the account list to the focused detail row. Kind 1
        /// accounts are written directly and recorded for undo; other kinds spread the row's amount
        /// over their child accounts.
        /// </summary>
        private void dgv_account_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // A negative handle means no detail row is focused, so there is nowhere to write the
            // account.
            if(dgv_details.FocusedRowHandle < 0)
            {
                return;
            }

            // The account id comes from the list's focused row, not from e, because the keyboard
            // paths call this with null args.
            ACCOUNT account = DAL_ACCOUNT.GET(int.Parse(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle , "acc_id").ToString()));
            if (account.ACC_KIND == 1)
            {                
                    if (dgv_details.FocusedColumn.Name.Equals("det_acc"))
                    {
                        // Kind-1 picks are pushed onto the ar_op, ar_value and ar_value2 lists,
                        // which hold the operation, the old account id and the new account id.
                        // ar_cuurent_index then points at this newest entry, after the redo
                        // entries past it are dropped.
                        General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                        ar_op.Add("update_account," + dgv_details.FocusedRowHandle.ToString() + ",det_acc");
                        ar_value.Add(get_dgv_value("det_acc_id" , dgv_details.FocusedRowHandle));
                        ar_value2.Add(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                        this.ar_cuurent_index = ar_value.Count - 1;                                        
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());
                        // Only for the first account column, the salesman comes from dt_path when
                        // the account has a path that exists there.
                        if (account.PTH_ID!=null){
                            if(DAL_GENERAL.dt_path.Select("pth_id=" + account.PTH_ID.ToString()).Length>0){
                                dgv_SetValue(dgv_details.FocusedRowHandle, "sal_id",DAL_GENERAL.dt_path.Select("pth_id=" + account.PTH_ID.ToString())[0]["sal_id"]);
                                dgv_SetValue(dgv_details.FocusedRowHandle, "sal_name",DAL_GENERAL.dt_path.Select("pth_id=" + account.PTH_ID.ToString())[0]["sal_name"]);

                            }
                        }
                        
                    }
                    else
                    {
                        // Same undo record as above but tagged update_account2 for the second
                        // account column; no salesman is copied on this side.
                        General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
                        ar_op.Add("update_account2," + dgv_details.FocusedRowHandle.ToString()+",det_acc2");
                        ar_value.Add(get_dgv_value("det_acc_id2" , dgv_details.FocusedRowHandle));
                        ar_value2.Add(dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                        this.ar_cuurent_index = ar_value.Count - 1;
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc_id2", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_id"));
                        dgv_SetValue(dgv_details.FocusedRowHandle, "det_acc2", dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_number").ToString() + " " + dgv_account.GetRowCellValue(dgv_account.FocusedRowHandle, "acc_name").ToString());

                   }
                    // Hiding the popup and the box, then sending Left, puts the user back on the
                    // grid cell.
                    pnl_material.Visible = false;
                txt_search.Visible = false;  
                        dgv_details.Focus();
                        SendKeys.Send("{LEFT}");
                        has_changes = true;

            }
            else
            {


                // For accounts not of kind 1, the focused row's amount is divided among
                // account.DT_CHILD by each child's percent, writing child i into detail row
                // focused + i, so rows below the focused one are overwritten.
                pnl_material.Visible = false;
                txt_search.Visible = false;
                int rowhandle = dgv_details.FocusedRowHandle;
                decimal maduin=0;
                // Empty amount cells count as zero.
                if(get_dgv_value("det_maduin", rowhandle) != DBNull.Value) maduin =Convert.ToDecimal(get_dgv_value("det_maduin", rowhandle));
                decimal loaner = 0;
                if(get_dgv_value("det_loaner", rowhandle) != DBNull.Value)
                    loaner = Convert.ToDecimal( get_dgv_value("det_loaner", rowhandle));
                decimal total = 0;
                for(int i = 0 ; i < account.DT_CHILD.Rows.Count; i++)
                {
                    decimal percent = decimal.Parse(account.DT_CHILD.Rows[i]["percent"].ToString()); 
                    // A nonzero maduin is split and loaner zeroed; otherwise loaner is split, so
                    // when both are zero every child gets 0.
                    if(maduin != 0)
                    {
                        // Each share is rounded to ACCOURT_CURRENCY2 decimals and the last child
                        // takes the remainder so the shares sum to the amount exactly; e.g. 10 at
                        // 0 decimals with percents 33, 33, 34 gives 3, 3, then 10 - 6 = 4.
                        decimal val = Math.Round((maduin * percent) / 100 , DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        if (i == account.DT_CHILD.Rows.Count - 1)
                            val = maduin - total;
                        else
                            total += val;
                        dgv_SetValue(rowhandle, "det_maduin", val);
                        dgv_SetValue(rowhandle, "det_loaner", 0);
                    }
                    else
                    {
                        decimal val = Math.Round((loaner * percent) / 100 , DAL_GENERAL.current_settings.ACCOURT_CURRENCY2);
                        if (i == account.DT_CHILD.Rows.Count - 1)
                            val = loaner - total;
                        else
                            total += val;
                        dgv_SetValue(rowhandle, "det_loaner", val);
                        dgv_SetValue(rowhandle, "det_maduin", 0);
                    }
                    // Child labels use "-" between number and name, as Fill_Fields does; only the
                    // first account column is filled and no undo entry is recorded here.
                    dgv_SetValue(rowhandle, "det_acc", account.DT_CHILD.Rows[i]["ACC_NUMBER"].ToString() + "-" + account.DT_CHILD.Rows[i]["ACC_NAME"].ToString());
                    dgv_SetValue(rowhandle, "det_acc_id", account.DT_CHILD.Rows[i]["ACC_ID"]);
                    rowhandle++;
                }

                has_changes = true;



            }
            has_changes = true;
         

        }



    





     
        /// <summary>
        /// Paints a balance cell red when the row's balance_type is negative; a null balance_type
        /// keeps the default colour.
        /// </summary>
        private void dgv_account_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "balance")
            {
            
                if (dgv_account.GetRowCellValue(e.RowHandle,"balance_type") != DBNull.Value)
                {
                    if (decimal.Parse(dgv_account.GetRowCellValue(e.RowHandle, "balance_type").ToString()) < 0)
                        e.Appearance.ForeColor = Color.Red;
                }
            }
        }


        /// <summary>
        /// Returns true only when the user's answer is 2, telling the caller to stop; answer 0
        /// saves first, and any other answer lets the caller go on.
        /// </summary>
        bool Changes_Check()
        {
            // An existing voucher prompts only when it has unsaved changes and no BIL_ID.
            if (has_changes && !browse_debit.BIL_ID.HasValue&&browse_debit.deb_id != -1)
            {
                int result = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على سند القيد هل تريد حفظ التغييرات ");
                if (result == 0)
                    btn_save_Click();                
                else if (result == 2)
                    return true;

            }
            else if (browse_debit.deb_id == -1)
            {
                // A new voucher (deb_id -1) prompts whenever any row holds an account, whether or
                // not has_changes is set.
                int rowc = 0; 
                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value("det_acc_id", i) != DBNull.Value)
                    {
                        rowc++;
                    }
                }
                if (rowc > 0)
                {
                    int result = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذا السند هل تريد اضافة السند ");
                    if (result == 0)
                        btn_save_Click();
                    else if (result == 2)
                        return true;
                }
            }
            return false;

        }

      
        /// <summary>
        /// Shows deb as a new, unsaved voucher. Its deb_id is set to -1 on the passed object
        /// itself, the same marker Clear_Fields uses, so Build_Debit carries -1.
        /// </summary>
        public void Fill_Fields_Only(Debit deb)
        {
            browse_debit = deb;
            browse_debit.deb_id = -1;                                                                   
            Fill_Fields();
            // Must follow Fill_Fields, which enables Delete for every id other than 1.
            usc_toolbar1.tsb_delete.Enabled = false;
          

        
        }

        /// <summary>
        /// Loads deb_id and deb_number for navigation, ordered by number; the "debit" form sees all
        /// vouchers, other forms only their form_id and, when set, those with a detail row in
        /// cnt_id.
        /// </summary>
        private void Fill_ids()
        {
            string str = "select deb_id,deb_number from debit";
            if (settting_forms.form_kind != "debit")
            {
                str += " where  form_id=" + settting_forms.form_id.ToString() + " ";
                if (settting_forms.cnt_id != null)
                    str += " and deb_id in(select deb_id from debit_details where cnt_id=" + settting_forms.cnt_id.ToString() + ")";
            }
            str += "  order by deb_number";
            dt_ids = DAL_GENERAL.select(str);

            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();

        }

        /// <summary>
        /// Resets the form to an empty new voucher.
        /// </summary>
        private void Clear_Fields()
        {
            textBox1.Text=string.Empty;
            // Undo history is emptied; index -1 means there is no entry to undo.
            this.ar_cuurent_index = -1;
            ar_value.Clear();
            ar_value2.Clear();
            ar_op.Clear();
            // The change handler is detached while the grid is rebuilt and the currency reset, so
            // these writes are not taken as user edits; has_changes is cleared only after it is
            // reattached.
            dgv_details.CellValueChanged-=dgv_details_CellValueChanged;

            browse_debit.deb_id = -1;
            usc_center1.SetValue(-1);
            // The grid is built on a copy of dt, so edits never reach the template table.
            SetUpGrid(grd_details,dt.Copy());
            cbo_currency_EditValueChanged(null,null);
            usc_center1.SetValue(-1);
            txt_note.Text = string.Empty;
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveas_32x32;
            dgv_details.CellValueChanged+=dgv_details_CellValueChanged;
            has_changes = false;
        }

        /// <summary>
        /// Validates the header fields and returns false at the first failure, after showing its
        /// message.
        /// </summary>
        private bool Check_Input()
        {
            // Existing vouchers with suffix "M" are rejected, with a message pointing to the
            // mobile app.
            if(browse_debit.DEB_SUFIX == "M" && browse_debit.deb_id !=-1){
                Program.Message_Error(this , "يرجى استخدام تطبيق الموبايل لتعديل هذه الفاتورة");
                return false ;
            }
            
            // Currency value 0 forces an equivalent price of 1.
            if ((int)cbo_currency.EditValue == 0)
                txt_cur_price.Text = "1";

           
            try
            {
                int.Parse(txt_number.Text.ToString());                

            }
            catch (System.Exception)
            {
                Program.Set_Error("يرجى ادخال رقم القيد", txt_number);
                return false;
            }
            try
            {
                // The equivalent price must parse as a decimal greater than zero.
                decimal dc = decimal.Parse(txt_cur_price.Text);
                 if (dc <= 0)
                {
                    Program.Set_Error( " يرجى ادخال سعر المعادل", txt_cur_price);
                    return false;
                }

            }
            catch (System.Exception)
            {
                Program.Set_Error( " يرجى ادخال ادخال سعر المعادل", txt_cur_price);
                return false;
            }
            
            
            
            return true;

        }

        /// <summary>
        /// Builds a Debit from the header fields and the grid.
        /// </summary>
        private Debit Build_Debit()
        {

            Debit deb = new Debit();
            // deb_id is copied as is, so -1 marks a new voucher.
            deb.deb_id= browse_debit.deb_id;
            deb.ty = settting_forms.form_kind;
            
            deb.cur_id = (int?)cbo_currency.EditValue;
            deb.cur_price = decimal.Parse(txt_cur_price.Text);
            if (usc_center1.GetValue() == -1)
                deb.cnt_id = null;
            else
                deb.cnt_id = usc_center1.GetValue();
            deb.deb_amount = 0;
            deb.deb_date = dtp_date.Value.Date;
          
            
            deb.deb_note=txt_note.Text ;
    

            // The employee form takes a fresh deb_number from Debit_New_NO and stores the typed
            // number as voucher_number; other forms use the typed number as deb_number.
            if (settting_forms.form_kind == "debit_employee")
            {
                deb.deb_number = DAL_Debit.Debit_New_NO();
                deb.voucher_number = int.Parse(txt_number.Text);
            }
            else
            {
                deb.deb_number = int.Parse(txt_number.Text);
                deb.voucher_number = null;
            }


            deb.deb_note = txt_note.Text;
            deb.DEB_SECURITY= usc_toolbar1.get_security();
            deb.form_id = settting_forms.form_id;

            DataTable dt=new DataTable();
            dt.Columns.Add("det_maduin", typeof(decimal));
            dt.Columns.Add("det_loaner", typeof(decimal));
            dt.Columns.Add("ACC_ID", typeof(int));
            dt.Columns.Add("det_note", typeof(string));
            dt.Columns.Add("cur_id", typeof(int));
            dt.Columns.Add("cur_price", typeof(decimal));
            dt.Columns.Add("ACC_ID2", typeof(int));
            dt.Columns.Add("det_kind", typeof(string));
            dt.Columns.Add("det_document_number", typeof(string));
            dt.Columns.Add("det_document_date", typeof(DateTime));
            dt.Columns.Add("sal_id", typeof(int));
            dt.Columns.Add("sal_id2", typeof(int));
            dt.Columns.Add("cnt_id", typeof(int));
            dt.Columns.Add("det_sat", typeof(decimal));
            dt.Columns.Add("det_sun", typeof(decimal));
            dt.Columns.Add("det_mon", typeof(decimal));
            dt.Columns.Add("det_tus", typeof(decimal));
            dt.Columns.Add("det_win", typeof(decimal));
            dt.Columns.Add("det_thr", typeof(decimal));
            dt.Columns.Add("det_fri", typeof(decimal));
            dt.Columns.Add("det_single_price", typeof(decimal));
            decimal total_debit=0;
            // Every grid row with an account becomes a "debit" detail. Only its loaner amount is
            // taken and maduin is forced to 0, while the loaners are summed into total_debit.
            for (int j = 0; j < this.dgv_details.RowCount; j++)
            {
                if (this.get_dgv_value("det_acc_id", j) != DBNull.Value)
                {

                    DataRow r1 = dt.NewRow();
                    r1["det_maduin"] =0;
                    if( this.get_dgv_value("det_loaner", j) != DBNull.Value)
                    {
                        r1["det_loaner"] = decimal.Parse(this.get_dgv_value("det_loaner" , j).ToString());
                        total_debit+=decimal.Parse(this.get_dgv_value("det_loaner", j).ToString());
                    }
                    else
                    r1["det_loaner"] = 0;
                    r1["ACC_ID"] = int.Parse(this.get_dgv_value("det_acc_id", j).ToString());
                    r1["cur_id"] = int.Parse(cbo_currency.EditValue.ToString());
                    r1["sal_id"] =DBNull.Value;
                    r1["sal_id2"] = DBNull.Value;
                     // A row's own cost center wins, and otherwise the header center is used when
                     // one is chosen.
                     if(get_dgv_value("cnt_id" , j)!=DBNull.Value)
                    r1["cnt_id"] = get_dgv_value("cnt_id", j);
                    else if(usc_center1.GetValue()!=-1)
                    r1["cnt_id"] = usc_center1.GetValue();
                     r1["cur_price"] = decimal.Parse(txt_cur_price.Text);
                     if (this.get_dgv_value("det_note", j) == DBNull.Value)
                         r1["det_note"] = "";
                     else
                     r1["det_note"] = this.get_dgv_value("det_note", j).ToString();
                     r1["det_kind"] = "debit";
                     // A row without a second account falls back to settting_forms.acc_id_bill.
                     if (this.get_dgv_value("det_acc_id2", j) == DBNull.Value)
                         r1["ACC_ID2"] = settting_forms.acc_id_bill;
                     else
                     r1["ACC_ID2"] = this.get_dgv_value("det_acc_id2", j);
                     r1["det_sat"]= get_dgv_value("det_sat" , j);
                     r1["det_sun"]= get_dgv_value("det_sun" , j);
                     r1["det_mon"]= get_dgv_value("det_mon" , j);
                     r1["det_tus"]= get_dgv_value("det_tus" , j);
                     r1["det_win"]= get_dgv_value("det_win" , j);
                     r1["det_thr"]= get_dgv_value("det_thr" , j);
                     r1["det_fri"]= get_dgv_value("det_fri" , j);
                     r1["det_single_price"]= get_dgv_value("det_single_price" , j);

                    dt.Rows.Add(r1);
                }
            
            }

            // One balancing "fee" row debits acc_id_bill with the total of all loaners, e.g.
            // loaners 200 and 300 give det_maduin 500, so the voucher balances; its ACC_ID2 is -1
            // and its weekday columns stay empty.
            DataRow r = dt.NewRow();
            r["det_maduin"] = total_debit;
            r["det_loaner"] =0;
            r["ACC_ID"] = settting_forms.acc_id_bill;
            r["det_kind"] = "fee";
            r["ACC_ID2"] = -1;
            r["cnt_id"] = usc_center1.GetValue() == -1 ? (object)DBNull.Value : usc_center1.GetValue();
            r["cur_id"] = int.Parse(cbo_currency.EditValue.ToString());
            r["sal_id"] = DBNull.Value;
            r["sal_id2"] = DBNull.Value;
            r["cur_price"] = decimal.Parse(txt_cur_price.Text);
            r["det_note"] = "";

      
            dt.Rows.Add(r);
            deb.dt_dets = dt;
            return deb;


        }

        /// <summary>
        /// Loads browse_debit into the header fields and the detail grid.
        /// </summary>
        private void Fill_Fields()
        {
            // The number shown mirrors Build_Debit: deb_number for the "debit" form,
            // voucher_number for the others.
            if(settting_forms.form_kind=="debit")
            txt_number.Text = browse_debit.deb_number.ToString();
            else
                txt_number.Text = browse_debit.voucher_number.ToString();
 
            dtp_date.Value = browse_debit.deb_date;
             if (browse_debit.cnt_id == null)
                usc_center1.SetValue(-1);
            else
                usc_center1.SetValue((int)browse_debit.cnt_id);
            cbo_currency.EditValue = browse_debit.cur_id;
            txt_cur_price.Text = DAL_GENERAL.Equal_Value_Get(browse_debit.cur_price);

          

            usc_toolbar1.set_security(browse_debit.DEB_SECURITY);
            
            int rowhandle=0;
            dgv_details.CellValueChanged -=dgv_details_CellValueChanged;
            foreach (DataRow row in browse_debit.dt_dets.Rows)
            {
                // The final detail row is not shown; Build_Debit adds the balancing fee row last,
                // and this skips it.
                if (rowhandle < browse_debit.dt_dets.Rows.Count - 1)
                {
                    dgv_SetValue(rowhandle, "det_kind", row["det_kind"]);
                    dgv_SetValue(rowhandle, "det_loaner", row["det_loaner"]);
                    dgv_SetValue(rowhandle, "det_acc_id", row["ACC_ID"]);
                    dgv_SetValue(rowhandle, "det_acc", row["acc_number"].ToString() + "-" + row["acc_name"].ToString());
                    dgv_SetValue(rowhandle, "det_note", row["det_note"]);
                    dgv_SetValue(rowhandle, "det_acc_id2", row["ACC_ID2"]);
                    dgv_SetValue(rowhandle, "det_acc2", row["acc_name2"].ToString());
                    // The balance is shown signed: a debit balance becomes negative, e.g.
                    // balance_maduin 150 shows -150, and otherwise the loaner balance shows as is.
                    DataRow account = DAL_GENERAL.dt_accounts.Select("acc_id=" + row["ACC_ID"].ToString())[0];
                    if (Convert.ToDecimal(account["balance_maduin"]) > 0)
                        dgv_SetValue(rowhandle, "acc_balance", -1 * (decimal)account["balance_maduin"]);
                    else
                        dgv_SetValue(rowhandle, "acc_balance", account["balance_loaner"]);
                    dgv_SetValue(rowhandle, "det_sat" , row["det_sat"]);
                    dgv_SetValue(rowhandle, "det_sun" , row["det_sun"]);
                    dgv_SetValue(rowhandle, "det_mon" , row["det_mon"]);
                    dgv_SetValue(rowhandle, "det_tus" , row["det_tus"]);
                    dgv_SetValue(rowhandle, "det_win" , row["det_win"]);
                    dgv_SetValue(rowhandle, "det_thr" , row["det_thr"]);
                    dgv_SetValue(rowhandle, "det_fri" , row["det_fri"]);
                    dgv_SetValue(rowhandle, "det_single_price" , row["det_single_price"]);
                }
                rowhandle++;
            }
            dgv_details.CellValueChanged += dgv_details_CellValueChanged;
            // Delete is disabled only for deb_id 1.
            if (browse_debit.deb_id == 1)
            {
                usc_toolbar1.tsb_delete.Enabled = false;
            }
            else
                usc_toolbar1.tsb_delete.Enabled = true;
            // Loaded values are not edits, so has_changes is cleared after filling.
            has_changes = false;
            usc_toolbar1.tsb_attachment.Enabled = true;
                usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveto_32x32;
            dgv_details.FocusedColumn=det_maduin;
            

        }






    }
}
