using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The presentation format screen (tmat006) through the start, with its rows in MariaDB, and the
    /// numbering of its groups and items.
    /// </summary>
    public class Tmat006Tests
    {
        static bool seeded;

        /// <summary>Group 2 of material type 'MIF' with one item.</summary>
        public Tmat006Tests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM MAT009 WHERE FmgTipMate IN ('MIF', 'MIG')");
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate IN ('MIF', 'MIG')");
            Db.Run("INSERT INTO MAT008 (FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons) VALUES ('MIF', 2, '2', 'Constante mib')");
            Db.Run("INSERT INTO MAT009 (FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiTipTrat, FmiValPref) VALUES ('MIF', 2, 1, '245', 'a', 'N', '1', 'Prefixo mib')");
            seeded = true;
        }

    
        // A new label-format group takes the number after its material type's highest group (1 for a type with
        // none), and a new item the number after the highest item of that type and group.
        [Fact]
        public void LabelFormatGroupsAndItemsAreNumberedWithinTheirType()
        {
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate IN ('MIA', 'MIC')");
            Db.Run("DELETE FROM MAT009 WHERE FmgTipMate IN ('MIA', 'MIC')");
            Db.Run("INSERT INTO MAT008 (FmgTipMate, FmgNroGrup) VALUES ('MIA', 1), ('MIA', 4), ('MIC', 9)");
            Db.Run("INSERT INTO MAT009 (FmgTipMate, FmgNroGrup, FmiNroSequ) VALUES ('MIA', 4, 2), ('MIA', 4, 7), ('MIA', 1, 30)");
            string tipo = "MIA", novo = "MIO";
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
            Assert.Equal(200, SiteServer.Fetch("tmat006.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "FMGTIPMATE", "MIF", "FMGNROGRUP", "2")));
            Assert.Contains("Constante mib", html);
            Assert.Contains("Prefixo mib", html);
        }

        // A new group entered without a number takes the next group number of its material type (pmap010).
        [Fact]
        public void FormatScreenNumbersANewGroupWithinItsType()
        {
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate = 'MIG'");
            string html;
            SiteServer.Fetch("tmat006.aspx", out html, Form("_EventName", "EENTER.", "Mode", "INS", "FMGTIPMATE", "MIG", "FMGNROGRUP", "0", "FMGTIPCONT", "2",
                                                             "FMGVALCONS", "Grupo novo mib", "nRC_Grid1", "0"));
            Assert.Equal("Grupo novo mib", Db.Scalar("SELECT FmgValCons FROM MAT008 WHERE FmgTipMate = 'MIG' AND FmgNroGrup = 1"));
        }

        // A new group is stored with the item typed into a blank row of its grid; an item without its subfield is
        // refused and the row comes back to type the subfield in.
        [Fact]
        public void NewGroupIsStoredWithTheItemTypedIntoABlankRow()
        {
            Db.Run("DELETE FROM MAT009 WHERE FmgTipMate = 'MIH'");
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate = 'MIH'");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat006.aspx", out html));
            Assert.Equal(200, PageForm.Post("tmat006.aspx", html, "Confirmar", null, out html, "FMGTIPMATE", "MIH", "FMGVALCONS", "Titulo mib",
                "FMINROETIQ_0001", "245", "FMIVALPREF_0001", "Tit"));
            Assert.Contains("Informe o subcampo", html);
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM MAT009 WHERE FmgTipMate = 'MIH';", true));
            Assert.Equal(200, PageForm.Post("tmat006.aspx", html, "Confirmar", null, out html, "FMICODSUBC_0001", "a"));
            Assert.Equal("1\t1\t245\ta\tTit", Db.Mysql("SELECT FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiValPref FROM MAT009 WHERE FmgTipMate = 'MIH';", true));
        }

        // A stored item of a group marked by 1 typed in its delete cell is removed on Confirmar; the other item stays.
        [Fact]
        public void ItemRowMarkedInItsDeleteCellIsRemoved()
        {
            Db.Run("DELETE FROM MAT009 WHERE FmgTipMate = 'MIJ'");
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate = 'MIJ'");
            Db.Run("INSERT INTO MAT008 (FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons) VALUES ('MIJ', 1, '2', 'Constante mib')");
            Db.Run("INSERT INTO MAT009 (FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiTipTrat, FmiValPref) " +
                   "VALUES ('MIJ', 1, 1, '245', 'a', 'N', '1', 'Titulo mib'), ('MIJ', 1, 2, '250', 'a', 'N', '1', 'Edicao mib')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat006.aspx", out html));
            Assert.Equal(200, PageForm.Post("tmat006.aspx", html, "=>", null, out html, "FMGTIPMATE", "MIJ", "FMGNROGRUP", "1"));
            Assert.Equal(200, PageForm.Post("tmat006.aspx", html, "Confirmar", null, out html, "vNRCDDELETED_134_0002", "1"));
            Assert.Equal("245", Db.Mysql("SELECT FmiNroEtiq FROM MAT009 WHERE FmgTipMate = 'MIJ';", true).Trim());
        }
    }
}
