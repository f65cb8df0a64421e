/*
 * Runs a session loop on the form and closes it out. RunSession makes one pass per second and uses
 * RuntimeState.ErrorCount as a step index into Lists.First and Lists.Second. A step moves on when
 * ActionRunner reports it done. When a step's pass limit runs out, the session advances, ends or
 * loads a follow-up record, depending on the step. Each pass also appends a snapshot to EventList,
 * and log lines go to ItemList through AppendLogEntry. The loop stops when IsLoaded turns false,
 * either through EndSessionWithResults, which scores the run and sends status messages over
 * UdpSender3, or through AbortSession, which shuts down without those messages. All methods share
 * state through static classes such as RuntimeState, Limits and ToggleState, so write order
 * matters; for example, BuildScoreText must run before ReceiveCount is read.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

public sealed partial class InstrumentForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Builds the score text as the achieved count, a separator and the target, and stores the
	/// achieved count in RuntimeState.ReceiveCount as a side effect. When SecondaryKey matches the
	/// lookup string, the target is Limits.MinValue and the raw count is RuntimeState.SendCount;
	/// otherwise both are Limits.MaxValue. The raw count is reduced by RuntimeState.ItemCount and
	/// clamped at zero. Example: MinValue 50, SendCount 40 and ItemCount 5 give 35 and the text
	/// "35", separator, "50". In the other branch, MaxValue 100 with ItemCount 120 gives -20,
	/// clamped to 0.
	/// </summary>
	public static string BuildScoreText()
	{
		int num = 0;
		if (Limits.SecondaryKey == StringLookup.Get(-1937037262))
		{
			num = Limits.MinValue;
		}
		else
		{
			num = Limits.MaxValue;
		}
		int num1 = 0;
		// Same key test as above, so the target and the raw count come from the same branch.
		if (Limits.SecondaryKey == StringLookup.Get(-1937037262))
		{
			num1 = RuntimeState.SendCount;
		}
		else
		{
			num1 = Limits.MaxValue;
		}
		int num2 = RuntimeState.ItemCount;
		int num3 = num1 - num2;
		if (num3 < 0)
		{
			num3 = 0;
		}
		// UpdateProgressDisplay reads ReceiveCount right after calling this method, so this write
		// has to happen before the return.
		RuntimeState.ReceiveCount = num3;
		string str = string.Concat(num3.ToString(), StringLookup.Get(-1937041113), num.ToString());
		return str;
	}

	/// <summary>
	/// Fills the three display settings. Setting02 gets the threshold percentage text. Setting01
	/// gets either a prefixed target alone or the full score from BuildScoreText. Setting03 gets
	/// one of two lookup strings for pass or fail. A pass needs a non-zero achieved count, achieved
	/// divided by target at or above Threshold/100, and neither flag set; either flag forces the
	/// count to zero and so a fail.
	/// </summary>
	public static void UpdateProgressDisplay(bool prewarn, bool miss)
	{
		DefaultSettings.Setting02 = string.Concat(Limits.Threshold.ToString(), StringLookup.Get(-1937041057));
		int num = 0;
		int num1 = 0;
		// The target uses the same key test as BuildScoreText, so the ratio below divides the
		// achieved count by the number shown in the score text.
		if (Limits.SecondaryKey == StringLookup.Get(-1937037262))
		{
			num1 = Limits.MinValue;
		}
		else
		{
			num1 = Limits.MaxValue;
		}
		// Non-short-circuit | on two plain bool parameters, so it behaves like ||.
		if (prewarn | miss)
		{
			DefaultSettings.Setting01 = string.Concat(StringLookup.Get(-1937041065), num1.ToString());
			num = 0;
		}
		else
		{
			DefaultSettings.Setting01 = BuildScoreText();
			// Read after BuildScoreText, so it holds the clamped count just computed.
			num = RuntimeState.ReceiveCount;
		}
		// Float division, so a zero target yields Infinity or NaN rather than an exception.
		// Example: achieved 40 and target 50 give 0.8; Threshold 70 gives 0.7, and 0.8 >= 0.7
		// selects the pass string.
		float single = (float)num / (float)num1;
		float single1 = (float)Limits.Threshold / 100f;
		if (num != 0 && single >= single1 && !prewarn && !miss)
		{
			DefaultSettings.Setting03 = StringLookup.Get(-1937037352);
		}
		else
		{
			DefaultSettings.Setting03 = StringLookup.Get(-1937041076);
		}
	}

	/// <summary>
	/// Packs one snapshot of readings into a ParameterSet and appends it to EventList.Events. The c
	/// arguments map straight to Coefficient01 to Coefficient10. The v arguments fill Coefficient11
	/// to Coefficient36 in pairs, with the pairs for v05 to v14 reordered. RunSession passes its
	/// NoDataDefaults values in the mirror order, so Coefficient11 to Coefficient36 end up holding
	/// UnsetValue01 to UnsetValue26 in sequence. When mode is 1, the second value of every pair
	/// (every even v argument) is stored as 0.
	/// </summary>
	public static void AddParameterSet(int mode, int setting, double c01, double c02, double c03, double c04, double c05, double c06, double c07, double c08, double c09, double c10, double v01, double v02, double v03, double v04, double v05, double v06, double v07, double v08, double v09, double v10, double v11, double v12, double v13, double v14, double v15, double v16, double v17, double v18, double v19, double v20, double v21, double v22, double v23, double v24, double v25, double v26, int places1, int places2, int places3, double m01, double m02, double m03, double m04, double m05, double m06, double m07, double m08, double m09, double m10, double m11, string title, double extra1, double extra2, string note)
	{
		ParameterSet parameterSet = new ParameterSet()
		{
			IntegerSetting = setting,
			Coefficient01 = c01,
			Coefficient02 = c02,
			Coefficient03 = c03,
			Coefficient04 = c04,
			Coefficient05 = c05,
			Coefficient06 = c06,
			Coefficient07 = c07,
			Coefficient08 = c08,
			Coefficient09 = c09,
			Coefficient10 = c10,
			Coefficient11 = v01,
			Coefficient12 = (mode == 1 ? 0 : v02),
			Coefficient13 = v03,
			Coefficient14 = (mode == 1 ? 0 : v04),
			Coefficient15 = v07,
			Coefficient16 = (mode == 1 ? 0 : v08),
			Coefficient17 = v05,
			Coefficient18 = (mode == 1 ? 0 : v06),
			Coefficient19 = v13,
			Coefficient20 = (mode == 1 ? 0 : v14),
			Coefficient21 = v11,
			Coefficient22 = (mode == 1 ? 0 : v12),
			Coefficient23 = v09,
			Coefficient24 = (mode == 1 ? 0 : v10),
			Coefficient25 = v15,
			Coefficient26 = (mode == 1 ? 0 : v16),
			Coefficient27 = v17,
			Coefficient28 = (mode == 1 ? 0 : v18),
			Coefficient29 = v19,
			Coefficient30 = (mode == 1 ? 0 : v20),
			Coefficient31 = v21,
			Coefficient32 = (mode == 1 ? 0 : v22),
			Coefficient33 = v23,
			Coefficient34 = (mode == 1 ? 0 : v24),
			Coefficient35 = v25,
			Coefficient36 = (mode == 1 ? 0 : v26),
			DecimalPlaces01 = places1,
			DecimalPlaces02 = places2,
			DecimalPlaces03 = places3,
			Coefficient37 = m01,
			Coefficient38 = m02,
			Coefficient39 = m03,
			Coefficient40 = m04,
			Coefficient41 = m05,
			Coefficient42 = m06,
			Coefficient43 = m07,
			Coefficient44 = m08,
			Coefficient45 = m09,
			Coefficient46 = m10,
			Coefficient47 = m11,
			TitleText = title,
			Coefficient48 = extra1,
			Coefficient49 = extra2,
			NoteText = note
		};
		// Events grows by one per call; EndSessionWithResults and AbortSession read element 0 and
		// cast it to ParameterSet.
		EventList.Events.Add(parameterSet);
	}

	/// <summary>
	/// Appends one ReadingRecord to ItemList.Items. Parameter names differ from the record fields:
	/// errors goes to Code, align to Note, sector to Address, azimuth to City and distance to
	/// Region. Callers therefore have to pass values in parameter order, not by field meaning.
	/// </summary>
	public static void AppendLogEntry(string comment, double lat, double lon, string errors, string align, string sector, string azimuth, string distance)
	{
		ReadingRecord record = new ReadingRecord()
		{
			Name = comment,
			Latitude = lat,
			Longitude = lon,
			Code = errors,
			Note = align,
			Address = sector,
			City = azimuth,
			Region = distance
		};
		ItemList.Items.Add(record);
	}

	/// <summary>
	/// Shuts the session down and sends the results. The order is fixed: voice input and timers
	/// stop first, then come the two control messages, the step states and the configuration batch
	/// from SendConfigCommands. The status record, the path-dependent status and sensor messages
	/// and the device info follow, and the position restore and the switch to tab 4 come last. With
	/// the 50 ms pauses, SendConfigCommands alone blocks the calling thread for at least 2.4 s.
	/// </summary>
	public void EndSessionWithResults()
	{
		// Speech recognition is stopped and the four VoiceCommand fields reset only when it was
		// on. The same block appears in AbortSession and in RunSession's timeout path.
		if (VoiceCommand.IsEnabled)
		{
			VoiceCommand.StopListening();
			VoiceCommand.IsEnabled = false;
			VoiceCommand.IsRecognized = false;
			VoiceCommand.IsBusy = false;
			VoiceCommand.LastCommand = "";
		}
		VoiceAlerts.StopWorker();
		this.PositionTimer.Stop();
		this.AnimationTimer.Stop();
		// Sent unconditionally; the second control message below goes out only while
		// ToggleState.IsChecked is false.
		UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043800));
		System.Threading.Thread.Sleep(50);
		if (!ToggleState.IsChecked)
		{
			UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043782));
		}
		// The only difference from AbortSession's call is which flag is true: here the second of
		// six, there the first.
		this.UpdateStepStates(false, true, false, false, false, false);
		this.SendConfigCommands();
		ParseStatusRecord(RuntimeState.CurrentIndex.ToString());
		// Substring(0, 3) needs ToggleState.Path to have at least three characters; a shorter path
		// throws ArgumentOutOfRangeException here.
		if (ToggleState.Path.Substring(0, 3) == StringLookup.Get(-1937041029))
		{
			this.SendShortStatus();
		}
		else
		{
			this.SendStatusWithCounts();
		}
		System.Threading.Thread.Sleep(50);
		// Sensor messages need both SensorDefaults.SensorsEnabled and
		// DisplayOptions.EnableLogging. Three path values take the summary and clock pair, one
		// path value takes the extended and clock pair, and every other path takes the full status
		// with hours and minutes. RunSession uses the same three-way split for its per-step sends.
		if (SensorDefaults.SensorsEnabled && DisplayOptions.EnableLogging)
		{
			if (ToggleState.Path == StringLookup.Get(-1937041851) | ToggleState.Path == StringLookup.Get(-1937041807) | ToggleState.Path == StringLookup.Get(-1937041811))
			{
				this.SendSummaryStatus();
				System.Threading.Thread.Sleep(50);
				this.SendClockStatus();
			}
			else if (ToggleState.Path != StringLookup.Get(-1937043909))
			{
				this.SendFullStatus();
				System.Threading.Thread.Sleep(50);
				this.SendHoursAndMinutes();
			}
			else
			{
				this.SendExtendedStatus();
				System.Threading.Thread.Sleep(50);
				this.SendClockStatus();
			}
			System.Threading.Thread.Sleep(50);
		}
		this.SendDeviceInfo();
		System.Threading.Thread.Sleep(50);
		// Restores LatitudeA, LongitudeA, Offset2 and Span from the first snapshot. RunSession's
		// AddParameterSet call fills Coefficient01, 02, 08 and 03 from exactly these fields, so
		// they return to their values at the first recorded pass. With no snapshot they keep their
		// current values.
		if (EventList.Events.Count > 0)
		{
			ParameterSet item = (ParameterSet)EventList.Events[0];
			LocationDefaults.LatitudeA = item.Coefficient01;
			LocationDefaults.LongitudeA = item.Coefficient02;
			LocationDefaults.Offset2 = item.Coefficient08;
			LocationDefaults.Span = item.Coefficient03;
		}
		this.SelectTab(4);
	}

	/// <summary>
	/// Stops the session like EndSessionWithResults but without results. It skips ParseStatusRecord
	/// and the status, sensor and device-info messages, and it sets the first step-state flag
	/// instead of the second. It still sends the full configuration batch, restores the first
	/// snapshot's position and switches to tab 4. Callers in this file set IsLoaded to false
	/// themselves after it returns.
	/// </summary>
	private void AbortSession()
	{
		if (VoiceCommand.IsEnabled)
		{
			VoiceCommand.StopListening();
			VoiceCommand.IsEnabled = false;
			VoiceCommand.IsRecognized = false;
			VoiceCommand.IsBusy = false;
			VoiceCommand.LastCommand = "";
		}
		VoiceAlerts.StopWorker();
		this.PositionTimer.Stop();
		this.AnimationTimer.Stop();
		UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043800));
		System.Threading.Thread.Sleep(50);
		if (!ToggleState.IsChecked)
		{
			UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043782));
		}
		this.UpdateStepStates(true, false, false, false, false, false);
		this.SendConfigCommands();
		if (EventList.Events.Count > 0)
		{
			ParameterSet item = (ParameterSet)EventList.Events[0];
			LocationDefaults.LatitudeA = item.Coefficient01;
			LocationDefaults.LongitudeA = item.Coefficient02;
			LocationDefaults.Offset2 = item.Coefficient08;
			LocationDefaults.Span = item.Coefficient03;
		}
		this.SelectTab(4);
	}

	/// <summary>
	/// Sends a fixed batch of label texts over UdpSender3, each followed by the same suffix and a
	/// 50 ms pause. 48 messages go out unconditionally. AlertOptions.TrendUpLabel adds one of two
	/// groups of eight when it matches either lookup string, and nothing when it matches neither.
	/// With the pauses that takes at least 2.4 s, or 2.8 s with a group.
	/// </summary>
	private void SendConfigCommands()
	{
		UdpSender3.SendMessage(LabelTexts.Text02 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text03 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		// The two groups are exclusive and the first match wins; each group sends four LabelTexts
		// and four ColumnLabels entries.
		if (AlertOptions.TrendUpLabel == StringLookup.Get(-1936991080))
		{
			UdpSender3.SendMessage(LabelTexts.Text08 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(LabelTexts.Text09 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(LabelTexts.Text10 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(LabelTexts.Text11 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text13 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text14 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text15 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text16 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
		}
		else if (AlertOptions.TrendUpLabel == StringLookup.Get(-1937031414))
		{
			UdpSender3.SendMessage(LabelTexts.Text12 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(LabelTexts.Text13 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(LabelTexts.Text14 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(LabelTexts.Text15 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text17 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text18 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text19 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text20 + StringLookup.Get(-1937043782));
			System.Threading.Thread.Sleep(50);
		}
		// From here on the order is not numeric (Text03, Text04, Text01, ...). Re-sorting these
		// lines by number would change the order in which the receiver gets the messages.
		UdpSender3.SendMessage(LabelTexts.Text03 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text04 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text01 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text07 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text06 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text05 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text18 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text17 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text16 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text19 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text20 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text21 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text24 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text27 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text28 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text25 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text26 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text29 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text22 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(LabelTexts.Text23 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text05 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text07 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text01 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text12 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text11 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text09 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text23 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text22 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text21 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text24 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text25 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text26 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text35 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text36 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text37 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text38 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text39 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text40 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text27 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text28 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text31 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text30 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text29 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text32 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text33 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		UdpSender3.SendMessage(ColumnLabels.Text34 + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
	}

	/// <summary>
	/// Splits SensorDefaults.TemperatureLow into a whole part and minutes and sends each as its own
	/// message. Example: 5.75 gives 5 and Floor(0.75 * 60) = 45. For a negative value Math.Floor
	/// rounds down, so -1.5 gives -2 and 30. It then sets ToggleState.IsHighlighted.
	/// EndSessionWithResults calls it only on the full-status path.
	/// </summary>
	private void SendHoursAndMinutes()
	{
		double num = 0;
		double num1 = 0;
		num = Math.Floor(SensorDefaults.TemperatureLow);
		// Minutes are floored rather than rounded, so 5.999 gives 59.
		num1 = Math.Floor((SensorDefaults.TemperatureLow - num) * 60);
		UdpSender3.SendMessage(string.Concat(MessageTexts.Text43, StringLookup.Get(-1937031189), num.ToString(StringLookup.Get(-1937005226))));
		UdpSender3.SendMessage(string.Concat(MessageTexts.Text44, StringLookup.Get(-1937031189), num1.ToString(StringLookup.Get(-1937005226))));
		ToggleState.IsHighlighted = true;
	}

	/// <summary>
	/// Converts SensorDefaults.TemperatureLow from hours to seconds, adds ToggleState.Duration
	/// minus ToggleState.Distance, and wraps the result into a day of 86400 seconds before sending
	/// it. Example: 23.5 hours is 84600 s; adding 3600 gives 88200, which wraps to 1800. The wrap
	/// is a single step, so 86400 itself stays unchanged and a sum more than a day out of range
	/// stays out of range.
	/// </summary>
	private void SendClockStatus()
	{
		double num = SensorDefaults.TemperatureLow * 3600;
		double num1 = ToggleState.Duration - ToggleState.Distance;
		double num2 = num + num1;
		if (num2 > 86400)
		{
			num2 = num2 - 86400;
		}
		if (num2 < 0)
		{
			num2 = 86400 + num2;
		}
		// A lookup message goes out first, then the seconds value.
		UdpSender3.SendMessage(StringLookup.Get(-1937041039));
		UdpSender3.SendMessage(string.Concat(MessageTexts.Text45, StringLookup.Get(-1937031189), num2.ToString(StringLookup.Get(-1937005226))));
		// With ShowAverages on, TemperatureLow is matched by exact double equality against the
		// PrimeSeeds values. B selects ScaleFactor, D selects LowScale, and A or C select
		// HighScale. The chosen value is sent divided by 100, so 250 becomes 2.5 before
		// formatting. A value that matches none sends no scale message.
		if (AlertOptions.ShowAverages)
		{
			if (SensorDefaults.TemperatureLow == PrimeSeeds.SeedPrimeB)
			{
				UdpSender3.SendMessage(string.Concat(AppPaths2.DefaultFileName, StringLookup.Get(-1937031189), (AlertOptions.ScaleFactor / 100d).ToString(StringLookup.Get(-1937005261))));
				return;
			}
			if (SensorDefaults.TemperatureLow == PrimeSeeds.SeedPrimeD)
			{
				UdpSender3.SendMessage(string.Concat(AppPaths2.DefaultFileName, StringLookup.Get(-1937031189), (AlertOptions.LowScale / 100d).ToString(StringLookup.Get(-1937005261))));
				return;
			}
			if (SensorDefaults.TemperatureLow == PrimeSeeds.SeedPrimeA | SensorDefaults.TemperatureLow == PrimeSeeds.SeedPrimeC)
			{
				UdpSender3.SendMessage(string.Concat(AppPaths2.DefaultFileName, StringLookup.Get(-1937031189), (AlertOptions.HighScale / 100d).ToString(StringLookup.Get(-1937005261))));
			}
		}
	}

	/// <summary>
	/// Loads a follow-up record keyed by recordKey and modeKey. It reads from DatabaseHelper when
	/// AppPaths.IsBusy is true, and otherwise from the SQLite file at AppPaths.ReadingsPath. Most
	/// results go straight into static fields through out arguments, so RuntimeState.PreviousIndex,
	/// ToggleState.Caption and the MapSettings fields change as part of the call. There are three
	/// outcomes: a failed read aborts the session, a loaded section with at least one step updates
	/// the limits and keeps the loop running, and an empty section aborts. source only selects
	/// which of two lookup strings fills the align column of the log entries.
	/// </summary>
	private void ApplyResponse(string recordKey, string modeKey, string source)
	{
		bool flag = false;
		string str = StringLookup.Get(-1937014568);
		string str1 = StringLookup.Get(-1937014576);
		int num = 100;
		int num1 = 5;
		int num2 = 75;
		string mode = string.Empty;
		if (AppPaths.IsBusy)
		{
			flag = DatabaseHelper.TryReadFullRecord(recordKey, modeKey, out RuntimeState.PreviousIndex, out ToggleState.Caption, out str, out str1, out num, out num1, out num2, out mode, out MapSettings.Precision, out MapSettings.DecimalPlaces, out MapSettings.Host, out MapSettings.ConfigPath, out MapSettings.BackupPath, out MapSettings.ZoomLimit, out MapSettings.ZoomStep, out MapSettings.ClickRadius, out MapSettings.MaxDistance, out MapSettings.PanStep, out MapSettings.ShowMarkers, out MapSettings.ShowRoutes, out MapSettings.ShowLabels);
		}
		else
		{
			flag = SqliteHelper.TryLoadSettings(AppPaths.ReadingsPath, recordKey, modeKey, out RuntimeState.PreviousIndex, out ToggleState.Caption, out str, out str1, out num, out num1, out num2, out mode, out MapSettings.Precision, out MapSettings.DecimalPlaces, out MapSettings.Host, out MapSettings.ConfigPath, out MapSettings.BackupPath, out MapSettings.ZoomLimit, out MapSettings.ZoomStep, out MapSettings.ClickRadius, out MapSettings.MaxDistance, out MapSettings.PanStep, out MapSettings.ShowMarkers, out MapSettings.ShowRoutes, out MapSettings.ShowLabels);
		}
		// On a failed read the log entry is written before AbortSession, so it carries the
		// position as it was. In the empty-section case further down the order is reversed, and
		// the entry gets the position AbortSession restored from the first snapshot.
		if (!flag)
		{
			VoiceAlerts.SpeakMessageForLocale(LabelSet.Label1, StringLookup.Get(-1937004980));
			if (source != StringLookup.Get(-1937041016))
			{
				AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, StringLookup.Get(-1937040928), "", StringLookup.Get(-1937040990), string.Concat(StringLookup.Get(-1937040938), RuntimeOptions.Mode, StringLookup.Get(-1937041103)));
			}
			else
			{
				AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, StringLookup.Get(-1937041019), "", StringLookup.Get(-1937040990), string.Concat(StringLookup.Get(-1937040938), RuntimeOptions.Mode, StringLookup.Get(-1937041103)));
			}
			this.AbortSession();
			// Clearing IsLoaded ends RunSession's while loop after its current pass.
			this.IsLoaded = false;
			return;
		}
		// The loaded mode becomes RuntimeOptions.Mode, which RunSession checks when the steps run
		// out: empty ends the session, and non-empty calls this method again.
		RuntimeOptions.Mode = mode;
		ActionRunner.LoadSection(RuntimeState.PreviousIndex.ToString());
		// RuntimeState.RetryCount is read after LoadSection and serves as the step count; at least
		// one step means the session continues.
		if (RuntimeState.RetryCount >= 1)
		{
			if (source != StringLookup.Get(-1937041016))
			{
				AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, StringLookup.Get(-1937040928), "", StringLookup.Get(-1937040990), string.Concat(StringLookup.Get(-1937041129), RuntimeOptions.Mode, StringLookup.Get(-1937041145)));
			}
			else
			{
				AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, StringLookup.Get(-1937041019), "", StringLookup.Get(-1937040990), string.Concat(StringLookup.Get(-1937041129), RuntimeOptions.Mode, StringLookup.Get(-1937041145)));
			}
			Limits.PrimaryKey = str;
			Limits.SecondaryKey = str1;
			ProgramOptions.HeaderText = str;
			// Limits change only when the loaded primary key matches this lookup string. A
			// secondary key other than the default lookup sets Limits.Step and raises MinValue by
			// SumActiveValues(). The default secondary key raises MaxValue by the loaded num
			// instead.
			if (str == StringLookup.Get(-1937003510))
			{
				if (str1 != StringLookup.Get(-1937014576))
				{
					Limits.Step = num1;
					Limits.MinValue += SumActiveValues();
				}
				else
				{
					Limits.MaxValue += num;
				}
				// Threshold moves halfway toward the loaded value, and Math.Round's default rounds
				// .5 to even. Example: Threshold 70 and 75 give 72.5, rounded to 72; 60 and 75
				// give 67.5, rounded to 68.
				Limits.Threshold = Convert.ToInt32(Math.Round((double)((Limits.Threshold + num2) / 2f), 0));
			}
			// Panel visibility follows the MapSettings flags loaded by the read above.
			this.SetPanelVisibility(MapSettings.ShowMarkers, MapSettings.ShowRoutes, MapSettings.ShowLabels);
			return;
		}
		// Reached when the loaded section has no steps: the session aborts first, then the log
		// entry is written.
		VoiceAlerts.SpeakMessageForLocale(LabelSet.Label2, StringLookup.Get(-1937004980));
		this.AbortSession();
		this.IsLoaded = false;
		if (source != StringLookup.Get(-1937041016))
		{
			AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, StringLookup.Get(-1937040928), "", StringLookup.Get(-1937040990), string.Concat(StringLookup.Get(-1937040938), RuntimeOptions.Mode, StringLookup.Get(-1937040903)));
		}
		else
		{
			AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, StringLookup.Get(-1937041019), "", StringLookup.Get(-1937040990), string.Concat(StringLookup.Get(-1937040938), RuntimeOptions.Mode, StringLookup.Get(-1937040903)));
		}
	}

	/// <summary>
	/// The session loop; it returns only after IsLoaded becomes false. It resets the shared runtime
	/// state, refreshes the displays, starts the voice alert worker and waits 2 s, then makes one
	/// pass per second. RuntimeState.ErrorCount serves as the current step index and RetryCount as
	/// the step count. num1 counts passes spent on the current step and is compared with
	/// RuntimeState.TimeoutMs. While ToggleState.IsChecked is true the loop only sleeps, and no
	/// counters, ticks or timeouts advance.
	/// </summary>
	private void RunSession()
	{
		// Pause between passes in milliseconds. num1 and TimeoutMs count passes, so a TimeoutMs of
		// 900 lasts about 900 passes, roughly 15 minutes plus the work done in each pass.
		int num = 1000;
		int num1 = 0;
		RuntimeState.PollCount = 0;
		RuntimeState.StatusText = string.Empty;
		RuntimeState.IsBusy = false;
		// The session start time, formatted with a lookup format string, is kept in PortName and
		// copied into Blank01.
		RuntimeState.PortName = DateTime.Now.ToString(StringLookup.Get(-1936992927));
		DefaultSettings.Blank01 = RuntimeState.PortName;
		ProgramOptions.HeaderText = Limits.PrimaryKey;
		RuntimeState.TickCount = 0;
		ProgramOptions.IsActive = false;
		// HostName is the loop's stop signal: it starts as this lookup value, and any other value
		// seen at the top of a pass ends the session through EndSessionWithResults.
		RuntimeState.HostName = StringLookup.Get(-1937014568);
		RuntimeState.TimeoutMs = 900;
		RuntimeState.IsConnected = false;
		SensorDefaults.FlagA = false;
		VoiceCommand.IsEnabled = false;
		VoiceCommand.IsRecognized = false;
		VoiceCommand.IsBusy = false;
		VoiceCommand.LastCommand = "";
		string[] strArrays = new string[2];
		string empty = string.Empty;
		this.UpdateTotals();
		this.LoadDisplayItems();
		this.UpdateDisplays(true, true);
		this.ResetDisplays();
		// Set for the length of the loop and cleared after it ends.
		ToggleState.IsModified = true;
		this.UpdateStatusLabel(num1, RuntimeState.TimeoutMs);
		this.ShowSelectedNotes(-1);
		this.ShowSelectedRecord(RuntimeState.ErrorCount);
		VoiceAlerts.StartWorker();
		this.IsLoaded = true;
		// Two-second delay before the first pass, after the alert worker has started.
		System.Threading.Thread.Sleep(2000);
		while (this.IsLoaded)
		{
			if (RuntimeState.HostName != StringLookup.Get(-1937014568))
			{
				this.ClearEntries();
				this.UpdateDisplays(true, true);
				this.ResetDisplays();
				// One HostName value skips scoring and storage and only ends the session. A second
				// value scores with the miss flag, and any other value scores normally. Storage
				// uses DatabaseHelper or SqliteHelper on the same AppPaths.IsBusy split as
				// ApplyResponse.
				if (RuntimeState.HostName != StringLookup.Get(-1937032431))
				{
					if (RuntimeState.HostName != StringLookup.Get(-1937036864))
					{
						InstrumentForm.UpdateProgressDisplay(false, false);
					}
					else
					{
						InstrumentForm.UpdateProgressDisplay(false, true);
					}
					if (AppPaths.IsBusy)
					{
						// The three storing paths in this loop differ in which of the four string
						// arguments after CurrentIndex carries StringLookup.Get(-1937003510): the
						// fourth here, the third on a step timeout, and the first when the steps
						// run out with no mode.
						DatabaseHelper.InsertFullRecord(AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex, StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), StringLookup.Get(-1937003510), ProgramOptions.Mode3, ProgramOptions.Mode1, ProgramOptions.TextA, DefaultSettings.Setting01, DefaultSettings.Setting02, DefaultSettings.Setting03);
						DatabaseHelper.SaveSnapshot(AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex);
					}
					else
					{
						SqliteHelper.InsertDetailedEntry(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex, StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), StringLookup.Get(-1937003510), ProgramOptions.Mode3, ProgramOptions.Mode1, ProgramOptions.TextA, DefaultSettings.Setting01, DefaultSettings.Setting02, DefaultSettings.Setting03);
						SqliteHelper.SaveBatch(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex);
					}
					DefaultSettings.Blank02 = RuntimeState.StatusText;
					DefaultSettings.Blank03 = StringLookup.Get(-1937041678);
				}
				this.EndSessionWithResults();
				this.IsLoaded = false;
			}
			else if (!ToggleState.IsChecked)
			{
				// Runs only while ToggleState.IsChecked is false. QueueCount counts passes on the
				// current step and is what ActionRunner.Evaluate and the staged alerts test.
				RuntimeState.QueueCount++;
				// This branch runs while steps remain. Once ErrorCount reaches RetryCount, the
				// last branch of the pass decides between ending the session and loading a
				// follow-up record.
				if (RuntimeState.ErrorCount < RuntimeState.RetryCount)
				{
					num1++;
					this.UpdateStatusLabel(num1, RuntimeState.TimeoutMs);
					// The step's pass limit is reached, and the step's ServerUrl value decides
					// what happens. One value advances to the next step, one ends the session with
					// results, and one loads a follow-up record through ApplyResponse. With any
					// other value nothing here runs and num1 keeps growing, so this branch is
					// entered again on every later pass.
					if (num1 >= RuntimeState.TimeoutMs)
					{
						if (VoiceCommand.IsEnabled)
						{
							VoiceCommand.StopListening();
							VoiceCommand.IsEnabled = false;
							VoiceCommand.IsRecognized = false;
							VoiceCommand.IsBusy = false;
							VoiceCommand.LastCommand = "";
						}
						if (RuntimeState.ServerUrl == StringLookup.Get(-1937032431))
						{
							AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, string.Concat(StringLookup.Get(-1937041693), RuntimeState.TimeoutMs.ToString(), StringLookup.Get(-1937031990)), StringLookup.Get(-1937041897), StringLookup.Get(-1937041863), StringLookup.Get(-1937041873));
							// The next record is previewed only if a next step exists and its
							// NameB matches one of three lookup values; otherwise the preview and
							// output are cleared with -1. The bounds test comes first, so
							// Lists.First is not indexed at or past RetryCount.
							if (RuntimeState.ErrorCount + 1 >= RuntimeState.RetryCount)
							{
								this.ShowRecordDetails(-1);
								this.SetOutputText(-1);
							}
							else if (((RecordData)Lists.First[RuntimeState.ErrorCount + 1]).NameB != StringLookup.Get(-1937033490) && ((RecordData)Lists.First[RuntimeState.ErrorCount + 1]).NameB != StringLookup.Get(-1937033610) && ((RecordData)Lists.First[RuntimeState.ErrorCount + 1]).NameB != StringLookup.Get(-1937038361))
							{
								this.ShowRecordDetails(-1);
								this.SetOutputText(-1);
							}
							else
							{
								this.ShowRecordDetails(RuntimeState.ErrorCount + 1);
								RuntimeState.SelectedIndex = RuntimeState.ErrorCount + 1;
							}
							// Advances the step. Both counters rise together, and when a next step
							// exists its limit, spoken name, timeout action and follow-up key are
							// loaded from Lists.Second.
							RuntimeState.ErrorCount++;
							RuntimeState.PollCount++;
							if (RuntimeState.ErrorCount < RuntimeState.RetryCount)
							{
								RuntimeState.TimeoutMs = ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count05;
								RuntimeState.UserName = ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text06;
								RuntimeState.ServerUrl = ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text04;
								RuntimeState.LastMessage = ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text05;
							}
							// Pass counters restart for the new step.
							RuntimeState.QueueCount = 0;
							num1 = 0;
							ProgramOptions.IsActive = false;
						}
						else if (RuntimeState.ServerUrl == StringLookup.Get(-1937037752))
						{
							this.ClearEntries();
							this.ResetDisplays();
							this.UpdateDisplays(true, true);
							// An empty step UserName falls back to LabelSet.Label4 as the spoken
							// text.
							if (RuntimeState.UserName.Length <= 0)
							{
								VoiceAlerts.SpeakMessageForLocale(LabelSet.Label4, StringLookup.Get(-1937004980));
							}
							else
							{
								VoiceAlerts.SpeakMessageForLocale(RuntimeState.UserName, StringLookup.Get(-1937004980));
							}
							AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, string.Concat(StringLookup.Get(-1937041693), RuntimeState.TimeoutMs.ToString(), StringLookup.Get(-1937031990)), StringLookup.Get(-1937041897), StringLookup.Get(-1937043771), StringLookup.Get(-1937043729));
							InstrumentForm.UpdateProgressDisplay(false, false);
							if (AppPaths.IsBusy)
							{
								DatabaseHelper.InsertFullRecord(AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex, StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), StringLookup.Get(-1937003510), StringLookup.Get(-1937014568), ProgramOptions.Mode3, ProgramOptions.Mode1, ProgramOptions.TextA, DefaultSettings.Setting01, DefaultSettings.Setting02, DefaultSettings.Setting03);
								DatabaseHelper.SaveSnapshot(AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex);
							}
							else
							{
								SqliteHelper.InsertDetailedEntry(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex, StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), StringLookup.Get(-1937003510), StringLookup.Get(-1937014568), ProgramOptions.Mode3, ProgramOptions.Mode1, ProgramOptions.TextA, DefaultSettings.Setting01, DefaultSettings.Setting02, DefaultSettings.Setting03);
								SqliteHelper.SaveBatch(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex);
							}
							DefaultSettings.Blank02 = RuntimeState.StatusText;
							DefaultSettings.Blank03 = StringLookup.Get(-1937041848);
							this.EndSessionWithResults();
							this.IsLoaded = false;
						}
						else if (RuntimeState.ServerUrl == StringLookup.Get(-1937033610))
						{
							this.ClearEntries();
							this.ResetDisplays();
							this.UpdateDisplays(true, true);
							if (RuntimeState.UserName.Length <= 0)
							{
								VoiceAlerts.SpeakMessageForLocale(LabelSet.Label4, StringLookup.Get(-1937004980));
							}
							else
							{
								VoiceAlerts.SpeakMessageForLocale(RuntimeState.UserName, StringLookup.Get(-1937004980));
							}
							// The limit is reset to 900 before ApplyResponse, which may load new
							// steps. QueueCount and num1 restart, so the next pass counts from 1
							// instead of immediately meeting the limit again.
							RuntimeState.TimeoutMs = 900;
							this.ApplyResponse(RuntimeState.LastMessage, MapSettings.Mode, StringLookup.Get(-1936999922));
							RuntimeState.QueueCount = 0;
							num1 = 0;
						}
					}
					else if (ActionRunner.Evaluate(RuntimeState.ErrorCount, RuntimeState.QueueCount))
					{
						// ActionRunner.Evaluate has judged the step complete. The voice flags are
						// cleared here without a StopListening call, unlike the other reset
						// blocks.
						if (VoiceCommand.IsEnabled)
						{
							VoiceCommand.IsEnabled = false;
							VoiceCommand.IsRecognized = false;
							VoiceCommand.IsBusy = false;
							VoiceCommand.LastCommand = "";
						}
						ActionRunner.ExecuteQueuedCommand(RuntimeState.ErrorCount);
						// SendCount grows only when the primary and secondary keys both match
						// their lookup values and the step has Flag22 set. It grows by the step's
						// Count09 when that is positive, and otherwise by Limits.Step; for
						// example, Count09 0 and Step 5 add 5. BuildScoreText later subtracts
						// ItemCount from this total.
						if (Limits.PrimaryKey == StringLookup.Get(-1937003510) && Limits.SecondaryKey == StringLookup.Get(-1937037262) && ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Flag22)
						{
							if (((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count09 > 0)
							{
								RuntimeState.SendCount = RuntimeState.SendCount + ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count09;
							}
							else
							{
								RuntimeState.SendCount = RuntimeState.SendCount + Limits.Step;
							}
						}
						if (!RuntimeState.IsConnected)
						{
							this.ShowSelectedValues(RuntimeState.ErrorCount);
						}
						// FlagA requests one sensor status send for this step and is cleared after
						// it, so later steps send again only if FlagA is set anew. Unlike
						// EndSessionWithResults, no clock or hours message follows here.
						if (SensorDefaults.FlagA && SensorDefaults.SensorsEnabled && DisplayOptions.EnableLogging)
						{
							if (ToggleState.Path == StringLookup.Get(-1937041851) | ToggleState.Path == StringLookup.Get(-1937041807) | ToggleState.Path == StringLookup.Get(-1937041811))
							{
								this.SendSummaryStatus();
							}
							else if (ToggleState.Path != StringLookup.Get(-1937043909))
							{
								this.SendFullStatus();
							}
							else
							{
								this.SendExtendedStatus();
							}
							SensorDefaults.FlagA = false;
						}
						// Same next-step preview as in the timeout path.
						if (RuntimeState.ErrorCount + 1 >= RuntimeState.RetryCount)
						{
							this.ShowRecordDetails(-1);
							this.SetOutputText(-1);
						}
						else if (((RecordData)Lists.First[RuntimeState.ErrorCount + 1]).NameB != StringLookup.Get(-1937033490) && ((RecordData)Lists.First[RuntimeState.ErrorCount + 1]).NameB != StringLookup.Get(-1937033610) && ((RecordData)Lists.First[RuntimeState.ErrorCount + 1]).NameB != StringLookup.Get(-1937038361))
						{
							this.ShowRecordDetails(-1);
							this.SetOutputText(-1);
						}
						else
						{
							this.ShowRecordDetails(RuntimeState.ErrorCount + 1);
							RuntimeState.SelectedIndex = RuntimeState.ErrorCount + 1;
						}
						// Notes are shown for the step just finished, before ErrorCount moves on.
						this.ShowSelectedNotes(RuntimeState.ErrorCount);
						RuntimeState.ErrorCount++;
						RuntimeState.PollCount++;
						// Past the last step the selection display is cleared with -1; otherwise
						// the next step's values are loaded as in the timeout path.
						if (RuntimeState.ErrorCount >= RuntimeState.RetryCount)
						{
							this.ShowSelectedRecord(-1);
						}
						else
						{
							this.ShowSelectedRecord(RuntimeState.ErrorCount);
							RuntimeState.TimeoutMs = ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count05;
							RuntimeState.UserName = ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text06;
							RuntimeState.ServerUrl = ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text04;
							RuntimeState.LastMessage = ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text05;
						}
						RuntimeState.QueueCount = 0;
						num1 = 0;
						ProgramOptions.IsActive = false;
						// The three one-shot alert flags are cleared so the next step's staged
						// alerts can speak again.
						RuntimeState.IsEnabled = false;
						RuntimeState.IsLogging = false;
						RuntimeState.IsAlarmed = false;
					}
					else
					{
						// Staged alerts for a step with Flag21 use three pass thresholds, Count06,
						// Count07 and Count08. Each stage speaks once per step through its flag, a
						// stage with a zero count is off, and a later stage also requires the
						// earlier counts to be reached. Example: counts 10, 20 and 30 speak Text07
						// at pass 10, Text08 at 20 and Text09 at 30. If one pass crosses several
						// thresholds at once, Text09 is spoken before Text08 and Text07 because of
						// the check order.
						if (((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Flag21)
						{
							if (((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count08 != 0 && !RuntimeState.IsAlarmed && RuntimeState.QueueCount >= ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count06 && RuntimeState.QueueCount >= ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count07 && RuntimeState.QueueCount >= ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count08)
							{
								VoiceAlerts.SpeakMessageForLocale(((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text09, StringLookup.Get(-1937004980));
								RuntimeState.IsAlarmed = true;
							}
							if (((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count07 != 0 && !RuntimeState.IsLogging && RuntimeState.QueueCount >= ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count06 && RuntimeState.QueueCount >= ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count07)
							{
								VoiceAlerts.SpeakMessageForLocale(((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text08, StringLookup.Get(-1937004980));
								RuntimeState.IsLogging = true;
							}
							if (((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count06 != 0 && !RuntimeState.IsEnabled && RuntimeState.QueueCount >= ((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Count06)
							{
								VoiceAlerts.SpeakMessageForLocale(((ConfigState2)Lists.Second[RuntimeState.ErrorCount]).Text07, StringLookup.Get(-1937004980));
								RuntimeState.IsEnabled = true;
							}
						}
						// Shows the current record's details once, when its NameB matches one of
						// the three preview values and SelectedIndex does not already point at it.
						if (RuntimeState.SelectedIndex != RuntimeState.ErrorCount && (((RecordData)Lists.First[RuntimeState.ErrorCount]).NameB == StringLookup.Get(-1937033490) || ((RecordData)Lists.First[RuntimeState.ErrorCount]).NameB == StringLookup.Get(-1937033610) || ((RecordData)Lists.First[RuntimeState.ErrorCount]).NameB == StringLookup.Get(-1937038361)))
						{
							this.ShowRecordDetails(RuntimeState.ErrorCount);
							RuntimeState.SelectedIndex = RuntimeState.ErrorCount;
						}
						this.SetOutputText(RuntimeState.ErrorCount);
					}
					// Runs on every pass while steps remain, whichever branch ran above, with the
					// tick count passed along.
					ActionRunner.DispatchDueCommands(RuntimeState.ErrorCount, RuntimeState.TickCount);
					// Records one snapshot per pass, with TickCount as IntegerSetting. The first
					// of these snapshots is the one EndSessionWithResults and AbortSession restore
					// the position from.
					InstrumentForm.AddParameterSet(ProgramOptions.Mode1, RuntimeState.TickCount, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Span, LocationDefaults.Altitude, LocationDefaults.Offset1, LocationDefaults.Offset6, LocationDefaults.Offset5, LocationDefaults.Offset2, LocationDefaults.Offset3, LocationDefaults.Offset7, NoDataDefaults.UnsetValue01, NoDataDefaults.UnsetValue02, NoDataDefaults.UnsetValue03, NoDataDefaults.UnsetValue04, NoDataDefaults.UnsetValue07, NoDataDefaults.UnsetValue08, NoDataDefaults.UnsetValue05, NoDataDefaults.UnsetValue06, NoDataDefaults.UnsetValue13, NoDataDefaults.UnsetValue14, NoDataDefaults.UnsetValue11, NoDataDefaults.UnsetValue12, NoDataDefaults.UnsetValue09, NoDataDefaults.UnsetValue10, NoDataDefaults.UnsetValue15, NoDataDefaults.UnsetValue16, NoDataDefaults.UnsetValue17, NoDataDefaults.UnsetValue18, NoDataDefaults.UnsetValue19, NoDataDefaults.UnsetValue20, NoDataDefaults.UnsetValue21, NoDataDefaults.UnsetValue22, NoDataDefaults.UnsetValue23, NoDataDefaults.UnsetValue24, NoDataDefaults.UnsetValue25, NoDataDefaults.UnsetValue26, ProgramOptions.Mode4, ProgramOptions.Mode5, ProgramOptions.Mode6, ProgramOptions.Offset1, ProgramOptions.Metric1, ProgramOptions.Metric2, ProgramOptions.Metric3, ProgramOptions.Metric4, ProgramOptions.Metric5, ProgramOptions.Metric6, ProgramOptions.Metric7, ProgramOptions.Metric8, ZeroedCounters.CountA, ZeroedCounters.CountB, ZeroedCounters.NameE, ZeroedCounters.CountF, ZeroedCounters.CountG, ZeroedCounters.NameJ);
					// Random voice prompt. It fires on ticks that are multiples of
					// MapSettings.Precision (every 30th tick for 30), and then only when
					// ActionRunner.RollChance(MapSettings.DecimalPlaces) succeeds. A Precision of
					// 0 or less turns it off, and the > 0 test keeps the modulo from dividing by
					// zero.
					if (MapSettings.Precision > 0 && RuntimeState.TickCount % MapSettings.Precision == 0 && ActionRunner.RollChance(MapSettings.DecimalPlaces))
					{
						// One BackupPath value selects paired messages. Any other value treats the
						// drawn entry as a file name under AppEnvironment.ConfigPath and speaks it
						// only if that file exists.
						if (MapSettings.BackupPath != StringLookup.Get(-1937046220))
						{
							empty = ActionRunner.DrawEntry();
							if (File.Exists(string.Concat(AppEnvironment.ConfigPath, StringLookup.Get(-1937033662), empty)))
							{
								VoiceAlerts.SpeakText(string.Concat(AppEnvironment.ConfigPath, StringLookup.Get(-1937033662), empty));
							}
						}
						else
						{
							// The entry must split on '#' into exactly two parts: "a#b" is spoken
							// as a pair, while "a" or "a#b#c" is skipped.
							strArrays = ActionRunner.DrawEntry().Split(new char[] { '#' });
							if (strArrays.Count<string>() == 2)
							{
								VoiceAlerts.SpeakPairedMessages(strArrays[0], MapSettings.Host, 1, 80, strArrays[1], MapSettings.ConfigPath, 1, 60);
							}
						}
					}
				}
				else if (RuntimeOptions.Mode.Length == 0)
				{
					// The steps have run out and no follow-up mode is set. After a one-second
					// pause the session is scored, stored and closed, with RuntimeOptions.IsLocked
					// choosing EndSessionWithResults and otherwise AbortSession.
					Thread.Sleep(1000);
					VoiceAlerts.SpeakMessageForLocale(LabelSet.Label3, StringLookup.Get(-1937004980));
					InstrumentForm.UpdateProgressDisplay(false, false);
					if (AppPaths.IsBusy)
					{
						DatabaseHelper.InsertFullRecord(AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex, StringLookup.Get(-1937003510), StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), ProgramOptions.Mode3, ProgramOptions.Mode1, ProgramOptions.TextA, DefaultSettings.Setting01, DefaultSettings.Setting02, DefaultSettings.Setting03);
						DatabaseHelper.SaveSnapshot(AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex);
					}
					else
					{
						SqliteHelper.InsertDetailedEntry(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex, StringLookup.Get(-1937003510), StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), ProgramOptions.Mode3, ProgramOptions.Mode1, ProgramOptions.TextA, DefaultSettings.Setting01, DefaultSettings.Setting02, DefaultSettings.Setting03);
						SqliteHelper.SaveBatch(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex);
					}
					DefaultSettings.Blank02 = RuntimeState.StatusText;
					DefaultSettings.Blank03 = StringLookup.Get(-1937041000);
					if (RuntimeOptions.IsLocked)
					{
						this.ClearEntries();
						this.ResetDisplays();
						this.UpdateDisplays(true, true);
						this.EndSessionWithResults();
						this.IsLoaded = false;
					}
					else
					{
						this.ClearEntries();
						this.ResetDisplays();
						this.UpdateDisplays(true, true);
						this.AbortSession();
						this.IsLoaded = false;
					}
				}
				else
				{
					// The steps have run out and a follow-up mode is set. ApplyResponse loads it,
					// and then either refills the steps so the loop continues or aborts the
					// session.
					this.ClearEntries();
					this.ResetDisplays();
					this.UpdateDisplays(true, true);
					RuntimeState.TimeoutMs = 900;
					this.ApplyResponse(RuntimeOptions.Mode, MapSettings.Mode, StringLookup.Get(-1937041016));
				}
				// TickCount advances only on passes made while ToggleState.IsChecked is false, so
				// pausing also freezes the snapshot counter and the tick passed to
				// DispatchDueCommands.
				RuntimeState.TickCount++;
			}
			// Every pass sleeps num milliseconds, whether paused or not.
			Thread.Sleep(num);
		}
		// Cleared once the loop exits, pairing with the true set before it.
		ToggleState.IsModified = false;
	}
}
