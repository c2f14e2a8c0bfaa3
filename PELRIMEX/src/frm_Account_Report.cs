/*
 * Lists accounts that another user created or last changed, with their creator, last editor,
 * update reason, date and status, newest update first. Load hooks the ribbon control to the grid,
 * subscribes Search to its refresh event and runs Search once. Search re-queries, rebinds the
 * grid, sets captions and date format, then gives the ribbon its parameters and layout. The
 * context menu and double-click read acc_id from the focused row to open the account card or the
 * account statement.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DAL;
using DevExpress.Data;
using MODEL;
namespace PELRIMEX
{
    public partial class frm_Account_Report : DevExpress.XtraEditors.XtraForm
    {
        public frm_Account_Report()
        {
            InitializeComponent();
            // The keys are looked up by these exact strings, including the spelling "movment".
            men_material_card.ShortcutKeys = Program.local_Shortcut_Get("edit");
            men_material_movement.ShortcutKeys = Program.local_Shortcut_Get("movment");

            Program.form_Location_set(this);
        }

        #region MyRegion

        private void frm_Store_MinQuntity_Load(object sender, EventArgs e)
        {
            usc_rib1.initlize(dgv, this);
            usc_rib1.btn_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_rib1.chk_SelectBox.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            usc_rib1.flow_header.Visible = false;

            // Subscribing here makes the ribbon's refresh rerun the same query that builds the
            // first view.
            usc_rib1.Refersh_UC += Search;

            Search();
        }

        private void Search()
        {
            // A row is dropped only when the current user added it and the update user is either
            // null or also the current user. For example, with current user 5, add=5 and
            // update=null coalesce to 5, so the row is hidden, while add=5 and update=7 is shown.
            // The inner join also drops accounts whose creator is not in users.
            dt = DAL.DAL_GENERAL.select($@"select acc_id,acc_name,users.usr_name,users2.usr_name as usr_name_update,name ,account.update_date,  acc_status from account
                                                                  left join dt_update_reason on dt_update_reason.id=account.update_reason_id
                                                                  inner join users  on users .usr_id=account.usr_id_add  
                                                                   left join users users2  on users2 .usr_id=account.usr_id_update 
                                                                   WHERE NOT (
                                                            account.usr_id_add = {DAL.DAL_GENERAL.Entered_user.usr_id} 
                                                            AND COALESCE(account.usr_id_update, {DAL.DAL_GENERAL.Entered_user.usr_id} ) = {DAL.DAL_GENERAL.Entered_user.usr_id} 
)   order by  update_date desc");

            // The columns come from the bound table, so the captions below only work after binding
            // and rely on the select's column names and aliases.
            grd.DataSource = dt;
            dgv.Columns["acc_name"].Caption = "الحساب";
            dgv.Columns["usr_name"].Caption = "انشئ من قبل";
            dgv.Columns["usr_name_update"].Caption = "عدل من قبل";
            dgv.Columns["update_date"].Caption = "التاريخ";
            dgv.Columns["name"].Caption = "سبب التعديل";
            dgv.Columns["acc_status"].Caption = "فعال";


            dgv.Columns["update_date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dgv.Columns["update_date"].DisplayFormat.FormatString = "yyyy/MM/dd";


          
            // The ribbon receives a parameter object with cur_id 0 on every search.
            Parm Parm_ = new Parm();
            Parm_.cur_id = 0;
            usc_rib1.par = Parm_;


            usc_rib1.Set_Gridview_Layout();

        }


        #endregion

        #region MyRegion

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // A negative handle means no data row is focused, for example on an empty grid, so the
            // menu stays closed.
            if (dgv.FocusedRowHandle < 0)
            {
                e.Cancel = true;
            }
        }

        private void men_material_card_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            {
                return;
            }

            int id = -1;
     

        
            // Loads the full account for the focused acc_id and shows its form modally, owned by
            // this form.
            id = Int32.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());

            ACCOUNT obj = new ACCOUNT();
            obj = DAL.DAL_ACCOUNT.GET(id);
            frm_Account fm = new frm_Account(obj);
            fm.ShowDialog(this);
        }

        private void men_material_movement_Click(object sender, EventArgs e)
        {
            if (dgv.FocusedRowHandle < 0)
            { return; }
            int id = -1;
            // A null acc_id ends the handler without opening anything.
            if (dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id") is System.DBNull)
            {
                return;
            }
      
        
            id = Int32.Parse(dgv.GetRowCellValue(dgv.FocusedRowHandle, "acc_id").ToString());
            General.Open_Account_Techer(null,id);

        }

  

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the statement through the same path, and the handler never reads
            // its arguments.
            men_material_movement_Click(null, null);
        }

        private void dgv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void dgv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        #endregion


    }
}
