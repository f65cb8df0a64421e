// Stand-in for TatukGIS's NDK (the map engine): the enumerations the console uses.
using System;

namespace TatukGIS.NDK
{
    public enum TGIS_ShapeType { Point, Arc, Polygon }

    public enum TGIS_FieldType { String }

    public enum TGIS_PenStyle { Solid, Dash, Dot, DashDot }

    public enum TGIS_BrushStyle { Solid, Clear }

    public enum TGIS_MarkerStyle { Box, Circle, TriangleUp }

    // Combined by the callers (MiddleLeft | MiddleRight, MiddleCenter | Flow), so a set of flags.
    [Flags]
    public enum TGIS_LabelPositions
    {
        UpCenter = 1,
        MiddleLeft = 2,
        MiddleCenter = 4,
        MiddleRight = 8,
        DownCenter = 16,
        Flow = 32
    }

    public enum TGIS_Lock { Extent }

    public enum TGIS_ViewerMode { Select, Drag, Zoom }

    public enum TGIS_InsideType { Full }
}
