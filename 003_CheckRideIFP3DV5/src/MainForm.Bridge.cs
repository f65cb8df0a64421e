using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using IniParser.Model;
using LockheedMartin.Prepar3D.SimConnect;
using Microsoft.Win32;

// The bridge's work: settings, the connection to Prepar3D, console commands to the simulator
// and simulator data to the console.
public sealed partial class MainForm
{
    // The simulator's names of the client events, in the order of EventId from PAUSE_SET to LANDING_GEAR
    private static readonly string[] simEventNames =
    {
        "PAUSE_SET", "ABORT", "CLOCK_HOURS_SET", "CLOCK_MINUTES_SET", "KOHLSMAN_SET", "VOR1_SET", "VOR1_SET", "VOR2_SET",
        "HEADING_BUG_SET", "COM_RADIO_SET", "COM2_RADIO_SET", "NAV1_RADIO_SET", "NAV2_RADIO_SET", "ADF_COMPLETE_SET", "XPNDR_SET",
        "AUTOPILOT_ON", "AUTOPILOT_OFF", "AP_HDG_HOLD_ON", "AP_HDG_HOLD_OFF", "AP_ALT_HOLD_ON", "AP_ALT_HOLD_OFF",
        "AP_ALT_VAR_SET_ENGLISH", "AP_VS_VAR_SET_ENGLISH", "TOGGLE_ELECTRICAL_FAILURE", "TOGGLE_VACUUM_FAILURE",
        "TOGGLE_PITOT_BLOCKAGE", "TOGGLE_STATIC_PORT_BLOCKAGE", "TOGGLE_HYDRAULIC_FAILURE", "TOGGLE_ENGINE1_FAILURE",
        "TOGGLE_ENGINE2_FAILURE", "TOGGLE_ENGINE3_FAILURE", "TOGGLE_ENGINE4_FAILURE", "GEAR_SET",
    };

    // The simulator's system events, in the order of EventId from SIM_START to CRASH_RESET
    private static readonly string[] systemEventNames = { "SimStart", "SimStop", "Pause", "Crashed", "CrashReset" };

