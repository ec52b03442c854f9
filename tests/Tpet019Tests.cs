using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The issues received of a subscription (tpet019) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tpet019Tests
    {
        public Tpet019Tests()
        {
            SharedRows.LibrariesJournalSubscription();
            SharedRows.OperatorsWithAndWithoutRights();
        }

    
        // Issues received of a subscription (tpet019): the issue of the key in the link comes with its periodical.
        [Fact]
        public void IssueScreenShowsTheIssueWithItsPeriodical()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet019.aspx?88301,2026,3,N", out html, null, Operator("MIBOP1")));
            Assert.Matches("<input type=\"text\" name=\"ASFDESPERI\"[^>]*value=\"Marco de 2026 mib", html);
            Assert.Contains("Revista de Bibliotecas mib", html);
        }

        // Confirmar, clicked as a browser posts the page's form, stores the issue as changed.
        [Fact]
        public void ConfirmStoresTheChangedIssue()
        {
            Db.Run("DELETE FROM pet003 WHERE AssNro = 88302");
            Db.Run("INSERT INTO pet003 (AssNro, PerNro, AssDatInic, AssIndCanc) VALUES (88302, 88301, '2026-01-01', 'N')");
            Db.Run("DELETE FROM pet0031 WHERE AssNro = 88302");
            Db.Run("INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese) VALUES (88302, '2026', '2026-01-01', '2026-12-31', 12, 480.00, 12)");
            Db.Run("DELETE FROM pet008 WHERE AssNro = 88302");
            Db.Run("INSERT INTO pet008 (AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfDesPeri, AsfNroEdic, AsfDatPrev, AsfIndFasc, AsfIndAuse) " +
                   "VALUES (88302, '2026', 4, 'N', 'Abril de 2026 mib', 58, '2026-04-15', 'S', 'N')");
            var cookies = Operator("MIBOP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet019.aspx?88302,2026,4,N", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tpet019.aspx?88302,2026,4,N", html, "Confirmar", cookies, out html, "ASFNROEDIC", "59", "ASFDESPERI", "Abril e maio de 2026 mib"));
            Assert.Contains("Registro alterado com sucesso", html);
            Assert.Equal("59 Abril e maio de 2026 mib", Db.Scalar("SELECT CONCAT(AsfNroEdic, ' ', AsfDesPeri) FROM pet008 WHERE AssNro = 88302 AND AsfNroSequ = 4"));
        }

        // An issue of a subscription that does not exist reports the missing subscription.
        [Fact]
        public void IssueScreenReportsAMissingSubscription()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet019.aspx?88309,2026,3,N", out html, null, Operator("MIBOP1")));
            Assert.Contains("<span class=\"ErrorMessages\">Não existe 'Assinatura'.</span>", html);
            Assert.DoesNotContain("Marco de 2026 mib", html);
        }
    }
}
