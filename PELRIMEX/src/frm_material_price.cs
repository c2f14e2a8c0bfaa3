/*
 * Shows a caller-supplied price table in a grid where only the chk column can be edited. Apply
 * asks frm_material_price_options which fields to copy, then writes them into the material that
 * has the same id as each ticked row and reports how many materials it updated.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// The pharmacy price list fetched from the online archive: one row per medicine, ticked to
    /// take part. Apply asks in frm_material_price_options what to take (buy price, public price
    /// as is or net plus a percentage, Arabic and English names) and writes it into the ticked
    /// medicines' materials.
    /// </summary>
    public partial class frm_material_price : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serves as the grid's data source. chk_all and Apply read and write its rows directly.
        /// </summary>
        DataTable dt;
        public frm_material_price(DataTable dtselect)
        {
            InitializeComponent();
            dt = dtselect;
            grd.DataSource = dt;
            grd.ForceInitialize();
            // Locks every column except chk, so the ticks are the only thing the user can change.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in dgv.Columns)
                c.OptionsColumn.AllowEdit = c.FieldName == "chk";
            string[,] captions = { { "chk", "اختيار" }, { "med_code", "الباركود" }, { "com_name", "الشركة" }, { "med_name", "الاسم" }, { "med_english", "الاسم الاجنبي" },
                { "med_sell_price", "سعر العموم" }, { "sell_price", "سعر المبيع" }, { "buy_price", "النت" }, { "med_balance", "الرصيد" }, { "med_unit2_num", "عدد الوحدات" },
                { "med_element", "التركيب" }, { "notes", "ملاحظات" } };
            // A caption is set only for columns the supplied table actually has.
            for (int i = 0; i < captions.GetLength(0); i++)
                if (dgv.Columns[captions[i, 0]] != null) dgv.Columns[captions[i, 0]].Caption = captions[i, 1];
            foreach (string c in new string[] { "med_id", "cur_id", "mat_kind", "img" })
                if (dgv.Columns[c] != null) dgv.Columns[c].Visible = false;
            lbl_count.Text = "عدد المواد: " + dt.Rows.Count;
        }
        private void chk_all_CheckedChanged(object sender, EventArgs e)
        {
            // Sets chk on every row of the table, including rows the grid is not showing.
            foreach (DataRow r in dt.Rows) r["chk"] = chk_all.Checked;
        }
        private void btn_apply_Click(object sender, EventArgs e)
        {
            // CloseEditor commits a checkbox still being edited into dt; without it, the last
            // click could be missed by the loop below.
            dgv.CloseEditor();
            frm_material_price_options opt = new frm_material_price_options();
            opt.ShowDialog(this);
            if (!opt.is_ok) return;
            int n = 0;
            foreach (DataRow r in dt.Rows)
            {
                // A DBNull tick counts as not ticked.
                if (r["chk"] == DBNull.Value || !Convert.ToBoolean(r["chk"])) continue;
                object id = r["med_id"];
                // Only medicines that stand as a material of this company are updated.
                if (DAL_GENERAL.select("select mat_id from material where mat_id=@parm1", id).Rows.Count == 0) continue;
                // The buy price is read once and used both for the cost and first prices and as
                // the base for the percentage price.
                decimal buy = Dec(r["buy_price"]);
                if (opt.buy_price)
                    DAL_GENERAL.one_op("update material set cost_price=@parm1,mat_price1=@parm1 where mat_id=@parm2", buy, id);
                // A sell_price of 0 copies med_sell_price as it is. A value of 1 uses buy × (100 +
                // percent) / 100; for example, buy 10 and 20% gives 12.00. Any other value leaves
                // mat_price2 untouched.
                if (opt.sell_price == 0)
                    DAL_GENERAL.one_op("update material set mat_price2=@parm1 where mat_id=@parm2", Dec(r["med_sell_price"]), id);
                else if (opt.sell_price == 1)
                    DAL_GENERAL.one_op("update material set mat_price2=@parm1 where mat_id=@parm2", Math.Round(buy * (100 + opt.sell_price_percent) / 100, 2), id);
                if (opt.name)
                    DAL_GENERAL.one_op("update material set mat_name=@parm1 where mat_id=@parm2", r["med_name"].ToString(), id);
                if (opt.name_english)
                    DAL_GENERAL.one_op("update material set mat_english=@parm1 where mat_id=@parm2", r["med_english"].ToString(), id);
                // Counts every ticked row whose material exists, even when no option wrote
                // anything.
                n++;
            }
            Program.main_form_refernce.frm_message.show(this, "تم تحديث " + n + " مادة");
        }
        static decimal Dec(object v)
        {
            decimal d;
            // Gives 0 for null, DBNull or text that does not parse in the current culture, so a
            // missing price is written as 0.
            return v != null && v != DBNull.Value && decimal.TryParse(v.ToString(), out d) ? d : 0;
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
