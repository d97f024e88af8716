/*
 * The program's start: language text and login through clsStartup, the instrument's devices, then
 * the main window. A failed or cancelled login ends the program.
 */
using System;
using System.Windows.Forms;

// The tests drive the program's internal classes (clsOpUtils, clsPressureThread, clsCameraConnect, clsCopyResults).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("IxtaLin.Tests")]

namespace IxtaLin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!clsStartup.Initialize())
                return;

            AppInfo.CreateDevices();
            Application.Run(new FormMain());
        }
    }
}
