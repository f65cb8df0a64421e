using System;
using System.Collections;

// Session and live state shared by UdpListener, ActionRunner and InstrumentForm.

internal struct RuntimeState
{
    public static double[] Averages = new double[10];
    public static string CommandText = string.Empty;
    public static int CurrentIndex = 0;
    public static int ErrorCount = 0;
    public static string HostName = string.Empty;
    public static bool IsAlarmed = false;
    public static bool IsBusy = false;
    public static bool IsConnected = false;
    public static bool IsEnabled = false;
    public static bool IsLogging = false;
    public static bool IsRunning = false;
    public static int ItemCount = 0;
    public static string[] Labels = new string[10];
    public static string LastError = string.Empty;
    public static string LastMessage = string.Empty;
    public static int PollCount = 0;
    public static string PortName = string.Empty;
    public static int PreviousIndex = 0;
    public static int QueueCount = 0;
    public static int ReceiveCount = 0;
    public static string ResponseText = string.Empty;
    public static int RetryCount = 0;
    public static double[] Samples = new double[10];
    public static int SelectedIndex = 0;
    public static int SendCount = 0;
    public static string ServerUrl = string.Empty;
    public static string StatusText = string.Empty;
    public static int TickCount = 0;
    public static int TimeoutMs = 0;
    public static double[] Totals = new double[10];
    public static string UserName = string.Empty;
    public static string[] Values = new string[10];
}

internal struct LocationDefaults
{
    public static double Altitude = 0;
    public static double AngleHigh = 0;
    public static double AngleLow = 0;
    public static double LatitudeA = 0;
    public static double LongitudeA = 0;
    public static double MaxBound = 0;
    public static double MinBound = 0;
    public static double Offset1 = 0;
    public static double Offset2 = 0;
    public static double Offset3 = 0;
    public static double Offset4 = 0;
    public static double Offset5 = 0;
    public static double Offset6 = 0;
    public static double Offset7 = 0;
    public static double Span = 0;
}

internal struct MapSettings
{
    public static string BackupPath = string.Empty;
    public static double CenterLatitude = 0;
    public static double CenterLongitude = 0;
    public static double ClickRadius = 0;
    public static int Columns = 0;
    public static string ConfigPath = string.Empty;
    public static string DataPath = string.Empty;
    public static int DecimalPlaces = 0;
    public static string DefaultName = string.Empty;
    public static string Host = string.Empty;
    public static ArrayList Items = new ArrayList();
    public static string Layer = string.Empty;
    public static bool LockView = false;
    public static string LogPath = string.Empty;
    public static double MaxDistance = 0;
    public static string Mode = string.Empty;
    public static double Opacity = 0;
    public static string Owner = string.Empty;
    public static double PanStep = 0;
    public static int Precision = 0;
    public static bool ReadOnly = false;
    public static int Rows = 0;
    public static string Selected = string.Empty;
    public static bool ShowCompass = false;
    public static bool ShowLabels = false;
    public static bool ShowMarkers = false;
    public static bool ShowRoutes = false;
    public static bool ShowScale = false;
    public static bool ShowTraffic = false;
    public static bool ShowWeather = false;
    public static string Source = string.Empty;
    public static string Target = string.Empty;
    public static bool TrackUser = false;
    public static double ZoomLimit = 0;
    public static double ZoomStep = 0;
}

internal struct ProgramOptions
{
    public static int Count1 = 0;
    public static int Count2 = 0;
    public static int Count3 = 0;
    public static int Count4 = 0;
    public static int Count5 = 0;
    public static string HeaderText = string.Empty;
    public static bool IsActive = false;
    public static double Metric1 = 0;
    public static double Metric2 = 0;
    public static double Metric3 = 0;
    public static double Metric4 = 0;
    public static double Metric5 = 0;
    public static double Metric6 = 0;
    public static double Metric7 = 0;
    public static double Metric8 = 0;
    public static double Metric9 = 0;
    public static double Metric10 = 0;
    public static double Metric11 = 0;
    public static double Metric12 = 0;
    public static double Metric13 = 0;
    public static double Metric14 = 0;
    public static int Mode1 = 0;
    public static int Mode2 = 0;
    public static int Mode3 = 0;
    public static int Mode4 = 0;
    public static int Mode5 = 0;
    public static int Mode6 = 0;
    public static double Offset1 = 0;
    public static double Offset2 = 0;
    public static double Offset3 = 0;
    public static double Offset4 = 0;
    public static double Offset5 = 0;
    public static double Offset6 = 0;
    public static double Offset7 = 0;
    public static string TextA = string.Empty;
    public static string TextB = string.Empty;
}

internal struct Slots
{
    public static int Slot01 = 0;
    public static int Slot02 = 0;
    public static int Slot03 = 0;
    public static int Slot04 = 0;
    public static int Slot05 = 0;
    public static int Slot06 = 0;
    public static int Slot07 = 0;
    public static int Slot08 = 0;
    public static int Slot09 = 0;
    public static int Slot10 = 0;
    public static int Slot11 = 0;
    public static int Slot12 = 0;
    public static int Slot13 = 0;
    public static int Slot14 = 0;
    public static int Slot15 = 0;
    public static int Slot16 = 0;
    public static int Slot17 = 0;
    public static int Slot18 = 0;
    public static int Slot19 = 0;
    public static int Slot20 = 0;
    public static int Slot21 = 0;
    public static int Slot22 = 0;
    public static int Slot23 = 0;
    public static int Slot24 = 0;
    public static int Slot25 = 0;
    public static int Slot26 = 0;
    public static int Slot27 = 0;
    public static int Slot28 = 0;
    public static int Slot29 = 0;
    public static int Slot30 = 0;
    public static int Slot31 = 0;
    public static int Slot32 = 0;
    public static int Slot33 = 0;
    public static int Slot34 = 0;
    public static int Slot35 = 0;
    public static int Slot36 = 0;
    public static int Slot37 = 0;
    public static int Slot38 = 0;
    public static int Slot39 = 0;
    public static int Slot40 = 0;
    public static int Slot41 = 0;
}

internal struct Tunables
{
    public static bool Flag1 = false;
    public static bool Flag2 = false;
    public static bool Flag3 = false;
    public static bool Flag4 = false;
    public static bool Flag5 = false;
    public static double Value1 = 0;
    public static double Value2 = 0;
    public static double Value3 = 0;
    public static double Value4 = 0;
    public static double Value5 = 0;
    public static double Value6 = 0;
    public static double Value7 = 0;
}

internal struct Lists
{
    public static ArrayList First = new ArrayList();
    public static ArrayList Second = new ArrayList();
    public static ArrayList Third = new ArrayList();
    public static ArrayList Fourth = new ArrayList();
}

internal struct Queues
{
    public static ArrayList Pending = new ArrayList();
    public static ArrayList Completed = new ArrayList();
}

internal struct EventList
{
    public static ArrayList Events = new ArrayList();
}

internal struct EntryBuffer
{
    public static ArrayList Entries = new ArrayList();
}

internal struct ItemList
{
    public static ArrayList Items = new ArrayList();
}

internal struct RowTable
{
    public static string[] Titles = new string[10];
    public static int[] Codes = new int[10];
    public static string[] Hints = new string[10];
    public static string[] Notes = new string[10];
    public static bool[] Active = new bool[10];
    public static bool[] Selected = new bool[10];
    public static int[] Limits = new int[10];
}
