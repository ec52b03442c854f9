using System;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>Procedures brought into the build by 'widen' (missing using lines, SDTs no file wrote), run as callers run them.</summary>
    public class WidenTests
    {
        [Fact]
        public void PeriodicityCodeIsCheckedAgainstTheMarcList()
        {
            string error, msg;
            new validaperiodicidade().execute("m", out error, out msg);
            Assert.Equal("N", error);
            Assert.Equal("", msg);
            new validaperiodicidade().execute("y", out error, out msg);
            Assert.Equal("S", error);
            Assert.Contains("\"y\"", msg);
        }

        [Fact]
        public void CheckDigitIsElevenLessTheRemainderAndZeroForRemainderZeroOrOne()
        {
            short digit;
            new pgsp180().execute(12345, out digit);
            Assert.Equal(8, digit);
            new pgsp180().execute(22, out digit);
            Assert.Equal(0, digit);
            new pgsp180().execute(23, out digit);
            Assert.Equal(0, digit);
        }

        [Fact]
        public void PublisherImportFindsOrAddsThePublisherOnce()
        {
            const string name = "Editora Widen Teste 7731";
            Db.Run("DELETE FROM pet002 WHERE EdiNomComp = ?", name);
            int first, second;
            new trataimportacaoeditora().execute(name, out first);
            Assert.True(first > 0);
            new trataimportacaoeditora().execute(name, out second);
            Assert.Equal(first, second);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM pet002 WHERE EdiNomComp = ?", name)));
        }

        [Fact]
        public void DeletingAReaderTypeLeavesTheOthers()
        {
            Db.Run("DELETE FROM Emt010 WHERE TiuCod IN ('WDA', 'WDB')");
            Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('WDA', 'Visitante'), ('WDB', 'Docente')");
            new apagatipodeleitor().execute("WDA");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Emt010 WHERE TiuCod = 'WDA'")));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Emt010 WHERE TiuCod = 'WDB'")));
        }
    }
}
