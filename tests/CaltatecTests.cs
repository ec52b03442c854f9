using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The depositary units screen that counts the units the licence releases (caltatec) through the start,
    /// with its rows in MariaDB.
    /// </summary>
    public class CaltatecTests
    {
        /// <summary>
        /// The depositary units screen shows the stored unit; since the licence's units term (pcop032) releases none,
        /// confirming a change to any unit is refused and the row stays as it was.
        /// </summary>
        [Fact]
        public void UnitScreenShowsTheUnitAndRefusesItAboveTheReleasedCount()
        {
            Db.Mysql("DELETE FROM T0048 WHERE UndCod = 953; DELETE FROM T0017 WHERE UsuCod = 'UNDOP1';" +
                "INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces) VALUES ('UNDOP1', 'Operador caltatec', 'S', 'T');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl, UndIndTomb) VALUES (953, 'Biblioteca Setorial c551', 'BSW', 'N');");
            var cookies = Operators.Operator("UNDOP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("caltatec.aspx?953", out html, null, cookies));
            Assert.Matches("<input type=\"text\" name=\"UNDNOMCOMP\"[^>]*value=\"Biblioteca Setorial c551", html);
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\"[^>]*? value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "GXState") form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            form["UNDNOMCOMP"] = "Biblioteca Alterada c551";
            form["_EventName"] = "EENTER.";
            SiteServer.Fetch("caltatec.aspx?953", out html, string.Join("&", form.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value))), cookies);
            Assert.Contains("Esgotou quantidade de unidades depositárias liberadas", html);
            Assert.Equal("Biblioteca Setorial c551", Db.Mysql("SELECT UndNomComp FROM T0048 WHERE UndCod = 953;", true).Trim());
        }
    }
}
