// Stand-in for TatukGIS's NDK (the map engine): the WinForms map viewer, a plain control that keeps the
// layers, the coordinate system and the view (centre and zoom) and converts screen points to map points.
// It draws the vector layers' shapes plainly (lines and points in one colour, no styles) and, when painted,
// lets the layers raise their PaintShapeLabel events.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TatukGIS.NDK.WinForms
{
    public class TGIS_ViewerWnd : UserControl
    {
        private readonly TGIS_Viewer viewer = new TGIS_Viewer();
        private double? zoom;
        private TGIS_Point? center;

        public TGIS_CSCoordinateSystem CS
        {
            get { return viewer.CS; }
            set { viewer.CS = value; }
        }

        public TGIS_ViewerMode Mode { get; set; }
        public bool CachedPaint { get; set; }
        public bool IncrementalPaint { get; set; }

        // The union of the layers' extents.
        public TGIS_Extent Extent
        {
            get { return viewer.Extent; }
        }

        public ReadOnlyCollection<TGIS_LayerAbstract> Items
        {
            get { return viewer.Items; }
        }

        public bool IsEmpty
        {
            get { return viewer.IsEmpty; }
        }

        // Pixels per map unit. Until set, the whole extent fits the control.
        public double Zoom
        {
            get
            {
                if (zoom.HasValue)
                    return zoom.Value;
                TGIS_Extent e = Extent;
                double w = e.XMax - e.XMin, h = e.YMax - e.YMin;
                Size size = ClientSize;
                if (w <= 0 && h <= 0 || size.Width <= 0 || size.Height <= 0)
                    return 1.0;
                double zx = w > 0 ? size.Width / w : double.MaxValue;
                double zy = h > 0 ? size.Height / h : double.MaxValue;
                return Math.Min(zx, zy);
            }
            set
            {
                if (!(value > 0))
                    throw new ArgumentOutOfRangeException(nameof(value));
                zoom = value;
                Invalidate();
            }
        }

        // The map point at the middle of the control. Until set, the middle of the extent.
        public TGIS_Point Center
        {
            get
            {
                if (center.HasValue)
                    return center.Value;
                TGIS_Extent e = Extent;
                return new TGIS_Point((e.XMin + e.XMax) / 2.0, (e.YMin + e.YMax) / 2.0);
            }
            set
            {
                center = value;
                Invalidate();
            }
        }

        public void Add(TGIS_LayerAbstract layer)
        {
            viewer.Add(layer);
            Invalidate();
        }

        public TGIS_LayerAbstract Get(string name)
        {
            return viewer.Get(name);
        }

        public void Delete(string name)
        {
            viewer.Delete(name);
            Invalidate();
        }

        public TGIS_Shape Locate(TGIS_Point point, double precision)
        {
            return viewer.Locate(point, precision);
        }

        // The map point under a point of the control (y grows downwards on screen, upwards on the map).
        public TGIS_Point ScreenToMap(Point point)
        {
            double z = Zoom;
            TGIS_Point c = Center;
            Size size = ClientSize;
            return new TGIS_Point(c.X + (point.X - size.Width / 2.0) / z,
                                  c.Y - (point.Y - size.Height / 2.0) / z);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double z = Zoom;
            TGIS_Point c = Center;
            Size size = ClientSize;
            foreach (TGIS_LayerAbstract layer in Items)
            {
                TGIS_LayerVector vector = layer as TGIS_LayerVector;
                if (vector == null || !vector.Active)
                    continue;
                foreach (TGIS_Shape shape in vector.Shapes)
                {
                    foreach (var part in shape.Parts)
                    {
                        PointF[] points = part.ConvertAll(p => new PointF((float)((p.X - c.X) * z + size.Width / 2.0),
                                                                          (float)(size.Height / 2.0 - (p.Y - c.Y) * z))).ToArray();
                        if (points.Length > 1)
                            e.Graphics.DrawLines(Pens.DimGray, points);
                        else if (points.Length == 1)
                            e.Graphics.FillEllipse(Brushes.DimGray, points[0].X - 2, points[0].Y - 2, 4, 4);
                    }
                }
            }
            viewer.PaintLabels(this);
        }
    }
}
