/*
 * Entry point that refuses to start a second copy, sets up Windows Forms, shows UI-thread
 * exceptions in a message box and runs DisplayFirmwareVersionForm as the main form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Diagnostics;

namespace SFXPC
{
    internal static class Startup
    {
        public static string OpenWithPath = "";

        [STAThread]
        public static void Main(string[] args)
        {
            string strExeFileName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            // The running process is included in this count, so more than one means another copy
            // is open.
            if (Process.GetProcessesByName(strExeFileName).Length > 1)
            {
                MessageBox.Show(" Another instance of " + strExeFileName + " is already running!\r\nOnly one instance of " + strExeFileName + " at a time is allowed.", strExeFileName + " Already Running", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Application.Exit();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Sets only the UI culture, which affects resource lookup but not number or date
            // formatting.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");

            // Registered before Application.Run, so exceptions raised in form event handlers show
            // a message box instead of ending the program.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ThreadException_Handler);

            Application.Run(new DisplayFirmwareVersionForm());
        }

        // Windows OS and .NET Framework exceptions
        private static void ThreadException_Handler(Object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message, "SFXPC Exception Caught", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
