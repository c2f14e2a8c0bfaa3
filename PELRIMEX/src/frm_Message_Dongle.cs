/*
 * Start-up dialog that reads the stored edition from version_type in the local Access database and
 * checks the matching edition button. It then offers three exits: retry the key check, quit, or
 * run in demo mode. Clicking an edition button writes that button's Tag into version_type and
 * checks it. A double-click, or a single click on btn_store, saves the same way and then takes the
 * demo path at once. The static DAL_GENERAL.version_type and the is_exit field are the state the
 * caller reads after the dialog closes.
 */
using DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using System;
using System.Data.OleDb;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace PELRIMEX
{
    /// <summary>
    /// Start-up dialog shown when the protection key is missing. The caller reads is_exit after it
    /// closes to decide whether to quit.
    /// </summary>
    public class frm_Message_Dongle : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.PanelControl kryptonPanel1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private Guna.UI2.WinForms.Guna2Button guna2Button3;
        private Guna.UI2.WinForms.Guna2Button guna2Button2;
        private Guna.UI2.WinForms.Guna2Button guna2Button1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Guna.UI2.WinForms.Guna2Button btn_contract;
        private Guna.UI2.WinForms.Guna2Button btn_clinic;
        private Guna.UI2.WinForms.Guna2Button btn_trading;
        private Guna.UI2.WinForms.Guna2Button btn_pharmcey;
        private Guna.UI2.WinForms.Guna2Button btn_manfact;
        private Guna.UI2.WinForms.Guna2Button btn_store;
        private Guna.UI2.WinForms.Guna2Button btn_resturant;
        /// <summary>
        /// Starts true so closing the window any other way counts as quitting. Only the retry and
        /// demo paths set it false.
        /// </summary>
        public Boolean is_exit = true;
        private System.ComponentModel.IContainer components = null;

        public frm_Message_Dongle()
        {
            InitializeComponent();
            // Any failure opening or reading the database escapes the constructor, so the form is
            // never created.
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = DAL.DAL_GENERAL.Access_str_connection_string;
            OleDbDataAdapter adp = new OleDbDataAdapter("select * from version_type", cn);
            cn.Open();
            System.Data.DataTable dt = new System.Data.DataTable();
            int counter = adp.Fill(dt);
            cn.Close();
            // Takes the first row only, so an empty version_type table throws here. A stored
            // "trading,store" matches none of the branches below and falls back to checking
            // trading.
            DAL_GENERAL.version_type = dt.Rows[0]["ty"].ToString();
            // The comparisons are exact and case-sensitive, so a stored "Trading" falls through to
            // the final else.
            if(DAL_GENERAL.version_type == "trading")
                btn_trading.Checked= true;
            else if (DAL_GENERAL.version_type == "manfact")
                btn_manfact.Checked = true;
            else if (DAL_GENERAL.version_type == "clinic")
                btn_clinic.Checked = true;
            else if (DAL_GENERAL.version_type == "resturant")
                btn_resturant.Checked = true;
            else if (DAL_GENERAL.version_type == "pharmcey")
                btn_pharmcey.Checked = true;
            else if (DAL_GENERAL.version_type == "contract")
                btn_contract.Checked = true;
            else
                btn_trading.Checked = true;
            // A missing or unplayable sound file is ignored so the dialog still opens.
            try
            {
                SoundPlayer sd = new SoundPlayer(Application.StartupPath + @"\question.wav");
                // Play returns without waiting for the sound to finish, so the constructor carries
                // on at once.
                sd.Play();
            }
            catch (Exception) { }
        }

        private void frm_QuestionMessage_Load(object sender, EventArgs e)
        {
        }

 
        /// <summary>
        /// Retry the key check. On failure the dialog stays open and is_exit keeps its value.
        /// </summary>
        private void guna2Button2_Click(object sender, EventArgs e)
        {
            // is_exit is cleared before Close so the caller continues rather than quitting.
            if (DAL_GENERAL.Check_dongle(true))
            {
                is_exit = false;
                Close();
            }
        }
        /// <summary>
        /// Quit path: the caller should end the program.
        /// </summary>
        private void guna2Button1_Click(object sender, EventArgs e)
        {
            is_exit = true;
            Close();
        }
        /// <summary>
        /// Demo path: copies the checked edition into version_type. If no edition is checked, the
        /// value loaded at start-up is kept.
        /// </summary>
        private void guna2Button3_Click(object sender, EventArgs e)
        {
            // The first checked button wins, in this order. For example, clicking btn_store runs
            // btn_trading_Click, which unchecks the six others and checks btn_store. Execution
            // then reaches here with only btn_store checked, giving "trading,store".
            if (btn_trading.Checked)
                DAL_GENERAL.version_type = "trading";
            else if (btn_manfact.Checked)
                DAL_GENERAL.version_type = "manfact";
            else if (btn_clinic.Checked)
                DAL_GENERAL.version_type = "clinic";
            else if (btn_resturant.Checked)
                DAL_GENERAL.version_type = "resturant";
            else if (btn_pharmcey.Checked)
                DAL_GENERAL.version_type = "pharmcey";
            else if (btn_contract.Checked)
                DAL_GENERAL.version_type = "contract";
            else if (btn_store.Checked)
                DAL_GENERAL.version_type = "trading,store";
            // Reached whatever edition is chosen, so demo mode always lets the program continue.
            is_exit = false;
            Close();
        }

        private void btn_trading_DockChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared Click handler for the edition buttons. Each button's Tag is the value saved, so a
        /// Tag must match the strings tested in the constructor and in guna2Button3_Click.
        /// </summary>
        private void btn_trading_Click(object sender, EventArgs e)
        {
            // btn_store is not cleared here; its Click is wired to the double-click handler
            // instead.
            btn_clinic.Checked= false;
            btn_contract.Checked = false;
            btn_manfact.Checked = false;
            btn_pharmcey.Checked = false;
            btn_resturant.Checked = false;
            btn_trading.Checked = false;
            // The cast throws if the sender is not a Guna2Button, and a null Tag throws on
            // ToString; both happen before any database write.
            Guna.UI2.WinForms.Guna2Button btn =(Guna.UI2.WinForms. Guna2Button )(sender); 
            String tag = btn.Tag.ToString();
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = DAL.DAL_GENERAL.Access_str_connection_string;
            cn.Open();
            OleDbCommand cm = new OleDbCommand();
            cm.Connection = cn;
            // No WHERE clause, so every row of version_type gets the tag, keeping row 0 the chosen
            // edition.
            cm.CommandText = "update version_type set ty=?";
            // OleDb parameters bind by position, so the name is ignored and the value fills the
            // single placeholder.
            cm.Parameters.AddWithValue("@ty", tag);
            int i = cm.ExecuteNonQuery();
            cn.Close();
            // Set only after the write succeeds, so a failed save leaves all of the cleared
            // buttons unchecked.
            btn.Checked = true;
        }

        /// <summary>
        /// Saves the edition, then continues straight into demo mode. The sender must be the
        /// button, because its Tag is read.
        /// </summary>
        private void btn_trading_DoubleClick(object sender, EventArgs e)
        {
            // The clicked button is passed on as sender so its own Tag is the one saved; the null
            // EventArgs is never read.
            btn_trading_Click(sender, null);
            // This call ignores both arguments, sets version_type from the checked button and
            // closes the form.
            guna2Button3_Click(null,null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The TableLayoutPanel row index given in each Controls.Add fixes the vertical order, not
        /// the order of the calls: trading, manfact, pharmcey, resturant, store, contract, clinic.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Message_Dongle));
            this.label2 = new System.Windows.Forms.Label();
            this.kryptonPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_trading = new Guna.UI2.WinForms.Guna2Button();
            this.btn_pharmcey = new Guna.UI2.WinForms.Guna2Button();
            this.btn_manfact = new Guna.UI2.WinForms.Guna2Button();
            this.btn_contract = new Guna.UI2.WinForms.Guna2Button();
            this.btn_clinic = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button3 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button2 = new Guna.UI2.WinForms.Guna2Button();
            this.guna2Button1 = new Guna.UI2.WinForms.Guna2Button();
            this.label3 = new System.Windows.Forms.Label();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.btn_resturant = new Guna.UI2.WinForms.Guna2Button();
            this.btn_store = new Guna.UI2.WinForms.Guna2Button();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(750, 362);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 46);
            this.label2.TabIndex = 1157;
            this.label2.Text = " ";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Appearance.BackColor = System.Drawing.Color.White;
            this.kryptonPanel1.Appearance.Options.UseBackColor = true;
            this.kryptonPanel1.Controls.Add(this.tableLayoutPanel1);
            this.kryptonPanel1.Controls.Add(this.guna2Button3);
            this.kryptonPanel1.Controls.Add(this.guna2Button2);
            this.kryptonPanel1.Controls.Add(this.guna2Button1);
            this.kryptonPanel1.Controls.Add(this.label3);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.LookAndFeel.SkinName = "Office 2019 Colorful";
            this.kryptonPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(388, 505);
            this.kryptonPanel1.TabIndex = 1160;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btn_store, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btn_trading, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_pharmcey, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btn_manfact, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn_contract, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btn_clinic, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btn_resturant, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 57);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(384, 376);
            this.tableLayoutPanel1.TabIndex = 1180;
            // 
            // btn_trading
            // 
            this.btn_trading.BackColor = System.Drawing.Color.Transparent;
            this.btn_trading.BorderColor = System.Drawing.Color.FromArgb(44, 57, 75);
            this.btn_trading.BorderRadius = 10;
            this.btn_trading.CheckedState.FillColor = System.Drawing.Color.Lavender;
            this.btn_trading.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btn_trading.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_trading.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_trading.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_trading.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_trading.FillColor = System.Drawing.Color.Transparent;
            this.btn_trading.Font = new System.Drawing.Font("GE SS Two Light", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btn_trading.ForeColor = System.Drawing.Color.Black;
            this.btn_trading.Image = (System.Drawing.Image)resources.GetObject("btn_trading.Image");
            this.btn_trading.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_trading.ImageSize = new System.Drawing.Size(26, 26);
            this.btn_trading.Location = new System.Drawing.Point(30, 7);
            this.btn_trading.Margin = new System.Windows.Forms.Padding(7);
            this.btn_trading.Name = "btn_trading";
            this.btn_trading.Size = new System.Drawing.Size(347, 39);
            this.btn_trading.TabIndex = 1177;
            this.btn_trading.Tag = "trading";
            this.btn_trading.Text = "الاصدار التجاري";
            this.btn_trading.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_trading.DockChanged += new System.EventHandler(this.btn_trading_DockChanged);
            this.btn_trading.Click += new System.EventHandler(this.btn_trading_Click);
            this.btn_trading.DoubleClick += new System.EventHandler(this.btn_trading_DoubleClick);
            // 
            // btn_pharmcey
            // 
            this.btn_pharmcey.BackColor = System.Drawing.Color.Transparent;
            this.btn_pharmcey.BorderColor = System.Drawing.Color.FromArgb(44, 57, 75);
            this.btn_pharmcey.BorderRadius = 10;
            this.btn_pharmcey.CheckedState.FillColor = System.Drawing.Color.Lavender;
            this.btn_pharmcey.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btn_pharmcey.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_pharmcey.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_pharmcey.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_pharmcey.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_pharmcey.FillColor = System.Drawing.Color.Transparent;
            this.btn_pharmcey.Font = new System.Drawing.Font("GE SS Two Light", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btn_pharmcey.ForeColor = System.Drawing.Color.Black;
            this.btn_pharmcey.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btn_pharmcey.Image = (System.Drawing.Image)resources.GetObject("btn_pharmcey.Image");
            this.btn_pharmcey.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_pharmcey.ImageSize = new System.Drawing.Size(28, 28);
            this.btn_pharmcey.Location = new System.Drawing.Point(30, 113);
            this.btn_pharmcey.Margin = new System.Windows.Forms.Padding(7);
            this.btn_pharmcey.Name = "btn_pharmcey";
            this.btn_pharmcey.Size = new System.Drawing.Size(347, 39);
            this.btn_pharmcey.TabIndex = 1179;
            this.btn_pharmcey.Tag = "pharmcey";
            this.btn_pharmcey.Text = "اصدار الصيدليات";
            this.btn_pharmcey.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_pharmcey.Click += new System.EventHandler(this.btn_trading_Click);
            this.btn_pharmcey.DoubleClick += new System.EventHandler(this.btn_trading_DoubleClick);
            // 
            // btn_manfact
            // 
            this.btn_manfact.BackColor = System.Drawing.Color.Transparent;
            this.btn_manfact.BorderColor = System.Drawing.Color.FromArgb(44, 57, 75);
            this.btn_manfact.BorderRadius = 10;
            this.btn_manfact.CheckedState.FillColor = System.Drawing.Color.Lavender;
            this.btn_manfact.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btn_manfact.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_manfact.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_manfact.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_manfact.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_manfact.FillColor = System.Drawing.Color.Transparent;
            this.btn_manfact.Font = new System.Drawing.Font("GE SS Two Light", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btn_manfact.ForeColor = System.Drawing.Color.Black;
            this.btn_manfact.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btn_manfact.Image = (System.Drawing.Image)resources.GetObject("btn_manfact.Image");
            this.btn_manfact.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_manfact.ImageSize = new System.Drawing.Size(26, 26);
            this.btn_manfact.Location = new System.Drawing.Point(30, 60);
            this.btn_manfact.Margin = new System.Windows.Forms.Padding(7);
            this.btn_manfact.Name = "btn_manfact";
            this.btn_manfact.Size = new System.Drawing.Size(347, 39);
            this.btn_manfact.TabIndex = 1178;
            this.btn_manfact.Tag = "manfact";
            this.btn_manfact.Text = "الاصدار الصناعي";
            this.btn_manfact.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_manfact.Click += new System.EventHandler(this.btn_trading_Click);
            this.btn_manfact.DoubleClick += new System.EventHandler(this.btn_trading_DoubleClick);
            // 
            // btn_contract
            // 
            this.btn_contract.BackColor = System.Drawing.Color.Transparent;
            this.btn_contract.BorderColor = System.Drawing.Color.FromArgb(44, 57, 75);
            this.btn_contract.BorderRadius = 10;
            this.btn_contract.CheckedState.FillColor = System.Drawing.Color.Lavender;
            this.btn_contract.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btn_contract.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_contract.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_contract.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_contract.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_contract.FillColor = System.Drawing.Color.Transparent;
            this.btn_contract.Font = new System.Drawing.Font("GE SS Two Light", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btn_contract.ForeColor = System.Drawing.Color.Black;
            this.btn_contract.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btn_contract.Image = (System.Drawing.Image)resources.GetObject("btn_contract.Image");
            this.btn_contract.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_contract.ImageSize = new System.Drawing.Size(28, 28);
            this.btn_contract.Location = new System.Drawing.Point(30, 276);
            this.btn_contract.Margin = new System.Windows.Forms.Padding(7);
            this.btn_contract.Name = "btn_contract";
            this.btn_contract.Size = new System.Drawing.Size(347, 37);
            this.btn_contract.TabIndex = 1182;
            this.btn_contract.Tag = "contract";
            this.btn_contract.Text = "اصدار شركات العقارية";
            this.btn_contract.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_contract.Click += new System.EventHandler(this.btn_trading_Click);
            this.btn_contract.DoubleClick += new System.EventHandler(this.btn_trading_DoubleClick);
            // 
            // btn_clinic
            // 
            this.btn_clinic.BackColor = System.Drawing.Color.Transparent;
            this.btn_clinic.BorderColor = System.Drawing.Color.FromArgb(44, 57, 75);
            this.btn_clinic.BorderRadius = 10;
            this.btn_clinic.CheckedState.FillColor = System.Drawing.Color.Lavender;
            this.btn_clinic.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btn_clinic.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_clinic.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_clinic.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_clinic.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_clinic.FillColor = System.Drawing.Color.Transparent;
            this.btn_clinic.Font = new System.Drawing.Font("GE SS Two Light", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btn_clinic.ForeColor = System.Drawing.Color.Black;
            this.btn_clinic.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btn_clinic.Image = (System.Drawing.Image)resources.GetObject("btn_clinic.Image");
            this.btn_clinic.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_clinic.ImageSize = new System.Drawing.Size(28, 28);
            this.btn_clinic.Location = new System.Drawing.Point(30, 327);
            this.btn_clinic.Margin = new System.Windows.Forms.Padding(7);
            this.btn_clinic.Name = "btn_clinic";
            this.btn_clinic.Size = new System.Drawing.Size(347, 36);
            this.btn_clinic.TabIndex = 1181;
            this.btn_clinic.Tag = "clinic";
            this.btn_clinic.Text = "اصدار العيادات والمشافي";
            this.btn_clinic.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_clinic.Click += new System.EventHandler(this.btn_trading_Click);
            this.btn_clinic.DoubleClick += new System.EventHandler(this.btn_trading_DoubleClick);
            // 
            // guna2Button3
            // 
            this.guna2Button3.BorderRadius = 10;
            this.guna2Button3.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button3.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button3.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2Button3.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.guna2Button3.FillColor = System.Drawing.Color.SteelBlue;
            this.guna2Button3.Font = new System.Drawing.Font("GE SS Two Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.guna2Button3.ForeColor = System.Drawing.Color.White;
            this.guna2Button3.Location = new System.Drawing.Point(144, 452);
            this.guna2Button3.Name = "guna2Button3";
            this.guna2Button3.Size = new System.Drawing.Size(114, 35);
            this.guna2Button3.TabIndex = 1176;
            this.guna2Button3.Text = "نسخة عرض";
            this.guna2Button3.Click += new System.EventHandler(this.guna2Button3_Click);
            // 
            // guna2Button2
            // 
            this.guna2Button2.BorderRadius = 10;
            this.guna2Button2.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button2.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button2.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2Button2.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.guna2Button2.FillColor = System.Drawing.Color.RoyalBlue;
            this.guna2Button2.Font = new System.Drawing.Font("GE SS Two Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.guna2Button2.ForeColor = System.Drawing.Color.White;
            this.guna2Button2.Location = new System.Drawing.Point(266, 452);
            this.guna2Button2.Name = "guna2Button2";
            this.guna2Button2.Size = new System.Drawing.Size(110, 35);
            this.guna2Button2.TabIndex = 1175;
            this.guna2Button2.Text = "اعادة بحث";
            this.guna2Button2.Click += new System.EventHandler(this.guna2Button2_Click);
            // 
            // guna2Button1
            // 
            this.guna2Button1.BorderRadius = 10;
            this.guna2Button1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button1.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.guna2Button1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.guna2Button1.FillColor = System.Drawing.Color.Crimson;
            this.guna2Button1.Font = new System.Drawing.Font("GE SS Two Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.guna2Button1.ForeColor = System.Drawing.Color.White;
            this.guna2Button1.Location = new System.Drawing.Point(12, 452);
            this.guna2Button1.Name = "guna2Button1";
            this.guna2Button1.Size = new System.Drawing.Size(126, 35);
            this.guna2Button1.TabIndex = 1174;
            this.guna2Button1.Text = "انهاء البرنامج";
            this.guna2Button1.Click += new System.EventHandler(this.guna2Button1_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Roboto Condensed", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(2, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(384, 55);
            this.label3.TabIndex = 1159;
            this.label3.Text = " يمكنك تشغيل البرنامج بدون دارة حماية بوضعية العرض فقط.\r\n";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(388, 505);
            this.fluentDesignFormContainer1.TabIndex = 1165;
            // 
            // btn_resturant
            // 
            this.btn_resturant.BackColor = System.Drawing.Color.Transparent;
            this.btn_resturant.BorderColor = System.Drawing.Color.FromArgb(44, 57, 75);
            this.btn_resturant.BorderRadius = 10;
            this.btn_resturant.CheckedState.FillColor = System.Drawing.Color.Lavender;
            this.btn_resturant.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btn_resturant.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_resturant.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_resturant.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_resturant.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_resturant.FillColor = System.Drawing.Color.Transparent;
            this.btn_resturant.Font = new System.Drawing.Font("GE SS Two Light", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btn_resturant.ForeColor = System.Drawing.Color.Black;
            this.btn_resturant.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btn_resturant.Image = (System.Drawing.Image)resources.GetObject("btn_resturant.Image");
            this.btn_resturant.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_resturant.ImageSize = new System.Drawing.Size(32, 32);
            this.btn_resturant.Location = new System.Drawing.Point(30, 166);
            this.btn_resturant.Margin = new System.Windows.Forms.Padding(7);
            this.btn_resturant.Name = "btn_resturant";
            this.btn_resturant.Size = new System.Drawing.Size(347, 41);
            this.btn_resturant.TabIndex = 1183;
            this.btn_resturant.Tag = "resturant";
            this.btn_resturant.Text = "اصدار المطاعم";
            this.btn_resturant.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_resturant.Click += new System.EventHandler(this.btn_trading_Click);
            this.btn_resturant.DoubleClick += new System.EventHandler(this.btn_trading_DoubleClick);
            // 
            // btn_store
            // 
            this.btn_store.BackColor = System.Drawing.Color.Transparent;
            this.btn_store.BorderColor = System.Drawing.Color.FromArgb(44, 57, 75);
            this.btn_store.BorderRadius = 10;
            this.btn_store.CheckedState.FillColor = System.Drawing.Color.Lavender;
            this.btn_store.CheckedState.ForeColor = System.Drawing.Color.Black;
            this.btn_store.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_store.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_store.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_store.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_store.FillColor = System.Drawing.Color.Transparent;
            this.btn_store.Font = new System.Drawing.Font("GE SS Two Light", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.btn_store.ForeColor = System.Drawing.Color.Black;
            this.btn_store.HoverState.FillColor = System.Drawing.Color.WhiteSmoke;
            this.btn_store.Image = (System.Drawing.Image)resources.GetObject("btn_store.Image");
            this.btn_store.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_store.ImageSize = new System.Drawing.Size(32, 32);
            this.btn_store.Location = new System.Drawing.Point(10, 221);
            this.btn_store.Margin = new System.Windows.Forms.Padding(7);
            this.btn_store.Name = "btn_store";
            this.btn_store.Size = new System.Drawing.Size(367, 41);
            this.btn_store.TabIndex = 1184;
            this.btn_store.Tag = "trading,store";
            this.btn_store.Text = "اصدار المتاجر";
            this.btn_store.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_store.Click += new System.EventHandler(this.btn_trading_DoubleClick);
            // 
            // frm_Message_Dongle
            // 
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(388, 505);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Font = new System.Drawing.Font("GE SS Two Light", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = (System.Drawing.Image)resources.GetObject("frm_Message_Dongle.IconOptions.Image");
            this.LookAndFeel.SkinName = "Office 2019 White";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Message_Dongle";
            this.Opacity = 0.98D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تــــداول للمحاسبة والمستودعات";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frm_QuestionMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
