/*
 * Tests of the return desk page: each test stores its own loan rows, signs operator LNOP1 in,
 * posts the desk's Enter event with a copy number, and checks both the page's answer and the rows
 * the return leaves behind. DeskRows builds the operator, unit, category, copy, title and reader
 * that every return needs, and ReturnForm builds the posted fields. Each test also adds the rows
 * its case needs, and its finally block deletes the loan and copy rows again. Test rows use
 * numbers in the 93 range.
 */
using System;
using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The return desk (pelsarex) through the start, with its rows in MariaDB.</summary>
    public class PelsarexTests
    {
        public PelsarexTests()
        {
            // Runs before every test, because xUnit creates a new instance of the class for each
            // fact.
            SharedRows.LoanRows();
        }

        /// <summary>Operator LNOP1 of unit 93, the unit and its category 93, and document DOC's copy COPY with its title,
        /// and reader READER, which each return below runs with.</summary>
        static void DeskRows(int doc, int copy, string title, string reader, string name)
        {
            // Each row is deleted before it is inserted, so rows left by an earlier run cannot
            // collide with this one. LNOP1 is stored here, so Operators.Operator only relinks its
            // UsuCodUsua and puts the old value back afterwards.
            Sql("DELETE FROM T0017 WHERE UsuCod = 'LNOP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('LNOP1','Operador LN','S',93,'T')",
                "DELETE FROM T0048 WHERE UndCod = 93", "INSERT INTO T0048(UndCod, UndNomComp) VALUES (93, 'Biblioteca LN')",
                "DELETE FROM abt021 WHERE CaeCod = 93", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp) VALUES (93, 'Normal LN', 'N')",
                "DELETE FROM T0050 WHERE DocNro = " + doc, "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, DvoCodUnid) VALUES (" + doc + ",93,1,1,0," + copy + ",93,93)",
                "DELETE FROM T0008 WHERE DocNro = " + doc, "INSERT INTO T0008(DocNro, TidCod, DocDesL1Ti) VALUES (" + doc + ",'LNL','" + title + "')",
                "DELETE FROM Emt011 WHERE UsbCod = '" + reader + "'", "INSERT INTO Emt011(UsbCod, UsbNom, UsbDatVali, UsbIndAtiv, TiuCod) VALUES ('" + reader + "','" + name + "','2099-01-01','S','LNA')");
        }

        /// <summary>The return desk's Enter by LNOP1 at unit 93 with the return date given; the copy's number goes on the end.</summary>
        static string ReturnForm(string date)
        {
            // The date is escaped because it holds slashes, a colon and a space. The field
            // vNROTOMBOEDITADO comes last, so a caller appends the copy number directly, or
            // appends nothing to leave it empty.
            return "_EventName=EENTER.&vUNDCOD=93&vUSUCODCORR=LNOP1&vIMPCOMPROVANTEDEVOLUCAO=S&vDATDEVOLUCAOEFETIVA=" + Uri.EscapeDataString(date) + "&vNROTOMBOEDITADO=";
        }

        [Fact]
        public void ReturnDeskAsksForTheCopyAndReturnsTheLoanOfTheCopyGiven()
        {
            // Copy 932001 of document 93201 is linked to reader LNL9, whose name is what the
            // success page must show.
            DeskRows(93201, 932001, "LN TITULO DEVOLVIDO", "LNL9", "Leitor Nove");
            Sql("DELETE FROM Abt019 WHERE EptNroSequ = 93201", "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiCodBibU, EpiIndDevo, EpiDatReti, EpiDatDevP, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (93201,932001,93201,93,1,1,0,'LNL9','N',DATE_SUB(NOW(), INTERVAL 3 DAY),DATE_ADD(NOW(), INTERVAL 4 DAY),'D','N')");
            try
            {
                string body;
                // Each Operator call makes a new sign-in and a new cookie container, so none of
                // the three requests shares a session with the one before it.
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?1", out body, null, Operator("LNOP1")));
                Assert.Contains("Devolu\u00e7\u00e3o", body);
                // The return time is a minute in the past. It falls between the loan's start
                // (three days back) and its due date (four days ahead), so the return is on time.
                string form = ReturnForm(DateTime.Now.AddMinutes(-1).ToString("dd/MM/yyyy HH:mm"));
                // The copy number is left empty here, so the page answers with its prompt for the
                // copy number instead of a return.
                SiteServer.Fetch("pelsarex.aspx?1", out body, form, Operator("LNOP1"));
                Assert.Contains("Informe o n\u00famero do tombo", body);
                // The same form with 932001 appended now names the copy on loan.
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?1", out body, form + "932001", Operator("LNOP1")));
                Assert.Contains("Devolu\u00e7\u00e3o efetuada com sucesso", body);
                Assert.Contains("Leitor Nove", body);
                // The return marks the loan row returned: EpiIndDevo changes from 'N' to 'S'.
                Assert.Equal("S", Db.Scalar("SELECT EpiIndDevo FROM Abt019 WHERE EptNroSequ = 93201"));
            }
            finally
            {
                // Only the rows for the loan, copy, title and unit are deleted. The operator,
                // category and reader rows stay, and DeskRows replaces them on the next run.
                Sql("DELETE FROM Abt019 WHERE EptNroSequ = 93201", "DELETE FROM T0050 WHERE DocNro = 93201", "DELETE FROM T0008 WHERE DocNro = 93201", "DELETE FROM T0048 WHERE UndCod = 93");
            }
        }

        /// <summary>
        /// A renewal by a reader who also holds a copy the accession lookup does not find (listed only in the other loan
        /// tables) is stored: the copy is returned and lent again.
        /// </summary>
        [Fact]
        public void RenewalIsStoredThoughAnotherLoanOfTheReaderIsNotFound()
        {
            DeskRows(93203, 932003, "LN TITULO RENOVADO", "LNL7", "Leitor Sete");
            // Copy 939997 appears only in T0082 and T0054 and has no Abt019 row, so the lookup by
            // copy number cannot find it. Emt012 is cleared before the test, and Abt019 is cleared
            // by copy number, so no earlier renewal of 932003 remains.
            Sql("DELETE FROM T0093 WHERE UndCod = 93 AND CaeCod = 93", "INSERT INTO T0093(UndCod, TiuCod, CaeCod, CecQtdSusp, CecQtdPraz, CecTipPraz, CecQtdMaxI) VALUES (93,'LNA',93,2,7,'D',5)",
                "DELETE FROM T0082 WHERE EtbNro = 93997", "INSERT INTO T0082(EtbNro, UsuCod, EpiNroTomb, EpiIndDevo, EpiDatDevP) VALUES (93997,'LNL7','939997',' ',DATE_ADD(CURDATE(), INTERVAL 5 DAY))",
                "DELETE FROM T0054 WHERE UsbCod = 'LNL7'", "INSERT INTO T0054(UsbCod, EpiCodBibU, EpiNroTomb, EptNroSequ) VALUES ('LNL7','LNL7',939997,93997)",
                "DELETE FROM Emt012 WHERE UsbCod = 'LNL7'", "DELETE FROM Abt019 WHERE EpiNroTomb = 932003",
                "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiCodBibU, EpiIndDevo, EpiDatReti, EpiDatDevP, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (93203,932003,93203,93,1,1,0,'LNL7','N',DATE_SUB(NOW(), INTERVAL 3 DAY),DATE_ADD(NOW(), INTERVAL 4 DAY),'D','N')");
            try
            {
                string body;
                string form = ReturnForm(DateTime.Now.AddMinutes(-1).ToString("dd/MM/yyyy HH:mm")) + "932003";
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?2", out body, null, Operator("LNOP1")));
                // The copy number is already in the form, so a single post returns and renews the
                // copy.
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?2", out body, form, Operator("LNOP1")));
                Assert.Contains("Devolu\u00e7\u00e3o efetuada com sucesso", body);
                Assert.Equal("S", Db.Scalar("SELECT EpiIndDevo FROM Abt019 WHERE EptNroSequ = 93203"));
                // The renewal stores a new loan of 932003 for LNL7 that is not yet returned. Its
                // sequence number is not known in advance, so the check counts rows by copy and
                // reader instead.
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Abt019 WHERE EpiNroTomb = 932003 AND EpiIndDevo = 'N' AND EpiCodBibU = 'LNL7'")));
            }
            finally
            {
                // Abt019 is cleared by copy number so that the renewal's new row is removed too.
                Sql("DELETE FROM Abt019 WHERE EpiNroTomb = 932003", "DELETE FROM Emt012 WHERE UsbCod = 'LNL7'", "DELETE FROM T0054 WHERE UsbCod = 'LNL7'",
                    "DELETE FROM T0082 WHERE EtbNro = 93997", "DELETE FROM T0050 WHERE DocNro = 93203", "DELETE FROM T0008 WHERE DocNro = 93203",
                    "DELETE FROM T0093 WHERE UndCod = 93 AND CaeCod = 93", "DELETE FROM T0048 WHERE UndCod = 93");
            }
        }

        /// <summary>A loan due on a holiday of its unit is returned the next day: not late, so no suspension is recorded.</summary>
        [Fact]
        public void ReturnTheDayAfterAHolidayOfTheUnitIsNotLate()
        {
            DeskRows(93202, 932002, "LN TITULO DO FERIADO", "LNL8", "Leitor Oito");
            // The loan is due 2025-05-07 at 18:00, and the Grt003 FERIADOS row marks a holiday for
            // the desk to take into account.
            Sql("DELETE FROM T0093 WHERE UndCod = 93 AND CaeCod = 93", "INSERT INTO T0093(UndCod, TiuCod, CaeCod, CecQtdSusp, CecQtdPraz, CecTipPraz, CecQtdMaxI) VALUES (93,'LNA',93,2,7,'D',1)",
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'FERIADOS' AND TgeCodChav = '09320250507'",
                "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('FERIADOS', '09320250507', 'Feriado municipal LN')",
                "DELETE FROM Abt035 WHERE CrcNroTomb = 932002", "DELETE FROM Abt019 WHERE EptNroSequ = 93202",
                "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiCodBibU, EpiIndDevo, EpiDatReti, EpiDatDevP, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (93202,932002,93202,93,1,1,0,'LNL8','N','2025-04-30 10:00','2025-05-07 18:00','D','N')");
            try
            {
                string body;
                // The form date is dd/MM/yyyy, so this is 8 May at 10:00, the morning after the
                // due date.
                string form = ReturnForm("08/05/2025 10:00") + "932002";
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?1", out body, null, Operator("LNOP1")));
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?1", out body, form, Operator("LNOP1")));
                Assert.Contains("Devolu\u00e7\u00e3o efetuada com sucesso", body);
                Assert.Equal("S", Db.Scalar("SELECT EpiIndDevo FROM Abt019 WHERE EptNroSequ = 93202"));
                // No Abt035 row for the copy means no suspension was recorded.
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Abt035 WHERE CrcNroTomb = 932002")));
            }
            finally
            {
                Sql("DELETE FROM Abt035 WHERE CrcNroTomb = 932002", "DELETE FROM Abt019 WHERE EptNroSequ = 93202", "DELETE FROM T0050 WHERE DocNro = 93202",
                    "DELETE FROM T0008 WHERE DocNro = 93202", "DELETE FROM T0093 WHERE UndCod = 93 AND CaeCod = 93", "DELETE FROM T0048 WHERE UndCod = 93",
                    "DELETE FROM Grt003 WHERE TgeCodTabe = 'FERIADOS' AND TgeCodChav = '09320250507'");
            }
        }

        /// <summary>
        /// A late return whose suspension is handed to the financial system in the background (the online fines flag of
        /// integration 1 is "S") leaves the web server answering when that hand-off fails: here the temporary folder it
        /// writes its request into is missing. The return runs on a web server of its own.
        /// </summary>
        [Fact]
        public void ServerStillAnswersAfterTheFinanceHandOffOfASuspensionFails()
        {
            DeskRows(93204, 932004, "LN TITULO DA SUSPENSAO", "LNL6", "Leitor Seis");
            // The current PATH-TEMPS value is saved so that the finally block can restore it.
            object temps = Db.Scalar("SELECT CfgValCont FROM GST017 WHERE CfgCod = 'PATH-TEMPS'");
            // This uses the same loan dates as the holiday test but stores no holiday, so the
            // return on 8 May is late. The IntegracaoKohaErp row for integration 1 has its flag
            // set to 'S', which sends the suspension to the financial hand-off.
            Sql("DELETE FROM T0093 WHERE UndCod = 93 AND CaeCod = 93", "INSERT INTO T0093(UndCod, TiuCod, CaeCod, CecQtdSusp, CecQtdPraz, CecTipPraz, CecQtdMaxI) VALUES (93,'LNA',93,2,7,'D',1)",
                "DELETE FROM Abt035 WHERE CrcNroTomb = 932004", "DELETE FROM Abt019 WHERE EptNroSequ = 93204",
                "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiCodBibU, EpiIndDevo, EpiDatReti, EpiDatDevP, EpiTipPraz, EpiTipEmpr) " +
                "VALUES (93204,932004,93204,93,1,1,0,'LNL6','N','2025-04-30 10:00','2025-05-07 18:00','D','N')",
                "DELETE FROM IntegracaoKohaErp WHERE IaeTipInte = 1", "INSERT INTO IntegracaoKohaErp(IaeTipInte, IaeNomApli, IaeNomServ, IaeNroPort, IaeInd2Liv) VALUES (1,'MENTOR','127.0.0.1',9,'S')");
            // The folder name ends in a new GUID and the test never creates it, so the hand-off
            // finds its folder missing. The setting is written before the server starts and before
            // any request.
            Db.Setting("PATH-TEMPS", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gxtests", Guid.NewGuid().ToString("N")) + "/");
            System.Diagnostics.Process server;
            // A separate server is used so that a crash caused by this test cannot affect the
            // server the other tests share.
            string root = SiteServer.Start(out server);
            try
            {
                // The sign-in goes to the same root as the requests, because the session cookie
                // belongs to that server.
                var desk = Operator("LNOP1", root);
                string body;
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?1", out body, null, desk, root));
                Assert.Equal(200, SiteServer.Fetch("pelsarex.aspx?1", out body, ReturnForm("08/05/2025 10:00") + "932004", desk, root));
                Assert.Contains("Devolu\u00e7\u00e3o efetuada com sucesso", body);
                // The wait gives the background hand-off time to run and fail before the server's
                // state is checked.
                System.Threading.Thread.Sleep(3000);
                Assert.False(server.HasExited);
                // A fresh GET of the home page without cookies shows that the server still serves
                // requests.
                Assert.Equal(200, SiteServer.Fetch("", out body, null, null, root));
            }
            finally
            {
                // Kill can throw if the process has already exited, and that must not skip the
                // restore and cleanup that follow.
                try { server.Kill(); } catch (Exception) { }
                Db.Setting("PATH-TEMPS", temps);
                Sql("DELETE FROM IntegracaoKohaErp WHERE IaeTipInte = 1", "DELETE FROM Abt035 WHERE CrcNroTomb = 932004", "DELETE FROM Abt019 WHERE EptNroSequ = 93204",
                    "DELETE FROM T0050 WHERE DocNro = 93204", "DELETE FROM T0008 WHERE DocNro = 93204", "DELETE FROM T0093 WHERE UndCod = 93 AND CaeCod = 93",
                    "DELETE FROM T0048 WHERE UndCod = 93");
            }
        }
    }
}
