using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using TatukGIS.NDK;

public sealed partial class InstrumentForm : Form
{
	// Controls and steps that other parts use under a second name (see shared/notes/instrumentform.md §5).
	private TGIS_LayerVector cmd { get { return extraLayer45; } set { extraLayer45 = value; } }
	private TGIS_LayerVector FourthArrowLayer { get { return extraLayer45; } set { extraLayer45 = value; } }
	private TextBox cpu { get { return textBox01; } }
	private TextBox InputTextBox { get { return textBox01; } }
	private double trimStep { get { return pointOffset18; } set { pointOffset18 = value; } }
	private double cos { get { return pointOffset18; } set { pointOffset18 = value; } }
	private int col { get { return pointCount15; } set { pointCount15 = value; } }
	private int fadeStepsLeftFive { get { return pointCount06; } set { pointCount06 = value; } }
	private int cnt { get { return pointCount06; } set { pointCount06 = value; } }
	private NumericUpDown countUpDown { get { return numericUpDown01; } }
	private TabControl infoTabs { get { return mainTabs; } }
	private NumericUpDown cur { get { return slotSelector; } }

	// The slot chooser of the slot tab (13), the replay time, the status value and the replay track panel.
	private NumericUpDown slotSelector;
	private System.Windows.Forms.Label ctx;
	private System.Windows.Forms.Label dec;
	private Panel trackControl;

