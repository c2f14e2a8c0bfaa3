/*
 * Event handlers on the project form open, refresh and number the rows of the vouchers, inputs,
 * outputs and partners shown for the browsed project. Each handler reads the project id from
 * browsed_dt.FIELD_ID_VALUE. The handlers that add a voucher or an output bill first query
 * dt_center and refuse when the project's cnt_end is set. Opened voucher and bill forms get their
 * center selector preset to this project and disabled. Most of the voucher paths end with
 * Fill_Fields to reload the form's data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using System.Linq.Expressions;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MODEL;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TreeView;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using Google.Apis.Drive.v3;
using static Google.Apis.Requests.BatchRequest;
using System.Media;

namespace PELRIMEX
{
    public partial class frm_Project : DevExpress.XtraEditors.XtraForm
    {
        private void dgv_input_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles are group or special rows with no record behind them, so only data
            // rows open a contract.
            if (dgv_input.FocusedRowHandle < 0)
                return;

            int cor_id = int.Parse(dgv_input.GetRowCellValue(dgv_input.FocusedRowHandle, "cor_id").ToString());

            // The project id comes second. The trailing -1 is passed as is to frm_contract.
            frm_contract frm = new frm_contract(cor_id, browsed_dt.FIELD_ID_VALUE, -1);

            // Setting Owner and passing this to Show keeps the contract window tied to the project
            // form without blocking it.
            frm.Owner = this;
            frm.Show(this);
        }

        private void tsb_close_Click()
        {
            Close();
        }

        private void dgv_paymnets_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // InvalidRowHandle is int.MinValue, whose negation has no positive int value, so it is
            // skipped before the sign flip below.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            // Group rows show their handle without the sign, so -3 shows "3". Data rows are
            // zero-based, so handle 0 shows "1".
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void dgv_output_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void dgv_input_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            if (e.RowHandle < 0)
                e.Info.DisplayText = (-1 * e.RowHandle).ToString();
            else
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void btn_debit_from_Click(object sender, EventArgs e)
        {
            // A non-null cnt_end marks the project as closed. This query expects dt_center to hold
            // a row for the project id, since it reads Rows[0] directly.
            if (DAL.DAL_GENERAL.select("select cnt_end from dt_center where cnt_id=" + browsed_dt.FIELD_ID_VALUE.ToString()).Rows[0][0] != DBNull.Value)
            {
                Program.Message_Error(this, " لا يمكن اضافة سند المشروع مغلق");
                return;
            }
            int form_id = 0;
            // The settings id is the only difference from btn_debit_to_Click, which loads 111.
            form_id = 110;
            MODEL.SETTING_FORM setting = DAL.DAL_SETTING.Setting_Form_Get(form_id);
            frm_Debit_Voucher frm = new frm_Debit_Voucher(-1, setting);
            // The center is preset and locked, so the voucher can only be booked against this
            // project.
            frm.usc_center1.SetValue(browsed_dt.FIELD_ID_VALUE);
            frm.usc_center1.Enabled = false;
            frm.Show(this);

            // Show is non-modal, so this reload runs at once, while the new voucher is still open
            // and unsaved.
            Fill_Fields();
        }

        private void btn_debit_to_Click(object sender, EventArgs e)
        {
            if (DAL.DAL_GENERAL.select("select cnt_end from dt_center where cnt_id=" + browsed_dt.FIELD_ID_VALUE.ToString()).Rows[0][0] != DBNull.Value)
            {
                Program.Message_Error(this, " لا يمكن اضافة سند المشروع مغلق");
                return;
            }
            int form_id = 0;
            form_id = 111;
            MODEL.SETTING_FORM setting = DAL.DAL_SETTING.Setting_Form_Get(form_id);
            frm_Debit_Voucher frm = new frm_Debit_Voucher(-1, setting);
            frm.usc_center1.SetValue(browsed_dt.FIELD_ID_VALUE);
            frm.usc_center1.Enabled = false;
            frm.Show(this);

            Fill_Fields();
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            dgv_partner.AddNewRow();
            // The focus moves to the last row because AddNewRow is expected to leave the new row
            // there for editing.
            dgv_partner.FocusedRowHandle = dgv_partner.RowCount - 1;
        }

        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            // A FocusedRowHandle of -1 or less means no data row is focused, so nothing is
            // deleted.
            if (dgv_partner.FocusedRowHandle > -1)
                dgv_partner.DeleteRow(dgv_partner.FocusedRowHandle);
        }
        private void dgv_payment_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_payment.FocusedRowHandle < 0)
                return;

            int Deb_id = int.Parse(dgv_payment.GetRowCellValue(dgv_payment.FocusedRowHandle, "deb_id").ToString());

            MODEL.Debit debit = DAL.DAL_Debit.Debit_Get(Deb_id);
            // The saved voucher's own form_id picks its settings, so a voucher reopens with the
            // layout it was created under.
            MODEL.SETTING_FORM setting = DAL.DAL_SETTING.Setting_Form_Get(debit.form_id);
            frm_Debit_Voucher frm = new frm_Debit_Voucher(Deb_id, setting);
            frm.usc_center1.SetValue(browsed_dt.FIELD_ID_VALUE);
            frm.usc_center1.Enabled = false;
            // ShowDialog blocks until the voucher closes, so Fill_Fields sees any edits made in
            // it.
            frm.ShowDialog(this);
            Fill_Fields();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // These refresh buttons each just reload every field from the database.
            Fill_Fields();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Fill_Fields();
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            Fill_Fields();
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (DAL.DAL_GENERAL.select("select cnt_end from dt_center where cnt_id=" + browsed_dt.FIELD_ID_VALUE.ToString()).Rows[0][0] != DBNull.Value)
            {
                Program.Message_Error(this, " لا يمكن اضافة فاتورة اخراج المشروع مغلق");
                return;
            }

            SETTING_FORM setting = DAL.DAL_SETTING.Setting_Form_Get(9);
            // The project id is written into the settings before frm_Bill is built, so the bill
            // gets the center from its settings as well as from the selector set below.
            setting.cnt_id = browsed_dt.FIELD_ID_VALUE;
            frm_Bill frm = new frm_Bill(setting, -1);
            frm.Show(this);
            // Here the selector is locked and set after Show, while the voucher handlers set it
            // before showing.
            frm.usc_center1.Enabled = false;
            frm.usc_center1.SetValue(browsed_dt.FIELD_ID_VALUE);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It can be null when the designer
            // added none, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
