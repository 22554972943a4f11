/*
 * Reads and writes icon images stored as PNG data for an ImageEncoder. Read decodes resourceSize
 * bytes into a Bitmap, passes it through a new IconImage, and copies that image's encoder state
 * into this one. Write and ImageSize both encode this.Icon to PNG the same way, and ImageSize
 * measures the size by doing that encoding each time it is read.
 */
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
namespace Gesturs.UI.IconLib.BitmapEncoders
{
    class PNGEncoder:ImageEncoder 
    {
        public PNGEncoder()
        {
        }

        override public IconImageFormat IconImageFormat
        {
            get
            {
                return IconImageFormat.PNG;
            }
        }

        override public int ImageSize
        {
            get
            {
                MemoryStream stream = new MemoryStream();
                using (Bitmap bitmap = this.Icon.ToBitmap())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                }
                return (int)(stream.Length);
            }
        }

        override public void Read(Stream stream, int resourceSize)
        {
            // ReadBytes reads until it has resourceSize bytes or the stream ends.
            byte[] pngBytes = new BinaryReader(stream).ReadBytes(resourceSize);
            MemoryStream memStream = new MemoryStream(pngBytes);
            //This Decodes the PNG bitmap
            Bitmap bitmap = new Bitmap(memStream);
            //Setup a new bitmap encoder for this encoder
            IconImage iconImage = new IconImage();
            // The decoded bitmap is disposed right after Set, so only the state copied into
            // iconImage.Encoder is kept.
            iconImage.Set(bitmap, null, Color.Transparent);
            bitmap.Dispose();
            //Copy encoded data
            this.CopyFrom(iconImage.Encoder);
        }

        override public void Write(Stream stream)
        {
            //This Encodes the PNG bitmap
            MemoryStream memStream = new MemoryStream();
            using (Bitmap bitmap = this.Icon.ToBitmap())
            {
                bitmap.Save(memStream, ImageFormat.Png);
            }
            // GetBuffer returns the stream's whole internal array, which can be longer than the
            // data, so only Length bytes are written.
            byte[] pngBytes = memStream.GetBuffer();
            stream.Write(pngBytes, 0, (int)memStream.Length);
        }
    }
}
