using System.Windows;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using App.Text;

namespace Launcher {
    internal class GameLauncher {

        /// <summary>
        /// Once the update ends, and when the Options switch to start the game automatically is
        /// on, clicks the launch button, which launches only when the update is complete.
        /// </summary>
        public static void Start() {
            FileInstaller.Completion.ContinueWith(update => {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText135())) {
                    if (System.Convert.ToInt32(key.GetValue(StringTable.GetText151(), 0)) != 1)
                        return;
                }
                AppState.Main.Dispatcher.Invoke(() => AppState.Main.LaunchButton.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent)));
            });
        }
    }
}
