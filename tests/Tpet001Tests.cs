using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The periodicals screen in its older form (tpet001) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tpet001Tests
    {
        public Tpet001Tests()
        {
            SharedRows.GazetteOfLetters();
        }

        // Periodicals in the older form (tpet001): Get shows the periodical with its periodicity and publisher.
        [Fact]
        public void OlderPeriodicalScreenShowsThePeriodicalWithItsPublisher()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet001.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "PERNRO", "88701")));
            Assert.Contains("Gazeta das Letras mib", html);
            Assert.Contains("Mensal mib", html);
            Assert.Contains("Editora Aurora mib", html);
        }

        /// <summary>A periodical's type and publication level, each of its table.</summary>
        static void TypeAndLevel()
        {
            Db.Run("DELETE FROM TipoPeriodico WHERE TipCod = 'REVMIB'; INSERT INTO TipoPeriodico (TipCod, TipDes) VALUES ('REVMIB', 'Revista mib')");
            Db.Run("DELETE FROM NivelPublicacao WHERE NpuCod = 'NACMIB'; INSERT INTO NivelPublicacao (NpuCod, NpuDesNive) VALUES ('NACMIB', 'Nacional mib')");
        }

        // A stored periodical fetched with Get is drawn to be typed in, and Confirmar stores the change, keeping
        // what the form does not draw (its publisher).
        [Fact]
        public void PeriodicalFetchedWithGetIsChanged()
        {
            TypeAndLevel();
            Db.Run("DELETE FROM pet001 WHERE PerNro = 88711");
            Db.Run("INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerCodEdit, PerQtdDias, TipCod, NpuCod) " +
                   "VALUES (88711, 'Cadernos de Leitura mib', 'Cad.Lei.mib', 'CADERNOS DE LEITURA MIB', 'MIM', 88701, 30, 'REVMIB', 'NACMIB')");
            string html;
            Assert.Equal(200, Fetch("tpet001.aspx", out html));
            Assert.Equal(200, PageForm.Post("tpet001.aspx", html, "=>", null, out html, "PERNRO", "88711"));
            Assert.Equal(200, PageForm.Post("tpet001.aspx", html, "Confirmar", null, out html, "PERDESLONG", "Cadernos de Leitura e Escrita mib"));
            Assert.Contains("Registro alterado com sucesso", html);
            Assert.Equal("Cadernos de Leitura e Escrita mib 88701", Db.Scalar("SELECT CONCAT(PerDesLong, ' ', PerCodEdit) FROM pet001 WHERE PerNro = 88711"));
        }

        // A new periodical, typed with its periodicity, type and publication level, is stored by Confirmar.
        [Fact]
        public void NewPeriodicalIsStored()
        {
            TypeAndLevel();
            Db.Run("DELETE FROM pet001 WHERE PerNro = 88712");
            string html;
            Assert.Equal(200, Fetch("tpet001.aspx", out html));
            Assert.Equal(200, PageForm.Post("tpet001.aspx", html, "Confirmar", null, out html, "PERNRO", "88712", "PERDESLONG", "Anais de Poesia mib",
                "PERDESABRE", "An.Poe.mib", "PRDCOD", "MIM", "PERQTDDIAS", "30", "TIPCOD", "REVMIB", "NPUCOD", "NACMIB"));
            Assert.Contains("Registro incluído com sucesso", html);
            Assert.Equal("Anais de Poesia mib REVMIB NACMIB", Db.Scalar("SELECT CONCAT(PerDesLong, ' ', TipCod, ' ', NpuCod) FROM pet001 WHERE PerNro = 88712"));
        }
    }
}
