/*
 * Declares the controls and components of a DevExpress XtraForm as fields. The main pieces are two
 * DevExpress grids with their views and columns, several grid-lookup editors with their drop-down
 * views, in-place repository editors, and Guna and WinForms inputs. There are also context,
 * shortcut and bar-popup menus, a timer and a background worker. No field has an initializer, so
 * each is null until something assigns it, and any code reading one before then gets a
 * NullReferenceException. Access is private except for one public panel and a group of internal
 * currency lookups.
 */
namespace PELRIMEX
{
    public partial class frm_offer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// DevExpress repository items hold editor settings, not a live control. A grid column uses
        /// one through its ColumnEdit property, so one instance can serve several columns, and
        /// changing its Items list changes the choices in every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Repository_Poi;
        /// <summary>
        /// Holds a single Guna2Button reference, not a collection, so assigning a new button
        /// replaces the previous one. It is null until first assigned, so reads must allow for
        /// null.
        /// </summary>
        private Guna.UI2.WinForms.Guna2Button current_btn;
        /// <summary>
        /// A single GridLookUpEdit reference rather than a list. It can point at any of the lookup
        /// editors declared below, and it is null until assigned.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit activeGridLookUp;
        /// <summary>
        /// A WinForms context menu opens only when it is set as a control's ContextMenuStrip or
        /// shown explicitly. The ToolStripMenuItem fields below are its candidate items, but which
        /// strip owns each item is decided by Items collections, not by declaration order.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem men_material_movement;
        private System.Windows.Forms.ToolStripMenuItem men_cost;
        private System.Windows.Forms.ToolStripMenuItem men_row_delete;
        private System.Windows.Forms.ToolStripMenuItem men_row_copy;
        private System.Windows.Forms.ToolStripMenuItem men_row_new;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.PanelControl pnl_main;
        private System.Windows.Forms.ToolStripMenuItem menaccount2_details;
        private System.Windows.Forms.ToolStripMenuItem men_material_card;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Unlike xtraTabControl1 further down, this is the standard WinForms TabControl, so the
        /// two use different page types and events.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlPanel9;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Panel pnl_material;
        private System.Windows.Forms.ToolStripMenuItem men_search_window;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private System.Windows.Forms.ToolStripMenuItem men_refresh1;
        private System.Windows.Forms.ToolStripMenuItem men_sn_print;
        private System.Windows.Forms.ToolStripMenuItem men_print_serial;
        private System.Windows.Forms.ToolStripMenuItem men_print_barcode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem men_price;
        private System.Windows.Forms.ToolStripMenuItem men_price5;
        private System.Windows.Forms.ToolStripMenuItem men_price6;
        private System.Windows.Forms.ToolStripMenuItem men_price1;
        private System.Windows.Forms.ToolStripMenuItem men_price2;
        private System.Windows.Forms.ToolStripMenuItem men_price3;
        private System.Windows.Forms.ToolStripMenuItem men_price4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// A Guna2TextBox, so it exposes Guna styling properties beyond the standard TextBox
        /// members used by the other text fields.
        /// </summary>
        private Guna.UI2.WinForms.Guna2TextBox txt_bil_no;
        private System.Windows.Forms.Label lbl_saleman;
        private System.Windows.Forms.ComboBox cbo_store;
        private System.Windows.Forms.ComboBox cbo_show;
        private System.Windows.Forms.ComboBox cbo_price_type;
        private System.Windows.Forms.TextBox txt_cur_price;
        private System.Windows.Forms.ComboBox cbo_pay_type;
        private System.Windows.Forms.Label lbl_paytype;
        private System.Windows.Forms.Label lbl_cur_price;
        private System.Windows.Forms.DateTimePicker dtp_date;
        private System.Windows.Forms.Label lbl_account;
        private System.Windows.Forms.Label lbl_number;
        private DevExpress.XtraEditors.PanelControl pnl_items;
        /// <summary>
        /// Despite the lbl_ prefix this is a TextBox, not a Label. It can take focus and typed
        /// input unless its ReadOnly or Enabled settings prevent that.
        /// </summary>
        private System.Windows.Forms.TextBox lbl_bill_net;
        private System.Windows.Forms.Label lbl_net;
        private System.Windows.Forms.Label lbl_remain;
        private System.Windows.Forms.TextBox txt_remain;
        private System.Windows.Forms.TextBox txt_bill_payment1;
        private DevExpress.XtraEditors.PanelControl pnl_total;
        private System.Windows.Forms.TextBox txt_consuming;
        private System.Windows.Forms.TextBox txt_discount_ammount;
        private System.Windows.Forms.Label lbl_extra;
        private System.Windows.Forms.Label lbl_discount;
        /// <summary>
        /// Also declared as a TextBox despite the lbl_ prefix, so the same focus and input
        /// behaviour applies.
        /// </summary>
        private System.Windows.Forms.TextBox lbl_bill_ammount;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Label lbl_discount_percent;
        private System.Windows.Forms.Label lbl_consuming_perc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lbl_serial;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// A GridControl shows data through its MainView. This GridView is the object that owns the
        /// columns, the focused row and the editing events.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grd_details;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_details;
        /// <summary>
        /// These GridColumn fields are column objects, not cell values. A value is read or written
        /// through the view, for example GetRowCellValue(rowHandle, column), and a column binds to
        /// data only when its FieldName matches a field of the data source.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn det_quntity;
        private DevExpress.XtraGrid.Columns.GridColumn det_bouns;
        private DevExpress.XtraGrid.Columns.GridColumn det_single_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_discount;
        private DevExpress.XtraGrid.Columns.GridColumn det_extra;
        private DevExpress.XtraGrid.Columns.GridColumn det_net;
        private DevExpress.XtraGrid.Columns.GridColumn det_price;
        private DevExpress.XtraGrid.Columns.GridColumn det_unit;
        private DevExpress.XtraGrid.Columns.GridColumn det_length;
        private DevExpress.XtraGrid.Columns.GridColumn det_width;
        private DevExpress.XtraGrid.Columns.GridColumn det_height;
        private DevExpress.XtraGrid.Columns.GridColumn det_size;
        private DevExpress.XtraGrid.Columns.GridColumn det_enddate;
        private DevExpress.XtraGrid.Columns.GridColumn det_serial;
        private DevExpress.XtraGrid.Columns.GridColumn det_cost;
        private DevExpress.XtraGrid.Columns.GridColumn det_note;
        private DevExpress.XtraGrid.Columns.GridColumn det_num;
        private DevExpress.XtraGrid.Columns.GridColumn mat_time_option;
        private DevExpress.XtraGrid.Columns.GridColumn mat_serial_option;
        private DevExpress.XtraGrid.Columns.GridColumn mat_min;
        private DevExpress.XtraGrid.Columns.GridColumn mat_kind;
        private DevExpress.XtraGrid.Columns.GridColumn mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance;
        private DevExpress.XtraGrid.Columns.GridColumn poi_id;
        private DevExpress.XtraGrid.Columns.GridColumn poi_prev;
        private DevExpress.XtraGrid.Columns.GridColumn poi_now;
        private DevExpress.XtraGrid.Columns.GridColumn str_id;
        private DevExpress.XtraGrid.Columns.GridColumn poi_name;
        /// <summary>
        /// A second, separate grid and view pair. Its columns are the col_ fields below, and its
        /// rows and focus are independent of the details grid above.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grd_material;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_materials;
        /// <summary>
        /// A WinForms Timer raises Tick on the UI thread, only while Enabled is true and every
        /// Interval milliseconds (default 100). A slow Tick handler therefore freezes the form.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lbl_items;
        private System.Windows.Forms.Label lbl_item_bouns;
        private System.Windows.Forms.Label lbl_item_count;
        private System.Windows.Forms.Label lbl_quntity;
        private System.Windows.Forms.Label lbl_item_quntity;
        private System.Windows.Forms.Label lbl_bouns;
        /// <summary>
        /// Column objects named with a col_ prefix. Like the other columns, each shows data only
        /// once it belongs to a view's Columns collection with a matching FieldName and is visible.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_parent_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_balance;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price1;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price2;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price3;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_price4;
        private DevExpress.XtraGrid.Columns.GridColumn col_last_price;
        private DevExpress.XtraGrid.Columns.GridColumn col_cur_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_note;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_number;
        private DevExpress.XtraGrid.Columns.GridColumn col_mat_full_name;
        private System.Windows.Forms.ToolStripMenuItem men_sortZA;
        private System.Windows.Forms.ToolStripMenuItem men_sortAZ;
        private usc_toolbar usc_toolbar1;
        /// <summary>
        /// ShortcutKeys on ToolStripMenuItems are processed by the form the strip sits on. Each key
        /// combination should be assigned to only one item, otherwise only one of them will handle
        /// it.
        /// </summary>
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_new;
        private System.Windows.Forms.ToolStripMenuItem short_save;
        private System.Windows.Forms.ToolStripMenuItem short_undo;
        private System.Windows.Forms.ToolStripMenuItem short_delete;
        private System.Windows.Forms.ToolStripMenuItem short_print;
        private System.Windows.Forms.ToolStripMenuItem men_first;
        private System.Windows.Forms.ToolStripMenuItem men_prev;
        private System.Windows.Forms.ToolStripMenuItem men_next;
        private System.Windows.Forms.ToolStripMenuItem men_last;
        private System.Windows.Forms.ToolStripMenuItem men_short_home;
        private System.Windows.Forms.ToolStripMenuItem men_short_end;
        /// <summary>
        /// Identifiers written in non-Latin letters are valid C# names and are used exactly as
        /// declared here.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem;
        /// <summary>
        /// Despite the txt_ prefix the field type is usc_saleman, not TextBox, so TextBox members
        /// are available only if that type provides them.
        /// </summary>
        private usc_saleman txt_saleman;
        private System.Windows.Forms.Label lbl_account_cach;
        private DevExpress.XtraGrid.Columns.GridColumn mat_type;
        private System.Windows.Forms.ToolStripMenuItem men_copy;
        private System.Windows.Forms.ToolStripMenuItem men_past;
        /// <summary>
        /// The only public field, so code outside the class can reach this panel and change its
        /// visibility, size or child controls.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl pnl_search;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem بحثToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem تراجعToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اعادةToolStripMenuItem;
        private System.Windows.Forms.Label lbl_item_discount;
        private DevExpress.XtraGrid.Columns.GridColumn parent_name;
        private System.Windows.Forms.ToolStripMenuItem men_short_cell_copy;
        private System.Windows.Forms.ToolStripMenuItem men_price7;
        private DevExpress.XtraGrid.Columns.GridColumn det_tabkha;
        private DevExpress.XtraGrid.Columns.GridColumn det_product;
        private System.Windows.Forms.Label lbl_date;
        private DevExpress.XtraEditors.PanelControl pnl_saleman;
        private System.Windows.Forms.Label lbl_note;
        private System.Windows.Forms.TextBox txt_note;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lbl_center;
        private usc_center usc_center1;
        /// <summary>
        /// A BehaviorManager attaches behaviours such as the DragDropEvents component below to
        /// controls. Drag-and-drop events fire only for controls it has been attached to.
        /// </summary>
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem equalToolStripMenuItem;
        private System.Windows.Forms.Label lbl_reminder;
        /// <summary>
        /// A DateTimePicker's Value is never null. Without assignment it holds the date and time at
        /// which the control was created.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtp_reminder;
        /// <summary>
        /// A DevExpress CheckEdit. Its Checked property and its EditValue represent the same state.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_reminder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// A ToolTipController shows tips only for controls whose ToolTipController property points
        /// to it, and its settings apply to all of them.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Label lbl_show;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_sum;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Calculator editors used in grid cells return numeric EditValues, so code reading those
        /// cells should convert the value rather than assume a string.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_comission;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn det_single_price_equal;
        private System.Windows.Forms.ToolStripMenuItem تعريفموادToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem men_auto_discount;
        /// <summary>
        /// Internal rather than private, so other classes in the same assembly can read or set this
        /// lookup's EditValue directly. The same holds for the internal views and columns declared
        /// with it.
        /// </summary>
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency;
        /// <summary>
        /// A GridLookUpEdit shows its drop-down list through a GridView in Properties.View.
        /// EditValue holds the ValueMember field of the chosen row, while DisplayMember controls
        /// the text shown.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_payment2;
        private System.Windows.Forms.TextBox txt_cur_price_payment2;
        private System.Windows.Forms.TextBox txt_cur_price_payment1;
        /// <summary>
        /// A second internal currency lookup. It keeps its own EditValue, separate from
        /// cbo_currency and cbo_currency_payment1.
        /// </summary>
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency_payment2;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// A third internal currency lookup. Internal currency lookups may also be changed from
        /// other classes in the assembly, so none of them can be assumed to change only through
        /// this form's own code.
        /// </summary>
        internal DevExpress.XtraEditors.GridLookUpEdit cbo_currency_payment1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        internal DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_chatges;
        private DevExpress.XtraGrid.Columns.GridColumn cnt_id;
        /// <summary>
        /// A repository grid lookup for use inside grid cells. The view that follows is its
        /// drop-down grid, and one repository instance can serve several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_centers;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// DoWork runs on a thread-pool thread, so it must not touch controls directly.
        /// RunWorkerCompleted and ProgressChanged come back on the UI thread when the worker was
        /// started from it. Calling RunWorkerAsync while IsBusy is true throws
        /// InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bw_refill;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance_unit2;
        private DevExpress.XtraGrid.Columns.GridColumn mat_balance_unit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn colimg;
        /// <summary>
        /// An ImageCollection indexes images by position. With three images, valid indexes are 0 to
        /// 2, and any other index finds no image.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        /// <summary>
        /// A picture repository editor, used for cells that show images rather than text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        /// <summary>
        /// A DevExpress ProgressPanel shows a waiting animation while visible. It does no work of
        /// its own.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        /// <summary>
        /// A text repository editor. Mask and formatting set on it apply to every column that uses
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        /// <summary>
        /// Declaration order (b4, b2, b3, b1) has no effect on where the buttons appear. Position
        /// comes from each button's parent and its table cell.
        /// </summary>
        private Guna.UI2.WinForms.Guna2Button b4;
        private Guna.UI2.WinForms.Guna2Button b2;
        private Guna.UI2.WinForms.Guna2Button b3;
        private Guna.UI2.WinForms.Guna2Button b1;
        private DevExpress.XtraEditors.PanelControl pnl_top;
        private Guna.UI2.WinForms.Guna2Button btn_expand;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Another repository grid lookup. Its drop-down is the GridView declared next, and its
        /// EditValue in a cell is the ValueMember of the chosen row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItem_str_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// A standalone grid lookup. The run of GridView and GridColumn fields that follows is
        /// declared alongside it, but which view is its Properties.View is set by assignment, not
        /// by the order of these fields.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account_cach;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        /// <summary>
        /// Another standalone grid lookup. The GridView declared right after it has a separate
        /// focused row and filter from every other view here.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit cbo_account;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv_accounts;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        /// <summary>
        /// A DevExpress PopupMenu needs its Manager set to a BarManager before ShowPopup can show
        /// it. Its items are BarButtonItems that report clicks through ItemClick.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popup_accounts;
        private DevExpress.XtraBars.BarButtonItem pop_accout_edit;
        private DevExpress.XtraBars.BarButtonItem pop_account_new;
        private DevExpress.XtraBars.BarButtonItem pop_account_teacher;
        private DevExpress.XtraBars.BarButtonItem pop_account_refresh;
        /// <summary>
        /// A BarManager is tied to one form and uses the four BarDockControls below as its top,
        /// bottom, left and right docking areas. It also owns the bar items the popup menus use.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager_accounts;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        /// <summary>
        /// A second PopupMenu. It depends on a BarManager in the same way, and its BarButtonItems
        /// are separate from those of popup_accounts.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn det_count;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        /// <summary>
        /// A further repository grid lookup. Its drop-down view is the GridView declared last in
        /// the class.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repository_unit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
    }
}
