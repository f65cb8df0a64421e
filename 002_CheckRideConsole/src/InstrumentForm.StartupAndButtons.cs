using System.Linq;

public sealed partial class InstrumentForm : System.Windows.Forms.Form {
	private void     BindConfiguration() {
		DatabaseHelper.BuildConnectionString();
		IniFile.LoadString(StringLookup.Get(-1937021977), StringLookup.Get(-1937002871), ref ListenerSettings.ListenerName);
		IniFile.LoadString(StringLookup.Get(-1937021977), StringLookup.Get(-1937022194), ref ListenerSettings.BindAddress);
		IniFile.LoadInt(StringLookup.Get(-1937021977), StringLookup.Get(-1937022146), ref ListenerSettings.PrimaryPort);
		IniFile.LoadInt(StringLookup.Get(-1937021977), StringLookup.Get(-1937022167), ref ListenerSettings.SecondaryPort);
		IniFile.LoadInt(StringLookup.Get(-1937021977), StringLookup.Get(-1937022114), ref ListenerSettings.TertiaryPort);
		IniFile.LoadInt(StringLookup.Get(-1937021977), StringLookup.Get(-1937021146), ref ListenerSettings.ControlPort);
		IniFile.LoadString(StringLookup.Get(-1937022130), StringLookup.Get(-1937002871), ref ResultCodes.HelpText);
		IniFile.LoadString(StringLookup.Get(-1937022130), StringLookup.Get(-1937022194), ref ResultCodes.HelpCaption);
		IniFile.LoadInt(StringLookup.Get(-1937022130), StringLookup.Get(-1937022146), ref ResultCodes.CodeSuccess);
		IniFile.LoadInt(StringLookup.Get(-1937022130), StringLookup.Get(-1937022167), ref ResultCodes.CodeWarning);
		IniFile.LoadInt(StringLookup.Get(-1937022130), StringLookup.Get(-1937022114), ref ResultCodes.CodeError);
		IniFile.LoadInt(StringLookup.Get(-1937022130), StringLookup.Get(-1937021146), ref ResultCodes.CodeFatal);
		IniFile.LoadString(StringLookup.Get(-1937022095), StringLookup.Get(-1937002871), ref Settings.DefaultText);
		IniFile.LoadString(StringLookup.Get(-1937022095), StringLookup.Get(-1937022194), ref Settings.TextValue);
		IniFile.LoadInt(StringLookup.Get(-1937022095), StringLookup.Get(-1937022146), ref Settings.FirstCode);
		IniFile.LoadInt(StringLookup.Get(-1937022095), StringLookup.Get(-1937022167), ref Settings.SecondCode);
		IniFile.LoadInt(StringLookup.Get(-1937022095), StringLookup.Get(-1937022114), ref Settings.ThirdCode);
		IniFile.LoadInt(StringLookup.Get(-1937022095), StringLookup.Get(-1937021146), ref Settings.FourthCode);
		IniFile.LoadString(StringLookup.Get(-1937022312), StringLookup.Get(-1937002871), ref ErrorCodes.EmptyErrorText);
		IniFile.LoadString(StringLookup.Get(-1937022312), StringLookup.Get(-1937022194), ref ErrorCodes.ErrorMessagePrefix);
		IniFile.LoadInt(StringLookup.Get(-1937022312), StringLookup.Get(-1937022146), ref ErrorCodes.ErrorCodeInvalidInput);
		IniFile.LoadInt(StringLookup.Get(-1937022312), StringLookup.Get(-1937022167), ref ErrorCodes.ErrorCodeOutOfRange);
		IniFile.LoadInt(StringLookup.Get(-1937022312), StringLookup.Get(-1937022114), ref ErrorCodes.ErrorCodeNotFound);
		IniFile.LoadInt(StringLookup.Get(-1937022312), StringLookup.Get(-1937021146), ref ErrorCodes.ErrorCodeGeneral);
		IniFile.LoadString(StringLookup.Get(-1937022333), StringLookup.Get(-1937002871), ref StatusCodes.Blank);
		IniFile.LoadString(StringLookup.Get(-1937022333), StringLookup.Get(-1937022194), ref StatusCodes.DefaultLabel);
		IniFile.LoadInt(StringLookup.Get(-1937022333), StringLookup.Get(-1937022146), ref StatusCodes.PrimaryCode);
		IniFile.LoadInt(StringLookup.Get(-1937022333), StringLookup.Get(-1937022167), ref StatusCodes.SecondaryCode);
		IniFile.LoadInt(StringLookup.Get(-1937022333), StringLookup.Get(-1937022114), ref StatusCodes.TertiaryCode);
		IniFile.LoadInt(StringLookup.Get(-1937022333), StringLookup.Get(-1937021146), ref StatusCodes.BaseCode);
		IniFile.LoadString(StringLookup.Get(-1937022294), StringLookup.Get(-1937002871), ref PortSettings.HostName);
		IniFile.LoadString(StringLookup.Get(-1937022294), StringLookup.Get(-1937022194), ref PortSettings.BindAddress);
		IniFile.LoadInt(StringLookup.Get(-1937022294), StringLookup.Get(-1937022146), ref PortSettings.PrimaryPort);
		IniFile.LoadInt(StringLookup.Get(-1937022294), StringLookup.Get(-1937022167), ref PortSettings.SecondaryPort);
		IniFile.LoadInt(StringLookup.Get(-1937022294), StringLookup.Get(-1937022114), ref PortSettings.TertiaryPort);
		IniFile.LoadInt(StringLookup.Get(-1937022294), StringLookup.Get(-1937021146), ref PortSettings.ControlPort);
		IniFile.LoadString(StringLookup.Get(-1937022243), StringLookup.Get(-1937002871), ref Messages.EmptyMessage);
		IniFile.LoadString(StringLookup.Get(-1937022243), StringLookup.Get(-1937022194), ref Messages.DefaultMessage);
		IniFile.LoadInt(StringLookup.Get(-1937022243), StringLookup.Get(-1937022146), ref Messages.ErrorCodeOne);
		IniFile.LoadInt(StringLookup.Get(-1937022243), StringLookup.Get(-1937022167), ref Messages.ErrorCodeTwo);
		IniFile.LoadInt(StringLookup.Get(-1937022243), StringLookup.Get(-1937022114), ref Messages.ErrorCodeThree);
		IniFile.LoadInt(StringLookup.Get(-1937022243), StringLookup.Get(-1937021146), ref Messages.ErrorCodeFour);
		IniFile.LoadString(StringLookup.Get(-1937022268), StringLookup.Get(-1937002871), ref PortNumbers.Hostname);
		IniFile.LoadString(StringLookup.Get(-1937022268), StringLookup.Get(-1937022194), ref PortNumbers.IpAddress);
		IniFile.LoadInt(StringLookup.Get(-1937022268), StringLookup.Get(-1937022146), ref PortNumbers.PortSend);
		IniFile.LoadInt(StringLookup.Get(-1937022268), StringLookup.Get(-1937022167), ref PortNumbers.PortReceive);
		IniFile.LoadInt(StringLookup.Get(-1937022268), StringLookup.Get(-1937022114), ref PortNumbers.PortControl);
		IniFile.LoadInt(StringLookup.Get(-1937022268), StringLookup.Get(-1937021146), ref PortNumbers.PortStatus);
		IniFile.LoadString(StringLookup.Get(-1937022225), StringLookup.Get(-1937002871), ref CommandDefaults.TextDefault08);
		IniFile.LoadString(StringLookup.Get(-1937022225), StringLookup.Get(-1937022194), ref CommandDefaults.SettingsFileName);
		IniFile.LoadInt(StringLookup.Get(-1937022225), StringLookup.Get(-1937022146), ref CommandDefaults.MenuCommand01);
		IniFile.LoadInt(StringLookup.Get(-1937022225), StringLookup.Get(-1937022167), ref CommandDefaults.MenuCommand02);
		IniFile.LoadInt(StringLookup.Get(-1937022225), StringLookup.Get(-1937022114), ref CommandDefaults.MenuCommand03);
		IniFile.LoadInt(StringLookup.Get(-1937022225), StringLookup.Get(-1937021146), ref CommandDefaults.MenuCommand04);
		IniFile.LoadString(StringLookup.Get(-1937022442), StringLookup.Get(-1937002871), ref ReplyCodes.EmptyMessage);
		IniFile.LoadString(StringLookup.Get(-1937022442), StringLookup.Get(-1937022194), ref ReplyCodes.ResponseMessage);
		IniFile.LoadInt(StringLookup.Get(-1937022442), StringLookup.Get(-1937022146), ref ReplyCodes.InvalidRequestCode);
		IniFile.LoadInt(StringLookup.Get(-1937022442), StringLookup.Get(-1937022167), ref ReplyCodes.InvalidArgumentCode);
		IniFile.LoadInt(StringLookup.Get(-1937022442), StringLookup.Get(-1937022114), ref ReplyCodes.NotFoundCode);
		IniFile.LoadInt(StringLookup.Get(-1937022442), StringLookup.Get(-1937021146), ref ReplyCodes.SuccessCode);
		IniFile.LoadString(StringLookup.Get(-1937022407), StringLookup.Get(-1937002871), ref ServiceCodes.EmptyValue);
		IniFile.LoadString(StringLookup.Get(-1937022407), StringLookup.Get(-1937022194), ref ServiceCodes.ServiceUrl);
		IniFile.LoadInt(StringLookup.Get(-1937022407), StringLookup.Get(-1937022146), ref ServiceCodes.ReadErrorCode);
		IniFile.LoadInt(StringLookup.Get(-1937022407), StringLookup.Get(-1937022167), ref ServiceCodes.WriteErrorCode);
		IniFile.LoadInt(StringLookup.Get(-1937022407), StringLookup.Get(-1937022114), ref ServiceCodes.TimeoutErrorCode);
		IniFile.LoadInt(StringLookup.Get(-1937022407), StringLookup.Get(-1937021146), ref ServiceCodes.MissingFileCode);
		IniFile.LoadString(StringLookup.Get(-1937022431), StringLookup.Get(-1937002871), ref CommandCodes.AuthToken);
		IniFile.LoadString(StringLookup.Get(-1937022431), StringLookup.Get(-1937022194), ref CommandCodes.BaseAddress);
		IniFile.LoadInt(StringLookup.Get(-1937022431), StringLookup.Get(-1937022146), ref CommandCodes.CommandPort);
		IniFile.LoadInt(StringLookup.Get(-1937022431), StringLookup.Get(-1937022167), ref CommandCodes.StatusPort);
		IniFile.LoadInt(StringLookup.Get(-1937022431), StringLookup.Get(-1937022114), ref CommandCodes.DataPort);
		IniFile.LoadInt(StringLookup.Get(-1937022431), StringLookup.Get(-1937021146), ref CommandCodes.EventPort);
		IniFile.LoadBool(StringLookup.Get(-1937022391), StringLookup.Get(-1937022349), ref AppEnvironment.UseMetric);
		IniFile.LoadInt(StringLookup.Get(-1937022391), StringLookup.Get(-1937022363), ref AppEnvironment.WindowWidth);
		IniFile.LoadInt(StringLookup.Get(-1937022391), StringLookup.Get(-1937028886), ref AppEnvironment.WindowHeight);
		IniFile.LoadBool(StringLookup.Get(-1937029102), StringLookup.Get(-1937029115), ref AppPaths.IsBusy);
		IniFile.LoadString(StringLookup.Get(-1937029102), StringLookup.Get(-1937029077), ref AppPaths.ReadingsFileName);
		IniFile.LoadString(StringLookup.Get(-1937029102), StringLookup.Get(-1937029028), ref AppPaths.AlertsFileName);
		IniFile.LoadString(StringLookup.Get(-1937029102), StringLookup.Get(-1937029051), ref AppPaths.ConfigFileName);
		IniFile.LoadDecodedString(StringLookup.Get(-1937029102), StringLookup.Get(-1937029010), ref AppPaths.LogFileName);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020037), ref ColorPalette.Swatch1);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020055), ref ColorPalette.Swatch2);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020270), ref ColorPalette.Swatch3);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020288), ref ColorPalette.Swatch4);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020235), ref ColorPalette.Swatch5);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020253), ref ColorPalette.Swatch6);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020196), ref ColorPalette.Swatch7);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020214), ref ColorPalette.Swatch8);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020217), ref ColorPalette.Swatch9);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020163), ref ColorPalette.Swatch10);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020178), ref ColorPalette.Swatch15);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020388), ref ColorPalette.Swatch16);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020415), ref ColorPalette.Swatch17);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020366), ref ColorPalette.Swatch18);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937041524), ref ColorPalette.Swatch19);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020382), ref ColorPalette.Swatch20);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020324), ref ColorPalette.Swatch11);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020343), ref ColorPalette.Swatch12);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020295), ref ColorPalette.Swatch13);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937020309), ref ColorPalette.Swatch14);
		IniFile.LoadColor(StringLookup.Get(-1937020085), StringLookup.Get(-1937019496), ref ColorPalette.Swatch21);
		IniFile.LoadBool(StringLookup.Get(-1937028205), StringLookup.Get(-1937028218), ref AppEnvironment.ShowGrid);
		IniFile.LoadString(StringLookup.Get(-1937021994), StringLookup.Get(-1937028179), ref AppEnvironment.LanguageCode);
		IniFile.LoadString(StringLookup.Get(-1937021994), StringLookup.Get(-1937028129), ref AppEnvironment.ThemeName);
		IniFile.LoadBool(StringLookup.Get(-1937021994), StringLookup.Get(-1937028145), ref AppEnvironment.AllowUpdates);
		IniFile.LoadBool(StringLookup.Get(-1937021994), StringLookup.Get(-1937021956), ref AppEnvironment.ShowTooltips);
		IniFile.LoadBool(StringLookup.Get(-1937021994), StringLookup.Get(-1937020878), ref AppEnvironment.IsRegistered);
		IniFile.LoadString(StringLookup.Get(-1937021994), StringLookup.Get(-1937020862), ref AppEnvironment.UserName);
		IniFile.LoadBool(StringLookup.Get(-1937021562), StringLookup.Get(-1937020813), ref AlertOptions.ShowTrend);
		IniFile.LoadBool(StringLookup.Get(-1937021562), StringLookup.Get(-1937020011), ref AlertOptions.ShowForecast);
		IniFile.LoadString(StringLookup.Get(-1937021994), StringLookup.Get(-1937019986), ref AppEnvironment.Edition);
	}
	private void     BindDisplayValues() {
		IniFile.WriteValue(StringLookup.Get(-1937028099), StringLookup.Get(-1937000911), GeneralSettings.DefaultProfileName);
		IniFile.WriteValue(StringLookup.Get(-1937028099), StringLookup.Get(-1937002032), GeneralSettings.DefaultDeviceNumber.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028099), StringLookup.Get(-1937028121), GeneralSettings.DefaultVolume.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028099), StringLookup.Get(-1937028336), GeneralSettings.IsAlertEnabled.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028340), StringLookup.Get(-1937000911), ConfigState.Label);
		IniFile.WriteValue(StringLookup.Get(-1937028340), StringLookup.Get(-1937002032), ConfigState.Step.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028340), StringLookup.Get(-1937028121), ConfigState.Capacity.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028340), StringLookup.Get(-1937028336), ConfigState.Enabled.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028292), StringLookup.Get(-1937000911), DisplayDefaults.TextDefault04);
		IniFile.WriteValue(StringLookup.Get(-1937028292), StringLookup.Get(-1937002032), DisplayDefaults.DefaultStep.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028292), StringLookup.Get(-1937028121), DisplayDefaults.DefaultCount.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028292), StringLookup.Get(-1937028336), DisplayDefaults.DefaultFlag.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028308), StringLookup.Get(-1937000911), Options.Label);
		IniFile.WriteValue(StringLookup.Get(-1937028308), StringLookup.Get(-1937002032), Options.MinItems.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028308), StringLookup.Get(-1937028121), Options.MaxItems.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937028308), StringLookup.Get(-1937028336), Options.IsEnabled.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020939), StringLookup.Get(-1937004876), LimitSettings.Limit1.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020939), StringLookup.Get(-1937021155), LimitSettings.Limit2.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028260), LabelSet.Label5);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028287), LabelSet.Label2);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028241), LabelSet.Label4);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028463), LabelSet.Label3);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028417), LabelSet.Label6);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028389), LabelSet.Label7);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028416), LabelSet.Label8);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028375), LabelSet.Label10);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028586), LabelSet.Label9);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028548), LabelSet.Label11);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028576), DisplayOptions.RetryCount.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937001671), DisplayOptions.EnableLogging.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028527), DisplayOptions.ShowGrid.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937002269), DisplayOptions.DefaultFolder);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028488), DisplayOptions.DefaultProfile);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028504), DisplayOptions.FontSize.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028740), DisplayOptions.ShowTooltips.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028761), DisplayOptions.ConfirmExit.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937028981), DisplayOptions.AutoSave.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027684), DisplayOptions.UseDarkMode.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027662), DisplayOptions.DefaultLayout);
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027632), DisplayOptions.CompactView.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027647), DisplayOptions.EnableSounds.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027600), DisplayOptions.GridSpacing.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027813), DisplayOptions.ZoomFactor.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027836), DisplayOptions.OpacityLevel.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027807), DisplayOptions.BorderWidth.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937027763), DisplayOptions.PaddingSize.ToString());
		IniFile.WriteValue(StringLookup.Get(-1937020531), StringLookup.Get(-1937020519), DisplayOptions.DefaultTheme);
	}
	private void     BindReferences() {
		IniFile.LoadString(StringLookup.Get(-1937028099), StringLookup.Get(-1937000911), ref GeneralSettings.DefaultProfileName);
		IniFile.LoadInt(StringLookup.Get(-1937028099), StringLookup.Get(-1937002032), ref GeneralSettings.DefaultDeviceNumber);
		IniFile.LoadInt(StringLookup.Get(-1937028099), StringLookup.Get(-1937028121), ref GeneralSettings.DefaultVolume);
		IniFile.LoadBool(StringLookup.Get(-1937028099), StringLookup.Get(-1937028336), ref GeneralSettings.IsAlertEnabled);
		IniFile.LoadString(StringLookup.Get(-1937028340), StringLookup.Get(-1937000911), ref ConfigState.Label);
		IniFile.LoadInt(StringLookup.Get(-1937028340), StringLookup.Get(-1937002032), ref ConfigState.Step);
		IniFile.LoadInt(StringLookup.Get(-1937028340), StringLookup.Get(-1937028121), ref ConfigState.Capacity);
		IniFile.LoadBool(StringLookup.Get(-1937028340), StringLookup.Get(-1937028336), ref ConfigState.Enabled);
		IniFile.LoadString(StringLookup.Get(-1937028292), StringLookup.Get(-1937000911), ref DisplayDefaults.TextDefault04);
		IniFile.LoadInt(StringLookup.Get(-1937028292), StringLookup.Get(-1937002032), ref DisplayDefaults.DefaultStep);
		IniFile.LoadInt(StringLookup.Get(-1937028292), StringLookup.Get(-1937028121), ref DisplayDefaults.DefaultCount);
		IniFile.LoadBool(StringLookup.Get(-1937028292), StringLookup.Get(-1937028336), ref DisplayDefaults.DefaultFlag);
		IniFile.LoadString(StringLookup.Get(-1937028308), StringLookup.Get(-1937000911), ref Options.Label);
		IniFile.LoadInt(StringLookup.Get(-1937028308), StringLookup.Get(-1937002032), ref Options.MinItems);
		IniFile.LoadInt(StringLookup.Get(-1937028308), StringLookup.Get(-1937028121), ref Options.MaxItems);
		IniFile.LoadBool(StringLookup.Get(-1937028308), StringLookup.Get(-1937028336), ref Options.IsEnabled);
		IniFile.LoadInt(StringLookup.Get(-1937020939), StringLookup.Get(-1937004876), ref LimitSettings.Limit1);
		IniFile.LoadInt(StringLookup.Get(-1937020939), StringLookup.Get(-1937021155), ref LimitSettings.Limit2);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028260), ref LabelSet.Label5);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028287), ref LabelSet.Label2);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028241), ref LabelSet.Label4);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028463), ref LabelSet.Label3);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028417), ref LabelSet.Label6);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028389), ref LabelSet.Label7);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028416), ref LabelSet.Label8);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028375), ref LabelSet.Label10);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028586), ref LabelSet.Label9);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028548), ref LabelSet.Label11);
		IniFile.LoadInt(StringLookup.Get(-1937020531), StringLookup.Get(-1937028576), ref DisplayOptions.RetryCount);
		IniFile.LoadBool(StringLookup.Get(-1937020531), StringLookup.Get(-1937001671), ref DisplayOptions.EnableLogging);
		IniFile.LoadBool(StringLookup.Get(-1937020531), StringLookup.Get(-1937028527), ref DisplayOptions.ShowGrid);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937002269), ref DisplayOptions.DefaultFolder);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937028488), ref DisplayOptions.DefaultProfile);
		IniFile.LoadInt(StringLookup.Get(-1937020531), StringLookup.Get(-1937028504), ref DisplayOptions.FontSize);
		IniFile.LoadBool(StringLookup.Get(-1937020531), StringLookup.Get(-1937028740), ref DisplayOptions.ShowTooltips);
		IniFile.LoadBool(StringLookup.Get(-1937020531), StringLookup.Get(-1937028761), ref DisplayOptions.ConfirmExit);
		IniFile.LoadBool(StringLookup.Get(-1937020531), StringLookup.Get(-1937028981), ref DisplayOptions.AutoSave);
		IniFile.LoadBool(StringLookup.Get(-1937020531), StringLookup.Get(-1937027684), ref DisplayOptions.UseDarkMode);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937027662), ref DisplayOptions.DefaultLayout);
		IniFile.LoadBool(StringLookup.Get(-1937020531), StringLookup.Get(-1937027632), ref DisplayOptions.CompactView);
		IniFile.LoadBool(StringLookup.Get(-1937020531), StringLookup.Get(-1937027647), ref DisplayOptions.EnableSounds);
		IniFile.LoadDouble(StringLookup.Get(-1937020531), StringLookup.Get(-1937027600), ref DisplayOptions.GridSpacing);
		IniFile.LoadDouble(StringLookup.Get(-1937020531), StringLookup.Get(-1937027813), ref DisplayOptions.ZoomFactor);
		IniFile.LoadDouble(StringLookup.Get(-1937020531), StringLookup.Get(-1937027836), ref DisplayOptions.OpacityLevel);
		IniFile.LoadDouble(StringLookup.Get(-1937020531), StringLookup.Get(-1937027807), ref DisplayOptions.BorderWidth);
		IniFile.LoadDouble(StringLookup.Get(-1937020531), StringLookup.Get(-1937027763), ref DisplayOptions.PaddingSize);
		IniFile.LoadString(StringLookup.Get(-1937020531), StringLookup.Get(-1937020519), ref DisplayOptions.DefaultTheme);
	}
	private void     PlayStartSequence() {
		ActionRunner.LoadSection(RuntimeState.CurrentIndex.ToString());
		if (RuntimeState.RetryCount < 1) {
			VoiceAlerts.SpeakMessageForLocale(LabelSet.Label2, StringLookup.Get(-1937004980));
			return;
		}
		ActionRunner.ResetCollections();
		PositionTimer.Start();
		SetZoomLevel(ref MainViewer, MapSettings.Columns);
		SelectTab(3);
		AnimationTimer.Start();
		ToggleState.IsModified = true;
		SendCounterInfo();
		StartWorker();
		UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		if (ToggleState.IsChecked) {
			UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043800));
		}
		if (Tunables.Flag1 && DisplayOptions.ConfirmExit) {
			System.Threading.Thread.Sleep(100);
			UdpSender3.SendMessage(StringLookup.Get(-1937027730));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(StringLookup.Get(-1937027944));
			Tunables.Flag1 = false;
		} else if (Tunables.Flag2 && DisplayOptions.ConfirmExit) {
			System.Threading.Thread.Sleep(100);
			UdpSender3.SendMessage(StringLookup.Get(-1937027947));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(StringLookup.Get(-1937027961));
			Tunables.Flag2 = false;
		}
		if (Tunables.Flag3 && DisplayOptions.ShowTooltips) {
			System.Threading.Thread.Sleep(100);
			UdpSender3.SendMessage(StringLookup.Get(-1937027920));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(StringLookup.Get(-1937027934));
			Tunables.Flag3 = false;
		} else if (Tunables.Flag4 && DisplayOptions.ShowTooltips) {
			System.Threading.Thread.Sleep(100);
			UdpSender3.SendMessage(StringLookup.Get(-1937040448));
			System.Threading.Thread.Sleep(50);
			UdpSender3.SendMessage(StringLookup.Get(-1937040398));
			Tunables.Flag4 = false;
		}
		if (Tunables.Flag5 && DisplayOptions.AutoSave) {
			System.Threading.Thread.Sleep(100);
			UdpSender3.SendMessage(StringLookup.Get(-1937027873));
			Tunables.Flag5 = false;
		}
		UpdateStepStates(false, false, true, true, false, false);
	}
	private void     PlayStopSequence() {
		UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043800));
		System.Threading.Thread.Sleep(50);
		if (!ToggleState.IsChecked) {
			UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043782));
		}
		UpdateStepStates(false, true, false, true, false, false);
	}
	private void     PlayResumeSequence() {
		UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043782));
		System.Threading.Thread.Sleep(50);
		if (ToggleState.IsChecked) {
			UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043800));
		}
		UpdateStepStates(false, false, true, true, false, false);
	}
	private void     HandleWidgetClick(object sender, System.Windows.Forms.MouseEventArgs e) {
		PerpetuumSoft.Instrumentation.Model.Element element = ButtonPanelWidget.GetElementAt(e.X, e.Y);
		if (element == null) return;
		if (string.Compare(element.Name, StringLookup.Get(-1937027895), false) == 0 || string.Compare(element.Name, StringLookup.Get(-1937027851), false) == 0) {
			if (ToggleState.Caption.Length > 0) {
				if (!ToggleState.IsModified) {
					PlayStartSequence();
					return;
				}
				if (ToggleState.IsModified && ToggleState.IsChecked) {
					PlayResumeSequence();
					return;
				}
			} else if (ToggleState.IsChecked) {
				UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043782));
				System.Threading.Thread.Sleep(50);
				if (ToggleState.IsChecked) {
					UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043800));
				}
				if (Tunables.Flag1 && AlertOptions.ShowHumidity) {
					System.Threading.Thread.Sleep(100);
					UdpSender3.SendMessage(StringLookup.Get(-1937027730));
					System.Threading.Thread.Sleep(50);
					UdpSender3.SendMessage(StringLookup.Get(-1937027944));
					Tunables.Flag1 = false;
				} else if (Tunables.Flag2 && AlertOptions.ShowHumidity) {
					System.Threading.Thread.Sleep(100);
					UdpSender3.SendMessage(StringLookup.Get(-1937027947));
					System.Threading.Thread.Sleep(50);
					UdpSender3.SendMessage(StringLookup.Get(-1937027961));
					Tunables.Flag2 = false;
				}
				if (Tunables.Flag3 && AlertOptions.ShowTemperature) {
					System.Threading.Thread.Sleep(100);
					UdpSender3.SendMessage(StringLookup.Get(-1937027920));
					System.Threading.Thread.Sleep(50);
					UdpSender3.SendMessage(StringLookup.Get(-1937027934));
					Tunables.Flag3 = false;
				}
				if (Tunables.Flag5 && AlertOptions.ShowPressure) {
					System.Threading.Thread.Sleep(100);
					UdpSender3.SendMessage(StringLookup.Get(-1937027873));
					Tunables.Flag5 = false;
				}
				UpdateStepStates(false, false, true, false, true, true);
				PulseTimer.Start();
				HighlightTimer.Start();
				return;
			}
		} else if (string.Compare(element.Name, StringLookup.Get(-1937028070), false) == 0 || string.Compare(element.Name, StringLookup.Get(-1937028090), false) == 0) {
			if (ToggleState.Caption.Length > 0) {
				if (ToggleState.IsModified && !ToggleState.IsChecked) {
					this.PlayStopSequence();
					return;
				}
			} else if (!ToggleState.IsChecked) {
				UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043800));
				System.Threading.Thread.Sleep(50);
				if (!ToggleState.IsChecked) {
					UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043782));
				}
				this.UpdateStepStates(false, true, false, false, true, true);
				PulseTimer.Stop();
				HighlightTimer.Stop();
				return;
			}
		} else {
			if (string.Compare(element.Name, StringLookup.Get(-1937022959), false) == 0 || string.Compare(element.Name, StringLookup.Get(-1937022915), false) == 0)
			{
				AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, StringLookup.Get(-1937028041), StringLookup.Get(-1937028003), StringLookup.Get(-1937043771), StringLookup.Get(-1937043729));
				RuntimeState.HostName = StringLookup.Get(-1937036864);
				System.Threading.Thread.Sleep(500);
				SendDeviceInfo();
				return;
			}
			if (string.Compare(element.Name, StringLookup.Get(-1937022791), false) == 0 || string.Compare(element.Name, StringLookup.Get(-1937022812), false) == 0) {
				if (ToggleState.IsExpanded) {
					RunSequence();
				}
			}
		}
	}
	private void     UpdateStatusLabel(int current, int total) {
		if (StatusLabel3.InvokeRequired) {
			InstrumentForm.SizeAction method = new InstrumentForm.SizeAction(UpdateStatusLabel);
			Invoke(method, new object[]{current, total});
			return;
		}
		StatusLabel3.Text = StringLookup.Get(-1937028019) + current.ToString() + StringLookup.Get(-1937041113) + total.ToString();
	}
	private void     SetTitleText(string text) {
		if (TitleLabel.InvokeRequired) {
			InstrumentForm.MessageAction method = new InstrumentForm.MessageAction(SetTitleText);
			Invoke(method, new object[]{text});
			return;
		}
		TitleLabel.Text = text;
	}
	private void     SetDescriptionText(string text) {
		if (DescriptionLabel.InvokeRequired) {
			InstrumentForm.DescriptionUpdateHandler method = new InstrumentForm.DescriptionUpdateHandler(SetDescriptionText);
			Invoke(method, new object[]{text});
			return;
		}
		DescriptionLabel.Text = text;
	}
	private void     SelectTab(int index) {
		if (mainTabs.InvokeRequired) {
			InstrumentForm.ProgressAction method = new InstrumentForm.ProgressAction(SelectTab);
			Invoke(method, new object[]{index});
			return;
		}
		mainTabs.SelectedIndex = index;
	}
	private void     SetPanelVisibility(bool showViewer, bool showMainPanel, bool showSidePanel) {
		if (mainTabs.InvokeRequired) {
			InstrumentForm.PanelVisibilityHandler method = new InstrumentForm.PanelVisibilityHandler(SetPanelVisibility);
			Invoke(method, new object[]{showViewer, showMainPanel, showSidePanel});
			return;
		}
		((System.Windows.Forms.Control)MainViewer).Visible = showViewer;
		MainPanel.Visible = showMainPanel;
		if (!DisplayOptions.UseDarkMode) {
			SidePanel.Visible = showSidePanel;
			return;
		}
		SidePanel.Visible = DisplayOptions.DefaultLayout == StringLookup.Get(-1937027981);
	}
	private void     RunLookup(string code, string secret) {
		bool found = false;
		bool flag = false;
		int index = -1;
		AppEnvironment.SelectedIndex = -1;
		AppEnvironment.IsDirty = false;
		if (AppPaths.IsBusy) {
			found = DatabaseHelper.VerifyAccount(code, secret, out flag, out index);
		} else {
			found = SqliteHelper.TryCheckEntry(AppPaths.ReadingsPath, code, secret, out flag, out index);
		}
		if (found) {
			AppEnvironment.SelectedIndex = index;
			AppEnvironment.IsDirty = flag;
			AppEnvironment.LastFile = code;
			SelectTab(1);
		} else {
			NotFoundLabel.Visible = true;
			System.Windows.Forms.Application.DoEvents();
			System.Threading.Thread.Sleep(2000);
			NotFoundLabel.Visible = false;
			CodeTextBox.Text = string.Empty;
			cpu.Text = string.Empty;
			cpu.Focus();
			ReadyPictureBox.Visible = true;
			BusyPictureBox.Visible = false;
		}
		System.Windows.Forms.Application.DoEvents();
	}
	private void     ResetView() {
		StatusBarLabel.Visible = false;
		InfoLabel.Visible = false;
		((System.Windows.Forms.Control)ToolsWidget).Visible = false;
		((System.Windows.Forms.Control)LegendWidget).Visible = false;
		((System.Windows.Forms.Control)OverviewWidget).Visible = false;
		SelectTab(0);
	}
	private void     HandleSearchClick(object sender, System.Windows.Forms.MouseEventArgs e) {
		if (string.Compare(SearchButtonWidget.GetElementAt(e.X, e.Y)?.Name, StringLookup.Get(-1937015562), false) == 0) {
			this.RunLookup(cpu.Text, CodeTextBox.Text);
		}
	}
	private int     FilterResults(int filter) {
		Cursor = System.Windows.Forms.Cursors.WaitCursor;
		ResultsPanel.Visible = false;
		ThumbnailPictureBox.Image = null;
		PreviewPictureBox.Image = null;
		DetailsTextBox.Clear();
		ResultsListView.Items.Clear();
		string[] fields = new string[75];
		string[] rows;
		if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid && !AppEnvironment.IsDirty) {
			if (AppPaths.IsBusy) {
				rows = DatabaseHelper.QueryRecords(AppEnvironment.SelectedIndex.ToString(), StringLookup.Get(-1937002871), true).Split(new char[]{'^'});
			} else {
				rows = SqliteHelper.QueryRows(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex.ToString(), StringLookup.Get(-1937002871), true).Split(new char[]{'^'});
			}
		} else {
			if (AppPaths.IsBusy) {
				rows = DatabaseHelper.BuildReportRows(string.Empty, StringLookup.Get(-1937002871), true).Split(new char[]{'^'});
			} else {
				rows = SqliteHelper.ExportTable(AppPaths.ReadingsPath, string.Empty, StringLookup.Get(-1937002871), true).Split(new char[]{'^'});
			}
		}
		if (rows.Count<string>() > 0 && rows[0] != string.Empty) {
			foreach (string row in rows) {
				fields = row.Split(new char[] { '|' });
				if (int.Parse(fields[71]) != filter && filter != 0)
					continue;
				var item = new System.Windows.Forms.ListViewItem();
				item.Text = fields[1];
				ResultsListView.Items.Add(item);
			}
		}
		Cursor = System.Windows.Forms.Cursors.Default;
		return ResultsListView.Items.Count;
	}
}
