namespace PELRIMEX
{
    partial class frm_wait
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        internal DevExpress.XtraEditors.PanelControl PanelControl1;
        private System.Windows.Forms.Label label1;
        internal DevExpress.XtraWaitForm.ProgressPanel ProgressPanel1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.ProgressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
            this.PanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelControl1
            // 
            this.PanelControl1.Controls.Add(this.label1);
            this.PanelControl1.Controls.Add(this.ProgressPanel1);
            this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelControl1.Location = new System.Drawing.Point(0, 0);
            this.PanelControl1.Name = "PanelControl1";
            this.PanelControl1.Size = new System.Drawing.Size(170, 100);
            this.PanelControl1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 89014;
            this.label1.Text = "يرجى الانتظــار....";
            // 
            // ProgressPanel1
            // 
            this.ProgressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ProgressPanel1.Appearance.Options.UseBackColor = true;
            this.ProgressPanel1.AppearanceCaption.Options.UseTextOptions = true;
            this.ProgressPanel1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProgressPanel1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ProgressPanel1.AutoHeight = true;
            this.ProgressPanel1.AutoWidth = true;
            this.ProgressPanel1.BarAnimationElementThickness = 19;
            this.ProgressPanel1.BarAnimationMotionType = DevExpress.Utils.Animation.MotionType.Linear;
            this.ProgressPanel1.Caption = "يرجى الانتظار..";
            this.ProgressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ProgressPanel1.Description = "";
            this.ProgressPanel1.Location = new System.Drawing.Point(62, 18);
            this.ProgressPanel1.LookAndFeel.SkinName = "Office 2016 Dark";
            this.ProgressPanel1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressPanel1.LookAndFeel.UseWindowsXPTheme = true;
            this.ProgressPanel1.Name = "ProgressPanel1";
            this.ProgressPanel1.ShowCaption = false;
            this.ProgressPanel1.ShowDescription = false;
            this.ProgressPanel1.Size = new System.Drawing.Size(46, 44);
            this.ProgressPanel1.TabIndex = 89013;
            this.ProgressPanel1.Text = "ProgressPanel1";
            this.ProgressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Bars;
            // 
            // frm_wait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(170, 100);
            this.Controls.Add(this.PanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_wait";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frm_wait";
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
            this.PanelControl1.ResumeLayout(false);
            this.PanelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
