using System;
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The subscriptions of a document in a unit (timt059) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt059Tests
    {
        static void SubscriptionCopy()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM Abt019 WHERE EpiNroTomb = 85911");
            Db.Run("DELETE FROM T0050 WHERE DocNro = 8591");
            Db.Run("DELETE FROM T0049 WHERE DocNro = 8591");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8591");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'TMD'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 85");
            Db.Run("DELETE FROM T0006 WHERE TpaCod = 'TMC'");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndNroT) VALUES ('TMD', 'Revista tm', 'N')");
            Db.Run("INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocQtdVolu) VALUES (8591, 'TMD', 'ASSU-TM', 1)");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (85, 'Biblioteca Setorial tm', 'BSTM')");
            Db.Run("INSERT INTO T0006 (TpaCod, TpaDes, TpaDsc) VALUES ('TMC', 'Compra tm', 'Compra tm')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDesMoti, DoeDesObse, DoeCodAssi) " +
                   "VALUES (8591, 85, 1, '2026-02-03', 'TMC', 'Corrente', 'Assinatura anual tm', 'ASS-TM')");
        }

        // Subscriptions of a document in a unit (timt059): the copy on the URL comes with its unit and its
        // acquisition type.
        [Fact]
        public void SubscriptionCopyScreenShowsTheCopyOfTheUrl()
        {
            SubscriptionCopy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt059.aspx?8591,85,1", out html, null, Operator()));
            Assert.Contains("value=\"Assinatura anual tm\"", html);
            Assert.Contains("value=\"Compra tm\"", html);
            Assert.Contains("Biblioteca Setorial tm", html);
        }

        // A confirmed delete is refused while a volume of the copy is out on a loan (garnorex166): the
        // message names the tombo and the copy stays.
        [Fact]
        public void SubscriptionCopyDeleteIsRefusedWhileAVolumeIsOnLoan()
        {
            SubscriptionCopy();
            Db.Run("INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (85911, 8591, 85, 1, 1, 0)");
            Db.Run("INSERT INTO Abt019 (EpiNroTomb, EptNroSequ, EpiIndDevo) VALUES (85911, 1, 'N')");
            string html = PostForm("timt059.aspx?8591,85,1", "E'APAGA'.", "&vSCRINDCONFIRMAELIMINACAO=true");
            Assert.Contains("Empréstimo em aberto do tombo 85911", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0049 WHERE DocNro = 8591")));
        }
    }
}
