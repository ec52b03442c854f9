using System;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Removing the external links of a document (apagavinculosexternosdodocumento), on rows stored in MariaDB.
    /// </summary>
    public class ApagavinculosexternosdodocumentoTests
    {
        // Item 0 names the whole document: the links of every item go.
        [Fact]
        public void ItemZeroRemovesEveryLinkOfTheDocument()
        {
            Db.Run("DELETE FROM T0062 WHERE DocNro = 973401");
            Db.Run("INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviDesVinc) VALUES (973401, 0, 1, 'Texto completo'), (973401, 2, 1, 'Sumario do volume 2')");

            new GeneXus.Programs.apagavinculosexternosdodocumento(new GeneXus.Application.GxContext()).execute(973401, 0, "ADMIN");

            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 973401")));
            Db.Run("DELETE FROM T0062 WHERE DocNro = 973401");
        }
    }
}
