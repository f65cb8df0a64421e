/*
 * Draws and removes overlay layers on three TatukGIS viewers held by the form: mapViewer,
 * fourthViewer and MainViewer. Every method first checks InvokeRequired and, when it is true,
 * calls itself again through Invoke with the same arguments, so the layer work runs on the thread
 * that owns the checked viewer. The Clear methods delete a layer by its looked-up name and null
 * the field that held it. Several Add methods create their layer through a helper when that field
 * is null, so a clear followed by an add draws into a fresh layer. Each point is projected with
 * FromCS between sourceCoordinateSystem and targetCoordinateSystem before it becomes a shape
 * vertex, and vertices are added between Lock and Unlock.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TatukGIS.NDK;

public sealed partial class InstrumentForm : Form
{
	/// <summary>
	/// Removes the polygon layer held in PolygonLayerSecond from mapViewer and repaints. When the
	/// field is already null nothing is deleted or refreshed, so repeated calls do nothing after
	/// the first.
	/// </summary>
	private void ClearSectorBLayer()
	{
		// Off the owning thread the call is sent synchronously through Invoke with an empty
		// argument array, and this invocation returns at once so the body runs only once, on the
		// owning thread.
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearSectorBLayerHandler method = new InstrumentForm.ClearSectorBLayerHandler(this.ClearSectorBLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.PolygonLayerSecond != null)
		{
			// Any exception from Delete is swallowed. The finally block still nulls the field, so
			// the next AddSectorB call runs AddPolygonLayerSecond instead of drawing into a
			// deleted layer.
			try
			{
				this.mapViewer.Delete(StringLookup.zr(-1937041514));
			}
			catch
			{
			}
			finally
			{
				this.PolygonLayerSecond = null;
				// The repaint happens whether or not Delete succeeded.
				this.RefreshViewer(ref this.mapViewer);
			}
		}
	}

	/// <summary>
	/// Follows the same pattern as ClearSectorBLayer, but for PolygonLayerThird on fourthViewer. It
	/// deletes under the same looked-up name because the delete targets a different viewer.
	/// </summary>
	private void ClearSectorCLayer()
	{
		if (this.fourthViewer.InvokeRequired)
		{
			InstrumentForm.ClearSectorCLayerHandler method = new InstrumentForm.ClearSectorCLayerHandler(this.ClearSectorCLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.PolygonLayerThird != null)
		{
			try
			{
				this.fourthViewer.Delete(StringLookup.zr(-1937041514));
			}
			catch
			{
			}
			finally
			{
				// Nulling the field makes AddSectorC rebuild the layer through
				// AddPolygonLayerThird on its next call.
				this.PolygonLayerThird = null;
				this.RefreshViewer(ref this.fourthViewer);
			}
		}
	}

	/// <summary>
	/// Removes LineLayerMain from MainViewer. AddSectorD draws its wedges into that layer, so this
	/// method is how they are cleared.
	/// </summary>
	private void ClearSectorDLayer()
	{
		if (this.MainViewer.InvokeRequired)
		{
			InstrumentForm.ClearSectorDLayerHandler method = new InstrumentForm.ClearSectorDLayerHandler(this.ClearSectorDLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.LineLayerMain != null)
		{
			try
			{
				this.MainViewer.Delete(StringLookup.zr(-1937041524));
			}
			catch
			{
			}
			finally
			{
				// A null LineLayerMain makes the next AddSectorD call AddLineLayerMain before
				// drawing.
				this.LineLayerMain = null;
				this.RefreshViewer(ref this.MainViewer);
			}
		}
	}

	/// <summary>
	/// Removes LineLayerSecond from mapViewer. It uses the same name string as ClearSectorDLayer,
	/// but that method acts on MainViewer.
	/// </summary>
	private void ClearOverlayOneLayer()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearOverlayOneLayerHandler method = new InstrumentForm.ClearOverlayOneLayerHandler(this.ClearOverlayOneLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.LineLayerSecond != null)
		{
			try
			{
				this.mapViewer.Delete(StringLookup.zr(-1937041524));
			}
			catch
			{
			}
			finally
			{
				this.LineLayerSecond = null;
				this.RefreshViewer(ref this.mapViewer);
			}
		}
	}

	/// <summary>
	/// Removes LineLayerThird from fourthViewer and repaints that viewer.
	/// </summary>
	private void ClearOverlayTwoLayer()
	{
		if (this.fourthViewer.InvokeRequired)
		{
			InstrumentForm.ClearOverlayTwoLayerHandler method = new InstrumentForm.ClearOverlayTwoLayerHandler(this.ClearOverlayTwoLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.LineLayerThird != null)
		{
			try
			{
				this.fourthViewer.Delete(StringLookup.zr(-1937041524));
			}
			catch
			{
			}
			finally
			{
				this.LineLayerThird = null;
				this.RefreshViewer(ref this.fourthViewer);
			}
		}
	}

	/// <summary>
	/// Removes the layer held in LabelLayerMain from MainViewer and repaints MainViewer.
	/// </summary>
	private void ClearOverlayThreeLayer()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearOverlayThreeLayerHandler method = new InstrumentForm.ClearOverlayThreeLayerHandler(this.ClearOverlayThreeLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.LabelLayerMain != null)
		{
			try
			{
				this.MainViewer.Delete(StringLookup.zr(-1937041477));
			}
			catch
			{
			}
			finally
			{
				this.LabelLayerMain = null;
				this.RefreshViewer(ref this.MainViewer);
			}
		}
	}

	/// <summary>
	/// Guards on LabelLayerSecond and deletes from MainViewer under a different looked-up name than
	/// ClearOverlayThreeLayer, so the two label layers are removed independently.
	/// </summary>
	private void ClearOverlayFourLayer()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearOverlayFourLayerHandler method = new InstrumentForm.ClearOverlayFourLayerHandler(this.ClearOverlayFourLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.LabelLayerSecond != null)
		{
			try
			{
				this.MainViewer.Delete(StringLookup.zr(-1937041493));
			}
			catch
			{
			}
			finally
			{
				this.LabelLayerSecond = null;
				this.RefreshViewer(ref this.MainViewer);
			}
		}
	}

	/// <summary>
	/// Removes MapSiteLayer from mapViewer. The name string matches the one ClearOverlayThreeLayer
	/// uses on MainViewer.
	/// </summary>
	private void ClearOverlayFiveLayer()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearOverlayFiveLayerHandler method = new InstrumentForm.ClearOverlayFiveLayerHandler(this.ClearOverlayFiveLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.MapSiteLayer != null)
		{
			try
			{
				this.mapViewer.Delete(StringLookup.zr(-1937041477));
			}
			catch
			{
			}
			finally
			{
				this.MapSiteLayer = null;
				this.RefreshViewer(ref this.mapViewer);
			}
		}
	}

	/// <summary>
	/// Removes MapRouteLayer from mapViewer and repaints it.
	/// </summary>
	private void ClearOverlaySixLayer()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearOverlaySixLayerHandler method = new InstrumentForm.ClearOverlaySixLayerHandler(this.ClearOverlaySixLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.MapRouteLayer != null)
		{
			try
			{
				this.mapViewer.Delete(StringLookup.zr(-1937041493));
			}
			catch
			{
			}
			finally
			{
				this.MapRouteLayer = null;
				this.RefreshViewer(ref this.mapViewer);
			}
		}
	}

	/// <summary>
	/// Removes InsetSiteLayer from fourthViewer and repaints it.
	/// </summary>
	private void ClearOverlaySevenLayer()
	{
		if (this.fourthViewer.InvokeRequired)
		{
			InstrumentForm.ClearOverlaySevenLayerHandler method = new InstrumentForm.ClearOverlaySevenLayerHandler(this.ClearOverlaySevenLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.InsetSiteLayer != null)
		{
			try
			{
				this.fourthViewer.Delete(StringLookup.zr(-1937041477));
			}
			catch
			{
			}
			finally
			{
				this.InsetSiteLayer = null;
				this.RefreshViewer(ref this.fourthViewer);
			}
		}
	}

	/// <summary>
	/// Removes InsetRouteLayer from fourthViewer and repaints it.
	/// </summary>
	private void ClearOverlayEightLayer()
	{
		if (this.fourthViewer.InvokeRequired)
		{
			InstrumentForm.ClearOverlayEightLayerHandler method = new InstrumentForm.ClearOverlayEightLayerHandler(this.ClearOverlayEightLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.InsetRouteLayer != null)
		{
			try
			{
				this.fourthViewer.Delete(StringLookup.zr(-1937041493));
			}
			catch
			{
			}
			finally
			{
				this.InsetRouteLayer = null;
				this.RefreshViewer(ref this.fourthViewer);
			}
		}
	}

	/// <summary>
	/// Removes MapTownLabelLayer from mapViewer. Unlike the overlay clears above, it does not
	/// refresh, so the removal shows only at the viewer's next refresh.
	/// </summary>
	private void ClearUnmatchedPointLayer()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearUnmatchedPointLayerHandler method = new InstrumentForm.ClearUnmatchedPointLayerHandler(this.ClearUnmatchedPointLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.MapTownLabelLayer != null)
		{
			try
			{
				this.mapViewer.Delete(StringLookup.zr(-1937041448));
			}
			catch
			{
			}
			finally
			{
				// Once this field is null, AddUnmatchedPoints cannot run until something assigns
				// it again, because that method does not check for null.
				this.MapTownLabelLayer = null;
			}
		}
	}

	/// <summary>
	/// Removes MapCityLabelLayer from mapViewer without refreshing. It is the counterpart of
	/// ClearUnmatchedPointLayer for the matched set.
	/// </summary>
	private void ClearMatchedPointLayer()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearMatchedPointLayerHandler method = new InstrumentForm.ClearMatchedPointLayerHandler(this.ClearMatchedPointLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.MapCityLabelLayer != null)
		{
			try
			{
				this.mapViewer.Delete(StringLookup.zr(-1937041467));
			}
			catch
			{
			}
			finally
			{
				this.MapCityLabelLayer = null;
			}
		}
	}

	/// <summary>
	/// Removes MapBoundaryLayer without refreshing. While the field is null, AddRecordPoints does
	/// nothing.
	/// </summary>
	private void ClearRecordPointLayer()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.ClearRecordPointLayerHandler method = new InstrumentForm.ClearRecordPointLayerHandler(this.ClearRecordPointLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.MapBoundaryLayer != null)
		{
			try
			{
				this.mapViewer.Delete(StringLookup.zr(-1937041419));
			}
			catch
			{
			}
			finally
			{
				this.MapBoundaryLayer = null;
			}
		}
	}

	/// <summary>
	/// Removes InsetBoundaryLayer from fourthViewer without refreshing. While the field is null,
	/// AddPoint does nothing.
	/// </summary>
	private void ClearPointLayer()
	{
		if (this.fourthViewer.InvokeRequired)
		{
			InstrumentForm.ClearPointLayerHandler method = new InstrumentForm.ClearPointLayerHandler(this.ClearPointLayer);
			base.Invoke(method, new object[0]);
			return;
		}
		if (this.InsetBoundaryLayer != null)
		{
			try
			{
				this.fourthViewer.Delete(StringLookup.zr(-1937041419));
			}
			catch
			{
			}
			finally
			{
				this.InsetBoundaryLayer = null;
			}
		}
	}

	/// <summary>
	/// Plots each record in ItemList.Items whose Region does not contain the looked-up filter text
	/// as a labelled point on MapTownLabelLayer. AddMatchedPoints plots the other records, so
	/// between them each record lands on exactly one layer. Existing points are not removed first,
	/// so calling this twice without a clear adds every point twice.
	/// </summary>
	private void AddUnmatchedPoints()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.AddUnmatchedPointsHandler method = new InstrumentForm.AddUnmatchedPointsHandler(this.AddUnmatchedPoints);
			base.Invoke(method, new object[0]);
			return;
		}
		string filter = StringLookup.zr(-1937041754);
		foreach (ReadingRecord record in ItemList.Items)
		{
			// string.Contains is ordinal and case-sensitive. A record whose Region is null throws
			// NullReferenceException here.
			if (!record.Region.Contains(filter))
			{
				// TGIS_Point takes X then Y, so longitude goes first and latitude second, the
				// order used throughout this file.
				TGIS_Point point = new TGIS_Point(record.Longitude, record.Latitude);
				TGIS_Point mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
				TGIS_Shape shape = this.MapTownLabelLayer.CreateShape(TGIS_ShapeType.Point);
				shape.Lock(TGIS_Lock.Extent);
				shape.AddPart();
				shape.AddPoint(mapped);
				// The single label field holds Name and Code joined by a looked-up separator,
				// passed through a looked-up format string.
				shape.SetField(StringLookup.zr(-1937041462), string.Format(StringLookup.zr(-1937046570), record.Name + StringLookup.zr(-1936990322) + record.Code));
				shape.Unlock();
			}
		}
		// The viewer is refreshed once after the loop rather than once per point.
		this.RefreshViewer(ref this.mapViewer);
	}

	/// <summary>
	/// Mirrors AddUnmatchedPoints with the same filter and the opposite test, adding into
	/// MapCityLabelLayer. That layer is also not null-checked, so it must exist before the call.
	/// </summary>
	private void AddMatchedPoints()
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.AddMatchedPointsHandler method = new InstrumentForm.AddMatchedPointsHandler(this.AddMatchedPoints);
			base.Invoke(method, new object[0]);
			return;
		}
		string filter = StringLookup.zr(-1937041754);
		foreach (ReadingRecord record in ItemList.Items)
		{
			if (record.Region.Contains(filter))
			{
				TGIS_Point point = new TGIS_Point(record.Longitude, record.Latitude);
				TGIS_Point mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
				TGIS_Shape shape = this.MapCityLabelLayer.CreateShape(TGIS_ShapeType.Point);
				shape.Lock(TGIS_Lock.Extent);
				shape.AddPart();
				shape.AddPoint(mapped);
				shape.SetField(StringLookup.zr(-1937041462), string.Format(StringLookup.zr(-1937046570), record.Name + StringLookup.zr(-1936990322) + record.Code));
				shape.Unlock();
			}
		}
		this.RefreshViewer(ref this.mapViewer);
	}

	/// <summary>
	/// Adds one point to MapBoundaryLayer for each entry of EventList.Events from index1 to index2
	/// inclusive. For example, index1 = 3 and index2 = 5 adds entries 3, 4 and 5. If index1 is
	/// greater than index2, no shape is added but the viewer is still refreshed. An index outside
	/// the list makes the indexer throw.
	/// </summary>
	private void AddRecordPoints(int index1, int index2)
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.AddRecordPointsHandler method = new InstrumentForm.AddRecordPointsHandler(this.AddRecordPoints);
			// The ints are boxed into the argument array in parameter order, which Invoke needs to
			// match the delegate signature.
			base.Invoke(method, new object[]
			{
				index1,
				index2
			});
			return;
		}
		// While the layer is null the whole call does nothing, including no refresh.
		if (this.MapBoundaryLayer != null)
		{
			for (int i = index1; i <= index2; i++)
			{
				// Every entry in the range must be a ParameterSet, or the cast throws
				// InvalidCastException.
				ParameterSet parameters = (ParameterSet)EventList.Events[i];
				// Coefficient02 is used as X and Coefficient01 as Y.
				TGIS_Point point = new TGIS_Point(parameters.Coefficient02, parameters.Coefficient01);
				TGIS_Point mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
				TGIS_Shape shape = this.MapBoundaryLayer.CreateShape(TGIS_ShapeType.Point);
				shape.Lock(TGIS_Lock.Extent);
				shape.AddPart();
				shape.AddPoint(mapped);
				// Five attribute fields are set, each through the same looked-up format string.
				// The first holds IntegerSetting rendered by UnitConverter.FormatDuration, and the
				// rest hold four of the coefficients.
				shape.SetField(StringLookup.zr(-1937041638), string.Format(StringLookup.zr(-1937046570), UnitConverter.FormatDuration(parameters.IntegerSetting)));
				shape.SetField(StringLookup.zr(-1937045304), string.Format(StringLookup.zr(-1937046570), parameters.Coefficient06));
				shape.SetField(StringLookup.zr(-1937045362), string.Format(StringLookup.zr(-1937046570), parameters.Coefficient04));
				shape.SetField(StringLookup.zr(-1937045335), string.Format(StringLookup.zr(-1937046570), parameters.Coefficient09));
				shape.SetField(StringLookup.zr(-1937041644), string.Format(StringLookup.zr(-1937046570), parameters.Coefficient10));
				shape.Unlock();
			}
			this.RefreshViewer(ref this.mapViewer);
		}
	}

	/// <summary>
	/// Adds a single unlabelled point to InsetBoundaryLayer on fourthViewer. It does not refresh
	/// the viewer, so the point appears at the next refresh.
	/// </summary>
	private void AddPoint(double x, double y)
	{
		if (this.fourthViewer.InvokeRequired)
		{
			InstrumentForm.AddPointHandler method = new InstrumentForm.AddPointHandler(this.AddPoint);
			base.Invoke(method, new object[]
			{
				x,
				y
			});
			return;
		}
		if (this.InsetBoundaryLayer != null)
		{
			// The arguments are crossed: y goes into the X slot and x into the Y slot. Called as
			// AddPoint(lat, lon), the point therefore gets longitude as X, like the other shapes
			// here.
			TGIS_Point point = new TGIS_Point(y, x);
			TGIS_Point mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
			TGIS_Shape shape = this.InsetBoundaryLayer.CreateShape(TGIS_ShapeType.Point);
			shape.Lock(TGIS_Lock.Extent);
			shape.AddPart();
			shape.AddPoint(mapped);
			shape.Unlock();
		}
	}

	/// <summary>
	/// Replaces the working drawing on MainViewer with one axis-aligned rectangle given by two
	/// opposite corners. Every call runs DeleteWorkLayer and then AddPointLayerMain before the
	/// rectangle is created in CircleLayer, so CircleLayer must be non-null after those two calls.
	/// </summary>
	private void AddRectangle(double x1, double y1, double x2, double y2)
	{
		if (this.MainViewer.InvokeRequired)
		{
			InstrumentForm.AddRectangleHandler method = new InstrumentForm.AddRectangleHandler(this.AddRectangle);
			base.Invoke(method, new object[]
			{
				x1,
				y1,
				x2,
				y2
			});
			return;
		}
		this.DeleteWorkLayer();
		this.AddPointLayerMain();
		// As in AddPoint, each y goes into the X slot and each x into the Y slot. For x1=10,
		// y1=20, x2=11, y2=21 the corners are (20,10), (20,11), (21,11), (21,10), which walk
		// around the rectangle without crossing.
		TGIS_Point corner1 = new TGIS_Point(y1, x1);
		TGIS_Point mapped1 = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, corner1);
		TGIS_Point corner2 = new TGIS_Point(y1, x2);
		TGIS_Point mapped2 = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, corner2);
		TGIS_Point corner3 = new TGIS_Point(y2, x2);
		TGIS_Point mapped3 = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, corner3);
		TGIS_Point corner4 = new TGIS_Point(y2, x1);
		TGIS_Point mapped4 = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, corner4);
		// A polygon ring needs its first vertex repeated at the end, which the fifth AddPoint
		// below does.
		TGIS_Shape shape = this.CircleLayer.CreateShape(TGIS_ShapeType.Polygon);
		shape.Lock(TGIS_Lock.Extent);
		shape.AddPart();
		shape.AddPoint(mapped1);
		shape.AddPoint(mapped2);
		shape.AddPoint(mapped3);
		shape.AddPoint(mapped4);
		shape.AddPoint(mapped1);
		shape.Unlock();
		this.RefreshViewer(ref this.MainViewer);
	}

	/// <summary>
	/// Draws the same rectangle as AddRectangle, but on mapViewer into PointLayerSecond, which is
	/// created on first use. Earlier rectangles are not deleted, so repeated calls accumulate
	/// shapes.
	/// </summary>
	private void AddRectangleOverlay(double x1, double y1, double x2, double y2)
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.AddRectangleOverlayHandler method = new InstrumentForm.AddRectangleOverlayHandler(this.AddRectangleOverlay);
			base.Invoke(method, new object[]
			{
				x1,
				y1,
				x2,
				y2
			});
			return;
		}
		if (this.PointLayerSecond == null)
		{
			this.AddPointLayerSecond();
		}
		TGIS_Point corner1 = new TGIS_Point(y1, x1);
		TGIS_Point mapped1 = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, corner1);
		TGIS_Point corner2 = new TGIS_Point(y1, x2);
		TGIS_Point mapped2 = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, corner2);
		TGIS_Point corner3 = new TGIS_Point(y2, x2);
		TGIS_Point mapped3 = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, corner3);
		TGIS_Point corner4 = new TGIS_Point(y2, x1);
		TGIS_Point mapped4 = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, corner4);
		TGIS_Shape shape = this.PointLayerSecond.CreateShape(TGIS_ShapeType.Polygon);
		shape.Lock(TGIS_Lock.Extent);
		shape.AddPart();
		shape.AddPoint(mapped1);
		shape.AddPoint(mapped2);
		shape.AddPoint(mapped3);
		shape.AddPoint(mapped4);
		shape.AddPoint(mapped1);
		shape.Unlock();
		// Only mapViewer is refreshed, because the layer belongs to it.
		this.RefreshViewer(ref this.mapViewer);
	}

	/// <summary>
	/// Replaces MainViewer's working drawing with one polygon whose vertices come from parallel
	/// arrays of latitude and longitude text. nsLat sets the vertex count, and nsLon must have at
	/// least that many entries or indexing throws.
	/// </summary>
	private void AddPolygonFromCoordinates(string[] nsLat, string[] nsLon)
	{
		if (this.MainViewer.InvokeRequired)
		{
			InstrumentForm.AddPolygonFromCoordinatesHandler method = new InstrumentForm.AddPolygonFromCoordinatesHandler(this.AddPolygonFromCoordinates);
			base.Invoke(method, new object[]
			{
				nsLat,
				nsLon
			});
			return;
		}
		this.DeleteWorkLayer();
		this.AddPointLayerMain();
		// Count<string>() on an array gives its Length, so both arrays match the number of
		// latitudes.
		TGIS_Point[] points = new TGIS_Point[nsLat.Count<string>()];
		TGIS_Point[] mapped = new TGIS_Point[nsLat.Count<string>()];
		TGIS_Shape shape = this.CircleLayer.CreateShape(TGIS_ShapeType.Polygon);
		shape.Lock(TGIS_Lock.Extent);
		shape.AddPart();
		for (int i = 0; i < nsLat.Count<string>(); i++)
		{
			points[i] = new TGIS_Point(Convert.ToDouble(nsLon[i]), Convert.ToDouble(nsLat[i]));
			mapped[i] = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, points[i]);
			shape.AddPoint(mapped[i]);
		}
		// Closes the ring by repeating the first projected vertex. With an empty nsLat the loop
		// does nothing, and this line throws IndexOutOfRangeException.
		shape.AddPoint(mapped[0]);
		shape.Unlock();
		this.RefreshViewer(ref this.MainViewer);
	}

	/// <summary>
	/// Draws, on MainViewer into PolygonLayerMain (created on first use), two thin triangles around
	/// the back bearing az + 180. The triangles share the centre and a point 3.0 along the back
	/// bearing, and each has its third vertex 3.6 out at 3 degrees to one side. Distances and the
	/// looked-up unit string go to GeoMath.DestinationPoint. Shapes accumulate across calls.
	/// </summary>
	private void AddSectorA(double cLat, double cLon, double az)
	{
		if (this.MainViewer.InvokeRequired)
		{
			InstrumentForm.AddSectorAHandler method = new InstrumentForm.AddSectorAHandler(this.AddSectorA);
			base.Invoke(method, new object[]
			{
				cLat,
				cLon,
				az
			});
			return;
		}
		if (this.PolygonLayerMain == null)
		{
			this.AddPolygonLayerMain();
		}
		// These locals are reused for every vertex of both triangles, so their initial values are
		// always overwritten.
		TGIS_Point point = default(TGIS_Point);
		TGIS_Point mapped = default(TGIS_Point);
		double[] destination = new double[2];
		double bearing = 0.0;
		TGIS_Shape shape = this.PolygonLayerMain.CreateShape(TGIS_ShapeType.Polygon);
		shape.Lock(TGIS_Lock.Extent);
		shape.AddPart();
		// The centre is the first vertex and is repeated as the last to close the ring.
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		// The back bearing is brought back into range by subtracting 360 once it exceeds 360. For
		// example, az = 100 gives 280, and az = 185 gives 365 - 360 = 5. At az = 180 the result
		// stays 360, because the test is strictly greater.
		if (az + 180.0 > 360.0)
		{
			bearing = az + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 180.0;
		}
		// From the returned array, index 1 is used as X and index 0 as Y, matching the cLon, cLat
		// order of the centre point.
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.0, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		// This edge is the back bearing minus 3 degrees, raised by 360 only when negative. For
		// example, az = 100 gives 277, and az = -180 gives -3 + 360 = 357.
		if (az - 3.0 + 180.0 < 0.0)
		{
			bearing = az - 3.0 + 180.0 + 360.0;
		}
		else
		{
			bearing = az - 3.0 + 180.0;
		}
		// This vertex lies farther out (3.6) than the back-bearing point (3.0), so the triangle is
		// a sliver between the two rays.
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.6f, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		shape.Unlock();
		// The second triangle mirrors the first on the other side of the back bearing and shares
		// its first two vertices.
		TGIS_Shape secondShape = this.PolygonLayerMain.CreateShape(TGIS_ShapeType.Polygon);
		secondShape.Lock(TGIS_Lock.Extent);
		secondShape.AddPart();
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		if (az + 180.0 > 360.0)
		{
			bearing = az + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.0, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		// This edge is the back bearing plus 3 degrees, lowered by 360 above 360. For example, az
		// = 100 gives 283, and az = 185 gives 368 - 360 = 8.
		if (az + 3.0 + 180.0 > 360.0)
		{
			bearing = az + 3.0 + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 3.0 + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.6f, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		secondShape.Unlock();
		// One refresh covers both shapes.
		this.RefreshViewer(ref this.MainViewer);
	}

	/// <summary>
	/// Draws the same pair of triangles as AddSectorA, on mapViewer into PolygonLayerSecond, which
	/// AddPolygonLayerSecond creates when the field is null. ClearSectorBLayer removes them by
	/// deleting the whole layer.
	/// </summary>
	private void AddSectorB(double cLat, double cLon, double az)
	{
		if (this.mapViewer.InvokeRequired)
		{
			InstrumentForm.AddSectorBHandler method = new InstrumentForm.AddSectorBHandler(this.AddSectorB);
			base.Invoke(method, new object[]
			{
				cLat,
				cLon,
				az
			});
			return;
		}
		// After ClearSectorBLayer the field is null, so this check rebuilds the layer before any
		// shape is created in it.
		if (this.PolygonLayerSecond == null)
		{
			this.AddPolygonLayerSecond();
		}
		TGIS_Point point = default(TGIS_Point);
		TGIS_Point mapped = default(TGIS_Point);
		double[] destination = new double[2];
		double bearing = 0.0;
		TGIS_Shape shape = this.PolygonLayerSecond.CreateShape(TGIS_ShapeType.Polygon);
		shape.Lock(TGIS_Lock.Extent);
		shape.AddPart();
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		if (az + 180.0 > 360.0)
		{
			bearing = az + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.0, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		// The same wrap rules and worked values as in AddSectorA apply to the three bearings here.
		if (az - 3.0 + 180.0 < 0.0)
		{
			bearing = az - 3.0 + 180.0 + 360.0;
		}
		else
		{
			bearing = az - 3.0 + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.6f, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		shape.Unlock();
		TGIS_Shape secondShape = this.PolygonLayerSecond.CreateShape(TGIS_ShapeType.Polygon);
		secondShape.Lock(TGIS_Lock.Extent);
		secondShape.AddPart();
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		if (az + 180.0 > 360.0)
		{
			bearing = az + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.0, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		if (az + 3.0 + 180.0 > 360.0)
		{
			bearing = az + 3.0 + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 3.0 + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.6f, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		secondShape.Unlock();
		// mapViewer is refreshed because that is where PolygonLayerSecond lives.
		this.RefreshViewer(ref this.mapViewer);
	}

	/// <summary>
	/// Draws the same triangle pair on fourthViewer into PolygonLayerThird, which
	/// AddPolygonLayerThird creates when the field is null. ClearSectorCLayer removes the layer.
	/// </summary>
	private void AddSectorC(double cLat, double cLon, double az)
	{
		if (this.fourthViewer.InvokeRequired)
		{
			InstrumentForm.AddSectorCHandler method = new InstrumentForm.AddSectorCHandler(this.AddSectorC);
			base.Invoke(method, new object[]
			{
				cLat,
				cLon,
				az
			});
			return;
		}
		if (this.PolygonLayerThird == null)
		{
			this.AddPolygonLayerThird();
		}
		TGIS_Point point = default(TGIS_Point);
		TGIS_Point mapped = default(TGIS_Point);
		double[] destination = new double[2];
		double bearing = 0.0;
		TGIS_Shape shape = this.PolygonLayerThird.CreateShape(TGIS_ShapeType.Polygon);
		shape.Lock(TGIS_Lock.Extent);
		shape.AddPart();
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		if (az + 180.0 > 360.0)
		{
			bearing = az + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.0, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		// This is the left edge at back bearing minus 3, wrapped only when negative, as in
		// AddSectorA.
		if (az - 3.0 + 180.0 < 0.0)
		{
			bearing = az - 3.0 + 180.0 + 360.0;
		}
		else
		{
			bearing = az - 3.0 + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.6f, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		shape.Unlock();
		TGIS_Shape secondShape = this.PolygonLayerThird.CreateShape(TGIS_ShapeType.Polygon);
		secondShape.Lock(TGIS_Lock.Extent);
		secondShape.AddPart();
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		if (az + 180.0 > 360.0)
		{
			bearing = az + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.0, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		if (az + 3.0 + 180.0 > 360.0)
		{
			bearing = az + 3.0 + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 3.0 + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.6f, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		secondShape.Unlock();
		// fourthViewer is refreshed because it holds PolygonLayerThird.
		this.RefreshViewer(ref this.fourthViewer);
	}

	/// <summary>
	/// Draws the same triangle pair on MainViewer, but into LineLayerMain, which AddLineLayerMain
	/// creates when the field is null. The shapes are still created as polygons. ClearSectorDLayer
	/// removes the layer.
	/// </summary>
	private void AddSectorD(double cLat, double cLon, double az)
	{
		if (this.MainViewer.InvokeRequired)
		{
			InstrumentForm.AddSectorDHandler method = new InstrumentForm.AddSectorDHandler(this.AddSectorD);
			base.Invoke(method, new object[]
			{
				cLat,
				cLon,
				az
			});
			return;
		}
		if (this.LineLayerMain == null)
		{
			this.AddLineLayerMain();
		}
		TGIS_Point point = default(TGIS_Point);
		TGIS_Point mapped = default(TGIS_Point);
		double[] destination = new double[2];
		double bearing = 0.0;
		// The shape type is Polygon even though the target field is LineLayerMain.
		TGIS_Shape shape = this.LineLayerMain.CreateShape(TGIS_ShapeType.Polygon);
		shape.Lock(TGIS_Lock.Extent);
		shape.AddPart();
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		if (az + 180.0 > 360.0)
		{
			bearing = az + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.0, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		if (az - 3.0 + 180.0 < 0.0)
		{
			bearing = az - 3.0 + 180.0 + 360.0;
		}
		else
		{
			bearing = az - 3.0 + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.6f, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		shape.AddPoint(mapped);
		shape.Unlock();
		TGIS_Shape secondShape = this.LineLayerMain.CreateShape(TGIS_ShapeType.Polygon);
		secondShape.Lock(TGIS_Lock.Extent);
		secondShape.AddPart();
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		if (az + 180.0 > 360.0)
		{
			bearing = az + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.0, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		// This is the right edge at back bearing plus 3, wrapped above 360 as in AddSectorA.
		if (az + 3.0 + 180.0 > 360.0)
		{
			bearing = az + 3.0 + 180.0 - 360.0;
		}
		else
		{
			bearing = az + 3.0 + 180.0;
		}
		destination = GeoMath.DestinationPoint(cLat, cLon, bearing, 3.6f, StringLookup.zr(-1937005118));
		point = new TGIS_Point(destination[1], destination[0]);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		point = new TGIS_Point(cLon, cLat);
		mapped = this.sourceCoordinateSystem.FromCS(this.targetCoordinateSystem, point);
		secondShape.AddPoint(mapped);
		secondShape.Unlock();
		// A single MainViewer refresh shows both triangles.
		this.RefreshViewer(ref this.MainViewer);
	}
}
