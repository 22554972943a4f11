using Gesturs.UI.IconLib.BitmapEncoders;
using System.Drawing;

namespace Gesturs.UI.IconLib
{
    /// <summary>
    /// One image of an icon, held by its encoder.
    /// </summary>
    public class IconImage
    {
        private ImageEncoder _Encoder;

        public IconImage()
        {
        }

        public ImageEncoder Encoder
        {
            get
            {
                return _Encoder;
            }
        }

        /// <summary>
        /// Takes a copy of the bitmap. Pixels where the mask is light, and pixels of the
        /// transparent colour unless that colour is itself transparent, become transparent.
        /// </summary>
        public void Set(Bitmap bitmap, Bitmap mask, Color transparentColor)
        {
            Bitmap image = new Bitmap(bitmap);
            for (int y = 0; mask != null && y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    if (mask.GetPixel(x, y).GetBrightness() > 0.5f)
                        image.SetPixel(x, y, Color.Transparent);
                }
            }
            if (transparentColor.A != 0)
                image.MakeTransparent(transparentColor);
            _Encoder = new PNGEncoder();
            _Encoder.mImage = image;
        }
    }
}
