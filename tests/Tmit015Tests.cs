using System;
using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The readers screen (tmit015) through the start, with its rows in MariaDB.</summary>
    public class Tmit015Tests
    {
        public Tmit015Tests()
        {
            SharedRows.ReaderClara();
            SharedRows.OperatorsWithAndWithoutRights();
        }

        /// <summary>Posts an event the way a screen's page does after a GET: its hidden values and text fields go back (the
        /// signed hash with the session cookie), with the given fields changed.</summary>
        static string PostBack(string page, System.Net.CookieContainer cookies, params string[] fields)
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "GXState") form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var body = new System.Collections.Generic.List<string>();
            foreach (var kv in form) body.Add(Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value));
            SiteServer.Fetch(page, out html, string.Join("&", body), cookies);
            return html;
        }

        // Readers (tmit015): the reader of the code in the link is shown with its type; a reader type that does
        // not exist is refused on Enter.
        [Fact]
        public void ReaderScreenShowsTheReaderAndRefusesAnUnknownReaderType()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit015.aspx?MIBL2", out html, null, Operator("MIBOP1")));
            Assert.Matches("<input type=\"text\" name=\"USBNOM\"[^>]*value=\"Leitora Clara MIB\"", html);
            Assert.Matches("<input type=\"text\" name=\"TIUDES\"[^>]*value=\"Aluno externo mib\"", html);
            html = PostBack("tmit015.aspx?MIBL2", Operator("MIBOP1"), "_EventName", "EENTER.", "TIUCOD", "MIBNADA");
            Assert.Contains("Não existe 'Tipo de leitor'.", html);
            Assert.Equal("MIBTIPO", Db.Scalar("SELECT TiuCod FROM Emt011 WHERE UsbCod = 'MIBL2'"));
        }

        // Readers (tmit015): the reader's stored passwords are not in the page, and Enter with a new name keeps them.
        [Fact]
        public void ReaderScreenLeavesThePasswordsOutOfThePageAndKeepsThemOnSave()
        {
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'MIBPW1'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbIndAtiv, UsbIndSexo, UsbNroCPF, SetCod, UsbDesSenh, UsbValSenh, TiuCod) " +
                "VALUES ('MIBPW1', 'Leitor Senha MIB', 'LEITOR SENHA MIB', 'S', 'M', 52998224725, 1, 'pw6789', 'valsenha-mib-42', 'MIBTIPO')");
            var cookies = Operator("MIBOP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit015.aspx?MIBPW1", out html, null, cookies));
            Assert.DoesNotContain("pw6789", html);
            Assert.DoesNotContain("valsenha-mib-42", html);
            html = PostBack("tmit015.aspx?MIBPW1", cookies, "_EventName", "EENTER.", "USBNOM", "Leitor Senha Renomeado");
            Assert.Equal("Leitor Senha Renomeado", Db.Scalar("SELECT UsbNom FROM Emt011 WHERE UsbCod = 'MIBPW1'"));
            Assert.Equal("pw6789", Db.Scalar("SELECT UsbDesSenh FROM Emt011 WHERE UsbCod = 'MIBPW1'"));
            Assert.Equal("valsenha-mib-42", Db.Scalar("SELECT UsbValSenh FROM Emt011 WHERE UsbCod = 'MIBPW1'"));
        }
    }
}
