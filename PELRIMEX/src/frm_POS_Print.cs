/*
 * Shows an invoice-completion dialog with four option panels and reports the chosen action through
 * the public result string. The constructor builds the options array, hooks mouse events on each
 * panel and its nested controls, then selects the first enabled panel. Arrow keys, mouse hover and
 * clicks all read or move currentIndex, and UpdateVisualSelection redraws the borders to match.
 * Each path that picks an option ends in ExecutePanelAction or a shortcut handler, which writes
 * result and closes the form. Passing -1 to the constructor disables the pay-only option for arrow
 * keys, Enter, mouse and F8.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Guna.UI2.WinForms;
using System.ComponentModel;

namespace PELRIMEX
{
    /// <summary>
    /// Dialog that records the cashier's choice in result and closes itself; the caller reads
    /// result after the form closes.
    /// </summary>
    public class frm_POS_Print : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Array order sets the arrow-key order and what currentIndex means: index 0 is opt1
        /// through index 3 is opt4.
        /// </summary>
        private Guna2Panel[] options;
        private System.Windows.Forms.Label lblHeader;
        private Guna.UI2.WinForms.Guna2Separator separator;
        private Guna.UI2.WinForms.Guna2Panel opt1;
        private Guna.UI2.WinForms.Guna2Panel iconBg1;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Label lblSub1;
        private Guna.UI2.WinForms.Guna2Panel opt2;
        private Guna.UI2.WinForms.Guna2Panel iconBg2;
        private System.Windows.Forms.Label lblTitle2;
        private System.Windows.Forms.Label lblSub2;
        private Guna.UI2.WinForms.Guna2Panel opt3;
        private Guna.UI2.WinForms.Guna2Panel iconBg3;
        private System.Windows.Forms.Label lblTitle3;
        private System.Windows.Forms.Label lblSub3;
        private Guna.UI2.WinForms.Guna2Panel opt4;
        private Guna.UI2.WinForms.Guna2Panel iconBg4;
        private System.Windows.Forms.Label lblTitle4;
        private System.Windows.Forms.Label lblSub4;
        private Guna.UI2.WinForms.Guna2BorderlessForm guna2BorderlessForm1;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel1;
        private Guna.UI2.WinForms.Guna2Panel guna2Panel2;
        private System.Windows.Forms.MenuStrip men_shorcuts;
        private System.Windows.Forms.ToolStripMenuItem short_save;
        private System.Windows.Forms.ToolStripMenuItem short_print;
        private System.Windows.Forms.ToolStripMenuItem men_pay;
        private System.Windows.Forms.Button btn_close;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox4;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox3;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox2;
        private Guna.UI2.WinForms.Guna2TextBox guna2TextBox1;
        private System.Windows.Forms.Button btn_accept;
        /// <summary>
        /// Stays empty unless an option, shortcut or the close button sets it, for example when the
        /// window is closed some other way.
        /// </summary>
        public string result = string.Empty;
        /// <summary>
        /// Index into options; it is kept in step with the Navy border drawn by
        /// UpdateVisualSelection.
        /// </summary>
        private int currentIndex = 0;
        /// <summary>
        /// Holds designer components such as guna2BorderlessForm1, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// bil_id is only compared with -1 here and is not stored.
        /// </summary>
        public frm_POS_Print(int bil_id)
        {
            // Must run first, because the opt fields stay null until here and the options array
            // and SetupEvents read them.
            InitializeComponent();
            // With KeyPreview set, the form's KeyDown sees keys before the focused child control
            // does.
            this.KeyPreview = true;
            this.KeyDown += Frm_POS_Print_KeyDown;

            // ترتيب الخيارات بالترتيب الجديد (1 لـ 4)
            options = new Guna2Panel[] { opt1, opt2, opt3, opt4 };
            // An id of -1 disables opt2 (pay only), so navigation skips it and clicks on it are
            // ignored.
            if(bil_id == -1)
            {
                opt2.Enabled = false;
            }
            // Runs once; a second call would add every handler again, so one click would run its
            // action twice.
            SetupEvents();
            // A start of -1 with step 1 makes the first pass land on index 0, so opt1 is selected
            // when it is enabled.
            SelectValidPanel(-1, 1); // البداية بتحديد أول خيار مفعل (opt1)
        }

        /// <summary>
        /// Right and Down step forward, Left and Up step back, and Enter runs the selected option;
        /// ProcessCmdKey handles the same keys.
        /// </summary>
        private void Frm_POS_Print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                SelectValidPanel(currentIndex, 1);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up)
            {
                SelectValidPanel(currentIndex, -1);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // SelectValidPanel stops on a disabled index only when it wraps back to its own
                // start, so this check keeps Enter from acting on that panel.
                if (options[currentIndex].Enabled)
                {
                    ExecutePanelAction(options[currentIndex].Name);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moves step positions at a time and wraps at both ends, skipping disabled panels. Example
        /// with opt2 disabled: from 0 with step 1 it goes 1 (disabled), then 2.
        /// </summary>
        private void SelectValidPanel(int startIndex, int step)
        {
            // Backward example with opt2 disabled: from 2 with step -1 it tries 1 (disabled), then
            // 0. Forward from 3 with step 1 gives 4, which wraps to 0.
            int nextIndex = startIndex;
            int count = options.Length;

            do
            {
                nextIndex += step;
                if (nextIndex >= count) nextIndex = 0;
                if (nextIndex < 0) nextIndex = count - 1;
            }
            while (!options[nextIndex].Enabled && nextIndex != startIndex);

            // Set before redrawing, because UpdateVisualSelection reads currentIndex to choose
            // which border to highlight.
            currentIndex = nextIndex;
            UpdateVisualSelection();
        }

        private void UpdateVisualSelection()
        {
            for (int i = 0; i < options.Length; i++)
            {
                // A disabled panel never gets the highlight, even when currentIndex points at it.
                if (i == currentIndex && options[i].Enabled)
                {
                    options[i].BorderColor = Color.Navy;
                    options[i].BorderThickness = 2;
                }
                else
                {
                    // Same colour and thickness the designer gives unselected panels.
                    options[i].BorderColor = Color.FromArgb(226, 232, 240);
                    options[i].BorderThickness = 1;
                }
            }
        }

        private void SetupEvents()
        {
            // All four panels get the same two handlers; GetMainPanel later works out which option
            // the event belongs to.
            AttachEvents(opt1); AttachEvents(opt2);
            AttachEvents(opt3); AttachEvents(opt4);
        }

        /// <summary>
        /// Hooks only the panel, its children and their children. GetMainPanel climbs at most two
        /// parents, so both depths must stay in step.
        /// </summary>
        private void AttachEvents(Guna2Panel panel)
        {
            panel.MouseEnter += Panel_MouseEnter; panel.Click += Panel_Click;
            foreach (Control child in panel.Controls)
            {
                child.MouseEnter += Panel_MouseEnter; child.Click += Panel_Click;
                foreach (Control subChild in child.Controls)
                {
                    subChild.MouseEnter += Panel_MouseEnter; subChild.Click += Panel_Click;
                }
            }
        }

        private void Panel_MouseEnter(object sender, EventArgs e)
        {
            // Sender can be the panel, a label, the icon panel or the key text box; GetMainPanel
            // maps each one to its opt panel.
            Guna2Panel panel = GetMainPanel((Control)sender);
            if (panel != null && panel.Enabled)
            {
                // The mouse moves the same selection as the arrow keys, so Enter afterwards acts
                // on the hovered panel.
                currentIndex = Array.IndexOf(options, panel);
                UpdateVisualSelection();
            }
        }

        private void Panel_Click(object sender, EventArgs e)
        {
            Guna2Panel panel = GetMainPanel((Control)sender);
            if (panel != null && panel.Enabled)
            {
                // Clicks on a disabled panel do nothing, so the form stays open.
                ExecutePanelAction(panel.Name);
            }
        }

        /// <summary>
        /// Actions are keyed by the panel's Name, so renaming opt1 to opt4 in the designer silently
        /// disables that option. The result strings are what the caller checks.
        /// </summary>
        private void ExecutePanelAction(string panelName)
        {
            // A name that matches no case leaves result unchanged and keeps the form open.
            switch (panelName)
            {
                case "opt1": result = "save_print_pay"; this.Close(); break;
                case "opt2": result = "save_pay"; this.Close(); break;
                case "opt3": result = "save_print"; this.Close(); break;
                case "opt4": result = "close"; this.Close(); break;
            }
        }

        private Guna2Panel GetMainPanel(Control ctrl)
        {
            // Only panels named with "opt" count. The iconBg panels are also Guna2Panel, so they
            // are passed over and resolve to their parent.
            if (ctrl is Guna2Panel && ctrl.Name.StartsWith("opt")) return (Guna2Panel)ctrl;
            if (ctrl.Parent is Guna2Panel && ctrl.Parent.Name.StartsWith("opt")) return (Guna2Panel)ctrl.Parent;
            if (ctrl.Parent?.Parent is Guna2Panel && ctrl.Parent.Parent.Name.StartsWith("opt")) return (Guna2Panel)ctrl.Parent.Parent;
            // Controls outside the opt panels, or nested deeper than two levels, give null, and
            // both callers then ignore the event.
            return null;
        }

        private void short_save_Click(object sender, EventArgs e)
        {
            // Bound to the F10 shortcut. It gives the same result as opt1 but does not check
            // whether any panel is enabled.
            result = "save_print_pay";
            Close();
        }

        private void short_print_Click(object sender, EventArgs e)
        {
            // Bound to the F9 shortcut and gives the same result as opt3.
            result = "save_print";
            Close();
        }

        private void men_pay_Click(object sender, EventArgs e)
        {
            // Unlike F10 and F9, the F8 shortcut goes through opt2, so when bil_id is -1 the key
            // does nothing.
            if (opt2.Enabled) ExecutePanelAction(opt2.Name);
        }

        private void btn_closr_Click(object sender, EventArgs e)
        {
            // Escape reaches this handler through CancelButton, because ProcessCmdKey passes that
            // key on to base. The result matches opt4.
            result = "close";
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // BorderThickness 2 is used as the sign that opt1 is selected; it depends on
            // UpdateVisualSelection and the designer using that value.
            if(opt1.BorderThickness == 2)
            {
                // short_save_Click does not use its sender or event arguments, so passing nulls is
                // harmless.
                short_save_Click(null, null);
            }
        }

        /// <summary>
        /// Runs before child controls see the key, so arrows and Enter are consumed here no matter
        /// which control has focus; other keys, such as the F-key shortcuts, pass on to base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Right || keyData == Keys.Down)
            {
                SelectValidPanel(currentIndex, 1);
                return true;
            }
            else if (keyData == Keys.Left || keyData == Keys.Up)
            {
                SelectValidPanel(currentIndex, -1);
                return true;
            }
            else if (keyData == Keys.Return)
            {
                // Enter is consumed even when the selected panel is disabled, so it never reaches
                // AcceptButton.
                if (options[currentIndex].Enabled) ExecutePanelAction(options[currentIndex].Name);
                return true;
            }
            // Escape and the F8, F9 and F10 menu shortcuts reach the form and its menu through
            // this call.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer container and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) components.Dispose(); base.Dispose(disposing); }
        /// <summary>
        /// Designer layout. Top to bottom the panels are drawn as opt1, opt3, opt2, opt4, so Down
        /// from opt1 moves to opt2, which is third on screen. opt4 starts with thickness 2, but the
        /// constructor's first UpdateVisualSelection resets it to 1. btn_accept and btn_close sit
        /// below the 520-pixel client area and serve as AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_POS_Print));
            this.opt4 = new Guna.UI2.WinForms.Guna2Panel();
            this.guna2TextBox4 = new Guna.UI2.WinForms.Guna2TextBox();
            this.lblSub4 = new System.Windows.Forms.Label();
            this.lblTitle4 = new System.Windows.Forms.Label();
            this.iconBg4 = new Guna.UI2.WinForms.Guna2Panel();
            this.opt3 = new Guna.UI2.WinForms.Guna2Panel();
            this.guna2TextBox3 = new Guna.UI2.WinForms.Guna2TextBox();
            this.lblSub3 = new System.Windows.Forms.Label();
            this.lblTitle3 = new System.Windows.Forms.Label();
            this.iconBg3 = new Guna.UI2.WinForms.Guna2Panel();
            this.men_shorcuts = new System.Windows.Forms.MenuStrip();
            this.short_save = new System.Windows.Forms.ToolStripMenuItem();
            this.short_print = new System.Windows.Forms.ToolStripMenuItem();
            this.men_pay = new System.Windows.Forms.ToolStripMenuItem();
            this.opt2 = new Guna.UI2.WinForms.Guna2Panel();
            this.guna2TextBox2 = new Guna.UI2.WinForms.Guna2TextBox();
            this.lblSub2 = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.iconBg2 = new Guna.UI2.WinForms.Guna2Panel();
            this.opt1 = new Guna.UI2.WinForms.Guna2Panel();
            this.guna2TextBox1 = new Guna.UI2.WinForms.Guna2TextBox();
            this.lblSub1 = new System.Windows.Forms.Label();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.iconBg1 = new Guna.UI2.WinForms.Guna2Panel();
            this.separator = new Guna.UI2.WinForms.Guna2Separator();
            this.lblHeader = new System.Windows.Forms.Label();
            this.guna2BorderlessForm1 = new Guna.UI2.WinForms.Guna2BorderlessForm(this.components);
            this.guna2Panel1 = new Guna.UI2.WinForms.Guna2Panel();
            this.guna2Panel2 = new Guna.UI2.WinForms.Guna2Panel();
            this.btn_accept = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.opt4.SuspendLayout();
            this.opt3.SuspendLayout();
            this.men_shorcuts.SuspendLayout();
            this.opt2.SuspendLayout();
            this.opt1.SuspendLayout();
            this.guna2Panel2.SuspendLayout();
            this.SuspendLayout();

            // Parent Layout
            this.opt4.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240); this.opt4.BorderRadius = 12; this.opt4.BorderThickness = 2; this.opt4.Controls.Add(this.guna2TextBox4); this.opt4.Controls.Add(this.lblSub4); this.opt4.Controls.Add(this.lblTitle4); this.opt4.Controls.Add(this.iconBg4); this.opt4.Cursor = System.Windows.Forms.Cursors.Hand; this.opt4.FillColor = System.Drawing.Color.White; this.opt4.Location = new System.Drawing.Point(12, 407); this.opt4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.opt4.Name = "opt4"; this.opt4.Size = new System.Drawing.Size(448, 91); this.opt4.TabIndex = 5;
            this.guna2TextBox4.BorderColor = System.Drawing.Color.White; this.guna2TextBox4.BorderRadius = 10; this.guna2TextBox4.Cursor = System.Windows.Forms.Cursors.IBeam; this.guna2TextBox4.DefaultText = "Esc"; this.guna2TextBox4.DisabledState.BorderColor = System.Drawing.Color.White; this.guna2TextBox4.DisabledState.FillColor = System.Drawing.Color.WhiteSmoke; this.guna2TextBox4.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138); this.guna2TextBox4.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138); this.guna2TextBox4.Enabled = false; this.guna2TextBox4.FillColor = System.Drawing.Color.WhiteSmoke; this.guna2TextBox4.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255); this.guna2TextBox4.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.guna2TextBox4.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255); this.guna2TextBox4.Location = new System.Drawing.Point(26, 20); this.guna2TextBox4.Name = "guna2TextBox4"; this.guna2TextBox4.PasswordChar = '\0'; this.guna2TextBox4.PlaceholderText = ""; this.guna2TextBox4.SelectedText = ""; this.guna2TextBox4.Size = new System.Drawing.Size(48, 48); this.guna2TextBox4.TabIndex = 5; this.guna2TextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; this.guna2TextBox4.TextOffset = new System.Drawing.Point(4, 0);
            this.lblSub4.AutoSize = true; this.lblSub4.BackColor = System.Drawing.Color.White; this.lblSub4.Font = new System.Drawing.Font("Segoe UI", 9F); this.lblSub4.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184); this.lblSub4.Location = new System.Drawing.Point(204, 48); this.lblSub4.Name = "lblSub4"; this.lblSub4.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblSub4.Size = new System.Drawing.Size(153, 20); this.lblSub4.TabIndex = 1; this.lblSub4.Text = "العودة لتعديل الأصناف";
            this.lblTitle4.BackColor = System.Drawing.Color.White; this.lblTitle4.Font = new System.Drawing.Font("GE SS Two Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178))); this.lblTitle4.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59); this.lblTitle4.Location = new System.Drawing.Point(132, 15); this.lblTitle4.Name = "lblTitle4"; this.lblTitle4.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblTitle4.Size = new System.Drawing.Size(227, 28); this.lblTitle4.TabIndex = 2; this.lblTitle4.Text = "إغلاق النافذة";
            this.iconBg4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iconBg4.BackgroundImage"))); this.iconBg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center; this.iconBg4.BorderRadius = 13; this.iconBg4.FillColor = System.Drawing.Color.FromArgb(30, 244, 63, 94); this.iconBg4.Location = new System.Drawing.Point(371, 15); this.iconBg4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.iconBg4.Name = "iconBg4"; this.iconBg4.Size = new System.Drawing.Size(58, 62); this.iconBg4.TabIndex = 3;

            this.opt3.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240); this.opt3.BorderRadius = 12; this.opt3.BorderThickness = 1; this.opt3.Controls.Add(this.guna2TextBox3); this.opt3.Controls.Add(this.lblSub3); this.opt3.Controls.Add(this.lblTitle3); this.opt3.Controls.Add(this.iconBg3); this.opt3.Cursor = System.Windows.Forms.Cursors.Hand; this.opt3.FillColor = System.Drawing.Color.White; this.opt3.Location = new System.Drawing.Point(12, 195); this.opt3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.opt3.Name = "opt3"; this.opt3.Size = new System.Drawing.Size(448, 91); this.opt3.TabIndex = 4;
            this.guna2TextBox3.BorderColor = System.Drawing.Color.White; this.guna2TextBox3.BorderRadius = 10; this.guna2TextBox3.Cursor = System.Windows.Forms.Cursors.IBeam; this.guna2TextBox3.DefaultText = "F9"; this.guna2TextBox3.DisabledState.BorderColor = System.Drawing.Color.White; this.guna2TextBox3.DisabledState.FillColor = System.Drawing.Color.WhiteSmoke; this.guna2TextBox3.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138); this.guna2TextBox3.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138); this.guna2TextBox3.Enabled = false; this.guna2TextBox3.FillColor = System.Drawing.Color.WhiteSmoke; this.guna2TextBox3.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255); this.guna2TextBox3.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.guna2TextBox3.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255); this.guna2TextBox3.Location = new System.Drawing.Point(26, 18); this.guna2TextBox3.Name = "guna2TextBox3"; this.guna2TextBox3.PasswordChar = '\0'; this.guna2TextBox3.PlaceholderText = ""; this.guna2TextBox3.SelectedText = ""; this.guna2TextBox3.Size = new System.Drawing.Size(48, 48); this.guna2TextBox3.TabIndex = 5; this.guna2TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; this.guna2TextBox3.TextOffset = new System.Drawing.Point(4, 0);
            this.lblSub3.AutoSize = true; this.lblSub3.BackColor = System.Drawing.Color.White; this.lblSub3.Font = new System.Drawing.Font("Segoe UI", 9F); this.lblSub3.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184); this.lblSub3.Location = new System.Drawing.Point(223, 46); this.lblSub3.Name = "lblSub3"; this.lblSub3.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblSub3.Size = new System.Drawing.Size(132, 20); this.lblSub3.TabIndex = 1; this.lblSub3.Text = "حفظ وطباعة ايصال";
            this.lblTitle3.BackColor = System.Drawing.Color.White; this.lblTitle3.Font = new System.Drawing.Font("GE SS Two Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178))); this.lblTitle3.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59); this.lblTitle3.Location = new System.Drawing.Point(139, 16); this.lblTitle3.Name = "lblTitle3"; this.lblTitle3.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblTitle3.Size = new System.Drawing.Size(217, 28); this.lblTitle3.TabIndex = 2; this.lblTitle3.Text = "طباعة فقط";
            this.iconBg3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iconBg3.BackgroundImage"))); this.iconBg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center; this.iconBg3.BorderRadius = 13; this.iconBg3.FillColor = System.Drawing.Color.FromArgb(30, 13, 148, 136); this.iconBg3.Location = new System.Drawing.Point(371, 16); this.iconBg3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.iconBg3.Name = "iconBg3"; this.iconBg3.Size = new System.Drawing.Size(58, 62); this.iconBg3.TabIndex = 3;

            this.men_shorcuts.AutoSize = false; this.men_shorcuts.Dock = System.Windows.Forms.DockStyle.None; this.men_shorcuts.Font = new System.Drawing.Font("Segoe UI", 9F); this.men_shorcuts.ImageScalingSize = new System.Drawing.Size(20, 20); this.men_shorcuts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.short_save, this.short_print, this.men_pay }); this.men_shorcuts.Location = new System.Drawing.Point(22, 479); this.men_shorcuts.Name = "men_shorcuts"; this.men_shorcuts.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.men_shorcuts.Size = new System.Drawing.Size(383, 47); this.men_shorcuts.TabIndex = 20001; this.men_shorcuts.Text = "menuStrip2"; this.men_shorcuts.Visible = false;
            this.short_save.Name = "short_save"; this.short_save.ShortcutKeys = System.Windows.Forms.Keys.F10; this.short_save.Size = new System.Drawing.Size(53, 43); this.short_save.Text = "حفظ"; this.short_save.Visible = false; this.short_save.Click += new System.EventHandler(this.short_save_Click);
            this.short_print.Name = "short_print"; this.short_print.ShortcutKeys = System.Windows.Forms.Keys.F9; this.short_print.Size = new System.Drawing.Size(62, 43); this.short_print.Text = "طباعة"; this.short_print.Visible = false; this.short_print.Click += new System.EventHandler(this.short_print_Click);
            this.men_pay.Name = "men_pay"; this.men_pay.ShortcutKeys = System.Windows.Forms.Keys.F8; this.men_pay.Size = new System.Drawing.Size(62, 43); this.men_pay.Text = "تسديد"; this.men_pay.Click += new System.EventHandler(this.men_pay_Click);

            this.opt2.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240); this.opt2.BorderRadius = 12; this.opt2.BorderThickness = 1; this.opt2.Controls.Add(this.guna2TextBox2); this.opt2.Controls.Add(this.lblSub2); this.opt2.Controls.Add(this.lblTitle2); this.opt2.Controls.Add(this.iconBg2); this.opt2.Cursor = System.Windows.Forms.Cursors.Hand; this.opt2.FillColor = System.Drawing.Color.White; this.opt2.Location = new System.Drawing.Point(12, 294); this.opt2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.opt2.Name = "opt2"; this.opt2.Size = new System.Drawing.Size(448, 91); this.opt2.TabIndex = 3;
            this.guna2TextBox2.BorderColor = System.Drawing.Color.White; this.guna2TextBox2.BorderRadius = 10; this.guna2TextBox2.Cursor = System.Windows.Forms.Cursors.IBeam; this.guna2TextBox2.DefaultText = "F8"; this.guna2TextBox2.DisabledState.BorderColor = System.Drawing.Color.White; this.guna2TextBox2.DisabledState.FillColor = System.Drawing.Color.WhiteSmoke; this.guna2TextBox2.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138); this.guna2TextBox2.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138); this.guna2TextBox2.Enabled = false; this.guna2TextBox2.FillColor = System.Drawing.Color.WhiteSmoke; this.guna2TextBox2.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255); this.guna2TextBox2.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.guna2TextBox2.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255); this.guna2TextBox2.Location = new System.Drawing.Point(26, 19); this.guna2TextBox2.Name = "guna2TextBox2"; this.guna2TextBox2.PasswordChar = '\0'; this.guna2TextBox2.PlaceholderText = ""; this.guna2TextBox2.SelectedText = ""; this.guna2TextBox2.Size = new System.Drawing.Size(48, 48); this.guna2TextBox2.TabIndex = 5; this.guna2TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; this.guna2TextBox2.TextOffset = new System.Drawing.Point(4, 0);
            this.lblSub2.AutoSize = true; this.lblSub2.BackColor = System.Drawing.Color.White; this.lblSub2.Font = new System.Drawing.Font("Segoe UI", 9F); this.lblSub2.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184); this.lblSub2.Location = new System.Drawing.Point(210, 48); this.lblSub2.Name = "lblSub2"; this.lblSub2.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblSub2.Size = new System.Drawing.Size(148, 20); this.lblSub2.TabIndex = 1; this.lblSub2.Text = "دفع نقدي بدون طباعة";
            this.lblTitle2.BackColor = System.Drawing.Color.White; this.lblTitle2.Font = new System.Drawing.Font("GE SS Two Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178))); this.lblTitle2.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59); this.lblTitle2.Location = new System.Drawing.Point(120, 15); this.lblTitle2.Name = "lblTitle2"; this.lblTitle2.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblTitle2.Size = new System.Drawing.Size(240, 28); this.lblTitle2.TabIndex = 2; this.lblTitle2.Text = "تسديد الفاتورة";
            this.iconBg2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iconBg2.BackgroundImage"))); this.iconBg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center; this.iconBg2.BorderRadius = 15; this.iconBg2.FillColor = System.Drawing.Color.FromArgb(30, 59, 130, 246); this.iconBg2.Location = new System.Drawing.Point(371, 15); this.iconBg2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.iconBg2.Name = "iconBg2"; this.iconBg2.Size = new System.Drawing.Size(58, 62); this.iconBg2.TabIndex = 3;

            this.opt1.BorderColor = System.Drawing.Color.Navy; this.opt1.BorderRadius = 12; this.opt1.BorderThickness = 2; this.opt1.Controls.Add(this.guna2TextBox1); this.opt1.Controls.Add(this.lblSub1); this.opt1.Controls.Add(this.lblTitle1); this.opt1.Controls.Add(this.iconBg1); this.opt1.Cursor = System.Windows.Forms.Cursors.Hand; this.opt1.FillColor = System.Drawing.Color.White; this.opt1.Location = new System.Drawing.Point(12, 96); this.opt1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.opt1.Name = "opt1"; this.opt1.Size = new System.Drawing.Size(448, 91); this.opt1.TabIndex = 2;
            this.guna2TextBox1.BorderColor = System.Drawing.Color.White; this.guna2TextBox1.BorderRadius = 10; this.guna2TextBox1.Cursor = System.Windows.Forms.Cursors.IBeam; this.guna2TextBox1.DefaultText = "F10"; this.guna2TextBox1.DisabledState.BorderColor = System.Drawing.Color.White; this.guna2TextBox1.DisabledState.FillColor = System.Drawing.Color.WhiteSmoke; this.guna2TextBox1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(138, 138, 138); this.guna2TextBox1.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(138, 138, 138); this.guna2TextBox1.Enabled = false; this.guna2TextBox1.FillColor = System.Drawing.Color.WhiteSmoke; this.guna2TextBox1.FocusedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255); this.guna2TextBox1.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))); this.guna2TextBox1.HoverState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255); this.guna2TextBox1.Location = new System.Drawing.Point(26, 20); this.guna2TextBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.guna2TextBox1.Name = "guna2TextBox1"; this.guna2TextBox1.PasswordChar = '\0'; this.guna2TextBox1.PlaceholderText = ""; this.guna2TextBox1.SelectedText = ""; this.guna2TextBox1.Size = new System.Drawing.Size(48, 48); this.guna2TextBox1.TabIndex = 4; this.guna2TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center; this.guna2TextBox1.TextOffset = new System.Drawing.Point(5, 0);
            this.lblSub1.AutoSize = true; this.lblSub1.BackColor = System.Drawing.Color.White; this.lblSub1.Font = new System.Drawing.Font("Segoe UI", 9F); this.lblSub1.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184); this.lblSub1.Location = new System.Drawing.Point(132, 46); this.lblSub1.Name = "lblSub1"; this.lblSub1.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblSub1.Size = new System.Drawing.Size(226, 20); this.lblSub1.TabIndex = 1; this.lblSub1.Text = "إغلاق الحساب وطباعة الإيصال فوراً";
            this.lblTitle1.BackColor = System.Drawing.Color.White; this.lblTitle1.Font = new System.Drawing.Font("GE SS Two Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178))); this.lblTitle1.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59); this.lblTitle1.Location = new System.Drawing.Point(123, 14); this.lblTitle1.Name = "lblTitle1"; this.lblTitle1.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblTitle1.Size = new System.Drawing.Size(241, 28); this.lblTitle1.TabIndex = 2; this.lblTitle1.Text = "طباعة وتسديد";
            this.iconBg1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iconBg1.BackgroundImage"))); this.iconBg1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center; this.iconBg1.BorderRadius = 13; this.iconBg1.FillColor = System.Drawing.Color.FromArgb(30, 16, 185, 129); this.iconBg1.Location = new System.Drawing.Point(371, 14); this.iconBg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.iconBg1.Name = "iconBg1"; this.iconBg1.Size = new System.Drawing.Size(58, 62); this.iconBg1.TabIndex = 3;
            this.separator.BackColor = System.Drawing.Color.White; this.separator.FillColor = System.Drawing.Color.FromArgb(226, 232, 240); this.separator.Location = new System.Drawing.Point(12, 63); this.separator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.separator.Name = "separator"; this.separator.Size = new System.Drawing.Size(442, 10); this.separator.TabIndex = 1;
            this.lblHeader.AutoSize = true; this.lblHeader.BackColor = System.Drawing.Color.White; this.lblHeader.Font = new System.Drawing.Font("GE SS Two Light", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178))); this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59); this.lblHeader.Location = new System.Drawing.Point(209, 23); this.lblHeader.Name = "lblHeader"; this.lblHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes; this.lblHeader.Size = new System.Drawing.Size(248, 37); this.lblHeader.TabIndex = 0; this.lblHeader.Text = "خيارات إتمام الفاتورة";
            this.guna2BorderlessForm1.AnimateWindow = true; this.guna2BorderlessForm1.AnimationInterval = 100; this.guna2BorderlessForm1.AnimationType = Guna.UI2.WinForms.Guna2BorderlessForm.AnimateWindowType.AW_CENTER; this.guna2BorderlessForm1.BorderRadius = 35; this.guna2BorderlessForm1.ContainerControl = this; this.guna2BorderlessForm1.DockIndicatorColor = System.Drawing.Color.Gray; this.guna2BorderlessForm1.DockIndicatorTransparencyValue = 0.8D; this.guna2BorderlessForm1.DragStartTransparencyValue = 1D; this.guna2BorderlessForm1.ResizeForm = false; this.guna2BorderlessForm1.ShadowColor = System.Drawing.Color.Gainsboro; this.guna2BorderlessForm1.TransparentWhileDrag = true;


            this.guna2Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("guna2Panel1.BackgroundImage"))); this.guna2Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center; this.guna2Panel1.BorderRadius = 13; this.guna2Panel1.FillColor = System.Drawing.Color.Transparent; this.guna2Panel1.Location = new System.Drawing.Point(12, 17); this.guna2Panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.guna2Panel1.Name = "guna2Panel1"; this.guna2Panel1.Size = new System.Drawing.Size(58, 42); this.guna2Panel1.TabIndex = 4;


            this.guna2Panel2.BorderColor = System.Drawing.Color.Silver; this.guna2Panel2.BorderRadius = 20; this.guna2Panel2.BorderThickness = 2; this.guna2Panel2.Controls.Add(this.btn_accept); this.guna2Panel2.Controls.Add(this.btn_close); this.guna2Panel2.Controls.Add(this.men_shorcuts); this.guna2Panel2.Controls.Add(this.guna2Panel1); this.guna2Panel2.Controls.Add(this.opt4); this.guna2Panel2.Controls.Add(this.opt1); this.guna2Panel2.Controls.Add(this.opt3); this.guna2Panel2.Controls.Add(this.separator); this.guna2Panel2.Controls.Add(this.lblHeader); this.guna2Panel2.Controls.Add(this.opt2); this.guna2Panel2.CustomBorderColor = System.Drawing.Color.Transparent; this.guna2Panel2.CustomBorderThickness = new System.Windows.Forms.Padding(1); this.guna2Panel2.Dock = System.Windows.Forms.DockStyle.Fill; this.guna2Panel2.Location = new System.Drawing.Point(0, 0); this.guna2Panel2.Name = "guna2Panel2"; this.guna2Panel2.Size = new System.Drawing.Size(490, 520); this.guna2Panel2.TabIndex = 6;

            this.btn_accept.DialogResult = System.Windows.Forms.DialogResult.OK; this.btn_accept.Location = new System.Drawing.Point(266, 528); this.btn_accept.Name = "btn_accept"; this.btn_accept.Size = new System.Drawing.Size(75, 40); this.btn_accept.TabIndex = 0; this.btn_accept.Text = "button1"; this.btn_accept.UseVisualStyleBackColor = true; this.btn_accept.Click += new System.EventHandler(this.button1_Click);
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel; this.btn_close.Location = new System.Drawing.Point(384, 545); this.btn_close.Name = "btn_close"; this.btn_close.Size = new System.Drawing.Size(75, 23); this.btn_close.TabIndex = 20002; this.btn_close.Text = "button1"; this.btn_close.UseVisualStyleBackColor = true; this.btn_close.Click += new System.EventHandler(this.btn_closr_Click);
            this.AcceptButton = this.btn_accept; this.Appearance.BackColor = System.Drawing.Color.White; this.Appearance.Options.UseBackColor = true; this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F); this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; this.CancelButton = this.btn_close; this.ClientSize = new System.Drawing.Size(490, 520); this.Controls.Add(this.guna2Panel2); this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None; this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4); this.Name = "frm_POS_Print"; this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen; this.Text = "Invoice Options"; this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_POS_Print_KeyDown);
            this.opt4.ResumeLayout(false); this.opt4.PerformLayout(); this.opt3.ResumeLayout(false); this.opt3.PerformLayout(); this.men_shorcuts.ResumeLayout(false); this.men_shorcuts.PerformLayout(); this.opt2.ResumeLayout(false); this.opt2.PerformLayout(); this.opt1.ResumeLayout(false); this.opt1.PerformLayout(); this.guna2Panel2.ResumeLayout(false); this.guna2Panel2.PerformLayout(); this.ResumeLayout(false);
        }
    }
}
