using System;
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The courses and disciplines of a copy (timt080) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt080Tests
    {
        static void CopyCourses()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0074 WHERE DocNro = 8801");
            Db.Run("DELETE FROM T0049 WHERE DocNro = 8801");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8801");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 88");
            Db.Run("DELETE FROM T0069 WHERE CurCod = 8802");
            Db.Run("DELETE FROM T0070 WHERE CurCod = 8802");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp) VALUES (88, 'Biblioteca de Engenharia TM')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (8801, 'Calculo vetorial tm')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (8801, 88, 1), (8801, 88, 2), (8801, 88, 3)");
            Db.Run("INSERT INTO T0069 (CurCod, CurNom) VALUES (8802, 'Engenharia Civil tm')");
            Db.Run("INSERT INTO T0070 (CurCod, DcpNro, DcpNom, DcpCodAbre) VALUES (8802, 1, 'Calculo II tm', 'CAL2'), (8802, 2, 'Geometria tm', 'GEO')");
            Db.Run("INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (8801, 88, 1, 8802, 1, 'B'), (8801, 88, 3, 8802, 1, 'C')");
        }

        // Courses and disciplines of a copy (timt080): the copy of the URL comes with a grid line per link, the
        // course and the discipline named.
        [Fact]
        public void CopyCoursesScreenShowsTheLinksOfTheCopy()
        {
            CopyCourses();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt080.aspx?8801,88,1", out html, null, Operator()));
            Assert.Contains(">Engenharia Civil tm</span>", html);
            Assert.Contains(">Calculo II tm</span>", html);
        }

        // 'Replicar' gives the next copies of the unit the copy's links, keeping a link one already has.
        [Fact]
        public void CopyCoursesReplicaReachesTheNextCopies()
        {
            CopyCourses();
            Db.Run("INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (8801, 88, 1, 8802, 2, 'C')");
            string html = PostForm("timt080.aspx?8801,88,1", "E'REPLICAR'.");
            Assert.Contains("Relacionamento replicado para 2 exemplar(es)", html);
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 2")));
            Assert.Equal("C", Db.Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 3 AND DcpNro = 1"));
        }

        // A course and discipline typed into a blank row of the copy's links are stored as Confirmar is pressed; a
        // discipline the course lacks is refused and nothing is stored, and the page drawn again keeps the stored
        // link's course as a value, not a field to type in.
        [Fact]
        public void CopyCoursesConfirmStoresANewLinkOfAnExistingDiscipline()
        {
            CopyCourses();
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt080.aspx?8801,88,1", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt080.aspx?8801,88,1", html, "Confirmar", cookies, out html,
                "CURCOD_0002", "8802", "DCPNRO_0002", "9", "DCETIPBIBL_0002", "C"));
            Assert.Contains("Não existe 'Disciplinas'.", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 1")));
            Assert.Contains("<input type=\"hidden\" name=\"CURCOD_0001\" id=\"CURCOD_0001\" value=\"8802\"/>", html);
            Assert.Equal(200, PageForm.Post("timt080.aspx?8801,88,1", html, "Confirmar", cookies, out html, "DCPNRO_0002", "2"));
            Assert.Equal("C", Db.Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 1 AND DcpNro = 2"));
        }

        // A stored link of the copy marked by 1 typed in its delete cell is removed on Confirmar; the other link stays.
        [Fact]
        public void CopyCoursesLinkMarkedInItsDeleteCellIsRemoved()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0074 WHERE DocNro = 8803");
            Db.Run("DELETE FROM T0049 WHERE DocNro = 8803");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8803");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 87");
            Db.Run("DELETE FROM T0070 WHERE CurCod = 8804");
            Db.Run("DELETE FROM T0069 WHERE CurCod = 8804");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp) VALUES (87, 'Biblioteca de Fisica TM')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (8803, 'Mecanica classica tm')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (8803, 87, 1)");
            Db.Run("INSERT INTO T0069 (CurCod, CurNom) VALUES (8804, 'Fisica tm')");
            Db.Run("INSERT INTO T0070 (CurCod, DcpNro, DcpNom, DcpCodAbre) VALUES (8804, 1, 'Mecanica tm', 'MEC'), (8804, 2, 'Optica tm', 'OPT')");
            Db.Run("INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (8803, 87, 1, 8804, 1, 'B'), (8803, 87, 1, 8804, 2, 'C')");
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt080.aspx?8803,87,1", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt080.aspx?8803,87,1", html, "Confirmar", cookies, out html, "vNRCDDELETED_48_0002", "1"));
            Assert.Equal("1", Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(DcpNro) FROM T0074 WHERE DocNro = 8803")));
        }

        // A number past the delete cell's range (10000) typed in a link's row is refused as an invalid number on
        // Confirmar, and both links stay.
        [Fact]
        public void CopyCoursesLinkDeleteCellPastItsRangeIsRefused()
        {
            CopyCourses();
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt080.aspx?8801,88,1", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt080.aspx?8801,88,1", html, "Confirmar", cookies, out html, "vNRCDDELETED_48_0001", "10000"));
            Assert.Contains("Número inválido", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 8801 AND DoeNroSequ = 1")));
        }
    }
}
