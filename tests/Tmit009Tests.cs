using System;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>The keywords screen (tmit009) through the start, with its rows in MariaDB.</summary>
    public class Tmit009Tests
    {
        static bool seeded;

        /// <summary>Keywords 8801 (AÇÃO) and 8802 (ÁRVORE).</summary>
        public Tmit009Tests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM T0032 WHERE PchDesSemA LIKE '% MIB'");
            Db.Run("INSERT INTO T0032 (PchNro, PchDes, PchDesSemA) VALUES (8801, 'AÇÃO MIB', 'ACAO MIB'), (8802, 'ÁRVORE MIB', 'ARVORE MIB')");
            seeded = true;
        }

        // Keywords (tmit009): the 'get' event reads the keyword of the number typed.
        [Fact]
        public void KeywordScreenReadsTheKeywordOfTheNumber()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit009.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "PCHNRO", "8802")));
            Assert.Contains("value=\"ÁRVORE MIB\"", html);
            Assert.DoesNotContain("AÇÃO MIB", html);
        }

        // A new keyword whose unaccented form another keyword has is refused; one with a new form is stored
        // under the number after the highest, with its unaccented upper-case form.
        [Fact]
        public void KeywordScreenRefusesAnUnaccentedDuplicateAndNumbersANewKeyword()
        {
            string html;
            SiteServer.Fetch("tmit009.aspx", out html, Form("_EventName", "EENTER.", "Mode", "INS", "PCHNRO", "0", "PCHDES", "Ação mib", "IsConfirmed", "1"));
            Assert.Contains("Palavra-chave, sem acentuação, duplicada.", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0032 WHERE PchDesSemA = 'ACAO MIB'")));

            SiteServer.Fetch("tmit009.aspx", out html, Form("_EventName", "EENTER.", "Mode", "INS", "PCHNRO", "0", "PCHDES", "Caminho mib", "IsConfirmed", "1"));
            Assert.DoesNotContain("duplicada", html);
            Assert.Equal("CAMINHO MIB", Db.Scalar("SELECT PchDes FROM T0032 WHERE PchDesSemA = 'CAMINHO MIB'"));
            Assert.Equal(Convert.ToInt64(Db.Scalar("SELECT MAX(PchNro) FROM T0032 WHERE PchNro <> (SELECT PchNro FROM T0032 WHERE PchDesSemA = 'CAMINHO MIB')")) + 1,
                         Convert.ToInt64(Db.Scalar("SELECT PchNro FROM T0032 WHERE PchDesSemA = 'CAMINHO MIB'")));
        }
    }
}
