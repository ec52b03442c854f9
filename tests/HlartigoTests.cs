using System;
using Xunit;
using static Tests.UnitsOperator;

namespace Tests
{
    /// <summary>The articles of an issue (hlartigo) through the start, with its rows in MariaDB.</summary>
    public class HlartigoTests
    {
        static bool seeded;

        /// <summary>Articles 1 and 2 of item 1 of document 994001, with their titles in field 245.</summary>
        public HlartigoTests()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM MAT011 WHERE DocNro = 994001; INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC) VALUES (994001, 1, 1, 245, 1), (994001, 1, 2, 245, 1);" +
                "DELETE FROM MAT012 WHERE DocNro = 994001; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti) VALUES " +
                "(994001, 1, 1, 245, 1, 1, 1, 1, 'NU', '99400001'), (994001, 1, 2, 245, 1, 1, 1, 1, 'NU', '99400002');" +
                "DELETE FROM MAT005 WHERE CvdNro IN (99400001, 99400002); INSERT INTO MAT005 (CvdNro, CvdValCont) VALUES (99400001, 'Artigo sobre corais AC'), (99400002, 'Artigo sobre algas AC');");
            seeded = true;
        }

        /// <summary>The articles of a document item are listed with their titles; deleting without naming an
        /// article of the list keeps them and says so.</summary>
        [Fact]
        public void ArticleListShowsTheTitlesOfTheItemsArticles()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlartigo.aspx?994001,94,1,1", out html, null, Operator()));
            Assert.Contains("Artigo sobre corais AC", html);
            Assert.Contains("Artigo sobre algas AC", html);
            Assert.Equal(200, SiteServer.Fetch("hlartigo.aspx?994001,94,1,1", out html, "_EventName=" + Uri.EscapeDataString("E'APAGAR ARTIGO'.") + "&vNROARTIGOAPAGAR=7", Operator()));
            Assert.Contains("Artigo n\u00e3o informado ou n\u00e3o existente na lista", html);
        }
    }
}
