using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
    /// <summary>String functions of the generated code: positions are 1-based, Str/NToC are fixed width.</summary>
    public static partial class StringUtil
    {
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        public static string Trim(string s) { return s == null ? "" : s.Trim(' '); }
        public static string RTrim(string s) { return s == null ? "" : s.TrimEnd(' '); }
        public static string LTrim(string s) { return s == null ? "" : s.TrimStart(' '); }
        public static string TrimEnd(string s) { return RTrim(s); }
        public static int Len(string s) { return s == null ? 0 : s.Length; }
        public static string Upper(string s) { return s == null ? "" : s.ToUpper(); }
        public static string Lower(string s) { return s == null ? "" : s.ToLower(); }
        public static string Space(int n) { return n > 0 ? new string(' ', n) : ""; }
        public static string NewLine() { return "\r\n"; }
        public static string Chr(int n) { return ((char)n).ToString(); }
        public static string Chr(decimal n) { return Chr((int)n); }
        public static string BoolToStr(bool b) { return b ? "true" : "false"; }
        public static bool StrToBool(string s) { s = Trim(s).ToLowerInvariant(); return s == "true" || s == "1"; }
        public static string FormatLong(long n) { return n.ToString(inv); }
        public static bool EndsWith(string s, string end) { return (s ?? "").EndsWith(end ?? "", StringComparison.Ordinal); }

        public static string Replicate(string s, int n)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < n; i++) sb.Append(s);
            return sb.ToString();
        }

        /// <summary>Compares the strings without their trailing blanks: -1, 0 or 1.</summary>
        public static int StrCmp(string a, string b)
        {
            int c = string.CompareOrdinal(RTrim(a), RTrim(b));
            return c < 0 ? -1 : c > 0 ? 1 : 0;
        }

        /// <summary>length characters from the 1-based position start (all the rest when length is -1).</summary>
        public static string Substring(string s, int start, int length)
        {
            if (s == null) return "";
            if (start < 1) { if (length >= 0) length += start - 1; start = 1; }
            if (start > s.Length || length == 0 || length < -1) return "";
            int avail = s.Length - start + 1;
            return s.Substring(start - 1, length == -1 || length > avail ? avail : length);
        }

        public static string Left(string s, int n) { return Substring(s, 1, Math.Max(n, 0)); }
        public static string Right(string s, int n)
        {
            s = s ?? "";
            return n >= s.Length ? s : n <= 0 ? "" : s.Substring(s.Length - n);
        }

        /// <summary>s right-aligned in len characters, filled on the left with fill (cut to len when longer).</summary>
        public static string PadL(string s, int len, string fill)
        {
            s = s ?? "";
            char f = string.IsNullOrEmpty(fill) ? ' ' : fill[0];
            return s.Length >= len ? s.Substring(0, Math.Max(len, 0)) : s.PadLeft(len, f);
        }

        public static string PadR(string s, int len, string fill)
        {
            s = s ?? "";
            char f = string.IsNullOrEmpty(fill) ? ' ' : fill[0];
            return s.Length >= len ? s.Substring(0, Math.Max(len, 0)) : s.PadRight(len, f);
        }

        /// <summary>s1 without its trailing blanks, then sep, then s2.</summary>
        public static string Concat(string s1, string s2, string sep) { return RTrim(s1) + (sep ?? "") + (s2 ?? ""); }
        public static string Concat(string s1, string s2) { return Concat(s1, s2, ""); }

        public static string StringReplace(string s, string from, string to)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(from)) return s ?? "";
            return s.Replace(from, to ?? "");
        }

        /// <summary>1-based position of what in s from the 1-based start, 0 when absent.</summary>
        public static int StringSearch(string s, string what, int start)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(what)) return 0;
            if (start < 1) start = 1;
            if (start > s.Length) return 0;
            return s.IndexOf(what, start - 1, StringComparison.Ordinal) + 1;
        }

        /// <summary>The number with dec decimals, right-aligned in len characters; asterisks when it does not fit.</summary>
        public static string Str(decimal value, int len, int dec)
        {
            if (dec < 0) dec = 0;
            if (dec > 0 && dec >= len) dec = Math.Max(len - 2, 0);
            decimal r = Math.Round(value, dec, MidpointRounding.AwayFromZero);
            string s = r.ToString("F" + dec, inv);
            if (s.Length > len)
            {
                // drop decimals before giving up
                for (int d = dec - 1; d >= 0 && s.Length > len; d--)
                    s = Math.Round(value, d, MidpointRounding.AwayFromZero).ToString("F" + d, inv);
                if (s.Length > len) return new string('*', Math.Max(len, 0));
            }
            return s.PadLeft(len);
        }
        public static string Str(double value, int len, int dec) { return Str((decimal)value, len, dec); }
        public static string Str(long value, int len, int dec) { return Str((decimal)value, len, dec); }

        public static string LTrimStr(decimal value, int len, int dec) { return LTrim(Str(value, len, dec)); }
        public static string LTrimStr(double value, int len, int dec) { return LTrimStr((decimal)value, len, dec); }
        public static string LTrimStr(long value, int len, int dec) { return LTrimStr((decimal)value, len, dec); }

        /// <summary>Like Str, with the given decimal point and thousands separator.</summary>
        public static string NToC(decimal value, int len, int dec, string decPoint, string thousandSep)
        {
            string s = Str(value, len, dec);
            if (s.StartsWith("*")) return s;
            s = s.Trim();
            string sign = s.StartsWith("-") ? "-" : "";
            if (sign.Length > 0) s = s.Substring(1);
            int dot = s.IndexOf('.');
            string ip = dot < 0 ? s : s.Substring(0, dot), fp = dot < 0 ? "" : s.Substring(dot + 1);
            if (!string.IsNullOrEmpty(thousandSep))
                for (int i = ip.Length - 3; i > 0; i -= 3) ip = ip.Insert(i, thousandSep);
            s = sign + ip + (fp.Length > 0 ? (string.IsNullOrEmpty(decPoint) ? "." : decPoint) + fp : "");
            return s.PadLeft(len);
        }
        public static string NToC(double value, int len, int dec, string decPoint, string thousandSep) { return NToC((decimal)value, len, dec, decPoint, thousandSep); }
        /// <summary>An integer literal or variable formatted like a decimal (lanrevex writes NToC( 1, 10, 0, ".", "")).</summary>
        public static string NToC(long value, int len, int dec, string decPoint, string thousandSep) { return NToC((decimal)value, len, dec, decPoint, thousandSep); }

        /// <summary>s matches pattern, where % is any run and _ any one character; trailing blanks of both are ignored.</summary>
        public static bool Like(string s, string pattern, char escape)
        {
            var rx = new StringBuilder("^");
            string p = RTrim(pattern);
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (c == escape && escape != '\0' && escape != ' ' && i + 1 < p.Length) { rx.Append(Regex.Escape(p[++i].ToString())); }
                else if (c == '%') rx.Append(".*");
                else if (c == '_') rx.Append('.');
                else rx.Append(Regex.Escape(c.ToString()));
            }
            return Regex.IsMatch(RTrim(s), rx.Append('$').ToString(), RegexOptions.Singleline);
        }
        public static bool Like(string s, string pattern) { return Like(s, pattern, '\0'); }

        /// <summary>"%1 ... %9" replaced by the arguments.</summary>
        public static string Format(string fmt, string a1, string a2 = "", string a3 = "", string a4 = "", string a5 = "", string a6 = "", string a7 = "", string a8 = "", string a9 = "")
        {
            if (IsPicture(fmt, a1) ) return new LocalUtil().Format(fmt, a1);
            string[] args = { a1, a2, a3, a4, a5, a6, a7, a8, a9 };
            var sb = new StringBuilder();
            for (int i = 0; i < (fmt ?? "").Length; i++)
            {
                if (fmt[i] == '%' && i + 1 < fmt.Length && fmt[i + 1] >= '1' && fmt[i + 1] <= '9') { sb.Append(args[fmt[i + 1] - '1']); i++; }
                else sb.Append(fmt[i]);
            }
            return sb.ToString();
        }

        // Format(value, picture) with a string value: the second argument is a picture when it has no %n.
        static bool IsPicture(string fmt, string a1)
        {
            return a1 != null && a1.Length > 0 && (fmt ?? "").IndexOf('%') < 0 && Regex.IsMatch(a1, @"^(@!|[X9Z.,/: ]+)$");
        }

        public static string Format(decimal value, string picture) { return new LocalUtil().Format(value, picture); }
        public static string Format(long value, string picture) { return new LocalUtil().Format(value, picture); }
        public static string Format(DateTime value, string picture) { return new LocalUtil().Format(value, picture); }
    }

    /// <summary>Long text split in lines of a width, as reports print it.</summary>
    public static class LVCharUtil
    {
        /// <summary>The lines of s wrapped at width (words kept whole where they fit; explicit line breaks kept).</summary>
        static System.Collections.Generic.List<string> Wrap(string s, int width)
        {
            var lines = new System.Collections.Generic.List<string>();
            if (width <= 0) return lines;
            foreach (string para in (s ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                string rest = para.TrimEnd();
                if (rest.Length == 0) { lines.Add(""); continue; }
                while (rest.Length > width)
                {
                    int cut = rest.LastIndexOf(' ', width);
                    if (cut <= 0) cut = width;
                    lines.Add(rest.Substring(0, cut).TrimEnd());
                    rest = rest.Substring(cut).TrimStart();
                }
                lines.Add(rest);
            }
            while (lines.Count > 0 && lines[lines.Count - 1].Length == 0) lines.RemoveAt(lines.Count - 1);
            return lines;
        }

        public static int LinesWrap(string s, int width) { return Wrap(s, width).Count; }
        public static int LinesWrap(string s, decimal width) { return LinesWrap(s, (int)width); }

        /// <summary>Line number line (1-based) of s wrapped at width; "" past the end.</summary>
        public static string GetLineWrap(string s, int line, int width)
        {
            var lines = Wrap(s, width);
            return line >= 1 && line <= lines.Count ? lines[line - 1] : "";
        }
    }

    public static class GxRegex
    {
        public static GxSimpleCollection<string> Split(string s, string pattern)
        {
            var c = new GxSimpleCollection<string>();
            foreach (string p in Regex.Split(s ?? "", pattern ?? "")) c.Add(p);
            return c;
        }
        public static string Replace(string s, string pattern, string replacement)
        {
            return Regex.Replace(s ?? "", pattern ?? "", replacement ?? "");
        }
    }
}
