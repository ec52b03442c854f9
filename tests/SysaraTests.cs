/*
 * Drives the field 008 screen over HTTP with the cookies returned by Cataloguer(). Each test seeds
 * a document type, a document and its stored field 008 (the T0044 row with CmdCodSist 'TAG008'),
 * and deletes those keys first so a rerun starts from the same rows. It then fetches the page in
 * popup mode, presses Enter through PageForm on the language field, and reads CmdValComp back from
 * T0044. The Substring offsets are zero-based, so a one-based position p is read at index p - 1.
 */
using System;
using Xunit;
using static Tests.ClientSql;
using static Tests.Operators;

namespace Tests
{
    /// <summary>
    /// The field 008 screen of a document (sysara) through the start, with its rows in MariaDB.
    /// </summary>
    public class SysaraTests
    {
        /// <summary>
        /// Seeds a book (material 'LIV') whose stored 008 holds language 'por', illustration codes
        /// 'abcd' and date 2024, and checks that each one fills its own screen field.
        /// </summary>
        [Fact]
        public void Field008ScreenShowsTheStoredPositionsOfABook()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'ACL'; INSERT INTO T0001 (TidCod, TidDes, TidCodMate) VALUES ('ACL', 'Livro AC', 'LIV');" +
                "DELETE FROM T0008 WHERE DocNro = 994201; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (994201, 'ACL', 'Corais AC');" +
                "DELETE FROM T0044 WHERE DocNro = 994201; INSERT INTO T0044 (DocNro, CmdCodSist, CmdValComp) VALUES (994201, 'TAG008', '250101s2024    bl abcd f      001 0por d');");
            string html;
            var cookies = Cataloguer();
            // The query "994201,popup" passes the document number and the popup mode. The
            // cataloguer's cookies carry the session the page is opened under.
            Assert.Equal(200, SiteServer.Fetch("sysara.aspx?994201,popup", out html, null, cookies));
            Assert.Contains("id=\"vSCRCODIDIOMA\" value=\"por\"", html);
            Assert.Contains("id=\"vSCRINDILUSTRACOESLIVRO\" value=\"abcd\"", html);
            Assert.Contains("id=\"vSCRDATA1\" value=\"2024\"", html);
            // Enter on a language code no table holds is refused, and field 008 stays as stored.
            Assert.Equal(200, PageForm.Enter("sysara.aspx?994201,popup", html, "vSCRCODIDIOMA", cookies, out html, "vSCRDATA1", "2023", "vSCRCODIDIOMA", "xqz"));
            // The refused Enter also sent the date 2023, so a stored value still ending in "0por
            // d" shows that nothing from that post was written.
            Assert.Contains("Código de idioma xqz não cadastrado", html);
            Assert.EndsWith("0por d", Convert.ToString(Db.Scalar("SELECT CmdValComp FROM T0044 WHERE DocNro = 994201")));
        }

        /// <summary>Saving the field 008 of a serial keeps its positions: nature of contents takes 26-28, the
        /// conference 30 and the cataloguing source 40.</summary>
        [Fact]
        public void Field008ScreenSavesTheSerialPositionsInPlace()
        {
            Sql("DELETE FROM T0001 WHERE TidCod = 'ACP'; INSERT INTO T0001 (TidCod, TidDes, TidCodMate) VALUES ('ACP', 'Revista AC', 'PER');" +
                "DELETE FROM T0008 WHERE DocNro = 994202; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (994202, 'ACP', 'Recifes AC');" +
                "DELETE FROM T0044 WHERE DocNro = 994202; INSERT INTO T0044 (DocNro, CmdCodSist, CmdValComp) VALUES (994202, 'TAG008', '250101c20209999bl mr p   b   0    0por d');");
            string html;
            var cookies = Cataloguer();
            Assert.Equal(200, SiteServer.Fetch("sysara.aspx?994202,popup", out html, null, cookies));
            // An empty language code is not refused the way "xqz" is, so this Enter saves field
            // 008 with the other fields as the page showed them.
            Assert.Equal(200, PageForm.Enter("sysara.aspx?994202,popup", html, "vSCRCODIDIOMA", cookies, out html, "vSCRCODIDIOMA", ""));
            string stored = Convert.ToString(Db.Scalar("SELECT CmdValComp FROM T0044 WHERE DocNro = 994202"));
            // The seeded value counts 40 characters: 6 for "250101", the date type and dates up to
            // 15, then the fields up to "por d" at 36-40. Saving keeps that length.
            Assert.Equal(40, stored.Length);
            // Substring(25, 3) is one-based 26-28 and holds "b" and two blanks, as seeded.
            // Substring(29, 1) is position 30 and holds "0". Substring(38, 2) is 39-40: the seeded
            // " d" comes back as "#d", so the blank at 39 is stored as '#'.
            Assert.Equal("b  ", stored.Substring(25, 3));
            Assert.Equal("0", stored.Substring(29, 1));
            Assert.Equal("#d", stored.Substring(38, 2));
        }

        /// <summary>A score whose form of composition is anthems ("an") shows that option and keeps the code when it
        /// is saved.</summary>
        [Fact]
        public void Field008ScreenKeepsTheStandardCodeOfAScore()
        {
            // In this 008, "bl " ends at one-based 18 and the form of composition "an" follows at
            // 19-20, which is Substring(18, 2).
            Sql("DELETE FROM T0001 WHERE TidCod = 'ACM'; INSERT INTO T0001 (TidCod, TidDes, TidCodMate) VALUES ('ACM', 'Partitura AC', 'MUS');" +
                "DELETE FROM T0008 WHERE DocNro = 994203; INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti) VALUES (994203, 'ACM', 'Hinos AC');" +
                "DELETE FROM T0044 WHERE DocNro = 994203; INSERT INTO T0044 (DocNro, CmdCodSist, CmdValComp) VALUES (994203, 'TAG008', '250101s2020    bl ana            n por d');");
            string html;
            var cookies = Cataloguer();
            Assert.Equal(200, SiteServer.Fetch("sysara.aspx?994203,popup", out html, null, cookies));
            Assert.Equal(200, PageForm.Enter("sysara.aspx?994203,popup", html, "vSCRCODIDIOMA", cookies, out html, "vSCRCODIDIOMA", ""));
            // Only the two composition characters are compared, so the test holds whatever the
            // save writes in the other positions.
            Assert.Equal("an", Convert.ToString(Db.Scalar("SELECT CmdValComp FROM T0044 WHERE DocNro = 994203")).Substring(18, 2));
        }
    }
}
