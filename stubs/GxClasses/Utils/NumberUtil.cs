using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;

namespace GeneXus.Utils
{
    public static class NumberUtil
    {
        /// <summary>The number at the start of s (blanks skipped) with decPoint as decimal point ("." when empty); 0 when none.</summary>
        public static decimal Val(string s, string decPoint)
        {
            string dp = string.IsNullOrEmpty(decPoint) ? "." : decPoint;
            s = (s ?? "").Trim();
            Match m = Regex.Match(s, @"^[+-]?\d*(" + Regex.Escape(dp) + @"\d*)?");
            string t = m.Value.Replace(dp, ".");
            if (t.Length == 0 || t == "+" || t == "-" || t == "." || t == "-." || t == "+.") return 0;
            return decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal r) ? r : 0;
        }
        public static decimal Val(string s) { return Val(s, "."); }
        /// <summary>With xmlForm, s is a number as XML writes it (invariant, exponent allowed, e.g. "1.5E3"); otherwise as Val(s).</summary>
        public static decimal Val(string s, bool xmlForm)
        {
            if (xmlForm && decimal.TryParse((s ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal r)) return r;
            return Val(s, ".");
        }

        /// <summary>A number typed with the given decimal point and thousands separator (0 when not a number).</summary>
        public static decimal CToN(string s, string decPoint, string thousandSep)
        {
            s = (s ?? "").Trim();
            if (!string.IsNullOrEmpty(thousandSep)) s = s.Replace(thousandSep, "");
            if (!string.IsNullOrEmpty(decPoint) && decPoint != ".") s = s.Replace(decPoint, ".");
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal r) ? r : 0;
        }

        public static decimal Round(decimal v, int dec) { return Math.Round(v, dec, MidpointRounding.AwayFromZero); }
        public static long Int(long v) { return v; }
        public static decimal Int(decimal v) { return decimal.Truncate(v); }
        public static string NToC(decimal v, int len, int dec, string decPoint, string thousandSep) { return StringUtil.NToC(v, len, dec, decPoint, thousandSep); }
    }

    /// <summary>General helpers: logging, encodings, colours, workstation name.</summary>
    public static partial class GXUtil
    {
        static readonly object logLock = new object();

        static void Log(string line)
        {
            lock (logLock) Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line);
        }

        /// <summary>Logs an exception of the named application (to standard error).</summary>
        public static void SaveToEventLog(string app, Exception e) { Log(app + ": " + e); }
        public static void WriteLog(string msg) { Log(msg); }
        public static void WriteLogInfo(string msg) { Log("INFO " + msg); }
        public static void WriteLogError(string msg) { Log("ERROR " + msg); }
        public static void WriteLogRaw(string msg, object value)
        {
            string v = value is Array a ? string.Join(",", System.Linq.Enumerable.Cast<object>(a)) : Convert.ToString(value, CultureInfo.InvariantCulture);
            Log(msg + v);
        }

        public static string UrlEncode(string s) { return Uri.EscapeDataString(s ?? ""); }
        public static string ValueEncode(string s) { return (s ?? "").Replace("%", "%25").Replace(",", "%2C"); }
        public static string ValueDecode(string s) { return (s ?? "").Replace("%2C", ",").Replace("%25", "%"); }

        /// <summary>A JavaScript string literal's contents for s; '%' is escaped too, as a javascript: link decodes it.</summary>
        public static string EncodeJSConstant(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '<': sb.Append("\\x3C"); break;
                    case '%': sb.Append("\\x25"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>The access key of a caption: the letter after '&amp;' ("" when none).</summary>
        public static string AccessKey(string caption)
        {
            int i = (caption ?? "").IndexOf('&');
            return i >= 0 && i + 1 < caption.Length ? caption.Substring(i + 1, 1) : "";
        }
        /// <summary>The caption without its access-key marker.</summary>
        public static string AccessKeyCaption(string caption)
        {
            int i = (caption ?? "").IndexOf('&');
            return i >= 0 ? caption.Remove(i, 1) : caption ?? "";
        }

        public static int RGB(int r, int g, int b) { return (r & 255) << 16 | (g & 255) << 8 | (b & 255); }

        /// <summary>The workstation: the client's address in a request, else this machine's name.</summary>
        public static string WrkSt(IGxContext context)
        {
            try { if (context?.HttpContext != null) return context.HttpContext.Request.UserHostAddress ?? ""; } catch (Exception) { }
            return Environment.MachineName;
        }

        public static short Sleep(int seconds) { System.Threading.Thread.Sleep(seconds * 1000); return 0; }
    }

    /// <summary>The same helpers under the other spelling some screens use.</summary>
    public static partial class GXutil
    {
        public static string AccessKey(string caption) { return GXUtil.AccessKey(caption); }
        public static string AccessKeyCaption(string caption) { return GXUtil.AccessKeyCaption(caption); }
        /// <summary>The colour of the given red, green and blue parts, as GXUtil.RGB gives it.</summary>
        public static int RGB(int r, int g, int b) { return GXUtil.RGB(r, g, b); }
    }

    /// <summary>JSON text helpers shared by the collections and SDTs.</summary>
    public static class GxJson
    {
        /// <summary>A JSON string literal; escapeTags also escapes '&lt;' and '&gt;', for JSON put inside a page.</summary>
        public static string Quote(string s, bool escapeTags = false)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in s ?? "")
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ' || escapeTags && (c == '<' || c == '>')) sb.Append("\\u").Append(((int)c).ToString("x4")); else sb.Append(c);
                        break;
                }
            }
            return sb.Append('"').ToString();
        }
    }
}
