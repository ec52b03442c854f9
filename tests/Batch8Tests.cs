using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>Screens of folders 532 to 587 through the start, with their rows in MariaDB.</summary>
    public class Batch8Tests
    {
        static bool seeded;

        public Batch8Tests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM TMotivoCancel WHERE MtcCod IN ('871', '872')");
            Db.Run("INSERT INTO TMotivoCancel (MtcCod, Mtcdes) VALUES ('871', 'Extravio do volume b8'), ('872', 'Desistencia b8')");
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'B8L1'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA) VALUES ('B8L1', 'Leitora Odete B8', 'LEITORA ODETE B8')");
            Db.Run("DELETE FROM T0086 WHERE SgiNroSequ = -8201");
            Db.Run("INSERT INTO T0086 (SgiNroSequ, SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi) " +
                   "VALUES (-8201, 'B8L1', '2026-03-04 10:00:00', 4521, 3, 2, 'P', 'Assunto livre b8')");
            seeded = true;
        }

        static System.Net.CookieContainer Operator()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B8OP01", "/", "localhost"));
            return cookies;
        }

        // Cancellation reasons (timt038): a GET shows the empty form in the operator's frame.
        [Fact]
        public void CancellationReasonScreenShowsItsFormToTheOperator()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt038.aspx", out html, null, Operator()));
            Assert.Contains("Motivo de cancelamento", html);
            Assert.Contains("B8OP01", html);
        }

        // The 'get' event reads the reason by its code.
        [Fact]
        public void CancellationReasonScreenReadsTheReasonOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt038.aspx", out html, "_EventName=EGET.&MTCCOD=871&Mode=INS", Operator()));
            Assert.Contains("Extravio do volume b8", html);
            Assert.DoesNotContain("Desistencia b8", html);
        }

        // A code with no reason takes the not-found branch and shows no description.
        [Fact]
        public void CancellationReasonScreenReportsAnUnknownCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt038.aspx", out html, "_EventName=EGET.&MTCCOD=879&Mode=INS", Operator()));
            Assert.DoesNotContain("Extravio do volume b8", html);
        }

        // Readers' indexing suggestions (timt082): 'first' reads the lowest suggestion with its reader's name.
        [Fact]
        public void IndexingSuggestionScreenShowsTheFirstSuggestionWithItsReader()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt082.aspx", out html, "_EventName=EFIRST.", Operator()));
            Assert.Contains("Leitora Odete B8", html);
            Assert.Contains("Assunto livre b8", html);
            Assert.Contains("4521", html);
        }
    
        static void Setting(string code, string value)
        {
            Db.Run("DELETE FROM GST017 WHERE CfgCod = ?", code);
            if (value != null) Db.Run("INSERT INTO GST017 (CfgCod, CfgValCont) VALUES (?, ?)", code, value);
        }

        // The readers' classification setting splits at its slash into the field and the subfield names;
        // without a slash the subfield is empty, and without the setting both are empty.
        [Fact]
        public void ReaderClassificationSettingSplitsIntoFieldAndSubfield()
        {
            string campo, subcampo;
            Setting("CLASLEITOR", "Cor / Etnia");
            new retornaconfiguracaoclasleitor(new GxContext()).execute(out campo, out subcampo);
            Assert.Equal("Cor", campo);
            Assert.Equal("Etnia", subcampo);
            Setting("CLASLEITOR", "Turma");
            new retornaconfiguracaoclasleitor(new GxContext()).execute(out campo, out subcampo);
            Assert.Equal("Turma", campo);
            Assert.Equal("", subcampo);
            Setting("CLASLEITOR", null);
            new retornaconfiguracaoclasleitor(new GxContext()).execute(out campo, out subcampo);
            Assert.Equal("", campo);
            Assert.Equal("", subcampo);
        }
    
        // The review flag reads back as the review toggle leaves it; a missing document has none.
        [Fact]
        public void DocumentReviewFlagReadsBackAsToggled()
        {
            string flag;
            Db.Run("DELETE FROM T0008 WHERE DocNro IN (918201, 918202)");
            Db.Run("INSERT INTO T0008 (DocNro, DocIndRevi) VALUES (918201, 'N')");
            int doc = 918201;
            new alteraindicadorrevisaodocumento().execute(ref doc);
            new retornaindicadorrevisaodocumento(new GxContext()).execute(918201, out flag);
            Assert.Equal("S", flag);
            new retornaindicadorrevisaodocumento(new GxContext()).execute(918202, out flag);
            Assert.Equal("", flag);
        }
    
        // A reader's address comes back field by field; an unknown reader gives empty fields.
        [Fact]
        public void ReaderAddressComesFromTheReadersRecord()
        {
            string rua, bairro, compl, cidade, uf, pais;
            Db.Run("DELETE FROM Emt011 WHERE UsbCod IN ('B8L2', 'B8L9')");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbDesEnde, UsbNomBair, UsbDscComp, UsbNomCida, UsbDesUF, UsbNomPais) " +
                   "VALUES ('B8L2', 'Leitor Aurelio B8', 'Rua das Amendoeiras 82', 'Vila Serena', 'Bloco C', 'Itaperuna', 'RJ', 'Brasil')");
            new retornaenderecoleitor(new GxContext()).execute("B8L2", out rua, out bairro, out compl, out cidade, out uf, out pais);
            Assert.Equal(new[] { "Rua das Amendoeiras 82", "Vila Serena", "Bloco C", "Itaperuna", "RJ", "Brasil" },
                         new[] { rua, bairro, compl, cidade, uf, pais });
            new retornaenderecoleitor(new GxContext()).execute("B8L9", out rua, out bairro, out compl, out cidade, out uf, out pais);
            Assert.Equal("", rua + bairro + compl + cidade + uf + pais);
        }

        static void OperatorRights(string indPriv)
        {
            Db.Run("DELETE FROM GST002 WHERE UsuCod = 'B8OP01'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'B8OP01'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('B8OP01', 'Operador B8', ?)", indPriv);
        }

        // Operators and their units (timt084): the operator passed on the URL comes with its name and a grid
        // line per unit it may work in, with the unit's name.
        [Fact]
        public void OperatorUnitsScreenShowsTheOperatorWithItsUnits()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0088 WHERE UsuCod = 'B8OPX'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'B8OPX'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 8401");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom) VALUES ('B8OPX', 'Operadora Zelia B8')");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp) VALUES (8401, 'Biblioteca Setorial B8')");
            Db.Run("INSERT INTO T0088 (UsuCod, UndCod, OpuIndMovi, OpuInd1, OpuInd2) VALUES ('B8OPX', 8401, 'N', 'S', 'S')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt084.aspx?B8OPX", out html, null, Operator()));
            Assert.Contains("Operadora Zelia B8", html);
            Assert.Contains("Biblioteca Setorial B8", html);
        }

        // An operator without the configuration right (DIR0001) is sent away with the reason.
        [Fact]
        public void OperatorUnitsScreenRefusesAnOperatorWithoutTheRight()
        {
            OperatorRights("N");
            string html;
            SiteServer.Fetch("timt084.aspx?B8OPX", out html, null, Operator());
            Assert.Contains("quariren049.aspx?Operador+B8OP01+sem+direitos", html);
            Assert.DoesNotContain("Biblioteca Setorial B8", html);
        }

        static void PurchaseOrder(string situation)
        {
            Db.Run("DELETE FROM aqt0021 WHERE PedNro = 8361");
            Db.Run("DELETE FROM aqt002 WHERE PedNro = 8361");
            Db.Run("DELETE FROM aqt001 WHERE SlcNro = 8362");
            Db.Run("DELETE FROM Abt022 WHERE ForCod = 8363");
            Db.Run("DELETE FROM Aqt003 WHERE CdpCod = 836");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 918364");
            Db.Run("INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (8363, 'Livr Aurora', 'Livraria Aurora Boreal B8')");
            Db.Run("INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (836, 'Trinta dias b8')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (918364, 'Manual de encadernacao b8')");
            Db.Run("INSERT INTO aqt002 (PedNro, PedDat, PedCodForn, CdpCod, PedDesTran, PedIndCanc, PedIndImpr, PedValTota) " +
                   "VALUES (8361, '2026-05-06', 8363, 836, 'Transportadora Vento Sul', 'N', 'N', 0)");
            Db.Run("INSERT INTO aqt001 (SlcNro, SlcNroPedi, SlcNroDocu, SlcDesL1Ti, SlcQuantid, SlcValUnit, SlcIndSitu, ForCod, SlcDatSoli) " +
                   "VALUES (8362, 8361, 918364, 'Manual de encadernacao b8', 2, 35.50, ?, 8363, '2026-04-01')", situation);
            Db.Run("INSERT INTO aqt0021 (PedNro, SlcNro) VALUES (8361, 8362)");
        }

        // Purchase orders (timt036): 'get' reads the order with its supplier, payment condition and the
        // purchase requests it takes in, each with its document's title.
        [Fact]
        public void PurchaseOrderScreenReadsTheOrderWithItsRequests()
        {
            OperatorRights("S");
            PurchaseOrder("A");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt036.aspx", out html, "_EventName=EGET.&PEDNRO=8361&Mode=INS", Operator()));
            Assert.Contains("value=\"Transportadora Vento Sul\"", html);
            Assert.Contains("value=\"Livraria Aurora Boreal B8\"", html);
            Assert.Contains("value=\"Trinta dias b8\"", html);
            Assert.Contains(">Manual de encadernacao b8</span>", html);
        }

        // Cancelling an order marks it cancelled and opens its requests again; a second cancel is refused.
        [Fact]
        public void PurchaseOrderCancelReopensItsRequestsOnce()
        {
            OperatorRights("S");
            PurchaseOrder("D");
            string html;
            SiteServer.Fetch("timt036.aspx", out html, "_EventName=E'CANCELAR'.&PEDNRO=8361&Mode=UPD", Operator());
            Assert.Contains("Pedido cancelado com sucesso", html);
            Assert.Equal("S", Db.Scalar("SELECT PedIndCanc FROM aqt002 WHERE PedNro = 8361"));
            Assert.Equal("A", Db.Scalar("SELECT SlcIndSitu FROM aqt001 WHERE SlcNro = 8362"));
            SiteServer.Fetch("timt036.aspx", out html, "_EventName=E'CANCELAR'.&PEDNRO=8361&Mode=UPD", Operator());
            Assert.Contains("Pedido já está cancelado", html);
        }

        // A request's payment condition is its selected quotation's; with none selected it is 0.
        [Fact]
        public void RequestPaymentConditionComesFromItsSelectedQuotation()
        {
            Db.Run("DELETE FROM Aqt004 WHERE SlcNro = 8365");
            Db.Run("INSERT INTO Aqt004 (SlcNro, SctNro, SctCodForn, SctIndSele, CdpCod) VALUES (8365, 1, 8363, 'N', 11), (8365, 2, 8364, 'S', 12)");
            int slc = 8365;
            short cdp = 99;
            new paqp019(new GxContext()).execute(ref slc, ref cdp);
            Assert.Equal(12, cdp);
            Db.Run("UPDATE Aqt004 SET SctIndSele = 'N' WHERE SlcNro = 8365");
            new paqp019(new GxContext()).execute(ref slc, ref cdp);
            Assert.Equal(0, cdp);
        }

        // Authorities (lanrevex): the authority on the URL comes with its heading, field and sort value.
        [Fact]
        public void AuthorityScreenShowsTheAuthorityOfTheUrl()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM MAT013 WHERE AtdNro = 8561");
            Db.Run("INSERT INTO MAT013 (AtdNro, AtdDesIden, AtdCodCamp, AtdValCamp, AtdIndRote, AtdValOrde) " +
                   "VALUES (8561, 'Ribeiro, Clarice b8', '100', 'Ribeiro, Clarice b8 1901-1977', 'S', 'RIBEIRO CLARICE B8')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("lanrevex.aspx?8561", out html, null, Operator()));
            Assert.Contains("Ribeiro, Clarice b8 1901-1977", html);
            Assert.Contains("value=\"100\"", html);
        }

        // Purchase requests (timt034): the request on the URL comes with its title, quantity and the copies
        // received so far.
        [Fact]
        public void PurchaseRequestScreenShowsTheRequestOfTheUrl()
        {
            OperatorRights("S");
            PurchaseOrder("D");
            Db.Run("DELETE FROM Aqt005 WHERE SlcNro = 8362");
            Db.Run("INSERT INTO Aqt005 (SlcNro, SlbNro, SlbDat, SlbQtd) VALUES (8362, 1, '2026-05-20', 1), (8362, 2, '2026-05-27', 1)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt034.aspx?8362", out html, null, Operator()));
            Assert.Contains("value=\"Manual de encadernacao b8\"", html);
            Assert.Contains("Qtd. exemplares recebidos: 2", html);
        }

        /// <summary>
        /// Posts an event the way the page's form does: every input and selected option of a first GET (the
        /// signed hash among them) goes back with the same session; a field given in extra replaces its form value.
        /// </summary>
        static string PostForm(string page, string eventName, string extra = "")
        {
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            var form = new System.Text.StringBuilder("_EventName=" + Uri.EscapeDataString(eventName));
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html,
                "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"|<select name=\"([^\"]*)\"[^>]*>(?:(?!</select>).)*?<option value=\"([^\"]*)\" selected"))
            {
                string name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[3].Value;
                string value = m.Groups[1].Success ? m.Groups[2].Value : m.Groups[4].Value;
                if (name == "_EventName" || extra.Contains("&" + name + "=")) continue;
                form.Append("&" + Uri.EscapeDataString(name) + "=" + Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(value)));
            }
            SiteServer.Fetch(page, out html, form.ToString() + extra, cookies);
            return html;
        }

        // 'Replicar' copies the request under the next number, open again and with no order.
        [Fact]
        public void PurchaseRequestReplicaTakesTheNextNumberOpen()
        {
            OperatorRights("S");
            PurchaseOrder("D");
            int next = Convert.ToInt32(Db.Scalar("SELECT MAX(SlcNro) + 1 FROM aqt001"));
            string html = PostForm("timt034.aspx?8362", "E'REPLICAR'.");
            Assert.Equal("Manual de encadernacao b8", Db.Scalar("SELECT SlcDesL1Ti FROM aqt001 WHERE SlcNro = ?", next));
            Assert.Equal("A", Db.Scalar("SELECT SlcIndSitu FROM aqt001 WHERE SlcNro = ?", next));
            Assert.Equal("0", Convert.ToString(Db.Scalar("SELECT SlcNroPedi FROM aqt001 WHERE SlcNro = ?", next)));
            Db.Run("DELETE FROM aqt001 WHERE SlcNro = ?", next);
        }

        // Reader types (timt033): 'get' reads the type with its loan rule per category, the category named.
        [Fact]
        public void ReaderTypeScreenReadsTheTypeWithItsLoanRules()
        {
            Db.Run("DELETE FROM Abt017 WHERE TiuCod = 'B8T'");
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'B8T'");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 883");
            Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('B8T', 'Professor visitante b8', 7)");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (883, 'Obras raras b8')");
            Db.Run("INSERT INTO Abt017 (TiuCod, CaeCod, TreTipPraz, TreQtdDias, TreQtdSusp) VALUES ('B8T', 883, 'D', 14, 3)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt033.aspx", out html, "_EventName=EGET.&TIUCOD=B8T&Mode=INS", Operator()));
            Assert.Contains("Professor visitante b8", html);
            Assert.Contains("Obras raras b8", html);
        }

        // Confirming a new reader type stores it; confirming the same code again in insert mode is refused
        // and leaves the stored type as it was.
        [Fact]
        public void ReaderTypeConfirmInsertsOnceAndRefusesTheDuplicate()
        {
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'B8U'");
            string html;
            SiteServer.Fetch("timt033.aspx", out html, "_EventName=EENTER.&TIUCOD=B8U&TIUDES=Estagiario+b8&TIUQTDMAXD=2&Mode=INS&_MODE=INS&nRC_Grid1=0", Operator());
            Assert.Equal("Estagiario b8", Db.Scalar("SELECT TiuDes FROM Emt010 WHERE TiuCod = 'B8U'"));
            SiteServer.Fetch("timt033.aspx", out html, "_EventName=EENTER.&TIUCOD=B8U&TIUDES=Outro+b8&TIUQTDMAXD=5&Mode=INS&_MODE=INS&nRC_Grid1=0", Operator());
            Assert.Equal("Estagiario b8", Db.Scalar("SELECT TiuDes FROM Emt010 WHERE TiuCod = 'B8U'"));
        }

        // A new survey takes the number above the highest one.
        [Fact]
        public void NextSurveyNumberIsAboveTheHighest()
        {
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = 880001");
            Db.Run("INSERT INTO T0109 (EqtNroSequ, UsuCod) VALUES (880001, 'B8OP01')");
            int next;
            new retornaproximonroenquete(new GxContext()).execute(out next);
            Assert.Equal(880002, next);
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = 880001");
        }

        // The parameters' packed text comes from the parameters record (ParCod 1).
        [Fact]
        public void ParametersPackedTextComesFromTheParametersRecord()
        {
            bool had = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM cpt005 WHERE ParCod = 1")) > 0;
            object kept = had ? Db.Scalar("SELECT ParCampo1L FROM cpt005 WHERE ParCod = 1") : null;
            try
            {
                if (!had) Db.Run("INSERT INTO cpt005 (ParCod) VALUES (1)");
                Db.Run("UPDATE cpt005 SET ParCampo1L = 'AB12SN0120016002S' WHERE ParCod = 1");
                string text = "anterior b8";
                new pgsp074(new GxContext()).execute(ref text);
                Assert.Equal("AB12SN0120016002S", text);
            }
            finally
            {
                if (had) Db.Run("UPDATE cpt005 SET ParCampo1L = ? WHERE ParCod = 1", kept == DBNull.Value ? null : kept);
                else Db.Run("DELETE FROM cpt005 WHERE ParCod = 1");
            }
        }
        static void SubscriptionCopy()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM Abt019 WHERE EpiNroTomb = 85911");
            Db.Run("DELETE FROM T0050 WHERE DocNro = 8591");
            Db.Run("DELETE FROM T0049 WHERE DocNro = 8591");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8591");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'B8D'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 85");
            Db.Run("DELETE FROM T0006 WHERE TpaCod = 'B8C'");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndNroT) VALUES ('B8D', 'Revista b8', 'N')");
            Db.Run("INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocQtdVolu) VALUES (8591, 'B8D', 'ASSU-B8', 1)");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (85, 'Biblioteca Setorial b8', 'BSB8')");
            Db.Run("INSERT INTO T0006 (TpaCod, TpaDes, TpaDsc) VALUES ('B8C', 'Compra b8', 'Compra b8')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDesMoti, DoeDesObse, DoeCodAssi) " +
                   "VALUES (8591, 85, 1, '2026-02-03', 'B8C', 'Corrente', 'Assinatura anual b8', 'ASS-B8')");
        }

        // Subscriptions of a document in a unit (timt059): the copy on the URL comes with its unit and its
        // acquisition type.
        [Fact]
        public void SubscriptionCopyScreenShowsTheCopyOfTheUrl()
        {
            SubscriptionCopy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt059.aspx?8591,85,1", out html, null, Operator()));
            Assert.Contains("value=\"Assinatura anual b8\"", html);
            Assert.Contains("value=\"Compra b8\"", html);
            Assert.Contains("Biblioteca Setorial b8", html);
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
            // The items of a donation (timt096): an operator with the right gets the screen for the donation of
        // the URL, ready to take a new item.
        [Fact]
        public void DonationItemScreenOpensOnTheDonationOfTheUrl()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0099 WHERE UsbCod = 'B8DOA'");
            Db.Run("INSERT INTO T0099 (UsbCod, RdoNroSequ, RdoDscDoac) VALUES ('B8DOA', 8961, 'Doacao b8')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt096.aspx?8961,1", out html, null, Operator()));
            Assert.Contains("name=\"RDONROSEQU\"", html);
            Assert.Contains("value=\"8961\"", html);
            Assert.Contains("name=\"Mode\" id=\"Mode\" value=\"INS\"", html);
        }

        static void UnitLoanSettings()
        {
            OperatorRights("S");
            Db.Run("UPDATE T0017 SET UsuTipAces = 'T' WHERE UsuCod = 'B8OP01'");
            Db.Run("DELETE FROM T0093 WHERE UndCod = 871");
            Db.Run("DELETE FROM T0092 WHERE UndCod = 871");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 871");
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'B8E'");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 887");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp) VALUES (871, 'Biblioteca Central B8')");
            Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD) VALUES ('B8E', 'Egresso b8', 3)");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom, CaeIndVesp, CaeIndAcum) VALUES (887, 'Obras raras b8', 'N', 'S')");
            Db.Run("INSERT INTO T0092 (UndCod, TiuCod, CeuQtdMaxI, CeuCampo1L) VALUES (871, 'B8E', 6, '')");
            Db.Run("INSERT INTO T0093 (UndCod, TiuCod, CaeCod, CecQtdPraz, CecQtdMaxI, CecQtdSusp, CecTipPraz, CecMinSema, CecHorSema, CecMinSaba, CecHorSaba, CecCampo1L, CecNroDiaS) " +
                   "VALUES (871, 'B8E', 887, 7, 4, 2, 'C', 0, 22, 0, 12, '', 9)");
        }

        // Loan settings of a unit per reader type (timt087): the unit and type of the URL come with their
        // overall item limit and a grid line per loan category, the category named.
        [Fact]
        public void UnitLoanSettingsScreenShowsTheLimitAndItsCategories()
        {
            UnitLoanSettings();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt087.aspx?871,B8E", out html, null, Operator()));
            Assert.Contains("name=\"CEUQTDMAXI\" id=\"CEUQTDMAXI\" value=\"6\"", html);
            Assert.Contains(">Obras raras b8</span>", html);
        }

        // Lowering the overall limit below a category's limit is refused with the category named; down to it
        // is allowed.
        [Fact]
        public void UnitLoanLimitMayNotGoBelowACategoryLimit()
        {
            UnitLoanSettings();
            string html = PostForm("timt087.aspx?871,B8E", "EENTER.", "&CEUQTDMAXI=3&CAECOD_0001=887");
            Assert.Contains("A categoria 887 permite 4 itens", html);
            Assert.Equal("6", Convert.ToString(Db.Scalar("SELECT CeuQtdMaxI FROM T0092 WHERE UndCod = 871")));
            PostForm("timt087.aspx?871,B8E", "EENTER.", "&CEUQTDMAXI=4&CAECOD_0001=887");
            Assert.Equal("4", Convert.ToString(Db.Scalar("SELECT CeuQtdMaxI FROM T0092 WHERE UndCod = 871")));
        }

        // Volumes of a periodical's copy (timt060): the volume of the URL's keys comes with its description,
        // its location and its loan category, named.
        [Fact]
        public void PeriodicalVolumeScreenShowsTheVolumeOfTheUrl()
        {
            OperatorRights("S");
            Db.Run("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1)");
            Db.Run("UPDATE cpt005 SET ParTipForm = 'M' WHERE ParCod = 1");
            Db.Run("DELETE FROM T0050 WHERE DocNro = 8601");
            Db.Run("DELETE FROM T0060 WHERE DocNro = 8601");
            Db.Run("DELETE FROM T0049 WHERE DocNro = 8601");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8601");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'B8P'");
            Db.Run("DELETE FROM T0052 WHERE UndCod = 86");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 886");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('B8P', 'Periodico b8', 'S', 'P')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (8601, 'Revista de bibliotecas b8', 'B8P')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeNroAssi, DoeQtdReno) VALUES (8601, 86, 1, 0, 0)");
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroEdic, DitTipFasc) VALUES (8601, 3, '12', '4', 'N')");
            Db.Run("INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (86, 1, 'Estante de periodicos b8')");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (886, 'Consulta local b8')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, LocCod, CaeCod, DvoIndSitu, DvoTipSitu, DvoCodUnid) " +
                   "VALUES (8601, 86, 1, 3, 1, 86011, 'Fasciculo de marco b8', 1, 886, 2, 'G', 86)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt060.aspx?8601,86,1,3,1", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"DVODESVOLU\"[^>]*value=\"Fasciculo de marco b8", html);
            Assert.Contains("Estante de periodicos b8", html);
            Assert.Contains("Consulta local b8", html);
        }

        static void CopyCourses()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0074 WHERE DocNro = 8801");
            Db.Run("DELETE FROM T0049 WHERE DocNro = 8801");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8801");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 88");
            Db.Run("DELETE FROM T0069 WHERE CurCod = 8802");
            Db.Run("DELETE FROM T0070 WHERE CurCod = 8802");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp) VALUES (88, 'Biblioteca de Engenharia B8')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (8801, 'Calculo vetorial b8')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (8801, 88, 1), (8801, 88, 2), (8801, 88, 3)");
            Db.Run("INSERT INTO T0069 (CurCod, CurNom) VALUES (8802, 'Engenharia Civil b8')");
            Db.Run("INSERT INTO T0070 (CurCod, DcpNro, DcpNom, DcpCodAbre) VALUES (8802, 1, 'Calculo II b8', 'CAL2'), (8802, 2, 'Geometria b8', 'GEO')");
            Db.Run("INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (8801, 88, 1, 8802, 1, 'B'), (8801, 88, 3, 8802, 1, 'C')");
        }

        // Courses and disciplines of a copy (timt080): the copy of the URL comes with a grid line per link, the
        // course and the discipline named.
        [Fact]
        public void CopyCoursesScreenShowsTheLinksOfTheCopy()
        {
            CopyCourses();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt080.aspx?8801,88,1", out html, null, Operator()));
            Assert.Contains(">Engenharia Civil b8</span>", html);
            Assert.Contains(">Calculo II b8</span>", html);
        }

        // 'Replicar' gives the next copies of the unit the copy's links, keeping a link one already has.
        [Fact]
        public void CopyCoursesReplicaReachesTheNextCopies()
        {
            CopyCourses();
            Db.Run("INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (8801, 88, 1, 8802, 2, 'C')");
            string html = PostForm("timt080.aspx?8801,88,1", "E'REPLICAR'.");
            Assert.Contains("Relacionamento replicado para 2 exemplar(es)", html);
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 2")));
            Assert.Equal("C", Db.Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 3 AND DcpNro = 1"));
        }

        // Confirming the copy stores a new line of the grid; a discipline the course lacks is refused and
        // nothing is stored.
        [Fact]
        public void CopyCoursesConfirmStoresANewLinkOfAnExistingDiscipline()
        {
            CopyCourses();
            string row1 = "&CURCOD_0001=8802&DCPNRO_0001=1";
            string html = PostForm("timt080.aspx?8801,88,1", "EENTER.", row1 + "&CURCOD_0002=8802&DCPNRO_0002=9&DCETIPBIBL_0002=C&nIsMod_48_0002=1");
            Assert.Contains("Não existe 'Disciplinas'.", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 1")));
            PostForm("timt080.aspx?8801,88,1", "EENTER.", row1 + "&CURCOD_0002=8802&DCPNRO_0002=2&DCETIPBIBL_0002=C&nIsMod_48_0002=1");
            Assert.Equal("C", Db.Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 1 AND DcpNro = 2"));
        }

        // Surveys (timt105): the survey of the URL comes with its title and a grid line per entity it is
        // addressed to.
        [Fact]
        public void SurveyScreenShowsTheSurveyAndItsEntities()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0114 WHERE EqtNroSequ = 8105");
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = 8105");
            Db.Run("INSERT INTO T0109 (EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDatInic, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtTipPart, UsuCod) " +
                   "VALUES (8105, '2026-02-01', 'Satisfacao com o acervo b8', '2026-02-10', '2', 'O', 'T', 0, 'P', 'B8OP01')");
            Db.Run("INSERT INTO T0114 (EqtNroSequ, EqdCodEnti) VALUES (8105, 'B8ALUNO')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt105.aspx?8105", out html, null, Operator()));
            Assert.Contains("value=\"Satisfacao com o acervo b8\"", html);
            Assert.Contains(">B8ALUNO</span>", html);
        }

        // A new survey takes the next number; one naming an operator that does not exist is refused.
        [Fact]
        public void SurveyInsertTakesTheNextNumberAndNeedsAKnownOperator()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0109 WHERE EqtDscTitu = 'Pesquisa nova b8'");
            int next = Convert.ToInt32(Db.Scalar("SELECT COALESCE(MAX(EqtNroSequ), 0) + 1 FROM T0109"));
            string html = PostForm("timt105.aspx?0", "EENTER.", "&EQTDSCTITU=Pesquisa+nova+b8&USUCOD=B8XX99");
            Assert.Contains("Não existe 'Usuários do sistema'.", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0109 WHERE EqtDscTitu = 'Pesquisa nova b8'")));
            PostForm("timt105.aspx?0", "EENTER.", "&EQTDSCTITU=Pesquisa+nova+b8&USUCOD=B8OP01");
            Assert.Equal("Pesquisa nova b8", Db.Scalar("SELECT EqtDscTitu FROM T0109 WHERE EqtNroSequ = ?", next));
            Db.Run("DELETE FROM T0109 WHERE EqtNroSequ = ?", next);
        }

        // Links of a document's item (timt081): the document and item of the URL come with a grid line per
        // link, its file and description.
        [Fact]
        public void ItemLinksScreenShowsTheLinksOfTheItem()
        {
            ItemLinks();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt081.aspx?8811,1,,0,0,0,0", out html, null, Operator()));
            Assert.Contains(">Sumario digitalizado b8</span>", html);
            Assert.Contains("http://acervo.b8/atlas.pdf", html);
        }

        static void ItemLinks()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0062 WHERE DocNro = 8811");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8811");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (8811, 'Atlas historico b8')");
            Db.Run("INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviTipArqu, DviNomArqu, DviDesVinc) " +
                   "VALUES (8811, 1, 1, '09', 'http://acervo.b8/atlas.pdf', 'Sumario digitalizado b8')");
        }

        // A new link posted on the grid is stored under the item's next link number.
        [Fact]
        public void ItemLinkConfirmStoresANewLinkUnderTheNextNumber()
        {
            ItemLinks();
            PostForm("timt081.aspx?8811,1,,0,0,0,0", "EENTER.", "&DVINROVINC_0001=1&DVINOMARQU_0002=http%3A%2F%2Facervo.b8%2Fmapas.pdf" +
                     "&DVIDESVINC_0002=Mapas+b8&DVITIPARQU_0002=09&nIsMod_53_0002=1");
            Assert.Equal("Mapas b8", Db.Scalar("SELECT DviDesVinc FROM T0062 WHERE DocNro = 8811 AND DviNroItem = 1 AND DviNroVinc = 2"));
        }
    }
}
