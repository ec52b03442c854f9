using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The presentation format screen (tmat006, folder 565) through the start, with its rows in MariaDB, and the numbering of its groups and items.
    /// </summary>
    public class Tmat006Tests
    {
        static bool seeded;

        /// <summary>Group 2 of material type 'B8F' with one item.</summary>
        public Tmat006Tests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM MAT009 WHERE FmgTipMate IN ('B8F', 'B8G')");
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate IN ('B8F', 'B8G')");
            Db.Run("INSERT INTO MAT008 (FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons) VALUES ('B8F', 2, '2', 'Constante b8b')");
            Db.Run("INSERT INTO MAT009 (FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiTipTrat, FmiValPref) VALUES ('B8F', 2, 1, '245', 'a', 'N', '1', 'Prefixo b8b')");
            seeded = true;
        }

    
        // A new label-format group takes the number after its material type's highest group (1 for a type with
        // none), and a new item the number after the highest item of that type and group.
        [Fact]
        public void LabelFormatGroupsAndItemsAreNumberedWithinTheirType()
        {
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate IN ('B8A', 'B8C')");
            Db.Run("DELETE FROM MAT009 WHERE FmgTipMate IN ('B8A', 'B8C')");
            Db.Run("INSERT INTO MAT008 (FmgTipMate, FmgNroGrup) VALUES ('B8A', 1), ('B8A', 4), ('B8C', 9)");
            Db.Run("INSERT INTO MAT009 (FmgTipMate, FmgNroGrup, FmiNroSequ) VALUES ('B8A', 4, 2), ('B8A', 4, 7), ('B8A', 1, 30)");
            string tipo = "B8A", novo = "B8N";
            short grupo = 0, item = 0;
            new pmap010(new GxContext()).execute(ref tipo, ref grupo);
            Assert.Equal(5, grupo);
            grupo = 0;
            new pmap010(new GxContext()).execute(ref novo, ref grupo);
            Assert.Equal(1, grupo);
            grupo = 4;
            new pmap011(new GxContext()).execute(ref tipo, ref grupo, ref item);
            Assert.Equal(8, item);
            grupo = 5;
            item = 0;
            new pmap011(new GxContext()).execute(ref tipo, ref grupo, ref item);
            Assert.Equal(1, item);
        }

        // Presentation format (tmat006): Get shows a group of a material type with its items.
        [Fact]
        public void FormatScreenShowsTheGroupWithItsItems()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat006.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "FMGTIPMATE", "B8F", "FMGNROGRUP", "2")));
            Assert.Contains("Constante b8b", html);
            Assert.Contains("Prefixo b8b", html);
        }

        // A new group entered without a number takes the next group number of its material type (pmap010).
        [Fact]
        public void FormatScreenNumbersANewGroupWithinItsType()
        {
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate = 'B8G'");
            string html;
            SiteServer.Fetch("tmat006.aspx", out html, Form("_EventName", "EENTER.", "Mode", "INS", "FMGTIPMATE", "B8G", "FMGNROGRUP", "0", "FMGTIPCONT", "2",
                                                             "FMGVALCONS", "Grupo novo b8b", "nRC_Grid1", "0"));
            Assert.Equal("Grupo novo b8b", Db.Scalar("SELECT FmgValCons FROM MAT008 WHERE FmgTipMate = 'B8G' AND FmgNroGrup = 1"));
        }
    }
}
