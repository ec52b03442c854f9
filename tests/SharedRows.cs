/*
 * Stores the rows that tests of several screens and rules read, with one static method per data
 * set. Most sets first delete their own keys, so a run on a reused database starts from the same
 * rows. Sets run through Once are stored at most once per process: their names go into a shared
 * HashSet under a lock. SeedAuthority, AuthorityAndOperator, MarcDocumentAndOperator and
 * PurchaseOrder rewrite their rows on every call. The methods that return a CookieContainer give
 * what Operators.Operator yields for the operator they just stored, for use with page requests.
 * DocumentsOnLoan keeps its own flag in place of Once.
 */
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
        /// <summary>
        /// Names of the sets already stored in this process; the same object is the lock Once
        /// takes.
        /// </summary>
        static readonly HashSet<string> stored = new HashSet<string>();

        /// <summary>
        /// The name is added only after store returns, so a store that throws leaves the set
        /// unmarked and the next call runs it again. The lock stays held while store runs, so a
        /// second caller asking for any set waits for the first to finish instead of seeing
        /// half-stored rows.
        /// </summary>
        static void Once(string set, System.Action store)
        {
            lock (stored)
            {
                if (stored.Contains(set)) return;
                store();
                stored.Add(set);
            }
        }

        /// <summary>Runs a script of db/ (tables and columns db/schema.sql lacks) on the tests' database, once.</summary>
        public static void LoadDbFile(params string[] names)
        {
            // Each script is keyed by its bare file name in the same set as the named seeds and
            // read from db/ two levels above the test binaries' directory.
            foreach (string name in names)
                Once(name, () => Db.Mysql(System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "..", "..", "db", name))));
        }

        /// <summary>Reader 97000009 named ANA PAULA, with workplace 9701.</summary>
        public static void ReaderWithWorkplace()
        {
            // The LIKE removes every reader code that starts with 9700000, 97000009 included. The
            // reader's LtrNro 9701 points at the workplace row inserted at the end into T0089.
            Once("ReaderWithWorkplace", () => Db.Mysql("DELETE FROM Emt011 WHERE UsbCod LIKE '9700000%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbIndSexo, UsbDatNasc, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbTurma, UsbEndElet, UsbNomPais, UsbNroCelu, SetCod, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro) VALUES " +
                "('97000009', 'ANA PAULA', 'ANA PAULA', 'F', '1990-05-01', 'RUA A', 'CENTRO', 'RECIFE', '50000', 'PE', '', '', '', '', '2030-01-01', '', 'ALU', 'T1', 'ana@example.org', 'BRASIL', '', 97, '', '', 0, '', 9701, 1);" +
                "DELETE FROM T0089 WHERE LtrNro = 9701; INSERT INTO T0089 (LtrNro, LtrNom) VALUES (9701, 'Biblioteca central');"));
        }

        /// <summary>Authority 9741: one searchable subfield (dictionary 'AUT' 97/97) and one that is not (97/98); no words linked yet.</summary>
        public static void SeedAuthority()
        {
            // This set is not run through Once, so every call wipes authority 9741 and the AUT
            // dictionary entry 97, MAT036 rows for 9741 included, and puts them back. MAT002 marks
            // subfield 97 with DisIndRecu S and 98 with N, and MAT015 holds one value for each,
            // matched through SatNroSeqS to DisNroSequ.
            Db.Mysql("DELETE FROM MAT015 WHERE AtdNro = 9741; DELETE FROM MAT036 WHERE AtdNro = 9741;" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97; DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97;" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq) VALUES (97, 'AUT', '100');" +
                "INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisIndRecu, DisTipEnti) VALUES (97, 'AUT', 97, 'a', 'S', 'NU'), (97, 'AUT', 98, 'd', 'N', 'NU');" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES " +
                "(9741, 97, 1, 97, 1, 'Quixadaense, Bartolomeu'), (9741, 97, 1, 98, 1, '1901-1987');");
        }

        /// <summary>Authority 9741 with field 100 (dictionary 'AUT' 97) holding a searchable subfield, linked from document 970011; operator DCOP1 has every right.</summary>
        public static CookieContainer AuthorityAndOperator()
        {
            // Authority 9741 is cleared from four tables before it is rebuilt. MAT013 holds the
            // heading upper-cased and without the comma, while MAT015 keeps its written form.
            // Document 970011 refers to the authority through MAT012 with entity type AT and the
            // code '9741' stored as text.
            Db.Mysql("DELETE FROM MAT015 WHERE AtdNro = 9741; DELETE FROM MAT014 WHERE AtdNro = 9741; DELETE FROM MAT013 WHERE AtdNro = 9741; DELETE FROM MAT036 WHERE AtdNro = 9741;" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97; DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ = 97;" +
                "INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp) VALUES (97, 'AUT', '100', 'Nome pessoal');" +
                "INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisNomSubc, DisIndRecu, DisTipEnti) VALUES (97, 'AUT', 97, 'a', 'Nome', 'S', 'NU');" +
                "INSERT INTO MAT013 (AutNro, AtdNro, AtdCodCamp, AtdValOrde) VALUES (9741, 9741, '100', 'QUIXADAENSE BARTOLOMEU');" +
                "INSERT INTO MAT014 (AtdNro, CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind) VALUES (9741, 97, 1, '1', ' ');" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (9741, 97, 1, 97, 1, 'Quixadaense, Bartolomeu');" +
                "DELETE FROM MAT012 WHERE DocNro = 970011; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (970011, 0, 0, 1, 1, 1, 1, 1, 'AT', '9741');" +
                "DELETE FROM T0017 WHERE UsuCod = 'DCOP1'; INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('DCOP1','Operador DC','S');");
            // The DCOP1 row is inserted by the script above before Operators.Operator is asked for
            // it.
            return Operators.Operator("DCOP1");
        }

        /// <summary>
        /// Document 970021 of material 'DCM' (its dictionary holds field 245 $a) with its title in field 245; operator
        /// DCOP1 has every right.
        /// </summary>
        public static CookieContainer MarcDocumentAndOperator()
        {
            // Material DCM names DCM as its TidCodDici, which ties it to the dictionary rows
            // stored under DicTipMate DCM. Deleting by DicTipMate alone removes every DCM
            // dictionary row, not only sequence 24. Field 245 gets sequence 24, and MAT011 and
            // MAT012 repeat it as CedNroSeqC 24 to attach the document's field. MAT005 holds the
            // title text under CvdNro 970021.
            Db.Mysql("DELETE FROM T0001 WHERE TidCod = 'DCM'; INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidCodArti, TidIndModo) VALUES ('DCM', 'Livro DCM', 'DCM', 'DCM', 'N');" +
                "DELETE FROM T0008 WHERE DocNro = 970021; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (970021, 'DCM', 'Memorias do subsolo I');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'DCM'; INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp, DicNomRotu, DicIndCamp, DicIndAtiv) VALUES (24, 'DCM', '245', 'Titulo', 'Titulo', 'NR', 'S');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'DCM'; INSERT INTO MAT002 (DicNroSequ, DicTipMate, DisNroSequ, DisCodSubc, DisNomSubc, DisIndSubc, DisTipEnti, DisTipEntr, DisIndAtiv) VALUES (24, 'DCM', 1, 'a', 'Titulo principal', 'NR', 'NU', 'M', 'S');" +
                "DELETE FROM MAT011 WHERE DocNro = 970021; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind) VALUES (970021, 0, 0, 24, 1, '1', '0');" +
                "DELETE FROM MAT012 WHERE DocNro = 970021; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (970021, 0, 0, 24, 1, 1, 1, 1, 'NU', '970021');" +
                "DELETE FROM MAT005 WHERE CvdNro = 970021; INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (970021, 'Memorias do subsolo I');" +
                "DELETE FROM T0017 WHERE UsuCod = 'DCOP1'; INSERT INTO T0017(UsuCod, UsuNom, UsuIndPriv) VALUES ('DCOP1','Operador DC','S');");
            return Operators.Operator("DCOP1");
        }

        /// <summary>
        /// Readers of unit 93 (LNL1 with 6.00 of fines and suspended until tomorrow, LNL2 expired, LNL3 inactive), copy
        /// 930001 of document 93001 (type LNL, cited by entity AU 93001) on loan to LNL1, and the unit's loan rules per
        /// reader type (LNA in days, LNP in hours).
        /// </summary>
        public static void LoanRows()
        {
            // ConnectorSql.Sql takes one statement per argument. All deletes run in the first call
            // and all inserts in the second, so rows left by an earlier run cannot clash with the
            // new keys.
            Once("LoanRows", () =>
            {
                // The deletes reach wider than the inserts: every reader code starting LN and loan
                // and fine sequences 93000 to 93099.
                ConnectorSql.Sql("DELETE FROM Emt011 WHERE UsbCod LIKE 'LN%'", "DELETE FROM Abt035 WHERE CrcNroSeq BETWEEN 93000 AND 93099",
                    "DELETE FROM Abt019 WHERE EptNroSequ BETWEEN 93000 AND 93099", "DELETE FROM T0050 WHERE DocNro = 93001",
                    "DELETE FROM T0008 WHERE DocNro = 93001", "DELETE FROM T0001 WHERE TidCod = 'LNL'",
                    "DELETE FROM Emt010 WHERE TiuCod IN ('LNA','LNP')", "DELETE FROM T0093 WHERE UndCod = 93",
                    "DELETE FROM MAT012 WHERE DocNro = 93001");
                // Each fine row is what was charged minus what was paid: 10.00 − 4.00 = 6.00 on
                // 93001 and 5.00 − 5.00 = 0 on 93002, so LNL1 owes 6.00. The database computes the
                // suspension date when the set is stored, one day after that day. Copy 930001 has
                // category 2, the CaeCod that both T0093 rules use: LNA has 7 with unit D and LNP
                // 3 with unit H. Its Abt019 row with EpiIndDevo N is the open loan to LNL1.
                ConnectorSql.Sql("INSERT INTO Emt011(UsbCod, UsbNom, UsbDatVali, UsbIndAtiv, UsbDatSusp) VALUES " +
                    "('LNL1','Leitor Um','2099-01-01','S',DATE_ADD(CURDATE(), INTERVAL 1 DAY)), ('LNL2','Leitor Dois','2000-01-01','S',NULL), ('LNL3','Leitor Tres',NULL,'N',NULL)",
                    "INSERT INTO Abt035(CrcNroSeq, UsbCod, CrcValRece, CrcValBaix, CrcCodUnid) VALUES (93001,'LNL1',10.00,4.00,93),(93002,'LNL1',5.00,5.00,93)",
                    "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoQtdReno, CaeCod) VALUES (93001,93,1,1,0,930001,2,2)",
                    "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, EpiCodBibU, EpiIndDevo) VALUES (93001,930001,93001,93,'LNL1','N')",
                    "INSERT INTO T0008(DocNro, TidCod, DocDesL1Ti) VALUES (93001,'LNL','LN TITULO DE TESTE')",
                    "INSERT INTO MAT012(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES (93001,1,1,1,1,1,1,1,'AU','93001')",
                    "INSERT INTO T0001(TidCod, TidValDiaA, TidValHora) VALUES ('LNL',2.50,0.50)",
                    "INSERT INTO Emt010(TiuCod, TiuTipCalc) VALUES ('LNA',1),('LNP',2)",
                    "INSERT INTO T0093(UndCod, TiuCod, CaeCod, CecQtdSusp, CecQtdPraz, CecTipPraz, CecQtdMaxI) VALUES (93,'LNA',2,2,7,'D',1),(93,'LNP',2,2,3,'H',0)");
            });
        }

        /// <summary>
        /// Items of unit 94: document 994001 with volumes 1 (tombo 7001) and 2 (7002), document 994002 with volume 1
        /// (7003), all in loan category 94; reader ACL1 (type ACA) lent 7001 and 7002 in March 2031 (7002 a renewal), 7003
        /// later that month and 7001 again in May.
        /// </summary>
        public static void ItemsOfUnit94()
        {
            // The copies are inserted with category 1 and then all moved to 94 by the UPDATE,
            // which runs after the abt021 row for 94 exists. Loan 9940001 of 2 March holds 7001
            // (type N) and 7002 (type R, the renewal), both with EpiIndDevo S. Loans 9940002 of 20
            // March (7003) and 9940003 of 2 May (7001) have N. Only document 994001 gets volume
            // rows in T0060.
            Once("ItemsOfUnit94", () => Db.Mysql("DELETE FROM T0050 WHERE UndCod = 94; DELETE FROM T0060 WHERE DocNro BETWEEN 994001 AND 994009;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, LocCod) VALUES " +
                "(994001, 94, 1, 1, 0, 7001, 1, 1), (994001, 94, 1, 2, 0, 7002, 1, 1), (994002, 94, 1, 1, 0, 7003, 1, 1);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (994001, 1, 'v.1', 't.1', '120 p.'), (994001, 2, 'v.2', 't.1', '98 p.');" +
                "DELETE FROM Emt010 WHERE TiuCod = 'ACA'; INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('ACA', 'Aluno AC');" +
                "DELETE FROM Emt011 WHERE UsbCod = 'ACL1'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbTurma, UsbDatNasc) VALUES ('ACL1', 'Leitor AC', 'ACA', 'T1', '2010-01-01');" +
                "DELETE FROM abt021 WHERE CaeCod = 94; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (94, 'Circulante AC');" +
                "UPDATE T0050 SET CaeCod = 94 WHERE UndCod = 94;" +
                "DELETE FROM Abt019 WHERE EptNroSequ BETWEEN 9940001 AND 9940009; DELETE FROM Emt012 WHERE EptNroSequ BETWEEN 9940001 AND 9940009;" +
                "INSERT INTO Emt012 (EptNroSequ, UsbCod, EptDatReti) VALUES (9940001, 'ACL1', '2031-03-02 10:00:00'), (9940002, 'ACL1', '2031-03-20 11:00:00'), (9940003, 'ACL1', '2031-05-02 10:00:00');" +
                "INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiTipEmpr, EpiIndDevo) VALUES " +
                "(9940001, 7001, 994001, 94, 1, 1, 0, 'N', 'S'), (9940001, 7002, 994001, 94, 1, 2, 0, 'R', 'S'), (9940002, 7003, 994002, 94, 1, 1, 0, 'N', 'N'), (9940003, 7001, 994001, 94, 1, 1, 0, 'N', 'N');"));
        }

        /// <summary>Material type JQP (rare scores) and the owner JQ1 of the owners' table (PROPRIETAR).</summary>
        public static void ScoresType()
        {
            // Every PROPRIETAR row is deleted, not only JQ1, so right after this set is stored JQ1
            // is that table's only owner.
            Once("ScoresType", () => Db.Run("DELETE FROM T0001 WHERE TidCod = 'JQP'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('JQP', 'Partituras raras 5807', 'N');" +
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'PROPRIETAR';" +
                "INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('PROPRIETAR', 'JQ1', 'Fundacao Ribeira Alta 5821');"));
        }

        /// <summary>
        /// Readers Joana (JQL1, type JQA, class 3B) and Jonas (JQL2, type JQB), and Irene (JQL3), who shares Jonas's
        /// CPF.
        /// </summary>
        public static void QuiterioReaders()
        {
            // JQL2 and JQL3 carry the same CPF, 95000000002, and JQL1's e-mail keeps its mixed
            // case. Type JQA has TiuIndPode S and TiuTipPerm T, while JQB has N and N.
            Once("QuiterioReaders", () => Db.Run("DELETE FROM Emt010 WHERE TiuCod IN ('JQA', 'JQB');" +
                "INSERT INTO Emt010 (TiuCod, TiuIndPode, TiuTipPerm) VALUES ('JQA', 'S', 'T'), ('JQB', 'N', 'N');" +
                "DELETE FROM Emt011 WHERE UsbCod LIKE 'JQ%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbDatVali, TiuCod, UsbNroCPF, UsbEndElet, UsbTurma) VALUES " +
                "('JQL1', 'Joana Quiterio', 'JOANA QUITERIO', '2030-01-31', 'JQA', 95000000001, 'Joana@Example.org', '3B')," +
                "('JQL2', 'Jonas Quiterio', 'JONAS QUITERIO', '2030-01-31', 'JQB', 95000000002, 'jonas@example.org', '')," +
                "('JQL3', 'Irene Duplo', 'IRENE DUPLO', '2030-01-31', 'JQA', 95000000002, '', '');"));
        }

        /// <summary>Document types ZQ1 (a book of sacred art, dictionary LIV) and ZQ2 (an old map).</summary>
        public static void ArtAndMapTypes()
        {
            // ZQ1 holds 1.50 in TidValDiaA and 0.25 in TidValHora and uses dictionary LIV. ZQ2 has
            // both values at 0 and uses dictionary MAP. Both store NULL in TidNroDocu.
            Once("ArtAndMapTypes", () => Db.Mysql("DELETE FROM T0001 WHERE TidCod LIKE 'ZQ%';" +
                "INSERT INTO T0001 (TidCod, TidDes, TidCodDici, TidIndModo, TidIndForm, TidTipAcer, TidValDiaA, TidValHora, TidNroDocu) VALUES " +
                "('ZQ1', 'Livro de arte sacra 6307', 'LIV', 'M', 'LIV', 'B', 1.50, 0.25, NULL)," +
                "('ZQ2', 'Mapa antigo 6307', 'MAP', 'M', 'MAP', 'B', 0, 0, NULL);"));
        }

        /// <summary>Patrons for the label report: two active and valid, one inactive, one expired, one of another type.</summary>
        public static void LabelPatrons()
        {
            // Of the five TBL readers, only TBL1 and TBL2 are active (S), valid to 2099 and of
            // type TBA. TBL3 differs by UsbIndAtiv N, TBL4 by its 2001 validity and TBL5 by type
            // TBZ. TBL1 was registered on 2026-03-10 and the others on 2026-04-11.
            Once("LabelPatrons", () => Db.Mysql("DELETE FROM Emt011 WHERE UsbCod LIKE 'TBL%';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, UsbIndAtiv, UsbDatVali, UsbDatCada, TiuCod) VALUES " +
                "('TBL1', 'Quirino Abelardo', 'S', '2099-12-31', '2026-03-10', 'TBA')," +
                "('TBL2', 'Zuleide Marcondes', 'S', '2099-12-31', '2026-04-11', 'TBA')," +
                "('TBL3', 'Inativo Pereira', 'N', '2099-12-31', '2026-04-11', 'TBA')," +
                "('TBL4', 'Vencido Souza', 'S', '2001-01-31', '2026-04-11', 'TBA')," +
                "('TBL5', 'Outro Tipo', 'S', '2099-12-31', '2026-04-11', 'TBZ');"));
        }

        /// <summary>Reader type CDT (visiting professor) with its reader CDBL1, and type CDV, which no reader has.</summary>
        public static void VisitingReader()
        {
            // CDW is deleted but never inserted, so that type is absent. CDT has TiuQtdReno 3 and
            // CDV has 1, and CDBL1 is the only reader inserted here, pointing at CDT.
            Once("VisitingReader", () => Db.Mysql("DELETE FROM Emt010 WHERE TiuCod IN ('CDT', 'CDV', 'CDW'); DELETE FROM Emt011 WHERE UsbCod = 'CDBL1';" +
                "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdReno) VALUES ('CDT', 'Professor visitante cad', 3), ('CDV', 'Tipo sem leitores cad', 1);" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod) VALUES ('CDBL1', 'Leitor visitante cad', 'CDT');"));
        }

        /// <summary>Purchase order 8361 of supplier 8363 holding request 8362 (in the given situation) for document 918364.</summary>
        public static void PurchaseOrder(string situation)
        {
            // This set is rewritten on every call with the given situation. Deletes go from the
            // order-request link to the order and the request, then the parents. The supplier,
            // payment condition and document are inserted before the order and request that refer
            // to them, and the link goes in last.
            Db.Run("DELETE FROM aqt0021 WHERE PedNro = 8361");
            Db.Run("DELETE FROM aqt002 WHERE PedNro = 8361");
            Db.Run("DELETE FROM aqt001 WHERE SlcNro = 8362");
            Db.Run("DELETE FROM Abt022 WHERE ForCod = 8363");
            Db.Run("DELETE FROM Aqt003 WHERE CdpCod = 836");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 918364");
            Db.Run("INSERT INTO Abt022 (ForCod, ForNomAbre, ForNomComp) VALUES (8363, 'Livr Aurora', 'Livraria Aurora Boreal TM')");
            Db.Run("INSERT INTO Aqt003 (CdpCod, CdpDes) VALUES (836, 'Trinta dias tm')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (918364, 'Manual de encadernacao tm')");
            Db.Run("INSERT INTO aqt002 (PedNro, PedDat, PedCodForn, CdpCod, PedDesTran, PedIndCanc, PedIndImpr, PedValTota) " +
                   "VALUES (8361, '2026-05-06', 8363, 836, 'Transportadora Vento Sul', 'N', 'N', 0)");
            // The situation is bound to the ? placeholder and stored as given. The request amounts
            // to 2 × 35.50 = 71.00, while the order above stores PedValTota 0.
            Db.Run("INSERT INTO aqt001 (SlcNro, SlcNroPedi, SlcNroDocu, SlcDesL1Ti, SlcQuantid, SlcValUnit, SlcIndSitu, ForCod, SlcDatSoli) " +
                   "VALUES (8362, 8361, 918364, 'Manual de encadernacao tm', 2, 35.50, ?, 8363, '2026-04-01')", situation);
            Db.Run("INSERT INTO aqt0021 (PedNro, SlcNro) VALUES (8361, 8362)");
        }

        /// <summary>Reader MIBL1 (Leitor Bento).</summary>
        public static void ReaderBento()
        {
            Once("ReaderBento", () =>
            {
                Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'MIBL1'");
                // Only code and names are set; UsbNomSemA repeats the name in capitals.
                Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA) VALUES ('MIBL1', 'Leitor Bento MIB', 'LEITOR BENTO MIB')");
            });
        }

        /// <summary>Reader MIBL2 (Leitora Clara) of type MIBTIPO, which offers self-registration.</summary>
        public static void ReaderClara()
        {
            Once("ReaderClara", () =>
            {
                Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'MIBTIPO'");
                // The type is inserted before MIBL2, which refers to it through TiuCod, with
                // TiuDesCamp S.
                Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes, TiuDesCamp) VALUES ('MIBTIPO', 'Aluno externo mib', 'S')");
                Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'MIBL2'");
                Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbEndElet, TiuCod) VALUES ('MIBL2', 'Leitora Clara MIB', 'LEITORA CLARA MIB', 'clara@mib.example', 'MIBTIPO')");
            });
        }

        /// <summary>Operators MIBOP1, with every right, and MIBOP2, with none.</summary>
        public static void OperatorsWithAndWithoutRights()
        {
            Once("OperatorsWithAndWithoutRights", () =>
            {
                Db.Run("DELETE FROM T0017 WHERE UsuCod IN ('MIBOP1', 'MIBOP2')");
                // Apart from the codes, UsuIndPriv is the only column set: S for MIBOP1 and N for
                // MIBOP2.
                Db.Run("INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('MIBOP1', 'S'), ('MIBOP2', 'N')");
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
                Db.Run("INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre) VALUES (88301, 'Revista de Bibliotecas mib', 'Rev.Bib.mib')");
                // 88309 is deleted but never inserted, so it stays absent.
                Db.Run("DELETE FROM pet003 WHERE AssNro IN (88301, 88309)");
                Db.Run("INSERT INTO pet003 (AssNro, PerNro, AssDatInic, AssIndCanc) VALUES (88301, 88301, '2026-01-01', 'N')");
                Db.Run("DELETE FROM pet0031 WHERE AssNro = 88301");
                // The exercise is keyed by the text '2026', which pet008 and pet004 repeat. 480.00
                // over 12 installments gives 40.00 each, the amount stored for installment 1.
                Db.Run("INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese) VALUES (88301, '2026', '2026-01-01', '2026-12-31', 12, 480.00, 12)");
                Db.Run("DELETE FROM pet008 WHERE AssNro = 88301");
                // Issue sequence 3 is edition 57, expected on 2026-03-15.
                Db.Run("INSERT INTO pet008 (AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfDesPeri, AsfNroEdic, AsfDatPrev, AsfIndFasc, AsfIndAuse) " +
                       "VALUES (88301, '2026', 3, 'N', 'Marco de 2026 mib', 57, '2026-03-15', 'S', 'N')");
                Db.Run("DELETE FROM pet004 WHERE AssNro = 88301");
                Db.Run("INSERT INTO pet004 (AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag) VALUES (88301, '2026', 1, '2026-02-10', 'NF-MIB', 40.00)");
            });
        }

        /// <summary>
        /// Periodical 88701 (Gazeta das Letras, monthly, of publisher 88701; publisher 88702 too) and its subscription
        /// 88401, whose route goes to reader MIBL2 and, by reader, to circulation reader 8801.
        /// </summary>
        public static void GazetteOfLetters()
        {
            Once("GazetteOfLetters", () =>
            {
                // Periodicity MIM and both publishers go in first. Route rows are deleted before
                // the subscription they belong to. Periodical 88701 is inserted last, after
                // subscription 88401 that names it by PerNro.
                Db.Run("DELETE FROM pet016 WHERE PrdCod = 'MIM'");
                Db.Run("INSERT INTO pet016 (PrdCod, PrdDes) VALUES ('MIM', 'Mensal mib')");
                Db.Run("DELETE FROM pet002 WHERE EdiNro IN (88701, 88702)");
                Db.Run("INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp) VALUES (88701, 'Aurora mib', 'Editora Aurora mib')");
                Db.Run("INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiNomCida) VALUES (88702, 'Boreal mib', 'Edicoes Boreal mib', 'EDICOES BOREAL MIB', 'Recife mib')");
                Db.Run("DELETE FROM Pet022 WHERE AssNro = 88401");
                Db.Run("DELETE FROM pet003 WHERE AssNro = 88401");
                Db.Run("INSERT INTO pet003 (AssNro, PerNro) VALUES (88401, 88701)");
                // The route to MIBL2 has RciQtdDias 7, and the circulation route below gives
                // reader 8801 LrcQtdDias 3. MIBL2 itself is stored by ReaderClara, not here.
                Db.Run("INSERT INTO Pet022 (AssNro, RciCodLayo, RciNroSequ, RciQtdDias, RciCampo1L, UsbCod) VALUES (88401, 'A', 1, 7, '', 'MIBL2')");
                Db.Run("DELETE FROM AssinaturaLeitor WHERE AssNro = 88401");
                Db.Run("DELETE FROM LeitorCirculacao WHERE LeiCod = 8801");
                Db.Run("INSERT INTO LeitorCirculacao (LeiCod, LeiNomLeit, LeiDesSeto) VALUES (8801, 'Leitor Circulante mib', 'Setor mib')");
                Db.Run("INSERT INTO AssinaturaLeitor (AssNro, LeiCod, LrcNroSeq, LrcQtdDias) VALUES (88401, 8801, 1, 3)");
                Db.Run("DELETE FROM pet001 WHERE PerNro = 88701");
                Db.Run("INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerCodEdit, PerQtdDias) VALUES (88701, 'Gazeta das Letras mib', 'Gaz.Let.mib', 'GAZETA DAS LETRAS MIB', 'MIM', 88701, 30)");
            });
        }
    }

    /// <summary>
    /// Documents 970041 to 970043 of type LSL inserted in June 2026, with a copy each (974102, of 970042, written off);
    /// reader LSL1 holds copy 974101, not yet due; and a privileged operator. Stored once.
    /// </summary>
    static class DocumentsOnLoan
    {
        /// <summary>
        /// Process-wide mark for Seed, a plain field checked and set outside the lock that Once
        /// uses.
        /// </summary>
        static bool seeded;

        public static void Seed()
        {
            if (seeded) return;
            // The script rebuilds, in this order, the operator, type LSL, the three documents,
            // reader type LST and reader LSL1, the open loan 9741 of copy 974101 (T0082 and
            // T0054), and the copies in T0050. T0082 leaves EpiIndDevo blank with a due date of
            // 2099-01-10, and 974102 is the only copy with a write-off date, 2026-07-01.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'LSOP1'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('LSOP1', 'Operador LS', 'S');" +
                "DELETE FROM T0001 WHERE TidCod = 'LSL'; INSERT INTO T0001 (TidCod, TidDes, TidIndModo, TidIndExig) VALUES ('LSL', 'Livro LS', 'N', 'N');" +
                "DELETE FROM T0008 WHERE DocNro IN (970041, 970042, 970043);" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDatInse) VALUES (970041, 'LSL', 'Primeiro LS', '2026-06-01'), (970042, 'LSL', 'Segundo LS', '2026-06-02'), (970043, 'LSL', 'Terceiro LS', '2026-06-03');" +
                /* A reader holding copy 974101 of document 970041, not yet due. */
                "DELETE FROM Emt010 WHERE TiuCod = 'LST'; INSERT INTO Emt010 (TiuCod, TiuDes, TiuTipReti) VALUES ('LST', 'Aluno LS', 'N');" +
                "DELETE FROM Emt011 WHERE UsbCod = 'LSL1'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbIndAtiv, UsbDatVali) VALUES ('LSL1', 'Leitor LS', 'LST', 'S', '31/12/2099');" +
                "DELETE FROM T0082 WHERE EtbNro = 9741; INSERT INTO T0082 (EtbNro, UsuCod, EpiNroTomb, EpiIndDevo, EpiDatDevP) VALUES (9741, 'LSL1', '974101', ' ', '2099-01-10');" +
                "DELETE FROM T0054 WHERE UsbCod = 'LSL1'; INSERT INTO T0054 (UsbCod, EpiCodBibU, EpiNroTomb, EptNroSequ) VALUES ('LSL1', 'LSL1', 974101, 9741);" +
                "DELETE FROM T0050 WHERE DvoNroTomb IN (974101, 974102, 974103);" +
                /* Copies of the three documents; 974102 is written off. */
                "INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDatCada, DvoDatEfet, DvoDatbaix) VALUES " +
                "(974101, 970041, 1, 1, 1, 0, '2026-06-01', '2026-06-01', NULL), (974102, 970042, 1, 1, 1, 0, '2026-06-01', '2026-06-01', '2026-07-01'), (974103, 970043, 1, 1, 1, 0, '2026-06-01', '2026-06-01', NULL);");
            // Set only after the script has run, so a seed that throws is tried again on the next
            // call.
            seeded = true;
        }

        /// <summary>A privileged operator (every function allowed).</summary>
        public static CookieContainer Operator()
        {
            // The LSOP1 row is stored by Seed, not here.
            return Operators.Operator("LSOP1");
        }
    }
}
