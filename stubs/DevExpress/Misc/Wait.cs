// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// The splash screen manager and the wait panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Animation;

namespace DevExpress.XtraSplashScreen
{
    // Shows a splash form (made from its type) until CloseForm.
    public class SplashScreenManager : Component
    {
        static Form splash;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored; the form is shown on the calling thread, owned by
        /// parentForm, and painted once through DoEvents, whereas DevExpress runs a splash form on
        /// a thread of its own.
        /// </summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (splash != null && !splash.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened.");
                return;
            }
            splash = (Form)Activator.CreateInstance(splashFormType);
            splash.StartPosition = FormStartPosition.CenterScreen;
            splash.ShowInTaskbar = false;
            splash.Show(parentForm);
            splash.Refresh();
            Application.DoEvents();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (splash == null || splash.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed.");
                return;
            }
            splash.Close();
            splash.Dispose();
            splash = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    // A wait indicator: a turning mark beside a caption and a description.
    public class ProgressPanel : Control
    {
        readonly Timer timer = new Timer { Interval = 100 };
        int step;

        public ProgressPanel()
        {
            Appearance = new AppearanceObject();
            AppearanceCaption = new AppearanceObject();
            AppearanceDescription = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            Caption = "Please Wait";
            Description = "Loading ...";
            ShowCaption = true;
            ShowDescription = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            timer.Tick += (s, e) => { step = (step + 1) % 8; Invalidate(); };
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public AppearanceObject AppearanceDescription { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowDescription { get; set; }
        /// <summary>
        /// Like LookAndFeel, the properties from here down are only stored; OnPaint reads none of
        /// them, unlike DevExpress, where they set the size, frame and animation of the panel.
        /// </summary>
        public bool AutoHeight { get; set; }
        public bool AutoWidth { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public MotionType BarAnimationMotionType { get; set; }
        public ContentAlignment ContentAlignment { get; set; }
        public WaitingAnimatorType WaitAnimationType { get; set; }
        public System.Windows.Forms.BorderStyle BorderStyle { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            timer.Enabled = Visible;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Appearance.BackColor.IsEmpty) using (Brush b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            int d = Math.Min(24, Height - 4);
            Rectangle mark = new Rectangle(4, (Height - d) / 2, d, d);
            using (Pen p = new Pen(SystemColors.Highlight, 3)) e.Graphics.DrawArc(p, mark, step * 45, 270);
            float x = mark.Right + 8, y = 2;
            Font font = AppearanceCaption.Font ?? Font;
            using (Brush b = new SolidBrush(AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor))
            {
                if (ShowCaption) { e.Graphics.DrawString(Caption ?? "", font, b, x, y); y += font.GetHeight(e.Graphics) + 2; }
                // The description is drawn with the caption's colour;
                // AppearanceDescription.ForeColor is never read.
                if (ShowDescription) e.Graphics.DrawString(Description ?? "", AppearanceDescription.Font ?? Font, b, x, y);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
