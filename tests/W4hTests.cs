using System;
using System.Net;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>The w4h screens: pridera (the result of the collection listing), talvinor067, talvinor032, talvinor312.</summary>
    public class W4hTests
    {
        static bool seeded;

        public W4hTests()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'W4OP1'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('W4OP1', 'Operador W4', 'S');" +
                "DELETE FROM T0001 WHERE TidCod = 'W4L'; INSERT INTO T0001 (TidCod, TidDes, TidIndModo, TidIndExig) VALUES ('W4L', 'Livro W4', 'N', 'N');" +
                "DELETE FROM T0008 WHERE DocNro IN (970041, 970042, 970043);" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDatInse) VALUES (970041, 'W4L', 'Primeiro W4', '2026-06-01'), (970042, 'W4L', 'Segundo W4', '2026-06-02'), (970043, 'W4L', 'Terceiro W4', '2026-06-03');" +
                /* A reader holding copy 974101 of document 970041, not yet due. */
                "DELETE FROM Emt010 WHERE TiuCod = 'W4T'; INSERT INTO Emt010 (TiuCod, TiuDes, TiuTipReti) VALUES ('W4T', 'Aluno W4', 'N');" +
                "DELETE FROM Emt011 WHERE UsbCod = 'W4L1'; INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod, UsbIndAtiv, UsbDatVali) VALUES ('W4L1', 'Leitor W4', 'W4T', 'S', '31/12/2099');" +
                "DELETE FROM T0082 WHERE EtbNro = 9741; INSERT INTO T0082 (EtbNro, UsuCod, EpiNroTomb, EpiIndDevo, EpiDatDevP) VALUES (9741, 'W4L1', '974101', ' ', '2099-01-10');" +
                "DELETE FROM T0054 WHERE UsbCod = 'W4L1'; INSERT INTO T0054 (UsbCod, EpiCodBibU, EpiNroTomb, EptNroSequ) VALUES ('W4L1', 'W4L1', 974101, 9741);" +
                "DELETE FROM T0050 WHERE DvoNroTomb IN (974101, 974102, 974103);" +
                /* Copies of the three documents; 974102 is written off. */
                "INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDatCada, DvoDatEfet, DvoDatbaix) VALUES " +
                "(974101, 970041, 1, 1, 1, 0, '2026-06-01', '2026-06-01', NULL), (974102, 970042, 1, 1, 1, 0, '2026-06-01', '2026-06-01', '2026-07-01'), (974103, 970043, 1, 1, 1, 0, '2026-06-01', '2026-06-01', NULL);");
            seeded = true;
        }

        /// <summary>A privileged operator (every function allowed).</summary>
        static CookieContainer Operator()
        {
            var cookies = new CookieContainer();
            cookies.Add(new Cookie("multiacervoidoperador", "1W4OP1", "/", "localhost"));
            return cookies;
        }

        /// <summary>The listing of documents 970041 to 970043 by insertion date, grouped by type, two a page, as talvinor018 links it.</summary>
        const string Listing = "pridera.aspx?S,20260101,20261231,S,,S,,S,,S,,S,0,S,0,S,,S,,S,,S,,S,,N,S,,S,,DATAINSDOC,TIPDOCTIT,S,S,N,N,N,X,2,970041,970043";

        [Fact]
        public void CollectionListingResultShowsTheFirstPageOfTheSelectedDocumentsUnderTheirTypesHeading()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listing, out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"vQTDDOCTOS\"[^>]*value=\"3\"", html);
            Assert.Matches("<input type=\"text\" name=\"vQTDPAGINAS\"[^>]*value=\"2\"", html);
            Assert.Contains("TIPO DE DOCUMENTO: Livro W4", html);
            Assert.Contains(" - Livro W4 - 970041", html);
            Assert.Contains(" - Livro W4 - 970042", html);
            Assert.DoesNotContain("970043</span>", html);
            Assert.Matches("name=\"vDSCPAGINATRESDOGRUPO\"[^>]*value=\"_\"", html);
        }

        /// <summary>A page of the group is the group's first page plus the field's offset, its rows read from the selection
        /// the first page kept in the session; a post whose page counts were edited in the browser is refused.</summary>
        [Fact]
        public void CollectionListingResultGoesToTheClickedPageAndRefusesEditedPageCounts()
        {
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listing, out html, null, op));
            string form = "vQTDDOCTOS=3&vQTDTOTALITENS=0&vQTDDOCUMENTOSPORPAGINA=2&vNROPAGINAATUAL=1&vNROPAGINAINICIOGRUPO=1&hsh=" + Uri.EscapeDataString(SiteServer.Hidden(html, "hsh"));
            Assert.Equal(200, SiteServer.Fetch(Listing, out html, "_EventName=EVDSCPAGINADOISDOGRUPO.CLICK.&vQTDPAGINAS=2&" + form, op));
            Assert.Matches("<input type=\"text\" name=\"vNROPAGINAATUAL\"[^>]*value=\"2\"", html);
            Assert.Contains(" - Livro W4 - 970043</span>", html);
            Assert.DoesNotContain(" - Livro W4 - 970041", html);
            Assert.Equal(403, SiteServer.Fetch(Listing, out html, "_EventName=EVDSCPAGINADOISDOGRUPO.CLICK.&vQTDPAGINAS=9&" + form, op));
        }
    

        /// <summary>The loan desk: with the reader posted and no copy number, Enter asks for the number, and the refresh
        /// shows the reader's loans (count, the first title held) and that none is overdue.</summary>
        [Fact]
        public void LoanDeskShowsTheReadersLoanAndAsksForTheCopysNumber()
        {
            var op = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor067.aspx", out html, null, op));
            Assert.Contains("Efetuar empr\u00e9stimos", html);
            string form = "_EventName=EENTER.&vUSBCOD=W4L1&vUSUCODUNIDDEPOSITARIA=" + SiteServer.Hidden(html, "vUSUCODUNIDDEPOSITARIA") + "&vTIPEMPRESTIMO=N" +
                "&vNROTOMBOEDITADO=&vSCRTIPENTREGA=&vSCRNOMPRIMEIROTITULOEMPRESTADO=&vSCRNOMSEGUNDOTITULOEMPRESTADO=&vSCRNOMTERCEIROTITULOEMPRESTADO=" +
                "&vSCRNOMQUARTOTITULOEMPRESTADO=&nRC_GXsfl_111=0&hsh=" + Uri.EscapeDataString(SiteServer.Hidden(html, "hsh"));
            Assert.Equal(200, SiteServer.Fetch("talvinor067.aspx", out html, form, op));
            Assert.Contains("Informe o n\u00famero do tombo", html);
            Assert.Matches("name=\"vDSCITENSEMPRESTADOS\"[^>]*value=\"Itens emprestados: 1\"", html);
            Assert.Matches("name=\"vSCRNOMPRIMEIROTITULOEMPRESTADO\"[^>]*value=\"Primeiro W4\"", html);
            Assert.Matches("name=\"vDSCITEMATRASADO\"[^>]*value=\"N\u00e3o h\u00e1 itens em atraso.\"", html);
            // Opened from the reader's screen (talvinor066b) with the reader in the address, the desk starts with that reader.
            Assert.Equal(200, SiteServer.Fetch("talvinor067.aspx?W4L1,N", out html, null, op));
            Assert.Matches("name=\"vUSBCOD\"[^>]*value=\"W4L1", html);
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

        static string Selection(string tombos, string baixados)
        {
            var ctx = new GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(ctx);
            new selecionaitensparaimpressaoetiquetas(ctx).execute(tombos, "TOMBO", new DateTime(2026, 5, 1), new DateTime(2026, 6, 30), DateTime.MinValue,
                new DateTime(2026, 6, 30), 970041, 970043, 0, 0, 999999999, "", "ZZZZ", "", "S", baixados, "TOMBO", "", "", "");
            return ctx.GetSession().Get("EmissaoEtiquetas");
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
