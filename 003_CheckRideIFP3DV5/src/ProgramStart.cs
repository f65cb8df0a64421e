/*
 * Starts the Windows Forms main window only when a named mutex is newly created. A second launch
 * finds the existing mutex and returns at once without showing anything.
 */
using System.Threading;

internal static class ProgramStart
{
    private static Mutex mutexApp;

    [System.STAThread]
    private static void Main()
    {
        bool isnewMutex;
        mutexApp = new Mutex(true, TextLookup.ue(-939547094), out isnewMutex);
        if (!isnewMutex)
        {
            return;
        }

        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        System.Windows.Forms.Application.Run(new MainForm());
    }
}
