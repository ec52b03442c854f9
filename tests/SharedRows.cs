using System.Collections.Generic;
using System.Net;

namespace Tests
{
    /// <summary>
    /// Rows that tests of several screens and rules read. A set stored once (Once) is stored the first time a test
    /// class asks for it; the others are stored anew by each call.
    /// </summary>
    static class SharedRows
    {
        static readonly HashSet<string> stored = new HashSet<string>();

        static void Once(string set, System.Action store)
        {
            lock (stored)
            {
                if (stored.Contains(set)) return;
                store();
                stored.Add(set);
            }
        }

        /// <summary>Reader 97000009 named ANA PAULA, with workplace 9701.</summary>
        public static void ReaderWithWorkplace()
        {
            Once("ReaderWithWorkplace", () => Db.Mysql("DELETE FROM Emt011 WHERE UsbCod LIKE '9700000%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbIndSexo, UsbDatNasc, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbTurma, UsbEndElet, UsbNomPais, UsbNroCelu, SetCod, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro) VALUES " +
                "('97000009', 'ANA PAULA', 'ANA PAULA', 'F', '1990-05-01', 'RUA A', 'CENTRO', 'RECIFE', '50000', 'PE', '', '', '', '', '2030-01-01', '', 'ALU', 'T1', 'ana@example.org', 'BRASIL', '', 97, '', '', 0, '', 9701, 1);" +
                "DELETE FROM T0089 WHERE LtrNro = 9701; INSERT INTO T0089 (LtrNro, LtrNom) VALUES (9701, 'Biblioteca central');"));
        }

        /// <summary>Authority 9741: one searchable subfield (dictionary 'AUT' 97/97) and one that is not (97/98); no words linked yet.</summary>
        public static void SeedAuthority()
        {
            Db.Mysql("DELETE FROM MAT015 WHERE AtdNro = 9741; DELETE FROM MAT036 WHERE AtdNro = 9741;" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97; DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97;" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq) VALUES (97, 'AUT', '100');" +
                "INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisIndRecu, DisTipEnti) VALUES (97, 'AUT', 97, 'a', 'S', 'NU'), (97, 'AUT', 98, 'd', 'N', 'NU');" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES " +
                "(9741, 97, 1, 97, 1, 'Quixadaense, Bartolomeu'), (9741, 97, 1, 98, 1, '1901-1987');");
        }

        /// <summary>Authority 9741 with field 100 (dictionary 'AUT' 97) holding a searchable subfield, linked from document 970011; operator B2OP1 has every right.</summary>
        public static CookieContainer AuthorityAndOperator()
        {
            Db.Mysql("DELETE FROM MAT015 WHERE AtdNro = 9741; DELETE FROM MAT014 WHERE AtdNro = 9741; DELETE FROM MAT013 WHERE AtdNro = 9741; DELETE FROM MAT036 WHERE AtdNro = 9741;" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97; DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97;" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp) VALUES (97, 'AUT', '100', 'Nome pessoal');" +
                "INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisNomSubc, DisIndRecu, DisTipEnti) VALUES (97, 'AUT', 97, 'a', 'Nome', 'S', 'NU');" +
                "INSERT INTO MAT013 (AutNro, AtdNro, AtdCodCamp, AtdValOrde) VALUES (9741, 9741, '100', 'QUIXADAENSE BARTOLOMEU');" +
                "INSERT INTO MAT014 (AtdNro, CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind) VALUES (9741, 97, 1, '1', ' ');" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (9741, 97, 1, 97, 1, 'Quixadaense, Bartolomeu');" +
                "DELETE FROM MAT012 WHERE DocNro = 970011; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (970011, 0, 0, 1, 1, 1, 1, 1, 'AT', '9741');" +
                "DELETE FROM T0017 WHERE UsuCod = 'B2OP1'; INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B2OP1','Operador B2','S');");
            return Operators.Operator("B2OP1");
        }

