/*
 * Main window that links the program to the flight simulator and to a UDP listener. The
 * constructor builds the controls, sets the shared application-data path, loads settings and then
 * starts UdpListener on ListenSettings.ListenPort. That listener runs on its own thread and passes
 * the ASCII text of each received datagram to MainForm.OnReceive. Simulator traffic arrives as a
 * user window message, which DefWndProc routes to the SimConnect instance held in a static field.
 * The nested enums supply the numeric ids used for SimConnect requests, data definitions, events
 * and notification groups.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using IniParser;
using IniParser.Model;
using Microsoft.FlightSimulator.SimConnect;

public sealed partial class MainForm : Form
{
    // User-defined window message used by SimConnect
    private const int WM_USER_SIMCONNECT = 0x0402;

    private UdpClient udpClient;
    private IPAddress remoteAddress;
    private IPEndPoint remoteEndPoint;
    private UdpClient udpClient2;
    private IPAddress remoteAddress2;
    private IPEndPoint remoteEndPoint2;
    private IniData iniData;
    private IContainer components;
    private PictureBox pictureBox;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel statusLabel;
    private ImageList imageList;
    private Label label1;
    private Label label2;
    private Label label3;
    private CheckBox checkBox;
    protected internal System.Windows.Forms.Timer pollTimer;
    private Button button;
    private Label label4;

    /// <summary>
    /// Environment.GetCommandLineArgs puts the executable path at index 0, so user arguments start
    /// at index 1.
    /// </summary>
    public string[] commandLineArgs = Environment.GetCommandLineArgs();
    private FileIniDataParser iniParser = new FileIniDataParser();

    public MainForm()
    {
        InitializeComponent();
        // AppPaths.AppDataFolder is a shared static, so it is set here before LoadSettings runs
        // and before the listener thread starts; its value is the roaming application-data folder
        // with a decoded suffix appended.
        AppPaths.AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringDecoder.Decode(1068980314);
        this.LoadSettings();
        // Start binds to this port or, if binding fails, to the next numbers above it in turn, so
        // the port actually used can differ from ListenSettings.ListenPort.
        UdpListener.Start(ListenSettings.ListenPort, ListenSettings.ListenLabel);
    }

    /// <summary>
    /// Both values are captured once, when the type is initialized, from whichever thread triggers
    /// that; later culture changes on any thread are not reflected here.
    /// </summary>
    private static string cultureName = Thread.CurrentThread.CurrentCulture.Name;
    private static string decimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
    /// <summary>
    /// Stays null until a connection is stored here; DefWndProc checks for null, so SimConnect
    /// messages that arrive before then are dropped.
    /// </summary>
    private static SimConnect simConnect = null;

    protected override void DefWndProc(ref Message m)
    {
        // Any exception from ReceiveMessage or from default message processing is swallowed, so a
        // failure in a SimConnect callback does not end the window's message loop.
        try
        {
            // The SimConnect user message is consumed here and is not passed on to the base
            // handler.
            if (m.Msg == WM_USER_SIMCONNECT)
            {
                if (simConnect != null)
                {
                    simConnect.ReceiveMessage();
                }
            }
            else
            {
                base.DefWndProc(ref m);
            }
        }
        catch
        {
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Enum members take the values 0, 1, 2 and so on in declaration order, and these numbers are
    /// what SimConnect receives, so inserting or reordering members changes the id of every member
    /// that follows.
    /// </summary>
    private enum RequestId
    {
        REQUEST_FLIGHTDATA,
        REQUEST_NAVIGATIONDATA,
        REQUEST_ILSDATA,
        REQUEST_NAVDATA,
        REQUEST_GPSDATA,
        REQUEST_ENGINEDATA,
        REQUEST_ANNUNCIATORDATA,
        REQUEST_RADIODATA,
        REQUEST_GLOBALDATA,
        REQUEST_STRINGDATA,
        REQUEST_FAILUREDATA,
        REQUEST_ENGINEFIREDATA,
        REQUEST_CONTROLSDATA,
        REQUEST_LIGHTSDATA,
        REQUEST_POSITIONDATA,
    }

    /// <summary>
    /// The same numbering rule applies: the position of each member is its data definition id.
    /// </summary>
    private enum DataDefinition
    {
        Startup_Position,
        Flight_Data,
        Navigation_Data,
        ILS_Data,
        NAV_Data,
        GPS_Data,
        Engine_Data,
        Annunciator_Data,
        Radio_Data,
        Global_Data,
        Failure_Data,
        EngineFire_Data,
        String_Data,
        Position_Data,
        Controls_Data,
        Lights_Data,
        FailureAltimeter,
        FailureAirspeedIndicator,
        FailureArtHorizon,
        FailureHeadingIndicator,
        FailureTurnIndicator,
        FailureVerticalSpeedIndicator,
        FailureADF1Radio,
        FailureCOM1Radio,
        FailureCOM2Radio,
        FailureNAV1Radio,
        FailureNAV2Radio,
        FailureTRANSPONDER,
        Engine1Fire,
        Engine2Fire,
        Engine3Fire,
        Engine4Fire,
        ParkingBrake,
    }

    /// <summary>
    /// Event ids are also positional, so a new event belongs at the end to keep the existing
    /// numbers.
    /// </summary>
    private enum EventId
    {
        SIM_START,
        SIM_STOP,
        PAUSE,
        CRASHED,
        CRASH_RESET,
        PAUSE_SET,
        ABORT,
        CLOCK_HOURS,
        CLOCK_MINUTES,
        BARO_SET,
        CRS_SET,
        OBS1_SET,
        OBS2_SET,
        HDG_SET,
        COM1_FREQ_SET,
        COM2_FREQ_SET,
        NAV1_FREQ_SET,
        NAV2_FREQ_SET,
        ADF_FREQ_SET,
        XPNDR_SET,
        ApOn,
        AP_OFF,
        ApHdgOn,
        AP_HDG_OFF,
        ApAltOn,
        AP_ALT_OFF,
        ApAltSel,
        ApVsSel,
        F_ELECTRICAL_TOGGLE,
        F_VACUUM_TOGGLE,
        F_PITOT_TOGGLE,
        F_STATIC_TOGGLE,
        F_HYDR_TOGGLE,
        F_ENG1_TOGGLE,
        F_ENG2_TOGGLE,
        F_ENG3_TOGGLE,
        F_ENG4_TOGGLE,
        LANDING_GEAR,
    }

    private enum GroupId
    {
        Group0,
        Group1,
    }
}
