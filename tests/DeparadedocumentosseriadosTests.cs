/*
 * Checks two programs on rows in the shared database. garnorex338 copies a MAT005 value under the
 * next free number. deparadedocumentosseriados writes a serial source document's rows under a
 * target document and moves its links and files there. Each test first deletes the rows it
 * inserts, keyed by its own document numbers and by MAT005 numbers from 990001 up, so that a rerun
 * starts from the same state. Only the last test also removes its rows at the end.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Moving a serial document into another (deparadedocumentosseriados) and the field value it copies (garnorex338), on rows stored in MariaDB.
    /// </summary>
    public class DeparadedocumentosseriadosTests
    {
        // garnorex338 takes the next MAT005 number and stores under it the value of the number the code names.
        [Fact]
        public void Garnorex338CopiesTheValueUnderANewNumber()
        {
            // Once every number from 990001 up is gone, the seeded 990001 is the highest, so the
            // number taken next is expected to be 990002.
            Db.Run("DELETE FROM MAT005 WHERE CvdNro >= 990001");
            Db.Run("INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (990001, 'Catalogacao seriado')");
            int nro;
            // The code of the number to copy goes in as text, and the new number comes back
            // through the out parameter.
            new GeneXus.Programs.garnorex338(new GeneXus.Application.GxContext()).execute("990001", out nro);
            Assert.Equal(990002, nro);
            Assert.Equal("Catalogacao seriado", Db.Scalar("SELECT CvdValCont FROM MAT005 WHERE CvdNro = 990002"));
        }

        // Moving serial document 9401 into 9402: its subscription, volume (renumbered after the target's last one),
        // contents and subject (with a new MAT005 code) are written under 9402; its course bibliography moves there.
        [Fact]
        public void DeparaDocumentosSeriadosCopiesCopiesUnderTheTarget()
        {
            foreach (string t in new[] { "T0049", "T0050", "T0060", "MAT011", "MAT012", "T0015", "T0074", "T0079", "T0062", "T0080" })
                Db.Run("DELETE FROM " + t + " WHERE DocNro IN (9401, 9402)");
            Db.Run("DELETE FROM MAT005 WHERE CvdNro >= 990001");
            Db.Run("INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (990001, 'Periodicos seriado')");
            Db.Run("INSERT INTO T0015 (DocNro, DocAnoEdic) VALUES (9401, 2001), (9402, 2002)");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi, DoeCodAssi, DoeIndNovo, DoeQtdReno) VALUES (9401, 94, 1, 17, 'ASN', 'N', 0)");
            // The target already holds volume 3, so the source's volume 1 is expected under volume
            // 4. The asserts on DvoNroVolu = 4 and CedNroItem = 4 check this.
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitAnoEdic) VALUES (9402, 3, '3', '1', '2002'), (9401, 1, '1', '1', '2001')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, LocCod, CaeCod) VALUES (9401, 94, 1, 1, 0, 940101, 'Fasciculo 1 seriado', 1, 1)");
            Db.Run("INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind) VALUES (9401, 1, 650, 1, 1, '0')");
            // The subject row names MAT005 number 990001. After the move, the target's subject is
            // expected to name 990002, a new number holding the same value, as garnorex338 does in
            // the test above.
            Db.Run("INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (9401, 1, 650, 1, 1, 1, 1, 1, 'NU', '990001')");
            Db.Run("INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (9401, 94, 1, 5, 1, 'B')");

            // As in the file test, the target is passed first as a number and the source second as
            // text.
            new GeneXus.Programs.deparadedocumentosseriados(new GeneXus.Application.GxContext()).execute(9402, "9401");

            Assert.Equal(17L, Convert.ToInt64(Db.Scalar("SELECT DoeNroAssi FROM T0049 WHERE DocNro = 9402 AND UndCod = 94 AND DoeNroSequ = 1")));
            Assert.Equal("Fasciculo 1 seriado", Db.Scalar("SELECT RTRIM(DvoDesVolu) FROM T0050 WHERE DocNro = 9402 AND DvoNroVolu = 4 AND DvoNroTomb = 940101"));
            Assert.Equal("2001", Db.Scalar("SELECT DitAnoEdic FROM T0060 WHERE DocNro = 9402 AND DvoNroVolu = 4"));
            Assert.Equal("990002", Db.Scalar("SELECT ScdCodEnti FROM MAT012 WHERE DocNro = 9402 AND CedNroItem = 4 AND CedNroArti = 650"));
            Assert.Equal("Periodicos seriado", Db.Scalar("SELECT CvdValCont FROM MAT005 WHERE CvdNro = 990002"));
            // A result of only "9402" over both documents shows that the course row left the
            // source rather than being copied.
            Assert.Equal("9402", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(DocNro) FROM T0074 WHERE DocNro IN (9401, 9402) AND CurCod = 5")));
        }

        // The two files of item 1 of serial document 9411 both move to 9412, each under a link number of its own.
        [Fact]
        public void DeparaDocumentosSeriadosMovesEveryFileOfAnItem()
        {
            foreach (string t in new[] { "T0049", "T0050", "T0015", "T0062" })
                Db.Run("DELETE FROM " + t + " WHERE DocNro IN (9411, 9412)");
            Db.Run("INSERT INTO T0015 (DocNro, DocAnoEdic) VALUES (9411, 2001), (9412, 2002)");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi, DoeCodAssi, DoeIndNovo, DoeQtdReno) VALUES (9411, 94, 1, 18, 'ASN', 'N', 0)");
            Db.Run("INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviNomArqu, DviDesVinc) VALUES (9411, 1, 1, 'capa.pdf', 'Capa'), (9411, 1, 2, 'sumario.pdf', 'Sumario')");

            // Only the subscription and the two files are seeded for 9411. Both files of item 1
            // are still expected to move, each under its own link number.
            new GeneXus.Programs.deparadedocumentosseriados(new GeneXus.Application.GxContext()).execute(9412, "9411");

            Assert.Equal("capa.pdf,sumario.pdf", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(RTRIM(DviNomArqu) ORDER BY DviNomArqu) FROM T0062 WHERE DocNro = 9412 AND DviNroItem = 1")));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 9411")));
            foreach (string t in new[] { "T0049", "T0050", "T0015", "T0062" })
                Db.Run("DELETE FROM " + t + " WHERE DocNro IN (9411, 9412)");
        }
    }
}
