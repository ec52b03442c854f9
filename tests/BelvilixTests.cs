/*
 * Checks through the running site that the collection listing hands the viewer a session id, under
 * which only the seeded documents in the asked classification range are stored.
 */
using System;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The result of the collection listing for the viewer (belvilix) through the start, with its rows in
    /// MariaDB.
    /// </summary>
    public class BelvilixTests
    {
        [Fact]
        public void CollectionListingPassesTheDocumentsOfTheClassificationRangeToTheViewer()
        {
            // Codes 500.1 and 512 lie in the range 500-512 posted below and 600 does not; old
            // session rows of these documents are removed so the result reflects this run alone.
            Sql("DELETE FROM T0001 WHERE TidCod = 'ACX'; INSERT INTO T0001 (TidCod, TidDes, TidIndExig) VALUES ('ACX', 'Folheto AC', 'N');" +
                "DELETE FROM T0008 WHERE DocNro BETWEEN 994101 AND 994109; DELETE FROM DocumentosSessao WHERE DocNro BETWEEN 994101 AND 994109;" +
                "INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocDesTitu, DocNomAuto) VALUES (994101, 'ACX', '500.1', 'CORAIS', 'SILVA'), " +
                "(994102, 'ACX', '512', 'ALGAS', 'SOUZA'), (994103, 'ACX', '600', 'ROCHAS', 'LIMA');");
            var cookies = Operators.Operator("ACOP02");
            Sql("DELETE FROM T0017 WHERE UsuCod = 'ACOP02'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('ACOP02', 'Operador AC', 'S');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("belvilix.aspx?S,,,S,,S,,N,500-512,S,,S,0,S,0,S,,S,,S,,S,,S,,N,S,,S,,DOCUMENTO%23,DOCUMENTO,X,994101,994109", out html, null, cookies));
            // The session id appears HTML-encoded in the JSON of the viewer's parameters, as
            // sixteen word characters.
            var m = System.Text.RegularExpressions.Regex.Match(html, "vPARAMETERS&quot;:\\[\\{&quot;Name&quot;:&quot;ParmIdSessao&quot;,&quot;Value&quot;:&quot;(\\w{16})&quot;");
            Assert.True(m.Success, html);
            Assert.Equal("994101,994102", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(DocNro ORDER BY DocNro) FROM DocumentosSessao WHERE DcsIdSessao = '" + m.Groups[1].Value + "'")));
        }
    }
}
