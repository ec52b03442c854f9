using System.Net;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>The issues of a subscription's exercise (tpet008) through the start, with its rows in MariaDB.</summary>
    public class Tpet008Tests
    {
        public Tpet008Tests()
        {
            SharedRows.LibrariesJournalSubscription();
        }

        // A subscription with two exercises, the first with two issues: Get the first, change its second issue and
        // Confirm. The exercise keeps its dates, installments, months and total; the changed issue is stored.
        [Fact]
        public void ConfirmKeepsTheExerciseAndStoresTheChangedIssue()
        {
            Db.Mysql("DELETE FROM pet008 WHERE AssNro = 58101; DELETE FROM pet0031 WHERE AssNro = 58101; DELETE FROM pet003 WHERE AssNro = 58101;" +
                "DELETE FROM pet001 WHERE PerNro = 58101;" +
                "INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre) VALUES (58101, 'Revista de Acervos t8', 'Rev.Ac.t8');" +
                "INSERT INTO pet003 (AssNro, PerNro, AssDatInic, AssIndCanc) VALUES (58101, 58101, '2026-01-01', 'N');" +
                "INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese) VALUES " +
                "(58101, '2026', '2026-01-01', '2026-12-31', 12, 480.00, 12), (58101, '2027', '2027-01-01', '2027-12-31', 6, 300.00, 12);" +
                "INSERT INTO pet008 (AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfDesPeri, AsfNroEdic, AsfDatPrev, AsfIndFasc, AsfIndAuse) VALUES " +
                "(58101, '2026', 1, 'N', 'Janeiro t8', 50, '2026-01-15', 'S', 'N'), (58101, '2026', 2, 'N', 'Fevereiro t8', 51, '2026-02-15', 'S', 'N');");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet008.aspx", out html, "_EventName=EGET.&Mode=INS&ASSNRO=58101&AEXNROEXER=2026", cookies));
            Assert.Equal(200, PageForm.Post("tpet008.aspx", html, "Confirmar", cookies, out html, "ASFDESPERI_0002", "Fev. t8", "ASFNROEDIC_0002", "52"));
            Assert.Equal("2026-01-01\t2026-12-31\t12\t12\t480.00", Db.Mysql("SELECT AexDatInic, AexDatFimR, AexQtdParc, AexQtdMese, AexValTota FROM pet0031 " +
                "WHERE AssNro = 58101 AND AexNroExer = '2026';", true));
            Assert.Equal("1\tJaneiro t8\t50\n2\tFev. t8\t52", Db.Mysql("SELECT AsfNroSequ, AsfDesPeri, AsfNroEdic FROM pet008 WHERE AssNro = 58101 ORDER BY AsfNroSequ;", true));
        }

        // A subscription with three exercises: Next (>) from the middle one shows the following exercise, Previous (<)
        // the one before.
        [Fact]
        public void NextAndPreviousMoveToTheNeighbouringExercises()
        {
            Db.Mysql("DELETE FROM pet0031 WHERE AssNro = 58102; DELETE FROM pet003 WHERE AssNro = 58102;" +
                "INSERT INTO pet003 (AssNro, PerNro, AssDatInic, AssIndCanc) VALUES (58102, 88301, '2025-01-01', 'N');" +
                "INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese) VALUES " +
                "(58102, '2025', '2025-01-01', '2025-12-31', 10, 100.00, 12), (58102, '2026', '2026-01-01', '2026-12-31', 12, 480.00, 12), " +
                "(58102, '2027', '2027-01-01', '2027-12-31', 6, 300.00, 12);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet008.aspx", out html, Form("_EventName", "ENEXT.", "Mode", "UPD", "ASSNRO", "58102", "AEXNROEXER", "2026")));
            Assert.Equal("2027 6", Hidden(html, "AEXNROEXER") + " " + Hidden(html, "AEXQTDPARC"));
            Assert.Equal(200, SiteServer.Fetch("tpet008.aspx", out html, Form("_EventName", "EPREVIOUS.", "Mode", "UPD", "ASSNRO", "58102", "AEXNROEXER", "2026")));
            Assert.Equal("2025 10", Hidden(html, "AEXNROEXER") + " " + Hidden(html, "AEXQTDPARC"));
        }

        // Issues of an exercise (tpet008): Get shows an exercise with its periodical and its issues.
        [Fact]
        public void ExerciseIssuesScreenShowsTheExerciseWithItsIssues()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet008.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88301", "AEXNROEXER", "2026")));
            Assert.Contains("Revista de Bibliotecas mib", html);
            Assert.Contains("Marco de 2026 mib", html);
        }
    }
}
