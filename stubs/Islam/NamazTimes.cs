// Stand-in for the Islam prayer-times library (not served), written from MainForm.MenuHandlers.cs: set
// Lattitude, Longitude, Date, Zone (whole hours from UTC), JuristicMethod and CalcMethod, then
// GetPrayerTimes() answers seven times of that day in this order: Fajr, Sunrise, Dhuhr, Asr,
// Sunset, Maghrib, Isha. The times are computed from the sun's position (declination and
// equation of time) for the date and place; the twilight angles follow the method chosen.
using System;

namespace Islam
{
    public enum CalculationMehod
    {
        Jafari,
        Karachi,
        ISNA,
        MWL
    }

    public enum JuristicMethod
    {
        Standard,
        Hanafi
    }

    public class NamazTimes
    {
        public float Lattitude { get; set; }

        public float Longitude { get; set; }

        public DateTime Date { get; set; } = DateTime.Now;

        public int Zone { get; set; }

        public JuristicMethod JuristicMethod { get; set; } = JuristicMethod.Standard;

        public CalculationMehod CalcMethod { get; set; } = CalculationMehod.MWL;

        private double julianDate;

        public DateTime[] GetPrayerTimes()
        {
            double fajrAngle, ishaAngle, maghribAngle = 0;
            switch (CalcMethod)
            {
                case CalculationMehod.Jafari: fajrAngle = 16; ishaAngle = 14; maghribAngle = 4; break;
                case CalculationMehod.Karachi: fajrAngle = 18; ishaAngle = 18; break;
                case CalculationMehod.ISNA: fajrAngle = 15; ishaAngle = 15; break;
                default: fajrAngle = 18; ishaAngle = 17; break;
            }
            julianDate = JulianDate(Date.Year, Date.Month, Date.Day) - Longitude / (15.0 * 24.0);

            // First guesses as day portions, refined by one pass at those guesses.
            double[] t = { 5, 6, 12, 13, 18, 18, 18 };
            for (int i = 0; i < t.Length; i++) t[i] /= 24.0;

            double sunset = SunAngleTime(0.833, t[4], false);
            double[] hours =
            {
                SunAngleTime(fajrAngle, t[0], true),
                SunAngleTime(0.833, t[1], true),
                MidDay(t[2]),
                AsrTime(JuristicMethod == JuristicMethod.Hanafi ? 2 : 1, t[3]),
                sunset,
                maghribAngle > 0 ? SunAngleTime(maghribAngle, t[5], false) : sunset,
                SunAngleTime(ishaAngle, t[6], false)
            };

            DateTime[] result = new DateTime[hours.Length];
            for (int i = 0; i < hours.Length; i++)
            {
                double h = hours[i] + Zone - Longitude / 15.0;
                result[i] = double.IsNaN(h) ? Date.Date : Date.Date.AddMinutes(Math.Round(FixHour(h) * 60.0));
            }
            return result;
        }

        // ---- sun position ----

        private static double JulianDate(int year, int month, int day)
        {
            if (month <= 2)
            {
                year -= 1;
                month += 12;
            }
            double a = Math.Floor(year / 100.0);
            double b = 2 - a + Math.Floor(a / 4.0);
            return Math.Floor(365.25 * (year + 4716)) + Math.Floor(30.6001 * (month + 1)) + day + b - 1524.5;
        }

        /// <summary>Declination of the sun and equation of time (hours) at the Julian date.</summary>
        private static void SunPosition(double jd, out double declination, out double equation)
        {
            double d = jd - 2451545.0;
            double g = FixAngle(357.529 + 0.98560028 * d);
            double q = FixAngle(280.459 + 0.98564736 * d);
            double l = FixAngle(q + 1.915 * Sin(g) + 0.020 * Sin(2 * g));
            double e = 23.439 - 0.00000036 * d;

            double ra = ArcTan2(Cos(e) * Sin(l), Cos(l)) / 15.0;
            equation = q / 15.0 - FixHour(ra);
            declination = ArcSin(Sin(e) * Sin(l));
        }

        private double MidDay(double time)
        {
            SunPosition(julianDate + time, out _, out double eqt);
            return FixHour(12 - eqt);
        }

        /// <summary>Time at which the sun is the given angle below the horizon, before (ccw) or after noon.</summary>
        private double SunAngleTime(double angle, double time, bool beforeNoon)
        {
            SunPosition(julianDate + time, out double decl, out _);
            double noon = MidDay(time);
            double t = ArcCos((-Sin(angle) - Sin(decl) * Sin(Lattitude)) / (Cos(decl) * Cos(Lattitude))) / 15.0;
            return noon + (beforeNoon ? -t : t);
        }

        /// <summary>Asr: a shadow of factor times the object's length plus its noon shadow.</summary>
        private double AsrTime(int factor, double time)
        {
            SunPosition(julianDate + time, out double decl, out _);
            double angle = -ArcCot(factor + Tan(Math.Abs(Lattitude - decl)));
            return SunAngleTime(angle, time, false);
        }

        // ---- degree arithmetic ----

        private static double Rad(double d) => d * Math.PI / 180.0;
        private static double Deg(double r) => r * 180.0 / Math.PI;
        private static double Sin(double d) => Math.Sin(Rad(d));
        private static double Cos(double d) => Math.Cos(Rad(d));
        private static double Tan(double d) => Math.Tan(Rad(d));
        private static double ArcSin(double x) => Deg(Math.Asin(x));
        private static double ArcCos(double x) => Deg(Math.Acos(x));
        private static double ArcTan2(double y, double x) => Deg(Math.Atan2(y, x));
        private static double ArcCot(double x) => Deg(Math.Atan(1.0 / x));

        private static double FixAngle(double a)
        {
            a -= 360.0 * Math.Floor(a / 360.0);
            return a < 0 ? a + 360.0 : a;
        }

        private static double FixHour(double h)
        {
            h -= 24.0 * Math.Floor(h / 24.0);
            return h < 0 ? h + 24.0 : h;
        }
    }
}

namespace Islam.File
{
    // The program names Islam.File only in a using line and calls nothing from it.
    internal static class Placeholder
    {
    }
}
