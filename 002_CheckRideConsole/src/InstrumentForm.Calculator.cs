/*
 * Drives a map-based position and heading entry panel on a partial WinForms form.
 * ParseCoordinateInput reads records for the text in inputPathBox and fills both list boxes plus
 * three parallel arrays on ConnectionOptions, which OnResultSelected later indexes by the list
 * position to place the locator marker. Mouse, text-change and keypad handlers keep the coordinate
 * and heading boxes in step with the marker shape on thirdViewer. OnCalculateClicked validates the
 * inputs for the mode chosen in categoryCombo, copies them into MapSettings, Tunables and
 * LocationDefaults, sends UDP messages and redraws the inset viewer. The remaining handlers run
 * keypad dialogs and the on-form digit pad.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{
  private void ParseCoordinateInput()
  {
    // An empty input box skips all parsing, and every list and array is left as it was.
    if (inputPathBox.Text.Length > 0)
    {

      string[] items; int idx;
      string[] listapt;

      double coordx = 0;
      double coordy = 0;

      string errd;

      string ICAOnode1, ICAOnode2;
      double d1, d2, d3, d4;
      double vDATA = 0;

      errd = string.Empty;
      // The summary holds records separated by '^', and each record holds '|'-separated fields.
      // Field 0 is a name and fields 1 and 2 are numeric. errd and vDATA come back as out values.
      listapt = SqliteHelper2.ReadRowSummary(AppPaths.DataFolder + StringLookup.zr(-1936997059), inputPathBox.Text, out errd, out vDATA).Split('^');


      // A non-empty errd is the branch that fills the lists. An empty one clears the input box
      // instead, in the else at the end.
      if (errd.Length > 0)
      {
        MapSettings.Opacity = vDATA;
        label29.Text = errd;



        listBox01.Items.Clear();
        listBox02.Items.Clear();

        // The three arrays are sized to the record count, so each array index matches one record.
        // Because every record adds exactly one list item, listBox01's SelectedIndex can be used
        // directly as the array index.
        ConnectionOptions.AllowedExtensions = new string[listapt.Count()];
        ConnectionOptions.ExcludedNames = new string[listapt.Count()];
        ConnectionOptions.IncludedPaths = new string[listapt.Count()];

        for (idx = 0; idx < listapt.Count(); idx++)
        {
          items = listapt[idx].Split('|');

          // A name without '/' stands alone: its coordinates are kept as "field1 + separator +
          // field2", and its heading entry gets a fixed value.
          if (items[0].IndexOf('/') == -1)
          {
            listBox01.Items.Add(items[0]); listBox02.Items.Add(items[0]);
            ConnectionOptions.AllowedExtensions[idx] = items[0];
            ConnectionOptions.ExcludedNames[idx] = items[1] + StringLookup.zr(-1937005534) + items[2];
            ConnectionOptions.IncludedPaths[idx] = StringLookup.zr(-1937079830);
          }
          else
          {
            if (items[0].Length == 4 || items[0].Length == 6)
              items[0] = StringLookup.zr(-1937005210) + items[0];

            // For "09/27" (length 5, slash at 2), node1 is Substring(0, 5-2-1) = "09" and node2 is
            // Substring(3, 2) = "27". The first formula gives the part before the slash only when
            // both halves are the same length.
            ICAOnode1 = items[0].Substring(0, items[0].Length - items[0].IndexOf('/') - 1);
            ICAOnode2 = items[0].Substring(items[0].IndexOf('/') + 1, items[0].Length - items[0].IndexOf('/') - 1);

            listBox01.Items.Add(ICAOnode1); listBox01.Items.Add(ICAOnode2);
            listBox02.Items.Add(ICAOnode1); listBox02.Items.Add(ICAOnode2);
            ConnectionOptions.AllowedExtensions[idx] = ICAOnode1;
            ConnectionOptions.AllowedExtensions[idx + 1] = ICAOnode2;

            ConnectionOptions.ExcludedNames[idx] = items[1] + StringLookup.zr(-1937005534) + items[2];
            d1 = Convert.ToDouble(items[1]);
            d2 = Convert.ToDouble(items[2]);

            // items is reused for the paired record, so d1/d2 must be read before this
            // reassignment.
            items = listapt[idx + 1].Split('|');
            ConnectionOptions.ExcludedNames[idx + 1] = items[1] + StringLookup.zr(-1937005534) + items[2];
            d3 = Convert.ToDouble(items[1]);
            d4 = Convert.ToDouble(items[2]);

            // Each end of the pair stores the bearing toward the other end: first to second at
            // idx, and the reverse at idx + 1.
            ConnectionOptions.IncludedPaths[idx] = GeoMath.InitialBearingDegrees(d1, d2, d3, d4).ToString(StringLookup.zr(-1937005226));
            ConnectionOptions.IncludedPaths[idx + 1] = GeoMath.InitialBearingDegrees(d3, d4, d1, d2).ToString(StringLookup.zr(-1937005226));

            // Together with the loop's own increment, this skips the paired record that was just
            // consumed.
            idx++;
          }
        }
        SqliteHelper2.TryReadThreeValues(AppPaths.DataFolder + StringLookup.zr(-1936997059), inputPathBox.Text, out coordx, out coordy, out vDATA);
        // A zero latitude or a zero longitude counts as "no position", so nothing is moved. That
        // includes a real coordinate lying on the equator or the prime meridian.
        if (coordx != 0 && coordy != 0)
        {
          firstValueBox.Text = coordx.ToString();
          endTextBox.Text = coordy.ToString();

          MapSettings.CenterLatitude = coordx;
          MapSettings.CenterLongitude = coordy;

          // Both secondary viewers are closed before the locator marker is rotated into place.
          // RotateMarkerAround only runs until isInitialized is set.
          this.CloseSecondaryViewer(false);
          this.CloseSecondaryViewer(true);
          this.ApplyRotation(ref thirdViewer, ref LocatorMarkerShape, coordx, coordy, 0, false, true);
          if (!isInitialized)
            this.RotateMarkerAround(ref thirdViewer, ref LocatorMarkerShape, coordx, coordy, 0, true);

          IsAnimating = false;
          this.SetZoomLevel(ref thirdViewer, ConnectionOptions.PageSize);
        }
      }
      else
        inputPathBox.Text = string.Empty;
    }
  }

  /// <summary>
  /// Puts the locator a short fixed distance from the selected entry's stored point, along its
  /// stored heading, and centres the main viewer there. With nothing selected (index -1), the array
  /// access throws, and the empty catch ends the handler without changes.
  /// </summary>
  private void OnResultSelected(object aee, EventArgs aet)
  {
    try
    {
      headingBox.Text = ConnectionOptions.IncludedPaths[listBox01.SelectedIndex];
      string[] items = ConnectionOptions.ExcludedNames[listBox01.SelectedIndex].Split(';');
      // The coordinates are stored as "lat;lon", so ExcludedNames entries must split on ';' into
      // two numbers. The heading is re-read from headingBox, which was set just above.
      double[] dst = GeoMath.DestinationPoint(Convert.ToDouble(items[0]), Convert.ToDouble(items[1]), Convert.ToDouble(headingBox.Text), 0.008228939957916737, StringLookup.zr(-1937005118));
      firstCoordinateBox.Text = dst[0].ToString(StringLookup.zr(-1937005254));
      primaryCodeBox.Text = dst[1].ToString(StringLookup.zr(-1937005254));

      this.PlaceLocatorMarker(Convert.ToDouble(firstCoordinateBox.Text), Convert.ToDouble(primaryCodeBox.Text), Convert.ToDouble(headingBox.Text));
      SetViewerCenter(ref thirdViewer, Convert.ToDouble(firstCoordinateBox.Text), Convert.ToDouble(primaryCodeBox.Text));

    }
    catch { }
  }

  /// <summary>
  /// Delta / 120 is integer division, so one notch (120) moves one step and partial deltas under
  /// 120 move nothing. The result is clamped between LineWidth and FontSize.
  /// </summary>
  private void OnSecondaryViewerWheel(object aee, MouseEventArgs aet)
  {
    if ((UiSettings.MarginTop + aet.Delta / 120) > UiSettings.FontSize)
      UiSettings.MarginTop = UiSettings.FontSize;
    else if ((UiSettings.MarginTop + aet.Delta / 120) < UiSettings.LineWidth)
      UiSettings.MarginTop = UiSettings.LineWidth;
    else
      UiSettings.MarginTop = UiSettings.MarginTop + aet.Delta / 120;

    this.SetZoomLevel(ref fourthViewer, UiSettings.MarginTop);
  }

  /// <summary>
  /// The same notch stepping as above, clamped to 1..20. For example, Rows 19 with Delta 240 gives
  /// 21, so Rows is set to 20.
  /// </summary>
  private void OnZoomViewerWheel(object aee, MouseEventArgs aet)
  {
    if ((MapSettings.Rows + aet.Delta / 120) > 20)
      MapSettings.Rows = 20;
    else if ((MapSettings.Rows + aet.Delta / 120) < 1)
      MapSettings.Rows = 1;
    else
      MapSettings.Rows = MapSettings.Rows + aet.Delta / 120;

    this.SetZoomLevel(ref mapViewer, MapSettings.Rows);
  }

  /// <summary>
  /// Steps the main viewer's zoom, kept in ConnectionOptions.PageSize, within 1..20.
  /// ParseCoordinateInput reuses this value when it recentres.
  /// </summary>
  private void OnMainViewerWheel(object aee, MouseEventArgs aet)
  {
    if ((ConnectionOptions.PageSize + aet.Delta / 120) > 20)
      ConnectionOptions.PageSize = 20;
    else if ((ConnectionOptions.PageSize + aet.Delta / 120) < 1)
      ConnectionOptions.PageSize = 1;
    else
      ConnectionOptions.PageSize = ConnectionOptions.PageSize + aet.Delta / 120;

    this.SetZoomLevel(ref thirdViewer, ConnectionOptions.PageSize);
  }

  /// <summary>
  /// Left clicks are ignored when the mode is 1. The click point is converted from screen to map
  /// coordinates and then between coordinate systems, and Y/X are written as latitude/longitude.
  /// </summary>
  private void OnMainViewerMouseDown(object aee, MouseEventArgs aet)
  {
    if (aet.Button == System.Windows.Forms.MouseButtons.Left && categoryCombo.SelectedIndex != 1)
    {
      // Clearing the list selection here means a later calculation in mode 0 falls back to the
      // default LogPath.
      listBox01.SelectedIndex = -1;
      if (thirdViewer.Mode == TGIS_ViewerMode.Select)
      {
        TGIS_Point TGPnt = thirdViewer.ScreenToMap(new Point(aet.X, aet.Y));
        TGIS_Point ptgWGS = targetCoordinateSystem.FromCS(sourceCoordinateSystem, TGPnt);
        if (categoryCombo.SelectedIndex == 0)
        {
          double hdg;
          // The marker is moved only when the heading box parses. The coordinate boxes are updated
          // either way.
          if (double.TryParse(headingBox.Text, out hdg))
            this.PlaceLocatorMarker(ptgWGS.Y, ptgWGS.X, hdg);
          firstCoordinateBox.Text = ptgWGS.Y.ToString(StringLookup.zr(-1937005254));
          primaryCodeBox.Text = ptgWGS.X.ToString(StringLookup.zr(-1937005254));
        }
        else if (categoryCombo.SelectedIndex == 2)
        {
          double hdg;
          if (double.TryParse(headingResultBox.Text, out hdg))
            this.PlaceLocatorMarker(ptgWGS.Y, ptgWGS.X, hdg);
          destLatBox.Text = ptgWGS.Y.ToString(StringLookup.zr(-1937005254));
          destLonBox.Text = ptgWGS.X.ToString(StringLookup.zr(-1937005254));
        }
      }
    }
  }

  private void OnHeadingTextChanged(object aee, EventArgs aet)
  {
    try
    {
      indicatorWidget01.Value = Convert.ToDouble(headingBox.Text);
      this.SetShapeRotation(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(headingBox.Text));
    }
    catch { }
  }

  /// <summary>
  /// Redraws the locator at the typed position with the current heading. This runs on change and
  /// again on leave, so the final value is applied even if some change events failed to parse.
  /// </summary>
  private void OnFirstCoordinatesChanged(object aee, EventArgs aet)
  {
    try
    {
      this.RotateShapeAboutPoint(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(firstCoordinateBox.Text), Convert.ToDouble(primaryCodeBox.Text), Convert.ToDouble(headingBox.Text), false);
    }
    catch { }
  }

  private void OnFirstCoordinatesLeave(object aee, EventArgs aet)
  {
    try
    {
      this.RotateShapeAboutPoint(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(firstCoordinateBox.Text), Convert.ToDouble(primaryCodeBox.Text), Convert.ToDouble(headingBox.Text), false);
    }
    catch { }
  }

  /// <summary>
  /// Mirrors OnHeadingTextChanged for the mode-2 heading box, driving the second indicator widget.
  /// </summary>
  private void OnHeightBoxTwoChanged(object aee, EventArgs aet)
  {
    try
    {
      indicatorWidget02.Value = Convert.ToDouble(headingResultBox.Text);
      this.SetShapeRotation(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(headingResultBox.Text));
    }
    catch { }
  }

  private void OnSecondCoordinatesChanged(object aee, EventArgs aet)
  {
    try
    {
      this.RotateShapeAboutPoint(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(destLatBox.Text), Convert.ToDouble(destLonBox.Text), Convert.ToDouble(headingResultBox.Text), false);
    }
    catch { }
  }

  private void OnSecondCoordinatesLeave(object aee, EventArgs aet)
  {
    try
    {
      this.RotateShapeAboutPoint(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(destLatBox.Text), Convert.ToDouble(destLonBox.Text), Convert.ToDouble(headingResultBox.Text), false);
    }
    catch { }
  }


  /// <summary>
  /// Only checks that the fields are non-empty, not that they parse. Any mode index other than 0, 1
  /// or 2 returns false.
  /// </summary>
  private bool HasRequiredInputs()
  {
    bool returns = false;

    if (categoryCombo.SelectedIndex == 0)
      returns = (inputPathBox.Text.Length > 0 && firstCoordinateBox.Text.Length > 0 && primaryCodeBox.Text.Length > 0 && headingBox.Text.Length > 0);
    else if (categoryCombo.SelectedIndex == 1)
      returns = (inputPathBox.Text.Length > 0 && firstCoordinateBoxOne.Text.Length > 0 && secondBoxA.Text.Length > 0 && flowBox.Text.Length > 0 && altitudeTextB.Text.Length > 0 && angleBoxOne.Text.Length > 0);
    else if (categoryCombo.SelectedIndex == 2)
      returns = (inputPathBox.Text.Length > 0 && destLatBox.Text.Length > 0 && destLonBox.Text.Length > 0 && headingResultBox.Text.Length > 0 && altitudeTextA.Text.Length > 0 && angleBoxTwo.Text.Length > 0);

    return returns;
  }


  /// <summary>
  /// Does nothing unless the current mode's inputs are present. When ToggleState.IsExpanded is
  /// false, it shows a dialog instead of calculating.
  /// </summary>
  private void OnCalculateClicked(object aee, EventArgs aet)//CALCOLA
  {
    if (HasRequiredInputs())
    {
      if (ToggleState.IsExpanded)
      {
        ShowPrimaryCircle(0);
        ShowSecondaryCircle(0);
        ShowPageWidgetPage(0);
        ShowDetailPage(0);

        label30.Visible = true;
        button33.Text = string.Empty;

        // Lets the reset pages and label30 repaint before the blocking work below, which includes
        // a 50 ms sleep.
        Application.DoEvents();

        double TASnum = 0;
        double Numstep = 0;


        // Numstep is taken from the mode's altitude box. Under the second ErrorText value it is
        // passed through MetresToFeet and rounded to a whole number. Mode 0 leaves Numstep at 0.
        if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
        {
          if (categoryCombo.SelectedIndex == 2)
            Numstep = Convert.ToDouble(altitudeTextA.Text);
          else if (categoryCombo.SelectedIndex == 1)
            Numstep = Convert.ToDouble(altitudeTextB.Text);
        }
        else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
        {
          if (categoryCombo.SelectedIndex == 2)
            Numstep = Math.Round(UnitConverter.MetresToFeet(Convert.ToDouble(altitudeTextA.Text)), 0);
          else if (categoryCombo.SelectedIndex == 1)
            Numstep = Math.Round(UnitConverter.MetresToFeet(Convert.ToDouble(altitudeTextB.Text)), 0);
        }

        // TASnum follows the same pattern from the angle boxes, converted by KmhToKnots under the
        // second ButtonText value. If ButtonText matches neither value, TASnum stays 0.
        if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
        {
          if (categoryCombo.SelectedIndex == 2)
            TASnum = Convert.ToDouble(angleBoxTwo.Text);
          else if (categoryCombo.SelectedIndex == 1)
            TASnum = Convert.ToDouble(angleBoxOne.Text);
        }
        else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
        {
          if (categoryCombo.SelectedIndex == 2)
            TASnum = Math.Round(UnitConverter.KmhToKnots(Convert.ToDouble(angleBoxTwo.Text)), 0);
          else if (categoryCombo.SelectedIndex == 1)
            TASnum = Math.Round(UnitConverter.KmhToKnots(Convert.ToDouble(angleBoxOne.Text)), 0);
        }
        // Copies the current UI settings into MapSettings before the mode-specific values are
        // written.
        MapSettings.DefaultName = UiSettings.DefaultTitle;
        MapSettings.Columns = UiSettings.MarginLeft;
        MapSettings.ShowWeather = UiSettings.ConfirmExit;
        MapSettings.TrackUser = UiSettings.ShowHints;
        MapSettings.ShowScale = UiSettings.ShowGrid;
        MapSettings.ShowCompass = UiSettings.SnapToGrid;
        MapSettings.ShowTraffic = UiSettings.RememberPosition;
        MapSettings.LockView = UiSettings.LogEvents;
        MapSettings.ReadOnly = UiSettings.CheckUpdates;


        if (categoryCombo.SelectedIndex == 0)
        {
          MapSettings.DataPath = inputPathBox.Text;
          // Mode 0 records the chosen list entry as LogPath when one is selected, otherwise a
          // default. Modes 1 and 2 always use the default.
          if (listBox01.SelectedItems.Count > 0)
            MapSettings.LogPath = listBox01.SelectedItem.ToString();
          else
            MapSettings.LogPath = StringLookup.zr(-1937005419);

          MapSettings.CenterLatitude = Convert.ToDouble(firstCoordinateBox.Text);
          MapSettings.CenterLongitude = Convert.ToDouble(primaryCodeBox.Text);

          // Mode 0 has no altitude or speed input, so Value1, Value7 and Span are forced to 0
          // rather than taken from Numstep/TASnum.
          Tunables.Value2 = Convert.ToDouble(firstCoordinateBox.Text);
          Tunables.Value3 = Convert.ToDouble(primaryCodeBox.Text);
          Tunables.Value1 = 0;
          Tunables.Value6 = Convert.ToDouble(headingBox.Text);
          Tunables.Value7 = 0;

          LocationDefaults.LatitudeA = Convert.ToDouble(firstCoordinateBox.Text);
          LocationDefaults.LongitudeA = Convert.ToDouble(primaryCodeBox.Text);
          LocationDefaults.Offset2 = Convert.ToDouble(headingBox.Text);
          LocationDefaults.Span = 0;
        }

        else if (categoryCombo.SelectedIndex == 1)
        {
          MapSettings.DataPath = inputPathBox.Text;
          MapSettings.LogPath = StringLookup.zr(-1937005419);
          MapSettings.CenterLatitude = Convert.ToDouble(firstCoordinateBoxOne.Text);
          MapSettings.CenterLongitude = Convert.ToDouble(secondBoxA.Text);

          Tunables.Value2 = Convert.ToDouble(firstCoordinateBoxOne.Text);
          Tunables.Value3 = Convert.ToDouble(secondBoxA.Text);
          Tunables.Value1 = Numstep;
          Tunables.Value6 = Convert.ToDouble(flowBox.Text);
          Tunables.Value7 = TASnum;

          LocationDefaults.LatitudeA = Convert.ToDouble(firstCoordinateBoxOne.Text);
          LocationDefaults.LongitudeA = Convert.ToDouble(secondBoxA.Text);
          LocationDefaults.Offset2 = Convert.ToDouble(flowBox.Text);
          LocationDefaults.Span = Numstep;
        }

        else if (categoryCombo.SelectedIndex == 2)
        {
          MapSettings.DataPath = inputPathBox.Text;
          MapSettings.LogPath = StringLookup.zr(-1937005419);
          MapSettings.CenterLatitude = Convert.ToDouble(destLatBox.Text);
          MapSettings.CenterLongitude = Convert.ToDouble(destLonBox.Text);

          Tunables.Value2 = Convert.ToDouble(destLatBox.Text);
          Tunables.Value3 = Convert.ToDouble(destLonBox.Text);
          Tunables.Value1 = Numstep;
          Tunables.Value6 = Convert.ToDouble(headingResultBox.Text);
          Tunables.Value7 = TASnum;

          LocationDefaults.LatitudeA = Convert.ToDouble(destLatBox.Text);
          LocationDefaults.LongitudeA = Convert.ToDouble(destLonBox.Text);
          LocationDefaults.Offset2 = Convert.ToDouble(headingResultBox.Text);
          LocationDefaults.Span = Numstep;
        }

        // The 50 ms pause separates the first UDP message from the optional second one. The second
        // is sent only when ToggleState.IsChecked is false.
        UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.zr(-1937043800));
        Thread.Sleep(50);
        if (!ToggleState.IsChecked)
          UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.zr(-1937043782));

        // ToggleState.Path must be at least three characters long, or Substring throws. Its prefix
        // chooses between the two status senders.
        if (ToggleState.Path.Substring(0, 3) == StringLookup.zr(-1937041029))
          SendShortStatus();
        else
          SendStatusWithCounts();

        this.UpdateViewerBackground(false, AppEnvironment.MaxRecent);
        this.UpdateViewerBackground(true, AppEnvironment.MaxRecent);

        // IsAnimating is true only while the inset marker is rotated into place, then cleared
        // before zooming.
        IsAnimating = true;
        this.ApplyRotation(ref fourthViewer, ref InsetMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, false, false);
        if (!isInitialized)
          this.RotateMarkerAround(ref fourthViewer, ref InsetMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);

        IsAnimating = false;
        this.SetZoomLevel(ref fourthViewer, UiSettings.MarginLeft);

        this.RotateShapeAboutPoint(ref fourthViewer, ref InsetMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);
        RefreshViewer(ref fourthViewer);
      }
      else
        DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937079840), StringLookup.zr(-1937080009), StringLookup.zr(-1937002819));
    }
  }

  private void OnEditHeightTwoClick(object aee, EventArgs aet)
  {
    KeypadForm FormRicerca = new KeypadForm();
    FormRicerca.SetTitle(StringLookup.zr(-1937079975));
    FormRicerca.SetDisplayText(headingResultBox.Text);
    FormRicerca.ShowDialog();
    if (FormRicerca.DialogResult == DialogResult.OK && FormRicerca.GetDisplayText() != string.Empty)
      headingResultBox.Text = Math.Round(Convert.ToDouble(FormRicerca.GetDisplayText()), 0).ToString(StringLookup.zr(-1937071464));
  }

  private void OnEditValueTwoClick(object aee, EventArgs aet)
  {
    KeypadForm FormRicerca = new KeypadForm();
    FormRicerca.SetTitle(StringLookup.zr(-1937079987));
    FormRicerca.SetDisplayText(altitudeTextA.Text);
    FormRicerca.ShowDialog();
    if (FormRicerca.DialogResult == DialogResult.OK && FormRicerca.GetDisplayText() != string.Empty)
      altitudeTextA.Text = Math.Round(Convert.ToDouble(FormRicerca.GetDisplayText()), 0).ToString();
  }

  /// <summary>
  /// The coordinate editors copy the keypad text without rounding or parsing, including empty text.
  /// Any parse error appears later in the text-changed handlers, where it is swallowed.
  /// </summary>
  private void OnEditFirstCoordinateTwoClick(object aee, EventArgs aet)
  {
    KeypadForm FormRicerca = new KeypadForm();
    FormRicerca.SetTitle(StringLookup.zr(-1937079946));
    FormRicerca.SetDisplayText(destLatBox.Text);
    FormRicerca.ShowDialog();
    if (FormRicerca.DialogResult == DialogResult.OK)
      destLatBox.Text = FormRicerca.GetDisplayText();
  }

  private void OnEditSecondCoordinateTwoClick(object aee, EventArgs aet)
  {
    KeypadForm FormRicerca = new KeypadForm();
    FormRicerca.SetTitle(StringLookup.zr(-1937080165));
    FormRicerca.SetDisplayText(destLonBox.Text);
    FormRicerca.ShowDialog();
    if (FormRicerca.DialogResult == DialogResult.OK)
      destLonBox.Text = FormRicerca.GetDisplayText();
  }

  private void OnEditFirstCoordinateClick(object aee, EventArgs aet)
  {
    KeypadForm FormRicerca = new KeypadForm();
    FormRicerca.SetTitle(StringLookup.zr(-1937079946));
    FormRicerca.SetDisplayText(firstCoordinateBox.Text);
    FormRicerca.ShowDialog();
    if (FormRicerca.DialogResult == DialogResult.OK)
      firstCoordinateBox.Text = FormRicerca.GetDisplayText();
  }

  private void OnEditSecondCoordinateClick(object aee, EventArgs aet)
  {
    KeypadForm FormRicerca = new KeypadForm();
    FormRicerca.SetTitle(StringLookup.zr(-1937080165));
    FormRicerca.SetDisplayText(primaryCodeBox.Text);
    FormRicerca.ShowDialog();
    if (FormRicerca.DialogResult == DialogResult.OK)
      primaryCodeBox.Text = FormRicerca.GetDisplayText();
  }

  private void OnEditAngleTwoClick(object aee, EventArgs aet)
  {
    KeypadForm FormRicerca = new KeypadForm();
    FormRicerca.SetTitle(StringLookup.zr(-1937080179));
    FormRicerca.SetDisplayText(angleBoxTwo.Text);
    FormRicerca.ShowDialog();
    if (FormRicerca.DialogResult == DialogResult.OK && FormRicerca.GetDisplayText() != string.Empty)
      angleBoxTwo.Text = Math.Round(Convert.ToDouble(FormRicerca.GetDisplayText()), 0).ToString();
  }

  /// <summary>
  /// Accepts only a non-empty selection from the picker. It does not parse the input itself; that
  /// is left to ParseCoordinateInput.
  /// </summary>
  private void OnEditInputPathClick(object aee, EventArgs aet)
  {
    ItemPickerForm FormGestioneRotta = new ItemPickerForm();
    FormGestioneRotta.SetSearchText(inputPathBox.Text);
    FormGestioneRotta.ShowDialog();
    if (FormGestioneRotta.DialogResult == DialogResult.OK && FormGestioneRotta.GetSelectedValue().Length > 0)
      inputPathBox.Text = FormGestioneRotta.GetSelectedValue();
  }

  /// <summary>
  /// Runs ParseCoordinateInput first, because that is where MapSettings.Opacity gets the value read
  /// with the records. It then fills both altitude boxes from it, for example Opacity 500 gives
  /// 1500 under the first ErrorText value.
  /// </summary>
  private void OnLoadDefaultsClick(object aee, EventArgs aet)
  {
    ParseCoordinateInput();
    if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
    {
      altitudeTextA.Text = Math.Round(MapSettings.Opacity + 1000).ToString();
      altitudeTextB.Text = Math.Round(MapSettings.Opacity + 1000).ToString();
    }
    else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
    {
      // Under the second ErrorText value, Opacity goes through FeetToMetres and 305 is added, then
      // the result is rounded.
      altitudeTextA.Text = Math.Round(UnitConverter.FeetToMetres(MapSettings.Opacity) + 305).ToString();
      altitudeTextB.Text = Math.Round(UnitConverter.FeetToMetres(MapSettings.Opacity) + 305).ToString();
    }

    // Both angle boxes get the same default, chosen by ButtonText. A ButtonText matching neither
    // value leaves them untouched.
    if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
    {
      angleBoxTwo.Text = StringLookup.zr(-1937071523);
      angleBoxOne.Text = StringLookup.zr(-1937071523);
    }
    else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
    {
      angleBoxTwo.Text = StringLookup.zr(-1937071541);
      angleBoxOne.Text = StringLookup.zr(-1937071541);
    }

    this.ApplyInputValues(true);
  }


  private void OnReservedEventA(object aee, EventArgs aet)
  {
  }

  private void OnReservedEventB(object aee, EventArgs aet)
  {
  }


  /// <summary>
  /// The digit pad writes into cpu when ReadyPictureBox is visible and into CodeTextBox when
  /// BusyPictureBox is visible. With neither visible, the key is dropped. The sender must be a
  /// Button, because its text is the digit.
  /// </summary>
  private void OnKeypadButtonClick(object aee, EventArgs aet)
  {
    if (ReadyPictureBox.Visible)
      cpu.Text = cpu.Text + ((System.Windows.Forms.Button)aee).Text;
    else if (BusyPictureBox.Visible)
      CodeTextBox.Text = CodeTextBox.Text + ((System.Windows.Forms.Button)aee).Text;
  }

  private void OnKeypadClearClick(object aee, EventArgs aet)
  {
    if (ReadyPictureBox.Visible)
      cpu.Text = string.Empty;
    else if (BusyPictureBox.Visible)
      CodeTextBox.Text = string.Empty;
  }

  /// <summary>
  /// On empty text, Substring(0, -1) throws. The catch leaves the box empty, so backspace is a
  /// no-op there.
  /// </summary>
  private void OnKeypadBackspaceClick(object aee, EventArgs aet)
  {
    if (ReadyPictureBox.Visible)
    {
      try
      {
        cpu.Text = cpu.Text.Substring(0, cpu.Text.Length - 1);
      }
      catch { }
    }
    else if (BusyPictureBox.Visible)
    {
      try
      {
        CodeTextBox.Text = CodeTextBox.Text.Substring(0, CodeTextBox.Text.Length - 1);
      }
      catch { }
    }
  }


  /// <summary>
  /// Swaps which box the pad targets. If neither picture box is visible, neither branch runs and
  /// the pad stays untargeted.
  /// </summary>
  private void OnKeypadToggleClick(object aee, EventArgs aet)
  {
    if (ReadyPictureBox.Visible)
    {
      ReadyPictureBox.Visible = false;
      BusyPictureBox.Visible = true;
    }
    else if (BusyPictureBox.Visible)
    {
      ReadyPictureBox.Visible = true;
      BusyPictureBox.Visible = false;
    }
  }


  private void OnSelectKeypadFirst(object aee, EventArgs aet)
  {
    ReadyPictureBox.Visible = true;
    BusyPictureBox.Visible = false;
  }

  private void OnSelectKeypadSecond(object aee, EventArgs aet)
  {
    ReadyPictureBox.Visible = false;
    BusyPictureBox.Visible = true;
  }


  private void OnSelectKeypadFirstAlt(object aee, EventArgs aet)
  {
    ReadyPictureBox.Visible = true;
    BusyPictureBox.Visible = false;
  }

  private void OnSelectKeypadSecondAlt(object aee, EventArgs aet)
  {
    ReadyPictureBox.Visible = false;
    BusyPictureBox.Visible = true;
  }



  /// <summary>
  /// Builds a label made of a distance and a direction word. The distance is added only when
  /// MessageText matches one of the two units; otherwise the label holds the direction part alone.
  /// </summary>
  private string BuildBearingLabel(double flat, double flon, double slat, double slon)
  {
    string returns = string.Empty;

    double brng = 0;

    if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
    {
      brng = GeoMath.DistanceInUnits(flat, flon, slat, slon, StringLookup.zr(-1937005118));
      returns = returns + brng.ToString(StringLookup.zr(-1937080138)) + StringLookup.zr(-1937080147);
    }
    else if (LabelTexts2.MessageText == StringLookup.zr(-1937038287))
    {
      brng = GeoMath.DistanceInUnits(flat, flon, slat, slon, StringLookup.zr(-1937038287));
      returns = returns + brng.ToString(StringLookup.zr(-1937080138)) + StringLookup.zr(-1937080101);
    }

    // The bearing is taken from the second point back to the first, the reverse of the parameter
    // order, so the direction describes where the first point lies as seen from the second.
    double radrng = GeoMath.InitialBearingDegrees(slat, slon, flat, flon);

    // The eight sectors are 20° wide around 0/90/180/270 and 70° wide on the diagonals. For
    // example, 45° falls in 10..80. The ranges 350..360 and 0..10 share one suffix, and a bearing
    // outside 0..360 adds no suffix.
    if (radrng >= 0 && radrng < 10)
      returns = returns + StringLookup.zr(-1937014568);
    else if (radrng >= 10 && radrng < 80)
      returns = returns + StringLookup.zr(-1937080111);
    else if (radrng >= 80 && radrng < 100)
      returns = returns + StringLookup.zr(-1937042642);
    else if (radrng >= 100 && radrng < 170)
      returns = returns + StringLookup.zr(-1937080114);
    else if (radrng >= 170 && radrng < 190)
      returns = returns + StringLookup.zr(-1937033490);
    else if (radrng >= 190 && radrng < 260)
      returns = returns + StringLookup.zr(-1937080121);
    else if (radrng >= 260 && radrng < 280)
      returns = returns + StringLookup.zr(-1937032795);
    else if (radrng >= 280 && radrng < 350)
      returns = returns + StringLookup.zr(-1937080068);
    else if (radrng >= 350 && radrng <= 360)
      returns = returns + StringLookup.zr(-1937014568);

    return returns;
  }

  /// <summary>
  /// Returns the edited text only on OK. Otherwise the caller gets the original string s back
  /// unchanged.
  /// </summary>
  private string ShowTextEditor(string s, string n)
  {
    KeypadDialog FormRicerca = new KeypadDialog();
    FormRicerca.SetTitle(n);
    FormRicerca.SetEntryText(s);
    FormRicerca.ShowDialog();
    if (FormRicerca.DialogResult == DialogResult.OK)
      s = FormRicerca.GetEntryText();
    return s;
  }
}
