/*
 * Runs the toolbar, search box, record navigation and grid context menu of a journal-voucher form.
 * It keeps three things in step: the details grid, the position of the binding source bs over the
 * id table dt_ids, and the loaded voucher browse_debit. The navigation buttons move bs and then
 * call fnDisplayPosition, which reloads browse_debit from the database using the id at that
 * position. Save and delete first check the file lock and the user's permission, then refuse
 * changes that touch an account balance reconciliation, then call DAL_Debit and refresh dt_ids,
 * the main form and other open forms. Copy stores a voucher built from the grid in the shared
 * DAL_GENERAL.copy_debit, which paste loads as a new unsaved voucher.
 */
using DAL;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MODEL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
	public partial class frm_Debit_Employee : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Reads a details-grid cell by row handle and returns DBNull.Value for both null and empty
		/// text, so callers need only one check. For example, a cell holding "" comes back as
		/// DBNull.Value.
		/// </summary>
		private object get_dgv_value(string col_name, int row_index)
		{
			if (dgv_details.GetRowCellValue(row_index, col_name) == null) return DBNull.Value;
			if (dgv_details.GetRowCellValue(row_index, col_name).ToString().Length == 0) return DBNull.Value;
			return dgv_details.GetRowCellValue(row_index, col_name);
		}
		/// <summary>
		/// Raises set_value for the duration of the write and lowers it afterwards. An exception
		/// from SetRowCellValue is swallowed, and the flag still ends up false.
		/// </summary>
		private void dgv_SetValue(int row_index, string col_name, object value)
		{
			set_value = true;
			try
			{
				dgv_details.SetRowCellValue(row_index, col_name, value);
			}
			catch (Exception)
			{
				set_value = false;
			}
			set_value = false;
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			// current_row_search is reset before filtering, so the grid scrolls only when
			// something during ApplyFindFilter sets it to a row. The text is wrapped in quotes so
			// it is searched as one phrase.
			current_row_search = -1;
			dgv_details.ApplyFindFilter("\"" + textBox1.Text + "\"");
			if (current_row_search != -1)
				dgv_details.MakeRowVisible(dgv_details.GetRowHandle(current_row_search));
		}
		public void Enable_Past()
		{
			this.usc_toolbar1.tsb_past.Enabled = true;
		}
		/// <summary>
		/// Swaps the grey placeholder text for an empty box. TextChanged is unhooked around the
		/// swap so that changing the placeholder does not filter the grid.
		/// </summary>
		private void textBox1_Enter(object sender, EventArgs e)
		{
			if (textBox1.Text.Equals("ادخل نص البحث.."))
			{
				textBox1.ForeColor = Color.Black;
				textBox1.TextChanged -= new EventHandler(textBox1_TextChanged);
				textBox1.Text = string.Empty;
				textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
			}

		}
		private void textBox1_Leave(object sender, EventArgs e)
		{
			// Restores the placeholder only when the box holds nothing but spaces, again with
			// TextChanged unhooked.
			if (textBox1.Text.Trim().Length == 0)
			{
				textBox1.ForeColor = Color.Silver;
				textBox1.TextChanged -= new EventHandler(textBox1_TextChanged);
				textBox1.Text = "ادخل نص البحث..";
				textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
			}
		}
		/// <summary>
		/// Hides the search panel and clears the find filter. Setting Text to empty also fires
		/// textBox1_TextChanged.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			this.pnl_search.Visible = false;
			dgv_details.ApplyFindFilter("");
			textBox1.Text = "";

			pnl_material.Visible = false;
			txt_search.Visible = false;
		}
		private void btn_new_Click()
		{
			// If Changes_Check returns true, the new voucher is abandoned and the current fields
			// stay as they are.
			if (this.Changes_Check()) return;

			// "debit" forms take the next number of the general series. Other form kinds take the
			// next number of their own series, keyed by form_id.
			if (settting_forms.form_kind == "debit")
				txt_number.Text = DAL.DAL_Debit.Debit_New_NO().ToString();
			else
				txt_number.Text = DAL.DAL_Debit.Voucher_New_NO(settting_forms.form_id).ToString();
			Clear_Fields();

			usc_toolbar1.tsb_next.Enabled = false;
			usc_toolbar1.tsb_last.Enabled = false;
			// The new voucher sits after all saved ones. With 5 saved vouchers the index shows 6
			// and First/Prev are enabled; with none it shows 1 and both are disabled.
			usc_toolbar1.txt_index.Text = (bs.Count + 1).ToString();
			if (bs.Count > 0)
			{
				usc_toolbar1.tsb_first.Enabled = true;
				usc_toolbar1.tsb_prev.Enabled = true;
			}
			else
			{
				usc_toolbar1.tsb_first.Enabled = false;
				usc_toolbar1.tsb_prev.Enabled = false;
			}
		}
		private void btn_save_Click()
		{
			if (General.Check_File_Lock(this))
				return;

			int op_id;
			bool permission;
			// A deb_id of -1 marks an unsaved voucher. Permission is then checked against the key
			// form_id + "_add"; otherwise it is form_id + "_update".
			if (browse_debit.deb_id == -1)
			{
				op_id = settting_forms.form_id;
				permission = Program.Has_Prmission(op_id.ToString() + "_add", true);
			}
			else
			{
				op_id = settting_forms.form_id;
				permission = Program.Has_Prmission(op_id.ToString() + "_update", true);
			}
			if (!permission) return;

			// Column filters are removed first, so the input check and Build_Debit are not limited
			// to the filtered rows.
			this.dgv_details.ClearColumnsFilter();
			if (!Check_Input()) return;
			Debit debit = Build_Debit();

			//فحص مطابقة أرصدة الحسابات
			string acc_ids = "-1";
			// acc_ids starts with "-1", so the list is never empty. Lines on accounts 7 and 9 give
			// "-1,7,9".
			foreach (DataRow dr in debit.dt_dets.Rows)
				acc_ids += "," + dr["acc_id"].ToString();
			// Each returned row pairs an acc_id with a reconciliation date in deb_date. The loop
			// stops at the first row that blocks the save.
			DataTable dt = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(acc_ids);
			foreach (DataRow dr in dt.Rows)
			{
				if (browse_debit.deb_id == -1)
				{
					// A new voucher is refused when any selected account has a balance
					// reconciliation dated on or after the voucher date in the picker; an existing
					// voucher is checked against both its stored date and the date in the picker, so
					// moving it to another date does not get past a reconciliation.
					if ((DateTime)dr["deb_date"] >= dtp_date.Value.Date)
					{
						ACCOUNT acc = DAL.DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));
						Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + acc.ACC_NUMBER + " " + acc.ACC_NAME + " بتاريخ " + dr["deb_date"]);
						return;
					}
				}
				else
				{
					if ((DateTime)dr["deb_date"] >= browse_debit.deb_date || (DateTime)dr["deb_date"] >= dtp_date.Value.Date)
					{
						ACCOUNT acc = DAL.DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));
						Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + acc.ACC_NUMBER + " " + acc.ACC_NAME + " بتاريخ " + dr["deb_date"]);
						return;
					}
				}
			}

			if (browse_debit.deb_id == -1)
			{
				// Debit_Add returns null to abort silently, or -2 when the number is taken. On -2
				// it is retried once with a fresh Debit_New_NO number. A result that is still -1
				// or -2 is reported as a duplicate number.
				int? deb_id = DAL.DAL_Debit.Debit_Add(debit);
				if (deb_id == null) return;
				if (deb_id == -2)
				{
					debit.deb_number = DAL.DAL_Debit.Debit_New_NO();
					deb_id = DAL.DAL_Debit.Debit_Add(debit);
				}
				if ((deb_id != -1) && (deb_id != -2))
				{
					Program.main_form_refernce.frm_message.show(this, "تم اضافة سند قيد رقم: " + debit.deb_number);
					debit.deb_id = deb_id.Value;
					browse_debit = debit;
					// The new id is appended, and dt_ids is rebuilt from a view sorted by
					// deb_number and rebound to bs. Positions in bs therefore follow
					// voucher-number order, not insertion order.
					DataRow dr = dt_ids.NewRow();
					dr["deb_id"] = deb_id;
					dr["deb_number"] = debit.deb_number;
					dt_ids.Rows.Add(dr);

					DataView dv = dt_ids.DefaultView;
					dv.Sort = "deb_number ASC";
					dt_ids = dv.ToTable();
					bs.DataSource = dt_ids.DefaultView;
					usc_toolbar1.lbl_count.Text = dt_ids.Rows.Count.ToString();
					Program.main_form_refernce.Reload_Data();
					this.has_changes = false;

					if (DAL.DAL_GENERAL.current_settings.after_debit_add)
					{
						this.btn_new_Click();
					}
					else
					{
						// Finds the saved voucher's place in the re-sorted table, so bs and the
						// index box point at it. The save button then switches to update mode.
						DataRow[] drs = dt_ids.Select("deb_id=" + deb_id);
						int row_index = dt_ids.Rows.IndexOf(drs[0]);
						bs.Position = row_index;
						fnDisplayPosition();
						usc_toolbar1.tsb_delete.Enabled = true;
						usc_toolbar1.tsb_save.Text = "تعديل";
						usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveto_32x32;
					}
				}
				else Program.Message_Error(this, "رقم سند مكرر");
			}
			else //update
			{
				string str = "";
				// Debit_Update returns null to abort silently, true when saved, and false when the
				// number clashes.
				bool? has_update = DAL.DAL_Debit.Debit_Update(debit, str);
				if (has_update == null) return;
				if (has_update == true)
				{
					Program.main_form_refernce.frm_message.show(this, "تم تعديل سند قيد رقم: " + browse_debit.deb_number);
					browse_debit = debit;
					DataRow[] dr = dt_ids.Select("deb_id=" + browse_debit.deb_id);
					dr[0]["deb_number"] = browse_debit.deb_number;

					DataView dv = dt_ids.DefaultView;
					dv.Sort = "deb_number ASC";
					dt_ids = dv.ToTable();

					if (DAL.DAL_GENERAL.current_settings.after_debit_update)
					{
						// has_changes is cleared before btn_new_Click, so its Changes_Check does
						// not treat the voucher just saved as pending.
						this.has_changes = false;
						this.btn_new_Click();
					}
					else
					{
						// fnDisplayPosition clears and refills the grid, so the focused row handle
						// is saved here and restored afterwards.
						int last_focused_row_handle = this.dgv_details.FocusedRowHandle;
						DataRow[] drs = dt_ids.Select("deb_id=" + browse_debit.deb_id);
						int row_index = dt_ids.Rows.IndexOf(drs[0]);
						bs.Position = row_index;
						usc_toolbar1.txt_index.Text = (row_index + 1).ToString();
						fnDisplayPosition();
						if (last_focused_row_handle > -1) this.dgv_details.FocusedRowHandle = last_focused_row_handle;
					}
					Program.main_form_refernce.Reload_Data();
				}
				else Program.Message_Error(this, "رقم سند مكرر");
			}

			// The other open forms that show balances are refreshed by name. This runs after an
			// add, an update or a refused duplicate, but not after the early returns above.
			Program.main_form_refernce.Fill_dgv_Accounts();
			if (Application.OpenForms["frm_Debit_Box"] != null)
			{
				frm_Debit_Box frm = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
				frm.Search();
			}
			if (Application.OpenForms["frm_Account_Teacher"] != null)
			{
				frm_Account_Teacher frm = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
				frm.Search();
			}
			if (Application.OpenForms["frm_Project"] != null)
			{
				frm_Project frm = (frm_Project)Application.OpenForms["frm_Project"];
				frm.fnDisplayPosition();
			}
		}
		private void btn_delete_Click()
		{
			if (General.Check_File_Lock(this))
				return;

			int op_id;
			bool permission;
			op_id = settting_forms.form_id;
			// Deleting needs the form_id + "_delete" permission, whatever the voucher's state.
			permission = Program.Has_Prmission(op_id.ToString() + "_delete", true);
			if (!permission) return;

			//فحص المطابقة
			string acc_ids = "-1";
			foreach (DataRow dr in browse_debit.dt_dets.Rows)
				acc_ids += "," + dr["acc_id"].ToString();
			DataTable dt = DAL_ACCOUNT.ACCOUNTS_IDENTICAL_GET(acc_ids);
			foreach (DataRow dr in dt.Rows)
			{
				// Unlike saving, deletion is checked only against the voucher's stored date. Any
				// reconciliation on or after that date blocks it.
				if ((DateTime)dr["deb_date"] >= browse_debit.deb_date)
				{
					ACCOUNT acc = DAL.DAL_ACCOUNT.GET(int.Parse(dr["acc_id"].ToString()));
					Program.Message_Error(this, "لا يمكن اتمام العملية لوجود مطابقة رصيد للحساب: " + acc.ACC_NUMBER + " " + acc.ACC_NAME + " بتاريخ " + dr["deb_date"]);
					return;
				}
			}

			// Vouchers tied to a bill or a contract, or whose ty marks them as generated by
			// another document, are refused before the user is asked to confirm.
			if (browse_debit.BIL_ID != null)
			{
				Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بفاتورة");
				return;
			}

			if (browse_debit.COR_ID != null)
			{
				Program.Message_Error(this, "لا يمكن تعديل سند القيد المحدد لانه مرتبط بعقد  ");
				return;
			}
			if (browse_debit.ty == "debit_rv" || browse_debit.ty == "debit_pv")
			{
				Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بسند قبض او صرف");
				return;
			}
			if (browse_debit.ty == "debit_pc" || browse_debit.ty == "debit_rc")
			{
				Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بامر دفع او صرف");
				return;
			}
			if (browse_debit.ty == "def")
			{
				Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بقيد فرق قطع");
				return;
			}
			if (browse_debit.ty == "debit_box" && browse_debit.deb_id != 1)
			{
				Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بيومية الصندوق");
				return;
			}
			if (browse_debit.ty == "visit" && browse_debit.deb_id != 1)
			{
				Program.Message_Error(this, "لا يمكن تعديل سند القيد المرتبط بزيارة مريض");
				return;
			}

			string Notes = "";
			// The confirmation dialog also collects notes, which are passed to Debit_Delete.
			if (!frm_Message_Question.show("هل تريد بالفعل حذف سند القيد المحدد؟", out Notes)) return;
			bool? deleted = DAL.DAL_Debit.Debit_Delete(browse_debit.deb_id, Notes);
			if (deleted == null) return;
			if (deleted == true)
			{
				has_changes = false;
				Program.main_form_refernce.frm_message.show(this, "تم حذف سند القيد رقم: " + browse_debit.deb_number);
				// After a successful delete, the id list is reloaded and a blank new voucher is
				// shown.
				Fill_ids();
				btn_new_Click();
				Program.main_form_refernce.Reload_Data();
			}
			else Program.Message_Error(this, "Error");

			Program.main_form_refernce.Fill_dgv_Accounts();
			if (Application.OpenForms["frm_Debit_Box"] != null)
			{
				frm_Debit_Box frm = (frm_Debit_Box)Application.OpenForms["frm_Debit_Box"];
				frm.Search();
			}
			if (Application.OpenForms["frm_Account_Teacher"] != null)
			{
				frm_Account_Teacher frm = (frm_Account_Teacher)Application.OpenForms["frm_Account_Teacher"];
				frm.Search();
			}
			if (Application.OpenForms["frm_Project"] != null)
			{
				frm_Project frm = (frm_Project)Application.OpenForms["frm_Project"];
				frm.fnDisplayPosition();
			}
		}
		private void btn_print_Click()
		{
			// Printing needs a saved voucher, meaning deb_id is not -1.
			if (browse_debit.deb_id == -1)
			{
				Program.Message_Error(this, "احفظ سند القيد اولا");
				return;
			}
			string header = "دوام العمال: " + dtp_date.Value.ToShortDateString();


			DataTable dt = (DataTable)grd_details.DataSource;
			// The summary table has the grid's columns and one row whose det_acc holds the total
			// label. The report itself reads the live grid view.
			DataTable dt_summury = dt.Clone();
			DataRow dr = dt_summury.NewRow();
			dr["det_acc"] = "المجموع";
			dt_summury.Rows.Add(dr);

			reportview_dgv reportview_dgv = new reportview_dgv();
			reportview_dgv.dgv = this.dgv_details;
			reportview_dgv.dt_summury = dt_summury;
			reportview_dgv.report_name = this.Name;
			reportview_dgv.Text = "دوام العمال";
			reportview_dgv.header = header;
			reportview_dgv.Show(this);
		}
	
		private void tsb_copy_Click()
		{
			int row_count_debit = 0;
			int row_count_credit = 0;
			int row_index_debit = -1;
			int row_index_credit = -1;
			// Counts lines that have both an account and a det_loaner value. A non-zero det_loaner
			// counts toward the debit side and a zero one toward the credit side.
			for (int i = 0; i < this.dgv_details.RowCount; i++)
			{
				if (get_dgv_value("det_acc_id", i) == DBNull.Value) continue;
				if (get_dgv_value("det_loaner", i) == DBNull.Value) continue;
				if (decimal.Parse(get_dgv_value("det_loaner", i).ToString()) != 0)
				{
					row_count_debit++;
					row_index_debit = i;
				}
				else
				{
					row_count_credit++;
					row_index_credit = i;
				}
			}

			int acc_id = -1;
			if (row_count_debit > 1 && row_count_credit > 1) acc_id = -1;
			if (row_count_debit == 1 && row_count_credit == 1) acc_id = 0;
			else if (row_count_debit == 1) acc_id = int.Parse(get_dgv_value("det_acc_id", row_index_debit).ToString());
			else if (row_count_credit == 1) acc_id = int.Parse(get_dgv_value("det_acc_id", row_index_credit).ToString());

			// Header values come from the form controls, so unsaved edits are copied too. The
			// deb_id is overwritten with -1 on paste.
			Debit debit = new Debit();
			debit.deb_id = browse_debit.deb_id;
			debit.deb_date = dtp_date.Value.Date;
			debit.deb_note = txt_note.Text;
			debit.deb_number = int.Parse(txt_number.Text);
			debit.deb_note = txt_note.Text;
			debit.cur_id = (int)cbo_currency.EditValue;
			debit.cur_price = decimal.Parse(txt_cur_price.Text);

			// Builds a separate detail table, so later edits in the grid do not change the copied
			// lines.
			DataTable dt_dets = new DataTable();
			dt_dets.Columns.Add("det_maduin", typeof(decimal));
			dt_dets.Columns.Add("det_loaner", typeof(decimal));
			dt_dets.Columns.Add("ACC_ID", typeof(int));
			dt_dets.Columns.Add("det_note", typeof(string));
			dt_dets.Columns.Add("cur_id", typeof(int));
			dt_dets.Columns.Add("cur_price", typeof(decimal));
			dt_dets.Columns.Add("acc_id2", typeof(int));
			dt_dets.Columns.Add("acc_number", typeof(int));
			dt_dets.Columns.Add("acc_name2", typeof(string));
			dt_dets.Columns.Add("acc_name", typeof(string));
			dt_dets.Columns.Add("cur_name", typeof(string));
			dt_dets.Columns.Add("det_kind", typeof(string));
			dt_dets.Columns.Add("sal_id", typeof(int));
			dt_dets.Columns.Add("det_document_number", typeof(string));
			dt_dets.Columns.Add("det_document_date", typeof(DateTime));
			dt_dets.Columns.Add("sal_name", typeof(string));
			dt_dets.Columns.Add("cnt_id", typeof(int));

			// Only lines with a det_maduin value are copied. A line with no account keeps an empty
			// account.
			for (int i = 0; i < this.dgv_details.RowCount; i++)
			{
				if (get_dgv_value("det_maduin", i) == DBNull.Value) continue;
				DataRow drnew = dt_dets.NewRow();
				drnew["det_maduin"] = get_dgv_value("det_maduin", i);
				drnew["det_loaner"] = get_dgv_value("det_loaner", i);
				drnew["ACC_ID"] = get_dgv_value("det_acc_id", i) == DBNull.Value ? (object)DBNull.Value : int.Parse(get_dgv_value("det_acc_id", i).ToString());
				drnew["cur_id"] = get_dgv_value("cur_id", i);
				drnew["cur_price"] = get_dgv_value("cur_price", i);
				drnew["det_note"] = get_dgv_value("det_note", i);
				drnew["cur_name"] = get_dgv_value("cur_name", i);
				drnew["cnt_id"] = get_dgv_value("cnt_id", i);

				if (drnew["ACC_ID"] != DBNull.Value)
				{
					// The account number and name are looked up again for each copied line.
					ACCOUNT acc = DAL.DAL_ACCOUNT.GET((int)drnew["ACC_ID"]);
					drnew["acc_number"] = acc.ACC_NUMBER;
					drnew["acc_name"] = acc.ACC_NAME;
				}

				if (drnew["acc_id2"] != DBNull.Value)
				{
					ACCOUNT acc = DAL.DAL_ACCOUNT.GET((int)drnew["acc_id2"]);
					drnew["acc_number2"] = acc.ACC_NUMBER;
					drnew["acc_name2"] = acc.ACC_NAME;
				}
				// det_kind keeps "bill0" and maps every other value, including none, to "debit".
				if (this.get_dgv_value("det_kind", i) == DBNull.Value) drnew["det_kind"] = "debit";
				else if (get_dgv_value("det_kind", i).ToString() == "bill0") drnew["det_kind"] = "bill0";
				else drnew["det_kind"] = "debit";
				drnew["det_document_number"] = get_dgv_value("det_document_number", i);
				drnew["det_document_date"] = get_dgv_value("det_document_date", i);
				dt_dets.Rows.Add(drnew);
			}

			debit.dt_dets = dt_dets;
			// copy_debit is a static shared slot, so the copy can be pasted after this form
			// closes.
			DAL.DAL_GENERAL.copy_debit = debit;
			this.usc_toolbar1.tsb_past.Enabled = true;
		}
		private void tsb_past_Click()
		{
			// The pasted voucher is always unsaved, so it gets a fresh number of this form's series,
			// as New gives, and the button switches to add mode.
			Debit backup_debit = browse_debit;

			// Loads the copied voucher into the fields in place of the current one.
			browse_debit = DAL.DAL_GENERAL.copy_debit;
			browse_debit.deb_id = -1;
			Fill_Fields();

			if (browse_debit.deb_id == -1)
			{
				if (settting_forms.form_kind == "debit")
					txt_number.Text = DAL.DAL_Debit.Debit_New_NO().ToString();
				else
					txt_number.Text = DAL.DAL_Debit.Voucher_New_NO(settting_forms.form_id).ToString();

				usc_toolbar1.tsb_save.Text = "اضافة";
				usc_toolbar1.tsb_save.ImageOptions.Image = PELRIMEX.Properties.Resources.saveas_32x32;
			}
		}
		private void tsb_close_Click()
		{
			this.Close();
		}
		private void tsb_attachment_ItemClick()
		{
			// Attachments are keyed by deb_id and the kind "debit". An unsaved voucher passes -1.
			frm_Attachment frm = new frm_Attachment(this.browse_debit.deb_id, "debit");
			frm.ShowDialog(this);
		}
		private void btn_setting_fields_Click()
		{
			dgv_details.ShowCustomization();
			// Moves the column chooser to the form's left edge and keeps its own vertical
			// position.
			dgv_details.CustomizationForm.Location = new Point(this.Location.X,
			dgv_details.CustomizationForm.Location.Y);
			dgv_details.CustomizationForm.Text = "الأعمدة المخفبة";
		}
		private void tsb_excel_export_Click()
		{
			string header = "الرقم: " + txt_number.Text + "  التاريخ: " + dtp_date.Value.ToShortDateString();
			// The summary is two blank rows with the columns of the form's dt table.
			DataTable dt_summury = dt.Clone();
			DataRow dr = dt_summury.NewRow();
			dt_summury.Rows.Add(dr);

			DataRow dr1 = dt_summury.NewRow();
			dt_summury.Rows.Add(dr1);

			// Build_Debit is used here only to refuse an export with no voucher lines.
			Debit debit = Build_Debit();
			if (debit.dt_dets.Rows.Count == 0)
			{
				Program.Message_Error(this, "يرجى ادخال بنود السند أولا");
				return;
			}

			frm_ExportToExcel frm_2 = new frm_ExportToExcel("سند قيد " + this.Text, dgv_details, dt_summury, header);
			frm_2.Show();
		}
		#region "Move"

		private void tsb_next_Click()
		{
			if (this.Changes_Check()) return;

			// With no saved vouchers there is nothing to move to.
			if (this.dt_ids.Rows.Count == 0) return;
			bs.MoveNext();
			fnDisplayPosition();
		}

		private void tsb_prev_Click()
		{
			if (this.Changes_Check()) return;

			if (this.dt_ids.Rows.Count == 0) return;
			// From an unsaved new voucher, Prev jumps to the last saved one. With 5 vouchers that
			// is position 4.
			if (browse_debit.deb_id == -1)
			{
				bs.Position = dt_ids.Rows.Count - 1;
				fnDisplayPosition();
			}
			else if (bs.Position > 0)
			{
				bs.MovePrevious();
				fnDisplayPosition();
			}
		}

		private void tsb_last_Click()
		{
			if (this.Changes_Check()) return;

			// Last and First do not check for an empty list. fnDisplayPosition handles that case
			// by calling btn_new_Click.
			bs.MoveLast();
			fnDisplayPosition();
		}
		private void tsb_first_Click()
		{
			if (this.Changes_Check()) return;

			bs.MoveFirst();
			fnDisplayPosition();
		}
		private void fnDisplayPosition()
		{
			Clear_Fields();
			usc_toolbar1.txt_index.Text = (bs.Position + 1).ToString();

			if (dt_ids.Rows.Count == 0)
			{
				btn_new_Click();
			}
			else
			{
				// The id at bs.Position indexes dt_ids directly, so bs must stay bound to dt_ids
				// in the same row order.
				int deb_id = int.Parse(dt_ids.Rows[bs.Position]["deb_id"].ToString());
				browse_debit = DAL.DAL_Debit.Debit_Get(deb_id);
				Fill_Fields();
			}
			//مكان هذه الفحوصات هنا بدل من داخل الفانجشن لأن الفانكشن عند الحفظ يتم استدعائها فتعيد الفحص لذلك وجب فصلها عن الفانكشن
			if (bs.Position == dt_ids.Rows.Count - 1)
			{
				usc_toolbar1.tsb_last.Enabled = false;
				usc_toolbar1.tsb_next.Enabled = false;
			}
			else
			{
				usc_toolbar1.tsb_last.Enabled = true;
				usc_toolbar1.tsb_next.Enabled = true;
			}
			if (bs.Position == 0)
			{
				usc_toolbar1.tsb_prev.Enabled = false;
				usc_toolbar1.tsb_first.Enabled = false;
			}
			else
			{
				usc_toolbar1.tsb_prev.Enabled = true;
				usc_toolbar1.tsb_first.Enabled = true;
			}
		}
		#endregion
		private void tsb_debit_Click()
		{
			// Opens frm_Debit modally with the current voucher id and the form settings.
			frm_Debit frm = new frm_Debit(this.browse_debit.deb_id, settting_forms);
			frm.ShowDialog(this);
		}

		private void men_row_new_Click(object sender, EventArgs e)
		{
			DataTable dt = grd_details.DataSource as DataTable;
			DataRow dr = dt.NewRow();
			// Inserts a blank row below the focused one. When the focused handle is -1 or lower,
			// Math.Max puts the row at the top.
			dt.Rows.InsertAt(dr, Math.Max(0, dgv_details.FocusedRowHandle + 1));
		}

		private void men_row_delete_Click(object sender, EventArgs e)
		{
			if (dgv_details.FocusedRowHandle < 0) return;
			// Each row change is pushed onto parallel lists (operation with row index, row
			// snapshot, extra value) and ar_cuurent_index points at the latest entry. The three
			// lists must stay in step; redo entries past the index are dropped first.
			General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
			// The operation text records the row handle. Deleting row 3 pushes "delete_row,3".
			ar_op.Add("delete_row," + dgv_details.FocusedRowHandle.ToString());
			int focused_row_index = dgv_details.FocusedRowHandle;
			// A copy of the table supplies a row with the same columns that is never added. It
			// holds the snapshot of the deleted row's values.
			DataTable dt = (grd_details.DataSource as DataTable).Copy();
			DataRow dr = dt.NewRow();
			for (int i = 0; i < dt.Columns.Count; i++)
				dr[i] = get_dgv_value(dt.Columns[i].ColumnName, focused_row_index);
			this.ar_value.Add(dr);
			// An empty string is pushed so ar_value2 stays the same length as the other lists.
			this.ar_value2.Add("");
			ar_cuurent_index = ar_value.Count - 1;
			dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
			this.txt_search.Visible = false;
			this.pnl_material.Visible = false;
			has_changes = true;
		}

		private void men_row_copy_Click(object sender, EventArgs e)
		{
			if (dgv_details.FocusedRowHandle < 0) return;
			// DBNull.Value.ToString() gives "", so a row without det_kind passes this check. Only
			// "bill0" lines are refused.
			if (get_dgv_value("det_kind", dgv_details.FocusedRowHandle).ToString() == "bill0")
			{
				Program.Message_Error(this, "لايمكن تكرار قيد بضاعة اول المدة");
				return;
			}

			int focused_row_index = dgv_details.FocusedRowHandle;
			DataTable dataTable = (grd_details.DataSource as DataTable);
			DataRow newRow = dataTable.NewRow();
			for (int i = 0; i < dataTable.Columns.Count; i++)
				newRow[i] = get_dgv_value(dataTable.Columns[i].ColumnName, focused_row_index);
			// The duplicate goes directly below its source row.
			dataTable.Rows.InsertAt(newRow, focused_row_index + 1);

			DataTable dt = (grd_details.DataSource as DataTable).Copy();
			DataRow dr = dataTable.NewRow();
			for (int i = 0; i < dt.Columns.Count; i++)
				dr[i] = get_dgv_value(dt.Columns[i].ColumnName, focused_row_index);

			General.trim_redo_entries(ar_cuurent_index, ar_op, ar_value, ar_value2);
			// The undo entry records where the duplicate was inserted, together with a snapshot of
			// the source row's values.
			ar_op.Add("add_material," + (focused_row_index + 1).ToString());
			this.ar_value.Add(dr);
			this.ar_value2.Add("");
			ar_cuurent_index = ar_value.Count - 1;
			has_changes = true;
		}
		private void men_account_teacher_Click(object sender, EventArgs e)
		{
			// Rows without an account are ignored. Otherwise, the focused line's account statement
			// opens under this form's owner.
			if (get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle) == DBNull.Value) return;
			DAL.DAL_ACCOUNT.GET(int.Parse(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle).ToString()));
			General.Open_Account_Techer(this.Owner, int.Parse(get_dgv_value("det_acc_id", dgv_details.FocusedRowHandle).ToString()));
		}
	}
}
