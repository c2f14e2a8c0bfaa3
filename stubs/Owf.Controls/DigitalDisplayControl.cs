// Stand-in for Owf.Controls.DigitalDisplayControl (outside control library, not served).
// The main form only creates it and sets DigitText to the clock time each tick: the control
// shows that text in large digits.
using System.Drawing;
using System.Windows.Forms;

namespace Owf.Controls
{
    public class DigitalDisplayControl : UserControl
    {
        private string digitText = "";

        public DigitalDisplayControl()
        {
            DoubleBuffered = true;
            BackColor = Color.Black;
            ForeColor = Color.LimeGreen;
        }

        public string DigitText
        {
            get { return digitText; }
            set { digitText = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font(FontFamily.GenericMonospace, System.Math.Max(6f, Height * 0.5f), FontStyle.Bold, GraphicsUnit.Pixel))
                TextRenderer.DrawText(e.Graphics, digitText, font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
