using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Framework.Drawing;
using System.Net;
using System.Threading;
using System.Data;

public sealed partial class InstrumentForm : Form
{
    private void EditStartValue(object sender, System.EventArgs e)
    {
        KeypadForm keypad = new KeypadForm();

        keypad.SetTitle(StringLookup.zr(-1937079975));
        keypad.SetDisplayText(headingBox.Text);

        keypad.ShowDialog();

        if (keypad.DialogResult == DialogResult.OK)
        {
            if (keypad.GetDisplayText() != string.Empty)
            {
                headingBox.Text = Math.Round(System.Convert.ToDouble(keypad.GetDisplayText()), 0).ToString(StringLookup.zr(-1937071464));
            }
        }
    }

    private void CloseApplication()
    {
        if (this.InvokeRequired)
        {
            CancelAction method = new CancelAction(CloseApplication);
            this.Invoke(method);
            return;
        }
        Application.DoEvents();
        Application.Exit();
    }

    private void ResizeStatusStrip(object sender, EventArgs e)
    {
        int    width;

        width = this.Size.Width - 2;
        statusStrip.Size = new Size(width, 22);
    }

    private void EditCoordinates(object sender, EventArgs e)
    {
        ClearLocatorMarker();
        ItemSearchForm search = new ItemSearchForm();
        search.SetQueryText(originLatBox.Text);
        search.SetSelectedModeText(label68.Text);

        if (firstValueBox.Text.Length > 0)
        {
            search.SetSearchX(System.Convert.ToDouble(firstValueBox.Text));
            search.SetSearchY(System.Convert.ToDouble(endTextBox.Text));
        }
        else
        {
            search.SetSearchX(0);
            search.SetSearchY(0);
        }

        search.ShowDialog();

        if (search.DialogResult == DialogResult.OK)
        {
            if (search.SelectedValue().Length > 0)
            {
                originLatBox.Text = search.SelectedValue();
                label68.Text = search.SelectedModeText();

                double    latitude;
                double    longitude;

                latitude = search.GetSelectedColumn2Value();
                longitude = search.GetSelectedColumn3Value();

                ComputeDestination(latitude, longitude);
            }
        }
    }

    private void ComputeDestination(double latitude, double longitude)
    {
        double[] destination = new double[2];

        destination = GeoMath.DestinationPoint(latitude, longitude, System.Convert.ToDouble(bearingBox.Text), System.Convert.ToDouble(distanceBox.Text), LabelTexts2.MessageText);

        destLatBox.Text = destination[0].ToString();
        destLonBox.Text = destination[1].ToString();

        if (comboBox05.SelectedIndex == 0)
        {
            int    heading;

            heading = System.Convert.ToInt16(bearingBox.Text) + 180;

            if (heading > 360)
            {
                heading -= 360;
            }

            headingResultBox.Text = heading.ToString();
        }
        else
        {
            headingResultBox.Text = bearingBox.Text;
        }

        PlaceLocatorMarker(System.Convert.ToDouble(destLatBox.Text), System.Convert.ToDouble(destLonBox.Text), System.Convert.ToDouble(headingResultBox.Text));

        SetViewerCenter(ref thirdViewer, System.Convert.ToDouble(destLatBox.Text), System.Convert.ToDouble(destLonBox.Text));
    }

    private void RecalculateHeading(object sender, EventArgs e)
    {
        if ((destLatBox.Text.Length > 0) && (destLonBox.Text.Length > 0) && (bearingBox.Text.Length > 0))
        {
            if (comboBox05.SelectedIndex == 0)
            {
                int    heading;

                heading = System.Convert.ToInt16(bearingBox.Text) + 180;

                if (heading > 360)
                {
                    heading -= 360;
                }

                headingResultBox.Text = heading.ToString();
            }
            else
            {
                headingResultBox.Text = bearingBox.Text;
            }

            PlaceLocatorMarker(System.Convert.ToDouble(destLatBox.Text), System.Convert.ToDouble(destLonBox.Text), System.Convert.ToDouble(headingResultBox.Text));
        }
    }

    private void RepeatCoordinateEdit(object sender, System.EventArgs e)
    {
        EditCoordinates(null, null);
    }

