/*
 * Keeps only one instance of the program running and reports unhandled UI-thread exceptions. On
 * startup the process list is filtered by this process's name. When another match exists, that
 * process's main window is restored if minimized and brought to the foreground, and this process
 * then exits.
 */
using Common.Classes;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Common;
namespace Scan
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Show-state values for ShowWindowAsync's nCmdShow argument; SW_RESTORE is the one used,
        /// to un-minimize the other instance's window.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Handled is left false, so after the box is dismissed WPF still treats the exception
            // as unhandled.
            MessageBox.Show("A critical error occurred: " + e.Exception.Message + System.Environment.NewLine + e.Exception.StackTrace,
                "Critical Error", 
                MessageBoxButton.OK,
                MessageBoxImage.Error);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // kill if already another window open
            var process = Process.GetCurrentProcess();
            var processes = Process.GetProcesses().Where(p => p.ProcessName == process.ProcessName);

            // The count includes this process, so more than one means another instance with the
            // same name is running.
            if (processes.Count() > 1)
            {
                var runningProcess = processes.FirstOrDefault(p => p.Id != process.Id);

                var hWnd = runningProcess.MainWindowHandle;
                if (IsIconic(hWnd))
                    ShowWindowAsync(hWnd, SW_RESTORE);

                SetForegroundWindow(hWnd);

                // Exit code 0 ends this instance at once, without going through the normal
                // application shutdown.
                Environment.Exit(0);
            }
        }
    }
}
