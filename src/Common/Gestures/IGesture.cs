/*
 * A named gesture sample given as the stroke's recorded points.
 */
using System.Drawing;

namespace Gesturs.Common.Gestures
{
    public interface IGesture
    {
        string Name { get; }
        PointF[] Points { get; }
    }
}
