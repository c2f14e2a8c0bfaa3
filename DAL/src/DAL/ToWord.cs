/*
 * Turns a decimal amount into Arabic words followed by the currency's name, with any fraction read
 * as hundredths and followed by the currency's part name. ConvertToArabic splits the amount, Words
 * reads the whole part three digits at a time, and Below1000 reads each group from the word
 * tables.
 */
using System;

namespace DAL
{
    /// <summary>An amount in Arabic words with its currency (التفقيط), as vouchers show and print it.</summary>
    public class ToWord
    {
        static readonly string[] ones = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة",
            "أحد عشر", "اثنا عشر", "ثلاثة عشر", "أربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية عشر", "تسعة عشر" };
        static readonly string[] tens = { "", "", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        static readonly string[] hundreds = { "", "مائة", "مئتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };
        // each group of three digits: one, two, three to ten, eleven and more
        static readonly string[,] groups = { { "ألف", "ألفان", "آلاف", "ألف" }, { "مليون", "مليونان", "ملايين", "مليون" }, { "مليار", "ملياران", "مليارات", "مليار" } };

        decimal number;
        CurrencyInfo currency;

        public ToWord(decimal number, CurrencyInfo currency)
        {
            // The sign is dropped, so -12 reads the same as 12.
            this.number = Math.Abs(number);
            this.currency = currency;
        }

        public string ConvertToArabic()
        {
            long whole = (long)Math.Truncate(number);
            // A fraction such as .996 rounds to 100 hundredths, which is carried into the whole
            // part, so 4.996 reads as 5 with no fraction.
            int part = (int)Math.Round((number - whole) * 100);
            if (part == 100) { whole++; part = 0; }
            string s = (whole == 0 ? "صفر" : Words(whole)) + " " + currency.name;
            if (part > 0)
                s += " و" + Words(part) + " " + currency.part_name;
            return "فقط " + s + " لا غير";
        }

        static string Words(long n)
        {
            string s = Below1000((int)(n % 1000));
            // Reads at most three groups above the units, one row of groups each. A group of 0
            // adds nothing, 1 and 2 use their own word, 3 to 10 use the count plus column 2, and
            // larger counts use Below1000 plus column 3. For 2500 the units give hundreds[5], then
            // the group value 2 puts groups[0,1] before it.
            for (int g = 0; g < 3 && n >= 1000; g++)
            {
                n /= 1000;
                int v = (int)(n % 1000);
                if (v == 0) continue;
                string w = v == 1 ? groups[g, 0] : v == 2 ? groups[g, 1] : v <= 10 ? ones[v] + " " + groups[g, 2] : Below1000(v) + " " + groups[g, 3];
                s = s == "" ? w : w + " و" + s;
            }
            return s;
        }

        static string Below1000(int n)
        {
            // Values below 20 come straight from ones, round tens from tens, and others put the
            // unit word before the tens word; 345 gives hundreds[3], then ones[5] and tens[4].
            string s = n % 100 < 20 ? ones[n % 100] : (n % 10 == 0 ? tens[n % 100 / 10] : ones[n % 10] + " و" + tens[n % 100 / 10]);
            if (n >= 100)
                s = s == "" ? hundreds[n / 100] : hundreds[n / 100] + " و" + s;
            return s;
        }
    }
}
