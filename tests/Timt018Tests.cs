using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>
    /// The MARC field dictionary screen (timt018) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt018Tests
    {
        /// <summary>
        /// Field 245 of dictionary 'CDB' (sequence 871) with its subfield a, stored anew for each test (one changes its
        /// label).
        /// </summary>
        public Timt018Tests()
        {
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            Db.Mysql("DELETE FROM MAT001 WHERE DicTipMate = 'CDB'; DELETE FROM MAT002 WHERE DicTipMate = 'CDB';" +
                "INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq, DicNroOrde, DicIndCamp, DicNomRotu, DicIndAtiv, DicNomCamp, DicValIndi) " +
                "VALUES ('CDB', 871, '245', 3, 'NR', 'Titulo principal cad', 'S', 'Titulo cad', '10');" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisNomSubc, DisIndAtiv, DisIndRecu, DisIndRest, DisIndObri, DisIndSubc, DisTipEnti, DisTipEntr, DisNroOrde) " +
                "VALUES ('CDB', 871, 1, 'a', 'Subtitulo cad', 'S', 'N', 'N', 'N', 'NR', 'NU', 'M', 1);");
        }

        // Marc field dictionary (timt018): the field of the key in the address with its subfields in the grid.
        [Fact]
        public void FieldDictionaryScreenShowsTheFieldWithItsSubfields()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt018.aspx?CDB,871", out html, null, Operator()));
            Assert.Contains("Titulo principal cad", html);
            Assert.Contains("Subtitulo cad", html);
        }

        // Enter on a field read from the address updates its label (the page's grid sends its stored subfield back).
        [Fact]
        public void FieldDictionaryScreenUpdatesTheLabel()
        {
            PostForm("timt018.aspx?CDB,871", "_EventName", "EENTER.", "DICTIPMATE", "CDB", "DICNROSEQU", "871", "DICNOMROTU", "Titulo uniforme cad",
                "DISNROSEQU_0001", "1", "DISCODSUBC_0001", "a", "DISNOMSUBC_0001", "Subtitulo cad", "DISNROORDE_0001", "1");
            Assert.Equal("Titulo uniforme cad", Convert.ToString(Db.Scalar("SELECT DicNomRotu FROM MAT001 WHERE DicTipMate = 'CDB' AND DicNroSequ = 871")));
        }

        // ">" shows the field of the next sequence of the dictionary, and "<" there shows the first field again.
        [Fact]
        public void NextAndPreviousMoveBetweenTheFields()
        {
            Db.Mysql("INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq, DicNroOrde, DicIndCamp, DicNomRotu, DicIndAtiv, DicNomCamp, DicValIndi) " +
                "VALUES ('CDB', 872, '250', 4, 'R', 'Edicao cad', 'S', 'Edicao cad', '10');");
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt018.aspx?CDB,871", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt018.aspx?CDB,871", html, ">", cookies, out html));
            Assert.Contains("Edicao cad", html);
            Assert.Equal(200, PageForm.Post("timt018.aspx?CDB,871", html, "<", cookies, out html));
            Assert.Contains("Titulo principal cad", html);
        }
    }
}
