/*
 * Handles the events of a Windows Forms main window. At load it fills controls from stored
 * settings, loads the preset list, then shows or hides tabs and groups and sets numeric limits
 * from files beside the executable and from AppEnvironment flags. Speech buttons send text,
 * together with one control group's checkbox, mode text, two integer values and the shared
 * levelBox index, to VoiceAlerts.SpeakToDevice. Licence handlers read an install code from
 * LicenseNative before activating, showing InfoForm, or creating a licence file and testing it
 * against key codes. Other handlers import files into a config folder, delete a saved file, or
 * store account names and test the database connection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// OnFormLoad calls this last, after settings and presets are loaded, so the checks on control
	/// state below see the loaded values.
	/// </summary>
	void ApplyLayout()
	{
		// The looked-up name is appended straight to ExecutableFolder with no separator added.
		// When the file is missing, the option is unchecked before it is hidden, so a hidden
		// option cannot stay on.
		if (!File.Exists(AppEnvironment.ExecutableFolder + StringLookup.Get(-1937022022))) { autoCheck.Checked = false; autoCheck.Visible = false; autoGroup.Visible = false; }
		// Only the group is hidden here; extraCheck is unchecked but its own Visible property is
		// left as it was.
		if (!File.Exists(AppEnvironment.ExecutableFolder + StringLookup.Get(-1937015899))) { extraCheck.Checked = false; extraGroup.Visible = false; }
		toolGroup.Visible = toolsEnabled;

		ReloadProfiles();

		// With UseMetric off, the first page is selected and the headers are squeezed to flat
		// fixed-size buttons one pixel tall. This leaves no usable header, so the user stays on
		// page 0.
		if (!AppEnvironment.UseMetric) {
			gameTabs.SelectedIndex = 0;
			gameTabs.TabPages[0].BackColor = Color.White;
			gameTabs.Appearance = TabAppearance.FlatButtons;
			gameTabs.ItemSize = new Size(0, 1);
			gameTabs.SizeMode = TabSizeMode.Fixed;
		}
		else {
			// Restores normal tab headers, which undoes any squeezing from an earlier pass of this
			// method.
			gameTabs.Appearance = TabAppearance.Normal;
			gameTabs.ItemSize = new Size(42, 18);
			gameTabs.SizeMode = TabSizeMode.Normal;
		}

		if (!firstGroupEnabled) {
			mainTabs.TabPages.Remove(firstTab);
			mainTabs.TabPages.Remove(textTab);
		}
		if (!secondGroupEnabled) {
			mainTabs.TabPages.Remove(licenseTab);
			mainTabs.TabPages.Remove(importTab);
		}
		// Both branches first remove the same five pages. The else branch then adds them back,
		// which places them at the end of their collections in the order A, B, C, D and never adds
		// them twice.
		if (!AppEnvironment.AllowUpdates) {
			secondaryTabs.TabPages.Remove(extraPanelTab);
			gameTabs.TabPages.Remove(gameTabA);
			gameTabs.TabPages.Remove(gameTabB);
			gameTabs.TabPages.Remove(gameTabC);
			gameTabs.TabPages.Remove(gameTabD);
			// NumericUpDown lowers its current Value if it is above a new Maximum, so a stored
			// value of 10 becomes 8 here.
			maxSlotsSpin.Maximum = 8;

		}
		else {
			secondaryTabs.TabPages.Remove(extraPanelTab);
			gameTabs.TabPages.Remove(gameTabA);
			gameTabs.TabPages.Remove(gameTabB);
			gameTabs.TabPages.Remove(gameTabC);
			gameTabs.TabPages.Remove(gameTabD);
			secondaryTabs.TabPages.Add(extraPanelTab);
			gameTabs.TabPages.Add(gameTabA);
			gameTabs.TabPages.Add(gameTabB);
			gameTabs.TabPages.Add(gameTabC);
			gameTabs.TabPages.Add(gameTabD);
			maxSlotsSpin.Maximum = 12; 
		}

		// Slot limits by AllowUpdates and Toggles.Counter: with updates allowed, 0 gives 36 and 1
		// or 2 give 24; without them, 0 gives 16 and 1 or 2 give 8. Any other counter leaves both
		// maxima unchanged.
		if (AppEnvironment.AllowUpdates && Toggles.Counter == 0) {
			SlotSelector.Maximum = 36; secondarySlotCount.Maximum = 36;
		}
		else if (AppEnvironment.AllowUpdates && Toggles.Counter == 1) {
			SlotSelector.Maximum = 24; secondarySlotCount.Maximum = 24;
		}
		else if (AppEnvironment.AllowUpdates && Toggles.Counter == 2) {
			SlotSelector.Maximum = 24; secondarySlotCount.Maximum = 24;
		}
		else if (!AppEnvironment.AllowUpdates && Toggles.Counter == 0) {
			SlotSelector.Maximum = 16; secondarySlotCount.Maximum = 16;
		}
		else if (!AppEnvironment.AllowUpdates && Toggles.Counter == 1) {
			SlotSelector.Maximum = 8; secondarySlotCount.Maximum = 8;
		}
		else if (!AppEnvironment.AllowUpdates && Toggles.Counter == 2) {
			SlotSelector.Maximum = 8; secondarySlotCount.Maximum = 8;
		}

		if (!thirdGroupEnabled) { mainTabs.TabPages.Remove(thirdTab); }

		if (!statusEnabled) { mainTabs.TabPages.Remove(statusTab); }
		else { statusRefreshButton.Visible = (statusLabel.Text == StringLookup.Get(-1937006400)); }
		// ShowLegend hides the extra tab and both option groups together.
		if (AppEnvironment.ShowLegend) {
			mainTabs.TabPages.Remove(extraTab);
			extraOptionsGroup.Visible = false;
			advancedGroup.Visible = false;
		}

		// Substring(0, 4) runs first and throws if ExportName is shorter than four characters, so
		// ExportName must be at least four long. Network controls show only when a prefix matches
		// and enableRadio is checked.
		if (AppEnvironment.ExportName.Substring(0, 4) == StringLookup.Get(-1937060988) || AppEnvironment.ExportName.Substring(0, 3) == StringLookup.Get(-1937060941)) {
			if (enableRadio.Checked) { networkCheck.Visible = true; networkGroup.Visible = true; }
			else { networkCheck.Visible = false; networkGroup.Visible = false; }
		}
		else { networkCheck.Visible = false; networkGroup.Visible = false; }

		// This runs after the network check above. Forcing enableRadio on here is therefore not
		// reflected in the network controls during this call.
		if (AppEnvironment.ExportName != StringLookup.Get(-1937037685) && AppEnvironment.ExportName != StringLookup.Get(-1937037657)) { enableRadio.Checked = true; }
	}

	#region pengaturan ketika pengaturan form load
	/// <summary>
	/// The order matters: controls are filled and presets loaded before ApplyLayout reads their
	/// state.
	/// </summary>
	void OnFormLoad(object sender, EventArgs e)
	{
		LoadSettingsIntoControls();
		LoadPresetList();
		ApplyLayout();
	}
	#endregion

	/// <summary>
	/// Settings are written from the controls first, then the preset list, which is the reverse of
	/// the load order.
	/// </summary>
	void RunSecondaryTasks(object sender, EventArgs e)
	{
		SaveSettingsFromControls();
		SavePresetList();
	}

	/// <summary>
	/// Speaks a fixed looked-up text with the fourth group's settings. The upper value comes from
	/// endPageNumeric, and Convert.ToInt32 rounds each decimal to the nearest integer.
	/// </summary>
	void RunTaskFour(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		VoiceAlerts.SpeakToDevice(StringLookup.Get(-1937060951), fourthEnabledBox.Checked, formatCombo.Text, Convert.ToInt32(fourthMinValue.Value), Convert.ToInt32(endPageNumeric.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void RunTaskThree(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		// Uses the third group's checkbox, mode box and min/max spinners.
		VoiceAlerts.SpeakToDevice(StringLookup.Get(-1937060915), thirdEnabledBox.Checked, thirdModeBox.Text, Convert.ToInt32(thirdMinValue.Value), Convert.ToInt32(thirdMaxValue.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void RunTaskTwo(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		// Despite the handler's name, this one takes the first group's settings.
		VoiceAlerts.SpeakToDevice(StringLookup.Get(-1937060884), firstEnabledBox.Checked, firstModeBox.Text, Convert.ToInt32(firstMinValue.Value), Convert.ToInt32(firstMaxValue.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void RunTaskOne(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		// Despite the handler's name, this one takes the second group's settings.
		VoiceAlerts.SpeakToDevice(StringLookup.Get(-1937061105), secondEnabledBox.Checked, secondModeBox.Text, Convert.ToInt32(secondMinValue.Value), Convert.ToInt32(secondMaxValue.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void RunSourceTextE(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		// The source text boxes C, D and E all use the same fourth-group settings as RunTaskFour.
		VoiceAlerts.SpeakToDevice(sourceTextE.Text, fourthEnabledBox.Checked, formatCombo.Text, Convert.ToInt32(fourthMinValue.Value), Convert.ToInt32(endPageNumeric.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void RunSourceTextD(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		VoiceAlerts.SpeakToDevice(sourceTextD.Text, fourthEnabledBox.Checked, formatCombo.Text, Convert.ToInt32(fourthMinValue.Value), Convert.ToInt32(endPageNumeric.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void RunSourceTextC(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		VoiceAlerts.SpeakToDevice(sourceTextC.Text, fourthEnabledBox.Checked, formatCombo.Text, Convert.ToInt32(fourthMinValue.Value), Convert.ToInt32(endPageNumeric.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void RunSourceTextB(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		// The three replacements run left to right, so each one acts on the output of the one
		// before it. Reordering them can change the spoken text.
		VoiceAlerts.SpeakToDevice(sourceTextB.Text.Replace(StringLookup.Get(-1937047275), StringLookup.Get(-1937061076)).Replace(StringLookup.Get(-1937047065), StringLookup.Get(-1937038258)).Replace(StringLookup.Get(-1937033498), StringLookup.Get(-1937061032)), firstEnabledBox.Checked, firstModeBox.Text, Convert.ToInt32(firstMinValue.Value), Convert.ToInt32(firstMaxValue.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void RunSourceTextA(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		// Shares one replacement pair with RunSourceTextB but applies it first, before its own
		// second pair.
		VoiceAlerts.SpeakToDevice(sourceTextA.Text.Replace(StringLookup.Get(-1937033498), StringLookup.Get(-1937061032)).Replace(StringLookup.Get(-1937047053), StringLookup.Get(-1937060997)), firstEnabledBox.Checked, firstModeBox.Text, Convert.ToInt32(firstMinValue.Value), Convert.ToInt32(firstMaxValue.Value), levelBox.SelectedIndex);
		Cursor = Cursors.Default;
	}

	void ActivateLicense(object sender, EventArgs e)
	{
		// Both the name and key boxes must be non-empty before the native licence library is
		// called at all.
		if (licenseNameBox.Text != string.Empty && licenseKeyBox.Text != string.Empty) {
			// PtrToStringUni with a length reads exactly 20 UTF-16 characters from the returned
			// pointer, and TrimEnd drops the trailing null padding. A code made only of nulls
			// becomes empty and leads to the error branch.
			String hasil = Marshal.PtrToStringUni(LicenseNative.GetInstallCode(LicenseNative.LicenseFilePath), 20).TrimEnd('\0');
			if (hasil != string.Empty) {
				Cursor = Cursors.WaitCursor;
				// The wait cursor is reset in both branches before any message box, so the dialog
				// does not show a busy pointer. The input boxes are cleared only on success.
				if (LicenseNative.RequestActivationCodeEMail(LicenseNative.LicenseMessage01, LicenseNative.LicenseRecordLength, LicenseNative.LicenseMessage02, LicenseNative.LicenseMessage03, LicenseNative.LicenseMessage04, licenseNameBox.Text, licenseKeyBox.Text, hasil)) {
					Cursor = Cursors.Default;
					MessageBox.Show(StringLookup.Get(-1937061230), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					licenseNameBox.Text = string.Empty; licenseKeyBox.Text = string.Empty;
				}
				else {
					Cursor = Cursors.Default;
					MessageBox.Show(StringLookup.Get(-1937061148), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else {
				MessageBox.Show(StringLookup.Get(-1937061314), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		else {
			MessageBox.Show(StringLookup.Get(-1937061296), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	void ShowRegistrationDialog(object sender, EventArgs e)
	{

		if (licenseNameBox.Text != string.Empty && licenseKeyBox.Text != string.Empty) {
			// The same input and install-code checks as ActivateLicense run here, but the result
			// is shown in a dialog instead of being requested from the library.
			String hasil = Marshal.PtrToStringUni(LicenseNative.GetInstallCode(LicenseNative.LicenseFilePath), 20).TrimEnd('\0');
			if (hasil != string.Empty) {
				InfoForm loginmulti = new InfoForm();
				loginmulti.SetTitleText(licenseNameBox.Text);
				loginmulti.SetOwnerText(licenseKeyBox.Text);
				loginmulti.SetVersionText(hasil);
				// ShowDialog forms are hidden rather than disposed when closed, so Dispose is
				// called explicitly. The boxes are then cleared whatever the dialog returned.
				loginmulti.ShowDialog();
				loginmulti.Dispose();
				licenseNameBox.Text = string.Empty; licenseKeyBox.Text = string.Empty;
			}
			else {
				MessageBox.Show(StringLookup.Get(-1937061314), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		else {
			MessageBox.Show(StringLookup.Get(-1937061296), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	void LoginUser(object sender, EventArgs e)
	{
		// A false result from CreateLicenseFile skips all key checks and falls through to the
		// error message at the end.
		if (LicenseNative.CreateLicenseFile(LicenseNative.LicenseFilePath, loginUserBox.Text, loginPasswordBox.Text)) {

			// Key codes are tried in the fixed order 05, 04, 06, 08, 07, 09, 02, 01, 03. The first
			// one that verifies shows its own message, clears the credentials and closes this
			// form, so later codes are never tested.
			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode05)) { MessageBox.Show(StringLookup.Get(-1937060456), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }
			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode04)) { MessageBox.Show(StringLookup.Get(-1937060356), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }
			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode06)) { MessageBox.Show(StringLookup.Get(-1937060527), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }
			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode08)) { MessageBox.Show(StringLookup.Get(-1937060684), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }
			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode07)) { MessageBox.Show(StringLookup.Get(-1937060854), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }
			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode09)) { MessageBox.Show(StringLookup.Get(-1937060759), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }
			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode02)) { MessageBox.Show(StringLookup.Get(-1937059890), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }
			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode01)) { MessageBox.Show(StringLookup.Get(-1937060056), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }

			if (LicenseNative.VerifyLicense(LicenseNative.LicenseFilePath, LicenseNative.UsbKeyCode03)) { MessageBox.Show(StringLookup.Get(-1937060213), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); loginUserBox.Text = string.Empty; loginPasswordBox.Text = string.Empty; Close(); return; }
			// No code verified: the credentials are kept and focus returns to the user box for
			// another try.
			MessageBox.Show(StringLookup.Get(-1937060108), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			loginUserBox.Focus(); return;
		}
		MessageBox.Show(StringLookup.Get(-1937060299), StringLookup.Get(-1937006376), MessageBoxButtons.OK, MessageBoxIcon.Hand);
	}

	void RunManualInput(object sender, EventArgs e)
	{
		// Same first-group settings as RunSourceTextA and B, but the text is sent as typed, with
		// no replacements and no wait cursor.
		VoiceAlerts.SpeakToDevice(manualInputBox.Text, firstEnabledBox.Checked, firstModeBox.Text, Convert.ToInt32(firstMinValue.Value), Convert.ToInt32(firstMaxValue.Value), levelBox.SelectedIndex);
	}

	void ToggleManualInput(object sender, EventArgs e)
	{
		// The box is editable only while the checkbox is checked.
		manualInputBox.ReadOnly = !manualInputCheck.Checked;
	}

	void ToggleOptionsGroup(object sender, EventArgs e)
	{
		// Paired with ShowOptionsWhenOn, so each radio button sets the same group's visibility.
		optionsGroup.Visible = !radioOff.Checked;
	}

	void UpdateBrowseState(object sender, EventArgs e)
	{
		// Browsing is disabled only for one looked-up mode value; every other mode text enables
		// it.
		if (modeSelectBox.Text == StringLookup.Get(-1937005938)) { browseTextA.Enabled = false; browseButtonA.Enabled = false; }
		else { browseTextA.Enabled = true; browseButtonA.Enabled = true; }
	}

	void ImportFilesFromFolder(object sender, EventArgs e)
	{
		fileDialog.Title = StringLookup.Get(-1937060280);
		// Cancelling the dialog skips everything, so no folder is created and no text box changes.
		fileDialog.InitialDirectory = AppEnvironment.LogPath;
		fileDialog.Filter = StringLookup.Get(-1937060238);
		if (fileDialog.ShowDialog() == DialogResult.OK) {
			string targetFolder, fileName;
			string sourceFolder = Path.GetDirectoryName(fileDialog.FileName);
			// The target path is ConfigPath plus a looked-up suffix joined with no separator. File
			// names are later appended to it directly, so that suffix must end where a file name
			// can follow.
			targetFolder = AppEnvironment.ConfigPath + StringLookup.Get(-1937041623);
			fileName = Path.GetFileName(fileDialog.FileName);
			if (!Directory.Exists(targetFolder)) { Directory.CreateDirectory(targetFolder); }
			// The search pattern is the chosen file name with its extension replaced, so matching
			// files in the same folder with that base name are copied as well as, or instead of,
			// the chosen file.
			foreach (string file in Directory.GetFiles(sourceFolder, Path.ChangeExtension(fileName, StringLookup.Get(-1937059412)))) {
				// Files already in the target are skipped, so the overwrite flag never replaces an
				// existing copy.
				if (!File.Exists(targetFolder + Path.GetFileName(file))) { File.Copy(file, targetFolder + Path.GetFileName(file), true); }
			}
			// Only the bare file name is written into the text box tied to the button that raised
			// the event. Any other sender gets no text update.
			if (sender == browseButtonA) { browseTextA.Text = fileName; return; }
			if (sender == SecondActionButton) { SecondValueBox.Text = fileName; return; }
			if (sender == FirstActionButton) { FirstValueBox.Text = fileName; return; }
		}
	}

	void DeleteSavedFile(object sender, EventArgs e)
	{
		if (MessageBox.Show(StringLookup.Get(-1937059420), StringLookup.Get(-1937059338), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
			// A successful delete ends the whole application through Application.Exit. A missing
			// file only shows an error and keeps running.
			if (File.Exists(AppEnvironment.ConfigPath + StringLookup.Get(-1937037480))) { File.Delete(AppEnvironment.ConfigPath + StringLookup.Get(-1937037480)); MessageBox.Show(StringLookup.Get(-1937059553), StringLookup.Get(-1937059338), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); Application.Exit(); }
			else { MessageBox.Show(StringLookup.Get(-1937059500), StringLookup.Get(-1937059338), MessageBoxButtons.OK, MessageBoxIcon.Hand); }
		}
	}

	void ShowOptionsWhenOn(object sender, EventArgs e)
	{
		optionsGroup.Visible = radioOn.Checked;
	}

	void SaveAccountSettings(object sender, EventArgs e)
	{
		// The four text boxes are copied into AppPaths before BuildConnectionString and then
		// TestConnection are called, in that order.
		AppPaths.ReadingsFileName = settingKeyOne.Text; AppPaths.AlertsFileName = settingKeyTwo.Text; AppPaths.ConfigFileName = settingKeyThree.Text; AppPaths.LogFileName = settingKeyFour.Text;
		DatabaseHelper.BuildConnectionString(); DatabaseHelper.TestConnection();
	}
}
