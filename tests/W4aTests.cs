using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The screens tabt072 (links of a document's items) and tabt080, through the start.</summary>
    public class W4aTests
    {
        /// <summary>Posts a screen's Enter the way its page does after a GET: its hidden and enabled fields go back, with the given ones changed.</summary>
        static string PostForm(string page, params string[] fields)
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"[^>]*>"))
                if (!m.Value.Contains(" disabled")) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (Match m in Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                var o = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
                if (o.Success) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(o.Groups[1].Value);
            }
            form["_EventName"] = "EENTER.";
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var body = new StringBuilder();
            foreach (var kv in form) body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(Uri.EscapeDataString(kv.Value));
            SiteServer.Fetch(page, out html, body.ToString());
            return html;
        }

        static void SeedDocument(int doc)
        {
            Db.Mysql("DELETE FROM T0062 WHERE DocNro = " + doc + "; DELETE FROM T0008 WHERE DocNro = " + doc + ";" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, DocNomApli) VALUES (" + doc + ", 'Atlas w4a', 'W');" +
                "INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviNomArqu, DviTipArqu, DviDesVinc, DviCampo1L) " +
                "VALUES (" + doc + ", 1, 1, 'capa-w4a.pdf', '08', 'Capa do atlas', '');");
        }

        // Links of a document's items (tabt072): the document's stored link is shown in its row; a posted Enter
        // stores a link typed in a blank row and a changed description of the stored one.
        [Fact]
        public void DocumentLinksScreenShowsAndStoresLinks()
        {
            SeedDocument(87201);
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt072.aspx?87201", out html));
            Assert.Matches("<input type=\"text\" name=\"DVINOMARQU_0001\"[^>]*value=\"capa-w4a.pdf", html);
            PostForm("tabt072.aspx?87201", "DVIDESVINC_0001", "Capa colorida", "DVINROITEM_0002", "1", "DVINROVINC_0002", "2",
                "DVINOMARQU_0002", "http://localhost/sumario", "DVITIPARQU_0002", "09");
            Assert.Equal("Capa colorida", Convert.ToString(Db.Scalar("SELECT DviDesVinc FROM T0062 WHERE DocNro = 87201 AND DviNroItem = 1 AND DviNroVinc = 1")));
            Assert.Equal("09", Convert.ToString(Db.Scalar("SELECT DviTipArqu FROM T0062 WHERE DocNro = 87201 AND DviNroItem = 1 AND DviNroVinc = 2")));
        }

        // tabt072's rows: a type outside the list stores no row of the post; a row marked deleted is removed.
        [Fact]
        public void DocumentLinkRowsCheckTheTypeAndDelete()
        {
            SeedDocument(87202);
            string html = PostForm("tabt072.aspx?87202", "DVIDESVINC_0001", "Capa nova", "DVINROITEM_0002", "2", "DVINROVINC_0002", "1",
                "DVINOMARQU_0002", "x.pdf", "DVITIPARQU_0002", "07");
            Assert.Contains("Campo Tipo fora da faixa", html);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 87202")));
            Assert.Equal("Capa do atlas", Convert.ToString(Db.Scalar("SELECT DviDesVinc FROM T0062 WHERE DocNro = 87202")));
            PostForm("tabt072.aspx?87202", "nRcdDeleted_53_0001", "1");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 87202")));
        }

        static void SeedCopy()
        {
            Db.Mysql("DELETE FROM T0074 WHERE DocNro = 87301; DELETE FROM T0049 WHERE DocNro = 87301; DELETE FROM T0008 WHERE DocNro = 87301;" +
                "DELETE FROM T0048 WHERE UndCod = 873; DELETE FROM T0069 WHERE CurCod = 87301; DELETE FROM T0070 WHERE CurCod = 87301;" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (87301, 'Calculo w4a'); INSERT INTO T0048 (UndCod, UndNomComp) VALUES (873, 'Biblioteca w4a');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (87301, 873, 1);" +
                "INSERT INTO T0069 (CurCod, CurNom) VALUES (87301, 'Engenharia w4a');" +
                "INSERT INTO T0070 (CurCod, DcpNro, DcpNom, DcpCodAbre) VALUES (87301, 1, 'Calculo I w4a', 'CAL1'), (87301, 2, 'Calculo II w4a', 'CAL2');" +
                "INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (87301, 873, 1, 87301, 1, 'B');");
        }

        // Subjects of a copy (tabt080): the copy's stored subject is shown with its course's and subject's names; a
        // posted Enter stores a subject typed in a blank row.
        [Fact]
        public void CopySubjectsScreenShowsAndStoresSubjects()
        {
            SeedCopy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt080.aspx?87301,873,1", out html));
            Assert.Matches("<input type=\"text\" name=\"DCPNOM_0001\"[^>]*value=\"Calculo I w4a", html);
            PostForm("tabt080.aspx?87301,873,1", "CURCOD_0002", "87301", "DCPNRO_0002", "2", "DCETIPBIBL_0002", "C", "nIsMod_63_0002", "1");
            Assert.Equal("C", Convert.ToString(Db.Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 87301 AND CurCod = 87301 AND DcpNro = 2")));
        }

        // tabt080's checks: a row naming a subject its course lacks stores nothing of the post; a copy that volumes
        // refer to is not deleted.
        [Fact]
        public void CopySubjectsCheckTheSubjectAndTheCopysReferences()
        {
            SeedCopy();
            string html = PostForm("tabt080.aspx?87301,873,1", "DCETIPBIBL_0001", "C", "nIsMod_63_0001", "1",
                "CURCOD_0002", "87301", "DCPNRO_0002", "9", "nIsMod_63_0002", "1");
            Assert.Matches("existe (&#39;|')Disciplinas", html);
            Assert.Equal("B", Convert.ToString(Db.Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 87301 AND DcpNro = 1")));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 87301")));
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 87301; INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (87301, 873, 1, 1, 1);");
            PostForm("tabt080.aspx?87301,873,1", "_EventName", "EDELETE.");
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0049 WHERE DocNro = 87301")));
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 87301;");
            PostForm("tabt080.aspx?87301,873,1", "_EventName", "EDELETE.");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0049 WHERE DocNro = 87301")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 87301")));
            // A new copy must name a stored document; one that does is stored with its subject.
            html = PostForm("tabt080.aspx", "DOCNRO", "87399", "UNDCOD", "873", "DOENROSEQU", "2");
            Assert.Matches("existe (&#39;|')Documento", html);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0049 WHERE DocNro = 87399")));
            PostForm("tabt080.aspx", "DOCNRO", "87301", "UNDCOD", "873", "DOENROSEQU", "2", "CURCOD_0001", "87301", "DCPNRO_0001", "1", "nIsMod_63_0001", "1");
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 87301 AND DoeNroSequ = 2 AND DcpNro = 1")));
        }
    }
}
