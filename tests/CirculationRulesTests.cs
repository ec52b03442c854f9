/*
 * Runs the circulation procedures directly against MariaDB rows and checks what they return or
 * write. The checks cover whether an accession is on loan, why a loan is refused, patron validity
 * and open fines, late-return suspension and fines, moving a loan item, loan and renewal, rental
 * charges, handing a fine to the finance service, and reservation numbering. The constructor seeds
 * the shared loan rows once per run, and several tests read patrons LNL1 to LNL3 and loan 93001
 * from them. Tests that change a GST017 setting put the saved value back in a finally block.
 */
using System;
using GeneXus.Programs;
using MySqlConnector;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The circulation rules (loans, returns, renewals, suspensions, fines, rental fees and reservations) on rows
    /// stored in MariaDB.
    /// </summary>
    public class CirculationRulesTests
    {
        /// <summary>
        /// Set after the first seeding. xUnit builds a new instance for each test, so without this
        /// static flag the rows would be deleted and inserted again before every test.
        /// </summary>
        static bool seeded;

        public CirculationRulesTests()
        {
            if (seeded) return;
            SharedRows.LoanRows();
            // Accession 970101 is on loan, 970102 was returned.
            Db.Mysql("DELETE FROM Abt019 WHERE EpiNroTomb IN (970101, 970102);" +
                "INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, UndCod, DocNro, EpiIndDevo) VALUES (9700001, 970101, 97, 970001, 'N'), (9700002, 970102, 97, 970001, 'S');");
            seeded = true;
        }

        [Fact]
        public void AccessionIsOnLoanOnlyWhileTheLoanIsNotReturned()
        {
            // ind is a ref output. 970101's loan row has EpiIndDevo 'N' and gives "S", while
            // 970102's has 'S' and gives "N", so the result follows the returned flag of the
            // accession's loan row.
            int tombo = 970101; short und = 97; string ind = "";
            new garnorex044().execute(ref tombo, ref und, ref ind);
            Assert.Equal("S", ind);
            tombo = 970102;
            new garnorex044().execute(ref tombo, ref und, ref ind);
            Assert.Equal("N", ind);
        }

        [Fact]
        public void LoanRefusalReasonsFollowTheFineLimitThenTheSuspension()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'LNL4'", "INSERT INTO Emt011(UsbCod, UsbNom, UsbDatVali, UsbIndAtiv) VALUES ('LNL4','Leitor Quatro','2099-01-01','S')");
            // The current limit is read first so that the finally block can restore it for other
            // tests, even when an assertion fails.
            object saved = Db.Scalar("SELECT CfgValCont FROM GST017 WHERE CfgCod = 'LIMITMULTA'");
            string code, pode, nome, tipo, msg;
            try
            {
                // PatronChecks shows LNL1 with 6.00 open and suspended. At a limit of 6,00 LNL1 is
                // still refused, but the message names no fines, so 6.00 does not go over a 6.00
                // limit.
                Db.Setting("LIMITMULTA", "6,00");
                code = "LNL1";
                new pmip049(Context()).execute(ref code, out pode, out nome, out tipo, out msg);
                Assert.Equal("N", pode);
                Assert.DoesNotContain("multas", msg);
                Assert.Equal("Leitor Um", nome.Trim());
                // The limit is stored with a decimal comma, while the message below prints both
                // amounts with a point.
                Sql("UPDATE GST017 SET CfgValCont = '5,50' WHERE CfgCod = 'LIMITMULTA'");
                new pmip049(Context()).execute(ref code, out pode, out nome, out tipo, out msg);
                Assert.Equal("Leitor possui 6.00 em multas e o limite permitido \u00e9 5.50", msg);
                // LNL4 is inserted above as active, with a validity date far ahead, so it is
                // allowed and the message is empty.
                code = "LNL4";
                new pmip049(Context()).execute(ref code, out pode, out nome, out tipo, out msg);
                Assert.Equal("S", pode);
                Assert.Equal("", msg);
            }
            finally
            {
                Db.Setting("LIMITMULTA", saved);
            }
        }

        [Fact]
        public void PatronChecks()
        {
            var ctx = Context();
            string liberado, msg;
            // LNL1 passes this check although garnorex236 below reports it suspended with fines
            // open, so neither of those makes this check fail.
            new checavalidadeleitor(ctx).execute("LNL1", out liberado, out msg);
            Assert.Equal("S", liberado);
            new checavalidadeleitor(ctx).execute("LNL2", out liberado, out msg);
            Assert.Equal("N", liberado);
            Assert.Contains("vencido", msg);
            new checavalidadeleitor(ctx).execute("LNL3", out liberado, out msg);
            Assert.Equal("N", liberado);
            decimal aberto; string suspenso;
            // aberto is the open fine total and suspenso the suspension flag: 6.00 and "S" for
            // LNL1, 0 and "N" for LNL2.
            new garnorex236(ctx).execute("LNL1", out aberto, out suspenso, out msg);
            Assert.Equal(6.00m, aberto);
            Assert.Equal("S", suspenso);
            new garnorex236(ctx).execute("LNL2", out aberto, out suspenso, out msg);
            Assert.Equal(0m, aberto);
            Assert.Equal("N", suspenso);
        }

        [Fact]
        public void LateReturnEarnsSuspensionAndFine()
        {
            var ctx = Context();
            // The return comes three calendar days after the due day, which is 58 hours and one
            // minute after the due time.
            DateTime due = new DateTime(2026, 12, 10, 23, 59, 0), back = new DateTime(2026, 12, 13, 10, 0, 0);
            int dias; string msg;
            // With the same argument 2, the three days late give 6 suspension days for type LNA
            // and 12 for LNP. A return one day before the due time gives none.
            new calculasuspensaodoleitorporatraso(ctx).execute(93, "LNA", 2, back, due, out dias, out msg);
            Assert.Equal(6, dias);
            new calculasuspensaodoleitorporatraso(ctx).execute(93, "LNP", 2, back, due, out dias, out msg);
            Assert.Equal(12, dias);
            new calculasuspensaodoleitorporatraso(ctx).execute(93, "LNA", 2, due.AddDays(-1), due, out dias, out msg);
            Assert.Equal(0, dias);
            int doc = 93001, atraso; decimal fator = 1.5m, multa, diaria; string arred = "S", prazo = "D";
            // Counted by days, with factor 1.5 and rounding "S", 3 days late at a daily 3.75 make
            // 11.25, and the fine asserted is 11.
            new garnorex055(ctx).execute(ref doc, 93, 0, ref fator, ref arred, ref due, ref back, ref prazo, out atraso, out multa, out diaria, out msg);
            Assert.Equal(3, atraso);
            Assert.Equal(3.75m, diaria);
            Assert.Equal(11m, multa);
            // Counted by hours, with no rounding and factor 0, the 58 hours and one minute count
            // as 59. A fine of 29.50 over 59 hours is 0.50 an hour.
            prazo = "H"; arred = "N"; fator = 0;
            new garnorex055(ctx).execute(ref doc, 93, 0, ref fator, ref arred, ref due, ref back, ref prazo, out atraso, out multa, out diaria, out msg);
            Assert.Equal(59, atraso);
            Assert.Equal(29.50m, multa);
        }

        // A loan's accession moved to another copy takes the copy's document, unit and sequence with it.
        [Fact]
        public void LoanItemFollowsItsAccessionToTheTargetCopy()
        {
            // The loan row starts on document 970001, unit 97, sequence 1. Db.Mysql with true
            // returns the selected columns tab-separated, as the expected text shows.
            Db.Mysql("DELETE FROM Abt019 WHERE EptNroSequ = 9700291; INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, UndCod, DocNro, DoeNroSequ) VALUES (9700291, 970291, 97, 970001, 1);");
            long loan = 9700291; int tombo = 970291, doc = 970002; short und = 98, seq = 2;
            new garnorex291().execute(ref loan, ref tombo, ref doc, ref und, ref seq);
            Assert.Equal("970002\t98\t2", Db.Mysql("SELECT DocNro, UndCod, DoeNroSequ FROM Abt019 WHERE EptNroSequ = 9700291;", true).Trim());
        }

        [Fact]
        public void LoanCheckAndReturnOfACopy()
        {
            var ctx = Context();
            int tombo = 930001, doc = 0, vol = 0; short und = 93, ex = 0, tomo = 0;
            // LNL2 first asks to take out accession 930001, which is already on loan, so erro
            // comes back "S" with a message saying so.
            string proc = "LOCAL#", leitor = "LNL2", tipo = "LNA", vinc = "N", resp = "OPR", temp = "N", func = "RETIRAR#", prazo, erro = "N", msg = "";
            DateTime ret = new DateTime(2026, 12, 11, 9, 0, 0), dev = DateTime.MinValue, verRes = DateTime.MinValue, especial = DateTime.MinValue;
            new garnorex035(ctx).execute(ref tombo, ref und, ref proc, ref leitor, ref tipo, ref ret, ref dev, ref doc, ref ex, ref vol, ref tomo,
                ref verRes, ref vinc, ref resp, ref temp, ref especial, ref func, out prazo, ref erro, ref msg);
            Assert.Equal("S", erro);
            Assert.Contains("emprestado", msg);
            // On loan 93001 the first call reports ja "N". The same call made again reports "S",
            // so the first call left its mark on the loan.
            long seq = 93001; int t = 930001; DateTime quando = new DateTime(2026, 12, 12, 15, 0, 0); string op = "OPR", hora = "15:00", ja = "";
            new garnorex027(ctx).execute(ref seq, ref t, ref quando, ref op, ref hora, ref ja);
            Assert.Equal("N", ja);
            new garnorex027(ctx).execute(ref seq, ref t, ref quando, ref op, ref hora, ref ja);
            Assert.Equal("S", ja);
            // erro and func are ref arguments, so they are reset before the renewal instead of
            // carrying the first call's values. With type LNP the period is by hours: dev comes
            // back three hours after ret and doc is filled with 93001.
            erro = "N"; func = "RENOVAR#"; tipo = "LNP";
            new garnorex035(ctx).execute(ref tombo, ref und, ref proc, ref leitor, ref tipo, ref ret, ref dev, ref doc, ref ex, ref vol, ref tomo,
                ref verRes, ref vinc, ref resp, ref temp, ref especial, ref func, out prazo, ref erro, ref msg);
            Assert.Equal("N", erro);
            Assert.Equal("H", prazo);
            Assert.Equal(ret.AddHours(3), dev);
            Assert.Equal(93001, doc);
            // renov is ref. "SOMA" turns a passed 0 into 3 for this accession, and "ZERA" sets it
            // back to 0.
            short renov = 0; string zera = "SOMA";
            new garnorex224(ctx).execute(ref t, ref und, ref zera, ref renov);
            Assert.Equal((short)3, renov);
            zera = "ZERA";
            new garnorex224(ctx).execute(ref t, ref und, ref zera, ref renov);
            Assert.Equal((short)0, renov);
        }

        [Fact]
        public void LoanOfADocumentTypeWithARentalFeeChargesItToThePatron()
        {
            // Document 93011 is of type LNR and 93012 of type LNL. Earlier charge rows for both
            // accessions are cleared so that the count below starts from none.
            Sql("DELETE FROM T0001 WHERE TidCod = 'LNR'", "INSERT INTO T0001(TidCod, TidCampo2L) VALUES ('LNR','S        A0000012,50')",
                "DELETE FROM T0008 WHERE DocNro IN (93011, 93012)", "INSERT INTO T0008(DocNro, TidCod) VALUES (93011,'LNR'),(93012,'LNL')",
                "DELETE FROM Abt035 WHERE CrcNroTomb IN (931101, 931201)");
            var day = new DateTime(2031, 5, 6);
            new checargravartaxalocacao(Context()).execute(93011, 931101, 93, "LNL5", day, "LNOP1");
            new checargravartaxalocacao(Context()).execute(93012, 931201, 93, "LNL5", day, "LNOP1");
            using (var c = new MySqlConnection(Connection))
            {
                c.Open();
                // The LNR loan leaves one charge row: patron LNL5, receipt type 7, value 12.50, a
                // history text naming the accession, unit 93, operator LNOP1, flag N, and the loan
                // day as the issue date.
                Assert.Equal("LNL5 7 12.50 Loca\u00e7\u00e3o do tombo 931101 93 LNOP1 N 2031-05-06", new MySqlCommand("SELECT CONCAT_WS(' ', UsbCod, CrcTipRece, CrcValRece, CrcDesHist, " +
                    "CrcCodUnid, CrcCodOper, CrcIndInte, DATE_FORMAT(CrcDatEmis, '%Y-%m-%d')) FROM Abt035 WHERE CrcNroTomb = 931101", c).ExecuteScalar());
                // The LNL document gets no charge row at all.
                Assert.Equal(0L, Convert.ToInt64(new MySqlCommand("SELECT COUNT(*) FROM Abt035 WHERE CrcNroTomb = 931201", c).ExecuteScalar()));
            }
            Sql("DELETE FROM Abt035 WHERE CrcNroTomb = 931101");
        }

        // A fine's amount payable that the financial system cannot be reached for reports the call's error text.
        [Fact]
        public void FineHandedToAnUnreachableFinanceServiceReportsTheCallsError()
        {
            // This row points the integration of type 1 at port 9 of the local host. It is removed
            // right after the call and before the asserts, so a failing assert leaves no setting
            // behind.
            Sql("DELETE FROM IntegracaoKohaErp WHERE IaeTipInte = 1", "INSERT INTO IntegracaoKohaErp(IaeTipInte, IaeNomServ, IaeNroPort) VALUES (1,'127.0.0.1',9)");
            var ctx = Context();
            new pgrp005(ctx).execute("GERAR", 93013, "LNL5", new DateTime(2031, 5, 6), new DateTime(2031, 6, 6), 12.50m, 0m, 0m);
            Sql("DELETE FROM IntegracaoKohaErp WHERE IaeTipInte = 1");
            Assert.NotEqual("", ctx.GetSoapErrMsg());
            // The error text is kept on the context and also added as the first message list item,
            // behind the "Erro SOAP: " prefix.
            Assert.Equal("Erro SOAP: " + ctx.GetSoapErrMsg(), ctx.GX_msglist.getItemText(1));
        }

        // Reservations of a document: the next sequence, whether the item exists and its specification.
        [Fact]
        public void ReservationItemIsCheckedAndNumberedPerDocument()
        {
            // Document 87102 has reservations 1 and 4, with a gap between them, and one item of
            // volume 2 described in T0050.
            Db.Mysql("DELETE FROM Abt020 WHERE DocNro = 87102; DELETE FROM T0050 WHERE DocNro = 87102;" +
                "INSERT INTO Abt020 (DocNro, ResNroSeq) VALUES (87102, 1), (87102, 4);" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu) VALUES (87102, 1, 1, 2, 1, 'v.2 n.3 2019');");
            int doc = 87102, seq = 0, volu = 2, semItem = 3;
            new garnorex178().execute(ref doc, ref seq);
            // 5 is one past the highest sequence, 4, and not one past the count of two rows.
            // Document 87109 has no reservations and starts at 1.
            Assert.Equal(5, seq);
            int outro = 87109, seqOutro = 0;
            new garnorex178().execute(ref outro, ref seqOutro);
            Assert.Equal(1, seqOutro);
            string existe = "";
            new garnorex283().execute(ref doc, ref volu, ref existe);
            Assert.Equal("S", existe);
            // No item of volume 3 exists for the document, so existe comes back "N".
            new garnorex283().execute(ref doc, ref semItem, ref existe);
            Assert.Equal("N", existe);
            string espec;
            new retornaespecificacaodoitem().execute(doc, volu, out espec);
            Assert.Equal("v.2 n.3 2019", espec);
        }
    }
}
