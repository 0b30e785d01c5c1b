using System;
using System.IO;
using System.Reflection;
using App.Text;
using Launcher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LauncherGamesGalralio.Tests
{
    /// <summary>
    /// Keeps the launcher INI that ships beside the tests as it was, and loads its settings.
    /// </summary>
    public abstract class LauncherFiles : IDisposable
    {
        protected static readonly string BaseDirectory = EndBaseDirectoryWithSeparator();
        protected static readonly string LauncherIniPath = BaseDirectory + StringTable.GetText158();
        private readonly string shippedIni = File.ReadAllText(LauncherIniPath);

        protected LauncherFiles()
        {
            AppState.Settings = AppSettings.Load();
        }

        /// <summary>
        /// The launcher joins names to the base directory, which on Windows ends with a separator;
        /// under Mono the test domain's does not, so it is given one here.
        /// </summary>
        private static string EndBaseDirectoryWithSeparator()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                object setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
                ((AppDomainSetup)setup).ApplicationBase = folder + Path.DirectorySeparatorChar;
            }
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        protected static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public virtual void Dispose()
        {
            File.WriteAllText(LauncherIniPath, shippedIni);
        }
    }
}
