/*
 * Shows the other materials whose trimmed note matches the given material's note, each with both
 * prices and a running balance. The constructor reads the chosen material's name and note, runs
 * the match query and captions the grid. Double-clicking a row opens that material's movement.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// The materials like a given one: those whose note (the composition, in a pharmacy) is the
    /// same, with their prices and balances, so an alternative can be offered.
    /// </summary>
    public partial class frm_material_ilike : DevExpress.XtraEditors.XtraForm
    {
        public frm_material_ilike(int mat_id)
        {
            InitializeComponent();
            // ifnull turns a null note into '', so a null note and a blank note are handled the
            // same way by the trim and the empty check in the match query.
            DataTable m = DAL_GENERAL.select("select mat_name,ifnull(mat_note,'') as mat_note from material where mat_id=@parm1", mat_id);
            // When mat_id is not found, the note stays empty and the match query returns no rows.
            string note = m.Rows.Count > 0 ? m.Rows[0]["mat_note"].ToString().Trim() : "";
            lbl_material.Text = (m.Rows.Count > 0 ? m.Rows[0]["mat_name"].ToString() : "") + "    " + note;
            // The balance adds (quantity + bonus) × det_num over bill lines of every bill kind
            // except 'offer'; for example, 2 + 1 bonus with det_num 10 gives 30. The check
            // @parm2<>'' keeps an empty note from matching every material that has no note.
            // mat_security must not exceed the user's permission value.
            DataTable dt = DAL_GENERAL.select("select m.mat_id,m.mat_number,m.mat_name,m.mat_note,m.mat_unit,m.mat_price1,m.mat_price2," +
                "(select ifnull(sum((d.det_quntity+d.det_bouns)*d.det_num),0) from bill_details d inner join bill b on b.bil_id=d.bil_id where d.mat_id=m.mat_id and b.bil_kind<>'offer') as mat_balance " +
                "from material m where m.mat_id<>@parm1 and m.mat_kind<>5 and @parm2<>'' and trim(m.mat_note)=@parm2 and m.mat_security<=@parm3 order by m.mat_name",
                mat_id, note, Program.Security_Prmission_Value("security_material"));
            grd.DataSource = dt;
            // ForceInitialize builds the columns from dt now, so the Columns[...] lookups below
            // find them.
            grd.ForceInitialize();
            dgv.Columns["mat_id"].Visible = false;
            dgv.Columns["mat_number"].Caption = "الرقم";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_note"].Caption = "التركيب";
            dgv.Columns["mat_unit"].Caption = "الوحدة";
            dgv.Columns["mat_price1"].Caption = DAL_GENERAL.version_type == "pharmcey" ? "النت" : "السعر 1";
            dgv.Columns["mat_price2"].Caption = DAL_GENERAL.version_type == "pharmcey" ? "العموم" : "السعر 2";
            dgv.Columns["mat_balance"].Caption = "الرصيد";
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is opened.
            if (dgv.FocusedRowHandle < 0) return;
            General.Open_Material_Movment(this, Convert.ToInt32(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id")));
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
