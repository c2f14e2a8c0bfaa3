/*
 * Manages a project record form. It steps through the project rows cached in dt_items, reloads the
 * selected row from the database into browsed_dt, and shows it with three ledger grids, a profit
 * figure and a partner grid. fnDisplayPosition takes the id at bs.Position, refreshes browsed_dt
 * and then calls Fill_Fields, which runs the queries and formats the grids. The toolbar handlers
 * only change the position and call fnDisplayPosition. Saving inserts when the id is -1 and
 * updates otherwise, then rebuilds dt_items sorted by id and moves back to the saved row. Once a
 * project has an end date, the buy, sell and cost buttons refuse to act.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;

using static DAL.DAL_DT;
using static DAL.DAL_SETTING;
using static DAL.DAL_ACCOUNT;
using static DAL.DAL_GENERAL;
using static DAL.DAL_Debit;


namespace PELRIMEX
{
    public partial class frm_Project : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        /// <summary>
        /// Expects browsed_dt to be filled already, by fnDisplayPosition or by a save. It puts the
        /// values into the editors and switches the toolbar to edit mode. It then loads the output,
        /// input, payment and partner grids and computes the profit from the two grid sums. It is
        /// also called again after a contract dialog closes, so the grids pick up the new entries.
        /// </summary>
        public void Fill_Fields()
        {
            Text = browsed_dt.FIELD_NAME_VALUE;
            txt_name.Text = browsed_dt.FIELD_NAME_VALUE;
            txt_no.Text = browsed_dt.FIELD_NUMBER_VALUE.ToString();
            txt_licence_number.Text = browsed_dt.cnt_licence;
            // A null start leaves the picker at its current value. A null end unchecks the end
            // picker, and an unchecked end picker is saved back as a null end date.
            if (browsed_dt.cnt_start != null)
                dtp_start.Value = (DateTime)browsed_dt.cnt_start;
            if (browsed_dt.cnt_end != null)
                dtp_end.Value = (DateTime)browsed_dt.cnt_end;
            else
                dtp_end.Checked = false;

            usc_toolbar1.tsb_delete.Enabled = true;
            // Reset after all the field assignments above, so the record starts out with
            // has_changes false.
            has_changes = false;
            usc_toolbar1.tsb_attachment.Enabled = true;
            // Relabels the save button with the edit caption, because a record is now on screen
            // and saving it will update rather than insert.
            usc_toolbar1.tsb_save.Text = "تعديل";
            usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
            // These pages are hidden by btn_new_Click for an unsaved record, because their grids
            // need a project id.
            tabPane1.Pages[1].PageVisible = true;
            tabPane1.Pages[2].PageVisible = true;
            tabPane1.Pages[3].PageVisible = true;

            // Output (cost) rows are det_maduin lines posted to this project's cnt_id on
            // buy_contract, project_cost and bill entries, oldest first. acc_name2 is NULL when
            // acc_id2 is -1; otherwise it is the second account's number and name joined by a
            // space. For example, number 1201 and name Cash give "1201 Cash". cor_id is kept so
            // that a double-click can tell contract lines from other lines.
            DataTable dt_debit_debit = select(@"SELECT debit.deb_id as deb_id
                                                         , debit.deb_date
                                                         , debit_details.det_maduin                                                   
                                                         , debit_details.det_note                                                      
                                                         , ACCOUNT.acc_number
                                                         , ACCOUNT.acc_name
                                                         , (case when debit_details.acc_id2 = -1  then NULL else CONCAT(cast(ACCOUNT2.ACC_NUMBER as char(50)), ' ', ACCOUNT2.ACC_NAME) END) as acc_name2
                                                         , cur_name
                                                         ,DEBIT.cor_id
                                                 FROM  debit inner join debit_details on debit.deb_id=debit_details.deb_id
                                                     INNER JOIN DT_CURRENCY ON debit_details.CUR_ID = DT_CURRENCY.CUR_ID
                                                     INNER JOIN ACCOUNT ON debit_details.ACC_ID = ACCOUNT.ACC_ID
                                                     LEFT JOIN ACCOUNT AS ACCOUNT2 ON debit_details.ACC_ID2 = ACCOUNT2.ACC_ID
 LEFT JOIN dt_saleman ON debit_details.sal_id = dt_saleman.sal_id
 LEFT JOIN dt_center ON debit_details.cnt_id = dt_center.cnt_id
                                                 where debit_details.cnt_id = " + browsed_dt.FIELD_ID_VALUE.ToString()+" and det_maduin<>0 and debit.ty in('buy_contract','project_cost','bill') order by debit.deb_date");

            // Input rows are credit lines (det_maduin = 0) from sell_contract entries only. The
            // inner join on contract drops any entry without a matching contract row and brings in
            // that contract's note, payment amount and remaining amount.
            DataTable dt_debit_credit = select(@"SELECT debit.deb_id as deb_id
                                                         , debit.deb_date
                                                         , debit_details.det_loaner                                                  
                                                         , debit_details.det_note                                                      
                                                         , ACCOUNT.acc_number
                                                         , ACCOUNT.acc_name
                                                         , (case when debit_details.acc_id2 = -1  then NULL else CONCAT(cast(ACCOUNT2.ACC_NUMBER as char(50)), ' ', ACCOUNT2.ACC_NAME) END) as acc_name2
                                                         , cur_name
 
      ,DEBIT.cor_id
,cor_note
,cor_payments_amount
,cor_payments_remain

                                                 FROM  debit inner join debit_details on debit.deb_id=debit_details.deb_id
                                                     INNER JOIN DT_CURRENCY ON debit_details.CUR_ID = DT_CURRENCY.CUR_ID
                                                     INNER JOIN ACCOUNT ON debit_details.ACC_ID = ACCOUNT.ACC_ID
                                                     LEFT JOIN ACCOUNT AS ACCOUNT2 ON debit_details.ACC_ID2 = ACCOUNT2.ACC_ID
 LEFT JOIN dt_saleman ON debit_details.sal_id = dt_saleman.sal_id
 LEFT JOIN dt_center ON debit_details.cnt_id = dt_center.cnt_id
 inner join contract on contract.cor_id=debit.cor_id
                                                 where debit_details.cnt_id = " + browsed_dt.FIELD_ID_VALUE.ToString() + " and det_maduin=0 and debit.ty in('sell_contract') order by debit.deb_date");

            // Filters on the header's debit.cnt_id rather than the detail's cnt_id. It skips the
            // detail line posted to the header's own account (acc_id <> debit.acc_id), so only the
            // counter lines remain. Contract, cost and project_winer entries are left out.
            DataTable dt_debit_payment_projects_detail = select(@"SELECT debit.deb_id as deb_id
                                                        , debit_details.det_maduin  
                                                         , debit_details.det_loaner    
 , debit.deb_date
                                                         , debit_details.det_note                                                      
                                                       
                                                         , ACCOUNT.acc_name
                                                         , (case when debit_details.acc_id2 = -1  then NULL else CONCAT(cast(ACCOUNT2.ACC_NUMBER as char(50)), ' ', ACCOUNT2.ACC_NAME) END) as acc_name2
                                                         , cur_name
  
                                                 FROM  debit inner join debit_details on debit.deb_id=debit_details.deb_id
                                                     INNER JOIN DT_CURRENCY ON debit_details.CUR_ID = DT_CURRENCY.CUR_ID
                                                     INNER JOIN ACCOUNT ON debit_details.ACC_ID = ACCOUNT.ACC_ID
                                                     LEFT JOIN ACCOUNT AS ACCOUNT2 ON debit_details.ACC_ID2 = ACCOUNT2.ACC_ID
  
                                                 where debit.cnt_id = " + browsed_dt.FIELD_ID_VALUE.ToString() + " and  debit_details.acc_id<> debit.acc_id and debit.ty not in('sell_contract','buy_contract','project_cost','project_winer') order by debit.deb_date");




            // The credit query feeds the input grid and the debit query feeds the output grid. The
            // column setup below depends on this pairing: det_loaner exists only in the credit
            // query and det_maduin only in the debit one.
            grd_input.DataSource = dt_debit_credit;
            grd_output.DataSource = dt_debit_debit;
            grd_payment.DataSource = dt_debit_payment_projects_detail;

            // The built-in sum fills SummaryValue, which the profit calculation below reads
            // back as the total.
            dgv_input.Columns["det_loaner"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The footer format comes from the cur_id = 0 row of dt_cur. Indexing [0] throws
            // IndexOutOfRangeException if that row is absent.
            dgv_input.Columns["det_loaner"].SummaryItem.DisplayFormat = dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();

            dgv_output.Columns["det_maduin"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv_output.Columns["det_maduin"].SummaryItem.DisplayFormat = dt_cur.Select("cur_id=0")[0]["cur_formate"].ToString();


            // Cell values use the account currency format string, right (Far) alignment and the
            // shared number font. The same four settings are repeated below for each money column.
            dgv_input.Columns["det_loaner"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv_input.Columns["det_loaner"].DisplayFormat.FormatString = current_settings.accourt_currency_formate;
            dgv_input.Columns["det_loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dgv_input.Columns["det_loaner"].AppearanceCell.Font = Program.font_number;

            // The payment columns show no footer total, but a format is still built as "{0:nN}",
            // where N is cur_accourt of currency 0. For example, 2 gives "{0:n2}".
            dgv_input.Columns["cor_payments_remain"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            dgv_input.Columns["cor_payments_remain"].SummaryItem.DisplayFormat = "{0:n" + dt_cur.Select("cur_id=" + 0)[0]["cur_accourt"] + "}";

            dgv_input.Columns["cor_payments_amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            dgv_input.Columns["cor_payments_amount"].SummaryItem.DisplayFormat = "{0:n" + dt_cur.Select("cur_id=" + 0)[0]["cur_accourt"]  + "}";

            dgv_input.Columns["cor_payments_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv_input.Columns["cor_payments_amount"].DisplayFormat.FormatString = current_settings.accourt_currency_formate;
            dgv_input.Columns["cor_payments_amount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dgv_input.Columns["cor_payments_amount"].AppearanceCell.Font = Program.font_number;

            dgv_input.Columns["cor_payments_remain"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv_input.Columns["cor_payments_remain"].DisplayFormat.FormatString = current_settings.accourt_currency_formate;
            dgv_input.Columns["cor_payments_remain"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dgv_input.Columns["cor_payments_remain"].AppearanceCell.Font = Program.font_number;

            dgv_output.Columns["det_maduin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv_output.Columns["det_maduin"].DisplayFormat.FormatString = current_settings.accourt_currency_formate;
            dgv_output.Columns["det_maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dgv_output.Columns["det_maduin"].AppearanceCell.Font = Program.font_number;

            // A sum that has not been computed (SummaryValue null) counts as 0. The value goes
            // through ToString and then decimal.Parse, so it depends on both steps using the same
            // culture.
            decimal outputh = 0;
            decimal inputh = 0;
            if (dgv_output.Columns["det_maduin"].SummaryItem.SummaryValue != null)
                outputh = decimal.Parse(dgv_output.Columns["det_maduin"].SummaryItem.SummaryValue.ToString());
            if (dgv_input.Columns["det_loaner"].SummaryItem.SummaryValue != null)
                inputh = decimal.Parse(dgv_input.Columns["det_loaner"].SummaryItem.SummaryValue.ToString());

            // Profit is input minus output. For example, sell credits of 15000 and costs of 18500
            // give winer = -3500, which is shown in red below.
            decimal winer = inputh - outputh;


            // Shown through Currency_Value_Get with currency id 0, the same currency whose format
            // the footers use.
            txt_winer.Text = Currency_Value_Get(inputh - outputh, 0);

            // Only a negative result is red; zero and above show green.
            if (winer < 0)
                txt_winer.ForeColor = Color.Red;
            else
                txt_winer.ForeColor = Color.Green;

            // This DataTable is later passed to ADD_CENTER or UPDATE_CENTER by btn_save_Click, so
            // edits made in the partner grid are saved with the project.
            grd_partner.DataSource = select("select acc_id,acc_percent,acc_note, acc_winer from dt_center_partner where cnt_id="+ browsed_dt.FIELD_ID_VALUE.ToString());

            dgv_payment.Columns["det_maduin"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv_payment.Columns["det_maduin"].DisplayFormat.FormatString = current_settings.accourt_currency_formate;
            dgv_payment.Columns["det_maduin"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dgv_payment.Columns["det_maduin"].AppearanceCell.Font = Program.font_number;


            dgv_payment.Columns["det_loaner"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv_payment.Columns["det_loaner"].DisplayFormat.FormatString = current_settings.accourt_currency_formate;
            dgv_payment.Columns["det_loaner"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dgv_payment.Columns["det_loaner"].AppearanceCell.Font = Program.font_number;

            dgv_partner.Columns["acc_winer"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dgv_partner.Columns["acc_winer"].DisplayFormat.FormatString = current_settings.accourt_currency_formate;
            dgv_partner.Columns["acc_winer"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            dgv_partner.Columns["acc_winer"].AppearanceCell.Font = Program.font_number;

            // These buttons read browsed_dt.FIELD_ID_VALUE, so they are enabled only here, once a
            // saved record is shown. btn_new_Click disables them.
            btn_contract_buy.Enabled = true;
            btn_contract_sell.Enabled = true;
            btn_debit.Enabled = true;
        }

        /// <summary>
        /// Puts the form into new-record state. The new record sits past the end of the list, so
        /// next and last are disabled. First and previous stay usable only when bs has rows;
        /// previous then jumps to the last stored row (see tsb_prev_Click).
        /// </summary>
        private void btn_new_Click()
        {
            Clear_Fields();
            tabPane1.Pages[1].PageVisible = false;
            tabPane1.Pages[2].PageVisible = false;
            tabPane1.Pages[3].PageVisible = false;
            tabPane1.SelectedPageIndex = 0;
            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            btn_contract_buy.Enabled = false;
            btn_contract_sell.Enabled = false;
            btn_debit.Enabled = false;
            usc_toolbar1.txt_index.Text = "جديد";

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

            // Proposes a number from ACCOUNT_ID_GENERATE(15, 1). The user can still edit it before
            // saving.
            txt_no.Text = ACCOUNT_ID_GENERATE(15, 1).ToString();
            txt_no.Focus();
        }
        /// <summary>
        /// Does nothing unless Check_Input passes. It copies the editors into browsed_dt, then
        /// inserts or updates together with the partner table. After that it refreshes the cached
        /// list and returns to the saved row.
        /// </summary>
        private void btn_save_Click()
        {
            if (!Check_Input())
                return;
            MODEL.GENERAL_DT _account = browsed_dt;

            _account.FIELD_NAME_VALUE = txt_name.Text.Trim();
            _account.FIELD_NUMBER_VALUE = txt_no.Text.Trim();
            // The start date is always stored as a date only. The end date is stored only while
            // its picker is checked; otherwise it is null, and the contract and cost buttons keep
            // working.
            _account.cnt_start = dtp_start.Value.Date;
            if (dtp_end.Checked)
                _account.cnt_end = dtp_end.Value.Date;
            else
            {
                _account.cnt_end = null;
            }
            
            _account.cnt_licence = txt_licence_number.Text;
            if (dtp_end.Checked)
            {
            }

            // An id of -1 marks a record that has never been saved.
            if (browsed_dt.FIELD_ID_VALUE == -1)
            {

                // ADD_CENTER returns the new id, or -1 when it refuses. The refusal message
                // reports a duplicated name or number.
                int val = ADD_CENTER(_account, (DataTable)grd_partner.DataSource);
                if (val != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة مشروع جديد");
                    browsed_dt = _account;

                    // The cached row gets only its id, name and number. fnDisplayPosition later
                    // re-reads the full record from the table, so no other columns are needed
                    // here.
                    DataRow newrow = dt_items.NewRow();
                    newrow[browsed_dt.FIELD_ID_NAME] = val;
                    newrow[browsed_dt.FIELD_NAME_NAME] = txt_name.Text;
                    newrow[browsed_dt.FIELD_NUMBER_NAME] = txt_no.Text;
                    dt_items.Rows.Add(newrow);

                    dt_items.AcceptChanges();
                    DataView dv = dt_items.DefaultView;
                    dv.Sort = browsed_dt.FIELD_ID_NAME + " ASC";
                    // ToTable on the sorted view replaces dt_items with a new table ordered by id,
                    // so bs must be rebound and positions looked up again in the new table.
                    dt_items = dv.ToTable();

                    bs.DataSource = dt_items.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_items.Rows.Count.ToString();


                    // Finds where the new id landed after sorting. For example, adding id 5 to ids
                    // 3, 7, 9 gives the order 3, 5, 7, 9, so idx = 1 and the index box shows 2.
                    DataRow[] rows = dt_items.Select("cnt_id=" + val);
                    int idx = dt_items.Rows.IndexOf(rows[0]);
                    bs.Position = idx;

                    // Re-reads the saved row and calls Fill_Fields, which reveals the pages and
                    // enables the contract buttons for the new project.
                    fnDisplayPosition();

                    usc_toolbar1.tsb_delete.Enabled = true;
                    usc_toolbar1.tsb_save.Text = "تعديل";
                    usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
                }
                else
                    Program.Message_Error(this, "اسم او رقم المادة مكرر");
            }
            else
            {
                // On success, only the name column of the cached row is refreshed before the list
                // is re-sorted and repositioned the same way as after an insert.
                if (UPDATE_CENTER(_account, (DataTable)grd_partner.DataSource))
                {

                    Program.main_form_refernce.frm_message.show(this, "تم تعديل المشروع");
                    DataRow newrow = dt_items.Select(browsed_dt.FIELD_ID_NAME + "=" + browsed_dt.FIELD_ID_VALUE)[0];
                    newrow[browsed_dt.FIELD_NAME_NAME] = txt_name.Text;



                    DataView dv = dt_items.DefaultView;
                    dv.Sort = browsed_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dv.ToTable();

                    bs.DataSource = dt_items.DefaultView;
                    usc_toolbar1.lbl_count.Text = dt_items.Rows.Count.ToString();


                    DataRow[] rows = dt_items.Select(browsed_dt.FIELD_ID_NAME + "=" + browsed_dt.FIELD_ID_VALUE);
                    int idx = dt_items.Rows.IndexOf(rows[0]);
                    bs.Position = idx;

                    fnDisplayPosition();
                }
                else
                    Program.Message_Error(this, "اسم المشروع مكر");


            }
        }
        /// <summary>
        /// The checks run in this order: permission, IS_USEDD, contracts that reference the
        /// project, and debit entries whose header carries its cnt_id. Each failed check shows a
        /// message and returns before the confirmation prompt, so DELETE runs only after every
        /// check has passed and the user has confirmed.
        /// </summary>
        private void btn_delete_Click()
        {
            if (!Program.Has_Prmission("def_delete", true))
                return;


            if (IS_USEDD(browsed_dt))
            {
                Program.Message_Error(this, "لا يمكن حذف المشروع لوجود ارتباط");
                return;
            }

            if (select("select cor_id from contract where cnt_id=" + browsed_dt.FIELD_ID_VALUE).Rows.Count > 0)
            {
                Program.Message_Error(this, "لا يمكن حذف المشروع لوجود عقود");
                return;
            }

            if (select("select deb_id from debit where cnt_id=" + browsed_dt.FIELD_ID_VALUE).Rows.Count > 0)
            {
                Program.Message_Error(this, "لا يمكن حذف المشروع لوجود دفعات من المساهمين");
                return;
            }




            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف المشروع المحدد"))
                return;

            bool canBeRemoved = DELETE(browsed_dt);

            if (canBeRemoved)
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف المشروع المحدد");

                // Drops the cached row and rebinds. btn_new_Click then leaves the form in
                // new-record state instead of moving to a neighbouring project.
                DataRow[] DRow = dt_items.Select(browsed_dt.FIELD_ID_NAME + "=" + browsed_dt.FIELD_ID_VALUE);
                dt_items.Rows.Remove(DRow[0]);
                dt_items.AcceptChanges();
                bs.DataSource = dt_items.DefaultView;
                usc_toolbar1.lbl_count.Text = dt_items.Rows.Count.ToString();

                btn_new_Click();
            }
        }



        /// <summary>
        /// Guarded against an empty list; fnDisplayPosition then redraws the record and the button
        /// states.
        /// </summary>
        private void tsb_next_Click()
        {
            if (dt_items.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click()
        {
            if (dt_items.Rows.Count == 0)
                return;
            // While an unsaved record is on screen, previous goes to the last stored row rather
            // than one step back.
            if (browsed_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                fnDisplayPosition();
                return;

            }
            if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }

        /// <summary>
        /// Has no empty-list guard. With no rows, fnDisplayPosition falls through to btn_new_Click.
        /// </summary>
        private void tsb_last_Click()
        {
            bs.MoveLast();
            fnDisplayPosition();

        }

        private void tsb_first_Click()
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// Reads the id at bs.Position from dt_items and re-queries that row from TABLE_NAME. It
        /// copies the row into browsed_dt and calls Fill_Fields. After that it enables the
        /// navigation buttons based on where the position sits. dt.Rows[0] throws if the cached id
        /// no longer exists in the table.
        /// </summary>
        public void fnDisplayPosition()
        {

            Clear_Fields();
            // The index box is 1-based, so position 0 shows "1".
            usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();

            if (dt_items.Rows.Count == 0)
            { btn_new_Click(); }
            else
            {
                int id_value_disp = int.Parse(dt_items.Rows[bs.Position][browsed_dt.FIELD_ID_NAME].ToString());
                DataTable dt = select("select  *  from " + browsed_dt.TABLE_NAME + " where " + browsed_dt.FIELD_ID_NAME + "=" + id_value_disp);


                browsed_dt.FIELD_ID_VALUE = id_value_disp;
                browsed_dt.FIELD_NAME_VALUE = dt.Rows[0]["CNT_NAME"].ToString();
                browsed_dt.FIELD_NUMBER_VALUE = dt.Rows[0]["CNT_NUMBER"].ToString();
                browsed_dt.cnt_licence = dt.Rows[0]["cnt_licence"].ToString();
                
                if (dt.Rows[0]["cnt_start"] != DBNull.Value)
                    browsed_dt.cnt_start = DateTime.Parse(dt.Rows[0]["cnt_start"].ToString());
                // A missing end date is set back to null explicitly, so the previous record's end
                // date does not carry over.
                if (dt.Rows[0]["cnt_end"] != DBNull.Value)
                    browsed_dt.cnt_end = DateTime.Parse(dt.Rows[0]["cnt_end"].ToString()); 
                else
                    browsed_dt.cnt_end = null;

                Fill_Fields();
            }

            // Next and last are disabled at the last row, and previous and first at row 0. With a
            // single row, all four are disabled.
            if (bs.Position == dt_items.Rows.Count - 1)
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
        #endregion

        /// <summary>
        /// Reads cnt_end from dt_center rather than from the picker, so only the saved end date
        /// blocks new contracts. The buy and sell buttons differ only in the third frm_contract
        /// argument, 1 here and 0 for sell. Fill_Fields runs after the modal dialog closes, so a
        /// new contract shows up in the grids.
        /// </summary>
        private void btn_contract_buy_Click(object sender, EventArgs e)
        {
            if (select("select cnt_end from dt_center where cnt_id=" + browsed_dt.FIELD_ID_VALUE).Rows[0][0] != DBNull.Value)
            {
                Program.Message_Error(this," لا يمكن اضافة عقد المشروع مغلق");
            }
            else
            {
                frm_contract frm = new frm_contract(-1, browsed_dt.FIELD_ID_VALUE, 1);
                frm.ShowDialog(this);
                Fill_Fields();
            }
        }

        private void btn_contract_sell_Click(object sender, EventArgs e)
        {
            if (select("select cnt_end from dt_center where cnt_id=" + browsed_dt.FIELD_ID_VALUE).Rows[0][0] != DBNull.Value)
            {
                Program.Message_Error(this, " لا يمكن اضافة عقد المشروع مغلق");
            }
            else
            {
                frm_contract frm = new frm_contract(-1, browsed_dt.FIELD_ID_VALUE, 0);
                frm.ShowDialog(this);
                Fill_Fields();
            }
        }

        /// <summary>
        /// Opens form setting 115 as a project_cost entry with the center fixed to this project.
        /// usc_center1 is disabled so the center cannot be changed. The same saved-end-date check
        /// applies as for contracts.
        /// </summary>
        private void btn_debit_Click(object sender, EventArgs e)
        {
            if (select("select cnt_end from dt_center where cnt_id=" + browsed_dt.FIELD_ID_VALUE).Rows[0][0] != DBNull.Value)
            {
                Program.Message_Error(this, " لا يمكن اضافة عقد المشروع مغلق");
            }
            else
            {
                var setting = Setting_Form_Get(115);
                setting.form_kind = "project_cost";
                setting.cnt_id = browsed_dt.FIELD_ID_VALUE;
                frm_Debit form = new frm_Debit(-1, setting);
                form.usc_center1.Enabled = false;
                form.ShowDialog();

            }
        }

        /// <summary>
        /// Row handles below zero are ignored. Rows without a cor_id come from bills or cost
        /// entries: a bill opens frm_Bill with form setting 9 and deb.BIL_ID.Value, and anything
        /// else opens the project_cost debit form. Rows with a cor_id open their contract with -1
        /// as the third argument. All of these forms are shown non-modally, so the grids are not
        /// reloaded when they close.
        /// </summary>
        private void dgv_output_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_output.FocusedRowHandle < 0)
                return;

            if (dgv_output.GetRowCellValue(dgv_output.FocusedRowHandle,"cor_id") == DBNull.Value)
            {
                int deb_id = int.Parse(dgv_output.GetRowCellValue(dgv_output.FocusedRowHandle, "deb_id").ToString());
                var deb = Debit_Get(deb_id);
                if (deb.ty == "bill")
                {
                    var x = Setting_Form_Get(9);
                    x.cnt_id = browsed_dt.FIELD_ID_VALUE;
                    frm_Bill f = new frm_Bill(x, deb.BIL_ID.Value);
                    f.Show(this);
                }
                else
                {
                    var setting = Setting_Form_Get(115);
                    setting.form_kind = "project_cost";
                    setting.cnt_id = browsed_dt.FIELD_ID_VALUE;
                    frm_Debit f = new frm_Debit(deb_id, setting);
                    f.Owner = this;
                    f.usc_center1.Enabled = false;
                    f.Show(this);
                }
            }
            else
            {
                int cor_id = int.Parse(dgv_output.GetRowCellValue(dgv_output.FocusedRowHandle, "cor_id").ToString());

                frm_contract frm = new frm_contract(cor_id, browsed_dt.FIELD_ID_VALUE, -1);
                frm.Owner = this;
                frm.Show(this);
            }
        }
    }
}
