/*
 * A dialog for editing serial, color and motor values over a fixed number of rows. The constructor
 * fills the rows from comma-separated strings. The save button joins the non-empty serial rows
 * back into comma-separated public fields and closes the form, and callers read SN, color and
 * motor after it closes. The generate button reads the stored serials for the loaded material and
 * numbers every row upward from the highest numeric suffix it finds.
 */
using DAL;
using DevExpress.XtraEditors;
using MODEL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Material_SN : DevExpress.XtraEditors.XtraForm
    {
        public frm_Material_SN(string sn, string color, string motor, int count, int mat_id)
        {
            InitializeComponent();
            int total;
            // The loaded record supplies mat_id and mat_number, which the generate button needs
            // later.
            browse_material = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out total);
            dgv_material.RowCount = count;
            // Blank every cell so later reads find empty text rather than null.
            for (int i = 0; i < count; i++)
            {
                dgv_material[0, i].Value = "";
                dgv_material[1, i].Value = "";
                dgv_material[2, i].Value = "";
            }
          string[]  serials = sn.Split(',');
          string[]  colr = color.Split(',');
          string[]  motr = motor.Split(',');
            int barcount = serials.Length;
            // Rows cap the values: with 5 serials and count 3, only the first 3 appear. Missing
            // colors or motors become blank.
            if (serials.Length > count) barcount = count;
            for (int i = 0; i < barcount; i++)
            {
                dgv_material[0, i].Value = serials[i];
                dgv_material[1, i].Value = i < colr.Length ? colr[i] : "";
                dgv_material[2, i].Value = i < motr.Length ? motr[i] : "";
            }
        }
        public string SN = "";
        public string color = "";
        public string motor = "";
        MODEL.MATERIAL browse_material = new MODEL.MATERIAL();
        private void btn_save_Click(object sender, EventArgs e)
        {
            // Moving focus away from the grid and back ends any open cell edit, so typed text is
            // in Value before it is read.
            textBox1.Focus();
            dgv_material.Focus();
            SN = "";
            for (int i = 0; i < dgv_material.RowCount; i++)
            {
                if (dgv_material[0, i].Value != null)
                {
                    if (dgv_material[0, i].Value.ToString().Length > 0)
                    {
                        // Rows with an empty serial are skipped along with their color and motor.
                        // For example, rows "A", "", "B" give SN "A,B".
                        if (SN.Length > 0)
                        {
                            SN += ",";
                            color += ",";
                            motor += ",";
                        }

                        SN += dgv_material[0, i].Value.ToString();
                        color += dgv_material[1, i].Value?.ToString();
                        motor += dgv_material[2, i].Value?.ToString();

                    }
                }


            }

            this.Close();
        }
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            System.Int64 mx = 0;
            DataTable dt = DAL.DAL_GENERAL.select("select sn,color,motor from bill_details_serial where mat_id=" + browse_material.mat_id);
            foreach (DataRow row in dt.Rows)
            {
                string serial = row["sn"].ToString();
                // Only serials with exactly one hyphen and a numeric tail count: "X-7" gives 7,
                // while "X-1-7" is ignored. If nothing matches, mx stays 0.
                string[] parts = serial.Split('-');
                if (parts.Length == 2)
                {
                    System.Int64 v;
                    if (Int64.TryParse(parts[1], out v) && v > mx)
                    {
                        mx = v;
                    }
                }

            }
            // An open editor would write its own text back over its cell when it closes.
            dgv_material.EndEdit();
            for(int i=0;i< dgv_material.RowCount; i++)
            {
                // Numbering continues past the maximum. With a maximum of 7 and 3 rows, the rows
                // become mat_number-8, -9 and -10. Existing serials are overwritten, and colors
                // and motors are left as they are.
                mx = mx + 1;
                dgv_material[0, i].Value = browse_material.mat_number + "-" + mx;
            }
            textBox2.Focus();
            dgv_material.Focus();
        }
    }
}
