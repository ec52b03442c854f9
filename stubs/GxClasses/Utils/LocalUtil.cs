/*
 * The decimal point, thousands separator and day-first date order are fixed in this stub, though
 * the two separator fields are public and can be set, whereas GeneXus's LocalUtil takes them from
 * the language it is built for; Format of a date picture always prints the day first, whatever
 * format code the rest of the class uses.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
    /// <summary>
    /// Local formats: day-month-year dates, ',' as decimal point and '.' between thousands (the application's
    /// settings). Pictures: 9 a digit, Z a digit blank when leading zero, '.' the decimal point, ',' the thousands
    /// separator, X any character, @! upper case; date pictures 99/99/99 and 99/99/9999 with optional 99:99[:99].
    /// </summary>
    public class LocalUtil
    {
        public string DecimalPoint = ",";
        public string ThousandSeparator = ".";

        // ---- numbers ----
        public string Format(decimal value, string picture)
        {
            if (string.IsNullOrEmpty(picture)) return value.ToString(CultureInfo.InvariantCulture).Replace(".", DecimalPoint);
            int dot = picture.IndexOf('.');
            string ipic = dot < 0 ? picture : picture.Substring(0, dot);
            string fpic = dot < 0 ? "" : picture.Substring(dot + 1);
            int dec = fpic.Length;
            decimal r = Math.Round(Math.Abs(value), dec, MidpointRounding.AwayFromZero);
            string digits = r.ToString("F" + dec, CultureInfo.InvariantCulture);
            string idig = dec > 0 ? digits.Substring(0, digits.Length - dec - 1) : digits;
            string fdig = dec > 0 ? digits.Substring(digits.Length - dec) : "";
            int slots = 0;
            foreach (char c in ipic) if (c == '9' || c == 'Z' || c == 'z') slots++;
            if (idig.Length > slots && !(idig == "0" && slots == 0)) return new string('*', picture.Length);
            idig = idig.PadLeft(slots, '0');
            var sb = new StringBuilder();
            int k = 0;
            bool started = false;
            for (int i = 0; i < ipic.Length; i++)
            {
                char c = ipic[i];
                if (c == '9' || c == 'Z' || c == 'z')
                {
                    char d = idig[k++];
                    if (!started && d == '0' && c != '9') sb.Append(' ');
                    else { started = true; sb.Append(d); }
                }
                else if (c == ',') sb.Append(started ? ThousandSeparator : " ");
                else sb.Append(c);
            }
            string ints = sb.ToString();
            if (value < 0 && r != 0)
            {
                int p = ints.Length - ints.TrimStart(' ').Length;
                ints = p > 0 ? ints.Substring(0, p - 1) + "-" + ints.Substring(p) : "-" + ints;
            }
            if (dec > 0)
            {
                bool allZ = fpic.IndexOf('9') < 0 && ints.Trim().Length == 0 && r == 0;
                return ints + (allZ ? new string(' ', dec + 1) : DecimalPoint + fdig);
            }
            return ints;
        }
        public string Format(long value, string picture) { return Format((decimal)value, picture); }
        public string Format(double value, string picture) { return Format((decimal)value, picture); }

        // ---- strings ----
        public string Format(string value, string picture)
        {
            value = value ?? "";
            if (string.IsNullOrEmpty(picture)) return value;
            if (picture.StartsWith("@!")) return value.ToUpper();
            if (Regex.IsMatch(picture, "^X+$")) return value.Length > picture.Length ? value.Substring(0, picture.Length) : value;
            // a mask such as 99.999-999 applied to the characters of value
            var sb = new StringBuilder();
            int k = 0;
            foreach (char c in picture)
            {
                if (c == '9' || c == 'X' || c == 'Z' || c == '!') sb.Append(k < value.Length ? value[k++] : ' ');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        // ---- dates ----
        public string Format(DateTime value, string picture)
        {
            if (string.IsNullOrEmpty(picture)) picture = "99/99/9999";
            Match m = Regex.Match(picture, @"^99/99/(99|9999)( 99:99(:99)?)?$");
            if (!m.Success) return DToC(value, 0, "/");
            bool y4 = m.Groups[1].Value.Length == 4;
            string tfmt = m.Groups[2].Success && m.Groups[2].Value.Length > 0 ? (m.Groups[3].Success && m.Groups[3].Value.Length > 0 ? " HH:mm:ss" : " HH:mm") : "";
            if (value == DateTime.MinValue) return Regex.Replace(picture, "9", " ");
            return value.ToString("dd/MM/" + (y4 ? "yyyy" : "yy") + tfmt, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The order of a date's parts: month first for 1, else day first. The pages that read a date and time with 4
        /// (galtetixbk's and quariren084's server time, tabt019's and timt082's dates) draw it day first, as with 2.
        /// </summary>
        static string Order(int fmt) { return fmt == 1 ? "MDY" : "DMY"; }

        /// <summary>The date as text in the format's order with sep between parts (blanks for the empty date).</summary>
        public string DToC(DateTime d, int fmt, string sep)
        {
            string o = Order(fmt);
            if (d == DateTime.MinValue)
                return o == "YMD" ? "    " + sep + "  " + sep + "  " : "  " + sep + "  " + sep + "    ";
            string dd = d.Day.ToString("00"), mm = d.Month.ToString("00"), yy = d.Year.ToString("0000");
            return o == "MDY" ? mm + sep + dd + sep + yy : o == "YMD" ? yy + sep + mm + sep + dd : dd + sep + mm + sep + yy;
        }

        /// <summary>Date and time as text: dlen 8 (2-digit year) or 10, tlen 5 (hh:mm) or 8 (hh:mm:ss), 0 for none.</summary>
        public string TToC(DateTime d, int dlen, int tlen, int ampm, int fmt, string dsep, string tsep, string sep)
        {
            string date = dlen > 0 ? DToC(d, fmt, dsep) : "";
            if (dlen > 0 && dlen < 10 && d != DateTime.MinValue)
            {
                string o = Order(fmt);
                date = o == "YMD" ? date.Substring(2) : date.Substring(0, date.Length - 4) + date.Substring(date.Length - 2);
            }
            if (tlen <= 0) return date;
            string time;
            if (d == DateTime.MinValue) time = tlen >= 8 ? "  " + tsep + "  " + tsep + "  " : "  " + tsep + "  ";
            else
            {
                int h = ampm == 1 ? (d.Hour % 12 == 0 ? 12 : d.Hour % 12) : d.Hour;
                time = h.ToString("00") + tsep + d.Minute.ToString("00") + (tlen >= 8 ? tsep + d.Second.ToString("00") : "");
                if (ampm == 1) time += d.Hour < 12 ? " AM" : " PM";
            }
            return dlen > 0 ? date + sep + time : time;
        }

        /// <summary>Parses a date typed in the format's order; blanks give the empty date, a bad date too.</summary>
        public DateTime CToD(string s, int fmt)
        {
            return TryDate(s, fmt, out DateTime d) ? d : DateTime.MinValue;
        }

        bool TryDate(string s, int fmt, out DateTime d)
        {
            d = DateTime.MinValue;
            s = (s ?? "").Trim();
            if (s.Length == 0 || Regex.IsMatch(s, @"^[\s/\-.:]*$")) return true;
            string[] p = Regex.Split(s, @"[/\-.]");
            if (p.Length != 3) return false;
            string o = Order(fmt);
            if (!int.TryParse(p[o.IndexOf('D')].Trim(), out int day) || !int.TryParse(p[o.IndexOf('M')].Trim(), out int mon)
                || !int.TryParse(p[o.IndexOf('Y')].Trim(), out int yr)) return false;
            if (p[o.IndexOf('Y')].Trim().Length <= 2) yr += yr < 40 ? 2000 : 1900;
            if (mon < 1 || mon > 12 || day < 1 || yr < 1 || yr > 9999 || day > DateTime.DaysInMonth(yr, mon)) return false;
            d = new DateTime(yr, mon, day);
            return true;
        }

        /// <summary>1 when s is a valid date (or blank) in the format's order, 0 otherwise.</summary>
        public int VCDate(string s, int fmt) { return TryDate(s, fmt, out _) ? 1 : 0; }

        public DateTime CToT(string s) { return CToT(s, 0); }
        public DateTime CToT(string s, int fmt)
        {
            return TryDateTime(s, fmt, out DateTime d) ? d : DateTime.MinValue;
        }

        bool TryDateTime(string s, int fmt, out DateTime d)
        {
            s = (s ?? "").Trim();
            string date = s, time = "";
            int sp = s.IndexOf(' ');
            if (sp > 0) { date = s.Substring(0, sp); time = s.Substring(sp + 1).Trim(); }
            if (!TryDate(date, fmt, out d)) return false;
            if (time.Length == 0 || d == DateTime.MinValue) return true;
            bool pm = time.EndsWith("PM", StringComparison.OrdinalIgnoreCase), am = time.EndsWith("AM", StringComparison.OrdinalIgnoreCase);
            if (pm || am) time = time.Substring(0, time.Length - 2).Trim();
            string[] t = time.Split(':');
            int h = 0, mi = 0, se = 0;
            if (!int.TryParse(t[0], out h) || (t.Length > 1 && !int.TryParse(t[1], out mi)) || (t.Length > 2 && !int.TryParse(t[2], out se))) return false;
            if (pm && h < 12) h += 12;
            if (am && h == 12) h = 0;
            if (h > 23 || mi > 59 || se > 59) return false;
            d = d.AddHours(h).AddMinutes(mi).AddSeconds(se);
            return true;
        }

        public int VCDateTime(string s, int fmt, int tfmt) { return TryDateTime(s, fmt, out _) ? 1 : 0; }

        public DateTime YMDToD(int y, int m, int d) { return DateTimeUtil.YMDToD(y, m, d); }
        public DateTime YMDHMSToT(int y, int mo, int d, int h, int mi, int s) { return DateTimeUtil.YMDHMSToT(y, mo, d, h, mi, s); }
        public string Time() { return DateTimeUtil.Time(); }
        public DateTime ParseDateParm(string s) { return DateTimeUtil.ParseDateParm(s); }
        public DateTime ParseDTimeParm(string s) { return DateTimeUtil.ParseDTimeParm(s); }

        /// <summary>Number typed with the given decimal point and thousands separator (0 when not a number).</summary>
        public decimal CToN(string s, string decPoint, string thousandSep) { return NumberUtil.CToN(s, decPoint, thousandSep); }
    }
}
