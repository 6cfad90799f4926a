/*
 * Starts the program by running MainWindow as the application's message loop on a single-threaded
 * apartment thread.
 */
using System.Windows.Forms;
using System;
using Pololu.Jrk;
using Pololu.UsbWrapper;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace Pololu.Jrk
{
    static class JrkConfigurationUtility
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
