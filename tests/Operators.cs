using System;
using System.Net;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>Operators signed in to the screens the way a user signs in: the session the screens read carries the operator's code.</summary>
    static class Operators
    {
        /// <summary>
        /// A browser in which the operator of that code is signed in: the reader linked to the operator (T0017's UsuCodUsua,
        /// reader code "OP" and the operator's) reaches the home page with the reader's cookie, and the home page signs the
        /// operator in for the session. T0017 is then left as it was (a row stored only for the link is removed again, so an
        /// operator no row named stays one without rights), and the browser keeps its session but not the reader's cookie. The
        /// sign-in is at the web server at root, else at the one the tests share.
        /// </summary>
        public static CookieContainer Operator(string code, string root = null)
        {
            string reader = "OP" + code;
            bool stored = Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0017 WHERE UsuCod = ?", code)) > 0;
            object link = Db.Scalar("SELECT UsuCodUsua FROM T0017 WHERE UsuCod = ?", code);
            if (stored) Db.Run("UPDATE T0017 SET UsuCodUsua = ? WHERE UsuCod = ?", reader, code);
            else Db.Run("INSERT INTO T0017 (UsuCod, UsuCodUsua) VALUES (?, ?)", code, reader);
            var browser = new CookieContainer();
            browser.Add(new Cookie("multiacervoiduser", reader.Length.ToString("00") + reader, "/", "localhost"));
            string html;
            try
            {
                Assert.Equal(200, SiteServer.Fetch("", out html, null, browser, root));
            }
            finally
            {
                if (stored) Db.Run("UPDATE T0017 SET UsuCodUsua = ? WHERE UsuCod = ?", link ?? DBNull.Value, code);
                else Db.Run("DELETE FROM T0017 WHERE UsuCod = ?", code);
            }
            var cookies = new CookieContainer();
            Uri site = new Uri(root ?? SiteServer.Url);
            foreach (Cookie c in browser.GetCookies(site))
                if (c.Name != "multiacervoiduser") cookies.Add(site, c);
            return cookies;
        }

        /// <summary>A privileged operator (every right), signed in as a user signs in.</summary>
        public static CookieContainer Cataloguer()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'ACOP02'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('ACOP02', 'Operador AC', 'S');");
            return Operator("ACOP02");
        }
    }

    /// <summary>An operator with every right, stored once, and a screen's form posted as that operator.</summary>
    static class PrivilegedOperator
    {
        static PrivilegedOperator()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'CDBOP1'; INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('CDBOP1', 'S');");
        }

        /// <summary>A privileged operator (every function allowed).</summary>
        public static CookieContainer Operator()
        {
            return Operators.Operator("CDBOP1");
        }

        /// <summary>Posts an event to a screen the way its page does: the signed hidden hash of a first GET goes back with the session.</summary>
        public static string Post(string page, string fields)
        {
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            SiteServer.Fetch(page, out html, fields + "&hsh=" + Uri.EscapeDataString(SiteServer.Hidden(html, "hsh")), cookies);
            return html;
        }

        /// <summary>Posts an event the way a screen's page does after a GET: its hidden values (saved values, hash) go back with the given fields.</summary>
        public static string PostForm(string page, params string[] fields)
        {
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\" (?:id=\"[^\"]*\" )?value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "GXState") form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            // The enabled fields go back as a browser sends them: a text box its value, a list its selected (else first) option.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"text\" (?:id=\"[^\"]*\" )?name=\"([^\"]*)\" (?:id=\"[^\"]*\" )?value=\"([^\"]*)\"[^>]*>"))
                if (!m.Value.Contains(" disabled")) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                var o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
                if (!o.Success) o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
                if (o.Success && !m.Value.Substring(0, m.Value.IndexOf('>')).Contains(" disabled")) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(o.Groups[1].Value);
            }
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var body = new StringBuilder();
            foreach (var kv in form) body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(Uri.EscapeDataString(kv.Value));
            SiteServer.Fetch(page, out html, body.ToString(), cookies);
            return html;
        }
    }

    /// <summary>
    /// An operator whose privilege each test stores (OperatorRights), and a screen's form posted as that operator.
    /// </summary>
    static class RightsOperator
    {
        public static CookieContainer Operator()
        {
            return Operators.Operator("TMOP01");
        }

        public static void OperatorRights(string indPriv)
        {
            Db.Run("DELETE FROM GST002 WHERE UsuCod = 'TMOP01'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'TMOP01'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('TMOP01', 'Operador TM', ?)", indPriv);
        }

        /// <summary>Posts an event the way the page's form does, as the operator (see SiteServer.PostForm).</summary>
        public static string PostForm(string page, string eventName, string extra = "")
        {
            return SiteServer.PostForm(page, eventName, extra, Operator());
        }
    }

    /// <summary>An operator working in units 91 (moving copies) and 92, stored once with its units.</summary>
    static class UnitsOperator
    {
        static bool stored;

        public static void Store()
        {
            if (stored) return;
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'ACOP01'; INSERT INTO T0017 (UsuCod, UsuNom) VALUES ('ACOP01', 'Operadora Ilda AC');" +
                "DELETE FROM T0048 WHERE UndCod IN (91, 92); INSERT INTO T0048 (UndCod, UndNomComp) VALUES (91, 'Biblioteca Norte AC'), (92, 'Biblioteca Sul AC');" +
                "DELETE FROM T0088 WHERE UsuCod = 'ACOP01'; INSERT INTO T0088 (UsuCod, UndCod, OpuIndMovi) VALUES ('ACOP01', 91, 'S'), ('ACOP01', 92, 'N');");
            stored = true;
        }

        public static CookieContainer Operator()
        {
            return Operators.Operator("ACOP01");
        }
    }

    /// <summary>
    /// An operator signed in whom no row names (the operator master page wants a signed-in operator).
    /// </summary>
    static class SignedInOperator
    {
        public static CookieContainer Operator()
        {
            return Operators.Operator("ZQOP01");
        }
    }

    /// <summary>An operator with every right, stored anew at each sign-in with no rights of its own (its units, T0088, are left as they are).</summary>
    static class NewOperator
    {
        public static CookieContainer Operator()
        {
            Db.Run("DELETE FROM GST002 WHERE UsuCod = 'NEWOP1'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'NEWOP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('NEWOP1', 'Operador novo', 'S')");
            return Operators.Operator("NEWOP1");
        }
    }

    /// <summary>An operator with every right working in unit 7, stored anew at each sign-in.</summary>
    static class Unit7Operator
    {
        /// <summary>Operator UN7OP (every right, working in unit 7) signed in.</summary>
        public static CookieContainer Operator()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'UN7OP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodUnid) VALUES ('UN7OP', 'Operador da unidade 7', 'S', 7);" +
                "DELETE FROM T0088 WHERE UsuCod = 'UN7OP'; INSERT INTO T0088 (UsuCod, UndCod, OpuIndMovi) VALUES ('UN7OP', 7, 'S');");
            return Operators.Operator("UN7OP");
        }
    }
}
