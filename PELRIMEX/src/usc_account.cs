/*
 * A searchable account picker: a text box with a flyout grid listing rows of the shared
 * DAL_GENERAL.dt_accounts table. The chosen account's id is kept in Tag, with -1 meaning none, and
 * its sal_id, price_type, show_type and cur_id are copied into public fields. Callers set the
 * filter and sizes with initilize, bind with Fill_DATASOURCE, then select with SetValue or read
 * back with GetValue. Typing filters the grid and clears the choice; Enter, a row click or an
 * account-number match commits a row and raises ValueChanged. IS_SET_TEXT suppresses the text
 * handlers while code writes the text itself.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class usc_account : UserControl
    {
        /// <summary>
        /// The filtered copy bound to the grid; SetValue and the Enter lookup search this table,
        /// not the shared one.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// True only while SetText or SetValue write txt_search, so TextChanged and KeyPress don't
        /// treat the write as typing.
        /// </summary>
        bool IS_SET_TEXT = false;
        /// <summary>
        /// DataTable.Select filter expression applied by Fill_DATASOURCE; empty means every
        /// account.
        /// </summary>
        string condtions = "";
        bool show_balance = false;
        /// <summary>
        /// Flyout height used when the filtered list has 10 or more rows; replaced by initilize.
        /// </summary>
        int max_hight = 240;
        bool can_grow = true;
        /// <summary>
        /// SetValue keeps only the first comma-separated entry of the row's sal_id, while grid and
        /// Enter commits keep the whole string.
        /// </summary>
        public string sal_id = "";
        public int? price_type = null;
        public int? show_type = null;
        /// <summary>
        /// TextChanged leaves this unchanged, so it keeps the last committed currency until another
        /// commit.
        /// </summary>
        public int cur_id = 0;
        public usc_account()
        {
            InitializeComponent();
            dgv_details.Appearance.FocusedRow.BackColor = Program.focus_menu_backcolor1;
            dgv_details.Appearance.FocusedRow.BackColor2 = Program.focus_menu_backcolor2;
            dgv_details.Appearance.FocusedRow.ForeColor = Program.focus_menu_forecolor;
        }
        /// <summary>
        /// Raised after SetValue, after each commit, and after every TextChanged that was not a
        /// code write.
        /// </summary>
        public event MyDel ValueChanged;
        public event MyDel2 KeyDown_Enter;

        /// <summary>
        /// Rebinds the grid to the shared account table, filtered by the stored condition. If the
        /// condition matches no rows, the list is empty.
        /// </summary>
        public void Fill_DATASOURCE()
        {
            if (condtions.Length > 0)
            {
                // CopyToDataTable throws on an empty array, so an empty match takes the Clone
                // branch, which has the schema but no rows.
                DataRow[] dd = DAL.DAL_GENERAL.dt_accounts.Copy().Select(condtions);
                if (dd.Length == 0) dt = DAL.DAL_GENERAL.dt_accounts.Clone();
				else dt = dd.CopyToDataTable();
			}
			else dt = DAL.DAL_GENERAL.dt_accounts.Copy();

			grd_details.DataSource = dt;
			// Balance colours are reapplied on every rebind.
			balance_loaner.AppearanceCell.ForeColor = Program.COLOR_LOANER;
			balance_maduin.AppearanceCell.ForeColor = Program.COLOR_MADUIN;
        }
        /// <summary>
        /// Builds the list from one category and ignores condtions. GROUP_CONCAT joins the
        /// category's ids, e.g. "3, 7" gives "ACC_ID IN(3, 7)"; with none, IFNULL yields "-1",
        /// nothing matches, and the whole table is shown.
        /// </summary>
        public void Fill_DATASOURCE_CLINIC(int CAT_ID)
        {
            string all_ids = DAL.DAL_GENERAL.select("SELECT IFNULL(GROUP_CONCAT(ACC_ID SEPARATOR ', '), '-1') AS all_ids FROM `ACCOUNT_CATEGORY`  WHERE CAT_ID=" + CAT_ID).Rows[0][0].ToString();

            DataRow[] dd = DAL.DAL_GENERAL.dt_accounts.Copy().Select("ACC_ID IN(" + all_ids + ")");
                if (dd.Length == 0) dt = DAL.DAL_GENERAL.dt_accounts.Copy();
                else dt = dd.CopyToDataTable();
            
            grd_details.DataSource = dt;
            balance_loaner.AppearanceCell.ForeColor = Program.COLOR_LOANER;
            balance_maduin.AppearanceCell.ForeColor = Program.COLOR_MADUIN;
        }
        /// <summary>
        /// Stores the condition used by later Fill_DATASOURCE calls and the heights used when
        /// resizing the flyout; balance and currency columns show only when show_bal is true.
        /// </summary>
        public void initilize(string cond, bool show_bal, int max_h, bool can_g)
        {
            fly.OwnerControl = txt_search;
            fly.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;

            condtions = cond;
            show_balance = show_bal;
            max_hight = max_h;
            can_grow = can_g;

            balance_loaner.Visible = balance_maduin.Visible = colcur_name.Visible = show_balance;
            
            // With a single currency row, the currency column stays hidden even when balances are
            // shown.
            if (DAL.DAL_GENERAL.dt_cur.Rows.Count==1)
                colcur_name.Visible = false;

            // Find filtering only searches the number and name fields.
            dgv_details.OptionsFind.FindFilterColumns = "acc_number;acc_name";
            foreach (DevExpress.XtraGrid.Columns.GridColumn gr in dgv_details.Columns) gr.AppearanceCell.Font = Program.font_menu;
            fly.Height = max_hight;
            fly.Width = 500;
            // Columns are looked up here by field name, so "cur_name" is the colcur_name column.
            dgv_details.Columns["acc_name"].Width = 100;
            dgv_details.Columns["acc_number"].Width = 65;
            dgv_details.Columns["cur_name"].Width = 45;
            dgv_details.Columns["cur_name"].AppearanceCell.Font = new System.Drawing.Font("tahoma", 7F);
        }
        /// <summary>
        /// Tag becomes the result of DAL_GENERAL.get_num for the text; the row-commit paths
        /// overwrite it with the account id right after calling this.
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
			// Both 0 and -1 clear the control.
			if (fid == -1 || fid == 0)
			{
				this.Tag = -1;
				txt_search.Text = string.Empty;
			}
			else
			{
				// If the id is not in the filtered table, the shared table is reloaded and
				// rebound, then searched once more; an id still missing, for example one excluded
				// by condtions, clears the control.
				DataRow[] rows = dt.Select("ACC_ID =" + fid);
				if (rows.Length == 0)
				{
					DAL.DAL_GENERAL.dt_accounts = DAL.DAL_ACCOUNT.GetAll("");
					Fill_DATASOURCE();
					rows = dt.Select("ACC_ID =" + fid);
				}
				if (rows.Length > 0)
			    {
					txt_search.Text = rows[0]["acc_number"] + " " + rows[0]["acc_name"];
					this.Tag = rows[0]["acc_id"];
					sal_id = null;
					var list = rows[0]["sal_id"].ToString().Split(',');
					// E.g. "4,9" gives "4"; an empty value leaves sal_id null.
					if (list.Length > 0) if (list[0].Length > 0) sal_id = list[0];
                    // DBNull becomes null here, whereas the commit paths leave the old value in
                    // place.
                    price_type = rows[0]["price_type"] != DBNull.Value ? int.Parse(rows[0]["price_type"].ToString()) : (int?)null;
                    show_type = rows[0]["show_type"] != DBNull.Value ? int.Parse(rows[0]["show_type"].ToString()) : (int?)null;
                    cur_id = rows[0]["cur_id"] != DBNull.Value ? int.Parse(rows[0]["cur_id"].ToString()) : 0;
				}
				else
				{
					this.Tag = -1;
					txt_search.Text = string.Empty;
				}
			}

			// ValueChanged fires even when the control was cleared.
			IS_SET_TEXT = false;
			if (ValueChanged != null) ValueChanged();
		}
		public int GetValue()
		{
			// Tag may hold an int, a string or the get_num result; parsing its string form covers
			// all, but fails if it is not numeric.
			return int.Parse(this.Tag.ToString());
		}
		public string GetText()
		{
			return txt_search.Text;
		}
		private void txt_client_account_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (IS_SET_TEXT) return;
			// Digits never open the flyout; any other key except Enter does.
			if (e.KeyChar.Equals('0') || e.KeyChar.Equals('1') || e.KeyChar.Equals('2') || e.KeyChar.Equals('3') || e.KeyChar.Equals('4')
			|| e.KeyChar.Equals('5') || e.KeyChar.Equals('6') || e.KeyChar.Equals('7') || e.KeyChar.Equals('8') || e.KeyChar.Equals('9')) return;

			// Enter is marked handled so the text box itself does not act on it;
			// txt_search_KeyDown does the Enter work.
			if (e.KeyChar.Equals((char)Keys.Enter)) { e.Handled = true; return; }

			fly.ShowBeakForm();
		}
		private void usc_account_Leave(object sender, EventArgs e)
		{
			fly.Visible = false;
			fly.Refresh();
		}
		void dgv_KeyDown(object sender,KeyEventArgs e)
		{
			// Backspace in the grid moves focus back to the text box and re-sends the key, so
			// editing continues there.
			if (e.KeyCode == Keys.Back)
			{
				// Focus the txt_search control and pass the Backspace key
				txt_search.Focus();
				SendKeys.Send("{BACKSPACE}");
				return;
			}
			// Check for the Escape key
			if (e.KeyCode == Keys.Escape)
			{
				fly.Visible = false;
				fly.Refresh();
				return;
			}
			
			// With no focused row, Enter does nothing.
			if (dgv_details.FocusedRowHandle < 0) return;
			if (e.KeyCode == Keys.Return)
			{
				// A direct cast, so the acc_id column must hold Int32 values.
				int acc_id = (int)dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle,"acc_id");
				this.SetText(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "acc_number_str").ToString() + " " + dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "acc_name").ToString());
				this.Tag = acc_id;
				sal_id = dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "sal_id").ToString();
                // DBNull leaves the previous price_type, show_type and cur_id in place.
                if (dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "price_type")!=DBNull.Value) price_type = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "price_type").ToString());
                if (dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "show_type") != DBNull.Value) show_type = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "show_type").ToString());
                if (dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cur_id") != DBNull.Value) cur_id = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cur_id").ToString());
                fly.Hide();
				fly.HideBeakForm();

                if (ValueChanged != null) ValueChanged();
            }
		}

		private void txt_search_KeyUp(object sender,KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				fly.HideBeakForm();
			}
		}
		/// <summary>
		/// Any user edit clears the chosen account, then re-filters and resizes the flyout.
		/// </summary>
		private void txt_client_account_TextChanged(object sender, System.EventArgs e)
		{
			if (IS_SET_TEXT) return;
			this.Tag = -1;
			sal_id = "";
            price_type = null;
            show_type = null;
            try
			{
			
                // The quotes make the typed text one phrase for the find filter.
                dgv_details.ApplyFindFilter("\"" + txt_search.Text.Trim() + "\"");
				dgv_details.ClearSelection();
				dgv_details.FocusedRowHandle = 0;
				dgv_details.SelectRow(0);
				if (can_grow)
				{
					// Sizing: no rows gives 100; e.g. 4 rows gives 25 + 4*23 = 117; 10 or more use
					// max_hight.
					switch (dgv_details.RowCount)
					{
						case 0:
							fly.Height = 100;
							break;
						default:
							if (dgv_details.RowCount < 10) fly.Height = 25 + (dgv_details.RowCount * 23);
							else fly.Height = max_hight;
							break;
					}
				}
			}
			catch (System.Exception){}
			if (ValueChanged != null) ValueChanged();
		}
		private void txt_search_KeyDown(object sender,KeyEventArgs e)
		{
			// Down arrow moves focus into the grid so arrow keys and Enter select there.
			if (e.KeyCode == Keys.Down)
			{
				dgv_details.Focus();
				return;
			}
			if (e.KeyCode == Keys.Return)
			{
				// With empty text or an account already chosen, Enter raises KeyDown_Enter and
				// tabs to the next control.
				if (txt_search.Text.Length == 0 || GetValue() != -1)
				{
					if (KeyDown_Enter != null)
						KeyDown_Enter();
					SendKeys.Send("{TAB}");
					return;
				}
				
				// Text that holds no number int.Parse accepts matches no account.
				int acc_id;
                DataRow[] rows = int.TryParse(DAL.DAL_GENERAL.get_num(txt_search.Text), out acc_id) ? dt.Select("acc_number=" + acc_id) : new DataRow[0];
				// One or two matches on acc_number commit the first match; three or more fall
				// through to the grid.
				if (rows.Length == 1 || rows.Length == 2)
				{
					txt_search.Text = rows[0]["acc_number"] + " " + rows[0]["acc_name"];
					txt_search.Select(0, txt_search.Text.Length);
					// Tag is stored as a string here; GetValue still parses it through ToString.
					this.Tag = rows[0]["ACC_ID"].ToString();
					sal_id = rows[0]["sal_id"].ToString();
					if (rows[0]["price_type"] != DBNull.Value) price_type = int.Parse(rows[0]["price_type"].ToString());
					if (rows[0]["show_type"] != DBNull.Value) show_type = int.Parse(rows[0]["show_type"].ToString());


					if (rows[0]["cur_id"] != DBNull.Value) cur_id = int.Parse(rows[0]["cur_id"].ToString());
					if (ValueChanged != null) ValueChanged();
					
					fly.Hide();
					fly.HideBeakForm();
					IS_SET_TEXT = false;
				}
				else
				{
					if (dgv_details.RowCount > 0)
					{
							// The click handler reads only the focused row, so null arguments are
							// enough to commit it.
							dgv_details_RowCellClick(null,null);
						return;
					}

					fly.ShowBeakForm();
				}
			}
		}
		private void men_account_teacher_Click(object sender, EventArgs e)
		{
			// The menu item is disabled while Tag is -1, see contextMenuStrip1_Opening.
			int acc_id = int.Parse(this.Tag.ToString());
			General.Open_Account_Techer(null, acc_id);
		}
		private void men_account_card_Click(object sender, EventArgs e)
		{
			if (!Program.Has_Prmission("account_card", true)) return;
			// Only one account form is kept open: an existing one is restored and activated
			// instead, whatever account it shows.
			foreach (Form frm in Application.OpenForms)
			{
				if (frm.GetType() == typeof(frm_Account))
				{
					frm.Activate();
					if (frm.WindowState == FormWindowState.Minimized)
						frm.WindowState = FormWindowState.Normal;
					return;
				}
			}

			MODEL.ACCOUNT account = new MODEL.ACCOUNT();
			account.ACC_ID = int.Parse(this.Tag.ToString());
			account.PARENT_ID = -1;
			frm_Account frmm = new frm_Account(account);
			frmm.Show(this);
		}
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The account-dependent items are enabled only when an account is chosen.
			if (int.Parse(this.Tag.ToString()) == -1)
			{
				men_account_card.Enabled = false;
				men_account_teacher.Enabled = false;
			}
			else
			{
				men_account_card.Enabled = true;
				men_account_teacher.Enabled = true;
			}
		}
		/// <summary>
		/// Reloads the shared table from the database and rebinds with the current condition.
		/// </summary>
		public void men_referesh_Click(object sender, EventArgs e)
		{
			DAL.DAL_GENERAL.dt_accounts = DAL.DAL_ACCOUNT.GetAll("");
			Fill_DATASOURCE();
		}

		private void men_new_Click(object sender, EventArgs e)
		{
			if (!Program.Has_Prmission("account_card", true)) return;
			foreach (Form frm in Application.OpenForms)
			{
				if (frm.GetType() == typeof(frm_Account))
				{
					frm.Activate();
					if (frm.WindowState == FormWindowState.Minimized)
						frm.WindowState = FormWindowState.Normal;
					return;
				}
			}

			MODEL.ACCOUNT account = new MODEL.ACCOUNT();
			// ACC_ID -1 opens the form for a new account; unlike the card item it is owned by the
			// main form.
			account.ACC_ID = -1;
			account.PARENT_ID = -1;
			frm_Account frmm = new frm_Account(account);
			frmm.Show(Program.main_form_refernce);
		}

		/// <summary>
		/// Uses the focused row rather than the event arguments, which lets txt_search_KeyDown call
		/// it with nulls.
		/// </summary>
		private void dgv_details_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			if (dgv_details.FocusedRowHandle < -1) return;
			int acc_id = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "acc_id").ToString());
			sal_id = dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "sal_id").ToString();

            if (dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "price_type") != DBNull.Value) price_type = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "price_type").ToString());
			if (dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "show_type") != DBNull.Value) show_type = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "show_type").ToString());
			if (dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cur_id") != DBNull.Value) cur_id = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cur_id").ToString());

		   if (dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cur_id") != DBNull.Value) cur_id = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "cur_id").ToString());



			// SetText stores get_num's result in Tag, so Tag is set to the account id afterwards.
			SetText(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "acc_number_str").ToString() + " " + dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "acc_name").ToString());
			this.Tag = acc_id;
			fly.Hide();
			fly.HideBeakForm();

			if (ValueChanged != null) ValueChanged();
		}

		private void txt_search_Leave(object sender, EventArgs e)
		{
			fly.Hide();
			fly.HideBeakForm();
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			// The button toggles: a second press hides the flyout and returns focus to the text
			// box.
			if (fly.IsPopupOpen)
			{
				txt_search.Focus();
				fly.HideBeakForm();
				return;

			}
			fly.ShowBeakForm();
			int acc_id = int.Parse(this.Tag.ToString());
			// With an account chosen, the list is filtered to its number and resized as in
			// TextChanged.
			if (acc_id != -1)
			{
				if (fly.Visible)
				{
					dgv_details.ApplyFindFilter("\"" + DAL.DAL_GENERAL.get_num(txt_search.Text) + "\"");
					if (can_grow)
					{
						switch (dgv_details.RowCount)
						{
							case 0:
								fly.Height = 100;
								break;
							default:
								if (dgv_details.RowCount < 10)
									fly.Height = 25 + (dgv_details.RowCount * 23);
								else fly.Height = max_hight;
								break;
						}
					}
				}
			}
		}
	}
}
