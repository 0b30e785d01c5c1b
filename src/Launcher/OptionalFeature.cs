using System;
using System.IO;
using Microsoft.Win32;
using App.Text;

namespace Launcher {
    /// <summary>
    /// The compatibility setting that DepWindows offers for the game executable: a value named by
    /// the executable's path under the GetText82 registry key. The user's choice is kept beside the
    /// game's other values under GetText135.
    /// </summary>
    internal class OptionalFeature {

        private static string GameExecutable => Path.Combine(LauncherConfig.InstallPath(), StringTable.GetText6());

        public static bool IsAvailable() {
            return File.Exists(GameExecutable);
        }

        public static bool IsEnabled() {
            return Convert.ToInt32(LauncherConfig.GetValue(StringTable.GetText84(), 0)) == 1;
        }

        public static bool IsActive() {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText82())) {
                return Convert.ToString(key.GetValue(GameExecutable)) == StringTable.GetText83();
            }
        }

        public static void Activate() {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText82())) {
                key.SetValue(GameExecutable, StringTable.GetText83(), RegistryValueKind.String);
            }
        }

        public static void Enable() {
            LauncherConfig.SetValue(StringTable.GetText84(), 1, RegistryValueKind.DWord);
            Activate();
        }

        public static void Disable() {
            LauncherConfig.SetValue(StringTable.GetText84(), 0, RegistryValueKind.DWord);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText82())) {
                key.DeleteValue(GameExecutable, false);
            }
        }
    }
}
