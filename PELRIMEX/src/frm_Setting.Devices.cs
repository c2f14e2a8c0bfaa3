/*
 * Manages the devices listed on the settings form. Clicking a cell in the grid's Action column
 * shows a panel. That panel's confirm button builds a delete or DEV_ACTIVE update for the focused
 * row's COM_DEV_ID, chosen by which radio button is checked. It sends the SQL through
 * MySqlSync.update_company, and on success reloads the page through the tab-change handler and
 * hides the panel.
 */
namespace PELRIMEX
{
    using DAL;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class frm_Setting : XtraForm
    {
        /// <summary>
        /// Null becomes an empty string. Other values go through MySqlHelper.EscapeString because
        /// they are placed inside a quoted SQL literal.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The row handle is read once and reused by whichever branch builds the statement.
            int selectedRowHandle = this.gridView1.FocusedRowHandle;
            // Each checked option asks for confirmation first, and declining returns before any
            // SQL is built.
            if (this.radioButton1.Checked && !Program.Message_Quesion(this, "هل تريد بالفعل الغاء تفعيل الجهاز المحدد نهائيا")) return;
            if (this.radioButton2.Checked && !Program.Message_Quesion(this, "هل تريد بالفعل الغاء تفعيل الجهاز المحدد نهائيا")) return;
            if (this.radioButton3.Checked && !Program.Message_Quesion(this, "هل تريد بالفعل اعادة تفعيل الجهاز المحدد ")) return;
            // If no radio button is checked, this empty string is what reaches update_company.
            string strSql = "";
            if (this.radioButton1.Checked)
            {
                // radioButton1 removes the row, while radioButton2 and radioButton3 keep it and
                // set DEV_ACTIVE to 0 or 1.
                strSql = "delete from company_devices where com_dev_id = '" + Escape(Convert.ToString(this.gridView1.GetRowCellValue(selectedRowHandle, "COM_DEV_ID"))) + "'";
            }
            else if (this.radioButton2.Checked)
            {
                strSql = "update company_devices set DEV_ACTIVE=0 where com_dev_id = '" + Escape(Convert.ToString(this.gridView1.GetRowCellValue(selectedRowHandle, "COM_DEV_ID"))) + "'";
            }
            else if (this.radioButton3.Checked)
            {
                strSql = "update company_devices set DEV_ACTIVE=1 where com_dev_id = '" + Escape(Convert.ToString(this.gridView1.GetRowCellValue(selectedRowHandle, "COM_DEV_ID"))) + "'";
            }
            if (MySqlSync.update_company(strSql))
            {
                // Passing nulls reruns the tab handler to reload the page. The panel hides only on
                // success, so after a failure it stays open.
                this.tabPane1_SelectedPageChanged(null, null);
                this.panelControl1.Visible = false;
            }
            else
            {
                Program.Message_Error(this, "خطا اتصال مع مخدم شركة نجمة");
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.panelControl1.Visible = false;
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only the Action column opens the panel, and clicks on other cells do nothing.
            if (e.Column.FieldName == "Action")
            {
                this.panelControl1.Visible = true;
            }
        }


        protected override void Dispose(bool disposing)
        {
            // components is checked because it can be null when the designer created none.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