        /// <summary>Document 970021 of material 'B2M' (its dictionary holds field 245 $a) with its title in field 245; operator B2OP1 has every right.</summary>
        public static CookieContainer MarcDocumentAndOperator()
        {
            Db.Mysql("DELETE FROM T0001 WHERE TidCod = 'B2M'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidCodArti, TidIndModo) VALUES ('B2M', 'Livro B2M', 'B2M', 'B2M', 'N');" +
                "DELETE FROM T0008 WHERE DocNro = 970021; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (970021, 'B2M', 'Memorias do subsolo B2');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'B2M'; INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp, DicNomRotu, DicIndCamp, DicIndAtiv) VALUES (24, 'B2M', '245', 'Titulo', 'Titulo', 'NR', 'S');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'B2M'; INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisNomSubc, DisIndSubc, DisTipEnti, DisTipEntr, DisIndAtiv) VALUES (24, 'B2M', 1, 'a', 'Titulo principal', 'NR', 'NU', 'M', 'S');" +
                "DELETE FROM MAT011 WHERE DocNro = 970021; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind) VALUES (970021, 0, 0, 24, 1, '1', '0');" +
                "DELETE FROM MAT012 WHERE DocNro = 970021; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (970021, 0, 0, 24, 1, 1, 1, 1, 'NU', '970021');" +
                "DELETE FROM MAT005 WHERE CvdNro = 970021; INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (970021, 'Memorias do subsolo B2');" +
                "DELETE FROM T0017 WHERE UsuCod = 'B2OP1'; INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('B2OP1','Operador B2','S');");
            return Operators.Operator("B2OP1");
        }

        /// <summary>
        /// Readers of unit 93 (B3L1 with 6.00 of fines and suspended until tomorrow, B3L2 expired, B3L3 inactive), copy
        /// 930001 of document 93001 (type B3L, cited by entity AU 93001) on loan to B3L1, and the unit's loan rules per
        /// reader type (B3A in days, B3P in hours).
        /// </summary>
        public static void LoanRows()
        {
            Once("LoanRows", () =>
            {
                ConnectorSql.Sql("DELETE FROM Emt011 WHERE UsbCod LIKE 'B3%'", "DELETE FROM Abt035 WHERE CrcNroSeq BETWEEN 93000 AND 93099",
                    "DELETE FROM Abt019 WHERE EptNroSequ BETWEEN 93000 AND 93099", "DELETE FROM T0050 WHERE DocNro = 93001",
                    "DELETE FROM T0008 WHERE DocNro = 93001", "DELETE FROM T0001 WHERE TidCod = 'B3L'",
                    "DELETE FROM Emt010 WHERE TiuCod IN ('B3A','B3P')", "DELETE FROM T0093 WHERE UndCod = 93",
                    "DELETE FROM MAT012 WHERE DocNro = 93001");
                ConnectorSql.Sql("INSERT INTO Emt011(UsbCod, UsbNom, UsbDatVali, UsbIndAtiv, UsbDatSusp) VALUES " +
                    "('B3L1','Leitor Um','2099-01-01','S',DATE_ADD(CURDATE(), INTERVAL 1 DAY)), ('B3L2','Leitor Dois','2000-01-01','S',NULL), ('B3L3','Leitor Tres',NULL,'N',NULL)",
                    "INSERT INTO Abt035(CrcNroSeq, UsbCod, CrcValRece, CrcValBaix, CrcCodUnid) VALUES (93001,'B3L1',10.00,4.00,93),(93002,'B3L1',5.00,5.00,93)",
                    "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoQtdReno, CaeCod) VALUES (93001,93,1,1,0,930001,2,2)",
                    "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, EpiCodBibU, EpiIndDevo) VALUES (93001,930001,93001,93,'B3L1','N')",
                    "INSERT INTO T0008(DocNro, TidCod, DocDesL1Ti) VALUES (93001,'B3L','B3 TITULO DE TESTE')",
                    "INSERT INTO MAT012(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (93001,1,1,1,1,1,1,1,'AU','93001')",
                    "INSERT INTO T0001(TidCod, TidValDiaA, TidValHora) VALUES ('B3L',2.50,0.50)",
                    "INSERT INTO Emt010(TiuCod, TiuTipCalc) VALUES ('B3A',1),('B3P',2)",
                    "INSERT INTO T0093(UndCod, TiuCod, CaeCod, CecQtdSusp, CecQtdPraz, CecTipPraz, CecQtdMaxI) VALUES (93,'B3A',2,2,7,'D',1),(93,'B3P',2,2,3,'H',0)");
            });
        }

