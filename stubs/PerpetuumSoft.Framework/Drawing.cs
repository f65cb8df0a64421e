// Stand-in for PerpetuumSoft.Framework (PerpetuumSoft's shared library under the gauge and report
// libraries): the fill and vector types that the gauge model uses. They only hold their values.
using System.Drawing;

namespace PerpetuumSoft.Framework.Drawing
{
    /// <summary>How an element's area is filled.</summary>
    public abstract class Fill
    {
    }

    /// <summary>A fill of one colour.</summary>
    public class SolidFill : Fill
    {
        public SolidFill(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }

    /// <summary>A point or a size in instrument units.</summary>
    public struct Vector
    {
        public Vector(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }
}
