// Stand-in for TatukGIS's NDK (the map engine): a map point, a rectangular extent, and the buffer operation.
using System;
using System.Collections.Generic;

namespace TatukGIS.NDK
{
    // A point in map units (X = easting or longitude, Y = northing or latitude).
    public struct TGIS_Point
    {
        public double X;
        public double Y;

        public TGIS_Point(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    // A rectangle in map units.
    public struct TGIS_Extent
    {
        public double XMin;
        public double YMin;
        public double XMax;
        public double YMax;

        public TGIS_Extent(double xmin, double ymin, double xmax, double ymax)
        {
            XMin = xmin;
            YMin = ymin;
            XMax = xmax;
            YMax = ymax;
        }

        internal static TGIS_Extent Union(TGIS_Extent a, TGIS_Extent b)
        {
            return new TGIS_Extent(Math.Min(a.XMin, b.XMin), Math.Min(a.YMin, b.YMin),
                                   Math.Max(a.XMax, b.XMax), Math.Max(a.YMax, b.YMax));
        }
    }

    public class TGIS_Topology
    {
        // The area within `distance` map units of a point shape: for each of its points a closed ring of
        // `segments` vertices. The result belongs to no layer until it is passed to TGIS_LayerVector.AddShape.
        // Only point shapes are buffered (the only kind the console passes); `merge` is accepted as given.
        public TGIS_Shape MakeBuffer(TGIS_Shape shape, double distance, int segments, bool merge)
        {
            if (shape == null)
                throw new ArgumentNullException(nameof(shape));
            if (shape.ShapeType != TGIS_ShapeType.Point)
                throw new NotSupportedException("The map engine stand-in buffers point shapes only.");
            if (segments < 3)
                throw new ArgumentOutOfRangeException(nameof(segments));

            TGIS_Shape buffer = new TGIS_ShapePolygon();
            foreach (List<TGIS_Point> part in shape.Parts)
            {
                foreach (TGIS_Point centre in part)
                {
                    buffer.AddPart();
                    for (int i = 0; i < segments; i++)
                    {
                        double angle = 2.0 * Math.PI * i / segments;
                        buffer.AddPoint(new TGIS_Point(centre.X + distance * Math.Sin(angle),
                                                       centre.Y + distance * Math.Cos(angle)));
                    }
                    buffer.AddPoint(buffer.Parts[buffer.Parts.Count - 1][0]);
                }
            }
            return buffer;
        }
    }
}