    private void EditDistance(object sender, System.EventArgs e)
    {
        KeypadForm keypad = new KeypadForm();

        keypad.SetTitle(StringLookup.zr(-1937078162));
        keypad.SetDisplayText(distanceBox.Text);

        keypad.ShowDialog();

        if (keypad.DialogResult == DialogResult.OK)
        {
            if (keypad.GetDisplayText() != string.Empty)
            {
                distanceBox.Text = Math.Round(System.Convert.ToDouble(keypad.GetDisplayText()), 1).ToString(StringLookup.zr(-1937005272));
            }
        }
    }

    private void EditBearing(object sender, System.EventArgs e)
    {
        KeypadForm keypad = new KeypadForm();

        keypad.SetTitle(StringLookup.zr(-1937077365));
        keypad.SetDisplayText(bearingBox.Text);

        keypad.ShowDialog();

        if (keypad.DialogResult == DialogResult.OK)
        {
            if (keypad.GetDisplayText() != string.Empty)
            {
                bearingBox.Text = Math.Round(Convert.ToDouble(keypad.GetDisplayText()), 0).ToString(StringLookup.zr(-1937071464));
            }
        }
    }

    private void RepeatCoordinateEditFromPanel(object sender, EventArgs e)
    {
        EditCoordinates(null, null);
    }

    private void AdvanceSliders(object sender, EventArgs e)
    {
        if (!AppEnvironment.ReadOnly)
        {
            PositionGuidesLeft();
        }

        if (headingTicks > 0)
        {
            HeadingSlider.Value += headingStep;
            headingTicks -= 1;
        }

        if (pitchTicks > 0)
        {
            PitchSlider.Value += pitchStep;
            pitchTicks -= 1;
        }

        if (pointCount14 > 0)
        {
            YawSlider.Value += pointOffset13;
            pointCount14 -= 1;
        }

        if (col > 0)
        {
            RollSlider.Value += pointOffset14;
            col -= 1;
        }

        if (pointCount16 > 0)
        {
            ThrottleSlider.Value += pointOffset15;
            pointCount16 -= 1;
        }

        if (firstAltStepTicks > 0)
        {
            GearSlider.Value += firstAltStepSize;
            firstAltStepTicks -= 1;
        }

        if (flapTicks > 0)
        {
            FlapSlider.Value += flapStep;
            flapTicks -= 1;
        }

        if (pointCount19 > 0)
        {
            TrimSlider.Value += cos;
            pointCount19 -= 1;
        }
    }

    private void PositionGuidesRight()
    {
        Guide        upperGuide;
        Guide        lowerGuide;
        Instrument   instrument;

        upperGuide = leftScaleWidget.Instrument.GetObject(StringLookup.zr(-1937025868)) as Guide;
        lowerGuide = leftScaleWidget.Instrument.GetObject(StringLookup.zr(-1937025881)) as Guide;
        instrument = leftScaleWidget.Instrument.GetObject(StringLookup.zr(-1937025835)) as Instrument;

        upperGuide.StartPoint = new Vector(78.125, instrument.Size.Y - 70.75);
        lowerGuide.StartPoint = new Vector(78.125, instrument.Size.Y - 70.75 + 62.10);

        leftScaleWidget.Instrument.Recalculate();
        AppEnvironment.LockLayout = true;
    }

    private void PositionGuidesLeft()
    {
        Guide         upperGuide;
        Guide         lowerGuide;
        Instrument    instrument;

        upperGuide = instrumentWidget3.Instrument.GetObject(StringLookup.zr(-1937025868)) as Guide;
        lowerGuide = instrumentWidget3.Instrument.GetObject(StringLookup.zr(-1937025881)) as Guide;
        instrument = instrumentWidget3.Instrument.GetObject(StringLookup.zr(-1937025835)) as Instrument;

        upperGuide.StartPoint = new Vector(78.125, instrument.Size.Y - 70.75);
        lowerGuide.StartPoint = new Vector(78.125, instrument.Size.Y - 70.75 + 62.10);

        instrumentWidget3.Instrument.Recalculate();
        AppEnvironment.ReadOnly = true;
    }

