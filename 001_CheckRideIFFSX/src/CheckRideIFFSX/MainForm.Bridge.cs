using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using IniParser.Model;
using Microsoft.FlightSimulator.SimConnect;

/// <summary>
/// The bridge's work: settings, the connection to the simulator, console commands to the simulator
/// and simulator data to the console.
/// </summary>
public sealed partial class MainForm
{
    // The simulator's names of the client events, in the order of EventId from PAUSE_SET to LANDING_GEAR
    private static readonly string[] SimEventNames =
    {
        "PAUSE_SET", "ABORT", "CLOCK_HOURS_SET", "CLOCK_MINUTES_SET", "KOHLSMAN_SET", "VOR1_SET", "VOR1_SET", "VOR2_SET",
        "HEADING_BUG_SET", "COM_RADIO_SET", "COM2_RADIO_SET", "NAV1_RADIO_SET", "NAV2_RADIO_SET", "ADF_COMPLETE_SET", "XPNDR_SET",
        "AUTOPILOT_ON", "AUTOPILOT_OFF", "AP_HDG_HOLD_ON", "AP_HDG_HOLD_OFF", "AP_ALT_HOLD_ON", "AP_ALT_HOLD_OFF",
        "AP_ALT_VAR_SET_ENGLISH", "AP_VS_VAR_SET_ENGLISH", "TOGGLE_ELECTRICAL_FAILURE", "TOGGLE_VACUUM_FAILURE",
        "TOGGLE_PITOT_BLOCKAGE", "TOGGLE_STATIC_PORT_BLOCKAGE", "TOGGLE_HYDRAULIC_FAILURE", "TOGGLE_ENGINE1_FAILURE",
        "TOGGLE_ENGINE2_FAILURE", "TOGGLE_ENGINE3_FAILURE", "TOGGLE_ENGINE4_FAILURE", "GEAR_SET",
    };

    // The simulator's system events, in the order of EventId from SIM_START to CRASH_RESET
    private static readonly string[] SystemEventNames = { "SimStart", "SimStop", "Pause", "Crashed", "CrashReset" };

