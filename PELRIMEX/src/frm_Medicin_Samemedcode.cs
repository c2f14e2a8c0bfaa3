using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// Opened by the bill, POS and transfer forms when a typed code belongs to more than one
    /// material. It lists those materials; the user ticks one or more (or double-clicks one), and
    /// med_ids answers their ids as a comma list, empty when nothing was chosen.
    /// </summary>
    public partial class frm_Medicin_Samemedcode : DevExpress.XtraEditors.XtraForm
    {
        public string med_ids = "";
        /// <summary>The POS takes one material per code: a single choice.</summary>
        bool pos;
        public frm_Medicin_Samemedcode(string code, bool is_pos)
        {
            InitializeComponent();
            pos = is_pos;
            // The same lookup the callers ran: the materials whose codes hold this one.
            string ids = "-1";
            foreach (DataRow r in DAL_MATERIAL.MATERIAL_BARCODE_CHECK(code).Rows)
                ids += "," + Convert.ToInt32(r[0]);
            DataTable dt = DAL_GENERAL.select("select mat_id,mat_number,mat_name,mat_unit,mat_unit2,mat_price1,mat_unit2_price1,mat_code from material where mat_id in(" + ids + ") and mat_security<=@parm1 order by mat_number",
                Program.Security_Prmission_Value("security_material"));
            DataColumn chk = dt.Columns.Add("chk", typeof(bool));
            chk.DefaultValue = false;
            chk.SetOrdinal(0);
            foreach (DataRow r in dt.Rows) r["chk"] = false;
            grd.DataSource = dt;
            grd.ForceInitialize();
            dgv.Columns["chk"].Caption = "اختيار";
            dgv.Columns["mat_number"].Caption = "الرقم";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["mat_unit"].Caption = "الوحدة الاولى";
            dgv.Columns["mat_unit2"].Caption = "الوحدة الثانية";
            dgv.Columns["mat_price1"].Caption = "السعر";
            dgv.Columns["mat_unit2_price1"].Caption = "سعر الوحدة الثانية";
            dgv.Columns["mat_code"].Caption = "الباركود";
            dgv.Columns["mat_id"].Visible = false;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in dgv.Columns)
                c.OptionsColumn.AllowEdit = c.FieldName == "chk";
            dgv.Columns["chk"].Visible = !pos;
            lbl_code.Text = "الرمز: " + code.Trim(',');
        }
        /// <summary>The ticked materials, or the focused one when none is ticked.</summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            dgv.CloseEditor();
            List<string> ids = new List<string>();
            DataTable dt = (DataTable)grd.DataSource;
            if (!pos)
                foreach (DataRow r in dt.Rows)
                    if (r["chk"] != DBNull.Value && Convert.ToBoolean(r["chk"]))
                        ids.Add(r["mat_id"].ToString());
            if (ids.Count == 0 && dgv.FocusedRowHandle >= 0)
                ids.Add(dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString());
            med_ids = string.Join(",", ids);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            med_ids = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0) return;
            med_ids = dgv.GetRowCellValue(dgv.FocusedRowHandle, "mat_id").ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }
    }
}