    // The variables of each data block: simulation variable, unit (none: a string) and the console's key (none: not sent)
    private static readonly Dictionary<DataDefinitionId, string[][]> dataBlocks = new Dictionary<DataDefinitionId, string[][]>
    {
        { DataDefinitionId.Flight_Data, new[] {
            new[] { "INDICATED ALTITUDE", "feet", "LATITUDE" },
            new[] { "PLANE ALT ABOVE GROUND", "feet", "LONGITUDE" },
            new[] { "AIRSPEED INDICATED", "knots", "ENGINE5EGT" },
            new[] { "VERTICAL SPEED", "feet per minute", "ENGINE6EGT" },
            new[] { "GROUND VELOCITY", "knots", "ENGINE4EGT" } } },
        { DataDefinitionId.Navigation_Data, new[] {
            new[] { "NAV OBS:1", "degrees", "FLIGHTTIME" },
            new[] { "NAV OBS:2", "degrees", "HOBBSHOURSDIST" },
            new[] { "AUTOPILOT HEADING LOCK DIR", "degrees", "HOBBSMINUTESDIST" },
            new[] { "NAV RADIAL:1", "degrees", "DISTANCEHOMEAUTO" },
            new[] { "NAV RADIAL:2", "degrees", "DISTANCEHOMEMAN" },
            new[] { "ADF RADIAL:1", "degrees", "DISTANCETOPOINT" } } },
        { DataDefinitionId.ILS_Data, new[] {
            new[] { DataNameStrings.Value01, "bool", "VOR1ID" },
            new[] { DataNameStrings.Value02, "bool", "VOR1AZ" },
            new[] { DataNameStrings.Value03, "bool", "VOR1BRG" },
            new[] { DataNameStrings.Value04, UnitStrings.Value01, "GPSGROUNDTRACK" },
            new[] { DataNameStrings.Value05, UnitStrings.Value01, null },
            new[] { DataNameStrings.Value06, "bool", "VOR2BRG" },
            new[] { DataNameStrings.Value07, "bool", "GPSGROUNDSPEED" },
            new[] { DataNameStrings.Value08, "bool", "VOR2ID" },
            new[] { DataNameStrings.Value09, UnitStrings.Value01, "GPSSTATUS" },
            new[] { DataNameStrings.Value10, UnitStrings.Value01, null } } },
        { DataDefinitionId.NAV_Data, new[] {
            new[] { "NAV IDENT:1", null, "VOR2AZ" },
            new[] { "NAV IDENT:2", null, "ENGINE7EGT" } } },
        { DataDefinitionId.GPS_Data, new[] {
            new[] { "PLANE HEADING DEGREES TRUE", "degrees", "ENGINE4CHT" },
            new[] { "PLANE HEADING DEGREES MAGNETIC", "degrees", "ENGINE5CHT" },
            new[] { "MAGVAR", "degrees", "ENGINE6CHT" } } },
        { DataDefinitionId.Engine_Data, new[] {
            new[] { "NUMBER OF ENGINES", AircraftStrings.Value01, "ENGINE7CHT" },
            new[] { "ENGINE TYPE", AircraftStrings.Value02, "ENGINE9CHT" },
            new[] { "GENERAL ENG RPM:1", AircraftStrings.Value03, "GPSSATS" },
            new[] { "GENERAL ENG RPM:2", AircraftStrings.Value04, "BEACONDIST" },
            new[] { "PROP RPM:1", AircraftStrings.Value05, "GPSSPEEDKN" },
            new[] { "PROP RPM:2", AircraftStrings.Value06, "GPSVSI" },
            new[] { "GENERAL ENG OIL PRESSURE:1", AircraftStrings.Value07, "GPSALT" },
            new[] { "GENERAL ENG OIL PRESSURE:2", AircraftStrings.Value08, "RPM1" },
            new[] { "GENERAL ENG OIL TEMPERATURE:1", AircraftStrings.Value09, "RPM2" },
            new[] { "GENERAL ENG OIL TEMPERATURE:2", AircraftStrings.Value10, "RPM3" },
            new[] { "ENG CYLINDER HEAD TEMPERATURE:1", AircraftStrings.Value11, "SPEED3" },
            new[] { "ENG CYLINDER HEAD TEMPERATURE:2", AircraftStrings.Value12, "ALTITUDE" },
            new[] { "ENG MANIFOLD PRESSURE:1", AircraftStrings.Value13, "SPEED" },
            new[] { "ENG MANIFOLD PRESSURE:2", AircraftStrings.Value14, "SPEED2" },
            new[] { "GENERAL ENG EXHAUST GAS TEMPERATURE:1", AircraftStrings.Value15, "ALTITUDE2" },
            new[] { "GENERAL ENG EXHAUST GAS TEMPERATURE:2", AircraftStrings.Value16, "ALTITUDE3" },
            new[] { "ENG FUEL FLOW GPH:1", AircraftStrings.Value17, "GPSSPEED3" },
            new[] { "ENG FUEL FLOW GPH:2", AircraftStrings.Value18, "GPSSPEED" },
            new[] { "GENERAL ENG FUEL PRESSURE:1", AircraftStrings.Value19, "GPSSPEEDMPH" },
            new[] { "GENERAL ENG FUEL PRESSURE:2", AircraftStrings.Value20, "GPSSPEED2MPH" },
            new[] { "TURB ENG ITT:1", AircraftStrings.Value21, "SPEED2MPH" },
            new[] { "TURB ENG ITT:2", AircraftStrings.Value22, "SPEED3MPH" },
            new[] { "GENERAL ENG THROTTLE LEVER POSITION:1", AircraftStrings.Value23, "MIN" },
            new[] { "GENERAL ENG THROTTLE LEVER POSITION:2", AircraftStrings.Value24, "MIN2" },
            new[] { "GENERAL ENG MIXTURE LEVER POSITION:1", AircraftStrings.Value25, "MIN3" },
            new[] { "GENERAL ENG MIXTURE LEVER POSITION:2", AircraftStrings.Value26, "MAX" },
            new[] { "ENG TORQUE:1", AircraftStrings.Value27, "GS1" },
            new[] { "ENG TORQUE:2", AircraftStrings.Value28, "GS2" },
            new[] { "GENERAL ENG FUEL USED SINCE START:1", AircraftStrings.Value29, "BURNT" } } },
        { DataDefinitionId.Annunciator_Data, new[] {
            new[] { "PARTIAL PANEL ELECTRICAL", "Enum", "IASENABLED" },
            new[] { "PARTIAL PANEL VACUUM", "Enum", "ROWDYRIDE" },
            new[] { "PARTIAL PANEL PITOT", "Enum", "NORMALCENTER" },
            new[] { "ENG FAILED:1", "bool", "RPMREDGREEN" },
            new[] { "ENG FAILED:2", "bool", "RPMREDYELLOW" },
            new[] { "ENG FAILED:3", "bool", "RPMREDRED" },
            new[] { "ENG FAILED:4", "bool", "RPMARC" } } },
        { DataDefinitionId.Radio_Data, new[] {
            new[] { "COM ACTIVE FREQUENCY:1", "Frequency BCD16", "LEFTTANKLEVEL" },
            new[] { "COM ACTIVE FREQUENCY:2", "Frequency BCD16", "RIGHTTANKLEVEL" },
            new[] { "NAV ACTIVE FREQUENCY:1", "Frequency BCD16", "LEFTTANKLEVELLAST" },
            new[] { "NAV ACTIVE FREQUENCY:2", "Frequency BCD16", "RIGHTTANKLEVELLAST" },
            new[] { "ADF ACTIVE FREQUENCY:1", "Frequency ADF BCD32", "VSIDIAL5MIN" },
            new[] { "TRANSPONDER CODE:1", "BCO16", "VSIDIG" } } },
        { DataDefinitionId.Global_Data, new[] {
            new[] { "LOCAL TIME", "seconds", "NAV1LAT" },
            new[] { "ZULU TIME", "seconds", "NAV1LON" },
            new[] { "SIMULATION RATE", UnitStrings.Value01, "BATTVOLTAGE" } } },
        { DataDefinitionId.String_Data, new[] {
            new[] { "TITLE", null, "ENGINE8EGT" },
            new[] { "ATC TYPE", null, "ENGINE9EGT" } } },
        { DataDefinitionId.Failure_Data, new[] {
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
        { DataDefinitionId.EngineFire_Data, new[] {
            new[] { "ENG ON FIRE:1", "bool", "LIMITACTIVE" },
            new[] { "ENG ON FIRE:2", "bool", "TWOWAYORANGE" },
            new[] { "ENG ON FIRE:3", "bool", "RPMNOCIRCLERING" },
            new[] { "ENG ON FIRE:4", "bool", "RPMCIRCLEFILL" } } },
        { DataDefinitionId.Controls_Data, new[] {
            new[] { "GEAR CENTER POSITION", UnitStringSet.Value01, "REQUIREUPDATED" },
            new[] { "GEAR LEFT POSITION", UnitStringSet.Value02, "BRIGHTCHECK" },
            new[] { "GEAR RIGHT POSITION", UnitStringSet.Value03, "CHECKSUM" },
            new[] { "FLAPS HANDLE PERCENT", "percent", "CORRECTEDFLOW" },
            new[] { "BRAKE PARKING POSITION", "bool", "OATC" } } },
        { DataDefinitionId.Lights_Data, new[] {
            new[] { "LIGHT NAV", "bool", "ENG1TEMPRANGE" },
            new[] { "LIGHT LANDING", "bool", "ENG2TEMPRANGE" },
            new[] { "LIGHT TAXI", "bool", "ENG3TEMPRANGE" },
            new[] { "LIGHT STROBE", "bool", "ENG4TEMPRANGE" } } },
        { DataDefinitionId.Position_Data, new[] {
            new[] { "PLANE LATITUDE", "degrees", "ALTIMETERSETTING" },
            new[] { "PLANE LONGITUDE", "degrees", "BAROALTGIVEN" },
            new[] { "PLANE ALTITUDE", "meters", "BAROALT" } } },
    };

    // The data block each request asks for, in the order of DataRequestId
    private static readonly DataDefinitionId[] requestedBlocks =
    {
        DataDefinitionId.Flight_Data, DataDefinitionId.Navigation_Data, DataDefinitionId.ILS_Data, DataDefinitionId.NAV_Data,
        DataDefinitionId.GPS_Data, DataDefinitionId.Engine_Data, DataDefinitionId.Annunciator_Data, DataDefinitionId.Radio_Data,
        DataDefinitionId.Global_Data, DataDefinitionId.String_Data, DataDefinitionId.Failure_Data, DataDefinitionId.EngineFire_Data,
        DataDefinitionId.Controls_Data, DataDefinitionId.Lights_Data, DataDefinitionId.Position_Data,
    };

    // The static copies of received values, per data block
    private static readonly Dictionary<DataDefinitionId, Type> valueHolders = new Dictionary<DataDefinitionId, Type>
    {
        { DataDefinitionId.Flight_Data, typeof(ScaleSettings) }, { DataDefinitionId.Navigation_Data, typeof(SextetSettings) },
        { DataDefinitionId.ILS_Data, typeof(TimingSettings) }, { DataDefinitionId.GPS_Data, typeof(TripleSettings) },
        { DataDefinitionId.Engine_Data, typeof(ChannelSettings) }, { DataDefinitionId.Global_Data, typeof(TripleSettingsB) },
        { DataDefinitionId.Failure_Data, typeof(LevelSettings) }, { DataDefinitionId.EngineFire_Data, typeof(GainSettings) },
        { DataDefinitionId.Controls_Data, typeof(LevelBlock) }, { DataDefinitionId.Position_Data, typeof(OriginSettings) },
    };

    // The single-value definitions written to the simulator, from FailureAltimeter to ParkingBrake
    private static readonly string[] setVariables =
    {
        "PARTIAL PANEL ALTIMETER", "PARTIAL PANEL AIRSPEED", "PARTIAL PANEL ATTITUDE", "PARTIAL PANEL HEADING",
        "PARTIAL PANEL TURN COORDINATOR", "PARTIAL PANEL VERTICAL VELOCITY", "PARTIAL PANEL ADF", "PARTIAL PANEL COMM:1",
        "PARTIAL PANEL COMM:2", "PARTIAL PANEL NAV:1", "PARTIAL PANEL NAV:2", "PARTIAL PANEL TRANSPONDER",
        "ENG ON FIRE:1", "ENG ON FIRE:2", "ENG ON FIRE:3", "ENG ON FIRE:4", "BRAKE PARKING POSITION",
    };

    // The console's failure keys (ConfigStrings) and what each does in the simulator
    private static readonly Dictionary<string, EventId> toggleKeys = new Dictionary<string, EventId>
    {
        { ConfigStrings.Value01, EventId.F_ELECTRICAL_TOGGLE }, { ConfigStrings.Value02, EventId.F_VACUUM_TOGGLE },
        { ConfigStrings.Value03, EventId.F_PITOT_TOGGLE }, { ConfigStrings.Value04, EventId.F_STATIC_TOGGLE },
        { ConfigStrings.Value05, EventId.F_HYDR_TOGGLE }, { ConfigStrings.Value08, EventId.F_ENG1_TOGGLE },
        { ConfigStrings.Value09, EventId.F_ENG2_TOGGLE }, { ConfigStrings.Value10, EventId.F_ENG3_TOGGLE },
        { ConfigStrings.Value11, EventId.F_ENG4_TOGGLE },
    };
    private static readonly Dictionary<string, DataDefinitionId> failureKeys = new Dictionary<string, DataDefinitionId>
    {
        { ConfigStrings.Value12, DataDefinitionId.Engine1Fire }, { ConfigStrings.Value13, DataDefinitionId.Engine2Fire },
        { ConfigStrings.Value14, DataDefinitionId.Engine3Fire }, { ConfigStrings.Value15, DataDefinitionId.Engine4Fire },
        { ConfigStrings.Value16, DataDefinitionId.FailureAirspeedIndicator }, { ConfigStrings.Value17, DataDefinitionId.FailureAltimeter },
        { ConfigStrings.Value18, DataDefinitionId.FailureArtHorizon }, { ConfigStrings.Value19, DataDefinitionId.FailureHeadingIndicator },
        { ConfigStrings.Value20, DataDefinitionId.FailureTurnIndicator }, { ConfigStrings.Value21, DataDefinitionId.FailureVerticalSpeedIndicator },
        { ConfigStrings.Value24, DataDefinitionId.FailureADF1Radio }, { ConfigStrings.Value25, DataDefinitionId.FailureCOM1Radio },
        { ConfigStrings.Value26, DataDefinitionId.FailureCOM2Radio }, { ConfigStrings.Value27, DataDefinitionId.FailureNAV1Radio },
        { ConfigStrings.Value28, DataDefinitionId.FailureNAV2Radio }, { ConfigStrings.Value29, DataDefinitionId.FailureTRANSPONDER },
    };

    // The console's set commands (KEY, separator, value) and the event each sets
    private static readonly Dictionary<string, EventId> setKeys = new Dictionary<string, EventId>
    {
        { DisplayStrings.Value01, EventId.BARO_SET }, { NetStrings.Value01, EventId.COM1_FREQ_SET },
        { NetStrings.Value02, EventId.COM2_FREQ_SET }, { NetStrings.Value03, EventId.NAV1_FREQ_SET },
        { NetStrings.Value04, EventId.NAV2_FREQ_SET }, { NetStrings.Value05, EventId.ADF_FREQ_SET },
        { NetStrings.Value06, EventId.XPNDR_SET }, { DisplayStrings.Value08, EventId.HDG_SET },
        { DisplayStrings.Value09, EventId.CRS_SET }, { DisplayStrings.Value10, EventId.OBS1_SET },
        { DisplayStrings.Value11, EventId.OBS2_SET }, { DisplayStrings.Value12, EventId.AP_VS_SEL },
        { DisplayStrings.Value13, EventId.CLOCK_HOURS }, { DisplayStrings.Value14, EventId.CLOCK_MINUTES },
        { DisplayStrings.Value15, EventId.AP_ALT_SEL }, { "PAUSE", EventId.PAUSE_SET },
    };

    // The console's bare commands and the event each sends
    private static readonly Dictionary<string, EventId> commandKeys = new Dictionary<string, EventId>
    {
        { ResourceStrings.Value01, EventId.AP_ON }, { ResourceStrings.Value02, EventId.AP_OFF },
        { ResourceStrings.Value03, EventId.AP_HDG_ON }, { ResourceStrings.Value04, EventId.AP_HDG_OFF },
        { ResourceStrings.Value05, EventId.AP_ALT_ON }, { ResourceStrings.Value06, EventId.AP_ALT_OFF },
        { ResourceStrings.Value07, EventId.LANDING_GEAR }, { ResourceStrings.Value08, EventId.LANDING_GEAR },
        { ResourceStrings.Value09, EventId.ABORT },
    };

    // Looks for Prepar3D's program (the registry's setup path, else the usual install folder) and shows whether it is there
    private void CheckForMicrosoftFlightSimExecutableFile()
    {
        string folder = null;
        try
        {
            folder = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Lockheed Martin\\Prepar3D v5", "SetupPath", null) as string;
        }
        catch (Exception)
        {
            // no registry to read: the usual folder
        }

        if (string.IsNullOrEmpty(folder))
        {
            folder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Lockheed Martin\\Prepar3D v5";
        }

        statusLabel.Text = File.Exists(folder.TrimEnd('\\') + "\\Prepar3D.exe") ? "Prepar3D.exe found" : "Prepar3D.exe not found";
    }

    // Reads the settings from the INI file in the application data folder, writing the defaults for whatever
    // the file lacks, and points the senders at the console
    private void LoadSettings()
    {
        string fileName = AppDataStrings.AppDataPath + PrefixStrings.Value01;
        checkRideIniData = File.Exists(fileName) ? fileIniDataParser.ReadFile(fileName) : new IniData();
        int keyCount = checkRideIniData.Sections.ContainsSection(KeyStrings.Value01) ? checkRideIniData[KeyStrings.Value01].Count : 0;

        ConnectionSettings.DefaultPort = Convert.ToInt32(ReadSetting(FileStrings.Value01, ConnectionSettings.DefaultPort));
        ConnectionSettings.Host = ReadSetting(FileStrings.Value02, ConnectionSettings.Host);
        ConnectionSettings.SecondPort = Convert.ToInt32(ReadSetting(FileStrings.Value03, ConnectionSettings.SecondPort));
        ConnectionSettings.Enabled = Convert.ToBoolean(ReadSetting(FileStrings.Value04, ConnectionSettings.Enabled));
        ConnectionSettings.Host2 = ReadSetting(FileStrings.Value05, ConnectionSettings.Host2);
        ConnectionSettings.ThirdPort = Convert.ToInt32(ReadSetting(FileStrings.Value06, ConnectionSettings.ThirdPort));
        if (checkRideIniData[KeyStrings.Value01].Count != keyCount)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            fileIniDataParser.WriteFile(fileName, checkRideIniData);
        }

        ipAddress = IPAddress.Parse(ConnectionSettings.Host);
        endPoint = new IPEndPoint(ipAddress, ConnectionSettings.SecondPort);
        udpClient = new UdpClient();
        ipAddressShift = IPAddress.Parse(ConnectionSettings.Host2);
        endPointShift = new IPEndPoint(ipAddressShift, ConnectionSettings.ThirdPort);
        udpClientShift = new UdpClient();

        label4.Text = ipAddress + SimVarStrings.Value03 + ConnectionSettings.SecondPort;
        checkBox.Checked = ConnectionSettings.Enabled;
    }

    private string ReadSetting(string key, object defaultValue)
    {
        if (!checkRideIniData.Sections.ContainsSection(KeyStrings.Value01))
        {
            checkRideIniData.Sections.AddSection(KeyStrings.Value01);
        }

        KeyDataCollection section = checkRideIniData[KeyStrings.Value01];
        if (section[key] == null)
        {
            section[key] = defaultValue.ToString();
        }

        return section[key];
    }

    private void SetStatus(string text)
    {
        statusLabel.Text = text;
        label2.Text = text;
        button.Text = simConnect == null ? PathStrings.Value01 : PathStrings.Value02;
    }

    // Opens the connection to the simulator and sets up events, data and requests;
    // without a simulator the status says so and the bridge keeps running
    private void OpenConnection()
    {
        if (simConnect != null)
        {
            return;
        }

        try
        {
            simConnect = new SimConnect(TitleStrings.Value01, Handle, WM_USER_SIMCONNECT, null, 0);
        }
        catch (COMException)
        {
            SetStatus(MessageStrings.Value03);
            return;
        }

        simConnect.OnRecvOpen += new SimConnect.RecvOpenEventHandler(simConnect_OnRecvOpen);
        simConnect.OnRecvQuit += new SimConnect.RecvQuitEventHandler(simConnect_OnRecvQuit);
        simConnect.OnRecvException += new SimConnect.RecvExceptionEventHandler(simConnect_OnRecvException);
        simConnect.OnRecvEvent += new SimConnect.RecvEventEventHandler(simConnect_OnRecvEvent);
        simConnect.OnRecvSimobjectData += new SimConnect.RecvSimobjectDataEventHandler(simConnect_OnRecvSimobjectData);

        for (EventId id = EventId.SIM_START; id <= EventId.CRASH_RESET; id++)
        {
            simConnect.SubscribeToSystemEvent(id, systemEventNames[(int)id]);
        }

        for (EventId id = EventId.PAUSE_SET; id <= EventId.LANDING_GEAR; id++)
        {
            simConnect.MapClientEventToSimEvent(id, simEventNames[id - EventId.PAUSE_SET]);
            simConnect.AddClientEventToNotificationGroup(GroupId.GROUP_0, id, false);
        }

        simConnect.SetNotificationGroupPriority(GroupId.GROUP_0, SimConnect.SIMCONNECT_GROUP_PRIORITY_HIGHEST);

        simConnect.AddToDataDefinition(DataDefinitionId.Startup_Position, "Initial Position", null, SIMCONNECT_DATATYPE.INITPOSITION, 0.0f, SimConnect.SIMCONNECT_UNUSED);
        for (DataDefinitionId id = DataDefinitionId.FailureAltimeter; id <= DataDefinitionId.ParkingBrake; id++)
        {
            simConnect.AddToDataDefinition(id, setVariables[id - DataDefinitionId.FailureAltimeter], id < DataDefinitionId.Engine1Fire ? "Enum" : "bool", SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
            simConnect.RegisterDataDefineStruct<SingleValue>(id);
        }

        foreach (DataDefinitionId block in requestedBlocks)
        {
            foreach (string[] variable in dataBlocks[block])
            {
                simConnect.AddToDataDefinition(block, variable[0], variable[1], variable[1] == null ? SIMCONNECT_DATATYPE.STRING64 : SIMCONNECT_DATATYPE.FLOAT64, 0.0f, SimConnect.SIMCONNECT_UNUSED);
            }
        }

        simConnect.RegisterDataDefineStruct<QuintValues>(DataDefinitionId.Flight_Data);
        simConnect.RegisterDataDefineStruct<SextetValues>(DataDefinitionId.Navigation_Data);
        simConnect.RegisterDataDefineStruct<DoubleRecord10>(DataDefinitionId.ILS_Data);
        simConnect.RegisterDataDefineStruct<TextPair>(DataDefinitionId.NAV_Data);
        simConnect.RegisterDataDefineStruct<TripleValues>(DataDefinitionId.GPS_Data);
        simConnect.RegisterDataDefineStruct<MatrixBlock>(DataDefinitionId.Engine_Data);
        simConnect.RegisterDataDefineStruct<SeptetValues>(DataDefinitionId.Annunciator_Data);
        simConnect.RegisterDataDefineStruct<SextetRecord>(DataDefinitionId.Radio_Data);
        simConnect.RegisterDataDefineStruct<TripleRecord>(DataDefinitionId.Global_Data);
        simConnect.RegisterDataDefineStruct<TextPair>(DataDefinitionId.String_Data);
        simConnect.RegisterDataDefineStruct<DoubleRecord12>(DataDefinitionId.Failure_Data);
        simConnect.RegisterDataDefineStruct<QuadValues>(DataDefinitionId.EngineFire_Data);
        simConnect.RegisterDataDefineStruct<QuintValues>(DataDefinitionId.Controls_Data);
        simConnect.RegisterDataDefineStruct<QuadValues>(DataDefinitionId.Lights_Data);
        simConnect.RegisterDataDefineStruct<Position3>(DataDefinitionId.Position_Data);

        for (DataRequestId request = DataRequestId.REQUEST_FLIGHTDATA; request <= DataRequestId.REQUEST_POSITIONDATA; request++)
        {
            simConnect.RequestDataOnSimObject(request, requestedBlocks[(int)request], SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.SECOND, SIMCONNECT_DATA_REQUEST_FLAG.DEFAULT, 0, 0, 0);
        }

        SetStatus(MessageStrings.Value02);
    }

    private void CloseConnection()
    {
        if (simConnect != null)
        {
            simConnect.Dispose();
            simConnect = null;
        }

        SetStatus(MessageStrings.Value01);
    }

    private void simConnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
    {
        SetStatus(MessageStrings.Value02);
        Send("USINGIMPERIAL" + SimVarStrings.Value03 + "P3DV5" + SimVarStrings.Value04 + "VALIDIGNITION" + SimVarStrings.Value03 + "1");
    }

    private void simConnect_OnRecvQuit(SimConnect sender, SIMCONNECT_RECV data)
    {
        Send("VALIDIGNITION" + SimVarStrings.Value03 + "0");
        CloseConnection();
    }

    private void simConnect_OnRecvException(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data)
    {
        statusLabel.Text = string.Format(SimVarStrings.Value05, data.dwException);
    }

    // Passes the simulator's system events on to the console
    private void simConnect_OnRecvEvent(SimConnect sender, SIMCONNECT_RECV_EVENT data)
    {
        switch ((EventId)data.uEventID)
        {
            case EventId.SIM_START:
                Send("VALIDIGNITION" + SimVarStrings.Value03 + "1");
                break;
            case EventId.SIM_STOP:
                Send("VALIDIGNITION" + SimVarStrings.Value03 + "0");
                break;
            case EventId.PAUSE:
                Send("VALIDENG" + SimVarStrings.Value03 + data.dwData);
                break;
            case EventId.CRASHED:
                Send("STARTLOGGING" + SimVarStrings.Value03 + "1");
                break;
            case EventId.CRASH_RESET:
                Send("STOPLOGGING" + SimVarStrings.Value03 + "1");
                break;
        }
    }

    // Keeps a received data block in its static copy and sends it to the console as KEY:value|KEY:value|...
    private void simConnect_OnRecvSimobjectData(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data)
    {
        DataDefinitionId block = requestedBlocks[data.dwRequestID];
        string[][] variables = dataBlocks[block];
        object values = data.dwData[0];
        FieldInfo[] fields = values.GetType().GetFields();
        Type holder;
        if (valueHolders.TryGetValue(block, out holder))
        {
            KeepValues(holder, values, fields);
        }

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
                text = (string)fields[i].GetValue(values);
            }
            else
            {
                double value = (double)fields[i].GetValue(values);
                try
                {
                    text = FormatValue(variables[i][1], value);
                }
                catch (ArgumentOutOfRangeException)
                {
                    // a frequency the radio does not hold (none tuned) is not sent
                    continue;
                }

                if (block == DataDefinitionId.Annunciator_Data)
                {
                    SetFailed(i > 2 ? EventId.F_ENG1_TOGGLE + (i - 3) : EventId.F_ELECTRICAL_TOGGLE + i, value != 0.0);
                }
                else if (block == DataDefinitionId.Global_Data && i == 0)
                {
                    AppendValue(message, "NAV1", Math.Floor(value / 3600.0).ToString(ValueStrings.Value01));
                    AppendValue(message, "NAV2", Math.Floor(value % 3600.0 / 60.0).ToString(ValueStrings.Value01));
                }
            }

            AppendValue(message, variables[i][2], text);
        }

        if (block == DataDefinitionId.Annunciator_Data)
        {
            AppendValue(message, "VSIRANGE", IsFailed(EventId.F_STATIC_TOGGLE) ? "1" : "0");
            AppendValue(message, "LEFTCIRCLE", IsFailed(EventId.F_HYDR_TOGGLE) ? "1" : "0");
        }
        else if (block == DataDefinitionId.Global_Data)
        {
            // the simulator once a second too, for a console started after the simulator was opened
            AppendValue(message, "USINGIMPERIAL", "P3DV5");
        }

        Send(message.ToString());
    }

