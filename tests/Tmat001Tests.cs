using System;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The field dictionary screen (tmat001) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tmat001Tests
    {
        static bool seeded;

        /// <summary>Field 901 of material type 'MIT' with its subfield b.</summary>
        public Tmat001Tests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM MAT002 WHERE DicTipMate = 'MIT'");
            Db.Run("DELETE FROM MAT001 WHERE DicTipMate = 'MIT'");
            Db.Run("INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp) VALUES ('MIT', 901, 'S', 'Titulo mib', 'Campo do titulo mib', '245', 'NR')");
            Db.Run("INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisIndAtiv, DisNomSubc, DisCodSubc, DisIndRecu, DisIndRest) VALUES ('MIT', 901, 1, 'S', 'Subcampo do subtitulo mib', 'b', 'S', 'N')");
            seeded = true;
        }

        // Field dictionary (tmat001): Get shows the entry of the typed material type and sequence with its subfields.
        [Fact]
        public void FieldDictionaryScreenShowsTheEntryWithItsSubfields()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat001.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "DICTIPMATE", "MIT", "DICNROSEQU", "901")));
            Assert.Contains("Campo do titulo mib", html);
            Assert.Contains("Subcampo do subtitulo mib", html);
        }

        // A new dictionary entry whose Active flag is not Yes, No or Obsolete is refused; a valid one is stored.
        [Fact]
        public void FieldDictionaryEntryNeedsAValidActiveFlag()
        {
            Db.Run("DELETE FROM MAT001 WHERE DicTipMate = 'MIU'");
            string html, form = Form("_EventName", "EENTER.", "Mode", "INS", "DICTIPMATE", "MIU", "DICNROSEQU", "5", "DICINDCAMP", "R", "DICNOMCAMP", "Novo mib", "nRC_Grid1", "0");
            SiteServer.Fetch("tmat001.aspx", out html, form + "&DICINDATIV=X");
            Assert.Contains("Campo Ativo S/N/O fora da faixa", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM MAT001 WHERE DicTipMate = 'MIU'")));
            SiteServer.Fetch("tmat001.aspx", out html, form + "&DICINDATIV=S");
            Assert.Equal("Novo mib", Db.Scalar("SELECT DicNomCamp FROM MAT001 WHERE DicTipMate = 'MIU' AND DicNroSequ = 5"));
        }
    }
}
