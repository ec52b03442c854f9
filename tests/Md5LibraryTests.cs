/*
 * Checks the MD5 helper against a fixed input whose digest is known, written as 32 uppercase hex
 * digits.
 */
using Xunit;

namespace Tests
{
    /// <summary>The MD5 library (Md5Library).</summary>
    public class Md5LibraryTests
    {
        [Fact]
        public void Md5OfKnownString()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Md5Library.Md5.getStringMd5("abc"));
        }
    }
}
