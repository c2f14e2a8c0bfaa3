/*
 * Lists the exchange-rate difference entries in a read-only grid and lets the user add, edit,
 * delete or open the linked journal entry. Search is the hub: it reloads every entry through
 * DAL_REPORT, rebinds the grid, re-applies captions and the saved layout, and every action that
 * can change data calls it again afterwards. The ribbon control's New and Refresh events, the
 * context menu, double-click and Fill all lead into Search or into the editor form frm_debit_def.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Debit_Def_View : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the table from the latest Search; it is replaced on every reload.
        /// </summary>
        DataTable dt_inventory = new DataTable();
        /// <summary>
        /// Handed to the ribbon as its parameter set on each Search.
        /// </summary>
        MODEL.Parm parm = new MODEL.Parm();
        public frm_Debit_Def_View()
        {
            InitializeComponent();
            // Shortcut keys come from the program's stored settings; delete uses the "movment"
            // key.
            men_edit.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_delete.ShortcutKeys = Program.local_Shortcut_Get("movment");
            Program.form_Location_set(this);
        }


        private void frm_Account_Age_Load(object sender, EventArgs e)
        {
           
            // The ribbon is bound to this grid and form before its buttons are set up and its
            // events are hooked.
            usc_rib1.initlize(dgv, this );
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // This later assignment is the one that holds, so the ribbon's New button is shown.
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.New_UC += New_Click;
            usc_rib1.Refersh_UC += Search;
            // Fills the grid once when the form loads; after that, the ribbon refresh calls Search
            // again.
            Search();
        }

        private void New_Click()
        {
            Men_new_Click(null, null);

        }


        private void Search()
        {
            // Saves the current column layout before rebinding so that user changes persist; on
            // the first load nothing is bound yet, so nothing is saved.
            if (dgv.DataSource != null)
                Program.dgv_Setting_Save(usc_rib1.form.Name, dgv);

            dt_inventory = DAL.DAL_REPORT.debit_Def_All_Get();
            grd.DataSource = dt_inventory;
            // These column names must match the columns returned by debit_Def_All_Get, because
            // each one is looked up by name.
            dgv.Columns["def_id"].Visible = false;

            dgv.Columns["deb_id"].Visible = false;
            dgv.Columns["def_date"].Caption = "تاريخ القيد";
            dgv.Columns["def_number"].Caption = "الرقم" ;
            dgv.Columns["acc_winer"].Caption = "حساب ارباح الصرف" ;
            dgv.Columns["acc_loser"].Caption = "حساب خسائر الصرف" ;
            dgv.Columns["acc"].Caption ="الحساب" ;
            dgv.Columns["def_note"].Caption = "البيان" ;
            dgv.Columns["def_fromdate"].Caption = "من التاريخ" ;
            dgv.Columns["def_todate"].Caption = "الى التاريخ" ;
            dgv.Columns["cur_name"].Caption = "العملة" ;
            dgv.Columns["cur_price"].Caption ="المعادل" ;

            usc_rib1.flow_header.Controls.Clear();
            usc_rib1.par = parm;
            // Applies the layout after binding and captioning, so the saved settings act on the
            // new columns.
            usc_rib1.Set_Gridview_Layout();

            usc_rib1.dt_summury = null; 
            dgv.Columns["cur_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }
        public void Fill()
        {

            // Restores an enabled, fully opaque form before reloading.
            this.Enabled = true;
            this.Opacity = 1;
            Search();



        }



        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
                return;
            men_update_Click(null, null);

        }

        private void Men_new_Click(object sender, EventArgs e)
        { 

            // An id of -1 opens the editor for a new entry; the grid reloads once the dialog
            // closes, whether or not anything was saved.
            frm_debit_def frm = new frm_debit_def(-1);
            frm.ShowDialog(this);
            Search(); 
        }
        private void men_update_Click(object sender, EventArgs e)
        { 
            // A negative handle gives no data row, in which case nothing is edited.
            // The double-click and context-menu paths check for that first.
            DataRow row = dgv.GetDataRow(dgv.FocusedRowHandle);
            if (row == null)
                return;
            int id = int.Parse(row["def_id"].ToString());

            frm_debit_def frm = new frm_debit_def(id); 
            frm.ShowDialog(this);
            Search();
        }

        private void Men_delete_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("debit_delete", true))
                return;
            if (dgv.GetDataRow(dgv.FocusedRowHandle) == null)
                return;
            string note = "";
            if (!frm_Message_Question.show("هل تريد بالفعل حذف قيد فرق سعر الصرف المحدد؟", out note))
                return  ; 
            int id = int.Parse(dgv.GetDataRow(dgv.FocusedRowHandle)["def_id"].ToString());

            var result = DAL.DAL_Debit.Debit_Def_Delete(id); 
            // A null result returns at once, with no message and no refresh.
            if (result == null)
                return;
            if (result == true)
            {
                // The number is read before Search rebinds the grid and the focused row changes.
                Program.main_form_refernce.frm_message.show(this, "تم حذف قيد تسوية سعر الصرف رقم: " + dgv.GetDataRow(dgv.FocusedRowHandle)["def_number"].ToString());

                Search();
               Program.main_form_refernce.Reload_Data();
            }
            else
               Program.Message_Error(this,"Error");
             // Runs after both a true and a false result, as do the refreshes of the debit box and
             // account forms below when they are open.
             Program.main_form_refernce.Fill_dgv_Accounts();

            if (Application.OpenForms["frm_Debit_Box"] != null)
            {
                frm_Debit_Box frm = (frm_Debit_Box)System.Windows.Forms.Application.OpenForms["frm_Debit_Box"];
                frm.Search();
                }

            if (Application.OpenForms["frm_Account_Teacher"] != null)
            {
                frm_Account_Teacher frm = (frm_Account_Teacher)System.Windows.Forms.Application.OpenForms["frm_Account_Teacher"];
                frm.Search();
            }


        }

        private void men_open_debit_Click(object sender, EventArgs e)
        {
            // Relies on the Opening handler below to disable this item when no data row is
            // focused.
            int deb_id = int.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "deb_id").ToString());
            Program.open_debit(this, deb_id, DAL.DAL_SETTING.Setting_Form_Get("debit").form_id);
        }



        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            men_open_debit.Enabled = true;
            men_delete.Enabled = true;
            men_edit.Enabled = true;

            // A negative handle means no data row is focused, for example in an empty grid, so the
            // row actions are disabled.
            if (dgv.FocusedRowHandle < 0)
            {
                 men_open_debit.Enabled = false;
                men_delete.Enabled = false;
                men_edit.Enabled = false;
            }
                
           
        }
    }
}
