/*
 * Shows incoming call log rows joined with any matching customer details in a read-only grid.
 * Loading the form binds the ribbon control to the grid, checks its filter box, routes its refresh
 * event to Search and runs Search once; Fill re-enables the form and runs Search again.
 */
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using HW_LIB;
using MODEL;
using MySql.Data.MySqlClient;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace PELRIMEX
{
    public partial class frm_Call_Report : DevExpress.XtraEditors.XtraForm
    {
        public frm_Call_Report()
        {
            InitializeComponent();
            Program.form_Location_set(this);
            dgv.Appearance.FooterPanel.Font = Program.font_number;
        }


        private void frm_Bill_cost_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.chk_filter.Checked = true;
            usc_rib1.Refersh_UC += Search;
            Search();

        }
        private void frm_Bill_cost_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.form_Location_Save(this);
        }
        void Search()
        {
            // Settings are saved only when a data source already exists, so the first load skips
            // saving, while later refreshes keep the user's layout under the form's name.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);
            // The left join keeps calls from numbers with no customer; those rows get the fallback
            // name and null address, notes and phone2.
            grd.DataSource = DAL_GENERAL.select(@"   SELECT IFNULL(customers.name,'غير مسجل')as name
                                                            ,call_logs.phone
                                                            ,call_logs.timestamp
                                                            ,customers.address
                                                            ,customers.notes
                                                            ,customers.phone2
                                                            ,last_call

FROM `call_logs` left join customers on customers.phone=call_logs.phone  ");

            // Captions are looked up by the query's column names, so renaming a selected column
            // makes these lines fail.
            dgv.Columns["phone"].Caption = "رقم الموبايل";
            dgv.Columns["phone2"].Caption = "رقم الموبايل البديل";
            dgv.Columns["name"].Caption = "الاسم";
            dgv.Columns["address"].Caption = "العنوان";
            dgv.Columns["last_call"].Caption = "اخر مكالمة";
            dgv.Columns["timestamp"].Caption = "الوقت والتاريخ";
            dgv.Columns["notes"].Caption = "ملاحظات";

            dgv.Columns["timestamp"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Each refresh resets this filter to today's calls, replacing any filter the user set
            // on this column.
            dgv.Columns["timestamp"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("IsToday([timestamp])");




        }
        public void Fill(MODEL.Parm p)
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();

        }


    }
}
