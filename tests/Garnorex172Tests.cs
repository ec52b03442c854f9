using System;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Moving a patron's rows to another patron code (garnorex172), on rows stored in MariaDB.
    /// </summary>
    public class Garnorex172Tests
    {
        // The patron's donation record (T0099) is written under the new code and the one under the old code is removed.
        [Fact]
        public void MovingAPatronKeepsItsDonationRecord()
        {
            Db.Run("DELETE FROM T0099 WHERE UsbCod IN ('97300001', '97300002')");
            Db.Run("INSERT INTO T0099 (UsbCod, RdoNroSequ, RdoTipMovi, RdoDscDoac) VALUES ('97300001', 973001, 'D', 'Doacao de livros')");
            string de = "97300001", para = "97300002", delUsb = "N", paraJaExiste = "S";

            new GeneXus.Programs.garnorex172(new GeneXus.Application.GxContext()).execute(ref de, ref para, ref delUsb, ref paraJaExiste);

            Assert.Equal("Doacao de livros", Db.Scalar("SELECT RdoDscDoac FROM T0099 WHERE UsbCod = '97300002' AND RdoNroSequ = 973001"));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0099 WHERE UsbCod = '97300001'")));
            Db.Run("DELETE FROM T0099 WHERE UsbCod IN ('97300001', '97300002')");
        }
    }
}
