using System;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>ElementImageScreen, the timt screens of folders 423 to 531 and the rules they rest on.</summary>
    public class Batch7bTests
    {
        static bool seeded;

        public Batch7bTests()
        {
            if (seeded) return;
            Db.Mysql(System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "db", "b7b.sql")));
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'B7BOP1'; INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('B7BOP1', 'S');" +
                "DELETE FROM Ancarta WHERE CarNro = 871; DELETE FROM Anticada WHERE CarNro = 871;" +
                "INSERT INTO Ancarta (CarNro, CarNom, CarUlt) VALUES (871, 'Carta de cobranca b7b', 2);" +
                "INSERT INTO Anticada (CarNro, CadNro, CadDescric) VALUES (871, 1, 'Prezado leitor b7b'), (871, 2, 'Atenciosamente b7b');");
            seeded = true;
        }

        /// <summary>A privileged operator (every function allowed).</summary>
        static System.Net.CookieContainer Operator()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1B7BOP1", "/", "localhost"));
            return cookies;
        }

        // Screens through the start.

        // Letters and notices (timt028): 'get' reads the letter of the number with its lines in the grid.
        [Fact]
        public void LetterScreenReadsTheLetterWithItsLines()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt028.aspx", out html, "_EventName=EGET.&CARNRO=871", Operator()));
            Assert.Contains("Carta de cobranca b7b", html);
            Assert.Contains("Prezado leitor b7b", html);
            Assert.Contains("Atenciosamente b7b", html);
        }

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
