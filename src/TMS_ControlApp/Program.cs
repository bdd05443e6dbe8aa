/*
 * Starts the app by running the main window FMain on a single-threaded apartment message loop.
 */
using System;
using System.Windows.Forms;

namespace TMS_ControlApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FMain());
        }
    }
}
