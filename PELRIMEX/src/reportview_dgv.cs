using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// Print preview of a report grid. The caller hands over the grid (dgv), its footer totals
    /// (dt_summury), the report's layout name (report_name) and the header line; the user picks
    /// the printed fields, which are kept as the layout's print_fields, and the report that
    /// Program.build_dgv_report builds from them is shown and printed here.
    /// </summary>
    public partial class reportview_dgv : DevExpress.XtraEditors.XtraForm
    {
        public GridView dgv;
        public DataTable dt_summury;
        public string report_name = "";
        public string header = "";
        private FastReport.Report report;

        public reportview_dgv()
        {
            InitializeComponent();
        }

        private void reportview_dgv_Load(object sender, EventArgs e)
        {
            lbl_header.Text = header;
            // The fields already chosen for this report are checked; with none saved yet, the
            // columns visible in the grid are.
            string[] saved = new string[0];
            DataRow[] rows = DAL_GENERAL.dt_setting_layout.Select("form_name='" + report_name.Replace("'", "''") + "'");
            if (rows.Length > 0 && rows[0]["print_fields"].ToString().Length > 0)
                saved = rows[0]["print_fields"].ToString().Split(',');
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                string field = dgv.Columns[i].FieldName;
                bool chk = saved.Length > 0 ? Array.IndexOf(saved, field) >= 0 : dgv.Columns[i].Visible;
                string caption = dgv.Columns[i].Caption == null || dgv.Columns[i].Caption.Length == 0 ? field : dgv.Columns[i].Caption;
                lst_fields.Items.Add(field, caption);
                lst_fields.SetItemChecked(lst_fields.ItemCount - 1, chk);
            }
            Show_Report();
        }

        /// <summary>
        /// Keeps the checked fields as the report's print_fields (the row is added when the report
        /// has none, and marked changed so that it is saved with the user's layouts), then builds
        /// the report again and shows it in the preview.
        /// </summary>
        private void Show_Report()
        {
            string fields = Program.CheckList_Get_Value(lst_fields);
            DataRow[] rows = DAL_GENERAL.dt_setting_layout.Select("form_name='" + report_name.Replace("'", "''") + "'");
            DataRow row;
            if (rows.Length == 0)
            {
                row = DAL_GENERAL.dt_setting_layout.NewRow();
                row["usr_id"] = DAL_GENERAL.Entered_user.usr_id;
                row["form_name"] = report_name;
                row["layout"] = "";
                DAL_GENERAL.dt_setting_layout.Rows.Add(row);
            }
            else
                row = rows[0];
            row["print_fields"] = fields;
            row["changed"] = 1;

            report = Program.build_dgv_report(report_name, dgv, dt_summury, Text, header);
            if (report == null)
                return;
            report.Preview = null;
            report.Preview = this.PreviewControl1;
            report.Show();
        }

        private void btn_show_Click(object sender, EventArgs e)
        {
            if (Program.CheckList_Get_Value(lst_fields).Length == 0)
            {
                Program.Set_Error("يرجى اختيار حقل واحد على الاقل", lst_fields);
                return;
            }
            Show_Report();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            if (report != null)
                report.Print();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
