using System;
using Xunit;
using static Tests.EnterPost;

namespace Tests
{
    /// <summary>The subjects of a copy (tabt080) through the start, with its rows in MariaDB.</summary>
    public class Tabt080Tests
    {
        static void SeedCopy()
        {
            Db.Mysql("DELETE FROM T0074 WHERE DocNro = 87301; DELETE FROM T0049 WHERE DocNro = 87301; DELETE FROM T0008 WHERE DocNro = 87301;" +
                "DELETE FROM T0048 WHERE UndCod = 873; DELETE FROM T0069 WHERE CurCod = 87301; DELETE FROM T0070 WHERE CurCod = 87301;" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (87301, 'Calculo t80'); INSERT INTO T0048 (UndCod, UndNomComp) VALUES (873, 'Biblioteca t80');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (87301, 873, 1);" +
                "INSERT INTO T0069 (CurCod, CurNom) VALUES (87301, 'Engenharia t80');" +
                "INSERT INTO T0070 (CurCod, DcpNro, DcpNom, DcpCodAbre) VALUES (87301, 1, 'Calculo I t80', 'CAL1'), (87301, 2, 'Calculo II t80', 'CAL2');" +
                "INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (87301, 873, 1, 87301, 1, 'B');");
        }

        // Subjects of a copy (tabt080): the copy's stored subject is shown with its course's and subject's names; a
        // posted Enter stores a subject typed in a blank row.
        [Fact]
        public void CopySubjectsScreenShowsAndStoresSubjects()
        {
            SeedCopy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt080.aspx?87301,873,1", out html));
            Assert.Matches("<input type=\"text\" name=\"DCPNOM_0001\"[^>]*value=\"Calculo I t80", html);
            PostForm("tabt080.aspx?87301,873,1", "CURCOD_0002", "87301", "DCPNRO_0002", "2", "DCETIPBIBL_0002", "C", "nIsMod_63_0002", "1");
            Assert.Equal("C", Convert.ToString(Db.Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 87301 AND CurCod = 87301 AND DcpNro = 2")));
        }

        // tabt080's rows: a stored subject marked by 1 typed in its delete cell is removed on Confirmar.
        [Fact]
        public void CopySubjectRowMarkedInItsDeleteCellIsRemoved()
        {
            SeedCopy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt080.aspx?87301,873,1", out html));
            Assert.Equal(200, PageForm.Post("tabt080.aspx?87301,873,1", html, "Confirmar", null, out html, "vNRCDDELETED_63_0001", "1"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 87301")));
        }

        // tabt080's checks: a row naming a subject its course lacks stores nothing of the post; a copy that volumes
        // refer to is not deleted.
        [Fact]
        public void CopySubjectsCheckTheSubjectAndTheCopysReferences()
        {
            SeedCopy();
            string html = PostForm("tabt080.aspx?87301,873,1", "DCETIPBIBL_0001", "C", "nIsMod_63_0001", "1",
                "CURCOD_0002", "87301", "DCPNRO_0002", "9", "nIsMod_63_0002", "1");
            Assert.Matches("existe (&#39;|')Disciplinas", html);
            Assert.Equal("B", Convert.ToString(Db.Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 87301 AND DcpNro = 1")));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 87301")));
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 87301; INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo) VALUES (87301, 873, 1, 1, 1);");
            PostForm("tabt080.aspx?87301,873,1", "_EventName", "EDELETE.");
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0049 WHERE DocNro = 87301")));
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 87301;");
            PostForm("tabt080.aspx?87301,873,1", "_EventName", "EDELETE.");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0049 WHERE DocNro = 87301")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 87301")));
            // A new copy must name a stored document; one that does is stored with its subject.
            html = PostForm("tabt080.aspx", "DOCNRO", "87399", "UNDCOD", "873", "DOENROSEQU", "2");
            Assert.Matches("existe (&#39;|')Documento", html);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0049 WHERE DocNro = 87399")));
            PostForm("tabt080.aspx", "DOCNRO", "87301", "UNDCOD", "873", "DOENROSEQU", "2", "CURCOD_0001", "87301", "DCPNRO_0001", "1", "nIsMod_63_0001", "1");
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM T0074 WHERE DocNro = 87301 AND DoeNroSequ = 2 AND DcpNro = 1")));
        }
    }
}
