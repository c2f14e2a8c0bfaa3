/*
 * A ribbon toolbar that a host form places above a DevExpress GridView or TreeList, adding new,
 * refresh, preview, print, PDF, Excel and barButtonItem8 exports, a search box and view toggles.
 * The host first sets the public fields (par, report_name, dt_summury, tl), then calls one of the
 * initlize overloads, and normally Set_Gridview_Layout or Set_TreeList_Layout to restore saved
 * settings. Output handlers branch on report_name. Account statements and material lists go
 * through MODEL.PrintOptions and Program.Build_FReport, while any other report is rendered from
 * the grid by Program.build_dgv_report or reportview_dgv. For tree reports each output handler
 * first builds a temporary GridView over the tree's data and stores it in gv. New, refresh,
 * import, tax export and inventory update are passed to the host through events. On close, the
 * layout and window position are saved to shared settings before the form is disposed.
 */
using Islam;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Guna.UI2;
using iTextSharp.text;
using iTextSharp.text.pdf;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PELRIMEX.frm_Report;



namespace PELRIMEX
{
    /// <summary>
    /// Many handlers use gv, form, par and report_name without null checks, so the host must set
    /// them before the user can click anything.
    /// </summary>
    public class usc_rib : UserControl
    {            

        /// <summary>
        /// Report parameters handed to MODEL.PrintOptions.Parms by the output handlers.
        /// Set_Gridview_Layout also reads cur_id from it to choose the currency display format, so
        /// it must be set before that call.
        /// </summary>
        public MODEL.Parm par;
        /// <summary>
        /// The view bound in initlize. Output handlers on the account_trail and account_tree
        /// reports overwrite it with a temporary view, so after one of those clicks it no longer
        /// refers to the host's grid.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gv;
        /// <summary>
        /// Stays null on grid forms. The search and column-chooser handlers test it against null to
        /// choose between grid and tree, and the parameterless initlize needs it set first.
        /// </summary>
        public DevExpress.XtraTreeList.TreeList tl = null;
        /// <summary>
        /// The host form. Its Name selects special cases throughout and is the key of its row in
        /// the shared layout table.
        /// </summary>
        public Form form;

        #region Call_Back
        /// <summary>
        /// Each event is raised with no arguments from its button. Raising an event that has no
        /// subscriber throws NullReferenceException, so a host that shows a button must handle its
        /// event.
        /// </summary>
        public event MyDel_Controls Refersh_UC;
        public event MyDel_Controls New_UC;
        public event MyDel_Controls JardUpdate_UC;
        public event MyDel_Controls import_UC;
        public event MyDel_Controls ExportTAx_UC;


        #endregion

        public string document_info;
        /// <summary>
        /// Optional summary table, passed as it is to the grid report builder, the table preview
        /// and the Excel export.
        /// </summary>
        public System.Data.DataTable dt_summury = null;
        /// <summary>
        /// Chooses the branch in the preview, print and export handlers. account_teacher, debit,
        /// material_tree, account_trail and account_tree have special paths, and any other value
        /// uses the generic grid report.
        /// </summary>
        public string report_name = "";
        


        /// <summary>
        /// Lets Set_TreeList_Layout restore the saved tree layout only on its first call.
        /// </summary>
        public bool is_first = true;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btn_print;
        private DevExpress.XtraBars.BarButtonItem btn_export;
        private DevExpress.XtraBars.BarButtonItem pop_openDebit;
        private DevExpress.XtraBars.BarButtonItem pop_OpenBill;
        private DevExpress.XtraBars.BarButtonItem pop_AccountCard;
        private DevExpress.XtraBars.BarButtonItem pop_AccountTeacher;
        private DevExpress.XtraBars.BarButtonItem pop_Refresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem pop_Idetincal;
        private DevExpress.XtraBars.BarButtonItem pop_color;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// Public so the host can fill it with caption or filter controls. Only their Text is read,
        /// in order, when a report header is built.
        /// </summary>
        public System.Windows.Forms.FlowLayoutPanel flow_header;
        private DevExpress.XtraBars.BarSubItem tsb_style;
        private DevExpress.XtraBars.BarButtonItem btn_export_pdf;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        public DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraBars.BarButtonItem btn_new;
        private DevExpress.XtraBars.BarCheckItem tsb_styelDefault;
        private DevExpress.XtraBars.BarCheckItem tsb_styleunversal;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public DevExpress.XtraBars.BarEditItem chk;
        private DevExpress.XtraBars.BarButtonItem tsb_refersh;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        public DevExpress.XtraBars.BarToggleSwitchItem chk_group;
        public DevExpress.XtraBars.BarToggleSwitchItem chk_filter;
        public DevExpress.XtraBars.BarToggleSwitchItem chk_SelectBox;
        public DevExpress.XtraBars.BarButtonItem tsb_hide_columns;
        public DevExpress.XtraBars.BarToggleSwitchItem chk_edit;
        public DevExpress.XtraBars.BarButtonItem tsb_jard_update;
        public DevExpress.XtraBars.BarButtonItem tsb_import;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_search;
        public DevExpress.XtraBars.BarSubItem btn_preview_material;
        public DevExpress.XtraBars.BarButtonItem btn_preview_prochore;
        public DevExpress.XtraBars.BarButtonItem btn_preview_table;
        public DevExpress.XtraBars.BarButtonItem btn_preview;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;

       
           
        
        /// <summary>
        /// Only builds the designer controls. Nothing is bound to a grid or tree until an initlize
        /// overload runs.
        /// </summary>
        public usc_rib()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the ribbon to a grid form and its view. Every handler attached here stays attached
        /// for the control's lifetime, so calling this twice on one control runs each handler
        /// twice.
        /// </summary>
        public void initlize(DevExpress.XtraGrid.Views.Grid.GridView dgv, Form f)
        {

            // Shortcuts are looked up by name in the local shortcut settings and replace the ones
            // set in the designer, including Ctrl+F on btn_new.
            btn_new.ItemShortcut = new BarShortcut(Program.local_Shortcut_Get("new"));
            btn_preview.ItemShortcut = new BarShortcut(Program.local_Shortcut_Get("print"));
            tsb_refersh.ItemShortcut = new BarShortcut(Program.local_Shortcut_Get("refresh"));

            dgv.Appearance.HeaderPanel.Font = new System.Drawing.Font("tahoma", 9);
            this.form = f;
            gv = dgv;
            // Hooks row numbering, Arabic menu captions and focus-after-sort onto the supplied
            // view. FormClosed is hooked too, so the layout is saved without the host calling
            // anything.
            gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_CustomDrawRowIndicator);
            gv.PopupMenuShowing += gv_PopupMenuShowing;
            gv.EndSorting += dgv_EndSorting;
            form.FormClosed += new FormClosedEventHandler(this.frm_FormClosed);


            // Style 0 selects the large-icon TabletOffice ribbon. The style menu below changes and
            // persists the same setting.
            if (DAL.DAL_GENERAL.current_settings.ribbon_style == 0)
            {
                ribbonControl2.RibbonStyle = RibbonControlStyle.TabletOffice;
            }

            // The search box is placed 10 pixels from the control's current right edge and the
            // icon 4 pixels inside the box's left end. This is right only if the control already
            // has its final width. Example: a width of 1371 and a box width of 253 put the box at
            // x 1108 and the icon at x 1112.
            txt_search.Location = new Point(this.Width - (txt_search.Width) - 10, 20);
            label4.Location = new Point(txt_search.Location.X + 4, 23);


            // On these five forms the search scrolls to the first match instead of hiding the
            // other rows; see gv_CustomRowFilter.
            if (f.Name.Equals("frm_Account_Teacher") || f.Name.Equals("frm_Bill_cost") || f.Name.Equals("frm_Debit_Box") || f.Name.Equals("frm_Debit_Daily") || f.Name.Equals("frm_Material_Serial"))
                gv.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gv_CustomRowFilter);

