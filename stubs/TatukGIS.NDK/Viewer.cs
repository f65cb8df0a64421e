// Stand-in for TatukGIS's NDK (the map engine): the map without a window, an ordered list of layers in
// one coordinate system. The WinForms viewer control keeps one of these.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("TatukGIS.NDK.WinForms")]

namespace TatukGIS.NDK
{
    public class TGIS_Viewer
    {
        private readonly List<TGIS_LayerAbstract> layers = new List<TGIS_LayerAbstract>();

        public TGIS_CSCoordinateSystem CS { get; set; }

        public void Add(TGIS_LayerAbstract layer)
        {
            if (layer == null)
                throw new ArgumentNullException(nameof(layer));
            if (!layers.Contains(layer))
                layers.Add(layer);
        }

        // Removes every layer.
        public void Close()
        {
            layers.Clear();
        }

        internal ReadOnlyCollection<TGIS_LayerAbstract> Items
        {
            get { return layers.AsReadOnly(); }
        }

        internal bool IsEmpty
        {
            get { return layers.Count == 0; }
        }

        // The first layer of that name (names compared ignoring case), or null.
        internal TGIS_LayerAbstract Get(string name)
        {
            return layers.Find(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        // Removes the first layer of that name, if there is one.
        internal void Delete(string name)
        {
            TGIS_LayerAbstract layer = Get(name);
            if (layer != null)
                layers.Remove(layer);
        }

        // The union of the layers' extents; all zero without layers.
        internal TGIS_Extent Extent
        {
            get
            {
                if (layers.Count == 0)
                    return new TGIS_Extent(0, 0, 0, 0);
                TGIS_Extent result = layers[0].Extent;
                for (int i = 1; i < layers.Count; i++)
                    result = TGIS_Extent.Union(result, layers[i].Extent);
                return result;
            }
        }

        // The shape of an active vector layer nearest to `point` and no farther than `precision` map units,
        // the upper layers searched first; null if there is none.
        internal TGIS_Shape Locate(TGIS_Point point, double precision)
        {
            TGIS_Shape best = null;
            double bestDistance = double.MaxValue;
            for (int i = layers.Count - 1; i >= 0; i--)
            {
                TGIS_LayerVector vector = layers[i] as TGIS_LayerVector;
                if (vector == null || !vector.Active)
                    continue;
                foreach (TGIS_Shape shape in vector.Shapes)
                {
                    double distance = shape.DistanceTo(point);
                    if (distance <= precision && distance < bestDistance)
                    {
                        best = shape;
                        bestDistance = distance;
                    }
                }
                if (best != null)
                    return best;
            }
            return null;
        }

        // Lets every vector layer raise its PaintShapeLabel event, bottom layer first.
        internal void PaintLabels(object sender)
        {
            foreach (TGIS_LayerAbstract layer in layers.ToArray())
                (layer as TGIS_LayerVector)?.PaintLabels(sender);
        }
    }
}
