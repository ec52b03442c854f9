using System;
using System.Text;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>ElementImageScreen, the timt screens of folders 423 to 531 and the rules they rest on.</summary>
    public class Batch7bTests
    {
        static bool seeded;

        public Batch7bTests()
        {
            if (seeded) return;
            foreach (string script in new[] { "marc.sql", "circulation.sql", "periodicals.sql", "settings.sql" })
                Db.Mysql(System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "db", script)));
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'B7BOP1'; INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('B7BOP1', 'S');" +
                "DELETE FROM Ancarta WHERE CarNro = 871; DELETE FROM Anticada WHERE CarNro = 871;" +
                "INSERT INTO Ancarta (CarNro, CarNom, CarUlt) VALUES (871, 'Carta de cobranca b7b', 2);" +
                "INSERT INTO Anticada (CarNro, CadNro, CadDescric) VALUES (871, 1, 'Prezado leitor b7b'), (871, 2, 'Atenciosamente b7b');" +
                "DELETE FROM Abt022 WHERE ForNomComp LIKE '%b7b';" +
                "INSERT INTO Abt022 (ForCod, ForNomComp, ForNomAbre, ForDesEnde, ForDesCida, ForDesEsta, ForNomBair, ForNroCnpj, ForIndEnvi) " +
                "VALUES (8701, 'Livraria Quintal b7b', 'Quintal', 'Rua Aurora 12', 'Recife', 'PE', 'Boa Vista', '11222333000181', 'N');" +
                "DELETE FROM Emt010 WHERE TiuCod IN ('B7T', 'B7V', 'B7W'); DELETE FROM Emt011 WHERE UsbCod = 'B7BL1';" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdReno) VALUES ('B7T', 'Professor visitante b7b', 3), ('B7V', 'Tipo sem leitores b7b', 1);" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod) VALUES ('B7BL1', 'Leitor visitante b7b', 'B7T');" +
                "DELETE FROM abt021 WHERE CaeCod IN (871, 872) OR CaeNom = 'Mapas b7b';" +
                "INSERT INTO abt021 (CaeCod, CaeNom, CaeCampo1L, CaeIndDevo) VALUES (871, 'Obras raras b7b', '', 'N'), (872, 'Periodicos b7b', '', 'N');" +
                "DELETE FROM T0050 WHERE DocNro = 87101;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod) VALUES (87101, 1, 1, 1, 1, 871);" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'B7B'; DELETE FROM MAT002 WHERE DicTipMate = 'B7B';" +
                "INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq, DicNroOrde, DicIndCamp, DicNomRotu, DicIndAtiv, DicNomCamp, DicValIndi) " +
                "VALUES ('B7B', 871, '245', 3, 'NR', 'Titulo principal b7b', 'S', 'Titulo b7b', '10');" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisNomSubc, DisIndAtiv, DisIndRecu, DisIndRest, DisIndObri, DisIndSubc, DisTipEnti, DisTipEntr, DisNroOrde) " +
                "VALUES ('B7B', 871, 1, 'a', 'Subtitulo b7b', 'S', 'N', 'N', 'N', 'NR', 'NU', 'M', 1);" +
                "DELETE FROM T0008 WHERE DocNro = 87101; DELETE FROM Abt020 WHERE DocNro = 87101;" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (87101, 'Atlas antigo b7b', 'LIV');" +
                "INSERT INTO Abt020 (DocNro, ResNroSeq, ResDatSoli, ResIndOrig, ResNroVolu, ResIndAvis, ResIndCanc, ResDatVali, ResNroTomo, UsbCod) " +
                "VALUES (87101, 1, '2026-11-03', 'O', 1, 'N', 'A', '2026-11-10', 0, 'B7BL1');" +
                "DELETE FROM Abt035 WHERE CrcNroSeq = 87101;" +
                "INSERT INTO Abt035 (CrcNroSeq, CrcDatEmis, UsbCod, CrcValRece, CrcValBaix, CrcDesHist, CrcTipRece, CrcCodUnid, CrcIndInte, CrcCodOper) " +
                "VALUES (87101, '2026-11-02', 'B7BL1', 10.00, 2.50, 'Multa de atraso b7b', 1, 1, 'N', 'B7BOP1');");
            seeded = true;
        }

        /// <summary>A privileged operator (every function allowed).</summary>
        static System.Net.CookieContainer Operator()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B7BOP1", "/", "localhost"));
            return cookies;
        }

        /// <summary>The value of a hidden field of a page.</summary>
        /// <summary>Posts an event to a screen the way its page does: the signed hidden hash of a first GET goes back with the session.</summary>
        static string Post(string page, string fields)
        {
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            SiteServer.Fetch(page, out html, fields + "&hsh=" + Uri.EscapeDataString(SiteServer.Hidden(html, "hsh")), cookies);
            return html;
        }

        /// <summary>Posts an event the way a screen's page does after a GET: its hidden values (saved values, hash) go back with the given fields.</summary>
        static string PostForm(string page, params string[] fields)
        {
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\" (?:id=\"[^\"]*\" )?value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "GXState") form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            // The enabled fields go back as a browser sends them: a text box its value, a list its selected (else first) option.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"text\" (?:id=\"[^\"]*\" )?name=\"([^\"]*)\" (?:id=\"[^\"]*\" )?value=\"([^\"]*)\"[^>]*>"))
                if (!m.Value.Contains(" disabled")) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                var o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
                if (!o.Success) o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
                if (o.Success && !m.Value.Substring(0, m.Value.IndexOf('>')).Contains(" disabled")) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(o.Groups[1].Value);
            }
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var body = new StringBuilder();
            foreach (var kv in form) body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(Uri.EscapeDataString(kv.Value));
            SiteServer.Fetch(page, out html, body.ToString(), cookies);
            return html;
        }

        // Screens through the start.

        // Loan categories (timt009): the category of the code in the address.
        [Fact]
        public void LoanCategoryScreenShowsTheCategoryOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt009.aspx?871", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"CAENOM\"[^>]*value=\"Obras raras b7b", html);
            // The code is not enabled: it is shown read-only and still posted with the form.
            Assert.Matches("<input type=\"text\" name=\"CAECOD\"[^>]*readonly=\"readonly\"", html);
        }

        // Enter renames a category, and a new one (code 0) gets the next code; Delete keeps a category copies still have.
        [Fact]
        public void LoanCategoryScreenSavesAndKeepsAReferencedCategory()
        {
            PostForm("timt009.aspx?872", "_EventName", "EENTER.", "CAECOD", "872", "CAENOM", "Periodicos correntes b7b");
            Assert.Equal("Periodicos correntes b7b", Convert.ToString(Db.Scalar("SELECT CaeNom FROM abt021 WHERE CaeCod = 872")));
            PostForm("timt009.aspx?0", "_EventName", "EENTER.", "CAECOD", "0", "CAENOM", "Mapas b7b");
            Assert.Equal(Convert.ToInt64(Db.Scalar("SELECT MAX(CaeCod) FROM abt021 WHERE CaeNom <> 'Mapas b7b'")) + 1,
                Convert.ToInt64(Db.Scalar("SELECT CaeCod FROM abt021 WHERE CaeNom = 'Mapas b7b'")));
            string html = PostForm("timt009.aspx?871", "_EventName", "EDELETE.", "CAECOD", "871");
            Assert.Contains("Eliminação não permitida", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM abt021 WHERE CaeCod = 871")));
        }

        // Suppliers (timt004): the supplier of the code in the address, with its tax number formatted.
        [Fact]
        public void SupplierScreenShowsTheSupplierOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt004.aspx?X,8701", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"FORNOMCOMP\"[^>]*value=\"Livraria Quintal b7b", html);
            Assert.Contains("Rua Aurora 12", html);
            Assert.Contains("11.222.333/0001-81", html);
        }

        // Reader types (timt012): the type of the code in the address.
        [Fact]
        public void ReaderTypeScreenShowsTheTypeOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt012.aspx?B7T", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"TIUDES\"[^>]*value=\"Professor visitante b7b", html);
        }

        // 'Eliminar' deletes a type no reader has; a type readers have stays, with the reason; Enter adds a new type.
        [Fact]
        public void ReaderTypeScreenDeletesOnlyATypeNoReaderHas()
        {
            string html = Post("timt012.aspx?B7T", "_EventName=E'ELIMINAR'.&TIUCOD=B7T");
            Assert.Contains("possui leitores cadastrados", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Emt010 WHERE TiuCod = 'B7T'")));
            Post("timt012.aspx?B7V", "_EventName=E'ELIMINAR'.&TIUCOD=B7V");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Emt010 WHERE TiuCod = 'B7V'")));
            Post("timt012.aspx", "_EventName=EENTER.&TIUCOD=B7W&TIUDES=Aluno+especial+b7b&TIUQTDRENO=2");
            Assert.Equal("Aluno especial b7b", Convert.ToString(Db.Scalar("SELECT TiuDes FROM Emt010 WHERE TiuCod = 'B7W'")));
        }

        // Enter: a name already registered is refused; an abbreviated name is required; a new one gets the next code.
        [Fact]
        public void SupplierScreenInsertsANewSupplierOnly()
        {
            string html = Post("timt004.aspx?X", "_EventName=EENTER.&FORNOMCOMP=Livraria+Quintal+b7b&FORNOMABRE=Quintal&FORNROCNPJ=0");
            Assert.Contains("Fornecedor já existe no cadastro", html);
            html = Post("timt004.aspx?X", "_EventName=EENTER.&FORNOMCOMP=Papelaria+Nova+b7b&FORNROCNPJ=0");
            Assert.Contains("Informe o nome abreviado", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Abt022 WHERE ForNomComp = 'Papelaria Nova b7b'")));
            Post("timt004.aspx?X", "_EventName=EENTER.&FORNOMCOMP=Papelaria+Nova+b7b&FORNOMABRE=Nova&FORNROCNPJ=52998224725");
            Assert.Equal("52998224725", Convert.ToString(Db.Scalar("SELECT ForNroCnpj FROM Abt022 WHERE ForNomComp = 'Papelaria Nova b7b' AND ForCod > 8701")));
        }

        // Letters and notices (timt028): 'get' reads the letter of the number with its lines in the grid.
        [Fact]
        public void LetterScreenReadsTheLetterWithItsLines()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt028.aspx", out html, "_EventName=EGET.&CARNRO=871", Operator()));
            Assert.Contains("Carta de cobranca b7b", html);
            Assert.Contains("Prezado leitor b7b", html);
            Assert.Contains("Atenciosamente b7b", html);
        }

        // Marc field dictionary (timt018): the field of the key in the address with its subfields in the grid.
        [Fact]
        public void FieldDictionaryScreenShowsTheFieldWithItsSubfields()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt018.aspx?B7B,871", out html, null, Operator()));
            Assert.Contains("Titulo principal b7b", html);
            Assert.Contains("Subtitulo b7b", html);
        }

        // Enter on a field read from the address updates its label (the page's grid sends its stored subfield back).
        [Fact]
        public void FieldDictionaryScreenUpdatesTheLabel()
        {
            PostForm("timt018.aspx?B7B,871", "_EventName", "EENTER.", "DICTIPMATE", "B7B", "DICNROSEQU", "871", "DICNOMROTU", "Titulo uniforme b7b",
                "DISNROSEQU_0001", "1", "DISCODSUBC_0001", "a", "DISNOMSUBC_0001", "Subtitulo b7b", "DISNROORDE_0001", "1");
            Assert.Equal("Titulo uniforme b7b", Convert.ToString(Db.Scalar("SELECT DicNomRotu FROM MAT001 WHERE DicTipMate = 'B7B' AND DicNroSequ = 871")));
        }

        // Receipts of a reader (timt027): the receipt of the number in the address with its reader's name and balance.
        [Fact]
        public void ReceiptScreenShowsTheReceiptWithItsBalance()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt027.aspx?87101", out html, null, Operator()));
            Assert.Contains("Multa de atraso b7b", html);
            Assert.Contains("Leitor visitante b7b", html);
            Assert.Contains("7,50", html);
        }

        // Enter on the receipt read from the address saves its new history.
        [Fact]
        public void ReceiptScreenUpdatesTheHistory()
        {
            PostForm("timt027.aspx?87101", "_EventName", "EENTER.", "CRCNROSEQ", "87101", "CRCCODOPER", "B7BOP1", "CRCVALBAIX", "2,50", "CRCINDINTE", "N",
                "CRCDESHIST", "Multa revista b7b");
            Assert.Equal("Multa revista b7b", Convert.ToString(Db.Scalar("SELECT CrcDesHist FROM Abt035 WHERE CrcNroSeq = 87101")));
        }

        // Reservations of a document (timt025): the document of the address with its reservations and their readers.
        [Fact]
        public void ReservationScreenShowsTheDocumentsReservations()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt025.aspx?viewer,87101", out html, null, Operator()));
            Assert.Contains("Atlas antigo b7b", html);
            Assert.Contains("Leitor visitante b7b", html);
            Assert.Contains("10/11/2026", html);
        }

        // Rules.

        [Fact]
        public void TaxNumberIsValidWhenItsCheckDigitsFitACpfOrACnpj()
        {
            Assert.Equal("S", new identificavalidacpfoucnpj().executeUdp(52998224725L));      // CPF
            Assert.Equal("S", new identificavalidacpfoucnpj().executeUdp(11222333000181L));   // CNPJ
            Assert.Equal("N", new identificavalidacpfoucnpj().executeUdp(52998224724L));      // last digit wrong
            Assert.Equal("N", new identificavalidacpfoucnpj().executeUdp(11222333000182L));
            Assert.Equal("N", new identificavalidacpfoucnpj().executeUdp(11111111111L));      // one repeated digit
            Assert.Equal("N", new identificavalidacpfoucnpj().executeUdp(0L));
        }

        [Fact]
        public void TaxNumberIsFormattedAsCpfOrCnpj()
        {
            string edit;
            new identificaeditacpfoucnpj().execute(52998224725L, out edit);
            Assert.Equal("529.982.247-25", edit);
            new identificaeditacpfoucnpj().execute(11222333000181L, out edit);
            Assert.Equal("11.222.333/0001-81", edit);
            // A CNPJ with leading zeros that is no valid CPF keeps the CNPJ form.
            new identificaeditacpfoucnpj().execute(1234500040L, out edit);
            Assert.Equal("00.001.234/5000-40", edit);
            new identificaeditacpfoucnpj().execute(0L, out edit);
            Assert.Equal("", edit);
        }

        // Operators: a profile copied onto another operator replaces his rights; clearing a password; deleting an operator takes his rights.
        [Fact]
        public void OperatorProfileIsCopiedAndTheOperatorDeletedWithHisRights()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod IN ('B7BOP2', 'B7BOP3'); DELETE FROM GST002 WHERE UsuCod IN ('B7BOP2', 'B7BOP3');" +
                "INSERT INTO T0017 (UsuCod, UsuNom, UsuDesSenh) VALUES ('B7BOP2', 'Modelo b7b', 'x'), ('B7BOP3', 'Novo b7b', 'segredo');" +
                "INSERT INTO GST002 (UsuCod, DirCod, UspIndAces) VALUES ('B7BOP2', 'DIR0003', 'S'), ('B7BOP2', 'DIR0004', 'S'), ('B7BOP3', 'DIR0009', 'S');");
            string de = "B7BOP2", para = "B7BOP3", senha = "";
            new pgsp044().execute(ref de, ref para);
            Assert.Equal("DIR0003,DIR0004", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(DirCod ORDER BY DirCod) FROM GST002 WHERE UsuCod = 'B7BOP3'")));
            new pgsp022().execute(ref para, ref senha);
            Assert.Equal("", Convert.ToString(Db.Scalar("SELECT UsuDesSenh FROM T0017 WHERE UsuCod = 'B7BOP3'")));
            new pgsp026().execute(ref para);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM GST002 WHERE UsuCod = 'B7BOP3'")) + Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0017 WHERE UsuCod = 'B7BOP3'")));
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM GST002 WHERE UsuCod = 'B7BOP2'")));
        }

        // The repository panel type setting: "2" to "4" as set, anything else (or no setting) "1".
        [Fact]
        public void RepositoryPanelTypeComesFromItsSetting()
        {
            Db.Run("DELETE FROM GST017 WHERE CfgCod = 'TPPAINELRI'");
            Assert.Equal("1", new retornaconfiguracaotppainelri().executeUdp());
            Db.Run("INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('TPPAINELRI', ' 3 ')");
            Assert.Equal("3", new retornaconfiguracaotppainelri().executeUdp());
            Db.Run("DELETE FROM GST017 WHERE CfgCod = 'TPPAINELRI'");
        }

        // Reservations of a document: the next sequence, whether the item exists and its specification.
        [Fact]
        public void ReservationItemIsCheckedAndNumberedPerDocument()
        {
            Db.Mysql("DELETE FROM Abt020 WHERE DocNro = 87102; DELETE FROM T0050 WHERE DocNro = 87102;" +
                "INSERT INTO Abt020 (DocNro, ResNroSeq) VALUES (87102, 1), (87102, 4);" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu) VALUES (87102, 1, 1, 2, 1, 'v.2 n.3 2019');");
            int doc = 87102, seq = 0, volu = 2, semItem = 3;
            new garnorex178().execute(ref doc, ref seq);
            Assert.Equal(5, seq);
            int outro = 87109, seqOutro = 0;
            new garnorex178().execute(ref outro, ref seqOutro);
            Assert.Equal(1, seqOutro);
            string existe = "";
            new garnorex283().execute(ref doc, ref volu, ref existe);
            Assert.Equal("S", existe);
            new garnorex283().execute(ref doc, ref semItem, ref existe);
            Assert.Equal("N", existe);
            string espec;
            new retornaespecificacaodoitem().execute(doc, volu, out espec);
            Assert.Equal("v.2 n.3 2019", espec);
        }

        [Fact]
        public void HistoryEntryOfANumberedEntityJoinsTextAndComplement()
        {
            Db.Run("DELETE FROM GST019 WHERE HstCodUsua = 'B7BUSR'");
            string tip = "D", usu = "B7BUSR", oco = "INS", est = "EST1", dsc = "Incluiu reserva para ", comp = "B7BL1";
            int doc = 4711;
            new pgsp057().execute(ref tip, ref doc, ref usu, ref oco, ref est, ref dsc, ref comp);
            Assert.Equal("Incluiu reserva para B7BL1", Db.Scalar("SELECT HstDscLog FROM GST019 WHERE HstCodUsua = 'B7BUSR' AND HstCodEnti = 4711 AND HstTipOcor = 'INS'"));
        }
        // Operators (timt030): the operator of the address with the reader linked to it; Enter stores a change.
        [Fact]
        public void OperatorScreenShowsTheOperatorWithItsReader()
        {
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'B7BOP2'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces, UsuCodUsua, UsuCodUnid) VALUES ('B7BOP2', 'Operadora Clara b7b', 'N', 'T', 'B7BL1', 1)");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt030.aspx?B7BOP2", out html, null, Operator()));
            Assert.Contains("Operadora Clara b7b", html);
            Assert.Contains("Leitor visitante b7b", html);
        }

        [Fact]
        public void OperatorScreenRefusesAnUnknownReaderAndStoresAKnownOne()
        {
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'B7BOP3'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid) VALUES ('B7BOP3', 'Operador Bento b7b', 'N', 'T', 'N', 'N', 'N', 1)");
            string html = PostForm("timt030.aspx?B7BOP3", "_EventName", "EENTER.", "USUNOM", "Operador Bento b7b", "USUCODUSUA", "B7BNAOHA");
            Assert.Contains("Não existe 'Leitores", html);
            Assert.Equal("", Convert.ToString(Db.Scalar("SELECT COALESCE(UsuCodUsua, '') FROM T0017 WHERE UsuCod = 'B7BOP3'")).Trim());
            PostForm("timt030.aspx?B7BOP3", "_EventName", "EENTER.", "USUNOM", "Operador Bento Reis b7b", "USUCODUSUA", "B7BL1");
            Assert.Equal("Operador Bento Reis b7b", Convert.ToString(Db.Scalar("SELECT UsuNom FROM T0017 WHERE UsuCod = 'B7BOP3'")));
            Assert.Equal("B7BL1", Convert.ToString(Db.Scalar("SELECT UsuCodUsua FROM T0017 WHERE UsuCod = 'B7BOP3'")).Trim());
            Assert.Equal("N", Convert.ToString(Db.Scalar("SELECT UsuInd2 FROM T0017 WHERE UsuCod = 'B7BOP3'")));
        }
        // Circulation route of a subscription (timt026): the readers of the route with their names; a row added in a blank line is stored when its reader exists.
        [Fact]
        public void RouteScreenShowsItsReadersAndStoresARowOnlyWithAKnownReader()
        {
            Db.Mysql("DELETE FROM pet003 WHERE AssNro = 8711; DELETE FROM Pet022 WHERE AssNro = 8711;" +
                "INSERT INTO pet003 (AssNro) VALUES (8711);" +
                "INSERT INTO Pet022 (AssNro, RciCodLayo, RciNroSequ, UsbCod, RciQtdDias, RciCampo1L) VALUES (8711, 'A', 1, 'B7BL1', 7, '');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt026.aspx?8711", out html, null, Operator()));
            Assert.Contains("Leitor visitante b7b", html);
            html = PostForm("timt026.aspx?8711", "_EventName", "EENTER.", "RCICODLAYO_0002", "A", "RCINROSEQU_0002", "2", "USBCOD_0002", "B7BNAOHA",
                "RCIQTDDIAS_0002", "3", "nIsMod_113_0002", "1");
            Assert.Contains("Não existe 'Usuário da Biblioteca'", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Pet022 WHERE AssNro = 8711 AND RciNroSequ = 2")));
            PostForm("timt026.aspx?8711", "_EventName", "EENTER.", "RCICODLAYO_0002", "A", "RCINROSEQU_0002", "2", "USBCOD_0002", "B7BL1",
                "RCIQTDDIAS_0002", "3", "nIsMod_113_0002", "1");
            Assert.Equal(3L, Convert.ToInt64(Db.Scalar("SELECT RciQtdDias FROM Pet022 WHERE AssNro = 8711 AND RciCodLayo = 'A' AND RciNroSequ = 2")));
        }
        // Installments of a subscription's exercise (timt024): the exercise with its installments; a changed installment is stored, one marked is deleted.
        [Fact]
        public void InstallmentScreenShowsUpdatesAndDeletesTheInstallments()
        {
            Db.Mysql("DELETE FROM pet004 WHERE AssNro = 8712; DELETE FROM pet0031 WHERE AssNro = 8712;" +
                "INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexDatAssi, AexQtdParc, AexValTota) VALUES (8712, '2026', '2026-01-01', '2026-12-31', '2025-12-10', 2, 240.00);" +
                "INSERT INTO pet004 (AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag, AspValPago, AspValAcre, AspValDesc, AspDesNota, AspCampo1L, AspCampo2L) " +
                "VALUES (8712, '2026', 1, '2026-02-10', 'BOL-1', 120.00, 0, 0, 0, 'Primeira parcela b7b', '', '');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt024.aspx?8712,2026", out html, null, Operator()));
            Assert.Contains("Primeira parcela b7b", html);
            Assert.Contains("240,00", html);
            html = PostForm("timt024.aspx?8712,2026", "_EventName", "EENTER.", "ASPDESNOTA_0001", "Parcela paga b7b", "ASPVALPAGO_0001", "120,00", "nIsMod_112_0001", "1");
            Assert.Equal("Parcela paga b7b", Convert.ToString(Db.Scalar("SELECT AspDesNota FROM pet004 WHERE AssNro = 8712 AND AspNroParc = 1")));
            Assert.Equal(120m, Convert.ToDecimal(Db.Scalar("SELECT AspValPago FROM pet004 WHERE AssNro = 8712 AND AspNroParc = 1")));
            PostForm("timt024.aspx?8712,2026", "_EventName", "EENTER.", "vNRCDDELETED_112_0001", "1");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM pet004 WHERE AssNro = 8712")));
        }
        // Export parameters (timt001): the parameters of the code with the readers they list; a changed output file is stored.
        [Fact]
        public void ExportParametersScreenShowsAndUpdatesTheParameters()
        {
            Db.Mysql("DELETE FROM imt0011 WHERE PexCod = 7; DELETE FROM imt001 WHERE PexCod = 7;" +
                "INSERT INTO imt001 (PexCod, PexCodIni, PexCodFim, PexDatIniC, PexDatFimC, PexNroRegI, PexNroRegF, PexDirSaid, PexNomArqS, PexCampo3, PexCampo4, PexCampo5) " +
                "VALUES (7, 'A0001', 'Z9999', '2026-01-01', '2026-12-31', 1, 500, '/tmp/cartoes', 'cart.txt', 'Lote b7b', 0, 0);" +
                "INSERT INTO imt0011 (PexCod, UsbCod, PeuNom, PeuVerCart, PeuNroDigi, PeuNomFoto) VALUES (7, 'B7BL1', 'Nome no cartao b7b', 1, 3, '');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt001.aspx?7", out html, null, Operator()));
            Assert.Contains("/tmp/cartoes", html);
            Assert.Contains("Nome no cartao b7b", html);
            html = PostForm("timt001.aspx?7", "_EventName", "EENTER.", "PEXNOMARQS", "lote2.txt");
            Assert.Equal("lote2.txt", Convert.ToString(Db.Scalar("SELECT PexNomArqS FROM imt001 WHERE PexCod = 7")).Trim());
        }
        // Search expressions (tabt085): the expression the parameter names is shown in its input, with its months; a posted change is stored.
        [Fact]
        public void SearchExpressionScreenShowsTheExpressionAndItsMonths()
        {
            Db.Mysql("DELETE FROM T0085 WHERE EtbNro = 87101; DELETE FROM T0082 WHERE EtbNro = 87101;" +
                "INSERT INTO T0082 (EtbNro, EtbExpBusc, EtbQtdPerB, EtbQtdTotB) VALUES (87101, 'cartografia b7b', 4, 9);" +
                "INSERT INTO T0085 (EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo) VALUES (87101, 202611, 3, 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt085.aspx?87101", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"ETBEXPBUSC\"[^>]*value=\"cartografia b7b", html);
            Assert.Matches("<input type=\"text\" name=\"EBMANOMESB_0001\"[^>]*value=\"202611", html);
            PostForm("tabt085.aspx?87101", "_EventName", "EENTER.", "ETBEXPBUSC", "cartas nauticas b7b", "ETBQTDTOTB", "10");
            Assert.Equal("cartas nauticas b7b", Convert.ToString(Db.Scalar("SELECT EtbExpBusc FROM T0082 WHERE EtbNro = 87101")));
            Assert.Equal(10, Convert.ToInt32(Db.Scalar("SELECT EtbQtdTotB FROM T0082 WHERE EtbNro = 87101")));
            Assert.Equal(4, Convert.ToInt32(Db.Scalar("SELECT EtbQtdPerB FROM T0082 WHERE EtbNro = 87101")));
        }

        // A month changed in its row (the row marked modified, as its change does in the page) is stored, and a month typed in the blank row is added.
        [Fact]
        public void SearchExpressionScreenStoresItsMonthRows()
        {
            Db.Mysql("DELETE FROM T0085 WHERE EtbNro = 87102; DELETE FROM T0082 WHERE EtbNro = 87102;" +
                "INSERT INTO T0082 (EtbNro, EtbExpBusc) VALUES (87102, 'gravuras b7b');" +
                "INSERT INTO T0085 (EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo) VALUES (87102, 202610, 3, 1);");
            string html = PostForm("tabt085.aspx?87102", "_EventName", "EENTER.", "EBMQTDEXIT_0001", "7", "nIsMod_69_0001", "1",
                "EBMANOMESB_0002", "202611", "EBMQTDEXIT_0002", "2", "EBMQTDMALO_0002", "5", "nIsMod_69_0002", "1");
            Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT EbmQtdExit FROM T0085 WHERE EtbNro = 87102 AND EbmAnoMesB = 202610")));
            Assert.Equal(5, Convert.ToInt32(Db.Scalar("SELECT EbmQtdMalo FROM T0085 WHERE EtbNro = 87102 AND EbmAnoMesB = 202611")));
            Assert.Matches("<input type=\"text\" name=\"EBMQTDEXIT_0001\"[^>]*value=\"7\"", html);
            Assert.Contains("value=\"Confirmar\"", html);
        }

        // A new month that the expression already has is refused: nothing of the post is stored.
        [Fact]
        public void SearchExpressionScreenRefusesARepeatedMonth()
        {
            Db.Mysql("DELETE FROM T0085 WHERE EtbNro = 87103; DELETE FROM T0082 WHERE EtbNro = 87103;" +
                "INSERT INTO T0082 (EtbNro, EtbExpBusc) VALUES (87103, 'mapas b7b');" +
                "INSERT INTO T0085 (EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo) VALUES (87103, 202610, 3, 1);");
            string html = PostForm("tabt085.aspx?87103", "_EventName", "EENTER.", "ETBEXPBUSC", "mapas antigos b7b",
                "EBMANOMESB_0002", "202610", "EBMQTDEXIT_0002", "9", "nIsMod_69_0002", "1");
            Assert.Contains("Os dados não foram gravados", html);
            Assert.Equal("mapas b7b", Convert.ToString(Db.Scalar("SELECT EtbExpBusc FROM T0082 WHERE EtbNro = 87103")));
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT EbmQtdExit FROM T0085 WHERE EtbNro = 87103 AND EbmAnoMesB = 202610")));
        }
    }
}
