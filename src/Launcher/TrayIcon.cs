/*
 * Puts a notification-area icon on screen when constructed and keeps it for the object's lifetime.
 * The icon's context menu offers one item that removes the icon and shuts down the WPF
 * application. After setup, a balloon tip appears only when there is balloon text.
 */
using System;
using System.Windows.Forms;
using App.Text;

namespace Launcher {
    internal class TrayIcon {

        private readonly NotifyIcon notifyIcon;
        public TrayIcon() {
            // The icon file is loaded with no try here, so a missing or invalid file makes the
            // constructor throw.
            var iconPath = AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText0();
            notifyIcon = new NotifyIcon {
                Text = AppSettings.TrayText,
                Icon = new System.Drawing.Icon(iconPath),
                Visible = true
            };
            var menu = new ContextMenu();
            menu.MenuItems.Add(StringTable.GetString796(), (e, v) => {
                // Disposing before Shutdown takes the icon out of the notification area right away
                // rather than leaving it behind.
                notifyIcon.Dispose();
                System.Windows.Application.Current.Shutdown();
            });

            notifyIcon.ContextMenu = menu;

            string title = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText231());
            string body = LauncherConfig.BalloonText();

            // A null, empty or whitespace body skips the balloon entirely, even if a title was
            // found. Otherwise it is shown with a 3000 ms timeout.
            if (!string.IsNullOrWhiteSpace(body)) {

                notifyIcon.BalloonTipTitle = title;
                notifyIcon.BalloonTipText = body;
                notifyIcon.ShowBalloonTip(3000);
            }
        }

    }
}
