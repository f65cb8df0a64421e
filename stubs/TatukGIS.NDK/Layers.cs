// Stand-in for TatukGIS's NDK (the map engine): layers held in memory. A vector layer keeps its fields
// and shapes; file layers (shape file, TIFF, pixel store) keep their path, and the stand-in reads no files.
using System;
using System.Collections.Generic;

namespace TatukGIS.NDK
{
    public abstract class TGIS_LayerAbstract
    {
        private string caption;
        protected TGIS_Extent extent;

        public string Name { get; set; }

        // The text shown for the layer; the name unless set.
        public string Caption
        {
            get { return caption ?? Name; }
            set { caption = value; }
        }

        public string Path { get; set; }
        public bool Active { get; set; } = true;
        public bool CachedPaint { get; set; }
        public bool IncrementalPaint { get; set; }
        public int Transparency { get; set; }
        public TGIS_CSCoordinateSystem CS { get; set; }

        public virtual TGIS_Extent Extent
        {
            get { return extent; }
            set { extent = value; }
        }

        // The stand-in keeps no layer configuration, so there is nothing to read.
        public void ReadConfig()
        {
        }
    }

    public class TGIS_LayerVector : TGIS_LayerAbstract
    {

        public TGIS_ParamsSection Params { get; } = new TGIS_ParamsSection();

        // Raised for each shape when the viewer paints the layer's labels.
        public event TGIS_PaintShapeEvent PaintShapeLabel;

        internal List<TGIS_Shape> Shapes { get; } = new List<TGIS_Shape>();

        internal List<string> Fields { get; } = new List<string>();

        // The extent of the shapes once there are any, else the extent set on the layer.
        public override TGIS_Extent Extent
        {
            get
            {
                bool found = false;
                TGIS_Extent result = extent;
                foreach (TGIS_Shape shape in Shapes)
                {
                    if (!shape.HasPoints)
                        continue;
                    result = found ? TGIS_Extent.Union(result, shape.Extent) : shape.Extent;
                    found = true;
                }
                return result;
            }
            set { extent = value; }
        }

        public void AddField(string name, TGIS_FieldType type, int width, int decimals)
        {
            if (!Fields.Exists(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase)))
                Fields.Add(name);
        }

        public TGIS_Shape CreateShape(TGIS_ShapeType type)
        {
            TGIS_Shape shape = type == TGIS_ShapeType.Polygon ? new TGIS_ShapePolygon() : new TGIS_Shape(type);
            return AddShape(shape);
        }

        public TGIS_Shape AddShape(TGIS_Shape shape)
        {
            if (shape == null)
                throw new ArgumentNullException(nameof(shape));
            if (shape.Layer != null && shape.Layer != this)
                shape.Layer.Shapes.Remove(shape);
            if (shape.Layer != this)
                Shapes.Add(shape);
            shape.Layer = this;
            return shape;
        }

        // Raises PaintShapeLabel for every shape when the layer is active, its labels are visible and
        // someone listens.
        internal void PaintLabels(object sender)
        {
            TGIS_PaintShapeEvent handler = PaintShapeLabel;
            if (handler == null || !Active || !Params.Labels.Visible)
                return;
            foreach (TGIS_Shape shape in Shapes.ToArray())
                handler(sender, new TGIS_PaintShapeEventArgs(shape));
        }
    }

    public class TGIS_LayerSHP : TGIS_LayerVector
    {
        public bool UseRTree { get; set; }
    }

    public class TGIS_LayerTIFF : TGIS_LayerAbstract
    {
    }

    public class TGIS_LayerPixelStoreSqlite2 : TGIS_LayerAbstract
    {
    }

    public static class TGIS_Utils
    {
        public static TGIS_SymbolList SymbolList { get; } = new TGIS_SymbolList();

        // A layer of the kind the file's extension names, or null for an unknown kind.
        public static TGIS_LayerAbstract GisCreateLayer(string name, string path)
        {
            TGIS_LayerAbstract layer;
            switch ((System.IO.Path.GetExtension(path ?? string.Empty) ?? string.Empty).ToLowerInvariant())
            {
                case ".shp":
                    layer = new TGIS_LayerSHP();
                    break;
                case ".tif":
                case ".tiff":
                    layer = new TGIS_LayerTIFF();
                    break;
                case ".sqlite":
                    layer = new TGIS_LayerPixelStoreSqlite2();
                    break;
                default:
                    return null;
            }
            layer.Name = name;
            layer.Path = path;
            return layer;
        }
    }
}