    // The variables of each data block: simulation variable, unit and the console's key for the value (none: not sent)
    private static readonly Dictionary<DataDefinition, string[][]> DataBlocks = new Dictionary<DataDefinition, string[][]>
    {
        { DataDefinition.Flight_Data, new[] {
            new[] { "INDICATED ALTITUDE", "feet", "LATITUDE" },
            new[] { "PLANE ALT ABOVE GROUND", "feet", "LONGITUDE" },
            new[] { "AIRSPEED INDICATED", "knots", "ENGINE5EGT" },
            new[] { "VERTICAL SPEED", "feet per minute", "ENGINE6EGT" },
            new[] { "GROUND VELOCITY", "knots", "ENGINE4EGT" } } },
        { DataDefinition.Navigation_Data, new[] {
            new[] { "NAV OBS:1", "degrees", "FLIGHTTIME" },
            new[] { "NAV OBS:2", "degrees", "HOBBSHOURSDIST" },
            new[] { "AUTOPILOT HEADING LOCK DIR", "degrees", "HOBBSMINUTESDIST" },
            new[] { "NAV RADIAL:1", "degrees", "DISTANCEHOMEAUTO" },
            new[] { "NAV RADIAL:2", "degrees", "DISTANCEHOMEMAN" },
            new[] { "ADF RADIAL:1", "degrees", "DISTANCETOPOINT" } } },
        { DataDefinition.ILS_Data, new[] {
            new[] { StringTableL.Item01, "bool", "VOR1ID" },
            new[] { StringTableL.Item02, "bool", "VOR1AZ" },
            new[] { StringTableL.Item03, "bool", "VOR1BRG" },
            new[] { StringTableL.Item04, "number", "GPSGROUNDTRACK" },
            new[] { StringTableL.Item05, "number", null },
            new[] { StringTableL.Item06, "bool", "VOR2BRG" },
            new[] { StringTableL.Item07, "bool", "GPSGROUNDSPEED" },
            new[] { StringTableL.Item08, "bool", "VOR2ID" },
            new[] { StringTableL.Item09, "number", "GPSSTATUS" },
            new[] { StringTableL.Item10, "number", null } } },
        { DataDefinition.NAV_Data, new[] {
            new[] { "NAV IDENT:1", null, "VOR2AZ" },
            new[] { "NAV IDENT:2", null, "ENGINE7EGT" } } },
        { DataDefinition.GPS_Data, new[] {
            new[] { "PLANE HEADING DEGREES TRUE", "degrees", "ENGINE4CHT" },
            new[] { "PLANE HEADING DEGREES MAGNETIC", "degrees", "ENGINE5CHT" },
            new[] { "MAGVAR", "degrees", "ENGINE6CHT" } } },
        { DataDefinition.Engine_Data, new[] {
            new[] { "NUMBER OF ENGINES", StringTableT.Item01, "ENGINE7CHT" },
            new[] { "ENGINE TYPE", StringTableT.Item02, "ENGINE9CHT" },
            new[] { "GENERAL ENG RPM:1", StringTableT.Item03, "GPSSATS" },
            new[] { "GENERAL ENG RPM:2", StringTableT.Item04, "BEACONDIST" },
            new[] { "PROP RPM:1", StringTableT.Item05, "GPSSPEEDKN" },
            new[] { "PROP RPM:2", StringTableT.Item06, "GPSVSI" },
            new[] { "GENERAL ENG OIL PRESSURE:1", StringTableT.Item07, "GPSALT" },
            new[] { "GENERAL ENG OIL PRESSURE:2", StringTableT.Item08, "RPM1" },
            new[] { "GENERAL ENG OIL TEMPERATURE:1", StringTableT.Item09, "RPM2" },
            new[] { "GENERAL ENG OIL TEMPERATURE:2", StringTableT.Item10, "RPM3" },
            new[] { "ENG CYLINDER HEAD TEMPERATURE:1", StringTableT.Item11, "SPEED3" },
            new[] { "ENG CYLINDER HEAD TEMPERATURE:2", StringTableT.Item12, "ALTITUDE" },
            new[] { "ENG MANIFOLD PRESSURE:1", StringTableT.Item13, "SPEED" },
            new[] { "ENG MANIFOLD PRESSURE:2", StringTableT.Item14, "SPEED2" },
            new[] { "GENERAL ENG EXHAUST GAS TEMPERATURE:1", StringTableT.Item15, "ALTITUDE2" },
            new[] { "GENERAL ENG EXHAUST GAS TEMPERATURE:2", StringTableT.Item16, "ALTITUDE3" },
            new[] { "ENG FUEL FLOW GPH:1", StringTableT.Item17, "GPSSPEED3" },
            new[] { "ENG FUEL FLOW GPH:2", StringTableT.Item18, "GPSSPEED" },
            new[] { "GENERAL ENG FUEL PRESSURE:1", StringTableT.Item19, "GPSSPEEDMPH" },
            new[] { "GENERAL ENG FUEL PRESSURE:2", StringTableT.Item20, "GPSSPEED2MPH" },
            new[] { "TURB ENG ITT:1", StringTableT.Item21, "SPEED2MPH" },
            new[] { "TURB ENG ITT:2", StringTableT.Item22, "SPEED3MPH" },
            new[] { "GENERAL ENG THROTTLE LEVER POSITION:1", StringTableT.Item23, "MIN" },
            new[] { "GENERAL ENG THROTTLE LEVER POSITION:2", StringTableT.Item24, "MIN2" },
            new[] { "GENERAL ENG MIXTURE LEVER POSITION:1", StringTableT.Item25, "MIN3" },
            new[] { "GENERAL ENG MIXTURE LEVER POSITION:2", StringTableT.Item26, "MAX" },
            new[] { "ENG TORQUE:1", StringTableT.Item27, "GS1" },
            new[] { "ENG TORQUE:2", StringTableT.Item28, "GS2" },
            new[] { "GENERAL ENG FUEL USED SINCE START:1", StringTableT.Item29, "BURNT" } } },
        { DataDefinition.Annunciator_Data, new[] {
            new[] { "PARTIAL PANEL ELECTRICAL", "Enum", "IASENABLED" },
            new[] { "PARTIAL PANEL VACUUM", "Enum", "ROWDYRIDE" },
            new[] { "PARTIAL PANEL PITOT", "Enum", "NORMALCENTER" },
            new[] { "ENG FAILED:1", "bool", "RPMREDGREEN" },
            new[] { "ENG FAILED:2", "bool", "RPMREDYELLOW" },
            new[] { "ENG FAILED:3", "bool", "RPMREDRED" },
            new[] { "ENG FAILED:4", "bool", "RPMARC" } } },
        { DataDefinition.Radio_Data, new[] {
            new[] { "COM ACTIVE FREQUENCY:1", "Frequency BCD16", "LEFTTANKLEVEL" },
            new[] { "COM ACTIVE FREQUENCY:2", "Frequency BCD16", "RIGHTTANKLEVEL" },
            new[] { "NAV ACTIVE FREQUENCY:1", "Frequency BCD16", "LEFTTANKLEVELLAST" },
            new[] { "NAV ACTIVE FREQUENCY:2", "Frequency BCD16", "RIGHTTANKLEVELLAST" },
            new[] { "ADF ACTIVE FREQUENCY:1", "Frequency ADF BCD32", "VSIDIAL5MIN" },
            new[] { "TRANSPONDER CODE:1", "BCO16", "VSIDIG" } } },
        { DataDefinition.Global_Data, new[] {
            new[] { "LOCAL TIME", "seconds", "NAV1LAT" },
            new[] { "ZULU TIME", "seconds", "NAV1LON" },
            new[] { "SIMULATION RATE", "number", "BATTVOLTAGE" } } },
        { DataDefinition.String_Data, new[] {
            new[] { "TITLE", null, "ENGINE8EGT" },
            new[] { "ATC TYPE", null, "ENGINE9EGT" } } },
        { DataDefinition.Failure_Data, new[] {
            new[] { "PARTIAL PANEL ALTIMETER", "Enum", "FLOWHISTORY" },
            new[] { "PARTIAL PANEL AIRSPEED", "Enum", "BANNERMESSAGE" },
            new[] { "PARTIAL PANEL ATTITUDE", "Enum", "RECORDING" },
            new[] { "PARTIAL PANEL HEADING", "Enum", "GAUGEMODE" },
            new[] { "PARTIAL PANEL TURN COORDINATOR", "Enum", "COLORMODE" },
            new[] { "PARTIAL PANEL VERTICAL VELOCITY", "Enum", "FONTS" },
            new[] { "PARTIAL PANEL ADF", "Enum", "SHOWSECONDS" },
            new[] { "PARTIAL PANEL COMM:1", "Enum", "NOSLIPGPS" },
            new[] { "PARTIAL PANEL COMM:2", "Enum", "NOSLIPFLOW" },
            new[] { "PARTIAL PANEL NAV:1", "Enum", "NOSLIP" },
            new[] { "PARTIAL PANEL NAV:2", "Enum", "NOSLIPNAV" },
            new[] { "PARTIAL PANEL TRANSPONDER", "Enum", "NOSLIPOILPRESSURE" } } },
        { DataDefinition.EngineFire_Data, new[] {
            new[] { "ENG ON FIRE:1", "bool", "LIMITACTIVE" },
            new[] { "ENG ON FIRE:2", "bool", "TWOWAYORANGE" },
            new[] { "ENG ON FIRE:3", "bool", "RPMNOCIRCLERING" },
            new[] { "ENG ON FIRE:4", "bool", "RPMCIRCLEFILL" } } },
        { DataDefinition.Controls_Data, new[] {
            new[] { "GEAR CENTER POSITION", StringTableW.Item01, "REQUIREUPDATED" },
            new[] { "GEAR LEFT POSITION", StringTableW.Item02, "BRIGHTCHECK" },
            new[] { "GEAR RIGHT POSITION", StringTableW.Item03, "CHECKSUM" },
            new[] { "FLAPS HANDLE PERCENT", "percent", "CORRECTEDFLOW" },
            new[] { "BRAKE PARKING POSITION", "bool", "OATC" } } },
        { DataDefinition.Lights_Data, new[] {
            new[] { "LIGHT NAV", "bool", "ENG1TEMPRANGE" },
            new[] { "LIGHT LANDING", "bool", "ENG2TEMPRANGE" },
            new[] { "LIGHT TAXI", "bool", "ENG3TEMPRANGE" },
            new[] { "LIGHT STROBE", "bool", "ENG4TEMPRANGE" } } },
        { DataDefinition.Position_Data, new[] {
            new[] { "PLANE LATITUDE", "degrees", "ALTIMETERSETTING" },
            new[] { "PLANE LONGITUDE", "degrees", "BAROALTGIVEN" },
            new[] { "PLANE ALTITUDE", "meters", "BAROALT" } } },
    };

