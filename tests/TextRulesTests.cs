using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules on texts, numbers and codes the screens rest on (terms of an expression, versions, tax numbers, check
    /// digits, dates as text).
    /// </summary>
    public class TextRulesTests
    {
        [Fact]
        public void TextsSplitAndCountTheirTerms()
        {
            string[] partes; int qtd; string erro, msg;
            new desfrangalhatextolongoretornavetortextoslongos().execute("verb=ListRecords&&resumptionToken=1200", "&", out partes, out qtd, out erro, out msg);
            Assert.Equal(3, qtd);
            Assert.Equal(new[] { "verb=ListRecords", "", "resumptionToken=1200" }, new[] { partes[0], partes[1], partes[2] });
            Assert.Equal("N", erro);
            // More than 250 parts is an error; the first 250 are kept.
            new desfrangalhatextolongoretornavetortextoslongos().execute(new string(';', 300), ";", out partes, out qtd, out erro, out msg);
            Assert.Equal("S", erro);
            Assert.Equal(250, qtd);
            int termos;
            new retornaquantidadetermosdaexpressao().execute("  historia   do  recife ", out termos);
            Assert.Equal(3, termos);
        }

        /// <summary>A field between delimiters keeps the separators it holds, and a line that ends with a closing
        /// delimiter has no empty field after it (the readers' import lines).</summary>
        [Fact]
        public void DelimitedFieldsKeepTheirSeparators()
        {
            string[] textos; int qtd;
            new desfrangalhatextoentreaspasirregular().execute("\"Silva|Ana\"|Recife|\"PE\"", "|", "\"", out textos, out qtd);
            Assert.Equal(3, qtd);
            Assert.Equal(new[] { "Silva|Ana", "Recife", "PE" }, new[] { textos[0], textos[1], textos[2] });
        }

        [Fact]
        public void TextRulesOfTheSearchAndCataloguingScreens()
        {
            string first, rest, expr, error, line;
            new retornaprimeirapalavramaisrestodestring().execute("  Ana Maria  Souza ", out first, out rest);
            Assert.Equal("Ana", first);
            Assert.Equal("Maria  Souza", rest);
            new retornaprimeirapalavramaisrestodestring().execute("Ana", out first, out rest);
            Assert.Equal("", rest);

            // Operators, quoted terms and terms already truncated keep their form.
            new inserecaracternofinaldecadatermodaexpressao().execute("*", "casa E \"rio azul\" mar? sol", out expr);
            Assert.Equal("casa* E \"rio azul\" mar? sol*", expr);

            new validaconteudonumerico().execute(" 2024 ", out error);
            Assert.Equal("N", error);
            new validaconteudonumerico().execute("20a4", out error);
            Assert.Equal("S", error);
            new validaconteudonumerico().execute("   ", out error);
            Assert.Equal("S", error);

            new pgsp088().execute("um\r\ndois\ntres", 2, out line);
            Assert.Equal("dois", line);
            new pgsp088().execute("um", 3, out line);
            Assert.Equal("", line);
        }

        [Fact]
        public void VersionNumbersComeFromTheFirstTwoRunsOfDigits()
        {
            string version = "Versao 20.3 (build 7)";
            short number = 0, implementation = 0;
            new pgsp004().execute(ref version, ref number, ref implementation);
            Assert.Equal(20, number);
            Assert.Equal(3, implementation);
            version = "sem numero";
            new pgsp004().execute(ref version, ref number, ref implementation);
            Assert.Equal(0, number);
            Assert.Equal(0, implementation);
        }

        [Fact]
        public void TitleIsFoundInsideTheLongerTextFromPositionOne()
        {
            string found; short pos;
            new retornaposicaoinicialdetextodentrodetextomaior().execute("Obras", "Joaquim Nabuco. Obras completas", out found, out pos);
            Assert.Equal("S", found);
            Assert.Equal(17, pos);
            new retornaposicaoinicialdetextodentrodetextomaior().execute("obras", "Joaquim Nabuco. Obras completas", out found, out pos);
            Assert.Equal("N", found);
            Assert.Equal(0, pos);
            new retornaposicaoinicialdetextodentrodetextomaior().execute("", "Joaquim Nabuco", out found, out pos);
            Assert.Equal("N", found);
        }

        [Fact]
        public void ClassificationRangeSplitsAtTheFirstHyphenAndPadsTheEnd()
        {
            var ctx = new GxContext();
            string text = "500-512", ini = "x", fim = "x";
            new pgsp061(ctx).execute(ref text, ref ini, ref fim);
            Assert.Equal("500", ini);
            Assert.Equal("512" + new string('Z', 22), fim);
            text = "6 1";
            new pgsp061(ctx).execute(ref text, ref ini, ref fim);
            Assert.Equal("61", ini);
            Assert.Equal("61" + new string('Z', 23), fim);
            text = "A-B-C";
            new pgsp061(ctx).execute(ref text, ref ini, ref fim);
            Assert.Equal("A", ini);
            Assert.StartsWith("B-CZ", fim);
            text = "1-" + new string('9', 30);
            new pgsp061(ctx).execute(ref text, ref ini, ref fim);
            Assert.Equal(new string('9', 25), fim);
        }

        [Fact]
        public void NumberListAndDateTimeTextKeepTheirLayouts()
        {
            string list = "12*5**7*";
            int[] numbers = new int[2];
            int count = 0;
            new pgsp214().execute(ref list, ref numbers, ref count);
            Assert.Equal(2, count);
            Assert.Equal(new[] { 12, 5 }, numbers);
            string text;
            new pgsp170().execute(new DateTime(2024, 3, 15, 8, 5, 9), out text);
            Assert.Equal("20240315080509", text);
        }

        // A list of unit numbers keeps its numbers only: a blank after a comma, two commas in a row or a list with no
        // digits add no unit 0, so an empty list stays the "all units" case.
        [Fact]
        public void NumberListStoresOnlyItsRunsOfDigits()
        {
            string list = "3, 7,,9";
            int[] numbers = new int[999];
            int count = 0;
            new pgsp048().execute(ref list, ref numbers, ref count);
            Assert.Equal(3, count);
            Assert.Equal(new[] { 3, 7, 9 }, new[] { numbers[0], numbers[1], numbers[2] });
            list = " , ";
            new pgsp048().execute(ref list, ref numbers, ref count);
            Assert.Equal(0, count);
        }

        // Date-times as text for ordering keys and file names: fixed width, so text order is time order.

        [Fact]
        public void DateTimeTextIsZeroPaddedAndSortsInTimeOrder()
        {
            string early, late;
            new pgsp169().execute(new DateTime(2026, 1, 2, 3, 4, 5), out early);
            new pgsp169().execute(new DateTime(2026, 10, 20, 13, 0, 0), out late);
            Assert.Equal("20260102030405", early);
            Assert.True(string.CompareOrdinal(early, late) < 0);
        }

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
        public void CheckDigitIsElevenLessTheRemainderAndZeroForRemainderZeroOrOne()
        {
            short digit;
            new pgsp180().execute(12345, out digit);
            Assert.Equal(8, digit);
            new pgsp180().execute(22, out digit);
            Assert.Equal(0, digit);
            new pgsp180().execute(23, out digit);
            Assert.Equal(0, digit);
        }

        /// <summary>A reference part begins with the blank that parts it from the one before; its capitalisation
        /// (pgsp078, modes 3 and 4) keeps every letter up to its end.</summary>
        [Fact]
        public void CapitalisedReferencePartKeepsItsLastLetters()
        {
            string text;
            new pgsp078().execute(" 2. ed. rev.", "4", out text);
            Assert.Equal(" 2. ed. rev.", text);
            new pgsp078().execute(" Rio de Janeiro", "3", out text);
            Assert.Equal(" Rio de Janeiro", text);
        }

        /// <summary>The access date of a reference: two-digit day, short month name and year (preparadescricaoparaacessoem).</summary>
        [Fact]
        public void AccessDateHasATwoDigitDay()
        {
            string text;
            new preparadescricaoparaacessoem().execute(new DateTime(2024, 3, 5), out text);
            Assert.Equal("Acesso em: 05 mar. 2024", text);
        }
    }
}
