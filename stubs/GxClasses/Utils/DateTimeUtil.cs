/*
 * Today, Now and ServerNow all read this machine's clock and ignore the context and data store
 * they are passed, whereas GeneXus's ServerNow gives the database server's date and time.
 */
using System;
using System.Globalization;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
    /// <summary>
    /// Date functions. The empty date is DateTime.MinValue: it stays empty through arithmetic and formats as blanks.
    /// Date format codes (DToC/CToD/VCDate): 1 month-day-year, any other (4 too) day-month-year (the
    /// application's order).
    /// </summary>
    public static class DateTimeUtil
    {
        public static readonly DateTime NullDate = DateTime.MinValue;

        public static DateTime Today() { return DateTime.Today; }
        public static DateTime Today(IGxContext context) { return DateTime.Today; }
        public static DateTime Now() { return TrimMs(DateTime.Now); }
        public static DateTime Now(IGxContext context) { return Now(); }
        public static DateTime ServerNow(IGxContext context, string dataStore) { return Now(); }
        static DateTime TrimMs(DateTime d) { return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second); }

        public static DateTime ResetTime(DateTime d) { return d.Date; }
        public static int Year(DateTime d) { return d == NullDate ? 0 : d.Year; }
        public static int Month(DateTime d) { return d == NullDate ? 0 : d.Month; }
        public static int Day(DateTime d) { return d == NullDate ? 0 : d.Day; }
        public static int Hour(DateTime d) { return d.Hour; }
        public static int Minute(DateTime d) { return d.Minute; }
        public static int Second(DateTime d) { return d.Second; }
        /// <summary>Day of week, 1 = Sunday .. 7 = Saturday (0 for the empty date).</summary>
        public static int Dow(DateTime d) { return d == NullDate ? 0 : (int)d.DayOfWeek + 1; }

        public static DateTime DAdd(DateTime d, int days)
        {
            if (d == NullDate) return d;
            try { return d.AddDays(days); } catch (ArgumentOutOfRangeException) { return NullDate; }
        }
        public static DateTime DAdd(DateTime d, double days) { return DAdd(d, (int)days); }
        public static DateTime TAdd(DateTime d, int seconds) { return d == NullDate ? d : d.AddSeconds(seconds); }
        public static DateTime AddMth(DateTime d, int months) { return d == NullDate ? d : d.AddMonths(months); }
        public static DateTime AddYr(DateTime d, int years) { return d == NullDate ? d : d.AddYears(years); }

        /// <summary>Days from b to a (a - b), on the dates alone.</summary>
        public static int DDiff(DateTime a, DateTime b) { return (int)(a.Date - b.Date).TotalDays; }
        /// <summary>Seconds from b to a.</summary>
        public static long TDiff(DateTime a, DateTime b) { return (long)(a - b).TotalSeconds; }

        /// <summary>Whole years from birth to date (0 when either is empty).</summary>
        public static int Age(DateTime birth, DateTime date)
        {
            if (birth == NullDate || date == NullDate) return 0;
            int age = date.Year - birth.Year;
            if (date.Month < birth.Month || (date.Month == birth.Month && date.Day < birth.Day)) age--;
            return age;
        }

        public static DateTime DateEndOfMonth(DateTime d)
        {
            return d == NullDate ? d : new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
        }

        public static DateTime YMDToD(int y, int m, int d)
        {
            try { return new DateTime(y, m, d); } catch (ArgumentOutOfRangeException) { return NullDate; }
        }
        public static DateTime YMDHMSToT(int y, int mo, int d, int h, int mi, int s)
        {
            try { return new DateTime(y, mo, d, h, mi, s); } catch (ArgumentOutOfRangeException) { return NullDate; }
        }

        /// <summary>
        /// CMonth ignores its language argument and always answers from this Portuguese list,
        /// unlike GeneXus's CMonth, which names the month in the language it is given.
        /// </summary>
        static readonly string[] months = { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
        /// <summary>The month's name (in Portuguese, the application's language).</summary>
        public static string CMonth(DateTime d, string language) { return d == NullDate ? "" : months[d.Month - 1]; }

        public static string Time() { return DateTime.Now.ToString("HH:mm:ss"); }

        public static string DToC(DateTime d, int fmt, string sep) { return new LocalUtil().DToC(d, fmt, sep); }
        public static string TToC(DateTime d, int dlen, int tlen, int ampm, int fmt, string dsep, string tsep, string sep) { return new LocalUtil().TToC(d, dlen, tlen, ampm, fmt, dsep, tsep, sep); }
        public static DateTime CToD(string s, int fmt) { return new LocalUtil().CToD(s, fmt); }
        public static DateTime CToT(string s, int fmt) { return new LocalUtil().CToT(s, fmt); }
        public static DateTime CToT(string s) { return new LocalUtil().CToT(s); }
        public static int VCDate(string s, int fmt) { return new LocalUtil().VCDate(s, fmt); }
        public static int VCDateTime(string s, int fmt, int tfmt) { return new LocalUtil().VCDateTime(s, fmt, tfmt); }

        /// <summary>ISO forms used by the web parameters and JSON: yyyy-MM-dd and yyyy-MM-ddTHH:mm:ss.</summary>
        public static DateTime CToD2(string s) { return ParseIso(s).Date; }
        public static DateTime CToT2(string s) { return ParseIso(s); }
        public static string TToC2(DateTime d) { return d == NullDate ? "" : d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture); }
        public static string FormatDateParm(DateTime d) { return d == NullDate ? "" : d.ToString("yyyyMMdd", CultureInfo.InvariantCulture); }
        public static string FormatDateTimeParm(DateTime d) { return d == NullDate ? "" : d.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture); }
        public static DateTime ParseDateParm(string s) { return ParseParm(s).Date; }
        public static DateTime ParseDTimeParm(string s) { return ParseParm(s); }

        static DateTime ParseParm(string s)
        {
            s = (s ?? "").Trim();
            string[] fmts = { "yyyyMMdd", "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" };
            return DateTime.TryParseExact(s, fmts, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime r) ? r : NullDate;
        }

        static DateTime ParseIso(string s)
        {
            s = (s ?? "").Trim();
            string[] fmts = { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm" };
            return DateTime.TryParseExact(s, fmts, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime r) ? r : NullDate;
        }
    }

    public class GxDatetimeString
    {
        public GxDatetimeString(DateTime d) { value = DateTimeUtil.TToC2(d); }
        public string value { get; private set; }
    }
}
