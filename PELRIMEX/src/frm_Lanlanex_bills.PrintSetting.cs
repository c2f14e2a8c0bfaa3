/*
 * Lets the user edit this form's local print settings in a modal dialog, then reloads the stored
 * settings and the print design they point to, and releases the form's components on disposal.
 */
using System;
using System.Windows.Forms;
using DAL;
using PdfSharp;
using DevExpress.Utils;
using System.Data.SqlClient;
using Newtonsoft.Json;
using static iTextSharp.text.pdf.AcroFields;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.Data.ExpressionEditor;
using static iTextSharp.text.pdf.PdfDictionary;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.Json;
using FastReport;
using FastReport.Barcode;
using FastReport.Utils;

namespace PELRIMEX
{
    public partial class frm_Lanlanex_bills : DevExpress.XtraEditors.XtraForm
    {
        private void dropDownButton1_Click(object sender, EventArgs e)
        {
            frm_Bill_Pos.frm_POS_Local_Setting frm = new frm_Bill_Pos.frm_POS_Local_Setting(setting_form.form_id);
            frm.ShowDialog(this);
            // Runs only after the modal dialog closes, so the reload picks up whatever it saved;
            // des must come after it, since it reads the refreshed print_desgin.
            setting_form = DAL_SETTING.Setting_Form_Get(setting_form.form_id);
            des = DAL_REPORT.DESGIN_GET_BY_ID(setting_form.print_desgin);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
