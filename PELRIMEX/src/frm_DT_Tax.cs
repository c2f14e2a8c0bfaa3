/*
 * Edits tax definitions one record at a time: each tax has a name, either a percentage or a fixed
 * amount, and an account. The caller passes a DataTable of tax rows (id and name) and a GENERAL_DT
 * that carries the record being shown. A BindingSource over the table's default view tracks the
 * position. Navigation goes through fnDisplayPosition, which reloads the full row from pos_tax
 * into browse_dt and then into the controls through Fill_fields. A FIELD_ID_VALUE of -1 means
 * new-record mode, and save, prev and the change handlers all branch on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using MODEL;
using DAL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using System.Data.SqlClient;

namespace PELRIMEX
{
    public partial class frm_DT_Tax : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds the list rows; save replaces it with a new table from DataView.ToTable, so
        /// bs.DataSource is rebound after every replacement.
        /// </summary>
        DataTable dt_items = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// The record on screen; FIELD_ID_VALUE -1 marks an unsaved new record.
        /// </summary>
        GENERAL_DT browse_dt = new GENERAL_DT();

        public frm_DT_Tax(DataTable dt, GENERAL_DT gen)
        {
            InitializeComponent();

            // Shortcut keys for the menu items come from Program's per-action settings, looked up
            // by action key.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");
            // Restricts the account picker with the ACC_kind=1 filter, then loads its choices;
            // Fill_DATASOURCE follows initilize here.
            usc_account1.initilize("  ACC_kind=1 ", true, 120, true);
            usc_account1.Fill_DATASOURCE();
            // The passed table is used as is, and lbl_count shows its row count.
            dt_items = dt;
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            // The id column name is set before storing gen, so the Select filters in load, save
            // and delete build text such as "tax_id=7".
            gen.FIELD_ID_NAME = "tax_id";
            browse_dt = gen;
        }

        /// <summary>
        /// The menu items forward to the ribbon handlers with null arguments; those handlers do not
        /// read sender or e.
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
        private void frm_DT_Tax_Load(object sender, EventArgs e)
        {
            // When the caller passed an id, the form finds its row and shows it. dr[0] requires
            // that id to exist in the table. The row's index in Rows is used as the BindingSource
            // position.
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                DataRow[] dr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                int pos = dt_items.Rows.IndexOf(dr[0]);
                bs.Position = pos;
                fnDisplayPosition();
            }
            else
            {
                btn_new_Click(null, null);
            }
        }
        /// <summary>
        /// Checks stop at the first failure and leave an ErrorProvider mark. Exactly one of percent
        /// and amount must be nonzero: percent 5 with amount 0 passes, 5 with 10 fails, and 0 with
        /// 0 fails. An account value of -1 means none was chosen.
        /// </summary>
        private bool check_input()
        {
            if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }
            if (num_percent.Value != 0 && num_amount.Value != 0)
            {
                ep.SetError(num_percent, " الضريبة اما نسبة او قيمة");
                num_percent.Focus();
                return false;
            }
            if (num_percent.Value == 0 && num_amount.Value == 0)
            {
                ep.SetError(num_percent, " يرجى ادخال اما نسبة او قيمة");
                num_percent.Focus();
                return false;
            }
            if(usc_account1.GetValue()==-1)
            {
                ep.SetError(usc_account1, " حقل مطلوب");
                usc_account1.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Resets the form to new-record mode. The controls are reset before FIELD_ID_VALUE becomes
        /// -1, and resetting them fires the change handlers.
        /// </summary>
        private void clear_field()
        {
            ep.Clear();

            txt_name.Text = string.Empty;
          
            usc_account1.SetValue(-1);
            num_amount.Value = 0;
            num_percent.Value = 0;
            browse_dt.FIELD_ID_VALUE = -1;




            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_delete.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();
        }
        /// <summary>
        /// Copies browse_dt into the controls. Setting the controls fires their change handlers,
        /// which enable save and undo, so the button states are set afterwards to leave save and
        /// undo disabled for an unedited record.
        /// </summary>
        private void Fill_fields()
        {
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            num_percent.Value = browse_dt.tax_percent;
            num_amount.Value = browse_dt.tax_amount;
            usc_account1.SetValue(browse_dt.acc_id);
            
       

            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();

        }
        private void btn_save_Click(object sender, ItemClickEventArgs e)
        {
            // The permission checked depends on the mode: adding needs def_add and editing needs
            // def_update.
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission( "def_add", true)) return;
            }
            else
            {
                if (!Program.Has_Prmission( "def_update", true)) return;
            }
            if (!check_input())
            {
                return;
            }
            // gen starts from browse_dt, so it keeps the id column name and the current id for the
            // update path.
            GENERAL_DT gen = browse_dt;
            gen.FIELD_NAME_VALUE = txt_name.Text;
            gen.tax_amount = num_amount.Value;
            gen.tax_percent = num_percent.Value;
            gen.acc_id = usc_account1.GetValue();
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                // ADD_TAX returns the new id, or -1, which is reported as a duplicate name.
                int id = DAL_DT.ADD_TAX(gen);
                if (id != -1)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة ضريبة جديدة");
                    browse_dt = gen;
                    // Adds only the id and name to the list, re-sorts by name into a new table,
                    // rebinds, and then opens a blank record for the next entry.
                    DataRow dr = dt_items.NewRow();
                    dr["tax_id"] = id;
                    dr["tax_name"] = txt_name.Text;
                    dt_items.Rows.Add(dr);
                    dt_items.AcceptChanges();
                    DataView dv = dt_items.DefaultView;
                    dv.Sort = "tax_name ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    btn_new_Click(null, null);
                }
                else
                    Program.Message_Error(this, "اسم الضريبة مكرر");
            }
            else
            {
                // UPDATE_TAX returning false is also reported as a duplicate name.
                bool res = DAL_DT.UPDATE_TAX(gen);
                if (res)
                {
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل الضريبة");
                    DataRow dr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                    // Renames the list row, re-sorts by id, rebinds, and then finds the edited row
                    // again to reposition and redisplay it.
                    dr[browse_dt.FIELD_NAME_NAME] = txt_name.Text;

                    DataView dv = dt_items.DefaultView;
                    dv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    DataRow[] dr2 = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());
                    int pos = dt_items.Rows.IndexOf(dr2[0]);
                    bs.Position = pos;
                    fnDisplayPosition();
                }
                else
                    Program.Message_Error(this, "اسم الضريبة مكرر");
            }
        }
        /// <summary>
        /// The position label shows count plus one, so with 4 rows it reads "5". Next and last are
        /// disabled, and first and prev are enabled only when rows exist.
        /// </summary>
        private void btn_new_Click(object sender, ItemClickEventArgs e)
        {
            clear_field();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            txt_index.Caption = (bs.Count + 1).ToString();
            if (bs.Count > 0)
            {
                tsb_first.Enabled = true;
                tsb_prev.Enabled = true;
            }
            else
            {
                tsb_first.Enabled = false;
                tsb_prev.Enabled = false;
            }
        }
        /// <summary>
        /// Needs the def_delete permission and a confirmation. A false result from DELETE is
        /// reported as a tax that cannot be deleted because of a link.
        /// </summary>
        private void btn_delete_Click(object sender, ItemClickEventArgs e)
        {

            if (!Program.Has_Prmission( "def_delete", true))
            {
                return;
            }
            else if (!Program.Message_Quesion(this, "هل تريد بالفعل حذف الضريبة المحددة"))
                return;
            bool found = DAL_DT.DELETE(browse_dt);
            if (found)
            {
                Program.main_form_refernce.frm_message.show(this, "تم حذف الضريبة المحددة");
                DataRow dr = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                dt_items.Rows.Remove(dr);
                dt_items.AcceptChanges();
                // The old position is read before rebinding. If the rebound source still has rows,
                // the same index is shown, which brings up the row that followed; otherwise the
                // form enters new-record mode.
                int position = bs.Position;
                bs.DataSource = dt_items.DefaultView;
                lbl_count.Caption = dt_items.Rows.Count.ToString();
                if (bs.Position < bs.Count)
                {
                    bs.Position = position;
                    fnDisplayPosition();
                }
                else
                    btn_new_Click(null, null);
            }
            else
                Program.Message_Error(this, "لا يمكن حذف الضريبة لوجود ارتباط");
        }
        /// <summary>
        /// Undo discards edits by refilling the controls from the values last loaded into
        /// browse_dt.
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
        /// Any edit enables save, but undo is enabled only when an existing record is shown.
        /// </summary>
        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
        private void tsb_next_Click(object sender, ItemClickEventArgs e)
        {
            // An empty list has nothing to move to.
            if (dt_items.Rows.Count == 0)
                return;
            bs.MoveNext();
            fnDisplayPosition();
        }
        private void tsb_prev_Click(object sender, ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0)
            {
                return;
            }


            // From new-record mode, prev jumps to the last row rather than stepping back.
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                fnDisplayPosition();
            }
            else if (bs.Position > 0)
            {
                bs.MovePrevious();
                fnDisplayPosition();
            }
        }
        private void tsb_last_Click(object sender, ItemClickEventArgs e)
        {
            // Last and first do not check for an empty list; fnDisplayPosition handles that case.
            bs.MoveLast();
            fnDisplayPosition();
        }
        private void tsb_first_Click(object sender, ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// Clears the form, then loads the row at the current position again from pos_tax by id, so
        /// the on-screen values come from the database rather than the list. With no rows it falls
        /// back to new-record mode.
        /// </summary>
        private void fnDisplayPosition()
        {
            clear_field();
            txt_index.Caption = (bs.Position + 1).ToString();
            if (dt_items.Rows.Count == 0)
                btn_new_Click(null, null);
            else
            {
                int id = int.Parse(dt_items.Rows[bs.Position]["TAX_id"].ToString());
                // The id comes from the list as an int and is added to the query text.
                DataTable dt = DAL_GENERAL.select("select  * from pos_tax where TAX_id=" + id);
                browse_dt.FIELD_ID_VALUE = id;
                browse_dt.tax_amount =decimal.Parse(dt.Rows[0]["tax_amount"].ToString());
                browse_dt.tax_percent = decimal.Parse(dt.Rows[0]["tax_percent"].ToString());
                browse_dt.FIELD_NAME_VALUE = dt.Rows[0]["TAX_name"].ToString();
                browse_dt.acc_id = int.Parse(dt.Rows[0]["ACC_ID"].ToString());
                Fill_fields();
            }
            // The buttons follow the position. With 3 rows, position 0 disables prev and first and
            // enables next and last, and position 2 does the reverse. A single row disables all
            // four.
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

        /// <summary>
        /// Percent, amount and account changes follow the same save and undo rule as name edits.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }

        private void usc_account1_ValueChanged()
        {
            tsb_save.Enabled = true;
            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;
            RibbonStatusBar1.Refresh();
        }
    }
}
