using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The copies of a document with their volumes (tabt063, folder 484) through the start, with its rows in MariaDB.
    /// </summary>
    public class CopiesAndVolumesTests
    {
        [Fact]
        public void CopiesAndVolumesScreenShowsADocumentsCopiesWithTheirVolumesAndChecksItsType()
        {
            Sql("DELETE FROM T0050 WHERE DocNro = 97063; DELETE FROM T0049 WHERE DocNro = 97063; DELETE FROM T0008 WHERE DocNro = 97063;" +
                "DELETE FROM T0001 WHERE TidCod = 'TBH'; DELETE FROM T0048 WHERE UndCod = 763;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('TBH', 'Obra rara');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (763, 'Biblioteca do Campus Norte', 'BCN');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (97063, 'Botanica', 1, 'TBH');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesObse) VALUES (97063, 763, 1, 'Doacao da familia Prado');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu) VALUES (97063, 763, 1, 1, 0, 'Tomo unico encadernado');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx?97063", out html));
            Assert.Contains("value=\"Obra rara\"", html);
            Assert.Contains("Doacao da familia Prado", html);
            Assert.Contains("Tomo unico encadernado", html);
            // A type that does not exist is refused; with a known type the subject is changed.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97063&Z258DocNro=97063&DOCQTDVOLU=1&nRC_Grid1=0&DOCCODASSU=Botanica Sistematica&TIDCOD=";
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx", out html, post + "TBY"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            Assert.Equal("Botanica", Db.Mysql("SELECT DocCodAssu FROM T0008 WHERE DocNro = 97063;", true).Trim());
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx", out html, post + "TBH"));
            Assert.Equal("Botanica Sistematica", Db.Mysql("SELECT DocCodAssu FROM T0008 WHERE DocNro = 97063;", true).Trim());
            Assert.Contains("Tomo unico encadernado", html);
        }
    }
}
