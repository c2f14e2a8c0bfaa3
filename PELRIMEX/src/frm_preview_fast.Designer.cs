using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_preview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        internal FastReport.Preview.PreviewControl PreviewControl1;
        private ComboBox cbo_template;
        private System.Windows.Forms.Label label1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem men_order;
        private ToolStripMenuItem mat_parent;
        private ToolStripMenuItem mat_name;
        private ToolStripMenuItem det_quntity;
        private ToolStripMenuItem det_bouns;
        private ToolStripMenuItem unorder;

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
            this.PreviewControl1 = new FastReport.Preview.PreviewControl();
            this.cbo_template = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.men_order = new System.Windows.Forms.ToolStripMenuItem();
            this.mat_parent = new System.Windows.Forms.ToolStripMenuItem();
            this.mat_name = new System.Windows.Forms.ToolStripMenuItem();
            this.det_quntity = new System.Windows.Forms.ToolStripMenuItem();
            this.det_bouns = new System.Windows.Forms.ToolStripMenuItem();
            this.unorder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PreviewControl1
            // 
            this.PreviewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.PreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PreviewControl1.Location = new System.Drawing.Point(0, 0);
            this.PreviewControl1.Margin = new System.Windows.Forms.Padding(5);
            this.PreviewControl1.Name = "PreviewControl1";
            this.PreviewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.PreviewControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PreviewControl1.SaveInitialDirectory = null;
            this.PreviewControl1.Size = new System.Drawing.Size(1370, 583);
            this.PreviewControl1.TabIndex = 19;
            this.PreviewControl1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2010;
            // 
            // cbo_template
            // 
            this.cbo_template.FormattingEnabled = true;
            this.cbo_template.Location = new System.Drawing.Point(733, 1);
            this.cbo_template.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbo_template.Name = "cbo_template";
            this.cbo_template.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbo_template.Size = new System.Drawing.Size(191, 24);
            this.cbo_template.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(688, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 17);
            this.label1.TabIndex = 21;
            this.label1.Text = "القالب";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.men_order});
            this.menuStrip1.Location = new System.Drawing.Point(606, -2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(42, 28);
            this.menuStrip1.TabIndex = 22;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // men_order
            // 
            this.men_order.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mat_parent,
            this.mat_name,
            this.det_quntity,
            this.det_bouns,
            this.unorder});
            this.men_order.Image = global::PELRIMEX.Properties.Resources.printsortdesc_32x32;
            this.men_order.Name = "men_order";
            this.men_order.Size = new System.Drawing.Size(34, 24);
            // 
            // mat_parent
            // 
            this.mat_parent.Name = "mat_parent";
            this.mat_parent.Size = new System.Drawing.Size(160, 26);
            this.mat_parent.Text = "الفهرس";
            this.mat_parent.Click += new System.EventHandler(this.الفهرسToolStripMenuItem_Click);
            // 
            // mat_name
            // 
            this.mat_name.Name = "mat_name";
            this.mat_name.Size = new System.Drawing.Size(160, 26);
            this.mat_name.Text = "اسم المادة";
            this.mat_name.Click += new System.EventHandler(this.الفهرسToolStripMenuItem_Click);
            // 
            // det_quntity
            // 
            this.det_quntity.Name = "det_quntity";
            this.det_quntity.Size = new System.Drawing.Size(160, 26);
            this.det_quntity.Text = "الكميات";
            this.det_quntity.Click += new System.EventHandler(this.الفهرسToolStripMenuItem_Click);
            // 
            // det_bouns
            // 
            this.det_bouns.Name = "det_bouns";
            this.det_bouns.Size = new System.Drawing.Size(160, 26);
            this.det_bouns.Text = "الهدايا";
            this.det_bouns.Click += new System.EventHandler(this.الفهرسToolStripMenuItem_Click);
            // 
            // unorder
            // 
            this.unorder.Name = "unorder";
            this.unorder.Size = new System.Drawing.Size(160, 26);
            this.unorder.Text = "بلا";
            this.unorder.Click += new System.EventHandler(this.الفهرسToolStripMenuItem_Click);
            // 
            // frm_preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 583);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbo_template);
            this.Controls.Add(this.PreviewControl1);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_preview";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "معاينة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_preview_FormClosed);
            this.Load += new System.EventHandler(this.frm_preview_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
