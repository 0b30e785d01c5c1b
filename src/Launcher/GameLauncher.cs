using System.Windows;
using System.Windows.Controls.Primitives;
using App.Text;

namespace Launcher {
    internal class GameLauncher {

        /// <summary>
        /// Once the update ends, and when the Options switch to start the game automatically is
        /// on, clicks the launch button, which launches only when the update is complete.
        /// </summary>
        public static void Start() {
            FileInstaller.Completion.ContinueWith(update => {
                if (System.Convert.ToInt32(LauncherConfig.GetValue(StringTable.GetText151(), 0)) != 1)
                    return;
                AppState.Main.Dispatcher.Invoke(() => AppState.Main.LaunchButton.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent)));
            });
        }
    }
}
