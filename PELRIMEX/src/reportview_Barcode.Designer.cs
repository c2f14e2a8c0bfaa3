using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELRIMEX
{
    partial class reportview_Barcode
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PreviewControl1 = new FastReport.Preview.PreviewControl();
      this.SuspendLayout();
      // 
      // PreviewControl1
      // 
      this.PreviewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.PreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PreviewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
      this.PreviewControl1.Location = new System.Drawing.Point(0, 0);
      this.PreviewControl1.Name = "PreviewControl1";
      this.PreviewControl1.PageOffset = new System.Drawing.Point(10, 10);
      this.PreviewControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.PreviewControl1.Size = new System.Drawing.Size(1063, 424);
      this.PreviewControl1.TabIndex = 2095;
      this.PreviewControl1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2010;
      // 
      // reportview_Barcode
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1063, 424);
      this.Controls.Add(this.PreviewControl1);
      this.Name = "reportview_Barcode";
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.RightToLeftLayout = true;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "طباعة لصاقات";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.ResumeLayout(false);

    }

    #endregion

    internal FastReport.Preview.PreviewControl PreviewControl1;
    private DevExpress.XtraEditors.SimpleButton buttonSpecAny1;
    private DevExpress.XtraEditors.SimpleButton buttonSpecAny2;
    private DevExpress.XtraEditors.SimpleButton buttonSpecAny3;
  }
}
