/*
 * Form for browsing, adding, updating and deleting work records, each holding a date, a note and a
 * list of account ids entered in a grid. The caller passes the table of record ids and a
 * GENERAL_DT object that holds the current record. The Load handler either moves to a requested id
 * or opens a blank record. fnDisplayPosition reads the record at the BindingSource position from
 * the work and work_employee tables into browse_dt, and Fill_fields copies it to the controls.
 * browse_dt.FIELD_ID_VALUE equal to -1 marks new-record mode, which decides between adding and
 * updating and drives the navigation rules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler.Localization;
using MODEL;

namespace PELRIMEX
{
    public partial class frm_work
    {
        /// <summary>
        /// Rows of work ids read by wrk_id. At first this is the caller's own table, so rows added
        /// or removed here change it too; an update later swaps in a sorted copy.
        /// </summary>
        DataTable dt_items = new DataTable();

        /// <summary>
        /// Current position in dt_items. fnDisplayPosition uses bs.Position directly as an index
        /// into dt_items.Rows, so the view must keep the table's row order.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds the record being shown or edited. FIELD_ID_VALUE is -1 while a new, unsaved record
        /// is open.
        /// </summary>
        GENERAL_DT browse_dt = new GENERAL_DT();
        /// <summary>
        /// 0 labels the grid as employees and any other value labels it as client; the value is
        /// also passed to DAL_Debit.WORK_ADD.
        /// </summary>
        int ty = 0;
        /// <summary>
        /// Backing rows for the account grid, with one acc_id column per row.
        /// </summary>
        DataTable dt_employee = new DataTable();
        public frm_work(DataTable dt, GENERAL_DT gen,int ty)
        {
            InitializeComponent();

            // Twenty empty rows give the grid twenty blank slots in which to pick accounts;
            // clear_field rebuilds them the same way.
            dt_employee = new DataTable();
            dt_employee.Columns.Add("acc_id", typeof(int));


            for (int i = 0; i < 20; i++)
            {
                DataRow dr = dt_employee.NewRow();

                dt_employee.Rows.Add(dr);
            }



            // Accounts whose ACC_kind is 1 or 2 fill the grid's lookup editor. It shows acc_name,
            // stores acc_id, and hides the id column in its popup.
            DataTable dt_agents_ = DAL.DAL_GENERAL.select("select acc_id,acc_number,acc_name from account where ACC_kind in(1,2)");

            Repository_AGENT.DataSource = dt_agents_.Copy();
            Repository_AGENT.DisplayMember = "acc_name";
            Repository_AGENT.ValueMember = "acc_id";
            Repository_AGENT.PopulateViewColumns();
            Repository_AGENT.View.Columns["acc_id"].Visible = false;

            dt_items = dt;
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();


            // Every Select filter in this form is built from FIELD_ID_NAME, so it must match the
            // id column of dt_items.
            gen.FIELD_ID_NAME = "wrk_id";
            browse_dt = gen;
            this.ty = ty;

            if (ty == 0)
                lbl_color.Text = "الموظفين";
            else
                lbl_color.Text = "العميل";
         
        }
        /// <summary>
        /// Menu and shortcut handlers forward to the ribbon handlers with null arguments, which
        /// those handlers never read.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click(null, null);
        }
        private void short_save_Click(object sender, EventArgs e)
        {
            btn_save_Click(null, null);
        }
        private void short_undo_Click(object sender, EventArgs e)
        {
            btn_undo_Click(null, null);
        }
        private void short_delete_Click(object sender, EventArgs e)
        {
            btn_delete_Click(null, null);
        }
        private void men_first_Click(object sender, EventArgs e)
        {
            tsb_first_Click(null, null);
        }
        private void men_prev_Click(object sender, EventArgs e)
        {
            tsb_prev_Click(null, null);
        }
        private void men_next_Click(object sender, EventArgs e)
        {
            tsb_next_Click(null, null);
        }
        private void men_last_Click(object sender, EventArgs e)
        {
            tsb_last_Click(null, null);
        }
      
        private void frm_DT_Kitchen_Load(object sender, EventArgs e)
        {
            // dr_select[0] expects the requested id to exist in dt_items; if no row matches, the
            // indexer throws.
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                DataRow[] dr_select = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                int index_selected = dt_items.Rows.IndexOf(dr_select[0]);
                bs.Position = index_selected;
                fnDisplayPosition();
            }
            else
            {
                btn_new_Click(null, null);
            }

        }
        /// <summary>
        /// Accepts every input. The only content check on save is the non-empty account list.
        /// </summary>
        bool check_input()
        {
            return true;
        }
        /// <summary>
        /// Returns the form to new-record mode. Because fnDisplayPosition calls this first,
        /// FIELD_ID_VALUE stays -1 until the loaded id is written back.
        /// </summary>
        void clear_field()
        {
            EP.Clear();
            txt_description.Text = string.Empty;
            
            browse_dt.FIELD_ID_VALUE = -1;


            dt_employee.Rows.Clear();

            for (int i = 0; i < 20; i++)
            {
                DataRow dr = dt_employee.NewRow();

                dt_employee.Rows.Add(dr);
            }
            grd_agents.DataSource = dt_employee;

           



            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_delete.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();
        }
        /// <summary>
        /// Blanks acc_id in the existing rows, then appends one table row per stored account and
        /// writes each id into view row i. For example, three stored accounts after clear_field
        /// give 23 table rows with ids in rows 0 to 2.
        /// </summary>
        void Fill_fields()
        {
            foreach (DataRow dr_old in dt_employee.Rows)
                dr_old["acc_id"] = DBNull.Value;
            for (int i = 0; i < browse_dt.dt_employee.Rows.Count; i++)
            {
                dt_employee.Rows.Add(dt_employee.NewRow());
                dgv_agents.SetRowCellValue(i, "acc_id", browse_dt.dt_employee.Rows[i]["acc_id"]);


            }


            // Setting the text and the date raises their change events, which enable save;
            // disabling save afterwards keeps a freshly loaded record from looking edited.
            txt_description.Text = browse_dt.wrk_note;
            dtp_start.Value =  browse_dt.wrk_date;
            tsb_delete.Enabled = true;

            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }
        private void btn_save_Click(object sender, ItemClickEventArgs e)
        {
            // New records need the work_add permission and existing ones need work_update.
            if (this.browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission("work_add", true))
                {
                    return;
                }
            }
            else if (!Program.Has_Prmission("work_update", true))
            {
                return;
            }


            if (!this.check_input())
            {
                return;
            }

         

            DataTable agent = new DataTable();
            agent.Columns.Add("acc_id", typeof(int));

            // Collects every non-empty acc_id in grid row order. Duplicates are kept.
            for (int i = 0; i < dgv_agents.RowCount; i++)
            {
                if (dgv_agents.GetRowCellValue(i, "acc_id") != System.DBNull.Value)
                {
                    DataRow dr = agent.NewRow();
                    dr["acc_id"] = int.Parse(dgv_agents.GetRowCellValue(i, "acc_id").ToString());
                    agent.Rows.Add(dr);
                }
            }

            if (agent.Rows.Count == 0)
            {
                Program.Set_Error("يرجى احتيار الموظفين", grd_agents);
                return;
            }
                        

            // dt is the same object as browse_dt, so these assignments also change the current
            // record state.
            GENERAL_DT dt = browse_dt;
            dt.wrk_date = dtp_start.Value;
            dt.wrk_note= txt_description.Text;


            dt.dt_employee = agent;
           

            if (browse_dt.FIELD_ID_VALUE == -1)
            {

                // Returns the new id, or -1 when the add is refused.
                int index = DAL_Debit.WORK_ADD(dt, ty);
                if (index != -1)
                {




                    Program.main_form_refernce.frm_message.show(this, "تم اضافة عمل جديد");
                    // The id is stored before Fill_fields so the form switches to edit mode. A row
                    // with only wrk_id is then appended to dt_items so navigation can reach the
                    // new record.
                    dt.FIELD_ID_VALUE = index;
                    this.browse_dt = dt;
                    this.Fill_fields();


                    DataRow dr_new = dt_items.NewRow();
                    dr_new["wrk_id"] = index;
                    dt_items.Rows.Add(dr_new);
                    dt_items.AcceptChanges();

                    DataRow[] dr_check = dt_items.Select("wrk_id=" + index.ToString());
                    int newrow = dt_items.Rows.IndexOf(dr_check[0]);
                    this.bs.Position = newrow;



                }
                else
                    Program.Message_Error(this, "اسم الغرفة مكرر");

            }
            else
            {
                bool index = DAL_Debit.WORK_UPDATE(dt);

                if (index)
                {

                    Program.main_form_refernce.frm_message.show(this, "تم تعديل العمل");

                    DataRow dr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];


                    // Sorting by id and copying to a new table keeps dt_items.Rows in the same
                    // order as the view, which the index lookup in fnDisplayPosition relies on.
                    // The record is then reloaded from the database.
                    DataView dtv = dt_items.DefaultView;
                    dtv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dtv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    DataRow[] dr_select = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                    int index_selected = dt_items.Rows.IndexOf(dr_select[0]);
                    bs.Position = index_selected;
                    fnDisplayPosition();







                }
                else
                    Program.Message_Error(this, "اسم المسار مكرر");



            }

        }
        /// <summary>
        /// Shows the blank record as one past the last existing row. For example, with 4 rows the
        /// index shows 5, and next and last are off. First and previous stay usable only when rows
        /// exist.
        /// </summary>
        private void btn_new_Click(object sender, ItemClickEventArgs e)
        {
            clear_field();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            txt_index.Caption = (this.bs.Count + 1).ToString();
            if (bs.Count > 0)
            {
                this.tsb_first.Enabled = true;
                this.tsb_prev.Enabled = true;


            }
            else
            {
                this.tsb_first.Enabled = false;
                this.tsb_prev.Enabled = false;
            }



        }
        private void btn_delete_Click(object sender, ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("def_delete", true))
            {
                return;
            }
            if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف العمل المحدد؟"))
            {
                return;
            }
            // Returns false when the database refuses the delete, and the form then shows an
            // error.
            bool index = DAL_Debit.WORK_DELETE(this.browse_dt.FIELD_ID_VALUE);
            if (index)
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف العمل المحدد");
                DataRow dr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                this.dt_items.Rows.Remove(dr);
                this.dt_items.AcceptChanges();
                // The position is read before rebinding because resetting DataSource can move it.
                // The record at that index is then shown, otherwise a blank record opens.
                int index_selected = bs.Position;
                bs.DataSource = dt_items.DefaultView;
                lbl_count.Caption = dt_items.Rows.Count.ToString();
                if (bs.Position < bs.Count)
                {
                    this.bs.Position = index_selected;
                    this.fnDisplayPosition();
                }
                else
                    this.btn_new_Click(null, null);
            }
            else
            {
                Program.Message_Error(this, "لا يمكن حذف العمل لوجود ارتباط");
            }
        }
        /// <summary>
        /// Discards unsaved edits by repopulating the controls from browse_dt, which holds the last
        /// loaded or saved values.
        /// </summary>
        private void btn_undo_Click(object sender, ItemClickEventArgs e)
        {

            Fill_fields();
        }
        private void tsb_close_Click(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each edit handler below re-enables save, which Fill_fields turned off.
        /// </summary>
        private void txt_med_name_TextChanged(object sender, System.EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
        private void tsb_next_Click(object sender, ItemClickEventArgs e)
        {

            // With no rows there is nothing to move to. MoveNext on the last row leaves the
            // position unchanged.
            if (dt_items.Rows.Count == 0)
            {
                return;
            }
            bs.MoveNext();
            fnDisplayPosition();

        }

        private void tsb_prev_Click(object sender, ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0)
            {
                return;
            }
            else if (browse_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                this.fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }


        }

        private void tsb_last_Click(object sender, ItemClickEventArgs e)
        {

            bs.MoveLast();

            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// Reloads the record at bs.Position from the database and then sets the navigation buttons
        /// from that position.
        /// </summary>
        void fnDisplayPosition()
        {
            clear_field();

            txt_index.Caption = (bs.Position + 1).ToString();

            if (dt_items.Rows.Count == 0)
            {
                btn_new_Click(null, null);
            }
            else
            {

                // The id is read from dt_items.Rows at bs.Position, so both must refer to the same
                // row order.
                int ID = int.Parse(dt_items.Rows[bs.Position]["wrk_id"].ToString());
                DataTable dt = DAL.DAL_GENERAL.select("select  * from work where wrk_id=" + ID.ToString());
                browse_dt.FIELD_ID_VALUE = ID;


                DataTable agents = DAL.DAL_GENERAL.select("select acc_id from work_employee where wrk_id=" + ID.ToString());
                browse_dt.dt_employee = agents;
              
                browse_dt.wrk_note = dt.Rows[0]["wrk_note"].ToString();
                browse_dt.wrk_date = DateTime.Parse(dt.Rows[0]["wrk_date"].ToString());
                Fill_fields();
            }

            // For example, with 3 rows at position 2, next and last are disabled while previous
            // and first stay on; at position 0 the reverse holds.
            if (bs.Position == dt_items.Rows.Count - 1)
            {
                tsb_last.Enabled = false;
                tsb_next.Enabled = false;
            }
            else
            {
                tsb_last.Enabled = true;
                tsb_next.Enabled = true;
            }
            if (bs.Position == 0)
            {
                tsb_prev.Enabled = false;
                tsb_first.Enabled = false;
            }
            else
            {
                tsb_prev.Enabled = true;
                tsb_first.Enabled = true;
            }
        }

        private void cbo_print_template_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Cbo_saleman_TextChanged(object sender, System.EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void Txt_number_TextChanged(object sender, System.EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void btn_close_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void txt_description_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Choosing or clearing an account in the grid counts as an edit.
        /// </summary>
        private void dgv_agents_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// A date change counts as an edit, including the one Fill_fields makes, which is why save
        /// is disabled after the date is set there.
        /// </summary>
        private void dtp_start_ValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            RibbonStatusBar1.Refresh();


        }
    }
}
