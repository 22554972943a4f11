/*
 * Checks two drawing helpers by reading single pixels of the bitmaps they return: alpha is 255
 * where something was drawn and 0 where the canvas stays transparent.
 */
using Gesturs.Common.Drawing;
using System.Drawing;
using Xunit;

namespace Gesturs.Tests
{
    [Collection("Gesturs")]
    public class DrawingTests
    {
        [Fact]
        public void AThumbnailFitsTheStrokeInsideTheMarginWhereverItWasDrawn()
        {
            // The stroke lies far outside the 48×48 square yet must be fitted into it: its ends
            // reach x 5 and x 42 on row 24, while x 2, x 45 and row 20 stay clear.
            Bitmap thumbnail = (Bitmap)GestureThumbnail.Create(new[] { new PointF(1000, 500), new PointF(1100, 500) }, new Size(48, 48), true);

            Assert.Equal(new Size(48, 48), thumbnail.Size);
            Assert.Equal(255, thumbnail.GetPixel(5, 24).A);
            Assert.Equal(255, thumbnail.GetPixel(42, 24).A);
            Assert.Equal(0, thumbnail.GetPixel(2, 24).A);
            Assert.Equal(0, thumbnail.GetPixel(45, 24).A);
            Assert.Equal(0, thumbnail.GetPixel(24, 20).A);
        }

        [Fact]
        public void AnImageIsAlignedOnATransparentCanvas()
        {
            Bitmap dot = new Bitmap(2, 2);
            using (Graphics graphics = Graphics.FromImage(dot))
                graphics.Clear(Color.Red);

            // A 2×2 red square goes on a 10×10 canvas: top-right covers x 8–9, middle-center
            // starts at (10−2)/2 = 4, and bottom-left covers y 8–9. Each second check takes the
            // pixel just diagonally outside the square.
            Bitmap topRight = (Bitmap)ImageHelper.AlignImage(dot, new Size(10, 10), ContentAlignment.TopRight);
            Bitmap middleCenter = (Bitmap)ImageHelper.AlignImage(dot, new Size(10, 10), ContentAlignment.MiddleCenter);
            Bitmap bottomLeft = (Bitmap)ImageHelper.AlignImage(dot, new Size(10, 10), ContentAlignment.BottomLeft);

            Assert.Equal(Color.Red.ToArgb(), topRight.GetPixel(9, 0).ToArgb());
            Assert.Equal(0, topRight.GetPixel(7, 2).A);
            Assert.Equal(Color.Red.ToArgb(), middleCenter.GetPixel(4, 4).ToArgb());
            Assert.Equal(0, middleCenter.GetPixel(3, 3).A);
            Assert.Equal(Color.Red.ToArgb(), bottomLeft.GetPixel(0, 9).ToArgb());
            Assert.Equal(0, bottomLeft.GetPixel(2, 7).A);
        }
    }
}
