/*
 * Exposes a pattern's points as an array of floating-point coordinates.
 */
using System.Drawing;

namespace Gesturs.PointPatterns
{
    public interface IPointPattern
    {
        PointF[] Points { get; }
    }
}
