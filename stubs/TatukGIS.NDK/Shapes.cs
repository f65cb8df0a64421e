// Stand-in for TatukGIS's NDK (the map engine): shapes (parts of points, field values, own drawing
// parameters) and the label-painting event.
using System;
using System.Collections.Generic;

namespace TatukGIS.NDK
{
    public class TGIS_Shape
    {
        private readonly Dictionary<string, object> fields = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private TGIS_ParamsSection parameters;

        internal TGIS_Shape(TGIS_ShapeType shapeType)
        {
            ShapeType = shapeType;
        }

        internal TGIS_ShapeType ShapeType { get; }

        internal List<List<TGIS_Point>> Parts { get; } = new List<List<TGIS_Point>>();

        // The layer the shape belongs to (null for a shape made by TGIS_Topology and not yet added).
        public TGIS_LayerVector Layer { get; internal set; }

        // The shape's own drawing parameters.
        public TGIS_ParamsSection Params
        {
            get { return parameters ?? (parameters = new TGIS_ParamsSection()); }
        }

        // Extents are computed when asked for, so locking has nothing to hold back.
        public void Lock(TGIS_Lock level)
        {
        }

        public void Unlock()
        {
        }

        // Removes every part and point, so that the shape can be drawn anew (a marker moved to a new position).
        public void Reset()
        {
            Parts.Clear();
        }

        public void AddPart()
        {
            Parts.Add(new List<TGIS_Point>());
        }

        public void AddPoint(TGIS_Point point)
        {
            if (Parts.Count == 0)
                AddPart();
            Parts[Parts.Count - 1].Add(point);
        }

        public void SetField(string name, object value)
        {
            fields[name] = value;
        }

        // The value set under `name`, or null.
        public object GetField(string name)
        {
            object value;
            return fields.TryGetValue(name, out value) ? value : null;
        }

        // Labels are not drawn by the stand-in.
        public void DrawLabel()
        {
        }

        // Full: every point of this shape lies inside the polygon (even-odd rule over all its parts).
        public bool IsInsidePolygon(TGIS_ShapePolygon polygon, TGIS_InsideType insideType)
        {
            if (polygon == null)
                return false;
            bool any = false;
            foreach (List<TGIS_Point> part in Parts)
            {
                foreach (TGIS_Point point in part)
                {
                    any = true;
                    if (!polygon.Contains(point))
                        return false;
                }
            }
            return any;
        }

        internal bool HasPoints
        {
            get { return Parts.Exists(p => p.Count > 0); }
        }

        internal TGIS_Extent Extent
        {
            get
            {
                double xmin = double.MaxValue, ymin = double.MaxValue, xmax = double.MinValue, ymax = double.MinValue;
                foreach (List<TGIS_Point> part in Parts)
                {
                    foreach (TGIS_Point p in part)
                    {
                        xmin = Math.Min(xmin, p.X);
                        ymin = Math.Min(ymin, p.Y);
                        xmax = Math.Max(xmax, p.X);
                        ymax = Math.Max(ymax, p.Y);
                    }
                }
                return new TGIS_Extent(xmin, ymin, xmax, ymax);
            }
        }

        // Distance from a point to the shape: to its nearest point (point shapes), nearest segment (arcs), or
        // 0 inside a polygon and the distance to its outline outside.
        internal virtual double DistanceTo(TGIS_Point point)
        {
            double best = double.MaxValue;
            foreach (List<TGIS_Point> part in Parts)
            {
                if (ShapeType == TGIS_ShapeType.Point || part.Count == 1)
                {
                    foreach (TGIS_Point p in part)
                        best = Math.Min(best, Math.Sqrt((p.X - point.X) * (p.X - point.X) + (p.Y - point.Y) * (p.Y - point.Y)));
                }
                else
                {
                    for (int i = 1; i < part.Count; i++)
                        best = Math.Min(best, SegmentDistance(point, part[i - 1], part[i]));
                }
            }
            return best;
        }

        private static double SegmentDistance(TGIS_Point p, TGIS_Point a, TGIS_Point b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double lengthSquared = dx * dx + dy * dy;
            double t = lengthSquared == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / lengthSquared));
            double x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
            return Math.Sqrt(x * x + y * y);
        }
    }

    public class TGIS_ShapePolygon : TGIS_Shape
    {
        internal TGIS_ShapePolygon() : base(TGIS_ShapeType.Polygon)
        {
        }

        // Even-odd rule over all parts, each part taken as a closed ring.
        internal bool Contains(TGIS_Point point)
        {
            bool inside = false;
            foreach (List<TGIS_Point> ring in Parts)
            {
                for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
                {
                    TGIS_Point a = ring[i], b = ring[j];
                    if ((a.Y > point.Y) != (b.Y > point.Y) &&
                        point.X < (b.X - a.X) * (point.Y - a.Y) / (b.Y - a.Y) + a.X)
                        inside = !inside;
                }
            }
            return inside;
        }

        internal override double DistanceTo(TGIS_Point point)
        {
            return Contains(point) ? 0 : base.DistanceTo(point);
        }
    }

    public class TGIS_PaintShapeEventArgs : EventArgs
    {
        internal TGIS_PaintShapeEventArgs(TGIS_Shape shape)
        {
            Shape = shape;
        }

        public TGIS_Shape Shape { get; }
    }

    public delegate void TGIS_PaintShapeEvent(object sender, TGIS_PaintShapeEventArgs e);
}