    public static void ApplyConnectionProfile(int profile)
    {
        if (AppEnvironment.WindowWidth != profile - 1)
        {
            int    listenPort = 50102;
            string address = StringLookup.zr(-1937006402);
            int    sendPort = 50101;
            int    secondaryPort = 50103;
            int    controlPort = 50200;
            UdpListener.Stop();

            if (profile == 1)
            {
                listenPort = ListenerSettings.SecondaryPort;
                address = ListenerSettings.BindAddress;
                sendPort = ListenerSettings.PrimaryPort;
                secondaryPort = ListenerSettings.TertiaryPort;
                controlPort = ListenerSettings.ControlPort;
                AppEnvironment.WindowWidth = 0;
            }
            else if (profile == 2)
            {
                listenPort = ResultCodes.CodeWarning;
                address = ResultCodes.HelpCaption;
                sendPort = ResultCodes.CodeSuccess;
                secondaryPort = ResultCodes.CodeError;
                controlPort = ResultCodes.CodeFatal;
                AppEnvironment.WindowWidth = 1;
            }
            else if (profile == 3)
            {
                listenPort = Settings.SecondCode;
                address = Settings.TextValue;
                sendPort = Settings.FirstCode;
                secondaryPort = Settings.ThirdCode;
                controlPort = Settings.FourthCode;
                AppEnvironment.WindowWidth = 2;
            }
            else if (profile == 4)
            {
                listenPort = ErrorCodes.ErrorCodeOutOfRange;
                address = ErrorCodes.ErrorMessagePrefix;
                sendPort = ErrorCodes.ErrorCodeInvalidInput;
                secondaryPort = ErrorCodes.ErrorCodeNotFound;
                controlPort = ErrorCodes.ErrorCodeGeneral;
                AppEnvironment.WindowWidth = 3;
            }
            else if (profile == 5)
            {
                listenPort = StatusCodes.SecondaryCode;
                address = StatusCodes.DefaultLabel;
                sendPort = StatusCodes.PrimaryCode;
                secondaryPort = StatusCodes.TertiaryCode;
                controlPort = StatusCodes.BaseCode;
                AppEnvironment.WindowWidth = 4;
            }
            else if (profile == 6)
            {
                listenPort = PortSettings.SecondaryPort;
                address = PortSettings.BindAddress;
                sendPort = PortSettings.PrimaryPort;
                secondaryPort = PortSettings.TertiaryPort;
                controlPort = PortSettings.ControlPort;
                AppEnvironment.WindowWidth = 5;
            }
            else if (profile == 7)
            {
                listenPort = Messages.ErrorCodeTwo;
                address = Messages.DefaultMessage;
                sendPort = Messages.ErrorCodeOne;
                secondaryPort = Messages.ErrorCodeThree;
                controlPort = Messages.ErrorCodeFour;
                AppEnvironment.WindowWidth = 6;
            }
            else if (profile == 8)
            {
                listenPort = PortNumbers.PortReceive;
                address = PortNumbers.IpAddress;
                sendPort = PortNumbers.PortSend;
                secondaryPort = PortNumbers.PortControl;
                controlPort = PortNumbers.PortStatus;
                AppEnvironment.WindowWidth = 7;
            }
            else if (profile == 9)
            {
                listenPort = CommandDefaults.MenuCommand02;
                address = CommandDefaults.SettingsFileName;
                sendPort = CommandDefaults.MenuCommand01;
                secondaryPort = CommandDefaults.MenuCommand03;
                controlPort = CommandDefaults.MenuCommand04;
                AppEnvironment.WindowWidth = 8;
            }
            else if (profile == 10)
            {
                listenPort = ReplyCodes.InvalidArgumentCode;
                address = ReplyCodes.ResponseMessage;
                sendPort = ReplyCodes.InvalidRequestCode;
                secondaryPort = ReplyCodes.NotFoundCode;
                controlPort = ReplyCodes.SuccessCode;
                AppEnvironment.WindowWidth = 9;
            }
            else if (profile == 11)
            {
                listenPort = ServiceCodes.WriteErrorCode;
                address = ServiceCodes.ServiceUrl;
                sendPort = ServiceCodes.ReadErrorCode;
                secondaryPort = ServiceCodes.TimeoutErrorCode;
                controlPort = ServiceCodes.MissingFileCode;
                AppEnvironment.WindowWidth = 10;
            }
            else if (profile == 12)
            {
                listenPort = CommandCodes.StatusPort;
                address = CommandCodes.BaseAddress;
                sendPort = CommandCodes.CommandPort;
                secondaryPort = CommandCodes.DataPort;
                controlPort = CommandCodes.EventPort;
                AppEnvironment.WindowWidth = 11;
            }

            UdpSender3.Address = IPAddress.Parse(address);
            UdpSender3.Port = sendPort;
            UdpSender3.Endpoint = new IPEndPoint(UdpSender3.Address, UdpSender3.Port);

            UdpSender2.Address = IPAddress.Parse(address);
            UdpSender2.Port = secondaryPort;
            UdpSender2.Endpoint = new IPEndPoint(UdpSender2.Address, UdpSender2.Port);

            UdpSender.Address = IPAddress.Parse(address);
            UdpSender.Port = controlPort;
            UdpSender.Endpoint = new IPEndPoint(UdpSender.Address, UdpSender.Port);

            UdpListener.Start(listenPort, AppEnvironment.DefaultFileName);
        }
    }