        /// <summary>
        /// Items of unit 94: document 994001 with volumes 1 (tombo 7001) and 2 (7002), document 994002 with volume 1
        /// (7003), all in loan category 94; reader B4L1 (type B4A) lent 7001 and 7002 in March 2031 (7002 a renewal), 7003
        /// later that month and 7001 again in May.
        /// </summary>
        public static void ItemsOfUnit94()
        {
            Once("ItemsOfUnit94", () => Db.Mysql("DELETE FROM T0050 WHERE UndCod = 94; DELETE FROM T0060 WHERE DocNro BETWEEN 994001 AND 994009;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, LocCod) VALUES " +
                "(994001, 94, 1, 1, 0, 7001, 1, 1), (994001, 94, 1, 2, 0, 7002, 1, 1), (994002, 94, 1, 1, 0, 7003, 1, 1);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (994001, 1, 'v.1', 't.1', '120 p.'), (994001, 2, 'v.2', 't.1', '98 p.');" +
                "DELETE FROM Emt010 WHERE TiuCod = 'B4A'; INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('B4A', 'Aluno B4');" +
                "DELETE FROM Emt011 WHERE UsbCod = 'B4L1'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbTurma, UsbDatNasc) VALUES ('B4L1', 'Leitor B4', 'B4A', 'T1', '2010-01-01');" +
                "DELETE FROM abt021 WHERE CaeCod = 94; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (94, 'Circulante B4');" +
                "UPDATE T0050 SET CaeCod = 94 WHERE UndCod = 94;" +
                "DELETE FROM Abt019 WHERE EptNroSequ BETWEEN 9940001 AND 9940009; DELETE FROM Emt012 WHERE EptNroSequ BETWEEN 9940001 AND 9940009;" +
                "INSERT INTO Emt012 (EptNroSequ, UsbCod, EptDatReti) VALUES (9940001, 'B4L1', '2031-03-02 10:00:00'), (9940002, 'B4L1', '2031-03-20 11:00:00'), (9940003, 'B4L1', '2031-05-02 10:00:00');" +
                "INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiTipEmpr, EpiIndDevo) VALUES " +
                "(9940001, 7001, 994001, 94, 1, 1, 0, 'N', 'S'), (9940001, 7002, 994001, 94, 1, 2, 0, 'R', 'S'), (9940002, 7003, 994002, 94, 1, 1, 0, 'N', 'N'), (9940003, 7001, 994001, 94, 1, 1, 0, 'N', 'N');"));
        }

        /// <summary>Material type B5P (rare scores) and the owner B51 of the owners' table (PROPRIETAR).</summary>
        public static void ScoresType()
        {
            Once("ScoresType", () => Db.Run("DELETE FROM T0001 WHERE TidCod = 'B5P'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('B5P', 'Partituras raras 5807', 'N');" +
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'PROPRIETAR';" +
                "INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('PROPRIETAR', 'B51', 'Fundacao Ribeira Alta 5821');"));
        }

