/*
 * Checks the reader title listing when it is refreshed with a material type, unit 0 and a
 * lowercase title start. Both documents' titles match that start, but only the one with a copy row
 * in T0049 is listed, together with its two codes.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The collection listing for readers (quariren078backup) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren078backupTests
    {
        [Fact]
        public void TitleListShowsOnlyTheDocumentsWithCopiesFromTheTypedTitleStart()
        {
            Sql("DELETE FROM TipDoc WHERE TidCod = 'JQT'; INSERT INTO TipDoc (TidCod, TidDes) VALUES ('JQT', 'Mapas raros 7781');" +
                "DELETE FROM Documento WHERE DocNro IN (95781, 95782); INSERT INTO Documento (DocNro, TidCod, DocDesL1Ti, DocCodAssu, DocCodAuto, TidIndModo) VALUES " +
                "(95781, 'JQT', 'GEOLOGIA FLUVIAL DO ALTO RIBEIRA', '551', 'R484', 'S'), (95782, 'JQT', 'GEOLOGIA FLUVIAL SEM EXEMPLAR', '', '', 'S');" +
                "DELETE FROM T0049 WHERE DocNro IN (95781, 95782); INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (95781, 1, 1);");
            string html;
            // The typed start 'geologia fluv' is lowercase while the stored titles are uppercase,
            // so the test requires a match that ignores case.
            Assert.Equal(200, SiteServer.Fetch("quariren078backup.aspx", out html, "_EventName=EREFRESH.&vTIDCOD=JQT&vUNDCOD=0&vDSCTITULOINICIAL=geologia%20fluv&nRC_Subfile1=0"));
            Assert.Contains("<span id=\"span_vDOCDESTITULO_0001\">GEOLOGIA FLUVIAL DO ALTO RIBEIRA</span>", html);
            // The DocCodAssu and DocCodAuto values, 551 and R484, are shown joined by one space.
            Assert.Contains("551 R484", html);
            Assert.DoesNotContain("span_vDOCDESTITULO_0002", html);
        }
    }
}
