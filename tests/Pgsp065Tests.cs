using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The text formatter that raises the first letter of each word (pgsp065).
    /// </summary>
    public class Pgsp065Tests
    {
        [Fact]
        public void OneWordComesBackWithoutALeadingSpace()
        {
            string formatted;
            new pgsp065(new GxContext()).execute(false, "  CAMPINAS ", out formatted);
            Assert.Equal("Campinas", formatted);
            new pgsp065(new GxContext()).execute(false, "  CASA DE campo ", out formatted);
            Assert.Equal("Casa de Campo", formatted);
        }
    }
}
