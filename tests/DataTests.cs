/*
 * Calls procedures directly in the test process against MariaDB. Each test seeds rows with the Db
 * helpers and checks what is stored afterwards, or the values returned through ref and out. Keys
 * sit in high ranges that each test deletes before and after.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>Procedures reading and writing MariaDB through the data layer.</summary>
    public class DataTests
    {
        [Fact]
        public void NextNumberIsHighestStoredPlusOne()
        {
            // pmap002 reads the highest MAT005 number (Oracle rownum query) and adds one
            Db.Run("DELETE FROM MAT005 WHERE CvdNro >= 99999000");
            // With 99999040, 99999041 and 99999005 stored, the highest is 99999041, so the result
            // is 99999042; the lower 99999005, inserted last, shows the maximum is used rather
            // than the latest row.
            Db.Run("INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (99999040, 'a'), (99999041, 'b'), (99999005, 'c')");
            int n = 0;
            new pmap002().execute(ref n);
            Assert.Equal(99999042, n);
            Db.Run("DELETE FROM MAT005 WHERE CvdNro >= 99999000");
        }

        [Fact]
        public void LooseFieldIsUpdatedWhenFoundAndInsertedWhenMissing()
        {
            Db.Run("DELETE FROM MAT005 WHERE CvdNro IN (99998001, 99998002)");
            Db.Run("INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (99998001, 'old')");
            // 99998001 exists and is updated to "new text"; 99998002 does not, so it is inserted
            // with "added".
            new atualizacampoavulso().execute(99998001, "new text");
            new atualizacampoavulso().execute(99998002, "added");
            Assert.Equal("new text", Db.Scalar("SELECT CvdValCont FROM MAT005 WHERE CvdNro = 99998001"));
            Assert.Equal("added", Db.Scalar("SELECT CvdValCont FROM MAT005 WHERE CvdNro = 99998002"));
            Db.Run("DELETE FROM MAT005 WHERE CvdNro IN (99998001, 99998002)");
        }

        [Fact]
        public void SecondLinkWithTheSameKeyTakesTheDuplicateBranch()
        {
            Db.Run("DELETE FROM T0062 WHERE DocNro = 99997001");
            var first = new pgsp160();
            // The 200-character file name checks the cut to 190 described below.
            first.execute(99997001, 1, 2, new string('f', 200), "PD", "link", 7);
            Assert.Equal(0, first.context.Gx_err);
            // the file name is cut to its first 190 characters
            Assert.Equal(new string('f', 190), Db.Scalar("SELECT DviNomArqu FROM T0062 WHERE DocNro = 99997001 AND DviNroItem = 1 AND DviNroVinc = 2"));
            var again = new pgsp160();
            again.execute(99997001, 1, 2, "other.pdf", "PD", "link", 7);
            // The same DocNro, item and link number again: Gx_err becomes 1 and no second row is
            // added, so the count stays 1.
            Assert.Equal(1, again.context.Gx_err);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 99997001")));
            Db.Run("DELETE FROM T0062 WHERE DocNro = 99997001");
        }

        [Fact]
        public void SqlServerDialectCursorReadsTheReaderType()
        {
            // pgsp064's cursor is written for SQL Server ([names], WITH (NOLOCK), @parameters) and names the table Emt011
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'TSTCORE01'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbIndAtiv, TiuCod) VALUES ('TSTCORE01', 'S', 'ALU')");
            string type;
            new pgsp064().execute("TSTCORE01", out type);
            Assert.Equal("ALU", type.Trim());
            // An unknown reader gives an empty type rather than an error; the stored type is
            // trimmed because it can come back padded.
            new pgsp064().execute("TSTCORE99", out type);
            Assert.Equal("", type);
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'TSTCORE01'");
        }
    }
}
