using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Folders 246 to 339: the screens through the start (SiteServer) on data stored in MariaDB, and the rules of the
    /// procedures those screens rest on, run as the screens run them.
    /// </summary>
    public class Batch4Tests
    {
        static bool seeded;

        public Batch4Tests()
        {
            if (!seeded) { Seed(); seeded = true; }
        }

        static void Sql(string sql)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mysql", "-u root " + (Environment.GetEnvironmentVariable("GX_DB") ?? "catalog"))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception(err);
            }
        }

        static void Seed()
        {
            Sql("DELETE FROM MAT001 WHERE DicTipMate = 'B4T';" +
                "INSERT INTO MAT001 (DicTipMate, DicNroSequ, DicNroEtiq, DicNomRotu, DicIndAtiv, DicIndCamp, DicValIndi) VALUES " +
                "('B4T', 1, '100', 'Autor B4', 'S', 'S', '1 '), ('B4T', 2, '245', 'Titulo B4', 'S', 'N', '10'), ('B4T', 3, '650', 'Assunto B4', 'N', 'S', ' 4');" +
                "DELETE FROM CentroDeCusto WHERE CctCod LIKE 'B4%';" +
                "INSERT INTO CentroDeCusto (CctCod, CctNom, AreCod, AreDes) VALUES ('B4C1', 'Centro Norte 8813', 'A1', 'Area 1'), ('B4C2', 'Centro Sul 8814', 'A1', 'Area 1');" +
                "DELETE FROM T0050 WHERE UndCod = 94; DELETE FROM T0060 WHERE DocNro BETWEEN 994001 AND 994009;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, CaeCod, LocCod) VALUES " +
                "(994001, 94, 1, 1, 0, 7001, 1, 1), (994001, 94, 1, 2, 0, 7002, 1, 1), (994002, 94, 1, 1, 0, 7003, 1, 1);" +
                "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (994001, 1, 'v.1', 't.1', '120 p.'), (994001, 2, 'v.2', 't.1', '98 p.');" +
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'DATSITUAEX' AND TgeCodChav LIKE '994%';" +
                "DELETE FROM GST019 WHERE HstNroSequ BETWEEN 9940001 AND 9940009;" +
                "INSERT INTO GST019 (HstNroSequ, HstDatOcor, HstHorOcor, HstDscLog, HstCodUsua) VALUES " +
                "(9940001, '2031-03-02', '09:15:00', 'Registrou consulta na mesa.', 'OP1'), (9940002, '2031-03-02', '09:50:10', 'Registrou consulta na mesa.', 'OP1')," +
                "(9940003, '2031-03-03', '14:05:00', 'Registrou consulta na mesa.', 'OP2'), (9940004, '2031-03-03', '14:20:00', 'Alterou leitor', 'OP2')," +
                "(9940005, '2031-04-01', '09:30:00', 'Registrou consulta na mesa.', 'OP1');");
        }

        [Fact]
        public void DictionaryPromptListsTheFieldsOfTheMaterialType()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hldicioc.aspx?B4T,0", out html));
            Assert.Contains("Autor B4", html);
            Assert.Contains("Titulo B4", html);
            Assert.Contains("Assunto B4", html);
        }

        [Fact]
        public void CostCentrePromptListsTheCostCentres()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("hlcentc.aspx", out html));
            Assert.Contains("Centro Norte 8813", html);
            Assert.Contains("Centro Sul 8814", html);
        }

        /// <summary>The date an item entered its situation is kept under the item's key and read back; a stored
        /// text that is no dd/mm/yyyy date reads as the empty date, and so does an item without one.</summary>
        [Fact]
        public void SituationDateOfAnItemIsStoredAndReadBack()
        {
            var context = new GxContext();
            DateTime read;
            new gravadatasituacaodoexemplar(context).execute(994001, 94, 1, 2, 0, new DateTime(2031, 3, 5));
            new retornadatasituacaodoexemplar(context).execute(994001, 94, 1, 2, 0, out read);
            Assert.Equal(new DateTime(2031, 3, 5), read);
            new retornadatasituacaodoexemplar(context).execute(994001, 94, 1, 1, 0, out read);
            Assert.Equal(DateTime.MinValue, read);
            string key;
            new formacodigoitemparatabelagenerica(context).execute(994002, 94, 1, 1, 0, out key);
            Sql("INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('DATSITUAEX', '" + key + "', '31/13/2031');");
            new retornadatasituacaodoexemplar(context).execute(994002, 94, 1, 1, 0, out read);
            Assert.Equal(DateTime.MinValue, read);
        }

        /// <summary>An accession number already on another item of the unit is refused with the document that has
        /// it; the item's own number is not.</summary>
        [Fact]
        public void AccessionNumberOfAnotherItemOfTheUnitIsRefused()
        {
            var context = new GxContext();
            string error, message;
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7003, 994001, 94, 1, 1, 0, out error, out message);
            Assert.Equal("S", error);
            Assert.Contains("994002", message);
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7001, 994001, 94, 1, 1, 0, out error, out message);
            Assert.Equal("N", error);
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7999, 994001, 94, 1, 3, 0, out error, out message);
            Assert.Equal("N", error);
        }

        /// <summary>A volume, tome and extent already described gives that item; new ones give the next number.</summary>
        [Fact]
        public void ItemNumberComesFromTheVolumeTomeAndExtent()
        {
            var context = new GxContext();
            int item;
            new obtemnumeroitemviavolumetomoextensao(context).execute(994001, "v.2", "t.1", "98 p.", out item);
            Assert.Equal(2, item);
            new obtemnumeroitemviavolumetomoextensao(context).execute(994001, "v.3", "t.1", "98 p.", out item);
            Assert.Equal(3, item);
        }

        /// <summary>Desk consultations are counted per hour of the period; other log entries and days outside the
        /// period are not.</summary>
        [Fact]
        public void DeskConsultationsAreCountedByHour()
        {
            var context = new GxContext();
            new gravasessaosdtconsultasnamesaporhorario(context).execute(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
            var lines = new GeneXus.Utils.GXBaseCollection<SdtSdtAcervoTipoDocumento>(context, "SdtAcervoTipoDocumento", "Multiacervo");
            lines.FromJSonString(context.GetSession().Get("BI_Multiacervo"), null);
            Assert.Equal(24, lines.Count);
            Assert.Equal(2, ((SdtSdtAcervoTipoDocumento)lines.Item(10)).gxTpr_Qtditens);
            Assert.Equal("09:00:00 a 09:59:59", ((SdtSdtAcervoTipoDocumento)lines.Item(10)).gxTpr_Acodes);
            Assert.Equal(1, ((SdtSdtAcervoTipoDocumento)lines.Item(15)).gxTpr_Qtditens);
            Assert.Equal(0, ((SdtSdtAcervoTipoDocumento)lines.Item(1)).gxTpr_Qtditens);
        }
    }
}
