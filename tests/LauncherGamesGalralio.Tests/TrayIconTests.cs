/*
 * Tests that a new TrayIcon is visible and shows the settings title as its tooltip. It should also
 * have one menu item and a non-empty balloon text from LauncherConfig.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Text;
using Launcher;
using Xunit;

namespace LauncherGamesGalralio.Tests
{
    public class TrayIconTests : LauncherFiles
    {
        [Fact]
        public void TheIconShowsTheTooltipTheMenuAndTheBalloon()
        {
            TrayIcon tray = new TrayIcon();
            // The NotifyIcon is held in a private field, so reflection is the only way to read it
            // here.
            NotifyIcon icon = (NotifyIcon)typeof(TrayIcon).GetField("notifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tray);
            try
            {
                Assert.True(icon.Visible);
                Assert.Equal(AppState.Settings.Titulo, icon.Text);
                // Assert.Single also fails if the menu has more or fewer than one item.
                Assert.Equal(StringTable.GetString796(), Assert.Single(icon.ContextMenu.MenuItems.Cast<MenuItem>()).Text);
                Assert.Equal(LauncherConfig.BalloonText(), icon.BalloonTipText);
                Assert.NotEmpty(icon.BalloonTipText);
            }
            finally
            {
                // Disposing the NotifyIcon removes it from the tray even when an assertion fails.
                icon.Dispose();
            }
        }
    }
}
