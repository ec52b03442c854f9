/*
 * Seeds a reader, fines and their settlement rows in MariaDB, fetches the cyvevio page through
 * SiteServer as a privileged operator and checks grid values in the returned HTML. Each test
 * deletes its fixed keys first, so reruns replace their rows rather than add to them.
 */
using Xunit;

namespace Tests
{
    /// <summary>The fines and settlements list (cyvevio) through the start, with its rows in MariaDB.</summary>
    public class CyvevioTests
    {
        // Fine 95201 of reader CYV1, settled at 10:30 on 12/05/2033; the settled list of that day shows the settlement's time.
        [Fact]
        public void SettledListShowsTheTimeOfTheSettlement()
        {
            // Old rows are deleted in the order settlement (T0083), fine (Abt035), reader
            // (Emt011), and new ones are inserted in the reverse order. The 10:30 settlement time
            // is what the grid must show.
            Db.Mysql("DELETE FROM T0083 WHERE CrcNroSeq = 95201; DELETE FROM Abt035 WHERE CrcNroSeq = 95201; DELETE FROM Emt011 WHERE UsbCod = 'CYV1';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod) VALUES ('CYV1', 'Leitor Quitado', 'ALU');" +
                "INSERT INTO Abt035 (CrcNroSeq, UsbCod, CrcDatEmis, CrcDatBaix, CrcValRece, CrcDesHist, CrcCodUnid, CrcTipRece) VALUES" +
                " (95201, 'CYV1', '2033-05-01', '2033-05-12 10:30:00', 7.00, 'Atraso quitado', 3, 1);" +
                "INSERT INTO T0083 (CrcNroSeq, CrbNroSeq, CrbDatBaix, CrbValBaix, CrbValDedu, CrbCodUsua, CrbCodUnid, CrbIndCanc, CrbDscBaix) VALUES" +
                " (95201, 1, '2033-05-12 10:30:00', 7.00, 0, 'OPX', 3, 'N', 'Quitada no balcao');");
            string html;
            // The query string is positional and comma-separated and starts with the reader code.
            // The 14-digit pair runs from 00:00:00 to 23:59:00 on 12/05/2033, so the 10:30
            // settlement falls inside it. A 200 status alone does not prove the row was found,
            // hence the content checks.
            Assert.Equal(200, SiteServer.Fetch("cyvevio.aspx?CYV1,,20330501,20330501,20330512000000,20330512235900,0,23,0,2,D,Data,0,0,0,59,N", out html, null, PrivilegedOperator.Operator()));
            Assert.Contains("Leitor Quitado", html);
            // Grid fields carry a four-digit row suffix; row 0001 is the settled row, with its
            // date-time shown as dd/MM/yyyy HH:mm.
            Assert.Contains("name=\"vGRDDATBAIXA_0001\" id=\"vGRDDATBAIXA_0001\" value=\"12/05/2033 10:30\"", html);
        }

        // Fines 95211 (7,00) and 95212 (3,50) of reader CYV2, both settled on 12/06/2033; the settled list of that day totals both.
        [Fact]
        public void SettledListTotalsTheFinesOfEveryRow()
        {
            Db.Mysql("DELETE FROM T0083 WHERE CrcNroSeq IN (95211, 95212); DELETE FROM Abt035 WHERE CrcNroSeq IN (95211, 95212); DELETE FROM Emt011 WHERE UsbCod = 'CYV2';" +
                "INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod) VALUES ('CYV2', 'Leitor Somado', 'ALU');" +
                "INSERT INTO Abt035 (CrcNroSeq, UsbCod, CrcDatEmis, CrcDatBaix, CrcValRece, CrcDesHist, CrcCodUnid, CrcTipRece) VALUES" +
                " (95211, 'CYV2', '2033-06-01', '2033-06-12 09:00:00', 7.00, 'Atraso um', 3, 1), (95212, 'CYV2', '2033-06-02', '2033-06-12 11:00:00', 3.50, 'Atraso dois', 3, 1);" +
                "INSERT INTO T0083 (CrcNroSeq, CrbNroSeq, CrbDatBaix, CrbValBaix, CrbValDedu, CrbCodUsua, CrbCodUnid, CrbIndCanc, CrbDscBaix) VALUES" +
                " (95211, 1, '2033-06-12 09:00:00', 7.00, 0, 'OPX', 3, 'N', 'Quitada'), (95212, 1, '2033-06-12 11:00:00', 3.50, 0, 'OPX', 3, 'N', 'Quitada');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("cyvevio.aspx?CYV2,,20330601,20330602,20330612000000,20330612235900,0,23,0,2,D,Data,0,0,0,59,N", out html, null, PrivilegedOperator.Operator()));
            // With two fine rows, the TOTAL line lands in grid row 0003.
            Assert.Contains("name=\"vGRDDSCHISTORICO_0003\" id=\"vGRDDSCHISTORICO_0003\" value=\"TOTAL\"", html);
            // 7,00 + 3,50 = 10,50, written with a decimal comma and left-padded with spaces to a
            // fixed width, and the exact match includes that padding.
            Assert.Contains("name=\"vGRDVALPENALIDADE_0003\" id=\"vGRDVALPENALIDADE_0003\" value=\"      10,50\"", html);
        }
    }
}
