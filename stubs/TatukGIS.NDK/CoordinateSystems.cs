// Stand-in for TatukGIS's NDK (the map engine): coordinate systems by EPSG code and conversion between them.
// Two systems are known: EPSG 4326 (WGS84 longitude/latitude in degrees) and the spherical ("web") Mercator
// EPSG 3785 (also 3857 / 900913), in metres on a sphere of radius 6378137 m.
using System;

namespace TatukGIS.NDK
{
    public class TGIS_CSCoordinateSystem
    {
        private const double Radius = 6378137.0;

        internal TGIS_CSCoordinateSystem(int epsg, bool mercator)
        {
            EPSG = epsg;
            IsMercator = mercator;
        }

        internal int EPSG { get; }

        internal bool IsMercator { get; }

        // Converts a point given in `cs` into this coordinate system.
        public TGIS_Point FromCS(TGIS_CSCoordinateSystem cs, TGIS_Point point)
        {
            if (cs == null)
                throw new ArgumentNullException(nameof(cs));
            return FromWGS(cs.ToWGS(point));
        }

        private TGIS_Point ToWGS(TGIS_Point point)
        {
            if (!IsMercator)
                return point;
            double lon = point.X / Radius * 180.0 / Math.PI;
            double lat = (2.0 * Math.Atan(Math.Exp(point.Y / Radius)) - Math.PI / 2.0) * 180.0 / Math.PI;
            return new TGIS_Point(lon, lat);
        }

        private TGIS_Point FromWGS(TGIS_Point point)
        {
            if (!IsMercator)
                return point;
            double x = Radius * point.X * Math.PI / 180.0;
            double y = Radius * Math.Log(Math.Tan(Math.PI / 4.0 + point.Y * Math.PI / 360.0));
            return new TGIS_Point(x, y);
        }
    }

    public static class TGIS_CSFactory
    {
        public static TGIS_CSCoordinateSystem ByEPSG(int epsg)
        {
            switch (epsg)
            {
                case 4326:
                    return new TGIS_CSCoordinateSystem(epsg, false);
                case 3785:
                case 3857:
                case 900913:
                    return new TGIS_CSCoordinateSystem(epsg, true);
                default:
                    throw new NotSupportedException("The map engine stand-in knows EPSG 4326 and 3785 only, not " + epsg + ".");
            }
        }
    }
}
