using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class StandaloneTests
    {
        static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "gxtests");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, Guid.NewGuid().ToString("N") + name);
        }

        [Fact]
        public void ImageEditorResizesCropsRotatesAndFormats()
        {
            string source = TempFile("src.png");
            using (Bitmap bitmap = new Bitmap(40, 20))
            {
                using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(Color.Red);
                bitmap.Save(source, ImageFormat.Png);
            }
            var editor = new IgImageEditor.IgImageEditor();
            editor.Open(source);
            Assert.True(editor.isOpen);
            Assert.Equal("PNG", editor.GetFormat);

            string resized = TempFile("r.png"), cropped = TempFile("c.png"), rotated = TempFile("t.png"), jpeg = TempFile("f.jpg");
            editor.Resize(10, 30, resized);
            editor.Crop(5, 2, 8, 12, cropped);
            editor.Format("JPG", 80, jpeg);
            editor.RotateFlip(90, false, false, rotated);
            editor.Close();
            Assert.False(editor.isOpen);

            var check = new IgImageEditor.IgImageEditor();
            check.Open(resized);
            Assert.Equal(10, check.GetHeight);
            Assert.Equal(30, check.GetWidth);
            check.Close();
            check.Open(cropped);
            Assert.Equal(8, check.GetHeight);
            Assert.Equal(12, check.GetWidth);
            check.Close();
            check.Open(rotated);
            Assert.Equal(40, check.GetHeight);
            Assert.Equal(20, check.GetWidth);
            check.Close();
            check.Open(jpeg);
            Assert.Equal("JPEG", check.GetFormat);
            check.Close();
        }

        [Fact]
        public void Md5OfKnownString()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Md5Library.Md5.getStringMd5("abc"));
        }

        /// <summary>105's token wrappers: a secret too short for its algorithm is the creator's error, not an exception.</summary>
        [Fact]
        public void TokenSecretTooShortIsAnError()
        {
            foreach (var (algorithm, secret) in new[] { ("HS256", "short"), ("HS512", new string('k', 40)) })
            {
                var options = new GeneXus.Programs.genexusjwt.SdtJWTOptions();
                options.setsecret(secret);
                var creator = new GeneXus.Programs.genexusjwt.SdtJWTCreator();
                Assert.Equal("", creator.docreate(algorithm, new GeneXus.Programs.genexusjwt.SdtPrivateClaims(), options));
                Assert.True(creator.haserror(), algorithm);
                Assert.Equal("JW011", creator.geterrorcode());
                Assert.Equal("the secret is too short for " + algorithm, creator.geterrordescription());
            }
        }

        static int RunZenveLia(params string[] args)
        {
            MethodInfo main = Assembly.Load("ZenveLia").GetType("ZenveLia.Exec").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            return (int)main.Invoke(null, new object[] { args });
        }

        [Fact]
        public void ZenveLiaCompilesAndRunsASourceFile()
        {
            string source = TempFile("prog.cs");
            File.WriteAllText(source, "class P { static int Main(string[] a) { return a.Length == 2 && a[1] == \"b\" ? 7 : 1; } }");
            Assert.Equal(7, RunZenveLia(source, "-arg:a", "-arg:b"));
        }

        [Fact]
        public void ZenveLiaReportsACompileError()
        {
            string source = TempFile("bad.cs");
            File.WriteAllText(source, "class P { static int Main() { return x; } }");
            Assert.Equal(-1, RunZenveLia(source));
        }
    }
}
