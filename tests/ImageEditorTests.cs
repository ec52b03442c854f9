/*
 * Draws a 40 wide by 20 high red PNG into a temporary file and opens it in the image editor. From
 * that one open image it writes a resized copy, a cropped copy, a JPEG copy and a rotated copy. A
 * second editor then reopens each output to check its size or format. The asserts show that Resize
 * and Crop take the height before the width, so Resize(10, 30) gives an image 10 high and 30 wide.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Xunit;
using static Tests.TempFiles;

namespace Tests
{
    /// <summary>The image editor (IgImageEditor): resizing, cropping, rotating and formats.</summary>
    public class ImageEditorTests
    {
        [Fact]
        public void ImageEditorResizesCropsRotatesAndFormats()
        {
            string source = TempFile("src.png");
            // Bitmap takes width then height, so the source is 40 wide and 20 high, the figures
            // that the rotation check swaps.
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
            // All four outputs come from the same open source image, so each one starts from 40 by
            // 20 and not from the previous output.
            editor.Resize(10, 30, resized);
            // Only the resulting height 8 and width 12 are checked; the first two arguments only
            // need to leave room for that size inside the source.
            editor.Crop(5, 2, 8, 12, cropped);
            editor.Format("JPG", 80, jpeg);
            // A 90 degree turn of the 40 by 20 source is checked below as 40 high and 20 wide.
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
            // The format was requested as "JPG" but the editor reports "JPEG" on reopening.
            Assert.Equal("JPEG", check.GetFormat);
            check.Close();
        }
    }
}
