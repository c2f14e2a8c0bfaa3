/*
 * Shows archived copies of deleted or edited bills and vouchers, and lets the user open them, open
 * the live record they came from, or purge them. The constructor keeps the form invisible; on load
 * it either opens the condition form (which disables this one) or, for point-of-sale mode, fixes
 * the filters and searches at once. Search turns the shared parm into WHERE fragments, fetches
 * rows through the report layer, tags each row with an icon and sets captions and the ribbon
 * header. The context menu and double-click act on the focused row's op_id, bil_id and bil_kind;
 * delete acts on every selected row.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace PELRIMEX
{
    public partial class frm_Recycle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// MODEL.Parm parm
        /// </summary>
        MODEL.Parm parm;
        /// <summary>
        /// Holds the caller's parm and stays fully transparent until Fill, the point-of-sale path
        /// or the load error path sets Opacity back to 1.
        /// </summary>
        public frm_Recycle(MODEL.Parm p)
        {
            InitializeComponent();
            this.Opacity = 0;
            parm = p;
        }
        DataTable dt = new DataTable();
        /// <summary>
        /// Wires the ribbon's New and Refresh buttons to New_Click and Search before either path
        /// runs, so both buttons work whichever path is taken.
        /// </summary>
        private void frm_buy_bills_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);            
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;

            try
            {
                // Point-of-sale mode drops the user and material filters: id -1 and mat_ids "-1"
                // are the values Search treats as "no filter".
                if (parm.bill_kind_name.Contains("bill_point"))
                {
                    parm.show_cond = false;
                    parm.id = -1;
                    parm.mat_ids = "-1";
                }
                
                // Outside point-of-sale mode the form stays hidden and disabled until the
                // condition form is done; Fill then shows it.
                if (!parm.bill_kind_name.Contains("bill_point"))
                {
                    New_Click();
                }
                else
                {
                    this.Opacity = 1;
                    usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;                    
                    Search();
                }
            }
            catch (Exception)
            {
                // Any failure during load still makes the form visible, so it is not left open at
                // zero opacity.
                this.Opacity = 1;
            }
        }

        /// <summary>
        /// Keeps only digits, commas and minus signs before an id list is spliced into SQL; for
        /// example "5, 7;x" becomes "5,7". Null is returned unchanged.
        /// </summary>
        static string Safe_Ids(string ids)
        {
            if (ids == null)
                return ids;
            return new string(ids.Where(ch => (ch >= '0' && ch <= '9') || ch == ',' || ch == '-').ToArray());
        }

        /// <summary>
        /// Builds cons_select for the bill archive and cons_select_debit for the voucher archive;
        /// the debit fragment stays empty unless bill_kind contains "-2".
        /// </summary>
        void Search()
        {
            string cons_select = "";
            string cons_select_debit = "";

            if (!parm.bill_kind_name.Contains("bill_point"))
            {
                cons_select = " where cast(bil_date as date) between @parm1 and @parm2 and delete_bill.form_id in(" + Safe_Ids(parm.bill_kind) + ")";
                // The debit fragment filters on deb_date rather than bil_date, and the user and
                // op_type conditions below are only added to it when it is non-empty.
                if (parm.bill_kind.Contains("-2"))
                {
                    cons_select_debit = " where cast(deb_date as date) between @parm1 and @parm2 ";
                }
                if (parm.id != -1)
                {
                    cons_select += " and users.usr_id=" + parm.id;
                    if (cons_select_debit.Length > 0)
                        cons_select_debit += " and users.usr_id=" + parm.id;
                }

                // An op_type condition is added only when exactly one flag is set: delete alone
                // gives op_type=0, update alone gives op_type=1. With both flags set, or neither,
                // no op_type condition is added.
                if (!parm.recycle_delete || !parm.recycle_update)
                {
                    if (parm.recycle_delete)
                    {
                        cons_select += " and op_type=0";
                        if (cons_select_debit.Length > 0)
                            cons_select_debit += " and op_type=0";
                    }
                    if (parm.recycle_update)
                    {
                        cons_select += " and op_type=1";
                        if (cons_select_debit.Length > 0)
                            cons_select_debit += " and op_type=1";
                    }
                }

                // Keeps only archived bills that have at least one detail line with one of the
                // selected materials, using the sanitised id list. This applies only to the bill
                // fragment.
                if (!parm.mat_ids.Equals("-1"))
                {
                    cons_select += " and delete_bill.op_id in(select op_id "
                               + "  from delete_bill_details where mat_id in(" + Safe_Ids(parm.mat_ids) + "))";

                }

            }//if
            else//بيانات نقطة بيع
            {
                // Point-of-sale mode ignores the user, op_type and material settings and limits
                // rows to the two point-of-sale kinds with op_type 0 or 1.
                cons_select = " where cast(bil_date as date) between @parm1 and @parm2 and delete_bill.form_id in(" + Safe_Ids(parm.bill_kind) + ")";
                cons_select += " and bil_kind in('bill_point','undo_bill_point') and op_type in(0,1) ";
            }


            dt = DAL.DAL_REPORT.Recycle_Report(parm, cons_select, cons_select_debit);
            #region img
            // The image column is added after the fetch and filled from imageList1 by bil_kind.
            // Kinds not listed keep a null image, and the index order must match the keys set in
            // the designer.
            dt.Columns.Add("img", typeof(Image));
            foreach (DataRow w in dt.Rows)
            {
                if (w["bil_kind"].ToString() == "bill0")
                    w["img"] = imageList1.Images[0];
                else if (w["bil_kind"].ToString() == "buy" || w["bil_kind"].ToString() == "undo_buy")
                    w["img"] = imageList1.Images[1];
                else if (w["bil_kind"].ToString() == "sell" || w["bil_kind"].ToString() == "undo_sell")
                    w["img"] = imageList1.Images[2];
                else if (w["bil_kind"].ToString() == "bill_point" || w["bil_kind"].ToString() == "undo_bill_point")
                    w["img"] = imageList1.Images[3];
                else if (w["bil_kind"].ToString() == "debit")
                    w["img"] = imageList1.Images[4];
                else if (w["bil_kind"].ToString() == "input")
                    w["img"] = imageList1.Images[5];
                else if (w["bil_kind"].ToString() == "output")
                    w["img"] = imageList1.Images[6];
                else if (w["bil_kind"].ToString() == "offer")
                    w["img"] = imageList1.Images[7];

            }
            #endregion

            // Captions are set only after binding, because the grid creates its columns from the
            // DataTable. A column missing from the query result would make these lookups fail.
            grd.DataSource = dt;

            dgv.Columns["bil_number"].Caption = "الرقم";
            dgv.Columns["bil_kind_name"].Caption = "النوع";
            dgv.Columns["img"].Caption = " ";
            dgv.Columns["bil_date"].Caption = "التاريخ";
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["op_date"].Caption = "تاريخ الحذف";
            dgv.Columns["usr_name"].Caption = "المستخدم";
            dgv.Columns["op_note"].Caption = "ملاحظات";
            dgv.Columns["op_type_name"].Caption = "العملية";

            dgv.Columns["op_date"].DisplayFormat.FormatType = FormatType.DateTime;
            dgv.Columns["op_date"].DisplayFormat.FormatString = "dd/MM/yyyy hh:mm tt";

            // The ribbon needs the current parm before it applies the saved layout, and the header
            // is cleared so that repeated searches do not stack labels.
            usc_rib1.par = parm;
            usc_rib1.Set_Gridview_Layout();
            usc_rib1.flow_header.Controls.Clear();

            if (parm.bill_kind_name == "bill_point")
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", "نقطة مبيعات");
            else
                Program.Header_ADD(usc_rib1.flow_header, "النوع: ", parm.bill_kind_name);

            Program.Header_ADD(usc_rib1.flow_header, "المستخدم: ", parm.acc_name);
            Program.Header_ADD(usc_rib1.flow_header, "الفترة: ",
                parm.start_date.ToString("yyyy/MM/dd")
                + " - " + parm.end_date.ToString("yyyy/MM/dd"));
        }
        /// <summary>
        /// Reverses the hidden, disabled state set by the constructor and New_Click, then reloads
        /// the grid.
        /// </summary>
        public void Fill()
        {
            this.Enabled = true;
            this.Opacity = 1;
            Search();
        }

        void New_Click()
        {
            this.Enabled = false;
            // parm is passed by ref so that the condition form can change this form's field, which
            // the next Search then reads.
            frm_Cond_Recycle frm = new frm_Cond_Recycle(ref parm);
            frm.Owner = this;
            frm.Show(this);
        }
        
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // A negative handle means there is no data row under focus, so the menu is not shown
            // at all.
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }

            // Opening the live record is hidden for op_type 0, the value the delete-only filter
            // selects. The caption switches between the voucher and bill wording by kind.
            if (int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "op_type").ToString()) == 0)
                men_open_now.Visible = false;
            else
                men_open_now.Visible = true;

            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_kind").ToString() == "debit")
                men_open_now.Text = "فتح سند القيد الحالي";
            else
                men_open_now.Text = "فتح الفاتورة الحالية";
        }

        /// <summary>
        /// Opens the archived snapshot identified by op_id in a form created with id -1, filling it
        /// only through Fill_Fields_Only. Kinds not listed in any branch do nothing.
        /// </summary>
        private void men_open_Click(object sender, EventArgs e)
        {
            int op_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "op_id").ToString());
            string bil_kind = dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_kind").ToString();

            if (bil_kind.Equals("bill0"))
            {
                MODEL.BILL m = DAL.DAL_BILL.DELETE_BILL_GET_BY_ID(op_id);
                frm_Bill0 f = new frm_Bill0(m.setting_form, -1);
                f.Show(this.Owner);
                f.Fill_Fields_Only(m);
            }
            else if (bil_kind.Equals("buy") || bil_kind.Equals("undo_buy")
               || bil_kind.Equals("sell") || bil_kind.Equals("undo_sell")
               || bil_kind.Equals("bill_point") || bil_kind.Equals("undo_bill_point")
               || bil_kind.Equals("input") || bil_kind.Equals("output")
               || bil_kind.Equals("offer"))
            {
                // bill0 opens without a permission check. The other bill kinds need the
                // "<kind>_open" permission, and point-of-sale kinds are checked under their own
                // names before being remapped.
                if (!Program.Has_Prmission(bil_kind + "_open", true))
                    return;

                MODEL.BILL m = DAL.DAL_BILL.DELETE_BILL_GET_BY_ID(op_id);

                // Point-of-sale snapshots are relabelled as sell or undo_sell, so that a pharmacy
                // build opens the sale in frm_POS_Bill and other builds use frm_Bill.
                if (bil_kind.Equals("bill_point"))
                    m.BIL_KIND = "sell";
                else if (bil_kind.Equals("undo_bill_point"))
                    m.BIL_KIND = "undo_sell";
                if (DAL.DAL_GENERAL.version_type == "pharmcey" && m.BIL_KIND == "sell")
                {
                    frm_POS_Bill f = new frm_POS_Bill(m.setting_form, -1);
                    f.Show(this.Owner);
                    f.Fill_Fields_Only(m);
                }
                else
                {
                    frm_Bill f = new frm_Bill(m.setting_form, -1);
                    f.Show(this.Owner);
                    f.Fill_Fields_Only(m);
                }
            }
            else if (bil_kind.Equals("debit"))
            {
                // A voucher's permission key and target form come from the setting of its form_id,
                // so the archived voucher must be loaded before the check.
                MODEL.Debit obj = DAL.DAL_Debit.Delete_Debit_Get(op_id);
                MODEL.SETTING_FORM setting = DAL.DAL_SETTING.Setting_Form_Get(obj.form_id);
                if (!Program.Has_Prmission(setting.form_id + "_open", true))
                    return;
                if (setting.form_kind == "debit_voucher" || setting.form_kind == "debit_box")
                {
                    // Voucher forms are shown without an owner, unlike the bill forms, which are
                    // shown with this form's owner.
                    frm_Debit_Voucher frm_new = new frm_Debit_Voucher(-1, setting);
                    frm_new.Show();
                    frm_new.Fill_Fields_Only(obj);
                }
                else if (setting.form_kind == "debit_pc" || setting.form_kind == "debit_rc")
                {
                    frm_Debit_Command frm_new = new frm_Debit_Command(-1, setting);
                    frm_new.Show();
                    frm_new.Fill_Fields_Only(obj);
                }
                else
                {
                    frm_Debit frm_new = new frm_Debit(-1, setting);
                    frm_new.Show();
                    frm_new.Fill_Fields_Only(obj);
                }
            }
        }

        private void mmen_delete_Click(object sender, EventArgs e)
        {

            // Rows are split by kind into two op_id lists, each starting with "-1" so that the IN
            // clause is never empty. For example, bills 7 and 9 with voucher 4 give "-1,9,7" and
            // "-1,4".
            int[] has_row = dgv.GetSelectedRows();
            string ids = "-1";
            string ids_debits = "-1";
            for (int i = has_row.Length - 1; i >= 0; i--)
            {
                // Voucher rows and bill rows are both collected by op_id, matching the
                // columns the delete statements filter on.
                if (dgv.GetRowCellValue(has_row[i], "bil_kind").ToString().Equals("debit"))
                    ids_debits += "," + dgv.GetRowCellValue(has_row[i], "op_id").ToString();
                else
                    ids += "," + dgv.GetRowCellValue(has_row[i], "op_id")?.ToString();
            }
            // The confirmation shows the number of selected rows, counting bills and vouchers
            // together.
            if (!Program.Message_Quesion(this, "هل تريد بالفعل ازالة الفواتير والسندات عدد (" + has_row.Length + ")"))
                return;

            ids = Safe_Ids(ids);
            ids_debits = Safe_Ids(ids_debits);

            // Detail rows are deleted before their header rows for both archives. The grid, the
            // main form's recycle view and the notice are refreshed only when Four_op returns
            // true.
            if (DAL.DAL_GENERAL.Four_op("delete from delete_bill_details where op_id in(" + ids + ")",
                "delete from delete_bill where op_id in(" + ids + ")",
               
                "delete from delete_debit_details where op_id in(" + ids_debits + ")",
                "delete from delete_debit where op_id in(" + ids_debits + ")"
                ))
            {
                Search();
                Program.main_form_refernce.Fill_Recycle();
                Program.main_form_refernce.frm_message.show(this, "تم ازالة الفواتير والسندات المحددة");
            }
        }

        /// <summary>
        /// Loads the live record by bil_id rather than the snapshot. An id of -1 in the result
        /// means the record no longer exists, and an error is shown.
        /// </summary>
        private void men_open_now_Click(object sender, EventArgs e)
        {
            string bil_kind = dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_kind").ToString();
            int bil_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "bil_id").ToString());
            if (bil_kind.Equals("bill0"))
            {
                MODEL.BILL m = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
                if (m.BIL_ID == -1)
                {
                    Program.Message_Error(this, "لا يمكن فتح الفاتورة بسبب حذفها نهائيا");
                    return;
                }
                // The bill0 form is given a freshly loaded setting and the real BIL_ID, so it
                // opens the stored bill itself rather than a filled copy.
                MODEL.SETTING_FORM form_setting = DAL.DAL_SETTING.Setting_Form_Get(m.setting_form.form_id);
                frm_Bill0 f = new frm_Bill0(form_setting, m.BIL_ID);
                f.Show(this.Owner);
            }
            else if (bil_kind.Equals("buy") || bil_kind.Equals("undo_buy")
              || bil_kind.Equals("sell") || bil_kind.Equals("undo_sell")
              || bil_kind.Equals("input") || bil_kind.Equals("output")
              || bil_kind.Equals("offer"))
            {
                // Each bill kind in this branch checks its own "_open" permission.
                if (!Program.Has_Prmission(bil_kind + "_open", true))
                    return;

                MODEL.BILL m = DAL.DAL_BILL.BILL_GET_BY_ID(bil_id);
                MODEL.SETTING_FORM form_setting = DAL.DAL_SETTING.Setting_Form_Get(m.setting_form.form_id);

                if (m.BIL_ID == -1)
                {
                    Program.Message_Error(this, "لا يمكن فتح الفاتورة بسبب حذفها نهائيا");
                    return;
                }

                frm_Bill f = new frm_Bill(form_setting, m.BIL_ID);
                f.Show(this.Owner);
            }
            else if (bil_kind.Equals("debit"))
            {
                // For vouchers, Program.open_debit picks the form from form_id, so there is no
                // permission or kind branching here.
                MODEL.Debit obj = DAL.DAL_Debit.Debit_Get(bil_id);
                if (obj.deb_id == -1)
                {
                    Program.Message_Error(this, "لا يمكن فتح سند القيد بسبب حذفه نهائيا");
                    return;
                }
                Program.open_debit(this, obj.deb_id, obj.form_id);
            }
        }

        /// <summary>
        /// Double-click reuses the snapshot-opening handler, but only after the same
        /// negative-handle guard, because men_open_Click reads the focused row without checking it.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            men_open_Click(null, null);
        }
    }
}
