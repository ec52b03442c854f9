using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>The collection by place (quariren065) through the start, with its rows in MariaDB.</summary>
    public class Quariren065Tests
    {
        // Two units with their locations: the place list offers each location of each unit, and Ok with one location
        // chosen lists the copies kept there only.
        [Fact]
        public void PlaceListOffersTheUnitsLocationsAndListsTheCopiesOfTheOneChosen()
        {
            Db.Mysql("DELETE FROM T0049 WHERE DocNro IN (36801, 36802); DELETE FROM T0008 WHERE DocNro IN (36801, 36802);" +
                "DELETE FROM T0052 WHERE UndCod IN (368, 369); DELETE FROM T0048 WHERE UndCod IN (368, 369); DELETE FROM T0017 WHERE UsuCod = 'Q65OP';" +
                "INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('Q65OP', 'Operador q65', 'S');" +
                "INSERT INTO T0048 (UndCod, UndNomComp) VALUES (368, 'Biblioteca Central q65'), (369, 'Biblioteca Setorial q65');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (368, 1, 'Sala A q65'), (368, 2, 'Sala B q65'), (369, 1, 'Deposito q65');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, DocDesTitu) VALUES (36801, 'Atlas q65', 'Atlas q65'), (36802, 'Mapas q65', 'Mapas q65');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, LocCod) VALUES (36801, 368, 1, 1), (36802, 368, 1, 2);");
            var cookies = Operators.Operator("Q65OP");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren065.aspx", out html, null, cookies));
            Assert.Contains("Biblioteca Central q65 - Sala A q65", html);
            Assert.Contains("Biblioteca Central q65 - Sala B q65", html);
            Assert.Contains("Biblioteca Setorial q65 - Deposito q65", html);
            Assert.Equal(200, PageForm.Post("quariren065.aspx", html, "Ok", cookies, out html, "_UNDLOCCOD", "368002"));
            Assert.Contains("Mapas q65", html);
            Assert.DoesNotContain("Atlas q65", html);
        }

        // The operator is the one the home page signed in for the session: a browser that only brings the cookie
        // "multiacervoidoperador" with "1" and an operator's code is sent to the operators' sign-in.
        [Fact]
        public void OperatorCookieAloneSignsNoOperatorIn()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'Q65OP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('Q65OP', 'Operador q65', 'S');");
            var cookies = new CookieContainer();
            cookies.Add(new Cookie("multiacervoidoperador", "1Q65OP", "/", "localhost"));
            string html;
            Assert.Equal(302, SiteServer.Fetch("quariren065.aspx", out html, null, cookies));
            Assert.Contains("talvinor002.aspx", html);
            Assert.Equal(200, SiteServer.Fetch("quariren065.aspx", out html, null, Operators.Operator("Q65OP")));
        }
    }
}
