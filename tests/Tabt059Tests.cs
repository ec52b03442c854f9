/*
 * Checks the tabt059 page for a document's copies, each held in a unit and in a location of that
 * unit. One test adds a copy through a hand-built post, first in an unknown unit and then in a
 * known one. The other test submits the fetched form with one copy's delete cell marked. Both read
 * the copies back from T0049.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The copies of a document (tabt059) through the start, with its rows in MariaDB.</summary>
    public class Tabt059Tests
    {
        [Fact]
        public void CopiesScreenShowsADocumentsCopiesAndChecksTheUnitOfANewOne()
        {
            // Unit 761 is deleted and never inserted, so it is the unknown unit below. Units 759
            // and 760 each get a location 1 with a different name.
            Sql("DELETE FROM T0049 WHERE DocNro = 97059; DELETE FROM T0008 WHERE DocNro = 97059; DELETE FROM T0001 WHERE TidCod = 'TBE';" +
                "DELETE FROM T0048 WHERE UndCod IN (759, 760, 761); DELETE FROM T0052 WHERE UndCod IN (759, 760, 761); DELETE FROM T0006 WHERE TpaCod = 'TBC';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT) VALUES ('TBE', 'Livro raro', 'S');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (97059, 'Botanica', 1, 'TBE');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl, UndNomComp) VALUES (759, 'BCE', 'Biblioteca Central'), (760, 'BSE', 'Biblioteca Setorial');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (759, 1, 'ESTANTE NORTE'), (760, 1, 'ESTANTE SUL');" +
                "INSERT INTO T0006 (TpaCod, TpaDes) VALUES ('TBC', 'Compra direta');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, LocCod) VALUES (97059, 759, 1, '2026-03-02', 'TBC', 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt059.aspx?97059", out html));
            Assert.Contains("value=\"Livro raro\"", html);
            // This is location 1 of unit 759, the unit of the seeded copy.
            Assert.Contains("value=\"ESTANTE NORTE\"", html);
            // A new copy in a unit that does not exist is refused; one in a known unit is stored.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97059&Z258DocNro=97059&nRC_Grid1=1&nIsMod_45_0001=1&DOENROSEQU_0001=2&DOEDATAQUI_0001=03/03/2026&TPACOD_0001=TBC&LOCCOD_0001=1&UNDCOD_0001=";
            // The post describes a new copy with sequence 2 in location 1 and appends the unit
            // number, first 761.
            Assert.Equal(200, SiteServer.Fetch("tabt059.aspx", out html, post + "761"));
            Assert.Contains("Unidade deposit", html);
            Assert.Equal(200, SiteServer.Fetch("tabt059.aspx", out html, post + "760"));
            // ESTANTE SUL is location 1 of unit 760, so the location name is looked up with the
            // new copy's unit.
            Assert.Contains("value=\"ESTANTE SUL\"", html);
            // Ordered by unit, the rows are the seeded copy and the new one, with no row left by
            // the refused post.
            Assert.Equal("759\t1\t760\t2", Db.Mysql("SELECT UndCod, DoeNroSequ FROM T0049 WHERE DocNro = 97059 ORDER BY UndCod;", true).Replace("\n", "\t"));
        }

        // A stored copy marked by 1 typed in its delete cell is removed on Confirmar; the other copy stays.
        [Fact]
        public void CopyRowMarkedInItsDeleteCellIsRemoved()
        {
            Sql("DELETE FROM T0049 WHERE DocNro = 97159; DELETE FROM T0008 WHERE DocNro = 97159; DELETE FROM T0001 WHERE TidCod = 'TBJ';" +
                "DELETE FROM T0048 WHERE UndCod = 762; DELETE FROM T0052 WHERE UndCod = 762; DELETE FROM T0006 WHERE TpaCod = 'TBJ';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT) VALUES ('TBJ', 'Atlas', 'S');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (97159, 'Geografia', 1, 'TBJ');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl, UndNomComp) VALUES (762, 'BGE', 'Biblioteca de Geografia');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (762, 1, 'MAPOTECA');" +
                "INSERT INTO T0006 (TpaCod, TpaDes) VALUES ('TBJ', 'Doacao');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, LocCod) VALUES (97159, 762, 1, '2026-03-02', 'TBJ', 1), (97159, 762, 2, '2026-03-03', 'TBJ', 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt059.aspx?97159", out html));
            // Row 0001 is copy 1, the first of the two seeded copies.
            Assert.Equal(200, PageForm.Post("tabt059.aspx?97159", html, "Confirmar", null, out html, "vNRCDDELETED_45_0001", "1"));
            // Only sequence 2 remains.
            Assert.Equal("2", Db.Mysql("SELECT DoeNroSequ FROM T0049 WHERE DocNro = 97159;", true).Trim());
        }
    }
}
