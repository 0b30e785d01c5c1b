using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using App.Text;
using LauncherGamesGalralio;

namespace Launcher {
    internal class FileInstaller {

        /// <summary>
        /// The running or last update; GameLauncher waits for it.
        /// </summary>
        public static Task Completion { get; private set; } = Task.CompletedTask;

        /// <summary>
        /// Runs the update on a worker and shows its progress on the main window, whose
        /// DownloadProgress stands at its Maximum once every file is in place.
        /// </summary>
        public static void Update() {
            Stopwatch elapsed = Stopwatch.StartNew();
            Completion = Task.Run(() => {
                try {
                    Install(AppState.Settings.LinkUpdate, LauncherConfig.InstallPath(), (done, total, file) => ShowProgress(done, total, file, elapsed.Elapsed));
                } catch (Exception e) {
                    AppState.Main.Dispatcher.Invoke(() => AppState.Main.ProgressLabel.Content = e.Message);
                }
            });
        }

        /// <summary>
        /// Reads the file list at listUrl, one line a file: its path relative to the install path,
        /// a tab, its MD5 in hex. Downloads each file that is missing or differs, from the same
        /// place relative to the list, and reports after each file; returns how many it downloaded.
        /// </summary>
        public static int Install(string listUrl, string installPath, Action<int, int, string> progress) {
            using (WebClient client = new WebClient()) {
                Uri listUri = new Uri(listUrl);
                List<string[]> entries = client.DownloadString(listUri)
                    .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => line.Split('\t'))
                    .ToList();
                int downloaded = 0;
                progress(0, entries.Count, string.Empty);
                for (int i = 0; i < entries.Count; i++) {
                    string relative = entries[i][0].Trim().Replace('\\', '/');
                    string target = Path.Combine(installPath, relative);
                    if (!File.Exists(target) || !string.Equals(Md5(target), entries[i][1].Trim(), StringComparison.OrdinalIgnoreCase)) {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        client.DownloadFile(new Uri(listUri, relative), target);
                        downloaded++;
                    }
                    progress(i + 1, entries.Count, relative);
                }
                return downloaded;
            }
        }

        /// <summary>
        /// Sets line number line (from 1) of a text file to value.
        /// </summary>
        public static void FillFileWithLines(string value, string path, int line) {
            string[] lines = File.ReadAllLines(path);
            lines[line - 1] = value;
            File.WriteAllLines(path, lines);
        }

        private static string Md5(string path) {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(path)) {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
            }
        }

        private static void ShowProgress(int done, int total, string file, TimeSpan elapsed) {
            AppState.Main.Dispatcher.Invoke(() => {
                MainWindow main = AppState.Main;
                // An empty list is complete at once: the bar must still reach its Maximum.
                main.DownloadProgress.Maximum = Math.Max(total, 1);
                main.DownloadProgress.Value = total == 0 ? 1 : done;
                main.StatusProgressBar.Maximum = main.DownloadProgress.Maximum;
                main.StatusProgressBar.Value = main.DownloadProgress.Value;
                main.ProgressLabel.Content = file;
                main.ElapsedLabel.Content = elapsed.ToString(@"mm\:ss");
                main.PercentLabel.Content = (int)(100 * main.DownloadProgress.Value / main.DownloadProgress.Maximum) + StringTable.GetText94();
            });
        }
    }
}
