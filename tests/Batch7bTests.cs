using System;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>ElementImageScreen, the timt screens of folders 423 to 531 and the rules they rest on.</summary>
    public class Batch7bTests
    {
        // Rules.

        [Fact]
        public void TaxNumberIsValidWhenItsCheckDigitsFitACpfOrACnpj()
        {
            Assert.Equal("S", new identificavalidacpfoucnpj().executeUdp(52998224725L));      // CPF
            Assert.Equal("S", new identificavalidacpfoucnpj().executeUdp(11222333000181L));   // CNPJ
            Assert.Equal("N", new identificavalidacpfoucnpj().executeUdp(52998224724L));      // last digit wrong
            Assert.Equal("N", new identificavalidacpfoucnpj().executeUdp(11222333000182L));
            Assert.Equal("N", new identificavalidacpfoucnpj().executeUdp(11111111111L));      // one repeated digit
            Assert.Equal("N", new identificavalidacpfoucnpj().executeUdp(0L));
        }

        [Fact]
        public void TaxNumberIsFormattedAsCpfOrCnpj()
        {
            string edit;
            new identificaeditacpfoucnpj().execute(52998224725L, out edit);
            Assert.Equal("529.982.247-25", edit);
            new identificaeditacpfoucnpj().execute(11222333000181L, out edit);
            Assert.Equal("11.222.333/0001-81", edit);
            // A CNPJ with leading zeros that is no valid CPF keeps the CNPJ form.
            new identificaeditacpfoucnpj().execute(1234500040L, out edit);
            Assert.Equal("00.001.234/5000-40", edit);
            new identificaeditacpfoucnpj().execute(0L, out edit);
            Assert.Equal("", edit);
        }

        [Fact]
        public void HistoryEntryOfANumberedEntityJoinsTextAndComplement()
        {
            Db.Run("DELETE FROM GST019 WHERE HstCodUsua = 'B7BUSR'");
            string tip = "D", usu = "B7BUSR", oco = "INS", est = "EST1", dsc = "Incluiu reserva para ", comp = "B7BL1";
            int doc = 4711;
            new pgsp057().execute(ref tip, ref doc, ref usu, ref oco, ref est, ref dsc, ref comp);
            Assert.Equal("Incluiu reserva para B7BL1", Db.Scalar("SELECT HstDscLog FROM GST019 WHERE HstCodUsua = 'B7BUSR' AND HstCodEnti = 4711 AND HstTipOcor = 'INS'"));
        }
    }
}
