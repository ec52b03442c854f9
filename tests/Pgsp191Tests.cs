using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>The path ending (pgsp191): a path is given back trimmed and ending in a separator.</summary>
    public class Pgsp191Tests
    {
        // Run as a function, it ends the path it is given with "/" and leaves one ending in a separator as it is.
        [Fact]
        public void FunctionStyleCallEndsThePathGiven()
        {
            Assert.Equal("/srv/acervo/temp/", new pgsp191(new GxContext()).executeUdp(" /srv/acervo/temp "));
            Assert.Equal("/srv/acervo/", new pgsp191(new GxContext()).executeUdp("/srv/acervo/"));
        }
    }
}
