using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Gesturs.Common.Drawing
{
    public static class GestureThumbnail
    {
        private const int Margin = 4;

        /// <summary>
        /// Draws the stroke through the points on a transparent image of the given size, scaled to
        /// fit inside the margin with its aspect kept, and smoothed when antiAlias is set.
        /// </summary>
        public static Image Create(PointF[] points, Size size, bool antiAlias)
        {
            Bitmap thumbnail = new Bitmap(size.Width, size.Height);
            if (points.Length < 2)
                return thumbnail;

            float left = points.Min(p => p.X);
            float top = points.Min(p => p.Y);
            float width = points.Max(p => p.X) - left;
            float height = points.Max(p => p.Y) - top;
            float scale = Math.Min((size.Width - 2 * Margin) / Math.Max(width, 1), (size.Height - 2 * Margin) / Math.Max(height, 1));
            float offsetX = (size.Width - width * scale) / 2;
            float offsetY = (size.Height - height * scale) / 2;
            PointF[] scaled = points.Select(p => new PointF(offsetX + (p.X - left) * scale, offsetY + (p.Y - top) * scale)).ToArray();

            using (Graphics graphics = Graphics.FromImage(thumbnail))
            using (Pen pen = new Pen(Color.Black, 2))
            {
                pen.LineJoin = LineJoin.Round;
                graphics.SmoothingMode = antiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
                graphics.DrawLines(pen, scaled);
            }
            return thumbnail;
        }
    }
}
