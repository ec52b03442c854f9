using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>The author-mark table (garnorex299 and its parts), each part filling the codes and name prefixes it holds.</summary>
    public class Garnorex299Tests
    {
        // Fel lies between Feit (311) and Feld (312), Funn between Funk (982) and Fur (983); their codes keep that order.
        [Fact]
        public void FPartGivesFelAndFunnCodesInTheirPlace()
        {
            string[] codes = new string[2000], names = new string[2000];
            new garnorex299d(new GxContext()).execute(ref codes, ref names);
            Assert.Equal("312", codes[Array.IndexOf(names, "Fel")]);
            Assert.Equal("983", codes[Array.IndexOf(names, "Funn")]);
        }
    }
}