    // Copies the values of a block, in order, into the double fields of its static holder
    private static void KeepValues(Type holder, object values, FieldInfo[] fields)
    {
        int i = 0;
        foreach (FieldInfo field in holder.GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            if (field.FieldType == typeof(double) && i < fields.Length)
            {
                field.SetValue(null, fields[i++].GetValue(values));
            }
        }
    }

    // Writes a value as the console reads it: frequencies and codes in decimal digits
    private static string FormatValue(string unit, double value)
    {
        if (unit == "Frequency BCD16")
        {
            return ConversionHelper.ToSignedCode(value.ToString()).ToString();
        }

        if (unit == "Frequency ADF BCD32")
        {
            return ConversionHelper.ToShortCode(value.ToString()).ToString();
        }

        if (unit == "BCO16")
        {
            return ConversionHelper.ToIntFromDouble(value.ToString()).ToString();
        }

        return value.ToString(ValueStrings.Value01);
    }

    private static void AppendValue(StringBuilder message, string key, string value)
    {
        if (message.Length > 0)
        {
            message.Append(SimVarStrings.Value04);
        }

        message.Append(key).Append(SimVarStrings.Value03).Append(value);
    }

    // The failures toggled through events (FlagSet, in the order of EventId from F_ELECTRICAL_TOGGLE),
    // as the simulator last reported them or as the bridge toggled them
    private static bool IsFailed(EventId id)
    {
        return (bool)typeof(FlagSet).GetFields()[id - EventId.F_ELECTRICAL_TOGGLE].GetValue(null);
    }