    // The data block each request asks for, in the order of RequestId
    private static readonly DataDefinition[] RequestedBlocks =
    {
        DataDefinition.Flight_Data, DataDefinition.Navigation_Data, DataDefinition.ILS_Data, DataDefinition.NAV_Data,
        DataDefinition.GPS_Data, DataDefinition.Engine_Data, DataDefinition.Annunciator_Data, DataDefinition.Radio_Data,
        DataDefinition.Global_Data, DataDefinition.String_Data, DataDefinition.Failure_Data, DataDefinition.EngineFire_Data,
        DataDefinition.Controls_Data, DataDefinition.Lights_Data, DataDefinition.Position_Data,
    };

    // The single-value definitions written to the simulator, from FailureAltimeter to ParkingBrake
    private static readonly string[] SetVariables =
    {
        "PARTIAL PANEL ALTIMETER", "PARTIAL PANEL AIRSPEED", "PARTIAL PANEL ATTITUDE", "PARTIAL PANEL HEADING",
        "PARTIAL PANEL TURN COORDINATOR", "PARTIAL PANEL VERTICAL VELOCITY", "PARTIAL PANEL ADF", "PARTIAL PANEL COMM:1",
        "PARTIAL PANEL COMM:2", "PARTIAL PANEL NAV:1", "PARTIAL PANEL NAV:2", "PARTIAL PANEL TRANSPONDER",
        "ENG ON FIRE:1", "ENG ON FIRE:2", "ENG ON FIRE:3", "ENG ON FIRE:4", "BRAKE PARKING POSITION",
    };

