using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// The automatic manufacturing plan of frm_Man_Auto: for the chosen product (or each product
    /// of the chosen category) the pattern that makes it, how many times it runs (the count given,
    /// or as many as bring the product's balance back to zero), and every line of the pattern
    /// with the quantity the runs take or give, against the material's balance.
    /// </summary>
    public partial class frm_Man_Auto_Start : DevExpress.XtraEditors.XtraForm
    {
        int cat_id, mat_id, count, cur_id;
        DateTime date;
        decimal cur_price;
        // The runs of each pattern in the plan shown, by pattern id.
        System.Collections.Generic.Dictionary<int, int> pat_runs = new System.Collections.Generic.Dictionary<int, int>();
        public frm_Man_Auto_Start(int cat_id, int mat_id, DateTime date, int cur_id, decimal cur_price, int count)
        {
            InitializeComponent();
            this.cat_id = cat_id;
            this.mat_id = mat_id;
            this.date = date;
            this.cur_id = cur_id;
            this.cur_price = cur_price;
            this.count = count;
            Fill();
        }
        void Fill()
        {
            // Products are the lines of kind 2 (finished material); the first pattern of each is used.
            DataTable products = DAL_GENERAL.select("select d.mat_id,min(d.bil_id) as pat_id from man_patern_details d inner join material m on d.mat_id=m.mat_id " +
                "where d.det_kind=2 and (d.mat_id=@parm1 or (@parm1<=0 and m.parent_id=@parm2)) group by d.mat_id", mat_id, cat_id);
            DataTable plan = new DataTable();
            plan.Columns.Add("pat_number", typeof(string));
            plan.Columns.Add("pat_name", typeof(string));
            plan.Columns.Add("mat_id", typeof(int));
            plan.Columns.Add("mat_number", typeof(string));
            plan.Columns.Add("mat_name", typeof(string));
            plan.Columns.Add("det_kind_name", typeof(string));
            plan.Columns.Add("det_quntity", typeof(decimal));
            plan.Columns.Add("runs", typeof(int));
            plan.Columns.Add("total_quntity", typeof(decimal));
            plan.Columns.Add("mat_balance", typeof(decimal));
            plan.Columns.Add("balance_after", typeof(decimal));
            string[] kinds = { "مادة اولية", "مادة نصف مصنعة", "مادة مصنعة" };
            pat_runs.Clear();
            foreach (DataRow p in products.Rows)
            {
                int pat = Convert.ToInt32(p["pat_id"]);
                int product = Convert.ToInt32(p["mat_id"]);
                DataTable lines = DAL_GENERAL.select("select p.bil_number,p.bil_name,d.mat_id,m.mat_number,m.mat_name,ifnull(d.det_kind,0) as det_kind,ifnull(d.det_quntity,0) as det_quntity " +
                    "from man_patern_details d inner join man_patern p on d.bil_id=p.bil_id inner join material m on d.mat_id=m.mat_id where d.bil_id=@parm1 order by d.det_kind desc,d.det_id", pat);
                decimal made = 0;
                foreach (DataRow l in lines.Rows)
                    if (Convert.ToInt32(l["mat_id"]) == product && Convert.ToInt32(l["det_kind"]) == 2) made += Convert.ToDecimal(l["det_quntity"]);
                int runs = count;
                if (count < 0)
                {
                    // Zero mode: enough runs to cover the product's shortfall.
                    decimal balance = Balance(product);
                    runs = balance >= 0 || made <= 0 ? 0 : (int)Math.Ceiling(-balance / made);
                }
                pat_runs[pat] = runs;
                foreach (DataRow l in lines.Rows)
                {
                    int kind = Convert.ToInt32(l["det_kind"]);
                    decimal q = Convert.ToDecimal(l["det_quntity"]);
                    decimal bal = Balance(Convert.ToInt32(l["mat_id"]));
                    // Raw and semi-finished materials are used up; the finished one comes in.
                    decimal after = kind == 2 ? bal + q * runs : bal - q * runs;
                    plan.Rows.Add(l["bil_number"].ToString(), l["bil_name"].ToString(), l["mat_id"], l["mat_number"].ToString(), l["mat_name"].ToString(),
                        kind >= 0 && kind < kinds.Length ? kinds[kind] : "", q, runs, q * runs, bal, after);
                }
            }
            grd.DataSource = plan;
            grd.ForceInitialize();
            dgv.Columns["mat_id"].Visible = false;
            dgv.Columns["pat_number"].Caption = "رقم النموذج";
            dgv.Columns["pat_name"].Caption = "النموذج";
            dgv.Columns["mat_number"].Caption = "الرقم";
            dgv.Columns["mat_name"].Caption = "المادة";
            dgv.Columns["det_kind_name"].Caption = "النوع";
            dgv.Columns["det_quntity"].Caption = "الكمية بالنموذج";
            dgv.Columns["runs"].Caption = "عدد النماذج";
            dgv.Columns["total_quntity"].Caption = "الكمية الكلية";
            dgv.Columns["mat_balance"].Caption = "الرصيد";
            dgv.Columns["balance_after"].Caption = "الرصيد بعد التصنيع";
            lbl_info.Text = "التاريخ: " + date.ToString("yyyy/MM/dd") + "    " + (count < 0 ? "تصحيح الرصيد الى الصفر" : "عدد النماذج: " + count);
        }
        /// <summary>The material's quantity in store now.</summary>
        decimal Balance(int id)
        {
            return DAL_MATERIAL.Material_Balance_NOW(id, -1);
        }
        private void dgv_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            object v = dgv.GetRowCellValue(e.RowHandle, "balance_after");
            if (v != null && v != DBNull.Value && Convert.ToDecimal(v) < 0)
                e.Appearance.ForeColor = System.Drawing.Color.Red;
        }
        /// <summary>
        /// Carries the plan out: each pattern that runs becomes one manufacturing operation, which
        /// frm_Man_Bill builds from the pattern and its count, saves and closes; the plan is then
        /// shown again with the balances that follow.
        /// </summary>
        private void btn_start_Click(object sender, EventArgs e)
        {
            if (General.Check_File_Lock(this)) return;
            int done = 0;
            foreach (var p in pat_runs)
            {
                if (p.Value <= 0) continue;
                frm_Man_Bill frm = new frm_Man_Bill(-1);
                frm.pat_id = p.Key;
                frm.pat_count = p.Value;
                frm.ShowDialog(this);
                if (frm.result) done++;
            }
            Fill();
            Program.main_form_refernce.frm_message.show(this, "تم حفظ عمليات التصنيع: " + done);
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
