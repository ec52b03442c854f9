using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>The reader types screen (timt012, folder 519) through the start, with its rows in MariaDB.</summary>
    public class Timt012Tests
    {
        public Timt012Tests()
        {
            SharedRows.VisitingReader();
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
    }
}