    // The console's failure keys (StringTableA) and what each does in the simulator
    private static readonly Dictionary<string, EventId> ToggleKeys = new Dictionary<string, EventId>
    {
        { StringTableA.Item01, EventId.F_ELECTRICAL_TOGGLE }, { StringTableA.Item02, EventId.F_VACUUM_TOGGLE },
        { StringTableA.Item03, EventId.F_PITOT_TOGGLE }, { StringTableA.Item04, EventId.F_STATIC_TOGGLE },
        { StringTableA.Item05, EventId.F_HYDR_TOGGLE }, { StringTableA.Item08, EventId.F_ENG1_TOGGLE },
        { StringTableA.Item09, EventId.F_ENG2_TOGGLE }, { StringTableA.Item10, EventId.F_ENG3_TOGGLE },
        { StringTableA.Item11, EventId.F_ENG4_TOGGLE },
    };
    private static readonly Dictionary<string, DataDefinition> FailureKeys = new Dictionary<string, DataDefinition>
    {
        { StringTableA.Item12, DataDefinition.Engine1Fire }, { StringTableA.Item13, DataDefinition.Engine2Fire },
        { StringTableA.Item14, DataDefinition.Engine3Fire }, { StringTableA.Item15, DataDefinition.Engine4Fire },
        { StringTableA.Item16, DataDefinition.FailureAirspeedIndicator }, { StringTableA.Item17, DataDefinition.FailureAltimeter },
        { StringTableA.Item18, DataDefinition.FailureArtHorizon }, { StringTableA.Item19, DataDefinition.FailureHeadingIndicator },
        { StringTableA.Item20, DataDefinition.FailureTurnIndicator }, { StringTableA.Item21, DataDefinition.FailureVerticalSpeedIndicator },
        { StringTableA.Item24, DataDefinition.FailureADF1Radio }, { StringTableA.Item25, DataDefinition.FailureCOM1Radio },
        { StringTableA.Item26, DataDefinition.FailureCOM2Radio }, { StringTableA.Item27, DataDefinition.FailureNAV1Radio },
        { StringTableA.Item28, DataDefinition.FailureNAV2Radio }, { StringTableA.Item29, DataDefinition.FailureTRANSPONDER },
    };

    // The console's set commands (KEY, separator, value) and the event each sets
    private static readonly Dictionary<string, EventId> SetKeys = new Dictionary<string, EventId>
    {
        { StringTableE.Item01, EventId.BARO_SET }, { StringTableO.Item01, EventId.COM1_FREQ_SET },
        { StringTableO.Item02, EventId.COM2_FREQ_SET }, { StringTableO.Item03, EventId.NAV1_FREQ_SET },
        { StringTableO.Item04, EventId.NAV2_FREQ_SET }, { StringTableO.Item05, EventId.ADF_FREQ_SET },
        { StringTableO.Item06, EventId.XPNDR_SET }, { StringTableE.Item08, EventId.HDG_SET },
        { StringTableE.Item09, EventId.CRS_SET }, { StringTableE.Item10, EventId.OBS1_SET },
        { StringTableE.Item11, EventId.OBS2_SET }, { StringTableE.Item12, EventId.ApVsSel },
        { StringTableE.Item13, EventId.CLOCK_HOURS }, { StringTableE.Item14, EventId.CLOCK_MINUTES },
        { StringTableE.Item15, EventId.ApAltSel }, { StringTableE.Item16, EventId.PAUSE_SET },
    };

