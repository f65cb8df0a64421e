/*
 * Draws map overlays with TatukGIS and loads the form's display and record state. Each drawing
 * method first checks InvokeRequired and, when called off the UI thread, re-invokes itself
 * synchronously through a delegate with the same arguments boxed. Otherwise it creates the target
 * layer if needed and builds shapes from latitude/longitude inputs. Points are built as
 * (longitude, latitude), converted with sourceCoordinateSystem.FromCS(targetCoordinateSystem, …),
 * and offset by GeoMath.DestinationPoint. The sector methods draw a bearing line, a back line with
 * a bearing label, a ten-degree tick ring and an enclosing buffer circle. The loaders fill up to
 * ten RuntimeState slots from three option lists in a fixed order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TatukGIS.NDK;

public sealed partial class InstrumentForm : Form
{
  /// <summary>
  /// Draws a sector overlay on MapRouteLayer around the target. It adds a point at the target and a
  /// two-part arc. One part runs clFixedDst out along clBearing + clOffset; the other runs
  /// clFixedDst + 3.0 along the opposite bearing, with a label showing clBearing just past its end.
  /// It also adds 36 ticks with labels every 30 degrees and a buffer circle of radius clFixedDst.
  /// Shapes are only added, so repeated calls stack on the same layer. The view is refreshed at the
  /// end.
  /// </summary>
  private void AddSectorToFirstLayer( double clTargetLat,
                      double clTargetLng,
                      double clOffset,
                      double clFixedDst,
                      double clBearing )
  {

    double[] coord;
    TGIS_Point ptPosition;
    double tmpAngle;
    double nextAngle;
    TGIS_Shape shpTemp;
    TGIS_Point ptTemp;
    TGIS_Point ptOrigin;
    TGIS_Point ptCenter;
    TGIS_Point ptDestination;
    TGIS_Point ptGrid;
    TGIS_Shape circle;
    TGIS_Shape shpPosition;
    TGIS_Shape tmpShp;
    double dblRadius;

    // Off the UI thread the method calls itself through Invoke, which blocks until the UI thread
    // has drawn everything. The if/else keeps the drawing code from running twice.
    if ( mapViewer.InvokeRequired )
    {
      var c = new QuintValueAction(
         AddSectorToFirstLayer
      );
      Invoke(c, new object[] { clTargetLat, clTargetLng, clOffset, clFixedDst, clBearing });
    }
    else
    {
      // The layer is created lazily, so only the first call pays for it and later calls add to the
      // existing layer.
      if ( MapRouteLayer == null )
      {
        CreateMapRouteLayer(); // create layer for rader circle
      }

      // Forward bearing of the main line. Each range check adjusts by 360 only once, so the result
      // is in range only when the sum lies between -360 and 720. For example, bearing 350 with
      // offset 20 gives 370, which becomes 10. A sum of exactly 360 is left as 360, because the
      // test is "greater than".
      nextAngle = clBearing + clOffset;
      if ( nextAngle > 360.0 )
      {
        nextAngle -= 360.0;
      }

      if ( nextAngle < 0.0 )
      {
        nextAngle += 360.0;
      }

      // Reverse bearing for the back line and its label. For example, bearing 350 with offset 20
      // gives 550, which becomes 190.
      tmpAngle = clBearing + 180.0 + clOffset;
      if ( tmpAngle > 360.0 )
      {
        tmpAngle -= 360.0;
      }

      if ( tmpAngle < 0.0 )
      {
        tmpAngle += 360.0;
      }

      // TGIS_Point takes X first, so longitude goes before latitude here and in every later
      // conversion.
      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptPosition = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

      // This point shape is the center that MakeBuffer uses for the circle at the end of the
      // method.
      shpPosition = MapRouteLayer.CreateShape(TGIS_ShapeType.Point);
      shpPosition.Lock(TGIS_Lock.Extent);
      shpPosition.AddPart();
      shpPosition.AddPoint(ptPosition);
      shpPosition.Unlock();

      // One arc shape holds both the main line and the back line as separate parts.
      shpTemp = MapRouteLayer.CreateShape(TGIS_ShapeType.Arc);
      shpTemp.Lock(TGIS_Lock.Extent);

      // add main line
      shpTemp.AddPart();
      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptOrigin = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptOrigin);

      coord = new double[2];
      // DestinationPoint returns latitude in element 0 and longitude in element 1, as its use in
      // the next line shows. The lookup string is passed on every call in this file, so all
      // distances use the same setting.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, nextAngle, clFixedDst, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);

      shpTemp.Unlock();

      // add another line
      shpTemp.AddPart();

      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptOrigin = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptOrigin);

      coord = new double[2];
      // The back line reaches 3.0 beyond clFixedDst, so it ends outside the tick ring.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst + 3.0, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);

      shpTemp.Unlock();

      // add angle 
      shpTemp = MapRouteLayer.CreateShape(TGIS_ShapeType.Point);
      shpTemp.Lock(TGIS_Lock.Extent);

      shpTemp.AddPart();

      coord = new double[2];
      // The bearing label sits 0.4 further out than the back line's end, along the same reverse
      // bearing.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst + 3.4f, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);
      // The label text is stored in a shape field. The raw clBearing is formatted here, not the
      // offset-adjusted angle.
      shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Format(StringLookup.zr( -1937041712 ), clBearing));

      shpTemp.Unlock();


      // add circle 

      tmpAngle = 0.0;
      dblRadius = 0.0;

      bool textFirst = false;
      // Draws 36 ticks, i = 0, 10, …, 350, each rotated by clOffset and wrapped once like the
      // bearings above.
      for ( int i = 0; i < 360; i = i + 10 )
      {
        tmpAngle = i + clOffset;

        if ( tmpAngle > 360.0 )
        {
          tmpAngle -= 360.0;
        }

        if ( tmpAngle < 0.0 )
        {
          tmpAngle += 360.0;
        }

        // big strip 
        tmpShp = MapRouteLayer.CreateShape(TGIS_ShapeType.Arc);
        tmpShp.Lock(TGIS_Lock.Extent);

        // Every third tick (i = 0, 30, 60, …) is long and starts 0.2 inside the ring; the others
        // start 0.1 inside. textFirst records which kind was drawn so the label step below, in the
        // same pass, knows whether to show text.
        if ( i % 30 == 0 )
        {
          tmpShp.AddPart();
          coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.2f, StringLookup.zr( -1937005118 ));
          ptTemp = new TGIS_Point(coord[1], coord[0]);
          ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
          tmpShp.AddPoint(ptGrid);
          textFirst = true;
        }
        else
        {
          tmpShp.AddPart();
          coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.1f, StringLookup.zr( -1937005118 ));
          ptTemp = new TGIS_Point(coord[1], coord[0]);
          ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
          tmpShp.AddPoint(ptGrid);
          textFirst = false;
        }

        // Every tick ends exactly on the ring radius clFixedDst.
        coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst, StringLookup.zr( -1937005118 ));
        ptTemp = new TGIS_Point(coord[1], coord[0]);
        ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
        tmpShp.AddPoint(ptGrid);

        tmpShp.Unlock();


        // text strip
        shpTemp = MapRouteLayer.CreateShape(TGIS_ShapeType.Point);
        shpTemp.Lock(TGIS_Lock.Extent);

        // Each tick gets a point shape 0.35 inside the ring, further in than even the long ticks
        // start.
        coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.35f, StringLookup.zr( -1937005118 ));
        ptTemp = new TGIS_Point(coord[1], coord[0]);
        ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

        shpTemp.AddPart();
        shpTemp.AddPoint(ptGrid);

        // Long ticks are labeled with the unrotated i, not tmpAngle. With offset 5, the tick drawn
        // at 35 degrees shows 30. The other 24 points get an empty label.
        if ( textFirst )
        {
          dblRadius = i;
          shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Format(StringLookup.zr( -1937041722 ), dblRadius));
        }
        else
        {
          shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Empty);
        }


        shpTemp.Unlock();

      }

      // add circle


      coord = new double[2];
      // A point clFixedDst due east (bearing 90) of the target is converted to map units to size
      // the circle.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, 90.0, clFixedDst, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptCenter = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

      dblRadius = 0.0;
      // The radius is the absolute X difference between the target and that east point, in map
      // units. For example, X values 500 and 1500 give 1000. ptOrigin still holds the target
      // position from the line-building steps.
      if ( ptOrigin.X > ptCenter.X )
      {
        dblRadius = (ptOrigin.X - ptCenter.X);
      }
      else
      {
        dblRadius = (ptCenter.X - ptOrigin.X);
      }

      // Buffers the target point into a circular polygon with 72 segments and adds it as a
      // separate shape.
      circle = new TGIS_Topology().MakeBuffer(shpPosition, dblRadius, 72, true);

      MapRouteLayer.AddShape(circle);

      RefreshViewer(ref mapViewer);
    }


  }


  /// <summary>
  /// Same drawing as AddSectorToFirstLayer, but the shapes go to InsetSiteLayer and the refresh
  /// goes to fourthViewer. InvokeRequired is checked on fourthViewer, and the re-invocation uses
  /// the SectorDrawCallback delegate.
  /// </summary>
  private void AddSectorToSecondLayer( double clTargetLat,
                      double clTargetLng,
                      double clOffset,
                      double clFixedDst,
                      double clBearing )
  {

    double[] coord;
    TGIS_Point ptPosition;
    double tmpAngle;
    double nextAngle;
    TGIS_Shape shpTemp;
    TGIS_Point ptTemp;
    TGIS_Point ptOrigin;
    TGIS_Point ptCenter;
    TGIS_Point ptDestination;
    TGIS_Point ptGrid;
    TGIS_Shape circle;
    TGIS_Shape shpPosition;
    TGIS_Shape tmpShp;
    double dblRadius;

    // Marshals onto the UI thread with the same five arguments; Invoke waits until the drawing has
    // finished.
    if ( fourthViewer.InvokeRequired )
    {
      var c = new SectorDrawCallback(
         AddSectorToSecondLayer
      );
      Invoke(c, new object[] { clTargetLat, clTargetLng, clOffset, clFixedDst, clBearing });
    }
    else
    {
      // Created on first use; later calls keep adding shapes to the same layer.
      if ( InsetSiteLayer == null )
      {
        CreateInsetSiteLayer(); // create layer for rader circle 
      }

      // Forward bearing, wrapped by at most one turn in either direction.
      nextAngle = clBearing + clOffset;
      if ( nextAngle > 360.0 )
      {
        nextAngle -= 360.0;
      }

      if ( nextAngle < 0.0 )
      {
        nextAngle += 360.0;
      }

      // Reverse bearing for the back line and the bearing label.
      tmpAngle = clBearing + 180.0 + clOffset;
      if ( tmpAngle > 360.0 )
      {
        tmpAngle -= 360.0;
      }

      if ( tmpAngle < 0.0 )
      {
        tmpAngle += 360.0;
      }

      // Longitude is the X coordinate of TGIS_Point.
      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptPosition = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

      // Center point for the closing buffer circle.
      shpPosition = InsetSiteLayer.CreateShape(TGIS_ShapeType.Point);
      shpPosition.Lock(TGIS_Lock.Extent);
      shpPosition.AddPart();
      shpPosition.AddPoint(ptPosition);
      shpPosition.Unlock();

      shpTemp = InsetSiteLayer.CreateShape(TGIS_ShapeType.Arc);
      shpTemp.Lock(TGIS_Lock.Extent);

      // add main line
      shpTemp.AddPart();
      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptOrigin = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptOrigin);

      coord = new double[2];
      // Main line end: clFixedDst along the forward bearing.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, nextAngle, clFixedDst, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);

      shpTemp.Unlock();

      // add another line
      shpTemp.AddPart();

      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptOrigin = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptOrigin);

      coord = new double[2];
      // Back line end: clFixedDst + 3.0 along the reverse bearing.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst + 3.0, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);

      shpTemp.Unlock();

      // add angle 
      shpTemp = InsetSiteLayer.CreateShape(TGIS_ShapeType.Point);
      shpTemp.Lock(TGIS_Lock.Extent);

      shpTemp.AddPart();

      coord = new double[2];
      // Label point 0.4 beyond the back line's end, showing clBearing.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst + 3.4f, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);
      shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Format(StringLookup.zr( -1937041712 ), clBearing));

      shpTemp.Unlock();


      // add circle 
      tmpAngle = 0.0;
      dblRadius = 0.0;
      bool textFirst = false;
      // 36 ticks at ten-degree steps, rotated by clOffset; every third tick is long and labeled.
      for ( int i = 0; i < 360; i = i + 10 )
      {
        tmpAngle = i + clOffset;

        if ( tmpAngle > 360.0 )
        {
          tmpAngle -= 360.0;
        }

        if ( tmpAngle < 0.0 )
        {
          tmpAngle += 360.0;
        }

        // big strip 
        tmpShp = InsetSiteLayer.CreateShape(TGIS_ShapeType.Arc);
        tmpShp.Lock(TGIS_Lock.Extent);

        // The long/short choice feeds textFirst, which is read by the label step later in the same
        // pass.
        if ( i % 30 == 0 )
        {
          tmpShp.AddPart();
          coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.2f, StringLookup.zr( -1937005118 ));
          ptTemp = new TGIS_Point(coord[1], coord[0]);
          ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
          tmpShp.AddPoint(ptGrid);
          textFirst = true;
        }
        else
        {
          tmpShp.AddPart();
          coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.1f, StringLookup.zr( -1937005118 ));
          ptTemp = new TGIS_Point(coord[1], coord[0]);
          ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
          tmpShp.AddPoint(ptGrid);
          textFirst = false;
        }

        coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst, StringLookup.zr( -1937005118 ));
        ptTemp = new TGIS_Point(coord[1], coord[0]);
        ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
        tmpShp.AddPoint(ptGrid);

        tmpShp.Unlock();


        // text strip
        shpTemp = InsetSiteLayer.CreateShape(TGIS_ShapeType.Point);
        shpTemp.Lock(TGIS_Lock.Extent);

        // The label point sits 0.35 inside the ring.
        coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.35f, StringLookup.zr( -1937005118 ));
        ptTemp = new TGIS_Point(coord[1], coord[0]);
        ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

        shpTemp.AddPart();
        shpTemp.AddPoint(ptGrid);

        // The label shows i, the unrotated tick angle; short ticks get an empty string.
        if ( textFirst )
        {
          dblRadius = i;
          shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Format(StringLookup.zr( -1937041722 ), dblRadius));
        }
        else
        {
          shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Empty);
        }


        shpTemp.Unlock();

      }

      // add circle


      coord = new double[2];
      // East point used only to turn clFixedDst into a map-unit radius.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, 90.0, clFixedDst, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptCenter = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

      dblRadius = 0.0;
      // Absolute X difference between the target and the east point.
      if ( ptOrigin.X > ptCenter.X )
      {
        dblRadius = (ptOrigin.X - ptCenter.X);
      }
      else
      {
        dblRadius = (ptCenter.X - ptOrigin.X);
      }

      // A 72-segment buffer around the target becomes the ring outline.
      circle = new TGIS_Topology().MakeBuffer(shpPosition, dblRadius, 72, true);

      InsetSiteLayer.AddShape(circle);

      RefreshViewer(ref fourthViewer);
    }


  }


  /// <summary>
  /// Same drawing as AddSectorToFirstLayer, but the shapes go to InsetRouteLayer. The
  /// InvokeRequired test and the refresh both use fourthViewer.
  /// </summary>
  private void AddSectorToThirdLayer( double clTargetLat,
                      double clTargetLng,
                      double clOffset,
                      double clFixedDst,
                      double clBearing )
  {

    double[] coord;
    TGIS_Point ptPosition;
    double tmpAngle;
    double nextAngle;
    TGIS_Shape shpTemp;
    TGIS_Point ptTemp;
    TGIS_Point ptOrigin;
    TGIS_Point ptCenter;
    TGIS_Point ptDestination;
    TGIS_Point ptGrid;
    TGIS_Shape circle;
    TGIS_Shape shpPosition;
    TGIS_Shape tmpShp;
    double dblRadius;

    // Cross-thread calls are re-run on the UI thread with the same arguments.
    if ( fourthViewer.InvokeRequired )
    {
      var c = new SectorDrawCallback(
         AddSectorToThirdLayer
      );
      Invoke(c, new object[] { clTargetLat, clTargetLng, clOffset, clFixedDst, clBearing });
    }
    else
    {
      // The route inset layer is created on the first call only.
      if ( InsetRouteLayer == null )
      {
        CreateInsetRouteLayer(); // create layer for rader circle 
      }

      // Wrap the forward bearing once into the 0–360 range.
      nextAngle = clBearing + clOffset;
      if ( nextAngle > 360.0 )
      {
        nextAngle -= 360.0;
      }

      if ( nextAngle < 0.0 )
      {
        nextAngle += 360.0;
      }

      // The reverse bearing adds 180 before wrapping.
      tmpAngle = clBearing + 180.0 + clOffset;
      if ( tmpAngle > 360.0 )
      {
        tmpAngle -= 360.0;
      }

      if ( tmpAngle < 0.0 )
      {
        tmpAngle += 360.0;
      }

      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptPosition = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

      // Target point shape, later buffered into the ring circle.
      shpPosition = InsetRouteLayer.CreateShape(TGIS_ShapeType.Point);
      shpPosition.Lock(TGIS_Lock.Extent);
      shpPosition.AddPart();
      shpPosition.AddPoint(ptPosition);
      shpPosition.Unlock();

      shpTemp = InsetRouteLayer.CreateShape(TGIS_ShapeType.Arc);
      shpTemp.Lock(TGIS_Lock.Extent);

      // add main line
      shpTemp.AddPart();
      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptOrigin = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptOrigin);

      coord = new double[2];
      // Main line: clFixedDst along bearing + offset.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, nextAngle, clFixedDst, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);

      shpTemp.Unlock();

      // add another line
      shpTemp.AddPart();

      ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptOrigin = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptOrigin);

      coord = new double[2];
      // Back line: 3.0 longer than the ring radius.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst + 3.0, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);

      shpTemp.Unlock();

      // add angle 
      shpTemp = InsetRouteLayer.CreateShape(TGIS_ShapeType.Point);
      shpTemp.Lock(TGIS_Lock.Extent);

      shpTemp.AddPart();

      coord = new double[2];
      // Label point for clBearing, 0.4 past the back line's end.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst + 3.4f, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptDestination = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptDestination);
      shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Format(StringLookup.zr( -1937041712 ), clBearing));

      shpTemp.Unlock();


      // add circle 
      tmpAngle = 0.0;
      dblRadius = 0.0;
      bool textFirst = false;
      // Tick ring: 36 ticks, with a long tick and a text label every 30 degrees of i.
      for ( int i = 0; i < 360; i = i + 10 )
      {
        tmpAngle = i + clOffset;

        if ( tmpAngle > 360.0 )
        {
          tmpAngle -= 360.0;
        }

        if ( tmpAngle < 0.0 )
        {
          tmpAngle += 360.0;
        }

        // big strip 
        tmpShp = InsetRouteLayer.CreateShape(TGIS_ShapeType.Arc);
        tmpShp.Lock(TGIS_Lock.Extent);

        if ( i % 30 == 0 )
        {
          tmpShp.AddPart();
          coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.2f, StringLookup.zr( -1937005118 ));
          ptTemp = new TGIS_Point(coord[1], coord[0]);
          ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
          tmpShp.AddPoint(ptGrid);
          textFirst = true;
        }
        else
        {
          tmpShp.AddPart();
          coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.1f, StringLookup.zr( -1937005118 ));
          ptTemp = new TGIS_Point(coord[1], coord[0]);
          ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
          tmpShp.AddPoint(ptGrid);
          textFirst = false;
        }

        // Outer end of each tick, on the ring radius.
        coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst, StringLookup.zr( -1937005118 ));
        ptTemp = new TGIS_Point(coord[1], coord[0]);
        ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
        tmpShp.AddPoint(ptGrid);

        tmpShp.Unlock();


        // text strip
        shpTemp = InsetRouteLayer.CreateShape(TGIS_ShapeType.Point);
        shpTemp.Lock(TGIS_Lock.Extent);

        // Label point 0.35 inside the ring, one per tick.
        coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, tmpAngle, clFixedDst - 0.35f, StringLookup.zr( -1937005118 ));
        ptTemp = new TGIS_Point(coord[1], coord[0]);
        ptGrid = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

        shpTemp.AddPart();
        shpTemp.AddPoint(ptGrid);

        if ( textFirst )
        {
          dblRadius = i;
          shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Format(StringLookup.zr( -1937041722 ), dblRadius));
        }
        else
        {
          shpTemp.SetField(StringLookup.zr( -1937003518 ), string.Empty);
        }


        shpTemp.Unlock();

      }

      // add circle


      coord = new double[2];
      // Converts clFixedDst to map units via a point due east.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, 90.0, clFixedDst, StringLookup.zr( -1937005118 ));
      ptTemp = new TGIS_Point(coord[1], coord[0]);
      ptCenter = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);

      dblRadius = 0.0;
      // The radius is the X distance only, always non-negative.
      if ( ptOrigin.X > ptCenter.X )
      {
        dblRadius = (ptOrigin.X - ptCenter.X);
      }
      else
      {
        dblRadius = (ptCenter.X - ptOrigin.X);
      }

      // Ring circle: a 72-segment buffer of the target point.
      circle = new TGIS_Topology().MakeBuffer(shpPosition, dblRadius, 72, true);

      InsetRouteLayer.AddShape(circle);

      RefreshViewer(ref fourthViewer);
    }


  }


  private void DrawPolygon( string[] lats,
                      string[] lons )
  {

    TGIS_Shape shpTemp;
    int i;
    TGIS_Point[] ptTemp;
    TGIS_Point[] ptGrid;


    // Off the UI thread, re-runs itself through Invoke with the same two arrays.
    if ( mapViewer.InvokeRequired )
    {
      var c = new PolygonDrawAction(
         DrawPolygon
      );
      Invoke(c, new object[] { lats, lons });
    }
    else
    {
      if ( PointLayerSecond == null )
      {
        AddPointLayerSecond(); // create layer for safe line
      }

      // Sized from lats; if lons is shorter, reading lons[i] throws IndexOutOfRangeException.
      ptGrid = new TGIS_Point[lats.Count()];
      ptTemp = new TGIS_Point[lats.Count()];

      shpTemp = PointLayerSecond.CreateShape(TGIS_ShapeType.Polygon);
      shpTemp.Lock(TGIS_Lock.Extent);

      shpTemp.AddPart();
      // Each vertex is built longitude-first, then converted and appended in array order.
      for ( i = 0; i < lats.Count(); i++ )
      {
        ptGrid[i] = new TGIS_Point(Convert.ToDouble(lons[i]), Convert.ToDouble(lats[i])); // different lon lat order
        ptTemp[i] = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGrid[i]);
        shpTemp.AddPoint(ptTemp[i]);
      }
      // close ring
      shpTemp.AddPoint(ptTemp[0]);
      shpTemp.Unlock();




      RefreshViewer(ref mapViewer);
    }


  }

  /// <summary>
  /// Replaces the work layer with a new one holding a target point and a 36-segment circle of
  /// radius clBehindDst, then refreshes MainViewer. Unlike the other draw methods, each call starts
  /// from a fresh layer, so earlier circles do not remain.
  /// </summary>
  private void DrawCircle( double clTargetLat,
                      double clTargetLng,
                      double clBehindDst )
  {

    TGIS_Shape shpTemp;
    TGIS_Point ptOrigin;
    double[] coord;
    TGIS_Point ptCenter;
    double dblRadius;
    TGIS_Shape circle;


    // The thread check uses MainViewer, the viewer this method refreshes.
    if ( MainViewer.InvokeRequired )
    {
      var c = new CircleDrawAction(
         DrawCircle
      );
      Invoke(c, new object[] { clTargetLat, clTargetLng, clBehindDst });
    }
    else
    {
      // The old layer is deleted before a new one is added. CircleLayer is used right after, so it
      // must be valid once AddPointLayerMain returns.
      DeleteWorkLayer();
      AddPointLayerMain(); // create layer for target's radar circle

      shpTemp = CircleLayer.CreateShape(TGIS_ShapeType.Point);
      shpTemp.Lock(TGIS_Lock.Extent);
      shpTemp.AddPart();
      TGIS_Point ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptOrigin = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptOrigin);
      shpTemp.Unlock();

      coord = new double[2];
      // The radius comes from a point clBehindDst due east of the target. Only the X difference in
      // map units is kept.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, 90.0, clBehindDst, StringLookup.zr( -1937005118 ));
      TGIS_Point ptTemp2 = new TGIS_Point(coord[1], coord[0]);
      ptCenter = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp2);

      dblRadius = 0.0;
      if ( ptOrigin.X > ptCenter.X )
      {
        dblRadius = (ptOrigin.X - ptCenter.X);
      }
      else
      {
        dblRadius = (ptCenter.X - ptOrigin.X);
      }

      // Buffers the target point with 36 segments, half the count used for the sector rings.
      circle = new TGIS_Topology().MakeBuffer(shpTemp, dblRadius, 36, true);

      CircleLayer.AddShape(circle);
      RefreshViewer(ref MainViewer);
    }
  }

  /// <summary>
  /// Adds a point and a 36-segment circle of radius clBehindDst around it to PointLayerSecond, then
  /// refreshes mapViewer. The layer is created only when it is null, so points and circles from
  /// earlier calls stay on the map.
  /// </summary>
  private void DrawBufferedPoint( double clTargetLat,
                      double clTargetLng,
                      double clBehindDst )
  {

    TGIS_Shape shpTemp;
    TGIS_Point ptOrigin;
    double[] coord;
    TGIS_Point ptCenter;
    double dblRadius;
    TGIS_Shape circle;

    // Off the UI thread, Invoke runs the same call on the UI thread and waits for it.
    if ( mapViewer.InvokeRequired )
    {
      var c = new BufferDrawAction(
         DrawBufferedPoint
      );
      Invoke(c, new object[] { clTargetLat, clTargetLng, clBehindDst });
    }
    else
    {
      if ( PointLayerSecond == null )
      {
        AddPointLayerSecond(); // create layer for safe point
      }

      shpTemp = PointLayerSecond.CreateShape(TGIS_ShapeType.Point);
      shpTemp.Lock(TGIS_Lock.Extent);
      shpTemp.AddPart();
      TGIS_Point ptTemp = new TGIS_Point(clTargetLng, clTargetLat);
      ptOrigin = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp);
      shpTemp.AddPoint(ptOrigin);
      shpTemp.Unlock();

      coord = new double[2];
      // East point at clBehindDst, used only to derive the radius in map units.
      coord = GeoMath.DestinationPoint(clTargetLat, clTargetLng, 90.0, clBehindDst, StringLookup.zr( -1937005118 ));
      TGIS_Point ptTemp2 = new TGIS_Point(coord[1], coord[0]);
      ptCenter = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptTemp2);

      dblRadius = 0.0;
      // Absolute X difference; for example, X values 1200 and 700 give a radius of 500.
      if ( ptOrigin.X > ptCenter.X )
      {
        dblRadius = (ptOrigin.X - ptCenter.X);
      }
      else
      {
        dblRadius = (ptCenter.X - ptOrigin.X);
      }

      // A 36-segment buffer around the point, added to the same layer as the point.
      circle = new TGIS_Topology().MakeBuffer(shpTemp, dblRadius, 36, true);

      PointLayerSecond.AddShape(circle);
      RefreshViewer(ref mapViewer);
    }
  }




  /// <summary>
  /// Returns the stored option ProgramOptions.Mode3.
  /// </summary>
  public static int GetPrimaryValue()
  {
    return ProgramOptions.Mode3;
  }

  /// <summary>
  /// Stores the value in ProgramOptions.Mode3 first, then copies it to PrimarySlider, so the option
  /// is already updated even if setting the control fails.
  /// </summary>
  public static void SetPrimaryValue( int value )
  {
    ProgramOptions.Mode3 = value;
    PrimarySlider.Value = ProgramOptions.Mode3;
  }



  /// <summary>
  /// Returns the stored option ProgramOptions.Mode1.
  /// </summary>
  public static int GetSecondaryValue()
  {
    return ProgramOptions.Mode1;
  }

  /// <summary>
  /// Writes ProgramOptions.Mode1 and then mirrors it to SecondarySlider.
  /// </summary>
  public static void SetSecondaryValue( int value )
  {
    ProgramOptions.Mode1 = value;
    SecondarySlider.Value = ProgramOptions.Mode1;
  }



  private void ClearEntries()
  {
    EntryBuffer.Entries.Clear();
  }

  /// <summary>
  /// Runs RefreshView on a new thread and returns at once. The thread is a foreground thread by
  /// default, so the process does not exit while RefreshView is still running.
  /// </summary>
  private void StartWorker()
  {
    System.Threading.Thread t = new System.Threading.Thread(RefreshView);
    t.Start();
  }

  /// <summary>
  /// Sums a value over the first RuntimeState.RetryCount entries of Lists.Second whose Flag22 is
  /// set. A positive Count09 is added as is; zero or negative adds Limits.Step instead. For
  /// example, flagged counts 5, 0 and -2 with Step 4 give 5 + 4 + 4 = 13. RetryCount must not
  /// exceed the list length, or the index throws.
  /// </summary>
  private int SumActiveValues()
  {
    int eay = 0;

    for ( int i = 0; i < RuntimeState.RetryCount; i++ )
    {
      if ( ((ConfigState2)Lists.Second[i]).Flag22 )
      {
        if ( ((ConfigState2)Lists.Second[i]).Count09 > 0 )
        {
          eay += ((ConfigState2)Lists.Second[i]).Count09;
        }
        else
        {
          eay += Limits.Step;
        }
      }
    }

    return eay;
  }



  /// <summary>
  /// Recomputes Limits.MinValue only when both Limits keys match the looked-up values. ItemCount
  /// and SendCount are reset to zero in every case.
  /// </summary>
  private void UpdateTotals()
  {
    if ( Limits.PrimaryKey == StringLookup.zr( -1937003510 ) && Limits.SecondaryKey == StringLookup.zr( -1937037262 ) )
    {
      Limits.MinValue = SumActiveValues();
    }

    RuntimeState.ItemCount = 0;
    RuntimeState.SendCount = 0;
  }




  /// <summary>
  /// Rebuilds the ten display slots in RuntimeState. Enabled entries are taken in order from
  /// Lists.Second (Flag36), then Lists.Fourth (IsOptionFortyFiveEnabled), then Lists.Third
  /// (IsToggle31). IsRunning ends true only if at least one read succeeds.
  /// </summary>
  private void LoadDisplayItems()
  {

    RuntimeState.IsRunning = false;



    // Clears all ten slots first, so slots not refilled below stay empty or zero.
    for ( int i = 0; i < 10; i++ )
    {
      RuntimeState.Labels[i] = string.Empty;
      RuntimeState.Values[i] = string.Empty;
      RuntimeState.Samples[i] = 0.0;
      RuntimeState.Averages[i] = 0.0;
      RuntimeState.Totals[i] = 0.0;
    }


    // c is the next free slot. The "c < 10" test in each loop stops filling once ten reads have
    // succeeded.
    int c = 0;
    for ( int i = 0; i < Lists.Second.Count; i++ )
    {
      if ( ((ConfigState2)Lists.Second[i]).Flag36 && c < 10 )
      {
        // The text is split on '#'; the first two parts are the keys for the read. A text without
        // '#' gives a one-element array, and reading index 1 throws.
        string[] tmpLatLons = ((ConfigState2)Lists.Second[i]).Text22.Split( '#' );
        // The out arguments write straight into slot c, and label and value are stored even on
        // failure. c advances only on success, so a failed entry's data is overwritten by the next
        // candidate. If the last candidate fails, its data stays in slot c.
        bool result = SqliteHelper2.TryReadWithFlag( AppPaths.AlertsPath, tmpLatLons[0], tmpLatLons[1], out RuntimeState.Samples[c], out RuntimeState.Averages[c], out RuntimeState.Totals[c] );
        RuntimeState.Labels[c] = tmpLatLons[0];
        RuntimeState.Values[c] = tmpLatLons[1];
        if ( result )
        {
          c++;
          RuntimeState.IsRunning = true;
        }
      }
    }


    // Second source, filled into the slots that are left, in the same way.
    for ( int i = 0; i < Lists.Fourth.Count; i++ )
    {
      if ( ((SettingsState)Lists.Fourth[i]).IsOptionFortyFiveEnabled && c < 10 )
      {
        string[] tmpLatLons = ((SettingsState)Lists.Fourth[i]).OptionTextFifteen.Split( '#' );
        bool result = SqliteHelper2.TryReadWithFlag( AppPaths.AlertsPath, tmpLatLons[0], tmpLatLons[1], out RuntimeState.Samples[c], out RuntimeState.Averages[c], out RuntimeState.Totals[c] );
        RuntimeState.Labels[c] = tmpLatLons[0];
        RuntimeState.Values[c] = tmpLatLons[1];
        if ( result )
        {
          c++;
          RuntimeState.IsRunning = true;
        }
      }
    }


    // Third source, filled last, into whatever slots remain below ten.
    for ( int i = 0; i < Lists.Third.Count; i++ )
    {
      if ( ((ScanState)Lists.Third[i]).IsToggle31 && c < 10 )
      {
        string[] tmpLatLons = ((ScanState)Lists.Third[i]).Text15.Split( '#' );
        bool result = SqliteHelper2.TryReadWithFlag( AppPaths.AlertsPath, tmpLatLons[0], tmpLatLons[1], out RuntimeState.Samples[c], out RuntimeState.Averages[c], out RuntimeState.Totals[c] );
        RuntimeState.Labels[c] = tmpLatLons[0];
        RuntimeState.Values[c] = tmpLatLons[1];
        if ( result )
        {
          c++;
          RuntimeState.IsRunning = true;
        }
      }
    }


  }


  /// <summary>
  /// Loads three record sets for the id _Chk and hands each to ActionRunner, then refills the ten
  /// display slots exactly as LoadDisplayItems does.
  /// </summary>
  private void LoadItemsById(
    int _Chk )

  {

    // IsRunning stays false unless a slot read below succeeds.
    RuntimeState.IsRunning = false;




    // Resets all ten slots before any reload.
    for ( int i = 0; i < 10; i++ )
    {
      RuntimeState.Labels[i] = string.Empty;
      RuntimeState.Values[i] = string.Empty;
      RuntimeState.Samples[i] = 0.0;
      RuntimeState.Averages[i] = 0.0;
      RuntimeState.Totals[i] = 0.0;
    }



    int c = 0;
    string[] tmpLatLons;
    string[] tmpSafe;
    string[] tmpCat;


    string[] strTmpMaxPacket;
    // When AppPaths.IsBusy is set, all three record sets come from DatabaseHelper. Otherwise they
    // are read from the SQLite file at AppPaths.ReadingsPath. The id is passed as its decimal
    // string in both cases.
    if ( AppPaths.IsBusy )
    {
      strTmpMaxPacket = DatabaseHelper.LoadDetailRows( _Chk.ToString() );
    }
    else
    {
      strTmpMaxPacket = SqliteHelper.ReadExtendedRecords( AppPaths.ReadingsPath, _Chk.ToString() );
    }
    // Each record set is passed on right after it is read. The primary, secondary and tertiary
    // loads run in that order.
    ActionRunner.LoadPrimaryRecords( strTmpMaxPacket );


    string[] strTmpWarning;
    if ( AppPaths.IsBusy )
    {
      strTmpWarning = DatabaseHelper.LoadSummaryRows( _Chk.ToString() );
    }
    else
    {
      strTmpWarning = SqliteHelper.LoadRecordRows( AppPaths.ReadingsPath, _Chk.ToString() );
    }
    ActionRunner.LoadSecondaryRecords( strTmpWarning );



    string[] strTmpMargin;
    if ( AppPaths.IsBusy )
    {
      strTmpMargin = DatabaseHelper.LoadLegacyRows( _Chk.ToString() );
    }
    else
    {
      strTmpMargin = SqliteHelper.LoadRecordRowsShowErrors( AppPaths.ReadingsPath, _Chk.ToString() );
    }
    ActionRunner.LoadTertiaryRecords( strTmpMargin );



    // Same slot filling as LoadDisplayItems: Lists.Second first, at most ten successful reads.
    for ( int i = 0; i < Lists.Second.Count; i++ )
    {
      if ( ((ConfigState2)Lists.Second[i]).Flag36 && c < 10 )
      {
        tmpLatLons = ((ConfigState2)Lists.Second[i]).Text22.Split( '#' );
        // A failed read still writes label and value into slot c, but c does not advance, so the
        // next candidate overwrites them.
        bool result = SqliteHelper2.TryReadWithFlag( AppPaths.AlertsPath, tmpLatLons[0], tmpLatLons[1], out RuntimeState.Samples[c], out RuntimeState.Averages[c], out RuntimeState.Totals[c] );
        RuntimeState.Labels[c] = tmpLatLons[0];
        RuntimeState.Values[c] = tmpLatLons[1];
        if ( result )
        {
          c++;
          RuntimeState.IsRunning = true;
        }
      }
    }


    // Lists.Fourth entries fill the next free slots; each text needs at least one '#'.
    for ( int i = 0; i < Lists.Fourth.Count; i++ )
    {
      if ( ((SettingsState)Lists.Fourth[i]).IsOptionFortyFiveEnabled && c < 10 )
      {
        tmpSafe = ((SettingsState)Lists.Fourth[i]).OptionTextFifteen.Split( '#' );
        bool result = SqliteHelper2.TryReadWithFlag( AppPaths.AlertsPath, tmpSafe[0], tmpSafe[1], out RuntimeState.Samples[c], out RuntimeState.Averages[c], out RuntimeState.Totals[c] );
        RuntimeState.Labels[c] = tmpSafe[0];
        RuntimeState.Values[c] = tmpSafe[1];
        if ( result )
        {
          c++;
          RuntimeState.IsRunning = true;
        }
      }
    }


    // Lists.Third entries are considered last and only get slots the earlier lists left free.
    for ( int i = 0; i < Lists.Third.Count; i++ )
    {
      if ( ((ScanState)Lists.Third[i]).IsToggle31 && c < 10 )
      {
        tmpCat = ((ScanState)Lists.Third[i]).Text15.Split( '#' );
        bool result = SqliteHelper2.TryReadWithFlag( AppPaths.AlertsPath, tmpCat[0], tmpCat[1], out RuntimeState.Samples[c], out RuntimeState.Averages[c], out RuntimeState.Totals[c] );
        RuntimeState.Labels[c] = tmpCat[0];
        RuntimeState.Values[c] = tmpCat[1];
        if ( result )
        {
          c++;
          RuntimeState.IsRunning = true;
        }
      }
    }




  }


}
