/*
 * Checks the place-of-publication change in two ways. The page refuses an unknown source place and
 * a source equal to its target. The move routine, called directly, counts the documents it moves
 * and can remove the old place.
 */
using GeneXus.Programs;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The change of a place of publication in every document (quariren042) through the start, with its
    /// rows in MariaDB.
    /// </summary>
    public class Quariren042Tests
    {
        [Fact]
        public void PlaceOfPublicationChangeRefusesAnUnknownPlaceAndTwoEqualPlaces()
        {
            Sql("DELETE FROM LOCPUB WHERE LpuCod IN ('95061', '95062'); INSERT INTO LOCPUB (LpuCod, LpuNom) VALUES ('95061', 'Lisboa'), ('95062', 'Porto');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren042.aspx", out html));
            Assert.Contains("Substituição do local de publicação em todos os documentos", html);
            // 95069 is never inserted, so the source place is unknown.
            Assert.Equal(200, SiteServer.Fetch("quariren042.aspx", out html, "_EventName=EENTER.&_LPUCODDE=95069&_LPUCODPARA=95062&_INDDELLOCP=N"));
            Assert.Contains("Local de publicação ( de ) sem cadastro", html);
            Assert.Equal(200, SiteServer.Fetch("quariren042.aspx", out html, "_EventName=EENTER.&_LPUCODDE=95061&_LPUCODPARA=95061&_INDDELLOCP=N"));
            Assert.Contains("Os locais devem ser diferentes", html);
        }

        [Fact]
        public void PlaceOfPublicationMoveCountsDocumentsAndCanRemoveTheOldPlace()
        {
            Sql("DELETE FROM T0008 WHERE DocNro IN (950011, 950012, 950013); DELETE FROM T0046 WHERE LpuCod IN (95001, 95002);" +
                "INSERT INTO T0046 (LpuCod, LpuNom) VALUES (95001, 'Velho'), (95002, 'Novo');" +
                "INSERT INTO T0008 (DocNro, LpuCod) VALUES (950011, 95001), (950012, 95001), (950013, 95002);");
            int from = 95001, to = 95002, count = 0;
            string delete = "N";
            // Two documents hold 95001, so moving them to 95002 reports 2.
            new garnorex215().execute(ref from, ref to, ref delete, ref count);
            Assert.Equal(2, count);
            // Moving back now covers all three documents. The result is 3 and not 2 + 3, so count
            // is set by each call rather than added to. With delete set to "S", place 95002 is
            // then removed from T0046.
            from = 95002; to = 95001; delete = "S";
            new garnorex215().execute(ref from, ref to, ref delete, ref count);
            Assert.Equal(3, count);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM T0046 WHERE LpuCod = 95002"));
        }
    }
}