	// The connection profiles (name, address and ports of each) that BindConfiguration reads.
	private void ExportSettingNames()
	{
		IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937002871), ListenerSettings.ListenerName);
		IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937022194), ListenerSettings.BindAddress);
		IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937022146), ListenerSettings.PrimaryPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937022167), ListenerSettings.SecondaryPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937022114), ListenerSettings.TertiaryPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021977), StringLookup.zr(-1937021146), ListenerSettings.ControlPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937002871), ResultCodes.HelpText);
		IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937022194), ResultCodes.HelpCaption);
		IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937022146), ResultCodes.CodeSuccess.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937022167), ResultCodes.CodeWarning.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937022114), ResultCodes.CodeError.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022130), StringLookup.zr(-1937021146), ResultCodes.CodeFatal.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937002871), Settings.DefaultText);
		IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937022194), Settings.TextValue);
		IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937022146), Settings.FirstCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937022167), Settings.SecondCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937022114), Settings.ThirdCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022095), StringLookup.zr(-1937021146), Settings.FourthCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937002871), ErrorCodes.EmptyErrorText);
		IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937022194), ErrorCodes.ErrorMessagePrefix);
		IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937022146), ErrorCodes.ErrorCodeInvalidInput.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937022167), ErrorCodes.ErrorCodeOutOfRange.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937022114), ErrorCodes.ErrorCodeNotFound.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022312), StringLookup.zr(-1937021146), ErrorCodes.ErrorCodeGeneral.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937002871), StatusCodes.Blank);
		IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937022194), StatusCodes.DefaultLabel);
		IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937022146), StatusCodes.PrimaryCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937022167), StatusCodes.SecondaryCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937022114), StatusCodes.TertiaryCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022333), StringLookup.zr(-1937021146), StatusCodes.BaseCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937002871), PortSettings.HostName);
		IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937022194), PortSettings.BindAddress);
		IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937022146), PortSettings.PrimaryPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937022167), PortSettings.SecondaryPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937022114), PortSettings.TertiaryPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022294), StringLookup.zr(-1937021146), PortSettings.ControlPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937002871), Messages.EmptyMessage);
		IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937022194), Messages.DefaultMessage);
		IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937022146), Messages.ErrorCodeOne.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937022167), Messages.ErrorCodeTwo.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937022114), Messages.ErrorCodeThree.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022243), StringLookup.zr(-1937021146), Messages.ErrorCodeFour.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937002871), PortNumbers.Hostname);
		IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937022194), PortNumbers.IpAddress);
		IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937022146), PortNumbers.PortSend.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937022167), PortNumbers.PortReceive.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937022114), PortNumbers.PortControl.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022268), StringLookup.zr(-1937021146), PortNumbers.PortStatus.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937002871), CommandDefaults.TextDefault08);
		IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937022194), CommandDefaults.SettingsFileName);
		IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937022146), CommandDefaults.MenuCommand01.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937022167), CommandDefaults.MenuCommand02.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937022114), CommandDefaults.MenuCommand03.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022225), StringLookup.zr(-1937021146), CommandDefaults.MenuCommand04.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937002871), ReplyCodes.EmptyMessage);
		IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937022194), ReplyCodes.ResponseMessage);
		IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937022146), ReplyCodes.InvalidRequestCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937022167), ReplyCodes.InvalidArgumentCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937022114), ReplyCodes.NotFoundCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022442), StringLookup.zr(-1937021146), ReplyCodes.SuccessCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937002871), ServiceCodes.EmptyValue);
		IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937022194), ServiceCodes.ServiceUrl);
		IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937022146), ServiceCodes.ReadErrorCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937022167), ServiceCodes.WriteErrorCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937022114), ServiceCodes.TimeoutErrorCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022407), StringLookup.zr(-1937021146), ServiceCodes.MissingFileCode.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937002871), CommandCodes.AuthToken);
		IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937022194), CommandCodes.BaseAddress);
		IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937022146), CommandCodes.CommandPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937022167), CommandCodes.StatusPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937022114), CommandCodes.DataPort.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022431), StringLookup.zr(-1937021146), CommandCodes.EventPort.ToString());
	}

	// The window, SQL Server, colour, account and application settings that BindConfiguration reads.
	private void WriteEnvironmentReport()
	{
		IniFile.WriteValue(StringLookup.zr(-1937022391), StringLookup.zr(-1937022349), AppEnvironment.UseMetric.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022391), StringLookup.zr(-1937022363), AppEnvironment.WindowWidth.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937022391), StringLookup.zr(-1937028886), AppEnvironment.WindowHeight.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937029102), StringLookup.zr(-1937029115), AppPaths.IsBusy.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937029102), StringLookup.zr(-1937029077), AppPaths.ReadingsFileName);
		IniFile.WriteValue(StringLookup.zr(-1937029102), StringLookup.zr(-1937029028), AppPaths.AlertsFileName);
		IniFile.WriteValue(StringLookup.zr(-1937029102), StringLookup.zr(-1937029051), AppPaths.ConfigFileName);
		IniFile.WriteValue(StringLookup.zr(-1937029102), StringLookup.zr(-1937029010), Encryption.Encrypt(AppPaths.LogFileName));
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020037), ColorPalette.Swatch1.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020055), ColorPalette.Swatch2.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020270), ColorPalette.Swatch3.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020288), ColorPalette.Swatch4.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020235), ColorPalette.Swatch5.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020253), ColorPalette.Swatch6.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020196), ColorPalette.Swatch7.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020214), ColorPalette.Swatch8.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020217), ColorPalette.Swatch9.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020163), ColorPalette.Swatch10.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020178), ColorPalette.Swatch15.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020388), ColorPalette.Swatch16.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020415), ColorPalette.Swatch17.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020366), ColorPalette.Swatch18.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937041524), ColorPalette.Swatch19.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020382), ColorPalette.Swatch20.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020324), ColorPalette.Swatch11.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020343), ColorPalette.Swatch12.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020295), ColorPalette.Swatch13.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937020309), ColorPalette.Swatch14.Name);
		IniFile.WriteValue(StringLookup.zr(-1937020085), StringLookup.zr(-1937019496), ColorPalette.Swatch21.Name);
		IniFile.WriteValue(StringLookup.zr(-1937028205), StringLookup.zr(-1937028218), AppEnvironment.ShowGrid.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937028179), AppEnvironment.LanguageCode);
		IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937028129), AppEnvironment.ThemeName);
		IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937028145), AppEnvironment.AllowUpdates.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937021956), AppEnvironment.ShowTooltips.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937020878), AppEnvironment.IsRegistered.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937020862), AppEnvironment.UserName);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020813), AlertOptions.ShowTrend.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020011), AlertOptions.ShowForecast.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021994), StringLookup.zr(-1937019986), AppEnvironment.Edition);
	}

	// The console options that InitializeDefaults writes and SaveState writes back, and the last flight log entry.
	private void LoadState()
	{
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021467), ref Toggles.IsEnabled);
		IniFile.LoadInt(StringLookup.zr(-1937021562), StringLookup.zr(-1937021682), ref AlertOptions.RefreshSeconds);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021181), ref AlertOptions.ShowWind);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021219), ref AlertOptions.AlarmOnHigh);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021192), ref AlertOptions.AlarmOnWind);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021203), ref AlertOptions.AlarmOnSolar);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021418), ref AlertOptions.AlarmOnLow);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021380), ref AlertOptions.AlarmOnRain);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021403), ref AlertOptions.AlarmOnSoil);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937021362), ref AlertOptions.AlarmOnLeaf);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937021325), ref AlertOptions.TrendDownLabel);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020519), ref AlertOptions.TrendUpLabel);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020489), ref AlertOptions.ShowRain);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020456), ref AlertOptions.ShowSolar);
		IniFile.LoadInt(StringLookup.zr(-1937021562), StringLookup.zr(-1937020474), ref AlertOptions.ArchiveMinutes);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020436), ref AlertOptions.StationNote);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020664), ref AlertOptions.StationId);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020622), ref AlertOptions.UseMetricUnits);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020633), ref AlertOptions.ShowGust);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020588), ref AlertOptions.UseAltitudeCorrection);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020546), ref AlertOptions.ShowSoil);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020569), ref AlertOptions.ShowLeaf);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020728), ref AlertOptions.PressureLabel);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020676), ref AlertOptions.TempLabel);
		IniFile.LoadInt(StringLookup.zr(-1937021562), StringLookup.zr(-1937020704), ref UiSettings.LineWidth);
		IniFile.LoadInt(StringLookup.zr(-1937021562), StringLookup.zr(-1937020917), ref UiSettings.FontSize);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020813), ref AlertOptions.ShowTrend);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937020011), ref AlertOptions.ShowForecast);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937019634), ref UiSettings.PrimaryTitle);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937019594), ref UiSettings.SecondaryTitle);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937019554), ref UiSettings.Remarks);
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937019526), ref UiSettings.Tag);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937019546), ref UiSettings.ShowToolbar);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937019774), ref UiSettings.ShowStatusBar);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937019729), ref UiSettings.EnableSound);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937019704), ref UiSettings.EnableAnimation);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937019669), ref UiSettings.UseDarkTheme);
		IniFile.LoadBool(StringLookup.zr(-1937021562), StringLookup.zr(-1937019893), ref UiSettings.AutoSave);
		string text;
		text = comboBox03.Text;
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020792), ref text);
		comboBox03.Text = text;
		text = comboBox02.Text;
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020751), ref text);
		comboBox02.Text = text;
		text = comboBox04.Text;
		IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020709), ref text);
		comboBox04.Text = text;
	}

	private void SaveState()
	{
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021467), Toggles.IsEnabled.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021682), AlertOptions.RefreshSeconds.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021181), AlertOptions.ShowWind.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021219), AlertOptions.AlarmOnHigh.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021192), AlertOptions.AlarmOnWind.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021203), AlertOptions.AlarmOnSolar.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021418), AlertOptions.AlarmOnLow.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021380), AlertOptions.AlarmOnRain.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021403), AlertOptions.AlarmOnSoil.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021362), AlertOptions.AlarmOnLeaf.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937021325), AlertOptions.TrendDownLabel);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020519), AlertOptions.TrendUpLabel);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020489), AlertOptions.ShowRain.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020456), AlertOptions.ShowSolar.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020474), AlertOptions.ArchiveMinutes.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020436), AlertOptions.StationNote);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020664), AlertOptions.StationId);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020622), AlertOptions.UseMetricUnits.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020633), AlertOptions.ShowGust.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020588), AlertOptions.UseAltitudeCorrection.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020546), AlertOptions.ShowSoil.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020569), AlertOptions.ShowLeaf.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020728), AlertOptions.PressureLabel);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020676), AlertOptions.TempLabel);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020704), UiSettings.LineWidth.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020917), UiSettings.FontSize.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020813), AlertOptions.ShowTrend.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020011), AlertOptions.ShowForecast.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019634), UiSettings.PrimaryTitle);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019594), UiSettings.SecondaryTitle);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019554), UiSettings.Remarks);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019526), UiSettings.Tag);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019546), UiSettings.ShowToolbar.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019774), UiSettings.ShowStatusBar.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019729), UiSettings.EnableSound.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019704), UiSettings.EnableAnimation.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019669), UiSettings.UseDarkTheme.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937019893), UiSettings.AutoSave.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020792), comboBox03.Text);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020751), comboBox02.Text);
		IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020709), comboBox04.Text);
	}

	// The weather of the simulator (SensorDefaults) that InitializeDefaults writes and SaveSettings2 writes back.
	private void BindResources()
	{
		IniFile.LoadString(StringLookup.zr(-1937020989), StringLookup.zr(-1937021621), ref SensorDefaults.LabelTimeFormat);
		IniFile.LoadString(StringLookup.zr(-1937020989), StringLookup.zr(-1937021575), ref SensorDefaults.LabelDateFormat);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019861), ref SensorDefaults.RainOffset);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019812), ref SensorDefaults.RangeLimitC);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019837), ref SensorDefaults.LimitE);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019785), ref SensorDefaults.LimitH);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937018981), ref SensorDefaults.ScaleE);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937018996), ref SensorDefaults.StepI);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937018959), ref SensorDefaults.StepE);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937018971), ref SensorDefaults.StepH);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937018935), ref SensorDefaults.OffsetF);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937018893), ref SensorDefaults.OffsetI);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937018907), ref SensorDefaults.OffsetG);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019123), ref SensorDefaults.OffsetJ);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019083), ref SensorDefaults.OffsetH);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019054), ref SensorDefaults.OffsetK);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937002161), ref SensorDefaults.WindLimit);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019013), ref SensorDefaults.HumidityLimit);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019030), ref SensorDefaults.RangeLowA);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019237), ref SensorDefaults.RangeLowB);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019256), ref SensorDefaults.RangeHighA);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019207), ref SensorDefaults.RangeHighB);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019218), ref SensorDefaults.RangeBaseA);
		IniFile.LoadDouble(StringLookup.zr(-1937020989), StringLookup.zr(-1937019172), ref SensorDefaults.RangeBaseB);
		IniFile.LoadString(StringLookup.zr(-1937020989), StringLookup.zr(-1937019198), ref SensorDefaults.DisplayUnitB);
		IniFile.LoadString(StringLookup.zr(-1937020989), StringLookup.zr(-1937019149), ref SensorDefaults.DisplayUnitC);
		IniFile.LoadString(StringLookup.zr(-1937020989), StringLookup.zr(-1937019168), ref SensorDefaults.DisplayLabelA);
		IniFile.LoadString(StringLookup.zr(-1937020989), StringLookup.zr(-1937019376), ref SensorDefaults.DisplayLabelB);
		IniFile.LoadString(StringLookup.zr(-1937020989), StringLookup.zr(-1937019391), ref SensorDefaults.DisplayLabelC);
	}

	private void SaveSettings2()
	{
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937021621), SensorDefaults.LabelTimeFormat);
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937021575), SensorDefaults.LabelDateFormat);
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019861), SensorDefaults.RainOffset.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019812), SensorDefaults.RangeLimitC.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019837), SensorDefaults.LimitE.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019785), SensorDefaults.LimitH.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018981), SensorDefaults.ScaleE.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018996), SensorDefaults.StepI.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018959), SensorDefaults.StepE.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018971), SensorDefaults.StepH.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018935), SensorDefaults.OffsetF.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018893), SensorDefaults.OffsetI.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937018907), SensorDefaults.OffsetG.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019123), SensorDefaults.OffsetJ.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019083), SensorDefaults.OffsetH.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019054), SensorDefaults.OffsetK.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937002161), SensorDefaults.WindLimit.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019013), SensorDefaults.HumidityLimit.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019030), SensorDefaults.RangeLowA.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019237), SensorDefaults.RangeLowB.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019256), SensorDefaults.RangeHighA.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019207), SensorDefaults.RangeHighB.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019218), SensorDefaults.RangeBaseA.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019172), SensorDefaults.RangeBaseB.ToString());
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019198), SensorDefaults.DisplayUnitB);
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019149), SensorDefaults.DisplayUnitC);
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019168), SensorDefaults.DisplayLabelA);
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019376), SensorDefaults.DisplayLabelB);
		IniFile.WriteValue(StringLookup.zr(-1937020989), StringLookup.zr(-1937019391), SensorDefaults.DisplayLabelC);
	}

	// Reads again the settings that the settings dialog changes (after OK, what it wrote; after Cancel, what it undid).
	private void RefreshSettings()
	{
		BindConfiguration();
		BindReferences();
		LoadState();
		BindReportRefs();
	}

	// An installer of this version (TextLabels.EmptyText) left in the configuration folder (TextLabels.SpacerText) is
	// run when the user agrees; the console then closes (HandleFormLoad) so that it can be replaced.
	private bool RunInstaller()
	{
		string installer = TextLabels.SpacerText + TextLabels.TitleLabel + TextLabels.EmptyText + Path.GetExtension(Application.ExecutablePath);
		if (!File.Exists(installer) || DialogHelper2.ShowTextDialog(TextLabels.HeaderText, TextLabels.TitleLabel) != DialogResult.Yes)
		{
			return false;
		}
		try
		{
			Process.Start(installer);
			return true;
		}
		catch
		{
			DialogHelper2.ShowThreeFieldDialog(TextLabels.ErrorText, TextLabels.TitleLabel, MessageBoxIcon.Error.ToString());
			return false;
		}
	}
}
