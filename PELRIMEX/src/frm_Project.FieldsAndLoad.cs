/*
 * Holds the project form's controls and its loading, clearing and validation logic, with projects
 * stored in DT_CENTER and their partners in dt_center_partner. The constructor records the
 * requested project id in browsed_dt and fills the partner account lookup. Load wires the toolbar
 * to the form's handlers, then Fill_ids loads the navigation list into dt_items behind bs. Load
 * then either moves bs to the requested project or starts a new record. A browsed_dt id of -1
 * marks a new record; Clear_Fields sets it, and Check_Input must pass before a save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;
using TreeEx;
using DevExpress.XtraTreeList.Columns;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using DAL;
using MODEL;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PELRIMEX
{
    public partial class frm_Project : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label kryptonLabel1;
        private usc_toolbar usc_toolbar1;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel5;
        private System.Windows.Forms.Label label21;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem debit_new;
        private System.Windows.Forms.ToolStripMenuItem debit_edit;
        private System.Windows.Forms.ToolStripMenuItem debit_delete;
        internal TextEdit txt_name;
        private GridControl grd_output;
        private GridView dgv_output;
        internal GridColumn gridColumn2;
        internal RepositoryItemDateEdit repositoryItemDateEdit2;
        internal GridColumn gridColumn3;
        private GridColumn gridColumn4;
        internal RepositoryItemComboBox repositoryItemComboBox2;
        internal RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        internal GridView gridView4;
        internal RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        internal RepositoryItemComboBox repositoryItemComboBox3;
        internal RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridControl grd_input;
        private GridView dgv_input;
        internal GridColumn gridColumn5;
        internal RepositoryItemDateEdit repositoryItemDateEdit3;
        internal GridColumn gridColumn6;
        private GridColumn gridColumn7;
        internal RepositoryItemComboBox repositoryItemComboBox4;
        internal RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit3;
        internal GridView gridView6;
        internal RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        internal RepositoryItemComboBox repositoryItemComboBox5;
        internal RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        internal RibbonControl RibbonControl1;
        internal RibbonPage RibbonPage1;
        internal RibbonPageGroup RibbonPageGroup1;
        internal BarButtonItem tsb_new_buy;
        internal BarButtonItem tsb_new_sell;
        internal BarButtonItem tsb_new_debit;
        internal BarButtonItem tsb_delete;
        internal TextEdit txt_no;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        internal SimpleButton btn_contract_buy;
        internal SimpleButton btn_debit;
        internal SimpleButton btn_contract_sell;
        private System.Windows.Forms.DateTimePicker dtp_start;
        private System.Windows.Forms.DateTimePicker dtp_end;
        private GridColumn gridColumn1;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private System.Windows.Forms.Label label7;
        private GridControl grd_partner;
        private GridView dgv_partner;
        internal GridColumn acc_name;
        internal RepositoryItemDateEdit RepositoryItemDateEdit1;
        internal GridColumn acc_percent;
        private GridColumn acc_note;
        internal RepositoryItemComboBox RepositoryItemComboBox1;
        internal RepositoryItemGridLookUpEdit RepositoryItemGridLookUpEdit1;
        internal GridView gridView1;
        internal RepositoryItemCheckedComboBoxEdit RepositoryItem_pay_stage_kind;
        internal RepositoryItemComboBox RepositoryItem_payDATE_stage_kind;
        internal RepositoryItemLookUpEdit RepositoryItemLookUpEdit_STAGE_KIND;
        internal TextEdit txt_licence_number;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TabPane tabPane1;
        private TabNavigationPage tabNavigationPage1;
        private TabNavigationPage tabNavigationPage2;
        private TabNavigationPage tabNavigationPage3;
        private TabNavigationPage tabNavigationPage4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_winer;
        internal SimpleButton btn_debit_from;
        internal SimpleButton btn_debit_to;
        private GridControl grd_payment;
        private GridView dgv_payment;
        internal GridColumn gridColumn11;
        private GridColumn gridColumn15;
        internal GridColumn gridColumn12;
        internal RepositoryItemDateEdit repositoryItemDateEdit4;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn16;
        internal RepositoryItemComboBox repositoryItemComboBox6;
        internal RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit4;
        internal GridView gridView3;
        internal RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit3;
        internal RepositoryItemComboBox repositoryItemComboBox7;
        internal RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private System.Windows.Forms.Label label8;
        private GridColumn acc_winer;
        private System.Windows.Forms.Panel panel1;
        internal SimpleButton SimpleButton1;
        internal SimpleButton SimpleButton3;
        internal SimpleButton simpleButton2;
        internal SimpleButton simpleButton4;
        internal SimpleButton simpleButton5;
        private GridColumn gridColumn10;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        internal SimpleButton simpleButton6;
        /// <summary>
        /// Lightweight list of every project (id, number, name) in number order, used only for
        /// toolbar navigation and the record count; reloaded by Fill_ids.
        /// </summary>
        DataTable dt_items = new DataTable();
        /// <summary>
        /// Navigation cursor over dt_items' default view; its Position is the index of the project
        /// currently shown.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Describes the table being browsed and holds the current project id in FIELD_ID_VALUE,
        /// where -1 means a new, unsaved project.
        /// </summary>
        GENERAL_DT browsed_dt = new GENERAL_DT();
        DataTable dt = new DataTable();
        /// <summary>
        /// Reset to false whenever the fields are cleared for a new project.
        /// </summary>
        bool has_changes = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// cnt_id selects the project to open, and -1 asks for a new one; the value is only acted
        /// on later in the Load handler.
        /// </summary>
        public frm_Project(int cnt_id)
        {
            InitializeComponent();
            // Table and column names are set here so the DAL helpers, such as Generate_New_NO, can
            // work on DT_CENTER generically through this object.
            browsed_dt = new GENERAL_DT();
            browsed_dt.TABLE_NAME = "DT_CENTER";
            browsed_dt.FIELD_ID_NAME = "CNT_ID";
            browsed_dt.FIELD_NAME_NAME = "CNT_NAME";
            browsed_dt.FIELD_NUMBER_NAME = "CNT_NUMBER";
            browsed_dt.FIELD_ID_VALUE = cnt_id;
            // Only accounts with ACC_kind 1 are offered as partners; this one table feeds the
            // account lookup editor used by the partner grid.
            DataTable dt_acc = DAL.DAL_GENERAL.select(" select acc_id,acc_number,acc_name from account where " + " ACC_kind=1  "
                );
            RepositoryItemGridLookUpEdit1.DataSource = dt_acc;
            // PopulateViewColumns must run after DataSource is set so the acc_id, acc_number and
            // acc_name columns exist before they are hidden or captioned below.
            RepositoryItemGridLookUpEdit1.PopulateViewColumns();
            RepositoryItemGridLookUpEdit1.View.Columns["acc_id"].Visible = false;
            RepositoryItemGridLookUpEdit1.View.Columns["acc_number"].Caption = "الرقم";
            RepositoryItemGridLookUpEdit1.View.Columns["acc_name"].Caption = "الحساب";
        }
        /// <summary>
        /// Runs once when the form opens, after the constructor has set browsed_dt, so the
        /// requested id is already known here.
        /// </summary>
        private void Frm_debit_deffernce_Load(object sender, EventArgs e)
        {
            this.usc_toolbar1.UC_DELETE += new MyDel_Controls(btn_delete_Click);
            this.usc_toolbar1.UC_FIRST += new MyDel_Controls(tsb_first_Click);
            this.usc_toolbar1.UC_LAST += new MyDel_Controls(tsb_last_Click);
            this.usc_toolbar1.UC_NEW += new MyDel_Controls(btn_new_Click);
            this.usc_toolbar1.UC_NEXT += new MyDel_Controls(tsb_next_Click);
            this.usc_toolbar1.UC_PREV += new MyDel_Controls(tsb_prev_Click);
            this.usc_toolbar1.UC_SAVE += new MyDel_Controls(btn_save_Click);
            this.usc_toolbar1.UC_NEW += new MyDel_Controls(btn_new_Click);
            this.usc_toolbar1.UC_CLOSE += new MyDel_Controls(tsb_close_Click);

            // Hides the toolbar features this form does not support, then initialises the toolbar
            // and shows its debit button.
            usc_toolbar1.tsb_setting.Visible = false;
            usc_toolbar1.tsb_copy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_toolbar1.tsb_attachment.Visible = false;
            usc_toolbar1.men_security.Visible = false;
            usc_toolbar1.men_convert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_toolbar1.tsb_past.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            usc_toolbar1.btn_setting_columns.Visible = false;
            usc_toolbar1.dropDownButton1.Visible = false;
            usc_toolbar1.initlize("debit");

            usc_toolbar1.tsb_Debit.Visible = true;
            // The list must be loaded before positioning, because the lookup below searches
            // dt_items.
            Fill_ids();

            // For an existing project, the row's index in dt_items equals its bs position, because
            // bs shows the unsorted, unfiltered default view of the same table. For example, if
            // the project has the third-smallest number, its index is 2 and bs.Position becomes 2
            // before fnDisplayPosition shows it.
            if (browsed_dt.FIELD_ID_VALUE != -1)
            {
                DataRow[] dr_arr = dt_items.Select("cnt_id=" + browsed_dt.FIELD_ID_VALUE.ToString());
                // Takes the first match; cnt_id is expected to appear once in the list.
                int index = dt_items.Rows.IndexOf(dr_arr[0]);
                bs.Position = index;
                fnDisplayPosition();
            
            }
            else
            {
                // With no project requested, the form opens ready to enter a new one.
                btn_new_Click();
            }
        }
        /// <summary>
        /// Replaces dt_items with a fresh query result and rebinds bs to it, so any earlier
        /// position is no longer valid after a call.
        /// </summary>
        private void Fill_ids()
        {
            dt_items = DAL.DAL_GENERAL.select("select cnt_id , cnt_number, cnt_name"
                + " from dt_center order by cnt_number");
            bs.DataSource = dt_items.DefaultView;
            this.usc_toolbar1.lbl_count.Text = dt_items.Rows.Count.ToString();

        }

        /// <summary>
        /// Resets every input to a blank new-project state and switches the toolbar into add mode.
        /// </summary>
        void Clear_Fields()
        {
            // The filter on cnt_id -1, the same value that marks a new record, loads the partner
            // columns for the grid, with acc_winer as an empty placeholder column, rather than
            // leaving the grid with no columns.
            grd_partner.DataSource = DAL.DAL_GENERAL.select("select acc_id,acc_percent,acc_note,null as acc_winer from dt_center_partner where cnt_id=-1");

            // Marks the form as holding a new project; later saves and the Load check treat -1
            // this way.
            browsed_dt.FIELD_ID_VALUE = -1;
            // Asks the DAL for the next project number for DT_CENTER, using the table and field
            // names held in browsed_dt.
            txt_no.Text = (DAL.DAL_DT.Generate_New_NO(browsed_dt)).ToString();
            txt_winer.Text = String.Empty;
            txt_name.Text = "";
            dtp_end.Value = DateTime.Now;
            txt_licence_number.Text ="";
            // Unchecking the end date leaves it without a value, and the reset to today only gives
            // the picker a sensible default when it is checked again.
            dtp_end.Checked  = false;
            grd_input.DataSource = null;
            grd_output.DataSource = null;
            // A new project has nothing to delete, so delete is disabled and save is relabelled
            // and given a new icon to show it will add a record.
            usc_toolbar1.tsb_delete.Enabled = false;
            usc_toolbar1.tsb_attachment.Enabled = false;
            usc_toolbar1.tsb_save.Text = "اضافة";
            usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveas_32x32;
            has_changes = false;
            this.Text = "مشروع جديد";
        }
        /// <summary>
        /// Returns false at the first problem found, after showing an error on the offending
        /// control; true means the header fields are filled and every partner row is complete.
        /// </summary>
        bool Check_Input()
        {
            // Trimming means input made only of spaces counts as empty.
            if (txt_no.Text.Trim().Length == 0)
            {
                Program.Set_Error("يرجى ادخال رقم المشروع", txt_no);
                return false;
            }
            if (txt_name.Text.Trim().Length == 0)
            {
                Program.Set_Error("يرجى ادخال اسم المشروع", txt_name);
                return false;
            }
          

          
            // An empty partner grid passes. Each row needs both an account and a percentage; the
            // percentage is not checked for range or for a total.
            for (int i = 0; i < this.dgv_partner.RowCount; i++)
            {
                // GetRowCellValue can return either DBNull or null for an empty cell, so both are
                // tested.
                if (this.dgv_partner.GetRowCellValue(i, "acc_id") == DBNull.Value || this.dgv_partner.GetRowCellValue(i, "acc_id") == null)
                {
                    Program.Set_Error(" يرجى ادخال الحساب",grd_partner);
                    // Switches to the first tab page so the partner grid holding the error is
                    // visible.
                    tabPane1.SelectedPageIndex = 0;
                    return false;
                }
                else if (this.dgv_partner.GetRowCellValue(i, "acc_percent") == DBNull.Value || this.dgv_partner.GetRowCellValue(i, "acc_percent") == null)
                {
                    Program.Set_Error(" يرجى ادخال النسبة", grd_partner);
                    tabPane1.SelectedPageIndex = 0;
                    return false;
                }

            }



            return true;
        }

    }
}