    private double ToRoundedTwoScale(double value)
    {
        return Math.Round((value/1000) * 2, 0);
    }

    private double ToRoundedThreePointFiveScale(double value)
    {
        return Math.Round((value/1000) * 3.5, 0);
    }

    private void UpdateReadout()
    {
        double   temperature;
        string   sign;
        double   lapse, deviation;
        double   reading;

        reading = 0;
        ((PrimaryWidget.Instrument.GetObject(StringLookup.zr(-1937077313))) as PerpetuumSoft.Instrumentation.Model.Label).Text = BuildReport(out reading);
        PerpetuumSoft.Instrumentation.Model.Label readoutLabel = (PrimaryWidget.Instrument.GetObject(StringLookup.zr(-1937077342))) as PerpetuumSoft.Instrumentation.Model.Label;
        lapse = ToRoundedTwoScale(reading);
        temperature = Math.Round(AltitudeSlider.Value, 0);
        deviation = temperature - 15;
        sign = string.Empty;

        if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
        {
            lapse = ToRoundedThreePointFiveScale(reading);
            temperature = Math.Round(UnitConverter.CelsiusToFahrenheit(AltitudeSlider.Value), 0);
            deviation = temperature - UnitConverter.CelsiusToFahrenheit(15);

            if (deviation >= 0)
            {
                sign = StringLookup.zr(-1937041360);
            }

            readoutLabel.Text = (temperature - lapse).ToString() + StringLookup.zr(-1937077283) + sign + deviation.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937077300);
        }
        else if (LabelTexts2.TitleText == StringLookup.zr(-1937032851))
        {
            if (deviation >= 0)
            {
                sign = StringLookup.zr(-1937041360);
            }

            readoutLabel.Text = (temperature - lapse).ToString() + StringLookup.zr(-1937077254) + sign + deviation.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937077259);
        }
    }

    private void OnReadoutTick(object sender, EventArgs e)
    {
        UpdateReadout();
    }

    private void StartRecording(object sender, EventArgs e)
    {
        if (comboBox02.Text != string.Empty && comboBox03.Text != string.Empty && comboBox04.Text != string.Empty)
        {
            if (AlertOptions.HumidityLabel == StringLookup.zr(-1936990868))
            {
                startTime = DateTime.Now;
                button100.Visible = false;
                button141.Visible = true;
                button142.Enabled = true;
                button99.Enabled = false;
                label86.Text = StringLookup.zr(-1937041352);
                durationLabel.Text = StringLookup.zr(-1937077277);
                label88.Text = string.Format(StringLookup.zr(-1937077473), startTime.Hour, startTime.Minute);

                elapsedSeconds = 0;
                rowLimit = 0;

                if (durationLimitBox.Text != null && durationLimitBox.Text != StringLookup.zr(-1937005210))
                {
                    try
                    {
                        AlertOptions.ShowGust = true;
                        IsInitialized = true;
                        activeTabIndex = Convert.ToInt32(durationLimitBox.Text) * 60;
                        elapsedSeconds = 0;
                    }
                    catch
                    {
                    }
                }

                loadTimer.Enabled = true;
            }
            else if (AlertOptions.HumidityLabel == StringLookup.zr(-1937028914))
            {
                ReportState.IsBusy = true;
                startTime = DateTime.Now;
                baseTime = NoDataDefaults.ZeroValue01 + (NoDataDefaults.ZeroValue02 / 60d);
                button100.Visible = false;
                button141.Visible = true;
                button142.Enabled = true;
                button99.Enabled = false;
                flightStartLabel.Text = StringLookup.zr(-1937041352);
                flightDurationLabel.Text = StringLookup.zr(-1937077277);
                flightRangeLabel.Text = string.Format(StringLookup.zr(-1937077473), (int)NoDataDefaults.ZeroValue01, (int)NoDataDefaults.ZeroValue02);
            }
        }
        else
        {
            if (comboBox02.Text == string.Empty && comboBox03.Text == string.Empty && comboBox04.Text == string.Empty)
            {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937077501), StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
            } 
            else if (comboBox03.Text == string.Empty && comboBox02.Text == string.Empty)
            {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937077432), StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
            }
            else if (comboBox03.Text == string.Empty && comboBox04.Text == string.Empty)
            {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937077607), StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
            }
            else if (comboBox02.Text == string.Empty && comboBox04.Text == string.Empty)
            {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937077591), StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
            }
            else if (comboBox02.Text == string.Empty)
            {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937077510), StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
            }
            else if (comboBox03.Text == string.Empty)
            {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937077736), StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
            }
            else if (comboBox04.Text == string.Empty)
            {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937077699), StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
            }
        }
    }

    private void StopRecording(object sender, System.EventArgs e)
    {
        if (AlertOptions.HumidityLabel == StringLookup.zr(-1936990868))
        {
            endTime = DateTime.Now;
            elapsed = endTime - startTime;
            loadTimer.Enabled = false;
            activeTabIndex = 0;
            button100.Visible = true;
            button141.Visible = false;
            button142.Enabled = false;
            button99.Enabled = true;

            if (sender == button141)
            {
                label86.Text = string.Format(StringLookup.zr(-1937077473), endTime.Hour, endTime.Minute);
                durationLabel.Text = string.Format(StringLookup.zr(-1937077473), elapsed.Hours, elapsed.Minutes);

                if (AppPaths.IsBusy)
                {
                    DatabaseHelper.SaveRecord(startTime.ToString(StringLookup.zr(-1936992927)), endTime.ToString(StringLookup.zr(-1936992927)), comboBox02.Text, comboBox04.Text, comboBox03.Text, durationLabel.Text);
                }
                else
                {
                    SqliteHelper.InsertRecord(AppPaths.ReadingsPath, startTime.ToString(StringLookup.zr(-1936992927)), endTime.ToString(StringLookup.zr(-1936992927)), comboBox02.Text, comboBox04.Text, comboBox03.Text, durationLabel.Text);
                }

                IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020792), comboBox03.Text);
                IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020751), comboBox02.Text);
                IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020709), comboBox04.Text);
            }
            else
            {
                label86.Text = StringLookup.zr(-1937041352);
                durationLabel.Text = StringLookup.zr(-1937041352);
                label88.Text = StringLookup.zr(-1937041352);
            }
        }
        else if (AlertOptions.HumidityLabel == StringLookup.zr(-1937028914))
        {
            ReportState.IsBusy = false;
            endTime = DateTime.Now;
            endHours = NoDataDefaults.ZeroValue01 + (NoDataDefaults.ZeroValue02 / 60d);
            elapsedHours = endHours - baseTime;
            int hours = Convert.ToInt32(Math.Floor(elapsedHours));
            int    minutes;
            minutes = Convert.ToInt32((elapsedHours - hours) * 60);

            button100.Visible = true;
            button141.Visible = false;
            button142.Enabled = false;
            button99.Enabled = true;

            if (sender == button141)
            {
                flightStartLabel.Text = string.Format(StringLookup.zr(-1937077473), (int)NoDataDefaults.ZeroValue01, (int)NoDataDefaults.ZeroValue02);
                flightDurationLabel.Text = string.Format(StringLookup.zr(-1937077473), hours, minutes);

                if (AppPaths.IsBusy)
                {
                    DatabaseHelper.SaveRecord(startTime.ToString(StringLookup.zr(-1936992927)), endTime.ToString(StringLookup.zr(-1936992927)), comboBox02.Text, comboBox04.Text, comboBox03.Text, flightDurationLabel.Text);
                }
                else
                {
                    SqliteHelper.InsertRecord(AppPaths.ReadingsPath, startTime.ToString(StringLookup.zr(-1936992927)), endTime.ToString(StringLookup.zr(-1936992927)), comboBox02.Text, comboBox04.Text, comboBox03.Text, flightDurationLabel.Text);
                }

                IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020792), comboBox03.Text);
                IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020751), comboBox02.Text);
                IniFile.WriteValue(StringLookup.zr(-1937021562), StringLookup.zr(-1937020709), comboBox04.Text);
            }
            else
            {
                flightStartLabel.Text = StringLookup.zr(-1937041352);
                flightDurationLabel.Text = StringLookup.zr(-1937041352);
                flightRangeLabel.Text = StringLookup.zr(-1937041352);
            }
        }
    }

    private void OnTimerTick(object sender, EventArgs e)
    {
        elapsedSeconds = elapsedSeconds + 10;
        elapsedMinutes = elapsedSeconds/60;

        if (elapsedMinutes >= 60)
        {
            int hours = elapsedMinutes/60;
            elapsedMinutes -= hours * 60;
            rowLimit = hours;
        }

        durationLabel.Text = string.Format(StringLookup.zr(-1937077473), rowLimit, elapsedMinutes);

        if (activeTabIndex > 0 && elapsedSeconds >= activeTabIndex)
        {
            if (AlertOptions.ShowGust)
            {
                if (AlertOptions.StationNote != string.Empty && File.Exists(AlertOptions.StationNote))
                {
                    if (AlertOptions.ShowGust)
                    {
                        VoiceAlerts.SpeakText(AlertOptions.StationNote);
                        AlertOptions.ShowGust = false;
                    }
                }
                else if (AlertOptions.StationId != string.Empty)
                {
                    VoiceAlerts.SpeakToDevice(AlertOptions.StationId, false, StringLookup.zr(-1937004980), 1, 100, 0);
                }
                else
                {
                    Console.Beep();
                    Thread.Sleep(50);
                    Console.Beep();
                    Thread.Sleep(50);
                    Console.Beep();
                }
            }

            if (autoStopRadio.Checked)
            {
                loadTimer.Enabled = false;
                StopRecording(button141, null);
            }
            else
            {
                if (IsInitialized)
                {
                    StartAlarmThread();
                    IsInitialized = false;
                }
            }
        }
    }

    private void StartAlarmThread()
    {
        Thread alarmThread = new Thread(RebuildView);
        alarmThread.Start();
    }

    private void ConfirmStopAlarm()
    {
        if(DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937077672), StringLookup.zr(-1937077683), StringLookup.zr(-1937077645)) == DialogResult.OK)
        {
            AlertOptions.ShowGust = false;
        }
    }

    private void ImportRecords(object sender, System.EventArgs e)
    {
        DateRangeForm dialog = new DateRangeForm();
        dialog.SetFromDate(DateTime.Now);
        dialog.SetToDate(DateTime.Now);

        if (dialog.ShowDialog() == DialogResult.OK)
        {
            DateTime from = dialog.GetFromDate();
            DateTime end = dialog.GetToDate();
            string role = dialog.GetPrimaryItem();
            string firstKey = dialog.GetKeyItem();
            string secondKey = dialog.GetSecondaryItem();
            ToggleState.Prefix = role;

            string[] rows = null;

            if (AppPaths.IsBusy)
            {
                rows = DatabaseHelper.FindRecords(from.ToString(StringLookup.zr(-1937077662)), end.ToString(StringLookup.zr(-1937076843)), role, firstKey, secondKey); 
            }
            else
            {
                rows = SqliteHelper.QueryFilteredRows(AppPaths.ReadingsPath, from.ToString(StringLookup.zr(-1937077662)), end.ToString(StringLookup.zr(-1937076843)), role, firstKey, secondKey);
            }
            
            if (rows.Count() > 0)
            {
                string[] fields;
                dataTable04.Rows.Clear();

                int    totalHours;
                int    totalMinutes;
                int    index;

                totalHours = 0;
                totalMinutes = 0;
                DateTime fromDate = new DateTime();
                DateTime toDate = new DateTime();
                string fromText = null;
                string toText = null;

                for (index = 0; index < rows.Count(); index++)
                {
                    fields = rows[index].Split('|');

                    fromDate = Convert.ToDateTime(fields[0]);
                    toDate = Convert.ToDateTime(fields[1]);
                    fromText = fromDate.ToString(StringLookup.zr(-1937026745));
                    toText = toDate.ToString(StringLookup.zr(-1937026745));

                    DataRow row = dataTable04.NewRow();
                    row[StringLookup.zr(-1937076804)] = fromText;
                    row[StringLookup.zr(-1937076832)] = toText;
                    row[StringLookup.zr(-1937004973)] = fields[2];
                    row[StringLookup.zr(-1937004980)] = fields[3];
                    row[StringLookup.zr(-1937076777)] = fields[4].Substring(0, 2);
                    row[StringLookup.zr(-1937076796)] = fields[4].Substring(3, 2);
                    dataTable04.Rows.Add(row);

                    totalHours += Convert.ToInt32(fields[4].Substring(0,2));
                    totalMinutes += Convert.ToInt32(fields[4].Substring(3,2));
                }

                if (totalMinutes >= 60)
                {
                    int carriedHours;
                    carriedHours = totalMinutes/60;
                    totalMinutes -= carriedHours*60;
                    totalHours += carriedHours;
                }

                ToggleState.Suffix = totalHours.ToString(StringLookup.zr(-1937041219)) + StringLookup.zr(-1937005438) + totalMinutes.ToString(StringLookup.zr(-1937041219));

                if (AppEnvironment.ThemeName == StringLookup.zr(-1937006568))
                {
                    fileReportSlot07.LoadReport();
                    fileReportSlot07.Prepare();
                    ReportPrinter.PrintReport(fileReportSlot07);
                }
                else if (AppEnvironment.ThemeName == StringLookup.zr(-1937023206))
                {
                    fileReportSlot08.LoadReport();
                    fileReportSlot08.Prepare();
                    ReportPrinter.PrintReport(fileReportSlot08);
                }
            }
            else
            {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937076757), StringLookup.zr(-1937077683), StringLookup.zr(-1937040724));
            }

            dialog.Dispose();
        }
    }

    private void AppendKeyDigit(object sender, System.EventArgs e)
    {
        if (firstKeypadPanel.Visible)
        {
            comboBox02.Text = comboBox02.Text + (sender as Button).Text;
        }
        else if (pictureBox11.Visible)
        {
            comboBox03.Text = comboBox03.Text + (sender as Button).Text;
        }
    }

    private void DeleteLastDigit(object sender, EventArgs e)
    {
        if (firstKeypadPanel.Visible)
        {
            try
            {
                comboBox02.Text = comboBox02.Text.Substring(0, comboBox02.Text.Length - 1);
            }
            catch
            {
            }
        }
        else if (pictureBox11.Visible)
        {
            try
            {
                comboBox03.Text = comboBox03.Text.Substring(0, comboBox03.Text.Length - 1);
            }
            catch
            {
            }
        }
    }

    private void ClearInput(object sender, EventArgs e)
    {
        if (firstKeypadPanel.Visible)
        {
            comboBox02.Text = string.Empty;
        }
        else if (pictureBox11.Visible)
        {
            comboBox03.Text = string.Empty;
        }
    }

    private void ToggleKeypad(object sender, EventArgs e)
    {
        if (firstKeypadPanel.Visible)
        {
            firstKeypadPanel.Visible = false;
            pictureBox11.Visible = true;
        }
        else if (pictureBox11.Visible)
        {
            firstKeypadPanel.Visible = true;
            pictureBox11.Visible = false;
        }
    }

    private void ShowFirstKeypad(object sender, EventArgs e)
    {
        firstKeypadPanel.Visible = true;
        pictureBox11.Visible = false;
    }

    private void ShowFirstKeypadAgain(object sender, EventArgs e)
    {
        firstKeypadPanel.Visible = true;
        pictureBox11.Visible = false;
    }

    private void ShowSecondKeypad(object sender, EventArgs e)
    {
        firstKeypadPanel.Visible = false;
        pictureBox11.Visible = true;
    }

    private void ShowSecondKeypadAgain(object sender, EventArgs e)
    {
        firstKeypadPanel.Visible = false;
        pictureBox11.Visible = true;
    }

    private void ShowStatus(int value)
    {
        dec.Text = StringLookup.zr(-1937076973) + value.ToString();
    }
}
