using Xunit;

namespace Tests
{
    /// <summary>Screens of issue 13 brought in last (tabt064, tabt048), with their data in MariaDB.</summary>
    public class W4cTests
    {
        [Fact]
        public void VolumesComplementShowsTheNamedCopyAndVolumeAndChecksTheDocumentType()
        {
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 97064; DELETE FROM T0049 WHERE DocNro = 97064; DELETE FROM T0008 WHERE DocNro = 97064;" +
                "DELETE FROM T0060 WHERE DocNro = 97064; DELETE FROM T0001 WHERE TidCod IN ('W4A', 'W4B'); DELETE FROM T0048 WHERE UndCod = 764;" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT) VALUES ('W4A', 'Folheto', 'S'), ('W4B', 'Mapa', 'N');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (764, 'Biblioteca Setorial de Artes', 'BSA');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (97064, 'Cartografia', 2, 'W4A');" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu) VALUES (97064, 2);" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesObse) VALUES (97064, 764, 1, 'Exemplar de consulta local');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu) VALUES (97064, 764, 1, 2, 1, 'Volume dois ilustrado');");
            string html, page = "tabt064.aspx?97064,764,1,2,1";
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            Assert.Matches("<input type=\"text\" name=\"TIDDES\"[^>]*value=\"Folheto\"", html);
            Assert.Contains("Exemplar de consulta local", html);
            Assert.Contains("Volume dois ilustrado", html);
            // A type that does not exist is refused; with a known type the subject and type are changed.
            string post = "_EventName=EENTER.&Mode=UPD&Z258DocNro=97064&nRC_Grid1=0&DOCQTDVOLU=2&DOCCODASSU=Cartografia historica&TIDCOD=";
            Assert.Equal(200, SiteServer.Fetch(page, out html, post + "W4X"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            Assert.Equal("Cartografia W4A", Db.Mysql("SELECT CONCAT(DocCodAssu, ' ', TidCod) FROM T0008 WHERE DocNro = 97064;", true).Trim());
            Assert.Equal(200, SiteServer.Fetch(page, out html, post + "W4B"));
            Assert.Equal("Cartografia historica W4B", Db.Mysql("SELECT CONCAT(DocCodAssu, ' ', TidCod) FROM T0008 WHERE DocNro = 97064;", true).Trim());
            Assert.Contains("Volume dois ilustrado", html);
        }
    }
}
