using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>The indicators of a MARC field occurrence in MAT011 (pmap003), on rows stored in MariaDB.</summary>
    public class Pmap003Tests
    {
        // Document 95003, item 1, field 245 occurrence 1; run as a function with indicators "10", the row is inserted with them and "10" is returned.
        [Fact]
        public void FunctionStyleInsertWritesTheIndicatorsGiven()
        {
            Db.Run("DELETE FROM MAT011 WHERE DocNro = 95003");
            string function = "INS";
            int document = 95003, item = 1;
            short field = 245, sequence = 1, repetition = 1;
            string indicators = new pmap003(new GxContext()).executeUdp(ref function, ref document, ref item, ref field, ref sequence, ref repetition, "10");
            Assert.Equal("10", indicators);
            Assert.Equal("1", Db.Scalar("SELECT CedVal1Ind FROM MAT011 WHERE DocNro = 95003 AND CedNroArti = 245"));
            Assert.Equal("0", Db.Scalar("SELECT CedVal2Ind FROM MAT011 WHERE DocNro = 95003 AND CedNroArti = 245"));
            Db.Run("DELETE FROM MAT011 WHERE DocNro = 95003");
        }
    }
}
