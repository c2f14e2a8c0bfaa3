/*
 * Search runs when the form opens and again on each change of the text. It reloads the grid from
 * man_patern with one LIKE pattern, matched against the joined number, name and note, or against
 * the name or number of any material on the pattern's lines. OK or a double click stores the
 * focused row's bil_id in pat_id and closes with OK; cancel clears pat_id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// Finds a manufacturing pattern by its number, name or note, or by a material on its lines.
    /// pat_id answers the chosen pattern, null when none was chosen.
    /// </summary>
    public partial class frm_Man_Patern_search : DevExpress.XtraEditors.XtraForm
    {
        public int? pat_id = null;
        public frm_Man_Patern_search()
        {
            InitializeComponent();
            Search();
        }
        void Search()
        {
            // The trimmed text is wrapped in %, so empty text matches every pattern. For example,
            // bolt becomes %bolt%.
            string text = "%" + txt_search.Text.Trim() + "%";
            // ifnull turns a null field into an empty string, so a null name or note does not make
            // the whole concat null and hide the row.
            DataTable dt = DAL_GENERAL.select("select p.bil_id,p.bil_number,p.bil_name,cast(p.bil_date as date) as bil_date,p.bil_note from man_patern p " +
                "where concat(ifnull(p.bil_number,''),' ',ifnull(p.bil_name,''),' ',ifnull(p.bil_note,'')) like @parm1 " +
                "or p.bil_id in(select d.bil_id from man_patern_details d inner join material m on d.mat_id=m.mat_id where m.mat_name like @parm1 or m.mat_number like @parm1) order by p.bil_number", text);
            grd.DataSource = dt;
            // ForceInitialize creates the columns from the new data source, so they can be hidden
            // and captioned on the following lines.
            grd.ForceInitialize();
            dgv.Columns["bil_id"].Visible = false;
            dgv.Columns["bil_number"].Caption = "الرقم";
            dgv.Columns["bil_name"].Caption = "النموذج";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["bil_note"].Caption = "ملاحظات";
        }
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            Search();
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // When no row is focused, for example on an empty result, pat_id keeps its value and
            // the dialog stays open.
            if (dgv.FocusedRowHandle < 0) return;
            pat_id = Convert.ToInt32(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id"));
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            pat_id = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            btn_ok_Click(null, null);
        }
    }
}
