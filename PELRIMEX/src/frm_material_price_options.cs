/*
 * Shows a small dialog where the user picks which material fields to change: net price, public
 * price, name and English name. For the public price, the user either keeps the plain public price
 * or uses net price plus a percentage. On apply, tsb_save_ItemClick runs the licence check, then
 * validates the choices and copies them into the public fields. It then sets is_ok and closes the
 * form, so the caller should read the fields only after the form closes. The ribbon itself is
 * hidden; its status bar holds the apply button (also F2) and the close button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace PELRIMEX
{
    public class frm_material_price_options : DevExpress.XtraEditors.XtraForm
    {
        private GroupBox groupBox1;
        private Label label1;
        private RadioButton rdo_sell_price;
        private RadioButton rdo_pecent;
        private Label label3;
        private NumericUpDown num_sell_price;
        private CheckBox chk_sell_price;
        private CheckBox chk_english_name;
        private CheckBox chk_name;
        private CheckBox chk_buy_price;
        internal RibbonControl RibbonControl1;
        private BarButtonItem men_level1;
        private BarButtonItem men_level2;
        private BarButtonItem men_level3;
        private BarButtonItem tsb_refresh;
        private BarEditItem checkBox1;
        internal RibbonPage RibbonPage1;
        internal RibbonPageGroup RibbonPageGroup1;
        internal RibbonStatusBar RibbonStatusBar1;
        private BarEditItem barEditItem1;
        internal BarButtonItem tsb_save;
        private BarButtonItem tsb_close;
        private PanelControl panelControl1;
        private ProgressBar progressBar1;
        /// <summary>
        /// The public result fields keep their initial values unless apply passes validation. They
        /// are all written together in a single pass.
        /// </summary>
        public bool buy_price = false;
        /// <summary>
        /// Price mode for the caller: -1 leaves the public price unchanged, 0 updates it as is, 1
        /// sets it to net plus sell_price_percent.
        /// </summary>
        public int sell_price = -1;
        /// <summary>
        /// Written only in percentage mode. When the plain public price is chosen, it keeps
        /// whatever value it already had.
        /// </summary>
        public int sell_price_percent = 0;
        public bool name = false;
        public bool name_english = false;
        /// <summary>
        /// Set to true only once the choices pass validation. A caller that sees false after Close
        /// should apply nothing.
        /// </summary>
        public bool is_ok = false;
        private IContainer components = null;
        public frm_material_price_options()
        {
            // The designer starts with net price and public price checked, the plain public price
            // radio selected and the number box disabled. Applying without changes therefore gives
            // buy_price true and sell_price 0.
            InitializeComponent();
        }

        private void tsb_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When the licence key check fails, the method returns with is_ok still false and the
            // form left open.
            if (!DAL.DAL_GENERAL.Check_dongle(true)) return;
            // If none of the four boxes is checked, an error is shown and the form stays open with
            // is_ok still false.
            if (!chk_buy_price.Checked && !chk_sell_price.Checked && !chk_english_name.Checked && !chk_name.Checked)
            {
                MessageBox.Show("حدد خيار واحد على الاقل من فضلك", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (chk_sell_price.Checked && rdo_pecent.Checked && num_sell_price.Value == 0)
            {
                MessageBox.Show("برجى ادخال النسبة", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                buy_price = chk_buy_price.Checked;
                name_english = chk_english_name.Checked;
                name = chk_name.Checked;
                // Example: public price checked, percentage radio selected and the box at 15 gives
                // sell_price 1 and sell_price_percent 15. With the box unchecked, sell_price
                // becomes -1.
                if (chk_sell_price.Checked)
                {
                    if (rdo_sell_price.Checked)
                        sell_price = 0;
                    else
                    {
                        // The cast drops any fraction, so 12.7 is stored as 12. The box keeps its
                        // default of two decimal places.
                        sell_price_percent = (int)num_sell_price.Value;
                        sell_price = 1;
                    }
                }
                else
                    sell_price = -1;
                // is_ok is set before Close so the flag is already in place when the caller
                // resumes after the dialog returns.
                is_ok = true;
                Close();
            }
        }

        private void tsb_close_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing this way never touches is_ok, so the caller sees false and the result fields
            // keep their initial values.
            Close();
        }

        /// <summary>
        /// Both radio handlers share one body that tests only rdo_pecent. Whichever of the pair
        /// fires, the result matches the current state.
        /// </summary>
        private void rdo_pecent_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_pecent.Checked)
                num_sell_price.Enabled = true;
            else
            {
                num_sell_price.Enabled = false;
                // Resetting to zero when the percentage is turned off means a stale percentage can
                // never reach sell_price_percent.
                num_sell_price.Value = 0;
            }
        }

        private void rdo_sell_price_CheckedChanged(object sender, EventArgs e)
        {
            if (rdo_pecent.Checked)
                num_sell_price.Enabled = true;
            else
            {
                num_sell_price.Enabled = false;
                num_sell_price.Value = 0;
            }
        }

        private void chk_sell_price_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox enables and disables the radios but leaves num_sell_price alone. A box
            // that was already enabled stays enabled until a radio changes.
            rdo_pecent.Enabled = chk_sell_price.Checked;
            // The radios carry no Enabled setting in InitializeComponent, so they start enabled,
            // which matches the checkbox starting checked.
            rdo_sell_price.Enabled = chk_sell_price.Checked;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_material_price_options));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdo_sell_price = new System.Windows.Forms.RadioButton();
            this.rdo_pecent = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.num_sell_price = new System.Windows.Forms.NumericUpDown();
            this.chk_sell_price = new System.Windows.Forms.CheckBox();
            this.chk_english_name = new System.Windows.Forms.CheckBox();
            this.chk_name = new System.Windows.Forms.CheckBox();
            this.chk_buy_price = new System.Windows.Forms.CheckBox();
            this.RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.men_level1 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level2 = new DevExpress.XtraBars.BarButtonItem();
            this.men_level3 = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.checkBox1 = new DevExpress.XtraBars.BarEditItem();
            this.RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RibbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.tsb_save = new DevExpress.XtraBars.BarButtonItem();
            this.tsb_close = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_sell_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rdo_sell_price);
            this.groupBox1.Controls.Add(this.rdo_pecent);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.num_sell_price);
            this.groupBox1.Controls.Add(this.chk_sell_price);
            this.groupBox1.Location = new System.Drawing.Point(47, 82);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(278, 97);
            this.groupBox1.TabIndex = 2201;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 28);
            this.label1.TabIndex = 2198;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdo_sell_price
            // 
            this.rdo_sell_price.AutoSize = true;
            this.rdo_sell_price.Checked = true;
            this.rdo_sell_price.Location = new System.Drawing.Point(146, 28);
            this.rdo_sell_price.Margin = new System.Windows.Forms.Padding(4);
            this.rdo_sell_price.Name = "rdo_sell_price";
            this.rdo_sell_price.Size = new System.Drawing.Size(97, 21);
            this.rdo_sell_price.TabIndex = 2197;
            this.rdo_sell_price.TabStop = true;
            this.rdo_sell_price.Text = "سعر العموم";
            this.rdo_sell_price.UseVisualStyleBackColor = true;
            this.rdo_sell_price.CheckedChanged += new System.EventHandler(this.rdo_sell_price_CheckedChanged);
            // 
            // rdo_pecent
            // 
            this.rdo_pecent.AutoSize = true;
            this.rdo_pecent.Location = new System.Drawing.Point(103, 54);
            this.rdo_pecent.Margin = new System.Windows.Forms.Padding(4);
            this.rdo_pecent.Name = "rdo_pecent";
            this.rdo_pecent.Size = new System.Drawing.Size(140, 21);
            this.rdo_pecent.TabIndex = 0;
            this.rdo_pecent.Text = "سعر النت+النسبة:";
            this.rdo_pecent.UseVisualStyleBackColor = true;
            this.rdo_pecent.CheckedChanged += new System.EventHandler(this.rdo_pecent_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(-35, 31);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 28);
            this.label3.TabIndex = 2195;
            this.label3.Text = "%";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num_sell_price
            // 
            this.num_sell_price.Enabled = false;
            this.num_sell_price.Location = new System.Drawing.Point(40, 55);
            this.num_sell_price.Margin = new System.Windows.Forms.Padding(4);
            this.num_sell_price.Name = "num_sell_price";
            this.num_sell_price.Size = new System.Drawing.Size(60, 23);
            this.num_sell_price.TabIndex = 2196;
            // 
            // chk_sell_price
            // 
            this.chk_sell_price.AutoSize = true;
            this.chk_sell_price.Checked = true;
            this.chk_sell_price.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sell_price.Location = new System.Drawing.Point(160, -1);
            this.chk_sell_price.Margin = new System.Windows.Forms.Padding(4);
            this.chk_sell_price.Name = "chk_sell_price";
            this.chk_sell_price.Size = new System.Drawing.Size(135, 21);
            this.chk_sell_price.TabIndex = 1156;
            this.chk_sell_price.Text = "تعديل سعر العموم";
            this.chk_sell_price.UseVisualStyleBackColor = true;
            this.chk_sell_price.CheckedChanged += new System.EventHandler(this.chk_sell_price_CheckedChanged);
            // 
            // chk_english_name
            // 
            this.chk_english_name.AutoSize = true;
            this.chk_english_name.Location = new System.Drawing.Point(80, 216);
            this.chk_english_name.Margin = new System.Windows.Forms.Padding(4);
            this.chk_english_name.Name = "chk_english_name";
            this.chk_english_name.Size = new System.Drawing.Size(152, 21);
            this.chk_english_name.TabIndex = 2200;
            this.chk_english_name.Text = "تعديل الاسم الاجنبي";
            this.chk_english_name.UseVisualStyleBackColor = true;
            // 
            // chk_name
            // 
            this.chk_name.AutoSize = true;
            this.chk_name.Location = new System.Drawing.Point(80, 187);
            this.chk_name.Margin = new System.Windows.Forms.Padding(4);
            this.chk_name.Name = "chk_name";
            this.chk_name.Size = new System.Drawing.Size(103, 21);
            this.chk_name.TabIndex = 2199;
            this.chk_name.Text = "تعديل الاسم";
            this.chk_name.UseVisualStyleBackColor = true;
            // 
            // chk_buy_price
            // 
            this.chk_buy_price.AutoSize = true;
            this.chk_buy_price.Checked = true;
            this.chk_buy_price.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_buy_price.Location = new System.Drawing.Point(69, 32);
            this.chk_buy_price.Margin = new System.Windows.Forms.Padding(4);
            this.chk_buy_price.Name = "chk_buy_price";
            this.chk_buy_price.Size = new System.Drawing.Size(123, 21);
            this.chk_buy_price.TabIndex = 2198;
            this.chk_buy_price.Text = "تعديل سعر النت";
            this.chk_buy_price.UseVisualStyleBackColor = true;
            // 
            // RibbonControl1
            // 
            this.RibbonControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.RibbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(31, 37, 31, 37);
            this.RibbonControl1.ExpandCollapseItem.Id = 0;
            this.RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl1.ExpandCollapseItem,
            this.men_level1,
            this.men_level2,
            this.men_level3,
            this.tsb_refresh,
            this.checkBox1});
            this.RibbonControl1.Location = new System.Drawing.Point(345, 32);
            this.RibbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonControl1.MaxItemId = 36;
            this.RibbonControl1.Name = "RibbonControl1";
            this.RibbonControl1.OptionsMenuMinWidth = 337;
            this.RibbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPage1});
            this.RibbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.RibbonControl1.ShowQatLocationSelector = false;
            this.RibbonControl1.ShowToolbarCustomizeItem = false;
            this.RibbonControl1.Size = new System.Drawing.Size(10, 178);
            this.RibbonControl1.StatusBar = this.RibbonStatusBar1;
            this.RibbonControl1.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            this.RibbonControl1.Visible = false;
            // 
            // men_level1
            // 
            this.men_level1.Caption = "عادي";
            this.men_level1.Id = 29;
            this.men_level1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level1.ImageOptions.Image")));
            this.men_level1.Name = "men_level1";
            this.men_level1.Tag = "0";
            // 
            // men_level2
            // 
            this.men_level2.Caption = "سري";
            this.men_level2.Id = 30;
            this.men_level2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level2.ImageOptions.Image")));
            this.men_level2.Name = "men_level2";
            this.men_level2.Tag = "1";
            // 
            // men_level3
            // 
            this.men_level3.Caption = "سري للغاية";
            this.men_level3.Id = 31;
            this.men_level3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level3.ImageOptions.Image")));
            this.men_level3.Name = "men_level3";
            this.men_level3.Tag = "2";
            // 
            // tsb_refresh
            // 
            this.tsb_refresh.Caption = "تحديث";
            this.tsb_refresh.Id = 33;
            this.tsb_refresh.Name = "tsb_refresh";
            // 
            // checkBox1
            // 
            this.checkBox1.Caption = "مواد الصيدلية فقط";
            this.checkBox1.Edit = null;
            this.checkBox1.Id = 35;
            this.checkBox1.Name = "checkBox1";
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
            this.RibbonStatusBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.RibbonStatusBar1.ItemLinks.Add(this.barEditItem1);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_save);
            this.RibbonStatusBar1.ItemLinks.Add(this.tsb_close);
            this.RibbonStatusBar1.Location = new System.Drawing.Point(2, 2);
            this.RibbonStatusBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RibbonStatusBar1.Name = "RibbonStatusBar1";
            this.RibbonStatusBar1.Ribbon = this.RibbonControl1;
            this.RibbonStatusBar1.ShowSizeGrip = false;
            this.RibbonStatusBar1.Size = new System.Drawing.Size(363, 33);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "مواد الصيدلية فقط";
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 35;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // tsb_save
            // 
            this.tsb_save.Caption = "تطبيق";
            this.tsb_save.Id = 1;
            this.tsb_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.Image")));
            this.tsb_save.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_save.ImageOptions.LargeImage")));
            this.tsb_save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_save_ItemClick);
            // 
            // tsb_close
            // 
            this.tsb_close.Caption = "اغلاق";
            this.tsb_close.Id = 25;
            this.tsb_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.Image")));
            this.tsb_close.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsb_close.ImageOptions.LargeImage")));
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_close_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.RibbonStatusBar1);
            this.panelControl1.Controls.Add(this.progressBar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 283);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(367, 41);
            this.panelControl1.TabIndex = 2204;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(93, 4);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeftLayout = true;
            this.progressBar1.Size = new System.Drawing.Size(323, 24);
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Visible = false;
            // 
            // frm_material_price_options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 324);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.RibbonControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chk_english_name);
            this.Controls.Add(this.chk_name);
            this.Controls.Add(this.chk_buy_price);
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("frm_material_price_options.IconOptions.LargeImage")));
            this.LookAndFeel.SkinName = "Office 2019 Colorful";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_material_price_options";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تأكيد تطبيق تغييرات الاسعار";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_sell_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
