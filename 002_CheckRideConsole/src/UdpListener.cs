/*
 * Listens for UDP datagrams on a local port and turns their text into updates of shared static
 * state used elsewhere in the program. The static Start method builds the instance and starts its
 * worker thread. The worker binds a socket, raising the port number until a bind succeeds, and
 * then calls ProcessPacket over and over until StopListening sets the stopped flag and closes the
 * socket. Each datagram is read as ASCII, split on '|' into fields, and each field is split on ':'
 * into a key and a value. A long chain of exact key comparisons decides which static member,
 * converter or form call gets the value. Some keys also send messages through UdpSender3 or write
 * log and database records, and ToggleState flags decide whether a call receives at all.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// The constructor is private, so the only instances are the ones Start creates, and the newest one
/// is kept in the static field instance.
/// </summary>
public sealed class UdpListener
{
    /// <summary>
    /// Holds the most recent listener. Start overwrites it without stopping an earlier one, so
    /// after a second Start the first listener is out of reach of Stop. If Start was never called,
    /// the field is null and Stop does nothing.
    /// </summary>
    private static UdpListener instance;

    /// <summary>
    /// Each key string below is matched by an exact, case-sensitive string.Compare against the text
    /// before the first colon of a received field. A field name is only a label. What a key updates
    /// is fixed by the branch in ProcessPacket that compares it, so read that branch before relying
    /// on the name.
    /// </summary>
    private string validRideKey = "VALIDRIDE";

    /// <summary>
    /// Compared only in the main loop of ProcessPacket, where a change in its value can switch
    /// ToggleState.IsExpanded and send the two-message sequence.
    /// </summary>
    private string validIgnitionKey = "VALIDIGNITION";

    /// <summary>
    /// Read in two places: in the one-time scan before the main loop, where only its first
    /// occurrence counts, and again as an ordinary key inside the loop.
    /// </summary>
    private string validEngineKey = "VALIDENG";

    /// <summary>
    /// Its branch runs for any value. When ToggleState.IsModified is set, it writes a log entry and
    /// database rows, and it always blocks the receive thread for at least 1.55 seconds.
    /// </summary>
    private string startLoggingKey = "STARTLOGGING";

    /// <summary>
    /// Its branch ignores the value and clears ToggleState.IsValid, sleeping 500 ms when
    /// ToggleState.IsModified is set.
    /// </summary>
    private string stopLoggingKey = "STOPLOGGING";

    private string batteryVoltageKey = "BATTVOLTAGE";

    private string altimeterSettingKey = "ALTIMETERSETTING";

    private string baroAltGivenKey = "BAROALTGIVEN";

    private string baroAltKey = "BAROALT";

    private string latitudeKey = "LATITUDE";

    private string longitudeKey = "LONGITUDE";

    private string engine4ChtKey = "ENGINE4CHT";

    private string engine5ChtKey = "ENGINE5CHT";

    private string engine6ChtKey = "ENGINE6CHT";

    private string engine4EgtKey = "ENGINE4EGT";

    private string engine5EgtKey = "ENGINE5EGT";

    private string engine6EgtKey = "ENGINE6EGT";

    private string leftTankLevelKey = "LEFTTANKLEVEL";

    private string rightTankLevelKey = "RIGHTTANKLEVEL";

    private string leftTankLevelLastKey = "LEFTTANKLEVELLAST";

    private string rightTankLevelLastKey = "RIGHTTANKLEVELLAST";

    private string vsiDial5MinKey = "VSIDIAL5MIN";

    private string vsiDigitalKey = "VSIDIG";

    private string flightTimeKey = "FLIGHTTIME";

    private string hobbsHoursDistKey = "HOBBSHOURSDIST";

    private string hobbsMinutesDistKey = "HOBBSMINUTESDIST";

    private string distanceHomeAutoKey = "DISTANCEHOMEAUTO";

    private string distanceHomeManualKey = "DISTANCEHOMEMAN";

    private string distanceToPointKey = "DISTANCETOPOINT";

    private string vor1BearingKey = "VOR1BRG";

    private string vor1AzimuthKey = "VOR1AZ";

    private string vor1IdKey = "VOR1ID";

    private string vor2BearingKey = "VOR2BRG";

    private string vor2AzimuthKey = "VOR2AZ";

    private string vor2IdKey = "VOR2ID";

    private string gpsGroundSpeedKey = "GPSGROUNDSPEED";

    private string gpsGroundTrackKey = "GPSGROUNDTRACK";

    private string gpsStatusKey = "GPSSTATUS";

    private string engine7EgtKey = "ENGINE7EGT";

    private string engine8EgtKey = "ENGINE8EGT";

    private string engine9EgtKey = "ENGINE9EGT";

    private string engine7ChtKey = "ENGINE7CHT";

    private string engine8ChtKey = "ENGINE8CHT";

    private string engine9ChtKey = "ENGINE9CHT";

    private string gpsSatellitesKey = "GPSSATS";

    private string beaconDistanceKey = "BEACONDIST";

    private string gpsSpeedKnotsKey = "GPSSPEEDKN";

    private string gpsVsiKey = "GPSVSI";

    private string gpsAltitudeKey = "GPSALT";

    private string rpm1Key = "RPM1";

    private string rpm2Key = "RPM2";

    private string rpm3Key = "RPM3";

    private string speedKey = "SPEED";

    private string speed2Key = "SPEED2";

    private string speed3Key = "SPEED3";

    private string altitudeKey = "ALTITUDE";

    private string altitude2Key = "ALTITUDE2";

    private string altitude3Key = "ALTITUDE3";

    private string gpsTrackKey = "GPSTRACK";

    private string gpsTrack3Key = "GPSTRACK3";

    private string gpsSpeed3Key = "GPSSPEED3";

    private string gpsSpeedKey = "GPSSPEED";

    private string gpsSpeedMphKey = "GPSSPEEDMPH";

    private string gpsSpeed2MphKey = "GPSSPEED2MPH";

    private string speed2MphKey = "SPEED2MPH";

    private string speed3MphKey = "SPEED3MPH";

    private string minKey = "MIN";

    private string min2Key = "MIN2";

    private string min3Key = "MIN3";

    private string maxKey = "MAX";

    private string max2Key = "MAX2";

    private string max3Key = "MAX3";

    private string nav1Key = "NAV1";

    private string nav2Key = "NAV2";

    private string glideSlope1Key = "GS1";

    private string glideSlope2Key = "GS2";

    private string flowKey = "FLOW";

    private string flowEstimatedKey = "FLOWESTDTE";

    private string burntKey = "BURNT";

    private string rowdyRideKey = "ROWDYRIDE";

    private string iasEnabledKey = "IASENABLED";

    private string vsiRangeKey = "VSIRANGE";

    private string normalCenterKey = "NORMALCENTER";

    private string leftCircleKey = "LEFTCIRCLE";

    private string rightCircleKey = "RIGHTCIRCLE";

    private string readableGaugeKey = "READABLEGAUGE";

    private string rpmRedGreenKey = "RPMREDGREEN";

    private string rpmRedYellowKey = "RPMREDYELLOW";

    private string rpmRedRedKey = "RPMREDRED";

    private string rpmArcKey = "RPMARC";

    private string limitActiveKey = "LIMITACTIVE";

    private string twoWayOrangeKey = "TWOWAYORANGE";

    private string rpmNoCircleRingKey = "RPMNOCIRCLERING";

    private string rpmCircleFillKey = "RPMCIRCLEFILL";

    private string bannerMessageKey = "BANNERMESSAGE";

    private string recordingKey = "RECORDING";

    private string flowHistoryKey = "FLOWHISTORY";

    private string gaugeModeKey = "GAUGEMODE";

    private string colorModeKey = "COLORMODE";

    private string fontsKey = "FONTS";

    private string debugOnKey = "DEBUGON";

    private string redlineKey = "REDLINE";

    private string englishUnitsKey = "ENGLISHUNITS";

    private string returnLinesKey = "RETURNLINES";

    private string softResetKey = "SOFTRESET";

    private string minMaxKey = "MINMAX";

    private string blackoutOnKey = "BLACKOUTON";

    private string showDateTimeKey = "SHOWDATETIME";

    private string showSecondsKey = "SHOWSECONDS";

    private string noSlipKey = "NOSLIP";

    private string noSlipNavKey = "NOSLIPNAV";

    private string noSlipGpsKey = "NOSLIPGPS";

    private string noSlipFlowKey = "NOSLIPFLOW";

    private string noSlipOilPressureKey = "NOSLIPOILPRESSURE";

    private string noSlipOilTempKey = "NOSLIPOILTEMP";

    private string noSlipCylinderKey = "NOSLIPCYLINDER";

    private string requireUpdatedKey = "REQUIREUPDATED";

    private string brightCheckKey = "BRIGHTCHECK";

    private string checksumKey = "CHECKSUM";

    private string magnetoStatusKey = "MAGNETOSTATUS";

    private string electricSystemKey = "ELECSYSTEM";

    private string fuelPumpKey = "FUELPUMP";

    private string flowCoefficientKey = "FLOWCOEF";

    private string correctedFlowKey = "CORRECTEDFLOW";

    private string oilTempKey = "OILTEMP";

    private string oilPressureKey = "OILPRESSURE";

    private string manifoldPressureKey = "MANIFOLDPRESSURE";

    private string oatCelsiusKey = "OATC";

    private string engine1TempRangeKey = "ENG1TEMPRANGE";

    private string engine2TempRangeKey = "ENG2TEMPRANGE";

    private string engine3TempRangeKey = "ENG3TEMPRANGE";

    private string engine4TempRangeKey = "ENG4TEMPRANGE";

    private string oilTempBorderKey = "OILTEMPBORDER";

    private string nav1LastIdKey = "NAV1LASTID";

    private string nav1AKey = "NAV1A";

    private string nav1BKey = "NAV1B";

    private string nav1CKey = "NAV1C";

    private string nav1DKey = "NAV1D";

    private string nav1EKey = "NAV1E";

    private string nav1FKey = "NAV1F";

    private string nav1GKey = "NAV1G";

    private string nav1HKey = "NAV1H";

    private string nav1IKey = "NAV1I";

    private string nav1JKey = "NAV1J";

    private string nav1KKey = "NAV1K";

    private string nav1LatKey = "NAV1LAT";

    private string nav1LonKey = "NAV1LON";

    private string fireReadyKey = "FIREREADY";

    private string usingImperialKey = "USINGIMPERIAL";

    /// <summary>
    /// Replaced on every received packet by the result of Split, so the initial 256-slot array is
    /// never read and the length follows the field count of the latest packet.
    /// </summary>
    private string[] fields = new string[256];

    /// <summary>
    /// Guarded by syncRoot. It is true before the first StartListening and after any StopListening,
    /// and it is the only signal that ends the receive loop.
    /// </summary>
    private bool stopped;

    /// <summary>
    /// Created once in the constructor and started at most once, because a Thread object cannot be
    /// started a second time.
    /// </summary>
    private Thread worker;

    /// <summary>
    /// Lock object shared by the start, stop and state-query methods, so the worker thread and the
    /// caller's thread see a consistent stopped flag.
    /// </summary>
    private object syncRoot;

    /// <summary>
    /// The requested port. ReceiveLoop increments it for every failed bind, so after binding it
    /// holds the port actually in use.
    /// </summary>
    private int port;

    private string source;

    /// <summary>
    /// Reused for each field. After Split it holds the key at index 0 and the value at index 1.
    /// With more than one colon, only the text between the first and second colon is used as the
    /// value.
    /// </summary>
    private string[] pair = new string[2];

    /// <summary>
    /// Assigned on the worker thread in ReceiveLoop and closed from whichever thread calls
    /// StopListening.
    /// </summary>
    private Socket socket;

    /// <summary>
    /// The address argument is only checked for null. The socket itself is bound later in
    /// ReceiveLoop to IPAddress.Any.
    /// </summary>
    private UdpListener(IPAddress address, int port, string source)
    {
        if (address == null)
        {
            throw new ArgumentNullException("address");
        }
        syncRoot = new object();
        this.port = port;
        this.source = source;
        // Starts as true so that the first StartListening call passes its check and starts the
        // thread.
        stopped = true;
        // IsBackground is left at its default of false, so a running loop keeps the process alive
        // until StopListening closes the socket.
        worker = new Thread(ReceiveLoop);
        worker.Name = "XplaneComm";
    }

    /// <summary>
    /// Builds a fresh listener on all local IPv4 addresses and starts it at once. A fresh instance
    /// is needed for each run, because the worker thread of a stopped instance cannot be restarted.
    /// </summary>
    public static void Start(int port, string source)
    {
        instance = new UdpListener(IPAddress.Any, port, source);
        instance.StartListening();
    }

    /// <summary>
    /// Acts only on the listener stored in instance and does nothing if Start has never run.
    /// </summary>
    public static void Stop()
    {
        if (instance != null)
        {
            instance.StopListening();
        }
    }

    /// <summary>
    /// Reads the flag under the lock so the worker thread observes a stop requested from another
    /// thread.
    /// </summary>
    public bool IsStopped()
    {
        lock (syncRoot)
        {
            return stopped;
        }
    }

    /// <summary>
    /// Same locked read as IsStopped, inverted. ReceiveLoop uses it as the loop condition.
    /// </summary>
    public bool IsRunning()
    {
        lock (syncRoot)
        {
            return !stopped;
        }
    }

    /// <summary>
    /// Starts the worker only from the stopped state, so a second call while running does nothing.
    /// Calling it after StopListening would try to start a finished thread, which Thread.Start does
    /// not allow, so a new run goes through Start instead.
    /// </summary>
    public void StartListening()
    {
        lock (syncRoot)
        {
            if (stopped)
            {
                stopped = false;
                worker.Start();
            }
        }
    }

    /// <summary>
    /// Closing the socket is what wakes the worker. A Receive blocked in ProcessPacket fails,
    /// ProcessPacket swallows the exception, and the loop then sees IsStopped and exits. Once
    /// stopped is true, further calls do nothing, which lets the finally block in ReceiveLoop call
    /// this again without effect.
    /// </summary>
    public void StopListening()
    {
        lock (syncRoot)
        {
            if (!stopped)
            {
                stopped = true;
                socket.Close();
            }
        }
    }

    /// <summary>
    /// Worker thread body: bind, then receive packets until stopped. An exception that escapes
    /// ProcessPacket or the bind loop is reported in a dialog, and the finally block always leaves
    /// the listener in the stopped state.
    /// </summary>
    private void ReceiveLoop()
    {
        try
        {
            // Becomes true only after a successful Bind, which ends the retry loop.
            bool flag = false;
            while (!flag)
            {
                try
                {
                    // A new socket is created on each attempt, and the one that binds is the one
                    // ProcessPacket reads from and StopListening closes.
                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    // Uses the current value of the port field, which earlier failed attempts may
                    // already have raised.
                    IPEndPoint localEP = new IPEndPoint(IPAddress.Any, port);
                    socket.Bind(localEP);
                    flag = true;
                }
                catch (SocketException)
                {
                    // A failed bind moves on to the next port. For example, if 49000 is taken, the
                    // listener ends up on 49001. Past 65535, the IPEndPoint constructor throws
                    // ArgumentOutOfRangeException, which is not a SocketException, so it reaches
                    // the outer catch and the dialog.
                    port++;
                }
            }
            // Each pass handles at most one datagram, or one IsPaused step, before checking the
            // flag again.
            while (IsRunning())
            {
                ProcessPacket();
                // Checking again after the packet lets a stop that arrived while a packet was
                // being handled end the loop before the next blocking Receive.
                if (IsStopped())
                {
                    break;
                }
            }
        }
        catch (Exception e)
        {
            // The exception message is shown with two fixed caption strings. The loop does not
            // resume after this point.
            DialogHelper2.ShowThreeFieldDialog(e.Message, "XPLANE UDP ERROR", "XPLANE UDP ERROR SOURCE");
        }
        finally
        {
            // Makes sure stopped is true when the loop ends through an exception. Any failure
            // inside StopListening itself is ignored so the thread can finish.
            try
            {
                StopListening();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Handles one step of the protocol. The first call made while ToggleState.IsPaused is false
    /// only sends a message and sets the flag, without receiving. Later calls block on one
    /// datagram, may run the one-time handshake block, then apply every key:value field in order. A
    /// later field updates shared state after an earlier one, so when two keys write the same
    /// member, the one nearer the end of the packet wins.
    /// </summary>
    private void ProcessPacket()
    {
        // A new zero-filled buffer is used on each call, so after decoding, everything past the
        // end of a short datagram is NUL characters.
        byte[] array = new byte[4092];
        // This branch returns without touching the socket, so the datagram is read on a later
        // call, after IsPaused has been set.
        if (!ToggleState.IsPaused)
        {
            UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043782));
            ToggleState.IsPaused = true;
            return;
        }
        // Any exception from here on ends processing of this packet without a report, for example
        // a closed socket, a field without a colon, or a value that will not parse. Fields handled
        // earlier in the packet keep their effects.
        try
        {
            // The byte count returned by Receive is not used. The whole buffer is decoded, and the
            // trailing NULs are dealt with by trimming each value below.
            socket.Receive(array);
            string @string = Encoding.ASCII.GetString(array, 0, array.Length);
            // A datagram such as "VALIDENG:1|BATTVOLTAGE:12.4" becomes two fields. The NUL padding
            // stays attached to the last field.
            fields = @string.Split('|');
            // Substring(0, 2) throws if the first field is shorter than two characters, which
            // drops the whole packet through the outer catch. A first field that starts with "DA"
            // skips the one-time block below.
            bool flag = fields[0].Substring(0, 2) == "DA";
            // Runs only while IsActive and IsExpanded are both false. Because it sets IsActive
            // first, it does not run again while IsActive stays true.
            if (!ToggleState.IsActive && !ToggleState.IsExpanded && !flag)
            {
                ToggleState.IsActive = true;
                string[] array2 = fields;
                // Pre-scan for the engine key only. It stops at the first match, so IsChecked
                // comes from the first occurrence, and a packet without the key leaves IsChecked
                // as it was.
                foreach (string text in array2)
                {
                    pair = text.Split(':');
                    // Trimming NULs from the value keeps the buffer padding out of the number
                    // parse. Without it, the value of the last field in the datagram would fail to
                    // parse.
                    pair[1] = pair[1].Trim('\0');
                    if (string.Compare(pair[0], validEngineKey) == 0)
                    {
                        // Only an exact value of 1 sets IsChecked. Values such as 0, 0.5 or 2
                        // clear it.
                        ToggleState.IsChecked = Convert.ToDouble(pair[1]) == 1.0;
                        break;
                    }
                }
                // The two messages go out only when none of IsChecked, IsSelected and
                // IsHighlighted is set. IsChecked is then forced true, so a later ignition change
                // does not repeat the sequence unless the engine key clears it again.
                if (!ToggleState.IsChecked && !ToggleState.IsSelected && !ToggleState.IsHighlighted)
                {
                    UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043800));
                    // The 50 ms pause separates the two sends. The receive thread is blocked for
                    // that time.
                    Thread.Sleep(50);
                    UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043782));
                    ToggleState.IsChecked = true;
                }
                // Whether or not the messages were sent, the block ends with Selected and
                // Highlighted cleared and Expanded set.
                ToggleState.IsSelected = false;
                ToggleState.IsHighlighted = false;
                ToggleState.IsExpanded = true;
            }
            // Main pass over every field, including the engine field already read by the pre-scan.
            // Each field matches at most one branch in the if/else chain, and fields whose key
            // matches nothing are skipped.
            string[] array3 = fields;
            foreach (string text2 in array3)
            {
                // A field with no colon, such as the NUL-only tail after a trailing '|', leaves
                // pair with one element. Reading pair[1] then throws, which ends the packet at
                // that field.
                pair = text2.Split(':');
                pair[1] = pair[1].Trim('\0');
                if (string.Compare(pair[0], validRideKey) == 0)
                {
                    // Set on the presence of the key alone. The value is not read.
                    AppEnvironment.ConfirmExit = true;
                }
                else if (string.Compare(pair[0], altimeterSettingKey) == 0)
                {
                    LocationDefaults.LatitudeA = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], baroAltGivenKey) == 0)
                {
                    LocationDefaults.LongitudeA = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], baroAltKey) == 0)
                {
                    // The value is passed through UnitConverter.MetresToFeet before it is stored
                    // in Span.
                    LocationDefaults.Span = UnitConverter.MetresToFeet(Convert.ToDouble(pair[1]));
                }
                else if (string.Compare(pair[0], latitudeKey) == 0)
                {
                    LocationDefaults.Altitude = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], longitudeKey) == 0)
                {
                    LocationDefaults.Offset1 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], engine4ChtKey) == 0)
                {
                    LocationDefaults.Offset2 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], engine5ChtKey) == 0)
                {
                    LocationDefaults.Offset3 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], engine6ChtKey) == 0)
                {
                    LocationDefaults.Offset4 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], engine4EgtKey) == 0)
                {
                    LocationDefaults.Offset5 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], engine5EgtKey) == 0)
                {
                    LocationDefaults.Offset6 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], engine6EgtKey) == 0)
                {
                    LocationDefaults.Offset7 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], leftTankLevelKey) == 0)
                {
                    // Scaled down by 100. For example, a value of 75 is stored as 0.75. The next
                    // three branches use the same scaling.
                    ProgramOptions.Metric1 = Convert.ToDouble(pair[1]) / 100.0;
                }
                else if (string.Compare(pair[0], rightTankLevelKey) == 0)
                {
                    ProgramOptions.Metric2 = Convert.ToDouble(pair[1]) / 100.0;
                }
                else if (string.Compare(pair[0], leftTankLevelLastKey) == 0)
                {
                    ProgramOptions.Metric3 = Convert.ToDouble(pair[1]) / 100.0;
                }
                else if (string.Compare(pair[0], rightTankLevelLastKey) == 0)
                {
                    ProgramOptions.Metric4 = Convert.ToDouble(pair[1]) / 100.0;
                }
                else if (string.Compare(pair[0], vsiDial5MinKey) == 0)
                {
                    // Scaled down by 10. For example, 35 is stored as 3.5.
                    ProgramOptions.Metric5 = Convert.ToDouble(pair[1]) / 10.0;
                }
                else if (string.Compare(pair[0], vsiDigitalKey) == 0)
                {
                    ProgramOptions.Metric6 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], flightTimeKey) == 0)
                {
                    ProgramOptions.Metric7 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], hobbsHoursDistKey) == 0)
                {
                    ProgramOptions.Metric8 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], hobbsMinutesDistKey) == 0)
                {
                    ProgramOptions.Metric9 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], distanceHomeAutoKey) == 0)
                {
                    ProgramOptions.Metric12 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], distanceHomeManualKey) == 0)
                {
                    ProgramOptions.Metric13 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], distanceToPointKey) == 0)
                {
                    ProgramOptions.Metric14 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], vor1BearingKey) == 0)
                {
                    // The next branches copy the parsed number into ZeroedCounters without
                    // rounding or scaling.
                    ZeroedCounters.CountA = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], vor1AzimuthKey) == 0)
                {
                    ZeroedCounters.CountB = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], vor1IdKey) == 0)
                {
                    ZeroedCounters.CountC = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], vor2BearingKey) == 0)
                {
                    ZeroedCounters.CountD = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], vor2AzimuthKey) == 0)
                {
                    // Kept as the raw text of the value, with NULs trimmed and no parsing, so
                    // non-numeric text is accepted here.
                    ZeroedCounters.NameE = pair[1];
                }
                else if (string.Compare(pair[0], vor2IdKey) == 0)
                {
                    ZeroedCounters.CountF = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], gpsGroundSpeedKey) == 0)
                {
                    ZeroedCounters.CountG = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], gpsGroundTrackKey) == 0)
                {
                    ZeroedCounters.CountH = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], gpsStatusKey) == 0)
                {
                    ZeroedCounters.CountI = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], engine7EgtKey) == 0)
                {
                    // Raw text again. This branch and the next two store strings, not numbers.
                    ZeroedCounters.NameJ = pair[1];
                }
                else if (string.Compare(pair[0], engine8EgtKey) == 0)
                {
                    ProgramOptions.TextA = pair[1];
                }
                else if (string.Compare(pair[0], engine9EgtKey) == 0)
                {
                    ProgramOptions.TextB = pair[1];
                }
                else if (string.Compare(pair[0], engine7ChtKey) == 0)
                {
                    // Convert.ToInt32 on a string accepts only integer text. "3" works, but "3.0"
                    // throws FormatException and ends the packet.
                    InstrumentForm.SetSecondaryValue(Convert.ToInt32(pair[1]));
                }
                else if (string.Compare(pair[0], engine8ChtKey) == 0)
                {
                    // Collapses to 0 or 1 with a threshold of 1. A value of 1 gives 0, and 2 gives
                    // 1. The next branch drives the same setter with a threshold of 0.
                    if (Convert.ToInt32(pair[1]) > 1)
                    {
                        InstrumentForm.SetPrimaryValue(1);
                    }
                    else
                    {
                        InstrumentForm.SetPrimaryValue(0);
                    }
                }
                else if (string.Compare(pair[0], engine9ChtKey) == 0)
                {
                    if (Convert.ToInt32(pair[1]) > 0)
                    {
                        InstrumentForm.SetPrimaryValue(1);
                    }
                    else
                    {
                        InstrumentForm.SetPrimaryValue(0);
                    }
                }
                else if (string.Compare(pair[0], gpsSatellitesKey) == 0)
                {
                    // Rounded to two decimals before storing. For example, 12.3456 becomes 12.35.
                    NoDataDefaults.UnsetValue01 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], beaconDistanceKey) == 0)
                {
                    // This is the gate used on every second key below. When ProgramOptions.Mode1
                    // is 1 or less, the received value is discarded and 0 is stored instead.
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue02 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue02 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], gpsSpeedKnotsKey) == 0)
                {
                    NoDataDefaults.UnsetValue03 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], gpsVsiKey) == 0)
                {
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue04 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue04 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], gpsAltitudeKey) == 0)
                {
                    NoDataDefaults.UnsetValue05 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], rpm1Key) == 0)
                {
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue06 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue06 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], rpm2Key) == 0)
                {
                    // Only positive values update the member. Zero or a negative value leaves the
                    // previous reading in place, and the value goes through
                    // UnitConverter.CelsiusToFahrenheit before rounding.
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        NoDataDefaults.UnsetValue07 = Math.Round(UnitConverter.CelsiusToFahrenheit(Convert.ToDouble(pair[1])), 2);
                    }
                }
                else if (string.Compare(pair[0], rpm3Key) == 0)
                {
                    // The positive check comes before the Mode1 gate. A positive value with Mode1
                    // at 1 or less stores 0, while zero or a negative value changes nothing.
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        if (ProgramOptions.Mode1 > 1)
                        {
                            NoDataDefaults.UnsetValue08 = Math.Round(UnitConverter.CelsiusToFahrenheit(Convert.ToDouble(pair[1])), 2);
                        }
                        else
                        {
                            NoDataDefaults.UnsetValue08 = 0.0;
                        }
                    }
                }
                else if (string.Compare(pair[0], speedKey) == 0)
                {
                    NoDataDefaults.UnsetValue09 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], speed2Key) == 0)
                {
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue10 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue10 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], altitude2Key) == 0)
                {
                    // Same positive-only conversion as above, for UnsetValue13. The branches are
                    // not in numeric order of their targets, so find a target by its key, not by
                    // its position.
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        NoDataDefaults.UnsetValue13 = Math.Round(UnitConverter.CelsiusToFahrenheit(Convert.ToDouble(pair[1])), 2);
                    }
                }
                else if (string.Compare(pair[0], altitude3Key) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        if (ProgramOptions.Mode1 > 1)
                        {
                            NoDataDefaults.UnsetValue14 = Math.Round(UnitConverter.CelsiusToFahrenheit(Convert.ToDouble(pair[1])), 2);
                        }
                        else
                        {
                            NoDataDefaults.UnsetValue14 = 0.0;
                        }
                    }
                }
                else if (string.Compare(pair[0], speed3Key) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        NoDataDefaults.UnsetValue11 = Math.Round(UnitConverter.CelsiusToFahrenheit(Convert.ToDouble(pair[1])), 2);
                    }
                }
                else if (string.Compare(pair[0], altitudeKey) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        if (ProgramOptions.Mode1 > 1)
                        {
                            NoDataDefaults.UnsetValue12 = Math.Round(UnitConverter.CelsiusToFahrenheit(Convert.ToDouble(pair[1])), 2);
                        }
                        else
                        {
                            NoDataDefaults.UnsetValue12 = 0.0;
                        }
                    }
                }
                else if (string.Compare(pair[0], gpsTrackKey) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0 && double.TryParse(pair[1], out var result))
                    {
                        result *= 2.2;
                        // For an input of 10, result becomes 22, then 22 / 6.02 * 3600 is about
                        // 13156.15 after rounding. 6.02f is a float literal widened to double.
                        NoDataDefaults.UnsetValue15 = Math.Round(result / 6.02f * 3600.0, 2);
                    }
                }
                else if (string.Compare(pair[0], gpsTrack3Key) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        // The same formula written with float literals. 2.2f widened to double is
                        // slightly above 2.2, so the unrounded result can differ from the branch
                        // above in far decimals. For 10, it still gives about 13156.15.
                        double num = Convert.ToDouble(pair[1]) * 2.2f / 6.02f * 3600.0;
                        if (ProgramOptions.Mode1 > 1)
                        {
                            NoDataDefaults.UnsetValue16 = Math.Round(num, 2);
                        }
                        else
                        {
                            NoDataDefaults.UnsetValue16 = 0.0;
                        }
                    }
                }
                else if (string.Compare(pair[0], gpsSpeed3Key) == 0)
                {
                    // Also writes UnsetValue15, the same member as the GPSTRACK branch, so
                    // whichever of the two keys comes later in the packet decides the stored
                    // value.
                    NoDataDefaults.UnsetValue15 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], gpsSpeedKey) == 0)
                {
                    // Shares UnsetValue16 with the GPSTRACK3 branch, and uses the same Mode1 gate.
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue16 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue16 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], gpsSpeedMphKey) == 0)
                {
                    NoDataDefaults.UnsetValue17 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], gpsSpeed2MphKey) == 0)
                {
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue18 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue18 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], speed2MphKey) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        NoDataDefaults.UnsetValue19 = Math.Round(UnitConverter.CelsiusToFahrenheit(Convert.ToDouble(pair[1])), 2);
                    }
                }
                else if (string.Compare(pair[0], speed3MphKey) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        if (ProgramOptions.Mode1 > 1)
                        {
                            NoDataDefaults.UnsetValue20 = Math.Round(UnitConverter.CelsiusToFahrenheit(Convert.ToDouble(pair[1])), 2);
                        }
                        else
                        {
                            NoDataDefaults.UnsetValue20 = 0.0;
                        }
                    }
                }
                else if (string.Compare(pair[0], minKey) == 0)
                {
                    NoDataDefaults.UnsetValue21 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], min2Key) == 0)
                {
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue22 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue22 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], min3Key) == 0)
                {
                    NoDataDefaults.UnsetValue23 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], maxKey) == 0)
                {
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue24 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue24 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], max2Key) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        // Positive values only, passed through UnitConverter.JoulesToFootPounds.
                        // UnsetValue25 is also written by the GS1 branch below.
                        NoDataDefaults.UnsetValue25 = Math.Round(UnitConverter.JoulesToFootPounds(Convert.ToDouble(pair[1])), 2);
                    }
                }
                else if (string.Compare(pair[0], max3Key) == 0)
                {
                    if (Convert.ToDouble(pair[1]) > 0.0)
                    {
                        if (ProgramOptions.Mode1 > 1)
                        {
                            // UnsetValue26 is shared with the GS2 branch below. The later of the
                            // two fields in a packet wins.
                            NoDataDefaults.UnsetValue26 = Math.Round(UnitConverter.JoulesToFootPounds(Convert.ToDouble(pair[1])), 2);
                        }
                        else
                        {
                            NoDataDefaults.UnsetValue26 = 0.0;
                        }
                    }
                }
                else if (string.Compare(pair[0], nav1Key) == 0)
                {
                    // Stored unrounded, unlike the UnsetValue members above.
                    NoDataDefaults.ZeroValue01 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], nav2Key) == 0)
                {
                    NoDataDefaults.ZeroValue02 = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], glideSlope1Key) == 0)
                {
                    // Writes UnsetValue25 without the positive check or conversion used by the
                    // MAX2 branch.
                    NoDataDefaults.UnsetValue25 = Math.Round(Convert.ToDouble(pair[1]), 2);
                }
                else if (string.Compare(pair[0], glideSlope2Key) == 0)
                {
                    if (ProgramOptions.Mode1 > 1)
                    {
                        NoDataDefaults.UnsetValue26 = Math.Round(Convert.ToDouble(pair[1]), 2);
                    }
                    else
                    {
                        NoDataDefaults.UnsetValue26 = 0.0;
                    }
                }
                else if (string.Compare(pair[0], requireUpdatedKey) == 0)
                {
                    // Three-way mapping on exact values: 1 gives 2, 0 gives 0, and anything else,
                    // such as 0.5 or 3, gives 1. Mode4 is also written by the MAGNETOSTATUS
                    // branch.
                    if (Convert.ToDouble(pair[1]) == 1.0)
                    {
                        ProgramOptions.Mode4 = 2;
                    }
                    else if (Convert.ToDouble(pair[1]) == 0.0)
                    {
                        ProgramOptions.Mode4 = 0;
                    }
                    else
                    {
                        ProgramOptions.Mode4 = 1;
                    }
                }
                else if (string.Compare(pair[0], brightCheckKey) == 0)
                {
                    // Same exact-value mapping, targeting Mode5, which the ELECSYSTEM branch also
                    // writes.
                    if (Convert.ToDouble(pair[1]) == 1.0)
                    {
                        ProgramOptions.Mode5 = 2;
                    }
                    else if (Convert.ToDouble(pair[1]) == 0.0)
                    {
                        ProgramOptions.Mode5 = 0;
                    }
                    else
                    {
                        ProgramOptions.Mode5 = 1;
                    }
                }
                else if (string.Compare(pair[0], checksumKey) == 0)
                {
                    // Same exact-value mapping, targeting Mode6, which the FUELPUMP branch also
                    // writes.
                    if (Convert.ToDouble(pair[1]) == 1.0)
                    {
                        ProgramOptions.Mode6 = 2;
                    }
                    else if (Convert.ToDouble(pair[1]) == 0.0)
                    {
                        ProgramOptions.Mode6 = 0;
                    }
                    else
                    {
                        ProgramOptions.Mode6 = 1;
                    }
                }
                else if (string.Compare(pair[0], magnetoStatusKey) == 0)
                {
                    // Threshold mapping instead of exact values: 0.5 or more gives 2, exactly 0
                    // gives 0, and anything else, such as 0.2 or -1, gives 1.
                    if (Convert.ToDouble(pair[1]) >= 0.5)
                    {
                        ProgramOptions.Mode4 = 2;
                    }
                    else if (Convert.ToDouble(pair[1]) == 0.0)
                    {
                        ProgramOptions.Mode4 = 0;
                    }
                    else
                    {
                        ProgramOptions.Mode4 = 1;
                    }
                }
                else if (string.Compare(pair[0], electricSystemKey) == 0)
                {
                    if (Convert.ToDouble(pair[1]) >= 0.5)
                    {
                        ProgramOptions.Mode5 = 2;
                    }
                    else if (Convert.ToDouble(pair[1]) == 0.0)
                    {
                        ProgramOptions.Mode5 = 0;
                    }
                    else
                    {
                        ProgramOptions.Mode5 = 1;
                    }
                }
                else if (string.Compare(pair[0], fuelPumpKey) == 0)
                {
                    if (Convert.ToDouble(pair[1]) >= 0.5)
                    {
                        ProgramOptions.Mode6 = 2;
                    }
                    else if (Convert.ToDouble(pair[1]) == 0.0)
                    {
                        ProgramOptions.Mode6 = 0;
                    }
                    else
                    {
                        ProgramOptions.Mode6 = 1;
                    }
                }
                else if (string.Compare(pair[0], flowCoefficientKey) == 0)
                {
                    // Scaled up by 100 and rounded. For example, 0.1234 becomes 12.34.
                    // CORRECTEDFLOW also writes Offset1, unscaled, so the later field wins.
                    ProgramOptions.Offset1 = Math.Round(double.Parse(pair[1]) * 100.0, 2);
                }
                else if (string.Compare(pair[0], correctedFlowKey) == 0)
                {
                    ProgramOptions.Offset1 = Math.Round(double.Parse(pair[1]), 2);
                }
                else if (string.Compare(pair[0], flowKey) == 0)
                {
                    ProgramOptions.Offset2 = Math.Round(double.Parse(pair[1]), 2);
                }
                else if (string.Compare(pair[0], flowEstimatedKey) == 0)
                {
                    ProgramOptions.Offset3 = Math.Round(double.Parse(pair[1]), 2);
                }
                else if (string.Compare(pair[0], burntKey) == 0)
                {
                    ProgramOptions.Offset4 = Math.Round(double.Parse(pair[1]), 2);
                }
                else if (string.Compare(pair[0], oilTempKey) == 0)
                {
                    ProgramOptions.Offset5 = Math.Round(double.Parse(pair[1]), 2);
                }
                else if (string.Compare(pair[0], oilPressureKey) == 0)
                {
                    ProgramOptions.Offset6 = Math.Round(double.Parse(pair[1]), 2);
                }
                else if (string.Compare(pair[0], manifoldPressureKey) == 0)
                {
                    ProgramOptions.Offset7 = Math.Round(double.Parse(pair[1]), 2);
                }
                else if (string.Compare(pair[0], oatCelsiusKey) == 0)
                {
                    // Integer text only. A decimal value such as "21.5" throws and ends the
                    // packet.
                    ProgramOptions.Count1 = Convert.ToInt32(pair[1]);
                }
                else if (string.Compare(pair[0], engine3TempRangeKey) == 0)
                {
                    ProgramOptions.Count4 = Convert.ToInt32(pair[1]);
                }
                else if (string.Compare(pair[0], engine1TempRangeKey) == 0)
                {
                    ProgramOptions.Count2 = Convert.ToInt32(pair[1]);
                }
                else if (string.Compare(pair[0], engine2TempRangeKey) == 0)
                {
                    ProgramOptions.Count3 = Convert.ToInt32(pair[1]);
                }
                else if (string.Compare(pair[0], engine4TempRangeKey) == 0)
                {
                    ProgramOptions.Count5 = Convert.ToInt32(pair[1]);
                }
                else if (string.Compare(pair[0], rpmRedGreenKey) == 0)
                {
                    // Each of these flag branches stores 1 for any positive value and 0 for zero
                    // or a negative value. For example, 0.5 gives 1 and -2 gives 0. Non-numeric
                    // text throws.
                    Slots.Slot08 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], rpmRedYellowKey) == 0)
                {
                    Slots.Slot09 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], rpmRedRedKey) == 0)
                {
                    Slots.Slot10 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], rpmArcKey) == 0)
                {
                    Slots.Slot11 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], limitActiveKey) == 0)
                {
                    Slots.Slot12 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], twoWayOrangeKey) == 0)
                {
                    Slots.Slot13 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], rpmNoCircleRingKey) == 0)
                {
                    Slots.Slot14 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], rpmCircleFillKey) == 0)
                {
                    Slots.Slot15 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], rowdyRideKey) == 0)
                {
                    Slots.Slot02 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], iasEnabledKey) == 0)
                {
                    Slots.Slot01 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], vsiRangeKey) == 0)
                {
                    Slots.Slot04 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], normalCenterKey) == 0)
                {
                    Slots.Slot03 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], leftCircleKey) == 0)
                {
                    Slots.Slot05 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], rightCircleKey) == 0)
                {
                    Slots.Slot06 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], readableGaugeKey) == 0)
                {
                    Slots.Slot07 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], bannerMessageKey) == 0)
                {
                    Slots.Slot20 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], englishUnitsKey) == 0)
                {
                    Slots.Slot34 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], flowHistoryKey) == 0)
                {
                    Slots.Slot21 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], softResetKey) == 0)
                {
                    Slots.Slot35 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], recordingKey) == 0)
                {
                    Slots.Slot22 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], returnLinesKey) == 0)
                {
                    Slots.Slot36 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], gaugeModeKey) == 0)
                {
                    Slots.Slot23 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], minMaxKey) == 0)
                {
                    Slots.Slot37 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], colorModeKey) == 0)
                {
                    Slots.Slot24 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], fontsKey) == 0)
                {
                    Slots.Slot25 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], blackoutOnKey) == 0)
                {
                    Slots.Slot38 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], showDateTimeKey) == 0)
                {
                    Slots.Slot39 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], redlineKey) == 0)
                {
                    Slots.Slot32 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], debugOnKey) == 0)
                {
                    Slots.Slot33 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], showSecondsKey) == 0)
                {
                    Slots.Slot26 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], noSlipGpsKey) == 0)
                {
                    Slots.Slot29 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], noSlipFlowKey) == 0)
                {
                    Slots.Slot30 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], noSlipKey) == 0)
                {
                    Slots.Slot27 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], noSlipNavKey) == 0)
                {
                    Slots.Slot28 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], noSlipOilPressureKey) == 0)
                {
                    Slots.Slot31 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], noSlipOilTempKey) == 0)
                {
                    Slots.Slot40 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], noSlipCylinderKey) == 0)
                {
                    Slots.Slot41 = ((Convert.ToDouble(pair[1]) > 0.0) ? 1 : 0);
                }
                else if (string.Compare(pair[0], oilTempBorderKey) == 0)
                {
                    // When voice commands are enabled, a value of 1 starts listening and a value
                    // of 0 marks the voice command as busy. Other values do nothing.
                    if (VoiceCommand.IsEnabled)
                    {
                        if (Convert.ToDouble(pair[1]) == 1.0)
                        {
                            VoiceCommand.StartListening();
                        }
                        else if (Convert.ToDouble(pair[1]) == 0.0)
                        {
                            VoiceCommand.IsBusy = true;
                        }
                    }
                    else if (!ProgramOptions.IsActive && ToggleState.IsModified)
                    {
                        ProgramOptions.IsActive = Convert.ToDouble(pair[1]) == 0.0;
                    }
                }
                else if (string.Compare(pair[0], nav1LastIdKey) == 0)
                {
                    // Only the key's presence matters, and it selects profile 1. The value is
                    // ignored, but the field still needs a colon to get this far. The next keys
                    // select profiles 2 to 12 the same way.
                    InstrumentForm.ApplyConnectionProfile(1);
                }
                else if (string.Compare(pair[0], nav1AKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(2);
                }
                else if (string.Compare(pair[0], nav1BKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(3);
                }
                else if (string.Compare(pair[0], nav1CKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(4);
                }
                else if (string.Compare(pair[0], nav1DKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(5);
                }
                else if (string.Compare(pair[0], nav1EKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(6);
                }
                else if (string.Compare(pair[0], nav1FKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(7);
                }
                else if (string.Compare(pair[0], nav1GKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(8);
                }
                else if (string.Compare(pair[0], nav1HKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(9);
                }
                else if (string.Compare(pair[0], nav1IKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(10);
                }
                else if (string.Compare(pair[0], nav1JKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(11);
                }
                else if (string.Compare(pair[0], nav1KKey) == 0)
                {
                    InstrumentForm.ApplyConnectionProfile(12);
                }
                else if (string.Compare(pair[0], fireReadyKey) == 0)
                {
                    // A value that is empty after NUL trimming is ignored. Any other text becomes
                    // the last command and flags it as recognised.
                    if (pair[1].Length > 0)
                    {
                        VoiceCommand.LastCommand = pair[1];
                        VoiceCommand.IsRecognized = true;
                    }
                }
                else if (string.Compare(pair[0], validIgnitionKey) == 0)
                {
                    // Acts only when the state changes. A repeated value of 1 does nothing here,
                    // so the two-message sequence fires at most once per switch from 0 to 1.
                    if (ToggleState.IsExpanded != (Convert.ToDouble(pair[1]) == 1.0))
                    {
                        ToggleState.IsExpanded = Convert.ToDouble(pair[1]) == 1.0;
                        if (ToggleState.IsExpanded && !ToggleState.IsChecked && !ToggleState.IsSelected && !ToggleState.IsHighlighted)
                        {
                            // IsChecked is set before the sends, so a repeat of this branch in the
                            // same packet cannot send the sequence again.
                            ToggleState.IsChecked = true;
                            UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043800));
                            Thread.Sleep(50);
                            UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043782));
                        }
                    }
                    // Runs on every ignition field while expanded, not only on a change, so
                    // Selected and Highlighted stay cleared for as long as ignition reads 1.
                    if (ToggleState.IsExpanded)
                    {
                        ToggleState.IsSelected = false;
                        ToggleState.IsHighlighted = false;
                    }
                }
                else if (string.Compare(pair[0], validEngineKey) == 0)
                {
                    if (ToggleState.IsChecked != (Convert.ToDouble(pair[1]) == 1.0))
                    {
                        // Only an exact value of 1 sets the flag. Any other number clears it.
                        ToggleState.IsChecked = Convert.ToDouble(pair[1]) == 1.0;
                    }
                }
                else if (string.Compare(pair[0], startLoggingKey) == 0)
                {
                    // IsValid is set on the key alone. Logging and recording happen only when
                    // ToggleState.IsModified is also set.
                    ToggleState.IsValid = true;
                    if (ToggleState.IsModified)
                    {
                        RuntimeState.IsBusy = true;
                        // The entry gets the formatted tick count, the two LocationDefaults
                        // values, the current status text, the fixed status "NORMAL" and three
                        // bitmap paths built under AppPaths.ConfigPath.
                        InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, "NORMAL", AppPaths.ConfigPath + "Cond" + ".bmp", AppPaths.ConfigPath + "Secondary" + ".bmp", AppPaths.ConfigPath + "Engine" + ".bmp");
                        InstrumentForm.UpdateProgressDisplay(true, false);
                        // AppPaths.IsBusy picks the store. DatabaseHelper and SqliteHelper get the
                        // same record values, and the SQLite calls also take
                        // AppPaths.ReadingsPath. Each store gets an insert followed by a snapshot
                        // or batch save.
                        if (AppPaths.IsBusy)
                        {
                            DatabaseHelper.InsertFullRecord(AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex, StringLookup.Get(-1937014568), StringLookup.Get(-1937003510), StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), ProgramOptions.Mode3, ProgramOptions.Mode1, ProgramOptions.TextA, DefaultSettings.Setting01, DefaultSettings.Setting02, DefaultSettings.Setting03);
                            DatabaseHelper.SaveSnapshot(AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex);
                        }
                        else
                        {
                            SqliteHelper.InsertDetailedEntry(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex, StringLookup.Get(-1937014568), StringLookup.Get(-1937003510), StringLookup.Get(-1937014568), StringLookup.Get(-1937014568), ProgramOptions.Mode3, ProgramOptions.Mode1, ProgramOptions.TextA, DefaultSettings.Setting01, DefaultSettings.Setting02, DefaultSettings.Setting03);
                            SqliteHelper.SaveBatch(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex, RuntimeState.CurrentIndex);
                        }
                        // Keeps the status text and the "NORMAL" label that were just written, for
                        // code that reads DefaultSettings later.
                        DefaultSettings.Blank02 = RuntimeState.StatusText;
                        DefaultSettings.Blank03 = "NORMAL";
                    }
                    // Blocks this thread for 1.5 seconds whether or not anything was logged.
                    // Datagrams arriving meanwhile wait in the socket's receive buffer.
                    Thread.Sleep(1500);
                    UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.Get(-1937043782));
                    Thread.Sleep(50);
                    // The second message goes out only while IsChecked is set, for example after a
                    // VALIDENG value of 1 earlier in this packet or in an earlier one.
                    if (ToggleState.IsChecked)
                    {
                        UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.Get(-1937043800));
                    }
                }
                else if (string.Compare(pair[0], stopLoggingKey) == 0)
                {
                    // Cleared on the key alone. When IsModified is set, the host name is set to
                    // "OFF" and the thread waits 500 ms before the next field.
                    ToggleState.IsValid = false;
                    if (ToggleState.IsModified)
                    {
                        RuntimeState.HostName = "OFF";
                        Thread.Sleep(500);
                    }
                }
                else if (string.Compare(pair[0], batteryVoltageKey) == 0)
                {
                    // Stored unrounded. A bad value throws and ends the packet, unlike the next
                    // two keys.
                    ToggleState.Multiplier = Convert.ToDouble(pair[1]);
                }
                else if (string.Compare(pair[0], nav1LatKey) == 0)
                {
                    // This try gives the field its own guard, so a value that will not parse is
                    // skipped and the rest of the packet is still processed.
                    try
                    {
                        ToggleState.Distance = Convert.ToDouble(pair[1]);
                    }
                    catch
                    {
                    }
                }
                else if (string.Compare(pair[0], nav1LonKey) == 0)
                {
                    try
                    {
                        ToggleState.Duration = Convert.ToDouble(pair[1]);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Any key not matched above ends up here. Unknown keys are skipped by
                    // continue, and only the imperial-units key goes on.
                    if (string.Compare(pair[0], usingImperialKey) != 0)
                    {
                        continue;
                    }
                    try
                    {
                        // The raw value is kept as the path text, and FlagB is set only when it
                        // equals "IMPERIAL" exactly. "imperial" or any other text clears it.
                        ToggleState.Path = pair[1];
                        SensorDefaults.FlagB = ToggleState.Path == "IMPERIAL";
                    }
                    catch
                    {
                    }
                }
            }
        }
        catch
        {
        }
    }
}
