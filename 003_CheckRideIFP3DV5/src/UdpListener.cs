/*
 * Listens for UDP datagrams on a worker thread and passes each one, decoded as ASCII, to
 * MainForm.ReceiveData. Start replaces the single static instance and launches its thread, which
 * binds a socket and then receives until the stop flag is set. Stop sets that flag under
 * syncObject and closes the socket. Closing the socket breaks the blocking receive, so the loop
 * can see the flag and end.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class UdpListener
{
    private static UdpListener ckRide;
    private readonly Thread checkRideThread;
    private readonly object syncObject;
    private int serverPort;
    private string serverPassword;
    private Socket ckSocket;
    /// <summary>
    /// Starts true so that the first StartListening call launches the thread. While the flag is
    /// false, further StartListening calls do nothing.
    /// </summary>
    private bool shouldStop = true;
    private string[] messageParts = new string[2];

    private UdpListener(IPAddress ipAddress, int port, string password)
    {
        if (ipAddress == null)
        {
            throw new ArgumentNullException(TextLookup.ue(-939540905));
        }

        this.syncObject = new object();

        this.serverPort = port;
        this.serverPassword = password;

        this.checkRideThread = new Thread(this.CheckRideListenLoop);
        this.checkRideThread.Name = TextLookup.ue(-939540902);
    }

    public static void Start(int port, string password)
    {
        ckRide = new UdpListener(IPAddress.Any, port, password);
        ckRide.StartListening();
    }

    public static void Stop()
    {
        if (ckRide != null)
        {
            ckRide.StopListening();
        }
    }

    public bool IsStopped()
    {
        lock (this.syncObject)
        {
            return this.shouldStop;
        }
    }

    public bool IsRunning()
    {
        lock (this.syncObject)
        {
            return !this.shouldStop;
        }
    }

    public void StartListening()
    {
        lock (this.syncObject)
        {
            if (this.shouldStop)
            {
                this.shouldStop = false;
                this.checkRideThread.Start();
            }
        }
    }

    public void StopListening()
    {
        lock (this.syncObject)
        {
            if (this.shouldStop)
            {
                return;
            }

            this.shouldStop = true;
            this.ckSocket.Close();
        }
    }

    private void CheckRideListenLoop()
    {
        try
        {
            bool bindSuccessful = false;
            // Each failed bind raises the port by one and tries a new socket, so if 50101 is busy
            // the listener moves to 50102.
            while (!bindSuccessful)
            {
                try
                {
                    this.ckSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    IPEndPoint localServerEndPoint = new IPEndPoint(IPAddress.Any, this.serverPort);
                    this.ckSocket.Bind(localServerEndPoint);
                    bindSuccessful = true;
                }
                catch (SocketException)
                {
                    this.serverPort++;
                }
            }

            while (IsRunning())
            {
                CheckForConnections();

                if (IsStopped())
                {
                    break;
                }
            }
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }
        finally
        {
            // If the loop ended through Stop, the flag is already true and this returns at once.
            // After an exception, it sets the flag and closes the socket.
            try
            {
                StopListening();
            }
            catch
            {
                // Ignore
            }
        }
    }

    private void CheckForConnections()
    {
        try
        {
            byte[] data = new byte[1024];
            // Blocks until a datagram arrives, and only the received byte count is decoded. Any
            // exception, including the one raised when StopListening closes the socket, is
            // swallowed so the loop can re-check the flag.
            int received = this.ckSocket.Receive(data);
            MainForm.ReceiveData(Encoding.ASCII.GetString(data, 0, received));
        }
        catch
        {
            // ignore
        }
    }
}
