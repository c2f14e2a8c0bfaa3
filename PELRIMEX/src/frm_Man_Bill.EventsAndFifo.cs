/*
 * Event handlers for a manufacturing bill form, plus a FIFO cost routine. The handlers keep the
 * detail grid, the material search box and its pop-up panel in step, and fill each row's store and
 * stock balance when a store combo changes. They also scale quantities by a batch count and open
 * linked bills. Material_Price_FIFO writes its parameters into shared database tables (temp_store,
 * bill, query_date) before its queries run. It then rebuilds the cost layers still in stock and
 * averages the cost of the oldest layers that cover the requested quantity.
 */
using System;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MODEL;
using DAL;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;


namespace PELRIMEX
{
    public partial class frm_Man_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Any width change first hides the search box and material panel, because their position
        /// and width follow the grid columns. Only the mat_name column resizes the panel. Its width
        /// is 24 plus a fixed allowance for each visible column of the materials grid, plus the
        /// name width. Example: price1 and mat_balance visible and a name width of 200 give
        /// 24+60+70+200 = 354.
        /// </summary>
        private void dgv_details_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;

            int wid = 24;
            if (e.Column.Name.Equals("mat_name"))
            {
                if (dgv_materials.Columns["mat_price1"].Visible) wid += 60;
                if (dgv_materials.Columns["mat_price2"].Visible) wid += 60;
                if (dgv_materials.Columns["mat_price3"].Visible) wid += 60;
                if (dgv_materials.Columns["mat_price4"].Visible) wid += 60;
                if (dgv_materials.Columns["mat_last_price"].Visible) wid += 60;
                if (dgv_materials.Columns["cur_name"].Visible) wid += 40;
                if (dgv_materials.Columns["mat_balance"].Visible) wid += 70;
                if (dgv_materials.Columns["mat_unit"].Visible) wid += 50;
                if (dgv_materials.Columns["mat_number"].Visible) wid += 70;
                if (dgv_materials.Columns["parent_name"].Visible) wid += 100;

                wid += dgv_details.Columns["mat_name"].Width;
                pnl_material.Width = wid;
                // The materials grid shows either mat_name or mat_full_name depending on
                // material_name_type, so only the column on screen is matched to the detail name
                // width.
                if (DAL.DAL_GENERAL.current_settings.material_name_type == 1) dgv_materials.Columns["mat_name"].Width = dgv_details.Columns["mat_name"].Width;
                else dgv_materials.Columns["mat_full_name"].Width = dgv_details.Columns["mat_name"].Width;
            }
        }

        private void dgv_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so they keep the default style.
            if (e.RowHandle < 0)
                return;
            if (dgv_details.GetRowCellValue(e.RowHandle, "det_kind_name")== DBNull.Value)
                return;
            // The row colour depends on which of three fixed kind-name texts det_kind_name holds.
            // Any other text keeps the default colour.
            if (dgv_details.GetRowCellValue(e.RowHandle, "det_kind_name").ToString().Equals("مادة اولية")) e.Appearance.BackColor = Color.Cornsilk;
            else if (dgv_details.GetRowCellValue(e.RowHandle, "det_kind_name").ToString().Equals("مادة مصنعة")) e.Appearance.BackColor = Color.AliceBlue;
            else if (dgv_details.GetRowCellValue(e.RowHandle, "det_kind_name").ToString().Equals("مادة نصف مصنعة")) e.Appearance.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// Clicking the name cell reruns the focus logic, so the search box opens again even when
        /// the column already had focus. The null arguments are fine because the handler does not
        /// read them.
        /// </summary>
        private void dgv_details_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column.Name.Equals("mat_name"))
            {
                dgv_details_FocusedColumnChanged(null, null);
            }
        }

        private void dgv_details_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // While Add_Items is set, rows are being filled by code, and the search box must not
            // pop up.
            if (Add_Items) return;
            // The search box opens only on the name column of a row that has no material yet.
            // Focus anywhere else falls to the else branch, which hides the pop-up.
            if (dgv_details.FocusedColumn.Name.ToLower().Equals("mat_name") && get_dgv_value(dgv_details.FocusedRowHandle, "mat_id") == DBNull.Value)
            {
                GridViewInfo viewInfo = (GridViewInfo)dgv_details.GetViewInfo();  
                // When the cell has no view info, cell is null and nothing is shown.
                GridCellInfo cell = viewInfo.GetGridCellInfo(dgv_details.FocusedRowHandle, mat_name);

                if (cell != null)
                {
                    Rectangle r = cell.CellValueRect;
                  
                    txt_search.Width = dgv_details.Columns["mat_name"].VisibleWidth;
                    // The cell rectangle is relative to the grid control, so the grid's own
                    // location is added to place the box over the cell in form coordinates.
                    txt_search.Location = new Point(grd_details.Location.X + r.Left, grd_details.Location.Y + r.Top);
                    // The panel's right edge is aligned with the search box's right edge, and the
                    // panel sits just under the box. It is only positioned here, not made visible.
                    pnl_material.Location = new Point(txt_search.Location.X - pnl_material.Width + txt_search.Width, txt_search.Location.Y + txt_search.Height);
                    // The panel stretches down to 37 pixels above the form's bottom edge.
                    pnl_material.Height = this.Height - pnl_material.Location.Y - 37;

                    txt_search.Visible = true;
                    txt_search.Focus();
                    txt_search.Select(0, txt_search.Text.Length);
                }
            }
            else
            {
                dgv_details.Focus();
                txt_search.Visible = false;
                pnl_material.Visible = false;
            }
        }

        /// <summary>
        /// Changing the source store sets the store on rows whose det_kind is 0. It then refreshes
        /// mat_balance for every row that has a material.
        /// </summary>
        private void cbo_store_from_SelectedIndexChanged(object sender, EventArgs e)
        {          

            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                    continue;
                if (get_dgv_value_decimal(i, "det_kind") == 0)
                {
                    dgv_SetValue(i, "str_name", cbo_store_from.Text);
                    dgv_SetValue(i, "str_id", (int)cbo_store_from.SelectedValue);
                }

                //calculate balance                
                string selectsql = string.Format(@"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)/DET_NUM) AS MAT_BALANCE,str_id                                        
                                  FROM bill_details 
                                  where mAT_id ={0}   GROUP BY  MAT_ID,str_id", Convert.ToInt32(get_dgv_value(i, "mat_id")));

                DataTable dt_sum = DAL_GENERAL.select(selectsql);
                // A row's own str_id wins. The selected source store is the fallback for rows
                // without one.
                int qty_str_id = (int)cbo_store_from.SelectedValue;
                if (get_dgv_value(i, "str_id") != DBNull.Value) qty_str_id = int.Parse(get_dgv_value(i, "str_id").ToString());
                DataRow[] dr = dt_sum.Select("mat_id=" + get_dgv_value(i, "mat_id") + " and str_id=" + qty_str_id);
                // No bill_details for that material and store means the balance is cleared to
                // DBNull rather than set to zero.
                if (dr.Length != 0)
                    dgv_SetValue(i, "mat_balance", dr[0]["MAT_BALANCE"]);
                else dgv_SetValue(i, "mat_balance", DBNull.Value);
            }
         }

        /// <summary>
        /// Same as the source-store handler, but rows with det_kind 2 take the destination store.
        /// The balance fallback store still comes from cbo_store_from.
        /// </summary>
        private void cbo_store_to_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                    continue;
                if (get_dgv_value_decimal(i, "det_kind") == 2)
                {
                    dgv_SetValue(i, "str_name", cbo_store_to.Text);
                    dgv_SetValue(i, "str_id", (int)cbo_store_to.SelectedValue);
                }

                //calculate balance                
                string selectsql = string.Format(@"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)/DET_NUM) AS MAT_BALANCE,str_id                                        
                                  FROM bill_details 
                                  where mAT_id ={0}   GROUP BY  MAT_ID,str_id", Convert.ToInt32(get_dgv_value(i, "mat_id")));

                DataTable dt_sum = DAL_GENERAL.select(selectsql);
                int qty_str_id = (int)cbo_store_from.SelectedValue;
                if (get_dgv_value(i, "str_id") != DBNull.Value) qty_str_id = int.Parse(get_dgv_value(i, "str_id").ToString());
                DataRow[] dr = dt_sum.Select("mat_id=" + get_dgv_value(i, "mat_id") + " and str_id=" + qty_str_id);
                if (dr.Length != 0)                    
                    dgv_SetValue(i, "mat_balance", dr[0]["MAT_BALANCE"]);
                else dgv_SetValue(i, "mat_balance", DBNull.Value);
            }
        }

        /// <summary>
        /// On Enter, each row's temp_amount or temp_quntity is multiplied by the count to give its
        /// actual amount or quantity. Example: temp 2.5 and count 4 give 10. Rows with a null
        /// template are left alone. Text that is not a number makes decimal.Parse throw.
        /// </summary>
        private void txt_count_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                for (int i = 0; i < dgv_agents.RowCount; i++)
                {
                    if (get_dgv_out_value(i, "temp_amount") != DBNull.Value) dgv_out_SetValue(i, "out_amount", get_dgv_out_value_decimal(i, "temp_amount") * decimal.Parse(txt_count.Text));
                }

                for (int i = 0; i < dgv_details.RowCount; i++)
                {
                    if (get_dgv_value(i, "temp_quntity") != DBNull.Value) dgv_SetValue(i, "det_quntity", get_dgv_value_decimal(i, "temp_quntity") * decimal.Parse(txt_count.Text));
                }
                // Totals are recalculated once, after both grids are scaled.
                Calculate_Bill_Total();
            }
        }

        /// <summary>
        /// The Tag holds the linked output bill id. A null Tag or -1 means no bill is linked.
        /// </summary>
        private void txt_bill_number_output_DoubleClick(object sender, EventArgs e)
        {
            if (txt_bill_number_output.Tag == null)
                return;

            int bill_id = int.Parse(txt_bill_number_output.Tag.ToString());
            if (bill_id == -1) return;

            // The bill and its form setting are loaded before the permission check. The bill form
            // opens non-modal, owned by this form's owner.
            MODEL.BILL bill = DAL_BILL.BILL_GET_BY_ID(bill_id);
            MODEL.SETTING_FORM Form_Setting = DAL_SETTING.Setting_Form_Get(bill.setting_form.form_id);
            if (!Program.Has_Prmission("output_open", true))
                return;

            frm_Bill frm = new frm_Bill(Form_Setting, bill_id);
            frm.Show(this.Owner);
        }

        private void txt_bill_number_input_DoubleClick(object sender, EventArgs e)
        {
            if (txt_bill_number_input.Tag == null)
                return;

            int bill_id = int.Parse(txt_bill_number_input.Tag.ToString());
            if (bill_id == -1) return;
            // Input bills are opened through General.Open_Bill instead of building the form here.
            General.Open_Bill(bill_id, this);
        }

        private void Dgv_agents_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {            
            Calculate_Bill_Total();
        }

        private void Btn_calc_sell_Click(object sender, EventArgs e)
        {
            // The dialog gets a copy of dt_cal, so cancelling leaves dt_cal untouched. Its result
            // replaces dt_cal only when ok is set, but the totals are recalculated either way.
            frm_man_calculate frm = new frm_man_calculate(dt_cal.Copy());
            frm.ShowDialog();
            if (frm.ok) dt_cal = frm.dt_out;
            Calculate_Bill_Total();
        }

        /// <summary>
        /// Keeps the loaded details but sets BIL_ID to -1, which turns the record into an unsaved
        /// new one with a fresh number. It stops if Changes_Check returns true.
        /// </summary>
        private void btn_new_copy_Click()
        {
            if (Changes_Check()) return;
            
            browse_bill.BIL_ID = -1;
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = global::PELRIMEX.Properties.Resources.saveas_32x32;
            usc_toolbar1.tsb_Debit.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            txt_bil_no.Text = DAL_MANFACT.Patern_New_NO().ToString();

            usc_toolbar1.tsb_next.Enabled = false;
            usc_toolbar1.tsb_last.Enabled = false;
            // The new record is counted as one past the last stored record, so next and last are
            // disabled. First and previous are enabled only when stored records exist.
            usc_toolbar1.txt_index.Text = (bs.Count + 1).ToString();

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

            // Focus moves to the name cell of the first row, with the editor open.
            dgv_details.FocusedRowHandle = 0;
            dgv_details.FocusedColumn = mat_name;
            dgv_details.ShowEditor();
        }

        /// <summary>
        /// Sums det_quntity over rows whose det_kind is 0 or 1 and writes the total into the
        /// focused row. Example: kind 0 qty 3, kind 1 qty 5 and kind 2 qty 2 give 8. The focused
        /// row's own quantity is counted if its kind qualifies. A null det_kind makes int.Parse
        /// throw.
        /// </summary>
        private void men_sum_quntity_Click(object sender, EventArgs e)
        {
            decimal sum;
            sum = 0;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id")==DBNull.Value)
                    continue;

                if (int.Parse(get_dgv_value(i, "det_kind").ToString()) == 0|| int.Parse(get_dgv_value(i, "det_kind").ToString())==1)
                {
                    decimal qty = get_dgv_value_decimal(i, "det_quntity");
                    sum += qty;
                }
            }
            dgv_SetValue(dgv_details.FocusedRowHandle, "det_quntity", sum);
        }

        private void dgv_agents_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            // New agent rows start with out_external false instead of null.
            view.SetRowCellValue(e.RowHandle, view.Columns["out_external"], false);
        }

        /// <summary>
        /// Returns the average unit cost of out_quntity units of a material taken from the oldest
        /// stock layers still on hand. Costs are in currency cur_id. It returns null when no layer
        /// with a cost could be used.
        /// </summary>
        public decimal? Material_Price_FIFO(int mat_id, DateTime bil_date, int cur_id, decimal cur_price, int str_id, decimal out_quntity)
        {

            // temp_store is shared database state. It is rewritten to hold only this store id,
            // provided that id exists in dt_store, before the queries below run.
            DAL.DAL_GENERAL.one_op("delete from temp_store;insert into   temp_store select  str_id from dt_store where str_id in("+ str_id.ToString()+ ")");
             

            // For currencies flagged cur_div, the rate is inverted, so 4 becomes 0.25. A cur_id
            // missing from dt_cur makes the [0] index throw.
            if ((bool)DAL_GENERAL.dt_cur.Select("cur_id=" + cur_id)[0]["cur_div"])
                cur_price = 1 / cur_price;

            string case_quntity = "";
            string case_curprice = "";

            if (cur_id == 0)
                case_quntity = ",case when bill.cur_id=0 then det_cost/det_num else (det_cost * bill.cur_price)/det_num end as det_cost1 ";
            // The requested currency and rate are written onto every bill row, so the cost
            // expression can read them as bill.jard_cur_id and jard_cur_price.
            DAL_GENERAL.one_op("update bill set jard_cur_id=" + cur_id + ",jard_cur_price=" + cur_price);

           // Converts each line cost to the requested currency per unit. The cost is kept when the
           // bill is already in that currency. It is divided by the rate when the bill is in
           // currency 0, and multiplied by the bill's rate and then divided by the requested rate
           // otherwise. The result is divided by det_num. Example: currency 0, cost 100, rate 4,
           // det_num 2 give 12.5.
           case_quntity = ",(case bill.cur_id when bill.jard_cur_id then det_cost when 0 then det_cost / bill.jard_cur_price else det_cost*bill.cur_price / bill.jard_cur_price end)/det_num as det_cost1 ";

            // Incoming quantity in base units is (quantity + bonus) * det_num.
            case_curprice = ",(DET_QUNTITY+det_bouns)*det_num AS quntity ";

            // The bill date is stored in query_date. The where clause below reads parm1 back as
            // the cut-off date for incoming bills.
            DAL_GENERAL.one_op("update query_date set parm1=@parm1,parm2=@parm2,parm4=@parm4", bil_date, bil_date, bil_date);

            DataTable dt = new DataTable();
            dt.Columns.Add("mat_id", System.Type.GetType("System.Int32"));
            DataColumn mat_code = dt.Columns.Add("mat_code", System.Type.GetType("System.String"));
            DataColumn mat_number = dt.Columns.Add("mat_number", System.Type.GetType("System.String"));
            DataColumn parent_name = dt.Columns.Add("parent_name", System.Type.GetType("System.String"));
            DataColumn mat_name = dt.Columns.Add("mat_name", System.Type.GetType("System.String"));
            DataColumn mat_type = dt.Columns.Add("mat_type", System.Type.GetType("System.String"));
            DataColumn mat_full_name = dt.Columns.Add("mat_full_name", System.Type.GetType("System.String"));
            DataColumn mat_balance = dt.Columns.Add("mat_balance", System.Type.GetType("System.Decimal"));
            DataColumn mat_unit = dt.Columns.Add("mat_unit", System.Type.GetType("System.String"));
            DataColumn det_cost = dt.Columns.Add("det_cost", System.Type.GetType("System.Decimal"));
            DataColumn det_price = dt.Columns.Add("det_price", System.Type.GetType("System.Decimal"));
            DataColumn det_enddate = dt.Columns.Add("det_enddate", System.Type.GetType("System.DateTime"));
            DataColumn acc_name = dt.Columns.Add("acc_name", System.Type.GetType("System.String"));
            dt.Columns.Add("bil_date", System.Type.GetType("System.DateTime"));
            DataColumn bil_id = dt.Columns.Add("bil_id", System.Type.GetType("System.Int32"));
            DataColumn id1 = dt.Columns.Add("id1", System.Type.GetType("System.Int32"));
            DataColumn id2 = dt.Columns.Add("id2", System.Type.GetType("System.Int32"));
            DataColumn det_num = dt.Columns.Add("det_num", System.Type.GetType("System.Decimal"));
            DataColumn mat_unit2_num_display = dt.Columns.Add("mat_unit2_num_display", System.Type.GetType("System.Decimal"));
            DataColumn mat_unit2_num = dt.Columns.Add("mat_unit2_num", System.Type.GetType("System.Decimal"));

            // Selects the incoming lines for this material and store: opening bills (bill0) of any
            // date, plus buy, input and undo_sell bills on or before the cut-off date. They are
            // ordered newest first.
            string selectsql = @"SELECT vw_material.mat_id
                                                     ,TRIM(BOTH ',' FROM mat_code) as mat_code     
                                                     ,parent_name  as parent_name
                                                     ,mat_number  
                                                     ,mat_name
                                                     ,mat_full_name  
                                                     ,MAT_TYPE                                                                                                                                                                                                             
                                                    " + case_curprice + @"                                                                                                                                                           
                                                     ,vw_material.mat_unit
                                                     " + case_quntity + @"                                               
                                                     ,0 as det_price                                                    
                                                     ,ACCOUNT.ACC_NAME as acc_name
                                                     ,DATE(bil_date) as bil_date 
                                                     ,BILL.BIL_ID as bil_id
                                                     ,DET_ENDDATE  as det_enddate                                                                                                     
                                                     ,det_num 
                                                     ,DET_ID as det_id
                                                     ,id1
                                                     ,id2
,bil_number
,vw_material.mat_unit2_num_display
,vw_material.mat_unit2_num 
                 FROM bill_details 
                    INNER JOIN  BILL ON bill_details.BIL_ID = BILL.BIL_ID
                    RIGHT JOIN ACCOUNT ON ACCOUNT.ACC_ID = BILL.ACC_ID              
                    INNER JOIN  vw_material ON bill_details.mat_id = vw_material.mat_id
                    INNER JOIN vw_material_balance ON vw_material.mat_id = vw_material_balance.mat_ID
                      
                  where vw_material.mat_id=" + mat_id +" "+
                  " and  str_id=" + str_id +
                  " and ( bil_kind='bill0' or (bil_kind in('buy','input','undo_sell') and cast(bil_date as date)<=(select parm1  from query_date) )) ";

            selectsql += " order by vw_material.mat_id,bil_date desc,bil_number desc";

            DataTable dt_res = DAL_GENERAL.select(selectsql);

            string selectsql_balance = "";

            // The current balance comes from vw_material_balance_DATE for this material, with
            // det_num fixed at 1.
            selectsql_balance = @"SELECT vw_material_balance_DATE.mat_id,mat_number,parent_name,mat_name,mat_full_name,mat_type,mat_balance AS BALANCE,1 as det_num,vw_material.mat_unit2_num_display,vw_material.mat_unit2_num  FROM vw_material_balance_DATE inner join vw_material on vw_material_balance_DATE.mat_id = vw_material.mat_id WHERE vw_material.mat_id= " + mat_id.ToString();

            DataTable dt_bal = DAL_GENERAL.select(selectsql_balance);

            dt.Rows.Clear();

            foreach (DataRow dr_bal in dt_bal.Rows)
            {
                decimal balance;
                balance = decimal.Parse(dr_bal["BALANCE"].ToString());
                DataRow[] data = dt_res.Select("mat_id=" + dr_bal["mat_id"], "bil_date desc,bil_number desc");
                // A material with stock but no incoming lines gets one row without cost. The
                // averaging loop skips it because det_cost is null.
                if (data.Length == 0)
                {

                    DataRow dr_data = dt.NewRow();
                    dr_data["mat_code"] = "";
                    dr_data["mat_number"] = dr_bal["mat_number"];
                    dr_data["mat_name"] = dr_bal["mat_name"];
                    dr_data["det_num"] = dr_bal["det_num"];
                    dr_data["mat_TYPE"] = dr_bal["mat_TYPE"];
                    dr_data["parent_name"] = dr_bal["parent_name"];
                    dr_data["mat_full_name"] = dr_bal["mat_full_name"];
                    dr_data["mat_balance"] = dr_bal["BALANCE"];
                    dr_data["mat_id"] = dr_bal["mat_id"];
                    dr_data["mat_unit2_num_display"] = dr_bal["mat_unit2_num_display"];
                    dr_data["mat_unit2_num"] = dr_bal["mat_unit2_num"];
                    dt.Rows.Add(dr_data);
                }
                // Walks receipts from newest to oldest and assigns the balance to them. Each
                // receipt smaller than the remaining balance becomes a full layer. The first
                // receipt that covers the remainder becomes a layer of just the remainder, and the
                // walk stops. Example: balance 30 and receipts 20@5, 15@4, 10@3 (newest first)
                // give layers 20@5 and 10@4.
                for (int i = 0; i < data.Length; i++)
                {
                    // A balance of zero or less already meets this test at the first receipt,
                    // giving a layer that contributes nothing.
                    if ((decimal)data[i]["QUNTITY"] >= balance)
                    {
                        DataRow dr_data = dt.NewRow();
                        dr_data["mat_code"] = data[i]["mat_code"];
                        dr_data["mat_number"] = data[i]["mat_number"];
                        dr_data["mat_name"] = data[i]["mat_name"];
                        dr_data["det_num"] = data[i]["det_num"];
                        dr_data["mat_TYPE"] = data[i]["mat_TYPE"];
                        dr_data["parent_name"] = data[i]["parent_name"];
                        dr_data["mat_full_name"] = data[i]["mat_full_name"];
                        dr_data["mat_balance"] = balance;
                        dr_data["mat_unit"] = data[i]["mat_unit"];
                        dr_data["det_cost"] = data[i]["det_cost1"];
                        dr_data["det_enddate"] = data[i]["det_enddate"];
                        dr_data["ACC_name"] = data[i]["ACC_name"];
                        dr_data["bil_date"] = data[i]["bil_date"];
                        dr_data["bil_ID"] = data[i]["bil_ID"];
                        dr_data["mat_id"] = data[i]["mat_id"];
                        dr_data["id1"] = data[i]["id1"];
                        dr_data["id2"] = data[i]["id2"];
                        dr_data["mat_unit2_num_display"] = data[i]["mat_unit2_num_display"];
                        dr_data["mat_unit2_num"] = data[i]["mat_unit2_num"];
                        dt.Rows.Add(dr_data);
                        break;
                    }


                    DataRow dr_data2 = dt.NewRow();
                    dr_data2["mat_code"] = data[i]["mat_code"];
                    dr_data2["mat_number"] = data[i]["mat_number"];
                    dr_data2["mat_name"] = data[i]["mat_name"];
                    dr_data2["det_num"] = data[i]["det_num"];
                    dr_data2["mat_TYPE"] = data[i]["mat_TYPE"];
                    dr_data2["parent_name"] = data[i]["parent_name"];
                    dr_data2["mat_full_name"] = data[i]["mat_full_name"];
                    dr_data2["mat_balance"] = data[i]["QUNTITY"];
                    dr_data2["mat_unit"] = data[i]["mat_unit"];
                    dr_data2["det_cost"] = data[i]["det_cost1"];
                    dr_data2["det_enddate"] = data[i]["det_enddate"];
                    dr_data2["ACC_name"] = data[i]["ACC_name"];
                    dr_data2["bil_date"] = data[i]["bil_date"];
                    dr_data2["bil_ID"] = data[i]["bil_ID"];
                    dr_data2["mat_id"] = data[i]["mat_id"];
                    dr_data2["id1"] = data[i]["id1"];
                    dr_data2["id2"] = data[i]["id2"];
                    dr_data2["mat_unit2_num_display"] = data[i]["mat_unit2_num_display"];
                    dr_data2["mat_unit2_num"] = data[i]["mat_unit2_num"];
                    dt.Rows.Add(dr_data2);
                    // The full receipt is consumed, and the rest of the balance moves on to older
                    // receipts.
                    balance = balance - (decimal)data[i]["QUNTITY"];
                }
            }

            decimal sum_qty = 0;
            decimal sum_amount = 0;
            // Layers are consumed from the last row, which is the oldest, toward the newest until
            // out_quntity is used up. Continuing the example with out_quntity 25: 10@4 gives 40,
            // then 15 of 20@5 gives 75, so the result is 115 / 25 = 4.6.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                // Once out_quntity reaches zero, the remaining layers are skipped.
                if (dt.Rows[i]["mat_balance"] != DBNull.Value && dt.Rows[i]["det_cost"] != DBNull.Value && out_quntity > 0)
                {
                    if ((decimal)dt.Rows[i]["mat_balance"] >= out_quntity)
                    {
                        sum_qty = sum_qty + out_quntity;
                        sum_amount = sum_amount + (out_quntity * decimal.Parse(dt.Rows[i]["det_cost"].ToString()));
                        out_quntity = 0;
                    }
                    else
                    {
                        sum_amount = sum_amount + (decimal.Parse(dt.Rows[i]["mat_balance"].ToString()) * decimal.Parse(dt.Rows[i]["det_cost"].ToString()));
                        out_quntity = out_quntity - decimal.Parse(dt.Rows[i]["mat_balance"].ToString());
                        sum_qty = sum_qty + decimal.Parse(dt.Rows[i]["mat_balance"].ToString());
                    }
                }
            }
            // If the request is larger than all layers, the average covers only the units
            // available. When nothing was consumed, the result is null, so there is no division by
            // zero.
            if (sum_qty == 0) return null;
            return sum_amount / sum_qty;

           
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
