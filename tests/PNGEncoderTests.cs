/*
 * Round-trips a 32×32 image through PNGEncoder and compares it pixel for pixel through its Icon.
 * The image is set on an IconImage, copied into a new encoder, written, then read back into
 * another encoder.
 */
using Gesturs.UI.IconLib;
using Gesturs.UI.IconLib.BitmapEncoders;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace Gesturs.Tests
{
    [Collection("Gesturs")]
    public class PNGEncoderTests
    {
        [Fact]
        public void AnImageWrittenAsPNGReadsBackWithItsSizeAndPixels()
        {
            Bitmap bitmap = new Bitmap(32, 32);
            for (int y = 0; y < 32; y++)
                for (int x = 0; x < 32; x++)
                    bitmap.SetPixel(x, y, Color.FromArgb(255, x * 8, y * 8, (x + y) * 4));
            IconImage iconImage = new IconImage();
            // With no mask and a colour whose alpha is 0, Set makes no pixel transparent, so every
            // pixel can be compared exactly.
            iconImage.Set(bitmap, null, Color.Transparent);
            PNGEncoder encoder = new PNGEncoder();
            encoder.CopyFrom(iconImage.Encoder);

            MemoryStream stream = new MemoryStream();
            encoder.Write(stream);
            byte[] png = stream.ToArray();
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, png.Take(8));
            Assert.Equal(encoder.ImageSize, png.Length);

            PNGEncoder read = new PNGEncoder();
            read.Read(new MemoryStream(png), png.Length);
            Icon icon = read.Icon;
            Assert.Equal(new Size(32, 32), icon.Size);
            Bitmap decoded = icon.ToBitmap();
            for (int y = 0; y < 32; y++)
                for (int x = 0; x < 32; x++)
                    Assert.Equal(bitmap.GetPixel(x, y).ToArgb(), decoded.GetPixel(x, y).ToArgb());
        }
    }
}
