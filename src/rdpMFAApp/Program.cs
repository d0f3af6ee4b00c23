/*
 * Starts either the single-instance tray application or, when an argument is given, a one-shot
 * action on the rdpMFASvc Windows service. A session-local named mutex held in _mutex lets only
 * one tray instance run per session, and a second launch just exits. Install and delete go through
 * sc.exe run elevated, while start, stop and the existence check use ServiceController directly.
 * The exit switch instead sends a command through IPCClient.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace rdpMFAApp
{
    internal static class Program
    {
        /// <summary>
        /// Kept in a static field so the mutex stays referenced, and owned, for as long as the tray
        /// form runs.
        /// </summary>
        private static Mutex _mutex;

        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                HandleCommand(args);
                return;
            }

            bool createdNew;
            // The mutex is created owned. createdNew is false when another process in this session
            // already holds the name, and this launch then exits without showing anything.
            _mutex = new Mutex(true, "Local\\GalleLin_rdpMFAApp_Tray", out createdNew);
            if (!createdNew)
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainTrayForm(false));

            // Release is allowed here only because this thread took ownership when the mutex was
            // created.
            _mutex.ReleaseMutex();
            _mutex.Dispose();
        }

        private static void HandleCommand(string[] args)
        {
            // Only the first argument counts. NFKC folds compatibility forms before lowercasing,
            // so a full-width "／ＳＴＡＲＴ" and "/Start" both become "/start".
            string command = args[0].Normalize(NormalizationForm.FormKC).ToLower();
            switch (command)
            {
                case "/install":
                case "-install":
                    installService();
                    break;

                case "/uninstall":
                case "-uninstall":
                case "/delete":
                case "-delete":
                    deleteService();
                    break;

                case "/start":
                case "-start":
                    startService();
                    break;

                case "/stop":
                case "-stop":
                    stopService();
                    break;

                case "/exit":
                case "-exit":
                    new IPCClient().sendExitCommand();
                    break;

                // Unlike the no-argument start, this path starts the form hidden and skips
                // visual-style setup; an unknown switch does nothing.
                case "/tray":
                case "-tray":
                    bool createdNew;
                    _mutex = new Mutex(true, "Local\\GalleLin_rdpMFAApp_Tray", out createdNew);
                    if (!createdNew)
                    {
                        break;
                    }
                    Application.Run(new MainTrayForm(true));
                    break;
            }
        }

        private static void installService()
        {
            string exePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "rdpMFASvc.exe");
            // The path is wrapped in escaped quotes so that a path with spaces, such as C:\App
            // Dir\rdpMFASvc.exe, reaches sc intact inside binPath. sc also needs the space after
            // each "name=".
            runSc($"create \"rdpMFASvc\" binPath= \"\\\"{exePath}\\\" \" DisplayName= \"rdpMFASvc\" start= auto");
            // This runs only after create has finished, because runSc waits for each sc process to
            // exit.
            runSc("description \"rdpMFASvc\" \"GalleLin RDP MFA service\"");
        }

        private static void deleteService()
        {
            if (IsServiceExists("rdpMFASvc"))
            {
                // Stopping comes first because sc delete on a running service only marks it for
                // deletion.
                stopService();
                runSc("delete \"rdpMFASvc\"");
            }
        }

        private static void startService()
        {
            if (!IsServiceExists("rdpMFASvc"))
                return;

            using (ServiceController sc = new ServiceController("rdpMFASvc"))
            {
                if (sc.Status == ServiceControllerStatus.Running)
                    return;

                sc.Start();
                // WaitForStatus throws a timeout exception if the service has not reached Running
                // within 10 seconds.
                sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
            }
        }

        private static void stopService()
        {
            if (!IsServiceExists("rdpMFASvc"))
                return;

            using (ServiceController sc = new ServiceController("rdpMFASvc"))
            {
                if (sc.Status == ServiceControllerStatus.Stopped)
                    return;

                // A service that reports it cannot stop is left running, and no error is raised.
                if (sc.CanStop)
                {
                    sc.Stop();
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(10));
                }
            }
        }

        private static bool IsServiceExists(string serviceName)
        {
            foreach (var sc in ServiceController.GetServices())
            {
                // Service names are compared case-insensitively, as Windows treats them.
                if (sc.ServiceName.Equals(serviceName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        private static void runSc(string arguments)
        {
            // UseShellExecute is required for the runas verb, which raises the elevation prompt,
            // and declining the prompt makes Process.Start throw. Under shell execute
            // CreateNoWindow has no effect, so the hidden window style is what hides the console.
            using (Process p = Process.Start(new ProcessStartInfo
            {
                FileName = "sc.exe",
                Arguments = arguments,
                UseShellExecute = true,
                Verb = "runas",
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden
            }))
            {
                // Blocks until sc exits, so the caller's steps run in order.
                p.WaitForExit();
            }
        }
    }
}
