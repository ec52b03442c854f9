using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>The open fines put in the work table GST018 (garnorex280) under the work code its caller gives, on rows stored in MariaDB.</summary>
    public class Garnorex280Tests
    {
        // Fine 95281 of reader GRX280, issued on 01/03/2034; run as a function, the fill writes it under the work code given and returns that code.
        [Fact]
        public void FunctionStyleCallWritesTheFinesUnderTheCodeGiven()
        {
            Db.Run("DELETE FROM GST018 WHERE G01TrnCod = 'GRX280WORK'; DELETE FROM Abt035 WHERE CrcNroSeq = 95281; DELETE FROM Emt011 WHERE UsbCod = 'GRX280'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, TiuCod) VALUES ('GRX280', 'Leitor Multado', 'ALU')");
            Db.Run("INSERT INTO Abt035 (CrcNroSeq, UsbCod, CrcDatEmis, CrcDatBaix, CrcValRece, CrcDesHist, CrcCodUnid, CrcTipRece, CrcValBaix) VALUES (95281, 'GRX280', '2034-03-01', '2034-03-05', 4.00, 'Atraso', 3, 1, 0)");
            string reader = "GRX280", type = "", order = "N";
            DateTime issuedFrom = new DateTime(2034, 3, 1), issuedTo = new DateTime(2034, 3, 1), paidFrom = new DateTime(2034, 3, 5), paidTo = new DateTime(2034, 3, 5);
            short revenue = 99, fineUnit = 0, paymentUnit = 0;
            string code = new garnorex280(new GxContext()).executeUdp(ref reader, ref type, ref issuedFrom, ref issuedTo, ref paidFrom, ref paidTo,
                ref revenue, ref order, ref fineUnit, ref paymentUnit, "GRX280WORK");
            Assert.Equal("GRX280WORK", code);
            Assert.Equal("  95281  0", Db.Scalar("SELECT G01DesCont FROM GST018 WHERE G01TrnCod = 'GRX280WORK' AND G01CodChav = '  95281'"));
            Db.Run("DELETE FROM GST018 WHERE G01TrnCod = 'GRX280WORK'; DELETE FROM Abt035 WHERE CrcNroSeq = 95281; DELETE FROM Emt011 WHERE UsbCod = 'GRX280'");
        }
    }
}
