/*
 * Seeds a periodical's copy with one volume in MariaDB, then fetches timt060 with that volume's
 * keys and checks that the page shows the volume's description together with the names of its
 * location and loan category. Every seeded row is deleted before it is inserted, so the single
 * test can run again on the same database.
 */
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The volumes of a periodical's copy (timt060) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt060Tests
    {
        // Volumes of a periodical's copy (timt060): the volume of the URL's keys comes with its description,
        // its location and its loan category, named.
        [Fact]
        public void PeriodicalVolumeScreenShowsTheVolumeOfTheUrl()
        {
            OperatorRights("S");
            // INSERT IGNORE creates parameter row 1 only when it is missing, so the UPDATE that
            // follows always has a row to change.
            Db.Run("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1)");
            Db.Run("UPDATE cpt005 SET ParTipForm = 'M' WHERE ParCod = 1");
            Db.Run("DELETE FROM T0050 WHERE DocNro = 8601");
            Db.Run("DELETE FROM T0060 WHERE DocNro = 8601");
            Db.Run("DELETE FROM T0049 WHERE DocNro = 8601");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8601");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'TMP'");
            Db.Run("DELETE FROM T0052 WHERE UndCod = 86");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 886");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('TMP', 'Periodico tm', 'S', 'P')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (8601, 'Revista de bibliotecas tm', 'TMP')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi, DoeQtdReno) VALUES (8601, 86, 1, 0, 0)");
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroEdic, DitTipFasc) VALUES (8601, 3, '12', '4', 'N')");
            Db.Run("INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (86, 1, 'Estante de periodicos tm')");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (886, 'Consulta local tm')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, LocCod, CaeCod, DvoIndSitu, DvoTipSitu, DvoCodUnid) " +
                   "VALUES (8601, 86, 1, 3, 1, 86011, 'Fasciculo de marco tm', 1, 886, 2, 'G', 86)");
            string html;
            // The keys 8601,86,1,3,1 are the T0050 row's DocNro, UndCod, DoeNroSequ, DvoNroVolu
            // and DvoNroTomo, in that order.
            Assert.Equal(200, SiteServer.Fetch("timt060.aspx?8601,86,1,3,1", out html, null, Operator()));
            // [^>]* keeps the match inside the one DVODESVOLU input tag, so other attributes may
            // come before its value.
            Assert.Matches("<input type=\"text\" name=\"DVODESVOLU\"[^>]*value=\"Fasciculo de marco tm", html);
            // The location name is reached from the volume's LocCod 1 within unit 86, and the
            // category name from CaeCod 886.
            Assert.Contains("Estante de periodicos tm", html);
            Assert.Contains("Consulta local tm", html);
        }
    }
}