    private static void SetFailed(EventId id, bool failed)
    {
        typeof(FlagSet).GetFields()[id - EventId.F_ELECTRICAL_TOGGLE].SetValue(null, failed);
    }

    // Sends one datagram to the console, and to the second console when it has another address
    private void Send(string message)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(message);
        try
        {
            udpClient.Send(bytes, bytes.Length, endPoint);
            if (!endPointShift.Equals(endPoint))
            {
                udpClientShift.Send(bytes, bytes.Length, endPointShift);
            }
        }
        catch (SocketException)
        {
        }
    }

    // Applies a command of the console (UdpListener calls it for each datagram): KEY, separator, value;
    // or a bare command. Commands that the bridge does not know are ignored.
    public static void ReceiveData(string message)
    {
        SimConnect sim = simConnect;
        if (sim == null)
        {
            return;
        }

        message = message.Trim('\0');
        int separator = message.IndexOf(SimVarStrings.Value01);
        string key = separator < 0 ? message : message.Substring(0, separator);
        string value = separator < 0 ? string.Empty : message.Substring(separator + SimVarStrings.Value01.Length);

        try
        {
            EventId id;
            DataDefinitionId definition;
            if (separator < 0 && commandKeys.TryGetValue(key, out id))
            {
                Transmit(sim, id, key == ResourceStrings.Value07 ? 1u : 0u);
            }
            else if (separator < 0 && (key == FileNameStrings.Value01 || key == FileNameStrings.Value02))
            {
                SetValue(sim, DataDefinitionId.ParkingBrake, key == FileNameStrings.Value01);
            }
            else if (toggleKeys.TryGetValue(key, out id))
            {
                bool fail = value == "1";
                if (fail != IsFailed(id))
                {
                    Transmit(sim, id, 0);
                    SetFailed(id, fail);
                }
            }
            else if (failureKeys.TryGetValue(key, out definition))
            {
                SetValue(sim, definition, value == "1");
            }
            else if (setKeys.TryGetValue(key, out id))
            {
                Transmit(sim, id, EventData(id, value));
            }
            else if (key == FileNameStrings.Value03)
            {
                SetPosition(sim, value.Split(new string[] { SimVarStrings.Value02 }, StringSplitOptions.None));
            }
        }
        catch (FormatException)
        {
        }
        catch (OverflowException)
        {
        }
    }

    // Turns the value of a set command into the event's data
    private static uint EventData(EventId id, string value)
    {
        switch (id)
        {
            case EventId.COM1_FREQ_SET:
            case EventId.COM2_FREQ_SET:
            case EventId.NAV1_FREQ_SET:
            case EventId.NAV2_FREQ_SET:
                return ConversionHelper.ParseEncodedValue(value);
            case EventId.ADF_FREQ_SET:
                return ConversionHelper.EncodeToHex(value);
            case EventId.XPNDR_SET:
                return ConversionHelper.DecodeToUint(value);
            case EventId.BARO_SET:
                // inches of mercury to the simulator's millibars times 16
                return (uint)Math.Round(Convert.ToDouble(value) * 33.8639 * 16.0);
            default:
                return unchecked((uint)(int)Math.Round(Convert.ToDouble(value)));
        }
    }

    private static void SetValue(SimConnect sim, DataDefinitionId definition, bool on)
    {
        SingleValue data = new SingleValue();
        data.Value = on ? 1.0 : 0.0;
        sim.SetDataOnSimObject(definition, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, data);
    }

    // Places the aircraft: altitude, latitude, longitude, pitch, bank, heading, on ground, airspeed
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
        sim.SetDataOnSimObject(DataDefinitionId.Startup_Position, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, position);
    }

    private static void Transmit(SimConnect sim, EventId id, uint data)
    {
        sim.TransmitClientEvent(SimConnect.SIMCONNECT_OBJECT_ID_USER, id, data, GroupId.GROUP_0, SIMCONNECT_EVENT_FLAG.GROUPID_IS_PRIORITY);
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

    // The check box connects at start and keeps trying through the update timer; it is saved in the INI file
    private void checkBox_CheckedChanged(object sender, EventArgs e)
    {
        ConnectionSettings.Enabled = checkBox.Checked;
        updateTimer.Enabled = checkBox.Checked;
        checkRideIniData[KeyStrings.Value01][FileStrings.Value04] = checkBox.Checked.ToString();
        fileIniDataParser.WriteFile(AppDataStrings.AppDataPath + PrefixStrings.Value01, checkRideIniData);
        if (checkBox.Checked)
        {
            OpenConnection();
        }
    }

    private void updateTimer_Tick(object sender, EventArgs e)
    {
        OpenConnection();
    }

    private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        CloseConnection();
        UdpListener.Stop();
    }

    // The blocks for which 003 has no struct of their size: the annunciator's seven values and two texts
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct SeptetValues
    {
        public double Value01;
        public double Value02;
        public double Value03;
        public double Value04;
        public double Value05;
        public double Value06;
        public double Value07;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct TextPair
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Text01;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string Text02;
    }
}
