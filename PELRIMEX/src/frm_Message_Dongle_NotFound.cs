/*
 * Shows a dialog whose whole layout is built in InitializeComponent: an icon and message label on
 * a white panel inside two nested DevExpress panel controls, a details text box, a note label and
 * an OK button. The OK button closes the form and is both AcceptButton and CancelButton, so Enter
 * and Escape act like it.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace PELRIMEX
{
    public class frm_Message_Dongle_NotFound : XtraForm
    {
        private Timer timer1;
        private Label lbl_message;
        private Label lbl_note;
        private Panel pnl_message;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private TextBox txt_details;
        public SimpleButton btn_ok;
        private PictureBox pic_icon;
        private System.ComponentModel.IContainer components = null;
        public frm_Message_Dongle_NotFound(string message_content,int ty)
        {
            InitializeComponent();
        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frm_Message_Dongle_NotFound_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception from this call is swallowed, so a failure here never stops the
                // form from loading.
                A.YUT.U(A.HCT.N(10214));
            }
            catch (Exception)
            {
            }
        }
        protected override void Dispose(bool disposing)
        {
            // When disposing, the components container is disposed only if it was created.
            if ((byte)(disposing ? ((components != null) ? 1 : 0) : A.VCT.P(158345)) != 0)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Message_Dongle_NotFound));
            timer1 = new Timer(components);
            pnl_message = new Panel();
            lbl_message = new Label();
            lbl_note = new Label();
            btn_ok = new SimpleButton();
            panelControl1 = new PanelControl();
            panelControl2 = new PanelControl();
            txt_details = new TextBox();
            pic_icon = new PictureBox();
            ((Control)pnl_message).SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            ((Control)panelControl1).SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            ((Control)panelControl2).SuspendLayout();
            ((ISupportInitialize)pic_icon).BeginInit();
            ((Control)this).SuspendLayout();
            ((Control)(object)pnl_message).BackColor = Color.White;
            pnl_message.Controls.Add((Control)(object)pic_icon);
            pnl_message.Controls.Add((Control)(object)lbl_message);
            ((Control)pnl_message).Location = new System.Drawing.Point(A.VCT.P(158349),A.VCT.P(158353));
            ((Control)pnl_message).Name = A.HCT.N(16597);
            ((Control)pnl_message).Size = new System.Drawing.Size(A.VCT.P(158357),A.VCT.P(158361));
            ((Control)pnl_message).TabIndex = A.VCT.P(158365);
            ((Control)(object)lbl_message).BackColor = Color.Transparent;
            ((Control)lbl_message).Font = new System.Drawing.Font(A.HCT.N(163),(float)A.VCT.J(158369),(System.Drawing.FontStyle)A.VCT.P(158373),(System.Drawing.GraphicsUnit)A.VCT.P(158377),(byte)A.VCT.P(158381));
            ((Control)lbl_message).ForeColor = Color.Black;
            ((Control)lbl_message).Location = new System.Drawing.Point(A.VCT.P(158385),A.VCT.P(158389));
            ((Control)lbl_message).Name = A.HCT.N(188817);
            ((Control)lbl_message).Size = new System.Drawing.Size(A.VCT.P(158393),A.VCT.P(158397));
            ((Control)lbl_message).TabIndex = A.VCT.P(158401);
            lbl_message.Text = A.HCT.N(191368);
            lbl_message.TextAlign = (System.Drawing.ContentAlignment)A.VCT.P(158405);
            ((Control)lbl_note).Location = new System.Drawing.Point(A.VCT.P(158409), A.VCT.P(158413));
            ((Control)lbl_note).Name = A.HCT.N(21239);
            ((Control)lbl_note).Size = new System.Drawing.Size(A.VCT.P(158417), A.VCT.P(158421));
            ((Control)lbl_note).TabIndex = A.VCT.P(158425);
            ((Control)lbl_note).Text = A.HCT.N(21252);
            ((BaseButton)(object)btn_ok).DialogResult = (DialogResult)A.VCT.P(158429);
            ((Control)btn_ok).Location = new System.Drawing.Point(A.VCT.P(158433), A.VCT.P(158437));
            ((Control)btn_ok).Name = A.HCT.N(6119);
            ((Control)btn_ok).Size = new System.Drawing.Size(A.VCT.P(158441),A.VCT.P(158445));
            ((Control)btn_ok).TabIndex = A.VCT.P(158449);
            ((Control)btn_ok).Text = A.HCT.N(50874);
            ((Control)btn_ok).Click += new EventHandler(btn_ok_Click);
            ((Control)panelControl1).Controls.Add((Control)(object)panelControl2);
            ((Control)panelControl1).Dock = (DockStyle)A.VCT.P(158453);
            ((Control)panelControl1).Location = new System.Drawing.Point(A.VCT.P(158457),A.VCT.P(158461));
            ((Control)panelControl1).Name = A.HCT.N(18921);
            ((Control)panelControl1).Size = new System.Drawing.Size(A.VCT.P(158465),A.VCT.P(158469));
            ((Control)panelControl1).TabIndex = A.VCT.P(158473);
            ((Control)panelControl2).Controls.Add((Control)pnl_message);
            ((Control)panelControl2).Controls.Add((Control)(object)txt_details);
            ((Control)panelControl2).Controls.Add((Control)(object)btn_ok);
            ((Control)panelControl2).Dock = (DockStyle)A.VCT.P(158477);
            ((Control)panelControl2).Location = new System.Drawing.Point(A.VCT.P(158481),A.VCT.P(158485));
            ((Control)panelControl2).Name = A.HCT.N(21342);
            ((Control)panelControl2).Size = new System.Drawing.Size(A.VCT.P(158489),A.VCT.P(158493));
            ((Control)panelControl2).TabIndex = A.VCT.P(158497);
            ((Control)txt_details).Location = new System.Drawing.Point(A.VCT.P(158501),A.VCT.P(158505));
            ((Control)txt_details).Name = A.HCT.N(68117);
            ((Control)txt_details).Size = new System.Drawing.Size(A.VCT.P(158509),A.VCT.P(158513));
            ((Control)txt_details).TabIndex = A.VCT.P(158517);
            pic_icon.Image = (Image)resources.GetObject(A.HCT.N(18983));
            ((Control)pic_icon).Location = new System.Drawing.Point(A.VCT.P(158521), A.VCT.P(158525));
            ((Control)pic_icon).Name = A.HCT.N(482);
            ((Control)pic_icon).Size = new System.Drawing.Size(A.VCT.P(158529),A.VCT.P(158533));
            pic_icon.SizeMode = (PictureBoxSizeMode)A.VCT.P(158537);
            ((Control)pic_icon).TabIndex = A.VCT.P(158541);
            ((Control)pic_icon).TabStop = A.VCT.P(158545) != 0;
            base.AcceptButton = (IButtonControl)(object)btn_ok;
            ((ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(A.VCT.J(158549), A.VCT.J(158553));
            ((ContainerControl)this).AutoScaleMode = (AutoScaleMode)A.VCT.P(158557);
            base.CancelButton = (IButtonControl)(object)btn_ok;
            ((Control)this).ClientSize = new System.Drawing.Size(A.VCT.P(158561),A.VCT.P(158565));
            ((Control)this).Controls.Add((Control)(object)lbl_note);
            ((Control)this).Controls.Add((Control)panelControl1);
            ((Form)this).FormBorderStyle = (FormBorderStyle)A.VCT.P(158569);
            ((BaseFormIconOptions)((XtraForm)this).IconOptions).Icon = (Icon)resources.GetObject(A.HCT.N(191469));
            ((Form)this).MaximizeBox = A.VCT.P(158573) != 0;
            ((Form)this).MinimizeBox = A.VCT.P(158577) != 0;
            ((Control)this).Name = A.HCT.N(191558);
            ((Control)this).RightToLeft = (RightToLeft)A.VCT.P(158581);
            ((Form)this).RightToLeftLayout = A.VCT.P(158585) != 0;
            ((Form)this).ShowInTaskbar = A.VCT.P(158589) != 0;
            ((Form)this).StartPosition = (FormStartPosition)A.VCT.P(158593);
            ((Control)this).Text = A.HCT.N(13703);
            ((Form)this).Load += new EventHandler(frm_Message_Dongle_NotFound_Load);
            ((Control)pnl_message).ResumeLayout(A.VCT.P(158597) != 0);
            ((ISupportInitialize)panelControl1).EndInit();
            ((Control)panelControl1).ResumeLayout(A.VCT.P(158601) != 0);
            ((ISupportInitialize)panelControl2).EndInit();
            ((Control)panelControl2).ResumeLayout(A.VCT.P(158605) != 0);
            ((Control)panelControl2).PerformLayout();
            ((ISupportInitialize)pic_icon).EndInit();
            ((Control)this).ResumeLayout(A.VCT.P(158609) != 0);
        }
    }
}
