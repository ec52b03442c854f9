/*
 * Writes three pipe-separated CSV files to a fresh temp folder, runs the import on that folder and
 * checks the address it joins onto the reader's Emt011 row.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Loading readers from the exported CSV files (importarcalreroprocedimentoleitores), into MariaDB.
    /// </summary>
    public class ImportarcalreroprocedimentoleitoresTests
    {
        // Person 40001 is linked to address 40000, whose street, number, complement and postal code the reader gets.
        [Fact]
        public void AReaderGetsItsAddressWhenTheAddressNumberIsAbove32767()
        {
            string dir = Path.Combine(Path.GetTempPath(), "calrero" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "bs_com_pessoa_fisica.csv"), "R97401|40001|Maria Silva|||m@x.org|1980-05-17\n");
            File.WriteAllText(Path.Combine(dir, "bs_com_endereco.csv"), "40000|Rua|Central|12|ap 3|80000-000|0\n");
            // The link row ties address 40000 to person 40001 through its last two fields, so the
            // import has to follow it to reach the address.
            File.WriteAllText(Path.Combine(dir, "bs_com_endereco_pf.csv"), "1|1|40000|40001\n");
            Db.Mysql("DELETE FROM EMT014 WHERE UsbCod = 'R97401'; DELETE FROM Emt011 WHERE UsbCod = 'R97401';");
            try
            {
                Db.KeepingParameters(() =>
                    new GeneXus.Programs.importarcalreroprocedimentoleitores(new GeneXus.Application.GxContext()).execute(dir + "/", ""));

                // Street type Rua, name Central and number 12 come out as "Rua Central, 12";
                // CONCAT with '|' checks the three columns as one value.
                Assert.Equal("Rua Central, 12|ap 3|80000-000", Db.Scalar("SELECT CONCAT(UsbDesEnde, '|', UsbDscComp, '|', UsbNroCep) FROM Emt011 WHERE UsbCod = 'R97401'"));
            }
            finally
            {
                // Being in finally, the rows and the folder are removed even when the import or an
                // assertion throws.
                Db.Mysql("DELETE FROM EMT014 WHERE UsbCod = 'R97401'; DELETE FROM Emt011 WHERE UsbCod = 'R97401';");
                Directory.Delete(dir, true);
            }
        }
    }
}
