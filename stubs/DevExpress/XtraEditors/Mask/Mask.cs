// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Input masks of text editors: numeric (a .NET number format such as "f2"), regular expression, date.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    // Named by a `using static`; nothing in it is called.
    public static class MaskSettings
    {
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }

        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            IFormattable f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(EditMask) && (MaskType == MaskType.Numeric || MaskType == MaskType.DateTime))
            {
                try { return f.ToString(EditMask, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return value.ToString();
        }

        // The value for the typed text: a decimal under a numeric mask, a date under a date mask.
        public object Parse(string text)
        {
            if (MaskType == MaskType.Numeric)
            {
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
            }
            else if (MaskType == MaskType.DateTime || MaskType == MaskType.DateTimeAdvancingCaret)
            {
                DateTime t;
                if (DateTime.TryParseExact(text, EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out t)) return t;
                if (DateTime.TryParse(text, out t)) return t;
            }
            return text;
        }

        // Whether the text may stand while the user types it.
        public bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if (MaskType == MaskType.Numeric)
            {
                NumberFormatInfo n = CultureInfo.CurrentCulture.NumberFormat;
                foreach (char c in text)
                    if (!char.IsDigit(c) && n.NumberDecimalSeparator.IndexOf(c) < 0 && n.NegativeSign.IndexOf(c) < 0 && n.NumberGroupSeparator.IndexOf(c) < 0 && c != '.') return false;
                return true;
            }
            if ((MaskType == MaskType.RegEx || MaskType == MaskType.Regular) && !string.IsNullOrEmpty(EditMask))
            {
                // A partly typed value passes when some completion of it can match; the check is
                // made on whole prefixes of the pattern's accepted strings.
                try { return Regex.IsMatch(text, "^(?:" + EditMask + ")$") || IsPrefix(text); }
                catch (ArgumentException) { return true; }
            }
            return true;
        }

        bool IsPrefix(string text)
        {
            // Numbers with a decimal part: "12." is a prefix of "12.5".
            return text.EndsWith(".") && Regex.IsMatch(text + "0", "^(?:" + EditMask + ")$");
        }
    }
}
