/*
 * Evaluates an arithmetic formula string by recursive descent over the shared fields s and pos.
 * Calculate strips spaces, resets pos and calls Sum, which calls Product, then Power, then Unary.
 * Each level reads operators at pos and calls the next level for its operands, so * / % bind
 * tighter than + -, and ^ binds tighter still. Every method moves pos past what it reads. Any
 * syntax error is thrown as a FormatException and turned into Error_in_formal with an empty
 * result. Because s and pos are instance fields, one instance must not evaluate two formulas at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PELRIMEX
{
    /// <summary>
    /// Evaluates a price or quantity formula once its words are replaced by numbers: + - * / % ^,
    /// brackets and the calculator's functions Abs, Sqrt, Exp, Log, Sin, Cos, Tan, Max(,), Min(,).
    /// A formula that cannot be evaluated leaves its reason in Error_in_formal.
    /// </summary>
    public class Calcualte_Formal
    {
        /// <summary>
        /// Cleared at the start of every Calculate, so it holds only the reason from the latest
        /// call, or stays empty when that call succeeded.
        /// </summary>
        public string Error_in_formal = "";
        string s;
        int pos;

        public string Calculate(string formal)
        {
            Error_in_formal = "";
            // Only space characters are removed, so "2 * 3" parses as "2*3", while a tab stays and
            // is reported as an unexpected symbol.
            s = formal.Replace(" ", "");
            pos = 0;
            try
            {
                double result = Sum();
                // Sum stops at the first character it cannot use. For "2)3" it returns 2 with pos
                // at ')', and the leftover text is an error rather than being ignored.
                if (pos < s.Length)
                    throw new FormatException("رمز غير متوقع: " + s[pos]);
                // Arithmetic on doubles does not throw, so "1/0" gives Infinity and "sqrt(-1)"
                // gives NaN, and both are turned into an error here.
                if (double.IsNaN(result) || double.IsInfinity(result))
                    throw new FormatException("ناتج المعادلة ليس رقما");
                // ToString uses the current culture, so the decimal separator of the returned text
                // follows that culture, while the numbers read from the input always use '.'.
                return result.ToString();
            }
            catch (FormatException ex)
            {
                Error_in_formal = "خطأ في المعادلة: " + ex.Message;
                return "";
            }
        }

        double Sum()
        {
            double v = Product();
            while (pos < s.Length && (s[pos] == '+' || s[pos] == '-'))
                v = s[pos++] == '+' ? v + Product() : v - Product();
            return v;
        }

        double Product()
        {
            double v = Power();
            while (pos < s.Length && (s[pos] == '*' || s[pos] == '/' || s[pos] == '%'))
            {
                char op = s[pos++];
                double r = Power();
                // % is the C# remainder, which takes the sign of the left operand: -7%3 gives -1.
                v = op == '*' ? v * r : op == '/' ? v / r : v % r;
            }
            return v;
        }

        double Power()
        {
            double v = Unary();
            // The base comes from Unary and the exponent from Power itself, so ^ is
            // right-associative: 2^3^2 is 2^(3^2) = 512. A leading sign binds to the base first,
            // so -2^2 gives (-2)^2 = 4.
            if (pos < s.Length && s[pos] == '^')
            {
                pos++;
                v = Math.Pow(v, Power());
            }
            return v;
        }

        double Unary()
        {
            // Signs may repeat, so "--3" is 3 and "-+3" is -3.
            if (pos < s.Length && (s[pos] == '-' || s[pos] == '+'))
                return s[pos++] == '-' ? -Unary() : Unary();
            // A bracket restarts at Sum, so any full expression can be nested inside it.
            if (pos < s.Length && s[pos] == '(')
            {
                pos++;
                double v = Sum();
                Expect(')');
                return v;
            }
            int start = pos;
            if (pos < s.Length && char.IsLetter(s[pos]))
            {
                while (pos < s.Length && char.IsLetter(s[pos])) pos++;
                // Function names are lower-cased, so "ABS(2)" and "abs(2)" both work.
                string name = s.Substring(start, pos - start).ToLower();
                Expect('(');
                // Each argument is a full expression, so max(1+2,4) compares 3 with 4.
                List<double> a = new List<double> { Sum() };
                while (pos < s.Length && s[pos] == ',') { pos++; a.Add(Sum()); }
                Expect(')');
                // The key joins the name and the argument count. For example, log(8,2) gives
                // "log2", which is Math.Log(8,2) = 3, while max(1) gives "max1", matches no case
                // and is reported as an unknown function.
                switch (name + a.Count)
                {
                    case "abs1": return Math.Abs(a[0]);
                    case "sqrt1": return Math.Sqrt(a[0]);
                    case "exp1": return Math.Exp(a[0]);
                    // With one argument, Log is the natural logarithm.
                    case "log1": return Math.Log(a[0]);
                    case "log2": return Math.Log(a[0], a[1]);
                    case "sin1": return Math.Sin(a[0]);
                    case "cos1": return Math.Cos(a[0]);
                    case "tan1": return Math.Tan(a[0]);
                    case "max2": return Math.Max(a[0], a[1]);
                    case "min2": return Math.Min(a[0], a[1]);
                }
                throw new FormatException("دالة غير معروفة: " + name);
            }
            while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.')) pos++;
            double d;
            // AllowDecimalPoint permits no sign or exponent, since signs are handled in Unary. An
            // empty token, for example the end of "2+", gives the message for an incomplete
            // formula.
            if (!double.TryParse(s.Substring(start, pos - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
                throw new FormatException(pos < s.Length ? "رمز غير متوقع: " + s[pos] : "المعادلة ناقصة");
            return d;
        }

        void Expect(char c)
        {
            // Throws when the expected symbol is missing, including at the end of the text, as
            // with "abs(2".
            if (pos >= s.Length || s[pos] != c)
                throw new FormatException("ينقص الرمز " + c);
            pos++;
        }
    }
}
