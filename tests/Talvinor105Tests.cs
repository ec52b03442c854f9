/*
 * Drives the purchase orders screen, which groups open requests that have a chosen quotation. On
 * 'Gerar pedidos' with the confirmation ticked, it numbers an order per group and writes it into
 * each request's SlcNroPedi. Each test seeds its own operator, unit, request, chosen quotation,
 * supplier and payment condition with delete-then-insert statements, then loads the page as that
 * operator and posts or enters through PageForm with some fields set. Order numbers come from
 * parameters row ParCod 1 of cpt005, so the tests that generate orders make sure that row exists
 * first.
 */
using System;
using Xunit;
using static Tests.ConnectorSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The purchase orders screen (talvinor105) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor105Tests
    {
        [Fact]
        public void PurchaseOrdersScreenGroupsTheRequestsWithAChosenQuotationAndAsksForTheConfirmation()
        {
            // The operator has access 'T' and unit 93. The request is dated today, has situation
            // 'A', is not yet ordered (SlcNroPedi 0) and has quantity 3. Its quotation 1 is
            // chosen, with gross price 20.00 and payment condition 93.
            Sql("DELETE FROM T0017 WHERE UsuCod = 'LNOP1'", "INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('LNOP1','Operador LN','S',93,'T')",
                "DELETE FROM T0048 WHERE UndCod = 93", "INSERT INTO T0048(UndCod, UndNomComp) VALUES (93, 'Biblioteca LN')",
                "DELETE FROM aqt001 WHERE SlcNro = 93105", "INSERT INTO aqt001(SlcNro, SlcNroPedi, SlcDatSoli, SlcCodUnid, ForCod, SlcIndTemC, SlcIndSitu, SlcQuantid) VALUES (93105,0,CURDATE(),93,93105,'S','A',3)",
                "DELETE FROM Aqt004 WHERE SlcNro = 93105", "INSERT INTO Aqt004(SlcNro, SctNro, CdpCod, SctIndSele, SctCodForn, SctPreBrut) VALUES (93105,1,93,'S',93105,20.00)",
                "DELETE FROM Abt022 WHERE ForCod = 93105", "INSERT INTO Abt022(ForCod, ForNomComp, ForNomAbre) VALUES (93105,'LN FORNECEDOR PEDIDOS','LN FORN')",
                "DELETE FROM Aqt003 WHERE CdpCod = 93", "INSERT INTO Aqt003(CdpCod, CdpDes) VALUES (93,'LN TRINTA DIAS')");
            try
            {
                string body;
                Assert.Equal(200, SiteServer.Fetch("talvinor105.aspx", out body, null, Operator("LNOP1")));
                // The group row shows the condition's description; the expected 60,00 is quantity
                // 3 times gross price 20.00, drawn with a decimal comma.
                Assert.Contains("value=\"LN TRINTA DIAS\"", body);
                Assert.Contains("value=\"60,00\"", body);
                // The 'GERAR' event is posted with confirmation N over a range from yesterday to
                // today, which holds the request's CURDATE date. The dates are written dd/MM/yyyy
                // and escaped for the form body. Only the refusal text is checked, not the status.
                SiteServer.Fetch("talvinor105.aspx", out body, "_EventName=E%27GERAR%27.&vUNDCOD=93&vINDCONFIRMAGERACAO=N&vSLCDATSOLICITACAOINICIAL=" +
                    Uri.EscapeDataString(DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy")) + "&vSLCDATSOLICITACAOFINAL=" + Uri.EscapeDataString(DateTime.Today.ToString("dd/MM/yyyy")), Operator("LNOP1"));
                Assert.Contains("Para gerar os pedidos de compra, marque o campo de confirma\u00e7\u00e3o", body);
            }
            finally
            {
                // Runs whether the asserts pass or fail and removes the quotation, the request and
                // the unit. The operator, supplier and condition rows stay until the next run's
                // deletes replace them.
                Sql("DELETE FROM Aqt004 WHERE SlcNro = 93105", "DELETE FROM aqt001 WHERE SlcNro = 93105", "DELETE FROM T0048 WHERE UndCod = 93");
            }
        }

        // A request with a chosen quotation, the confirmation ticked and 'Gerar pedidos' clicked: the order takes the
        // next number of the parameters record, the request is linked to it and the screen names it.
        [Fact]
        public void GenerateWithTheConfirmationTickedNumbersTheOrder()
        {
            // One multi-statement string seeds the data; INSERT IGNORE creates parameters row 1
            // only when it is missing, leaving any stored last order number as it is.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T105OP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('T105OP', 'Operador t105', 'S', 105, 'T');" +
                "DELETE FROM T0048 WHERE UndCod = 105; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (105, 'Biblioteca t105');" +
                "DELETE FROM aqt001 WHERE SlcNro = 23105; INSERT INTO aqt001 (SlcNro, SlcNroPedi, SlcDatSoli, SlcCodUnid, ForCod, SlcIndTemC, SlcIndSitu, SlcQuantid) " +
                "VALUES (23105, 0, CURDATE(), 105, 23105, 'S', 'A', 3);" +
                "DELETE FROM Aqt004 WHERE SlcNro = 23105; INSERT INTO Aqt004 (SlcNro, SctNro, CdpCod, SctIndSele, SctCodForn, SctPreBrut) VALUES (23105, 1, 105, 'S', 23105, 20.00);" +
                "DELETE FROM Abt022 WHERE ForCod = 23105; INSERT INTO Abt022 (ForCod, ForNomComp, ForNomAbre) VALUES (23105, 'FORNECEDOR T105', 'FORN T105');" +
                "DELETE FROM Aqt003 WHERE CdpCod = 105; INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (105, 'TRINTA DIAS T105');" +
                "INSERT IGNORE INTO cpt005 (ParCod) VALUES (1);");
            // The expected order is the last number plus one, read before the page runs. COALESCE
            // turns a null ParUltPedi into 0, so a fresh row gives order 1 and a stored 41 gives
            // 42.
            int order = Convert.ToInt32(Db.Scalar("SELECT COALESCE(ParUltPedi, 0) FROM cpt005 WHERE ParCod = 1")) + 1;
            var cookies = Operator("T105OP");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor105.aspx", out html, null, cookies));
            // Presses the drawn form's 'Gerar pedidos' button with vINDCONFIRMAGERACAO set to S.
            Assert.Equal(200, PageForm.Post("talvinor105.aspx", html, "Gerar pedidos", cookies, out html, "vINDCONFIRMAGERACAO", "S"));
            // The message names the supplier by its short name (ForNomAbre) and the condition by
            // its description, so both seeded values must match exactly.
            Assert.Contains("Gerado pedido de compra nr. " + order + " para FORN T105, cond.pagamento TRINTA DIAS T105", html);
            // The request's order link is compared as text with the expected number.
            Assert.Equal(order.ToString(), Db.Mysql("SELECT SlcNroPedi FROM aqt001 WHERE SlcNro = 23105;", true));
        }

        // Two requests of two suppliers make two groups, each row with its hash: 'Gerar pedidos' numbers an order for each.
        [Fact]
        public void GenerateWithTwoSuppliersNumbersAnOrderForEach()
        {
            // Two requests of unit 106 with different suppliers both use condition 106, so the
            // screen draws two groups, each with its own chosen quotation.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T105OQ'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('T105OQ', 'Operador t105 q', 'S', 106, 'T');" +
                "DELETE FROM T0048 WHERE UndCod = 106; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (106, 'Biblioteca t105 q');" +
                "DELETE FROM aqt001 WHERE SlcNro IN (23106, 23107); INSERT INTO aqt001 (SlcNro, SlcNroPedi, SlcDatSoli, SlcCodUnid, ForCod, SlcIndTemC, SlcIndSitu, SlcQuantid) " +
                "VALUES (23106, 0, CURDATE(), 106, 23106, 'S', 'A', 1), (23107, 0, CURDATE(), 106, 23107, 'S', 'A', 2);" +
                "DELETE FROM Aqt004 WHERE SlcNro IN (23106, 23107); INSERT INTO Aqt004 (SlcNro, SctNro, CdpCod, SctIndSele, SctCodForn, SctPreBrut) " +
                "VALUES (23106, 1, 106, 'S', 23106, 30.00), (23107, 1, 106, 'S', 23107, 12.50);" +
                "DELETE FROM Abt022 WHERE ForCod IN (23106, 23107); INSERT INTO Abt022 (ForCod, ForNomComp, ForNomAbre) VALUES (23106, 'LIVRARIA TUCANO', 'TUCANO'), (23107, 'LIVRARIA ARAPONGA', 'ARAPONGA');" +
                "DELETE FROM Aqt003 WHERE CdpCod = 106; INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (106, 'QUINZE DIAS T105');" +
                "INSERT IGNORE INTO cpt005 (ParCod) VALUES (1);");
            var cookies = Operator("T105OQ");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor105.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("talvinor105.aspx", html, "Gerar pedidos", cookies, out html, "vINDCONFIRMAGERACAO", "S"));
            // Each group gets its own message with its supplier's short name. The order numbers
            // are not checked here; only the link of request 23107 is checked, and it must not be
            // 0.
            Assert.Contains("para TUCANO, cond.pagamento QUINZE DIAS T105", html);
            Assert.Contains("para ARAPONGA, cond.pagamento QUINZE DIAS T105", html);
            Assert.NotEqual("0", Db.Mysql("SELECT SlcNroPedi FROM aqt001 WHERE SlcNro = 23107;", true));
        }

        // An operator of one unit (access other than 'T') types another unit together with a payment condition: the
        // screen refuses the unit and lists none of its requests.
        [Fact]
        public void AnotherUnitIsRefusedAlsoWithAPaymentCondition()
        {
            // Operator T105OS has access 'U' and unit 108, while the request belongs to unit 109;
            // its quotation uses condition 108, which the test also types.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T105OS'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('T105OS', 'Operador t105 s', 'S', 108, 'U');" +
                "DELETE FROM T0048 WHERE UndCod IN (108, 109); INSERT INTO T0048 (UndCod, UndNomComp) VALUES (108, 'Biblioteca t105 s'), (109, 'Biblioteca t105 t');" +
                "DELETE FROM aqt001 WHERE SlcNro = 23110; INSERT INTO aqt001 (SlcNro, SlcNroPedi, SlcDatSoli, SlcCodUnid, ForCod, SlcIndTemC, SlcIndSitu, SlcQuantid) " +
                "VALUES (23110, 0, CURDATE(), 109, 23110, 'S', 'A', 1);" +
                "DELETE FROM Aqt004 WHERE SlcNro = 23110; INSERT INTO Aqt004 (SlcNro, SctNro, CdpCod, SctIndSele, SctCodForn, SctPreBrut) VALUES (23110, 1, 108, 'S', 23110, 40.00);" +
                "DELETE FROM Abt022 WHERE ForCod = 23110; INSERT INTO Abt022 (ForCod, ForNomComp, ForNomAbre) VALUES (23110, 'LIVRARIA JACANA', 'JACANA');" +
                "DELETE FROM Aqt003 WHERE CdpCod = 108; INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (108, 'DEZ DIAS T105');");
            var cookies = Operator("T105OS");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor105.aspx", out html, null, cookies));
            // Submits the form as Enter in vUNDCOD, with unit 109 and condition 108 typed, so the
            // unit check runs with a condition filled in.
            Assert.Equal(200, PageForm.Enter("talvinor105.aspx", html, "vUNDCOD", cookies, out html, "vUNDCOD", "109", "vCDPCOD", "108"));
            Assert.Contains("Operador sem permiss\u00e3o de acesso a esta unidade deposit\u00e1ria", html);
            // JACANA is the request's supplier short name, so its absence shows that no row of
            // unit 109 was listed.
            Assert.DoesNotContain("JACANA", html);
        }

        // Two groups with the second one unticked: 'Gerar pedidos' orders the first group only, and the request of the
        // unticked group stays without an order.
        [Fact]
        public void GenerateLeavesTheRequestOfAnUntickedGroupWithoutAnOrder()
        {
            // Unit 107 gets two requests of two suppliers that share condition 107, giving two
            // groups on one screen.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T105OR'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodUnid, UsuTipAces) VALUES ('T105OR', 'Operador t105 r', 'S', 107, 'T');" +
                "DELETE FROM T0048 WHERE UndCod = 107; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (107, 'Biblioteca t105 r');" +
                "DELETE FROM aqt001 WHERE SlcNro IN (23108, 23109); INSERT INTO aqt001 (SlcNro, SlcNroPedi, SlcDatSoli, SlcCodUnid, ForCod, SlcIndTemC, SlcIndSitu, SlcQuantid) " +
                "VALUES (23108, 0, CURDATE(), 107, 23108, 'S', 'A', 1), (23109, 0, CURDATE(), 107, 23109, 'S', 'A', 2);" +
                "DELETE FROM Aqt004 WHERE SlcNro IN (23108, 23109); INSERT INTO Aqt004 (SlcNro, SctNro, CdpCod, SctIndSele, SctCodForn, SctPreBrut) " +
                "VALUES (23108, 1, 107, 'S', 23108, 30.00), (23109, 1, 107, 'S', 23109, 12.50);" +
                "DELETE FROM Abt022 WHERE ForCod IN (23108, 23109); INSERT INTO Abt022 (ForCod, ForNomComp, ForNomAbre) VALUES (23108, 'LIVRARIA SABIA', 'SABIA'), (23109, 'LIVRARIA CORRUIRA', 'CORRUIRA');" +
                "DELETE FROM Aqt003 WHERE CdpCod = 107; INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (107, 'VINTE DIAS T105');" +
                "INSERT IGNORE INTO cpt005 (ParCod) VALUES (1);");
            var cookies = Operator("T105OR");
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor105.aspx", out html, null, cookies));
            // The request numbers are read from each grid row's hidden field, since the test does
            // not fix which group is drawn first.
            string ticked = SiteServer.Hidden(html, "vGRDNROSC_0001"), unticked = SiteServer.Hidden(html, "vGRDNROSC_0002");
            // Only the second row's vGRDINDSELECAO is set to N, and the confirmation is set to S.
            Assert.Equal(200, PageForm.Post("talvinor105.aspx", html, "Gerar pedidos", cookies, out html, "vINDCONFIRMAGERACAO", "S", "vGRDINDSELECAO_0002", "N"));
            Assert.NotEqual("0", Db.Mysql("SELECT SlcNroPedi FROM aqt001 WHERE SlcNro = " + ticked + ";", true));
            // The unticked request keeps the SlcNroPedi of 0 it was seeded with.
            Assert.Equal("0", Db.Mysql("SELECT SlcNroPedi FROM aqt001 WHERE SlcNro = " + unticked + ";", true));
        }
    }
}