        /// <summary>Readers Joana (B5L1, type B5A, class 3B) and Jonas (B5L2, type B5B), and Irene (B5L3), who shares Jonas's CPF.</summary>
        public static void QuiterioReaders()
        {
            Once("QuiterioReaders", () => Db.Run("DELETE FROM Emt010 WHERE TiuCod IN ('B5A', 'B5B');" +
                "INSERT INTO Emt010 (TiuCod, TiuIndPode, TiuTipPerm) VALUES ('B5A', 'S', 'T'), ('B5B', 'N', 'N');" +
                "DELETE FROM Emt011 WHERE UsbCod LIKE 'B5%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbDatVali, TiuCod, UsbNroCPF, UsbEndElet, UsbTurma) VALUES " +
                "('B5L1', 'Joana Quiterio', 'JOANA QUITERIO', '2030-01-31', 'B5A', 95000000001, 'Joana@Example.org', '3B')," +
                "('B5L2', 'Jonas Quiterio', 'JONAS QUITERIO', '2030-01-31', 'B5B', 95000000002, 'jonas@example.org', '')," +
                "('B5L3', 'Irene Duplo', 'IRENE DUPLO', '2030-01-31', 'B5A', 95000000002, '', '');"));
        }

        /// <summary>Document types B61 (a book of sacred art, dictionary LIV) and B62 (an old map).</summary>
        public static void ArtAndMapTypes()
        {
            Once("ArtAndMapTypes", () => Db.Mysql("DELETE FROM T0001 WHERE TidCod LIKE 'B6%';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidIndModo, TidIndForm, TidTipAcer, TidValDiaA, TidValHora, TidNroDocu) VALUES " +
                "('B61', 'Livro de arte sacra 6307', 'LIV', 'M', 'LIV', 'B', 1.50, 0.25, NULL)," +
                "('B62', 'Mapa antigo 6307', 'MAP', 'M', 'MAP', 'B', 0, 0, NULL);"));
        }

        /// <summary>Patrons for the label report: two active and valid, one inactive, one expired, one of another type.</summary>
        public static void LabelPatrons()
        {
            Once("LabelPatrons", () => Db.Mysql("DELETE FROM Emt011 WHERE UsbCod LIKE 'B7L%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, UsbDatVali, UsbDatCada, TiuCod) VALUES " +
                "('B7L1', 'Quirino Abelardo', 'S', '2099-12-31', '2026-03-10', 'B7A')," +
                "('B7L2', 'Zuleide Marcondes', 'S', '2099-12-31', '2026-04-11', 'B7A')," +
                "('B7L3', 'Inativo Pereira', 'N', '2099-12-31', '2026-04-11', 'B7A')," +
                "('B7L4', 'Vencido Souza', 'S', '2001-01-31', '2026-04-11', 'B7A')," +
                "('B7L5', 'Outro Tipo', 'S', '2099-12-31', '2026-04-11', 'B7Z');"));
        }

        /// <summary>Reader type B7T (visiting professor) with its reader B7BL1, and type B7V, which no reader has.</summary>
        public static void VisitingReader()
        {
            Once("VisitingReader", () => Db.Mysql("DELETE FROM Emt010 WHERE TiuCod IN ('B7T', 'B7V', 'B7W'); DELETE FROM Emt011 WHERE UsbCod = 'B7BL1';" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdReno) VALUES ('B7T', 'Professor visitante b7b', 3), ('B7V', 'Tipo sem leitores b7b', 1);" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod) VALUES ('B7BL1', 'Leitor visitante b7b', 'B7T');"));
        }

        /// <summary>Purchase order 8361 of supplier 8363 holding request 8362 (in the given situation) for document 918364.</summary>
        public static void PurchaseOrder(string situation)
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

