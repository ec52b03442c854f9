using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The export of the listed documents (quariren003, folder 348) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren003Tests
    {
        public Quariren003Tests()
        {
            SharedRows.ScoresType();
        }

        [Fact]
        public void ExportScreenShowsTheBibliographicReferenceOfEachListedDocument()
        {
            Sql("DELETE FROM Documento WHERE DocNro = 95003;" +
                "INSERT INTO Documento (DocNro, TidCod, DocCodAssu, DocDesL1Ti) VALUES (95003, 'JQP', 'JQCLS', 'Sonatas esquecidas do litoral 4412');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren003.aspx?95003,N,F", out html));
            Assert.Contains("Referência bibliográfica. ( 1-1)", html);
            Assert.Contains("SONATAS esquecidas do litoral 4412.", html);
        }
    }
}
