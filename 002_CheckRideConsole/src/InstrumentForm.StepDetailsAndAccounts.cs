/*
 * Builds the details text for one record, keeps a few map shapes in step with it, and switches the
 * main window between its two view modes. ShowRecordDetails reads an entry of Lists.Second. It
 * appends one text section for each flag that is set. When SidePanel is visible it also draws the
 * record's rectangle, polygon or circle on the map. AddRecord, DeleteSelectedRecord and
 * EditSelectedRecord write through DatabaseHelper when AppPaths.IsBusy is true and through
 * SqliteHelper otherwise, then reload with RefreshDetails. SetViewMode reuses SetToolbarState and
 * the layer helpers to rebuild the map for the chosen mode, reading its samples from
 * EventList.Events.
 */
using System;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;
using PerpetuumSoft.Framework.Drawing;
using PerpetuumSoft.Instrumentation.Model;

/// <summary>
/// Iner form for driving session view
/// </summary>
public sealed partial class InstrumentForm : Form
{
	/// <summary>
	/// This method shows details of a record in the details text box
	/// </summary>
	/// <param name="index">Index of data record in list Lists.Second</param>
	private void ShowRecordDetails(int index)
	{
		// If thread is from another thred we invoke it in main thread
		if (instrumentWidget.InvokeRequired)
		{
			// Call this same method in main thread
			CountAction d = new CountAction(ShowRecordDetails);
			// Control.Invoke blocks until the UI thread has run the call. The return that follows
			// stops the worker thread from also touching the controls.
			this.Invoke(d, new object[] { index });
			return;
		} 
		// End of thread switch

		richTextBox02.Text = string.Empty;
		// Pending window messages are processed here, so the emptied text box can repaint before
		// the rest of the method runs.
		Application.DoEvents();

		// An index of -1 leaves the text box empty. If the side panel is showing, it also removes
		// the work layer, so no shape from an earlier record is left on the map.
		if (index == -1)
		{
			if (SidePanel.Visible)
			{
				DeleteWorkLayer();
			}
		}
		else
		{
			string strDetails = string.Empty;
			// The index must be valid for Lists.Second, and the entry must be a ConfigState2, or
			// the cast throws InvalidCastException.
			ConfigState2 data = (ConfigState2)Lists.Second[index];
			// When Flag41 is set, no section is built, and the box ends up showing an empty
			// string.
			if (!data.Flag41)
			{
				// Each flag adds its own independent section, in the order the code checks them.
				// Most sections end with the same closing string (-1937036334).
				if (data.Flag01)
					strDetails += StringLookup.zr(-1937026266) + data.Count01.ToString() + StringLookup.zr(-1937026229);
				if (data.Flag02)
				{
					// Text10 chooses between the rectangle and the polygon section. Any other
					// value adds nothing for Flag02.
					if (data.Text10 == StringLookup.zr(-1937036864))
					{
						if (SidePanel.Visible)
						{
							// Value01 and Value02 are printed as latitudes and Value03 and Value04
							// as longitudes. The call therefore gets them as latitude, longitude,
							// latitude, longitude.
							AddRectangle(data.Value01, data.Value03, data.Value02, data.Value04);
						}
						strDetails += StringLookup.zr(-1937037054);
						// A coordinate equal to zero is left out of the text but is still passed
						// to AddRectangle above. A real 0° value is therefore never printed.
						if (data.Value01 != 0d)
							strDetails = strDetails + StringLookup.zr(-1937026183) + GeoMath.FormatLatitude(data.Value01);
						if (data.Value02 != 0d)
							strDetails = strDetails + StringLookup.zr(-1937026188) + GeoMath.FormatLatitude(data.Value02);
						strDetails += StringLookup.zr(-1937037031);
						strDetails += StringLookup.zr(-1937036929);
						if (data.Value03 != 0d)
							strDetails = strDetails + StringLookup.zr(-1937026183) + GeoMath.FormatLongitude(data.Value03);
						if (data.Value04 != 0d)
							strDetails = strDetails + StringLookup.zr(-1937026188) + GeoMath.FormatLongitude(data.Value04);
						strDetails += StringLookup.zr(-1937036334);
					}
					else if (data.Text10 == StringLookup.zr(-1937037153))
					{
						if (SidePanel.Visible)
						{
							// Text11 and Text12 are each split on '#', and both arrays go to
							// AddPolygonFromCoordinates. Empty segments stay in the arrays as
							// empty strings.
							AddPolygonFromCoordinates(data.Text11.Split(new char[] { '#' }), data.Text12.Split(new char[] { '#' }));
						}
						// Text13 picks one of two descriptions. Any other value appends only the
						// closing string.
						if (data.Text13 == StringLookup.zr(-1937038361))
							strDetails += StringLookup.zr(-1937031898);
						else if (data.Text13 == StringLookup.zr(-1937037126))
							strDetails += StringLookup.zr(-1937026205);
						strDetails += StringLookup.zr(-1937036334);
					}
				}
				if (data.Flag19)
				{
					if (SidePanel.Visible)
					{
						// DrawCircle gets the same three values that the text below prints as
						// latitude, longitude and distance.
						DrawCircle(data.Value24, data.Value25, data.Value26);
					}
					// The unit suffix depends only on Text02, whichever distance branch is taken.
					string strUnit = data.Text02 == StringLookup.zr(-1937033610) ? StringLookup.zr(-1937037270) : StringLookup.zr(-1937037192);
					// MessageText decides whether Value26 is printed as stored, or converted with
					// NauticalMilesToKilometres and rounded to two decimals. For example, a
					// converted 18.5237 prints as 18.52.
					if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
						strDetails = strDetails + data.Value26.ToString() + StringLookup.zr(-1937036406) + strUnit;
					else
						strDetails += Math.Round(UnitConverter.NauticalMilesToKilometres(data.Value26), 2).ToString() + StringLookup.zr(-1937026410) + strUnit;
					strDetails += StringLookup.zr(-1937037031);
					strDetails += StringLookup.zr(-1937037054);
					// Zero is again treated as no value, so the label is printed with nothing
					// after it.
					if (data.Value24 != 0d)
						strDetails += GeoMath.FormatLatitude(data.Value24);
					strDetails += StringLookup.zr(-1937037031);
					strDetails += StringLookup.zr(-1937036929);
					if (data.Value25 != 0d)
						strDetails += GeoMath.FormatLongitude(data.Value25);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag03)
				{
					strDetails += StringLookup.zr(-1937026420);
					// The default unit is replaced first because of Text01. Then, when ErrorText
					// matches, both cases are overridden, so ErrorText takes precedence.
					string units = StringLookup.zr(-1937026371);
					if (data.Text01 == StringLookup.zr(-1937037262))
						units = StringLookup.zr(-1937026388);
					if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
					{
						if (data.Text01 == StringLookup.zr(-1937037262))
							units = StringLookup.zr(-1937026337);
						else
							units = StringLookup.zr(-1937026359);
					}
					// Only positive values are printed. If ErrorText matches neither string, the
					// heading and closing string still appear, with no values between them.
					if (data.Value05 > 0)
					{
						if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
							strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value05.ToString() + units;
						else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
							strDetails = strDetails + StringLookup.zr(-1937026183) + 
							Math.Round(UnitConverter.FeetToMetres(data.Value05), 2).ToString() + units;
					}
					if (data.Value06 > 0d)
					{
						if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
							strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value06.ToString() + units;
						else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
							strDetails = strDetails + StringLookup.zr(-1937026188) + 
							Math.Round(UnitConverter.FeetToMetres(data.Value06), 2).ToString() + units;
					}
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag04)
				{
					strDetails += StringLookup.zr(-1937035946);
					// In the converted branch, the string compared with ButtonText is also used as
					// the suffix. KnotsToKmh results are rounded to one decimal, so 12.46 prints
					// as 12.5.
					if (data.Value07 > 0d)
					{
						if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
							strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value07.ToString() + StringLookup.zr(-1937026309);
						else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
							strDetails = strDetails + StringLookup.zr(-1937026183) + Math.Round(UnitConverter.KnotsToKmh(data.Value07), 1).ToString() + StringLookup.zr(-1937036007);
					}
					if (data.Value08 > 0d)
					{
						if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
							strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value08.ToString() + StringLookup.zr(-1937026309);
						else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
							strDetails = strDetails + StringLookup.zr(-1937026188) + Math.Round(UnitConverter.KnotsToKmh(data.Value08), 1).ToString() + StringLookup.zr(-1937036007);
					}
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag05)
				{
					strDetails += StringLookup.zr(-1937036082);
					if (data.Value09 > 0d)
					{
						// Same pattern as the speed section. The compared CancelText string
						// doubles as the unit suffix, and InchTenthsToMetres results are rounded
						// to one decimal.
						if (LabelTexts2.CancelText == StringLookup.zr(-1937005097))
							strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value09.ToString() + StringLookup.zr(-1937005097);
						else if (LabelTexts2.CancelText == StringLookup.zr(-1937036140))
							strDetails = strDetails + StringLookup.zr(-1937026183) + Math.Round(UnitConverter.InchTenthsToMetres(data.Value09), 1).ToString() + StringLookup.zr(-1937036140);
					}
					if (data.Value10 > 0d)
					{
						if (LabelTexts2.CancelText == StringLookup.zr(-1937005097))
							strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value10.ToString() + StringLookup.zr(-1937005097);
						else if (LabelTexts2.CancelText == StringLookup.zr(-1937036140))
							strDetails = strDetails + StringLookup.zr(-1937026188) + Math.Round(UnitConverter.InchTenthsToMetres(data.Value10), 1).ToString() + StringLookup.zr(-1937036140);
					}
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag06)
				{
					strDetails += StringLookup.zr(-1937026319);
					// Flag06 values are printed as stored, with no unit, and only when they are
					// positive.
					if (data.Value11 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value11.ToString();
					if (data.Value12 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value12.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag20)
				{
					strDetails += StringLookup.zr(-1937026333);
					strDetails += StringLookup.zr(-1937037031);
					// Text03 is inserted without a check. A null Text03 concatenates as an empty
					// string.
					strDetails = strDetails + StringLookup.zr(-1937026541) + data.Text03;
					strDetails += StringLookup.zr(-1937037031);
					strDetails += StringLookup.zr(-1937026547);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag10)
				{
					strDetails += StringLookup.zr(-1937026509);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag11)
				{
					// The single-value sections for Flags 11 to 18 and Flag23 have no positive
					// check, so a zero or negative value is printed as it is.
					strDetails = strDetails + StringLookup.zr(-1937036060) + data.Value19.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag12)
				{
					strDetails = strDetails + StringLookup.zr(-1937036283) + data.Value20.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag13)
				{
					strDetails = strDetails + StringLookup.zr(-1937036198) + data.Value21.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag14)
				{
					strDetails = strDetails + StringLookup.zr(-1937036165) + data.Value22.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag15)
				{
					strDetails = strDetails + StringLookup.zr(-1937035365) + data.Value23.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag16)
				{
					strDetails = strDetails + StringLookup.zr(-1937035369) + data.Count02.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag17)
				{
					strDetails = strDetails + StringLookup.zr(-1937035337) + data.Count03.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag18)
				{
					strDetails = strDetails + StringLookup.zr(-1937035306) + data.Count04.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag23)
				{
					strDetails = strDetails + StringLookup.zr(-1937035276) + data.Count10.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag07)
				{
					strDetails += StringLookup.zr(-1937035545);
					if (data.Value13 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value13.ToString();
					if (data.Value14 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value14.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag08)
				{
					strDetails += StringLookup.zr(-1937035656);
					if (data.Value15 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value15.ToString();
					if (data.Value16 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value16.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag09)
				{
					strDetails += StringLookup.zr(-1937034791);
					if (data.Value17 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value17.ToString();
					if (data.Value18 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value18.ToString();
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag24)
				{
					strDetails += StringLookup.zr(-1937026522);
					// Count pairs use the same prefix pair as the double values, plus a shared
					// suffix (-1937041057). Zero or negative counts are skipped.
					if (data.Count11 > 0)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Count11.ToString() + StringLookup.zr(-1937041057);
					if (data.Count12 > 0)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Count12.ToString() + StringLookup.zr(-1937041057);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag38)
				{
					strDetails += StringLookup.zr(-1937026482);
					// Flags 38, 39 and 40 share one suffix string (-1937026446) for both values of
					// each pair.
					if (data.Value27 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value27.ToString() + StringLookup.zr(-1937026446);
					if (data.Value28 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value28.ToString() + StringLookup.zr(-1937026446);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag39)
				{
					strDetails += StringLookup.zr(-1937026456);
					if (data.Value29 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value29.ToString() + StringLookup.zr(-1937026446);
					if (data.Value30 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value30.ToString() + StringLookup.zr(-1937026446);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag40)
				{
					strDetails += StringLookup.zr(-1937025634);
					if (data.Value31 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Value31.ToString() + StringLookup.zr(-1937026446);
					if (data.Value32 > 0d)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Value32.ToString() + StringLookup.zr(-1937026446);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag25)
				{
					strDetails += StringLookup.zr(-1937025663);
					if (data.Count13 > 0)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Count13.ToString() + StringLookup.zr(-1937041057);
					if (data.Count14 > 0)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Count14.ToString() + StringLookup.zr(-1937041057);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag26)
				{
					strDetails += StringLookup.zr(-1937025611);
					if (data.Count15 > 0)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Count15.ToString() + StringLookup.zr(-1937041057);
					if (data.Count16 > 0)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Count16.ToString() + StringLookup.zr(-1937041057);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag28)
				{
					strDetails += StringLookup.zr(-1937025572);
					if (data.Count17 > 0)
						strDetails = strDetails + StringLookup.zr(-1937026183) + data.Count17.ToString() + StringLookup.zr(-1937041057);
					if (data.Count18 > 0)
						strDetails = strDetails + StringLookup.zr(-1937026188) + data.Count18.ToString() + StringLookup.zr(-1937041057);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag27)
				{
					string value = StringLookup.zr(-1937033748);
					// The default wording is kept unless Text15 equals the compared string.
					if (data.Text15 == StringLookup.zr(-1937025596))
						value = StringLookup.zr(-1937033736);
					strDetails = strDetails + StringLookup.zr(-1937033857) + value;
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag29)
				{
					// Flags 29, 32, 30, 31 and 33 share the same two-way wording. They are
					// appended in that code order, not in flag-number order.
					string value = StringLookup.zr(-1937034087);
					if (data.Text16 == StringLookup.zr(-1937005210))
						value = StringLookup.zr(-1937034100);
					strDetails = strDetails + StringLookup.zr(-1937033997) + value;
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag32)
				{
					string value = StringLookup.zr(-1937034087);
					if (data.Text19 == StringLookup.zr(-1937005210))
						value = StringLookup.zr(-1937034100);
					strDetails = strDetails + StringLookup.zr(-1937033332) + value;
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag30)
				{
					string value = StringLookup.zr(-1937034087);
					if (data.Text17 == StringLookup.zr(-1937005210))
						value = StringLookup.zr(-1937034100);
					strDetails = strDetails + StringLookup.zr(-1937034201) + value;
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag31)
				{
					string value = StringLookup.zr(-1937034087);
					if (data.Text18 == StringLookup.zr(-1937005210))
						value = StringLookup.zr(-1937034100);
					strDetails = strDetails + StringLookup.zr(-1937033429) + value;
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag33)
				{
					string value = StringLookup.zr(-1937034087);
					if (data.Text20 == StringLookup.zr(-1937005210))
						value = StringLookup.zr(-1937034100);
					strDetails = strDetails + StringLookup.zr(-1937033226) + value;
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag34)
				{
					// Text21 must hold at least four '#'-separated parts, or indexing throws
					// IndexOutOfRangeException. The parts are printed in the order 0, 2, 3, 1.
					string[] warresults = data.Text21.Split(new char[] { '#' });
					string warmes = warresults[0];
					string warspeed = warresults[1];
					string warsec = warresults[2];
					string warrule = warresults[3];
					strDetails = strDetails + StringLookup.zr(-1937025540) + warmes +
						StringLookup.zr(-1937002876) + warsec + StringLookup.zr(-1936992668) + warrule + 
						StringLookup.zr(-1937025568) + warspeed + StringLookup.zr(-1937025763);
					// Flag35 appends one extra phrase before the shared trailing strings.
					if(data.Flag35)
						strDetails += StringLookup.zr(-1937025789);
					strDetails += StringLookup.zr(-1936991863);
					strDetails += StringLookup.zr(-1937036334);
				}
				if (data.Flag36)
				{
					// Text22 needs at least three '#'-separated parts, printed in the order 0, 2,
					// 1.
					string[] errresults = data.Text22.Split(new char[] { '#' });
					string errmes = errresults[0];
					string errspeed = errresults[1];
					string errsec = errresults[2];
					strDetails = strDetails + StringLookup.zr(-1937025743) + errmes + 
						StringLookup.zr(-1937002876) + errsec + StringLookup.zr(-1937025698) + 
						errspeed + StringLookup.zr(-1937025718);
					if(data.Flag37)
						strDetails += StringLookup.zr(-1937025721);
					strDetails += StringLookup.zr(-1936991863);
					strDetails += StringLookup.zr(-1937036334);
				}
			}
			// The text box is assigned once, after the whole string is built, so it changes only
			// once per call.
			richTextBox02.Text = strDetails;
		}
	}

	/// <summary>
	/// Add a record entered in the dialog
	/// </summary>
	/// <param name="sender">Sender</param>
	/// <param name="e">Event arguments</param>
	private void AddRecord(object sender, System.EventArgs e)
	{
		// Open mark dialog
		ConnectionForm mdg = new ConnectionForm();
		// A new entry starts with the second option cleared and the primary field editable.
		mdg.SetChoice(false);
		mdg.SetPrimaryEnabled(true);
		// Nothing is saved if the dialog is cancelled, or if either the primary text or the
		// password is empty.
		if (mdg.ShowDialog() == DialogResult.OK && mdg.GetPrimaryText() != string.Empty && mdg.GetPassword() != string.Empty)
		{
			string key;
			// The key string stored here is compared against list column 1 in EditSelectedRecord
			// to restore the option.
			if (mdg.IsSecondOptionSelected())
				key = StringLookup.zr(-1937003510);
			else
				key = StringLookup.zr(-1937014568);
			// Both storage paths take the same three values. Only the target differs, depending on
			// AppPaths.IsBusy.
			if (AppPaths.IsBusy)
				DatabaseHelper.InsertRecord(mdg.GetPrimaryText(), mdg.GetPassword(), key);
			else
				SqliteHelper.SaveEntryRecord(AppPaths.ReadingsPath, mdg.GetPrimaryText(), mdg.GetPassword(), key);
			// Reload marks from db to grid
			RefreshDetails();
		}
	}

	/// <summary>
	/// Delete the selected record
	/// </summary>
	/// <param name="sender">Sender</param>
	/// <param name="e">Event arguments</param>
	private void DeleteSelectedRecord(object sender, System.EventArgs e)
	{
		// Only the first selected item is used, even when several are selected.
		if (MainList.SelectedItems.Count > 0)
		{
			// Column 3 of MainList must hold the record id. Edit reads the same column, and also
			// columns 1 and 2.
			string markId = MainList.SelectedItems[0].SubItems[3].Text;
			string headline = MainList.SelectedItems[0].Text;
			// The delete happens only on a Yes answer. Any other result leaves the record and the
			// list as they were.
			if (DialogHelper2.ShowTextDialog(StringLookup.zr(-1937025677) + headline + StringLookup.zr(-1937047174), 
				StringLookup.zr(-1937006376)) == DialogResult.Yes)
			{
				// Erase mark in db
				if (AppPaths.IsBusy)
					DatabaseHelper.DeleteIfExists(markId);
				else
					SqliteHelper.DeleteIfPresent(AppPaths.ReadingsPath, markId);
				// Reload marks from db to grid
				RefreshDetails();
			}
		}
	}

	/// <summary>
	/// Edit the selected record
	/// </summary>
	private void EditSelectedRecord()
	{
		if (MainList.SelectedItems.Count > 0)
		{
			// Open mark dialog
			ConnectionForm mdg = new ConnectionForm();
			// The primary field is shown read-only, because the update below never sends a primary
			// text.
			mdg.SetPrimaryEnabled(false);
			mdg.SetPrimaryText(MainList.SelectedItems[0].Text);
			mdg.SetPassword(MainList.SelectedItems[0].SubItems[2].Text);
			// The option box is ticked when column 1 equals the key string that AddRecord stores
			// for the second option.
			mdg.SetChoice(MainList.SelectedItems[0].SubItems[1].Text == StringLookup.zr(-1937003510));
			// The empty-text check matches AddRecord's. Only the password and the option are
			// written back.
			if (mdg.ShowDialog() == DialogResult.OK && mdg.GetPrimaryText() != string.Empty && mdg.GetPassword() != string.Empty)
			{
				// The id is read again from column 3 after the dialog closes. The selection must
				// not change while the dialog is open.
				string mId = MainList.SelectedItems[0].SubItems[3].Text;
				// Update mark in db
				if (AppPaths.IsBusy)
					DatabaseHelper.SetActiveFlag(mId, mdg.GetPassword(), mdg.IsSecondOptionSelected());
				else
					SqliteHelper.SetFlagValue(AppPaths.ReadingsPath, mId, mdg.GetPassword(), mdg.IsSecondOptionSelected());
				// Reload marks from db to grid
				RefreshDetails();
			}
		}
	}

	/// <summary>
	/// Process click on edit mark item in control menu
	/// </summary>
	/// <param name="sender">Sender</param>
	/// <param name="e">Event arguments</param>
	private void OnEditMenuClicked(object sender, System.EventArgs e)
	{
		// The menu item and the button both route to the same edit logic.
		EditSelectedRecord();
	}

	/// <summary>
	/// Process double click on mark item
	/// </summary>
	/// <param name="sender">Sender</param>
	/// <param name="e">Event arguments</param>
	private void OnEditButtonClicked(object sender, System.EventArgs e)
	{
		// Shares EditSelectedRecord with the menu handler, so both paths behave the same way.
		EditSelectedRecord();
	}

	/// <summary>
	/// Info window tab change. We need to set focus to vioew control for tab change event.
	/// </summary>
	/// <param name="sender">Sender</param>
	/// <param name="e">Event arguments</param>
	private void OnFocusPanelClicked(object sender, System.EventArgs e)
	{
		// Focus to top level control to trigger tab change event.
		infoTabs.Focus();
	}

	/// <summary>
	/// Set toolbar buttons state
	/// </summary>
	/// <param name="button09Enabled">Button 09 enabled</param>
	/// <param name="button07Enabled">Button 07 enabled</param>
	/// <param name="button06Enabled">Button 06 enabled</param>
	/// <param name="button08Enabled">Button 08 enabled</param>
	/// <param name="button10Enabled">Button 10 enabled</param>
	/// <param name="progressBarEnabled">Progress bar enabled</param>
	/// <param name="button11Visible">Button 11 visible</param>
	/// <param name="button11Enabled">Button 11 enabled</param>
	/// <param name="button12Visible">Button 12 visible</param>
	/// <param name="button12Enabled">Button 12 enabled</param>
	private void SetToolbarState(bool button09Enabled, bool button07Enabled, bool button06Enabled, bool button08Enabled, bool button10Enabled, bool progressBarEnabled, bool button11Visible, bool button11Enabled, bool button12Visible, bool button12Enabled)
	{
		// The parameter order (09, 07, 06, 08, 10, progress bar, 11, 12) does not follow button
		// numbering. Callers pass positionally, so check the order when editing calls.
		button09.Enabled = button09Enabled;
		button07.Enabled = button07Enabled;
		button06.Enabled = button06Enabled;
		button08.Enabled = button08Enabled;
		button10.Enabled = button10Enabled;
		button11.Enabled = button11Enabled;
		button11.Visible = button11Visible;
		button12.Enabled = button12Enabled;
		button12.Visible = button12Visible;
		progressBar.Enabled = progressBarEnabled;
	}

	/// <summary>
	/// Calculate max value for chart y axis scaling
	/// </summary>
	/// <returns></returns>
	private double GetMaxSampleValue()
	{
		// Calculate chart max and min
		// Search for max
		double dbl = 0;
		// The search starts at 0, so a list with only negative values, or an empty list, gives 0
		// before rounding.
		for (int i = 0; i < EventList.Events.Count; i++)
		{
			ParameterSet cd = (ParameterSet)EventList.Events[i];
			// As max?
			if (cd.Coefficient03 >= dbl)
				dbl = cd.Coefficient03;
		}
		// The unit conversion runs after the search, so the comparison is always made on the
		// stored values.
		if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
			dbl = UnitConverter.FeetToMetres(dbl);
		// Now round
		dbl += 1000;
		// Adding 1000 before rounding up keeps at least 1000 of headroom. For example, 3200
		// becomes 4200 and then 5000, while 3000 becomes exactly 4000. An empty list gives 1000.
		dbl = Math.Ceiling(dbl / 1000d) * 1000d;
		return dbl;
	}

	/// <summary>
	/// Calculate min value for chart y axis scaling
	/// </summary>
	/// <returns></returns>
	private double GetMinSampleValue()
	{
		// Calculate chart max and min
		// Search for min
		double dbl = 100000;
		// The search starts at 100000, so an empty list returns 100000, and so does a list whose
		// values are all above 100000.
		for (int i = 0; i < EventList.Events.Count; i++)
		{
			ParameterSet cd = (ParameterSet)EventList.Events[i];
			// As min?
			if (cd.Coefficient03 <= dbl)
				dbl = cd.Coefficient03;
		}
		// The value is converted first and then rounded down to a multiple of 1000. For example,
		// 2750 becomes 2000 and -300 becomes -1000.
		if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
			dbl = UnitConverter.FeetToMetres(dbl);
		// Now round
		dbl = Math.Floor(dbl / 1000d) * 1000d;
		return dbl;
	}

    /// <summary>
    /// Change main view mode
    /// </summary>
    /// <param name="mode">Map mode or graphs mode</param>
    private void SetViewMode(string mode)
	{
		// The first mode string selects the full-width view. The second, further down, selects
		// graphs mode. Any other string changes nothing.
		if (mode == StringLookup.zr(-1937027176))
		{
			// Set map display to full width
			mapViewer.Location = new System.Drawing.Point(18, 41);
			// The width is taken from infoPanel's position, keeping an 18-pixel left margin and a
			// 6-pixel gap. This is read before infoPanel is hidden further down.
			int iw = infoPanel.Location.X - 18 - 6;
			int ih = mapViewer.Size.Height;
			mapViewer.Size = new System.Drawing.Size(iw, ih);
			// The chart is refreshed before it is made visible, so its first display is current.
			UpdateChart();
			// View control
			chart01.Visible = true;
			// Graphs control
			instrumentWidget2.Visible = false;
			// Map mode: hand
			// Must set mode before activating layer
			mapViewer.Mode = TGIS_ViewerMode.Drag;
			// View measurements
			button26.Enabled = true;
			// Set toolbox buttons with save mode
			if (statusLabel.Text != StringLookup.zr(-1937026732))
				SetToolbarState(false, false, false, false, true, false, true, true, false, false);
			else
				SetToolbarState(false, false, false, false, true, false, true, true, true, true);
			// Remove registration controls
			primaryWidget.Visible = false;
			// The view mode hides every graphs-mode control that the graphs branch below shows.
			secondaryWidget.Visible = false;
			button25.Visible = false;
			trackControl.Visible = false;
			label34.Visible = false;
			progressBar.Visible = false;
			richTextBox07.Visible = false;
			panel04.Visible = false;
			infoPanel.Visible = false;
            // Show or hide esg info
            if (ProgramOptions.HeaderText == StringLookup.zr(-1937003510))
            {
                // panel10 is filled and shown only when HeaderText matches. label35 turns green
                // only when Setting03 equals the compared string, and red otherwise.
                label37.Text = StringLookup.zr(-1937025898) + DefaultSettings.Setting02 + StringLookup.zr(-1936991863);
                label36.Text = DefaultSettings.Setting01;
                if (DefaultSettings.Setting03 == StringLookup.zr(-1937037352))
                    label35.ForeColor = System.Drawing.Color.Green;
                else
                    label35.ForeColor = System.Drawing.Color.Red;
                label35.Text = DefaultSettings.Setting03;
                panel10.Visible = true;
            }
            else
            	panel10.Visible = false;
			// Basemaps list
			DeleteSecondaryLayer();
			// Disable route prepare
			playTimer.Enabled = false;
			// Show first point
			currentIndex = 0;
			// currentIndex is 0-based, while the track bar is 1-based (the graphs branch sets
			// Minimum to 1), so index 0 maps to position 1.
			progressBar.Value = currentIndex + 1;
			// Each layer is cleared or recreated before points are added, so points from the
			// previous mode are not kept.
			ClearMapMarker();
			ClearOverlayFiveLayer();
			ClearOverlaySixLayer();
			ClearSectorBLayer();
			ClearRecordPointLayer();
			CreateMapBoundaryLayer();
			ClearUnmatchedPointLayer();
			CreateMapTownLabelLayer();
			ClearMatchedPointLayer();
			CreateMapCityLabelLayer();
			// Each add step runs only if its layer exists after the create calls above.
			// AddRecordPoints then covers every event, from index 0 to Count-1.
			if (MapBoundaryLayer != null)
				AddRecordPoints(0, EventList.Events.Count - 1);
			if (MapTownLabelLayer != null)
				AddUnmatchedPoints();
			if (MapCityLabelLayer != null)
				AddMatchedPoints();
			// Recenter map
			RefreshViewer(ref mapViewer);
			// Restore scale, etc.
			SetZoomLevel(ref mapViewer, MapSettings.Rows);
			// Restore center, scope, etc.
			SetViewerCenter(ref mapViewer, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA);
			
		}
		else if (mode == StringLookup.zr(-1937025915))// Graphs
		{
			// With no events, graphs mode changes nothing, and the previous layout stays on
			// screen.
			if(EventList.Events.Count > 0)
			{
				// Shrink map for graphs display
				mapViewer.Location = new System.Drawing.Point(137, 41);
				// The map is narrowed to end 20 pixels before primaryWidget, with its left edge
				// moved to 137.
				int iw = primaryWidget.Location.X - 137 - 20;
				int ih = mapViewer.Size.Height;
				mapViewer.Size = new System.Drawing.Size(iw, ih);
                // View control
                chart01.Visible = false;
				// Reset instruments for recalculate ranges
				Guide x = (instrumentWidget2.Instrument.GetObject(StringLookup.zr(-1937025868)) as Guide);
				// Both guides are placed 118.75 above the instrument's bottom edge, with fx a
				// further 50.1 lower. If a named object is missing, the "as" cast gives null and
				// the assignment throws.
				Guide fx = (instrumentWidget2.Instrument.GetObject(StringLookup.zr(-1937025881)) as Guide);
				Instrument inst = (instrumentWidget2.Instrument.GetObject(StringLookup.zr(-1937025835)) as Instrument);
				x.StartPoint = new Vector(78.125d, inst.Size.Y - 118.75d);
				fx.StartPoint = new Vector(78.125d, inst.Size.Y - 118.75d + 50.1d);
				// Recalculate applies the new guide positions before the instrument is shown.
				instrumentWidget2.Instrument.Recalculate();
				// Set label caption
				(instrumentWidget2.Instrument.GetObject(StringLookup.zr(-1937030700)) as PerpetuumSoft.Instrumentation.Model.Label).Text =
					StringLookup.zr(-1937027986) + LabelTexts2.ErrorText;
				// Set toolbox buttons
				if (DisplayOptions.DefaultProfile == StringLookup.zr(-1937037820))
					offsetSlider24.Value = 0;
				else
					offsetSlider24.Value = 1;
				// Load data into speed controls and Graphic x
				if (EventList.Events.Count > 0)
				{
					// The first event seeds the scale and the sliders. alertSlider is set when any
					// of its three DecimalPlaces equals 2, and markerSlider when Coefficient37 is
					// positive.
					ParameterSet dcr = (ParameterSet)EventList.Events[0];
					// Load into special form variables
					SetScaleRange(dcr.Coefficient03);
					if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
					{
						fadeSliderOne.Value = dcr.Coefficient03;
						// The second fader shows the difference of the two coefficients. For
						// example, 5000 and 1200 give 3800. If ErrorText matches neither string,
						// both faders keep their old values.
						fadeSliderTwo.Value = dcr.Coefficient03 - dcr.Coefficient05;
					}	
					else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
					{
						fadeSliderOne.Value = UnitConverter.FeetToMetres(dcr.Coefficient03);
						fadeSliderTwo.Value = UnitConverter.FeetToMetres(dcr.Coefficient03 - dcr.Coefficient05);
					}
					// Upper limits
					if (dcr.DecimalPlaces01 == 2 || dcr.DecimalPlaces02 == 2 || dcr.DecimalPlaces03 == 2)
						alertSlider.Value = 1;
					else
						alertSlider.Value = 0;
					// Ot limits
					if (dcr.Coefficient37 > 0)
						markerSlider.Value = 1;
					else
						markerSlider.Value = 0;
				}
				else
				{
					alertSlider.Value = 1;
					markerSlider.Value = 0;
					fadeSliderOne.Value = 0;
					fadeSliderTwo.Value = 0;
				}
				// Show graphs
				instrumentWidget2.Visible = true;
				// View measurements
				button26.Enabled = false;
				// Must set mode before activating layer
				mapViewer.Mode = TGIS_ViewerMode.Drag;
				// Set toolbox buttons with save mode
				if (statusLabel.Text != StringLookup.zr(-1937026732))
					SetToolbarState(true, true, true, true, false, true, true, false, false, false);
				else
					SetToolbarState(true, true, true, true, false, true, true, false, true, false);
				// Show controls for registration mode
				primaryWidget.Visible = true;
				// Graphs mode shows the primary widget, the play button, the track bar and
				// panel04, but keeps secondaryWidget and infoPanel hidden.
				secondaryWidget.Visible = false;
				button25.Visible = true;
				button25.ImageIndex = 0;
				// The play button is reset to its first image and caption, so playback always
				// appears stopped on entry.
				button25.Text = StringLookup.zr(-1937025798);
				trackControl.Visible = true;
				label34.Visible = true;
				progressBar.Visible = true;
				richTextBox07.Visible = false;
				panel04.Visible = true;
				infoPanel.Visible = false;
				// Hide esg info
				panel10.Visible = false;
				// Basemaps list
				DeleteSecondaryLayer();
				// Recenter map
				RefreshViewer(ref mapViewer);
				// Set scrollers controls positions
				levelSlider02.Value = 0;
				levelSlider03.Value = 0;
				levelSlider01.Value = 0;
				levelSlider04.Value = 0;
				// Only sliders 27 and 28 take stored program options. Every other level slider
				// restarts at 0.
				levelSlider27.Value = ProgramOptions.Mode3;
				levelSlider28.Value = ProgramOptions.Mode1;
				levelSlider05.Value = 0;
				levelSlider06.Value = 0;
				levelSlider07.Value = 0;
				levelSlider08.Value = 0;
				levelSlider09.Value = 0;
				levelSlider10.Value = 0;
				levelSlider11.Value = 0;
				levelSlider12.Value = 0;
				levelSlider17.Value = 0;
				levelSlider18.Value = 0;
				levelSlider15.Value = 0;
				levelSlider16.Value = 0;
				levelSlider13.Value = 0;
				levelSlider14.Value = 0;
				levelSlider21.Value = 0;
				levelSlider22.Value = 0;
				levelSlider23.Value = 0;
				levelSlider24.Value = 0;
				levelSlider25.Value = 0;
				levelSlider26.Value = 0;
				levelSlider19.Value = 0;
				levelSlider20.Value = 0;
				// Set scrollers steps and max
				progressBar.Minimum = 1;
				// With Minimum 1 and Maximum equal to the event count, positions 1 to Count map to
				// event indices 0 to Count-1.
				progressBar.Maximum = EventList.Events.Count;
				// The tick spacing grows with the event count. For example, 300 events give 1,
				// 1500 give 10, 5000 give 60 and 5001 give 120.
				if (EventList.Events.Count <= 300)
					progressBar.TickFrequency = 1;
				else if (EventList.Events.Count > 300 && EventList.Events.Count <= 2000)
					progressBar.TickFrequency = 10;
				else if (EventList.Events.Count > 2000 && EventList.Events.Count <= 5000)
					progressBar.TickFrequency = 60;
				else
					progressBar.TickFrequency = 120;
				// Set points count label
				currentIndex = 0;
				progressBar.Value = currentIndex + 1;
				// label34 shows the event count passed through FormatDuration.
				label34.Text = UnitConverter.FormatDuration(EventList.Events.Count);
				// Draw graphs and map
				ClearMapMarker();
				ClearOverlayFiveLayer();
				ClearOverlaySixLayer();
				ClearSectorBLayer();
				ClearRecordPointLayer();
				CreateMapBoundaryLayer();
				ClearUnmatchedPointLayer();
				ClearMatchedPointLayer();
				// The marker layer is created last and then activated. After the refresh, the map
				// is rotated using the first event's Coefficient01, Coefficient02 and
				// Coefficient08, and the marker is placed only when isInitialized is false.
				CreateMapMarker();
				if (MapMarkerLayer != null)
					MapMarkerLayer.Active = true;
				// Recenter map
				RefreshViewer(ref mapViewer);
				// Restore scale, etc.
				ApplyRotation(ref mapViewer, ref selectedShape, ((ParameterSet)EventList.Events[0]).Coefficient01, ((ParameterSet)EventList.Events[0]).Coefficient02, ((ParameterSet)EventList.Events[0]).Coefficient08, false, false);
				// In graphs mode avoid track marker on first position
				if (!isInitialized)
					RotateMarkerAround(ref mapViewer, ref selectedShape, ((ParameterSet)EventList.Events[0]).Coefficient01, ((ParameterSet)EventList.Events[0]).Coefficient02, ((ParameterSet)EventList.Events[0]).Coefficient08, true);
				// Restore scale, etc.
				SetZoomLevel(ref mapViewer, MapSettings.Rows);
				
			}
		}
	}

	/// <summary>
	/// Click on tool strip button view measurements
	/// </summary>
	/// <param name="sender">Sender</param>
	/// <param name="e">Args</param>
	private void OnShowViewerClicked(object sender, System.EventArgs e)
	{
		// Switch to view mode
		SetViewMode(StringLookup.zr(-1937027176));
	}
	
	/// <summary>
	/// Click on tool strip button edit route
	/// </summary>
	/// <param name="sender">Sender</param>
	/// <param name="e">Args</param>
	private void OnShowSamplesClicked(object sender, System.EventArgs e)
	{
		// This mode enables only button07 and shows button11. button12 is shown only when
		// statusLabel holds the compared text. Both timers are then started, the reverse of the
		// view mode, which stops playTimer.
		if (statusLabel.Text != StringLookup.zr(-1937026732))
			SetToolbarState(false, true, false, false, false, false, true, false, false, false);
		else
			SetToolbarState(false, true, false, false, false, false, true, false, true, false);
		// Edit route mode
		ApplyViewState(mapTab2.Name, true);
		// Enable route preparation
		playTimer.Enabled = true;
		// Make mode controls enabled
		refreshTimer2.Enabled = true;
	}
}
