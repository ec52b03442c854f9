using System;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Moving copies from one acquisition type to another (deparatipoaquisicao), on rows stored in MariaDB.
    /// </summary>
    public class DeparatipoaquisicaoTests
    {
        // The copy of unit 97 whose document is of type T97 and whose acquisition type is Q1 is counted and moved to Q2.
        [Fact]
        public void CopiesOfTheOldTypeMoveToTheNewType()
        {
            Db.Run("DELETE FROM T0049 WHERE DocNro = 973101");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 973101");
            Db.Run("INSERT INTO T0008 (DocNro, TidCod) VALUES (973101, 'T97')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod) VALUES (973101, 97, 1, 'Q1')");
            int qtd;

            new GeneXus.Programs.deparatipoaquisicao(new GeneXus.Application.GxContext()).execute("Q1", "Q2", "N", "T97", 97, 0, "ATUALIZA", out qtd);

            Assert.Equal(1, qtd);
            Assert.Equal("Q2", Db.Scalar("SELECT TpaCod FROM T0049 WHERE DocNro = 973101 AND UndCod = 97 AND DoeNroSequ = 1"));
            Db.Run("DELETE FROM T0049 WHERE DocNro = 973101");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 973101");
        }
    }
}
