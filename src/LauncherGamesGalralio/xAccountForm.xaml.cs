/*
 * Lists the users of the newest login profile. Choosing one copies it into the open Options page's
 * PathTextBox and closes the window. The window centres over the main window and translates itself
 * with PrimaryTable.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Launcher;

namespace LauncherGamesGalralio
{
    /// <summary>
    /// The stored accounts; choosing one puts its user into the open Options page.
    /// </summary>
    public partial class xAccountForm : Window
    {
        public xAccountForm()
        {
            InitializeComponent();
            // Each load appends a profile, so the newest one holds what the accounts INI says now.
            LicenseChecker.LoginProfile.LoadLogins();
            // With no profile loaded, LastOrDefault gives null and the list stays empty.
            LicenseChecker.LoginProfile profile = LicenseChecker.LoginProfile.MultLogins.LastOrDefault();
            if (profile != null)
            {
                AccountList.ItemsSource = profile.User;
            }
        }

        private void AccountSelected(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The pattern test skips a cleared selection and any item that is not a string.
            if (AccountList.SelectedItem is string user)
            {
                // AppState.Options_Page must already hold the Options window, since its getter
                // casts the stored object.
                AppState.Options_Page.PathTextBox.Text = user;
                Close();
            }
        }

        private void ButtonCloseWindowOnClickEvent(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void WindowContentInitialized(object sender, RoutedEventArgs e)
        {
            Window window = Application.Current.MainWindow;
            Left = window.Left + (window.Width - ActualWidth) / 2;
            Top = window.Top + (window.Height - ActualHeight) / 2;
            ControlTranslator.TranslateControls(this, StringTables.PrimaryTable);
        }

        private void WindowMove(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.ChangedButton == MouseButton.Left)
                {
                    DragMove();
                }
            }
            catch
            {
            }
        }
    }
}
