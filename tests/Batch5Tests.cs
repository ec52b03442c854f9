using System;
using System.IO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>Screens and rules of folders 340 to 386, with their data in MariaDB (tables of db/schema.sql).</summary>
    public class Batch5Tests
    {
        static bool seeded;

        public Batch5Tests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        static void Sql(string sql)
        {
            Db.Run(sql);
        }

        /// <summary>Stores the rows the tests read.</summary>
        static void Seed()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'B5P'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('B5P', 'Partituras raras 5807', 'N');" +
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'PROPRIETAR';" +
                "INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('PROPRIETAR', 'B51', 'Fundacao Ribeira Alta 5821');" +
                "DELETE FROM Emt010 WHERE TiuCod IN ('B5A', 'B5B');" +
                "INSERT INTO Emt010 (TiuCod, TiuIndPode, TiuTipPerm) VALUES ('B5A', 'S', 'T'), ('B5B', 'N', 'N');" +
                "DELETE FROM Emt011 WHERE UsbCod LIKE 'B5%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbDatVali, TiuCod, UsbNroCPF, UsbEndElet, UsbTurma) VALUES " +
                "('B5L1', 'Joana Quiterio', 'JOANA QUITERIO', '2030-01-31', 'B5A', 95000000001, 'Joana@Example.org', '3B')," +
                "('B5L2', 'Jonas Quiterio', 'JONAS QUITERIO', '2030-01-31', 'B5B', 95000000002, 'jonas@example.org', '')," +
                "('B5L3', 'Irene Duplo', 'IRENE DUPLO', '2030-01-31', 'B5A', 95000000002, '', '');");
        }

        // Screens through the start.

        [Fact]
        public void OwnerHelpListsTheOwnersOfTheGenericTable()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlpropri.aspx", out html));
            Assert.Contains("Fundacao Ribeira Alta 5821", html);
        }

        [Fact]
        public void ReaderSearchListsReadersWhoseNameStartsWithTheText()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren018.aspx?JOANA%20QUI,,0", out html));
            Assert.Contains("Joana Quiterio", html);
            Assert.DoesNotContain("Jonas Quiterio", html);
        }

        [Fact]
        public void PeriodicalHelpAsksForAFilterAndListsTheMatchingTitles()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlperiod.aspx", out html));
            Assert.Contains("Informe algum filtro para a pesquisa", html);
            Sql("DELETE FROM pet001 WHERE PerNro = 95071;" +
                "INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod) VALUES (95071, 'Revista de Geologia Fluvial 6611', 'Rev. Geol. Fluv.', 'REVISTA DE GEOLOGIA FLUVIAL', 'B5');");
            Assert.Equal(200, SiteServer.Fetch("hlperiod.aspx", out html, "_EventName=EREFRESH.&_PERNOMFILTRO=REVISTA%20DE%20GEO&_PERNOMABRE=&nRC_Subfile1=0"));
            Assert.Contains("Revista de Geologia Fluvial 6611", html);
        }

        [Fact]
        public void OperatorPasswordChangeSendsAnOperatorWithoutLoginAway()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("quariren050.aspx", out html));
            Assert.StartsWith("Location: quariren049.aspx?", html);
        }

        [Fact]
        public void CatalogueSearchPageOffersTheStoredMaterialTypes()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("priveliab.aspx", out html));
            Assert.Contains("Partituras raras 5807", html);
            Assert.Equal(200, SiteServer.Fetch("quariren078b.aspx", out html));
            Assert.Contains("Partituras raras 5807", html);
        }

        [Fact]
        public void PlaceOfPublicationChangeRefusesAnUnknownPlaceAndTwoEqualPlaces()
        {
            Sql("DELETE FROM LOCPUB WHERE LpuCod IN ('95061', '95062'); INSERT INTO LOCPUB (LpuCod, LpuNom) VALUES ('95061', 'Lisboa'), ('95062', 'Porto');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren042.aspx", out html));
            Assert.Contains("Substituição do local de publicação em todos os documentos", html);
            Assert.Equal(200, SiteServer.Fetch("quariren042.aspx", out html, "_EventName=EENTER.&_LPUCODDE=95069&_LPUCODPARA=95062&_INDDELLOCP=N"));
            Assert.Contains("Local de publicação ( de ) sem cadastro", html);
            Assert.Equal(200, SiteServer.Fetch("quariren042.aspx", out html, "_EventName=EENTER.&_LPUCODDE=95061&_LPUCODPARA=95061&_INDDELLOCP=N"));
            Assert.Contains("Os locais devem ser diferentes", html);
        }

        [Fact]
        public void AuthorChangeMovesTheResponsibilityAndRebuildsTheDocumentsAuthorNames()
        {
            Sql("DELETE FROM T0038 WHERE AutNro IN (95081, 95082); INSERT INTO T0038 (AutNro, AutNom) VALUES (95081, 'Quintela, Aurora'), (95082, 'Quintela, Aurora Maria');" +
                "DELETE FROM T0039 WHERE DocNro = 950081 OR AutNro IN (95081, 95082); INSERT INTO T0039 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (950081, 1, 95081, 1, 'P');" +
                "DELETE FROM T0004 WHERE DocNro = 950081; INSERT INTO T0004 (DocNro) VALUES (950081);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("dorberia.aspx", out html, "_EventName=EENTER.&_AUTNRODE01=95089&_AUTNROPARA=95082&_INDDELAUTO=N"));
            Assert.Contains("Autor ( de ) nr. 1 sem cadastro", html);
            Assert.Equal(200, SiteServer.Fetch("dorberia.aspx", out html, "_EventName=EENTER.&_AUTNRODE01=95081&_AUTNROPARA=95082&_INDDELAUTO=N"));
            Assert.Contains("Foram alteradas 1 responsabilidades nos documentos.", html);
            Assert.Equal(95082, Count("SELECT AutNro FROM T0039 WHERE DocNro = 950081"));
            Assert.Equal("QUINTELA, AURORA MARIA", Scalar("SELECT DocNomC FROM T0004 WHERE DocNro = 950081").Trim());
        }

        [Fact]
        public void ItemNoteShowsTheTitleAndRefusesAnUnknownOperator()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 950091; INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (950091, 'Cartas do Rio Verde 7731');" +
                "DELETE FROM T0049 WHERE DocNro = 950091; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, LocCod) VALUES (950091, 1, 2, 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren060.aspx?950091,1,2,0,X1", out html));
            Assert.Contains("Cartas do Rio Verde 7731", html);
            Assert.Equal(200, SiteServer.Fetch("quariren060.aspx?950091,1,2,0,X1", out html, "_EventName=EENTER.&_USUCOD=B5NINGUEM&_SENHADIGITADA=x&_DVODESVOLUME=nota"));
            Assert.Contains("Operador sem cadastro !", html);
        }

        [Fact]
        public void SocialNetworkPanelListsOnlyTheItemsFacebookLinks()
        {
            Sql("DELETE FROM T0062 WHERE DocNro = 950101; INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviDesVinc, DviDscURL) VALUES " +
                "(950101, 0, 1, 'Pagina do livro', 'https://www.facebook.com/livro9511'), (950101, 0, 2, 'Resenha', 'https://blog.example.org/r')," +
                "(950101, 0, 3, '', 'https://facebook.com/grupo9512'), (950101, 1, 1, 'Outro volume', 'https://facebook.com/vol1');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren106.aspx?950101,0", out html));
            Assert.Contains("<a href=\"https://www.facebook.com/livro9511\" target=\"_blank\">Pagina do livro</a>", html);
            Assert.Contains(">https://facebook.com/grupo9512</a>", html);
            Assert.DoesNotContain("Resenha", html);
            Assert.DoesNotContain("Outro volume", html);
        }

        [Fact]
        public void ReservationQueueShowsOpenReservationsAndNamesReadersOnlyToOperators()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'B5R1'; INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('B5R1', 'Rosa Teixeira 8812');" +
                "DELETE FROM Abt020 WHERE DocNro = 950111; INSERT INTO Abt020 (DocNro, ResNroSeq, ResNroVolu, ResIndCanc, UsbCod, ResDatSoli, ResDatVali) VALUES " +
                "(950111, 2, 0, 'A', 'B5R1', '2026-03-02', '2026-03-09'), (950111, 1, 0, 'C', 'B5L1', '2026-03-01', '2026-03-08'), (950111, 3, 1, 'A', 'B5L1', '2026-03-03', '2026-03-10');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren097.aspx?950111,0,N,O", out html));
            Assert.Contains("<tr><td>1º</td><td>02/03/2026</td><td>09/03/2026</td><td>Rosa Teixeira 8812</td></tr>", html);
            Assert.DoesNotContain("01/03/2026", html);
            Assert.Equal(200, SiteServer.Fetch("quariren097.aspx?950111,0,N,L", out html));
            Assert.Contains("<td>02/03/2026</td>", html);
            Assert.DoesNotContain("Rosa Teixeira", html);
            Assert.Equal(200, SiteServer.Fetch("quariren097.aspx?950112,0,N,L", out html));
            Assert.Contains("Não há reservas para este documento.", html);
        }

        [Fact]
        public void MarcPanelShowsTheRecordsFieldsInTagOrderWithIndicatorsAndSubfieldTexts()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'B5M'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici) VALUES ('B5M', 'Livros 5M', 'B5D');" +
                "DELETE FROM T0008 WHERE DocNro = 950121; INSERT INTO T0008 (DocNro, TidCod) VALUES (950121, 'B5M');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'B5D'; INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq) VALUES ('B5D', 1, '245'), ('B5D', 2, '100');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'B5D'; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc) VALUES ('B5D', 1, 1, 'a'), ('B5D', 1, 2, 'b'), ('B5D', 2, 1, 'a');" +
                "DELETE FROM MAT005 WHERE CvdNro IN (9501211, 9501212); INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (9501211, 'Rios do sertao'), (9501212, 'ensaios');" +
                "DELETE FROM T0038 WHERE AutNro = 95121; INSERT INTO T0038 (AutNro, AutNom) VALUES (95121, 'Lima, Ondina');" +
                "DELETE FROM MAT011 WHERE DocNro = 950121; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind) VALUES " +
                "(950121, 0, 0, 1, 1, '1', '0'), (950121, 0, 0, 2, 1, '1', ''), (950121, 1, 0, 1, 1, '0', '0');" +
                "DELETE FROM MAT012 WHERE DocNro = 950121; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru, ScdTipEnti, ScdCodEnti) VALUES " +
                "(950121, 0, 0, 1, 1, 1, 1, 0, 'NU', '9501211'), (950121, 0, 0, 1, 1, 2, 1, 0, 'NU', '9501212'), (950121, 0, 0, 2, 1, 1, 1, 0, 'AU', '95121');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren071.aspx?950121,N,1", out html));
            Assert.Contains("<tr><td>100</td><td>1_</td><td>$a Lima, Ondina</td></tr>\n<tr><td>245</td><td>10</td><td>$a Rios do sertao $b ensaios</td></tr>", html);
            Assert.DoesNotContain("<td>00</td>", html);
            Assert.Equal(200, SiteServer.Fetch("quariren071.aspx?950122,N,1", out html));
            Assert.Contains("Registro MARC não disponível.", html);
        }

        [Fact]
        public void AuthorReplacementCanRemoveTheSourceAuthors()
        {
            Sql("DELETE FROM T0038 WHERE AutNro IN (95131, 95132, 95133); INSERT INTO T0038 (AutNro, AutNom) VALUES (95131, 'Souza, A.'), (95132, 'Souza, Ana'), (95133, 'Souza, Ana Maria');" +
                "DELETE FROM T0039 WHERE DocNro IN (950131, 950132); INSERT INTO T0039 (DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES (950131, 1, 95131, 1, 'P'), (950132, 1, 95132, 1, 'P'), (950132, 2, 95134, 1, 'S');" +
                "DELETE FROM T0004 WHERE DocNro IN (950131, 950132); INSERT INTO T0004 (DocNro) VALUES (950131), (950132);");
            int a1 = 95131, a2 = 95132, target = 95133, count = 0;
            string delete = "S";
            new garnorex187().execute(ref a1, ref a2, ref a2, ref a2, ref a2, ref a2, ref a2, ref a2, ref target, ref delete, ref count);
            Assert.Equal(2, count);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM T0039 WHERE DocNro IN (950131, 950132) AND AutNro = 95133"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM T0038 WHERE AutNro IN (95131, 95132)"));
        }

        [Fact]
        public void NextAuthorSequenceFollowsTheHighestOfTheDocument()
        {
            Sql("DELETE FROM T0039 WHERE DocNro IN (950141, 950142); INSERT INTO T0039 (DocNro, DauNroSequ, AutNro) VALUES (950141, 1, 95141), (950141, 4, 95142);");
            int doc = 950141;
            short seq = 0;
            new garnorex182().execute(ref doc, ref seq);
            Assert.Equal(5, seq);
            doc = 950142;
            new garnorex182().execute(ref doc, ref seq);
            Assert.Equal(1, seq);
        }

        [Fact]
        public void AuthorActionsMenuShowsTheChosenAuthor()
        {
            Sql("DELETE FROM T0038 WHERE AutNro = 95151; INSERT INTO T0038 (AutNro, AutNom) VALUES (95151, 'Vasconcelos, Irene 4471');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren035.aspx?95151", out html));
            Assert.Contains("Menu de ações dos autores", html);
            Assert.Contains("Vasconcelos, Irene 4471", html);
        }

        // Votes and comments on a document.

        [Fact]
        public void VotesAddUpByKindAndAreDescribed()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 950001; INSERT INTO T0008 (DocNro, DocQtdPosi, DocQtdNega) VALUES (950001, 0, 0);");
            int doc = 950001;
            string text;
            new pgsp201().execute(ref doc, out text);
            Assert.Equal("Nenhuma avaliação", text);
            new pgsp202().execute(ref doc, "POSITIVA");
            new pgsp202().execute(ref doc, "POSITIVA");
            new pgsp202().execute(ref doc, "NEGATIVA");
            new pgsp202().execute(ref doc, "OUTRA");
            new pgsp201().execute(ref doc, out text);
            Assert.Equal("2 avaliações positivas e 1 negativa", text);
        }

        [Fact]
        public void CommentsAreNumberedPerDocumentAndOnlyActiveOnesCountNewestFirst()
        {
            Sql("DELETE FROM T0094 WHERE DocNro IN (950002, 950003);" +
                "INSERT INTO T0094 (DocNro, CmtNroSequ, CmtDthRegi, CmtCodLeit, CmtDscCome, CmtIndAtiv) VALUES (950003, 1, NOW(), 'B5L1', 'outro', 'S');");
            for (int i = 0; i < 11; i++) new pgsp204().execute(950002, "B5L1", "comentario " + i);
            Sql("UPDATE T0094 SET CmtIndAtiv = 'N' WHERE DocNro = 950002 AND CmtNroSequ = 11;");
            int doc = 950002, total;
            int[] seq;
            short shown;
            new pgsp203().execute(ref doc, out total, out seq, out shown);
            Assert.Equal(10, total);
            Assert.Equal(9, shown);
            Assert.Equal(new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 }, seq);
        }

        // Readers.

        [Fact]
        public void ReaderByCpfNeedsExactlyOneReader()
        {
            string code, error, msg;
            new retornaleitorviacpf().execute(95000000001L, out code, out error, out msg);
            Assert.Equal(("B5L1", "N"), (code.Trim(), error));
            new retornaleitorviacpf().execute(95000000002L, out code, out error, out msg);
            Assert.Equal(("", "S"), (code, error));
            Assert.Contains("mais de um leitor", msg);
            new retornaleitorviacpf().execute(95000000009L, out code, out error, out msg);
            Assert.Equal(("S", "CPF não cadastrado"), (error, msg));
        }

        [Fact]
        public void LoginCredentialIsACodeACpfOrAnEmail()
        {
            string code, msg;
            bool repeated;
            new retornaleitorviacodigooucpfouemail().execute("B5L2", out code, out repeated, out msg);
            Assert.Equal(("B5L2", false), (code.Trim(), repeated));
            new retornaleitorviacodigooucpfouemail().execute("95000000001", out code, out repeated, out msg);
            Assert.Equal("B5L1", code.Trim());
            new retornaleitorviacodigooucpfouemail().execute("joana@example.ORG", out code, out repeated, out msg);
            Assert.Equal("B5L1", code.Trim());
            new retornaleitorviacodigooucpfouemail().execute("95000000002", out code, out repeated, out msg);
            Assert.Equal(("", true), (code, repeated));
        }

        [Fact]
        public void ReaderRulesFollowTheReaderAndItsType()
        {
            string ind, turma;
            bool review;
            new retornaindicadorparamudarsenhadetipodeleitor().execute("B5L1", out ind);
            Assert.Equal("S", ind);
            new retornaindicadorparamudarsenhadetipodeleitor().execute("B5L2", out ind);
            Assert.Equal("N", ind);
            new retornaindicadorparamudarsenhadetipodeleitor().execute("B5XX", out ind);
            Assert.Equal("N", ind);
            new indicasedeverevisardadosessenciais().execute("B5L1", out review);
            Assert.False(review);
            new indicasedeverevisardadosessenciais().execute("B5L3", out review);
            Assert.True(review);
            new retornaturmadeleitor().execute("B5L1", out turma);
            Assert.Equal("3B", turma);
        }

        // Collection and acquisitions.

        [Fact]
        public void PlaceOfPublicationMoveCountsDocumentsAndCanRemoveTheOldPlace()
        {
            Sql("DELETE FROM T0008 WHERE DocNro IN (950011, 950012, 950013); DELETE FROM T0046 WHERE LpuCod IN (95001, 95002);" +
                "INSERT INTO T0046 (LpuCod, LpuNom) VALUES (95001, 'Velho'), (95002, 'Novo');" +
                "INSERT INTO T0008 (DocNro, LpuCod) VALUES (950011, 95001), (950012, 95001), (950013, 95002);");
            int from = 95001, to = 95002, count = 0;
            string delete = "N";
            new garnorex215().execute(ref from, ref to, ref delete, ref count);
            Assert.Equal(2, count);
            from = 95002; to = 95001; delete = "S";
            new garnorex215().execute(ref from, ref to, ref delete, ref count);
            Assert.Equal(3, count);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM T0046 WHERE LpuCod = 95002"));
        }

        [Fact]
        public void CopiesBeingAcquiredCountOnlyOpenRequests()
        {
            Sql("DELETE FROM aqt001 WHERE SlcNroDocu = 950021;" +
                "INSERT INTO aqt001 (SlcNro, SlcNroDocu, SlcIndSitu, SlcQuantid) VALUES " +
                "(950021, 950021, 'A', 2), (950022, 950021, 'D', 3), (950023, 950021, 'C', 5), (950024, 950021, 'E', 7);");
            int doc = 950021, qty = 0;
            new paqp029().execute(ref doc, ref qty);
            Assert.Equal(5, qty);
        }

        [Fact]
        public void IssueReferenceLeavesOutEmptyParts()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 950031; DELETE FROM T0060 WHERE DocNro = 950031;" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (950031, 'Revista Vale');" +
                "INSERT INTO T0060 (DocNro, DexNroItem, DvoNroVolu, DitNroVolu, DitNroTomo, DitNroEdic, DitValExte, DitAnoEdic) VALUES (950031, 4, 4, '3', '', '12', 'jan./mar.', '2020');");
            int doc = 950031, vol = 4;
            short art = 0;
            string text = "";
            new rabr146().execute(ref doc, ref vol, ref art, ref text);
            Assert.Equal("Revista Vale. v. 3, n. 12, jan./mar. 2020", text);
            vol = 5;
            new rabr146().execute(ref doc, ref vol, ref art, ref text);
            Assert.Equal("", text);
        }

        [Fact]
        public void InternalLinkNeedsAStoredFile()
        {
            Sql("DELETE FROM T0076 WHERE VncCodOrig IN ('D950041', 'D950042');" +
                "INSERT INTO T0076 (VncNro, VncCodOrig, VncNomArqu) VALUES (950041, 'D950041', 'capa.jpg'), (950042, 'D950042', '');");
            Assert.Equal("S", new verificaseexistevinculointerno().executeUdp("D950041"));
            Assert.Equal("N", new verificaseexistevinculointerno().executeUdp("D950042"));
        }

        [Fact]
        public void SearchFlagsComeFromTheParametersFreeField()
        {
            Sql("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1);");
            string saved = Scalar("SELECT COALESCE(ParCampo1L, '') FROM cpt005 WHERE ParCod = 1");
            try
            {
                Sql("UPDATE cpt005 SET ParCampo1L = '245abS0100010001SN' WHERE ParCod = 1;");
                string stat = "", open = "";
                new pgsp045().execute(ref stat, ref open);
                Assert.Equal(("S", "N"), (stat, open));
                Sql("UPDATE cpt005 SET ParCampo1L = '245ab' WHERE ParCod = 1;");
                new pgsp045().execute(ref stat, ref open);
                Assert.Equal(("N", "S"), (stat, open));
            }
            finally
            {
                Sql("UPDATE cpt005 SET ParCampo1L = '" + saved.Replace("'", "''") + "' WHERE ParCod = 1;");
            }
        }

        [Fact]
        public void NumberListAndDateTimeTextKeepTheirLayouts()
        {
            string list = "12*5**7*";
            int[] numbers = new int[2];
            int count = 0;
            new pgsp214().execute(ref list, ref numbers, ref count);
            Assert.Equal(2, count);
            Assert.Equal(new[] { 12, 5 }, numbers);
            string text;
            new pgsp170().execute(new DateTime(2024, 3, 15, 8, 5, 9), out text);
            Assert.Equal("20240315080509", text);
        }

        [Fact]
        public void TitleListShowsOnlyTheDocumentsWithCopiesFromTheTypedTitleStart()
        {
            Sql("DELETE FROM TipDoc WHERE TidCod = 'B5T'; INSERT INTO TipDoc (TidCod, TidDes) VALUES ('B5T', 'Mapas raros 7781');" +
                "DELETE FROM Documento WHERE DocNro IN (95781, 95782); INSERT INTO Documento (DocNro, TidCod, DocDesL1Ti, DocCodAssu, DocCodAuto, TidIndModo) VALUES " +
                "(95781, 'B5T', 'GEOLOGIA FLUVIAL DO ALTO RIBEIRA', '551', 'R484', 'S'), (95782, 'B5T', 'GEOLOGIA FLUVIAL SEM EXEMPLAR', '', '', 'S');" +
                "DELETE FROM T0049 WHERE DocNro IN (95781, 95782); INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (95781, 1, 1);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren078backup.aspx", out html, "_EventName=EREFRESH.&vTIDCOD=B5T&vUNDCOD=0&vDSCTITULOINICIAL=geologia%20fluv&nRC_Subfile1=0"));
            Assert.Contains("<span id=\"span_vDOCDESTITULO_0001\">GEOLOGIA FLUVIAL DO ALTO RIBEIRA</span>", html);
            Assert.Contains("551 R484", html);
            Assert.DoesNotContain("span_vDOCDESTITULO_0002", html);
        }

        [Fact]
        public void QuotationPageDescribesTheRequestToTheConnectedSupplierOnly()
        {
            Sql("DELETE FROM Abt022 WHERE ForCod = 95059; INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (95059, 'Livraria Sul', 'Livraria Sul do Atlantico');" +
                "DELETE FROM aqt001 WHERE SlcNro = 95059; INSERT INTO aqt001 (SlcNro, SlcNroDocu, SlcDesL1Ti, SlcQtdVolu, SlcQuantid, SlcDatSoli) VALUES (95059, 95780, 'Atlas das Dunas Costeiras 5959', 2, 3, '2026-01-10');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren059.aspx?95059", out html));
            Assert.Contains("Falha na validação dos dados.", html);
            Assert.DoesNotContain("Atlas das Dunas Costeiras 5959", html);
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new Uri(SiteServer.Url), new System.Net.Cookie("multiacervoidfornecedor", "1095059"));
            Assert.Equal(200, SiteServer.Fetch("quariren059.aspx?95059", out html, null, cookies));
            Assert.Contains("Atlas das Dunas Costeiras 5959", html);
            Assert.Contains("3 (Cada exemplar possui 2 volumes)", html);
        }

        [Fact]
        public void ClassWeekdayExceptionTakesTheFirstEntryOfTheReaderTypeNamingTheClass()
        {
            Sql("DELETE FROM T0141 WHERE TgeCodChav LIKE 'B5%';" +
                "INSERT INTO T0141 (TgeCodChav, TgeCodTabe, TgeValCont) VALUES ('B5A0001', 'EMPRETURMA', 'N5N 2A')," +
                "('B5A0002', 'EMPRETURMA', 'S3N 3b'), ('B5A0003', 'EMPRETURMA', 'S6N 3B'), ('B5B0001', 'EMPRETURMA', 'S4N 3B');");
            var context = new GeneXus.Application.GxContext();
            string flag, weekday;
            new indicaexcecaodiadasemanadaturma(context).execute("B5L1", out flag, out weekday);
            Assert.Equal(new[] { "S", "3" }, new[] { flag, weekday });
            new indicaexcecaodiadasemanadaturma(context).execute("B5L2", out flag, out weekday);
            Assert.Equal(new[] { "N", "9" }, new[] { flag, weekday });
        }

        [Fact]
        public void ReaderSignInRefusesAnEmailWhileEmailLoginIsNotReleased()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren005.aspx?USUARIO,SERVICOS,0", out html, "_EventName=EENTER.&vSCRVALCREDENCIAL=" + Uri.EscapeDataString("Joana@Example.org") + "&vSENHADIGIT=x"));
            Assert.Contains("Login via email não está liberado", html);
            Assert.Equal(200, SiteServer.Fetch("quariren005.aspx?USUARIO,SERVICOS,0", out html, "_EventName=EENTER.&vSCRVALCREDENCIAL=B5L1&vSENHADIGIT=x"));
            Assert.DoesNotContain("Login via email não está liberado", html);
        }

        [Fact]
        public void DocumentRecordListsTheLinkedFilesAndSaysWhenNoDocumentIsFound()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 95354; DELETE FROM T0076 WHERE VncCodOrig = 'D95354';" +
                "INSERT INTO T0076 (VncCodOrig, VncNro, VncNomArqu, VncCodExte, VncIndRese) VALUES ('D95354', 95354, 'partitura_rara_7731', 'pdf', 'N');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("elneriab.aspx?95354,M,,,0,M", out html));
            Assert.Contains("partitura_rara_7731", html);
            Assert.Contains("Sem recuperação de documento", html);
        }

        [Fact]
        public void DocumentRecordShowsTheHeadingAndEachItemWithItsCategoryAndLocation()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 95355; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95355, 'B5P', 'B5CLS', 'Y77');" +
                "DELETE FROM abt021 WHERE CaeCod = 95; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (95, 'Circulante B5 8841');" +
                "DELETE FROM T0048 WHERE UndCod = 95; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (95, 'Biblioteca Ribeira');" +
                "DELETE FROM T0052 WHERE UndCod = 95; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (95, 1, 'Estante norte');" +
                "DELETE FROM T0049 WHERE DocNro = 95355; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, DoeCodProp) VALUES (95355, 95, 1, 'C', 'B51');" +
                "DELETE FROM T0060 WHERE DocNro = 95355; INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (95355, 1, '');" +
                "DELETE FROM T0050 WHERE DocNro = 95355; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod, DvoIndSitu, DvoDatEfet) " +
                "VALUES (95356, 95355, 95, 1, 1, 0, 95, 1, 1, '2020-01-01');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("elneriab.aspx?95355,M,,,0,M", out html));
            Assert.Contains("B5CLS Y77 Partituras raras 5807", html);
            Assert.Contains("tombo 95356.  [Circulante B5 8841] Estante norte", html);
            // A written-off item is left out of the list.
            Sql("UPDATE T0050 SET DvoDatbaix = '2024-05-01' WHERE DvoNroTomb = 95356;");
            Assert.Equal(200, SiteServer.Fetch("elneriab.aspx?95355,M,,,0,M", out html));
            Assert.DoesNotContain("tombo 95356", html);
        }

        [Fact]
        public void ExportScreenShowsTheBibliographicReferenceOfEachListedDocument()
        {
            Sql("DELETE FROM Documento WHERE DocNro = 95003;" +
                "INSERT INTO Documento (DocNro, TidCod, DocCodAssu, DocDesL1Ti) VALUES (95003, 'B5P', 'B5CLS', 'Sonatas esquecidas do litoral 4412');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren003.aspx?95003,N,F", out html));
            Assert.Contains("Referência bibliográfica. ( 1-1)", html);
            Assert.Contains("SONATAS esquecidas do litoral 4412.", html);
        }

        [Fact]
        public void SearchResultListsSayWhenNoIndexedWordMatchesTheExpression()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren086.aspx?B5P,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Não foram encontrados registros que satisfaçam esta expressão.", html);
            Assert.Contains("Lista 0 a 0 de 0 recuperações.", html);
            Assert.Equal(200, SiteServer.Fetch("zaldavan.aspx?B5P,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Documentos recuperados: ", html);
            Assert.DoesNotContain("_DOCNRO_0001", html);
            Assert.Equal(200, SiteServer.Fetch("alrimex.aspx?B5P,0,0,0,9999,,P,zzqqxx,,,F,E,S,N,N", out html));
            Assert.Contains("Não foram encontrados registros que satisfaçam esta expressão.", html);
            Assert.Contains("Edição / Editora / Ano", html);
        }

        [Fact]
        public void DocumentSpecificationListsTheDocumentsFields()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 95092; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95092, 'B5P', 'B5CLS', 'Z09');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren092.aspx?95092,N,0,M,0,0,L", out html));
            Assert.Contains("Especificação do documento", html);
            Assert.Contains(">Partituras raras 5807<", html);
            Assert.Contains(">95092<", html);
        }

        [Fact]
        public void CopiesComponentGroupsTheItemsOfADocumentByUnit()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 95095; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95095, 'B5P', 'B5CLS', 'W95');" +
                "DELETE FROM abt021 WHERE CaeCod = 96; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (96, 'Consulta local B5 7713');" +
                "DELETE FROM T0048 WHERE UndCod = 96; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (96, 'Biblioteca do Cais');" +
                "DELETE FROM T0052 WHERE UndCod = 96; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (96, 1, 'Sala de obras raras');" +
                "DELETE FROM T0049 WHERE DocNro = 95095; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, DoeCodProp) VALUES (95095, 96, 1, 'C', 'B51');" +
                "DELETE FROM T0060 WHERE DocNro = 95095; INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (95095, 1, '');" +
                "DELETE FROM T0050 WHERE DocNro = 95095; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod, DvoIndSitu, DvoDatEfet) " +
                "VALUES (95096, 95095, 96, 1, 1, 0, 96, 1, 1, '2020-01-01');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren095.aspx?95095,0,0,O", out html));
            Assert.Contains("ACERVO DA UNIDADE  96 - Biblioteca do Cais", html);
            Assert.Contains(">Sala de obras raras<", html);
            Assert.Contains(">Consulta local B5 7713<", html);
            Assert.Contains(">95096<", html);
        }

        [Fact]
        public void DocumentDetailsShowTheRecordAndTheReservationsQueueInTheirTabs()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 95093; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95093, 'B5P', 'B5CLS', 'V93');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren093.aspx?95093,N,0,M,0,0,L", out html));
            Assert.Contains("Detalhes e serviços", html);
            Assert.Contains(">95093<", html);
            Assert.Contains("Não há reservas para este documento.", html);
        }

        [Fact]
        public void DocumentSpecificationPageShowsTheRecordAndCommentsAndRefusesAnEmptyComment()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 95097; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95097, 'B5P', 'B5CLS', 'U97');" +
                "DELETE FROM T0094 WHERE DocNro = 95097; INSERT INTO T0094 (CmtNroSequ, DocNro, CmtDthRegi, CmtCodLeit, CmtDscCome, CmtIndAtiv) VALUES " +
                "(1, 95097, '2024-03-05 10:20:00', 'B5L1', 'Edicao muito cuidada 6611', 'S'), (2, 95097, '2024-03-06 10:20:00', 'B5L1', 'Comentario retirado 6612', 'N');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("elneria.aspx?95097,M,N,N,0,M", out html));
            Assert.Contains(">Partituras raras 5807<", html);
            Assert.Contains(">95097<", html);
            Assert.Contains(">Joana Quiterio:<", html);
            Assert.Contains(">Edicao muito cuidada 6611<", html);
            Assert.DoesNotContain("Comentario retirado 6612", html);
            Assert.Matches("<a id=\"vDSCQTDCOMENTARIOS\" href=\"[^\"]+\"[^>]*>Ver 1 comentários</a>", html);
            Assert.Equal(200, SiteServer.Fetch("elneria.aspx?95097,M,N,N,0,M", out html, "_EventName=E'NOVO%20COMENTARIO'.&vDOCNRO=95097&vPARTIPFORM=M&vDSCNOVOCOMENTARIO=%20"));
            Assert.Contains("Digite seu comentário", html);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM T0094 WHERE DocNro = 95097"));
        }

        static int Count(string sql)
        {
            return Convert.ToInt32(Db.Scalar(sql));
        }

        static string Scalar(string sql)
        {
            return Convert.ToString(Db.Scalar(sql));
        }
    }
}
