using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The issues of a copy (tabt060, folder 483) through the start, with its rows in MariaDB.</summary>
    public class Tabt060Tests
    {
        // A copy with two issues of two loan categories: one issue changed and a new one added in the same Confirm
        // are stored, the changed one keeping its category.
        [Fact]
        public void ChangedAndNewIssuesAreStored()
        {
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
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx?48301,483,1", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tabt060.aspx?48301,483,1", html, "Confirmar", cookies, out html,
                "DVODESVOLU_0002", "Verao revisto t6", "DVONROVOLU_0003", "5", "DVODESVOLU_0003", "Outono t6", "LOCCOD_0003", "1"));
            Assert.Equal("3\tPrimavera t6\t1\n4\tVerao revisto t6\t2\n5\tOutono t6\t1",
                Db.Mysql("SELECT DvoNroVolu, DvoDesVolu, LocCod FROM T0050 WHERE DocNro = 48301 ORDER BY DvoNroVolu;", true));
            Assert.Equal("483\n484", Db.Mysql("SELECT CaeCod FROM T0050 WHERE DocNro = 48301 AND DvoNroVolu < 5 ORDER BY DvoNroVolu;", true));
        }

        // A stored issue's description typed in its row and its situation chosen from the row's list are stored.
        [Fact]
        public void IssueDescriptionAndSituationChangedInTheirRowAreStored()
        {
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 48311; DELETE FROM T0060 WHERE DocNro = 48311; DELETE FROM T0049 WHERE DocNro = 48311;" +
                "DELETE FROM T0008 WHERE DocNro = 48311; DELETE FROM T0001 WHERE TidCod = 'T6B'; DELETE FROM T0048 WHERE UndCod = 485;" +
                "DELETE FROM T0052 WHERE UndCod = 485; DELETE FROM abt021 WHERE CaeCod = 485;" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (485, 'Consulta t6b');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('T6B', 'Periodico t6b', 'S', 'P');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (48311, 'Revista t6b', 'T6B');" +
                "INSERT INTO T0048 (UndCod, UndNomSigl) VALUES (485, 'B6B');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (485, 1, 'HEMEROTECA T6B');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi) VALUES (48311, 485, 1, 5);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (48311, 3, '3');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, LocCod, CaeCod, DvoTipFasc, DvoIndSitu, DvoIndFasc) " +
                "VALUES (48311, 485, 1, 3, 0, 'Primavera t6b', 1, 485, 'N', 1, 'S');");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt060.aspx?48311,485,1", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tabt060.aspx?48311,485,1", html, "Confirmar", cookies, out html,
                "DVODESVOLU_0001", "Primavera revista t6b", "DVOINDSITU_0001", "2"));
            Assert.Equal("Primavera revista t6b\t2\t485", Db.Mysql("SELECT DvoDesVolu, DvoIndSitu, CaeCod FROM T0050 WHERE DocNro = 48311;", true));
        }
    }
}
