// Stand-in for Guna.UI2.WinForms (commercial control kit, not served), written from the
// program's calls: Guna2Button, Guna2TextBox, Guna2Panel, Guna2CirclePictureBox, Guna2Separator,
// Guna2CheckBox and Guna2BorderlessForm derive from their natural WinForms bases, so the forms
// show and take input. Fill colours paint the control; a button keeps its Checked state, raises
// CheckedChanged and shows its checked colours; the rounded-corner, shadow and animation settings
// are kept but not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    /// <summary>
    /// Each control is a plain WinForms control that stores the extra Guna properties. Only
    /// FillColor, border colour and thickness, text and image alignment, Checked and
    /// ContainerControl reach the base control. Guna2Button.ApplyState is the one place where fill
    /// and fore colours follow the checked state. It keeps the fore colour it replaced so that
    /// unchecking can restore it.
    /// </summary>
    public class Enums
    {
        public enum ShadowMode
        {
            Dropped,
            ForwardDiagonal,
            Circle
        }
    }

    /// <summary>Colours of a control in one state (disabled, checked, hover, focused).</summary>
    public class StateColors
    {
        public Color FillColor { get; set; } = Color.Empty;

        public Color ForeColor { get; set; } = Color.Empty;

        public Color BorderColor { get; set; } = Color.Empty;

        public Color CustomBorderColor { get; set; } = Color.Empty;

        public Color PlaceholderForeColor { get; set; } = Color.Empty;
    }

    public class ShadowDecoration
    {
        public bool Enabled { get; set; }

        public Color Color { get; set; } = Color.Black;

        public int Depth { get; set; }

        public int BorderRadius { get; set; }

        public Enums.ShadowMode Mode { get; set; }
    }

    public class Guna2Button : Button
    {
        private Color fillColor = Color.FromArgb(94, 148, 255);
        private Color uncheckedForeColor = Color.Empty;
        private bool isChecked;

        public Guna2Button()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = fillColor;
            ForeColor = Color.White;
        }

        public event EventHandler CheckedChanged;

        public StateColors DisabledState { get; } = new StateColors();

        public StateColors CheckedState { get; } = new StateColors();

        /// <summary>
        /// The hover and disabled colours are stored but never applied, so this button keeps its
        /// fill under the pointer and when disabled, unlike Guna2Button, which switches to these
        /// colours.
        /// </summary>
        public StateColors HoverState { get; } = new StateColors();

        public Color FillColor
        {
            get { return fillColor; }
            set { fillColor = value; ApplyState(); }
        }

        Color borderColor;
        public Color BorderColor
        {
            get { return borderColor; }
            // A flat button's border can't be see-through: such a colour is kept but not drawn.
            set { borderColor = value; if (value.A == 255) FlatAppearance.BorderColor = value; }
        }

        public int BorderThickness
        {
            get { return FlatAppearance.BorderSize; }
            set { FlatAppearance.BorderSize = value; }
        }

        public int BorderRadius { get; set; }

        public Color PressedColor { get; set; }

        public Size ImageSize { get; set; } = new Size(20, 20);

        public Point TextOffset { get; set; }

        public bool Animated { get; set; }

        public bool IndicateFocus { get; set; }

        public bool UseTransparentBackground { get; set; }

        private HorizontalAlignment textAlign = HorizontalAlignment.Center;
        private HorizontalAlignment imageAlign = HorizontalAlignment.Center;

        /// <summary>Guna aligns a button's text and image horizontally; shown through the base button's alignment.</summary>
        public new HorizontalAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; base.TextAlign = Middle(value); }
        }

        public new HorizontalAlignment ImageAlign
        {
            get { return imageAlign; }
            set { imageAlign = value; base.ImageAlign = Middle(value); }
        }

        private static ContentAlignment Middle(HorizontalAlignment alignment)
        {
            return alignment == HorizontalAlignment.Left ? ContentAlignment.MiddleLeft
                : alignment == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                ApplyState();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ApplyState()
        {
            if (isChecked)
            {
                BackColor = CheckedState.FillColor.IsEmpty ? fillColor : CheckedState.FillColor;
                if (!CheckedState.ForeColor.IsEmpty)
                {
                    if (uncheckedForeColor.IsEmpty) uncheckedForeColor = ForeColor;
                    ForeColor = CheckedState.ForeColor;
                }
            }
            else
            {
                BackColor = fillColor;
                if (!uncheckedForeColor.IsEmpty)
                {
                    ForeColor = uncheckedForeColor;
                    uncheckedForeColor = Color.Empty;
                }
            }
        }
    }

    public class Guna2TextBox : TextBox
    {
        public StateColors DisabledState { get; } = new StateColors();

        public StateColors FocusedState { get; } = new StateColors();

        public StateColors HoverState { get; } = new StateColors();

        // The box around the rounded field may be see-through; a text box can't be, so such a colour is not drawn.
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { if (value.A == 255) base.BackColor = value; }
        }

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color BorderColor { get; set; }

        public int BorderRadius { get; set; }

        /// <summary>The text the box starts with.</summary>
        public string DefaultText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// The placeholder is stored but never painted, so an empty box here shows nothing, where
        /// Guna2TextBox shows this text in PlaceholderForeColor.
        /// </summary>
        public string PlaceholderText { get; set; } = "";

        public Color PlaceholderForeColor { get; set; } = Color.Gray;

        public Image IconRight { get; set; }

        public Point TextOffset { get; set; }
    }

    public class Guna2Panel : Panel
    {
        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color BorderColor { get; set; } = Color.Black;

        public int BorderThickness { get; set; }

        public int BorderRadius { get; set; }

        public Color CustomBorderColor { get; set; }

        public Padding CustomBorderThickness { get; set; }

        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderThickness > 0)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, BorderThickness, ButtonBorderStyle.Solid,
                    BorderColor, BorderThickness, ButtonBorderStyle.Solid, BorderColor, BorderThickness, ButtonBorderStyle.Solid,
                    BorderColor, BorderThickness, ButtonBorderStyle.Solid);
        }
    }

    public class Guna2CirclePictureBox : PictureBox
    {
        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public float ImageRotate { get; set; }

        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2Separator : Control
    {
        public Color FillColor { get; set; } = Color.Silver;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(FillColor))
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }

    public class Guna2CheckBox : CheckBox
    {
    }

    /// <summary>Makes its container form borderless; the animation and shadow settings are kept.</summary>
    public class Guna2BorderlessForm : Component
    {
        public enum AnimateWindowType
        {
            AW_BLEND,
            AW_CENTER,
            AW_HOR_POSITIVE,
            AW_HOR_NEGATIVE,
            AW_VER_POSITIVE,
            AW_VER_NEGATIVE
        }

        private ContainerControl containerControl;

        public Guna2BorderlessForm(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return containerControl; }
            set
            {
                // Only the border is removed, and the form gets no drag-to-move handling here,
                // which Guna2BorderlessForm adds to the form it makes borderless.
                containerControl = value;
                if (value is Form form)
                    form.FormBorderStyle = FormBorderStyle.None;
            }
        }

        public bool AnimateWindow { get; set; }

        public int AnimationInterval { get; set; }

        public AnimateWindowType AnimationType { get; set; }

        public int BorderRadius { get; set; }

        public Color DockIndicatorColor { get; set; }

        public double DockIndicatorTransparencyValue { get; set; }

        public double DragStartTransparencyValue { get; set; }

        public bool ResizeForm { get; set; }

        public Color ShadowColor { get; set; }

        public bool TransparentWhileDrag { get; set; }
    }
}

namespace Guna.UI2.WinForms.Suite
{
    // Target of `using static Guna.UI2.WinForms.Suite.Descriptions`; nothing is called from it.
    public static class Descriptions
    {
    }
}

namespace Guna.UI2.AnimatorNS
{
    // The program names Guna.UI2.AnimatorNS only in a using line and calls nothing from it.
    internal static class Placeholder
    {
    }
}
