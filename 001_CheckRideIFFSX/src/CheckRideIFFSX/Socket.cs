using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// This class is used for socket communication.
/// </summary>
public sealed class UdpListener
{
    /// <summary>
    /// Only the latest instance is kept; Stop acts on whatever Start last created.
    /// </summary>
    private static UdpListener m_Instance = null;

    // Socket object
    private System.Net.Sockets.Socket socket = null;

    // Thread object
    private readonly Thread m_Thread;
    // Lock for synchronization
    private readonly Object m_ThreadRunLock;
    // Flag to stop Thread
    private bool m_Stop = true;

    // Port number
    private int m_PortNumber = 0;
    // Message passed in when the listener was started
    private String m_Message = null;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="paramIPAddr">Socket IP Address</param>
    /// <param name="paramPortNumber">Socket Port to listen on</param>
    /// <param name="paramMessage">Socket Message</param>
    private UdpListener(IPAddress paramIPAddr, int paramPortNumber, String paramMessage)
    {
        if (paramIPAddr == null)
        {
            throw new ArgumentNullException("IP Address should not be null");
        }

        m_ThreadRunLock = new Object();

        m_PortNumber = paramPortNumber;
        m_Message = paramMessage;

        // The thread is created here but started only by StartListening. A Thread cannot be
        // started twice, so a stopped instance cannot listen again, and Start builds a new one
        // instead.
        m_Thread = new Thread(new ThreadStart(SocketProcedure));
        m_Thread.Name = "Socket 8420";
    }

    /// <summary>
    /// This function starts listening on a certain port in a static method form.
    /// </summary>
    /// <param name="paramPortNumber">Socket Port to listen on</param>
    /// <param name="paramMessage">Socket Message</param>
    public static void Start(int paramPortNumber, String paramMessage)
    {
        // Create a new thread instance.
        m_Instance = new UdpListener(IPAddress.Any, paramPortNumber, paramMessage);

        // Start the thread of a new thread instance.
        m_Instance.StartListening();
    }

    /// <summary>
    /// This function stops the socket thread in a static method form.
    /// </summary>
    public static void Stop()
    {
        if (m_Instance != null)
        {
            // Stop the thread of a new thread instance.
            m_Instance.StopListening();
        }
    }

    /// <summary>
    /// This function tells whether the socket thread is stopped.
    /// Lock is required for synchronization.
    /// </summary>
    /// <returns>"True" if m_Stop is true.</returns>
    public bool IsStopped()
    {
        lock (m_ThreadRunLock)
        {
            return m_Stop;
        }
    }

    /// <summary>
    /// This function starts the socket thread.
    /// Lock is required for synchronization.
    /// </summary>
    public void StartListening()
    {
        lock (m_ThreadRunLock)
        {
            // m_Stop starts true, so only the first call starts the thread; calls made while it
            // runs do nothing.
            if (m_Stop)
            {
                m_Stop = false;
                m_Thread.Start();
            }
        }
    }

    /// <summary>
    /// This function stops the socket thread.
    /// Lock is required for synchronization.
    /// </summary>
    public void StopListening()
    {
        lock (m_ThreadRunLock)
        {
            // Stop and the thread's own finally block can both reach this, and the early return
            // means the socket is closed only once.
            if (m_Stop)
            {
                return;
            }

            m_Stop = true;
            // Closing the socket makes the blocked Receive on the listener thread fail;
            // SocketEntry swallows that, and the loop then sees m_Stop set and exits.
            socket.Close();
        }
    }

    /// <summary>
    /// This function tells whether the socket thread is running.
    /// Lock is required for synchronization.
    /// </summary>
    public bool IsRunning()
    {
        lock (m_ThreadRunLock)
        {
            return !m_Stop;
        }
    }

    /// <summary>
    /// This function is executed inside a thread.
    /// </summary>
    private void SocketProcedure()
    {
        try
        {
            bool bFound = false;
            // A failed bind moves on to the next port, e.g. 50101 in use gives 50102; the loop
            // ends only when a bind succeeds.
            while (!bFound)
            {
                try
                {
                    socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

                    IPEndPoint ipe = new IPEndPoint(IPAddress.Any, m_PortNumber);
                    socket.Bind(ipe);

                    bFound = true;
                }
                catch (SocketException ex)
                {
                    ++m_PortNumber;
                }
            }

            while (IsRunning())
            {
                // Receive the data
                SocketEntry();

                if (true == IsStopped())
                {
                    break;
                }
            }

            return;
        }
        catch (Exception ex)
        {
            // Runs on the listener thread, not the UI thread.
            MessageBox.Show(ex.Message);
        }
        finally
        {
            // Runs on every exit path, so IsRunning reports false once the thread has ended.
            try
            {
                // Close the socket
                StopListening();
            }
            catch { }
        }
    }

    /// <summary>
    /// This inside method in the SocketProcedure function receives data from the socket and passes it to the main form.
    /// </summary>
    private void SocketEntry()
    {
        try
        {
            // A datagram over 1024 bytes makes Receive throw; the empty catch drops it and the
            // loop waits for the next one.
            byte[] bData = new byte[1024];

            // Receive a datagram
            int received = socket.Receive(bData);
            // Only the received bytes are decoded, and ASCII turns any byte above 0x7F into '?'.
            // OnReceive is called on this listener thread, not the UI thread.
            MainForm.OnReceive(Encoding.ASCII.GetString(bData, 0, received));
        }
        catch { }

    }

}
