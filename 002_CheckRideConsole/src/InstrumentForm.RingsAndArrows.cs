/*
 * Draws heading arrows and compass rings as shapes on TatukGIS layers, one map viewer at a time.
 * Every point is computed as latitude/longitude with GeoMath.DestinationPoint. It is then
 * converted with sourceCoordinateSystem.FromCS(targetCoordinateSystem, …) before being added, so
 * both coordinate-system fields must be set before any method here runs. Each method first
 * re-posts itself to the UI thread through Invoke when the viewer demands it, and creates its
 * target layer if that layer is still null. It finishes by refreshing one viewer, so callers need
 * only pass position, bearing and size values.
 */
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{

        /// <summary>
        /// Draws the arrow for one position as two thin triangles that share the position and a
        /// point 3 units behind it (heading + 180°). Their third corners lie 3.6 units out at 3° to
        /// either side of that reciprocal bearing, so together they form a notched arrowhead whose
        /// tip is the position and which points along the heading. The shapes are added to
        /// LineLayerSecond, and mapViewer is refreshed.
        /// </summary>
        private void DrawArrow(double latitude, double longitude, double heading)
        {
            // When called off the UI thread, the same arguments are marshalled through Invoke and
            // this call returns; the re-entered call then passes this check and does the drawing.
            if (mapViewer.InvokeRequired)
            {
                Invoke(new ArrowDrawDelegate(DrawArrow), latitude, longitude, heading);
                return;
            }

            // The layer is created on first use, so callers need not prepare it before the first
            // arrow.
            if (LineLayerSecond == null)
                AddLineLayerSecond();

            // These start values are only placeholders; each one is overwritten before it is read.
            TGIS_Point ptGeo = new TGIS_Point(0, 0);
            TGIS_Point ptCs = new TGIS_Point(0, 0);
            double[] pp = new double[2];
            double newH = 0;

            // helikopter pfeil
            TGIS_Shape ShpHeli = LineLayerSecond.CreateShape(TGIS_ShapeType.Polygon);
            // The Lock/Unlock pair brackets all the AddPoint calls for this shape, so its extent
            // is updated once at Unlock.
            ShpHeli.Lock(TGIS_Lock.Extent);
            ShpHeli.AddPart();
            // TGIS_Point takes X first, so longitude goes before latitude here and in every point
            // built below.
            ptGeo = new TGIS_Point(longitude, latitude);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli.AddPoint(ptCs);

            // The reciprocal of the heading is wrapped back into range, e.g. heading 270 gives
            // 450, which becomes 90. Heading 90 gives 270 unchanged.
            if (heading + 180d > 360d)
                newH = heading + 180d - 360d;
            else
                newH = heading + 180d;
            // DestinationPoint returns [latitude, longitude], which is why the point below is
            // built from pp[1], pp[0]. Every call in this file passes the same StringLookup.zr
            // value as its last argument.
            pp = GeoMath.DestinationPoint(latitude, longitude, newH, 3, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pp[1], pp[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli.AddPoint(ptCs); /// HDG + 180°

            // For heading 90 this gives 267, which is 3° counter-clockwise of the reciprocal. The
            // sum is negative only when heading is below -177.
            if (heading - 3d + 180d < 0d)
                newH = heading - 3d + 180d + 360d;
            else
                newH = heading - 3d + 180d;
            pp = GeoMath.DestinationPoint(latitude, longitude, newH, 3.6f, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pp[1], pp[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli.AddPoint(ptCs); /// HDG +3/-3° + 180°

            // Adding the starting position again closes the triangle's ring.
            ptGeo = new TGIS_Point(longitude, latitude);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli.AddPoint(ptCs);
            ShpHeli.Unlock();

            // helikopter pfeilkante
            TGIS_Shape ShpHeli1 = LineLayerSecond.CreateShape(TGIS_ShapeType.Polygon);
            // This is the mirror triangle, built exactly like the first but with its far corner at
            // reciprocal + 3°.
            ShpHeli1.Lock(TGIS_Lock.Extent);
            ShpHeli1.AddPart();
            ptGeo = new TGIS_Point(longitude, latitude);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli1.AddPoint(ptCs);

            if (heading + 180d > 360d)
                newH = heading + 180d - 360d;
            else
                newH = heading + 180d;
            pp = GeoMath.DestinationPoint(latitude, longitude, newH, 3, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pp[1], pp[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli1.AddPoint(ptCs); /// HDG + 180°

            // Example: heading 200 gives 383, which wraps to 23, so the far corner sits 3°
            // clockwise of the reciprocal bearing 20.
            if (heading + 3d + 180d > 360d)
                newH = heading + 3d + 180d - 360d;
            else
                newH = heading + 3d + 180d;
            pp = GeoMath.DestinationPoint(latitude, longitude, newH, 3.6f, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pp[1], pp[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli1.AddPoint(ptCs); /// HDG +3/-3° + 180°

            ptGeo = new TGIS_Point(longitude, latitude);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli1.AddPoint(ptCs);
            ShpHeli1.Unlock();

            // The refresh happens only after both triangles are complete, so the arrow appears as
            // a whole.
            RefreshViewer(ref mapViewer);
        }

        /// <summary>
        /// Does the same as DrawArrow, but the two triangles go to LineLayerThird and fourthViewer
        /// is the one refreshed. The geometry, distances and bearing arithmetic are identical.
        /// </summary>
        private void DrawSecondaryArrow(double latitude, double longitude, double heading)
        {
            // The thread check uses fourthViewer, the viewer this method refreshes. The delegate
            // type must take three doubles to match this signature.
            if (fourthViewer.InvokeRequired)
            {
                Invoke(new InstrumentForm.OffsetAction(DrawSecondaryArrow), latitude, longitude, heading);
                return;
            }

            // LineLayerThird is created lazily, like LineLayerSecond in DrawArrow.
            if (LineLayerThird == null)
                AddLineLayerThird();

            TGIS_Point ptGeo = new TGIS_Point(0, 0);
            TGIS_Point ptCs = new TGIS_Point(0, 0);
            double[] pp = new double[2];
            double newH = 0;

            // helikopter pfeil
            TGIS_Shape ShpHeli = LineLayerThird.CreateShape(TGIS_ShapeType.Polygon);
            // This is the first triangle: position, a point 3 units out on the reciprocal, a point
            // 3.6 units out at reciprocal − 3°, and back to the position.
            ShpHeli.Lock(TGIS_Lock.Extent);
            ShpHeli.AddPart();
            ptGeo = new TGIS_Point(longitude, latitude);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli.AddPoint(ptCs);

            if (heading + 180d > 360d)
                newH = heading + 180d - 360d;
            else
                newH = heading + 180d;
            pp = GeoMath.DestinationPoint(latitude, longitude, newH, 3, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pp[1], pp[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli.AddPoint(ptCs); /// HDG + 180°

            // Example: heading 10 gives 187, which passes through unchanged.
            if (heading - 3d + 180d < 0d)
                newH = heading - 3d + 180d + 360d;
            else
                newH = heading - 3d + 180d;
            pp = GeoMath.DestinationPoint(latitude, longitude, newH, 3.6f, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pp[1], pp[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli.AddPoint(ptCs); /// HDG +3/-3° + 180°

            ptGeo = new TGIS_Point(longitude, latitude);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli.AddPoint(ptCs);
            ShpHeli.Unlock();

            // helikopter pfeilkante
            TGIS_Shape ShpHeli1 = LineLayerThird.CreateShape(TGIS_ShapeType.Polygon);
            // The mirror triangle shares the position and the 3-unit reciprocal point with the
            // first, so the two meet along that centre edge.
            ShpHeli1.Lock(TGIS_Lock.Extent);
            ShpHeli1.AddPart();
            ptGeo = new TGIS_Point(longitude, latitude);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli1.AddPoint(ptCs);

            if (heading + 180d > 360d)
                newH = heading + 180d - 360d;
            else
                newH = heading + 180d;
            pp = GeoMath.DestinationPoint(latitude, longitude, newH, 3, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pp[1], pp[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli1.AddPoint(ptCs); /// HDG + 180°

            // Only sums above 360 are wrapped; a sum of exactly 360 is passed on as 360.
            if (heading + 3d + 180d > 360d)
                newH = heading + 3d + 180d - 360d;
            else
                newH = heading + 3d + 180d;
            pp = GeoMath.DestinationPoint(latitude, longitude, newH, 3.6f, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pp[1], pp[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli1.AddPoint(ptCs); /// HDG +3/-3° + 180°

            ptGeo = new TGIS_Point(longitude, latitude);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpHeli1.AddPoint(ptCs);
            ShpHeli1.Unlock();

            // Only fourthViewer is refreshed, because LineLayerThird is the layer drawn on here.
            RefreshViewer(ref fourthViewer);
        }

        /// <summary>
        /// Builds a full compass ring of radius extrap around (lat1, lon1) on LabelLayerMain. It
        /// consists of a centre point, a line out along the bearing magVar + distance, a longer
        /// line on its reciprocal with a "{distance}ft" label beyond its end, and 36 ticks. The
        /// ticks are rotated by magVar and numbered every 30°. A circle outline is made by
        /// buffering the centre point, and MainViewer is refreshed.
        /// </summary>
        private void DrawRingWithLabels(double lat1, double lon1, double magVar, double extrap, double distance)
        {
            // Five doubles are forwarded, so the delegate type passed to Invoke must match this
            // five-parameter signature.
            if (MainViewer.InvokeRequired)
            {
                Invoke(new ExtentChangedAction(this.DrawRingWithLabels), lat1, lon1, magVar, extrap, distance);
                return;
            }

            if (LabelLayerMain == null)
                AddLabelLayerMain();

            // The value of distance is used as a bearing offset here, and its raw value is also
            // printed in the label below. Example: magVar 10 and distance 200 give a bearing of
            // 210.
            double degree = magVar + distance;

            if (degree > 360d)
                degree = degree - 360d;
            if (degree < 0d)
                degree = degree + 360d;

            // With the same inputs, 390 wraps to 30, which is the reciprocal of 210.
            double degree180 = distance + 180d + magVar;

            if (degree180 > 360d)
                degree180 -= 360d;
            if (degree180 < 0d)
                degree180 += 360d;

            // The centre's converted position is kept in centerCs, because the buffer radius is
            // measured from it at the end of the method.
            TGIS_Point ptGeo = new TGIS_Point(lon1, lat1);
            TGIS_Point centerCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            // The centre point shape, ShpHeli, is later the input to MakeBuffer, so the ring
            // outline is centred on it.
            TGIS_Shape ShpHeli = LabelLayerMain.CreateShape(TGIS_ShapeType.Point);
            ShpHeli.Lock(TGIS_Lock.Extent);
            ShpHeli.AddPart();
            ShpHeli.AddPoint(centerCs);
            ShpHeli.Unlock();

            // A single Arc shape holds two parts: centre to extrap along degree, and centre to
            // extrap + 3 along degree180.
            TGIS_Shape hdgline = LabelLayerMain.CreateShape(TGIS_ShapeType.Arc);
            hdgline.Lock(TGIS_Lock.Extent);
            hdgline.AddPart();

            ptGeo = new TGIS_Point(lon1, lat1);
            TGIS_Point ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            double[] pr1 = new double[2];
            pr1 = GeoMath.DestinationPoint(lat1, lon1, degree, extrap, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr1[1], pr1[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            hdgline.Unlock();

            // The second part is added after the first Unlock, and it is closed by a second
            // Unlock.
            hdgline.AddPart();
            ptGeo = new TGIS_Point(lon1, lat1);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            double[] pr12 = new double[2];
            pr12 = GeoMath.DestinationPoint(lat1, lon1, degree180, extrap + 3d, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr12[1], pr12[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            hdgline.Unlock();

            TGIS_Shape ShpText = LabelLayerMain.CreateShape(TGIS_ShapeType.Point);

            ShpText.Lock(TGIS_Lock.Extent);
            ShpText.AddPart();
            double[] pr2 = new double[2];
            // The label point is placed 0.4 units past the end of the reciprocal line, so the text
            // sits just beyond its tip.
            pr2 = GeoMath.DestinationPoint(lat1, lon1, degree180, extrap + 3.4f, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr2[1], pr2[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpText.AddPoint(ptCs);
            ShpText.SetField("Text", $"{distance}ft");
            ShpText.Unlock();

            double z = 0;
            double g = 0;
            // The flag carries the tick kind from the branch below to the labelling step further
            // down.
            bool closeData = false;

            #region topology

            // The loop runs for i = 0, 10, …, 350, which gives 36 ticks.
            for (int i = 0; i < 360; i += 10)
            {
                // Ticks are rotated by magVar. For example, magVar 5 and i 30 put the tick at
                // bearing 35, and magVar -10 and i 0 give -10, which wraps to 350.
                z = i + magVar;            // declination offset
                if (z > 360d)  z = z - 360d;  // degrees >= 360
                if (z < 0d) z = z + 360d;     // degrees <= 0

                TGIS_Shape azmline = LabelLayerMain.CreateShape(TGIS_ShapeType.Arc);
                azmline.Lock(TGIS_Lock.Extent);

                // Multiples of 30 (0, 30, … 330, twelve of them) get a long tick from extrap - 0.2
                // to extrap. The other 24 get a short tick from extrap - 0.1.
                if (i % 30 == 0)                              // subdivide every 30 degrees
                {
                    azmline.AddPart();                      // azimuthal line
                    pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .2f, StringLookup.zr(-1937005118));
                    ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                    ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                    azmline.AddPoint(ptCs);
                    closeData = true;
                }
                else
                {
                    azmline.AddPart();                      // azimuthal line
                    pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .1f, StringLookup.zr(-1937005118));
                    ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                    ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                    azmline.AddPoint(ptCs);
                    closeData = false;
                }

                // Every tick ends on the ring radius, so the inner start point is the only thing
                // that tells long ticks from short ones.
                pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap, StringLookup.zr(-1937005118));
                ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                azmline.AddPoint(ptCs);
                azmline.Unlock();

                // azimuthal degree
                TGIS_Shape ShpAzmth = LabelLayerMain.CreateShape(TGIS_ShapeType.Point);
                ShpAzmth.Lock(TGIS_Lock.Extent);
                ShpAzmth.AddPart();
                // Each tick gets a text point 0.35 units inside the ring, inward of even the long
                // ticks.
                pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .35f, StringLookup.zr(-1937005118));
                ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                ShpAzmth.AddPoint(ptCs);

                // The label shows i, the unrotated value, while its position uses the rotated
                // bearing z. With magVar 5, the text "30" is drawn at bearing 35.
                if (closeData == true)
                {
                    g = i;
                    ShpAzmth.SetField("Text", $"{g}");
                }
                else
                {
                    // Short ticks still get a point shape, but with empty text.
                    ShpAzmth.SetField("Text", string.Empty);
                }

                ShpAzmth.Unlock();
            }

            double[] pr3 = new double[2];
            // The radius for the outline is found by projecting a point extrap units due east
            // (bearing 90) of the centre. Only the X difference to the centre is measured.
            pr3 = GeoMath.DestinationPoint(lat1, lon1, 90d, extrap, StringLookup.zr(-1937005118));
            TGIS_Point p2Geo = new TGIS_Point(pr3[1], pr3[0]);
            TGIS_Point p2Cs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, p2Geo);

            double dist = 0;

            // Example: centre X 1000 and east point X 1500 give dist 500. The two branches just
            // take the absolute difference.
            if (centerCs.X > p2Cs.X)  // distance from point to buffer outline
                dist = centerCs.X - p2Cs.X;
            else
                dist = p2Cs.X - centerCs.X;

            TGIS_Shape myOutBuffer;
            // The centre point is buffered by dist to draw the ring outline. The buffer is a new
            // shape, so AddShape is needed to put it on the layer.
            myOutBuffer = new TGIS_Topology().MakeBuffer(ShpHeli, dist, 72, true);
            LabelLayerMain.AddShape(myOutBuffer);

            #endregion topology

            // MainViewer is refreshed once, after the ticks, the labels and the outline have all
            // been added.
            RefreshViewer(ref MainViewer);
        }

        /// <summary>
        /// Builds the same ring as DrawRingWithLabels: a centre, a bearing line and a reciprocal
        /// line with a "{distance}ft" label, 36 rotated ticks, labels every 30° and a buffered
        /// outline. All shapes go to LabelLayerSecond, and MainViewer is refreshed.
        /// </summary>
        private void DrawSecondaryRing(double lat1, double lon1, double magVar, double extrap, double distance)
        {
            // The thread check and the refresh both use MainViewer, even though the shapes go to
            // LabelLayerSecond.
            if (MainViewer.InvokeRequired)
            {
                Invoke(new InstrumentForm.ProjectionAction(this.DrawSecondaryRing), lat1, lon1, magVar, extrap, distance);
                return;
            }

            // LabelLayerSecond is created on first use.
            if (LabelLayerSecond == null)
                AddLabelLayerSecond();

            double degree = magVar + distance;

            if (degree > 360d)
                degree = degree - 360d;
            if (degree < 0d)
                degree = degree + 360d;

            // Example: magVar -20 and distance 10 give 170, which needs no wrapping, while degree
            // becomes -10 and wraps to 350.
            double degree180 = distance + 180d + magVar;

            if (degree180 > 360d)
                degree180 -= 360d;
            if (degree180 < 0d)
                degree180 += 360d;

            TGIS_Point ptGeo = new TGIS_Point(lon1, lat1);
            TGIS_Point centerCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            // This centre point is the shape buffered at the end, so it must stay a Point at
            // centerCs.
            TGIS_Shape ShpHeli = LabelLayerSecond.CreateShape(TGIS_ShapeType.Point);
            ShpHeli.Lock(TGIS_Lock.Extent);
            ShpHeli.AddPart();
            ShpHeli.AddPoint(centerCs);
            ShpHeli.Unlock();

            TGIS_Shape hdgline = LabelLayerSecond.CreateShape(TGIS_ShapeType.Arc);
            hdgline.Lock(TGIS_Lock.Extent);
            hdgline.AddPart();

            ptGeo = new TGIS_Point(lon1, lat1);
            TGIS_Point ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            double[] pr1 = new double[2];
            pr1 = GeoMath.DestinationPoint(lat1, lon1, degree, extrap, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr1[1], pr1[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            hdgline.Unlock();

            hdgline.AddPart();
            ptGeo = new TGIS_Point(lon1, lat1);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            double[] pr12 = new double[2];
            pr12 = GeoMath.DestinationPoint(lat1, lon1, degree180, extrap + 3d, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr12[1], pr12[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            hdgline.Unlock();

            TGIS_Shape ShpText = LabelLayerSecond.CreateShape(TGIS_ShapeType.Point);

            ShpText.Lock(TGIS_Lock.Extent);
            ShpText.AddPart();
            double[] pr2 = new double[2];
            pr2 = GeoMath.DestinationPoint(lat1, lon1, degree180, extrap + 3.4f, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr2[1], pr2[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpText.AddPoint(ptCs);

            ShpText.SetField("Text", $"{distance}ft");

            ShpText.Unlock();

            double z = 0;
            double g = 0;
            bool closeData = false;

            #region topology

            // 36 iterations follow, one tick and one label point each, so every call adds 72
            // shapes plus the fixed ones.
            for (int i = 0; i < 360; i += 10)
            {
                z = i + magVar;  //declination offset
                if (z > 360d)  z = z - 360d;  // degrees >= 360
                if (z < 0d) z = z + 360d;     // degrees <= 0

                TGIS_Shape azmline = LabelLayerSecond.CreateShape(TGIS_ShapeType.Arc);
                azmline.Lock(TGIS_Lock.Extent);

                // Twelve long ticks start 0.2 units inside the ring; the rest start 0.1 units
                // inside.
                if (i % 30 == 0)  // subdivide every 30 degrees
                {
                    azmline.AddPart();  // azimuthal line
                    pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .2f, StringLookup.zr(-1937005118));
                    ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                    ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                    azmline.AddPoint(ptCs);
                    closeData = true;
                }
                else
                {
                    azmline.AddPart();  // azimuthal line
                    pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .1f, StringLookup.zr(-1937005118));
                    ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                    ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                    azmline.AddPoint(ptCs);
                    closeData = false;
                }

                pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap, StringLookup.zr(-1937005118));
                ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                azmline.AddPoint(ptCs);
                azmline.Unlock();

                // azimuthal degree
                TGIS_Shape ShpAzmth = LabelLayerSecond.CreateShape(TGIS_ShapeType.Point);
                ShpAzmth.Lock(TGIS_Lock.Extent);
                ShpAzmth.AddPart();
                // The label sits 0.35 units inside the ring on the rotated bearing.
                pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .35f, StringLookup.zr(-1937005118));
                ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                ShpAzmth.AddPoint(ptCs);

                if (closeData == true)
                {
                    g = i;
                    ShpAzmth.SetField("Text", $"{g}");
                }
                else
                {
                    ShpAzmth.SetField("Text", string.Empty);
                }

                ShpAzmth.Unlock();

            }

            double[] pr3 = new double[2];
            // The east point gives the ring radius in converted units. A different bearing would
            // measure a different axis.
            pr3 = GeoMath.DestinationPoint(lat1, lon1, 90d, extrap, StringLookup.zr(-1937005118));
            TGIS_Point p2Geo = new TGIS_Point(pr3[1], pr3[0]);
            TGIS_Point p2Cs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, p2Geo);

            double dist = 0;

            if (centerCs.X > p2Cs.X)  // distance from point to buffer outline
                dist = centerCs.X - p2Cs.X;
            else
                dist = p2Cs.X - centerCs.X;

            TGIS_Shape myOutBuffer;
            // The buffered outline is added to LabelLayerSecond, next to the ticks.
            myOutBuffer = new TGIS_Topology().MakeBuffer(ShpHeli, dist, 72, true);
            LabelLayerSecond.AddShape(myOutBuffer);

            #endregion topology

            // The refresh uses the same viewer as the thread check above.
            RefreshViewer(ref MainViewer);
        }

        /// <summary>
        /// Builds the third copy of the compass ring. All shapes go to MapSiteLayer, mapViewer is
        /// both checked for thread access and refreshed, and the geometry is the same as in
        /// DrawRingWithLabels.
        /// </summary>
        private void DrawTertiaryRing(double lat1, double lon1, double magVar, double extrap, double distance)
        {
            // Calls from another thread are re-posted through Invoke with all five arguments, and
            // this call returns.
            if (mapViewer.InvokeRequired)
            {
                Invoke(new InstrumentForm.RectangleAction(this.DrawTertiaryRing), lat1, lon1, magVar, extrap, distance);
                return;
            }

            // MapSiteLayer is created with CreateMapSiteLayer when it is still null.
            if (MapSiteLayer == null)
                CreateMapSiteLayer();

            double degree = magVar + distance;

            if (degree > 360d)
                degree = degree - 360d;
            if (degree < 0d)
                degree = degree + 360d;

            // The reciprocal bearing is wrapped the same way as degree. For example, distance 270
            // and magVar 0 give 450, which becomes 90.
            double degree180 = distance + 180d + magVar;

            if (degree180 > 360d)
                degree180 -= 360d;
            if (degree180 < 0d)
                degree180 += 360d;

            TGIS_Point ptGeo = new TGIS_Point(lon1, lat1);
            TGIS_Point centerCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            TGIS_Shape ShpHeli = MapSiteLayer.CreateShape(TGIS_ShapeType.Point);
            ShpHeli.Lock(TGIS_Lock.Extent);
            ShpHeli.AddPart();
            ShpHeli.AddPoint(centerCs);
            ShpHeli.Unlock();

            TGIS_Shape hdgline = MapSiteLayer.CreateShape(TGIS_ShapeType.Arc);
            hdgline.Lock(TGIS_Lock.Extent);
            hdgline.AddPart();

            ptGeo = new TGIS_Point(lon1, lat1);
            TGIS_Point ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            double[] pr1 = new double[2];
            pr1 = GeoMath.DestinationPoint(lat1, lon1, degree, extrap, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr1[1], pr1[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            hdgline.Unlock();

            hdgline.AddPart();
            ptGeo = new TGIS_Point(lon1, lat1);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            double[] pr12 = new double[2];
            pr12 = GeoMath.DestinationPoint(lat1, lon1, degree180, extrap + 3d, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr12[1], pr12[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            hdgline.AddPoint(ptCs);
            hdgline.Unlock();

            // The "{distance}ft" text point lies 3.4 units beyond the ring radius on the
            // reciprocal bearing.
            TGIS_Shape ShpText = MapSiteLayer.CreateShape(TGIS_ShapeType.Point);

            ShpText.Lock(TGIS_Lock.Extent);
            ShpText.AddPart();
            double[] pr2 = new double[2];
            pr2 = GeoMath.DestinationPoint(lat1, lon1, degree180, extrap + 3.4f, StringLookup.zr(-1937005118));
            ptGeo = new TGIS_Point(pr2[1], pr2[0]);
            ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
            ShpText.AddPoint(ptCs);
            ShpText.SetField("Text", $"{distance}ft");
            ShpText.Unlock();

            double z = 0;
            double g = 0;
            bool closeData = false;

            #region topology

            // The loop runs for i = 0 to 350 in steps of 10; the ticks are rotated by magVar, as
            // in the other ring methods.
            for (int i = 0; i < 360; i += 10)
            {
                z = i + magVar;             // declination offset
                if (z > 360d) z = z - 360d;    // degrees >= 360
                if (z < 0d) z = z + 360d;   // degrees <= 0

                TGIS_Shape azmline = MapSiteLayer.CreateShape(TGIS_ShapeType.Arc);
                azmline.Lock(TGIS_Lock.Extent);

                // Multiples of 30 get a long tick and a numeric label; the other values get a
                // short tick and empty text.
                if (i % 30 == 0)      // subdivide every 30 degrees
                {
                    azmline.AddPart();
                    pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .2f, StringLookup.zr(-1937005118));
                    ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                    ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                    azmline.AddPoint(ptCs);
                    closeData = true;
                }
                else
                {
                    azmline.AddPart();
                    pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .1f, StringLookup.zr(-1937005118));
                    ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                    ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                    azmline.AddPoint(ptCs);
                    closeData = false;
                }

                pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap, StringLookup.zr(-1937005118));
                ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                azmline.AddPoint(ptCs);
                azmline.Unlock();

                // azimuthal degree
                TGIS_Shape ShpAzmth = MapSiteLayer.CreateShape(TGIS_ShapeType.Point);
                ShpAzmth.Lock(TGIS_Lock.Extent);
                ShpAzmth.AddPart();
                // The label point is placed at extrap - 0.35 on the rotated bearing z.
                pr2 = GeoMath.DestinationPoint(lat1, lon1, z, extrap - .35f, StringLookup.zr(-1937005118));
                ptGeo = new TGIS_Point(pr2[1], pr2[0]);
                ptCs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, ptGeo);
                ShpAzmth.AddPoint(ptCs);

                // The printed value is i, so the numbers ignore the magVar rotation applied to
                // their positions.
                if (closeData == true)
                {
                    g = i;
                    ShpAzmth.SetField("Text", $"{g}");
                }
                else
                {
                    ShpAzmth.SetField("Text", string.Empty);
                }
                ShpAzmth.Unlock();
            }

            double[] pr3 = new double[2];
            // The radius is the X distance in converted units from the centre to a point extrap
            // units due east.
            pr3 = GeoMath.DestinationPoint(lat1, lon1, 90d, extrap, StringLookup.zr(-1937005118));
            TGIS_Point p2Geo = new TGIS_Point(pr3[1], pr3[0]);
            TGIS_Point p2Cs = sourceCoordinateSystem.FromCS(targetCoordinateSystem, p2Geo);

            double dist = 0;

            if (centerCs.X > p2Cs.X)  // distance from point to buffer outline
                dist = centerCs.X - p2Cs.X;
            else
                dist = p2Cs.X - centerCs.X;

            TGIS_Shape myOutBuffer;
            // The centre point is buffered by that radius, and the result is added to MapSiteLayer
            // as the ring outline.
            myOutBuffer = new TGIS_Topology().MakeBuffer(ShpHeli, dist, 72, true);
            MapSiteLayer.AddShape(myOutBuffer);

            #endregion topology

            // mapViewer is refreshed once, after every ring shape is in place.
            RefreshViewer(ref mapViewer);
        }
}
