/*
 * Provides a material picker: a text box with a flyout panel holding a grid of materials that is
 * narrowed as the user types. Fill_DATASOURCE should run first: it copies the shared material
 * table, optionally filters it by a condition, sets up the columns and search fields, and resets
 * the selection. The chosen material id is kept in the control's Tag, with -1 meaning none. Grid
 * clicks, the Enter key, SetValue and SetText write Tag; GetValue and the context menu items read
 * it. A guard flag stops text set in code from re-running the find filter and clearing Tag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.StyleFormatConditions;
using DevExpress.XtraGrid.Views.Layout;
using System.Linq;
using PELRIMEX.frm_Material;

namespace PELRIMEX.frm_Material
{
    public partial class usc_Material : UserControl
    {
        /// <summary>
        /// Raised only after a row is picked in the grid, by click or Enter. Typing Enter in the
        /// text box and SetValue change the selection without raising it.
        /// </summary>
        public event MyDel ValueChenged;
        public int current_aac_id_pk = -1;

        /// <summary>
        /// Local copy of the shared material table, possibly filtered by cond. SetValue and the
        /// flyout button search this copy, not the shared table.
        /// </summary>
        DataTable dt_Material =new DataTable();
        public usc_Material()
        {
            InitializeComponent();

            // Focused-row colors come from program-wide settings, so every picker instance looks
            // the same.
            dgv_materials.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_materials.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_materials.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;
        }
        

        /// <summary>
        /// Set to true while code writes txt_search, so txt_med_name_TextChanged returns at once
        /// instead of filtering and resetting Tag to -1.
        /// </summary>
        bool IS_SET_TEXT = false;
        public void Fill_DATASOURCE(string cond)
        {

            // Each refill drops any earlier selection. cond is stored so men_refresh_Click can
            // reapply the same filter after reloading the shared table.
            this.Tag = -1;
            this.cond = cond;
            // Copy gives this control its own rows, so Select and CopyToDataTable below never
            // change the shared table.
            dt_Material = DAL.DAL_GENERAL.dt_material.Copy();

            if (DAL.DAL_GENERAL.version_type == "pharmcey")
             {
                dgv_materials.Columns["mat_price1"].Caption ="النت";
                dgv_materials.Columns["mat_price2"].Caption = "العموم";
            }
            if (cond != null)
            {
                DataRow[] rs = (dt_Material.Select(cond));

                // CopyToDataTable throws on an empty array, so a filter that matches nothing falls
                // back to Clone: same columns, zero rows.
                if (rs.Length > 0)
                    dt_Material = rs.CopyToDataTable();
                else 
                    dt_Material = DAL.DAL_GENERAL.dt_material.Clone();
            }


            grd_material.DataSource = dt_Material;
            // Grid layout is restored under the key "mat_menu", the same key save_dgv_setting
            // writes to.
            Program.dgv_Setting_Set("mat_menu", ref dgv_materials);


            // Name type 1 shows the short name plus its parent; any other value shows only the
            // full name.
            if (DAL.DAL_GENERAL.current_settings.material_name_type == 1)
            {
                dgv_materials.Columns["mat_full_name"].Visible = false;
                dgv_materials.OptionsFind.FindFilterColumns = "parent_name;mat_name;mat_number";
            }
            else
            {
                dgv_materials.Columns["parent_name"].Visible = false;
                dgv_materials.Columns["mat_name"].Visible = false;
                dgv_materials.OptionsFind.FindFilterColumns = "mat_full_name;mat_number";
            }

            //لاخفاء اعمدة الرصيد في ال pharmcey
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                // The single balance column is swapped for the two per-unit balance columns only
                // when it is visible. Otherwise all three stay hidden.
                if (dgv_materials.Columns["mat_balance"].Visible)
                {
                    dgv_materials.Columns["mat_balance"].Visible = false;
                    dgv_materials.Columns["mat_balance_unit1"].Visible = true;
                    dgv_materials.Columns["mat_balance_unit2"].Visible = true;
                }
                else
                {
                    dgv_materials.Columns["mat_balance_unit1"].Visible = false;
                    dgv_materials.Columns["mat_balance_unit2"].Visible = false;
                }
            }

            // The search columns are rebuilt from what is actually visible, which overrides the
            // FindFilterColumns set just above. Example: short-name mode with parent and number
            // visible gives "mat_name;parent_name;mat_number".
            string txt = "";

            if (dgv_materials.Columns["mat_full_name"].Visible)
                txt = "mat_full_name";
            else
                txt = "mat_name";

            if (dgv_materials.Columns["parent_name"].Visible)
                txt += ";parent_name";

            if (dgv_materials.Columns["mat_number"].Visible)
                txt += ";mat_number";

            // find فلتر للبحث في 
            dgv_materials.OptionsFind.FindFilterColumns =txt;


            // تنسيق ارقام الارصدة لمنع ظهور كسور عشرية للارقام التي ليست كذلك
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit1"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit2"].DisplayFormat.FormatString = "G29";

            // Each visible column is placed by its position in the Columns collection, so the
            // on-screen order follows the designer's column list rather than any earlier
            // VisibleIndex.
            for (int i = 0; i < dgv_materials.Columns.Count; i++)
                if (dgv_materials.Columns[i].Visible)
                    dgv_materials.Columns[i].VisibleIndex = i;

            fly.Width = 500;


            // The flyout grows with the row count, about 23 px per row plus 25 px of header. For
            // example, 4 rows gives 25 + 4*23 = 117 and 9 rows gives 232. 10 or more rows caps it
            // at 250, and an empty grid gets 100.
            if (dgv_materials.RowCount == 0)
                fly.Height = 100;
            else if (dgv_materials.RowCount < 10) 
                fly.Height =25+ dgv_materials.RowCount * 23;
            else
                fly.Height = 250;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in dgv_materials.Columns)
                column.AppearanceCell .Font = Program.font_menu;
        }
        string cond = "";
        /// <summary>
        /// Tag is first set from get_num of the text. Callers that know the real id overwrite Tag
        /// right after, as the key and click handlers do.
        /// </summary>
        public void SetText(string txt)
        {
            IS_SET_TEXT = true;
            txt_search.Text = txt;
            this.Tag = DAL.DAL_GENERAL.get_num(txt);

            IS_SET_TEXT = false;
        }

        public void SetValue(int fid)
        {
            IS_SET_TEXT = true;
            // Both 0 and -1 clear the picker.
            if (fid == -1 || fid == 0)
            {
                this.Tag = -1;
                txt_search.Text = string.Empty;
            }
            else
            {
                // The lookup runs only against the filtered copy and needs exactly one match. An
                // id excluded by cond leaves the text and Tag unchanged.
                DataRow []rs= dt_Material.Select("mat_id ="+fid.ToString());
                if (rs.Length == 1)
                {
                    if (DAL.DAL_GENERAL.current_settings.material_name_type == 1)
                        txt_search.Text = rs[0]["mat_name"].ToString();
                    else
                        txt_search.Text = rs[0]["mat_full_name"].ToString();
                    this.Tag = rs[0]["mat_id"];
                }
            }
            IS_SET_TEXT = false;
        }
        public int GetValue()
        {
            // Tag is an int or a boxed mat_id value, so it is parsed through its string form. It
            // returns -1 while nothing is chosen.
            return int.Parse(this.Tag.ToString());
        }
        public string GetText()
        {
            return txt_search.Text;
        }
        #region DataSource
        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            if (IS_SET_TEXT) return;

            // Any edit by the user drops the current selection until a row or a lookup sets Tag
            // again.
            this.Tag = -1;

            try
            {


                // The typed text is wrapped in double quotes so the find filter treats it as one
                // phrase instead of separate words.
                dgv_materials.ApplyFindFilter("\"" + txt_search.Text + "\"");

                dgv_materials.ClearSelection();
                // The first match is focused so that Down arrow and then Enter picks it.
                dgv_materials.FocusedRowHandle = 0;


                if (dgv_materials.RowCount == 0)
                    fly.Height = 100;
                else if (dgv_materials.RowCount < 10)
                {
                    fly.Height = 25 + dgv_materials.RowCount * 23;
                }
                else
                    fly.Height = 250;


            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void txt_med_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits do not open the flyout, so a number or barcode typed in full goes to the
            // Enter lookup below without the list appearing.
            if (e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3') || e.KeyChar.Equals('4') || e.KeyChar.Equals('5') || e.KeyChar.Equals('6')
                                    || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9'))
                return;

            if (e.KeyChar.Equals('\r'))
            {
                // Marking Enter handled stops the key from being processed further by the text
                // box. KeyDown has already handled the selection.
                e.Handled = true;
            }
            else
                fly.ShowBeakForm();
        }

        private void txt_med_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty box or an existing selection just moves focus to the next control.
                if (txt_search.Text.Length == 0 || GetValue() != -1)
                {
                    SendKeys.Send("{TAB}");
                    return;
                }

                fly.Hide();
                int no_value;
                MODEL.MATERIAL material = new MODEL.MATERIAL();
                fly.HideBeakForm();
                // A single match left in the filtered grid is taken as the choice, without asking
                // the user.
                if (dgv_materials.RowCount == 1)
                {
                    // اذا كان يوجد سجل واحد فقط في جدول الاسماء المقروحة فلاحداه يكون هذا الاسم هو المختار
                    material = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(dgv_materials.GetRowCellValue(0, "mat_id").ToString()), out no_value);
                    SetText(material.mat_name);
                    this.Tag = material.mat_id;
                }
                else
                {

                    // The text is sent between commas as a barcode. Several hits open a chooser
                    // dialog and use the first id it returns; one hit uses column 0 of that row.
                    // No hit falls back to a lookup by name.
                    DataTable dt_Barcode_Check = DAL.DAL_MATERIAL.MATERIAL_BARCODE_CHECK("," + txt_search.Text + ",");
                    if (dt_Barcode_Check.Rows.Count > 0)
                    {
                        if (dt_Barcode_Check.Rows.Count > 1)
                        {
                            frm_Medicin_Samemedcode frm_same = new frm_Medicin_Samemedcode("," + txt_search.Text + ",", false);

                            frm_same.ShowDialog();
                            if (frm_same.med_ids.Length > 0)
                            {
                                string[] mat_ids = frm_same.med_ids.Split(',');

                                material = DAL.DAL_MATERIAL.Material_Get(null, null, int.Parse(mat_ids[0]), out no_value);
                            }
                        }
                        else
                        {
                            material = DAL.DAL_MATERIAL.Material_Get(null, null, (int)dt_Barcode_Check.Rows[0][0], out no_value);
                        }
                    }
                    else
                    {
                        material = DAL.DAL_MATERIAL.Material_Get(null, txt_search.Text, null, out no_value);
                    }

                    // mat_id of -1 means no lookup found a material, so the text and Tag are left
                    // as typed.
                    if (material.mat_id != -1)
                    {

                        SetText(material.mat_name);
                        this.Tag = material.mat_id;
                    }
                }
            }
            else if (e.KeyValue == 40)
            {
                // Down arrow (key value 40) opens the flyout if needed and moves focus into the
                // grid, but only when it has rows.
                if (!fly.IsPopupOpen)
                    fly.ShowBeakForm();
                if (dgv_materials.RowCount > 0)
                {

                    dgv_materials.Focus();
                }
            }
            else if (e.KeyValue == 27)
            {
                // Escape (27) closes both the flyout and its beak form.
                fly.Hide();
                fly.HideBeakForm();
            }
        }

        private void dgv_med_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                // Handles below -1, such as group or special rows, are ignored. Row 0 and the -1
                // handle continue.
                if (dgv_materials.FocusedRowHandle < -1) return;

                // The id is read before SetText runs, because SetText sets Tag from get_num; Tag
                // is then replaced with this id.
                int mat_id1 = int.Parse(dgv_materials.GetRowCellValue(dgv_materials.FocusedRowHandle, "mat_id").ToString());
                if (DAL.DAL_GENERAL.current_settings.material_name_type == 1)
                    SetText(dgv_materials.GetRowCellValue(dgv_materials.FocusedRowHandle, "mat_name").ToString());
                else
                    SetText(dgv_materials.GetRowCellValue(dgv_materials.FocusedRowHandle, "mat_full_name").ToString());
                this.Tag = mat_id1;

                ValueChenged();


                fly.Hide();
                fly.HideBeakForm();
            }
            else if (e.KeyValue == 27)
            {
                fly.Hide();
                fly.HideBeakForm();
            }
        }

        private void dgv_details_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

            if (dgv_materials.FocusedRowHandle < -1) return;

            // Uses the clicked row's handle rather than the focused one, so the picked row is the
            // one under the mouse.
            int mat_id1 = int.Parse(dgv_materials.GetRowCellValue(e.RowHandle, "mat_id").ToString());

            if(DAL.DAL_GENERAL.current_settings.material_name_type==1)
                SetText(dgv_materials.GetRowCellValue(e.RowHandle, "mat_name").ToString());
            else
                SetText(dgv_materials.GetRowCellValue(e.RowHandle, "mat_full_name").ToString());

            this.Tag = mat_id1;

            ValueChenged();

            fly.Hide();
            fly.HideBeakForm();

        }

        /// <summary>
        /// Toggles the flyout. When a material is already chosen, it rebinds the grid to the
        /// table's default view and focuses the row with the same mat_id by scanning the rows in
        /// order.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (fly.IsPopupOpen)
                fly.HideBeakForm();
            else
                fly.ShowBeakForm();

            int mat_id1 = int.Parse(this.Tag.ToString());
            if (mat_id1 != -1 && fly.Visible)
            {
                grd_material.DataSource = dt_Material.DefaultView;
                for (int i = 0; i < dgv_materials.RowCount; i++)
                    if (int.Parse(dgv_materials.GetRowCellValue(i, "mat_id").ToString()) == mat_id1)
                    {
                        dgv_materials.FocusedRowHandle = i;
                        break;
                    }
            }
        }



        private void dgv_details_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Any cell whose text parses as a negative decimal, for example a balance of -3, gets
            // a Cornsilk background.
            if (e.CellValue != null)
            {
                decimal result;
                if (decimal.TryParse(e.CellValue.ToString(), out result))
                    if (result < 0)
                        e.Appearance.BackColor = Color.Cornsilk;
            }
        }



        //فتح حركة المادة
        private void men_account_teacher_Click(object sender, EventArgs e)
        {
            // Tag is -1 here only if the menu was opened another way; contextMenuStrip1_Opening
            // disables this item when nothing is chosen.
            int mat_id1 = int.Parse(this.Tag.ToString());
            General.Open_Material_Movment(null, mat_id1);
        }

        //فتح بطاقة مادة
        private void men_account_card_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("material_card", true))
                return;

            // An open material card is brought forward and restored from minimized rather than
            // opening a second one. In that case the current Tag is not passed to it.
            foreach (Form frm in Application.OpenForms)
                if (frm.GetType() == typeof(frm_Medicin))
                {
                    frm.Activate();
                    if ( frm.WindowState == FormWindowState.Minimized)
                        frm.WindowState = FormWindowState.Normal;
                    return;
                }


            int mat_id = int.Parse(this.Tag.ToString());
            // The card receives the shared table, not this control's filtered copy, along with the
            // selected id.
            frm_Medicin frm1 = new frm_Medicin(DAL.DAL_GENERAL.dt_material, mat_id, null);
            frm1.ShowDialog(this);
        }


        private void men_refresh_Click(object sender, EventArgs e)
        {
            // Reloads the shared table from the database, then rebuilds this control's copy with
            // the stored cond, which also resets Tag to -1.
            DAL.DAL_GENERAL.dt_material = DAL.DAL_MATERIAL.Medicin_For_Menu();
            Fill_DATASOURCE(cond);
        }

        public void save_dgv_setting()
        {
            Program.dgv_Setting_Save("mat_menu", dgv_materials);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Both material items need a chosen material, so they are enabled only when Tag is not
            // -1.
            if (int.Parse(this.Tag.ToString()) == -1)
            {
                men_account_card.Enabled = false;
                men_account_teacher.Enabled = false;
               
            }
            else
            { men_account_card.Enabled = true;
                men_account_teacher.Enabled = true;
            }
        }

    }
}
