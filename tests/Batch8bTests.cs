using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>The tmat, tmit, tnpt and tpet screens (folders 563 to 586) through the start, with their rows in MariaDB.</summary>
    public class Batch8bTests
    {
        static bool seeded;

        public Batch8bTests()
        {
            if (seeded) return;
            Db.Run("DELETE FROM T0032 WHERE PchDesSemA LIKE '% B8B'");
            Db.Run("INSERT INTO T0032 (PchNro, PchDes, PchDesSemA) VALUES (8801, 'AÇÃO B8B', 'ACAO B8B'), (8802, 'ÁRVORE B8B', 'ARVORE B8B')");
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'B8BL1'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA) VALUES ('B8BL1', 'Leitor Bento B8B', 'LEITOR BENTO B8B')");
            Db.Run("DELETE FROM aqt001 WHERE SlcNro BETWEEN 88101 AND 88299 OR SlcDesL1Ti LIKE '% b8b'");
            Db.Run("INSERT INTO aqt001 (SlcNro, SlcNomSoli, SlcDesL1Ti, SlcNomL1Au, SlcIndSitu, SlcDesLocP, SlcDatSoli, SlcQuantid) " +
                   "VALUES (88101, 'Leitor Bento B8B', 'Memorias do subsolo b8b', 'Dostoievski b8b', 'S', 'B8BL1', '2026-05-02', 2)");
            Db.Run("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1)");
            Db.Run("DELETE FROM T0017 WHERE UsuCod IN ('B8BOP1', 'B8BOP2')");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('B8BOP1', 'S'), ('B8BOP2', 'N')");
            Db.Run("DELETE FROM pet001 WHERE PerNro = 88301");
            Db.Run("INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre) VALUES (88301, 'Revista de Bibliotecas b8b', 'Rev.Bib.b8b')");
            Db.Run("DELETE FROM pet003 WHERE AssNro IN (88301, 88309)");
            Db.Run("INSERT INTO pet003 (AssNro, PerNro, AssDatInic, AssIndCanc) VALUES (88301, 88301, '2026-01-01', 'N')");
            Db.Run("DELETE FROM pet0031 WHERE AssNro = 88301");
            Db.Run("INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese) VALUES (88301, '2026', '2026-01-01', '2026-12-31', 12, 480.00, 12)");
            Db.Run("DELETE FROM pet008 WHERE AssNro = 88301");
            Db.Run("INSERT INTO pet008 (AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfDesPeri, AsfNroEdic, AsfDatPrev, AsfIndFasc, AsfIndAuse) " +
                   "VALUES (88301, '2026', 3, 'N', 'Marco de 2026 b8b', 57, '2026-03-15', 'S', 'N')");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'B8X'");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndForm, TidIndNroT, TidIndModo) VALUES ('B8X', 'Folheto raro b8b', 'N', 'N', 'S')");
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'B8BTIPO'");
            Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes, TiuDesCamp) VALUES ('B8BTIPO', 'Aluno externo b8b', 'S')");
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'B8BL2'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbEndElet, TiuCod) VALUES ('B8BL2', 'Leitora Clara B8B', 'LEITORA CLARA B8B', 'clara@b8b.example', 'B8BTIPO')");
            Db.Run("DELETE FROM pet016 WHERE PrdCod = 'B8M'");
            Db.Run("INSERT INTO pet016 (PrdCod, PrdDes) VALUES ('B8M', 'Mensal b8b')");
            Db.Run("DELETE FROM pet002 WHERE EdiNro IN (88701, 88702)");
            Db.Run("INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp) VALUES (88701, 'Aurora b8b', 'Editora Aurora b8b')");
            Db.Run("INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiNomCida) VALUES (88702, 'Boreal b8b', 'Edicoes Boreal b8b', 'EDICOES BOREAL B8B', 'Recife b8b')");
            Db.Run("DELETE FROM MAT002 WHERE DicTipMate = 'B8T'");
            Db.Run("DELETE FROM MAT001 WHERE DicTipMate = 'B8T'");
            Db.Run("INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp) VALUES ('B8T', 901, 'S', 'Titulo b8b', 'Campo do titulo b8b', '245', 'NR')");
            Db.Run("INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisIndAtiv, DisNomSubc, DisCodSubc, DisIndRecu, DisIndRest) VALUES ('B8T', 901, 1, 'S', 'Subcampo do subtitulo b8b', 'b', 'S', 'N')");
            Db.Run("DELETE FROM Pet022 WHERE AssNro = 88401");
            Db.Run("DELETE FROM pet003 WHERE AssNro = 88401");
            Db.Run("INSERT INTO pet003 (AssNro, PerNro) VALUES (88401, 88701)");
            Db.Run("INSERT INTO Pet022 (AssNro, RciCodLayo, RciNroSequ, RciQtdDias, RciCampo1L, UsbCod) VALUES (88401, 'A', 1, 7, '', 'B8BL2')");
            Db.Run("DELETE FROM T0068 WHERE DocNro = 88501");
            Db.Run("DELETE FROM DocumentoArtigo WHERE DocNro = 88501");
            Db.Run("DELETE FROM T0060 WHERE DocNro = 88501");
            Db.Run("DELETE FROM T0038 WHERE AutNro = 88501");
            Db.Run("INSERT INTO T0060 (DvoNroVolu, DocNro) VALUES (1, 88501)");
            Db.Run("INSERT INTO DocumentoArtigo (DocNro, DvoNroVolu, DarNroSequ, DarTxtArti) VALUES (88501, 1, 1, 'Artigo sobre catalogacao b8b')");
            Db.Run("INSERT INTO T0038 (AutNro, AutNom) VALUES (88501, 'Autora Helena b8b')");
            Db.Run("INSERT INTO T0068 (DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE, DenCodEnti) VALUES (88501, 1, 1, 'AU', 1, 88501)");
            Db.Run("DELETE FROM MAT012 WHERE DocNro = 88601");
            Db.Run("DELETE FROM MAT011 WHERE DocNro = 88601");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 88601");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (88601, 'Documento de campos b8b')");
            Db.Run("INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedCampo1L) VALUES (88601, 1, 245, 1, 1, '1', 'Conteudo do campo b8b')");
            Db.Run("INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L) " +
                   "VALUES (88601, 1, 245, 1, 1, 1, 1, 1, 'NU', 'Dom Casmurro b8b', 'a')");
            Db.Run("DELETE FROM pet004 WHERE AssNro = 88301");
            Db.Run("INSERT INTO pet004 (AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag) VALUES (88301, '2026', 1, '2026-02-10', 'NF-B8B', 40.00)");
            Db.Run("DELETE FROM AssinaturaLeitor WHERE AssNro = 88401");
            Db.Run("DELETE FROM LeitorCirculacao WHERE LeiCod = 8801");
            Db.Run("INSERT INTO LeitorCirculacao (LeiCod, LeiNomLeit, LeiDesSeto) VALUES (8801, 'Leitor Circulante b8b', 'Setor b8b')");
            Db.Run("INSERT INTO AssinaturaLeitor (AssNro, LeiCod, LrcNroSeq, LrcQtdDias) VALUES (88401, 8801, 1, 3)");
            Db.Run("DELETE FROM MAT009 WHERE FmgTipMate IN ('B8F', 'B8G')");
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate IN ('B8F', 'B8G')");
            Db.Run("INSERT INTO MAT008 (FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons) VALUES ('B8F', 2, '2', 'Constante b8b')");
            Db.Run("INSERT INTO MAT009 (FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiTipTrat, FmiValPref) VALUES ('B8F', 2, 1, '245', 'a', 'N', '1', 'Prefixo b8b')");
            Db.Run("DELETE FROM pet001 WHERE PerNro = 88701");
            Db.Run("INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerCodEdit, PerQtdDias) VALUES (88701, 'Gazeta das Letras b8b', 'Gaz.Let.b8b', 'GAZETA DAS LETRAS B8B', 'B8M', 88701, 30)");
            seeded = true;
        }

        static System.Net.CookieContainer Reader()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoiduser", "05B8BL1", "/", "localhost"));
            return cookies;
        }

        static System.Net.CookieContainer Operator(string code)
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1" + code, "/", "localhost"));
            return cookies;
        }

        /// <summary>Posts an event the way a screen's page does after a GET: its hidden values and text fields go back (the
        /// signed hash with the session cookie), with the given fields changed.</summary>
        static string PostBack(string page, System.Net.CookieContainer cookies, params string[] fields)
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "GXState") form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var body = new System.Collections.Generic.List<string>();
            foreach (var kv in form) body.Add(Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value));
            SiteServer.Fetch(page, out html, string.Join("&", body), cookies);
            return html;
        }

        static string Form(params string[] pairs)
        {
            var parts = new string[pairs.Length / 2];
            for (int i = 0; i < parts.Length; i++) parts[i] = pairs[2 * i] + "=" + Uri.EscapeDataString(pairs[2 * i + 1]);
            return string.Join("&", parts);
        }

        // Keywords (tmit009): the 'get' event reads the keyword of the number typed.
        [Fact]
        public void KeywordScreenReadsTheKeywordOfTheNumber()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit009.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "PCHNRO", "8802")));
            Assert.Contains("value=\"ÁRVORE B8B\"", html);
            Assert.DoesNotContain("AÇÃO B8B", html);
        }

        // A new keyword whose unaccented form another keyword has is refused; one with a new form is stored
        // under the number after the highest, with its unaccented upper-case form.
        [Fact]
        public void KeywordScreenRefusesAnUnaccentedDuplicateAndNumbersANewKeyword()
        {
            string html;
            SiteServer.Fetch("tmit009.aspx", out html, Form("_EventName", "EENTER.", "Mode", "INS", "PCHNRO", "0", "PCHDES", "Ação b8b", "IsConfirmed", "1"));
            Assert.Contains("Palavra-chave, sem acentuação, duplicada.", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0032 WHERE PchDesSemA = 'ACAO B8B'")));

            SiteServer.Fetch("tmit009.aspx", out html, Form("_EventName", "EENTER.", "Mode", "INS", "PCHNRO", "0", "PCHDES", "Caminho b8b", "IsConfirmed", "1"));
            Assert.DoesNotContain("duplicada", html);
            Assert.Equal("CAMINHO B8B", Db.Scalar("SELECT PchDes FROM T0032 WHERE PchDesSemA = 'CAMINHO B8B'"));
            Assert.Equal(Convert.ToInt64(Db.Scalar("SELECT MAX(PchNro) FROM T0032 WHERE PchNro <> (SELECT PchNro FROM T0032 WHERE PchDesSemA = 'CAMINHO B8B')")) + 1,
                         Convert.ToInt64(Db.Scalar("SELECT PchNro FROM T0032 WHERE PchDesSemA = 'CAMINHO B8B'")));
        }
    
        // Readers' purchase suggestions (tmit001): the suggestion of the number in the link is shown to its reader.
        [Fact]
        public void SuggestionScreenShowsTheSuggestionToItsReader()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit001.aspx?88101,L", out html, null, Reader()));
            Assert.Contains("Memorias do subsolo b8b", html);
            Assert.Contains("Dostoievski b8b", html);
            Assert.Contains("Leitor Bento B8B", html);
        }

        // Confirming a new suggestion without its author is refused; with title and author it is stored under the
        // next request number of the counter, in the reader's name, and the reader is told the number.
        [Fact]
        public void SuggestionScreenRequiresTheAuthorAndNumbersANewSuggestion()
        {
            Db.Run("UPDATE cpt005 SET ParUltSoli = 88200 WHERE ParCod = 1");
            string html;
            string form = Form("_EventName", "EENTER.", "Mode", "INS", "IsConfirmed", "1", "SLCNRO", "0", "_USBCODSUGESTAO", "B8BL1",
                               "SLCDESL1TI", "Noites brancas b8b", "SLCINDSITU", "S", "SLCQUANTID", "1", "SLCDATSOLI", "13/12/26");
            SiteServer.Fetch("tmit001.aspx?0,L", out html, form + "&SLCNOML1AU=", Reader());
            Assert.Contains("Os campos precedidos por * são obrigatórios</li>", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM aqt001 WHERE SlcDesL1Ti = 'Noites brancas b8b'")));

            SiteServer.Fetch("tmit001.aspx?0,L", out html, form + "&SLCNOML1AU=Dostoievski%20b8b", Reader());
            Assert.Contains("recebeu número 88201.", html);
            Assert.Equal("Leitor Bento B8B", Db.Scalar("SELECT SlcNomSoli FROM aqt001 WHERE SlcNro = 88201 AND SlcDesL1Ti = 'Noites brancas b8b'"));
            Assert.Equal(88201, Convert.ToInt32(Db.Scalar("SELECT ParUltSoli FROM cpt005 WHERE ParCod = 1")));
        }
    
        // Document types (tmit010): the type of the code in the link is shown to an operator with every right.
        [Fact]
        public void DocumentTypeScreenShowsTheTypeOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit010.aspx?B8X", out html, null, Operator("B8BOP1")));
            Assert.Matches("<input type=\"text\" name=\"TIDDES\"[^>]*value=\"Folheto raro b8b", html);
        }

        // An operator without the right DIR0003 is sent to the message page and is not shown the type.
        [Fact]
        public void DocumentTypeScreenTurnsAwayAnOperatorWithoutTheRight()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("tmit010.aspx?B8X", out html, null, Operator("B8BOP2")));
            Assert.Contains("Location: quariren049.aspx?Acesso%20n%C3%A3o%20permitido.%20Direito%3A%20DIR0003", html);
            Assert.DoesNotContain("Folheto raro b8b", html);
        }
    
        // A new label-format group takes the number after its material type's highest group (1 for a type with
        // none), and a new item the number after the highest item of that type and group.
        [Fact]
        public void LabelFormatGroupsAndItemsAreNumberedWithinTheirType()
        {
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate IN ('B8A', 'B8C')");
            Db.Run("DELETE FROM MAT009 WHERE FmgTipMate IN ('B8A', 'B8C')");
            Db.Run("INSERT INTO MAT008 (FmgTipMate, FmgNroGrup) VALUES ('B8A', 1), ('B8A', 4), ('B8C', 9)");
            Db.Run("INSERT INTO MAT009 (FmgTipMate, FmgNroGrup, FmiNroSequ) VALUES ('B8A', 4, 2), ('B8A', 4, 7), ('B8A', 1, 30)");
            string tipo = "B8A", novo = "B8N";
            short grupo = 0, item = 0;
            new pmap010(new GxContext()).execute(ref tipo, ref grupo);
            Assert.Equal(5, grupo);
            grupo = 0;
            new pmap010(new GxContext()).execute(ref novo, ref grupo);
            Assert.Equal(1, grupo);
            grupo = 4;
            new pmap011(new GxContext()).execute(ref tipo, ref grupo, ref item);
            Assert.Equal(8, item);
            grupo = 5;
            item = 0;
            new pmap011(new GxContext()).execute(ref tipo, ref grupo, ref item);
            Assert.Equal(1, item);
        }

        // A new reader's code is the highest code made only of digits plus one; codes with letters are left out.
        [Fact]
        public void NewReaderCodeFollowsTheHighestNumericCode()
        {
            Db.Run("DELETE FROM Emt011 WHERE UsbCod IN ('99999999999990', 'Z9999999999999')");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('99999999999990', 'Leitor numerado b8b'), ('Z9999999999999', 'Leitor com letra b8b')");
            string codigo;
            new retornaproximocodigoleitor(new GxContext()).execute(out codigo);
            Assert.Equal("99999999999991", codigo);
        }

        // Reader navigation forward: the first reader is the lowest code, the next one the code just above;
        // past the last reader the code stays.
        [Fact]
        public void ReaderNavigationGoesToTheFirstAndNextCodes()
        {
            Db.Run("DELETE FROM Emt011 WHERE UsbCod IN ('B8BNAV1', 'B8BNAV2')");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('B8BNAV1', 'Primeiro b8b'), ('B8BNAV2', 'Segundo b8b')");
            string codigo = "B8BNAV1", direcao = "PROXIMO";
            new garnorex286(new GxContext()).execute(ref codigo, ref direcao);
            Assert.Equal("B8BNAV2", codigo.Trim());
            direcao = "PRIMEIRO";
            new garnorex286(new GxContext()).execute(ref codigo, ref direcao);
            Assert.Equal(((string)Db.Scalar("SELECT MIN(UsbCod) FROM Emt011")).Trim(), codigo.Trim());
            string ultimo = ((string)Db.Scalar("SELECT MAX(UsbCod) FROM Emt011")).Trim();
            codigo = ultimo;
            direcao = "PROXIMO";
            new garnorex286(new GxContext()).execute(ref codigo, ref direcao);
            Assert.Equal(ultimo, codigo.Trim());
        }
    
        // A reader's recorded password is the one the sign-in check accepts; another password is refused.
        [Fact]
        public void RecordedReaderPasswordIsTheOneTheSignInAccepts()
        {
            Db.Run("DELETE FROM EMT014 WHERE UsbCod = 'B8BSENHA'");
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'B8BSENHA'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('B8BSENHA', 'Leitora da senha b8b')");
            new gravasenhaparaleitor(new GxContext()).execute("B8BSENHA", "Cravo42");
            string erro, msg;
            new validasenhaleitor(new GxContext()).execute("B8BSENHA", "Cravo42", "N", out erro, out msg);
            Assert.Equal("N", erro);
            new validasenhaleitor(new GxContext()).execute("B8BSENHA", "Rosa42", "N", out erro, out msg);
            Assert.Equal("S", erro);
        }

        // A reader type is offered for self-registration unless the sixth position of its free field is "N".
        [Fact]
        public void ReaderTypeIsOfferedForSelfRegistrationUnlessMarkedN()
        {
            Assert.Equal("N", new retornaindicadordisponivelparaautocadastro(new GxContext()).executeUdp("012SSNA"));
            Assert.Equal("S", new retornaindicadordisponivelparaautocadastro(new GxContext()).executeUdp("012SSSA"));
            Assert.Equal("S", new retornaindicadordisponivelparaautocadastro(new GxContext()).executeUdp(""));
        }
    
        // The essential-data review date a reader records is the one read back; a reader with none reads no date.
        [Fact]
        public void ReaderEssentialDataReviewDateIsRecordedAndReadBack()
        {
            Db.Run("DELETE FROM EMT014 WHERE UsbCod IN ('B8BREV1', 'B8BREV2')");
            DateTime data = new DateTime(2026, 3, 9);
            new retornaougravadataatualizacaodadosessenciaisleitor(new GxContext()).execute("B8BREV1", "Grava", ref data);
            DateTime lida = DateTime.MinValue;
            new retornaougravadataatualizacaodadosessenciaisleitor(new GxContext()).execute("B8BREV1", "Retorna", ref lida);
            Assert.Equal(new DateTime(2026, 3, 9), lida);
            lida = new DateTime(2020, 1, 1);
            new retornaougravadataatualizacaodadosessenciaisleitor(new GxContext()).execute("B8BREV2", "Retorna", ref lida);
            Assert.Equal(DateTime.MinValue, lida);
        }
    
        // Issues received of a subscription (tpet019): the issue of the key in the link comes with its periodical.
        [Fact]
        public void IssueScreenShowsTheIssueWithItsPeriodical()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet019.aspx?88301,2026,3,N", out html, null, Operator("B8BOP1")));
            Assert.Matches("<input type=\"text\" name=\"ASFDESPERI\"[^>]*value=\"Marco de 2026 b8b", html);
            Assert.Contains("Revista de Bibliotecas b8b", html);
        }

        // An issue of a subscription that does not exist reports the missing subscription.
        [Fact]
        public void IssueScreenReportsAMissingSubscription()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet019.aspx?88309,2026,3,N", out html, null, Operator("B8BOP1")));
            Assert.Contains("<span class=\"ErrorMessages\">Não existe 'Assinatura'.</span>", html);
            Assert.DoesNotContain("Marco de 2026 b8b", html);
        }
    
        // Reader self-registration (tmit016): the viewer link shows the stored reader.
        [Fact]
        public void ReaderRegistrationShowsTheStoredReaderWithItsType()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit016.aspx?viewer,B8BL2", out html, null, null));
            Assert.Matches("<input type=\"text\" name=\"USBNOM\"[^>]*value=\"Leitora Clara B8B", html);
            Assert.Contains("clara@b8b.example", html);
        }

        // Periodicals (tmit007): the viewer link shows the stored periodical with its publisher's names.
        [Fact]
        public void PeriodicalScreenShowsThePeriodicalWithItsPublisher()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit007.aspx?viewer,88701", out html, null, Operator("B8BOP1")));
            Assert.Matches("<input type=\"text\" name=\"PERDESLONG\"[^>]*value=\"Gazeta das Letras b8b", html);
            Assert.Contains("Editora Aurora b8b", html);
        }

        // Publishers (tmit006): the viewer link shows the stored publisher.
        [Fact]
        public void PublisherScreenShowsThePublisher()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit006.aspx?viewer,88702", out html, null, Operator("B8BOP1")));
            Assert.Matches("<input type=\"text\" name=\"EDINOMCOMP\"[^>]*value=\"Edicoes Boreal b8b", html);
            Assert.Contains("Recife b8b", html);
        }

        // Field dictionary (tmat001): Get shows the entry of the typed material type and sequence with its subfields.
        [Fact]
        public void FieldDictionaryScreenShowsTheEntryWithItsSubfields()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat001.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "DICTIPMATE", "B8T", "DICNROSEQU", "901")));
            Assert.Contains("Campo do titulo b8b", html);
            Assert.Contains("Subcampo do subtitulo b8b", html);
        }

        // A new dictionary entry whose Active flag is not Yes, No or Obsolete is refused; a valid one is stored.
        [Fact]
        public void FieldDictionaryEntryNeedsAValidActiveFlag()
        {
            Db.Run("DELETE FROM MAT001 WHERE DicTipMate = 'B8U'");
            string html, form = Form("_EventName", "EENTER.", "Mode", "INS", "DICTIPMATE", "B8U", "DICNROSEQU", "5", "DICINDCAMP", "R", "DICNOMCAMP", "Novo b8b", "nRC_Grid1", "0");
            SiteServer.Fetch("tmat001.aspx", out html, form + "&DICINDATIV=X");
            Assert.Contains("Campo Ativo S/N/O fora da faixa", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM MAT001 WHERE DicTipMate = 'B8U'")));
            SiteServer.Fetch("tmat001.aspx", out html, form + "&DICINDATIV=S");
            Assert.Equal("Novo b8b", Db.Scalar("SELECT DicNomCamp FROM MAT001 WHERE DicTipMate = 'B8U' AND DicNroSequ = 5"));
        }

        // Circulation route (tpet022): Get shows the subscription's periodical and the readers of its route.
        [Fact]
        public void RouteScreenShowsTheSubscriptionWithItsReaders()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet022.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88401")));
            Assert.Matches("<input type=\"text\" name=\"PERDESLONG\"[^>]*value=\"Gazeta das Letras b8b", html);
            Assert.Contains("Leitora Clara B8B", html);
        }

        // Enter on a subscription adds the new route rows; a row whose reader does not exist is refused.
        [Fact]
        public void RouteScreenAddsARowOnlyForAnExistingReader()
        {
            Db.Run("DELETE FROM Pet022 WHERE AssNro = 88401 AND RciCodLayo = 'B'");
            string html, form = Form("_EventName", "EENTER.", "Mode", "UPD", "Z57AssNro", "88401", "Z652PerNro", "88701", "ASSNRO", "88401", "PERNRO", "88701",
                                     "nRC_Grid1", "1", "RCICODLAYO_0001", "B", "RCINROSEQU_0001", "1", "RCIQTDDIAS_0001", "5", "nIsMod_117_0001", "1");
            SiteServer.Fetch("tpet022.aspx", out html, form + "&USBCOD_0001=NOSUCH");
            Assert.Contains("Não existe &#39;Usuário da Biblioteca&#39;.", html.Replace("'", "&#39;"));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Pet022 WHERE AssNro = 88401 AND RciCodLayo = 'B'")));
            SiteServer.Fetch("tpet022.aspx", out html, form + "&USBCOD_0001=B8BL1");
            Assert.Equal("B8BL1", ((string)Db.Scalar("SELECT UsbCod FROM Pet022 WHERE AssNro = 88401 AND RciCodLayo = 'B' AND RciNroSequ = 1")).Trim());
        }

        // Articles of a volume (tnpt003): Get shows the article's text and the name of the author it names.
        [Fact]
        public void ArticleScreenShowsTheArticleWithItsAuthor()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tnpt003.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "DOCNRO", "88501", "DVONROVOLU", "1", "DARNROSEQU", "1")));
            Assert.Contains("Artigo sobre catalogacao b8b", html);
            Assert.Contains("Autora Helena b8b", html);
        }

        // A new article of a volume that is not one of the document's items is refused; with a volume that is,
        // the article and the keyword row it names are stored.
        [Fact]
        public void ArticleScreenStoresAnArticleOnlyForAVolumeOfTheDocument()
        {
            Db.Run("DELETE FROM T0068 WHERE DocNro = 88501 AND DarNroSequ = 2");
            Db.Run("DELETE FROM DocumentoArtigo WHERE DocNro = 88501 AND DarNroSequ = 2");
            string html, form = Form("_EventName", "EENTER.", "Mode", "INS", "DOCNRO", "88501", "DARNROSEQU", "2", "DARTXTARTI", "Segundo artigo b8b",
                                     "nRC_Grid1", "1", "DENTIPENTI_0001", "PC", "DENNROSEQE_0001", "1", "DENCODENTI_0001", "8801", "nIsMod_142_0001", "1");
            SiteServer.Fetch("tnpt003.aspx", out html, form + "&DVONROVOLU=9");
            Assert.Contains("Itens do documento", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM DocumentoArtigo WHERE DocNro = 88501 AND DarNroSequ = 2")));
            SiteServer.Fetch("tnpt003.aspx", out html, form + "&DVONROVOLU=1");
            Assert.Equal("Segundo artigo b8b", Db.Scalar("SELECT DarTxtArti FROM DocumentoArtigo WHERE DocNro = 88501 AND DarNroSequ = 2"));
            Assert.Equal(8801, Convert.ToInt32(Db.Scalar("SELECT DenCodEnti FROM T0068 WHERE DocNro = 88501 AND DarNroSequ = 2 AND DenTipEnti = 'PC'")));
        }

        // Field content (tmat002): Get shows a document's field with the subfields stored for it.
        [Fact]
        public void FieldContentScreenShowsTheFieldWithItsSubfields()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat002.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "DOCNRO", "88601", "CEDNROITEM", "1",
                                                                              "CEDNROARTI", "245", "CEDNROSEQC", "1", "CEDNROREPC", "1")));
            Assert.Contains("Conteudo do campo b8b", html);
            Assert.Contains("Dom Casmurro b8b", html);
        }

        // Subscription payments (tpet004): Get shows an exercise of a subscription with its installments.
        [Fact]
        public void PaymentScreenShowsTheExerciseWithItsInstallments()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet004.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88301", "AEXNROEXER", "2026")));
            Assert.Contains("NF-B8B", html);
            Assert.Contains("40,00", html);
        }

        // Exercises of a subscription (tpet017): Get shows an exercise with its subscription's periodical.
        [Fact]
        public void ExerciseScreenShowsTheExerciseWithItsPeriodical()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet017.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88301", "AEXNROEXER", "2026")));
            Assert.Contains("Rev.Bib.b8b", html);
            Assert.Contains("480,00", html);
        }

        // Circulation route by reader (tpet011): Get shows the subscription's periodical and the readers it goes to.
        [Fact]
        public void ReaderRouteScreenShowsTheSubscriptionWithItsReaders()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet011.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88401")));
            Assert.Contains("Gazeta das Letras b8b", html);
            Assert.Contains("Leitor Circulante b8b", html);
        }

        // Presentation format (tmat006): Get shows a group of a material type with its items.
        [Fact]
        public void FormatScreenShowsTheGroupWithItsItems()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat006.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "FMGTIPMATE", "B8F", "FMGNROGRUP", "2")));
            Assert.Contains("Constante b8b", html);
            Assert.Contains("Prefixo b8b", html);
        }

        // A new group entered without a number takes the next group number of its material type (pmap010).
        [Fact]
        public void FormatScreenNumbersANewGroupWithinItsType()
        {
            Db.Run("DELETE FROM MAT008 WHERE FmgTipMate = 'B8G'");
            string html;
            SiteServer.Fetch("tmat006.aspx", out html, Form("_EventName", "EENTER.", "Mode", "INS", "FMGTIPMATE", "B8G", "FMGNROGRUP", "0", "FMGTIPCONT", "2",
                                                             "FMGVALCONS", "Grupo novo b8b", "nRC_Grid1", "0"));
            Assert.Equal("Grupo novo b8b", Db.Scalar("SELECT FmgValCons FROM MAT008 WHERE FmgTipMate = 'B8G' AND FmgNroGrup = 1"));
        }

        // Issues of an exercise (tpet008): Get shows an exercise with its periodical and its issues.
        [Fact]
        public void ExerciseIssuesScreenShowsTheExerciseWithItsIssues()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet008.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88301", "AEXNROEXER", "2026")));
            Assert.Contains("Revista de Bibliotecas b8b", html);
            Assert.Contains("Marco de 2026 b8b", html);
        }

        // Periodicals in the older form (tpet001): Get shows the periodical with its periodicity and publisher.
        [Fact]
        public void OlderPeriodicalScreenShowsThePeriodicalWithItsPublisher()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet001.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "PERNRO", "88701")));
            Assert.Contains("Gazeta das Letras b8b", html);
            Assert.Contains("Mensal b8b", html);
            Assert.Contains("Editora Aurora b8b", html);
        }

        // Readers (tmit015): the reader of the code in the link is shown with its type; a reader type that does
        // not exist is refused on Enter.
        [Fact]
        public void ReaderScreenShowsTheReaderAndRefusesAnUnknownReaderType()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit015.aspx?B8BL2", out html, null, Operator("B8BOP1")));
            Assert.Matches("<input type=\"text\" name=\"USBNOM\"[^>]*value=\"Leitora Clara B8B\"", html);
            Assert.Matches("<input type=\"text\" name=\"TIUDES\"[^>]*value=\"Aluno externo b8b\"", html);
            html = PostBack("tmit015.aspx?B8BL2", Operator("B8BOP1"), "_EventName", "EENTER.", "TIUCOD", "B8BNADA");
            Assert.Contains("Não existe 'Tipo de leitor'.", html);
            Assert.Equal("B8BTIPO", Db.Scalar("SELECT TiuCod FROM Emt011 WHERE UsbCod = 'B8BL2'"));
        }

        // An authority's fields (tmat008): Get shows the field of the typed key with its free text and its subfields.
        [Fact]
        public void AuthorityFieldScreenShowsTheFieldWithItsSubfields()
        {
            Db.Run("DELETE FROM MAT015 WHERE AtdNro = 88801");
            Db.Run("DELETE FROM MAT014 WHERE AtdNro = 88801");
            Db.Run("DELETE FROM MAT013 WHERE AtdNro = 88801");
            Db.Run("INSERT INTO MAT013 (AtdNro, AtdDesIden) VALUES (88801, 'Autoridade b8b')");
            Db.Run("INSERT INTO MAT014 (AtdNro, CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind, CatCampo1L) VALUES (88801, 5, 1, '1', '0', 'Campo livre b8b')");
            Db.Run("INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc, SatNroOrde) VALUES (88801, 5, 1, 1, 1, 'Machado de Assis b8b', 1)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmat008.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ATDNRO", "88801", "CATNROSEQC", "5", "CATNROREPC", "1")));
            Assert.Matches("<input type=\"text\" name=\"CATCAMPO1L\"[^>]*value=\"Campo livre b8b\"", html);
            Assert.Matches("<input type=\"text\" name=\"SATVALSUBC_0001\"[^>]*value=\"Machado de Assis b8b\"", html);
        }
    }
}
