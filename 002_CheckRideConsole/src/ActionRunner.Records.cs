/*
 * Loads pipe-delimited text rows into four shared record lists and runs a draw-without-repeat
 * queue over a separate list of entries. LoadEntryList fills Queues.Pending with one value per
 * item and Queues.Completed with a matching marker per item, so the two lists stay index-aligned.
 * DrawEntry relies on that alignment: it picks a random slot, returns the first entry still
 * carrying the marker, and flips that marker so the entry is not drawn again. BuildBearingText
 * needs Lists.First to be loaded first, because it writes the rounded bearing back into one
 * RecordData entry before filling a label template. Each Load*Records method replaces one of
 * Lists.First to Fourth with one object per input row, mapping fields by fixed position.
 */
using System;
using System.Collections;

/// <summary>
/// Holds shared string and numeric values as static fields rather than const or readonly, so any
/// assignment elsewhere changes what every reader sees.
/// </summary>
internal struct StatusCodes {
	public static string Blank = string.Empty;
	/// <summary>
	/// Resolved through StringLookup once, when the type's static fields are initialized, not on
	/// each read.
	/// </summary>
	public static string DefaultLabel = StringLookup.zr(-1937006402);

	public static int PrimaryCode = 50101;
	public static int SecondaryCode = 50102;
	public static int TertiaryCode = 50103;
	public static int BaseCode = 50200;
}
public sealed partial class ActionRunner {
	/// <summary>
	/// Returns an entry from Queues.Pending whose Completed slot still holds the first marker, and
	/// marks it as drawn. The result is an empty string when Pending is empty or when every slot
	/// has already been drawn.
	/// </summary>
	public static string DrawEntry() {
		int nCount, i, j, k;
		string rnd = string.Empty;
		int nCnt;
		bool bFound;
		Random ran = new Random();

		// Completed is indexed with the same bounds as Pending, so this depends on LoadEntryList
		// having added exactly one marker per Pending entry.
		nCount = Queues.Pending.Count;
		if (nCount > 0) {
			// Next(1, nCount + 1) returns 1..nCount, and subtracting 1 gives a valid index
			// 0..nCount-1; for example, with nCount = 5 the draw 1..5 becomes 0..4.
			nCnt = ran.Next(1, nCount + 1) - 1;
			// Fast path: the randomly chosen slot has not been drawn yet, so it is taken directly.
			if ((string)Queues.Completed[nCnt] == StringLookup.zr(-1937014568)) {
				try {
					rnd = (string)Queues.Pending[nCnt];
					// Writing the second marker is what stops later calls from returning this
					// entry again.
					Queues.Completed[nCnt] = StringLookup.zr(-1937003510);
				} catch { }
			} else {
				bFound = false;
				if (nCnt < nCount) {
					// Scans forward from the random index to the end, taking the first undrawn
					// slot; for example, with nCount = 5 and nCnt = 2 it checks 2, 3 and 4.
					for (i = nCnt; i < nCount; i++) {
						if ((string)Queues.Completed[i] == StringLookup.zr(-1937014568)) {
							try {
								rnd = (string)Queues.Pending[i];
								Queues.Completed[i] = StringLookup.zr(-1937003510);
							} catch { }
							// bFound is set even if the try block failed, so a failed read still
							// ends the search, and rnd keeps whatever it held before.
							bFound = true;
							break;
						}
					}
					// Wraps around to index 0 when nothing undrawn was found from nCnt onward; for
					// example, if only slot 0 is left and nCnt = 3, the forward scan finds nothing
					// and this loop takes slot 0.
					if (!bFound) {
						for (j = 0; j < nCount; j++) {
							if ((string)Queues.Completed[j] == StringLookup.zr(-1937014568)) {
								try {
									rnd = (string)Queues.Pending[j];
									Queues.Completed[j] = StringLookup.zr(-1937003510);
								} catch { }
								// If the loop finishes with no match, every entry is already drawn
								// and rnd stays empty.
								break;
							}
						}
					}
				} else {
					// Scans the whole list from index 0 and takes the first slot that still holds
					// the undrawn marker.
					for (k = 0; k < nCount; k++) {
						if ((string)Queues.Completed[k] == StringLookup.zr(-1937014568)) {
							try {
								rnd = (string)Queues.Pending[k];
								Queues.Completed[k] = StringLookup.zr(-1937003510);
							} catch { }
							break;
						}
					}
				}
			}
		}
		// An empty result means there was nothing left to draw, so callers must treat an empty
		// string as exhausted.
		return rnd;
	}

