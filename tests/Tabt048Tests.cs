/*
 * Checks the tabt048 page, which shows a document's title notes in one grid and each note's
 * responsibilities in a nested grid; each responsibility names an author and a function. The test
 * seeds one note with one responsibility, then posts the same change twice: once with an unknown
 * author and once with a known one. It reads the joined rows back after each post.
 */
using Xunit;

namespace Tests
{
    /// <summary>
    /// The title notes of a document (tabt048) through the start, with its rows in MariaDB.
    /// </summary>
    public class Tabt048Tests
    {
        [Fact]
        public void TitleNotesShowADocumentsNotesWithTheirAuthorsAndStoreAResponsibilityOnlyForAKnownAuthor()
        {
            // Author 97999 is deleted and never inserted, so it is the unknown author of the first
            // post. The other rows build document 97048 with note 1 and its one responsibility.
            Db.Mysql("DELETE FROM T0043 WHERE DocNro = 97048; DELETE FROM T0042 WHERE DocNro = 97048; DELETE FROM T0008 WHERE DocNro = 97048;" +
                "DELETE FROM T0001 WHERE TidCod = 'TNC'; DELETE FROM T0038 WHERE AutNro IN (97048, 97999); DELETE FROM T0040 WHERE FueNro = 97048;" +
                "INSERT INTO T0001 (TidCod, TidDes) VALUES ('TNC', 'Tese');" +
                "INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (97048, 'Flora do cerrado', 'TNC');" +
                "INSERT INTO T0042 (DocNro, DntNroSequ, DntDesTitu, DntDesFisi) VALUES (97048, 1, 'Titulo original em latim', '320 p. il.');" +
                "INSERT INTO T0038 (AutNro, AutNom, AutTipAuto) VALUES (97048, 'Martius, Carl Friedrich', 'P');" +
                "INSERT INTO T0040 (FueNro, FunCod, FunNom, FunDesAbre) VALUES (97048, 748, 'Tradutor', 'trad.');" +
                "INSERT INTO T0043 (DocNro, DntNroSequ, DtaNroSequ, AutNro, FunCod, DtaTipResp) VALUES (97048, 1, 1, 97048, 748, 'S');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tabt048.aspx?97048", out html));
            Assert.Matches("<input type=\"text\" name=\"DNTDESTITU_0001\"[^>]*value=\"Titulo original em latim\"", html);
            // The doubled suffix 00010001 is the nested grid's row 1 within note row 0001. Its
            // function name comes from T0040.
            Assert.Matches("<input type=\"text\" name=\"FUNNOM_00010001\"[^>]*value=\"Tradutor\"", html);
            // The note is changed and a second responsibility added: refused for an unknown author, stored for a known one.
            string post = "_EventName=EENTER.&Mode=UPD&DOCNRO=97048&Z258DocNro=97048&DOCDESL1TI=Flora do cerrado&TIDCOD=TNC&nRC_Grid1=1" +
                "&DNTNROSEQU_0001=1&DNTDESTITU_0001=Titulo em latim e portugues&DNTDESFISI_0001=320 p. il.&Z231DntNroSequ_0001=1" +
                "&Z230DntDesTitu_0001=Titulo original em latim&Z229DntDesFisi_0001=320 p. il.&nRC_Grid2_0001=2&nRcdExists_34_0001=1&nIsMod_34_0001=1" +
                "&DTANROSEQU_00010001=1&AUTNRO_00010001=97048&FUNCOD_00010001=748&DTATIPRESP_00010001=S&Z295DtaNroSequ_00010001=1" +
                "&Z296DtaTipResp_00010001=S&Z74AutNro_00010001=97048&Z450FunCod_00010001=748&nRcdExists_35_00010001=1" +
                "&DTANROSEQU_00020001=2&FUNCOD_00020001=748&DTATIPRESP_00020001=C&nIsMod_35_00020001=1&AUTNRO_00020001=";
            // The second responsibility row, 00020001, gets its author appended here.
            Assert.Equal(200, SiteServer.Fetch("tabt048.aspx", out html, post + "97999"));
            Assert.Contains("o existe 'Autores'", html);
            // The join counts the responsibilities of the document's notes, and with one note MAX
            // gives its title. One responsibility and the old title mean neither the note change
            // nor the new row was kept.
            Assert.Equal("1 Titulo original em latim", Db.Mysql("SELECT CONCAT(COUNT(*), ' ', MAX(DntDesTitu)) FROM T0043 JOIN T0042 USING (DocNro, DntNroSequ) WHERE DocNro = 97048;", true).Trim());
            Assert.Equal(200, SiteServer.Fetch("tabt048.aspx", out html, post + "97048"));
            Assert.Equal("2 Titulo em latim e portugues", Db.Mysql("SELECT CONCAT(COUNT(*), ' ', MAX(DntDesTitu)) FROM T0043 JOIN T0042 USING (DocNro, DntNroSequ) WHERE DocNro = 97048;", true).Trim());
            // The stored second responsibility comes back in its row with type C.
            Assert.Matches("<input type=\"text\" name=\"DTATIPRESP_00020001\"[^>]*value=\"C\"", html);
        }
    }
}
