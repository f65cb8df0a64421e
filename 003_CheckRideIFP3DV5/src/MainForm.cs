public sealed partial class MainForm : System.Windows.Forms.Form
{
    private const int WM_USER_SIMCONNECT = 0x0402;

    public string[] commandLineArgs = System.Environment.GetCommandLineArgs();
    private IniParser.FileIniDataParser fileIniDataParser = new IniParser.FileIniDataParser();
    private System.Net.Sockets.UdpClient udpClient;
    private System.Net.IPAddress ipAddress;
    private System.Net.IPEndPoint endPoint;

    private System.Net.Sockets.UdpClient udpClientShift;
    private System.Net.IPAddress ipAddressShift;
    private System.Net.IPEndPoint endPointShift;
    private static LockheedMartin.Prepar3D.SimConnect.SimConnect simConnect;
    private IniParser.Model.IniData checkRideIniData;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pictureBox;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel statusLabel;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.CheckBox checkBox;
    protected internal System.Windows.Forms.Timer updateTimer;
    private System.Windows.Forms.Button button;
    private System.Windows.Forms.Label label4;

    public MainForm()
    {
        InitializeComponent();

        AppDataStrings.AppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + TextLookup.ue(-939540887);

        CheckForMicrosoftFlightSimExecutableFile();
        LoadSettings();
        UdpListener.Start(ConnectionSettings.DefaultPort, ConnectionSettings.Host);
    }

    protected override void DefWndProc(ref System.Windows.Forms.Message m)
    {
        try
        {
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
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region enum Definitions

    private enum DataRequestId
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
        REQUEST_POSITIONDATA
    }

    private enum DataDefinitionId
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
        ParkingBrake
    }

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
        AP_ON,
        AP_OFF,
        AP_HDG_ON,
        AP_HDG_OFF,
        AP_ALT_ON,
        AP_ALT_OFF,
        AP_ALT_SEL,
        AP_VS_SEL,
        F_ELECTRICAL_TOGGLE,
        F_VACUUM_TOGGLE,
        F_PITOT_TOGGLE,
        F_STATIC_TOGGLE,
        F_HYDR_TOGGLE,
        F_ENG1_TOGGLE,
        F_ENG2_TOGGLE,
        F_ENG3_TOGGLE,
        F_ENG4_TOGGLE,
        LANDING_GEAR
    }

    private enum GroupId
    {
        GROUP_0,
        GROUP_1
    }

    #endregion enum Definitions
}
