/*
 * Drives the tabt063 page against MariaDB end to end: each test deletes and reinserts its own rows
 * under a document number no other test in this class uses, fetches the page for that number,
 * posts a change, and reads the tables back to see what was stored. The first two tests post with
 * PageForm.Post, passing one CookieContainer to both the fetch and the post; the third writes its
 * post body by hand and sends it through SiteServer.Fetch. Deleting before inserting lets a rerun
 * start from the same rows whatever an earlier run left behind.
 */
using System.Net;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The copies and volumes screen (tabt063) through the start, with its rows in MariaDB.</summary>
    public class Tabt063Tests
    {
        // A volume's description typed in its row of the copy's grid of volumes is stored.
        [Fact]
        public void VolumeDescriptionTypedInTheCopysGridIsStored()
        {
            // Rows are deleted in roughly the reverse of the order they are inserted in; the
            // volume row carries category 487 so the later check can show that posting a new
            // description leaves the category as it was.
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 48411; DELETE FROM T0060 WHERE DocNro = 48411; DELETE FROM T0049 WHERE DocNro = 48411;" +
                "DELETE FROM T0008 WHERE DocNro = 48411; DELETE FROM T0001 WHERE TidCod = 'T3C'; DELETE FROM T0048 WHERE UndCod = 484;" +
                "DELETE FROM T0052 WHERE UndCod = 484; DELETE FROM T0006 WHERE TpaCod = 'T3C'; DELETE FROM Abt022 WHERE ForCod = 484;" +
                "DELETE FROM abt021 WHERE CaeCod = 487;" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (487, 'Consulta t3');" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('T3C', 'Obra t3');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (484, 'Biblioteca t3', 'BT3');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (484, 1, 'ACERVO T3');" +
                "INSERT INTO T0006 (TpaCod, TpaDes) VALUES ('T3C', 'Compra t3');" +
                "INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (484, 'Livraria t3');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (48411, 'Geologia', 1, 'T3C');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesObse, LocCod, TpaCod, ForCod) VALUES (48411, 484, 1, 'Compra t3', 1, 'T3C', 484);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (48411, 1, '1');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, CaeCod) VALUES (48411, 484, 1, 1, 0, 'Volume unico t3', 487);");
            // Passing the same container to the fetch and the post lets any cookie set by the
            // first response go back with the post.
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx?48411", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tabt063.aspx", html, "Confirmar", cookies, out html, "DVODESVOLU_00010001", "Volume unico revisto t3"));
            // Expects the new description with CaeCod still 487, the two columns separated by a
            // tab, so the post changed the description and left the category alone.
            Assert.Equal("Volume unico revisto t3\t487", Db.Mysql("SELECT DvoDesVolu, CaeCod FROM T0050 WHERE DocNro = 48411;", true));
        }

        // A stored volume marked by 1 typed in its delete cell of the copy's grid is removed on Confirmar; the other
        // volume stays.
        [Fact]
        public void VolumeMarkedInItsDeleteCellIsRemoved()
        {
            // Two volumes, 1 and 2, are seeded under one copy, so the check afterwards can tell
            // the marked volume from the one left alone.
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 48421; DELETE FROM T0060 WHERE DocNro = 48421; DELETE FROM T0049 WHERE DocNro = 48421;" +
                "DELETE FROM T0008 WHERE DocNro = 48421; DELETE FROM T0001 WHERE TidCod = 'T3D'; DELETE FROM T0048 WHERE UndCod = 488;" +
                "DELETE FROM T0052 WHERE UndCod = 488; DELETE FROM T0006 WHERE TpaCod = 'T3D'; DELETE FROM Abt022 WHERE ForCod = 488;" +
                "DELETE FROM abt021 WHERE CaeCod = 488;" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (488, 'Consulta t3d');" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('T3D', 'Obra t3d');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (488, 'Biblioteca t3d', 'BTD');" +
                "INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (488, 1, 'ACERVO T3D');" +
                "INSERT INTO T0006 (TpaCod, TpaDes) VALUES ('T3D', 'Compra t3d');" +
                "INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (488, 'Livraria t3d');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (48421, 'Geologia', 2, 'T3D');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesObse, LocCod, TpaCod, ForCod) VALUES (48421, 488, 1, 'Compra t3d', 1, 'T3D', 488);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (48421, 1, '1'), (48421, 2, '2');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, CaeCod) VALUES " +
                "(48421, 488, 1, 1, 0, 'Volume um t3d', 488), (48421, 488, 1, 2, 0, 'Volume dois t3d', 488);");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx?48421", out html, null, cookies));
            // The value 1 goes in the delete cell of the first volume's row; nothing else is
            // changed.
            Assert.Equal(200, PageForm.Post("tabt063.aspx", html, "Confirmar", cookies, out html, "vNRCDDELETED_41_00010001", "1"));
            // A single row, volume 2 with its description, must remain.
            Assert.Equal("2\tVolume dois t3d", Db.Mysql("SELECT DvoNroVolu, DvoDesVolu FROM T0050 WHERE DocNro = 48421;", true));
        }

        [Fact]
        public void CopiesAndVolumesScreenShowsADocumentsCopiesWithTheirVolumesAndChecksItsType()
        {
            // This test seeds through ClientSql.Sql and leaves out the T0006, T0052, Abt022 and
            // abt021 rows, so its copy has no TpaCod, LocCod or ForCod and its volume no CaeCod.
            Sql("DELETE FROM T0050 WHERE DocNro = 97063; DELETE FROM T0049 WHERE DocNro = 97063; DELETE FROM T0008 WHERE DocNro = 97063;" +
                "DELETE FROM T0001 WHERE TidCod = 'TBH'; DELETE FROM T0048 WHERE UndCod = 763;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('TBH', 'Obra rara');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (763, 'Biblioteca do Campus Norte', 'BCN');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (97063, 'Botanica', 1, 'TBH');" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesObse) VALUES (97063, 763, 1, 'Doacao da familia Prado');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu) VALUES (97063, 763, 1, 1, 0, 'Tomo unico encadernado');");
            string html;
            // Fetched without a cookie container, unlike the two tests above.
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx?97063", out html));
            Assert.Contains("value=\"Obra rara\"", html);
            Assert.Contains("Doacao da familia Prado", html);
            Assert.Contains("Tomo unico encadernado", html);
            // A type that does not exist is refused; with a known type the subject is changed.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97063&Z258DocNro=97063&DOCQTDVOLU=1&nRC_Grid1=0&DOCCODASSU=Botanica Sistematica&TIDCOD=";
            // The body ends in TIDCOD= so each request appends its type code; TBY is neither
            // inserted nor deleted here, so the refusal relies on no such T0001 row existing.
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx", out html, post + "TBY"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            // The refused post must leave DocCodAssu as seeded; Trim drops whitespace around the
            // returned value.
            Assert.Equal("Botanica", Db.Mysql("SELECT DocCodAssu FROM T0008 WHERE DocNro = 97063;", true).Trim());
            Assert.Equal(200, SiteServer.Fetch("tabt063.aspx", out html, post + "TBH"));
            // The same body with the seeded type TBH is accepted and the new subject is stored.
            Assert.Equal("Botanica Sistematica", Db.Mysql("SELECT DocCodAssu FROM T0008 WHERE DocNro = 97063;", true).Trim());
            // The response still lists the copy's volume after the update.
            Assert.Contains("Tomo unico encadernado", html);
        }
    }
}
