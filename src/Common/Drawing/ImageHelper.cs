using System.Drawing;

namespace Gesturs.Common.Drawing
{
    public static class ImageHelper
    {
        /// <summary>
        /// Places the image on a transparent canvas of the given size where the alignment says.
        /// </summary>
        public static Image AlignImage(Image image, Size size, ContentAlignment alignment)
        {
            // ContentAlignment has one bit per cell: left, centre and right in 0x111, 0x222 and
            // 0x444; top, middle and bottom in 0x00F, 0x0F0 and 0xF00.
            int value = (int)alignment;
            int column = (value & 0x111) != 0 ? 0 : (value & 0x222) != 0 ? 1 : 2;
            int row = value < 0x10 ? 0 : value < 0x100 ? 1 : 2;

            Bitmap aligned = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(aligned))
            {
                graphics.DrawImage(image, (size.Width - image.Width) * column / 2, (size.Height - image.Height) * row / 2, image.Width, image.Height);
            }
            return aligned;
        }
    }
}
