/*
 * Pins down the runtime helpers that generated procedures rely on: string and number formatting,
 * date arithmetic and conversion, and calling a procedure both directly and by name. It also
 * covers the log counter kept in GST019, the REST wrappers of a structured type, and the reading
 * of numbers in XML form. Only the log counter test reads and writes the database, and it restores
 * what it changes.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
    /// <summary>Rules of the runtime core that the procedures rest on.</summary>
    public class RuntimeCoreTests
    {
        [Fact]
        public void StringRules()
        {
            // Substring is 1-based: starting at 2 for 3 characters of "abcdef" gives "bcd". A
            // length past the end is clipped, and a start past the end gives "".
            Assert.Equal("bcd", StringUtil.Substring("abcdef", 2, 3));
            Assert.Equal("ef", StringUtil.Substring("abcdef", 5, 10));
            Assert.Equal("", StringUtil.Substring("abcdef", 9, 2));
            // Str right-aligns in the given width. 3.14159 with 2 decimals becomes " 3.14" in 5
            // characters, and 12345 does not fit in 3, so it gives "***".
            Assert.Equal("   42", StringUtil.Str(42m, 5, 0));
            Assert.Equal(" 3.14", StringUtil.Str(3.14159m, 5, 2));
            Assert.Equal("***", StringUtil.Str(12345m, 3, 0));
            // 0.4 with no decimals rounds to 0.
            Assert.Equal("0", StringUtil.LTrimStr(0.4m, 4, 0));
            // StrCmp ignores trailing spaces, so "abc  " equals "abc".
            Assert.Equal(0, StringUtil.StrCmp("abc  ", "abc"));
            Assert.Equal(-1, StringUtil.StrCmp("abc", "abd"));
            Assert.Equal("00042", StringUtil.PadL("42", 5, "0"));
            // StringSearch returns a 1-based position: "b" is the third character of "a-b-c".
            Assert.Equal(3, StringUtil.StringSearch("a-b-c", "b", 1));
            // NToC takes the decimal separator and then the thousands separator, so 1234.5 becomes
            // "1.234,50".
            Assert.Equal("1.234,50", StringUtil.Trim(StringUtil.NToC(1234.5m, 10, 2, ",", ".")));
            Assert.Equal("  1.234,5", new LocalUtil().Format(1234.5m, "Z,ZZZ,ZZ9.9").Substring(2));
            Assert.True(StringUtil.Like("ABCD  ", "AB%", '\\'));
            Assert.True(StringUtil.Like("O NOME DA ROSA  ", "%NOME DA%", ' '));
            // Val skips the leading space and stops at the first non-digit, so " 12abc" gives 12.
            Assert.Equal(12m, NumberUtil.Val(" 12abc", "."));
        }

        [Fact]
        public void DateRules()
        {
            DateTime d = new DateTime(2024, 2, 28);
            // 2024 is a leap year, so two days after 28 February pass 29 February and land on 1
            // March.
            Assert.Equal(new DateTime(2024, 3, 1), DateTimeUtil.DAdd(d, 2));
            // From 28 February to 29 March is 1 day (to 29 February) plus 29 days, which makes 30.
            Assert.Equal(30, DateTimeUtil.DDiff(new DateTime(2024, 3, 29), d));
            // The empty date DateTime.MinValue stays empty instead of moving forward.
            Assert.Equal(DateTime.MinValue, DateTimeUtil.DAdd(DateTime.MinValue, 5));
            // Born 1 March 2000 and measured on 28 February 2024, the birthday has not yet come,
            // so the age is 23.
            Assert.Equal(23, DateTimeUtil.Age(new DateTime(2000, 3, 1), d));
            Assert.Equal(new DateTime(2024, 2, 29), DateTimeUtil.DateEndOfMonth(d));
            var local = new LocalUtil();
            Assert.Equal("28/02/2024", local.DToC(d, 2, "/"));
            Assert.Equal(new DateTime(2024, 12, 31), local.CToD("31/12/2024", 2));
            // VCDate returns 0 for 31 February, a date that does not exist.
            Assert.Equal(0, local.VCDate("31/02/2024", 2));
            // The empty date formats as the picture's separators with blanks.
            Assert.Equal("  /  /    ", local.Format(DateTime.MinValue, "99/99/9999"));
            Assert.Equal("28/02/24", local.Format(d, "99/99/99"));
        }

        [Fact]
        public void CodeBeforeTheHyphenThroughACollection()
        {
            int code;
            new separacodigocomdigitoverificador().execute("1234-5", out code);
            Assert.Equal(1234, code);
        }

        [Fact]
        public void ProcedureCalledByNameReturnsItsOutParameter()
        {
            // The out parameter is written back into args[1] in place, replacing the boxed 0.
            object[] args = { "77-1", 0 };
            ClassLoader.Execute("GeneXus.Programs", "GeneXus.Programs", "separacodigocomdigitoverificador", new object[0], "execute", args);
            Assert.Equal(77, args[1]);
        }

        [Fact]
        public void LogCounterIsKeptRightAlignedInTenCharacters()
        {
            // retornaproximoregistrolog reads the counter text, adds one and writes it back with Str(n, 10, 0)
            // The counter other tests have moved is put back afterwards, so the numbers it gives later are not used twice.
            object kept = Db.Scalar("SELECT HstCodEsta FROM GST019 WHERE HstNroSequ = 1");
            // The row is deleted and reinserted so the counter starts at a known text whatever
            // existed before.
            Db.Run("DELETE FROM GST019 WHERE HstNroSequ = 1");
            Db.Run("INSERT INTO GST019 (HstNroSequ, HstCodEsta) VALUES (1, '        41')");
            long next;
            new retornaproximoregistrolog().execute(out next);
            // The stored "41" plus one gives 42.
            Assert.Equal(42L, next);
            // The counter is written back as eight spaces followed by 42, right-aligned in ten
            // characters.
            Assert.Equal("        42", Db.Scalar("SELECT HstCodEsta FROM GST019 WHERE HstNroSequ = 1"));
            // A null kept value means the row did not exist before, so it is deleted rather than
            // updated.
            Db.Run(kept == null ? "DELETE FROM GST019 WHERE HstNroSequ = 1" : "UPDATE GST019 SET HstCodEsta = '" + kept + "' WHERE HstNroSequ = 1");
        }

        [Fact]
        public void RestSuggestionsLoadIntoTheWrappedAutoComplete()
        {
            var item = new SdtAutoComplete_suggestionsItem();
            item.gxTpr_Value = "Dom Casmurro";
            var rest = new SdtAutoComplete_RESTInterface(new SdtAutoComplete());
            // The placeholder item put into the wrapped structure shows that the assignment below
            // replaces the list instead of appending to it.
            rest.sdt.gxTpr_Suggestions.Add(new SdtAutoComplete_suggestionsItem());
            rest.gxTpr_Suggestions = new GxGenericCollection<SdtAutoComplete_suggestionsItem_RESTInterface> { new SdtAutoComplete_suggestionsItem_RESTInterface(item) };
            Assert.Equal(1, rest.sdt.gxTpr_Suggestions.Count);
            // The wrapped list holds the very item given to the REST wrapper; Item is 1-based.
            Assert.Same(item, rest.sdt.gxTpr_Suggestions.Item(1));
            Assert.Equal("Dom Casmurro", Assert.Single(rest.gxTpr_Suggestions).gxTpr_Value);
        }

        [Fact]
        public void SoapNumbersAreReadInTheirXmlForm()
        {
            // Read in XML form, "1.5E3" takes its exponent, " -2.25 " its sign despite the spaces,
            // and "12abc" stops at the letters.
            Assert.Equal(1500m, NumberUtil.Val("1.5E3", true));
            Assert.Equal(-2.25m, NumberUtil.Val(" -2.25 ", true));
            Assert.Equal(12m, NumberUtil.Val("12abc", true));
        }
    }
}
