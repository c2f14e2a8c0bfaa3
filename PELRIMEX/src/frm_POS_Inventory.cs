/*
 * Lists point-of-sale bills for a date range in a master-detail grid, with one row per bill and
 * its line items nested beneath it. When parm.type is 0 the rows come from bill and bill_details
 * for the form id in parm.id; otherwise they come from delete_bill and delete_bill_details,
 * limited to op_type 2. Search builds both queries, links the two result tables on bil_id and
 * binds them to grd. The ribbon control's New and Refresh events run New_Click and Search.
 * Double-clicking a bill stores its bil_id and closes the form, and closing the form writes the
 * detail grid's layout into a shared settings table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MODEL;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid;

namespace PELRIMEX
{
    public partial class frm_POS_Inventory : DevExpress.XtraEditors.XtraForm
    {
        public frm_POS_Inventory(MODEL.Parm p)
        {
            InitializeComponent();
            parm = p;
            // The window title is rebuilt from the incoming parm, replacing the designer text.
            this.Text = "فواتير " + p.bill_name;
            Program.form_Location_set(this);
        }
       #region define  parameter
        /// <summary>
        /// This default instance is replaced by the constructor's argument before Load runs.
        /// </summary>
        Parm parm = new Parm();
        #endregion
        //--------------------------------------------
        private void frm_Store_Inventory_Load(object sender, EventArgs e)
        {
               // The ribbon is given the main view before its events are wired, because Search and
               // Set_Gridview_Layout rely on it.
               usc_rib1.initlize(dgv,  this);
           
            usc_rib1.New_UC += new MyDel_Controls(New_Click);
            usc_rib1.Refersh_UC += new MyDel_Controls(Search);
            // A type of 1 opens the condition form first, with this form disabled. Any other type
            // searches at once with the dates and filters already in parm.
            if(parm.type==1)New_Click();else Search();
        }
 #region Events
        /// <summary>
        /// Holds -1 until a bill row is double-clicked; then it holds that row's bil_id.
        /// </summary>
        public int bil_id = -1;
        /// <summary>
        /// Rebuilds a comma-separated id list from only the parts that parse as long integers. For
        /// example, " 5, x,12" becomes "5,12". When nothing parses, including null or empty input,
        /// it returns "-1", so the SQL IN(...) list is never empty.
        /// </summary>
        static string Safe_Ids(string ids)
        {
            List<string> list = new List<string>();
            foreach (string s in (ids ?? "").Split(','))
            {
                long v;
                if (long.TryParse(s.Trim(), out v)) list.Add(v.ToString());
            }
            return list.Count == 0 ? "-1" : string.Join(",", list);
        }
        void Search()
        {
            string sql_sum = "";
            string sql_detail, sql_con;
           usc_rib1.par = parm;
            string field="mat_name";
            // Setting 0 selects MAT_FULL_NAME but aliases it as mat_name, so the mat_name caption
            // and layout below still find the column.
            if (DAL.DAL_GENERAL.current_settings.material_name_type == 0)field = "MAT_FULL_NAME as mat_name";
            if (parm.type == 0)
            {
                // The bill number is cast to an unsigned integer before it is joined to the form
                // name, forming the displayed bill kind.
                sql_sum = @"Select 
                                  concat(form_name,' ', cast(bil_number as UNSIGNED ))  as bil_kind
                                 , bil_total
                                 ,bil_discount
                                 ,bil_extra
                                 ,bil_net     
                                 ,acc_name       
,bil_name
                                 ,bil_note 
                                 ,bil_number
                                 ,bil_date      
 , Time_FORMAT (BIL_DATE,'%r') as bil_time   
                                 ,bil_id
,usr_name
,cur_name
                         from bill inner join ACCOUNT on bill.ACC_ID=ACCOUNT.ACC_ID inner join users on users.usr_id=bill.usr_id inner join setting_forms on setting_forms.form_id=bill.form_id inner join dt_currency on bill.cur_id=dt_currency.cur_id where bill.form_id=" + parm.id.ToString();
                // Both sides compare dates only. @parm1 and @parm2 are bound at the select calls
                // to the start and end dates' Date parts, so a bill at any time on the end day is
                // included.
                sql_con = "   and  cast(bil_date as date)  between @parm1 and @parm2";
                // The "-1" sentinel in mat_ids means no material filter. Otherwise only bills that
                // contain at least one of the listed materials are kept.
                if (parm.mat_ids != "-1") sql_con += " and BILL.BIL_ID in(select distinct BIL_ID from bill_details where mat_id in(" + Safe_Ids(parm.mat_ids) + "))";
                sql_sum += sql_con;
                // The detail query shares sql_con with the summary query, so both tables cover the
                // same bills and dates. Quantities on 'bill_point' rows are negated, so 3 shows as
                // -3. The unit column uses mat_unit when det_num is 1 and mat_unit2 otherwise.
                sql_detail = @"SELECT bill.bil_id
                                    ,vw_material.mat_id as mat_id
                                    ,mat_number
                                    ," + field+ @"
                                    ,(case when bill.bil_kind in('bill_point') then  -1* det_quntity else det_quntity end) as det_quntity
                                    ,det_single_price
                                    ,det_discount
                                    ,abs(DET_EXTRA) as  det_extra
                                    ,det_net
                                    ,det_price
                                    ,det_bouns                                   
                                    ,(CASE WHEN det_num=1 THEN  mat_unit  ELSE  mat_unit2 END)  as det_unit  
                                    ,det_cost
                                    ,bill_details.det_note                                
                           FROM vw_material INNER JOIN bill_details ON vw_material.mat_id = bill_details.mat_id inner join bill on bill.bil_id=bill_details.bil_id  where form_id=" + parm.id.ToString() + " " + sql_con;
            }
            else
            {
                // Any bill with kind 'bill_point' or 'sell' gets one label, and every other kind
                // gets the second label.
                sql_sum = @"Select 
                                    CASE when  BIL_KIND in ('bill_point','sell') then N'مبيعات' else 'مر.مبيعات' end as bil_kind
                                 , bil_total
                                 ,bil_discount
                                 ,bil_extra
                                 ,bil_net     
                                 ,acc_name                                                     
                                 ,bil_note 
                                 ,bil_number
                                 ,bil_date       
 , Time_FORMAT (BIL_DATE,'%r') as bil_time   
                                 ,bil_id
,bil_name,cur_name
,usr_name
                         from delete_bill inner join ACCOUNT on delete_bill.ACC_ID=ACCOUNT.ACC_ID inner join users on users.usr_id=delete_bill.usr_id inner join dt_currency on delete_bill.cur_id=dt_currency.cur_id";
                // Here sql_con opens the WHERE clause itself, because this summary query has none
                // of its own.
                sql_con = " where   cast(bil_date as date)   between @parm1 and @parm2 and op_type=2";
                if (parm.mat_ids != "-1") sql_con += " and delete_bill.BIL_ID in(select distinct BIL_ID from delete_bill_details where mat_id in(" + Safe_Ids(parm.mat_ids) + "))";
                sql_sum += sql_con;
                sql_detail = @"SELECT delete_bill.bil_id
                                    ,vw_material.mat_id as mat_id
                                    ,mat_number
                                    ," + field + @"
                                    ,(case when delete_bill.bil_kind in('bill_point') then  -1* det_quntity else det_quntity end) as det_quntity
                                    ,det_single_price
                                    ,det_discount
                                    ,abs(DET_EXTRA) as  det_extra
                                    ,det_net
                                    ,det_price
                                    ,det_bouns                                   
                                    ,(CASE WHEN det_num=1 THEN  mat_unit  ELSE  mat_unit2 END)  as det_unit  
                                    ,det_cost
                                    ,delete_bill_details.det_note                                
                           FROM vw_material INNER JOIN delete_bill_details ON vw_material.mat_id = delete_bill_details.mat_id inner join delete_bill on delete_bill.bil_id=delete_bill_details.bil_id";
                // This is appended after the joins because, unlike the type 0 query, the detail
                // text above ends without a condition.
                sql_detail += sql_con;
            }
            // Both queries receive the same two date parameters in the same order.
            DataTable dt_bil = DAL.DAL_GENERAL.select(sql_sum,parm.start_date.Date,parm.end_date.Date); ;
            DataTable dt_detail = DAL.DAL_GENERAL.select(sql_detail, parm.start_date.Date, parm.end_date.Date); ;
            DataSet set = new DataSet();
            set.Relations.Clear();
            set.Tables.Clear();
            // The DataSet receives copies, so the fetched tables stay outside it, and dt_bil can
            // be cloned later for the summary row.
            set.Tables.Add(dt_bil.Copy());
            set.Tables.Add(dt_detail.Copy());
            DataColumn col_ParentColumn = set.Tables[0].Columns["bil_id"];
            DataColumn col_ChildColumn = set.Tables[1].Columns["bil_id"];
            // Relations.Add creates constraints by default, so bil_id must be unique in the bill
            // table, and each detail row must match a bill in it.
            set.Relations.Add("اجراءات", col_ParentColumn, col_ChildColumn);
            grd.DataSource = set.Tables[0];
            // ForceInitialize creates dgv's columns from the bound table, which lets the
            // Columns["..."] lookups below find them.
            grd.ForceInitialize();
            dgv_details.PopulateColumns(set.Tables[1]);
            dgv_details.Columns["bil_id"].VisibleIndex = -1;
            // This level's name matches the relation name, which is how the grid shows dgv_details
            // for a bill's child rows.
            GridLevelNode levelNode = grd.LevelTree.Nodes.Add("اجراءات", dgv_details);
            dgv_details.Columns["bil_id"].VisibleIndex = -1;
            dgv_details.PopulateColumns(set.Tables[1]);
            dgv_details.Columns["bil_id"].VisibleIndex = -1;
            GridLevelNode levelNode1 = grd.LevelTree.Nodes.Add("تفاصيل الفاتورة", dgv_details);

            // Captions are set by column name, so each name must match an alias in the SQL above.
            dgv.Columns["bil_total"].Caption = "الاجمالي";
            dgv.Columns["bil_kind"].Caption = "النوع";
            dgv.Columns["bil_discount"].Caption = "الحسم";
            dgv.Columns["bil_extra"].Caption = "الاضافي";
            dgv.Columns["bil_net"].Caption = "الصافي";
            dgv.Columns["bil_note"].Caption = "ملاحظات";
            dgv.Columns["bil_number"].Caption = "الرقم";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["bil_time"].Caption = "الوقت";
            dgv.Columns["bil_name"].Caption = "الاسم";
            dgv.Columns["usr_name"].Caption = "المستخدم";

            dgv_details.Columns["det_quntity"].Caption = "الكمية";
            dgv_details.Columns["det_discount"].Caption = "الحسم%";
            dgv_details.Columns["det_extra"].Caption = "الزيادة%";
            dgv_details.Columns["det_single_price"].Caption = "السعر";
            dgv_details.Columns["det_unit"].Caption = "الوحدة";
            dgv_details.Columns["det_price"].Caption = "الاجمالي";
            dgv_details.Columns["det_note"].Caption = "ملاحظات";
            dgv_details.Columns["mat_number"].Caption = "الرقم";
            dgv_details.Columns["det_bouns"].Caption = "هدايا";
            dgv_details.Columns["mat_name"].Caption = "المادة";
            dgv_details.Columns["det_net"].Caption = "السعر الصافي";
            dgv_details.Columns["det_cost"].Caption = "السعر النهائي";

            usc_rib1.Set_Gridview_Layout();
            dgv.Columns["bil_kind"].OptionsColumn.AllowShowHide = true;
            try
            {
                // The saved detail layout is read from the 'bill_details_pos' row. If there is no
                // such row, the index throws, the catch swallows it, and the grid keeps its
                // default columns.
                string stringLayout = DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='bill_details_pos'")[0]["layout"].ToString();
                byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(stringLayout);
                MemoryStream stream = new System.IO.MemoryStream(byteArray); dgv_details.RestoreLayoutFromStream(stream);

            }
            catch (Exception ex) { }

            // The id columns are hidden again after the layout restore, so a saved layout cannot
            // make them visible or user-toggleable.
            dgv_details.Columns["bil_id"].Visible = false;
            dgv_details.Columns["mat_id"].Visible = false;
            dgv_details.Columns["bil_id"].OptionsColumn.AllowShowHide = false;
            dgv_details.Columns["mat_id"].OptionsColumn.AllowShowHide = false;
            dgv_details.Columns["det_quntity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_details.Columns["det_single_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_details.Columns["det_discount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_details.Columns["det_extra"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_details.Columns["det_net"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_details.Columns["det_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_details.Columns["det_bouns"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dgv_details.Columns["det_cost"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            dgv.Columns["bil_extra"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The extra total uses the decimal count stored for parm.cur_id in the currency table;
            // for example, 2 gives "{0:n2}". The other three totals use ACCOURT_QUNTITY.
            dgv.Columns["bil_extra"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + parm.cur_id.ToString())[0]["cur_accourt"].ToString() + "}";
            dgv.Columns["bil_discount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bil_discount"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY + "}";
            dgv.Columns["bil_total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bil_total"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY + "}";
            dgv.Columns["bil_net"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            dgv.Columns["bil_net"].SummaryItem.DisplayFormat = "{0:n" + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY + "}";

            // Clone copies only the schema. The ribbon gets either an empty table or a single row
            // holding the four footer sums, depending on whether a total sum value exists.
            DataTable dt_summury = dt_bil.Clone();
            DataRow row = dt_summury.NewRow();
            if (dgv.Columns["bil_total"].SummaryItem.SummaryValue != null)
            {
                row["bil_total"] = dgv.Columns["bil_total"].SummaryItem.SummaryValue;
                row["bil_discount"] = dgv.Columns["bil_discount"].SummaryItem.SummaryValue;
                row["bil_extra"] = dgv.Columns["bil_extra"].SummaryItem.SummaryValue;
                row["bil_net"] = dgv.Columns["bil_net"].SummaryItem.SummaryValue;
                dt_summury.Rows.Add(row);
            }
            usc_rib1.dt_summury = dt_summury;

            // The header is cleared first, so repeated searches replace the period and material
            // lines instead of stacking them.
            usc_rib1.flow_header.Controls.Clear();
            Program.Header_ADD(usc_rib1.flow_header, "ضمن الفترة: ", parm.start_date.ToString("yyyy/MM/dd") + " - " + parm.end_date.ToString("yyyy/MM/dd"));
            if (parm.mat_ids != "-1") Program.Header_ADD(usc_rib1.flow_header, "تحوي المواد: ", parm.mat_name);

            dgv.OptionsView.ShowFooter = true;
        }
        public void Fill()
        {
            // This undoes the disabling done in New_Click, then reloads with the current parm.
            this.Enabled = true;
            this.Opacity = 100;            
            Search();
        }
        private void New_Click() 
        {
            // This form stays disabled while the condition form is open. That form receives the
            // parm field by ref and is shown non-modally, with this form as its owner.
            this.Enabled = false;
            frm_POS_Cond x = new frm_POS_Cond(ref parm);
            x.Owner=this;x.Show(this);
        }

        private void frm_POS_Inventory_FormClosing(object sender, FormClosingEventArgs e)
        {
            string stringLayout = "";

            // The layout is serialized into memory, and the stream is rewound to position 0 so the
            // reader gets the whole text, not an empty string.
            MemoryStream stream = new MemoryStream();
            dgv_details.SaveLayoutToStream(stream);
            long stmLen = stream.Seek(0, System.IO.SeekOrigin.Begin);

            StreamReader reader = new StreamReader(stream);
            stringLayout = reader.ReadToEnd();
            // If exactly one 'bill_details_pos' row exists, its layout is overwritten. Otherwise a
            // new row tagged with the logged-in user's id is added to the in-memory table that
            // Search reads from.
            if (DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='bill_details_pos'").Length == 1) DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='bill_details_pos'")[0]["layout"] = stringLayout;
            else
            {
                DataRow Itemrow = DAL.DAL_GENERAL.dt_setting_layout.NewRow();
                Itemrow["usr_id"] = DAL.DAL_GENERAL.Entered_user.usr_id;
                Itemrow["layout"] = stringLayout;
                Itemrow["form_name"] = "bill_details_pos";
                DAL.DAL_GENERAL.dt_setting_layout.Rows.Add(Itemrow);
            }
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, such as no focused row or a group row, are ignored.
            if (dgv.FocusedRowHandle < 0) return;
            // The bill id is stored in bil_id before closing, so it is still readable on the
            // instance after the form closes.
            bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            this.Close();
        }
        #endregion
    }
}
