/*
 * Exercises tabt066 for volume 3 of document 94066: SeedVolume resets the document, its copy, one
 * volume in tome 1 linked to a keyword and two T0032 rows, and the Volume fragment picks that
 * volume's rows out of T0050 and Abt066 in seeding and in checks. One test reads the page and
 * inserts a tome 2 through hand-written posts; the other deletes tome 1 with and without an Abt019
 * row naming it.
 */
using Xunit;

namespace Tests
{
    /// <summary>The keywords of a volume (tabt066) through the start, with its rows in MariaDB.</summary>
    public class Tabt066Tests
    {
        /// <summary>
        /// Leaves DvoNroTomo out, so it matches every tome of volume 3; checks that need one tome
        /// add it.
        /// </summary>
        const string Volume = "DocNro = 94066 AND UndCod = 661 AND DoeNroSequ = 1 AND DvoNroVolu = 3";

        static void SeedVolume()
        {
            // Only 94066 and 94067 are seeded in T0032, and the existing volume is linked to
            // 94066, leaving 94067 free for the new row.
            Db.Mysql("DELETE FROM Abt066 WHERE " + Volume + "; DELETE FROM T0050 WHERE " + Volume + ";" +
                "DELETE FROM T0060 WHERE DocNro = 94066; DELETE FROM T0049 WHERE DocNro = 94066; DELETE FROM T0008 WHERE DocNro = 94066;" +
                "DELETE FROM T0001 WHERE TidCod = 'Q66'; DELETE FROM T0052 WHERE UndCod = 661; DELETE FROM T0032 WHERE PchNro IN (94066, 94067);" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('Q66', 'Revista Q66', 'S', 'S');" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (94066, 'Q66', 'Anais de geologia');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, ForCod) VALUES (94066, 661, 1, 7);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitAnoEdic, DitNroVolu, DitNroEdic) VALUES (94066, 3, '2026', '3', '1');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (661, 5, 'Estante 5');" +
                "INSERT INTO T0032 (PchNro, PchDes) VALUES (94066, 'Geologia'), (94067, 'Mineralogia');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, LocCod) VALUES (94066, 661, 1, 3, 1, 'Volume de outono', 5);" +
                "INSERT INTO Abt066 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq, PchNro) VALUES (94066, 661, 1, 3, 1, 1, 94066);");
        }

        [Fact]
        public void VolumeKeywordsScreenShowsAVolumeWithItsKeywordsAndStoresANewOne()
        {
            SeedVolume();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt066.aspx?viewer,94066,661,1,3,1", out html));
            Assert.Matches("<input type=\"text\" name=\"DVODESVOLU\"[^>]*value=\"Volume de outono\"", html);
            Assert.Contains("value=\"Revista Q66\"", html);
            Assert.Contains("Geologia", html);
            // A new volume (tome 2) with one keyword row: an unknown keyword refuses the whole volume, a stored one
            // is written with it.
            string post = "_EventName=EENTER.&Mode=INS&vMODE=INS&DOCNRO=94066&UNDCOD=661&DOENROSEQU=1&DVONROVOLU=3&DVONROTOMO=2" +
                "&DVODESVOLU=Volume+de+inverno&LOCCOD=5&nRC_Grid1=1&nIsMod_48_0001=1&VPCNROSEQ_0001=1&PCHNRO_0001=";
            // 94999 is not among the seeded keywords, so the new volume must be refused.
            Assert.Equal(200, SiteServer.Fetch("tabt066.aspx", out html, post + "94999"));
            Assert.Contains("o existe 'Palavra-Chave'", html);
            // No tome 2 row in T0050: the bad keyword row stops the volume too.
            Assert.Equal("0", Db.Mysql("SELECT COUNT(*) FROM T0050 WHERE " + Volume + " AND DvoNroTomo = 2;", true).Trim());
            Assert.Equal(200, SiteServer.Fetch("tabt066.aspx", out html, post + "94067"));
            // The Replace prefixes each column after the first with v., and the literal v. before
            // it covers the first, so DocNro = 94066 AND UndCod = 661 becomes v.DocNro = 94066 AND
            // v.UndCod = 661; the join on all five key columns ties the keyword to the tome 2
            // volume.
            Assert.Equal("Volume de inverno\t94067", Db.Mysql("SELECT v.DvoDesVolu, k.PchNro FROM T0050 v JOIN Abt066 k ON k.DocNro = v.DocNro AND k.UndCod = v.UndCod AND k.DoeNroSequ = v.DoeNroSequ AND k.DvoNroVolu = v.DvoNroVolu AND k.DvoNroTomo = v.DvoNroTomo WHERE v." + Volume.Replace(" AND ", " AND v.") + " AND v.DvoNroTomo = 2;", true).Trim());
        }

        [Fact]
        public void VolumeWithALoanIsKeptAndOneWithoutGoesWithItsKeywords()
        {
            SeedVolume();
            // An Abt019 row names tome 1 of the volume, so the first delete must be refused.
            Db.Mysql("DELETE FROM Abt019 WHERE EptNroSequ = 94066; INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (94066, 1, 94066, 661, 1, 3, 1);");
            // Key fields are posted twice, plain and with their Z prefixes, along with the EDELETE
            // event.
            string post = "_EventName=EDELETE.&Mode=UPD&vMODE=UPD&DOCNRO=94066&UNDCOD=661&DOENROSEQU=1&DVONROVOLU=3&DVONROTOMO=1&LOCCOD=5" +
                "&Z258DocNro=94066&Z922UndCod=661&Z281DoeNroSequ=1&Z317DvoNroVolu=3&Z316DvoNroTomo=1&Z509LocCod=5&nRC_Grid1=0";
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt066.aspx", out html, post));
            Assert.Contains("Detalhes do empr", html);
            // The volume and its one keyword row both remain.
            Assert.Equal("1\t1", Db.Mysql("SELECT COUNT(*), (SELECT COUNT(*) FROM Abt066 WHERE " + Volume + ") FROM T0050 WHERE " + Volume + ";", true).Trim());
            // With the Abt019 row gone the same post is sent again.
            Db.Mysql("DELETE FROM Abt019 WHERE EptNroSequ = 94066;");
            Assert.Equal(200, SiteServer.Fetch("tabt066.aspx", out html, post));
            // Both counts reach zero: the volume is deleted together with its keyword rows.
            Assert.Equal("0\t0", Db.Mysql("SELECT COUNT(*), (SELECT COUNT(*) FROM Abt066 WHERE " + Volume + ") FROM T0050 WHERE " + Volume + ";", true).Trim());
        }
    }
}
