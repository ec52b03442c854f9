/*
 * Exercises tabt064 for one volume of document 97064: SeedVolume resets every row the tests touch,
 * so each test starts from the same state whichever ran before. PostOf rebuilds from a fetched
 * page the form a browser would send and overlays chosen name and value pairs, so a test names
 * only the fields it changes. Each test then checks T0050 or T0008 to see what was stored or
 * refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The volumes' complement of a copy (tabt064) through the start, with its rows in MariaDB.</summary>
    public class Tabt064Tests
    {
        /// <summary>A document of type VCA with its copy (unit 764, sequence 1) and the copy's volume 2, tome 1.</summary>
        static void SeedVolume()
        {
            // VCX is deleted and never inserted, so it is a type code that surely does not exist;
            // VCA, the document's type, and VCB, the type a later post switches to, differ in
            // TidIndNroT.
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 97064; DELETE FROM T0049 WHERE DocNro = 97064; DELETE FROM T0008 WHERE DocNro = 97064;" +
                "DELETE FROM T0060 WHERE DocNro = 97064; DELETE FROM T0001 WHERE TidCod IN ('VCA', 'VCB', 'VCX'); DELETE FROM T0048 WHERE UndCod = 764;" +
                "DELETE FROM T0006 WHERE TpaCod = 'VC'; DELETE FROM T0052 WHERE UndCod = 764; DELETE FROM abt021 WHERE CaeCod = 764;" +
                "INSERT INTO T0006 (TpaCod, TpaDes) VALUES ('VC', 'Compra'); INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (764, 1, 'Estante A');" +
                "INSERT INTO abt021 (CaeCod, CaeNom) VALUES (764, 'Consulta local');" +
                "INSERT INTO T0001 (TidCod, TidDes, TidIndNroT) VALUES ('VCA', 'Folheto', 'S'), ('VCB', 'Mapa', 'N');" +
                "INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (764, 'Biblioteca Setorial de Artes', 'BSA');" +
                "INSERT INTO T0008 (DocNro, DocCodAssu, DocQtdVolu, TidCod) VALUES (97064, 'Cartografia', 2, 'VCA');" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu) VALUES (97064, 2);" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesObse, TpaCod, LocCod) VALUES (97064, 764, 1, 'Exemplar de consulta local', 'VC', 1);" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, CaeCod) VALUES (97064, 764, 1, 2, 1, 'Volume dois ilustrado', 764);");
        }

        /// <summary>What the page posts back: its fields and hidden fields, and the values its grid cells show.</summary>
        static string PostOf(string html, params string[] changes)
        {
            // Keyed by field name, so a name that appears twice keeps its last value.
            var form = new Dictionary<string, string>();
            // Matches only text and hidden inputs written with type before name and a value
            // attribute after them; other inputs and attribute orders are skipped. Values are
            // HTML-decoded because they are escaped again when the body is built.
            foreach (Match m in Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]+)\"[^>]*?value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            // A cell shown as a span whose id is span_ plus a name is posted under that name with
            // its text, but only when no input already set that name.
            foreach (Match m in Regex.Matches(html, "<span id=\"span_(\\w+)\">([^<]*)</span>"))
                if (!form.ContainsKey(m.Groups[1].Value)) form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            // Changes come as name, value pairs that override or add fields; an odd last element
            // has no partner and is skipped by the i + 1 bound.
            for (int i = 0; i + 1 < changes.Length; i += 2) form[changes[i]] = changes[i + 1];
            return string.Join("&", form.Select(kv => kv.Key + "=" + Uri.EscapeDataString(kv.Value)));
        }

        [Fact]
        public void VolumesComplementStoresAVolumeThroughItsCopyOnlyWithAKnownCategory()
        {
            SeedVolume();
            // The query string is the volume's key as seeded: document 97064, unit 764, sequence
            // 1, volume 2, tome 1.
            string html, page = "tabt064.aspx?97064,764,1,2,1";
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            string[] changed = { "_EventName", "EENTER.", "nIsMod_45_0001", "1", "nIsMod_41_00010001", "1", "DVODESVOLU_00010001", "Volume dois com mapas" };
            // CAECOD_00010001 is set to 999, a code not among the seeded categories, so the post
            // must be refused.
            Assert.Equal(200, SiteServer.Fetch(page, out html, PostOf(html, changed.Concat(new[] { "CAECOD_00010001", "999" }).ToArray())));
            Assert.Contains("o existe 'Categorias p/ empr", html);
            Assert.Equal("Volume dois ilustrado", Db.Mysql("SELECT DvoDesVolu FROM T0050 WHERE DocNro = 97064;", true).Trim());
            // Refetched because html now holds the response to the refused post; the next form is
            // built from the page as stored.
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            // The same changes without the category override, so the category posted is the one
            // the page shows.
            Assert.Equal(200, SiteServer.Fetch(page, out html, PostOf(html, changed)));
            Assert.Equal("Volume dois com mapas", Db.Mysql("SELECT DvoDesVolu FROM T0050 WHERE DocNro = 97064;", true).Trim());
            Assert.Contains("Volume dois com mapas", html);
        }

        [Fact]
        public void VolumesComplementShowsTheNamedCopyAndVolumeAndChecksTheDocumentType()
        {
            SeedVolume();
            string html, page = "tabt064.aspx?97064,764,1,2,1";
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            Assert.Matches("<input type=\"text\" name=\"TIDDES\"[^>]*value=\"Folheto\"", html);
            Assert.Contains("Exemplar de consulta local", html);
            Assert.Contains("Volume dois ilustrado", html);
            // A type that does not exist is refused; with a known type the subject and type are changed.
            string post = "_EventName=EENTER.&Mode=UPD&Z258DocNro=97064&nRC_Grid1=0&DOCQTDVOLU=2&DOCCODASSU=Cartografia historica&TIDCOD=";
            Assert.Equal(200, SiteServer.Fetch(page, out html, post + "VCX"));
            Assert.Contains("o existe 'Tipo de Documento'", html);
            // Subject and type are read in one query, so both are shown unchanged after the
            // refusal.
            Assert.Equal("Cartografia VCA", Db.Mysql("SELECT CONCAT(DocCodAssu, ' ', TidCod) FROM T0008 WHERE DocNro = 97064;", true).Trim());
            // With VCB the same body stores both the new subject and the new type.
            Assert.Equal(200, SiteServer.Fetch(page, out html, post + "VCB"));
            Assert.Equal("Cartografia historica VCB", Db.Mysql("SELECT CONCAT(DocCodAssu, ' ', TidCod) FROM T0008 WHERE DocNro = 97064;", true).Trim());
            Assert.Contains("Volume dois ilustrado", html);
        }

        [Fact]
        public void ChangedCopyThatWasDeletedMeanwhileIsReportedAndNothingIsStored()
        {
            SeedVolume();
            string html, page = "tabt064.aspx?97064,764,1,2,1";
            // The page is fetched while the copy exists so its form still carries the copy's
            // values.
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            Db.Mysql("DELETE FROM T0050 WHERE DocNro = 97064; DELETE FROM T0049 WHERE DocNro = 97064;");
            Assert.Equal(200, SiteServer.Fetch(page, out html, PostOf(html, "_EventName", "EENTER.", "nIsMod_45_0001", "1",
                "DOEDESOBSE_0001", "Exemplar de reserva", "DOCCODASSU", "Cartografia antiga")));
            Assert.Contains("O registro foi exclu", html);
            // The subject change posted alongside the copy's is not stored either, so nothing of
            // the post is written.
            Assert.Equal("Cartografia", Db.Mysql("SELECT DocCodAssu FROM T0008 WHERE DocNro = 97064;", true));
        }
    }
}
