using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using App.Text;

namespace Launcher {
    internal class AppLifecycle {

        /// <summary>
        /// Starts the game executable in the install path with the server address and port.
        /// </summary>
        public static void Launch() {
            string installPath = LauncherConfig.InstallPath();
            string arguments = StringTable.GetText7() + AppState.Settings.IPVPS + StringTable.GetText9() + AppState.Settings.PortaCS;
            Process.Start(new ProcessStartInfo(Path.Combine(installPath, StringTable.GetText6()), arguments) {
                WorkingDirectory = installPath,
                UseShellExecute = false
            });
        }

        /// <summary>
        /// Watches the process that ProcessWatcher names in the background and starts the game
        /// again each time it ends, for as long as the auto-reboot switch stays on.
        /// </summary>
        public static void Recover() {
            Task.Run(() => {
                bool wasRunning = false;
                while (AppState.LaunchMode == StringTable.GetText26()) {
                    bool running = ProcessWatcher.IsRunning();
                    if (wasRunning && !running) {
                        Launch();
                    }
                    wasRunning = running;
                    Thread.Sleep(1000);
                }
            });
        }
    }
}
