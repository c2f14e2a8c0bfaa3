// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Appearance and format bags: what the code sets on them, and the drawing calls it makes.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// Appearance here feeds only plain GDI+ fills and text, with no skin colors behind it. An
    /// empty BackColor draws nothing, and an empty ForeColor falls back to the system control text
    /// color.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        // The string format these options stand for, for the code that draws text.
        public StringFormat GetStringFormat()
        {
            StringFormat f = new StringFormat();
            f.Alignment = ToAlignment(HAlignment);
            f.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            // Trimming is always an ellipsis, whatever the Trimming property holds, and
            // HotkeyPrefix is never used. In DevExpress both options shape the text format.
            f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }

        static StringAlignment ToAlignment(HorzAlignment a)
        {
            if (a == HorzAlignment.Center) return StringAlignment.Center;
            if (a == HorzAlignment.Far) return StringAlignment.Far;
            return StringAlignment.Near;
        }
    }

    public class AppearanceObject
    {
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }

        public void DrawBackground(GraphicsCache cache, Rectangle bounds)
        {
            if (BackColor.IsEmpty) return;
            if (!BackColor2.IsEmpty && bounds.Width > 0 && bounds.Height > 0)
                using (Brush b = new LinearGradientBrush(bounds, BackColor, BackColor2, GradientMode))
                    cache.Graphics.FillRectangle(b, bounds);
            else
                using (Brush b = new SolidBrush(BackColor))
                    cache.Graphics.FillRectangle(b, bounds);
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (Brush b = new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor))
            using (StringFormat f = TextOptions.GetStringFormat())
                cache.Graphics.DrawString(text ?? "", Font ?? SystemFonts.DefaultFont, b, bounds, f);
        }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            Font = source.Font; BackColor = source.BackColor; BackColor2 = source.BackColor2; ForeColor = source.ForeColor;
            BorderColor = source.BorderColor; GradientMode = source.GradientMode; Image = source.Image;
            Options.UseTextOptions = source.Options.UseTextOptions; Options.UseBackColor = source.Options.UseBackColor;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBorderColor = source.Options.UseBorderColor; Options.UseImage = source.Options.UseImage;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            TextOptions.HotkeyPrefix = source.TextOptions.HotkeyPrefix;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    // How a value is shown: FormatString applied for numbers and dates.
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                IFormattable f = value as IFormattable;
                if (f != null)
                {
                    try
                    {
                        return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
                    }
                    catch (FormatException) { }
                }
            }
            return value.ToString();
        }
    }
}
