using System;
using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The issues list of a periodical's copy (pelvavia) through the start, with its rows in MariaDB.</summary>
    public class PelvaviaTests
    {
        // A periodical (document 94100, type with no accession numbers) with one subscription copy (unit 941, sequence 1)
        // and one issue received; the operator PELOP has every right.
        static void SeedPeriodical()
        {
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 94100; DELETE FROM T0060 WHERE DocNro = 94100; DELETE FROM T0049 WHERE DocNro = 94100;" +
                "DELETE FROM T0008 WHERE DocNro = 94100; DELETE FROM T0001 WHERE TidCod = 'Q94'; DELETE FROM T0052 WHERE UndCod = 941;" +
                "DELETE FROM Localizacao WHERE UndCod = 941; DELETE FROM abt021 WHERE CaeCod IN (94, 949); DELETE FROM T0017 WHERE UsuCod = 'PELOP';" +
                "INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('PELOP', 'Operador pelvavia', 'S');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT) VALUES ('Q94', 'Revista Q94', 'N');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (94100, 'Q94', 'Boletim de limnologia');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi) VALUES (94100, 941, 1, 7);" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (94, 'Consulta local pelvavia');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (941, 4, 'Estante de periódicos pelvavia');" +
                "INSERT INTO Localizacao (UndCod, LocCod) VALUES (941, 4);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitAnoEdic, DitNroVolu, DitNroEdic, DitValExte, DitDatPubl, DitTipFasc) VALUES (94100, 1, '2024', '12', '3', 'mar.', '2024-03-01', 'N');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoDatEfet) VALUES (94100, 941, 1, 1, 0, 0, 94, 4, 2, '2024-03-02', '2024-03-05');");
        }

        /// <summary>
        /// Makes the copy the current document of a session (the copies navigation does it) and returns its cookies. The
        /// session is opened by a page first: a response that redirects does not carry the new session's cookie.
        /// </summary>
        static System.Net.CookieContainer SessionOnTheCopy()
        {
            var cookies = Operator("PELOP");
            string body;
            Assert.Equal(200, SiteServer.Fetch("CatalogHomePage.aspx", out body, null, cookies));
            Assert.Equal(302, SiteServer.Fetch("anavegacaoexemplares.aspx?94100,941,1,0,SER", out body, null, cookies));
            return cookies;
        }

        static string Post(System.Net.CookieContainer cookies, params string[] pairs)
        {
            var parts = new string[pairs.Length / 2];
            for (int i = 0; i < parts.Length; i++) parts[i] = pairs[2 * i] + "=" + Uri.EscapeDataString(pairs[2 * i + 1]);
            string html;
            Assert.Equal(200, SiteServer.Fetch("pelvavia.aspx", out html, "_EventName=EENTER.&vUSRCODUNIDADEDEPOSITARIA=941&" +
                (Array.IndexOf(pairs, "vSCRTIPFUNCAO") < 0 ? "vSCRTIPFUNCAO=Inserir&" : "") + string.Join("&", parts), cookies));
            return html;
        }

        static string[] Join(string[] a, params string[] b)
        {
            var all = new string[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);
            return all;
        }

        // Issues list of a periodical (pelvavia): the copy's received issues (two) with their location and loan category,
        // and Confirmar inserting a new issue with its copy under the volume after the highest.
        [Fact]
        public void IssuesListShowsTheReceivedIssuesAndInsertsANewOne()
        {
            SeedPeriodical();
            Db.Mysql("INSERT INTO T0060 (DocNro, DvoNroVolu, DitAnoEdic, DitNroVolu, DitNroEdic, DitValExte, DitDatPubl, DitTipFasc) VALUES (94100, 2, '2024', '12', '4', 'jun.', '2024-06-01', 'N');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoDatEfet) VALUES (94100, 941, 1, 2, 0, 0, 94, 4, 2, '2024-06-02', '2024-06-05');");
            var cookies = SessionOnTheCopy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("pelvavia.aspx", out html, null, cookies));
            Assert.Contains("Estante de periódicos pelvavia", html);
            Assert.Contains("Consulta local pelvavia", html);
            Assert.Contains(">mar.<", html);
            Assert.Contains(">jun.<", html);
            html = Post(cookies, "vUSRANOEDICAO", "2025", "vUSRNROVOLUME", "13", "vUSRNROEDICAO", "1", "vUSRDSCPERIODO", "abr.",
                "vUSRDATPUBLICACAO", "01/04/2025", "vUSRDATRECEBIMENTO", "03/04/2025", "vUSRCODLOCALIZACAO", "4",
                "vUSRCODCATEGORIAEMPRESTIMO", "94", "vUSRINDSITUACAO", "2", "vUSRTIPFASCICULO", "N");
            Assert.Contains("Fascículo inserido com sucesso", html);
            Assert.Contains(">abr.<", html);
            Assert.Equal("3\t2025\t13\t1\tabr.\t4\t94", Db.Mysql("SELECT i.DvoNroVolu, i.DitAnoEdic, i.DitNroVolu, i.DitNroEdic, i.DitValExte, c.LocCod, c.CaeCod FROM T0060 i JOIN T0050 c ON c.DocNro = i.DocNro AND c.DvoNroVolu = i.DvoNroVolu WHERE i.DocNro = 94100 AND i.DitAnoEdic = '2025';", true));
        }

        // Confirmar's checks, each stopping the insert with its message: an issue with none of year, volume, number and
        // period; an unknown loan category; an issue the copy already has.
        [Fact]
        public void IssueInsertRefusesAnUnidentifiedIssueAnUnknownCategoryAndARepeatedOne()
        {
            SeedPeriodical();
            var cookies = SessionOnTheCopy();
            string[] dates = { "vUSRDATPUBLICACAO", "01/03/2024", "vUSRDATRECEBIMENTO", "05/03/2024", "vUSRCODLOCALIZACAO", "4" };
            Assert.Contains("Os campos ano, volume, número e período estão todos nulos", Post(cookies, Join(dates, "vUSRCODCATEGORIAEMPRESTIMO", "94")));
            Assert.Contains("Categoria para empréstimo (949) sem cadastro", Post(cookies, Join(dates, "vUSRANOEDICAO", "2025", "vUSRCODCATEGORIAEMPRESTIMO", "949")));
            Assert.Contains("Fascículo já existente", Post(cookies, Join(dates, "vUSRANOEDICAO", "2024", "vUSRNROVOLUME", "12", "vUSRNROEDICAO", "3",
                "vUSRDSCPERIODO", "mar.", "vUSRCODCATEGORIAEMPRESTIMO", "94")));
            Assert.Equal("1\t1", Db.Mysql("SELECT (SELECT COUNT(*) FROM T0060 WHERE DocNro = 94100), COUNT(*) FROM T0050 WHERE DocNro = 94100;", true));
        }

        // An issue row's pencil ("Editar o fascículo") links to timt060 with the copy's keys, and the page it opens shows
        // that issue.
        [Fact]
        public void IssuePencilOpensTheIssueInTimt060()
        {
            SeedPeriodical();
            var cookies = SessionOnTheCopy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("pelvavia.aspx", out html, null, cookies));
            string edit = System.Text.RegularExpressions.Regex.Match(html, "<a href=\"([^\"]*)\"><img id=\"vIMGEDITAR_0001\" src=\"lapis.gif\" alt=\"Editar o fascículo\"").Groups[1].Value;
            Assert.Equal("timt060.aspx?94100,941,1,1,0", edit);
            object saved = Db.Scalar("SELECT ParTipForm FROM cpt005 WHERE ParCod = 1");
            Db.Run("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1)");
            Db.Run("UPDATE cpt005 SET ParTipForm = 'M' WHERE ParCod = 1");
            try
            {
                Assert.Equal(200, SiteServer.Fetch(edit, out html, null, cookies));
                Assert.Matches("name=\"DITVALEXTE\"[^>]*value=\"mar.\"", html);
                Assert.Contains("Estante de periódicos pelvavia", html);
            }
            finally
            {
                Db.Run("UPDATE cpt005 SET ParTipForm = ? WHERE ParCod = 1", saved);
            }
        }

        // Filtrar: Confirmar inserts nothing and the list keeps the issues of the year typed.
        [Fact]
        public void IssuesListFilterShowsOnlyTheIssuesOfTheYearAndInsertsNothing()
        {
            SeedPeriodical();
            Db.Mysql("INSERT INTO T0060 (DocNro, DvoNroVolu, DitAnoEdic, DitNroVolu, DitValExte) VALUES (94100, 2, '2025', '13', 'abr.');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod) VALUES (94100, 941, 1, 2, 0, 94, 4);");
            string html = Post(SessionOnTheCopy(), "vSCRTIPFUNCAO", "Filtrar", "vUSRANOEDICAO", "2025", "vUSRDATPUBLICACAO", "01/05/2025",
                "vUSRCODLOCALIZACAO", "4", "vUSRCODCATEGORIAEMPRESTIMO", "94");
            Assert.Contains(">abr.<", html);
            Assert.DoesNotContain(">mar.<", html);
            Assert.Equal("2", Db.Mysql("SELECT COUNT(*) FROM T0060 WHERE DocNro = 94100;", true));
        }
    }
}
