/*
 * Decides whether a WGS84 latitude/longitude lies inside a polygon given as parallel arrays of
 * coordinate strings. It projects the point and every vertex into EPSG:3785 on a throwaway viewer
 * and layer, then lets TatukGIS test containment.
 */
using System;
using System.Windows.Forms;
using TatukGIS.NDK;

public sealed partial class ActionRunner
{
		private static bool IsPointInPolygon(double latitude, double longitude, string[] latitudes, string[] longitudes)
		{
			// The viewer and layer exist only to host the two shapes in the projected system, and
			// the viewer is closed before returning.
			TGIS_CSCoordinateSystem tGIS_CSCoordinateSystem = TGIS_CSFactory.ByEPSG(3785);
			TGIS_Viewer tGIS_Viewer = new TGIS_Viewer();
			tGIS_Viewer.CS = tGIS_CSCoordinateSystem;
			TGIS_LayerVector tGIS_LayerVector = new TGIS_LayerVector();
			tGIS_LayerVector.Name = "[PH]";
			tGIS_LayerVector.CachedPaint = false;
			tGIS_LayerVector.Extent = InstrumentForm.DefaultExtent;
			tGIS_LayerVector.CS = tGIS_CSCoordinateSystem;
			tGIS_Viewer.Add(tGIS_LayerVector);
			TGIS_CSCoordinateSystem tGIS_CSCoordinateSystem2 = TGIS_CSFactory.ByEPSG(4326);
			// TGIS_Point takes x first, so longitude precedes latitude.
			TGIS_Point sourcePoint = new TGIS_Point(longitude, latitude);
			TGIS_Point obj = tGIS_CSCoordinateSystem.FromCS(tGIS_CSCoordinateSystem2, sourcePoint);
			TGIS_Shape tGIS_Shape = tGIS_LayerVector.CreateShape(TGIS_ShapeType.Point);
			tGIS_Shape.Lock(TGIS_Lock.Extent);
			tGIS_Shape.AddPart();
			tGIS_Shape.AddPoint(obj);
			tGIS_Shape.Unlock();
			TGIS_Point[] array = new TGIS_Point[latitudes.Length];
			TGIS_Point[] array2 = new TGIS_Point[latitudes.Length];
			TGIS_Shape tGIS_Shape2 = tGIS_LayerVector.CreateShape(TGIS_ShapeType.Polygon);
			tGIS_Shape2.Lock(TGIS_Lock.Extent);
			tGIS_Shape2.AddPart();
			for (int i = 0; i < latitudes.Length; i++)
			{
				// Parsing follows the current culture, so separators must match it; an empty array
				// makes the array2[0] read below throw.
				array[i] = new TGIS_Point(System.Convert.ToDouble(longitudes[i]), System.Convert.ToDouble(latitudes[i]));
				array2[i] = tGIS_CSCoordinateSystem.FromCS(tGIS_CSCoordinateSystem2, array[i]);
				tGIS_Shape2.AddPoint(array2[i]);
			}
			// Repeating the first vertex closes the ring.
			tGIS_Shape2.AddPoint(array2[0]);
			tGIS_Shape2.Unlock();
			bool result = tGIS_Shape.IsInsidePolygon(tGIS_Shape2 as TGIS_ShapePolygon, TGIS_InsideType.Full);
			tGIS_Viewer.Close();
			return result;
		}
	}
