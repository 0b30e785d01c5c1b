using System.Windows;
using System.Windows.Controls;
using App.Text;

namespace Launcher {
    internal class ButtonStateManager {

        /// <summary>
        /// Shows each quick-link button whose link is switched on and hides the others. The buttons
        /// come in MainWindow's order, so each one follows the switch of the link its click handler
        /// opens: QuickLink3, 1, 2, 4, 5 and 6.
        /// </summary>
        public static void Apply(Button[] buttons) {
            Settings settings = AppState.Settings;
            string[] switches = { settings.AtivarYoutube, settings.AtivarFacebook, settings.AtivarWhatsapp, settings.AtivarInstagran, settings.AtivarDiscord, settings.AtivarTiktok };
            for (int i = 0; i < buttons.Length; i++) {
                buttons[i].Visibility = switches[i] == StringTable.GetText26() ? Visibility.Visible : Visibility.Hidden;
            }
        }
    }
}
