using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace Tests
{
    public class StandaloneTests
    {
        [Fact]
        public void Md5OfKnownString()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Md5Library.Md5.getStringMd5("abc"));
        }
    }
}
