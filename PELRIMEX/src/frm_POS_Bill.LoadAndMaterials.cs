/*
 * Runs the point-of-sale bill form. On load it builds the in-memory detail table bound to the
 * details grid, restores saved grid layouts, splitter and keyboard settings, adjusts columns for
 * the version type, creates the basket buttons and opens either the bill being browsed or the
 * first basket. The navigation bar's popup menu switches the service tile view between three
 * HTML/CSS template pairs and saves the choice. Clicking a service tile, or pressing Enter or
 * double-clicking in the materials grid, adds materials to the details grid, raising the quantity
 * when the material is already listed. Fill_Dgv_Material merges current balances into the shared
 * material table and filters it before binding. Closing is cancelled while changes or pending
 * baskets remain, and saved settings are read back on the next load.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Html;
using DevExpress.Utils.Html.Internal;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraGrid.Views.WinExplorer.Drawing;
using DevExpress.XtraGrid.Views.WinExplorer.Registrator;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraTreeList.ViewInfo;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_POS_Bill : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Runs on each popup, so the extra items are created anew every time the menu opens. A
        /// material-management item is appended, then a submenu of three check items; each one
        /// loads a pos{n}.css and pos{n}.html pair into the extra-large HTML template of
        /// dgv_service and stores n under "pos_style".
        /// </summary>
        private void officeNavigationBar1_PopupMenuShowing(object sender, DevExpress.XtraBars.Navigation.NavigationBarPopupMenuShowingEventArgs e)
        {
            // Only the first item is tested, and it is removed only when its caption matches
            // exactly.
            if (((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items[0].Caption == "Navigation Options")
                ((System.Collections.CollectionBase)((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items).RemoveAt(0);
            DevExpress.Utils.Menu.DXMenuItem men_material_manage = new DevExpress.Utils.Menu.DXMenuItem("ادارة المواد", new EventHandler(go));
            DevExpress.Utils.Menu.DXMenuCheckItem men_model_1 = new DevExpress.Utils.Menu.DXMenuCheckItem("نموذج1", false, null, new EventHandler((object s, EventArgs args) =>
            {
                // The style sheet is read before the template, and both files must exist in the
                // startup folder or File.ReadAllText throws before the setting is saved.
                string css = File.ReadAllText(Application.StartupPath + @"\pos0.css");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Styles = css;
                css = File.ReadAllText(Application.StartupPath + @"\pos0.html");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Template = css;
                // The saved "0" is the value tested below to mark this model as checked the next
                // time the menu opens.
                Program.local_setting_Save("pos_style", "0");
            }));
            DevExpress.Utils.Menu.DXMenuCheckItem men_model_2 = new DevExpress.Utils.Menu.DXMenuCheckItem("نموذج2", false, null, new EventHandler((object s, EventArgs args) =>
            {
                string css = File.ReadAllText(Application.StartupPath + @"\pos1.css");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Styles = css;
                css = File.ReadAllText(Application.StartupPath + @"\pos1.html");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Template = css;
                Program.local_setting_Save("pos_style", "1");
            }));
            DevExpress.Utils.Menu.DXMenuCheckItem men_model_3 = new DevExpress.Utils.Menu.DXMenuCheckItem("نموذج3", false, null, new EventHandler((object s, EventArgs args) =>
            {
                string css = File.ReadAllText(Application.StartupPath + @"\pos2.css");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Styles = css;
                css = File.ReadAllText(Application.StartupPath + @"\pos2.html");
                dgv_service.OptionsViewStyles.ExtraLarge.HtmlTemplate.Template = css;
                Program.local_setting_Save("pos_style", "2");
            }));
            // Marks the check item that matches the saved style, and the setting must parse as an
            // integer. Saved "0" checks model 1, "1" checks model 2, and any other number (for
            // example "2") checks model 3.
            if (Int32.Parse(Program.local_Setting_get("pos_style")) == 0)
                men_model_1.Checked = true;
            else if (Int32.Parse(Program.local_Setting_get("pos_style")) == 1)
                men_model_2.Checked = true;
            else
                men_model_3.Checked = true;
            men_model_1.Appearance.BackColor = Color.White;
            men_model_2.Appearance.BackColor = Color.White;
            men_model_3.Appearance.BackColor = Color.White;
            men_material_manage.Appearance.BackColor = Color.White;
            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(men_material_manage);
            DevExpress.Utils.Menu.DXSubMenuItem men_style = new DevExpress.Utils.Menu.DXSubMenuItem("عرض");
            int semi = men_style.Items.Add(men_model_1);
            int oo = men_style.Items.Add(men_model_2);
            int ii = men_style.Items.Add(men_model_3);
            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(men_style);
        }

        /// <summary>
        /// Order matters here. dt_ITEMS is built before it is bound, layouts are restored before
        /// captions and visibility are adjusted, the baskets are created before Btn_Click opens one
        /// of them, and the material list is filled last.
        /// </summary>
        private void frm_Bill_Load(object sender, EventArgs e)
        {
            // Schema of the detail rows. Column names must match the details grid's field names
            // and the names read through get_dgv_value, such as mat_id, det_quntity,
            // det_single_price, det_discount, det_extra and det_price.
            dt_ITEMS = new DataTable();
            dt_ITEMS.Columns.Add("parent_name", typeof(string));
            dt_ITEMS.Columns.Add("mat_number", typeof(string));
            dt_ITEMS.Columns.Add("mat_name", typeof(string));
            dt_ITEMS.Columns.Add("det_quntity", typeof(decimal));
            dt_ITEMS.Columns.Add("det_bouns", typeof(decimal));
            dt_ITEMS.Columns.Add("det_single_price", typeof(decimal));
            dt_ITEMS.Columns.Add("det_cost", typeof(decimal));

            // det_price holds the line total: quantity times the unit price after the discount and
            // extra percentages are applied, as computed in onDetailButtonClick.
            dt_ITEMS.Columns.Add("det_net", typeof(decimal));
            dt_ITEMS.Columns.Add("det_price", typeof(decimal));
            dt_ITEMS.Columns.Add("det_discount", typeof(decimal));
            dt_ITEMS.Columns.Add("det_extra", typeof(decimal)); dt_ITEMS.Columns.Add("det_unit", typeof(string));
            dt_ITEMS.Columns.Add("det_length", typeof(decimal));
            dt_ITEMS.Columns.Add("det_width", typeof(decimal));
            dt_ITEMS.Columns.Add("det_height", typeof(decimal));
            dt_ITEMS.Columns.Add("det_area", typeof(decimal));
            dt_ITEMS.Columns.Add("det_size", typeof(decimal));
            dt_ITEMS.Columns.Add("det_serial", typeof(string));
            dt_ITEMS.Columns.Add("det_note", typeof(string));
            dt_ITEMS.Columns.Add("det_enddate", typeof(DateTime));
            dt_ITEMS.Columns.Add("det_product", typeof(DateTime));
            dt_ITEMS.Columns.Add("det_num", typeof(decimal));
            dt_ITEMS.Columns.Add("mat_balance", typeof(decimal));
            dt_ITEMS.Columns.Add("mat_balance_unit1", typeof(decimal));
            dt_ITEMS.Columns.Add("mat_balance_unit2", typeof(decimal));
            dt_ITEMS.Columns.Add("mat_id", typeof(int));
            dt_ITEMS.Columns.Add("mat_time_option", typeof(int));
            dt_ITEMS.Columns.Add("mat_serial_option", typeof(int));
            dt_ITEMS.Columns.Add("mat_min", typeof(int));
            dt_ITEMS.Columns.Add("mat_kind", typeof(int));
            dt_ITEMS.Columns.Add("det_tabkha", typeof(string));
            dt_ITEMS.Columns.Add("img", typeof(System.Drawing.Image));
            dt_ITEMS.Columns.Add("notification", typeof(string));
            dt_ITEMS.Columns.Add("mat_price1", typeof(decimal));
            dt_ITEMS.Columns.Add("mat_print", typeof(string));

            grd_details.DataSource = dt_ITEMS;

            // Layouts are keyed by form name, with a "_menu" suffix for the materials grid. These
            // are the same keys frm_Bill_FormClosing saves under.
            Program.dgv_Setting_Set(setting_form.form_name, ref dgv_details);
            Program.dgv_Setting_Set(setting_form.form_name + "_menu", ref dgv_materials);

            // Applied after the saved layout is restored, so the configured menu font wins over
            // any stored cell font.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in dgv_materials.Columns)
                col.AppearanceCell.Font = Program.font_menu;

            // The alternating row colours are stored in settings as ARGB integers.
            dgv_details.Appearance.EvenRow.BackColor = Color.FromArgb(setting_form.backcolor2);
            dgv_details.Appearance.OddRow.BackColor = Color.FromArgb(setting_form.backcolor1);
            dgv_details.OptionsView.EnableAppearanceEvenRow = true;
            dgv_details.OptionsView.EnableAppearanceOddRow = true;
            dgv_details.Invalidate();
            dgv_details.RowHeight = 33;




            // Sets the display precision of the price columns from the selected currency, so
            // cbo_currency.EditValue must already hold an Int32 at this point.
            General.Set_Currency_Accourt(ref det_price, (Int32)cbo_currency.EditValue);
            General.Set_Currency_Accourt(ref det_single_price, (Int32)cbo_currency.EditValue);
            General.Set_discount_Accourt(ref det_discount);
            General.Set_discount_Accourt(ref det_extra);



            // In the "pharmcey" version the two price columns get their own captions, and the
            // single balance column is hidden and removed from the column chooser. In every other
            // version the two per-unit balance columns are hidden instead.
            if (DAL.DAL_GENERAL.version_type == "pharmcey")
            {
                dgv_materials.Columns["mat_price1"].Caption = "النت";
                dgv_materials.Columns["mat_price2"].Caption = "العموم";
                dgv_materials.Columns["mat_balance"].Visible = false;
                dgv_materials.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance"].Visible = false;
                dgv_details.Columns["mat_balance"].OptionsColumn.AllowShowHide = false;
                men_price_change.Visible = true;
                men_note_like.Visible = true;
            }
            else
            {
                dgv_materials.Columns["mat_balance_unit1"].Visible = false;
                dgv_materials.Columns["mat_balance_unit2"].Visible = false;
                dgv_materials.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv_materials.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance_unit1"].Visible = false;
                dgv_details.Columns["mat_balance_unit2"].Visible = false;
                dgv_details.Columns["mat_balance_unit1"].OptionsColumn.AllowShowHide = false;
                dgv_details.Columns["mat_balance_unit2"].OptionsColumn.AllowShowHide = false;
            }

            // Builds the semicolon-separated list of columns the find panel searches. For example,
            // with the full name hidden, parent_name visible and mat_number hidden, the list is
            // "mat_name;mat_english;parent_name".
            string s = "";
            if (dgv_materials.Columns["mat_full_name"].Visible)
                s = "mat_full_name";
            else
                s = "mat_name;mat_english";
            if (dgv_materials.Columns["parent_name"].Visible)
                s += ";parent_name";
            if (dgv_materials.Columns["mat_number"].Visible)
                s += ";mat_number";
            dgv_materials.OptionsFind.FindFilterColumns = s;

            // The panel gets its saved width while hidden, so it has that width when it is later
            // shown.
            pnl_material.Width = setting_form.pnl_material_width;

            pnl_material.Visible = false;
            // With "G29", decimal values drop trailing zeros, so a balance of 5.000 shows as 5.
            dgv_materials.Columns["mat_balance"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit1"].DisplayFormat.FormatString = "G29";
            dgv_materials.Columns["mat_balance_unit2"].DisplayFormat.FormatString = "G29";

            // Create_Pasket is called bill_point_pasket_count times. Opening an existing non-sell
            // bill below needs bin_items to hold at least seven items, because item 6 is used.
            for (int i = 0; i < setting_form.bill_point_pasket_count; i++)
            {
                Create_Pasket();
            }

            // A missing or non-numeric local setting throws in Int32.Parse, and the empty catch
            // keeps the designer defaults. If the splitter value parses but the keyboard value
            // does not, only the splitter is applied.
            try
            {
                int spliter = Int32.Parse(Program.local_Setting_get("pos_spliter1"));
                SplitContainerControl_Main.SplitterPosition = spliter;
                int suggesteion = Int32.Parse(Program.local_Setting_get("pos_keyboard"));
                // A keyboard value of 0 hides the keyboard. The picture box and bottom panel
                // shrink, the name table replaces the keyboard table, and the note label and box
                // are hidden.
                if (suggesteion == 0)
                {
                    pop_keyboard.Down = false;
                    pictureBox1.Height = 40;
                    tbl_keyboard.Visible = false;
                    tbl_name.Visible = true;
                    pnl_bottom.Height = 113;
                    lbl_note.Visible = false;
                    txt_note.Visible = false;
                }
                else
                    pop_keyboard.Down = true;

            }
            catch (Exception)
            {
            }

            timer1.Start();
            // BIL_ID -1 means a new bill. An existing bill goes into the Tag of basket 0 when its
            // kind is "sell", otherwise into basket 6. Btn_Click is then called with that item as
            // sender, just as a user click would.
            if (browse_bill.BIL_ID != -1)
            {
                MODEL.BILL b = DAL.DAL_BILL.BILL_GET_BY_ID(browse_bill.BIL_ID);
                if (b.BIL_KIND == "sell")
                {
                    bin_items.Items[0].Tag = b;
                    object o = bin_items.Items[0];
                    Btn_Click(o, null);
                }
                else
                {
                    bin_items.Items[6].Tag = b;
                    object o = bin_items.Items[6];
                    Btn_Click(o, null);
                }
                this.ActiveControl = grd_details;
            }
            else
            {
                object o = bin_items.Items[0];
                Btn_Click(o, null);
            }

            // Only a new bill defaults to the cash account; a loaded bill keeps the account set
            // when its basket was opened.
            if (browse_bill.BIL_ID == -1)
                cbo_account.EditValue = setting_form.acc_id_cach.Value;
            Fill_Dgv_Material();

        }

        /// <summary>
        /// Each tick adds 0.5 to the opacity, so a form starting at 0 is fully opaque after two
        /// ticks. The timer then stops and the focus handlers are attached. Focus goes to
        /// det_quntity before they are attached, so the later move to mat_name is a real change and
        /// raises FocusedColumnChanged.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (this.Opacity < 1)   
                this.Opacity += 0.5;
            else
            {
                timer2.Enabled = false;
                dgv_details.FocusedColumn = det_quntity;
                dgv_details.FocusedColumnChanged += dgv_details_FocusedColumnChanged;
                dgv_details.FocusedRowChanged += dgv_details_FocusedRowChanged;
                dgv_details.FocusedColumn = this.mat_name;
                dgv_details.FocusedRowHandle = 0;
            }

        }

        /// <summary>
        /// The close is cancelled when Changes_Check reports pending changes. It is also cancelled
        /// when any basket other than the current one holds detail rows for an unsaved bill (BIL_ID
        /// -1); the message shows that basket's 1-based number, so index 2 is reported as 3, and
        /// only the first such basket is named. Layout and local settings are still saved when this
        /// basket check cancels.
        /// </summary>
        private void frm_Bill_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (Changes_Check())
            {
                e.Cancel = true;
                return;
            }
            for (int i = 0; i < bin_items.Items.Count; i++)
            {
                MODEL.BILL b = (MODEL.BILL)(bin_items.Items[i].Tag);
                if (b.DT_DETAILS != null)
                    if (b.DT_DETAILS.Rows.Count > 0 && b.BIL_ID == -1 && current_btn.Name != bin_items.Items[i].Name)
                    {
                        string num = (i + 1).ToString();
                        Program.Message_Error_POS(this, "يوجد فاتورة معلقة رقم(" + num + ") يجب انهائها");
                        e.Cancel = true;
                        break;
                    }

            }

            // These values are read back in frm_Bill_Load: the splitter position as an integer,
            // and the keyboard state as "1" when the keyboard button is down and "0" when it is
            // up.
            Program.local_setting_Save("pos_spliter1", SplitContainerControl_Main.SplitterPosition.ToString());
            if (pop_keyboard.Down)
                Program.local_setting_Save("pos_keyboard", "1");
            else
                Program.local_setting_Save("pos_keyboard", "0");
            Program.form_Location_Save(this);
            Program.dgv_Setting_Save(setting_form.form_name, dgv_details);
            Program.dgv_Setting_Save(setting_form.form_name + "_menu", dgv_materials);
        }

        /// <summary>
        /// The form is disposed and a full collection forced once it has closed.
        /// </summary>
        private void frm_Bill_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Keyboard shortcuts delegate to the toolbar handlers with null arguments. Delete and undo
        /// run only while their toolbar buttons are enabled, so the shortcuts follow the same
        /// enable state.
        /// </summary>
        private void short_new_Click(object sender, EventArgs e)
        {
            btn_new_Click(null, null);
        }

        private void short_save_Click(object sender, EventArgs e)
        {
            btn_save_Click(null, null);
        }

        private void short_delete_Click(object sender, EventArgs e)
        {
            if (tsb_delete.Enabled)
                btn_delete_Click(null, null);
        }

        private void men_undo_Click(object sender, EventArgs e)
        {
            if (tsb_undo.Enabled)
                btn_undo_Click(null, null);
        }

        private void short_print_Click(object sender, EventArgs e)
        {
            tsb_print_Click(null, null);
        }

        /// <summary>
        /// The flag is raised only around this single call, so it is true only while btn_save_Click
        /// runs and later plain saves see it false.
        /// </summary>
        private void short_save_print_Click(object sender, EventArgs e)
        {

            save_and_print = true;
            btn_save_Click(null, null);
            save_and_print = false;


        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The time is formatted on a 12-hour clock. ToUpper before each Replace lets
            // lower-case designators match, and designators other than AM or PM are left as
            // formatted.
            lbl_time.Text = DateTime.Now.ToString("hh:mm tt").ToUpper().Replace("PM", " م").ToUpper().Replace("AM", "ص");
        }

        /// <summary>
        /// Rows with mat_id -1 are ignored. A right click opens the group-material editor for the
        /// row, reloads the tile data and re-runs the navigation click. A left click adds the
        /// material to the bill, either as extra quantity on an existing line or on the first empty
        /// line.
        /// </summary>
        private void onDetailButtonClick(object sender, WinExplorerViewHtmlElementEventArgs e)
        {
            DataRow r = dgv_service.GetDataRow(dgv_service.FocusedRowHandle);

            int mat_id = Int32.Parse(r["mat_id"].ToString());
            if (mat_id == -1)
                return;

            if (e.MouseArgs.Button == MouseButtons.Right)
            {
                MODEL.GENERAL_DT m = new MODEL.GENERAL_DT();
                m.TABLE_NAME = "POS_GROUP_MATERIAL";
                m.FIELD_ID_NAME = "ID";
                m.FIELD_NAME_NAME = "MAT_NAME";
                m.FIELD_NUMBER_NAME = "MAT_NUMBER";
                m.FIELD_ID_VALUE = -1;
                DataTable dt = DAL.DAL_DT.GET_ALL(m);
                Int32 IDD = Int32.Parse(r["id"].ToString());
                m.FIELD_ID_VALUE = IDD;
                frm_Pos_Material dlg = new frm_Pos_Material(dt, m, -1);
                dlg.ShowDialog(this);
                // price_type 0 to 2 picks mat_price1 to mat_price3, and any other value picks
                // mat_price4. The price is rounded to whole units under the single alias
                // mat_price. For example, price_type 1 gives "round(mat_price2,0) as mat_price".
                string price = "";
                if (setting_form.price_type == 0)
                    price = "round(mat_price1,0) as mat_price";
                else if (setting_form.price_type == 1)
                    price = "round(mat_price2,0) as mat_price";
                else if (setting_form.price_type == 2)
                    price = "round(mat_price3,0) as mat_price";
                else
                    price = "round(mat_price4,0) as mat_price";
                // The inner joins keep only tiles whose material, group and currency rows exist.
                // The left join keeps tiles with no kitchen, whose kit_printer is then null.
                dt_group_material = DAL.DAL_GENERAL.select(@"select id,pos_group_material.mat_id,pos_group_material.mat_name,pos_group_material.grp_id,kit_printer,"+price+@",grp_name,pos_group_material.mat_image ,cur_symbole 
                 from pos_group_material inner join material on material.mat_id=pos_group_material.mat_id left join pos_kitchen on pos_kitchen.kit_id=pos_group_material.kit_id inner join pos_group on pos_group.GRP_ID=pos_group_material.grp_id 
 inner join dt_currency on   dt_currency.cur_id=material.cur_id
order by pos_group_material.mat_number;");



                grd_service.DataSource = dt_group_material;
                // Re-raises the click of the currently selected navigation item so its handler
                // runs again against the reloaded dt_group_material.
                DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs xx = new DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs
                    (officeNavigationBar1.SelectedItem);
                officeNavigationBar1_ItemClick(null, xx);
                return;
            }

            int x;
            MODEL.MATERIAL m1 = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out x);
            txt_discount.Text = "0";
            // Looks for a line that already holds this material. If that line is not the focused
            // row, the user is asked whether to add quantity there, and declining adds nothing.
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") != DBNull.Value)
                    if (Int32.Parse(get_dgv_value(i, "mat_id").ToString()) == m1.mat_id)
                    {
                        if (i != dgv_details.FocusedRowHandle)
                        {
                            if (!Program.Message_Quesion(this, "المادة مكررة في البند رقم " + (i + 1).ToString() + " هل تريد اضافة كمية اليه؟"))
                                return;
                        }

                        decimal q = 0;

                        if (get_dgv_value(i, "det_quntity") != DBNull.Value)
                            q = get_dgv_value_decimal(i, "det_quntity") + 1;
                        dgv_SetValue(i, "det_quntity", q);
                        decimal p = get_dgv_value_decimal(i, "det_single_price");
                        decimal d = get_dgv_value_decimal(i, "det_discount");
                        decimal extra = get_dgv_value_decimal(i, "det_extra");
                        // Unit price after applying the percentages to the single price. For
                        // example, p=100, d=10 and extra=5 give 100-10+5=95; with q=3 the line
                        // total is 285.00, rounded to two decimals.
                        decimal mm = p - (p * d / 100) + (p * extra / 100);
                        dgv_SetValue(i, "det_price", Math.Round(q * mm, 2));
                        // The bill total label is refreshed after every quantity change, formatted
                        // in the bill currency.
                        this.lbl_bill_ammount.Text = DAL.DAL_GENERAL.Currency_Value_Get(Calculate_Bill_Total(), (Int32)cbo_currency.EditValue);
                        dgv_details.FocusedColumn = det_quntity;
                        dgv_details.FocusedRowHandle = i;
                        Program.Play_wave("barcode");
                        txt_search.Visible = false;
                        return;
                    }
            }

            // With no existing line, the first row whose mat_id is empty becomes the target and
            // gets focus. If none is empty, existrow stays -1 and that value is passed to
            // Item_Add.
            int existrow = -1;
            for (int i = 0; i < dgv_details.RowCount; i++)
            {
                if (get_dgv_value(i, "mat_id") == DBNull.Value)
                {
                    dgv_details.FocusedRowHandle = i;
                    dgv_details.FocusedColumn = det_quntity;
                    existrow = i;
                    break;
                }

            }
            Item_Add(existrow, m1, m1.mat_unit_default);
            Program.Play_wave("barcode");
            txt_search.Visible = false;
            lbl_focus.Tag = "grd";
        }

        /// <summary>
        /// Returns early when the shared material table is not loaded. Balances from
        /// vw_material_balance are written straight into the rows of DAL_GENERAL.dt_material, so
        /// everything reading that table sees them. mat_balance is rounded to ACCOURT_QUNTITY
        /// decimals and the unit balances to whole numbers, and materials without a balance row
        /// keep their old values.
        /// </summary>
        public void Fill_Dgv_Material()
        {
            if (DAL.DAL_GENERAL.dt_material == null)
                return;
            DataTable dtbalance = DAL.DAL_GENERAL.select_without_ex("select mat_id,ROUND(mat_balance," + DAL.DAL_GENERAL.current_settings.ACCOURT_QUNTITY + ") AS mat_balance,ROUND(mat_balance_unit1,0) as mat_balance_unit1,ROUND(mat_balance_unit2,0) as mat_balance_unit2 from vw_material_balance");
            foreach (DataRow r in DAL.DAL_GENERAL.dt_material.Rows)
            {
                DataRow[] rr = dtbalance.Select("mat_id=" + r["mat_id"]);
                if (rr.Length > 0)
                {
                    r["mat_balance"] = rr[0]["mat_balance"];
                    r["mat_balance_UNIT1"] = rr[0]["mat_balance_UNIT1"];
                    r["mat_balance_UNIT2"] = rr[0]["mat_balance_UNIT2"];
                }
            }

            if (DAL.DAL_GENERAL.dt_material == null)
                return;


            string f = "";
            // balance_option must hold at least four comma-separated booleans, and each false adds
            // one condition. For example, "true,false,true,false" yields " (mat_balance <> 0) and
            // (mat_kind <>3)", since " and " is added only once f is non-empty.
            string[] fs = setting_form.balance_option.Split(',');


            if (!bool.Parse(fs[0]))
                f = " (mat_balance is not null)";

            if (!bool.Parse(fs[1]))
            {
                if (f.Length > 0) f += " and ";
                f += " (mat_balance <> 0)";
            }
            if (!bool.Parse(fs[2]))
            {
                if (f.Length > 0) f += " and ";
                f += " (mat_balance > 0)";
            }

            if (!bool.Parse(fs[3]))
            {
                if (f.Length > 0) f += " and ";
                f += "  (mat_kind <>3)";
            }

            DataTable result;
            if (f.Length > 0)
            {
                // Sorting by mat_full_name, or by mat_name when material_name_type is 1, applies
                // only when a filter exists. An unfiltered table keeps its own row order.
                string so = " mat_full_name";
                if (DAL.DAL_GENERAL.current_settings.material_name_type == 1)
                    so = "mat_name";
                DataRow[] dataArray = DAL.DAL_GENERAL.dt_material.Copy().Select(f, so);

                // When the filter matches nothing, the whole unfiltered table is shown instead of
                // an empty list. This branch also avoids CopyToDataTable, which throws on an empty
                // array.
                if (dataArray.Length == 0)
                    result = DAL.DAL_GENERAL.dt_material.Copy();
                else
                    result = dataArray.CopyToDataTable();
            }
            else
                result = DAL.DAL_GENERAL.dt_material.Copy();
            // The grid is bound to its own copy, so edits in it do not reach the shared material
            // table.
            grd_material.DataSource = result.Copy();

        }

        public void fill_accounts()
        {
            // The account combo is limited to accounts whose acc_kind is 1.
            General.initlize_cbo(ref cbo_account, "  acc_kind=1 ");
        }

        /// <summary>
        /// Backspace moves focus to txt_search and replays the key there. Enter adds materials
        /// starting at the focused details row: the focused material alone when nothing is
        /// selected, otherwise the selected rows in reverse order, each on the next row. Space
        /// toggles selection of the focused row.
        /// </summary>
        private void dgv_materials_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Back)
            {
                txt_search.Focus();
                SendKeys.Send("{BACKSPACE}");
            }
            else
            {
                if ((dgv_materials.FocusedRowHandle < 0))
                    return;
                if (e.KeyCode == Keys.Return)
                {
                    int i;
                    int fo = dgv_details.FocusedRowHandle;

                    int[] rows = dgv_materials.GetSelectedRows();
                    if (rows.Length == 0 && dgv_materials.FocusedRowHandle > -1)
                    {
                        int mat_id1 = Int32.Parse((dgv_materials.GetFocusedRowCellValue("mat_id")).ToString());
                        MODEL.MATERIAL m2 = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id1, out i);
                        Item_Add(fo, m2, m2.mat_unit_default);
                        fo++;
                    }

                    // The insertion row fo rises by one per added material, so three selected
                    // materials starting at details row 2 go to rows 2, 3 and 4.
                    for (int x1 = rows.Length - 1; x1 >= 0; x1--)
                    {
                        int mat_id = Int32.Parse((dgv_materials.GetRowCellValue(rows[x1], "mat_id")).ToString());
                        MODEL.MATERIAL m2 = DAL.DAL_MATERIAL.Material_Get(null, null, mat_id, out i);
                        Item_Add(fo, m2, m2.mat_unit_default);
                        fo++;
                    }

                    // Without the after-enter setting, focus moves to the details grid and a Tab
                    // is sent. With it, and unless go_back is set, focus moves down by the number
                    // of added rows (1 when nothing was selected), but only when the focused row
                    // is not already the last one, and the mat_name editor is opened.
                    if (!DAL.DAL_GENERAL.current_settings.after_enter)
                    {
                        dgv_details.Focus();
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        if (!go_back)
                            if (dgv_details.FocusedRowHandle < (dgv_details.RowCount - 1))
                            {
                                int jj = rows.Length;
                                if (rows.Length == 0)
                                    jj = 1;
                                dgv_details.FocusedRowHandle = dgv_details.FocusedRowHandle + jj;
                                dgv_details.FocusedColumn = this.mat_name;
                                dgv_details.ShowEditor();
                            }
                    }


                    // The search text is cleared so the next typed search starts empty.
                    txt_search.Text = "";
                }

                else if (e.KeyCode == Keys.Space)
                {

                    dgv_materials.FocusedColumn = this.mat_name;
                    if (dgv_materials.IsRowSelected(dgv_materials.FocusedRowHandle))
                        dgv_materials.UnselectRow(dgv_materials.FocusedRowHandle);
                    else
                    {
                        // Selecting also moves focus down one row unless it is on the last row, so
                        // repeated Space presses select a run of consecutive materials.
                        dgv_materials.SelectRow(dgv_materials.FocusedRowHandle);
                        if (dgv_materials.FocusedRowHandle < dgv_materials.RowCount - 1)
                            dgv_materials.FocusedRowHandle = dgv_materials.FocusedRowHandle + 1;
                    }

                }

            }
        }

        /// <summary>
        /// A double click takes the same path as Enter through a built Return key event; the null
        /// sender is not read there.
        /// </summary>
        private void dgv_materials_DoubleClick(object sender, EventArgs e)
        {
            KeyEventArgs en = new KeyEventArgs(Keys.Return);
            dgv_materials_KeyDown(null, en);
        }

    }
}
