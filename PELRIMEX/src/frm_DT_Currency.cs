/*
 * Shows and edits currency records one at a time. The constructor takes a DataTable of rows and a
 * MODEL.GENERAL_DT that holds the id, name and number column names and the current record's
 * values. A BindingSource over the table's view tracks the current position. The navigation
 * handlers move that position, fnDisplayPosition re-reads the row from dt_currency into browse_dt,
 * and Fill_fields copies browse_dt into the controls. Save and delete go through DAL.DAL_DT, then
 * patch dt_items and rebuild the shared DAL.DAL_GENERAL.dt_cur with flag images. Every handler
 * reads browse_dt.FIELD_ID_VALUE, where -1 means an unsaved record, to decide between add and
 * update and whether undo and delete apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// Needs Program.main_form_refernce and its imageCollection1 before it is built, because the
    /// constructor reads flag images from that collection while filling the country list.
    /// </summary>
    public class frm_DT_Currency : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1;
        DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1;
        DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar1;
        DevExpress.XtraBars.BarButtonItem tsb_first;
        DevExpress.XtraBars.BarButtonItem tsb_prev;
        /// <summary>
        /// Shows the 1-based position of the record on screen, or the row count plus one while a
        /// new record is being entered.
        /// </summary>
        DevExpress.XtraBars.BarStaticItem txt_index;
        DevExpress.XtraBars.BarButtonItem barButtonItem4;
        /// <summary>
        /// Holds the row count of dt_items and is refreshed after each add, edit and delete.
        /// </summary>
        DevExpress.XtraBars.BarStaticItem lbl_count;
        DevExpress.XtraBars.BarButtonItem tsb_next;
        DevExpress.XtraBars.BarButtonItem tsb_last;
        DevExpress.XtraBars.BarButtonItem tsb_new;
        DevExpress.XtraBars.BarButtonItem tsb_save;
        DevExpress.XtraBars.BarButtonItem tsb_undo;
        DevExpress.XtraBars.BarButtonItem tsb_delete;
        DevExpress.XtraBars.BarButtonItem btn_close;
        #region shortcuts
        /// <summary>
        /// Error provider created in InitializeComponent: check_input sets a mark on the first
        /// failing field and clear_field removes every mark.
        /// </summary>
        System.Windows.Forms.ErrorProvider ep;
        /// <summary>
        /// Hidden menu strip whose items only carry shortcut keys and forward their clicks to the
        /// status bar handlers.
        /// </summary>
        System.Windows.Forms.MenuStrip men_shorcuts;
        System.Windows.Forms.ToolStripMenuItem short_new;
        System.Windows.Forms.ToolStripMenuItem short_save;
        System.Windows.Forms.ToolStripMenuItem short_undo;
        System.Windows.Forms.ToolStripMenuItem short_delete;
        System.Windows.Forms.ToolStripMenuItem men_first;
        System.Windows.Forms.ToolStripMenuItem men_prev;
        System.Windows.Forms.ToolStripMenuItem men_next;
        System.Windows.Forms.ToolStripMenuItem men_last;
        System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem;
        #endregion
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txt_part;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox txt_number;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.TextBox txt_name;
        System.Windows.Forms.TextBox txt_cur_price;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.TextBox txt_part_name_en;
        System.Windows.Forms.TextBox txt_name_en;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label6;
        /// <summary>
        /// Number of decimal places for the currency; the designer limits it to 0 through 5, and
        /// save casts it to int.
        /// </summary>
        System.Windows.Forms.NumericUpDown num_currency;
        System.Windows.Forms.Label label7;
        /// <summary>
        /// Country lookup bound to dt_country; because ValueMember is the int index column, its
        /// EditValue is a boxed int or null.
        /// </summary>
        DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        System.Windows.Forms.Label label8;
        /// <summary>
        /// Inverse-rate flag, saved as cur_div; the update call also receives its previous value.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit chk_div;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        System.Windows.Forms.TextBox txt_symbole;
        System.Windows.Forms.Label label9;

        /// <summary>
        /// Starts as the caller's table; after the first save it is replaced by a sorted copy, so
        /// later changes go to that copy.
        /// </summary>
        DataTable dt_items = new DataTable();
        /// <summary>
        /// fnDisplayPosition reads dt_items.Rows[bs.Position], so this view must list rows in the
        /// same order as the table's Rows collection.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds the id, name and number column names used to build filters, plus the values of the
        /// record being shown or edited.
        /// </summary>
        MODEL.GENERAL_DT browse_dt = new MODEL.GENERAL_DT();
        /// <summary>
        /// Text placed into the add, edit and delete messages; it is initialised empty here.
        /// </summary>
        string type = "";
        /// <summary>
        /// Country list built in the constructor and used as the lookup's source, with index, flag
        /// image and name columns.
        /// </summary>
        DataTable dt_country = new DataTable();
        /// <summary>
        /// Designer container; Dispose releases the components added to it, such as the error
        /// provider.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region new events
        /// <summary>
        /// The hidden menu items give the toolbar actions keyboard shortcuts; they pass nulls
        /// because the handlers don't use their arguments.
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

        /// <summary>
        /// The navigation items keep the Alt+arrow keys set in the designer: Alt+Down goes first,
        /// Alt+Right previous, Alt+Left next and Alt+Up last. Only new, delete, save and undo are
        /// remapped in the constructor.
        /// </summary>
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
        #endregion

        /// <summary>
        /// dt must not be null, because its DefaultView and row count are read at once; gen becomes
        /// browse_dt and supplies the column names for every filter.
        /// </summary>
        public frm_DT_Currency(DataTable dt, MODEL.GENERAL_DT gen)
        {
            // Must run first, since it creates the menu items and the lookup that the following
            // lines set up.
            InitializeComponent();
            // The shortcut keys come from the program's local settings, so the user's key mapping
            // overrides what the designer set.
            short_new.ShortcutKeys = Program.local_Shortcut_Get("new");
            short_delete.ShortcutKeys = Program.local_Shortcut_Get("delete");
            short_save.ShortcutKeys = Program.local_Shortcut_Get("save");
            short_undo.ShortcutKeys = Program.local_Shortcut_Get("undo");

            dt_items = dt;
            // The binding source walks the table's default view, so bs.Count matches
            // dt_items.Rows.Count.
            bs.DataSource = dt_items.DefaultView;
            lbl_count.Caption = dt_items.Rows.Count.ToString();
            browse_dt = gen;
            // The country list is built in code. Each row's index is used both as the flag image
            // index and as the saved cur_image value, so the order of the rows has to match the
            // order of the images in the main form's image collection.
            dt_country.Columns.Add("index", typeof(int));
            dt_country.Columns.Add("cur_image", typeof(Image));
            dt_country.Columns.Add("name", typeof(string));
            DataRow r = dt_country.NewRow();
            r[0] = 0;
            r[1] = Program.main_form_refernce.imageCollection1.Images[0];
            r[2] = "الجمهورية العربية السورية";
            dt_country.Rows.Add(r);
            DataRow r2 = dt_country.NewRow();
            r2[0] = 1;
            r2[1] = Program.main_form_refernce.imageCollection1.Images[1];
            r2[2] = "الولايات المتحدة الامركية";
            dt_country.Rows.Add(r2);
            DataRow r3 = dt_country.NewRow();
            r3[0] = 2;
            r3[1] = Program.main_form_refernce.imageCollection1.Images[2];
            r3[2] = "الاتحاد الأوربي";
            dt_country.Rows.Add(r3);
            DataRow r4 = dt_country.NewRow();
            r4[0] = 3;
            r4[1] = Program.main_form_refernce.imageCollection1.Images[3];
            r4[2] = "الجمهورية التركية";
            dt_country.Rows.Add(r4);
            DataRow r5 = dt_country.NewRow();
            r5[0] = 4;
            r5[1] = Program.main_form_refernce.imageCollection1.Images[4];
            r5[2] = "المملكة العربية السعودية";
            dt_country.Rows.Add(r5);
            DataRow r6 = dt_country.NewRow();
            r6[0] = 5;
            r6[1] = Program.main_form_refernce.imageCollection1.Images[5];
            r6[2] = "الامارات العربية المتحدة";
            dt_country.Rows.Add(r6);
            DataRow r7 = dt_country.NewRow();
            r7[0] = 6;
            r7[1] = Program.main_form_refernce.imageCollection1.Images[5];
            r7[2] = "السودان";
            dt_country.Rows.Add(r7);
            cbo_currency.Properties.DataSource = dt_country;
            // With ValueMember set to "index", Fill_fields can put a stored cur_image straight
            // into EditValue, and save turns it back into an int with a cast.
            cbo_currency.Properties.ValueMember = "index";
            cbo_currency.Properties.DisplayMember = "name";
            // Starting with no selection means the first pick always raises EditValueChanged,
            // which fills in the default names.
            cbo_currency.EditValue = null;
        }

        private void frm_Medicin_Add_Load(object sender, EventArgs e)
        {
            // -1 from the caller opens the form on a blank new record; any other value must be an
            // id present in dt_items, or r[0] throws.
            if (browse_dt.FIELD_ID_VALUE != -1)
            {
                // The filter is built as column name, '=', id; with FIELD_ID_NAME "cur_id" and id
                // 3 it reads cur_id=3.
                DataRow[] r = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());

                // The row's place in Rows doubles as the binding position, relying on the view
                // having the same order as the table.
                int index_of_row = dt_items.Rows.IndexOf(r[0]);

                bs.Position = index_of_row;
                fnDisplayPosition();
            }
            else
            {

                // Runs the same path as the New button, so the number is generated and the
                // navigation buttons are set for an empty record.
                btn_new_Click(null, null);

            }

        }
        /// <summary>
        /// Checks the fields in order and stops at the first failure, marking it with the error
        /// provider and moving focus to it.
        /// </summary>
        private bool check_input()
        {
            // Trim makes a field holding only spaces count as empty.
            if (txt_number.Text.Trim().Length == 0)
            {
                ep.SetError(txt_number, " حقل مطلوب");
                txt_number.Focus();
                return false;
            }
            if (txt_name.Text.Trim().Length == 0)
            {
                ep.SetError(txt_name, " حقل مطلوب");
                txt_name.Focus();
                return false;
            }
            if (txt_part.Text.Trim().Length == 0)
            {
                ep.SetError(txt_part, " حقل مطلوب");
                txt_part.Focus();
                return false;
            }
            if (txt_symbole.Text.Trim().Length == 0)
            {
                ep.SetError(txt_symbole, " حقل مطلوب");
                txt_symbole.Focus();
                return false;
            }
            // This check guards the unboxing cast of EditValue to int in btn_save_Click.
            if (cbo_currency.EditValue == null)
            {
                ep.SetError(cbo_currency, " حقل مطلوب");
                cbo_currency.Focus();
                return false;
            }
            // The equivalent must parse as a decimal. The key filter only lets through digits,
            // '.', and control keys, but a pasted value or a second '.' can still get past it, and
            // this catches that.
            try
            {
                // The parsed value is discarded; only whether it parses matters here.
                Decimal s = Decimal.Parse(txt_cur_price.Text);
            }
            catch (Exception)
            {
                ep.SetError(txt_cur_price, " حقل مطلوب");
                txt_cur_price.Focus();
                return false;
            }
            // A currency's precision can't exceed the general precision setting; for example, with
            // a general precision of 2, a currency set to 3 decimal places is rejected.
            if (num_currency.Value > DAL.DAL_GENERAL.current_settings.ACCOURT_CURRENCY2)
            {
                ep.SetError(num_currency, " دقة العملة المحددة يجب ان تكون اصغر من دقة العملة العامة");
                num_currency.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the fields and switches the form to add mode; the Save caption changes to show
        /// the mode.
        /// </summary>
        private void clear_field()
        {
            // Clears any error marks left by an earlier failed save.
            ep.Clear();
            // Each Text assignment raises the change handlers, which enable Save; the button
            // states set at the end of this method override them.
            txt_number.Text = "";
            txt_name.Text = string.Empty;
            txt_part.Text = string.Empty;
            txt_name_en.Text = string.Empty;
            txt_part_name_en.Text = string.Empty;
            txt_symbole.Text = string.Empty;
            // Country, precision and equivalent are not reset here, so a new record starts with
            // the values of the record that was on screen before.
            chk_div.EditValue = false;


            // -1 marks "new record": save adds instead of updating, delete stays disabled, and the
            // edit handlers leave undo disabled.
            browse_dt.FIELD_ID_VALUE = -1;



            tsb_save.Enabled = true;
            tsb_delete.Enabled = false;

            tsb_delete.Enabled = false;


            tsb_save.Caption = "اضافة";
            // The status bar is refreshed so the new enabled states and caption are drawn.
            RibbonStatusBar1.Refresh();
        }
        /// <summary>
        /// Loads browse_dt into the controls. Setting them raises the change handlers, so the
        /// buttons are set afterwards, leaving the freshly loaded record unchanged.
        /// </summary>
        private void Fill_fields()
        {
            // Each assignment here raises the change handlers, including the lookup's, which also
            // sets the flag image next to the lookup.
            txt_name.Text = browse_dt.FIELD_NAME_VALUE;
            txt_number.Text = browse_dt.FIELD_NUMBER_VALUE;
            txt_name_en.Text = browse_dt.cur_name_en;
            txt_part_name_en.Text = browse_dt.cur_part_en;
            txt_part.Text = browse_dt.cur_part;
            txt_symbole.Text = browse_dt.cur_symbole;
            cbo_currency.EditValue = browse_dt.cur_image;
            // NumericUpDown throws when the value is outside 0 to 5, so a stored cur_accourt
            // outside that range fails here.
            num_currency.Value = browse_dt.cur_accourt;
            chk_div.Checked = browse_dt.cur_div;
            // Id 0 is the local currency, so its equivalent field is disabled; every other
            // currency's equivalent can be edited.
            if (browse_dt.FIELD_ID_VALUE == 0)
            {
                txt_cur_price.Enabled = false;
                txt_cur_price.Text = "1";

            }
            else
                txt_cur_price.Enabled = true;
            txt_cur_price.Text = DAL.DAL_GENERAL.Equal_Value_Get(browse_dt.cur_price);
            // Delete is allowed and Save waits for an edit, with the caption showing edit mode.
            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }
        /// <summary>
        /// Checks the add or update permission for the current mode, validates, copies the controls
        /// into browse_dt, then adds or updates through DAL.DAL_DT and refreshes the local list and
        /// the shared currency table.
        /// </summary>
        private void btn_save_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                if (!Program.Has_Prmission("def_add", true))
                    return;

            }
            else
            {
                if (!Program.Has_Prmission("def_update", true))
                    return;
            }


            // Validation runs after the permission check, so a user without rights gets no field
            // errors.
            if (!check_input())
                return;

            // new_dt refers to the same object as browse_dt, so the assignments below also change
            // browse_dt; old_div is taken first to keep the flag's value from before the edit.
            bool old_div = browse_dt.cur_div;
            MODEL.GENERAL_DT new_dt = browse_dt;
            new_dt.FIELD_NAME_VALUE = txt_name.Text.Trim();
            new_dt.FIELD_NUMBER_VALUE = txt_number.Text.Trim();
            new_dt.cur_part = txt_part.Text;
            // This parse can't fail, because check_input has just parsed the same text.
            new_dt.cur_price = decimal.Parse(txt_cur_price.Text);
            new_dt.cur_part_en = txt_part_name_en.Text;
            new_dt.cur_name_en = txt_name_en.Text;
            new_dt.cur_accourt = (int)num_currency.Value;
            // The cast needs EditValue to be a boxed int, which the int index column of dt_country
            // supplies; check_input has already rejected null.
            new_dt.cur_image = (int)cbo_currency.EditValue;
            new_dt.cur_div = chk_div.Checked;
            new_dt.cur_symbole = txt_symbole.Text;

            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                // The result is the new id, or -1 when the add fails, which the code reports with
                // a duplicate-name-or-number message.
                int New_Valu = DAL.DAL_DT.CURRENCY_ADD(new_dt);

                if (New_Valu != -1)
                {
                    // The shared currency table is rebuilt after every add, edit and delete. Each
                    // row gets a cur_flag image picked by its cur_image index, so cur_image must
                    // stay within the image collection's range.
                    DAL.DAL_GENERAL.dt_cur = DAL.DAL_GENERAL.select("select * from dt_currency order by cur_id");
                    DAL.DAL_GENERAL.dt_cur.Columns.Add("cur_flag", typeof(Image));
                    foreach (DataRow r in DAL.DAL_GENERAL.dt_cur.Rows)
                    {
                        // cur_image is read as text and parsed, so a NULL value gives an empty
                        // string and int.Parse throws.
                        r["cur_flag"] = Program.main_form_refernce.imageCollection1.Images[int.Parse(r["cur_image"].ToString())];

                    }
                    Program.main_form_refernce.frm_message.show(this, "تم اضافة :  " + type + " جديد");
                    browse_dt = new_dt;
                    DataRow newRow;


                    // The list row gets only the id, name, number and a few currency columns; the
                    // rest stay DBNull, which is harmless because fnDisplayPosition re-reads every
                    // field from the database.
                    newRow = dt_items.NewRow();
                    newRow[browse_dt.FIELD_ID_NAME] = New_Valu;
                    newRow[browse_dt.FIELD_NAME_NAME] = txt_name.Text;
                    newRow[browse_dt.FIELD_NUMBER_NAME] = txt_number.Text;
                    newRow["cur_part"] = txt_part.Text;
                    newRow["cur_price"] = txt_cur_price.Text;
                    newRow["cur_image"] = cbo_currency.EditValue;
                    newRow["cur_symbole"] = txt_symbole.Text;
                    dt_items.Rows.Add(newRow);

                    // AcceptChanges marks the added row unchanged, so the table keeps no pending
                    // changes.
                    dt_items.AcceptChanges();
                    // Sorting by the id keeps the new row at the end, since a new id comes after
                    // the ones already loaded, so the record order matches the database order.
                    DataView dv = dt_items.DefaultView;
                    dv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    // ToTable builds a new DataTable in the sorted order, so bs must be pointed at
                    // the new table's view; positions taken from the old table no longer apply.
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();

                    // After an add the form opens a fresh blank record rather than showing the one
                    // just saved.
                    btn_new_Click(null, null);




                }
                else
                    Program.Message_Error(this, "اسم او رقم المادة مكرر");
            }
            else
            {

                // The inverse-rate flag as it was before the edit is passed along with the new
                // values, so the update can tell whether the flag changed.
                bool result = DAL.DAL_DT.CURRENCY_UPDATE(new_dt, old_div);


                // A false result is reported with the same duplicate-name-or-number message as a
                // failed add.
                if (result)
                {

                    browse_dt = new_dt;
                    DAL.DAL_GENERAL.dt_cur = DAL.DAL_GENERAL.select("select * from dt_currency order by cur_id");
                    DAL.DAL_GENERAL.dt_cur.Columns.Add("cur_flag", typeof(Image));
                    foreach (DataRow r in DAL.DAL_GENERAL.dt_cur.Rows)
                    {
                        r["cur_flag"] = Program.main_form_refernce.imageCollection1.Images[int.Parse(r["cur_image"].ToString())];

                    }
                    Program.main_form_refernce.frm_message.show(this, "تم تعديل : " + type);

                    DataRow update_row;
                    // The edited row is looked up by id before the table is re-sorted, because the
                    // re-sort replaces dt_items and the old row would no longer belong to it.
                    update_row = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];
                    // Only the name column is updated in the list; the remaining values are read
                    // from the database when the record is shown again.
                    update_row[browse_dt.FIELD_NAME_NAME] = txt_name.Text;
                    DataView dv = dt_items.DefaultView;
                    dv.Sort = browse_dt.FIELD_ID_NAME + " ASC";
                    dt_items = dv.ToTable();
                    bs.DataSource = dt_items.DefaultView;
                    lbl_count.Caption = dt_items.Rows.Count.ToString();
                    // After the re-sort the row is found again by id in the new table to restore
                    // the position, then the record is reloaded through fnDisplayPosition.
                    DataRow[] rows = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString());

                    int index_of_row = dt_items.Rows.IndexOf(rows[0]);
                    bs.Position = index_of_row;
                    // Re-displaying re-reads the record, so the fields show what the update stored
                    // and Save and Undo go back to disabled.
                    fnDisplayPosition();

                }
                else
                    Program.Message_Error(this, "اسم او رقم المادة مكرر");

            }
        }

        /// <summary>
        /// Clears the form, takes a new number from DAL.DAL_DT.Generate_New_NO, and sets the
        /// navigation buttons so that only first and previous can be used.
        /// </summary>
        private void btn_new_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clear_field();
            // The new number is generated after clear_field, because clearing resets
            // FIELD_ID_VALUE to -1, which marks the record as new.
            txt_number.Text = DAL.DAL_DT.Generate_New_NO(browse_dt).ToString();
            tsb_next.Enabled = false;
            tsb_last.Enabled = false;
            tsb_new.Tag = 1;
            // A new record counts as one past the last, so the index shows count + 1; with
            // existing rows you can still go back, but not forward.
            txt_index.Caption = (bs.Count + 1).ToString();
            // With, say, 4 rows, the index reads 5, and first and previous stay enabled so the
            // user can go back to row 4.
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
        /// Runs in order: permission, the local-currency check, DAL.DAL_DT.IS_USEDD, a
        /// confirmation, then the delete itself; only a successful delete changes the list.
        /// </summary>
        private void btn_delete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Program.Has_Prmission("def_delete", true))
                return;

            // Id 0 is the local currency; it can't be deleted, and its exchange equivalent is
            // locked at 1 when it is shown.
            if (browse_dt.FIELD_ID_VALUE == 0)
            {

                Program.Message_Error(this, "لا يمكن حذف العملة المحلية");

            }
            else
            if (DAL.DAL_DT.IS_USEDD(browse_dt))
            {
                Program.Message_Error(this, "لا يمكن حذف " + type + " لوجود ارتباط");

            }
            else
            {
                bool dlgres = Program.Message_Quesion(this, "هل تريد بالفعل حذف العملة المحددة");
                if (dlgres)
                {
                    // A false result is reported as the currency still having links.
                    bool result = DAL.DAL_DT.DELETE(browse_dt);

                    if (result)
                    {
                        // Settings that pointed at the deleted currency are reset to currency id
                        // 0, the local currency, which can never be deleted.
                        DAL.DAL_GENERAL.one_op("update setting_forms set cur_id=0 where cur_id=" + browse_dt.FIELD_ID_VALUE.ToString());

                        Program.main_form_refernce.frm_message.show(this, "تم حذف : العملة المحددة");
                        DataRow r;

                        // The row is found by id; Select returns an empty array if the id is not
                        // in the list, and then [0] throws.
                        r = dt_items.Select(browse_dt.FIELD_ID_NAME + "=" + browse_dt.FIELD_ID_VALUE.ToString())[0];

                        // Remove takes the row out of the collection, and AcceptChanges then
                        // leaves no pending change.
                        dt_items.Rows.Remove(r);

                        dt_items.AcceptChanges();
                        // The position is read before the data source is replaced; once the row is
                        // gone the same index shows the record that followed it, or a new blank
                        // record when the deleted row was the last.
                        int current_position = bs.Position;
                        // Reassigning the data source rebinds the position to the shortened list
                        // before the count is updated.
                        bs.DataSource = dt_items.DefaultView;

                        lbl_count.Caption = dt_items.Rows.Count.ToString();
                        DAL.DAL_GENERAL.dt_cur = DAL.DAL_GENERAL.select("select * from dt_currency order by cur_id");
                        DAL.DAL_GENERAL.dt_cur.Columns.Add("cur_flag", typeof(Image));
                        foreach (DataRow rr in DAL.DAL_GENERAL.dt_cur.Rows)
                        {
                            // The shared currency table is rebuilt so other code that reads
                            // DAL.DAL_GENERAL.dt_cur stops offering the deleted currency.
                            rr["cur_flag"] = Program.main_form_refernce.imageCollection1.Images[int.Parse(rr["cur_image"].ToString())];

                        }
                        // For example, deleting position 2 of 5 leaves 4 rows, so position 2 is
                        // shown again and now holds the former fourth row.
                        if (bs.Position < bs.Count)
                        {
                            bs.Position = current_position;
                            fnDisplayPosition();
                        }
                        else
                            btn_new_Click(null, null);
                    }
                    else
                        Program.Message_Error(this, "لا يمكن حذف العملة لوجود ارتباط لها!");
                }


            }
        }

        private void btn_undo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Undo reloads the fields from browse_dt, which holds the values last read from the
            // database for this record.
            Fill_fields();
        }

        private void tsb_close_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any edit enables Save; Undo is enabled only when a saved record is shown, because undo
        /// reloads that record.
        /// </summary>
        private void txt_med_name_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();

        }

        private void tsb_next_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no rows there is nothing to move to, and fnDisplayPosition would switch to a
            // new record.
            if (dt_items.Rows.Count == 0)
                return;

            // fnDisplayPosition reloads whatever row the binding source lands on and recomputes
            // which buttons are enabled.
            bs.MoveNext();
            fnDisplayPosition();
        }

        private void tsb_prev_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dt_items.Rows.Count == 0)
                return;

            // From a new record, Previous goes to the last saved row rather than stepping back
            // from the current position.
            if (browse_dt.FIELD_ID_VALUE == -1)
            {
                bs.Position = dt_items.Rows.Count - 1;
                fnDisplayPosition();
            }
            else
                if (bs.Position > 0)
            {

                bs.MovePrevious();
                fnDisplayPosition();
            }
        }

        private void tsb_last_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no rows, fnDisplayPosition falls through to btn_new_Click, so this needs no
            // empty-list check of its own.
            bs.MoveLast();
            fnDisplayPosition();
        }

        private void tsb_first_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bs.MoveFirst();
            fnDisplayPosition();
        }
        /// <summary>
        /// clear_field resets the id to -1 first, and the id is set again from the selected row
        /// before Fill_fields runs, so the edit handlers see the saved record's id.
        /// </summary>
        private void fnDisplayPosition()
        {
            clear_field();

            // The index caption is set before the empty-list check; on an empty list btn_new_Click
            // then replaces it with count + 1.
            txt_index.Caption = (bs.Position + 1).ToString();

            if (dt_items.Rows.Count == 0)
            {
                btn_new_Click(null, null);
            }
            else
            {

                // The row is read by position in dt_items, then reloaded from dt_currency by its
                // id, so the fields show the stored values rather than the grid's copy of the row.
                int row_id = int.Parse(dt_items.Rows[bs.Position][browse_dt.FIELD_ID_NAME].ToString());

                // A single row is expected; if the id is missing from dt_currency, dt.Rows[0]
                // throws.
                DataTable dt = DAL.DAL_GENERAL.select("select *  from  dt_currency where cur_id=" + row_id.ToString());
                browse_dt.FIELD_ID_VALUE = row_id;
                browse_dt.FIELD_NAME_VALUE = dt.Rows[0]["cur_name"].ToString();
                browse_dt.FIELD_NUMBER_VALUE = dt.Rows[0]["cur_number"].ToString();
                // A NULL in cur_price, cur_div, cur_accourt or cur_image becomes an empty string,
                // and the matching Parse call throws.
                browse_dt.cur_price = decimal.Parse(dt.Rows[0]["cur_price"].ToString());
                browse_dt.cur_part = dt.Rows[0]["cur_part"].ToString();
                // bool.Parse accepts the "True" and "False" text a bit column gives through
                // ToString.
                browse_dt.cur_div = bool.Parse(dt.Rows[0]["cur_div"].ToString());
                browse_dt.cur_part_en = dt.Rows[0]["cur_part_en"].ToString();
                browse_dt.cur_name_en = dt.Rows[0]["cur_name_en"].ToString();
                browse_dt.cur_accourt = int.Parse(dt.Rows[0]["cur_accourt"].ToString());
                browse_dt.cur_image = int.Parse(dt.Rows[0]["cur_image"].ToString());
                browse_dt.cur_symbole = dt.Rows[0]["cur_symbole"].ToString();

                Fill_fields();
            }
            // These checks run after the fields are filled, so on an empty list the buttons set by
            // btn_new_Click are set again here from position 0 and a count of zero.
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
            // For example, with 5 rows at position 4, Next and Last are disabled while Previous
            // and First stay enabled.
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
        /// Control characters such as Backspace are let through so the field can still be edited.
        /// </summary>
        private void Txt_cur_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A letter, a space or a comma is swallowed; digits, '.' and keys such as Backspace
            // pass through.
            if (Char.IsControl(e.KeyChar) == false && char.IsDigit(e.KeyChar) == false && e.KeyChar.Equals('.') == false)
            {
                e.Handled = true;
            }
        }
        private int Check_Currecny_Accourt()
        {
            // used_num is 10 raised to the chosen precision; precision 2 gives 100. Multiplying a
            // value's fractional part by it and keeping its own fractional part finds any digits
            // beyond that precision: for 0.125 at precision 2, 0.125 * 100 = 12.5, which leaves
            // 0.5 > 0.
            int accourt = (int)num_currency.Value;
            // used_num stays 0 for any precision outside 0 through 5, which makes every product 0
            // and finds no rows.
            int used_num = 0;
            if (accourt == 0)
                used_num = 1;
            if (accourt == 1)
                used_num = 10;
            if (accourt == 2)
                used_num = 100;
            if (accourt == 3)
                used_num = 1000;
            if (accourt == 4)
                used_num = 10000;
            if (accourt == 5)
                used_num = 100000;
            // In SQL Server, % and * share a precedence and apply left to right, so the test is
            // ((value % 1) * used_num) % 1 > 0.
            string sql = @"select bil_id
                            FROM bill_details where  cur_id=" + browse_dt.FIELD_ID_VALUE.ToString() + @" and 
                               ( 
                                 (det_single_price%1)*" + used_num.ToString() + @"%1 >0 
                            or     (det_price%1)*" + used_num.ToString() + @"%1 >0 
                            or    (DET_NET%1)*" + used_num.ToString() + @"%1 >0 
                                )";

            // UNION ALL keeps every matching bill and debit row, so the row count adds up hits
            // from both tables.
            sql += @" union all select deb_id
                            FROM debit_details where  cur_id=" + browse_dt.FIELD_ID_VALUE.ToString() + @" and 
                                (
                                   (det_maduin%1)*" + used_num.ToString() + @"%1 >0 
                            or     (det_loaner%1)*" + used_num.ToString() + @"%1 >0 
                                 )";
            DataTable dt = DAL.DAL_GENERAL.select(sql);

            // Returns how many bill and debit detail rows for this currency hold more decimals
            // than the chosen precision; 0 means none.
            return dt.Rows.Count;

        }

        /// <summary>
        /// Same button logic as the text handlers: any change enables Save, and Undo only applies
        /// to a saved record.
        /// </summary>
        private void num_currency_ValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();
        }

        private void cbo_currency_EditValueChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();
            // The SVG image is cleared so the flag bitmap set next is the one shown beside the
            // lookup.
            cbo_currency.Properties.ContextImageOptions.SvgImage = null;
            // EditValue is cast to int directly, so a null value would throw; the editor doesn't
            // accept null input once a value has been picked.
            cbo_currency.Properties.ContextImageOptions.Image = Program.main_form_refernce.imageCollection1.Images[(int)cbo_currency.EditValue];
            // Default names and a default symbol are filled in only for a currency that hasn't
            // been saved yet, so picking a flag doesn't overwrite names already saved for a
            // record.
            if (browse_dt.cur_id == null || browse_dt.cur_id == -1)
            {
                // Each index from 0 to 6 has its own default names and symbol; setting these texts
                // also raises the text handlers, which enable Save.
                if ((int)cbo_currency.EditValue == 0)
                {
                    txt_name.Text = "ليرة سورية";
                    txt_name_en.Text = "";
                    txt_part.Text = "قرش";
                    txt_part_name_en.Text = "";
                    txt_symbole.Text = "ل.س";
                }
                if ((int)cbo_currency.EditValue == 1)
                {
                    txt_name.Text = "دولار";
                    txt_name_en.Text = "USD";
                    txt_part.Text = "سنت";
                    txt_part_name_en.Text = "Cent";
                    txt_symbole.Text = "$";
                }
                if ((int)cbo_currency.EditValue == 2)
                {
                    txt_name.Text = "يور";
                    txt_name_en.Text = "EUR";
                    txt_part.Text = "سنت";
                    txt_part_name_en.Text = "Cent";
                    txt_symbole.Text = "€";
                }
                if ((int)cbo_currency.EditValue == 3)
                {
                    txt_name.Text = "ليرة تركية";
                    txt_name_en.Text = "TRY ";
                    txt_part.Text = "قرش";
                    txt_part_name_en.Text = "";
                    txt_symbole.Text = "ل.ت";
                }
                if ((int)cbo_currency.EditValue == 4)
                {
                    txt_name.Text = "ريال سعودي";
                    txt_name_en.Text = "SAR";
                    txt_part.Text = "هللة";
                    txt_part_name_en.Text = "";
                    txt_symbole.Text = "ر.س";
                }
                if ((int)cbo_currency.EditValue == 5)
                {
                    txt_name.Text = "درهم اماراتي";
                    txt_name_en.Text = "AED";
                    txt_part.Text = "فلس";
                    txt_part_name_en.Text = "";
                    txt_symbole.Text = "د.إ";
                }
                if ((int)cbo_currency.EditValue == 6)
                {
                    txt_name.Text = "السودان";
                    txt_name_en.Text = "SD£";
                    txt_part.Text = "قرش";
                    txt_part_name_en.Text = "";
                    txt_symbole.Text = "ج.س";
                }
            }
        }

        /// <summary>
        /// Same Save and Undo logic as the other change handlers, applied to the inverse-rate flag.
        /// </summary>
        private void chk_div_CheckedChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// A separate handler with the same logic as txt_med_name_TextChanged, wired only to the
        /// symbol box.
        /// </summary>
        private void txt_symbole_TextChanged(object sender, EventArgs e)
        {
            tsb_save.Enabled = true;

            if (browse_dt.FIELD_ID_VALUE != -1)
                tsb_undo.Enabled = true;

            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Standard designer disposal: the container is released only on an explicit dispose, then
        /// the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler used above: status bar item clicks, the
        /// hidden menu items, TextChanged on the text boxes, and the Load event that calls
        /// frm_Medicin_Add_Load. It also sets the limits the code relies on: the lookup rejects
        /// null input, precision tops out at 5, the number and symbol boxes take at most 5
        /// characters, and Delete and Undo start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DT_Currency));
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsb_first = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_prev = new DevExpress.XtraBars.BarButtonItem();
            this.txt_index = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_count = new DevExpress.XtraBars.BarStaticItem();
            this.tsb_next = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_last = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_new = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_undo = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_delete = new DevExpress.XtraBars.BarButtonItem();
            this.btn_close = new DevExpress.XtraBars.BarButtonItem();
            this.ep = new System.Windows.Forms.ErrorProvider(this.components);
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.short_new = new System.Windows.Forms.ToolStripMenuItem();
            this.short_save = new System.Windows.Forms.ToolStripMenuItem();
            this.short_undo = new System.Windows.Forms.ToolStripMenuItem();
            this.short_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.men_first = new System.Windows.Forms.ToolStripMenuItem();
            this.men_prev = new System.Windows.Forms.ToolStripMenuItem();
            this.men_next = new System.Windows.Forms.ToolStripMenuItem();
            this.men_last = new System.Windows.Forms.ToolStripMenuItem();
            this.بحثToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_number = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_part = new System.Windows.Forms.TextBox();
            this.txt_cur_price = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_part_name_en = new System.Windows.Forms.TextBox();
            this.txt_name_en = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.num_currency = new System.Windows.Forms.NumericUpDown();
            this.cbo_currency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chk_div = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_symbole = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
            this.men_shorcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_currency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_div.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem});
            this.RibbonControl1.Location = new System.Drawing.Point(503, 11);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 25;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 385;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(103, 68);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.Visible = false;
            // 
            // RibbonPage1
            // 
            this.RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroup1});
            this.RibbonPage1.Name = "RibbonPage1";
            this.RibbonPage1.Text = "RibbonPage1";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // RibbonStatusBar1
            // 
            this.RibbonStatusBar1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_first);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_prev);
            this.RibbonStatusBar1.ItemLinks.Add(this.txt_index);
            this.RibbonStatusBar1.ItemLinks.Add(this.barButtonItem4);
            this.RibbonStatusBar1.ItemLinks.Add(this.lbl_count);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_next);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_last);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_new);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_undo);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_delete);
            this.RibbonStatusBar1.ItemLinks.Add(this.btn_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(0, 375);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(604, 33);
            // 
            // tsb_first
            // 
            this.tsb_first.Id = 7;
            this.tsb_first.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.Image")));
            this.tsb_first.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_first.ImageOptions.LargeImage")));
            this.tsb_first.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.tsb_first.Name = "tsb_first";
            this.tsb_first.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_first_Click);
            // 
            // tsb_prev
            // 
            this.tsb_prev.Id = 8;
            this.tsb_prev.ImageOptions.Image = Properties.Resources.next_16x16;
            this.tsb_prev.ImageOptions.LargeImage = Properties.Resources.next_32x32;
            this.tsb_prev.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right));
            this.tsb_prev.Name = "tsb_prev";
            this.tsb_prev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_prev_Click);
            // 
            // txt_index
            // 
            this.txt_index.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.txt_index.Caption = "جديد";
            this.txt_index.Id = 9;
            this.txt_index.ItemAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.txt_index.ItemAppearance.Normal.Options.UseBackColor = true;
            this.txt_index.Name = "txt_index";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "/";
            this.barButtonItem4.Id = 15;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lbl_count.Caption = "1222";
            this.lbl_count.Id = 10;
            this.lbl_count.Name = "lbl_count";
            // 
            // tsb_next
            // 
            this.tsb_next.Id = 13;
            this.tsb_next.ImageOptions.Image = Properties.Resources.prev_16x16;
            this.tsb_next.ImageOptions.LargeImage = Properties.Resources.prev_32x32;
            this.tsb_next.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left));
            this.tsb_next.Name = "tsb_next";
            this.tsb_next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_next_Click);
            // 
            // tsb_last
            // 
            this.tsb_last.Id = 14;
            this.tsb_last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.Image")));
            this.tsb_last.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_last.ImageOptions.LargeImage")));
            this.tsb_last.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down), (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.tsb_last.Name = "tsb_last";
            this.tsb_last.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_last_Click);
            // 
            // tsb_new
            // 
            this.tsb_new.Caption = "جديد";
            this.tsb_new.Id = 5;
            this.tsb_new.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.Image")));
            this.tsb_new.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_new.ImageOptions.LargeImage")));
            this.tsb_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.tsb_new.Name = "tsb_new";
            this.tsb_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_new_Click);
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "اضافة";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_save_Click);
            // 
            // tsb_undo
            // 
            this.tsb_undo.Caption = "تراجع";
            this.tsb_undo.Enabled = false;
            this.tsb_undo.Id = 17;
            this.tsb_undo.ImageOptions.Image = Properties.Resources.undo_16x16;
            this.tsb_undo.ImageOptions.LargeImage = Properties.Resources.undo_32x32;
            this.tsb_undo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.tsb_undo.Name = "tsb_undo";
            this.tsb_undo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_undo_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.Caption = "حذف";
            this.tsb_delete.Enabled = false;
            this.tsb_delete.Id = 2;
            this.tsb_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.Image")));
            this.tsb_delete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_delete.ImageOptions.LargeImage")));
            this.tsb_delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_delete_Click);
            // 
            // btn_close
            // 
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Id = 4;
            this.btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.Image")));
            this.btn_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_close.ImageOptions.LargeImage")));
            this.btn_close.Name = "btn_close";
            this.btn_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_Click);
            // 
            // ep
            // 
            this.ep.ContainerControl = this;
            this.ep.Icon = ((System.Drawing.Icon)(resources.GetObject("ep.Icon")));
            // 
            // men_shorcuts
            // 
            this.men_shorcuts.AutoSize = false;
            this.men_shorcuts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.men_shorcuts.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.men_shorcuts.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.short_new,
            this.short_save,
            this.short_undo,
            this.short_delete,
            this.men_first,
            this.men_prev,
            this.men_next,
            this.men_last,
            this.بحثToolStripMenuItem});
            this.men_shorcuts.Location = new System.Drawing.Point(0, 124);
            this.men_shorcuts.Name = "men_shorcuts";
            this.men_shorcuts.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.men_shorcuts.Size = new System.Drawing.Size(619, 97);
            this.men_shorcuts.TabIndex = 88918;
            this.men_shorcuts.Text = "menuStrip2";
            this.men_shorcuts.Visible = false;
            // 
            // short_new
            // 
            this.short_new.Name = "short_new";
            this.short_new.Size = new System.Drawing.Size(53, 93);
            this.short_new.Text = "جديد";
            this.short_new.Visible = false;
            this.short_new.Click += new System.EventHandler(this.short_new_Click);
            // 
            // short_save
            // 
            this.short_save.Name = "short_save";
            this.short_save.Size = new System.Drawing.Size(53, 93);
            this.short_save.Text = "حفظ";
            this.short_save.Visible = false;
            this.short_save.Click += new System.EventHandler(this.short_save_Click);
            // 
            // short_undo
            // 
            this.short_undo.Name = "short_undo";
            this.short_undo.Size = new System.Drawing.Size(55, 93);
            this.short_undo.Text = "تراجع";
            this.short_undo.Click += new System.EventHandler(this.short_undo_Click);
            // 
            // short_delete
            // 
            this.short_delete.Name = "short_delete";
            this.short_delete.Size = new System.Drawing.Size(55, 93);
            this.short_delete.Text = "حذف";
            this.short_delete.Visible = false;
            this.short_delete.Click += new System.EventHandler(this.short_delete_Click);
            // 
            // men_first
            // 
            this.men_first.AutoSize = false;
            this.men_first.Name = "men_first";
            this.men_first.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
            this.men_first.Size = new System.Drawing.Size(50, 30);
            this.men_first.Text = "الاول";
            this.men_first.Click += new System.EventHandler(this.men_first_Click);
            // 
            // men_prev
            // 
            this.men_prev.AutoSize = false;
            this.men_prev.Name = "men_prev";
            this.men_prev.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right)));
            this.men_prev.Size = new System.Drawing.Size(50, 30);
            this.men_prev.Text = "السابق";
            this.men_prev.Click += new System.EventHandler(this.men_prev_Click);
            // 
            // men_next
            // 
            this.men_next.AutoSize = false;
            this.men_next.Name = "men_next";
            this.men_next.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Left)));
            this.men_next.Size = new System.Drawing.Size(50, 30);
            this.men_next.Text = "التالي";
            this.men_next.Click += new System.EventHandler(this.men_next_Click);
            // 
            // men_last
            // 
            this.men_last.AutoSize = false;
            this.men_last.Name = "men_last";
            this.men_last.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Up)));
            this.men_last.Size = new System.Drawing.Size(50, 30);
            this.men_last.Text = "الأخير";
            this.men_last.Click += new System.EventHandler(this.men_last_Click);
            // 
            // بحثToolStripMenuItem
            // 
            this.بحثToolStripMenuItem.Name = "بحثToolStripMenuItem";
            this.بحثToolStripMenuItem.Size = new System.Drawing.Size(14, 93);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(462, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 32);
            this.label1.TabIndex = 88924;
            this.label1.Text = "الرقم";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_number
            // 
            this.txt_number.BackColor = System.Drawing.Color.White;
            this.txt_number.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_number.Location = new System.Drawing.Point(264, 29);
            this.txt_number.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_number.MaxLength = 5;
            this.txt_number.Name = "txt_number";
            this.txt_number.Size = new System.Drawing.Size(192, 24);
            this.txt_number.TabIndex = 88921;
            this.txt_number.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Right;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(462, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 32);
            this.label11.TabIndex = 88923;
            this.label11.Text = "الاســـــم";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.White;
            this.txt_name.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_name.Location = new System.Drawing.Point(122, 99);
            this.txt_name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(334, 24);
            this.txt_name.TabIndex = 88922;
            this.txt_name.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(462, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 32);
            this.label2.TabIndex = 88926;
            this.label2.Text = "اسم الجزء";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_part
            // 
            this.txt_part.BackColor = System.Drawing.Color.White;
            this.txt_part.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_part.Location = new System.Drawing.Point(122, 131);
            this.txt_part.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_part.Name = "txt_part";
            this.txt_part.Size = new System.Drawing.Size(334, 24);
            this.txt_part.TabIndex = 88925;
            this.txt_part.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            // 
            // txt_cur_price
            // 
            this.txt_cur_price.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cur_price.Location = new System.Drawing.Point(316, 293);
            this.txt_cur_price.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_cur_price.Name = "txt_cur_price";
            this.txt_cur_price.Size = new System.Drawing.Size(140, 32);
            this.txt_cur_price.TabIndex = 89067;
            this.txt_cur_price.Text = "1";
            this.txt_cur_price.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            this.txt_cur_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_cur_price_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(460, 295);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 6, 1, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 33);
            this.label3.TabIndex = 89068;
            this.label3.Text = "المعادل:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(462, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 32);
            this.label4.TabIndex = 89072;
            this.label4.Text = "اسم الجزء الاجنبي";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(462, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 32);
            this.label5.TabIndex = 89071;
            this.label5.Text = "الاسم الاجنبي";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_part_name_en
            // 
            this.txt_part_name_en.BackColor = System.Drawing.Color.White;
            this.txt_part_name_en.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_part_name_en.Location = new System.Drawing.Point(122, 195);
            this.txt_part_name_en.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_part_name_en.Name = "txt_part_name_en";
            this.txt_part_name_en.Size = new System.Drawing.Size(334, 24);
            this.txt_part_name_en.TabIndex = 89074;
            this.txt_part_name_en.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            // 
            // txt_name_en
            // 
            this.txt_name_en.BackColor = System.Drawing.Color.White;
            this.txt_name_en.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_name_en.Location = new System.Drawing.Point(122, 163);
            this.txt_name_en.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_name_en.Name = "txt_name_en";
            this.txt_name_en.Size = new System.Drawing.Size(334, 24);
            this.txt_name_en.TabIndex = 89073;
            this.txt_name_en.TextChanged += new System.EventHandler(this.txt_med_name_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(462, 255);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 34);
            this.label6.TabIndex = 89077;
            this.label6.Text = "الدقة بعد الفاصلة";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_currency
            // 
            this.num_currency.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_currency.Location = new System.Drawing.Point(360, 259);
            this.num_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_currency.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.num_currency.Name = "num_currency";
            this.num_currency.Size = new System.Drawing.Size(96, 26);
            this.num_currency.TabIndex = 89078;
            this.num_currency.ValueChanged += new System.EventHandler(this.num_currency_ValueChanged);
            // 
            // cbo_currency
            // 
            this.cbo_currency.Location = new System.Drawing.Point(119, 63);
            this.cbo_currency.Margin = new System.Windows.Forms.Padding(6);
            this.cbo_currency.Name = "cbo_currency";
            this.cbo_currency.Properties.AdvancedModeOptions.AllowCaretAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Properties.AdvancedModeOptions.AllowSelectionAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Properties.AdvancedModeOptions.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_currency.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_currency.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_currency.Properties.Appearance.Font = new System.Drawing.Font("GE SS Two Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbo_currency.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_currency.Properties.Appearance.Options.UseFont = true;
            this.cbo_currency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbo_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_currency.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(10, 7);
            this.cbo_currency.Properties.NullText = "";
            this.cbo_currency.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.cbo_currency.Properties.PopupSizeable = false;
            this.cbo_currency.Properties.PopupView = this.gridView2;
            this.cbo_currency.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoSearch;
            this.cbo_currency.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.cbo_currency.Size = new System.Drawing.Size(334, 26);
            this.cbo_currency.TabIndex = 89081;
            this.cbo_currency.EditValueChanged += new System.EventHandler(this.cbo_currency_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn1});
            this.gridView2.DetailHeight = 674;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 1457;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.RowHeight = 34;
            this.gridView2.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "gridColumn1";
            this.gridColumn16.FieldName = "cur_image";
            this.gridColumn16.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.gridColumn16.MaxWidth = 62;
            this.gridColumn16.MinWidth = 31;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 62;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(462, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 38);
            this.label7.TabIndex = 89082;
            this.label7.Text = "البلـــــد";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(76, 321);
            this.label8.Margin = new System.Windows.Forms.Padding(1, 6, 1, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 18);
            this.label8.TabIndex = 89088;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_div
            // 
            this.chk_div.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_div.Location = new System.Drawing.Point(39, 331);
            this.chk_div.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chk_div.MenuManager = this.RibbonControl1;
            this.chk_div.Name = "chk_div";
            this.chk_div.Properties.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.chk_div.Properties.Appearance.Options.UseForeColor = true;
            this.chk_div.Properties.Caption = "تعادل عكسي (في حال كان قيمة العملة اضغر من العملة الرئيسية)";
            this.chk_div.Size = new System.Drawing.Size(417, 24);
            this.chk_div.TabIndex = 89091;
            this.chk_div.CheckedChanged += new System.EventHandler(this.chk_div_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Controls.Add(this.txt_symbole, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chk_div, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt_number, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt_cur_price, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.num_currency, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label11, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_part_name_en, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt_part, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt_name_en, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_name, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbo_currency, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(604, 375);
            this.tableLayoutPanel1.TabIndex = 89094;
            // 
            // txt_symbole
            // 
            this.txt_symbole.BackColor = System.Drawing.Color.White;
            this.txt_symbole.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_symbole.Location = new System.Drawing.Point(316, 227);
            this.txt_symbole.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_symbole.MaxLength = 5;
            this.txt_symbole.Name = "txt_symbole";
            this.txt_symbole.Size = new System.Drawing.Size(140, 24);
            this.txt_symbole.TabIndex = 89097;
            this.txt_symbole.TextChanged += new System.EventHandler(this.txt_symbole_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.Location = new System.Drawing.Point(462, 223);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 32);
            this.label9.TabIndex = 89092;
            this.label9.Text = "رمز العملة";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_DT_Currency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 408);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.RibbonStatusBar1);
            this.Controls.Add(this.men_shorcuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_DT_Currency";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "العملات";
            this.Load += new System.EventHandler(this.frm_Medicin_Add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
            this.men_shorcuts.ResumeLayout(false);
            this.men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_currency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_div.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
