/*
 * Calls the periodical procedures directly and checks their out values against rows each test
 * first deletes and then stores, so a rerun starts from the same rows. The seeds with several
 * statements go through ClientSql's Sql, while the parameterised statements use Db.Run and
 * Db.Scalar. Each fact clears only the keys it uses: documents 950031 and 960900, unit 864, or one
 * publisher name.
 */
using System;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The periodicals' rules (periodicity codes, issue references, issues received, publishers imported) on rows
    /// stored in MariaDB.
    /// </summary>
    public class PeriodicalRulesTests
    {
        [Fact]
        public void FrequencyCodesAndArticleLinkKeys()
        {
            string text, key;
            new retornadescricaodeumaperiodicidade().execute("M", out text);
            Assert.Equal("Mensal", text);
            new retornadescricaodeumaperiodicidade().execute("|", out text);
            Assert.Equal("", text);
            // The expected key splits as "A", then 123 padded to six digits (000123), 7 padded to
            // six (000007), and 2 padded to four (0002).
            new formaorigemvinculoartigos().execute(123, 7, 2, out key);
            Assert.Equal("A0001230000070002", key);
        }

        [Fact]
        public void IssueReferenceLeavesOutEmptyParts()
        {
            // The tome is stored empty, so the reference asserted below has no tome part, only
            // volume 3, number 12, period and year.
            Sql("DELETE FROM T0008 WHERE DocNro = 950031; DELETE FROM T0060 WHERE DocNro = 950031;" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (950031, 'Revista Vale');" +
                "INSERT INTO T0060 (DocNro, DexNroItem, DvoNroVolu, DitNroVolu, DitNroTomo, DitNroEdic, DitValExte, DitAnoEdic) VALUES (950031, 4, 4, '3', '', '12', 'jan./mar.', '2020');");
            int doc = 950031, vol = 4;
            short art = 0;
            string text = "";
            // The row's DvoNroVolu is 4, which is the volume passed here; the item number stored
            // is also 4.
            new rabr146().execute(ref doc, ref vol, ref art, ref text);
            Assert.Equal("Revista Vale. v. 3, n. 12, jan./mar. 2020", text);
            // No row has volume 5, so text, which still holds the first reference, must come back
            // as "".
            vol = 5;
            new rabr146().execute(ref doc, ref vol, ref art, ref text);
            Assert.Equal("", text);
        }

        // Receiving a periodical issue: the copy's place must be one of the unit's locations, and an
        // issue already recorded with the same year, volume, number and period is found again.

        [Fact]
        public void IssueReceiptChecksTheUnitsLocationsAndFindsAnIssueAlreadyRecorded()
        {
            Sql("DELETE FROM Localizacao WHERE UndCod = 864; INSERT INTO Localizacao (UndCod, LocCod) VALUES (864, 9), (864, 3);" +
                "DELETE FROM T0060 WHERE DocNro = 960900; INSERT INTO T0060 (DocNro, DvoNroVolu, DitAnoEdic, DitNroVolu, DitNroEdic, DitValExte) VALUES (960900, 4, '2025', '12', '3', 'jan.');");
            GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> places;
            new retornalocalizacoesdaunidadedepositaria().execute(864, out places);
            var codes = new System.Collections.Generic.List<short>();
            foreach (SdtSdtUnidadeDepositariaLocalizacao p in places) codes.Add(p.gxTpr_Codlocalizacao);
            // Inserted as 9 then 3 but asserted as 3, 9, so the procedure returns the locations in
            // code order.
            Assert.Equal(new short[] { 3, 9 }, codes.ToArray());
            string error, message;
            new garnorex385().execute(864, 9, out error, out message);
            Assert.Equal("N", error);
            // Location 5 is not one of unit 864's, so the error flag is "S" and the message names
            // the code in parentheses.
            new garnorex385().execute(864, 5, out error, out message);
            Assert.Equal("S", error);
            Assert.Contains("(5)", message);
            int volume;
            string exists;
            new checafasciculoexistente().execute(960900, "2025", "12", "3", "jan.", out volume, out exists);
            Assert.Equal("S", exists);
            Assert.Equal(4, volume);
            // Only the number differs from the stored issue (4 instead of 3), which is enough for
            // "N" with volume 0.
            new checafasciculoexistente().execute(960900, "2025", "12", "4", "jan.", out volume, out exists);
            Assert.Equal("N", exists);
            Assert.Equal(0, volume);
        }

        [Fact]
        public void PeriodicityCodeIsCheckedAgainstTheMarcList()
        {
            string error, msg;
            // A lowercase "m" is accepted with an empty message; "y" is refused and the message
            // quotes it.
            new validaperiodicidade().execute("m", out error, out msg);
            Assert.Equal("N", error);
            Assert.Equal("", msg);
            new validaperiodicidade().execute("y", out error, out msg);
            Assert.Equal("S", error);
            Assert.Contains("\"y\"", msg);
        }

        [Fact]
        public void PublisherImportFindsOrAddsThePublisherOnce()
        {
            const string name = "Editora Importada Teste 7731";
            // Deleting the name first makes the first call add the publisher; the second must
            // return the same key without a second row.
            Db.Run("DELETE FROM pet002 WHERE EdiNomComp = ?", name);
            int first, second;
            new trataimportacaoeditora().execute(name, out first);
            Assert.True(first > 0);
            new trataimportacaoeditora().execute(name, out second);
            Assert.Equal(first, second);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM pet002 WHERE EdiNomComp = ?", name)));
        }
    }
}
