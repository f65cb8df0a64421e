using System;
using System.Windows.Forms;

// This is to create one instance of the program.
using System.Threading;

static class Program
{
    private static Mutex AppInstanceMutex;

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // Create instance of Mutex
        bool createdNew;
        AppInstanceMutex = new Mutex(true, "CheckRideConsole", out createdNew);

        if (createdNew == false)
        {
            // App already running (only one instance allowed).
            return;
        }

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        Application.Run(new InstrumentForm());
    }
}
