using GeneXus.Programs.gxtest;
using Xunit;

namespace Tests
{
    /// <summary>The test case type (gxtest) written to XML and read back.</summary>
    public class TestCaseTypeTests
    {
        /// <summary>A test case of 166 with an item, written to XML and read back, keeps its values.</summary>
        [Fact]
        public void TestCaseXmlRoundTrip()
        {
            var tc = new SdtTestCase();
            tc.gxTpr_Name = "Loan & return";
            tc.gxTpr_Status = true;
            tc.gxTpr_Elapsedtime = 1234;
            var item = new SdtItem();
            item.gxTpr_Name = "step <1>";
            item.gxTpr_Expected = "ok";
            item.gxTpr_Linenumber = 7;
            tc.gxTpr_Items.Add(item, 0);
            string xml = tc.ToXml(false, true, "TestCase", "");

            var back = new SdtTestCase();
            Assert.True(back.FromXml(xml));
            Assert.Equal("Loan & return", back.gxTpr_Name);
            Assert.True(back.gxTpr_Status);
            Assert.Equal(1234, back.gxTpr_Elapsedtime);
            Assert.Equal(1, back.gxTpr_Items.Count);
            var b = back.gxTpr_Items.Item(1);
            Assert.Equal("step <1>", b.gxTpr_Name);
            Assert.Equal("ok", b.gxTpr_Expected);
            Assert.Equal(7, b.gxTpr_Linenumber);
        }
    }
}
