/*
 * Turns clicks on two instrument widgets into text messages sent through UdpSender3, fills two
 * banks of level sliders from stored defaults or from a ParameterSet, and handles zoom and
 * mouse-mode buttons for two map viewers. Both click handlers first hit-test the clicked point.
 * They ignore the click unless ToggleState is expanded or checked. Each message is built from a
 * label text, a fixed separator string and one of two value strings, chosen by whether a Slots
 * counter is zero. The slider methods read the unit-choice strings in LabelTexts2 to decide
 * whether a stored value goes through a UnitConverter call before it is rounded. The zoom handlers
 * step a shared setting by one within fixed bounds and pass it to SetZoomLevel.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;

public sealed partial class InstrumentForm : Form
{
	/// <summary>
	/// Maps nine pairs of element names to Slots counters. Six pairs each have a main counter (20,
	/// 21, 22, 23, 24, 25) and, for four of them, a second counter (34, 35, 36, 37, 38). Two more
	/// pairs use counters 33 and 32, and the last uses only counter 39. Each matched branch ends
	/// after sending its messages, so at most one branch runs per click.
	/// </summary>
	private void HandleLeftWidgetClick(object sender, MouseEventArgs e)
	{
		Element element = LeftWidget.GetElementAt(e.X, e.Y);
		// GetElementAt gives null when no element lies under the cursor. This check drops that
		// case, and also drops every click while ToggleState is neither expanded nor checked.
		if (element == null || (!ToggleState.IsExpanded && !ToggleState.IsChecked))
		{
			return;
		}
		// string.Compare without options is a culture-sensitive, case-sensitive comparison, and a
		// result of zero means the names are equal. Either of the two names in a pair selects the
		// same branch.
		if (string.Compare(element.Name, (StringLookup.Get(-1937069086))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070662))) == 0)
		{
			// Slot20 decides both stateText and primaryValue, and Slot34 decides secondaryValue.
			// For example, Slot20 = 0 and Slot34 = 3 give stateText and primaryValue their
			// zero-case strings and give secondaryValue its non-zero string. Any non-zero value,
			// negatives included, counts as non-zero.
			string stateText = ((Slots.Slot20 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string primaryValue = ((Slots.Slot20 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			string secondaryValue = ((Slots.Slot34 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			// The selection path needs two things: the first three characters of ToggleState.Path
			// must equal a lookup string, and ProgramOptions.TextB must contain another. Path must
			// be at least three characters long, or Substring throws ArgumentOutOfRangeException
			// before any message is sent.
			if (ToggleState.Path.Substring(0, 3) == (StringLookup.Get(-1937041029)) && ProgramOptions.TextB.Contains(StringLookup.Get(-1937079850)))
			{
				// Slot34 is passed as the red count and Slot20 as the green count. The status text
				// the dialog returns decides which of the three send patterns below runs.
				string choice = ShowSelectionDialog(Slots.Slot34, Slots.Slot20);
				if (choice == (StringLookup.Get(-1937079850)))
				{
					// The first choice sends only the ColumnLabels.Text29 message, which carries
					// secondaryValue.
					UdpSender3.SendMessage(ColumnLabels.Text29 + (StringLookup.Get(-1937031189)) + secondaryValue);
					// Because this runs inside a mouse event handler, Thread.Sleep holds the
					// form's UI thread for 50 ms before the handler returns.
					Thread.Sleep(50);
					return;
				}
				if (choice == (StringLookup.Get(-1937079870)))
				{
					// The second choice sends only the ColumnLabels.Text21 message, which carries
					// primaryValue.
					UdpSender3.SendMessage(ColumnLabels.Text21 + (StringLookup.Get(-1937031189)) + primaryValue);
					Thread.Sleep(50);
					return;
				}
				if (choice == (StringLookup.Get(-1937079809)))
				{
					// The third choice sends both messages, secondary first, 50 ms apart. If the
					// dialog returns any other text, nothing is sent and control falls out of the
					// method.
					UdpSender3.SendMessage(ColumnLabels.Text29 + (StringLookup.Get(-1937031189)) + secondaryValue);
					Thread.Sleep(50);
					UdpSender3.SendMessage(ColumnLabels.Text21 + (StringLookup.Get(-1937031189)) + primaryValue);
					return;
				}
			}
			else
			{
				// Outside the selection path, the LabelTexts.Text16 message with stateText goes
				// first. The ColumnLabels.Text21 message with primaryValue follows 50 ms later.
				UdpSender3.SendMessage(LabelTexts.Text16 + (StringLookup.Get(-1937031189)) + stateText);
				Thread.Sleep(50);
				UdpSender3.SendMessage(ColumnLabels.Text21 + (StringLookup.Get(-1937031189)) + primaryValue);
				return;
			}
		}
		else if (string.Compare(element.Name, (StringLookup.Get(-1937069294))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070677))) == 0)
		{
			// This branch mirrors the first with Slot21 as the main counter and Slot35 as the
			// second. It uses labels Text17, Text30 and Text22.
			string stateText = ((Slots.Slot21 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string primaryValue = ((Slots.Slot21 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			string secondaryValue = ((Slots.Slot35 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			if (ToggleState.Path.Substring(0, 3) == (StringLookup.Get(-1937041029)) && ProgramOptions.TextB.Contains(StringLookup.Get(-1937079850)))
			{
				// Slot35 is the red count and Slot21 the green count, in the same order as the
				// first branch.
				string choice = ShowSelectionDialog(Slots.Slot35, Slots.Slot21);
				if (choice == (StringLookup.Get(-1937079850)))
				{
					UdpSender3.SendMessage(ColumnLabels.Text30 + (StringLookup.Get(-1937031189)) + secondaryValue);
					Thread.Sleep(50);
					return;
				}
				if (choice == (StringLookup.Get(-1937079870)))
				{
					UdpSender3.SendMessage(ColumnLabels.Text22 + (StringLookup.Get(-1937031189)) + primaryValue);
					Thread.Sleep(50);
					return;
				}
				if (choice == (StringLookup.Get(-1937079809)))
				{
					UdpSender3.SendMessage(ColumnLabels.Text30 + (StringLookup.Get(-1937031189)) + secondaryValue);
					Thread.Sleep(50);
					UdpSender3.SendMessage(ColumnLabels.Text22 + (StringLookup.Get(-1937031189)) + primaryValue);
					return;
				}
			}
			else
			{
				UdpSender3.SendMessage(LabelTexts.Text17 + (StringLookup.Get(-1937031189)) + stateText);
				Thread.Sleep(50);
				UdpSender3.SendMessage(ColumnLabels.Text22 + (StringLookup.Get(-1937031189)) + primaryValue);
				return;
			}
		}
		else if (string.Compare(element.Name, (StringLookup.Get(-1937069310))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070632))) == 0)
		{
			// This branch is the same pattern again, with Slot22 and Slot36 and labels Text18,
			// Text31 and Text23.
			string stateText = ((Slots.Slot22 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string primaryValue = ((Slots.Slot22 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			string secondaryValue = ((Slots.Slot36 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			if (ToggleState.Path.Substring(0, 3) == (StringLookup.Get(-1937041029)) && ProgramOptions.TextB.Contains(StringLookup.Get(-1937079850)))
			{
				string choice = ShowSelectionDialog(Slots.Slot36, Slots.Slot22);
				if (choice == (StringLookup.Get(-1937079850)))
				{
					UdpSender3.SendMessage(ColumnLabels.Text31 + (StringLookup.Get(-1937031189)) + secondaryValue);
					Thread.Sleep(50);
					return;
				}
				if (choice == (StringLookup.Get(-1937079870)))
				{
					UdpSender3.SendMessage(ColumnLabels.Text23 + (StringLookup.Get(-1937031189)) + primaryValue);
					Thread.Sleep(50);
					return;
				}
				if (choice == (StringLookup.Get(-1937079809)))
				{
					UdpSender3.SendMessage(ColumnLabels.Text31 + (StringLookup.Get(-1937031189)) + secondaryValue);
					Thread.Sleep(50);
					UdpSender3.SendMessage(ColumnLabels.Text23 + (StringLookup.Get(-1937031189)) + primaryValue);
					return;
				}
			}
			else
			{
				UdpSender3.SendMessage(LabelTexts.Text18 + (StringLookup.Get(-1937031189)) + stateText);
				Thread.Sleep(50);
				UdpSender3.SendMessage(ColumnLabels.Text23 + (StringLookup.Get(-1937031189)) + primaryValue);
				return;
			}
		}
		else if (string.Compare(element.Name, (StringLookup.Get(-1937069102))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070647))) == 0)
		{
			// Slot33 has no second counter, so this branch never checks the selection condition.
			// It always sends LabelTexts.Text23 and then ColumnLabels.Text28.
			string stateText = ((Slots.Slot33 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string primaryValue = ((Slots.Slot33 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text23 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text28 + (StringLookup.Get(-1937031189)) + primaryValue);
			return;
		}
		else if (string.Compare(element.Name, (StringLookup.Get(-1937069182))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070594))) == 0)
		{
			string stateText = ((Slots.Slot23 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string primaryValue = ((Slots.Slot23 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			string secondaryValue = ((Slots.Slot37 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			// When the selection condition holds, this branch shows no dialog. It sends just the
			// ColumnLabels.Text32 message with Slot37's value and returns without a pause.
			if (ToggleState.Path.Substring(0, 3) == (StringLookup.Get(-1937041029)) && ProgramOptions.TextB.Contains(StringLookup.Get(-1937079850)))
			{
				UdpSender3.SendMessage(ColumnLabels.Text32 + (StringLookup.Get(-1937031189)) + secondaryValue);
				return;
			}
			// When the selection condition fails, the two-message pair built from Slot23 is sent
			// instead.
			UdpSender3.SendMessage(LabelTexts.Text19 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text24 + (StringLookup.Get(-1937031189)) + primaryValue);
			return;
		}
		else if (string.Compare(element.Name, (StringLookup.Get(-1937069134))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070609))) == 0)
		{
			// Slot24 has no second counter, so this branch always sends the LabelTexts.Text20 and
			// ColumnLabels.Text25 pair.
			string stateText = ((Slots.Slot24 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string primaryValue = ((Slots.Slot24 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text20 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text25 + (StringLookup.Get(-1937031189)) + primaryValue);
			return;
		}
		else if (string.Compare(element.Name, (StringLookup.Get(-1937069150))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070820))) == 0)
		{
			string stateText = ((Slots.Slot25 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string primaryValue = ((Slots.Slot25 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			string secondaryValue = ((Slots.Slot38 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			// This branch behaves like the Slot23 one: with the condition true, it sends only
			// Slot38's value under ColumnLabels.Text33.
			if (ToggleState.Path.Substring(0, 3) == (StringLookup.Get(-1937041029)) && ProgramOptions.TextB.Contains(StringLookup.Get(-1937079850)))
			{
				UdpSender3.SendMessage(ColumnLabels.Text33 + (StringLookup.Get(-1937031189)) + secondaryValue);
				return;
			}
			UdpSender3.SendMessage(LabelTexts.Text21 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text26 + (StringLookup.Get(-1937031189)) + primaryValue);
			return;
		}
		else if (string.Compare(element.Name, (StringLookup.Get(-1937069118))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070835))) == 0)
		{
			// Slot32 drives an unconditional pair using LabelTexts.Text22 and ColumnLabels.Text27.
			string stateText = ((Slots.Slot32 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string primaryValue = ((Slots.Slot32 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text22 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text27 + (StringLookup.Get(-1937031189)) + primaryValue);
			return;
		}
		else if (string.Compare(element.Name, (StringLookup.Get(-1937069070))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070798))) == 0)
		{
			// The last pair sends a single message from Slot39, with no stateText and no pause. A
			// name that matches none of the pairs sends nothing.
			string secondaryValue = ((Slots.Slot39 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(ColumnLabels.Text34 + (StringLookup.Get(-1937031189)) + secondaryValue);
		}
	}

	/// <summary>
	/// Shows a modal MainMenuForm preloaded with the two counts and returns whatever GetStatusText
	/// reports. ShowDialog blocks until the dialog closes, so the status is read only after the
	/// user is done. The explicit Dispose is needed because a form shown with ShowDialog is hidden,
	/// not disposed, when it closes.
	/// </summary>
	private string ShowSelectionDialog(int redCount, int greenCount)
	{
		string text = StringLookup.Get(-1937006004);
		MainMenuForm dialog = new MainMenuForm();
		dialog.SetRedCount(redCount);
		dialog.SetGreenCount(greenCount);
		dialog.ShowDialog();
		text = dialog.GetStatusText();
		dialog.Dispose();
		return text;
	}

	/// <summary>
	/// Uses the same eighteen element names as the left handler but maps them to Slots 27, 29, 26,
	/// 40, 28, 30, 31 and 41. Every matched branch sends a LabelTexts message with stateText and
	/// then a ColumnLabels message with valueText, 50 ms apart. It never shows the selection
	/// dialog.
	/// </summary>
	private void HandleRightWidgetClick(object sender, MouseEventArgs e)
	{
		Element element = RightWidget.GetElementAt(e.X, e.Y);
		if (element == null)
		{
			return;
		}
		// These nested checks return only when both IsExpanded and IsChecked are false. That is
		// the same rule the left handler writes as a single condition.
		if (!ToggleState.IsExpanded)
		{
			if (!ToggleState.IsChecked)
			{
				return;
			}
		}
		if (string.Compare(element.Name, (StringLookup.Get(-1937069086))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070662))) == 0)
		{
			// Slot27 = 0 gives both strings their zero-case values, and any other value gives the
			// other pair. The same string serves as stateText and valueText in the non-zero case.
			string stateText = ((Slots.Slot27 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string valueText = ((Slots.Slot27 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text27 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text36 + (StringLookup.Get(-1937031189)) + valueText);
			return;
		}
		if (string.Compare(element.Name, (StringLookup.Get(-1937069294))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070677))) == 0)
		{
			string stateText = ((Slots.Slot29 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string valueText = ((Slots.Slot29 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text25 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text38 + (StringLookup.Get(-1937031189)) + valueText);
			return;
		}
		if (string.Compare(element.Name, (StringLookup.Get(-1937069310))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070632))) == 0)
		{
			string stateText = ((Slots.Slot26 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string valueText = ((Slots.Slot26 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text24 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text35 + (StringLookup.Get(-1937031189)) + valueText);
			return;
		}
		if (string.Compare(element.Name, (StringLookup.Get(-1937069102))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070647))) == 0)
		{
			// Slot40 belongs to the fourth name pair here, while the left handler uses Slot33 for
			// the same names.
			string stateText = ((Slots.Slot40 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string valueText = ((Slots.Slot40 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text30 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text41 + (StringLookup.Get(-1937031189)) + valueText);
			return;
		}
		if (string.Compare(element.Name, (StringLookup.Get(-1937069182))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070594))) == 0)
		{
			string stateText = ((Slots.Slot28 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string valueText = ((Slots.Slot28 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text28 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text37 + (StringLookup.Get(-1937031189)) + valueText);
			return;
		}
		if (string.Compare(element.Name, (StringLookup.Get(-1937069134))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070609))) == 0)
		{
			string stateText = ((Slots.Slot30 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string valueText = ((Slots.Slot30 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text26 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text39 + (StringLookup.Get(-1937031189)) + valueText);
			return;
		}
		if (string.Compare(element.Name, (StringLookup.Get(-1937069150))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070820))) == 0)
		{
			string stateText = ((Slots.Slot31 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string valueText = ((Slots.Slot31 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text29 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text40 + (StringLookup.Get(-1937031189)) + valueText);
			return;
		}
		if (string.Compare(element.Name, (StringLookup.Get(-1937069118))) == 0 || string.Compare(element.Name, (StringLookup.Get(-1937070835))) == 0)
		{
			// This last branch ends without a return because the method ends here. An unmatched
			// name falls through every test and sends nothing.
			string stateText = ((Slots.Slot41 == 0) ? (StringLookup.Get(-1937005202)) : (StringLookup.Get(-1937005210)));
			string valueText = ((Slots.Slot41 == 0) ? (StringLookup.Get(-1937031210)) : (StringLookup.Get(-1937005210)));
			UdpSender3.SendMessage(LabelTexts.Text31 + (StringLookup.Get(-1937031189)) + stateText);
			Thread.Sleep(50);
			UdpSender3.SendMessage(ColumnLabels.Text42 + (StringLookup.Get(-1937031189)) + valueText);
		}
	}

	/// <summary>
	/// Fills sliders 31 to 56 from LocationDefaults and NoDataDefaults. Each slider here is
	/// numbered 30 above the one ShowParameterLevels fills from the matching ParameterSet value,
	/// for example 31 and 01, or 56 and 26. The two methods must change together.
	/// </summary>
	private void ShowDefaultLevels()
	{
		// Each unit label is compared with two strings, or four for NoteText. The first string
		// keeps the stored value as it is, and the others pass it through a UnitConverter call. If
		// the label matches none of them, the slider keeps whatever value it already had.
		if (LabelTexts2.ButtonText == (StringLookup.Get(-1937005093)))
		{
			// Math.Round without a MidpointRounding argument rounds halves to the nearest even
			// number, so 2.5 becomes 2 and 3.5 becomes 4.
			levelSlider31.Value = Math.Round(LocationDefaults.Offset6);
		}
		else if (LabelTexts2.ButtonText == (StringLookup.Get(-1937036007)))
		{
			levelSlider31.Value = Math.Round(UnitConverter.KnotsToKmh(LocationDefaults.Offset6));
		}
		if (LabelTexts2.CancelText == (StringLookup.Get(-1937005097)))
		{
			levelSlider34.Value = Math.Round(LocationDefaults.Offset7);
		}
		else if (LabelTexts2.CancelText == (StringLookup.Get(-1937036140)))
		{
			levelSlider34.Value = Math.Round(UnitConverter.InchTenthsToMetres(LocationDefaults.Offset7));
		}
		if (LabelTexts2.ErrorText == (StringLookup.Get(-1937005061)))
		{
			levelSlider32.Value = Math.Round(LocationDefaults.Altitude);
		}
		else if (LabelTexts2.ErrorText == (StringLookup.Get(-1936990286)))
		{
			levelSlider32.Value = Math.Round(UnitConverter.FeetToMetres(LocationDefaults.Altitude));
		}
		// CaptionLabelText, ColumnText, HeaderText and RowText are all compared with the same two
		// strings. Each one controls a pair of sliders through FahrenheitToCelsius.
		if (LabelTexts2.CaptionLabelText == (StringLookup.Get(-1937005136)))
		{
			levelSlider41.Value = Math.Round(NoDataDefaults.UnsetValue07);
			levelSlider42.Value = Math.Round(NoDataDefaults.UnsetValue08);
		}
		else if (LabelTexts2.CaptionLabelText == (StringLookup.Get(-1937032851)))
		{
			levelSlider41.Value = Math.Round(UnitConverter.FahrenheitToCelsius(NoDataDefaults.UnsetValue07));
			levelSlider42.Value = Math.Round(UnitConverter.FahrenheitToCelsius(NoDataDefaults.UnsetValue08));
		}
		if (LabelTexts2.CaptionText == (StringLookup.Get(-1937005140)))
		{
			levelSlider45.Value = Math.Round(NoDataDefaults.UnsetValue09);
			levelSlider46.Value = Math.Round(NoDataDefaults.UnsetValue10);
		}
		else if (LabelTexts2.CaptionText == (StringLookup.Get(-1937033091)))
		{
			levelSlider45.Value = Math.Round(UnitConverter.InchesOfMercuryToHectopascals(NoDataDefaults.UnsetValue09));
			levelSlider46.Value = Math.Round(UnitConverter.InchesOfMercuryToHectopascals(NoDataDefaults.UnsetValue10));
		}
		if (LabelTexts2.ColumnText == (StringLookup.Get(-1937005136)))
		{
			levelSlider43.Value = Math.Round(NoDataDefaults.UnsetValue11);
			levelSlider44.Value = Math.Round(NoDataDefaults.UnsetValue12);
		}
		else if (LabelTexts2.ColumnText == (StringLookup.Get(-1937032851)))
		{
			levelSlider43.Value = Math.Round(UnitConverter.FahrenheitToCelsius(NoDataDefaults.UnsetValue11));
			levelSlider44.Value = Math.Round(UnitConverter.FahrenheitToCelsius(NoDataDefaults.UnsetValue12));
		}
		if (LabelTexts2.HeaderText == (StringLookup.Get(-1937005136)))
		{
			levelSlider47.Value = Math.Round(NoDataDefaults.UnsetValue13);
			levelSlider48.Value = Math.Round(NoDataDefaults.UnsetValue14);
		}
		else if (LabelTexts2.HeaderText == (StringLookup.Get(-1937032851)))
		{
			levelSlider47.Value = Math.Round(UnitConverter.FahrenheitToCelsius(NoDataDefaults.UnsetValue13));
			levelSlider48.Value = Math.Round(UnitConverter.FahrenheitToCelsius(NoDataDefaults.UnsetValue14));
		}
		// NoteText selects among four cases: unconverted, GallonsToLitres, ScaleBySixPointZeroOne
		// or ScaleByTwoPointSevenThreeOne. All four apply to both sliders 49 and 50.
		if (LabelTexts2.NoteText == (StringLookup.Get(-1937005076)))
		{
			levelSlider49.Value = Math.Round(NoDataDefaults.UnsetValue15);
			levelSlider50.Value = Math.Round(NoDataDefaults.UnsetValue16);
		}
		else if (LabelTexts2.NoteText == (StringLookup.Get(-1937027507)))
		{
			levelSlider49.Value = Math.Round(UnitConverter.GallonsToLitres(NoDataDefaults.UnsetValue15));
			levelSlider50.Value = Math.Round(UnitConverter.GallonsToLitres(NoDataDefaults.UnsetValue16));
		}
		else if (LabelTexts2.NoteText == (StringLookup.Get(-1937027485)))
		{
			levelSlider49.Value = Math.Round(UnitConverter.ScaleBySixPointZeroOne(NoDataDefaults.UnsetValue15));
			levelSlider50.Value = Math.Round(UnitConverter.ScaleBySixPointZeroOne(NoDataDefaults.UnsetValue16));
		}
		else if (LabelTexts2.NoteText == (StringLookup.Get(-1937026681)))
		{
			levelSlider49.Value = Math.Round(UnitConverter.ScaleByTwoPointSevenThreeOne(NoDataDefaults.UnsetValue15));
			levelSlider50.Value = Math.Round(UnitConverter.ScaleByTwoPointSevenThreeOne(NoDataDefaults.UnsetValue16));
		}
		if (LabelTexts2.RowText == (StringLookup.Get(-1937005136)))
		{
			levelSlider51.Value = Math.Round(NoDataDefaults.UnsetValue19);
			levelSlider52.Value = Math.Round(NoDataDefaults.UnsetValue20);
		}
		else if (LabelTexts2.RowText == (StringLookup.Get(-1937032851)))
		{
			levelSlider51.Value = Math.Round(UnitConverter.FahrenheitToCelsius(NoDataDefaults.UnsetValue19));
			levelSlider52.Value = Math.Round(UnitConverter.FahrenheitToCelsius(NoDataDefaults.UnsetValue20));
		}
		if (LabelTexts2.WarningText == (StringLookup.Get(-1937005287)))
		{
			levelSlider55.Value = Math.Round(NoDataDefaults.UnsetValue25);
			levelSlider56.Value = Math.Round(NoDataDefaults.UnsetValue26);
		}
		else if (LabelTexts2.WarningText == (StringLookup.Get(-1937023801)))
		{
			levelSlider55.Value = Math.Round(UnitConverter.FootPoundsToJoules(NoDataDefaults.UnsetValue25));
			levelSlider56.Value = Math.Round(UnitConverter.FootPoundsToJoules(NoDataDefaults.UnsetValue26));
		}
		// These nine sliders always take their stored values unconverted, whatever the unit labels
		// hold.
		levelSlider33.Value = Math.Round(LocationDefaults.Offset3);
		levelSlider35.Value = Math.Round(NoDataDefaults.UnsetValue01);
		levelSlider36.Value = Math.Round(NoDataDefaults.UnsetValue02);
		levelSlider37.Value = Math.Round(NoDataDefaults.UnsetValue03);
		levelSlider38.Value = Math.Round(NoDataDefaults.UnsetValue04);
		levelSlider39.Value = Math.Round(NoDataDefaults.UnsetValue05);
		levelSlider40.Value = Math.Round(NoDataDefaults.UnsetValue06);
		levelSlider53.Value = Math.Round(NoDataDefaults.UnsetValue21);
		levelSlider54.Value = Math.Round(NoDataDefaults.UnsetValue22);
	}

	/// <summary>
	/// parameters must not be null. The unconditional assignments at the end read it whatever the
	/// unit labels contain, so a null throws NullReferenceException at the latest there.
	/// </summary>
	private void ShowParameterLevels(ParameterSet parameters)
	{
		// The branch order and the compared strings mirror ShowDefaultLevels exactly, so a unit
		// choice must give the same conversion in both banks.
		if (LabelTexts2.ButtonText == (StringLookup.Get(-1937005093)))
		{
			levelSlider01.Value = Math.Round(parameters.Coefficient06);
		}
		else if (LabelTexts2.ButtonText == (StringLookup.Get(-1937036007)))
		{
			levelSlider01.Value = Math.Round(UnitConverter.KnotsToKmh(parameters.Coefficient06));
		}
		if (LabelTexts2.CancelText == (StringLookup.Get(-1937005097)))
		{
			levelSlider04.Value = Math.Round(parameters.Coefficient10);
		}
		else if (LabelTexts2.CancelText == (StringLookup.Get(-1937036140)))
		{
			levelSlider04.Value = Math.Round(UnitConverter.InchTenthsToMetres(parameters.Coefficient10));
		}
		if (LabelTexts2.ErrorText == (StringLookup.Get(-1937005061)))
		{
			levelSlider02.Value = Math.Round(parameters.Coefficient04);
		}
		else if (LabelTexts2.ErrorText == (StringLookup.Get(-1936990286)))
		{
			levelSlider02.Value = Math.Round(UnitConverter.FeetToMetres(parameters.Coefficient04));
		}
		if (LabelTexts2.CaptionLabelText == (StringLookup.Get(-1937005136)))
		{
			levelSlider11.Value = Math.Round(parameters.Coefficient17);
			levelSlider12.Value = Math.Round(parameters.Coefficient18);
		}
		else if (LabelTexts2.CaptionLabelText == (StringLookup.Get(-1937032851)))
		{
			levelSlider11.Value = Math.Round(UnitConverter.FahrenheitToCelsius(parameters.Coefficient17));
			levelSlider12.Value = Math.Round(UnitConverter.FahrenheitToCelsius(parameters.Coefficient18));
		}
		if (LabelTexts2.CaptionText == (StringLookup.Get(-1937005140)))
		{
			levelSlider15.Value = Math.Round(parameters.Coefficient19);
			levelSlider16.Value = Math.Round(parameters.Coefficient20);
		}
		else if (LabelTexts2.CaptionText == (StringLookup.Get(-1937033091)))
		{
			levelSlider15.Value = Math.Round(UnitConverter.InchesOfMercuryToHectopascals(parameters.Coefficient19));
			levelSlider16.Value = Math.Round(UnitConverter.InchesOfMercuryToHectopascals(parameters.Coefficient20));
		}
		if (LabelTexts2.ColumnText == (StringLookup.Get(-1937005136)))
		{
			levelSlider13.Value = Math.Round(parameters.Coefficient21);
			levelSlider14.Value = Math.Round(parameters.Coefficient22);
		}
		else if (LabelTexts2.ColumnText == (StringLookup.Get(-1937032851)))
		{
			levelSlider13.Value = Math.Round(UnitConverter.FahrenheitToCelsius(parameters.Coefficient21));
			levelSlider14.Value = Math.Round(UnitConverter.FahrenheitToCelsius(parameters.Coefficient22));
		}
		if (LabelTexts2.HeaderText == (StringLookup.Get(-1937005136)))
		{
			levelSlider17.Value = Math.Round(parameters.Coefficient23);
			levelSlider18.Value = Math.Round(parameters.Coefficient24);
		}
		else if (LabelTexts2.HeaderText == (StringLookup.Get(-1937032851)))
		{
			levelSlider17.Value = Math.Round(UnitConverter.FahrenheitToCelsius(parameters.Coefficient23));
			levelSlider18.Value = Math.Round(UnitConverter.FahrenheitToCelsius(parameters.Coefficient24));
		}
		if (LabelTexts2.NoteText == (StringLookup.Get(-1937005076)))
		{
			levelSlider19.Value = Math.Round(parameters.Coefficient25);
			levelSlider20.Value = Math.Round(parameters.Coefficient26);
		}
		else if (LabelTexts2.NoteText == (StringLookup.Get(-1937027507)))
		{
			levelSlider19.Value = Math.Round(UnitConverter.GallonsToLitres(parameters.Coefficient25));
			levelSlider20.Value = Math.Round(UnitConverter.GallonsToLitres(parameters.Coefficient26));
		}
		else if (LabelTexts2.NoteText == (StringLookup.Get(-1937027485)))
		{
			levelSlider19.Value = Math.Round(UnitConverter.ScaleBySixPointZeroOne(parameters.Coefficient25));
			levelSlider20.Value = Math.Round(UnitConverter.ScaleBySixPointZeroOne(parameters.Coefficient26));
		}
		else if (LabelTexts2.NoteText == (StringLookup.Get(-1937026681)))
		{
			levelSlider19.Value = Math.Round(UnitConverter.ScaleByTwoPointSevenThreeOne(parameters.Coefficient25));
			levelSlider20.Value = Math.Round(UnitConverter.ScaleByTwoPointSevenThreeOne(parameters.Coefficient26));
		}
		if (LabelTexts2.RowText == (StringLookup.Get(-1937005136)))
		{
			levelSlider21.Value = Math.Round(parameters.Coefficient29);
			levelSlider22.Value = Math.Round(parameters.Coefficient30);
		}
		else if (LabelTexts2.RowText == (StringLookup.Get(-1937032851)))
		{
			levelSlider21.Value = Math.Round(UnitConverter.FahrenheitToCelsius(parameters.Coefficient29));
			levelSlider22.Value = Math.Round(UnitConverter.FahrenheitToCelsius(parameters.Coefficient30));
		}
		if (LabelTexts2.WarningText == (StringLookup.Get(-1937005287)))
		{
			levelSlider25.Value = Math.Round(parameters.Coefficient35);
			levelSlider26.Value = Math.Round(parameters.Coefficient36);
		}
		else if (LabelTexts2.WarningText == (StringLookup.Get(-1937023801)))
		{
			levelSlider25.Value = Math.Round(UnitConverter.FootPoundsToJoules(parameters.Coefficient35));
			levelSlider26.Value = Math.Round(UnitConverter.FootPoundsToJoules(parameters.Coefficient36));
		}
		// This is the same unconverted group as in ShowDefaultLevels, with slider numbers 30
		// lower.
		levelSlider03.Value = Math.Round(parameters.Coefficient09);
		levelSlider05.Value = Math.Round(parameters.Coefficient11);
		levelSlider06.Value = Math.Round(parameters.Coefficient12);
		levelSlider07.Value = Math.Round(parameters.Coefficient13);
		levelSlider08.Value = Math.Round(parameters.Coefficient14);
		levelSlider09.Value = Math.Round(parameters.Coefficient15);
		levelSlider10.Value = Math.Round(parameters.Coefficient16);
		levelSlider23.Value = Math.Round(parameters.Coefficient31);
		levelSlider24.Value = Math.Round(parameters.Coefficient32);
	}

	/// <summary>
	/// UiSettings.MarginTop serves as the fourth viewer's zoom level, kept between
	/// UiSettings.LineWidth and UiSettings.FontSize. For example, with FontSize 10 and MarginTop
	/// 10, the check 11 &lt;= 10 fails, so the click changes nothing.
	/// </summary>
	private void ZoomInFourthViewer(object sender, EventArgs e)
	{
		if (UiSettings.MarginTop + 1 <= UiSettings.FontSize)
		{
			UiSettings.MarginTop++;
			// The setting is updated before the call, so SetZoomLevel receives the new level. The
			// viewer field is passed by ref, so the call can reassign the field itself.
			SetZoomLevel(ref fourthViewer, UiSettings.MarginTop);
		}
	}

	private void ZoomOutFourthViewer(object sender, EventArgs e)
	{
		// The lower bound mirrors the upper one. With LineWidth 1 and MarginTop 1, the check 0 >=
		// 1 fails and the level stays at 1.
		if (UiSettings.MarginTop - 1 >= UiSettings.LineWidth)
		{
			UiSettings.MarginTop--;
			SetZoomLevel(ref fourthViewer, UiSettings.MarginTop);
		}
	}

	/// <summary>
	/// ConnectionOptions.PageSize serves as the third viewer's zoom level, held between 1 and 20.
	/// At 20 a zoom-in click does nothing, and at 1 a zoom-out click does nothing.
	/// </summary>
	private void ZoomInThirdViewer(object sender, EventArgs e)
	{
		if (ConnectionOptions.PageSize + 1 <= 20)
		{
			ConnectionOptions.PageSize++;
			SetZoomLevel(ref thirdViewer, ConnectionOptions.PageSize);
		}
	}

	private void ZoomOutThirdViewer(object sender, EventArgs e)
	{
		if (ConnectionOptions.PageSize - 1 >= 1)
		{
			ConnectionOptions.PageSize--;
			SetZoomLevel(ref thirdViewer, ConnectionOptions.PageSize);
		}
	}

	/// <summary>
	/// Select mode is paired with the default cursor and Drag mode with the hand cursor, so the
	/// pointer always matches the active mode.
	/// </summary>
	private void SetThirdViewerSelectMode(object sender, EventArgs e)
	{
		thirdViewer.Mode = TatukGIS.NDK.TGIS_ViewerMode.Select;
		thirdViewer.Cursor = Cursors.Default;
	}

	private void SetThirdViewerDragMode(object sender, EventArgs e)
	{
		thirdViewer.Mode = TatukGIS.NDK.TGIS_ViewerMode.Drag;
		thirdViewer.Cursor = Cursors.Hand;
	}
}
