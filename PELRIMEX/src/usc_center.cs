/*
 * Looks up cost-center rows from the dt_center table and shows the matches in a flyout grid under
 * the search box. Fill_DATASOURCE must run before any search or SetValue, because it loads
 * dt_accounts and sets up the grid columns by name. The control's Tag holds the chosen cnt_id, and
 * -1 means nothing is chosen: typing resets it, and picking a row with Enter or a click sets it
 * and closes the flyout. IS_SET_TEXT mutes the typing handlers while code sets the text, and
 * ValueChanged subscribers are called after row picks, SetValue and typed edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace PELRIMEX
{
    public partial class usc_center : UserControl
    {
        /// <summary>
        /// Backing delegate for ValueChanged. It is invoked directly, after a null check, wherever
        /// the selection or the text changes.
        /// </summary>
        private MyDel fm;

        public event MyDel ValueChanged
        {
            add
            {
                fm += value;
            }
            remove
            {
                fm -= value;
            }
        }

        /// <summary>
        /// Cached dt_center rows. SetValue searches them with Select, so they stay empty until
        /// Fill_DATASOURCE runs.
        /// </summary>
        private DataTable dt_accounts = new DataTable();

        /// <summary>
        /// Set while code writes txt_search.Text, so TextChanged and KeyPress skip resetting the
        /// Tag and opening the popup.
        /// </summary>
        private bool IS_SET_TEXT = false;

        /// <summary>
        /// Flyout height used when ten or more rows match. Fill_DATASOURCE replaces it with its
        /// argument.
        /// </summary>
        private int max_hight = 240;

        /// <summary>
        /// When false, the flyout keeps its current height whatever the number of matches.
        /// </summary>
        public bool can_grow = true;

        public usc_center()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads every row through DAL_DT.GET_ALL and rebinds the grid. The edit dialogs call it
        /// again after they close, so the column setup is redone on the fresh table.
        /// </summary>
        public void Fill_DATASOURCE(int max_h)
        {
            max_hight = max_h;
            fly.Height = max_h;

            MODEL.GENERAL_DT j = new MODEL.GENERAL_DT();
            j.TABLE_NAME = "dt_center";
            j.FIELD_NUMBER_NAME = "cnt_number";
            dt_accounts = DAL.DAL_DT.GET_ALL(j);
            grd_details.DataSource = dt_accounts;
            dgv_details.Columns["cnt_name"].Caption = "المركز";
            dgv_details.Columns["cnt_number"].Caption = "الرمز";
            dgv_details.Columns["cnt_name"].Width = 120;
            dgv_details.Columns["cnt_id"].Visible = false;
            dgv_details.Columns["cnt_start"].Visible = false;
            dgv_details.Columns["cnt_end"].Visible = false;
            dgv_details.Columns["cnt_licence"].Visible = false;
            dgv_details.Columns["sync"].Visible = false;
            fly.Width = 500;
            // Limits find matching to name and number, so typed text never matches the hidden
            // columns.
            dgv_details.OptionsFind.FindFilterColumns = "cnt_name;cnt_number";

            foreach (GridColumn c in dgv_details.Columns)
            {
                c.AppearanceCell.Font = Program.font_menu;
            }
        }

        /// <summary>
        /// Writes the text without running the typing handlers. Tag is taken from
        /// DAL_GENERAL.get_num of the text, and ValueChanged is not raised here.
        /// </summary>
        public void SetText(string txt)
        {
            IS_SET_TEXT = true;
            txt_search.Text = txt;
            this.Tag = DAL.DAL_GENERAL.get_num(txt);
            IS_SET_TEXT = false; ;
        }
        /// <summary>
        /// Both 0 and -1 clear the selection. For any other id, text and Tag change only when
        /// exactly one row matches; otherwise they keep their old values. ValueChanged fires in
        /// every case.
        /// </summary>
        public void SetValue(int fid)
        {
            IS_SET_TEXT = true;
            if (fid == -1 || fid == 0)
            {
                this.Tag = -1;
                txt_search.Text = string.Empty;
            }
            else
            {
                DataRow[] aaccount = dt_accounts.Select("cnt_ID =" + fid.ToString());
                if (aaccount.Length == 1)
                {
                    txt_search.Text = aaccount[0]["cnt_name"].ToString();
                    this.Tag = aaccount[0]["cnt_id"];
                }
            }
            IS_SET_TEXT = false;
            if (fm != null)
                fm();
        }
        /// <summary>
        /// Tag starts as the string "-1" from the designer. int.Parse throws if Tag holds anything
        /// that is not integer text.
        /// </summary>
        public int GetValue()
        {
            return int.Parse(this.Tag.ToString());
        }
        public string GetText()
        {
            return txt_search.Text;
        }

        private void txt_client_account_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (IS_SET_TEXT)
                return;

            Char chr = e.KeyChar;
            // Enter (char 13) does not open the popup; any other typed character shows the flyout.
            if (chr == (Char)13)
            {
                return;
            }
            fly.ShowBeakForm();
        }

        private void usc_account_Leave(object sender, EventArgs e)
        {
            fly.Visible = false;

        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {


            // Backspace in the grid sends focus back to the text box and resends the key there, so
            // a character is deleted and the list refilters.
            if (e.KeyCode == Keys.Back)
            {

                txt_search.Focus();
                if (e.KeyCode == Keys.Back)
                {


                    txt_search.Focus();
                    SendKeys.Send("{BACKSPACE}");
                }
                else
                {

                }
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                fly.Visible = false;
                return;
            }

            // A negative handle means no data row is focused, for example when nothing matched, so
            // Enter does nothing.
            if (dgv_details.FocusedRowHandle < 0)
                return;

            if (e.KeyCode == Keys.Enter)
            {
                // SetText first sets Tag from get_num of the name; the line after it replaces that
                // with the row's cnt_id.
                int mymy2 = (int)dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cnt_id");
                SetText(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cnt_name").ToString());

                this.Tag = mymy2;
                fly.Hide();
                fly.HideBeakForm();
                if (fm != null)
                    fm();
            }

        }
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                fly.Visible = false;

        }

        /// <summary>
        /// Toggles the flyout. If nothing is chosen (Tag -1) it stops there; otherwise it refilters
        /// by get_num of the current text and resizes.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            if (fly.IsPopupOpen)
                fly.HideBeakForm();
            else
                fly.ShowBeakForm();
            int mymy2 = int.Parse(this.Tag.ToString());
            if (mymy2 == -1)
                return;

            if (fly.Visible)
            {
                dgv_details.ApplyFindFilter("\"" + DAL.DAL_GENERAL.get_num(txt_search.Text) + "\"");
                if (can_grow)
                {
                    // Height rule: 0 rows gives 100; fewer than ten gives 25 plus 23 per row, so 4
                    // rows give 25+4*23=117; ten or more gives max_hight.
                    if (dgv_details.RowCount == 0)
                        fly.Height = 100;
                    else if (dgv_details.RowCount < 10)
                        fly.Height = (25 + (dgv_details.RowCount * 23));
                    else
                        fly.Height = max_hight;
                }
            }
        }
        private void txt_client_account_TextChanged(object sender, EventArgs e)
        {
            if (IS_SET_TEXT)
                return;
            // Any manual edit drops the earlier selection until a row is picked again.
            this.Tag = -1;
            try
            {
                // The trimmed text goes in double quotes. Focusing and selecting row 0 lets Enter
                // in the grid take the top match.
                dgv_details.ApplyFindFilter("\"" + txt_search.Text.Trim()+ "\"");
                dgv_details.ClearSelection();
                dgv_details.FocusedRowHandle = 0;
                dgv_details.SelectRow(0);
                if (can_grow)
                {
                    if (dgv_details.RowCount == 0)
                        fly.Height = 100;
                    else if (dgv_details.RowCount < 10)
                        fly.Height = (25 + (dgv_details.RowCount * 23));
                    else
                        fly.Height = max_hight;
                }
            }
            catch (Exception)
            {

            }
            // Exceptions from filtering or resizing are ignored, and subscribers are still
            // notified of the edit.
            if (fm != null)
                fm();
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves focus into the grid so the arrow keys and Enter can pick a match.
            if (e.KeyCode == Keys.Down)
            {
                dgv_details.Focus();
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                // Enter in an empty box moves on to the next control by simulating Tab.
                if (txt_search.Text.Length == 0)
                {
                    SendKeys.Send("{TAB}");
                    return;
                }
            }

        }
        private void men_account_card_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("manage_def", true))
            {
                return;
            }

            MODEL.GENERAL_DT rw = new MODEL.GENERAL_DT();
            rw.TABLE_NAME = "DT_center";
            // Opens the editor for the currently chosen id, then reloads so any changes show in
            // the list.
            rw.FIELD_ID_VALUE = this.GetValue();
            frm_DT frm = new frm_DT(dt_accounts, rw, this.Text,"مركز كلفة");
            frm.ShowDialog(this);
            Fill_DATASOURCE(max_hight);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The card item is usable only while a row is chosen.
            if (int.Parse(this.Tag.ToString()) == -1)
            {
                men_account_card.Enabled = false;
            }
            else
            {
                men_account_card.Enabled = true;
            }
        }

        public void men_referesh_Click(object sender, EventArgs e)
        {
            Fill_DATASOURCE(max_hight);
        }

        private void men_new_Click(object sender, EventArgs e)
        {
            if (!Program.Has_Prmission("manage_def", true))
            {
                return;
            }

            MODEL.GENERAL_DT rw = new MODEL.GENERAL_DT();
            rw.TABLE_NAME = "dt_center";
            // An id of -1 opens the dialog for a new record; the list is reloaded once it closes.
            rw.FIELD_ID_VALUE = -1;
            frm_DT_Saleman frm = new frm_DT_Saleman(dt_accounts, rw,"مندوب");
            frm.ShowDialog(this);
            Fill_DATASOURCE(max_hight);
        }

        private void dgv_details_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (dgv_details.FocusedRowHandle < -1)
                return;
            int mymy2 = int.Parse(dgv_details.GetRowCellValue(e.RowHandle, "cnt_id").ToString());
            SetText(dgv_details.GetRowCellValue(e.RowHandle, "cnt_name").ToString());

            // Replaces the Tag that SetText derived from the name with the clicked row's id before
            // notifying.
            this.Tag = mymy2;
            fly.Hide();
            fly.HideBeakForm();

            if (fm != null)
                fm();
        }

        private void txt_search_Leave(object sender, EventArgs e)
        {
            fly.Hide();
            fly.HideBeakForm();

        }

    }
}
