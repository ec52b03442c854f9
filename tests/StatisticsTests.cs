using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>The loan and desk statistics the charts read from the session, on rows stored in MariaDB.</summary>
    public class StatisticsTests
    {
        static bool seeded;

        public StatisticsTests()
        {
            if (seeded) return;
            SharedRows.ItemsOfUnit94();
            // Desk consultations of March 2031 at 9 and 14 o'clock, another log entry, and one of April.
            Db.Mysql("DELETE FROM GST019 WHERE HstNroSequ BETWEEN 9940001 AND 9940009;" +
                "INSERT INTO GST019 (HstNroSequ, HstDatOcor, HstHorOcor, HstDscLog, HstCodUsua) VALUES " +
                "(9940001, '2031-03-02', '09:15:00', 'Registrou consulta na mesa.', 'OP1'), (9940002, '2031-03-02', '09:50:10', 'Registrou consulta na mesa.', 'OP1')," +
                "(9940003, '2031-03-03', '14:05:00', 'Registrou consulta na mesa.', 'OP2'), (9940004, '2031-03-03', '14:20:00', 'Alterou leitor', 'OP2')," +
                "(9940005, '2031-04-01', '09:30:00', 'Registrou consulta na mesa.', 'OP1');");
            seeded = true;
        }

        /// <summary>The statistic's lines, as the procedure left them in the session for the charts.</summary>
        static GeneXus.Utils.GXBaseCollection<SdtSdtAcervoTipoDocumento> Lines(GxContext context)
        {
            var lines = new GeneXus.Utils.GXBaseCollection<SdtSdtAcervoTipoDocumento>(context, "SdtAcervoTipoDocumento", "Multiacervo");
            lines.FromJSonString(context.GetSession().Get("BI_Multiacervo"), null);
            return lines;
        }

        /// <summary>The monthly loan statistics by loan type count the copies lent in the period and unit, by month
        /// and kind of loan.</summary>
        [Fact]
        public void MonthlyLoansAreCountedByLoanType()
        {
            var context = new GxContext();
            new gravasessaosdtacervogeralevolucaomensalemprestimos(context).execute(94, new DateTime(2031, 3, 1), new DateTime(2031, 4, 30), "MP");
            var lines = Lines(context);
            int normal = 0, renewal = 0, other = 0;
            foreach (SdtSdtAcervoTipoDocumento line in lines)
            {
                Assert.Equal("2031/03", line.gxTpr_Acodes.Trim());
                if (line.gxTpr_Idides.Trim() == "Normal") normal += line.gxTpr_Qtditens;
                else if (line.gxTpr_Idides.Trim() == "Renova\u00e7\u00e3o") renewal += line.gxTpr_Qtditens;
                else other += line.gxTpr_Qtditens;
            }
            Assert.Equal(2, normal);
            Assert.Equal(1, renewal);
            Assert.Equal(0, other);
        }

        /// <summary>The monthly loans by operator count a loan and a return stored on the first day of the period (the
        /// dates carry no time).</summary>
        [Fact]
        public void MonthlyLoansByOperatorCountTheFirstDayOfThePeriod()
        {
            Db.Mysql("DELETE FROM EXEMPLARTOMBO WHERE UndCod = 95; INSERT INTO EXEMPLARTOMBO (EptNroSequ, UndCod, EpiCodBibU, EpiDatReti, EptCodUsua, EpiDatDevE, EpiDesDado, EpiNroTomb) " +
                "VALUES ('9950001', 95, 'ACL1', '2031-03-01', 'OPA', '2031-03-01', 'OPB', '7101');");
            var context = new GxContext();
            new gravasessaosdtevolucaomensalemprestimosporoperador(context).execute(95, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
            var lines = Lines(context);
            Assert.Equal(2, lines.Count);
            var loan = lines.Item(1);
            Assert.Equal("OPA 2031/03 1", loan.gxTpr_Tiddes.Trim() + " " + loan.gxTpr_Idides.Trim() + " " + loan.gxTpr_Qtdexemplares);
            var back = lines.Item(2);
            Assert.Equal("OPB 2031/03 1", back.gxTpr_Tiddes.Trim() + " " + back.gxTpr_Idides.Trim() + " " + back.gxTpr_Qtditens);
        }

        /// <summary>The summary of consultations counts a consultation of a document it cannot find apart, not in the
        /// group of the document consulted before it.</summary>
        [Fact]
        public void ConsultationsOfAMissingDocumentAreNotCountedInAnotherGroup()
        {
            Db.Mysql("DELETE FROM T0001 WHERE TidCod = 'ACS'; INSERT INTO T0001 (TidCod, TidDes) VALUES ('ACS', 'Folheto AS');" +
                "DELETE FROM T0008 WHERE DocNro IN (994301, 994302); INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocAnoEdic) VALUES (994301, 'ACS', '591.5', 2019);" +
                "DELETE FROM T0065 WHERE EtcNroSequ BETWEEN 9943001 AND 9943009; INSERT INTO T0065 (EtcDatCons, EtcNroDocu, EtcCampo1L, EtcNroSequ, VncFamNro) " +
                "VALUES ('2031-07-02 10:00:00', 994301, '', 9943001, 'AS9943001'), ('2031-07-03 10:00:00', 994302, '', 9943002, 'AS9943002');");
            var context = new GxContext();
            new gravasessaosdtresumodasconsultaslayout2(context).execute(new DateTime(2031, 7, 1), new DateTime(2031, 7, 31));
            var lines = Lines(context);
            Assert.Equal(2, lines.Count);
            var found = lines.Item(1);
            Assert.Equal("Folheto AS 591 2019 1", found.gxTpr_Tiddes.Trim() + " " + found.gxTpr_Acodes.Trim() + " " + found.gxTpr_Sacnom.Trim() + " " + found.gxTpr_Qtddocumentos);
            var missing = lines.Item(2);
            Assert.Equal("  1", missing.gxTpr_Tiddes.Trim() + " " + missing.gxTpr_Acodes.Trim() + " " + missing.gxTpr_Qtddocumentos);
        }

        /// <summary>Desk consultations are counted per hour of the period; other log entries and days outside the
        /// period are not.</summary>
        [Fact]
        public void DeskConsultationsAreCountedByHour()
        {
            var context = new GxContext();
            new gravasessaosdtconsultasnamesaporhorario(context).execute(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
            var lines = Lines(context);
            Assert.Equal(24, lines.Count);
            Assert.Equal(2, lines.Item(10).gxTpr_Qtditens);
            Assert.Equal("09:00:00 a 09:59:59", lines.Item(10).gxTpr_Acodes);
            Assert.Equal(1, lines.Item(15).gxTpr_Qtditens);
            Assert.Equal(0, lines.Item(1).gxTpr_Qtditens);
        }
    }
}
