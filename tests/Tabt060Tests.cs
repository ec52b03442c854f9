/*
 * Checks the tabt060 page for the issues of one copy, addressed in the query string by document,
 * unit and copy sequence, as in 48301,483,1. Each test seeds its own category, document type,
 * document, unit with locations, copy, volume rows in T0060 and issue rows in T0050, deleting them
 * first so it can be rerun. The first three tests fetch the page and submit its own form through
 * PageForm.Post with a few fields overridden, sharing one cookie container. The last test builds
 * its post by hand. Each test checks the stored issues with a query afterwards.
 */
using System.Net;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The issues of a copy (tabt060) through the start, with its rows in MariaDB.</summary>
    public class Tabt060Tests
    {
        // A copy with two issues of two loan categories: one issue changed and a new one added in the same Confirm
        // are stored, the changed one keeping its category.
        [Fact]
        public void ChangedAndNewIssuesAreStored()
        {
            // T0060 lists volumes 3, 4 and 5 while only 3 and 4 have issues, so volume 5 is free
            // for the new row. The two issues sit in different locations and categories, so a
            // mix-up between rows would show.
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 48301; DELETE FROM T0060 WHERE DocNro = 48301; DELETE FROM T0049 WHERE DocNro = 48301;" +
                "DELETE FROM T0008 WHERE DocNro = 48301; DELETE FROM T0001 WHERE TidCod = 'T6A'; DELETE FROM T0048 WHERE UndCod = 483;" +
                "DELETE FROM T0052 WHERE UndCod = 483; DELETE FROM abt021 WHERE CaeCod IN (483, 484);" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (483, 'Consulta local t6'), (484, 'Emprestimo t6');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('T6A', 'Periodico t6', 'S', 'P');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (48301, 'Revista t6', 'T6A');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl) VALUES (483, 'BT6');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (483, 1, 'HEMEROTECA T6'), (483, 2, 'DEPOSITO T6');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi) VALUES (48301, 483, 1, 5);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (48301, 3, '3'), (48301, 4, '4'), (48301, 5, '5');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, LocCod, CaeCod) VALUES " +
                "(48301, 483, 1, 3, 0, 'Primavera t6', 1, 483), (48301, 483, 1, 4, 0, 'Verao t6', 2, 484);");
            // The same container goes to the fetch and the post, so cookies received by the fetch
            // are sent with the post.
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx?48301,483,1", out html, null, cookies));
            // Row 0001 (volume 3) is left as fetched and row 0002 (volume 4) gets a new
            // description. Row 0003, blank in the form, is filled as volume 5 in location 1.
            Assert.Equal(200, PageForm.Post("tabt060.aspx?48301,483,1", html, "Confirmar", cookies, out html,
                "DVODESVOLU_0002", "Verao revisto t6", "DVONROVOLU_0003", "5", "DVODESVOLU_0003", "Outono t6", "LOCCOD_0003", "1"));
            // Volume 4 keeps its location 2 while its description changes; volume 5 is the added
            // row.
            Assert.Equal("3\tPrimavera t6\t1\n4\tVerao revisto t6\t2\n5\tOutono t6\t1",
                Db.Mysql("SELECT DvoNroVolu, DvoDesVolu, LocCod FROM T0050 WHERE DocNro = 48301 ORDER BY DvoNroVolu;", true));
            // Volume 5 is left out, since only the two stored issues are checked for keeping
            // categories 483 and 484.
            Assert.Equal("483\n484", Db.Mysql("SELECT CaeCod FROM T0050 WHERE DocNro = 48301 AND DvoNroVolu < 5 ORDER BY DvoNroVolu;", true));
        }

        // A stored issue's description typed in its row and its situation chosen from the row's list are stored.
        [Fact]
        public void IssueDescriptionAndSituationChangedInTheirRowAreStored()
        {
            // A single issue, volume 3, is stored with situation 1 and category 485.
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 48311; DELETE FROM T0060 WHERE DocNro = 48311; DELETE FROM T0049 WHERE DocNro = 48311;" +
                "DELETE FROM T0008 WHERE DocNro = 48311; DELETE FROM T0001 WHERE TidCod = 'T6B'; DELETE FROM T0048 WHERE UndCod = 485;" +
                "DELETE FROM T0052 WHERE UndCod = 485; DELETE FROM abt021 WHERE CaeCod = 485;" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (485, 'Consulta t60');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('T6B', 'Periodico t60', 'S', 'P');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (48311, 'Revista t60', 'T6B');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl) VALUES (485, 'BT6');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (485, 1, 'HEMEROTECA T6B');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi) VALUES (48311, 485, 1, 5);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (48311, 3, '3');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, LocCod, CaeCod, DvoTipFasc, DvoIndSitu, DvoIndFasc) " +
                "VALUES (48311, 485, 1, 3, 0, 'Primavera t60', 1, 485, 'N', 1, 'S');");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx?48311,485,1", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tabt060.aspx?48311,485,1", html, "Confirmar", cookies, out html,
                "DVODESVOLU_0001", "Primavera revista t60", "DVOINDSITU_0001", "2"));
            // Category 485 stays as seeded even though the row was resubmitted.
            Assert.Equal("Primavera revista t60\t2\t485", Db.Mysql("SELECT DvoDesVolu, DvoIndSitu, CaeCod FROM T0050 WHERE DocNro = 48311;", true));
        }

        // A stored issue marked by 1 typed in its delete cell is removed on Confirmar; the other issue stays.
        [Fact]
        public void IssueMarkedInItsDeleteCellIsRemoved()
        {
            // Two issues, volumes 3 and 4, share the same location and category, so only the
            // delete mark tells them apart.
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 48321; DELETE FROM T0060 WHERE DocNro = 48321; DELETE FROM T0049 WHERE DocNro = 48321;" +
                "DELETE FROM T0008 WHERE DocNro = 48321; DELETE FROM T0001 WHERE TidCod = 'T6D'; DELETE FROM T0048 WHERE UndCod = 486;" +
                "DELETE FROM T0052 WHERE UndCod = 486; DELETE FROM abt021 WHERE CaeCod = 486;" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (486, 'Consulta t6d');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('T6D', 'Periodico t6d', 'S', 'P');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (48321, 'Revista t6d', 'T6D');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl) VALUES (486, 'BTD');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (486, 1, 'HEMEROTECA T6D');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi) VALUES (48321, 486, 1, 5);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (48321, 3, '3'), (48321, 4, '4');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, LocCod, CaeCod) VALUES " +
                "(48321, 486, 1, 3, 0, 'Primavera t6d', 1, 486), (48321, 486, 1, 4, 0, 'Verao t6d', 1, 486);");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx?48321,486,1", out html, null, cookies));
            // Row 0001 is volume 3.
            Assert.Equal(200, PageForm.Post("tabt060.aspx?48321,486,1", html, "Confirmar", cookies, out html, "vNRCDDELETED_41_0001", "1"));
            Assert.Equal("4\tVerao t6d", Db.Mysql("SELECT DvoNroVolu, DvoDesVolu FROM T0050 WHERE DocNro = 48321;", true));
        }

        /// <summary>
        /// A copy with one issue and a known supplier; the post sets the copy's supplier and adds
        /// an issue for volume 4 in one submission.
        /// </summary>
        [Fact]
        public void IssuesScreenShowsACopysIssuesAndChecksItsSupplier()
        {
            // Category 98 is the one the posted row carries in Z79CaeCod_0001. T0060 lists volumes
            // 3 and 4, and only volume 3 has an issue.
            Sql("DELETE FROM T0050 WHERE DocNro = 97060; DELETE FROM T0060 WHERE DocNro = 97060; DELETE FROM T0049 WHERE DocNro = 97060; DELETE FROM T0008 WHERE DocNro = 97060;" +
                "DELETE FROM T0001 WHERE TidCod = 'TBF'; DELETE FROM T0048 WHERE UndCod = 761; DELETE FROM T0052 WHERE UndCod = 761; DELETE FROM Abt022 WHERE ForCod = 97060; DELETE FROM abt021 WHERE CaeCod = 98;" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (98, 'Consulta local');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('TBF', 'Periódico', 'S', 'P');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (97060, 'Revista do Cerrado', 'TBF');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl) VALUES (761, 'BCP'); INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (761, 1, 'HEMEROTECA');" +
                "INSERT INTO Abt022 (ForCod, ForNomAbre) VALUES (97060, 'Editora Sabiá');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi) VALUES (97060, 761, 1, 5);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (97060, 3, '3'), (97060, 4, '4');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, LocCod) VALUES (97060, 761, 1, 3, 0, 'Numero de Primavera', 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx?97060,761,1", out html));
            // The escape matches the type description as seeded.
            Assert.Contains("value=\"Peri\u00f3dico\"", html);
            Assert.Contains("Numero de Primavera", html);
            // A supplier that does not exist is refused; with a known one the copy is changed and a new issue stored.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97060&UNDCOD=761&DOENROSEQU=1&Z258DocNro=97060&Z922UndCod=761&Z281DoeNroSequ=1&Z280DoeNroAssi=5&Z433ForCod=0&DOENROASSI=5" +
                "&nRC_Grid1=1&nIsMod_41_0001=1&DVONROVOLU_0001=4&DVONROTOMO_0001=0&DVODESVOLU_0001=Numero de Inverno&LOCCOD_0001=1&Z79CaeCod_0001=98&DVOINDSITU_0001=0&FORCOD=";
            // The post ends with an open FORCOD field, which gets supplier 97999 appended first;
            // Z433ForCod=0 sits beside it.
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx", out html, post + "97999"));
            Assert.Contains("o existe 'Fornecedores'", html);
            // Still one issue, so the new volume-4 row of the refused post was not stored.
            Assert.Equal("1", Db.Mysql("SELECT COUNT(*) FROM T0050 WHERE DocNro = 97060;", true).Trim());
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx", out html, post + "97060"));
            // The returned page lists the new issue.
            Assert.Contains("Numero de Inverno", html);
            // Joining issues to their copy and grouping by the copy's supplier gives a single
            // group. The copy now has supplier 97060, and both issues, 3 and 4, belong to it.
            Assert.Equal("97060\t3,4", Db.Mysql("SELECT ForCod, GROUP_CONCAT(DvoNroVolu ORDER BY DvoNroVolu) FROM T0050 JOIN T0049 USING (DocNro, UndCod, DoeNroSequ) WHERE DocNro = 97060 GROUP BY ForCod;", true).Trim());
        }
    }
}
