/*
 * Covers the page that creates a document from a purchase request. The first test shows request
 * 93090 with its supplier and refuses Enter without a language. The second seeds request 93091
 * with its type, language, publisher, supplier, shelf, acquisition type, category and a field
 * dictionary, and sets form M in cpt005. It then confirms while T0027 is set aside, and checks the
 * document and copies written under number 0. The rows written under number 0 and unit 909 are
 * cleared before and after the test, and ParTipForm is restored.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The copies of a purchase request screen (talvinor090) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor090Tests
    {
        public Talvinor090Tests()
        {
            SharedRows.LoanRows();
        }

        [Fact]
        public void CopiesFromARequestScreenShowsTheRequestAndAsksForTheLanguage()
        {
            Sql("DELETE FROM aqt001 WHERE SlcNro = 93090", "DELETE FROM Abt022 WHERE ForCod = 93090",
                "INSERT INTO Abt022(ForCod, ForNomComp) VALUES (93090, 'LN FORNECEDOR DO PEDIDO')",
                "INSERT INTO aqt001(SlcNro, TidCod, SlcDesL1Ti, SlcNomL1Au, SlcQuantid, SlcQtdVolu, SlcValUnit, ForCod) VALUES (93090,'LNL','LN TITULO DA SOLICITACAO','LN AUTOR',2,1,15.50,93090)");
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor090.aspx?93090,X,93", out body));
            Assert.Contains("LN TITULO DA SOLICITACAO", body);
            Assert.Contains("LN FORNECEDOR DO PEDIDO", body);
            // _IDICOD is blank while type, quantity and currency are filled, so the language
            // message is the expected answer.
            Assert.Equal(200, SiteServer.Fetch("talvinor090.aspx?93090,X,93", out body, "_EventName=EENTER.&_TIDCOD=LNL&_IDICOD=&_QTDEXEMP=2&_NOMMOEDA=R%24"));
            Assert.Contains("Idioma deve ser informado", body);
        }

        // With the catalogue form "M", Confirmar writes the document with its fields and the copies of the request. The
        // setup row T0027 is set aside while it runs, so the licence releases no document numbers and the document gets
        // number 0, as the page says.
        [Fact]
        public void ConfirmarInFormMStoresTheDocumentAndItsCopies()
        {
            object saved = Db.Scalar("SELECT ParTipForm FROM cpt005 WHERE ParCod = 1");
            // These deletes target what Confirmar writes: the rows under document 0, the T0049 and
            // T0050 rows of unit 909, and the author named in the request.
            string[] clear = { "DELETE FROM T0008 WHERE DocNro = 0", "DELETE FROM T0044 WHERE DocNro = 0", "DELETE FROM T0060 WHERE DocNro = 0",
                "DELETE FROM MAT011 WHERE DocNro = 0", "DELETE FROM MAT012 WHERE DocNro = 0", "DELETE FROM T0049 WHERE UndCod = 909",
                "DELETE FROM T0050 WHERE UndCod = 909", "DELETE FROM T0038 WHERE AutNom = 'LN AUTOR DO FORMULARIO M'" };
            Sql(clear);
            // The MAT001 and MAT002 rows give type LNM four fields (100, 245, 250, 260). Their
            // subfields carry entity types AU, NU, NU, LP and ED, in the order checked in MAT012
            // below.
            Sql("DELETE FROM aqt001 WHERE SlcNro = 93091", "DELETE FROM T0001 WHERE TidCod = 'LNM'", "DELETE FROM T0002 WHERE IdiCod = 'LNI'",
                "DELETE FROM pet002 WHERE EdiNro = 93091", "DELETE FROM Abt022 WHERE ForCod = 93091", "DELETE FROM T0052 WHERE UndCod = 909",
                "DELETE FROM T0006 WHERE TpaCod = 'LNC'", "DELETE FROM abt021 WHERE CaeCod = 919", "DELETE FROM MAT001 WHERE DicTipMate = 'LNM'",
                "DELETE FROM MAT002 WHERE DicTipMate = 'LNM'", "INSERT IGNORE INTO cpt005 (ParCod) VALUES (1)",
                "UPDATE cpt005 SET ParTipForm = 'M' WHERE ParCod = 1",
                "INSERT INTO aqt001(SlcNro, TidCod, IdiCod, EdiNro, ForCod, SlcDesL1Ti, SlcNomL1Au, SlcQuantid, SlcQtdVolu, SlcValUnit) " +
                "VALUES (93091,'LNM','LNI',93091,93091,'LN TITULO DO FORMULARIO M','LN AUTOR DO FORMULARIO M',2,2,15.50)",
                "INSERT INTO T0001(TidCod, TidDes, TidCodDici) VALUES ('LNM','LN Livro','LNM')", "INSERT INTO T0002(IdiCod, IdiDes) VALUES ('LNI','LN Idioma')",
                "INSERT INTO pet002(EdiNro, EdiNomComp) VALUES (93091,'LN EDITORA')", "INSERT INTO Abt022(ForCod, ForNomComp) VALUES (93091,'LN FORNECEDOR')",
                "INSERT INTO T0052(UndCod, LocCod, LocNom) VALUES (909,3,'LN Estante')", "INSERT INTO T0006(TpaCod, TpaDes) VALUES ('LNC','LN Compra')",
                "INSERT INTO abt021(CaeCod, CaeNom) VALUES (919,'LN Normal')",
                "INSERT INTO MAT001(DicNroSequ, DicTipMate, DicNroEtiq) VALUES (1,'LNM','100'),(2,'LNM','245'),(3,'LNM','250'),(4,'LNM','260')",
                "INSERT INTO MAT002(DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisTipEnti) VALUES " +
                "('LNM',1,1,'a','AU'),('LNM',2,1,'a','NU'),('LNM',3,1,'a','NU'),('LNM',4,1,'a','LP'),('LNM',4,2,'b','ED')");
            try
            {
                Db.WithoutSetupRow(() =>
                {
                    string body;
                    Assert.Equal(200, SiteServer.Fetch("talvinor090.aspx?93091,X,909", out body));
                    Assert.Equal(200, PageForm.Post("talvinor090.aspx?93091,X,909", body, "Confirmar", null, out body, "_TPACOD", "LNC", "_LOCCOD", "3", "_CAECOD", "919"));
                    // Both messages are shown: the one about exhausted document numbers while
                    // T0027 is set aside, and the success message for the document written as
                    // number 0.
                    Assert.Contains("Esgotou o número de documentos liberados", body);
                    Assert.Contains("Documento gerado com sucesso", body);
                    Assert.Equal("LNM LNI LN TITULO DO FORMULARIO M", Scalar("SELECT CONCAT_WS(' ', TidCod, IdiCod, DocDesL1Ti) FROM T0008 WHERE DocNro = 0"));
                    Assert.Equal(" LNI", Scalar("SELECT CmdValComp FROM T0044 WHERE DocNro = 0 AND CmdCodSist = 'TAG008'"));
                    Assert.Equal("AU,NU,NU,LP,ED", Scalar("SELECT GROUP_CONCAT(ScdTipEnti ORDER BY CedNroSeqC, ScdNroSeqS) FROM MAT012 WHERE DocNro = 0"));
                    // The 2 rows in T0049 equal the request's quantity of 2, and the 4 rows in
                    // T0050 equal that quantity times its 2 volumes.
                    Assert.Equal(2, Count("SELECT COUNT(*) FROM T0049 WHERE DocNro = 0 AND UndCod = 909 AND TpaCod = 'LNC' AND LocCod = 3 AND ForCod = 93091"));
                    Assert.Equal(4, Count("SELECT COUNT(*) FROM T0050 WHERE DocNro = 0 AND UndCod = 909 AND CaeCod = 919"));
                });
            }
            finally
            {
                // Cleanup runs even when an assertion fails, so the next run's counts under
                // document 0 start from no rows.
                Sql(clear);
                Db.Run("UPDATE cpt005 SET ParTipForm = ? WHERE ParCod = 1", saved);
            }
        }
    }
}
