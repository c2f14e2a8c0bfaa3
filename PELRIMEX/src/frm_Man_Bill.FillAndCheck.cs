/*
 * Loads a manufacturing bill form from a saved pattern or an existing bill, fills its lookup
 * lists, and checks the form before saving. Pattern and bill loading both copy detail rows into
 * the grid through dgv_SetValue, then query bill_details per material for a balance in the row's
 * store. The agents grid is filled the same way, with its CellValueChanged handler detached while
 * rows are written. check_input returns false at the first failed rule, marking the field, and for
 * raw material rows compares the requested quantity against balances that leave out this bill's
 * linked input and output bills.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MODEL;
using DevExpress.LookAndFeel;
using System.Security.Cryptography;
using DevExpress.XtraEditors.Repository;
using MessagingToolkit.QRCode.Codec;
using System.Net.Http;
using FastReport;
using FastReport.Data;
using System.Drawing.Printing;
using System.Net.Http.Headers;
using DevExpress.XtraBars;

namespace PELRIMEX
{
    public partial class frm_Man_Bill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a new bill from the pattern chosen in cbo_patern. It replaces the detail grid
        /// with a fresh copy of dt, copies the pattern's header, detail and agent rows with prices
        /// reset to zero, then re-prices through Re_Fill_Prices. If pat_count is set, that count is
        /// applied last.
        /// </summary>
        private void cbo_patern_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fill_All_cbo and Fill_Bill_Fields both set EditValue to null or to a pattern id.
            // This guard makes the null case do nothing.
            if (cbo_patern.EditValue == null)
            {
                return;
            }
            grd_details.DataSource = dt.Copy();
            MODEL.MANFACT bil = DAL.DAL_MANFACT.PATERN_GET_BY_ID(int.Parse(cbo_patern.EditValue.ToString()));
            txt_search.Visible = false;

            // A freshly loaded pattern stands for one unit. The per-row base quantity is kept in
            // temp_quntity.
            txt_count.Text = "1";
            txt_note.Text = bil.BIL_NOTE;
            cbo_currency.SelectedValue = bil.CUR_ID;
            // The pattern's list has no first-in first-out entry, so its types after the first stand one place later here.
            cbo_price_type.SelectedIndex = bil.price_type == 0 ? 0 : bil.price_type + 1;
            cbo_form_input.SelectedValue = bil.FORM_ID_INPUT;
            cbo_form_output.SelectedValue = bil.FORM_ID_OUTPUT;
            // Agent rows from any earlier pattern or bill are dropped before the pattern's rows
            // are appended at indexes 0, 1, 2 and so on.
            dt_out.Rows.Clear();
            grd_agents.DataSource = dt_out;
           

            if (bil.DT_details!= null)
            {
                // Adds empty rows until the grid has at least as many rows as the pattern has
                // details. For example, 3 grid rows and 5 pattern rows gives 2 new rows. Extra
                // grid rows are left as they are.
                while (bil.DT_details.Rows.Count > ((DataTable)grd_details.DataSource).Rows.Count)
                {
                    ((DataTable)grd_details.DataSource).Rows.Add(((DataTable)grd_details.DataSource).NewRow());
                }
                for (int i = 0; i < bil.DT_details.Rows.Count; i++)
                {
                    dgv_SetValue(i, "mat_id", bil.DT_details.Rows[i]["mat_id"]);
                    dgv_SetValue(i, "mat_number", bil.DT_details.Rows[i]["mat_number"]);
                    dgv_SetValue(i, "mat_name", bil.DT_details.Rows[i]["mat_name"]);
                    dgv_SetValue(i, "det_unit", bil.DT_details.Rows[i]["DET_UNIT"]);
                    dgv_SetValue(i, "det_quntity", bil.DT_details.Rows[i]["det_quntity"]);
                    // temp_quntity keeps the pattern's own quantity next to det_quntity, so the
                    // base amount stays available after det_quntity is changed.
                    dgv_SetValue(i, "temp_quntity", bil.DT_details.Rows[i]["det_quntity"]);
                    // Prices are not taken from the pattern. They start at zero and are set by
                    // Re_Fill_Prices at the end.
                    dgv_SetValue(i, "det_single_price", 0);
                    dgv_SetValue(i, "det_price", 0);
                    dgv_SetValue(i, "det_note", bil.DT_details.Rows[i]["DET_NOTE"]);
                    dgv_SetValue(i, "det_num", bil.DT_details.Rows[i]["det_num"]);
                    dgv_SetValue(i, "str_id", bil.DT_details.Rows[i]["str_id"]);
                    dgv_SetValue(i, "str_name", bil.DT_details.Rows[i]["str_name"]);
                    dgv_SetValue(i, "det_kind_name", bil.DT_details.Rows[i]["det_kind_name"]);
                    dgv_SetValue(i, "det_kind", bil.DT_details.Rows[i]["det_kind"]);

                    // The balance for each material and store is the sum over all bill_details
                    // rows of (DET_QUNTITY + DET_BOUNS) / DET_NUM. For example, a row with
                    // quantity 10, bonus 2 and num 4 adds 3.
                    string sql = string.Format(@"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)/DET_NUM) AS MAT_BALANCE,str_id                                        
                                  FROM bill_details 
                                  where mAT_id ={0}   GROUP BY  MAT_ID,str_id", bil.DT_details.Rows[i]["mat_id"]);
                    DataTable dt = DAL.DAL_GENERAL.select(sql);
                    // Rows without their own store fall back to the store picked in
                    // cbo_store_from.
                    int str = (int)cbo_store_from.SelectedValue;
                    if (get_dgv_value(i, "str_id") != DBNull.Value)
                        str = int.Parse(get_dgv_value(i, "str_id").ToString());
                    DataRow[] dr = dt.Select("mat_id=" + get_dgv_value(i, "mat_id") + " and str_id=" + str);
                    // When no balance row matches, mat_balance is left untouched here, unlike
                    // Fill_Bill_Fields, which clears it to DBNull.
                    if (dr.Length > 0)
                        dgv_SetValue(i, "mat_balance", dr[0]["MAT_BALANCE"]);
                }
            }
            

            // Without detaching the handler, every value written below would raise
            // Dgv_agents_CellValueChanged on a half-filled row.
            dgv_agents.CellValueChanged -= Dgv_agents_CellValueChanged;
            for (int i = 0; i < bil.DT_out.Rows.Count; i++)
            {
                dt_out.Rows.Add(dt_out.NewRow());
                dgv_out_SetValue(i, "acc_id", bil.DT_out.Rows[i]["acc_id"]);
                dgv_out_SetValue(i, "acc_id2", bil.DT_out.Rows[i]["acc_id2"]);
                dgv_out_SetValue(i, "out_amount", bil.DT_out.Rows[i]["out_amount"]);
                // temp_amount keeps the pattern's amount next to out_amount, in the same way
                // temp_quntity does for quantities.
                dgv_out_SetValue(i, "temp_amount", bil.DT_out.Rows[i]["out_amount"]);
                dgv_out_SetValue(i, "out_note", bil.DT_out.Rows[i]["out_note"]);
                dgv_out_SetValue(i, "out_external", bil.DT_out.Rows[i]["out_external"]);                          
            }
            dgv_agents.CellValueChanged += Dgv_agents_CellValueChanged;
            // dt_cal comes from the pattern and must be set before Re_Fill_Prices runs.
            dt_cal = bil.DT_calc;
            Re_Fill_Prices();

            // A preset count is applied by calling txt_count_KeyDown with an Enter key and a null
            // sender, as if the user had typed the count and pressed Enter.
            if (pat_count != null)
            {
              
                txt_count.Text =pat_count.ToString();
                KeyEventArgs e1 = new KeyEventArgs(Keys.Enter);
                txt_count_KeyDown(null, e1);
              
            }
        }

        private void txt_cur_price_Leave(object sender, EventArgs e)
        {
            // An empty equivalent falls back to 1, so check_input and Changes_Check can parse it.
            if (txt_cur_price.Text.Length == 0)
                txt_cur_price.Text = "1";
        }

        /// <summary>
        /// Shows the given bill as a new, unsaved one. Setting BIL_ID to -1 on the passed object
        /// puts the toolbar in add mode and makes Changes_Check use its new-bill branch. The linked
        /// bill lookups then search for lnk_id -1.
        /// </summary>
        public void Fill_Fields_Only(MODEL.MANFACT bill)
        {
            browse_bill = bill;
            browse_bill.BIL_ID = -1;
            Fill_Bill_Fields();
        }

        /// <summary>
        /// Moves focus to the mat_name cell of the first row holding the given material. If no row
        /// matches, focus stays where it was.
        /// </summary>
        public void Find_Material(int mat_id)
        {
            for (int i = 0; i < dgv_details.RowCount; i++)
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    if (int.Parse(get_dgv_value(i, "mat_id").ToString()) == mat_id)
                    {
                        dgv_details.FocusedColumn = mat_name;
                        dgv_details.FocusedRowHandle = i;
                        return;
                    }
        }

        /// <summary>
        /// Asks whether to save before leaving the current bill. The answer code 0 saves, 2 returns
        /// true so the caller can stop, and any other answer returns false. An existing bill is
        /// compared only on its note, number and equivalent, and only while Save is enabled. A new
        /// bill (BIL_ID -1) prompts if any grid row has a material.
        /// </summary>
        private bool Changes_Check()
        {
            if (usc_toolbar1.tsb_save.Enabled && browse_bill.BIL_ID != -1)
            {
                bool isChanged = false;
                if (browse_bill.BIL_NOTE != txt_note.Text)
                    isChanged = true;
                if (txt_bil_no.Text.Length > 0)
                {
                    // The number and equivalent are only compared when their boxes are not empty,
                    // so clearing a box does not count as a change.
                    if (browse_bill.BIL_NUMBER != decimal.Parse(txt_bil_no.Text))
                        isChanged = true;
                }
                if (txt_cur_price.Text.Length > 0)
                {
                    if (browse_bill.CUR_PRICE != decimal.Parse(txt_cur_price.Text))
                        isChanged = true;
                }

                if (isChanged)
                {
                    int res = Program.Message_Quesion_Result(this, "لقد اجريت تغيرات على هذا النموذج  هل تريد حفظ التغييرات ");
                    if (res == 0)
                        btn_save_Click();
                    else if (res == 2)
                        return true;
                }
            }
            else if (browse_bill.BIL_ID == -1)
            {
                int x = 0;
                // x counts the grid rows that hold a material. One such row is enough to prompt.
                for (int i = 0; i < dgv_details.RowCount; i++)
                {                  
                    if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    {
                        x++;
                    }
                }
                if (x > 0)
                {
                    int res = Program.Message_Quesion_Result(this, "لقد اضفت بنود على هذا النموذج هل تريد اضافة الفاتورة ");
                    if (res == 0)
                        btn_save_Click();
                    else if (res == 2)
                        return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Fills the cost centre, store, detail-kind and pattern lookups. It needs to run before
        /// patterns or bills are loaded, because those read cbo_store_from.SelectedValue.
        /// </summary>
        private void Fill_All_cbo()
        {
            usc_center1.Fill_DATASOURCE(200);
            dt_store = DAL.DAL_DT.Store_All_Get();
            cbo_store_from.BeginUpdate();
            // Each store combo gets its own copy of dt_store, so the two do not share one data
            // source.
            cbo_store_from.DataSource = dt_store.Copy();
            cbo_store_from.EndUpdate();

            cbo_store_to.BeginUpdate();
            cbo_store_to.DataSource = dt_store.Copy();
            cbo_store_to.EndUpdate();

            Repository_Store = new RepositoryItemComboBox();
            // The in-grid store editor lists names only, in dt_store's row order.
            foreach (DataRow row in dt_store.Rows)
            {
                Repository_Store.Items.Add(row["str_name"]);
            }
            str_name.ColumnEdit = Repository_Store;

            // The three kind names are added in a fixed order for the det_kind_name column editor.
            Repository_det_kind = new RepositoryItemComboBox();
            Repository_det_kind.Items.Add("مادة اولية");
            Repository_det_kind.Items.Add("مادة نصف مصنعة");
            Repository_det_kind.Items.Add("مادة مصنعة");

            det_kind_name.ColumnEdit = Repository_det_kind;



            cbo_patern.Properties.DataSource = DAL.DAL_GENERAL.select(@"select bil_id,bil_name from man_patern order by bil_name");
            cbo_patern.Properties.ValueMember = "bil_id";
            cbo_patern.Properties.DisplayMember = "bil_name";
            // Starts with no pattern chosen. cbo_patern_SelectedIndexChanged returns at once on
            // null.
            cbo_patern.EditValue = null;

        }

        /// <summary>
        /// Loads the ids and numbers of MAN_BILL rows with ty = 0, ordered by bill number, into the
        /// binding source bs. It also shows the total in the toolbar's count label.
        /// </summary>
        private void Fill_ids()
        {
            dt_ids = DAL.DAL_GENERAL.select("select BIL_ID,BIL_NUMBER  FROM MAN_BILL where ty=0  order by bil_number");
            bs.DataSource = dt_ids.DefaultView;
            usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
        }

        /// <summary>
        /// Writes browse_bill into every control, finds the input and output bills linked to it,
        /// sets the toolbar for add or edit mode, and recomputes totals. Handlers on pattern,
        /// currency and price type are detached while their values are set, so loading a bill does
        /// not run those handlers over the bill's own data.
        /// </summary>
        public void Fill_Bill_Fields()
        {
            pnl_material.Visible = false;
            txt_search.Visible = false;
            // If the handler stayed attached, setting PAT_ID would reload the pattern's rows over
            // the bill's details.
            cbo_patern.EditValueChanged -= cbo_patern_SelectedIndexChanged;
            cbo_patern.EditValue = browse_bill.PAT_ID;
            cbo_patern.EditValueChanged += cbo_patern_SelectedIndexChanged;
            txt_bil_no.Text = browse_bill.BIL_NUMBER.ToString();
            txt_search.Visible = false;
            dtp_date.Value = browse_bill.BIL_DATE;
            txt_bil_no.Text = browse_bill.BIL_NUMBER.ToString();
            txt_note.Text = browse_bill.BIL_NOTE;

            txt_bill_number_input.Text = browse_bill.BIL_NUMBER_INPUT.ToString();
            txt_bill_number_output.Text = browse_bill.BIL_NUMBER_OUTPUT.ToString();

            // A bill without a cost centre is shown with usc_center1 set to -1.
            if (browse_bill.CNT_ID == null)
                usc_center1.SetValue(-1);
            else
                usc_center1.SetValue(browse_bill.CNT_ID.Value);

            cbo_currency.SelectedIndexChanged -= cbo_currency_SelectedIndexChanged;
            cbo_patern.EditValueChanged -= cbo_patern_SelectedIndexChanged;
            cbo_price_type.SelectedIndexChanged -= cbo_price_type_SelectedIndexChanged;
            cbo_currency.SelectedValue = browse_bill.CUR_ID;
            // Needs cbo_currency.SelectedValue, so it has to follow the currency assignment just
            // above it.
            txt_cur_price.Text = DAL.DAL_GENERAL.Currency_Value_Get(browse_bill.CUR_PRICE, (int)cbo_currency.SelectedValue);
            // Here price_type is used directly as the index, without the pattern handler's offset.
            cbo_price_type.SelectedIndex = browse_bill.price_type;

            cbo_currency.SelectedIndexChanged += cbo_currency_SelectedIndexChanged;
            cbo_patern.EditValueChanged += cbo_patern_SelectedIndexChanged;
            cbo_price_type.SelectedIndexChanged += cbo_price_type_SelectedIndexChanged;

            //////////////////////Details        
            if (browse_bill.DT_details != null)
            {
                // r follows i, so detail row i goes into grid row i starting at row 0. Unlike the
                // pattern path, no rows are added here first.
                int r = 0;
                for (int i = 0; i < browse_bill.DT_details.Rows.Count; i++)
                {
                    dgv_SetValue(r, "mat_id", browse_bill.DT_details.Rows[i]["mat_id"]);
                    dgv_SetValue(r, "mat_number", browse_bill.DT_details.Rows[i]["mat_number"]);
                    dgv_SetValue(r, "mat_name", browse_bill.DT_details.Rows[i]["mat_name"]);
                    dgv_SetValue(r, "det_unit", browse_bill.DT_details.Rows[i]["DET_UNIT"]);
                    dgv_SetValue(r, "det_quntity", browse_bill.DT_details.Rows[i]["det_quntity"]);
                    dgv_SetValue(r, "temp_quntity", browse_bill.DT_details.Rows[i]["det_quntity"]);
                    dgv_SetValue(r, "det_single_price", browse_bill.DT_details.Rows[i]["det_single_price"]);
                    dgv_SetValue(r, "det_price", browse_bill.DT_details.Rows[i]["det_price"]);
                    dgv_SetValue(r, "det_note", browse_bill.DT_details.Rows[i]["DET_NOTE"]);
                    dgv_SetValue(r, "det_num", browse_bill.DT_details.Rows[i]["det_num"]);
                    dgv_SetValue(r, "str_id", browse_bill.DT_details.Rows[i]["str_id"]);
                    dgv_SetValue(r, "str_name", browse_bill.DT_details.Rows[i]["str_name"]);
                    dgv_SetValue(r, "det_kind_name", browse_bill.DT_details.Rows[i]["det_kind_name"]);
                    dgv_SetValue(r, "det_kind", browse_bill.DT_details.Rows[i]["det_kind"]);

                    string sql = string.Format(@"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)/DET_NUM) AS MAT_BALANCE,str_id                                        
                                  FROM bill_details 
                                  where mAT_id ={0}   GROUP BY  MAT_ID,str_id", get_dgv_value(r, "mat_id"));
                    DataTable dt = DAL.DAL_GENERAL.select(sql);
                    int str = (int)cbo_store_from.SelectedValue;
                    if (get_dgv_value(r, "str_id") != DBNull.Value)
                        str = int.Parse(get_dgv_value(r, "str_id").ToString());
                    DataRow[] dr = dt.Select("mat_id=" + get_dgv_value(r, "mat_id") + " and str_id=" + str);
                    // If no balance row matches, mat_balance is cleared so no earlier balance
                    // stays in the cell.
                    if (dr.Length > 0)
                        dgv_SetValue(r, "mat_balance", dr[0]["MAT_BALANCE"]);
                    else
                        dgv_SetValue(r, "mat_balance", DBNull.Value);

                    r++;
                }
            }
            /////////agents
            dgv_agents.CellValueChanged -= Dgv_agents_CellValueChanged;
            if (browse_bill.DT_out != null)
            {
                for (int i = 0; i < browse_bill.DT_out.Rows.Count; i++)
                {
                    // Rows are appended to dt_out here, so the values go to indexes 0 and up only
                    // when dt_out was empty beforehand.
                    dt_out.Rows.Add(dt_out.NewRow());
                    dgv_out_SetValue(i, "acc_id", browse_bill.DT_out.Rows[i]["acc_id"]);
                    dgv_out_SetValue(i, "acc_id2", browse_bill.DT_out.Rows[i]["acc_id2"]);
                    dgv_out_SetValue(i, "out_amount", browse_bill.DT_out.Rows[i]["out_amount"]);
                    dgv_out_SetValue(i, "out_note", browse_bill.DT_out.Rows[i]["out_note"]);
                    dgv_out_SetValue(i, "out_external", browse_bill.DT_out.Rows[i]["out_external"]);
                }
            }
            dgv_agents.CellValueChanged += Dgv_agents_CellValueChanged;

            // The linked input bill is the bill row with kind 'input' whose lnk_id equals this
            // bill's id. Its bil_id goes into Tag for check_input.
            DataTable dt_input = DAL.DAL_GENERAL.select(@"select bil_kind,bil_id,bil_number from bill where bil_kind='input' and lnk_id=" + browse_bill.BIL_ID);
            if (dt_input.Rows.Count > 0)
            {
                txt_bill_number_input.Text = dt_input.Rows[0]["bil_number"].ToString();
                txt_bill_number_input.Tag = dt_input.Rows[0]["bil_id"].ToString();
                txt_bill_number_input.Enabled = true;
            }
            else
            {
                txt_bill_number_input.Text = "";
                // With no linked bill, Tag is set to -1 and the box is disabled. check_input can
                // then still add Tag to its exclusion list.
                txt_bill_number_input.Tag = -1;
                txt_bill_number_input.Enabled = false;
            }

            DataTable dt_output = DAL.DAL_GENERAL.select(@"select bil_kind,bil_id,bil_number from bill where bil_kind='output' and lnk_id=" + browse_bill.BIL_ID);
            if (dt_output.Rows.Count > 0)
            {
                txt_bill_number_output.Text = dt_output.Rows[0]["bil_number"].ToString();
                txt_bill_number_output.Tag = dt_output.Rows[0]["bil_id"].ToString();
                txt_bill_number_output.Enabled = true;
            }
            else
            {
                txt_bill_number_output.Text = "";
                txt_bill_number_output.Tag = -1;
                txt_bill_number_output.Enabled = false;
            }

            // A BIL_ID of -1 means the bill is not saved yet. The save button shows add mode, and
            // delete and attachment are disabled.
            if (browse_bill.BIL_ID == -1)
            {
                usc_toolbar1.tsb_save.Text = "اضافة";
                usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveas_32x32;
                usc_toolbar1.tsb_delete.Enabled = false;
                txt_search.Visible = false;
                usc_toolbar1.tsb_attachment.Enabled = false;
            }
            else
            {
                usc_toolbar1.tsb_save.Text = "تعديل";
                usc_toolbar1.tsb_save.ImageOptions.Image = Properties.Resources.saveto_32x32;
                usc_toolbar1.tsb_delete.Enabled = true;
                txt_search.Visible = false;
                usc_toolbar1.tsb_Debit.Enabled = true;
                usc_toolbar1.tsb_attachment.Enabled = true;
            }
            dgv_details.Focus();
            // dt_cal has to be replaced before Calculate_Bill_Total reads it.
            dt_cal = browse_bill.DT_calc;
            Calculate_Bill_Total();

        }

        /// <summary>
        /// Runs the checks in a fixed order and returns false at the first failure, after marking
        /// the control, column or row. The client account checks need the form patterns to be
        /// chosen first, because their SelectedValue is read. A low balance only asks the user and
        /// can be accepted, while the other failures cannot.
        /// </summary>
        private bool check_input()
        {
           
            if (txt_bil_no.Text.Length == 0)
            {
                Program.Set_Error("يرجى ادخال رقم النموذج", txt_bil_no);
                return false;
            }
          


            if(cbo_form_input.SelectedIndex==-1)
            {
                Program.Set_Error("يرجى ادخال نمط فاتورة الادخال", cbo_form_input);
                return false;
            }

            if (cbo_form_output.SelectedIndex == -1)
            {
                Program.Set_Error("يرجى ادخال نمط فاتورة الاخراج", cbo_form_output);
                return false;
            }
            if (DAL.DAL_SETTING.Setting_Form_Get(int.Parse(cbo_form_output.SelectedValue.ToString())).acc_id_client == -1)
            {
                Program.Set_Error("يرجى ادخال حساب العميل في فاتورة الاخراج", cbo_form_output);
                return false;
            }
            if (DAL.DAL_SETTING.Setting_Form_Get(int.Parse(cbo_form_input.SelectedValue.ToString())).acc_id_client == -1)
            {
                Program.Set_Error("يرجى ادخال حساب العميل في فاتورة الادخال", cbo_form_input);
                return false;
            }
            // An equivalent that does not parse is treated like one that is zero or negative.
            try
            {
                if (decimal.Parse(txt_cur_price.Text) <= 0)
                {
                    Program.Set_Error(" يرجى ادخال المعادل", txt_cur_price);
                    return false;
                }
            }
            catch (Exception)
            {
                Program.Set_Error(" يرجى ادخال المعادل", txt_cur_price);
                return false;
            }


            int r_cont = 0;//عدا المواد المصنعة
            int m_cont = 0; //المواد المصنعة
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    // det_kind 0 and 1 count toward r_cont, and any other value counts toward
                    // m_cont. Each count must be at least one.
                    if (get_dgv_value_decimal(i, "det_kind") == 0 || get_dgv_value_decimal(i, "det_kind") == 1)
                        r_cont++;
                    else
                        m_cont++;

                    if (get_dgv_value(i, "det_quntity") == DBNull.Value)
                    {
                        dgv_details.FocusedRowHandle = i;
                        dgv_details.SetColumnError(det_quntity, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                        return false;

                    }

                }
            }
            if (r_cont == 0)
            {
                Program.Set_Error("يرجى إدخال المواد الاولية  ", grd_details);
                return false;
            }
            if (m_cont == 0)
            {
                Program.Set_Error("يرجى إدخال المواد المصنعة  ", grd_details);
                return false;
            }
            // Commits any open cell edit in the agents grid, so the loop below reads the typed
            // values.
            dgv_agents.CloseEditor();
            dgv_agents.UpdateCurrentRow();

            //////////////////////////// التحقق من الجهات الخارجية والصرف الخارجي

            for(int i=0;i<dgv_agents.RowCount;i++)
            {
                // An empty external flag is stored as false first, so the Convert.ToBoolean and
                // bool.Parse calls below never see DBNull.
                if (get_dgv_out_value(i, "out_external") == DBNull.Value)
                    dgv_agents.SetRowCellValue(i, "out_external", false);
                // External rows need both acc_id2 and acc_id. Every row needs out_amount.
                if (Convert.ToBoolean(get_dgv_out_value(i, "out_external")) && get_dgv_out_value(i, "acc_id2") == DBNull.Value)
                {
                    dgv_agents.FocusedRowHandle = i;
                    dgv_agents.SetColumnError(acc_id2, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return false;
                }
                if (bool.Parse(get_dgv_out_value(i, "out_external").ToString()) && get_dgv_out_value(i, "acc_id") == DBNull.Value)
                {
                    dgv_agents.FocusedRowHandle = i;
                    dgv_agents.SetColumnError(acc_id, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return false;
                }
                if (get_dgv_out_value(i, "out_amount") == DBNull.Value)
                {
                    dgv_agents.FocusedRowHandle = i;
                    dgv_agents.SetColumnError(out_amount, "حقل مطلوب", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    return false;
                }
            }

            /// التحقق من رصيد المواد الاولية

            string str1 = "-1";
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    if (get_dgv_value_decimal(i, "det_kind") == 0 || get_dgv_value_decimal(i, "det_kind") == 1)
                        str1 = str1 + "," + get_dgv_value(i, "mat_id").ToString();
                }
            }
            string str2 = "-1";
            // Tag holds a linked bill id or -1 once Fill_Bill_Fields has run. Excluding those
            // bills keeps this bill's own entries out of the balance being checked.
            if (txt_bill_number_input.Tag != null)
                str2 = str2 + "," + txt_bill_number_input.Tag.ToString();
            if (txt_bill_number_output.Tag != null)
                str2 = str2 + "," + txt_bill_number_output.Tag.ToString();


            string sql = string.Format(@"SELECT MAT_ID,Sum((bill_details.DET_QUNTITY+bill_details.DET_BOUNS)/DET_NUM) AS MAT_BALANCE,str_id                                        
                                  FROM bill_details 
                                  where mAT_id in({0}) and bil_id not in( {1}) GROUP BY  MAT_ID,str_id", str1, str2);
            DataTable dt = DAL.DAL_GENERAL.select(sql);

            string mat_name = "";

            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                {
                    if (get_dgv_value_decimal(i, "det_kind") == 0 || get_dgv_value_decimal(i, "det_kind") == 1)
                    {
                        decimal num = decimal.Parse(get_dgv_value(i, "det_num").ToString());
                        decimal quntity = decimal.Parse(get_dgv_value(i, "det_quntity").ToString());
                        int mt = int.Parse(get_dgv_value(i, "mat_id").ToString());
                        int str = (int)cbo_store_from.SelectedValue;
                        if (get_dgv_value(i, "str_id") != DBNull.Value)
                            str = int.Parse(get_dgv_value(i, "str_id").ToString());
                        // Each row is matched on its material and its store, falling back to
                        // cbo_store_from as when the balances are shown.
                        DataRow[] dr1 = dt.Select("mat_id=" + mt + " and str_id=" + str);
                        if (dr1.Length == 0)
                        {
                            // Materials with no balance row for that store are gathered and
                            // reported together in one prompt after the loop.
                            mat_name = mat_name + "\n -" + get_dgv_value(i, "mat_name").ToString();
                        }
                        else
                        {
                            // The quantity is converted by det_num before the comparison. For
                            // quantity 12 and num 3 the row needs 4, so a balance of 3.5 asks the
                            // user. Declining returns false.
                            if (decimal.Parse(dr1[0]["mat_balance"].ToString()) < quntity / num)
                            {
                                if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المادة: " + get_dgv_value(i, "mat_name").ToString()))
                                {
                                    return false;
                                }
                            }

                        }
                    }
                }
            }
            if (mat_name.Length > 0)
            {
                // One prompt covers all materials gathered above, each on its own line. Accepting
                // it lets the check pass.
                if (!Program.Message_Resum(this, "لايوجد رصيد كافي من المواد: " + mat_name + "\n"))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
