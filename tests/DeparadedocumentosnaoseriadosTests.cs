/*
 * Checks that deparadedocumentosnaoseriados, given a target and a source document, moves the
 * source's linked files in T0062 to the target and leaves none under the source. Clear runs before
 * and after the test, so a rerun starts from the same rows.
 */
using System;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Moving a non-serial document into another (deparadedocumentosnaoseriados), on rows stored in MariaDB.
    /// </summary>
    public class DeparadedocumentosnaoseriadosTests
    {
        static void Clear()
        {
            // Rows are deleted by DocNro alone, so every row of 9421 or 9422 in these six tables
            // goes, whether the test seeded it or not.
            foreach (string t in new[] { "T0044", "T0042", "T0050", "T0060", "T0015", "T0062" })
                Db.Run("DELETE FROM " + t + " WHERE DocNro IN (9421, 9422)");
        }

        // The two files of document 9421 (item 0) both move to 9422, each under a link number of its own.
        [Fact]
        public void EveryFileOfTheDocumentMovesToTheTarget()
        {
            Clear();
            Db.Run("INSERT INTO T0015 (DocNro, DocAnoEdic) VALUES (9421, 2001), (9422, 2002)");
            Db.Run("INSERT INTO T0044 (CmdCodSist, DocNro, UndCod, DoeNroSequ) VALUES ('NS94', 9421, 94, 1)");
            Db.Run("INSERT INTO T0042 (DocNro, UndCod, DntNroSequ) VALUES (9421, '94', 1)");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, LocCod, CaeCod) VALUES (9421, 94, 1, 1, 0, 942101, 'Livro nao seriado', 1, 1)");
            Db.Run("INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviNomArqu, DviDesVinc) VALUES (9421, 0, 1, 'capa.pdf', 'Capa'), (9421, 0, 2, 'texto.pdf', 'Texto completo')");

            // The target 9422 is passed as a number and the source as the text "9421".
            new GeneXus.Programs.deparadedocumentosnaoseriados(new GeneXus.Application.GxContext()).execute(9422, "9421");

            // GROUP_CONCAT with ORDER BY and RTRIM gives one fixed text, whatever the insert order
            // or the padding of the stored names.
            Assert.Equal("capa.pdf,texto.pdf", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(RTRIM(DviNomArqu) ORDER BY DviNomArqu) FROM T0062 WHERE DocNro = 9422 AND DviNroItem = 0")));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 9421")));
            Clear();
        }
    }
}