    // The console's bare commands and the event each sends
    private static readonly Dictionary<string, EventId> CommandKeys = new Dictionary<string, EventId>
    {
        { StringTableM.Item01, EventId.ApOn }, { StringTableM.Item02, EventId.AP_OFF },
        { StringTableM.Item03, EventId.ApHdgOn }, { StringTableM.Item04, EventId.AP_HDG_OFF },
        { StringTableM.Item05, EventId.ApAltOn }, { StringTableM.Item06, EventId.AP_ALT_OFF },
        { StringTableM.Item07, EventId.LANDING_GEAR }, { StringTableM.Item08, EventId.LANDING_GEAR },
        { StringTableM.Item09, EventId.ABORT },
    };

    // The failures toggled through events, as the simulator last reported them or as the bridge toggled them
    private static readonly Dictionary<EventId, bool> toggledFailures = new Dictionary<EventId, bool>();

    /// <summary>
    /// This function reads the bridge's settings from its INI file in the application data folder,
    /// writing the defaults for whatever the file lacks, and points the senders at the console.
    /// </summary>
    private void LoadSettings()
    {
        string fileName = AppPaths.AppDataFolder + StringTableG.Item01;
        iniData = File.Exists(fileName) ? iniParser.ReadFile(fileName) : new IniData();
        int keyCount = iniData.Sections.ContainsSection(StringTableN.Item01) ? iniData[StringTableN.Item01].Count : 0;

        ListenSettings.ListenPort = Convert.ToInt32(ReadSetting(StringTableH.Item01, ListenSettings.ListenPort));
        ListenSettings.ListenLabel = ReadSetting(StringTableH.Item02, ListenSettings.ListenLabel);
        ListenSettings.RemotePort = Convert.ToInt32(ReadSetting(StringTableH.Item03, ListenSettings.RemotePort));
        ListenSettings.AutoStart = Convert.ToBoolean(ReadSetting(StringTableH.Item04, ListenSettings.AutoStart));
        ListenSettings.RemoteLabel = ReadSetting(StringTableH.Item05, ListenSettings.RemoteLabel);
        ListenSettings.RemotePortAlt = Convert.ToInt32(ReadSetting(StringTableH.Item06, ListenSettings.RemotePortAlt));
        if (iniData[StringTableN.Item01].Count != keyCount)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            iniParser.WriteFile(fileName, iniData);
        }

        remoteAddress = IPAddress.Parse(ListenSettings.ListenLabel);
        remoteEndPoint = new IPEndPoint(remoteAddress, ListenSettings.RemotePort);
        udpClient = new UdpClient();
        remoteAddress2 = IPAddress.Parse(ListenSettings.RemoteLabel);
        remoteEndPoint2 = new IPEndPoint(remoteAddress2, ListenSettings.RemotePortAlt);
        udpClient2 = new UdpClient();

