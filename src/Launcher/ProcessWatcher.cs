using System.Diagnostics;

namespace Launcher {
    /// <summary>
    /// Remembers the process to watch; IsRunning tells whether one of that name runs.
    /// </summary>
    internal class ProcessWatcher {

        private static string watched;

        public ProcessWatcher(string processName) {
            watched = processName;
        }

        public static bool IsRunning() {
            return Process.GetProcessesByName(watched).Length > 0;
        }
    }
}
