using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The copies and volumes screen (tabt063, folder 484) through the start, with its rows in MariaDB.</summary>
    public class Tabt063Tests
    {
        // A volume's description typed in its row of the copy's grid of volumes is stored.
        [Fact]
        public void VolumeDescriptionTypedInTheCopysGridIsStored()
        {
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 48411; DELETE FROM T0060 WHERE DocNro = 48411; DELETE FROM T0049 WHERE DocNro = 48411;" +
                "DELETE FROM T0008 WHERE DocNro = 48411; DELETE FROM T0001 WHERE TidCod = 'T3C'; DELETE FROM T0048 WHERE UndCod = 484;" +
                "DELETE FROM T0052 WHERE UndCod = 484; DELETE FROM T0006 WHERE TpaCod = 'T3C'; DELETE FROM Abt022 WHERE ForCod = 484;" +
                "DELETE FROM abt021 WHERE CaeCod = 487;" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (487, 'Consulta t3');" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('T3C', 'Obra t3');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (484, 'Biblioteca t3', 'BT3');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (484, 1, 'ACERVO T3');" +
                "INSERT INTO T0006 (TpaCod, TpaDes) VALUES ('T3C', 'Compra t3');" +
                "INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (484, 'Livraria t3');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (48411, 'Geologia', 1, 'T3C');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesObse, LocCod, TpaCod, ForCod) VALUES (48411, 484, 1, 'Compra t3', 1, 'T3C', 484);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (48411, 1, '1');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, CaeCod) VALUES (48411, 484, 1, 1, 0, 'Volume unico t3', 487);");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx?48411", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tabt063.aspx", html, "Confirmar", cookies, out html, "DVODESVOLU_00010001", "Volume unico revisto t3"));
            Assert.Equal("Volume unico revisto t3\t487", Db.Mysql("SELECT DvoDesVolu, CaeCod FROM T0050 WHERE DocNro = 48411;", true));
        }
    }
}