        label4.Text = string.Format(StringTableQ.Item01, remoteAddress, ListenSettings.RemotePort);
        checkBox.Checked = ListenSettings.AutoStart;
    }

    /// <summary>
    /// This function returns a setting of the INI file, adding its default when the file lacks it.
    /// </summary>
    private string ReadSetting(string key, object defaultValue)
    {
        if (!iniData.Sections.ContainsSection(StringTableN.Item01))
        {
            iniData.Sections.AddSection(StringTableN.Item01);
        }
        KeyDataCollection section = iniData[StringTableN.Item01];
        if (section[key] == null)
        {
            section[key] = defaultValue.ToString();
        }
        return section[key];
    }

    /// <summary>
    /// This function shows the state of the connection in the status label.
    /// </summary>
    private void SetStatus(string text)
    {
        statusLabel.Text = text;
        label2.Text = text;
        button.Text = simConnect == null ? StringTableC.Item01 : StringTableC.Item02;
    }

    /// <summary>
    /// This function opens the connection to the simulator and sets up events, data and requests.
    /// Without a simulator the status says so and the bridge keeps running.
    /// </summary>
    private void OpenConnection()
    {
        if (simConnect != null)
        {
            return;
        }
        try
        {
            simConnect = new SimConnect(StringTableD.Item01, this.Handle, WM_USER_SIMCONNECT, null, 0);
        }
        catch (COMException)
        {
            SetStatus(StringTableB.Item03);
            return;
        }

        simConnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simConnect_OnRecvOpen);
        simConnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simConnect_OnRecvQuit);
        simConnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simConnect_OnRecvException);
        simConnect.OnRecvEvent += new SimConnect.RecvEventEventHandler(simConnect_OnRecvEvent);
        simConnect.OnRecvSimobjectData += new SimConnect.RecvSimobjectDataEventHandler(simConnect_OnRecvSimobjectData);

        for (EventId id = EventId.SIM_START; id <= EventId.CRASH_RESET; id++)
        {
            simConnect.SubscribeToSystemEvent(id, SystemEventNames[(int)id]);
        }
        for (EventId id = EventId.PAUSE_SET; id <= EventId.LANDING_GEAR; id++)
        {
            simConnect.MapClientEventToSimEvent(id, SimEventNames[id - EventId.PAUSE_SET]);
            simConnect.AddClientEventToNotificationGroup(GroupId.Group0, id, false);
        }
        simConnect.SetNotificationGroupPriority(GroupId.Group0, SimConnect.SIMCONNECT_GROUP_PRIORITY_HIGHEST);

        simConnect.AddToDataDefinition(DataDefinition.Startup_Position, "Initial Position", null, SIMCONNECT_DATATYPE.INITPOSITION, 0.0f, SimConnect.SIMCONNECT_UNUSED);
        for (DataDefinition id = DataDefinition.FailureAltimeter; id <= DataDefinition.ParkingBrake; id++)
        {
            simConnect.AddToDataDefinition(id, SetVariables[id - DataDefinition.FailureAltimeter], id < DataDefinition.Engine1Fire ? "Enum" : "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
        }
        for (RequestId request = RequestId.REQUEST_FLIGHTDATA; request <= RequestId.REQUEST_POSITIONDATA; request++)
        {
            DataDefinition block = RequestedBlocks[(int)request];
            foreach (string[] variable in DataBlocks[block])
            {
                simConnect.AddToDataDefinition(block, variable[0], variable[1], variable[1] == null ? SIMCONNECT_DATATYPE.STRING64 : SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
            }
            RegisterBlock(block, DataBlocks[block].Length);
            simConnect.RequestDataOnSimObject(request, block, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.SECOND, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
        }
        SetStatus(StringTableB.Item02);
    }

    /// <summary>
    /// This function registers the struct that receives a data block of so many values.
    /// </summary>
    private void RegisterBlock(DataDefinition block, int count)
    {
        if (DataBlocks[block][0][1] == null)
        {
            simConnect.RegisterDataDefineStruct<Texts2>(block);
        }
        else if (count == 3)
        {
            simConnect.RegisterDataDefineStruct<Values3>(block);
        }
        else if (count == 4)
        {
            simConnect.RegisterDataDefineStruct<Values4>(block);
        }
        else if (count == 5)
        {
            simConnect.RegisterDataDefineStruct<Values5>(block);
        }
        else if (count == 6)
        {
            simConnect.RegisterDataDefineStruct<Values6>(block);
        }
        else if (count == 7)
        {
            simConnect.RegisterDataDefineStruct<Values7>(block);
        }
        else if (count == 10)
        {
            simConnect.RegisterDataDefineStruct<Values10>(block);
        }
        else if (count == 12)
        {
            simConnect.RegisterDataDefineStruct<Values12>(block);
        }
        else
        {
            simConnect.RegisterDataDefineStruct<Values29>(block);
        }
    }

    /// <summary>
    /// This function closes the connection to the simulator.
    /// </summary>
    private void CloseConnection()
    {
        if (simConnect != null)
        {
            simConnect.Dispose();
            simConnect = null;
        }
        SetStatus(StringTableB.Item01);
    }

    private void simConnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
    {
        SetStatus(StringTableB.Item02);
        Send("USINGIMPERIAL" + StringTableS.Item03 + "FSX" + StringTableS.Item04 + "VALIDIGNITION" + StringTableS.Item03 + "1");
    }

    private void simConnect_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
    {
        Send("VALIDIGNITION" + StringTableS.Item03 + "0");
        CloseConnection();
    }

    private void simConnect_OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
    {
        statusLabel.Text = string.Format(StringTableS.Item05, data.dwException);
    }

    /// <summary>
    /// This function passes the simulator's system events on to the console.
    /// </summary>
    private void simConnect_OnRecvEvent(SimConnect sender, SIMCONNECT_RECV_EVENT data)
    {
        switch ((EventId)data.uEventID)
        {
            case EventId.SIM_START:
                Send("VALIDIGNITION" + StringTableS.Item03 + "1");
                break;
            case EventId.SIM_STOP:
                Send("VALIDIGNITION" + StringTableS.Item03 + "0");
                break;
            case EventId.PAUSE:
                Send("VALIDENG" + StringTableS.Item03 + data.dwData);
                break;
            case EventId.CRASHED:
                Send("STARTLOGGING" + StringTableS.Item03 + "1");
                break;
            case EventId.CRASH_RESET:
                Send("STOPLOGGING" + StringTableS.Item03 + "1");
                break;
        }
    }

    /// <summary>
    /// This function sends a received data block to the console as KEY:value|KEY:value|...
    /// </summary>
    private void simConnect_OnRecvSimobjectData(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data)
    {
        DataDefinition block = RequestedBlocks[data.dwRequestID];
        string[][] variables = DataBlocks[block];
        object values = data.dwData[0];
        StringBuilder message = new StringBuilder();
        for (int i = 0; i < variables.Length; i++)
        {
            if (variables[i][2] == null)
            {
                continue;
            }
            string text;
            if (variables[i][1] == null)
            {
                text = (string)values.GetType().GetFields()[i].GetValue(values);
            }
            else
            {
                double value = ((double[])values.GetType().GetField("Values").GetValue(values))[i];
                try
                {
                    text = FormatValue(variables[i][1], value);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // a frequency the radio does not hold (none tuned) is not sent
                    continue;
                }
                if (block == DataDefinition.Annunciator_Data && i > 2)
                {
                    toggledFailures[EventId.F_ENG1_TOGGLE + (i - 3)] = value != 0.0;
                }
                else if (block == DataDefinition.Annunciator_Data)
                {
                    toggledFailures[EventId.F_ELECTRICAL_TOGGLE + i] = value != 0.0;
                }
                else if (block == DataDefinition.Global_Data && i == 0)
                {
                    AppendValue(message, "NAV1", Math.Floor(value / 3600.0).ToString(StringTableF.Item01));
                    AppendValue(message, "NAV2", Math.Floor(value % 3600.0 / 60.0).ToString(StringTableF.Item01));
                }
            }
            AppendValue(message, variables[i][2], text);
        }
        if (block == DataDefinition.Annunciator_Data)
        {
            AppendValue(message, "VSIRANGE", IsFailed(EventId.F_STATIC_TOGGLE) ? "1" : "0");
            AppendValue(message, "LEFTCIRCLE", IsFailed(EventId.F_HYDR_TOGGLE) ? "1" : "0");
        }
        else if (block == DataDefinition.Global_Data)
        {
            // the simulator once a second too, for a console started after the simulator was opened
            AppendValue(message, "USINGIMPERIAL", "FSX");
        }
        Send(message.ToString());
    }

    /// <summary>
    /// This function writes a value as the console reads it: frequencies and codes in decimal digits.
    /// </summary>
    private static string FormatValue(string unit, double value)
    {
        if (unit == "Frequency BCD16")
        {
            return FrequencyConverter.ConvertSquawk(value.ToString()).ToString();
        }
        if (unit == "Frequency ADF BCD32")
        {
            return FrequencyConverter.ParseAltitudeCode(value.ToString()).ToString();
        }
        if (unit == "BCO16")
        {
            return FrequencyConverter.ToBcdInt(value.ToString()).ToString();
        }
        return value.ToString(StringTableF.Item01);
    }

    private static void AppendValue(StringBuilder message, string key, string value)
    {
        if (message.Length > 0)
        {
            message.Append(StringTableS.Item04);
        }
        message.Append(key).Append(StringTableS.Item03).Append(value);
    }

    private static bool IsFailed(EventId id)
    {
        bool failed;
        return toggledFailures.TryGetValue(id, out failed) && failed;
    }

    /// <summary>
    /// This function sends one datagram to the console, and to the second console when it has another address.
    /// </summary>
    private void Send(string message)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(message);
        try
        {
            udpClient.Send(bytes, bytes.Length, remoteEndPoint);
            if (!remoteEndPoint2.Equals(remoteEndPoint))
            {
                udpClient2.Send(bytes, bytes.Length, remoteEndPoint2);
            }
        }
        catch (SocketException)
        {
        }
    }

    /// <summary>
    /// This function applies a command of the console (called by UdpListener for each datagram):
    /// KEY, separator, value; or a bare command. Commands that the bridge does not know are ignored.
    /// </summary>
    /// <param name="message">The datagram's text</param>
    public static void OnReceive(string message)
    {
        SimConnect sim = simConnect;
        if (sim == null)
        {
            return;
        }
        message = message.Trim('\0');
        int separator = message.IndexOf(StringTableS.Item01);
        string key = separator < 0 ? message : message.Substring(0, separator);
        string value = separator < 0 ? string.Empty : message.Substring(separator + StringTableS.Item01.Length);

        try
        {
            EventId id;
            DataDefinition definition;
            if (separator < 0 && CommandKeys.TryGetValue(key, out id))
            {
                Transmit(sim, id, key == StringTableM.Item07 ? 1u : 0u);
            }
            else if (separator < 0 && (key == StringTableK.Item01 || key == StringTableK.Item02))
            {
                sim.SetDataOnSimObject(DataDefinition.ParkingBrake, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, key == StringTableK.Item01 ? 1.0 : 0.0);
            }
            else if (ToggleKeys.TryGetValue(key, out id))
            {
                bool fail = value == "1";
                if (fail != IsFailed(id))
                {
                    Transmit(sim, id, 0);
                    toggledFailures[id] = fail;
                }
            }
            else if (FailureKeys.TryGetValue(key, out definition))
            {
                sim.SetDataOnSimObject(definition, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, value == "1" ? 1.0 : 0.0);
            }
            else if (SetKeys.TryGetValue(key, out id))
            {
                Transmit(sim, id, SetValue(id, value));
            }
            else if (key == StringTableK.Item03)
            {
                SetPosition(sim, value.Split(new string[] { StringTableS.Item02 }, StringSplitOptions.None));
            }
        }
        catch (FormatException)
        {
        }
        catch (OverflowException)
        {
        }
    }

    /// <summary>
    /// This function turns the value of a set command into the event's data.
    /// </summary>
    private static uint SetValue(EventId id, string value)
    {
        switch (id)
        {
            case EventId.COM1_FREQ_SET:
            case EventId.COM2_FREQ_SET:
            case EventId.NAV1_FREQ_SET:
            case EventId.NAV2_FREQ_SET:
                return FrequencyConverter.ParseEncodedValue(value);
            case EventId.ADF_FREQ_SET:
                return FrequencyConverter.ParseFrequencyToHex(value);
            case EventId.XPNDR_SET:
                return FrequencyConverter.ParseHeadingCode(value);
            case EventId.BARO_SET:
                // inches of mercury to the simulator's millibars times 16
                return (uint)Math.Round(Convert.ToDouble(value) * 33.8639 * 16.0);
            default:
                return unchecked((uint)(int)Math.Round(Convert.ToDouble(value)));
        }
    }

    /// <summary>
    /// This function places the aircraft: altitude, latitude, longitude, pitch, bank, heading, on ground, airspeed.
    /// </summary>
    private static void SetPosition(SimConnect sim, string[] values)
    {
        SIMCONNECT_DATA_INITPOSITION position = new SIMCONNECT_DATA_INITPOSITION();
        position.Altitude = Convert.ToDouble(values[0]);
        position.Latitude = Convert.ToDouble(values[1]);
        position.Longitude = Convert.ToDouble(values[2]);
        position.Pitch = Convert.ToDouble(values[3]);
        position.Bank = Convert.ToDouble(values[4]);
        position.Heading = Convert.ToDouble(values[5]);
        position.OnGround = Convert.ToUInt32(values[6]);
        position.Airspeed = Convert.ToUInt32(Math.Round(Convert.ToDouble(values[7])));
        sim.SetDataOnSimObject(DataDefinition.Startup_Position, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, position);
    }

    private static void Transmit(SimConnect sim, EventId id, uint data)
    {
        sim.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, id, data, GroupId.Group0, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
    }

    private void button_Click(object sender, EventArgs e)
    {
        if (simConnect == null)
        {
            OpenConnection();
        }
        else
        {
            CloseConnection();
        }
    }

    /// <summary>
    /// The check box connects at start and keeps trying through the poll timer; it is saved in the INI file.
    /// </summary>
    private void checkBox_CheckedChanged(object sender, EventArgs e)
    {
        ListenSettings.AutoStart = checkBox.Checked;
        pollTimer.Enabled = checkBox.Checked;
        iniData[StringTableN.Item01][StringTableH.Item04] = checkBox.Checked.ToString();
        iniParser.WriteFile(AppPaths.AppDataFolder + StringTableG.Item01, iniData);
        if (checkBox.Checked)
        {
            OpenConnection();
        }
    }

    private void pollTimer_Tick(object sender, EventArgs e)
    {
        OpenConnection();
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        CloseConnection();
        UdpListener.Stop();
    }

    // The structs that receive the data blocks
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Values3 { [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public double[] Values; }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Values4 { [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public double[] Values; }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Values5 { [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public double[] Values; }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Values6 { [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public double[] Values; }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Values7 { [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)] public double[] Values; }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Values10 { [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public double[] Values; }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Values12 { [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)] public double[] Values; }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Values29 { [MarshalAs(UnmanagedType.ByValArray, SizeConst = 29)] public double[] Values; }
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    private struct Texts2
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string Text1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string Text2;
    }
}
