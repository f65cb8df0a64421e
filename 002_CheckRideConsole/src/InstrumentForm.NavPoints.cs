/*
 * Loads rows from an SQLite database and turns them into shapes on TatukGIS layers of one of the
 * form's map viewers. It also sets the pace of a playback timer from a speed label. Each Load
 * method selects rows inside a window of two degrees of latitude and longitude around a given
 * centre and skips rows whose spd text is not an integer. Each remaining row becomes a shape on a
 * layer picked by comparing the passed viewer with the form's viewer fields. Every query runs on
 * DatabaseConnection, so OpenConnection must have run before any Load call. AdvanceSpeedOnClick
 * steps the label text up a fixed ladder, and SetIntervalFromSpeedLabel turns that text into a
 * timer interval in milliseconds.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form

{

    /// <summary>
    /// Draws one point per events row whose part equals evt and whose evt_id has at least one
    /// events row inside the window. The window test sits only in the subquery, so a row of a
    /// matching evt_id is drawn even when its own lat and lon lie outside the window. The layer
    /// depends on both evt ("Acc" or "Brk") and which of four viewers was passed, giving eight
    /// layer choices in all.
    /// </summary>
    private void LoadLabeledPointShapes(ref TGIS_ViewerWnd viewerWnd, string evt, double latt, double lonn)
    {

        TatukGIS.NDK.TGIS_Shape shp1 = null;

        // The window bounds are inclusive on all four sides. For latt 45 and lonn 10, rows with
        // lat 43 to 47 and lon 8 to 12 qualify.
        string strSQL1 = "SELECT `evt_id`, `lat`,`lon`, `spd` FROM `events` `evt` Where `evt`.`part` = @part" +
                         " and `evt_id` in (SELECT `evt_id`  FROM `events` where " +
                         "`lat` >= @latMin " +
                         "and `lat` <= @latMax " +
                         "and `lon` >= @lonMin " +
                         "and `lon` <= @lonMax)";

        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            // A null evt is bound as an empty string instead of a null parameter, so the command
            // still runs.
            com.Parameters.AddWithValue("@part", evt ?? string.Empty);
            // The same two-degree offsets are applied on each side, giving a window four degrees
            // wide and four degrees high around the centre.
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Rows whose spd text does not parse as a whole number, such as "12.5" or an
                    // empty value, are passed over without drawing and without any message. A
                    // DBNull value converts to an empty string, so it fails this test too.
                    if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                    {
                        try
                        {
                            // Viewers are compared by reference. The passed viewer must be the
                            // very object held in MainViewer, mapViewer, fourthViewer or
                            // thirdViewer to reach one of these layers.
                            if (evt == "Acc" && viewerWnd == MainViewer) { shp1 = MainViewPoints.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (evt == "Brk" && viewerWnd == MainViewer) { shp1 = PrimaryOverlayLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            else if (evt == "Acc" && viewerWnd == mapViewer) { shp1 = SecondaryRouteLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (evt == "Brk" && viewerWnd == mapViewer) { shp1 = SecondaryOverlayLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            else if (evt == "Acc" && viewerWnd == fourthViewer) { shp1 = TertiaryRouteLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (evt == "Brk" && viewerWnd == fourthViewer) { shp1 = TertiaryOverlayLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            else if (evt == "Acc" && viewerWnd == thirdViewer) { shp1 = FourthViewPoints.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (evt == "Brk" && viewerWnd == thirdViewer) { shp1 = extraLayer49.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            // The shape is edited between Lock with TGIS_Lock.Extent and the
                            // Unlock call below, and is unlocked only once its point and field are
                            // set.
                            shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                            // lon becomes X and lat becomes Y before ToMapPoint converts the pair
                            // for the given viewer. Text that double.Parse cannot read under the
                            // current culture throws and lands in the catch below.
                            double X = double.Parse(dr["lon"].ToString());
                            double Y = double.Parse(dr["lat"].ToString());
                            // AddPart opens the single part that receives this row's one point.
                            shp1.AddPart();

                            shp1.AddPoint(ToMapPoint(ref viewerWnd, X, Y));

                            // The row's evt_id, formatted as text, is what the point carries in
                            // Info_Field.
                            shp1.SetField("Info_Field", string.Format("{0}", dr["evt_id"]));

                            shp1.Unlock();

                        }
                        catch (Exception EX)
                        {
                            // The message box appears once per failing row, and the loop then
                            // carries on with the next row.
                            System.Windows.Forms.MessageBox.Show(EX.Message);
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Builds arcs from events rows inside the window, leaving out each evt_id that the evt table
    /// holds with part 'Brk' or 'Acc' inside the same window. Rows are grouped by evt_id as they
    /// arrive. The first row of a new id creates an arc and adds its start point. Each following
    /// row with the same id adds another point, writes density into Info_Field and calls Unlock.
    /// </summary>
    private void LoadPointShapesOnce(ref TGIS_ViewerWnd viewerWnd, double latt, double lonn)
    {
        // doit decides, per row, whether the row starts a new arc or extends the current one.
        bool doit = true;
        // shp1 lives outside the loop because it must carry the current arc from one row to the
        // next.
        TatukGIS.NDK.TGIS_Shape shp1 = null;

        double Xmin, Ymin;

        // eid holds the evt_id of the arc being built. It starts empty, so the first row with a
        // non-empty evt_id starts an arc.
        String eid = String.Empty;

        // The two subqueries reuse the same four window parameters, so the exclusions are limited
        // to evt rows inside the same window.
        string strSQL1 = "SELECT `evt_id`, `lat`,`lon`, `spd`, `density` FROM `events` Where " +
                    "`lat` >= @latMin " +
                    "and `lat` <= @latMax " +
                    "and `lon` >= @lonMin " +
                    "and `lon` <= @lonMax " +
                    "and not `evt_id` in (SELECT `evt_id` FROM `evt` where `part` = 'Brk' and " +
                    "`lat` >= @latMin " +
                    "and `lat` <= @latMax " +
                    "and `lon` >= @lonMin " +
                    "and `lon` <= @lonMax)" +
                    " and not `evt_id` in (SELECT `evt_id` FROM `evt` where `part` = 'Acc' and " +
                    "`lat` >= @latMin " +
                    "and `lat` <= @latMax " +
                    "and `lon` >= @lonMin " +
                    "and `lon` <= @lonMax)";

        // The same parameter names occur three times in the command text, and each is bound once
        // here.
        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    try
                    {
                        // The spd check comes first, so a row with non-integer spd neither starts
                        // nor extends an arc.
                        if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                        {
                            // Rows of one evt_id join the same arc only while they arrive next to
                            // each other. An id that comes back after a different id starts a new
                            // arc. For example, ids A, A, B, A give one arc of two points for A,
                            // one arc for B and a second arc for A.
                            if (eid == dr["evt_id"].ToString())
                            {
                                doit = false;
                            }
                            else
                            {
                                doit = true;
                            }

                            if (doit == true)
                            {
                                // The new id is remembered before the shape is built, so the next
                                // row with this id takes the continuation branch.
                                eid = dr["evt_id"].ToString();

                                // Arc shapes are created here. Any viewer other than mapViewer,
                                // fourthViewer or thirdViewer, including the main viewer, falls to
                                // MainLineLayer.
                                if (viewerWnd == mapViewer) { shp1 = SecondLineLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Arc); }
                                else if (viewerWnd == fourthViewer) { shp1 = TertiaryHatchLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Arc); }
                                else if (viewerWnd == thirdViewer) { shp1 = FourthLineLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Arc); }
                                else { shp1 = MainLineLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Arc); }

                                shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                                Xmin = double.Parse(dr["lon"].ToString());

                                Ymin = double.Parse(dr["lat"].ToString());
                                shp1.AddPart();

                                // Only the start point is added here. Info_Field and Unlock come
                                // with the next row of the same id, so an id with a single row
                                // gets just this point and no Info_Field value.
                                shp1.AddPoint(ToMapPoint(ref viewerWnd, Xmin, Ymin));
                            }
                            else
                            {
                                // Each continuation row appends its point and overwrites
                                // Info_Field. For rows A, A, A, the arc gets three points and ends
                                // with the density of the third row.
                                Xmin = double.Parse(dr["lon"].ToString());
                                Ymin = double.Parse(dr["lat"].ToString());
                                shp1.AddPoint(ToMapPoint(ref viewerWnd, Xmin, Ymin));
                                shp1.SetField("Info_Field", string.Format("{0}", dr["density"].ToString()));
                                shp1.Unlock();

                            }

                        }
                    }
                    catch (Exception e)
                    {
                        // Errors from parsing or shape calls are passed to
                        // DialogHelper2.ShowThreeFieldDialog with fixed captions, and the loop
                        // goes on with the next row.
                        DialogHelper2.ShowThreeFieldDialog(e.Message, "Point Attributes", "Draw5");
                    }
                }
            }
        }

    }

    /// <summary>
    /// Draws one point per links row inside the window, keeping density in Info_Field. The point
    /// goes on the symbol layer that matches the passed viewer.
    /// </summary>
    private void LoadPointsWithName(ref TGIS_ViewerWnd viewerWnd, double latt, double lonn)
    {

        // Unlike the events queries, this one filters on each row's own lat and lon only.
        string strSQL1 = "SELECT link_id, lat,lon, density, spd FROM links Where `lat` >= @latMin " +
                         "and `lat` <= @latMax and `lon` >= @lonMin " +
                         "and `lon` <= @lonMax";

        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                    {
                        // The variable is declared per row, so each row gets its own shape or
                        // none.
                        TatukGIS.NDK.TGIS_Shape shp1;
                        try
                        {
                            // Any viewer not matched by the first three tests, including the main
                            // viewer, gets MainSymbolLayer.
                            if (viewerWnd == mapViewer) { shp1 = SecondSymbolLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == fourthViewer) { shp1 = TertiaryBorderLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == thirdViewer) { shp1 = FourthSymbolLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else { shp1 = MainSymbolLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                            double X = double.Parse(dr["lon"].ToString());
                            double Y = double.Parse(dr["lat"].ToString());
                            shp1.AddPart();

                            shp1.AddPoint(ToMapPoint(ref viewerWnd, X, Y));
                            // density is formatted as text before it is stored.
                            shp1.SetField("Info_Field", string.Format("{0}", dr["density"]));
                            shp1.Unlock();

                        }
                        catch (Exception e)
                        {
                            DialogHelper2.ShowThreeFieldDialog(e.Message, "Point Attributes", "Draw5");
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Draws marks rows of type 1 inside the window as points, with name in Info_Field and code in
    /// a separate code field. LoadPointsWithNotes and LoadPointsWithStatus follow the same steps
    /// for types 2 and 3 and differ only in their target layers.
    /// </summary>
    private void LoadPointsWithCodes(ref TGIS_ViewerWnd viewerWnd, double latt, double lonn)
    {

        // The type filter is written into the command text, so only the four window bounds are
        // bound as parameters.
        string strSQL1 = "SELECT `spd`, `lat`, `lon`, `name`, `code` FROM `marks` Where lat >= @latMin " +
                         "and `lat` <= @latMax and `lon` >= @lonMin " +
                         "and `lon` <= @lonMax" + " and `type` = 1";

        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                    {
                        TatukGIS.NDK.TGIS_Shape shp1;
                        try
                        {
                            // The third viewer uses extraLayer40 here, while the other viewers use
                            // marker layers.
                            if (viewerWnd == mapViewer) { shp1 = SecondaryMarkerLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == fourthViewer) { shp1 = TertiaryMarkerLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == thirdViewer) { shp1 = extraLayer40.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else { shp1 = PrimaryMarkerLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                            double X = double.Parse(dr["lon"].ToString());
                            double Y = double.Parse(dr["lat"].ToString());
                            shp1.AddPart();

                            shp1.AddPoint(ToMapPoint(ref viewerWnd, X, Y));
                            shp1.SetField("Info_Field", string.Format("{0}", dr["name"]));
                            // A second attribute, code, is written alongside Info_Field, so the
                            // target layers need a field of that name.
                            shp1.SetField("code", string.Format("{0}", dr["code"]));
                            shp1.Unlock();

                        }
                        catch (Exception e)
                        {
                            DialogHelper2.ShowThreeFieldDialog(e.Message, "Point Attributes", "Draw5");
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Draws marks rows of type 2 inside the window, with name in Info_Field and code in the code
    /// field, onto the text layers of the passed viewer.
    /// </summary>
    private void LoadPointsWithNotes(ref TGIS_ViewerWnd viewerWnd, double latt, double lonn)
    {

        string strSQL1 = "SELECT `spd`, `lat`, `lon`, `name`, `code` FROM `marks` Where lat >= @latMin " +
                         "and `lat` <= @latMax and `lon` >= @lonMin " +
                         "and `lon` <= @lonMax" + " and `type` = 2";

        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                    {
                        TatukGIS.NDK.TGIS_Shape shp1;
                        try
                        {
                            // The third viewer maps to extraLayer41, and any unmatched viewer goes
                            // to PrimaryTextLayer.
                            if (viewerWnd == mapViewer) { shp1 = SecondaryTextLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == fourthViewer) { shp1 = TertiaryTextLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == thirdViewer) { shp1 = extraLayer41.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else { shp1 = PrimaryTextLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                            double X = double.Parse(dr["lon"].ToString());
                            double Y = double.Parse(dr["lat"].ToString());
                            shp1.AddPart();

                            shp1.AddPoint(ToMapPoint(ref viewerWnd, X, Y));
                            shp1.SetField("Info_Field", string.Format("{0}", dr["name"]));
                            shp1.SetField("code", string.Format("{0}", dr["code"]));
                            shp1.Unlock();

                        }
                        catch (Exception e)
                        {
                            DialogHelper2.ShowThreeFieldDialog(e.Message, "Point Attributes", "Draw5");
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Draws marks rows of type 3 inside the window, with name in Info_Field and code in the code
    /// field, onto the fill layers of the passed viewer.
    /// </summary>
    private void LoadPointsWithStatus(ref TGIS_ViewerWnd viewerWnd, double latt, double lonn)
    {

        string strSQL1 = "SELECT `spd`, `lat`, `lon`, `name`, `code` FROM `marks` Where lat >= @latMin " +
                         "and `lat` <= @latMax and `lon` >= @lonMin " +
                         "and `lon` <= @lonMax" + " and `type` = 3";

        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                    {
                        TatukGIS.NDK.TGIS_Shape shp1;
                        try
                        {
                            // The third viewer maps to extraLayer42, and any unmatched viewer goes
                            // to PrimaryFillLayer.
                            if (viewerWnd == mapViewer) { shp1 = SecondaryFillLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == fourthViewer) { shp1 = TertiaryFillLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == thirdViewer) { shp1 = extraLayer42.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else { shp1 = PrimaryFillLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                            double X = double.Parse(dr["lon"].ToString());
                            double Y = double.Parse(dr["lat"].ToString());
                            shp1.AddPart();

                            shp1.AddPoint(ToMapPoint(ref viewerWnd, X, Y));
                            shp1.SetField("Info_Field", string.Format("{0}", dr["name"]));
                            shp1.SetField("code", string.Format("{0}", dr["code"]));
                            shp1.Unlock();

                        }
                        catch (Exception e)
                        {
                            DialogHelper2.ShowThreeFieldDialog(e.Message, "Point Attributes", "Draw5");
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Draws zones rows of type 1 inside the window as points, with title in Info_Field and region
    /// in a region field. LoadPointsWithCategory repeats this for type 2 on other layers.
    /// </summary>
    private void LoadPointsWithRegion(ref TGIS_ViewerWnd viewerWnd, double latt, double lonn)
    {

        string strSQL1 = "SELECT `spd`, `lat`, `lon`, `title`, `region` FROM `zones` Where lat >= @latMin " +
                         "and `lat` <= @latMax and `lon` >= @lonMin " +
                         "and `lon` <= @lonMax" + " and `type` = 1";

        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                    {
                        TatukGIS.NDK.TGIS_Shape shp1;
                        try
                        {
                            // The fourth viewer uses TertiaryLabelLayer, and any unmatched viewer
                            // goes to MainAttributeLayer.
                            if (viewerWnd == mapViewer) { shp1 = SecondAttributeLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == fourthViewer) { shp1 = TertiaryLabelLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == thirdViewer) { shp1 = FourthAttributeLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else { shp1 = MainAttributeLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                            double X = double.Parse(dr["lon"].ToString());
                            double Y = double.Parse(dr["lat"].ToString());
                            shp1.AddPart();

                            shp1.AddPoint(ToMapPoint(ref viewerWnd, X, Y));
                            shp1.SetField("Info_Field", string.Format("{0}", dr["title"]));
                            // The target layers need a field named region for this value.
                            shp1.SetField("region", string.Format("{0}", dr["region"]));
                            shp1.Unlock();

                        }
                        catch (Exception e)
                        {
                            DialogHelper2.ShowThreeFieldDialog(e.Message, "Point Attributes", "Draw5");
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Draws zones rows of type 2 inside the window, with title in Info_Field and region in the
    /// region field, onto the outline layers of the passed viewer.
    /// </summary>
    private void LoadPointsWithCategory(ref TGIS_ViewerWnd viewerWnd, double latt, double lonn)
    {

        string strSQL1 = "SELECT `spd`, `lat`, `lon`, `title`, `region` FROM `zones` Where lat >= @latMin " +
                         "and `lat` <= @latMax and `lon` >= @lonMin " +
                         "and `lon` <= @lonMax" + " and `type` = 2";

        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                    {
                        TatukGIS.NDK.TGIS_Shape shp1;
                        try
                        {
                            // The third viewer maps to extraLayer39, and any unmatched viewer goes
                            // to PrimaryOutlineLayer.
                            if (viewerWnd == mapViewer) { shp1 = SecondaryOutlineLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == fourthViewer) { shp1 = TertiaryOutlineLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == thirdViewer) { shp1 = extraLayer39.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else { shp1 = PrimaryOutlineLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                            double X = double.Parse(dr["lon"].ToString());
                            double Y = double.Parse(dr["lat"].ToString());
                            shp1.AddPart();

                            shp1.AddPoint(ToMapPoint(ref viewerWnd, X, Y));
                            shp1.SetField("Info_Field", string.Format("{0}", dr["title"]));
                            shp1.SetField("region", string.Format("{0}", dr["region"]));
                            shp1.Unlock();

                        }
                        catch (Exception e)
                        {
                            DialogHelper2.ShowThreeFieldDialog(e.Message, "Point Attributes", "Draw5");
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Draws one point per links row inside the window onto the arrow layers, with the row's length
    /// in Info_Field.
    /// </summary>
    private void LoadPointsWithLabel(ref TGIS_ViewerWnd viewerWnd, double latt, double lonn)
    {

        string strSQL1 = "SELECT link_id, lat,lon, density, length, spd FROM links Where lat >= @latMin " +
                         "and `lat` <= @latMax and `lon` >= @lonMin " +
                         "and `lon` <= @lonMax";

        using (SQLiteCommand com = new SQLiteCommand(strSQL1, DatabaseConnection))
        {
            com.Parameters.AddWithValue("@latMin", latt - 2);
            com.Parameters.AddWithValue("@latMax", latt + 2);
            com.Parameters.AddWithValue("@lonMin", lonn - 2);
            com.Parameters.AddWithValue("@lonMax", lonn + 2);

            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read())
                {
                    // As elsewhere, a non-integer spd skips the row before any shape is created.
                    if (int.TryParse(dr["spd"].ToString(), out int tableIds))
                    {
                        TatukGIS.NDK.TGIS_Shape shp1;
                        try
                        {
                            if (viewerWnd == mapViewer) { shp1 = SecondaryArrowLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == fourthViewer) { shp1 = TertiaryArrowLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else if (viewerWnd == thirdViewer) { shp1 = FourthArrowLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }
                            else { shp1 = PrimaryArrowLayer.CreateShape(TatukGIS.NDK.TGIS_ShapeType.Point); }

                            shp1.Lock(TatukGIS.NDK.TGIS_Lock.Extent);
                            double X = double.Parse(dr["lon"].ToString());
                            double Y = double.Parse(dr["lat"].ToString());
                            shp1.AddPart();

                            shp1.AddPoint(ToMapPoint(ref viewerWnd, X, Y));
                            // Here Info_Field holds length, where LoadPointsWithName stores
                            // density for the same links rows.
                            shp1.SetField("Info_Field", string.Format("{0}", dr["length"]));
                            shp1.Unlock();

                        }
                        catch (Exception e)
                        {
                            DialogHelper2.ShowThreeFieldDialog(e.Message, "Point Attributes", "Draw5");
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Builds a new SQLiteConnection with DataFolder as the data source and pooling turned on, then
    /// opens it. Each Load method in this file runs its query on this connection.
    /// </summary>
    public void OpenConnection()
    {
        DatabaseConnection = new SQLiteConnection();
        // DataFolder goes straight into the connection string as the database path.
        DatabaseConnection.ConnectionString = "Data Source=" + DataFolder + ";Pooling=True";

        // Open throws if the file at that path cannot be opened, and the exception leaves this
        // method uncaught.
        DatabaseConnection.Open();
    }

    /// <summary>
    /// Closes the connection that OpenConnection created. The Load methods need it open again
    /// before their next call.
    /// </summary>
    public void CloseConnection()
    {
        DatabaseConnection.Close();
    }




    /// <summary>
    /// Sets the interval in milliseconds to 1000 divided by the multiplier shown in label15, cut to
    /// a whole number. For example, 1.5x gives 666, 3.5x gives 285 and 15x gives 66.
    /// </summary>
    private void SetIntervalFromSpeedLabel(object sender, EventArgs e)
    {

        // The text must match exactly, including the trailing x, to select one of these intervals.
        if (label15.Text == "0.5x")
        {
            playTimer.Interval = 2000;

        }
        else if (label15.Text == "1x")
        {
            playTimer.Interval = 1000;
        }
        else if (label15.Text == "1.5x")
        {
            playTimer.Interval = 666;
        }
        else if (label15.Text == "2x")
        {
            playTimer.Interval = 500;
        }
        else if (label15.Text == "2.5x")
        {
            playTimer.Interval = 400;
        }
        else if (label15.Text == "3x")
        {
            playTimer.Interval = 333;
        }
        else if (label15.Text == "3.5x")
        {
            playTimer.Interval = 285;
        }
        else if (label15.Text == "4x")
        {
            playTimer.Interval = 250;
        }
        else if (label15.Text == "4.5x")
        {
            playTimer.Interval = 222;
        }
        else if (label15.Text == "5x")
        {
            playTimer.Interval = 200;
        }
        else if (label15.Text == "10x")
        {
            playTimer.Interval = 100;
        }
        else if (label15.Text == "15x")
        {
            playTimer.Interval = 66;
        }
        else if (label15.Text == "20x")
        {
            playTimer.Interval = 50;
        }
        else
        {
            // Any text outside the ladder falls back to 1000 ms, the same pace as 1x.
            playTimer.Interval = 1000;
        }

    }




    /// <summary>
    /// Moves label15 one step up the ladder from 0.5x to 20x. Only the text changes here, and the
    /// timer pace follows only when SetIntervalFromSpeedLabel reads the label.
    /// </summary>
    private void AdvanceSpeedOnClick(object sender, EventArgs e)
    {
        // button22 is enabled on every click, even when the label is already at the top step.
        button22.Enabled = true;
        if (label15.Text == "0.5x")
        {
            label15.Text = "1x";
        }
        else if (label15.Text == "1x")
        {
            label15.Text = "1.5x";
        }
        else if (label15.Text == "1.5x")
        {
            label15.Text = "2x";
        }
        else if (label15.Text == "2x")
        {
            label15.Text = "2.5x";
        }
        else if (label15.Text == "2.5x")
        {
            label15.Text = "3x";
        }
        else if (label15.Text == "3x")
        {
            label15.Text = "3.5x";
        }
        else if (label15.Text == "3.5x")
        {
            label15.Text = "4x";
        }
        else if (label15.Text == "4x")
        {
            label15.Text = "4.5x";
        }
        else if (label15.Text == "4.5x")
        {
            label15.Text = "5x";
        }
        else if (label15.Text == "5x")
        {
            label15.Text = "10x";
        }
        else if (label15.Text == "10x")
        {
            label15.Text = "15x";
        }
        else if (label15.Text == "15x")
        {
            // Reaching 20x disables backButton. At 20x, or with text outside the ladder, a click
            // changes nothing except enabling button22.
            label15.Text = "20x";
            backButton.Enabled = false;
        }
    }

}