	/// <summary>
	/// Builds a label line from the bearing between two points relative to a reference azimuth. As
	/// a side effect it writes the bearing text into Lists.First[nLBIdx].NameF, so
	/// LoadBearingRecords must have run and nLBIdx must be in range. dLBPiper2, not dLBAzm, feeds
	/// the sector label.
	/// </summary>
	private static string BuildBearingText(int nLBIdx, double dLBatLat, double dLBatLon, double dLTGLat, double dLTGLon, double dLBAzm, double dLBPiper2, bool bYes) {

		string strLineInfo = string.Empty;
		string sUpDwnAngle;
		double dLeftRightAngle;

		// The bearing runs from the first coordinate pair (dLBatLat, dLBatLon) to the second
		// (dLTGLat, dLTGLon), so swapping the pairs changes the result.
		double dIdealLnBearing = GeoMath.InitialBearingDegrees(dLBatLat, dLBatLon, dLTGLat, dLTGLon);
		dLeftRightAngle = GeoMath.Subtract(dIdealLnBearing, dLBAzm);

		// Only one correction is applied in each direction, so only values within one turn outside
		// the range are brought into 0..360. A value of exactly 360 is left as 360, and if
		// Subtract returns -30 it becomes 330.
		if (dLeftRightAngle > 360) dLeftRightAngle = dLeftRightAngle - 360;
		if (dLeftRightAngle < 0) dLeftRightAngle = dLeftRightAngle + 360;

		string sIdealBearing;
		int iIdealBearing;
		// Math.Round with no mode rounds midpoints to even, so 12.5 becomes 12 and 13.5 becomes
		// 14. A normalized 359.6 rounds up to 360.
		iIdealBearing = (int)Math.Round(dLeftRightAngle, 0);

		int iLB_Azm = (int)Math.Round(dLBPiper2, 0);

		// The character picks below read positions 0, 1 and 2 of this text, so the format must
		// produce at least three characters or Substring throws ArgumentOutOfRangeException.
		sIdealBearing = iIdealBearing.ToString(StringLookup.zr(-1937047089));
		((RecordData)Lists.First[nLBIdx]).NameF = StringLookup.zr(-1937047100) + sIdealBearing;

		string ss;

		// Interleaves the first three characters of the bearing text with a separator from
		// StringLookup; with text "045" and separator S the result is "0S4S5". Only the Label5
		// branch uses ss.
		ss = sIdealBearing.Substring(0, 1) + StringLookup.zr(-1937003384) + sIdealBearing.Substring(1, 1) + StringLookup.zr(-1937003384) + sIdealBearing.Substring(2, 1);
		// The sector label is computed from the rounded dLBPiper2 and the rounded relative
		// bearing, with MapSettings.PanStep as the third argument. Its value decides which
		// template is used below.
		sUpDwnAngle = GeoMath.CompassSectorLabel(iLB_Azm, iIdealBearing, MapSettings.PanStep);

		string strWind;
		strWind = string.Empty;
		// strWind is chosen here but inserted only when bYes is true; otherwise its placeholder is
		// removed.
		if (DisplayOptions.ShowGrid) strWind = DisplayOptions.DefaultFolder; else strWind = MapSettings.Owner;


		// Any sector label other than these two specific values uses Label6, which receives the
		// sector label but not the spaced bearing text ss.
		if (sUpDwnAngle != StringLookup.zr(-1937038258) && sUpDwnAngle != StringLookup.zr(-1937038267)) {
			strLineInfo = LabelSet.Label6;

			if (bYes) {
				// Both branches replace the same placeholder, so the wind text (or nothing) lands
				// in the same slot whichever template is chosen.
				strLineInfo = strLineInfo.Replace(StringLookup.zr(-1937033498), strWind);
			} else {
				strLineInfo = strLineInfo.Replace(StringLookup.zr(-1937033498), string.Empty);
			}
			strLineInfo = strLineInfo.Replace(StringLookup.zr(-1937047053), sUpDwnAngle);
		} else {

			// Label5 takes two values: the sector label and the spaced bearing characters built
			// earlier.
			strLineInfo = LabelSet.Label5;

			// If a wind is present, it should be added. Otherwise, remove the placeholder
			if (bYes) {
				strLineInfo = strLineInfo.Replace(StringLookup.zr(-1937033498), strWind);
			} else {
				strLineInfo = strLineInfo.Replace(StringLookup.zr(-1937033498), string.Empty);
			}
			strLineInfo = strLineInfo.Replace(StringLookup.zr(-1937047065), sUpDwnAngle);
			strLineInfo = strLineInfo.Replace(StringLookup.zr(-1937047275), ss);
		}

		// Returns the filled template. The NameF update has already happened even if the caller
		// discards this text.
		return strLineInfo;
	}
	/// <summary>
	/// Splits the value into its whole part and its fraction, and appends a suffix to the whole
	/// part for exact quarter fractions. For example, 3.75 gives "3" plus the third suffix, while
	/// 3.6 falls through to the default ToString. Quarters are exactly representable as doubles, so
	/// == works for inputs like 3.25. A negative input such as -3.25 has fraction -0.25, matches no
	/// case, and prints as a plain number in the current culture.
	/// </summary>
	private static string FormatDegrees(double dSpd) {
		string ss = string.Empty;
		double dTru = Math.Truncate(dSpd);
		double dDec = dSpd - dTru;

		if (dDec == 0.25) ss = dTru.ToString() + StringLookup.zr(-1937047291);
		else if (dDec == 0.5) ss = dTru.ToString() + StringLookup.zr(-1937047250);
		else if (dDec == 0.75) ss = dTru.ToString() + StringLookup.zr(-1937047204);
		else ss = dSpd.ToString();
		return ss;
	}
	/// <summary>
	/// Rebuilds both queues from one stored list. When AppPaths.IsBusy is set the list comes from
	/// DatabaseHelper; otherwise it comes from SqliteHelper at AppPaths.ReadingsPath. Items are
	/// separated by '^' and each item keeps only its second '|' field; "a|x^b|y^" gives Pending [x,
	/// y].
	/// </summary>
	private static void LoadEntryList(string sIn) {

		// Both lists are replaced before the read, so if the read or parse throws, the queues are
		// left empty or partly filled rather than holding the previous entries.
		Queues.Pending = null;
		Queues.Pending = new ArrayList();
		Queues.Completed = null;
		Queues.Completed = new ArrayList();

		string[] sSA = new string[2];
		string[] sArray;
		if (AppPaths.IsBusy) sArray = DatabaseHelper.ReadConcatenatedValues(sIn.ToString()).Split(new Char[] { '^' }); else sArray = SqliteHelper.ReadKeyValueList(AppPaths.ReadingsPath, sIn.ToString()).Split(new Char[] { '^' });
		foreach (string s in sArray) {
			// Skips empty pieces such as the one after a trailing '^'. A non-empty item with no
			// '|' has no index 1 and throws IndexOutOfRangeException.
			if (s != string.Empty) {
				sSA = s.Split(new Char[] { '|' });
				Queues.Pending.Add(sSA[1]);
				// Exactly one undrawn marker is added per Pending value, keeping the two lists
				// index-aligned, which DrawEntry depends on.
				Queues.Completed.Add(StringLookup.zr(-1937014568));
			}
		}
	}


