using System;
using Xunit;
using static Tests.NewOperator;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The copy screen with its volumes (timt063) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt063Tests
    {
        // A copy (6301, unit 63, copy 1) bought from a supplier, with one volume on a shelf in a loan category.
        static void Copy()
        {
            foreach (string t in new[] { "T0050", "T0060", "T0049", "T0008" }) Db.Run("DELETE FROM " + t + " WHERE DocNro = 6301");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'T63'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 63");
            Db.Run("DELETE FROM T0006 WHERE TpaCod = 'C63'");
            Db.Run("DELETE FROM Abt022 WHERE ForCod = 6302");
            Db.Run("DELETE FROM T0052 WHERE UndCod = 63");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 863");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('T63', 'Livro t63', 'S', 'M')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod, DocCodAssu, DocQtdVolu) VALUES (6301, 'Historia da leitura t63', 'T63', '', 1)");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (63, 'Biblioteca de Letras t63', 'BLW')");
            Db.Run("INSERT INTO T0006 (TpaCod, TpaDes, TpaDsc) VALUES ('C63', 'Compra t63', 'Compra t63')");
            Db.Run("INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (6302, 'Livraria Sol t63')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, ForCod, DoeValor, DoeDesMoed, DoeDesObse, DoeQtdReno) " +
                   "VALUES (6301, 63, 1, 'C63', 6302, 42.5, 'R$', 'Capa restaurada t63', 0)");
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (6301, 1, '1', '', '')");
            Db.Run("INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (63, 2, 'Estante de letras t63')");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (863, 'Emprestimo normal t63')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, LocCod, CaeCod, DvoDatCada, DvoDatEfet) " +
                   "VALUES (6301, 63, 1, 1, 1, 630101, 'Volume unico t63', 2, 863, '2026-01-05', '2026-01-05')");
        }

        // The copy of the URL comes with its supplier and acquisition type, and its volume as a grid row with
        // its location and loan category named.
        [Fact]
        public void CopyScreenShowsTheCopyWithItsVolumes()
        {
            Copy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt063.aspx?6301,63,1", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"DOEDESOBSE\"[^>]*value=\"Capa restaurada t63", html);
            Assert.Contains("Livraria Sol t63", html);
            Assert.Matches("<input type=\"text\" name=\"DVODESVOLU_0001\"[^>]*value=\"Volume unico t63", html);
            Assert.Contains("Estante de letras t63", html);
        }

        // Confirm saves the copy's changed observation and the volume's changed description for an operator of
        // the copy's unit (T0088); another operator is refused with the unit named, and nothing changes.
        [Fact]
        public void CopyScreenConfirmSavesTheCopyAndItsVolumeForAnOperatorOfTheUnit()
        {
            Copy();
            Db.Run("DELETE FROM T0088 WHERE UsuCod = 'NEWOP1'");
            string form = "&DOEDESOBSE=Lombada nova t63&DVODESVOLU_0001=Volume revisto t63&nIsMod_7_0001=1";
            string html = PostForm("timt063.aspx?6301,63,1", "EENTER.", form, Operator());
            Assert.Contains("Operador NEWOP1 sem permissão de acesso a unidade depositária 63", html);
            Assert.Equal("Capa restaurada t63", Convert.ToString(Db.Scalar("SELECT DoeDesObse FROM T0049 WHERE DocNro = 6301")));
            Db.Run("INSERT INTO T0088 (UsuCod, UndCod, OpuIndMovi) VALUES ('NEWOP1', 63, 'S')");
            html = PostForm("timt063.aspx?6301,63,1", "EENTER.", form, Operator());
            Assert.Equal("Lombada nova t63", Convert.ToString(Db.Scalar("SELECT DoeDesObse FROM T0049 WHERE DocNro = 6301")));
            Assert.Equal("Volume revisto t63", Convert.ToString(Db.Scalar("SELECT DvoDesVolu FROM T0050 WHERE DocNro = 6301")));
        }

        // 'Ir para' without a unit asks for the unit and the copy and stays on the copy.
        [Fact]
        public void CopyScreenGoToAsksForTheUnitAndTheCopy()
        {
            Copy();
            string html = PostForm("timt063.aspx?6301,63,1", "E'IRPARA'.", "&vUNDCOD=0", Operator());
            Assert.Contains("Informe o número da unidade depositária e o do exemplar", html);
            Assert.Matches("<input type=\"text\" name=\"DOEDESOBSE\"[^>]*value=\"Capa restaurada t63", html);
        }
    }
}
