/*
 * Posts the authority subfield page twice for authority 9741. The post with empty content must
 * show the required-content message. The post with a name must redirect to garrania, store the
 * value in MAT015 and leave three MAT036 rows for the authority.
 */
using Xunit;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>
    /// The subfield of an authority's field (talvinor010b) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor010bTests
    {
        [Fact]
        public void AuthoritySubfieldIsRequiredAndItsNewWordsAreIndexed()
        {
            var op = AuthorityAndOperator();
            // Both posts go to the same address, so they act on the same authority and subfield.
            string page = "talvinor010b.aspx?9741,97,1,97,1,100,Nome%20pessoal,a,Nome,S,1%20,S", body;
            Assert.Equal(200, SiteServer.Fetch(page, out body, "_EventName=EENTER.&_VALCONTEUDO=&_VALINDICADOR=1%20", op));
            Assert.Contains("Informe o conte\u00fado do subcampo", body);
            Assert.Equal(302, SiteServer.Fetch(page, out body, "_EventName=EENTER.&_VALCONTEUDO=Quixadaense%2C%20Bartolomeu%20Filho&_VALINDICADOR=1%20", op));
            Assert.StartsWith("Location: garrania.aspx?9741", body);
            Assert.Equal("Quixadaense, Bartolomeu Filho", Db.Mysql("SELECT SatValSubc FROM MAT015 WHERE AtdNro = 9741 AND SatNroSeqS = 97", true));
            // The count covers all MAT036 rows of authority 9741, so it checks the total after the
            // post and not only the rows the post added.
            Assert.Equal("3", Db.Mysql("SELECT COUNT(*) FROM MAT036 WHERE AtdNro = 9741", true));
        }
    }
}