	/// <summary>
	/// Replaces Lists.First with one RecordData per row, in input order, so a row's position in sIn
	/// becomes the index that BuildBearingText uses. Each row must split into at least 47 fields,
	/// and anything beyond field 46 is ignored.
	/// </summary>
	private static void LoadBearingRecords(string[] sIn) {
		Lists.First = null;
		Lists.First = new ArrayList();

		// Split returns a new array, so this preallocation only records the expected field count;
		// it does not enforce it.
		string[] sSA = new string[47];

		foreach (string s in sIn) {
			sSA = s.Split(new Char[] { '|' });
			RecordData rec = new RecordData();
			// IndexA and IndexB, like CountA and CountB below, have no empty check, so an empty or
			// non-numeric field throws FormatException and stops the load partway.
			rec.IndexA = Convert.ToInt32(sSA[0]);
			rec.IndexB = Convert.ToInt32(sSA[1]);
			rec.NameA = sSA[2];
			rec.NameC = sSA[3];
			rec.NameB = sSA[4];
			rec.NameD = sSA[5];
			rec.ValueA = sSA[6] != string.Empty ? Convert.ToDouble(sSA[6]) : 0;
			rec.ValueB = sSA[7] != string.Empty ? Convert.ToDouble(sSA[7]) : 0;
			rec.NameE = sSA[8];
			rec.NameF = sSA[9];
			rec.NameG = sSA[10];
			rec.ValueC = sSA[11] != string.Empty ? Convert.ToDouble(sSA[11]) : 0;
			rec.NameH = sSA[12];
			rec.NameI = sSA[13];
			rec.NameJ = sSA[14];
			rec.NameK = sSA[15];
			rec.NameL = sSA[16];
			rec.NameM = sSA[17];
			rec.NameN = sSA[18];
			// Level and Revision default to 1 rather than 0 when the field is empty.
			rec.Level = sSA[19] != string.Empty ? Convert.ToInt32(sSA[19]) : 1;
			rec.NoteA = sSA[20];
			rec.ValueD = sSA[21] != string.Empty ? Convert.ToDouble(sSA[21]) : 0;
			rec.NoteB = sSA[22];
			rec.NoteC = sSA[23];
			rec.NoteD = sSA[24];
			rec.Revision = sSA[25] != string.Empty ? Convert.ToInt32(sSA[25]) : 1;
			rec.TagA = sSA[26];
			rec.TagB = sSA[27];
			rec.TagC = sSA[28];
			rec.TagD = sSA[29];
			rec.TagE = sSA[30];
			// An empty field throws here, unlike the guarded double fields around it.
			rec.CountA = Convert.ToInt32(sSA[31]);
			rec.CountB = Convert.ToInt32(sSA[32]);
			rec.ValueE = sSA[33] != string.Empty ? Convert.ToDouble(sSA[33]) : 0;
			rec.NoteE = sSA[34];
			rec.ValueG = sSA[35] != string.Empty ? Convert.ToDouble(sSA[35]) : 0;
			rec.ValueH = sSA[36] != string.Empty ? Convert.ToDouble(sSA[36]) : 0;
			rec.ValueL = sSA[37] != string.Empty ? Convert.ToDouble(sSA[37]) : 0;
			rec.ValueM = sSA[38] != string.Empty ? Convert.ToDouble(sSA[38]) : 0;
			rec.ValueN = sSA[39] != string.Empty ? Convert.ToDouble(sSA[39]) : 0;
			rec.ValueF = sSA[40] != string.Empty ? Convert.ToDouble(sSA[40]) : 0;
			rec.ValueI = sSA[41] != string.Empty ? Convert.ToDouble(sSA[41]) : 0;
			rec.ValueJ = sSA[42] != string.Empty ? Convert.ToDouble(sSA[42]) : 0;
			rec.ValueK = sSA[43] != string.Empty ? Convert.ToDouble(sSA[43]) : 0;
			rec.TagF = sSA[44];
			rec.TagG = sSA[45];
			rec.TagH = sSA[46];
			// A row that throws part way through is not added, but rows already added stay in the
			// list.
			Lists.First.Add(rec);
		}
	}
	/// <summary>
	/// Replaces Lists.Second with one ConfigState2 per row; each row must split into at least 115
	/// '|' fields. Empty fields take a default (0, false or, for Text fields, the empty string).
	/// Convert.ToBoolean accepts only "true" or "false" in any letter case, so any other text
	/// throws FormatException.
	/// </summary>
	public static void LoadPrimaryRecords(string[] sIn) {

		// No null step precedes the new list, but the effect is the same: earlier contents are
		// dropped before any row is parsed.
		Lists.Second = new ArrayList();

		string[] sSA = new string[115];

		foreach (string s in sIn) {
			sSA = s.Split(new Char[] { '|' });
			ConfigState2 cfg = new ConfigState2();
			cfg.Count19 = sSA[0] != string.Empty ? Convert.ToInt32(sSA[0]) : 0;
			cfg.Count20 = sSA[1] != string.Empty ? Convert.ToInt32(sSA[1]) : 0;
			cfg.Flag01 = sSA[2] != string.Empty ? Convert.ToBoolean(sSA[2]) : false;
			cfg.Count01 = sSA[3] != string.Empty ? Convert.ToInt32(sSA[3]) : 0;
			cfg.Flag02 = sSA[4] != string.Empty ? Convert.ToBoolean(sSA[4]) : false;
			cfg.Value01 = sSA[5] != string.Empty ? Convert.ToDouble(sSA[5]) : 0;
			cfg.Value02 = sSA[6] != string.Empty ? Convert.ToDouble(sSA[6]) : 0;
			cfg.Value03 = sSA[7] != string.Empty ? Convert.ToDouble(sSA[7]) : 0;
			cfg.Value04 = sSA[8] != string.Empty ? Convert.ToDouble(sSA[8]) : 0;
			cfg.Flag03 = sSA[9] != string.Empty ? Convert.ToBoolean(sSA[9]) : false;
			cfg.Text01 = sSA[10];
			cfg.Value05 = sSA[11] != string.Empty ? Convert.ToDouble(sSA[11]) : 0;
			cfg.Value06 = sSA[12] != string.Empty ? Convert.ToDouble(sSA[12]) : 0;
			cfg.Flag06 = sSA[13] != string.Empty ? Convert.ToBoolean(sSA[13]) : false;
			cfg.Value11 = sSA[14] != string.Empty ? Convert.ToDouble(sSA[14]) : 0;
			cfg.Value12 = sSA[15] != string.Empty ? Convert.ToDouble(sSA[15]) : 0;
			cfg.Flag04 = sSA[16] != string.Empty ? Convert.ToBoolean(sSA[16]) : false;
			cfg.Value07 = sSA[17] != string.Empty ? Convert.ToDouble(sSA[17]) : 0;
			cfg.Value08 = sSA[18] != string.Empty ? Convert.ToDouble(sSA[18]) : 0;
			cfg.Flag11 = sSA[19] != string.Empty ? Convert.ToBoolean(sSA[19]) : false;
			cfg.Value19 = sSA[20] != string.Empty ? Convert.ToDouble(sSA[20]) : 0;
			cfg.Flag10 = sSA[21] != string.Empty ? Convert.ToBoolean(sSA[21]) : false;
			// Flag41 is the only flag in this method that defaults to true when its field is
			// empty.
			cfg.Flag41 = sSA[22] != string.Empty ? Convert.ToBoolean(sSA[22]) : true;
			cfg.Flag12 = sSA[23] != string.Empty ? Convert.ToBoolean(sSA[23]) : false;
			cfg.Value20 = sSA[24] != string.Empty ? Convert.ToDouble(sSA[24]) : 0;
			cfg.Flag13 = sSA[25] != string.Empty ? Convert.ToBoolean(sSA[25]) : false;
			cfg.Value21 = sSA[26] != string.Empty ? Convert.ToDouble(sSA[26]) : 0;
			cfg.Flag14 = sSA[27] != string.Empty ? Convert.ToBoolean(sSA[27]) : false;
			cfg.Value22 = sSA[28] != string.Empty ? Convert.ToDouble(sSA[28]) : 0;
			cfg.Flag15 = sSA[29] != string.Empty ? Convert.ToBoolean(sSA[29]) : false;
			cfg.Value23 = sSA[30] != string.Empty ? Convert.ToDouble(sSA[30]) : 0;
			cfg.Flag16 = sSA[31] != string.Empty ? Convert.ToBoolean(sSA[31]) : false;
			cfg.Count02 = sSA[32] != string.Empty ? Convert.ToInt32(sSA[32]) : 0;
			cfg.Flag17 = sSA[33] != string.Empty ? Convert.ToBoolean(sSA[33]) : false;
			cfg.Count03 = sSA[34] != string.Empty ? Convert.ToInt32(sSA[34]) : 0;
			cfg.Flag18 = sSA[35] != string.Empty ? Convert.ToBoolean(sSA[35]) : false;
			cfg.Count04 = sSA[36] != string.Empty ? Convert.ToInt32(sSA[36]) : 0;
			cfg.Count05 = sSA[37] != string.Empty ? Convert.ToInt32(sSA[37]) : 0;
			cfg.Flag19 = sSA[38] != string.Empty ? Convert.ToBoolean(sSA[38]) : false;
			cfg.Value24 = sSA[39] != string.Empty ? Convert.ToDouble(sSA[39]) : 0;
			cfg.Value25 = sSA[40] != string.Empty ? Convert.ToDouble(sSA[40]) : 0;
			cfg.Value26 = sSA[41] != string.Empty ? Convert.ToDouble(sSA[41]) : 0;
			cfg.Text02 = sSA[42];
			cfg.Flag20 = sSA[43] != string.Empty ? Convert.ToBoolean(sSA[43]) : false;
			cfg.Text03 = sSA[44];
			cfg.Text04 = sSA[45];
			cfg.Text05 = sSA[46];
			cfg.Text06 = sSA[47];
			cfg.Text10 = sSA[48];
			cfg.Text11 = sSA[49];
			cfg.Text12 = sSA[50];
			cfg.Text13 = sSA[51];
			cfg.Flag05 = sSA[52] != string.Empty ? Convert.ToBoolean(sSA[52]) : false;
			cfg.Value09 = sSA[53] != string.Empty ? Convert.ToDouble(sSA[53]) : 0;
			cfg.Value10 = sSA[54] != string.Empty ? Convert.ToDouble(sSA[54]) : 0;
			cfg.Flag07 = sSA[55] != string.Empty ? Convert.ToBoolean(sSA[55]) : false;
			cfg.Value13 = sSA[56] != string.Empty ? Convert.ToDouble(sSA[56]) : 0;
			cfg.Value14 = sSA[57] != string.Empty ? Convert.ToDouble(sSA[57]) : 0;
			cfg.Flag08 = sSA[58] != string.Empty ? Convert.ToBoolean(sSA[58]) : false;
			cfg.Value15 = sSA[59] != string.Empty ? Convert.ToDouble(sSA[59]) : 0;
			cfg.Value16 = sSA[60] != string.Empty ? Convert.ToDouble(sSA[60]) : 0;
			cfg.Flag09 = sSA[61] != string.Empty ? Convert.ToBoolean(sSA[61]) : false;
			cfg.Value17 = sSA[62] != string.Empty ? Convert.ToDouble(sSA[62]) : 0;
			cfg.Value18 = sSA[63] != string.Empty ? Convert.ToDouble(sSA[63]) : 0;
			cfg.Flag22 = sSA[64] != string.Empty ? Convert.ToBoolean(sSA[64]) : false;
			cfg.Count09 = sSA[65] != string.Empty ? Convert.ToInt32(sSA[65]) : 0;

			// Text fields are copied as-is with no default, so an empty field stays an empty
			// string.
			cfg.Text14 = sSA[66];

			cfg.Flag23 = sSA[67] != string.Empty ? Convert.ToBoolean(sSA[67]) : false;
			cfg.Count10 = sSA[68] != string.Empty ? Convert.ToInt32(sSA[68]) : 0;
			cfg.Flag34 = sSA[69] != string.Empty ? Convert.ToBoolean(sSA[69]) : false;
			cfg.Flag35 = sSA[70] != string.Empty ? Convert.ToBoolean(sSA[70]) : false;
			cfg.Text21 = sSA[71];
			cfg.Flag36 = sSA[72] != string.Empty ? Convert.ToBoolean(sSA[72]) : false;
			cfg.Flag37 = sSA[73] != string.Empty ? Convert.ToBoolean(sSA[73]) : false;
			cfg.Text22 = sSA[74];
			cfg.Flag24 = sSA[75] != string.Empty ? Convert.ToBoolean(sSA[75]) : false;

			cfg.Count11 = sSA[76] != string.Empty ? Convert.ToInt32(sSA[76]) : 0;
			cfg.Count12 = sSA[77] != string.Empty ? Convert.ToInt32(sSA[77]) : 0;
			cfg.Flag25 = sSA[78] != string.Empty ? Convert.ToBoolean(sSA[78]) : false;
			cfg.Count13 = sSA[79] != string.Empty ? Convert.ToInt32(sSA[79]) : 0;
			cfg.Count14 = sSA[80] != string.Empty ? Convert.ToInt32(sSA[80]) : 0;
			cfg.Flag26 = sSA[81] != string.Empty ? Convert.ToBoolean(sSA[81]) : false;
			cfg.Count15 = sSA[82] != string.Empty ? Convert.ToInt32(sSA[82]) : 0;
			cfg.Count16 = sSA[83] != string.Empty ? Convert.ToInt32(sSA[83]) : 0;
			cfg.Flag27 = sSA[84] != string.Empty ? Convert.ToBoolean(sSA[84]) : false;
			cfg.Text15 = sSA[85];

			cfg.Flag28 = sSA[86] != string.Empty ? Convert.ToBoolean(sSA[86]) : false;
			cfg.Count17 = sSA[87] != string.Empty ? Convert.ToInt32(sSA[87]) : 0;
			cfg.Count18 = sSA[88] != string.Empty ? Convert.ToInt32(sSA[88]) : 0;
			cfg.Flag29 = sSA[89] != string.Empty ? Convert.ToBoolean(sSA[89]) : false;
			cfg.Text16 = sSA[90];
			cfg.Flag30 = sSA[91] != string.Empty ? Convert.ToBoolean(sSA[91]) : false;
			cfg.Text17 = sSA[92];
			cfg.Flag32 = sSA[93] != string.Empty ? Convert.ToBoolean(sSA[93]) : false;
			cfg.Text19 = sSA[94];
			cfg.Flag31 = sSA[95] != string.Empty ? Convert.ToBoolean(sSA[95]) : false;
			cfg.Text18 = sSA[96];
			cfg.Flag38 = sSA[97] != string.Empty ? Convert.ToBoolean(sSA[97]) : false;
			cfg.Value27 = sSA[98] != string.Empty ? Convert.ToDouble(sSA[98]) : 0;
			cfg.Value28 = sSA[99] != string.Empty ? Convert.ToDouble(sSA[99]) : 0;
			cfg.Flag39 = sSA[100] != string.Empty ? Convert.ToBoolean(sSA[100]) : false;
			cfg.Value29 = sSA[101] != string.Empty ? Convert.ToDouble(sSA[101]) : 0;
			cfg.Value30 = sSA[102] != string.Empty ? Convert.ToDouble(sSA[102]) : 0;
			cfg.Flag40 = sSA[103] != string.Empty ? Convert.ToBoolean(sSA[103]) : false;
			cfg.Value31 = sSA[104] != string.Empty ? Convert.ToDouble(sSA[104]) : 0;
			cfg.Value32 = sSA[105] != string.Empty ? Convert.ToDouble(sSA[105]) : 0;
			cfg.Flag21 = sSA[106] != string.Empty ? Convert.ToBoolean(sSA[106]) : false;
			cfg.Count06 = sSA[107] != string.Empty ? Convert.ToInt32(sSA[107]) : 0;
			cfg.Text07 = sSA[108];
			cfg.Count07 = sSA[109] != string.Empty ? Convert.ToInt32(sSA[109]) : 0;
			cfg.Text08 = sSA[110];
			cfg.Count08 = sSA[111] != string.Empty ? Convert.ToInt32(sSA[111]) : 0;
			cfg.Text09 = sSA[112];
			cfg.Flag33 = sSA[113] != string.Empty ? Convert.ToBoolean(sSA[113]) : false;
			cfg.Text20 = sSA[114];
			// Objects are added in row order, so a row's index in sIn is its index in
			// Lists.Second.
			Lists.Second.Add(cfg);
		}
	}
	/// <summary>
	/// Replaces Lists.Third with one ScanState per row, reading at least 93 '|' fields. Every
	/// numeric and boolean field is guarded against empty text, so only malformed non-empty values
	/// throw.
	/// </summary>
	public static void LoadSecondaryRecords(string[] sIn) {

		Lists.Third = new ArrayList();

		string[] sSA = new string[93];

		foreach (string s in sIn) {
			sSA = s.Split(new Char[] { '|' });
			ScanState scan = new ScanState();
			// Empty Index fields default to 0 and empty IsToggle fields default to false.
			scan.Index14 = sSA[0] != string.Empty ? Convert.ToInt32(sSA[0]) : 0;
			scan.Index15 = sSA[1] != string.Empty ? Convert.ToInt32(sSA[1]) : 0;
			scan.IsToggle01 = sSA[2] != string.Empty ? Convert.ToBoolean(sSA[2]) : false;
			scan.Reading01 = sSA[3] != string.Empty ? Convert.ToDouble(sSA[3]) : 0;
			scan.Reading02 = sSA[4] != string.Empty ? Convert.ToDouble(sSA[4]) : 0;
			scan.Reading03 = sSA[5] != string.Empty ? Convert.ToDouble(sSA[5]) : 0;
			scan.Reading04 = sSA[6] != string.Empty ? Convert.ToDouble(sSA[6]) : 0;
			scan.IsToggle02 = sSA[7] != string.Empty ? Convert.ToBoolean(sSA[7]) : false;
			scan.Text01 = sSA[8];
			scan.Reading05 = sSA[9] != string.Empty ? Convert.ToDouble(sSA[9]) : 0;
			scan.Reading06 = sSA[10] != string.Empty ? Convert.ToDouble(sSA[10]) : 0;
			scan.IsToggle05 = sSA[11] != string.Empty ? Convert.ToBoolean(sSA[11]) : false;
			scan.Reading11 = sSA[12] != string.Empty ? Convert.ToDouble(sSA[12]) : 0;
			scan.IsToggle03 = sSA[13] != string.Empty ? Convert.ToBoolean(sSA[13]) : false;
			scan.Reading07 = sSA[14] != string.Empty ? Convert.ToDouble(sSA[14]) : 0;
			scan.Reading08 = sSA[15] != string.Empty ? Convert.ToDouble(sSA[15]) : 0;
			scan.IsToggle10 = sSA[16] != string.Empty ? Convert.ToBoolean(sSA[16]) : false;
			scan.Reading15 = sSA[17] != string.Empty ? Convert.ToDouble(sSA[17]) : 0;
			scan.IsToggle11 = sSA[18] != string.Empty ? Convert.ToBoolean(sSA[18]) : false;
			scan.Reading16 = sSA[19] != string.Empty ? Convert.ToDouble(sSA[19]) : 0;
			scan.IsToggle12 = sSA[20] != string.Empty ? Convert.ToBoolean(sSA[20]) : false;
			scan.Reading17 = sSA[21] != string.Empty ? Convert.ToDouble(sSA[21]) : 0;
			scan.IsToggle13 = sSA[22] != string.Empty ? Convert.ToBoolean(sSA[22]) : false;
			scan.Reading18 = sSA[23] != string.Empty ? Convert.ToDouble(sSA[23]) : 0;
			scan.IsToggle14 = sSA[24] != string.Empty ? Convert.ToBoolean(sSA[24]) : false;
			scan.Reading19 = sSA[25] != string.Empty ? Convert.ToDouble(sSA[25]) : 0;
			scan.IsToggle15 = sSA[26] != string.Empty ? Convert.ToBoolean(sSA[26]) : false;
			scan.Index02 = sSA[27] != string.Empty ? Convert.ToInt32(sSA[27]) : 0;
			scan.IsToggle16 = sSA[28] != string.Empty ? Convert.ToBoolean(sSA[28]) : false;
			scan.Index03 = sSA[29] != string.Empty ? Convert.ToInt32(sSA[29]) : 0;
			scan.IsToggle17 = sSA[30] != string.Empty ? Convert.ToBoolean(sSA[30]) : false;
			scan.Index04 = sSA[31] != string.Empty ? Convert.ToInt32(sSA[31]) : 0;
			scan.IsToggle18 = sSA[32] != string.Empty ? Convert.ToBoolean(sSA[32]) : false;
			scan.Reading20 = sSA[33] != string.Empty ? Convert.ToDouble(sSA[33]) : 0;
			scan.Reading21 = sSA[34] != string.Empty ? Convert.ToDouble(sSA[34]) : 0;
			scan.Reading22 = sSA[35] != string.Empty ? Convert.ToDouble(sSA[35]) : 0;
			scan.Text02 = sSA[36];
			scan.Text03 = sSA[37];
			scan.Text04 = sSA[38];
			scan.Text05 = sSA[39];
			scan.Text06 = sSA[40];
			scan.IsToggle04 = sSA[41] != string.Empty ? Convert.ToBoolean(sSA[41]) : false;
			scan.Reading09 = sSA[42] != string.Empty ? Convert.ToDouble(sSA[42]) : 0;
			scan.Reading10 = sSA[43] != string.Empty ? Convert.ToDouble(sSA[43]) : 0;
			scan.IsToggle07 = sSA[44] != string.Empty ? Convert.ToBoolean(sSA[44]) : false;
			scan.Reading12 = sSA[45] != string.Empty ? Convert.ToDouble(sSA[45]) : 0;
			scan.IsToggle08 = sSA[46] != string.Empty ? Convert.ToBoolean(sSA[46]) : false;
			scan.Reading13 = sSA[47] != string.Empty ? Convert.ToDouble(sSA[47]) : 0;
			scan.IsToggle09 = sSA[48] != string.Empty ? Convert.ToBoolean(sSA[48]) : false;
			scan.Reading14 = sSA[49] != string.Empty ? Convert.ToDouble(sSA[49]) : 0;
			scan.Index05 = sSA[50] != string.Empty ? Convert.ToInt32(sSA[50]) : 0;
			scan.Text07 = sSA[51];
			scan.IsToggle29 = sSA[52] != string.Empty ? Convert.ToBoolean(sSA[52]) : false;
			scan.IsToggle30 = sSA[53] != string.Empty ? Convert.ToBoolean(sSA[53]) : false;
			scan.Text14 = sSA[54];
			scan.IsToggle31 = sSA[55] != string.Empty ? Convert.ToBoolean(sSA[55]) : false;
			scan.IsToggle32 = sSA[56] != string.Empty ? Convert.ToBoolean(sSA[56]) : false;
			scan.Text15 = sSA[57];
			scan.IsToggle19 = sSA[58] != string.Empty ? Convert.ToBoolean(sSA[58]) : false;
			scan.Index06 = sSA[59] != string.Empty ? Convert.ToInt32(sSA[59]) : 0;
			scan.Index07 = sSA[60] != string.Empty ? Convert.ToInt32(sSA[60]) : 0;
			scan.IsToggle20 = sSA[61] != string.Empty ? Convert.ToBoolean(sSA[61]) : false;
			scan.Index08 = sSA[62] != string.Empty ? Convert.ToInt32(sSA[62]) : 0;
			scan.Index09 = sSA[63] != string.Empty ? Convert.ToInt32(sSA[63]) : 0;
			scan.IsToggle21 = sSA[64] != string.Empty ? Convert.ToBoolean(sSA[64]) : false;
			scan.Index10 = sSA[65] != string.Empty ? Convert.ToInt32(sSA[65]) : 0;
			scan.Index11 = sSA[66] != string.Empty ? Convert.ToInt32(sSA[66]) : 0;
			scan.IsToggle22 = sSA[67] != string.Empty ? Convert.ToBoolean(sSA[67]) : false;
			scan.Text08 = sSA[68];
			scan.IsToggle23 = sSA[69] != string.Empty ? Convert.ToBoolean(sSA[69]) : false;
			scan.Index12 = sSA[70] != string.Empty ? Convert.ToInt32(sSA[70]) : 0;
			scan.Index13 = sSA[71] != string.Empty ? Convert.ToInt32(sSA[71]) : 0;
			scan.IsToggle24 = sSA[72] != string.Empty ? Convert.ToBoolean(sSA[72]) : false;
			scan.Text09 = sSA[73];
			scan.IsToggle25 = sSA[74] != string.Empty ? Convert.ToBoolean(sSA[74]) : false;
			scan.Text10 = sSA[75];
			scan.IsToggle27 = sSA[76] != string.Empty ? Convert.ToBoolean(sSA[76]) : false;
			scan.Text12 = sSA[77];
			scan.IsToggle26 = sSA[78] != string.Empty ? Convert.ToBoolean(sSA[78]) : false;
			scan.Text11 = sSA[79];
			scan.IsToggle33 = sSA[80] != string.Empty ? Convert.ToBoolean(sSA[80]) : false;
			scan.Reading23 = sSA[81] != string.Empty ? Convert.ToDouble(sSA[81]) : 0;
			scan.Reading24 = sSA[82] != string.Empty ? Convert.ToDouble(sSA[82]) : 0;
			scan.IsToggle34 = sSA[83] != string.Empty ? Convert.ToBoolean(sSA[83]) : false;
			scan.Reading25 = sSA[84] != string.Empty ? Convert.ToDouble(sSA[84]) : 0;
			scan.Reading26 = sSA[85] != string.Empty ? Convert.ToDouble(sSA[85]) : 0;
			scan.IsToggle35 = sSA[86] != string.Empty ? Convert.ToBoolean(sSA[86]) : false;
			scan.Reading27 = sSA[87] != string.Empty ? Convert.ToDouble(sSA[87]) : 0;
			scan.Reading28 = sSA[88] != string.Empty ? Convert.ToDouble(sSA[88]) : 0;
			scan.IsToggle06 = sSA[89] != string.Empty ? Convert.ToBoolean(sSA[89]) : false;
			scan.Index01 = sSA[90] != string.Empty ? Convert.ToInt32(sSA[90]) : 0;
			scan.IsToggle28 = sSA[91] != string.Empty ? Convert.ToBoolean(sSA[91]) : false;
			scan.Text13 = sSA[92];

			// Partially parsed rows are never added because the add comes after all fields are
			// read.
			Lists.Third.Add(scan);
		}
	}
	/// <summary>
	/// Replaces Lists.Fourth with one SettingsState per row. It reads 93 fields with the same value
	/// kind at each position as LoadSecondaryRecords, so a row that parses there also parses here.
	/// </summary>
	public static void LoadTertiaryRecords(string[] sIn) {
		Lists.Fourth = new ArrayList();

		string[] sSA = new string[93];

		foreach (string s in sIn) {
			sSA = s.Split(new Char[] { '|' });
			SettingsState setting = new SettingsState();
			setting.SelectedIndex = sSA[0] != string.Empty ? Convert.ToInt32(sSA[0]) : 0;
			// The field named exp is filled from position 1 like any other integer, defaulting to
			// 0 when empty.
			setting.exp = sSA[1] != string.Empty ? Convert.ToInt32(sSA[1]) : 0;
			setting.IsOptionOneEnabled = sSA[2] != string.Empty ? Convert.ToBoolean(sSA[2]) : false;
			setting.OptionOneValue = sSA[3] != string.Empty ? Convert.ToDouble(sSA[3]) : 0;
			setting.OptionTwoValue = sSA[4] != string.Empty ? Convert.ToDouble(sSA[4]) : 0;
			setting.OptionThreeValue = sSA[5] != string.Empty ? Convert.ToDouble(sSA[5]) : 0;
			setting.OptionFourValue = sSA[6] != string.Empty ? Convert.ToDouble(sSA[6]) : 0;
			setting.IsOptionFiveEnabled = sSA[7] != string.Empty ? Convert.ToBoolean(sSA[7]) : false;
			setting.OptionTextFive = sSA[8];
			setting.OptionFiveValue = sSA[9] != string.Empty ? Convert.ToDouble(sSA[9]) : 0;
			setting.OptionSixValue = sSA[10] != string.Empty ? Convert.ToDouble(sSA[10]) : 0;
			setting.IsOptionElevenEnabled = sSA[11] != string.Empty ? Convert.ToBoolean(sSA[11]) : false;
			setting.OptionElevenValue = sSA[12] != string.Empty ? Convert.ToDouble(sSA[12]) : 0;
			setting.IsOptionSevenEnabled = sSA[13] != string.Empty ? Convert.ToBoolean(sSA[13]) : false;
			setting.OptionSevenValue = sSA[14] != string.Empty ? Convert.ToDouble(sSA[14]) : 0;
			setting.OptionEightValue = sSA[15] != string.Empty ? Convert.ToDouble(sSA[15]) : 0;
			setting.IsOptionFifteenEnabled = sSA[16] != string.Empty ? Convert.ToBoolean(sSA[16]) : false;
			setting.OptionFifteenValue = sSA[17] != string.Empty ? Convert.ToDouble(sSA[17]) : 0;
			setting.IsOptionSixteenEnabled = sSA[18] != string.Empty ? Convert.ToBoolean(sSA[18]) : false;
			setting.OptionSixteenValue = sSA[19] != string.Empty ? Convert.ToDouble(sSA[19]) : 0;
			setting.IsOptionSeventeenEnabled = sSA[20] != string.Empty ? Convert.ToBoolean(sSA[20]) : false;
			setting.OptionSeventeenValue = sSA[21] != string.Empty ? Convert.ToDouble(sSA[21]) : 0;
			setting.IsOptionEighteenEnabled = sSA[22] != string.Empty ? Convert.ToBoolean(sSA[22]) : false;
			setting.OptionEighteenValue = sSA[23] != string.Empty ? Convert.ToDouble(sSA[23]) : 0;
			setting.IsOptionNineteenEnabled = sSA[24] != string.Empty ? Convert.ToBoolean(sSA[24]) : false;
			setting.OptionNineteenValue = sSA[25] != string.Empty ? Convert.ToDouble(sSA[25]) : 0;
			setting.IsOptionTwentyEnabled = sSA[26] != string.Empty ? Convert.ToBoolean(sSA[26]) : false;
			setting.OptionTwentyInt = sSA[27] != string.Empty ? Convert.ToInt32(sSA[27]) : 0;
			setting.IsOptionTwentyOneEnabled = sSA[28] != string.Empty ? Convert.ToBoolean(sSA[28]) : false;
			setting.OptionTwentyOneInt = sSA[29] != string.Empty ? Convert.ToInt32(sSA[29]) : 0;
			setting.IsOptionTwentyTwoEnabled = sSA[30] != string.Empty ? Convert.ToBoolean(sSA[30]) : false;
			setting.OptionTwentyTwoInt = sSA[31] != string.Empty ? Convert.ToInt32(sSA[31]) : 0;
			setting.IsOptionTwentyFourEnabled = sSA[32] != string.Empty ? Convert.ToBoolean(sSA[32]) : false;
			setting.OptionTwentyFourValue = sSA[33] != string.Empty ? Convert.ToDouble(sSA[33]) : 0;
			setting.OptionTwentyFiveValue = sSA[34] != string.Empty ? Convert.ToDouble(sSA[34]) : 0;
			setting.OptionTwentySixValue = sSA[35] != string.Empty ? Convert.ToDouble(sSA[35]) : 0;
			setting.OptionTextSix = sSA[36];
			setting.OptionTextOne = sSA[37];
			setting.OptionTextTwo = sSA[38];
			setting.OptionTextThree = sSA[39];
			setting.OptionTextFour = sSA[40];
			setting.IsOptionNineEnabled = sSA[41] != string.Empty ? Convert.ToBoolean(sSA[41]) : false;
			setting.OptionNineValue = sSA[42] != string.Empty ? Convert.ToDouble(sSA[42]) : 0;
			setting.OptionTenValue = sSA[43] != string.Empty ? Convert.ToDouble(sSA[43]) : 0;
			setting.IsOptionTwelveEnabled = sSA[44] != string.Empty ? Convert.ToBoolean(sSA[44]) : false;
			setting.OptionTwelveValue = sSA[45] != string.Empty ? Convert.ToDouble(sSA[45]) : 0;
			setting.IsOptionThirteenEnabled = sSA[46] != string.Empty ? Convert.ToBoolean(sSA[46]) : false;
			setting.OptionThirteenValue = sSA[47] != string.Empty ? Convert.ToDouble(sSA[47]) : 0;
			setting.IsOptionFourteenEnabled = sSA[48] != string.Empty ? Convert.ToBoolean(sSA[48]) : false;
			setting.OptionFourteenValue = sSA[49] != string.Empty ? Convert.ToDouble(sSA[49]) : 0;
			setting.OptionTwentySevenInt = sSA[50] != string.Empty ? Convert.ToInt32(sSA[50]) : 0;
			setting.OptionTextSeven = sSA[51];
			setting.IsOptionFortyThreeEnabled = sSA[52] != string.Empty ? Convert.ToBoolean(sSA[52]) : false;
			setting.IsOptionFortyFourEnabled = sSA[53] != string.Empty ? Convert.ToBoolean(sSA[53]) : false;
			setting.OptionTextFourteen = sSA[54];
			setting.IsOptionFortyFiveEnabled = sSA[55] != string.Empty ? Convert.ToBoolean(sSA[55]) : false;
			setting.IsOptionFortySixEnabled = sSA[56] != string.Empty ? Convert.ToBoolean(sSA[56]) : false;
			setting.OptionTextFifteen = sSA[57];
			setting.IsOptionTwentyEightEnabled = sSA[58] != string.Empty ? Convert.ToBoolean(sSA[58]) : false;
			setting.OptionTwentyEightInt = sSA[59] != string.Empty ? Convert.ToInt32(sSA[59]) : 0;
			setting.OptionTwentyNineInt = sSA[60] != string.Empty ? Convert.ToInt32(sSA[60]) : 0;
			setting.IsOptionThirtyEnabled = sSA[61] != string.Empty ? Convert.ToBoolean(sSA[61]) : false;
			setting.OptionThirtyInt = sSA[62] != string.Empty ? Convert.ToInt32(sSA[62]) : 0;
			setting.OptionThirtyOneInt = sSA[63] != string.Empty ? Convert.ToInt32(sSA[63]) : 0;
			setting.IsOptionThirtyTwoEnabled = sSA[64] != string.Empty ? Convert.ToBoolean(sSA[64]) : false;
			setting.OptionThirtyTwoInt = sSA[65] != string.Empty ? Convert.ToInt32(sSA[65]) : 0;
			setting.OptionThirtyThreeInt = sSA[66] != string.Empty ? Convert.ToInt32(sSA[66]) : 0;
			setting.IsOptionThirtyFourEnabled = sSA[67] != string.Empty ? Convert.ToBoolean(sSA[67]) : false;
			setting.OptionTextEight = sSA[68];
			setting.IsOptionThirtyFiveEnabled = sSA[69] != string.Empty ? Convert.ToBoolean(sSA[69]) : false;
			setting.OptionThirtySixInt = sSA[70] != string.Empty ? Convert.ToInt32(sSA[70]) : 0;
			setting.OptionThirtySevenInt = sSA[71] != string.Empty ? Convert.ToInt32(sSA[71]) : 0;
			setting.IsOptionThirtyEightEnabled = sSA[72] != string.Empty ? Convert.ToBoolean(sSA[72]) : false;
			setting.OptionTextNine = sSA[73];
			setting.IsOptionThirtyNineEnabled = sSA[74] != string.Empty ? Convert.ToBoolean(sSA[74]) : false;
			setting.OptionTextTen = sSA[75];
			setting.IsOptionFortyOneEnabled = sSA[76] != string.Empty ? Convert.ToBoolean(sSA[76]) : false;
			setting.OptionTextTwelve = sSA[77];
			setting.IsOptionFortyEnabled = sSA[78] != string.Empty ? Convert.ToBoolean(sSA[78]) : false;
			setting.OptionTextEleven = sSA[79];
			setting.IsOptionFortySevenEnabled = sSA[80] != string.Empty ? Convert.ToBoolean(sSA[80]) : false;
			setting.OptionFortyEightValue = sSA[81] != string.Empty ? Convert.ToDouble(sSA[81]) : 0;
			setting.OptionFortyNineValue = sSA[82] != string.Empty ? Convert.ToDouble(sSA[82]) : 0;
			setting.IsOptionFiftyEnabled = sSA[83] != string.Empty ? Convert.ToBoolean(sSA[83]) : false;
			setting.OptionFiftyValue = sSA[84] != string.Empty ? Convert.ToDouble(sSA[84]) : 0;
			setting.OptionFiftyOneValue = sSA[85] != string.Empty ? Convert.ToDouble(sSA[85]) : 0;
			setting.IsOptionFiftyTwoEnabled = sSA[86] != string.Empty ? Convert.ToBoolean(sSA[86]) : false;
			setting.OptionFiftyTwoValue = sSA[87] != string.Empty ? Convert.ToDouble(sSA[87]) : 0;
			setting.OptionFiftyThreeValue = sSA[88] != string.Empty ? Convert.ToDouble(sSA[88]) : 0;
			setting.IsOptionTwentyThreeEnabled = sSA[89] != string.Empty ? Convert.ToBoolean(sSA[89]) : false;
			setting.OptionTwentyThreeInt = sSA[90] != string.Empty ? Convert.ToInt32(sSA[90]) : 0;
			setting.IsOptionFortyTwoEnabled = sSA[91] != string.Empty ? Convert.ToBoolean(sSA[91]) : false;
			setting.OptionTextThirteen = sSA[92];
			// A row that throws stops the whole load, leaving Lists.Fourth with only the rows
			// before it.
			Lists.Fourth.Add(setting);
		}
	}
}
