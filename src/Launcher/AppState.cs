using System;
using System.IO;
using App.Text;
using LauncherGamesGalralio;

namespace Launcher {
    /// <summary>
    /// State shared by the launcher's windows and classes. The windows are kept in object fields so
    /// that this class loads where WPF is not available.
    /// </summary>
    internal static class AppState {

        private static object main;
        private static object optionsPage;

        /// <summary>
        /// Set by LicenseChecker: zl when the launcher INI enables multiple accounts, zg the path of
        /// the accounts INI it names.
        /// </summary>
        public static bool zl;
        public static string zg;

        /// <summary>
        /// One of the five codes of GetLanguage; StringTables.Lookup reads it on every call.
        /// </summary>
        public static string LanguageCode = StringTable.GetText167();

        /// <summary>
        /// Joined into SeptenaryTable's texts when StringTables first loads, so it is set first.
        /// </summary>
        public static string InsertedText = string.Empty;

        /// <summary>
        /// GetText15 keeps the auto-reboot flag in the registry; any other value in the GetText137
        /// file.
        /// </summary>
        public static string StorageMode;

        public static string ProcessName;

        public static string ExecutableName;

        public static Settings Settings;

        public static MainWindow Main {
            get => (MainWindow)main;
            set => main = value;
        }

        public static Options Options_Page {
            get => (Options)optionsPage;
            set => optionsPage = value;
        }

        public static string GetLanguage(int index) {
            return new[] { StringTable.GetText168(), StringTable.GetText167(), StringTable.GetText171(), StringTable.GetText173(), StringTable.GetText175() }[index];
        }

        /// <summary>
        /// GetText26 while the auto-reboot switch is on. The switch is read where MainWindow's
        /// AutoStartCheckBox stores it, so any thread may ask; anything unreadable counts as off.
        /// </summary>
        public static string LaunchMode {
            get {
                try {
                    if (StorageMode == StringTable.GetText15()) {
                        return Convert.ToInt32(LauncherConfig.GetValue(StringTable.GetText136(), 0)) == 1 ? StringTable.GetText26() : StringTable.GetText15();
                    }
                    string[] lines = File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137());
                    return (lines[1] == string.Empty ? lines[2] : lines[1]) == StringTable.GetText138() ? StringTable.GetText26() : StringTable.GetText15();
                } catch {
                    return StringTable.GetText15();
                }
            }
        }

        /// <summary>
        /// Fills the state from AppState.Settings and the launcher INI; runs before anything
        /// touches StringTables.
        /// </summary>
        public static void Initialize() {
            LanguageCode = GetLanguage(int.Parse(AppSettings.LanguageIndex));
            StorageMode = AppSettings.LauncherIni.ReadString(StringTable.GetText159(), StringTable.GetText11());
            InsertedText = Settings.Titulo;
            ProcessName = Path.GetFileNameWithoutExtension(StringTable.GetText6());
            ExecutableName = AppDomain.CurrentDomain.FriendlyName;
        }
    }
}