        /// <summary>Reader B8BL1 (Leitor Bento).</summary>
        public static void ReaderBento()
        {
            Once("ReaderBento", () =>
            {
                Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'B8BL1'");
                Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA) VALUES ('B8BL1', 'Leitor Bento B8B', 'LEITOR BENTO B8B')");
            });
        }

        /// <summary>Reader B8BL2 (Leitora Clara) of type B8BTIPO, which offers self-registration.</summary>
        public static void ReaderClara()
        {
            Once("ReaderClara", () =>
            {
                Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'B8BTIPO'");
                Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes, TiuDesCamp) VALUES ('B8BTIPO', 'Aluno externo b8b', 'S')");
                Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'B8BL2'");
                Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbEndElet, TiuCod) VALUES ('B8BL2', 'Leitora Clara B8B', 'LEITORA CLARA B8B', 'clara@b8b.example', 'B8BTIPO')");
            });
        }

        /// <summary>Operators B8BOP1, with every right, and B8BOP2, with none.</summary>
        public static void OperatorsWithAndWithoutRights()
        {
            Once("OperatorsWithAndWithoutRights", () =>
            {
                Db.Run("DELETE FROM T0017 WHERE UsuCod IN ('B8BOP1', 'B8BOP2')");
                Db.Run("INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('B8BOP1', 'S'), ('B8BOP2', 'N')");
            });
        }

        /// <summary>
        /// Subscription 88301 of periodical 88301 (Revista de Bibliotecas) with its exercise 2026 (12 installments, 480.00),
        /// the exercise's issue 3 of March and its first installment; subscription 88309 does not exist.
        /// </summary>
        public static void LibrariesJournalSubscription()
        {
            Once("LibrariesJournalSubscription", () =>
            {
                Db.Run("DELETE FROM pet001 WHERE PerNro = 88301");
                Db.Run("INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre) VALUES (88301, 'Revista de Bibliotecas b8b', 'Rev.Bib.b8b')");
                Db.Run("DELETE FROM pet003 WHERE AssNro IN (88301, 88309)");
                Db.Run("INSERT INTO pet003 (AssNro, PerNro, AssDatInic, AssIndCanc) VALUES (88301, 88301, '2026-01-01', 'N')");
                Db.Run("DELETE FROM pet0031 WHERE AssNro = 88301");
                Db.Run("INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese) VALUES (88301, '2026', '2026-01-01', '2026-12-31', 12, 480.00, 12)");
                Db.Run("DELETE FROM pet008 WHERE AssNro = 88301");
                Db.Run("INSERT INTO pet008 (AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfDesPeri, AsfNroEdic, AsfDatPrev, AsfIndFasc, AsfIndAuse) " +
                       "VALUES (88301, '2026', 3, 'N', 'Marco de 2026 b8b', 57, '2026-03-15', 'S', 'N')");
                Db.Run("DELETE FROM pet004 WHERE AssNro = 88301");
                Db.Run("INSERT INTO pet004 (AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag) VALUES (88301, '2026', 1, '2026-02-10', 'NF-B8B', 40.00)");
            });
        }

        /// <summary>
        /// Periodical 88701 (Gazeta das Letras, monthly, of publisher 88701; publisher 88702 too) and its subscription
        /// 88401, whose route goes to reader B8BL2 and, by reader, to circulation reader 8801.
        /// </summary>
        public static void GazetteOfLetters()
        {
            Once("GazetteOfLetters", () =>
            {
                Db.Run("DELETE FROM pet016 WHERE PrdCod = 'B8M'");
                Db.Run("INSERT INTO pet016 (PrdCod, PrdDes) VALUES ('B8M', 'Mensal b8b')");
                Db.Run("DELETE FROM pet002 WHERE EdiNro IN (88701, 88702)");
                Db.Run("INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp) VALUES (88701, 'Aurora b8b', 'Editora Aurora b8b')");
                Db.Run("INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiNomCida) VALUES (88702, 'Boreal b8b', 'Edicoes Boreal b8b', 'EDICOES BOREAL B8B', 'Recife b8b')");
                Db.Run("DELETE FROM Pet022 WHERE AssNro = 88401");
                Db.Run("DELETE FROM pet003 WHERE AssNro = 88401");
                Db.Run("INSERT INTO pet003 (AssNro, PerNro) VALUES (88401, 88701)");
                Db.Run("INSERT INTO Pet022 (AssNro, RciCodLayo, RciNroSequ, RciQtdDias, RciCampo1L, UsbCod) VALUES (88401, 'A', 1, 7, '', 'B8BL2')");
                Db.Run("DELETE FROM AssinaturaLeitor WHERE AssNro = 88401");
                Db.Run("DELETE FROM LeitorCirculacao WHERE LeiCod = 8801");
                Db.Run("INSERT INTO LeitorCirculacao (LeiCod, LeiNomLeit, LeiDesSeto) VALUES (8801, 'Leitor Circulante b8b', 'Setor b8b')");
                Db.Run("INSERT INTO AssinaturaLeitor (AssNro, LeiCod, LrcNroSeq, LrcQtdDias) VALUES (88401, 8801, 1, 3)");
                Db.Run("DELETE FROM pet001 WHERE PerNro = 88701");
                Db.Run("INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerCodEdit, PerQtdDias) VALUES (88701, 'Gazeta das Letras b8b', 'Gaz.Let.b8b', 'GAZETA DAS LETRAS B8B', 'B8M', 88701, 30)");
            });
        }
    }

    /// <summary>
    /// Documents 970041 to 970043 of type W4L inserted in June 2026, with a copy each (974102, of 970042, written off);
    /// reader W4L1 holds copy 974101, not yet due; and a privileged operator. Stored once.
    /// </summary>
    static class DocumentsOnLoan
    {
        static bool seeded;

        public static void Seed()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'W4OP1'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('W4OP1', 'Operador W4', 'S');" +
                "DELETE FROM T0001 WHERE TidCod = 'W4L'; INSERT INTO T0001 (TidCod, TidDes, TidIndModo, TidIndExig) VALUES ('W4L', 'Livro W4', 'N', 'N');" +
                "DELETE FROM T0008 WHERE DocNro IN (970041, 970042, 970043);" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDatInse) VALUES (970041, 'W4L', 'Primeiro W4', '2026-06-01'), (970042, 'W4L', 'Segundo W4', '2026-06-02'), (970043, 'W4L', 'Terceiro W4', '2026-06-03');" +
                /* A reader holding copy 974101 of document 970041, not yet due. */
                "DELETE FROM Emt010 WHERE TiuCod = 'W4T'; INSERT INTO Emt010 (TiuCod, TiuDes, TiuTipReti) VALUES ('W4T', 'Aluno W4', 'N');" +
                "DELETE FROM Emt011 WHERE UsbCod = 'W4L1'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbIndAtiv, UsbDatVali) VALUES ('W4L1', 'Leitor W4', 'W4T', 'S', '31/12/2099');" +
                "DELETE FROM T0082 WHERE EtbNro = 9741; INSERT INTO T0082 (EtbNro, UsuCod, EpiNroTomb, EpiIndDevo, EpiDatDevP) VALUES (9741, 'W4L1', '974101', ' ', '2099-01-10');" +
                "DELETE FROM T0054 WHERE UsbCod = 'W4L1'; INSERT INTO T0054 (UsbCod, EpiCodBibU, EpiNroTomb, EptNroSequ) VALUES ('W4L1', 'W4L1', 974101, 9741);" +
                "DELETE FROM T0050 WHERE DvoNroTomb IN (974101, 974102, 974103);" +
                /* Copies of the three documents; 974102 is written off. */
                "INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDatCada, DvoDatEfet, DvoDatbaix) VALUES " +
                "(974101, 970041, 1, 1, 1, 0, '2026-06-01', '2026-06-01', NULL), (974102, 970042, 1, 1, 1, 0, '2026-06-01', '2026-06-01', '2026-07-01'), (974103, 970043, 1, 1, 1, 0, '2026-06-01', '2026-06-01', NULL);");
            seeded = true;
        }

        /// <summary>A privileged operator (every function allowed).</summary>
        public static CookieContainer Operator()
        {
            return Operators.Operator("W4OP1");
        }
    }
}