            if (chk_edit.Visibility == BarItemVisibility.Always)
                chk_edit.CheckedChanged += new ItemClickEventHandler(this.chk_edit_CheckedChanged);
            
        }
        /// <summary>
        /// Binds the ribbon to a tree form, and tl must be set first. Unlike the grid overload, it
        /// hooks only the tree's popup menu and places the search box, with no FormClosed,
        /// numbering or sorting handlers.
        /// </summary>
        public void initlize()
        {
            tl.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.Tl_PopupMenuShowing);
            txt_search.Location = new Point(this.Width - (txt_search.Width) - 10, 20);
            label4.Location = new Point(txt_search.Location.X + 4, 23);

        }



        /// <summary>
        /// Saves view state when the host form closes, then disposes the form. It reads neither
        /// argument, so the close button calls it directly with nulls.
        /// </summary>
        public void frm_FormClosed(object sender, FormClosedEventArgs e)
        {


            // Only these two tree forms are saved through the layout table here. Every other
            // form's grid is saved by Program.dgv_Setting_Save.
            if ((form.Name.Equals("frm_Accounts_Trial") || form.Name.Equals("Frm_Accounts_Tree")))
            {
                // The find filter is cleared and its panel hidden before saving, so the stored
                // layout keeps no active search.
                tl.ApplyFindFilter(null);
                tl.HideFindPanel();

                var layout = "";
                // SaveLayoutToStream writes the layout into memory. The stream is rewound to the
                // start and read back as text for the table's layout column.
                var stream = new MemoryStream();
                this.tl.SaveLayoutToStream(stream);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader reader = new StreamReader(stream);
                layout = reader.ReadToEnd();
                // The row is keyed by form name. Exactly one matching row is updated in place, and
                // any other count adds a new row. changed = 1 flags the row as modified.
                if (DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form.Name + "'").Length == 1)
                {
                    DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form.Name + "'")[0]["layout"] = layout;
                    DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form.Name + "'")[0]["changed"] = 1;
                }
                else
                {
                    // A new row is created for the signed-in user and this form. id_pk -1 tells it
                    // apart from rows loaded with a real key, and selection_mode 0 is the same
                    // value chk_SelectBox_CheckedChanged writes for plain row selection.
                    DataRow dr = DAL.DAL_GENERAL.dt_setting_layout.NewRow();
                    dr["usr_id"] = DAL.DAL_GENERAL.Entered_user.usr_id;
                    dr["layout"] = layout;
                    dr["form_name"] = form.Name;
                    dr["selection_mode"] = 0;
                    dr["changed"] = 1;
                    dr["id_pk"] = -1;
                    DAL.DAL_GENERAL.dt_setting_layout.Rows.Add(dr);
                }
            }
            else
            {
                Program.dgv_Setting_Save(form.Name, gv);
            }


            // The window position is saved for every form, tree or grid.
            Program.form_Location_Save(form);

            // The form is disposed here and a full garbage collection with pending finalizers
            // follows, so nothing on the form may be touched after this returns.
            form.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Restores the saved grid settings for the host form, then brings the ribbon toggles and
        /// the numeric column formats in line with them. Call it after initlize, with par and
        /// report_name already set.
        /// </summary>
        public void Set_Gridview_Layout()
        {
            // gv is passed by ref, so the helper may adjust or replace the view held in the field.
            Program.dgv_Setting_Set(form.Name, ref gv);

            // The toggle handlers flip their grid option instead of reading Checked, so they are
            // detached while the toggles are set to match the restored layout. If they stayed
            // attached, setting a toggle would invert the option it had just been copied from.
            chk_SelectBox.CheckedChanged -= new ItemClickEventHandler(chk_SelectBox_CheckedChanged);
            chk_filter.CheckedChanged -= new ItemClickEventHandler(chk_filter_CheckedChanged);

            chk_group.CheckedChanged -= new ItemClickEventHandler(chk_group_CheckedChanged);
            if (gv.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect)
                chk_SelectBox.Checked = true;
            else
                chk_SelectBox.Checked = false;
            chk_group.Checked = gv.OptionsView.ShowGroupPanel;
            chk_filter.Checked = gv.OptionsView.ShowAutoFilterRow;
            // The handlers are reattached only after all three toggles match the grid, so from
            // here on each click flips exactly one option in step with its toggle.
            chk_SelectBox.CheckedChanged += new ItemClickEventHandler(chk_SelectBox_CheckedChanged);
            chk_filter.CheckedChanged += new ItemClickEventHandler(chk_filter_CheckedChanged);

            chk_group.CheckedChanged += new ItemClickEventHandler(chk_group_CheckedChanged);




            // Material tree views keep their own formats. In other views, each column whose
            // lower-cased field name is in the list gets a numeric currency format.
            if (report_name != "material_tree")
            {
                for (int j = 0; j < gv.Columns.Count; j++)
                {

                    if (gv.Columns[j].FieldName.ToLower().Equals("det_single_price") || gv.Columns[j].FieldName.ToLower().Equals("det_price")
                        || gv.Columns[j].FieldName.ToLower().Equals("det_cost") || gv.Columns[j].FieldName.ToLower().Equals("det_net")
                        || gv.Columns[j].FieldName.ToLower().Equals("winer")
                        || gv.Columns[j].FieldName.ToLower().Equals("cost") || gv.Columns[j].FieldName.ToLower().Equals("sell_price")
                        || gv.Columns[j].FieldName.ToLower().Equals("sell_undo_price")
                        || gv.Columns[j].FieldName.ToLower().Equals("balance_maduin")
                        || gv.Columns[j].FieldName.ToLower().Equals("balance_loaner") || gv.Columns[j].FieldName.ToLower().Equals("total_amount")
                        || gv.Columns[j].FieldName.ToLower().Equals("remain") || gv.Columns[j].FieldName.ToLower().Equals("det_loaner") || gv.Columns[j].FieldName.ToLower().Equals("det_maduin")
                         || gv.Columns[j].FieldName.ToLower().Equals("det_maduin_cur") || gv.Columns[j].FieldName.ToLower().Equals("det_loaner_cur") || gv.Columns[j].FieldName.ToLower().Equals("bil_total")
                        || gv.Columns[j].FieldName.ToLower().Equals("bil_discount") || gv.Columns[j].FieldName.ToLower().Equals("bil_extra") || gv.Columns[j].FieldName.ToLower().Equals("bil_net") ||
                         gv.Columns[j].FieldName.ToLower().Equals("mat_price1") || gv.Columns[j].FieldName.ToLower().Equals("mat_price2") || gv.Columns[j].FieldName.ToLower().Equals("mat_price3")
                        || gv.Columns[j].FieldName.ToLower().Equals("mat_price4") || gv.Columns[j].FieldName.ToLower().Equals("mat_unit2_price1")
                        || gv.Columns[j].FieldName.ToLower().Equals("mat_unit2_price2") || gv.Columns[j].FieldName.ToLower().Equals("mat_unit2_price3")
                        || gv.Columns[j].FieldName.ToLower().Equals("mat_unit2_price4") || gv.Columns[j].FieldName.ToLower().Equals("det_cost") || gv.Columns[j].FieldName.ToLower().Equals("det_cost_dolar") || gv.Columns[j].FieldName.ToLower().Equals("winer_syr")
                        || gv.Columns[j].FieldName.ToLower().Equals("winer") || gv.Columns[j].FieldName.ToLower().Equals("det_cost_total") || gv.Columns[j].FieldName.ToLower().Equals("winer_dolar") || gv.Columns[j].FieldName.ToLower().Equals("cost") || gv.Columns[j].FieldName.ToLower().Equals("winer") || gv.Columns[j].FieldName.ToLower().Equals("balance")
                        || gv.Columns[j].FieldName.ToLower().Equals("bil_amount") || gv.Columns[j].FieldName.ToLower().Equals("det_single_price_equal") || gv.Columns[j].FieldName.ToLower().Equals("det_maduin") || gv.Columns[j].FieldName.ToLower().Equals("det_loaner")
                         || gv.Columns[j].FieldName.ToLower().Equals("bil_amount") || gv.Columns[j].FieldName.ToLower().Equals("sum_cost")
                        || gv.Columns[j].FieldName.ToLower().Equals("sum_undo_cost") || gv.Columns[j].FieldName.ToLower().Equals("mat_unit2_num_display")
                        || gv.Columns[j].FieldName.ToLower().Equals("note") || gv.Columns[j].FieldName.ToLower().Equals("bil_undo_total") || gv.Columns[j].FieldName.ToLower().Equals("bil_sum_total"))
                    {
                        this.gv.Columns[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // The format string comes from the currency table row whose cur_id matches
                        // par.cur_id. If that currency has no row, [0] throws
                        // IndexOutOfRangeException.
                        this.gv.Columns[j].DisplayFormat.FormatString = DAL.DAL_GENERAL.dt_cur.Select("cur_id=" + par.cur_id.ToString())[0]["cur_formate"].ToString();


                        // Cells are near-aligned and use the shared number font, so amounts share
                        // one look across forms.
                        gv.Columns[j].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                        this.gv.Columns[j].AppearanceCell.Font = Program.font_number;

                    }

                }
            }


        }


        /// <summary>
        /// Restores the tree layout saved for the host form, at most once per control instance.
        /// </summary>
        public void Set_TreeList_Layout()
        {
            if (is_first == true)
            {
                // The tree's layout row is created on demand, as a grid's is, so the print finds it.
                if (DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form.Name + "'").Length == 0)
                {
                    // The new row holds only the form name and user id. frm_FormClosed fills its
                    // layout column when the tree form closes.
                    DataRow dr = DAL.DAL_GENERAL.dt_setting_layout.NewRow();
                    dr["form_name"] = form.Name;
                    dr["usr_id"] = DAL.DAL_GENERAL.Entered_user.usr_id;
                    DAL.DAL_GENERAL.dt_setting_layout.Rows.Add(dr);
                }
                try
                {

                    // A layout that fails to parse is swallowed by the empty catch, and the tree
                    // keeps its designer layout.
                    var data = DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form.Name + "'")[0]["layout"].ToString();

                    // The stored text is turned back into UTF-8 bytes in a memory stream, because
                    // RestoreLayoutFromStream reads a stream, mirroring how frm_FormClosed wrote
                    // it.
                    byte[] array = Encoding.UTF8.GetBytes(data);
                    MemoryStream stream = new MemoryStream(array);
                    tl.RestoreLayoutFromStream(stream);
                }
                catch (Exception)
                { }
            }
            // Cleared outside the if, so later calls leave the tree alone even when the first
            // restore failed.
            is_first = false;

        }






        #region rib_  klicks
        /// <summary>
        /// Forwards to the host's New_UC handler; the ribbon itself creates nothing.
        /// </summary>
        private void btn_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            New_UC();
        }


        /// <summary>
        /// Shows an on-screen preview. account_teacher with report_type 0 and debit open
        /// frm_Message_Print as a modal dialog, and everything else opens the generic
        /// reportview_dgv window without blocking.
        /// </summary>
        private void btn_preview_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The header joins the Text of each header control in order, each preceded by two
            // spaces. Controls reading A and B give "  A  B".
            string header = "";
            foreach (Control c in flow_header.Controls)
                header = header + "  " + c.Text;
            if (report_name.Equals("account_trail") || report_name.Equals("account_tree"))
            {
                // The report helpers take a GridView, so for the two tree reports a GridControl is
                // built, parented to this control, bound to the tree's data source and stored in
                // gv. The print, PDF, Excel and barButtonItem8 handlers repeat this block.
                DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
                DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                gridControl1.Location = new System.Drawing.Point(0, 0);
                gridControl1.MainView = gridView1;
                gridControl1.Parent = this;
                gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });


                gridView1.GridControl = gridControl1;
                gridView1.Name = "gridView1";
                gridView1.Columns.Clear();
                // Binding the data source lets the view create one column per field. The loop
                // below looks each column up by the tree's field name and relies on every one
                // existing.
                gridControl1.DataSource = tl.DataSource;

                gv = gridView1;
                // Width, visibility and caption are copied per column, so the report shows the
                // tree's current arrangement.
                for (int i = 0; i < tl.Columns.Count; i++)
                {
                    gv.Columns[tl.Columns[i].FieldName].Width = tl.Columns[i].Width;
                    gv.Columns[tl.Columns[i].FieldName].Visible = tl.Columns[i].Visible;
                    gv.Columns[tl.Columns[i].FieldName].Caption = tl.Columns[i].Caption;
                }
                // acc_id and parent_id are hidden whatever the tree showed, and both fields must
                // exist in the tree's data.
                gv.Columns["acc_id"].Visible = false;
                gv.Columns["parent_id"].Visible = false;


            }
            // An empty view stops with the no-data message box. For tree reports, RowCount counts
            // the rows of the temporary grid.
            if (gv.RowCount == 0)
            {
                Program.Message_Error(null, "لا توجد بيانات");
                return;
            }
            else if (report_name.Equals("account_teacher") && par.report_type == 0)
            {
                // An account_teacher report whose report_type is not 0 misses this branch and the
                // debit test, and reaches the generic grid preview.
                MODEL.PrintOptions p = new MODEL.PrintOptions();
                p.report_type = "account_teacher";
                p.Parms = par;
                p.print_type = "view";
                p.setting_form = DAL.DAL_SETTING.Setting_Form_Get("account_teacher");

                frm_Message_Print f = new frm_Message_Print(p);
                f.ShowDialog(this);
                // Runs only after the modal dialog has closed, looking up the mobile number of the
                // account par.ACC_ID through DAL_ACCOUNT.
                p.Parms.whatsapp_number = DAL.DAL_ACCOUNT.GET(par.ACC_ID).ACC_MOBILE;

            }
            else if (report_name.Equals("debit"))
            {
                MODEL.PrintOptions p = new MODEL.PrintOptions();
                p.report_type = "debit";
                p.Parms = par;
                p.print_type = "view";
                p.setting_form = DAL.DAL_SETTING.Setting_Form_Get("debit");
                frm_Message_Print f = new frm_Message_Print(p);
                f.ShowDialog(this);
            }
            else
            {
                // The generic preview gets the live GridView object and is shown modeless, owned
                // by this control.
                reportview_dgv f = new reportview_dgv();
                f.dgv = gv;
                f.dt_summury = dt_summury;
                f.report_name = form.Name;
                f.Text = form.Text;
                f.header = header;
                f.Show(this);
            }

        }

        /// <summary>
        /// Prints directly with FastReport. The report source follows the same report_name branches
        /// as the preview, plus row picking for material lists.
        /// </summary>
        private void btn_print_ItemClick(object sender, ItemClickEventArgs e)
        {
            string header = "";
            foreach (Control c in flow_header.Controls)
                header = header + "  " + c.Text;
            if (report_name.Equals("account_trail") || report_name.Equals("account_tree"))
            {
                DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
                DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                gridControl1.Location = new System.Drawing.Point(0, 0);
                gridControl1.MainView = gridView1;
                gridControl1.Parent = this;
                gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });


                gridView1.GridControl = gridControl1;
                gridView1.Name = "gridView1";

                gridControl1.DataSource = tl.DataSource;
                gv = gridView1;
                for (int i = 0; i < tl.Columns.Count; i++)
                {
                    gv.Columns[tl.Columns[i].FieldName].Width = tl.Columns[i].Width;
                    gv.Columns[tl.Columns[i].FieldName].Visible = tl.Columns[i].Visible;
                    gv.Columns[tl.Columns[i].FieldName].Caption = tl.Columns[i].Caption;
                }
                gv.Columns["acc_id"].Visible = false;
                gv.Columns["parent_id"].Visible = false;
            }
            if (gv.RowCount == 0)
            {
                Program.Message_Error(null, "لا توجد بيانات");
                return;
            }

            FastReport.Report FReport = new FastReport.Report();
            // Account statements are built with print type "print", whatever par.report_type is.
            if (report_name.Equals("account_teacher"))
            {

                MODEL.PrintOptions p = new MODEL.PrintOptions();
                p.report_type = "account_teacher";
                p.Parms = par;
                p.print_type = "print";
                p.setting_form = DAL.DAL_SETTING.Setting_Form_Get("account_teacher");
                FReport = Program.Build_FReport(p);

            }
            else if (report_name.Equals("material_tree"))
            {
                MODEL.PrintOptions p = new MODEL.PrintOptions();
                p.report_type = "material_tree";
                p.Parms = par;
                p.print_type = "view";
                p.setting_form = DAL.DAL_SETTING.Setting_Form_Get("material_tree");
                // While mat_chk is shown, the printed rows are those with mat_chk = 1 in the whole
                // data table, including rows the grid's filter hides.
                if (gv.Columns["mat_chk"].Visible)
                {
                    System.Data.DataTable dt = ((System.Data.DataTable)gv.GridControl.DataSource);
                    System.Data.DataRow[] drs = dt.Select("mat_chk=1");
                    // CopyToDataTable throws InvalidOperationException on an empty row array, so
                    // the no-data message has to come first.
                    if (drs.Length == 0)
                    {
                        Program.Message_Error(null, "لا توجد بيانات");
                        return;
                    }
                    dt = drs.CopyToDataTable();
                    p.DT_MATERIAL = dt;
                    FReport = Program.Build_FReport(p);

                }
                else
                {
                    // With check-box selection, only the ticked rows are copied, in
                    // GetSelectedRows order, into an empty clone of the table's schema.
                    if (gv.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect)
                    {
                        System.Data.DataTable dt_material = ((System.Data.DataTable)gv.GridControl.DataSource).Clone();
                        int[] index = gv.GetSelectedRows();

                        for (int n = 0; n < index.Length; n++)
                        {
                            dt_material.ImportRow(gv.GetDataRow(index[n]));
                        }
                        p.DT_MATERIAL = dt_material;
                        FReport = Program.Build_FReport(p);

                    }
                    else
                    {
                        // Without check-box selection the whole table goes on the options, but the
                        // report itself is built from the grid.
                        p.DT_MATERIAL = ((System.Data.DataTable)gv.GridControl.DataSource);
                        FReport = Program.build_dgv_report(form.Name, gv, dt_summury, form.Text, header);
                    }
                }
            }
            else
            {
                FReport = Program.build_dgv_report(form.Name, gv, dt_summury, form.Text, header);
            }
            // A null report from the builders means nothing is printed.
            if (FReport != null)
            FReport.Print();

        }
        /// <summary>
        /// Exports the current report to a PDF file that the user picks, then opens it in
        /// frm_ExportToPDF. Account statements covering several accounts go through
        /// backgroundWorker1 instead.
        /// </summary>
        private void btn_export_pdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            string header = "";
            foreach (Control c in flow_header.Controls)
                header = header + "  " + c.Text;
            FastReport.Report FReport = new FastReport.Report();


            // IDS is split on commas. More than one piece, as in "5,12", sends the export to the
            // background worker, which builds and merges one PDF per account.
            if (report_name.Equals("account_teacher") && par.IDS.Split(new char[] { ',' }).Length > 1)
            {

                XtraSaveFileDialog ofd_img = new XtraSaveFileDialog();
                ofd_img.Filter = "Pdf Files|*.pdf";
                if (ofd_img.ShowDialog() == DialogResult.OK)
                {
                    // outputfile is the shared field that the worker's merge and the completion
                    // handler read, so it is set before the worker starts.
                    outputfile = ofd_img.FileName;
                    // The button stays disabled until RunWorkerCompleted. RunWorkerAsync throws
                    // InvalidOperationException if it is called while the worker is still busy.
                    btn_export_pdf.Enabled = false;
                    frm_w = new frm_wait();
                    frm_w.StartPosition = FormStartPosition.CenterScreen;
                    frm_w.Show();
                    backgroundWorker1.RunWorkerAsync();
                }

                // Returns at once in every case. A cancelled save dialog ends here with nothing
                // exported.
                return;
            }



            if (report_name.Equals("account_trail") || report_name.Equals("account_tree"))
            {
                DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
                DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                gridControl1.Location = new System.Drawing.Point(0, 0);
                gridControl1.MainView = gridView1;
                gridControl1.Parent = this;
                gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

                gridView1.GridControl = gridControl1;
                gridView1.Name = "gridView1";
                gridControl1.DataSource = tl.DataSource;
                gv = gridView1;
                for (int i = 0; i < tl.Columns.Count; i++)
                {
                    gv.Columns[tl.Columns[i].FieldName].Width = tl.Columns[i].Width;
                    gv.Columns[tl.Columns[i].FieldName].Visible = tl.Columns[i].Visible;
                    gv.Columns[tl.Columns[i].FieldName].Caption = tl.Columns[i].Caption;
                }
                gv.Columns["acc_id"].Visible = false;
                gv.Columns["parent_id"].Visible = false;
            }
            if (gv.RowCount == 0)
            {
                Program.Message_Error(null, "لا توجد بيانات");
                return;
            }

            FReport = new FastReport.Report();
            if (report_name.Equals("account_teacher"))
            {

                MODEL.PrintOptions p = new MODEL.PrintOptions();
                p.report_type = "account_teacher";
                p.Parms = par;
                p.print_type = "pdf";
                p.setting_form = DAL.DAL_SETTING.Setting_Form_Get("account_teacher");
                FReport = Program.Build_FReport(p);
            }
            else if (report_name.Equals("material_tree"))
            {
                MODEL.PrintOptions p = new MODEL.PrintOptions();
                p.report_type = "material_tree";
                p.Parms = par;
                p.print_type = "view";
                p.setting_form = DAL.DAL_SETTING.Setting_Form_Get("material_tree");
                // Unlike the print path, rows are picked by walking handles 0 to RowCount-1, so
                // the grid's filter and sort apply. Each mat_chk value is cast to bool, so a null
                // there throws InvalidCastException.
                if (gv.Columns["mat_chk"].Visible)
                {
                    System.Data.DataTable dt = ((System.Data.DataTable)gv.GridControl.DataSource);
                    p.DT_MATERIAL = dt.Clone();
                    for (int n = 0; n < gv.RowCount; n++)
                    {
                        if ((bool)gv.GetDataRow(n)["mat_chk"] == true)
                        {
                            p.DT_MATERIAL.ImportRow(gv.GetDataRow(n));
                        }
                    }
                }
                else
                {
                    // Otherwise the selected rows are used whether or not check-box selection is
                    // on. With nothing selected the table is empty.
                    System.Data.DataTable dt_material = ((System.Data.DataTable)gv.GridControl.DataSource).Clone();
                    int[] index = gv.GetSelectedRows();

                    for (int n = 0; n < index.Length; n++)
                    {
                        dt_material.ImportRow(gv.GetDataRow(index[n]));
                    }
                    p.DT_MATERIAL = dt_material;

                }
                // The last material preview choice decides between the grid table and the brochure
                // report. btn_preview_table saves "table" and btn_preview_prochore saves the
                // brochure choice.
                if (Program.local_Setting_get("material_export") == "table")
                {
                    // The color column is shown only while the grid report is built, then hidden
                    // again.
                    gv.Columns["color"].Visible = true;
                    FReport = Program.build_dgv_report(form.Name, gv, dt_summury, form.Text, header);
                    gv.Columns["color"].Visible = false;
                }
                else
                    FReport = Program.Build_FReport(p);


            }
            else
            {
                FReport = Program.build_dgv_report(form.Name, gv, dt_summury, form.Text, header);

            }
            // The report is built before the save dialog opens, so cancelling the dialog discards
            // it.
            if (FReport == null)
                return;
            PDFExport pdfExport = new PDFExport();
            XtraSaveFileDialog ofd_img_ = new XtraSaveFileDialog();
            ofd_img_.Filter = "Pdf Files|*.pdf";
            if (ofd_img_.ShowDialog() == DialogResult.OK)
            {
                // Prepare builds the pages that Export then writes to the chosen file.
                FReport.Prepare();
                FReport.Export(pdfExport, ofd_img_.FileName);
                frm_ExportToPDF f = new frm_ExportToPDF(ofd_img_.FileName);
                f.Show();
            }
        }
        /// <summary>
        /// Exports the current view to Excel through the modal frm_ExportToExcel dialog, after the
        /// same tree-to-grid step as the other output handlers.
        /// </summary>
        private void btn_export_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (report_name.Equals("account_trail") || report_name.Equals("account_tree"))
            {
                DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
                DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                gridControl1.Location = new System.Drawing.Point(0, 0);
                gridControl1.MainView = gridView1;
                gridControl1.Parent = this;
                gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

                gridView1.GridControl = gridControl1;
                gridView1.Name = "gridView1";
                gridControl1.DataSource = tl.DataSource;
                gv = gridView1;
                for (int i = 0; i < tl.Columns.Count; i++)
                {
                    gv.Columns[tl.Columns[i].FieldName].Width = tl.Columns[i].Width;
                    gv.Columns[tl.Columns[i].FieldName].Visible = tl.Columns[i].Visible;
                    gv.Columns[tl.Columns[i].FieldName].Caption = tl.Columns[i].Caption;
                }
                gv.Columns["acc_id"].Visible = false;
                gv.Columns["parent_id"].Visible = false;
            }
            if (gv.RowCount == 0)
            {
                // This no-data message uses the host form as its owner, while the other handlers
                // pass null.
                Program.Message_Error(form, "لا توجد بيانات");
                return;
            }

            string header = "";
            foreach (Control c in flow_header.Controls)
                header = header + "  " + c.Text;
            // frm_Material_Region shows its color column for the export, and this handler does not
            // hide it again.
            if (form.Name.Equals("frm_Material_Region"))
                gv.Columns["color"].Visible=true;
            frm_ExportToExcel f = new frm_ExportToExcel(form.Text, gv, dt_summury, header);
            f.ShowDialog();
            return;
        }






        /// <summary>
        /// Forwards the tax export to the host through ExportTAx_UC.
        /// </summary>
        private void btn_export_tax_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportTAx_UC();
        }
        #endregion

      



        /// <summary>
        /// Numbers the row indicator cells. Data rows show handle + 1, so handle 0 shows 1, and
        /// negative handles show their absolute value, so -3 shows 3.
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The invalid handle returns before any text is set or anything is drawn.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                return;
            }
            else if (e.RowHandle < 0)
                e.Info.DisplayText = ((-1) * e.RowHandle).ToString();
            else e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // For the indicator header cell, the background is painted and the marker character is
            // drawn. Handled stops the default drawing over it.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Appearance.DrawBackground(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, "م", e.Bounds);
                e.Handled = true;
            }

        }

        /// <summary>
        /// Replaces the default English captions of the column-header menu with Arabic and makes
        /// each item right-to-left. Matching is on the exact English text, so an unlisted caption
        /// keeps its text but still becomes right-to-left.
        /// </summary>
        private void gv_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {

            // Only the column-header menu is handled; row and group menus keep their captions.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                DevExpress.XtraGrid.Menu.GridViewMenu m = e.Menu as DevExpress.XtraGrid.Menu.GridViewMenu;
                foreach (DevExpress.Utils.Menu.DXMenuItem item in m.Items)
                {
                    string x = item.Caption;
                    item.IsRightToLeft = true;
                    if (x.Equals("Sort Ascending"))
                        item.Caption = "ترتيب تصاعدي";
                    else if (x.Equals("Sort Descending"))
                        item.Caption = "ترتبب تنازلي";
                    else if (x.Equals("Clear All Sorting"))
                        item.Caption = "مسح كل الترتيب";
                    else if (x.Equals("Clear Sorting"))
                        item.Caption = "مسح الترتيب";
                    else if (x.Equals("Group By This Column"))
                        item.Caption = "تجميع وفق هذا العمود";
                    else if (x.Equals("Hide Group By Box"))
                        item.Caption = "إخفاء التجميع";
                    else if (x.Equals("Hide This Column"))
                        item.Caption = "إخفاء العمود";
                    else if (x.Equals("Column Chooser"))
                        item.Caption = "إظهار أعمدة";
                    else if (x.Equals("Best Fit"))
                        item.Caption = "ضبط تلقائي لعرض العمود";
                    else if (x.Equals("Best Fit (all columns)"))
                        item.Caption = "ضبط تلقائي لعرض الأعمدة";
                    else if (x.Equals("Filter Editor..."))
                        item.Caption = "تصفية";
                    else if (x.Equals("Hide Auto Filter Row"))
                        item.Caption = "اخفاء سطر التصفية";
                    else if (x.Equals("Show Group By Box"))
                        item.Caption = "إظهار التجميع";
                    else if (x.Equals("Show Auto Filter Row"))
                        item.Caption = "اظهار سطر التصفية";




                }
            }
        }

        /// <summary>
        /// Uses the same caption table as gv_PopupMenuShowing, but has no menu-type test, so every
        /// tree menu is translated.
        /// </summary>
        private void Tl_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {

            foreach (DevExpress.Utils.Menu.DXMenuItem item in e.Menu.Items)
            {
                string x = item.Caption;
                item.IsRightToLeft = true;
                if (x.Equals("Sort Ascending"))
                    item.Caption = "ترتيب تصاعدي";
                else if (x.Equals("Sort Descending"))
                    item.Caption = "ترتبب تنازلي";
                else if (x.Equals("Clear All Sorting"))
                    item.Caption = "مسح كل الترتيب";
                else if (x.Equals("Clear Sorting"))
                    item.Caption = "مسح الترتيب";
                else if (x.Equals("Group By This Column"))
                    item.Caption = "تجميع وفق هذا العمود";
                else if (x.Equals("Hide Group By Box"))
                    item.Caption = "إخفاء التجميع";
                else if (x.Equals("Hide This Column"))
                    item.Caption = "إخفاء العمود";
                else if (x.Equals("Column Chooser"))
                    item.Caption = "إظهار أعمدة";
                else if (x.Equals("Best Fit"))
                    item.Caption = "ضبط تلقائي لعرض العمود";
                else if (x.Equals("Best Fit (all columns)"))
                    item.Caption = "ضبط تلقائي لعرض الأعمدة";
                else if (x.Equals("Filter Editor..."))
                    item.Caption = "تصفية";
                else if (x.Equals("Hide Auto Filter Row"))
                    item.Caption = "اخفاء سطر التصفية";
                else if (x.Equals("Show Group By Box"))
                    item.Caption = "إظهار التجميع";
                else if (x.Equals("Show Auto Filter Row"))
                    item.Caption = "اظهار سطر التصفية";
            }
        }

        /// <summary>
        /// Hooked only for the five forms listed in initlize, it replaces the find filter's row
        /// hiding. On entry, e.Visible says whether the row matched. The first matching list-source
        /// index is kept, and every row is then forced visible. The search handlers reset
        /// current_row_search to -1 before filtering and scroll to the kept row afterwards.
        /// </summary>
        private void gv_CustomRowFilter(object sender, RowFilterEventArgs e)
        {

            // Handled = true makes the grid take e.Visible as set here instead of its own result.
            e.Handled = true;

            // Only the first match is kept. If list rows 4 and 9 match, in that order, the index
            // stays 4.
            if (e.Visible && current_row_search == -1)
                current_row_search = e.ListSourceRow;

            // Every row stays shown, so a search moves the view to the match without shrinking it.
            e.Visible = true;
        }

        /// <summary>
        /// After each sort, focus and selection move to the top row, so they do not stay on a row
        /// that has moved.
        /// </summary>
        private void dgv_EndSorting(object sender, EventArgs e)
        {
            // Skipped on an empty view, where row 0 does not exist.
            if (gv.RowCount > 0)
            {
                gv.FocusedRowHandle = 0;
                gv.SelectRow(0);
            }
        }




        #region frm_klick
        /// <summary>
        /// Close button: frm_FormClosed saves the layout and position and disposes the host form,
        /// then Close is called on it. Nulls are passed because that handler reads neither
        /// argument.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_FormClosed(null, null);
            form.Close();
        }





        #endregion

        /// <summary>
        /// Each time the style menu opens, it ticks the entry that matches the saved ribbon_style.
        /// </summary>
        private void tsb_style_Popup(object sender, EventArgs e)
        {
            // Both entries are cleared first, so at most one ends up ticked, and a value other
            // than 0 or 1 leaves both clear.
            tsb_styelDefault.Checked = false;
            tsb_styleunversal.Checked = false;
            if (DAL.DAL_GENERAL.current_settings.ribbon_style == 0)
                tsb_styelDefault.Checked = true;
            else if (DAL.DAL_GENERAL.current_settings.ribbon_style == 1)
                tsb_styleunversal.Checked = true;
        }

        /// <summary>
        /// Persists style 0 through DAL_GENERAL.one_op and updates the in-memory setting that
        /// initlize reads. Only this control's ribbon is restyled at once.
        /// </summary>
        private void tsb_styelDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            DAL.DAL_GENERAL.one_op("update settings set ribbon_style=0");
            DAL.DAL_GENERAL.current_settings.ribbon_style = 0;
            ribbonControl2.RibbonStyle = RibbonControlStyle.TabletOffice;
        }

        /// <summary>
        /// Same steps as the handler above, for style 1 and the Office2019 ribbon.
        /// </summary>
        private void tsb_styleunversal_ItemClick(object sender, ItemClickEventArgs e)
        {
            DAL.DAL_GENERAL.one_op("update settings set ribbon_style=1");
            DAL.DAL_GENERAL.current_settings.ribbon_style = 1;
            ribbonControl2.RibbonStyle = RibbonControlStyle.Office2019;
        }

        /// <summary>
        /// Forwards to the host's Refersh_UC handler.
        /// </summary>
        private void tsb_refersh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Refersh_UC();

        }

        /// <summary>
        /// The grey hint text is cleared when the box gets focus. TextChanged is detached around
        /// the change, so clearing the hint does not run a search.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            // Only the exact hint text is cleared; anything the user typed stays.
            if (txt_search.Text.Equals("ادخل نص البحث.."))
            {
                txt_search.ForeColor = Color.Black;
                txt_search.TextChanged -= new System.EventHandler(this.txt_search_TextChanged);

                txt_search.Text = string.Empty;

                this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            }
        }

        /// <summary>
        /// When focus leaves a box that is empty or all spaces, the grey hint comes back, again
        /// with TextChanged detached so the hint itself is never searched.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (txt_search.Text.Trim().Length == 0)
            {
                txt_search.ForeColor = Color.Silver;
                txt_search.TextChanged -= new System.EventHandler(this.txt_search_TextChanged);
                txt_search.Text = "ادخل نص البحث..";
                this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            }
        }


        /// <summary>
        /// List-source index of the first row gv_CustomRowFilter found, or -1 for none. Every
        /// search resets it before filtering.
        /// </summary>
        int current_row_search = -1;
        /// <summary>
        /// Runs the find filter on every keystroke. The text is wrapped in double quotes, so the
        /// find panel treats it as one phrase rather than separate words.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {

            current_row_search = -1;
            // A null tl means a grid form; otherwise the tree's own find filter is used.
            if (tl == null)
                gv.ApplyFindFilter("\"" + txt_search.Text + "\"");
            else
                tl.ApplyFindFilter("\"" + txt_search.Text + "\"");
            // This is set only when gv_CustomRowFilter ran and saw a match while the filter was
            // applied, which happens only on the five hooked forms. The index is converted to a
            // row handle so the view can scroll to that row.
            if (current_row_search != -1)
                gv.MakeRowVisible(gv.GetRowHandle(current_row_search));
                   
        }

        /// <summary>
        /// Flips the group panel instead of copying Checked, so it relies on the toggle and the
        /// option being in step, as Set_Gridview_Layout leaves them.
        /// </summary>
        private void chk_group_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gv.OptionsView.ShowGroupPanel = !gv.OptionsView.ShowGroupPanel;

        }

        /// <summary>
        /// Same flip for the auto-filter row, with the same reliance on the toggle being in step.
        /// </summary>
        private void chk_filter_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gv.OptionsView.ShowAutoFilterRow = !gv.OptionsView.ShowAutoFilterRow;

        }

        /// <summary>
        /// Switches between check-box selection and plain row selection and records 1 or 0 in the
        /// form's layout row. That row must exist, or [0] throws IndexOutOfRangeException.
        /// </summary>
        private void chk_SelectBox_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (gv.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect)
            {
                gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form.Name + "'")[0]["selection_mode"] = 0;
            }
            else
            {
                gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                DAL.DAL_GENERAL.dt_setting_layout.Select("form_name='" + form.Name + "'")[0]["selection_mode"] = 1;
            }

        }

        /// <summary>
        /// Opens the column chooser of the grid or the tree and gives it an Arabic title.
        /// </summary>
        private void tsb_hide_columns_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (tl == null)
            {
                gv.ShowCustomization();
                gv.CustomizationForm.Text = "الأعمدة المخفبة";
                // On these three forms the grid's second view, at index 1, gets its own chooser.
                // Any failure there is swallowed, for example no second view or one that is not a
                // GridView.
                if (form.Name.Equals("frm_Account_Teacher") || form.Name.Equals("frm_POS_Inventory") || form.Name.Equals("frm_Bills_Inventory"))
                {
                    try
                    {
                        GridView gv1 = (DevExpress.XtraGrid.Views.Grid.GridView)gv.GridControl.Views[1];
                        gv1.ShowCustomization();
                        gv1.CustomizationForm.Text = "الأعمدة الفاتورة";
                    }
                    catch (Exception )
                    {

                     }

                }
    
            }
            else
            {
                tl.ColumnsCustomization();
                tl.CustomizationForm.Text = "الأعمدة المخفبة";
            }
        }

        /// <summary>
        /// Edit mode for a material list. Every column is locked first, then the listed material
        /// fields are unlocked only while the toggle is on. mat_chk stays editable either way, so
        /// rows can still be ticked. Each listed field must exist in the view.
        /// </summary>
        private void chk_edit_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            bool b = chk_edit.Checked;
            for (int i = 0; i < gv.Columns.Count; i++)
                gv.Columns[i].OptionsColumn.AllowEdit = false;
            this.gv.Columns["mat_number"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_english"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_print"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_name"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_price1"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_price2"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_price3"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_price4"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_unit2_price1"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_unit2_price2"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_unit2_price3"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_unit2_price4"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_unit2_num"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_discount1"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_discount2"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_discount3"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_extra1"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_extra2"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_extra3"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_note"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_tax"].OptionsColumn.AllowEdit = b;
            this.gv.Columns["mat_chk"].OptionsColumn.AllowEdit = true;

        }

        /// <summary>
        /// Forwards to the host's JardUpdate_UC handler.
        /// </summary>
        private void tsb_jard_update_ItemClick(object sender, ItemClickEventArgs e)
        {
            JardUpdate_UC();
        }

        private void tsb_import_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Import goes ahead only when DAL_GENERAL.Check_dongle(true) returns true.
            if (DAL.DAL_GENERAL.Check_dongle(true) == false)
                return;
            import_UC.Invoke();
        }

               
        /// <summary>
        /// Clicking the search icon re-runs the current text with the same steps as
        /// txt_search_TextChanged.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)
        {
            current_row_search = -1;
            if (tl == null)
                gv.ApplyFindFilter("\"" + txt_search.Text + "\"");
            else
                tl.ApplyFindFilter("\"" + txt_search.Text + "\"");
            if (current_row_search != -1)
                gv.MakeRowVisible(gv.GetRowHandle(current_row_search));
        }

        /// <summary>
        /// Pressing Enter re-runs the search with the same steps, including the scroll to the first
        /// match.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                current_row_search = -1;
                if (tl == null)
                    gv.ApplyFindFilter("\"" + txt_search.Text + "\"");
                else
                    tl.ApplyFindFilter("\"" + txt_search.Text + "\"");
                if (current_row_search != -1)
                    gv.MakeRowVisible(gv.GetRowHandle(current_row_search));
            }
        }




    


        /// <summary>
        /// Brochure preview for a material list. It builds material_tree options from the ticked
        /// rows while mat_chk is shown, otherwise from the selected rows. It then opens
        /// frm_Message_Print modally and records the brochure choice.
        /// </summary>
        private void btn_preview_prochore_ItemClick(object sender, ItemClickEventArgs e)
        {
            MODEL.PrintOptions p = new MODEL.PrintOptions();
            p.report_type = "material_tree";
            p.Parms = par;
            p.print_type = "view";
            p.setting_form = DAL.DAL_SETTING.Setting_Form_Get("material_tree");
            if (gv.Columns["mat_chk"].Visible)
            {
                System.Data.DataTable dt = ((System.Data.DataTable)gv.GridControl.DataSource);
                p.DT_MATERIAL = dt.Clone();
                // Walks visible row handles as the PDF export does, so the filter and sort apply,
                // and each mat_chk value must be a non-null bool.
                for (int n = 0; n < gv.RowCount; n++)
                {
                    if ((bool)gv.GetDataRow(n)["mat_chk"] == true)
                    {
                        p.DT_MATERIAL.ImportRow(gv.GetDataRow(n));
                    }
                }


                frm_Message_Print f = new frm_Message_Print(p);
                f.ShowDialog(this);
                Program.local_setting_Save("material_export", "prochore");


            }
            else
            {
                System.Data.DataTable dt_material = ((System.Data.DataTable)gv.GridControl.DataSource).Clone();
                int[] index = gv.GetSelectedRows();

                for (int n = 0; n < index.Length; n++)
                {
                    dt_material.ImportRow(gv.GetDataRow(index[n]));
                }
                p.DT_MATERIAL = dt_material;

                frm_Message_Print f = new frm_Message_Print(p);
                f.ShowDialog(this);

            }
            // Saving "prochore" makes the next PDF and barButtonItem8 exports of the material list
            // use the brochure report.
            Program.local_setting_Save("material_export", "prochore");
        }

        /// <summary>
        /// Table preview: opens reportview_dgv on the live grid with a fixed header and saves
        /// "table". Later PDF and barButtonItem8 exports then use the grid report with the color
        /// column shown.
        /// </summary>
        private void btn_preview_table_ItemClick(object sender, ItemClickEventArgs e)
        {

            reportview_dgv f = new reportview_dgv();
            f.dgv = gv;
            f.dt_summury = dt_summury;
            f.report_name = form.Name;
            f.Text = form.Text;
            f.header =  "دليل المواد";
            f.Show(this);
            Program.local_setting_Save("material_export", "table");

        }


        #region Export_Pdf_Backgroun
        /// <summary>
        /// Wait form shown while the worker runs. A new one is made for each run because the
        /// completion handler closes the previous one.
        /// </summary>
        frm_wait frm_w = new frm_wait();
   
        /// <summary>
        /// Runs on a worker thread. It builds one account statement PDF per id in par.IDS from the
        /// second piece onward, writes each to the temp folder, then merges them into outputfile.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            MODEL.PrintOptions p = new MODEL.PrintOptions();
            p.report_type = "account_teacher";
            p.Parms = par;
            p.print_type = "pdf";
            p.setting_form = DAL.DAL_SETTING.Setting_Form_Get("account_teacher");
            // Turned off so FastReport shows no progress window from this thread. The setting is
            // process-wide and stays off afterwards.
            FastReport.Utils.Config.ReportSettings.ShowProgress = false;

            string[] IDS_ = p.Parms.IDS.Split(new char[] { ',' });
            string tempFolder = Path.GetTempPath() ;
            ArrayList allFilenames = new ArrayList();
            // The loop starts at index 1, so the first piece of IDS is skipped. For "5,12,15",
            // statements are built for 12 and 15.
            for (int i = 1; i < IDS_.Length; i++)
            {
                MODEL.PrintOptions p1 = p;
                // Only ACC_ID changes between passes. int.Parse throws FormatException on a piece
                // that is not a number, which ends DoWork before the merge.
                p1.Parms.ACC_ID = int.Parse(IDS_[i]);
                FastReport.Report FReport = Program.Build_FReport(p1);
                PDFExport pdfExport = new PDFExport();
                // The print dialog is turned off, since this code runs off the UI thread.
                FReport.PrintSettings.ShowDialog = false;
                // Prepare(false) builds the pages afresh instead of appending them to an earlier
                // prepared report.
                FReport.Prepare(false);
                // The name joins date and time parts without separators and ends with the loop
                // index, so files written in one run differ by that index.
                string output_filename = tempFolder + "\\" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()+ DateTime.Now.Minute.ToString()+ DateTime.Now.Second.ToString()+ i.ToString() + ".pdf";
                FReport.Export(pdfExport, output_filename);
                allFilenames.Add(output_filename);
            }
            // The files are merged in loop order, so the pages follow the account order in IDS.
            CombineMultiplePDFs(allFilenames, outputfile);
        }
        /// <summary>
        /// Target path from the save dialog. It is written on the UI thread before RunWorkerAsync,
        /// and read by the worker and the completion handler.
        /// </summary>
        private string outputfile = "";
        /// <summary>
        /// Runs back on the UI thread once DoWork ends, whether it finished or threw. It closes the
        /// wait form, re-enables the PDF button and opens the output file.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            frm_w.Close();
          
            btn_export_pdf.Enabled = true;
            frm_ExportToPDF f = new frm_ExportToPDF(outputfile);
            f.Show();

        }


        /// <summary>
        /// Appends every page of each input PDF, in list order, to a new file at outFile.
        /// FileMode.Create overwrites an existing file.
        /// </summary>
        public static void CombineMultiplePDFs(ArrayList fileNames, string outFile)
        {
            // step 1: creation of a document-object
            Document document = new Document();

            // step 2: we create a writer that listens to the document
            using (System.IO.FileStream fs = new System.IO.FileStream(outFile, System.IO.FileMode.Create))
            {
                // PdfCopy imports whole pages from other PDFs, so their content is copied rather
                // than laid out again.
                PdfCopy writer = new PdfCopy(document, fs);

                // step 3: we open the document
                document.Open();

                foreach (string fileName in fileNames)
                {
                    // we create a reader for a certain document
                    using (PdfReader reader = new PdfReader(fileName))
                    {
                        // Named destinations in each source are resolved before its pages are
                        // copied.
                        reader.ConsolidateNamedDestinations();
                        // step 4: we add content
                        for (int i = 1; i <= reader.NumberOfPages; i++)
                        {
                            // iTextSharp page numbers start at 1, so the loop runs from 1 to
                            // NumberOfPages inclusive.
                            writer.AddPage(writer.GetImportedPage(reader, i));
                        }
                    }
                }

                // Writer and document are both closed inside the using block, before the file
                // stream is disposed.
                writer.Close();
                document.Close();
            }
        }
        #endregion

 

        /// <summary>
        /// Handler for barButtonItem8. It renders the current report to a PDF in the temp folder,
        /// then opens Form1 with the print options and the file path. A statement covering several
        /// accounts runs the same background merge as the PDF button instead.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {

            string header = "";
            foreach (Control c in flow_header.Controls)
                header = header + "  " + c.Text;
            MODEL.PrintOptions p1 = new MODEL.PrintOptions();

            FastReport.Report FReport = new FastReport.Report();
            if (report_name.Equals("account_teacher") && par.IDS.Split(new char[] { ',' }).Length > 1)
            {

                XtraSaveFileDialog ofd_img = new XtraSaveFileDialog();
                ofd_img.Filter = "Pdf Files|*.pdf";
                if (ofd_img.ShowDialog() == DialogResult.OK)
                {
                    outputfile = ofd_img.FileName;
                    btn_export_pdf.Enabled = false;
                    frm_w = new frm_wait();
                    frm_w.StartPosition = FormStartPosition.CenterScreen;
                    frm_w.Show();
                    backgroundWorker1.RunWorkerAsync();
                }

                return;
            }
            // Fresh parameters give the generic branch a non-null Parms, which the file name and
            // the Form1 call read later.
            p1.Parms = new MODEL.Parm();
            if (report_name.Equals("account_trail") || report_name.Equals("account_tree"))
            {
                DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
                DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                gridControl1.Location = new System.Drawing.Point(0, 0);
                gridControl1.MainView = gridView1;
                gridControl1.Parent = this;
                gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });


                gridView1.GridControl = gridControl1;
                gridView1.Name = "gridView1";
                gridControl1.DataSource = tl.DataSource;
                gv = gridView1;
                for (int i = 0; i < tl.Columns.Count; i++)
                {
                    gv.Columns[tl.Columns[i].FieldName].Width = tl.Columns[i].Width;
                    gv.Columns[tl.Columns[i].FieldName].Visible = tl.Columns[i].Visible;
                    gv.Columns[tl.Columns[i].FieldName].Caption = tl.Columns[i].Caption;
                }

                gv.Columns["acc_id"].Visible = false;
                gv.Columns["parent_id"].Visible = false;
            }
            if (gv.RowCount == 0)
            {
                Program.Message_Error(null, "لا توجد بيانات");
                return;
            }

            FReport = new FastReport.Report();
            if (report_name.Equals("account_teacher"))
            {

                p1.report_type = "account_teacher";
                p1.Parms = par;
                p1.print_type = "pdf";
                p1.setting_form = DAL.DAL_SETTING.Setting_Form_Get("account_teacher");
                // The PDF's file name comes from acc_name, set here to a statement title followed
                // by the name of the account par.ACC_ID.
                p1.Parms.acc_name = "كشف حساب " + DAL.DAL_ACCOUNT.GET(p1.Parms.ACC_ID).ACC_NAME;
                FReport = Program.Build_FReport(p1);
            }
            else if (report_name.Equals("material_tree"))
            {
                p1.report_type = "material_tree";
                p1.Parms = par;
                p1.print_type = "view";
                p1.setting_form = DAL.DAL_SETTING.Setting_Form_Get("material_tree");
                // Material exports use a fixed catalogue title as acc_name, and so as the file
                // name's start.
                p1.Parms.acc_name = "دليل المواد";
                if (gv.Columns["mat_chk"].Visible)
                {
                    System.Data.DataTable dt = ((System.Data.DataTable)gv.GridControl.DataSource);
                    p1.DT_MATERIAL = dt.Clone();
                    for (int n = 0; n < gv.RowCount; n++)
                    {
                        if ((bool)gv.GetDataRow(n)["mat_chk"] == true)
                        {
                            p1.DT_MATERIAL.ImportRow(gv.GetDataRow(n));
                        }
                    }
                }
                else
                {
                    System.Data.DataTable dt_material = ((System.Data.DataTable)gv.GridControl.DataSource).Clone();
                    int[] index = gv.GetSelectedRows();

                    for (int n = 0; n < index.Length; n++)
                    {
                        dt_material.ImportRow(gv.GetDataRow(index[n]));
                    }
                    p1.DT_MATERIAL = dt_material;

                }
                // Same table-or-brochure choice as the PDF button, with the color column shown
                // only while the grid report is built.
                if (Program.local_Setting_get("material_export") == "table")
                {
                    gv.Columns["color"].Visible = true;
                    FReport = Program.build_dgv_report(form.Name, gv, dt_summury, form.Text, header);
                    gv.Columns["color"].Visible = false;
                }
                else
                    FReport = Program.Build_FReport(p1);


            }
            else
            {
                FReport = Program.build_dgv_report(form.Name, gv, dt_summury, form.Text, header);

            }
            if (FReport == null)
                return;

            string tempFolder = Path.GetTempPath() ;
            // Year, month, day, hour, minute and second are joined without padding or separators,
            // so the name changes from second to second.
            string tempFileName = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            // ChangeExtension adds .pdf to a name that has no extension yet, so "X_123" becomes
            // "X_123.pdf".
            string fileNamePdf = Path.ChangeExtension(p1.Parms.acc_name + "_" + tempFileName, ".pdf");
            string filePathPdf = Path.Combine(tempFolder, fileNamePdf);
            PDFExport pdfExport = new PDFExport();
            // Prepared and written before Form1 opens, so the file exists when Form1 gets its
            // path.
            FReport.Prepare();
            FReport.Export(pdfExport, filePathPdf);


            // Form1 gets par when it is set, otherwise empty parameters, in place of the Parms
            // used to build the report.
            if (par == null)
                p1.Parms = new MODEL.Parm();
            else
                p1.Parms = par;
            Form1 f = new Form1(p1, filePathPdf);
            f.Show();
  
         
        }


        /// <summary>
        /// Standard designer disposal: the components container is disposed, then the base control.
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
        /// Designer setup that creates the ribbon, header panel, search box and background worker
        /// and wires their handlers. Items whose Visibility is Never stay hidden unless the host
        /// shows them. MaxItemId is kept above every item Id, and initlize replaces btn_new's
        /// Ctrl+F shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usc_rib));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btn_new = new DevExpress.XtraBars.BarButtonItem();
            this.btn_preview = new DevExpress.XtraBars.BarButtonItem();
            this.btn_print = new DevExpress.XtraBars.BarButtonItem();
            this.btn_export = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_style = new DevExpress.XtraBars.BarSubItem();
            this.tsb_styelDefault = new DevExpress.XtraBars.BarCheckItem();
            this.tsb_styleunversal = new DevExpress.XtraBars.BarCheckItem();
            this.btn_export_pdf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.chk = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tsb_refersh = new DevExpress.XtraBars.BarButtonItem();
            this.chk_group = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.chk_filter = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.chk_SelectBox = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.tsb_hide_columns = new DevExpress.XtraBars.BarButtonItem();
            this.chk_edit = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.tsb_jard_update = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_import = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.btn_preview_material = new DevExpress.XtraBars.BarSubItem();
            this.btn_preview_prochore = new DevExpress.XtraBars.BarButtonItem();
            this.btn_preview_table = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSearchControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.pop_openDebit = new DevExpress.XtraBars.BarButtonItem();
            this.pop_OpenBill = new DevExpress.XtraBars.BarButtonItem();
            this.pop_AccountCard = new DevExpress.XtraBars.BarButtonItem();
            this.pop_AccountTeacher = new DevExpress.XtraBars.BarButtonItem();
            this.pop_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.pop_Idetincal = new DevExpress.XtraBars.BarButtonItem();
            this.pop_color = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.flow_header = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.AutoSizeItems = true;
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(40, 37, 40, 37);
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.btn_new,
            this.btn_preview,
            this.btn_print,
            this.btn_export,
            this.tsb_style,
            this.btn_export_pdf,
            this.barButtonItem15,
            this.tsb_styelDefault,
            this.tsb_styleunversal,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItem4,
            this.chk,
            this.tsb_refersh,
            this.chk_group,
            this.chk_filter,
            this.chk_SelectBox,
            this.tsb_hide_columns,
            this.chk_edit,
            this.tsb_jard_update,
            this.tsb_import,
            this.barStaticItem5,
            this.btn_preview_material,
            this.btn_preview_prochore,
            this.btn_preview_table,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControl2.MaxItemId = 77;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.OptionsMenuMinWidth = 440;
            this.ribbonControl2.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemSearchControl1});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl2.ShowQatLocationSelector = false;
            this.ribbonControl2.ShowToolbarCustomizeItem = false;
            this.ribbonControl2.Size = new System.Drawing.Size(1371, 80);
            this.ribbonControl2.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btn_new
            // 
            this.btn_new.Caption = "جديد";
            this.btn_new.Id = 1;
            this.btn_new.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_new.ImageOptions.Image")));
            this.btn_new.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_new.ImageOptions.LargeImage")));
            this.btn_new.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.btn_new.Name = "btn_new";
            this.btn_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_new_ItemClick);
            // 
            // btn_preview
            // 
            this.btn_preview.Caption = "معاينة";
            this.btn_preview.Id = 4;
            this.btn_preview.ImageOptions.Image = global::PELRIMEX.Properties.Resources.preview_16x16;
            this.btn_preview.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.preview_32x32;
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_preview_ItemClick);
            // 
            // btn_print
            // 
            this.btn_print.Caption = "طباعة";
            this.btn_print.Id = 5;
            this.btn_print.ImageOptions.Image = global::PELRIMEX.Properties.Resources.printer_16x16;
            this.btn_print.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.printer_32x32;
            this.btn_print.Name = "btn_print";
            this.btn_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_print_ItemClick);
            // 
            // btn_export
            // 
            this.btn_export.Caption = "تصدير Excel";
            this.btn_export.Id = 6;
            this.btn_export.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_export.ImageOptions.Image")));
            this.btn_export.Name = "btn_export";
            this.btn_export.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_export_ItemClick);
            // 
            // tsb_style
            // 
            this.tsb_style.Caption = "تنسيق الشريط";
            this.tsb_style.Id = 26;
            this.tsb_style.ImageOptions.Image = global::PELRIMEX.Properties.Resources.design_16x16;
            this.tsb_style.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.design_32x32;
            this.tsb_style.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsb_styelDefault),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsb_styleunversal)});
            this.tsb_style.Name = "tsb_style";
            this.tsb_style.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.tsb_style.Popup += new System.EventHandler(this.tsb_style_Popup);
            // 
            // tsb_styelDefault
            // 
            this.tsb_styelDefault.Caption = "ايقونات كبيرة";
            this.tsb_styelDefault.Id = 39;
            this.tsb_styelDefault.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.tsb_styelDefault.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tsb_styelDefault.Name = "tsb_styelDefault";
            this.tsb_styelDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_styelDefault_ItemClick);
            // 
            // tsb_styleunversal
            // 
            this.tsb_styleunversal.Caption = "ايقونات صغيرة";
            this.tsb_styleunversal.Id = 42;
            this.tsb_styleunversal.Name = "tsb_styleunversal";
            this.tsb_styleunversal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_styleunversal_ItemClick);
            // 
            // btn_export_pdf
            // 
            this.btn_export_pdf.Caption = "تصدير PDF";
            this.btn_export_pdf.Id = 31;
            this.btn_export_pdf.ImageOptions.Image = global::PELRIMEX.Properties.Resources.exporttopdf_16x16;
            this.btn_export_pdf.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.exporttopdf_32x32;
            this.btn_export_pdf.Name = "btn_export_pdf";
            this.btn_export_pdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_export_pdf_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "اغلاق";
            this.barButtonItem15.Id = 32;
            this.barButtonItem15.ImageOptions.Image = global::PELRIMEX.Properties.Resources.close_16x16;
            this.barButtonItem15.ImageOptions.LargeImage = global::PELRIMEX.Properties.Resources.close_32x32;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "التاريخ:";
            this.barStaticItem1.Id = 43;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "                           ";
            this.barStaticItem2.Id = 44;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "  العملة:";
            this.barStaticItem3.Id = 45;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "                                      ";
            this.barStaticItem4.Id = 46;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // chk
            // 
            this.chk.Caption = "اظهار الرصيد المدور";
            this.chk.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk.Edit = this.repositoryItemCheckEdit1;
            this.chk.EditWidth = 13;
            this.chk.Id = 48;
            this.chk.Name = "chk";
            this.chk.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // tsb_refersh
            // 
            this.tsb_refersh.Caption = "تحديث";
            this.tsb_refersh.Id = 49;
            this.tsb_refersh.ImageOptions.Image = global::PELRIMEX.Properties.Resources.refresh_32x32;
            this.tsb_refersh.Name = "tsb_refersh";
            this.tsb_refersh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.tsb_refersh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_refersh_ItemClick);
            // 
            // chk_group
            // 
            this.chk_group.Caption = "تجميع";
            this.chk_group.Id = 56;
            this.chk_group.LargeWidth = 10;
            this.chk_group.Name = "chk_group";
            this.chk_group.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chk_group_CheckedChanged);
            // 
            // chk_filter
            // 
            this.chk_filter.Caption = "تصفية";
            this.chk_filter.Id = 57;
            this.chk_filter.LargeWidth = 10;
            this.chk_filter.Name = "chk_filter";
            this.chk_filter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chk_filter_CheckedChanged);
            // 
            // chk_SelectBox
            // 
            this.chk_SelectBox.Caption = "التحديد";
            this.chk_SelectBox.Id = 58;
            this.chk_SelectBox.Name = "chk_SelectBox";
            this.chk_SelectBox.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.chk_SelectBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chk_SelectBox_CheckedChanged);
            // 
            // tsb_hide_columns
            // 
            this.tsb_hide_columns.Caption = "الأعمدة المخفية";
            this.tsb_hide_columns.Id = 59;
            this.tsb_hide_columns.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_hide_columns.ImageOptions.Image")));
            this.tsb_hide_columns.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_hide_columns.ImageOptions.LargeImage")));
            this.tsb_hide_columns.Name = "tsb_hide_columns";
            this.tsb_hide_columns.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.tsb_hide_columns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_hide_columns_ItemClick);
            // 
            // chk_edit
            // 
            this.chk_edit.Caption = "تحرير";
            this.chk_edit.Id = 60;
            this.chk_edit.Name = "chk_edit";
            this.chk_edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.chk_edit.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chk_edit_CheckedChanged);
            // 
            // tsb_jard_update
            // 
            this.tsb_jard_update.Caption = "تسوية جرد";
            this.tsb_jard_update.Id = 61;
            this.tsb_jard_update.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_jard_update.ImageOptions.Image")));
            this.tsb_jard_update.Name = "tsb_jard_update";
            this.tsb_jard_update.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.tsb_jard_update.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tsb_jard_update.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_jard_update_ItemClick);
            // 
            // tsb_import
            // 
            this.tsb_import.Caption = "استيراد";
            this.tsb_import.Id = 62;
            this.tsb_import.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_import.ImageOptions.Image")));
            this.tsb_import.Name = "tsb_import";
            this.tsb_import.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.tsb_import.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tsb_import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_import_ItemClick);
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Id = 67;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.Width = 200;
            // 
            // btn_preview_material
            // 
            this.btn_preview_material.Caption = "معاينة";
            this.btn_preview_material.Id = 69;
            this.btn_preview_material.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_preview_material.ImageOptions.SvgImage")));
            this.btn_preview_material.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_preview_prochore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_preview_table)});
            this.btn_preview_material.Name = "btn_preview_material";
            this.btn_preview_material.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_preview_prochore
            // 
            this.btn_preview_prochore.Caption = "طباعة بروشور";
            this.btn_preview_prochore.Id = 70;
            this.btn_preview_prochore.Name = "btn_preview_prochore";
            this.btn_preview_prochore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_preview_prochore_ItemClick);
            // 
            // btn_preview_table
            // 
            this.btn_preview_table.Caption = "طباعة مع خيارات";
            this.btn_preview_table.Id = 71;
            this.btn_preview_table.Name = "btn_preview_table";
            this.btn_preview_table.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_preview_table_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "تصدير بروشور";
            this.barButtonItem6.Id = 74;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "تصدير ";
            this.barButtonItem7.Id = 75;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup4,
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barStaticItem5);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_new);
            this.ribbonPageGroup4.ItemLinks.Add(this.tsb_refersh);
            this.ribbonPageGroup4.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_preview_material);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_preview);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_print);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_export);
            this.ribbonPageGroup1.ItemLinks.Add(this.tsb_import);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_export_pdf);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup1.ItemLinks.Add(this.tsb_jard_update);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "طباعة";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.chk_group);
            this.ribbonPageGroup3.ItemLinks.Add(this.chk_filter);
            this.ribbonPageGroup3.ItemLinks.Add(this.chk_SelectBox);
            this.ribbonPageGroup3.ItemLinks.Add(this.chk_edit);
            this.ribbonPageGroup3.ItemLinks.Add(this.tsb_hide_columns);
            this.ribbonPageGroup3.ItemLinks.Add(this.tsb_style);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "خيارات";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem15);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "";
            this.repositoryItemCheckEdit2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemSearchControl1
            // 
            this.repositoryItemSearchControl1.AutoHeight = false;
            this.repositoryItemSearchControl1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repositoryItemSearchControl1.FindDelay = 100;
            this.repositoryItemSearchControl1.Name = "repositoryItemSearchControl1";
            this.repositoryItemSearchControl1.Sorted = true;
            // 
            // pop_openDebit
            // 
            this.pop_openDebit.Caption = "فتح القيد";
            this.pop_openDebit.Id = 9;
            this.pop_openDebit.ImageOptions.DisabledImage = ((System.Drawing.Image)(resources.GetObject("pop_openDebit.ImageOptions.DisabledImage")));
            this.pop_openDebit.Name = "pop_openDebit";
            // 
            // pop_OpenBill
            // 
            this.pop_OpenBill.Caption = "فتح الفاتورة";
            this.pop_OpenBill.Id = 10;
            this.pop_OpenBill.Name = "pop_OpenBill";
            // 
            // pop_AccountCard
            // 
            this.pop_AccountCard.Caption = "بطاقة الحساب";
            this.pop_AccountCard.Id = 11;
            this.pop_AccountCard.Name = "pop_AccountCard";
            // 
            // pop_AccountTeacher
            // 
            this.pop_AccountTeacher.Caption = "كشف حساب";
            this.pop_AccountTeacher.Id = 12;
            this.pop_AccountTeacher.Name = "pop_AccountTeacher";
            // 
            // pop_Refresh
            // 
            this.pop_Refresh.Caption = "تحديث";
            this.pop_Refresh.Id = 13;
            this.pop_Refresh.Name = "pop_Refresh";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 14;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 15;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 16;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 17;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 18;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // pop_Idetincal
            // 
            this.pop_Idetincal.Caption = "مطابقة";
            this.pop_Idetincal.Id = 19;
            this.pop_Idetincal.Name = "pop_Idetincal";
            // 
            // pop_color
            // 
            this.pop_color.Caption = "تلوين القيد";
            this.pop_color.Id = 20;
            this.pop_color.Name = "pop_color";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.flow_header);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 80);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1371, 39);
            this.panelControl2.TabIndex = 88912;
            // 
            // flow_header
            // 
            this.flow_header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow_header.Location = new System.Drawing.Point(2, 2);
            this.flow_header.Margin = new System.Windows.Forms.Padding(0);
            this.flow_header.Name = "flow_header";
            this.flow_header.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flow_header.Size = new System.Drawing.Size(1367, 35);
            this.flow_header.TabIndex = 88900;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
            this.label4.Location = new System.Drawing.Point(1116, 52);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 20);
            this.label4.TabIndex = 88920;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.ForeColor = System.Drawing.Color.Silver;
            this.txt_search.Location = new System.Drawing.Point(1114, 51);
            this.txt_search.Margin = new System.Windows.Forms.Padding(4);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(253, 22);
            this.txt_search.TabIndex = 88919;
            this.txt_search.Text = "ادخل نص البحث..";
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.txt_search.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "واتساب";
            this.barButtonItem8.Id = 76;
            this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // usc_rib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.ribbonControl2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "usc_rib";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1371, 120);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
    }
}
