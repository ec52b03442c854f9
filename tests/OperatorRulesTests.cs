/*
 * Exercises the operator procedures on rows the test writes itself: copying one operator's rights
 * onto another, clearing a password, deleting an operator and writing a history entry. Each test
 * first deletes its own rows, so a rerun starts from the same state.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The operators' rules (a profile copied, a password cleared, an operator deleted) and the history log of their
    /// actions.
    /// </summary>
    public class OperatorRulesTests
    {
        // Operators: a profile copied onto another operator replaces his rights; clearing a password; deleting an operator takes his rights.
        [Fact]
        public void OperatorProfileIsCopiedAndTheOperatorDeletedWithHisRights()
        {
            // The target operator starts with a right of its own, DIR0009. Finding only the
            // source's two rights after the copy therefore shows they were replaced, not merged.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod IN ('CDBOP2', 'CDBOP3'); DELETE FROM GST002 WHERE UsuCod IN ('CDBOP2', 'CDBOP3');" +
                "INSERT INTO T0017 (UsuCod, UsuNom, UsuDesSenh) VALUES ('CDBOP2', 'Modelo cad', 'x'), ('CDBOP3', 'Novo cad', 'segredo');" +
                "INSERT INTO GST002 (UsuCod, DirCod, UspIndAces) VALUES ('CDBOP2', 'DIR0003', 'S'), ('CDBOP2', 'DIR0004', 'S'), ('CDBOP3', 'DIR0009', 'S');");
            string de = "CDBOP2", para = "CDBOP3", senha = "";
            new pgsp044().execute(ref de, ref para);
            Assert.Equal("DIR0003,DIR0004", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(DirCod ORDER BY DirCod) FROM GST002 WHERE UsuCod = 'CDBOP3'")));
            // Passing an empty password leaves UsuDesSenh empty, as the next assert checks.
            new pgsp022().execute(ref para, ref senha);
            Assert.Equal("", Convert.ToString(Db.Scalar("SELECT UsuDesSenh FROM T0017 WHERE UsuCod = 'CDBOP3'")));
            new pgsp026().execute(ref para);
            // The two counts are added, so a result of 0 means both the operator's rights and the
            // operator row itself are gone.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM GST002 WHERE UsuCod = 'CDBOP3'")) + Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0017 WHERE UsuCod = 'CDBOP3'")));
            // The source operator still has its two rights after the target is deleted.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM GST002 WHERE UsuCod = 'CDBOP2'")));
        }

        [Fact]
        public void HistoryEntryOfANumberedEntityJoinsTextAndComplement()
        {
            Db.Run("DELETE FROM GST019 WHERE HstCodUsua = 'CDBUSR'");
            string tip = "D", usu = "CDBUSR", oco = "INS", est = "EST1", dsc = "Incluiu reserva para ", comp = "CDBL1";
            int doc = 4711;
            // The text and the complement are joined with nothing in between; the text's trailing
            // space gives the single space in the expected entry.
            new pgsp057().execute(ref tip, ref doc, ref usu, ref oco, ref est, ref dsc, ref comp);
            Assert.Equal("Incluiu reserva para CDBL1", Db.Scalar("SELECT HstDscLog FROM GST019 WHERE HstCodUsua = 'CDBUSR' AND HstCodEnti = 4711 AND HstTipOcor = 'INS'"));
        }
    }
}
