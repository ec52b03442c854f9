using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>The operators screen (timt030, folder 531) through the start, with its rows in MariaDB.</summary>
    public class Timt030Tests
    {
        public Timt030Tests()
        {
            SharedRows.VisitingReader();
        }

        // Operators (timt030): the operator of the address with the reader linked to it; Enter stores a change.
        [Fact]
        public void OperatorScreenShowsTheOperatorWithItsReader()
        {
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'B7BOP2'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces, UsuCodUsua, UsuCodUnid) VALUES ('B7BOP2', 'Operadora Clara b7b', 'N', 'T', 'B7BL1', 1)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt030.aspx?B7BOP2", out html, null, Operator()));
            Assert.Contains("Operadora Clara b7b", html);
            Assert.Contains("Leitor visitante b7b", html);
        }

        [Fact]
        public void OperatorScreenRefusesAnUnknownReaderAndStoresAKnownOne()
        {
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'B7BOP3'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid) VALUES ('B7BOP3', 'Operador Bento b7b', 'N', 'T', 'N', 'N', 'N', 1)");
            string html = PostForm("timt030.aspx?B7BOP3", "_EventName", "EENTER.", "USUNOM", "Operador Bento b7b", "USUCODUSUA", "B7BNAOHA");
            Assert.Contains("Não existe 'Leitores", html);
            Assert.Equal("", Convert.ToString(Db.Scalar("SELECT COALESCE(UsuCodUsua, '') FROM T0017 WHERE UsuCod = 'B7BOP3'")).Trim());
            PostForm("timt030.aspx?B7BOP3", "_EventName", "EENTER.", "USUNOM", "Operador Bento Reis b7b", "USUCODUSUA", "B7BL1");
            Assert.Equal("Operador Bento Reis b7b", Convert.ToString(Db.Scalar("SELECT UsuNom FROM T0017 WHERE UsuCod = 'B7BOP3'")));
            Assert.Equal("B7BL1", Convert.ToString(Db.Scalar("SELECT UsuCodUsua FROM T0017 WHERE UsuCod = 'B7BOP3'")).Trim());
            Assert.Equal("N", Convert.ToString(Db.Scalar("SELECT UsuInd2 FROM T0017 WHERE UsuCod = 'B7BOP3'")));
        }
    }
}
