using System;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The readers' purchase suggestions screen (tmit001) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tmit001Tests
    {
        static bool seeded;

        /// <summary>Suggestion 88101 of reader MIBL1.</summary>
        public Tmit001Tests()
        {
            if (seeded) return;
            SharedRows.ReaderBento();
            Db.Run("DELETE FROM aqt001 WHERE SlcNro BETWEEN 88101 AND 88299 OR SlcDesL1Ti LIKE '% mib'");
            Db.Run("INSERT INTO aqt001 (SlcNro, SlcNomSoli, SlcDesL1Ti, SlcNomL1Au, SlcIndSitu, SlcDesLocP, SlcDatSoli, SlcQuantid) " +
                   "VALUES (88101, 'Leitor Bento MIB', 'Memorias do subsolo mib', 'Dostoievski mib', 'S', 'MIBL1', '2026-05-02', 2)");
            Db.Run("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1)");
            seeded = true;
        }

        static System.Net.CookieContainer Reader()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoiduser", "05MIBL1", "/", "localhost"));
            return cookies;
        }

    
        // Readers' purchase suggestions (tmit001): the suggestion of the number in the link is shown to its reader.
        [Fact]
        public void SuggestionScreenShowsTheSuggestionToItsReader()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit001.aspx?88101,L", out html, null, Reader()));
            Assert.Contains("Memorias do subsolo mib", html);
            Assert.Contains("Dostoievski mib", html);
            Assert.Contains("Leitor Bento MIB", html);
        }

        // Confirming a new suggestion without its author is refused; with title and author it is stored under the
        // next request number of the counter, in the reader's name, and the reader is told the number.
        [Fact]
        public void SuggestionScreenRequiresTheAuthorAndNumbersANewSuggestion()
        {
            Db.Run("UPDATE cpt005 SET ParUltSoli = 88200 WHERE ParCod = 1");
            string html;
            string form = Form("_EventName", "EENTER.", "Mode", "INS", "IsConfirmed", "1", "SLCNRO", "0", "_USBCODSUGESTAO", "MIBL1",
                               "SLCDESL1TI", "Noites brancas mib", "SLCINDSITU", "S", "SLCQUANTID", "1", "SLCDATSOLI", "13/12/26");
            SiteServer.Fetch("tmit001.aspx?0,L", out html, form + "&SLCNOML1AU=", Reader());
            Assert.Contains("Os campos precedidos por * são obrigatórios</li>", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM aqt001 WHERE SlcDesL1Ti = 'Noites brancas mib'")));

            SiteServer.Fetch("tmit001.aspx?0,L", out html, form + "&SLCNOML1AU=Dostoievski%20mib", Reader());
            Assert.Contains("recebeu número 88201.", html);
            Assert.Equal("Leitor Bento MIB", Db.Scalar("SELECT SlcNomSoli FROM aqt001 WHERE SlcNro = 88201 AND SlcDesL1Ti = 'Noites brancas mib'"));
            Assert.Equal(88201, Convert.ToInt32(Db.Scalar("SELECT ParUltSoli FROM cpt005 WHERE ParCod = 1")));
        }
    }
}
