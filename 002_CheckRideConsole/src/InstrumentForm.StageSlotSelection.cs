/*
 * Switches which named circle shapes are visible on three instrument widgets and runs a fixed
 * setup sequence on one map viewer. The two Show methods look up a fixed list of circles on
 * bottomWidget or detailWidget, hide them all, show the one at a 1-based index, and call
 * Recalculate. The three Select methods take a shape name. Each first calls its own update method,
 * then hides the named shape, shows the shape whose name lacks "_Width", and passes a number cut
 * from the name to ApplyResourceSet. LoadMapLayers runs background, rotation, zoom and refresh
 * calls on fourthViewer in a set order, with IsAnimating raised only around the rotation steps.
 */
using System;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;

public sealed partial class InstrumentForm : System.Windows.Forms.Form
{

    #region SpeedometerGauge

    /// <summary>
    /// Gets 24 circles from bottomWidget by name and hides every one. It then shows only the one
    /// whose place in this list equals index, and calls Recalculate. The names repeat in a cycle:
    /// indexes 1, 11 and 21 all look up "Speedometer_A25_Width", and 4, 14 and 24 all look up
    /// "Speedometer_A31". An index below 1 or above 24 matches no branch, so all 24 stay hidden.
    /// </summary>
    private void ShowPageWidgetPage(int index)
    {
        // Each lookup uses an as cast. If GetObject returns null or an object that is not a
        // Circle, the variable is null, and the Visible assignment below throws
        // NullReferenceException.
        PerpetuumSoft.Instrumentation.Model.Circle marker1 = bottomWidget.Instrument.GetObject("Speedometer_A25_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker2 = bottomWidget.Instrument.GetObject("Speedometer_A27_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker3 = bottomWidget.Instrument.GetObject("Speedometer_A31_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker4 = bottomWidget.Instrument.GetObject("Speedometer_A31") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker5 = bottomWidget.Instrument.GetObject("Speedometer_A33_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker6 = bottomWidget.Instrument.GetObject("Speedometer_A35_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker7 = bottomWidget.Instrument.GetObject("Speedometer_A33") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker8 = bottomWidget.Instrument.GetObject("Speedometer_A35") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker9 = bottomWidget.Instrument.GetObject("Speedometer_A25") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker10 = bottomWidget.Instrument.GetObject("Speedometer_A23_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker11 = bottomWidget.Instrument.GetObject("Speedometer_A25_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker12 = bottomWidget.Instrument.GetObject("Speedometer_A27_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker13 = bottomWidget.Instrument.GetObject("Speedometer_A31_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker14 = bottomWidget.Instrument.GetObject("Speedometer_A31") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker15 = bottomWidget.Instrument.GetObject("Speedometer_A33_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker16 = bottomWidget.Instrument.GetObject("Speedometer_A35_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker17 = bottomWidget.Instrument.GetObject("Speedometer_A33") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker18 = bottomWidget.Instrument.GetObject("Speedometer_A35") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker19 = bottomWidget.Instrument.GetObject("Speedometer_A25") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker20 = bottomWidget.Instrument.GetObject("Speedometer_A23_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker21 = bottomWidget.Instrument.GetObject("Speedometer_A25_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker22 = bottomWidget.Instrument.GetObject("Speedometer_A27_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker23 = bottomWidget.Instrument.GetObject("Speedometer_A31_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker24 = bottomWidget.Instrument.GetObject("Speedometer_A31") as PerpetuumSoft.Instrumentation.Model.Circle;

        // Every shape is hidden before any is shown, so a shape left visible by an earlier call is
        // cleared whatever index that call used.
        marker1.Visible = false;
        marker2.Visible = false;
        marker3.Visible = false;
        marker4.Visible = false;
        marker5.Visible = false;
        marker6.Visible = false;
        marker7.Visible = false;
        marker8.Visible = false;
        marker9.Visible = false;
        marker10.Visible = false;
        marker11.Visible = false;
        marker12.Visible = false;
        marker13.Visible = false;
        marker14.Visible = false;
        marker15.Visible = false;
        marker16.Visible = false;
        marker17.Visible = false;
        marker18.Visible = false;
        marker19.Visible = false;
        marker20.Visible = false;
        marker21.Visible = false;
        marker22.Visible = false;
        marker23.Visible = false;
        marker24.Visible = false;

        // Each branch maps index n to markerN. For example, index 9 shows the circle looked up as
        // "Speedometer_A25", and index 10 shows "Speedometer_A23_Width".
        if (index == 1)
        {
            marker1.Visible = true;
        }
        else if (index == 2)
        {
            marker2.Visible = true;
        }
        else if (index == 3)
        {
            marker3.Visible = true;
        }
        else if (index == 4)
        {
            marker4.Visible = true;
        }
        else if (index == 5)
        {
            marker5.Visible = true;
        }
        else if (index == 6)
        {
            marker6.Visible = true;
        }
        else if (index == 7)
        {
            marker7.Visible = true;
        }
        else if (index == 8)
        {
            marker8.Visible = true;
        }
        else if (index == 9)
        {
            marker9.Visible = true;
        }
        else if (index == 10)
        {
            marker10.Visible = true;
        }
        else if (index == 11)
        {
            marker11.Visible = true;
        }
        else if (index == 12)
        {
            marker12.Visible = true;
        }
        else if (index == 13)
        {
            marker13.Visible = true;
        }
        else if (index == 14)
        {
            marker14.Visible = true;
        }
        else if (index == 15)
        {
            marker15.Visible = true;
        }
        else if (index == 16)
        {
            marker16.Visible = true;
        }
        else if (index == 17)
        {
            marker17.Visible = true;
        }
        else if (index == 18)
        {
            marker18.Visible = true;
        }
        else if (index == 19)
        {
            marker19.Visible = true;
        }
        else if (index == 20)
        {
            marker20.Visible = true;
        }
        else if (index == 21)
        {
            marker21.Visible = true;
        }
        else if (index == 22)
        {
            marker22.Visible = true;
        }
        else if (index == 23)
        {
            marker23.Visible = true;
        }
        else if (index == 24)
        {
            marker24.Visible = true;
        }

        // Called once after all Visible changes, whether or not an index matched a branch.
        bottomWidget.Instrument.Recalculate();
    }
    #endregion

    #region SpeedometerGauge

    /// <summary>
    /// Works like ShowPageWidgetPage but on detailWidget, with 36 circles and valid indexes 1 to
    /// 36. The first 28 names follow the same repeating cycle as that method's list, so indexes 25
    /// to 28 continue it with A33_Width, A35_Width, A33 and A35. An index outside 1 to 36 leaves
    /// every shape hidden.
    /// </summary>
    private void ShowDetailPage(int index)
    {
        PerpetuumSoft.Instrumentation.Model.Circle marker1 = detailWidget.Instrument.GetObject("Speedometer_A25_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker2 = detailWidget.Instrument.GetObject("Speedometer_A27_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker3 = detailWidget.Instrument.GetObject("Speedometer_A31_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker4 = detailWidget.Instrument.GetObject("Speedometer_A31") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker5 = detailWidget.Instrument.GetObject("Speedometer_A33_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker6 = detailWidget.Instrument.GetObject("Speedometer_A35_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker7 = detailWidget.Instrument.GetObject("Speedometer_A33") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker8 = detailWidget.Instrument.GetObject("Speedometer_A35") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker9 = detailWidget.Instrument.GetObject("Speedometer_A25") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker10 = detailWidget.Instrument.GetObject("Speedometer_A23_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker11 = detailWidget.Instrument.GetObject("Speedometer_A25_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker12 = detailWidget.Instrument.GetObject("Speedometer_A27_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker13 = detailWidget.Instrument.GetObject("Speedometer_A31_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker14 = detailWidget.Instrument.GetObject("Speedometer_A31") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker15 = detailWidget.Instrument.GetObject("Speedometer_A33_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker16 = detailWidget.Instrument.GetObject("Speedometer_A35_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker17 = detailWidget.Instrument.GetObject("Speedometer_A33") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker18 = detailWidget.Instrument.GetObject("Speedometer_A35") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker19 = detailWidget.Instrument.GetObject("Speedometer_A25") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker20 = detailWidget.Instrument.GetObject("Speedometer_A23_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker21 = detailWidget.Instrument.GetObject("Speedometer_A25_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker22 = detailWidget.Instrument.GetObject("Speedometer_A27_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker23 = detailWidget.Instrument.GetObject("Speedometer_A31_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker24 = detailWidget.Instrument.GetObject("Speedometer_A31") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker25 = detailWidget.Instrument.GetObject("Speedometer_A33_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker26 = detailWidget.Instrument.GetObject("Speedometer_A35_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker27 = detailWidget.Instrument.GetObject("Speedometer_A33") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker28 = detailWidget.Instrument.GetObject("Speedometer_A35") as PerpetuumSoft.Instrumentation.Model.Circle;
        // From here the list leaves the cycle and adds the A39, A41, A45 and A47 names. Indexes 31
        // and 35 both look up "Speedometer_A39_Width", and 32 and 36 both look up
        // "Speedometer_A41_Width".
        PerpetuumSoft.Instrumentation.Model.Circle marker29 = detailWidget.Instrument.GetObject("Speedometer_A39") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker30 = detailWidget.Instrument.GetObject("Speedometer_A41") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker31 = detailWidget.Instrument.GetObject("Speedometer_A39_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker32 = detailWidget.Instrument.GetObject("Speedometer_A41_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker33 = detailWidget.Instrument.GetObject("Speedometer_A45_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker34 = detailWidget.Instrument.GetObject("Speedometer_A47_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker35 = detailWidget.Instrument.GetObject("Speedometer_A39_Width") as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle marker36 = detailWidget.Instrument.GetObject("Speedometer_A41_Width") as PerpetuumSoft.Instrumentation.Model.Circle;

        // All 36 shapes are hidden first, so at most one list entry is made visible by the branch
        // below.
        marker1.Visible = false;
        marker2.Visible = false;
        marker3.Visible = false;
        marker4.Visible = false;
        marker5.Visible = false;
        marker6.Visible = false;
        marker7.Visible = false;
        marker8.Visible = false;
        marker9.Visible = false;
        marker10.Visible = false;
        marker11.Visible = false;
        marker12.Visible = false;
        marker13.Visible = false;
        marker14.Visible = false;
        marker15.Visible = false;
        marker16.Visible = false;
        marker17.Visible = false;
        marker18.Visible = false;
        marker19.Visible = false;
        marker20.Visible = false;
        marker21.Visible = false;
        marker22.Visible = false;
        marker23.Visible = false;
        marker24.Visible = false;
        marker25.Visible = false;
        marker26.Visible = false;
        marker27.Visible = false;
        marker28.Visible = false;
        marker29.Visible = false;
        marker30.Visible = false;
        marker31.Visible = false;
        marker32.Visible = false;
        marker33.Visible = false;
        marker34.Visible = false;
        marker35.Visible = false;
        marker36.Visible = false;

        // For example, index 29 shows "Speedometer_A39" and index 34 shows
        // "Speedometer_A47_Width". The first equal index wins, and no two branches test the same
        // value.
        if (index == 1)
        {
            marker1.Visible = true;
        }
        else if (index == 2)
        {
            marker2.Visible = true;
        }
        else if (index == 3)
        {
            marker3.Visible = true;
        }
        else if (index == 4)
        {
            marker4.Visible = true;
        }
        else if (index == 5)
        {
            marker5.Visible = true;
        }
        else if (index == 6)
        {
            marker6.Visible = true;
        }
        else if (index == 7)
        {
            marker7.Visible = true;
        }
        else if (index == 8)
        {
            marker8.Visible = true;
        }
        else if (index == 9)
        {
            marker9.Visible = true;
        }
        else if (index == 10)
        {
            marker10.Visible = true;
        }
        else if (index == 11)
        {
            marker11.Visible = true;
        }
        else if (index == 12)
        {
            marker12.Visible = true;
        }
        else if (index == 13)
        {
            marker13.Visible = true;
        }
        else if (index == 14)
        {
            marker14.Visible = true;
        }
        else if (index == 15)
        {
            marker15.Visible = true;
        }
        else if (index == 16)
        {
            marker16.Visible = true;
        }
        else if (index == 17)
        {
            marker17.Visible = true;
        }
        else if (index == 18)
        {
            marker18.Visible = true;
        }
        else if (index == 19)
        {
            marker19.Visible = true;
        }
        else if (index == 20)
        {
            marker20.Visible = true;
        }
        else if (index == 21)
        {
            marker21.Visible = true;
        }
        else if (index == 22)
        {
            marker22.Visible = true;
        }
        else if (index == 23)
        {
            marker23.Visible = true;
        }
        else if (index == 24)
        {
            marker24.Visible = true;
        }
        else if (index == 25)
        {
            marker25.Visible = true;
        }
        else if (index == 26)
        {
            marker26.Visible = true;
        }
        else if (index == 27)
        {
            marker27.Visible = true;
        }
        else if (index == 28)
        {
            marker28.Visible = true;
        }
        else if (index == 29)
        {
            marker29.Visible = true;
        }
        else if (index == 30)
        {
            marker30.Visible = true;
        }
        else if (index == 31)
        {
            marker31.Visible = true;
        }
        else if (index == 32)
        {
            marker32.Visible = true;
        }
        else if (index == 33)
        {
            marker33.Visible = true;
        }
        else if (index == 34)
        {
            marker34.Visible = true;
        }
        else if (index == 35)
        {
            marker35.Visible = true;
        }
        else if (index == 36)
        {
            marker36.Visible = true;
        }

        // Runs after every Visible change, including when no branch matched.
        detailWidget.Instrument.Recalculate();
    }
    #endregion


    /// <summary>
    /// Runs a fixed sequence against fourthViewer and InsetMarkerShape. Every rotation call uses
    /// LocationDefaults.LatitudeA, LongitudeA and Offset2. Both fields are passed by ref, so any
    /// callee may replace them, and each later call then works with the replacement.
    /// </summary>
    private void LoadMapLayers()
    {
        // Both backgrounds are updated, first with false and then with true, each with
        // AppEnvironment.MaxRecent.
        this.UpdateViewerBackground(false, AppEnvironment.MaxRecent);
        this.UpdateViewerBackground(true, AppEnvironment.MaxRecent);

        // IsAnimating is true only while ApplyRotation and the optional RotateMarkerAround run. No
        // try/finally surrounds these calls, so an exception from either one leaves the flag true.
        IsAnimating = true;
        this.ApplyRotation(ref fourthViewer, ref InsetMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, false, false);
        // RotateMarkerAround runs only while isInitialized is false. This method never changes
        // isInitialized itself.
        if (!isInitialized)
        {
            this.RotateMarkerAround(ref fourthViewer, ref InsetMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);
        }

        IsAnimating = false;

        // Zoom is set after IsAnimating is cleared and before the final rotation, with
        // UiSettings.MarginLeft as its second argument.
        this.SetZoomLevel(ref fourthViewer, UiSettings.MarginLeft);
        this.RotateShapeAboutPoint(ref fourthViewer, ref InsetMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);

        // The refresh comes last, after every background, rotation and zoom change above.
        RefreshViewer(ref fourthViewer);
    }

    /// <summary>
    /// Works on secondaryWidget2. UpdatePrimaryIndicators runs first, even when g is empty. For a
    /// non-empty g, the shape named g is hidden, the shape named g without "_Width" is shown, and a
    /// number read from g goes to ApplyResourceSet. Unlike the Show methods, this method does not
    /// call Recalculate.
    /// </summary>
    private void SelectOverviewPage(string g)
    {
        UpdatePrimaryIndicators();
        // With an empty g the method ends after the update call, with no lookup and no
        // ApplyResourceSet.
        if (g != "")
        {
            PerpetuumSoft.Instrumentation.Model.Circle F = secondaryWidget2.Instrument.GetObject(g) as PerpetuumSoft.Instrumentation.Model.Circle;//字符串转为符号
            PerpetuumSoft.Instrumentation.Model.Circle D = secondaryWidget2.Instrument.GetObject(g.Replace("_Width", "")) as PerpetuumSoft.Instrumentation.Model.Circle;////字符串转为符号
            // The hide comes before the show. If g has no "_Width", Replace returns an equal
            // string, both lookups use the same name, and that shape ends up visible. A null from
            // either lookup makes the matching assignment throw NullReferenceException.
            F.Visible = false;
            D.Visible = true;

            // The number comes from fixed positions. With exactly 10 characters only the character
            // at index 6 is parsed; otherwise the two at indexes 6 and 7 are. For example, a
            // 10-character g with '7' at index 6 gives ApplyResourceSet(7), and a longer g with
            // "12" at indexes 6 and 7 gives ApplyResourceSet(12). Substring throws
            // ArgumentOutOfRangeException if g is too short, and Convert.ToInt32 throws
            // FormatException if the characters do not form an integer.
            if (g.Length == 10)
            {
                ApplyResourceSet(Convert.ToInt32(g.Substring(6, 1)));

            }
            else
            {
                ApplyResourceSet(Convert.ToInt32(g.Substring(6, 2)));

            }
        }
    }



    #region SpeedometerGauge

    /// <summary>
    /// Same steps as SelectOverviewPage, but on bottomWidget, the widget ShowPageWidgetPage also
    /// drives, and with UpdateSecondaryIndicators as the first call. The update runs before the
    /// lookups, so the hide and show written here come after it.
    /// </summary>
    private void SelectPage(string g)
    {
        UpdateSecondaryIndicators();
        if (g != "")
        {
            // The as cast gives null for a missing or non-Circle result, and the Visible
            // assignment below then throws.
            PerpetuumSoft.Instrumentation.Model.Circle F = bottomWidget.Instrument.GetObject(g) as PerpetuumSoft.Instrumentation.Model.Circle;//字符串转为符号
            PerpetuumSoft.Instrumentation.Model.Circle D = bottomWidget.Instrument.GetObject(g.Replace("_Width", "")) as PerpetuumSoft.Instrumentation.Model.Circle;////字符串转为符号
            F.Visible = false;
            D.Visible = true;

            // Same positional parse as in SelectOverviewPage: index 6 alone for a 10-character g,
            // indexes 6 and 7 otherwise.
            if (g.Length == 10)
            {
                ApplyResourceSet(Convert.ToInt32(g.Substring(6, 1)));

            }
            else
            {
                ApplyResourceSet(Convert.ToInt32(g.Substring(6, 2)));

            }
        }
    }
    #endregion

    #region SpeedometerGauge

    /// <summary>
    /// Same steps on detailWidget, the widget ShowDetailPage drives, with
    /// UpdateLabelCircleVisibility as the first call. All three Select methods end in
    /// ApplyResourceSet, so a given number read from g leads to the same call whichever widget the
    /// name belongs to.
    /// </summary>
    private void SelectDetailPage(string g)
    {
        UpdateLabelCircleVisibility();

        // An empty g does nothing beyond the update call above.
        if (g != "")
        {
            // A name with no "_Width" makes both lookups use the same name, and the show on the
            // next lines then wins over the hide.
            PerpetuumSoft.Instrumentation.Model.Circle F = detailWidget.Instrument.GetObject(g) as PerpetuumSoft.Instrumentation.Model.Circle;//字符串转为符号
            PerpetuumSoft.Instrumentation.Model.Circle D = detailWidget.Instrument.GetObject(g.Replace("_Width", "")) as PerpetuumSoft.Instrumentation.Model.Circle;////字符串转为符号
            F.Visible = false;
            D.Visible = true;

            // A 10-character g yields a one-digit number from index 6; any other length reads two
            // characters from index 6, so the name must be at least 8 characters long.
            if (g.Length == 10)
            {
                ApplyResourceSet(Convert.ToInt32(g.Substring(6, 1)));

            }
            else
            {
                ApplyResourceSet(Convert.ToInt32(g.Substring(6, 2)));

            }
        }

    }

    #endregion

}
