/*
 * Event handlers for a material card form that shows one record at a time, lets the user page
 * through the rows of dt_items, and tracks unsaved edits. The shared record browse_medicin drives
 * most decisions: a mat_id of -1 means a new card that has not been saved yet, and any other value
 * means an existing record. Navigation moves bs, then fnDisplayPosition reloads that row from the
 * data layer and refills the fields. Edit handlers only switch the ribbon buttons into the edited
 * state. frm_Medicin_Shown fills the lookup lists, applies permissions, and then opens either the
 * requested record or a blank new card.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace PELRIMEX
{
    public partial class frm_Medicin : DevExpress.XtraEditors.XtraForm
    {
        #region closed
        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Undo discards unsaved edits by refilling every field from browse_medicin, which
            // still holds the record as it was last loaded or saved.
            Fill_fieldsAsync();
        }
        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            // Marks the card as edited. Save is always enabled, but undo is enabled only for an
            // existing record, because a new card (mat_id -1) has no stored version to go back to.
            // The status bar is refreshed so the button states show at once. The other change
            // handlers below repeat this pattern.
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }
        private void txt_med_english_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }
        private void _TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }
        private void _SelectedIndexChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }
        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When dt_items has no rows there is nothing to move to, so the click does nothing.
            if (dt_items.Rows.Count == 0) { } else
            {
                bs.MoveNext();
                fnDisplayPosition();
            }
        }
        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0) { }
            else
            {
                // On a new, unsaved card there is no current row to step back from, so "previous"
                // jumps to the last row instead. Example: with 10 rows, bs.Position becomes 9.
                if (browse_medicin.mat_id == -1)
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
        }
        private void tsb_last_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveLast();
            fnDisplayPosition();
        }
        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }
        private void fnDisplayPosition()
        {
            // Clears the fields first so that no values from the previous record remain if the
            // reload fills only part of the form.
            clear_field();
            // The counter shows a 1-based position, so bs.Position 0 is displayed as "1".
            txt_index.Caption = (bs.Position + 1).ToString();
            // An empty list falls back to a blank new card instead of indexing a row that does not
            // exist.
            if (dt_items.Rows.Count == 0) { btn_new_Click(null, null); }
            else
            {
                // The grid row supplies only the id. The full record is then fetched again by that
                // id, so the card shows the stored data rather than the list's copy.
                int row_id = int.Parse(dt_items.Rows[bs.Position]["mat_id"].ToString());
                int result;
                browse_medicin = DAL.DAL_MATERIAL.Material_Get(null, null, row_id, out result);
                bs.Row = DAL.DAL_MATERIAL.Material_All_Get(" where mat_id=@parm1", row_id).DefaultView[0];
                Fill_fieldsAsync();
            }

            // Buttons are enabled by edge position. Example: with 5 rows at position 4, last and
            // next are disabled while prev and first stay enabled. At position 0 the reverse
            // applies, unless there is only one row, in which case all four are disabled.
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
        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }


        #endregion

        private void tsb_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void tsb_new_copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Turns the displayed card into a new record while keeping the values already entered.
            // Setting mat_id to -1 makes the next save an insert, and the save caption is changed
            // to match.
            browse_medicin.mat_id = -1;
            this.Text = "بطاقة جديدة";
            try
            {
                // A fresh number is generated from the selected parent group. If that fails, for
                // example when no parent is selected and the cast throws, the number is left
                // blank.
                txt_numbre.Text = DAL.DAL_MATERIAL.Generate_New_Number((int)cbo_parent.EditValue);
            }
            catch (Exception)
            {
                txt_numbre.Text = string.Empty;
            }
            // The code is cleared so the copy does not carry the source record's code.
            txt_code.Text = string.Empty;
            tsb_delete.Enabled = false;
            tsb_undo.Enabled = false;
            tsb_save.Caption = "اضافة";
            RibbonStatusBar1.Refresh();
        }

        private void btn_attchment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the attachments dialog modally for the current record id, under the "material"
            // category.
            frm_Attachment frm = new frm_Attachment(browse_medicin.mat_id, "material");
            frm.ShowDialog(this);
        }
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in fields that use this handler moves focus to the next control, as
            // Tab would.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        private void txt_med_note_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the note field jumps to the first input of whichever tab page is
            // open (indices 0 to 4). Any other tab index leaves focus where it is.
            if (e.KeyCode == Keys.Return)
            {
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                { this.dgv_agents.Focus(); }
                else if (xtraTabControl1.SelectedTabPageIndex == 1)
                { this.txt_price1.Focus(); }
                else if (xtraTabControl1.SelectedTabPageIndex == 2)
                { this.cbo_time_option.Focus(); }
                else if (xtraTabControl1.SelectedTabPageIndex == 3)
                { this.usc_sell.Focus(); }
                else if (xtraTabControl1.SelectedTabPageIndex == 4) { this.txt_discount1.Focus(); }
            }
        }

        private void dgv_agents_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Commits the value still held in the active cell editor, so the row is validated with
            // the latest input.
            dgv_agents.PostEditor();

        }

        private void dgv_salesman_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // An attachment folder must exist before an image can be chosen, except in versions
            // whose type contains "store", which skip this check.
            if (!DAL.DAL_GENERAL.version_type.Contains("store"))
            {
                if (!Directory.Exists(DAL.DAL_GENERAL.current_settings.Attachment_Path))
                {
                    Program.Message_Error(this, "لم يتم العثور على مجلد المرفقات..يرجى اختيار مسار المرفقات في الاعدادات العامة");
                    return;
                }
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "صورة المادة";
            openFileDialog.Filter = "صور|*.png;*.gif;*.png;*.jpg;*.jpeg;";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                // The size is compared in whole kilobytes using integer division. Example: a file
                // of 5,000,000 bytes gives 4882 KB, which is above 4096, so it is rejected.
                if ((fileInfo.Length / 1024) > 4096)
                {
                    MessageBox.Show("حجم ملف الصورة يجب ان يكون اقل من 1 ميغابايت", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    pic_image.Image = Image.FromFile(openFileDialog.FileName);
                    // The chosen file's path is kept in Tag alongside the loaded image.
                    pic_image.Tag = openFileDialog.FileName;

                    tsb_save.Enabled = true;

                    if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
                    this.RibbonStatusBar1.Refresh();
                }
            }
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Removing the image counts as an edit, so save and undo are offered just as for a
            // field change.
            pic_image.Image = null;

            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }

        private void chk_auto_discount1_CheckedChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Fills only code, names, note and the two prices from a MATERIAL object, and resets
        /// currency to the first entry. It does not change browse_medicin or the navigation
        /// position.
        /// </summary>
        public void fill_only(MODEL.MATERIAL mat)
        {
            txt_code.Text = mat.mat_code;
            txt_med_name.Text = mat.mat_name;
            txt_med_english.Text = mat.mat_english;
            txt_note.Text = mat.mat_note;
            cbo_currency.SelectedValue = 0;
            txt_price1.Text = mat.mat_price1.ToString();
            txt_price2.Text = mat.mat_price2.ToString();

        }
        private void btn_escap_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frm_Medicin_Shown(object sender, EventArgs e)
        {
            // Builds the kind list in memory. Ids 0 and 1 are always present, with labels that
            // depend on whether the version type contains "pharmcey". Id 2 is added only for
            // non-pharmacy versions. Id 3 is added for manufacturing versions and, with a
            // different label, for pharmacy versions.
            DataTable dtkind = new DataTable();
            dtkind.Columns.Add("id", typeof(int));
            dtkind.Columns.Add("name", typeof(string));

            DataRow dr_2 = dtkind.NewRow();
            dr_2[0] = 0;
            if (DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
                dr_2[1] = "وطني";
            else
                dr_2[1] = "مستودعية";
            dtkind.Rows.Add(dr_2);
            DataRow dr_3 = dtkind.NewRow();
            dr_3[0] = 1;
            if (DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
                dr_3[1] = "أجنبي";
            else
                dr_3[1] = "خدمية";

            dtkind.Rows.Add(dr_3);



            if (!DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
            {
                DataRow dr_4 = dtkind.NewRow();
                dr_4[0] = 2;
                dr_4[1] = "تجميعية";

                dtkind.Rows.Add(dr_4);
            }
            if (DAL.DAL_GENERAL.version_type.Contains("manfact"))
            {
                DataRow dr_5 = dtkind.NewRow();
                dr_5[0] = 3;
                dr_5[1] = "أولية";

                dtkind.Rows.Add(dr_5);
            }
            if (DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
            {
                DataRow dr_6 = dtkind.NewRow();
                dr_6[0] = 3;
                dr_6[1] = "اكسسوار";

                dtkind.Rows.Add(dr_6);
            }
            cbo_kind.DataSource = dtkind;
            cbo_kind.ValueMember = "id";
            cbo_kind.DisplayMember = "name";
            cbo_kind.SelectedValue = 0;


            // The unit tables are copied so that binding them to these combos does not change the
            // shared tables in DAL_GENERAL. A SelectedIndex of -1 leaves each combo empty until
            // the user picks a unit.
            cbo_unit1.DataSource = DAL.DAL_GENERAL.dt_unit1.Copy();
            cbo_unit1.DisplayMember = "mat_unit";
            cbo_unit1.SelectedIndex = -1;
            cbo_unit2.DataSource = DAL.DAL_GENERAL.dt_unit2.Copy();
            cbo_unit2.DisplayMember = "mat_unit2";
            cbo_unit2.SelectedIndex = -1;
            cbo_currency.SelectedIndex = 0;


            cbo_type.DataSource = DAL.DAL_GENERAL.dt_type.Copy();
            cbo_type.Text = "";





            set_security(0);

            int level;
            // A permission level of 0 disables both menu levels, 1 disables only level 3, and any
            // other value keeps both enabled. Example: level 1 leaves men_level2 usable.
            level = level = Program.Security_Prmission_Value("security_material");
            men_level2.Enabled = true;
            men_level3.Enabled = true;
            if (level == 0)
            {
                men_level2.Enabled = false;
                men_level3.Enabled = false;
            }
            else if (level == 1)
            {
                men_level3.Enabled = false;
            }

            // The component lookup (materials of kind 0) and the salesman combo editor are set up
            // only when the version type is not exactly "pharmcey".
            if (DAL.DAL_GENERAL.version_type != ("pharmcey"))
            {
                repositoryItemLookUpEdit1.DataSource = DAL.DAL_GENERAL.select("select mat_id,mat_name from material where mat_kind=0");
                repositoryItemLookUpEdit1.DisplayMember = "mat_name";
                repositoryItemLookUpEdit1.ValueMember = "mat_id";

                DataTable dtsal2 = DAL.DAL_GENERAL.select("select sal_name from dt_saleman");
                Repository_Salesman = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
                foreach (System.Data.DataRow dr in dtsal2.Rows)
                    Repository_Salesman.Items.Add(dr["sal_name"].ToString());
                this.dgv_salesman.Columns["sal_name"].ColumnEdit = Repository_Salesman;

            }


            if (browse_medicin.mat_id != -1)
            {
                // Finds where the requested record sits in dt_items and shows it there, so
                // navigation continues from its real position. sel[0] expects that id to be
                // present in dt_items.
                DataRow[] sel = dt_items.Select("mat_id=" + browse_medicin.mat_id.ToString());
                int printindex = dt_items.Rows.IndexOf(sel[0]);
                bs.Position = printindex;
                fnDisplayPosition();

            }

            else
            {
                // With no record requested, the form opens a blank card and preloads code_new as
                // its code.
                btn_new_Click(null, null);
                txt_code.Text = code_new;
            }



            cbo_parent.Focus();
        }

        private async void LoadAutoCompleteAsync()
        {
        }

        public void set_barcode(string code)
        {
            txt_code.Text = code;
        }

        private void cbo_parent_EditValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
            try
            {
                if (cbo_parent.EditValue != null)
                {
                    // A new record always gets a number generated from the chosen parent. An
                    // existing record gets its stored number back when the parent is unchanged,
                    // and a newly generated one when the parent changes. A null parent clears the
                    // number.
                    if (browse_medicin.mat_id == -1) txt_numbre.Text = DAL.DAL_MATERIAL.Generate_New_Number((int)cbo_parent.EditValue).ToString();
                    else
                    {
                        if (int.Parse(cbo_parent.EditValue.ToString()) == browse_medicin.parent_id) txt_numbre.Text = browse_medicin.mat_number;
                        else txt_numbre.Text = DAL.DAL_MATERIAL.Generate_New_Number((int)cbo_parent.EditValue).ToString();
                    }
                }
                else txt_numbre.Text = "";
            }
            catch (Exception)
            {

            }
        }

        private void frm_Medicin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form as soon as it closes, then forces a garbage collection and waits
            // for pending finalizers.
            this.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void txt_note_EditValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;
            if (browse_medicin.mat_id != -1) tsb_undo.Enabled = true;
            this.RibbonStatusBar1.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on an explicit Dispose call, not from a
            // finalizer, and then lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
