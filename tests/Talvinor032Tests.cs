using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.DocumentsOnLoan;

namespace Tests
{
    /// <summary>
    /// The label parameters screen (talvinor032) through the start, and the copies its labels are printed
    /// for, with their rows in MariaDB.
    /// </summary>
    public class Talvinor032Tests
    {
        public Talvinor032Tests()
        {
            DocumentsOnLoan.Seed();
        }

        static string Selection(string tombos, string baixados)
        {
            var ctx = new GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(ctx);
            new selecionaitensparaimpressaoetiquetas(ctx).execute(tombos, "TOMBO", new DateTime(2026, 5, 1), new DateTime(2026, 6, 30), DateTime.MinValue,
                new DateTime(2026, 6, 30), 970041, 970043, 0, 0, 999999999, "", "ZZZZ", "", "S", baixados, "TOMBO", "", "", "");
            return ctx.GetSession().Get("EmissaoEtiquetas");
        }

    

        /// <summary>The label parameters screen shows its defaults (every document, tombo and call number) and its Enter runs.</summary>
        [Fact]
        public void LabelParametersShowTheirDefaultsAndEnterSelectsTheCopies()
        {
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor032.aspx", out html, null, op));
            Assert.Matches("<input type=\"text\" name=\"vDOCNROFIM\"[^>]*value=\"999999\"", html);
            Assert.Matches("<input type=\"text\" name=\"vNROCHAMADAFINAL\"[^>]*value=\"ZZZZ\"", html);
            Assert.Equal(200, SiteServer.Fetch("talvinor032.aspx", out html, "_EventName=EENTER.&vROLTOMBOS=974103&vSCRTIPENTIDADEFAIXA=TOMBO&vINDORDEMSAIDA=TOMBO&vBAIXADOS=N", op));
            Assert.Contains("vROLTOMBOS\" value=\"974103\"", html);
        }

        /// <summary>The copies whose labels are printed: typed tombos keep their typed order and leave a written-off copy
        /// out; without a list the ranges select, with written-off copies only when asked for.</summary>
        [Fact]
        public void LabelSelectionKeepsTheTypedOrderAndTheWrittenOffChoice()
        {
            string typed = Selection("974103,974102,974101", "N");
            Assert.True(typed.IndexOf("970043") >= 0 && typed.IndexOf("970043") < typed.IndexOf("970041"), typed);
            Assert.DoesNotContain("970042", typed);
            string range = Selection("", "N");
            Assert.Contains("970041", range);
            Assert.DoesNotContain("970042", range);
            string writtenOff = Selection("", "S");
            Assert.Contains("970042", writtenOff);
            Assert.DoesNotContain("970041", writtenOff);
        }
    }
}
