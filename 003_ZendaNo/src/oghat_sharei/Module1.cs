/*
 * Sun position for the prayer times of oghat_sharei and CalendarLib.azango. Sun takes a day of the
 * Persian year (this year) and an hour of Iran standard time (UTC+3:30) and leaves in Array_Return
 * the time of true noon at the given longitude, [0] in hours, and the sun's declination, [1] in
 * degrees. loc2hor turns a zenith angle into the hours between noon and the moment the sun stands
 * at that angle, so noon minus it is a morning time and noon plus it an evening time. Round folds
 * a time into one day, and Hms writes it as hh:mm:ss, one hour later in daylight-saving time.
 */
using System;
using System.Globalization;
using Microsoft.VisualBasic.CompilerServices;

namespace oghat_sharei
{
    public static class Module1
    {
        /// <summary>
        /// Output of the last Sun call: [0] true noon in hours of Iran standard time, [1] the
        /// sun's declination in degrees.
        /// </summary>
        public static double[] Array_Return = new double[2];

        /// <summary>
        /// Iran standard time is 3.5 hours ahead of universal time (meridian 52.5 E).
        /// </summary>
        const double ZoneHours = 3.5;

        static double Rad(double degrees) { return degrees * Math.PI / 180.0; }
        static double Deg(double radians) { return radians * 180.0 / Math.PI; }

        /// <summary>
        /// Month and day are Persian (month 1 is Farvardin) of the current Persian year; hour is
        /// the hour of the day at which the sun is taken, in Iran standard time; longitude is in
        /// degrees east. A day that the month does not have throws ArgumentOutOfRangeException.
        /// </summary>
        public static void Sun(byte month, byte day, byte hour, float longitude)
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime date = pc.ToDateTime(pc.GetYear(DateTime.Now), month, day, 0, 0, 0, 0);
            // Julian centuries since J2000.0 (JD 2451545.0) at the given hour in universal time.
            double jd = date.ToOADate() + 2415018.5 + (hour - ZoneHours) / 24.0;
            double t = (jd - 2451545.0) / 36525.0;

            double l0 = (280.46646 + t * (36000.76983 + t * 0.0003032)) % 360.0;
            double m = 357.52911 + t * (35999.05029 - 0.0001537 * t);
            double e = 0.016708634 - t * (0.000042037 + 0.0000001267 * t);
            double c = Math.Sin(Rad(m)) * (1.914602 - t * (0.004817 + 0.000014 * t))
                     + Math.Sin(Rad(2 * m)) * (0.019993 - 0.000101 * t)
                     + Math.Sin(Rad(3 * m)) * 0.000289;
            double omega = 125.04 - 1934.136 * t;
            double lambda = l0 + c - 0.00569 - 0.00478 * Math.Sin(Rad(omega));
            double eps = 23.0 + (26.0 + (21.448 - t * (46.815 + t * (0.00059 - t * 0.001813))) / 60.0) / 60.0
                       + 0.00256 * Math.Cos(Rad(omega));
            double declination = Deg(Math.Asin(Math.Sin(Rad(eps)) * Math.Sin(Rad(lambda))));

            // Equation of time in minutes: apparent minus mean solar time.
            double y = Math.Pow(Math.Tan(Rad(eps / 2)), 2);
            double eqTime = 4 * Deg(y * Math.Sin(Rad(2 * l0))
                                    - 2 * e * Math.Sin(Rad(m))
                                    + 4 * e * y * Math.Sin(Rad(m)) * Math.Cos(Rad(2 * l0))
                                    - 0.5 * y * y * Math.Sin(Rad(4 * l0))
                                    - 1.25 * e * e * Math.Sin(Rad(2 * m)));

            Array_Return[0] = 12.0 + ZoneHours - longitude / 15.0 - eqTime / 60.0;
            Array_Return[1] = declination;
        }

        /// <summary>
        /// Hours from true noon until the sun stands at the given zenith angle (degrees), for a
        /// declination and a latitude in degrees: 90.833 is sunrise and sunset (refraction and the
        /// sun's radius), 108 is dawn (18 degrees below the horizon).
        /// </summary>
        public static double loc2hor(object angle, object dec, object latitude)
        {
            double z = Rad(Conversions.ToDouble(angle));
            double d = Rad(Conversions.ToDouble(dec));
            double f = Rad(Conversions.ToDouble(latitude));
            double cosH = (Math.Cos(z) - Math.Sin(f) * Math.Sin(d)) / (Math.Cos(f) * Math.Cos(d));
            return Deg(Math.Acos(cosH)) / 15.0;
        }

        /// <summary>
        /// value brought into 0 up to (not including) modulus: Round(25.5, 24) is 1.5 and
        /// Round(-1, 24) is 23.
        /// </summary>
        public static double Round(float value, float modulus)
        {
            double r = value % modulus;
            if (r < 0)
                r += modulus;
            return r;
        }

        /// <summary>
        /// hours as hh:mm:ss, one hour later when dst (daylight-saving time) is set.
        /// </summary>
        public static string Hms(object hours, bool dst)
        {
            double h = Conversions.ToDouble(hours) + (dst ? 1 : 0);
            int s = ((int)Math.Round(h * 3600.0) % 86400 + 86400) % 86400;
            return (s / 3600).ToString("00") + ":" + (s / 60 % 60).ToString("00") + ":" + (s % 60).ToString("00");
        }
    }
}
