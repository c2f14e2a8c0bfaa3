// Stand-in for DevExpress (not served by any registry here), written from the program's calls:
// the expressions the program gives unbound columns: [field], numbers, 'text', + - * / %, ( ) and ??.
using System;
using System.Globalization;

namespace DevExpress.XtraGrid.Columns
{
    internal class UnboundExpression
    {
        readonly string text; int pos;
        Func<string, object> field;
        UnboundExpression(string text) { this.text = text; }
        internal static UnboundExpression Parse(string text) => new UnboundExpression(text ?? "");

        internal object Evaluate(Func<string, object> getField)
        {
            field = getField; pos = 0;
            if (text.Trim().Length == 0) return null;
            object v = Coalesce();
            return v;
        }

        void Skip() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }
        bool Eat(string s) { Skip(); if (string.CompareOrdinal(text, pos, s, 0, s.Length) == 0) { pos += s.Length; return true; } return false; }

        object Coalesce()
        {
            object v = Additive();
            while (Eat("??")) { object r = Additive(); if (v == null) v = r; }
            return v;
        }
        object Additive()
        {
            object v = Term();
            while (true)
            {
                Skip();
                if (pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
                {
                    char op = text[pos++]; object r = Term();
                    if (v == null || r == null) v = null;
                    else if (op == '+' && (v is string || r is string)) v = Convert.ToString(v) + Convert.ToString(r);
                    else v = op == '+' ? Num(v) + Num(r) : Num(v) - Num(r);
                }
                else return v;
            }
        }
        object Term()
        {
            object v = Unary();
            while (true)
            {
                Skip();
                if (pos < text.Length && (text[pos] == '*' || text[pos] == '/' || text[pos] == '%'))
                {
                    char op = text[pos++]; object r = Unary();
                    if (v == null || r == null) { v = null; continue; }
                    decimal a = Num(v), b = Num(r);
                    v = op == '*' ? a * b : b == 0 ? (object)null : op == '/' ? a / b : a % b;
                }
                else return v;
            }
        }
        object Unary()
        {
            if (Eat("-")) { object v = Unary(); return v == null ? null : (object)(-Num(v)); }
            return Primary();
        }
        /// <summary>
        /// A function call such as Iif(...) or Concat(...), which DevExpress unbound expressions
        /// accept, reaches none of these branches and throws FormatException in this stub.
        /// </summary>
        object Primary()
        {
            Skip();
            if (Eat("(")) { object v = Coalesce(); Eat(")"); return v; }
            if (pos < text.Length && text[pos] == '[')
            {
                int end = text.IndexOf(']', pos);
                string name = text.Substring(pos + 1, end - pos - 1); pos = end + 1;
                object v = field(name);
                return v is DBNull ? null : v;
            }
            if (pos < text.Length && text[pos] == '\'')
            {
                int end = text.IndexOf('\'', pos + 1);
                string s = text.Substring(pos + 1, end - pos - 1); pos = end + 1; return s;
            }
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            if (pos > start) return decimal.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
            throw new FormatException("Unsupported expression: " + text);
        }
        static decimal Num(object v) => v is string s ? decimal.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDecimal(v);
    }
}
