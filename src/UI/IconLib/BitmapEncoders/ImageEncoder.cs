using System.Drawing;
using System.IO;

namespace Gesturs.UI.IconLib.BitmapEncoders
{
    /// <summary>
    /// Holds one icon image and stores it in the format of the derived encoder.
    /// </summary>
    public abstract class ImageEncoder
    {
        /// <summary>
        /// The image this encoder holds, given by IconImage.Set or CopyFrom.
        /// </summary>
        internal Bitmap mImage;

        public abstract IconImageFormat IconImageFormat { get; }

        /// <summary>
        /// The number of bytes Write emits.
        /// </summary>
        public abstract int ImageSize { get; }

        public abstract void Read(Stream stream, int resourceSize);

        public abstract void Write(Stream stream);

        public Icon Icon
        {
            get
            {
                return Icon.FromHandle(mImage.GetHicon());
            }
        }

        public void CopyFrom(ImageEncoder encoder)
        {
            mImage = encoder.mImage;
        }
    }
}
