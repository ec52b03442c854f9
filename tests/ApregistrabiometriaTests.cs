/*
 * Posts to apregistrabiometria for the shared reader 97000009, first with an empty value and then
 * with a real one, and checks the answer text and the EMT014 row.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The service that records a reader's biometrics (apregistrabiometria) through the start, with its
    /// rows in MariaDB.
    /// </summary>
    public class ApregistrabiometriaTests
    {
        public ApregistrabiometriaTests()
        {
            SharedRows.ReaderWithWorkplace();
        }

        [Fact]
        public void BiometricsOfAReaderAreStoredAndAnEmptyOneIsRefused()
        {
            // Clearing the reader's EMT014 rows means the value read back below comes from this
            // run.
            Sql("DELETE FROM EMT014 WHERE UsbCod = '97000009';");
            string answer;
            Assert.Equal(200, SiteServer.Fetch("apregistrabiometria.aspx", out answer, "id=97000009&biometria="));
            Assert.StartsWith("ERRO: Biometria nao definida", answer);
            Assert.Equal(200, SiteServer.Fetch("apregistrabiometria.aspx", out answer, "id=97000009&biometria=AB12CD"));
            Assert.Equal("Biometria registrada com sucesso!", answer);
            // The biometrics are stored as the reader's annotation with sequence 3.
            Assert.Equal("AB12CD", Scalar("SELECT UsnDesAnot FROM EMT014 WHERE UsbCod = '97000009' AND UsnNroSeq = 3"));
        }
    }
}
