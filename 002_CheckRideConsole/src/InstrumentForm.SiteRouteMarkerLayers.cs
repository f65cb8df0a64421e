/*
 * Builds the vector layers for sites, routes, town and city labels and boundaries on mapViewer and
 * on the inset fourthViewer, and creates or removes the point-symbol marker layers on thirdViewer,
 * fourthViewer, MainViewer and mapViewer. Each builder copies the target viewer's Extent and CS
 * into the new layer before adding it, so the viewers' coordinate systems have to be assigned
 * before any of these run. Colors come from a two-way choice on MapSettings.DefaultName that is
 * repeated in every builder. All marker layers use one layer name, which each Create method uses
 * to fetch its layer back from the viewer and each Clear method uses to delete it. The marker
 * layer and shape references are kept in fields, and the Clear methods null them so the next
 * Create starts from nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{
	/// <summary>
	/// Builds the site layer for mapViewer with one string field 100 wide with 0 decimals, and
	/// routes its label drawing through PaintShapeLabel. CreateInsetSiteLayer repeats every setting
	/// for fourthViewer under the same layer name, so a style change here normally has to be copied
	/// there, and into AddLabelLayerMain, which also repeats it.
	/// </summary>
	private void CreateMapSiteLayer()
	{
		MapSiteLayer = new TGIS_LayerVector();
		MapSiteLayer.Name = StringLookup.zr(-1937041477);
		MapSiteLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
		MapSiteLayer.CachedPaint = false;
		// Extent and CS are read from mapViewer at this moment, so the layer takes whatever system
		// the viewer holds now; ConfigureViewers assigns that system and needs to have run first
		// for the layer to match.
		MapSiteLayer.Extent = mapViewer.Extent;
		MapSiteLayer.CS = mapViewer.CS;
		MapSiteLayer.Params.Marker.Style = TGIS_MarkerStyle.Circle;
		// Theme switch: when MapSettings.DefaultName equals the looked-up name, marker, line, area
		// outline, label font and label background all take Swatch17, otherwise Swatch18. The same
		// comparison picks the palette in every themed builder in this class.
		if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
		{
			MapSiteLayer.Params.Marker.Color = ColorPalette.Swatch17;
			MapSiteLayer.Params.Line.Color = ColorPalette.Swatch17;
			MapSiteLayer.Params.Area.OutlineColor = ColorPalette.Swatch17;
			MapSiteLayer.Params.Labels.FontColor = ColorPalette.Swatch17;
			MapSiteLayer.Params.Labels.Color = ColorPalette.Swatch17;
		}
		else
		{
			MapSiteLayer.Params.Marker.Color = ColorPalette.Swatch18;
			MapSiteLayer.Params.Line.Color = ColorPalette.Swatch18;
			MapSiteLayer.Params.Area.OutlineColor = ColorPalette.Swatch18;
			MapSiteLayer.Params.Labels.FontColor = ColorPalette.Swatch18;
			MapSiteLayer.Params.Labels.Color = ColorPalette.Swatch18;
		}
		// Marker size and both widths are -1, the same negative form used for every size and width
		// set in this class.
		MapSiteLayer.Params.Marker.Size = -1;
		MapSiteLayer.Params.Line.OutlineStyle = TGIS_PenStyle.Solid;
		MapSiteLayer.Params.Line.Width = -1;
		MapSiteLayer.Params.Area.OutlineStyle = TGIS_PenStyle.Solid;
		MapSiteLayer.Params.Area.OutlineWidth = -1;
		MapSiteLayer.Params.Area.Pattern = TGIS_BrushStyle.Clear;
		MapSiteLayer.Params.Labels.Duplicates = false;
		MapSiteLayer.Params.Labels.Position = TGIS_LabelPositions.MiddleCenter;
		// A new Font is made per layer from the FontName field at 8 points, so changing FontName
		// later does not restyle a layer that already exists.
		MapSiteLayer.Params.Labels.Font = new Font(FontName, 8f);
		MapSiteLayer.Params.Labels.Allocator = false;
		MapSiteLayer.Params.Labels.SmartSize = 0;
		// PaintShapeLabel is shared by the site and route layers on both viewers and by
		// LabelLayerMain and LabelLayerSecond, so a change to it affects all six layers.
		MapSiteLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(PaintShapeLabel);
		mapViewer.Add(MapSiteLayer);
	}

	/// <summary>
	/// Route counterpart of CreateMapSiteLayer: identical styling and the same field name, but
	/// under the route layer name, which LabelLayerSecond also uses.
	/// </summary>
	private void CreateMapRouteLayer()
	{
		MapRouteLayer = new TGIS_LayerVector();
		MapRouteLayer.Name = StringLookup.zr(-1937041493);
		MapRouteLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
		MapRouteLayer.CachedPaint = false;
		MapRouteLayer.Extent = mapViewer.Extent;
		MapRouteLayer.CS = mapViewer.CS;
		MapRouteLayer.Params.Marker.Style = TGIS_MarkerStyle.Circle;
		if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
		{
			MapRouteLayer.Params.Marker.Color = ColorPalette.Swatch17;
			MapRouteLayer.Params.Line.Color = ColorPalette.Swatch17;
			MapRouteLayer.Params.Area.OutlineColor = ColorPalette.Swatch17;
			MapRouteLayer.Params.Labels.FontColor = ColorPalette.Swatch17;
			MapRouteLayer.Params.Labels.Color = ColorPalette.Swatch17;
		}
		else
		{
			MapRouteLayer.Params.Marker.Color = ColorPalette.Swatch18;
			MapRouteLayer.Params.Line.Color = ColorPalette.Swatch18;
			MapRouteLayer.Params.Area.OutlineColor = ColorPalette.Swatch18;
			MapRouteLayer.Params.Labels.FontColor = ColorPalette.Swatch18;
			MapRouteLayer.Params.Labels.Color = ColorPalette.Swatch18;
		}
		MapRouteLayer.Params.Marker.Size = -1;
		MapRouteLayer.Params.Line.OutlineStyle = TGIS_PenStyle.Solid;
		MapRouteLayer.Params.Line.Width = -1;
		MapRouteLayer.Params.Area.OutlineStyle = TGIS_PenStyle.Solid;
		MapRouteLayer.Params.Area.OutlineWidth = -1;
		MapRouteLayer.Params.Area.Pattern = TGIS_BrushStyle.Clear;
		MapRouteLayer.Params.Labels.Duplicates = false;
		MapRouteLayer.Params.Labels.Position = TGIS_LabelPositions.MiddleCenter;
		MapRouteLayer.Params.Labels.Font = new Font(FontName, 8f);
		MapRouteLayer.Params.Labels.Allocator = false;
		MapRouteLayer.Params.Labels.SmartSize = 0;
		MapRouteLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(PaintShapeLabel);
		mapViewer.Add(MapRouteLayer);
	}

	/// <summary>
	/// Inset counterpart of CreateMapSiteLayer: same name, field and styling, but extent, CS and
	/// the owning viewer all come from fourthViewer.
	/// </summary>
	private void CreateInsetSiteLayer()
	{
		InsetSiteLayer = new TGIS_LayerVector();
		InsetSiteLayer.Name = StringLookup.zr(-1937041477);
		InsetSiteLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
		InsetSiteLayer.CachedPaint = false;
		InsetSiteLayer.Extent = fourthViewer.Extent;
		InsetSiteLayer.CS = fourthViewer.CS;
		InsetSiteLayer.Params.Marker.Style = TGIS_MarkerStyle.Circle;
		if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
		{
			InsetSiteLayer.Params.Marker.Color = ColorPalette.Swatch17;
			InsetSiteLayer.Params.Line.Color = ColorPalette.Swatch17;
			InsetSiteLayer.Params.Area.OutlineColor = ColorPalette.Swatch17;
			InsetSiteLayer.Params.Labels.FontColor = ColorPalette.Swatch17;
			InsetSiteLayer.Params.Labels.Color = ColorPalette.Swatch17;
		}
		else
		{
			InsetSiteLayer.Params.Marker.Color = ColorPalette.Swatch18;
			InsetSiteLayer.Params.Line.Color = ColorPalette.Swatch18;
			InsetSiteLayer.Params.Area.OutlineColor = ColorPalette.Swatch18;
			InsetSiteLayer.Params.Labels.FontColor = ColorPalette.Swatch18;
			InsetSiteLayer.Params.Labels.Color = ColorPalette.Swatch18;
		}
		InsetSiteLayer.Params.Marker.Size = -1;
		InsetSiteLayer.Params.Line.OutlineStyle = TGIS_PenStyle.Solid;
		InsetSiteLayer.Params.Line.Width = -1;
		InsetSiteLayer.Params.Area.OutlineStyle = TGIS_PenStyle.Solid;
		InsetSiteLayer.Params.Area.OutlineWidth = -1;
		InsetSiteLayer.Params.Area.Pattern = TGIS_BrushStyle.Clear;
		InsetSiteLayer.Params.Labels.Duplicates = false;
		InsetSiteLayer.Params.Labels.Position = TGIS_LabelPositions.MiddleCenter;
		InsetSiteLayer.Params.Labels.Font = new Font(FontName, 8f);
		InsetSiteLayer.Params.Labels.Allocator = false;
		InsetSiteLayer.Params.Labels.SmartSize = 0;
		InsetSiteLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(PaintShapeLabel);
		fourthViewer.Add(InsetSiteLayer);
	}

	/// <summary>
	/// Inset counterpart of CreateMapRouteLayer, built on fourthViewer with the route layer name
	/// and the same field as the site layers.
	/// </summary>
	private void CreateInsetRouteLayer()
	{
		InsetRouteLayer = new TGIS_LayerVector();
		InsetRouteLayer.Name = StringLookup.zr(-1937041493);
		InsetRouteLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
		InsetRouteLayer.CachedPaint = false;
		InsetRouteLayer.Extent = fourthViewer.Extent;
		InsetRouteLayer.CS = fourthViewer.CS;
		InsetRouteLayer.Params.Marker.Style = TGIS_MarkerStyle.Circle;
		if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
		{
			InsetRouteLayer.Params.Marker.Color = ColorPalette.Swatch17;
			InsetRouteLayer.Params.Line.Color = ColorPalette.Swatch17;
			InsetRouteLayer.Params.Area.OutlineColor = ColorPalette.Swatch17;
			InsetRouteLayer.Params.Labels.FontColor = ColorPalette.Swatch17;
			InsetRouteLayer.Params.Labels.Color = ColorPalette.Swatch17;
		}
		else
		{
			InsetRouteLayer.Params.Marker.Color = ColorPalette.Swatch18;
			InsetRouteLayer.Params.Line.Color = ColorPalette.Swatch18;
			InsetRouteLayer.Params.Area.OutlineColor = ColorPalette.Swatch18;
			InsetRouteLayer.Params.Labels.FontColor = ColorPalette.Swatch18;
			InsetRouteLayer.Params.Labels.Color = ColorPalette.Swatch18;
		}
		InsetRouteLayer.Params.Marker.Size = -1;
		InsetRouteLayer.Params.Line.OutlineStyle = TGIS_PenStyle.Solid;
		InsetRouteLayer.Params.Line.Width = -1;
		InsetRouteLayer.Params.Area.OutlineStyle = TGIS_PenStyle.Solid;
		InsetRouteLayer.Params.Area.OutlineWidth = -1;
		InsetRouteLayer.Params.Area.Pattern = TGIS_BrushStyle.Clear;
		InsetRouteLayer.Params.Labels.Duplicates = false;
		InsetRouteLayer.Params.Labels.Position = TGIS_LabelPositions.MiddleCenter;
		InsetRouteLayer.Params.Labels.Font = new Font(FontName, 8f);
		InsetRouteLayer.Params.Labels.Allocator = false;
		InsetRouteLayer.Params.Labels.SmartSize = 0;
		InsetRouteLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(PaintShapeLabel);
		fourthViewer.Add(InsetRouteLayer);
	}

	/// <summary>
	/// Point layer for town names on mapViewer, labelled above each marker (UpCenter) at 9 points
	/// and drawn through PaintShapeAltLabel instead of PaintShapeLabel. Its single field name
	/// differs from the field used by the site and route layers, and the city layer below uses the
	/// same field.
	/// </summary>
	private void CreateMapTownLabelLayer()
	{
		MapTownLabelLayer = new TGIS_LayerVector();
		MapTownLabelLayer.Name = StringLookup.zr(-1937041448);
		MapTownLabelLayer.AddField(StringLookup.zr(-1937041462), TGIS_FieldType.String, 100, 0);
		MapTownLabelLayer.Params.Labels.Duplicates = false;
		MapTownLabelLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
		MapTownLabelLayer.Params.Labels.Font = new Font(FontName, 9f);
		MapTownLabelLayer.Params.Labels.Allocator = false;
		MapTownLabelLayer.Params.Labels.SmartSize = 0;
		MapTownLabelLayer.CachedPaint = false;
		MapTownLabelLayer.Extent = mapViewer.Extent;
		MapTownLabelLayer.CS = mapViewer.CS;
		MapTownLabelLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(PaintShapeAltLabel);
		MapTownLabelLayer.Params.Marker.Style = TGIS_MarkerStyle.Circle;
		// Yellow for the matched theme and navy otherwise, applied to marker fill, marker outline,
		// label font and label background; the marker size of -10 is set after the branch.
		if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
		{
			MapTownLabelLayer.Params.Marker.Color = Color.Yellow;
			MapTownLabelLayer.Params.Marker.OutlineColor = Color.Yellow;
			MapTownLabelLayer.Params.Labels.FontColor = Color.Yellow;
			MapTownLabelLayer.Params.Labels.Color = Color.Yellow;
		}
		else
		{
			MapTownLabelLayer.Params.Marker.Color = Color.Navy;
			MapTownLabelLayer.Params.Marker.OutlineColor = Color.Navy;
			MapTownLabelLayer.Params.Labels.FontColor = Color.Navy;
			MapTownLabelLayer.Params.Labels.Color = Color.Navy;
		}
		MapTownLabelLayer.Params.Marker.Size = -10;
		mapViewer.Add(MapTownLabelLayer);
	}

	/// <summary>
	/// Same layout as the town layer under its own name, field and PaintShapeAltLabel handler. Both
	/// theme branches set Color.Red, so cities look the same whichever theme is active.
	/// </summary>
	private void CreateMapCityLabelLayer()
	{
		MapCityLabelLayer = new TGIS_LayerVector();
		MapCityLabelLayer.Name = StringLookup.zr(-1937041467);
		MapCityLabelLayer.AddField(StringLookup.zr(-1937041462), TGIS_FieldType.String, 100, 0);
		MapCityLabelLayer.Params.Labels.Duplicates = false;
		MapCityLabelLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
		MapCityLabelLayer.Params.Labels.Font = new Font(FontName, 9f);
		MapCityLabelLayer.Params.Labels.Allocator = false;
		MapCityLabelLayer.Params.Labels.SmartSize = 0;
		MapCityLabelLayer.CachedPaint = false;
		MapCityLabelLayer.Extent = mapViewer.Extent;
		MapCityLabelLayer.CS = mapViewer.CS;
		MapCityLabelLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(PaintShapeAltLabel);
		MapCityLabelLayer.Params.Marker.Style = TGIS_MarkerStyle.Circle;
		if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
		{
			MapCityLabelLayer.Params.Marker.Color = Color.Red;
			MapCityLabelLayer.Params.Marker.OutlineColor = Color.Red;
			MapCityLabelLayer.Params.Labels.FontColor = Color.Red;
			MapCityLabelLayer.Params.Labels.Color = Color.Red;
		}
		else
		{
			MapCityLabelLayer.Params.Marker.Color = Color.Red;
			MapCityLabelLayer.Params.Marker.OutlineColor = Color.Red;
			MapCityLabelLayer.Params.Labels.FontColor = Color.Red;
			MapCityLabelLayer.Params.Labels.Color = Color.Red;
		}
		MapCityLabelLayer.Params.Marker.Size = -10;
		mapViewer.Add(MapCityLabelLayer);
	}

	/// <summary>
	/// Boundary layer for mapViewer, drawn as upward triangles of size -5, with five string fields
	/// each 100 wide. Only the marker fill and outline are themed (Swatch15 or Swatch16); no label
	/// font or paint handler is attached.
	/// </summary>
	private void CreateMapBoundaryLayer()
	{
		MapBoundaryLayer = new TGIS_LayerVector();
		MapBoundaryLayer.Name = StringLookup.zr(-1937041419);
		MapBoundaryLayer.AddField(StringLookup.zr(-1937041638), TGIS_FieldType.String, 100, 0);
		MapBoundaryLayer.AddField(StringLookup.zr(-1937045304), TGIS_FieldType.String, 100, 0);
		MapBoundaryLayer.AddField(StringLookup.zr(-1937045362), TGIS_FieldType.String, 100, 0);
		MapBoundaryLayer.AddField(StringLookup.zr(-1937045335), TGIS_FieldType.String, 100, 0);
		MapBoundaryLayer.AddField(StringLookup.zr(-1937041644), TGIS_FieldType.String, 100, 0);
		MapBoundaryLayer.CachedPaint = false;
		MapBoundaryLayer.Extent = mapViewer.Extent;
		MapBoundaryLayer.CS = mapViewer.CS;
		MapBoundaryLayer.Params.Marker.Style = TGIS_MarkerStyle.TriangleUp;
		if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
		{
			MapBoundaryLayer.Params.Marker.Color = ColorPalette.Swatch15;
			MapBoundaryLayer.Params.Marker.OutlineColor = ColorPalette.Swatch15;
		}
		else
		{
			MapBoundaryLayer.Params.Marker.Color = ColorPalette.Swatch16;
			MapBoundaryLayer.Params.Marker.OutlineColor = ColorPalette.Swatch16;
		}
		MapBoundaryLayer.Params.Marker.Size = -5;
		mapViewer.Add(MapBoundaryLayer);
	}

	/// <summary>
	/// Inset counterpart under the same layer name and marker settings, but it adds no attribute
	/// fields, so the five boundary fields exist only on MapBoundaryLayer.
	/// </summary>
	private void CreateInsetBoundaryLayer()
	{
		InsetBoundaryLayer = new TGIS_LayerVector();
		InsetBoundaryLayer.Name = StringLookup.zr(-1937041419);
		InsetBoundaryLayer.CachedPaint = false;
		InsetBoundaryLayer.Extent = fourthViewer.Extent;
		InsetBoundaryLayer.CS = fourthViewer.CS;
		InsetBoundaryLayer.Params.Marker.Style = TGIS_MarkerStyle.TriangleUp;
		if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
		{
			InsetBoundaryLayer.Params.Marker.Color = ColorPalette.Swatch15;
			InsetBoundaryLayer.Params.Marker.OutlineColor = ColorPalette.Swatch15;
		}
		else
		{
			InsetBoundaryLayer.Params.Marker.Color = ColorPalette.Swatch16;
			InsetBoundaryLayer.Params.Marker.OutlineColor = ColorPalette.Swatch16;
		}
		InsetBoundaryLayer.Params.Marker.Size = -5;
		fourthViewer.Add(InsetBoundaryLayer);
	}

	/// <summary>
	/// Rebuilds the locator marker on thirdViewer at the given latitude and longitude with its
	/// symbol turned to the course. Any earlier locator layer is removed first, then a fresh layer
	/// and a one-point shape are created and the viewer is redrawn.
	/// </summary>
	private void PlaceLocatorMarker(double latitude, double longitude, double courseDegrees)
	{
		if (LocatorMarkerLayer != null)
		{
			// An exception from clearing the old layer is swallowed so that placement still goes
			// ahead.
			try
			{
				ClearLocatorMarker();
			}
			catch
			{
			}
		}
		// Degrees to radians: a course of 90 gives 90 × π/180 ≈ 1.5708, and 180 gives π ≈ 3.1416.
		// The result is applied to the shape only after its point is added.
		double num = courseDegrees * (Math.PI / 180.0);
		LocatorMarkerLayer = new TGIS_LayerVector();
		LocatorMarkerLayer.Name = StringLookup.zr(-1937041651);
		// The symbol file is chosen by profile: PrimaryKey when DisplayOptions.DefaultProfile
		// matches the looked-up name, AlternateSymbolName otherwise, each appended to
		// AppEnvironment.ConfigPath.
		if (DisplayOptions.DefaultProfile == StringLookup.zr(-1937037820))
		{
			LocatorMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AppEnvironment.ConfigPath + PrimaryKey);
		}
		else
		{
			LocatorMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AppEnvironment.ConfigPath + AlternateSymbolName);
		}
		// Marker size is the negated display font size, so a FontSize of 12 gives -12.
		LocatorMarkerLayer.Params.Marker.Size = DisplayOptions.FontSize * -1;
		// The layer-wide rotation is π/2 (90°); the shape then sets its own rotation, first 0 and
		// later the course value.
		LocatorMarkerLayer.Params.Marker.SymbolRotate = Math.PI / 2.0;
		LocatorMarkerLayer.CachedPaint = false;
		LocatorMarkerLayer.CS = thirdViewer.CS;
		LocatorMarkerLayer.Extent = thirdViewer.Extent;
		thirdViewer.Add(LocatorMarkerLayer);
		// Fetched back by the name just assigned; since every marker layer uses this name, the
		// earlier locator layer is deleted before a new one is added.
		TGIS_LayerVector markerLayer = (TGIS_LayerVector)thirdViewer.Get(StringLookup.zr(-1937041651));
		LocatorMarkerShape = markerLayer.CreateShape(TGIS_ShapeType.Polygon);
		LocatorMarkerShape.Params.Marker.SymbolRotate = 0.0;
		LocatorMarkerShape.Params.Marker.Color = HighlightColor;
		LocatorMarkerShape.Params.Marker.OutlineColor = LocatorMarkerShape.Params.Marker.Color;
		// Lock and Unlock bracket the geometry edit, which adds one part holding a single point.
		LocatorMarkerShape.Lock(TGIS_Lock.Extent);
		LocatorMarkerShape.AddPart();
		// ToMapPoint takes longitude before latitude (x then y), the same order used by every
		// marker builder in this class.
		LocatorMarkerShape.AddPoint(ToMapPoint(ref thirdViewer, longitude, latitude));
		LocatorMarkerShape.Unlock();
		LocatorMarkerShape.Params.Marker.SymbolRotate = num;
		// Redraws thirdViewer so the new marker shows at once; the other Create marker methods do
		// not redraw.
		RefreshViewer(ref thirdViewer);
	}

	/// <summary>
	/// No-op when no locator layer exists; otherwise deletes the layer by the shared marker name,
	/// drops both references and redraws thirdViewer. The other Clear methods below skip the
	/// redraw.
	/// </summary>
	private void ClearLocatorMarker()
	{
		if (LocatorMarkerLayer != null)
		{
			thirdViewer.Delete(StringLookup.zr(-1937041651));
			LocatorMarkerLayer = null;
			LocatorMarkerShape = null;
			RefreshViewer(ref thirdViewer);
		}
	}

	/// <summary>
	/// Builds the fourthViewer marker the same way as the locator marker, but at
	/// LocationDefaults.LongitudeA and LatitudeA, with no course rotation and no redraw. It adds a
	/// layer without removing any earlier one, so ClearInsetMarker is the step that makes a repeat
	/// call start clean.
	/// </summary>
	private void CreateInsetMarker()
	{
		InsetMarkerLayer = new TGIS_LayerVector();
		InsetMarkerLayer.Name = StringLookup.zr(-1937041651);
		if (DisplayOptions.DefaultProfile == StringLookup.zr(-1937037820))
		{
			InsetMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AppEnvironment.ConfigPath + PrimaryKey);
		}
		else
		{
			InsetMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AppEnvironment.ConfigPath + AlternateSymbolName);
		}
		InsetMarkerLayer.Params.Marker.Size = DisplayOptions.FontSize * -1;
		InsetMarkerLayer.Params.Marker.SymbolRotate = Math.PI / 2.0;
		InsetMarkerLayer.CachedPaint = false;
		InsetMarkerLayer.CS = fourthViewer.CS;
		InsetMarkerLayer.Extent = fourthViewer.Extent;
		fourthViewer.Add(InsetMarkerLayer);
		TGIS_LayerVector markerLayer = (TGIS_LayerVector)fourthViewer.Get(StringLookup.zr(-1937041651));
		InsetMarkerShape = markerLayer.CreateShape(TGIS_ShapeType.Polygon);
		InsetMarkerShape.Params.Marker.SymbolRotate = 0.0;
		InsetMarkerShape.Params.Marker.Color = HighlightColor;
		InsetMarkerShape.Params.Marker.OutlineColor = InsetMarkerShape.Params.Marker.Color;
		InsetMarkerShape.Lock(TGIS_Lock.Extent);
		InsetMarkerShape.AddPart();
		InsetMarkerShape.AddPoint(ToMapPoint(ref fourthViewer, LocationDefaults.LongitudeA, LocationDefaults.LatitudeA));
		InsetMarkerShape.Unlock();
	}

	/// <summary>
	/// Deletes MainViewer's marker layer by the shared name and nulls both fields; when
	/// OverviewMarkerLayer is already null it does nothing.
	/// </summary>
	private void ClearOverviewMarker()
	{
		if (OverviewMarkerLayer != null)
		{
			MainViewer.Delete(StringLookup.zr(-1937041651));
			OverviewMarkerLayer = null;
			OverviewMarkerShape = null;
		}
	}

	/// <summary>
	/// The map marker's shape is held in selectedShape, so that field is nulled here together with
	/// MapMarkerLayer.
	/// </summary>
	private void ClearMapMarker()
	{
		if (MapMarkerLayer != null)
		{
			mapViewer.Delete(StringLookup.zr(-1937041651));
			MapMarkerLayer = null;
			selectedShape = null;
		}
	}

	/// <summary>
	/// Deletes fourthViewer's marker layer by the shared name and nulls both fields; no-op when
	/// InsetMarkerLayer is null.
	/// </summary>
	private void ClearInsetMarker()
	{
		if (InsetMarkerLayer != null)
		{
			fourthViewer.Delete(StringLookup.zr(-1937041651));
			InsetMarkerLayer = null;
			InsetMarkerShape = null;
		}
	}

	/// <summary>
	/// MainViewer version of the marker builder, placed at the default location with no rotation
	/// and no redraw; ClearOverviewMarker undoes it.
	/// </summary>
	private void CreateOverviewMarker()
	{
		OverviewMarkerLayer = new TGIS_LayerVector();
		OverviewMarkerLayer.Name = StringLookup.zr(-1937041651);
		if (DisplayOptions.DefaultProfile == StringLookup.zr(-1937037820))
		{
			OverviewMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AppEnvironment.ConfigPath + PrimaryKey);
		}
		else
		{
			OverviewMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AppEnvironment.ConfigPath + AlternateSymbolName);
		}
		OverviewMarkerLayer.Params.Marker.Size = DisplayOptions.FontSize * -1;
		OverviewMarkerLayer.Params.Marker.SymbolRotate = Math.PI / 2.0;
		OverviewMarkerLayer.CachedPaint = false;
		OverviewMarkerLayer.CS = MainViewer.CS;
		OverviewMarkerLayer.Extent = MainViewer.Extent;
		MainViewer.Add(OverviewMarkerLayer);
		TGIS_LayerVector markerLayer = (TGIS_LayerVector)MainViewer.Get(StringLookup.zr(-1937041651));
		OverviewMarkerShape = markerLayer.CreateShape(TGIS_ShapeType.Polygon);
		OverviewMarkerShape.Params.Marker.SymbolRotate = 0.0;
		OverviewMarkerShape.Params.Marker.Color = HighlightColor;
		OverviewMarkerShape.Params.Marker.OutlineColor = OverviewMarkerShape.Params.Marker.Color;
		OverviewMarkerShape.Lock(TGIS_Lock.Extent);
		OverviewMarkerShape.AddPart();
		OverviewMarkerShape.AddPoint(ToMapPoint(ref MainViewer, LocationDefaults.LongitudeA, LocationDefaults.LatitudeA));
		OverviewMarkerShape.Unlock();
	}

	/// <summary>
	/// mapViewer version of the marker builder; its shape is stored in selectedShape rather than in
	/// a marker shape field, and ClearMapMarker clears that same field.
	/// </summary>
	private void CreateMapMarker()
	{
		MapMarkerLayer = new TGIS_LayerVector();
		MapMarkerLayer.Name = StringLookup.zr(-1937041651);
		if (DisplayOptions.DefaultProfile == StringLookup.zr(-1937037820))
		{
			MapMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AppEnvironment.ConfigPath + PrimaryKey);
		}
		else
		{
			MapMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AppEnvironment.ConfigPath + AlternateSymbolName);
		}
		MapMarkerLayer.Params.Marker.Size = DisplayOptions.FontSize * -1;
		MapMarkerLayer.Params.Marker.SymbolRotate = Math.PI / 2.0;
		MapMarkerLayer.CachedPaint = false;
		MapMarkerLayer.CS = mapViewer.CS;
		MapMarkerLayer.Extent = mapViewer.Extent;
		mapViewer.Add(MapMarkerLayer);
		TGIS_LayerVector markerLayer = (TGIS_LayerVector)mapViewer.Get(StringLookup.zr(-1937041651));
		selectedShape = markerLayer.CreateShape(TGIS_ShapeType.Polygon);
		selectedShape.Params.Marker.SymbolRotate = 0.0;
		selectedShape.Params.Marker.Color = HighlightColor;
		selectedShape.Params.Marker.OutlineColor = selectedShape.Params.Marker.Color;
		selectedShape.Lock(TGIS_Lock.Extent);
		selectedShape.AddPart();
		selectedShape.AddPoint(ToMapPoint(ref mapViewer, LocationDefaults.LongitudeA, LocationDefaults.LatitudeA));
		selectedShape.Unlock();
	}
}
