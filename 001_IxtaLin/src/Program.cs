/*
 * The program's start: language text and login through clsStartup, then the main window. A failed
 * or cancelled login ends the program.
 */
using System;
using System.Windows.Forms;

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

            Application.Run(new FormMain());
        }
    }
}
