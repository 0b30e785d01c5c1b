using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using App.Text;

namespace Launcher {
    /// <summary>
    /// What the launcher keeps for the game: its folder in the launcher INI, the account, screen
    /// mode and language it starts with in the GetText135 registry key, and which antilag is
    /// installed beside the launcher.
    /// </summary>
    internal static class LauncherConfig {

        /// <summary>
        /// Creates the GetText135 key, which the Options dialog opens without creating it.
        /// </summary>
        public static void Load() {
            Registry.CurrentUser.CreateSubKey(StringTable.GetText135()).Close();
        }

        /// <summary>
        /// The game folder; the launcher's own folder while none is stored.
        /// </summary>
        public static string InstallPath() {
            string path = AppSettings.LauncherIni.ReadString(StringTable.GetText159(), StringTable.GetText12());
            return path == string.Empty ? AppDomain.CurrentDomain.BaseDirectory : path;
        }

        public static void InstallPath(string path) {
            AppSettings.LauncherIni.Write(StringTable.GetText159(), StringTable.GetText12(), path);
        }

        public static string GetProfile() {
            return Convert.ToString(GetValue(StringTable.GetText17(), string.Empty));
        }

        public static void SetProfile(string name) {
            SetValue(StringTable.GetText17(), name, RegistryValueKind.String);
        }

        public static List<string> GetListAWT() {
            return new List<string> { StringTable.GetText54(), StringTable.GetText55(), StringTable.GetText56(), StringTable.GetText57(), StringTable.GetText58() };
        }

        public static int SelectInEmu() {
            return Convert.ToInt32(GetValue(StringTable.GetText20(), 0));
        }

        public static void SetAWTMode(int index) {
            SetValue(StringTable.GetText20(), index, RegistryValueKind.DWord);
        }

        /// <summary>
        /// The game's languages, worded in the launcher language at languageIndex.
        /// </summary>
        public static List<string> GetListLanguages(string languageIndex) {
            string code = AppState.GetLanguage(int.Parse(languageIndex));
            return StringTables.OctonaryTable.Values.Select(wordings => wordings[code]).ToList();
        }

        public static int SelectInLanguages() {
            return Convert.ToInt32(GetValue(StringTable.GetText21(), 0));
        }

        public static void SetLanguage(int index) {
            SetValue(StringTable.GetText21(), index, RegistryValueKind.DWord);
        }

        /// <summary>
        /// Louis and Matrix share the antilag file at GetText18 and are told apart by their INI.
        /// </summary>
        public static bool IsAntilagLouis() {
            return Installed(StringTable.GetText18()) && Installed(StringTable.GetText23());
        }

        public static bool IsAntilagMatrix() {
            return Installed(StringTable.GetText18()) && Installed(StringTable.GetText25());
        }

        public static bool IsAntilagEmerogetik() {
            return Installed(StringTable.GetText153());
        }

        /// <summary>
        /// The tray balloon's text, the one wording that carries AppState.InsertedText.
        /// </summary>
        public static string BalloonText() {
            return StringTables.Lookup(StringTables.SeptenaryTable, StringTable.GetString771());
        }

        private static bool Installed(string name) {
            return File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
        }

        /// <summary>
        /// A value of the GetText135 key, or missing when it is not there.
        /// </summary>
        internal static object GetValue(string name, object missing) {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText135())) {
                return key.GetValue(name, missing);
            }
        }

        internal static void SetValue(string name, object value, RegistryValueKind kind) {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText135())) {
                key.SetValue(name, value, kind);
            }
        }
    }
}
