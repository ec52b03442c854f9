/*
 * Checks the operators screen timt030 end to end. Each test reloads the shared SQL files and the
 * visiting reader CDBL1, seeds an operator row in T0017, and opens or posts to the page with that
 * operator's code in the address. The second test posts Enter twice, in order. The first post uses
 * an unknown reader code and expects a refusal with no reader linked. The second uses CDBL1 and
 * expects the new name and the link to be stored.
 */
using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>The operators screen (timt030) through the start, with its rows in MariaDB.</summary>
    public class Timt030Tests
    {
        public Timt030Tests()
        {
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            SharedRows.VisitingReader();
        }

        // Operators (timt030): the operator of the address with the reader linked to it; Enter stores a change.
        [Fact]
        public void OperatorScreenShowsTheOperatorWithItsReader()
        {
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'CDBOP2'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces, UsuCodUsua, UsuCodUnid) VALUES ('CDBOP2', 'Operadora Clara cad', 'N', 'T', 'CDBL1', 1)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt030.aspx?CDBOP2", out html, null, Operator()));
            Assert.Contains("Operadora Clara cad", html);
            // This reader name is not in the operator row, so finding it shows the page looked up
            // the linked reader CDBL1.
            Assert.Contains("Leitor visitante cad", html);
        }

        [Fact]
        public void OperatorScreenRefusesAnUnknownReaderAndStoresAKnownOne()
        {
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'CDBOP3'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid) VALUES ('CDBOP3', 'Operador Bento cad', 'N', 'T', 'N', 'N', 'N', 1)");
            string html = PostForm("timt030.aspx?CDBOP3", "_EventName", "EENTER.", "USUNOM", "Operador Bento cad", "USUCODUSUA", "CDBNAOHA");
            Assert.Contains("Não existe 'Leitores", html);
            // COALESCE and Trim make a NULL, empty or space-padded code all compare as "", so the
            // check holds whenever the refused post linked no reader.
            Assert.Equal("", Convert.ToString(Db.Scalar("SELECT COALESCE(UsuCodUsua, '') FROM T0017 WHERE UsuCod = 'CDBOP3'")).Trim());
            PostForm("timt030.aspx?CDBOP3", "_EventName", "EENTER.", "USUNOM", "Operador Bento Reis cad", "USUCODUSUA", "CDBL1");
            Assert.Equal("Operador Bento Reis cad", Convert.ToString(Db.Scalar("SELECT UsuNom FROM T0017 WHERE UsuCod = 'CDBOP3'")));
            Assert.Equal("CDBL1", Convert.ToString(Db.Scalar("SELECT UsuCodUsua FROM T0017 WHERE UsuCod = 'CDBOP3'")).Trim());
            // UsuInd2 was seeded as 'N' and is not among the posted fields, so this checks that
            // Enter leaves it as stored.
            Assert.Equal("N", Convert.ToString(Db.Scalar("SELECT UsuInd2 FROM T0017 WHERE UsuCod = 'CDBOP3'")));
        }
    }
}
