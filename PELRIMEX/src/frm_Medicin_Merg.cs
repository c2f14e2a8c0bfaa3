/*
 * Validates a source and a target material picked in two material selectors, asks for
 * confirmation, then passes a table-and-column list with both ids to frm_Account_Merg.Move. The
 * checks run in order: source, then target, then that they differ. Each failure marks the
 * offending selector and stops before anything is written. On success a message names both
 * materials and the dialog closes with OK; on failure it stays open so the user can try again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DAL;

namespace PELRIMEX
{
    /// <summary>
    /// Moves every movement of one material (bill, offer, transfer, manufacturing and POS lines
    /// and serials) to another material, in one transaction. The first material stays, without
    /// movements.
    /// </summary>
    public partial class frm_Medicin_Merg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each row pairs a table with a column that holds a material id; debit_details is listed
        /// twice so both mat_id and mat_id_out are repointed.
        /// </summary>
        static readonly string[,] COLUMNS = {
            { "bill_details", "MAT_ID" }, { "bill_details_serial", "mat_id" }, { "offer_details", "mat_id" }, { "transport_details", "mat_id" },
            { "man_bill_details", "mat_id" }, { "man_patern_details", "mat_id" }, { "pos_bill_details", "mat_id" },
            { "debit_details", "mat_id" }, { "debit_details", "mat_id_out" } };
        public frm_Medicin_Merg(int mat_id)
        {
            InitializeComponent();
            usc_from.Fill_DATASOURCE(null);
            usc_to.Fill_DATASOURCE(null);
            // Opened from the material list, the focused material is the one moved.
            usc_from.SetValue(mat_id);
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // A value of zero or below counts as no selection.
            int from = usc_from.GetValue(), to = usc_to.GetValue();
            if (from <= 0)
            {
                Program.Set_Error("اختر المادة المنقول منها", usc_from);
                return;
            }
            if (to <= 0)
            {
                Program.Set_Error("اختر المادة المنقول اليها", usc_to);
                return;
            }
            if (from == to)
            {
                Program.Set_Error("يجب اختيار مادتين مختلفتين", usc_to);
                return;
            }
            string note;
            if (!frm_Message_Question.show("سيتم نقل جميع حركات المادة " + usc_from.GetText() + " الى المادة " + usc_to.GetText() + "، هل تريد المتابعة؟", out note))
                return;
            // The target id goes before the source id; swapping them would move the movements in
            // the wrong direction.
            if (!frm_Account_Merg.Move(COLUMNS, to, from))
            {
                Program.Message_Error(this, "لم يتم نقل الحركات");
                return;
            }
            Program.main_form_refernce.frm_message.show(this, "تم نقل حركات المادة " + usc_from.GetText() + " الى المادة " + usc_to.GetText());
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
