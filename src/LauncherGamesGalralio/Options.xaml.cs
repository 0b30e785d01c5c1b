/*
 * Runs the launcher's settings window. The constructor loads stored values from the registry, a
 * config file, LauncherConfig and AppSettings into the controls and into private mirror fields,
 * and hides controls for features the settings mark as unsupported. Most checkbox and combo box
 * handlers only update those mirror fields, which are written back only when the save button runs
 * CloseOptionSettings; cancel closes and drops them. The language selector and the
 * optional-feature checkbox act at once instead, saving and retranslating or enabling and
 * disabling on the spot. Auto-reboot changes are also pushed to the main window's checkbox through
 * AppState.Main.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using System.Windows.Media.Imaging;
using App.Text;
using Launcher;

namespace LauncherGamesGalralio
{
    /// <summary>
    /// Логика взаимодействия для Options.xaml
    /// </summary>
    public partial class Options : Window
    {
        /// <summary>
        /// Pending values for the startup entry, auto-reboot flag and game auto-start, seeded while
        /// loading and persisted only by CloseOptionSettings.
        /// </summary>
        bool autoLog, autoReboot, autoStartGame;
        bool fullScreen;
        /// <summary>
        /// Set only by the two combo box SelectionChanged handlers; they stay 0 unless those
        /// handlers run, and CloseOptionSettings saves them either way.
        /// </summary>
        int selectedStyle, selectedLanguage;

        public Options()
        {
            // Must run first, because every later step reads or writes named XAML controls.
            InitializeComponent();

            // Registers this instance in the shared AppState before any setting is loaded.
            AppState.Options_Page = this;

            GetOptionsSettings();
            SetIcon();

            LoadLinkOption();
        }

        /// <summary>
        /// Uses the icon file only if it exists in the base directory; a bad path or unreadable
        /// image is caught and the window keeps its default icon.
        /// </summary>
        void SetIcon()
        {
            // Plain concatenation works because BaseDirectory normally ends with a directory
            // separator.
            string source = AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText0();

            try
            {
                if (File.Exists(source))
                {
                    Uri iconUri = new Uri(source, UriKind.RelativeOrAbsolute);
                    Icon = BitmapFrame.Create(iconUri);
                }
            }
            catch
            {
                // ошибка формата иконки / неверный путь — молча пропускаем
            }
        }

        private void GetOptionsSettings()
        {
            PathTextBox.Text = LauncherConfig.GetProfile();
            ThemeComboBox.ItemsSource = LauncherConfig.GetListAWT();
            // The selected index comes from LauncherConfig, not from selectedStyle, which is still
            // 0 at this point.
            ThemeComboBox.SelectedIndex = LauncherConfig.SelectInEmu();

            // The language list is built for the current LanguageIndex string, before
            // LanguageComboBox is set further down.
            RegionComboBox.ItemsSource = LauncherConfig.GetListLanguages(AppSettings.LanguageIndex);
            RegionComboBox.SelectedIndex = LauncherConfig.SelectInLanguages();

            
            // The second GetValue argument is the default returned for a missing value;
            // Convert.ToInt32 turns that enum into 4, so only a stored 1 counts as on.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(StringTable.GetText135(), true);
            
            // Each flag is read twice, once for the checkbox and once for the mirror field that
            // saving writes back.
            LouisCheckBox.IsChecked = (Convert.ToInt32(registryKey.GetValue(StringTable.GetText151(), RegistryValueKind.DWord)) == 1);
            autoStartGame = (Convert.ToInt32(registryKey.GetValue(StringTable.GetText151(), RegistryValueKind.DWord)) == 1);
            MatrixCheckBox.IsChecked = (Convert.ToInt32(registryKey.GetValue(StringTable.GetText152(), RegistryValueKind.DWord)) == 1);
            // Same mirroring as the auto-start flag: CloseOptionSettings always writes
            // fullScreen, so it must start from the stored value.
            fullScreen = (Convert.ToInt32(registryKey.GetValue(StringTable.GetText152(), RegistryValueKind.DWord)) == 1);
            registryKey.Close();

            // These calls only adjust visibility and mirror fields, so their order among
            // themselves does not matter.
            GetAutoRebootState();
            GetAntilagState();
            GetLanguageState();
            GetRegionState();
            GetAccountState();
            // Startup controls show only when AutostartSupport equals the GetText26 flag string;
            // otherwise they are hidden and autoLog stays false. Save then still calls
            // SetAutoLogOption(false), which tries to delete the entry.
            if (AppSettings.AutostartSupport == StringTable.GetText26())
            {
                GetAutoLogCheck();
            }
            else
            {
                StartupCheckBox.Visibility = Visibility.Hidden;
                StartupHintLabel.Visibility = Visibility.Hidden;
            }
            if (AppSettings.FeatureSupported)
            {
                // IsEnabled is queried only when the feature is available; otherwise the checkbox
                // keeps its XAML state.
                if (OptionalFeature.IsAvailable())
                {
                    FeatureCheckBox.IsChecked = OptionalFeature.IsEnabled();
                }
            }
            else
            {
                FeatureCheckBox.Visibility = Visibility.Hidden;
                FeatureLabel.Visibility = Visibility.Hidden;
            }
            // int.Parse throws on a non-numeric LanguageIndex, which aborts construction, so the
            // in-memory value must be the bare index that SaveLanguageIndex stores.
            LanguageComboBox.SelectedIndex = int.Parse(AppSettings.LanguageIndex);
        }
        /// <summary>
        /// Shows the account button only when the license check passes.
        /// </summary>
        void GetAccountState()
        {
            if (LicenseChecker.ValidateLicense())
            {
                AccountButton.Visibility = Visibility.Visible;
            }
            else
            {
                AccountButton.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// The antilag button appears when either of two files exists in the base directory and
        /// AntilagSupport equals the flag string; with neither file it is always hidden.
        /// </summary>
        void GetAntilagState()
        {
            string louisPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetText18());
            string emerPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetText153());
            if (File.Exists(louisPath))
            {
                AntilagButton.Visibility = AppSettings.AntilagSupport == StringTable.GetText26() ? Visibility.Visible : Visibility.Hidden;
                return;
            }
            if (File.Exists(emerPath))
            {
                AntilagButton.Visibility = AppSettings.AntilagSupport == StringTable.GetText26() ? Visibility.Visible : Visibility.Hidden;
                return;
            }
            AntilagButton.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// When language support is on, nothing changes and the XAML visibility stands.
        /// </summary>
        void GetLanguageState()
        {
            if (AppSettings.LanguageSupport != StringTable.GetText26())
            {
                LanguageComboBox.Visibility = Visibility.Hidden;
                FlagImage.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// Like GetLanguageState, this only hides controls and never makes them visible.
        /// </summary>
        void GetRegionState()
        {
            if (AppSettings.RegionSupport != StringTable.GetText26())
            {
                RegionLabel.Visibility = Visibility.Hidden;
                RegionComboBox.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// Any exception, such as a missing file, one with fewer than three lines or an
        /// unconvertible registry value, returns early and leaves autoReboot at its prior value,
        /// false on first load.
        /// </summary>
        void GetAutoRebootState()
        {
            try
            {
                // Two storage modes: when StorageMode matches GetText15 the flag lives in the
                // registry, otherwise it is read from line 2 or line 3 of the GetText137 file.
                if (AppState.StorageMode == StringTable.GetText15())
                {
                    // CreateSubKey opens the key, creating it if absent, so a first run reads the
                    // missing value as off.
                    var registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetText135());

                    if (Convert.ToInt32(registryKey.GetValue(StringTable.GetText136(), RegistryValueKind.DWord)) == 1)
                    {
                        AutostartCheckBox.IsChecked = true;
                        autoReboot = true;
                    }
                    else
                    {
                        AutostartCheckBox.IsChecked = false;
                        autoReboot = false;
                    }
                    registryKey.Close();
                }
                else if (File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137())[1] == string.Empty)
                {
                    if (File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137())[2] == StringTable.GetText138())
                    {
                        AutostartCheckBox.IsChecked = true;
                        autoReboot = true;
                    }
                    else
                    {
                        AutostartCheckBox.IsChecked = false;
                        autoReboot = false;
                    }
                    
                }
                else if (File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137())[1] == StringTable.GetText138())
                {
                    AutostartCheckBox.IsChecked = true;
                    autoReboot = true;
                }
                else
                {
                    AutostartCheckBox.IsChecked = false;
                    autoReboot = false;
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Reads the per-user startup entry for this executable into both the checkbox and autoLog;
        /// a failure leaves both untouched.
        /// </summary>
        void GetAutoLogCheck()
        {
            try
            {
                // The value name is the full executable path, so each install location has its own
                // entry.
                string strValueName = AppDomain.CurrentDomain.BaseDirectory + AppState.ExecutableName;
                RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetText154());

                // Startup is treated as enabled whenever the stored value differs from GetText155
                // (case-insensitive); a missing value reads back as an empty string.
                if (string.Compare(Convert.ToString(registryKey.GetValue(strValueName, string.Empty)), StringTable.GetText155(), true) != 0)
                {
                    this.StartupCheckBox.IsChecked = true;
                    autoLog = true;
                }
                else
                {
                    this.StartupCheckBox.IsChecked = false;
                    autoLog = false;
                }
                registryKey.Close();
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Adds or removes the startup entry named by the executable path; every exception is
        /// swallowed, so a failed write gives no feedback.
        /// </summary>
        private void SetAutoLogOption(bool enabled)
        {
            try
            {
                if (enabled)
                {
                    string strValueName = AppDomain.CurrentDomain.BaseDirectory + AppState.ExecutableName;
                    string strValue = StringTable.GetText156();
                    RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetText154());
                    // Stored as a string value, which GetAutoLogCheck reads back with a
                    // case-insensitive comparison.
                    registryKey.SetValue(strValueName, strValue, RegistryValueKind.String);
                    registryKey.Dispose();
                    registryKey.Close();
                }
                else
                {
                    string strValueName = AppDomain.CurrentDomain.BaseDirectory + AppState.ExecutableName;
                    RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetText154());
                    // An absent value is no error, so disabling an already-disabled startup is a
                    // no-op that still releases the key.
                    registryKey.DeleteValue(strValueName, false);
                    registryKey.Dispose();
                    registryKey.Close();
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Writes the auto-reboot flag, in the registry or the config file depending on
        /// StorageMode.
        /// </summary>
        private void SetAutoReboot(bool enabled)
        {
            // Registry writes here are not wrapped in try, so an exception propagates to
            // CloseOptionSettings and skips the later saves and Close.
            if (enabled)
            {
                if (AppState.StorageMode == StringTable.GetText15())
                {
                    RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetText135());
                    registryKey.SetValue(StringTable.GetText136(), 1, RegistryValueKind.DWord);
                    registryKey.Dispose();
                    registryKey.Close();
                    // Dispatcher.Invoke runs the update on the UI thread and waits for it, keeping
                    // the main window's checkbox in step with the stored flag.
                    Application.Current.Dispatcher.Invoke(() => {
                        AppState.Main.AutoStartCheckBox.IsChecked = true;
                    });
                   
                }
                else
                {
                   string filePath = AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137();
                    // The line chosen (3 when line 2 is empty, else 2) mirrors the layout detected
                    // in GetAutoRebootState; a missing or short file is left as it is there.
                    try
                    {
                        if (File.ReadAllLines(filePath)[1] == string.Empty)
                        {
                            // The third argument pairs with the index read back: 3 here with [2],
                            // 2 below with [1].
                            FileInstaller.FillFileWithLines(StringTable.GetText138(), filePath, 3);
                        }
                        else
                        {
                            FileInstaller.FillFileWithLines(StringTable.GetText138(), filePath, 2);
                        }
                    }
                    catch
                    {
                    }
                    // The main window checkbox is updated even when the file write above failed
                    // and was ignored.
                    Application.Current.Dispatcher.Invoke(() => {
                        AppState.Main.AutoStartCheckBox.IsChecked = true;
                    });
                } 
            }
            else
            {
                if (AppState.StorageMode == StringTable.GetText15())
                {
                    RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetText135());
                    registryKey.SetValue(StringTable.GetText136(), 0, RegistryValueKind.DWord);
                    registryKey.Dispose();
                    registryKey.Close();
                    Application.Current.Dispatcher.Invoke(() => {
                        AppState.Main.AutoStartCheckBox.IsChecked = false;
                    });
                }
                else
                {
                    string filePath = AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137();
                    try
                    {
                        if (File.ReadAllLines(filePath)[1] == string.Empty)
                        {
                            // The off marker may be any text other than the GetText138 string,
                            // since loading compares against that string alone.
                            FileInstaller.FillFileWithLines(StringTable.GetText139(), filePath, 3);
                        }
                        else
                        {
                            FileInstaller.FillFileWithLines(StringTable.GetText139(), filePath, 2);
                        }
                    }
                    catch
                    {
                    }
                    Application.Current.Dispatcher.Invoke(() => {
                        AppState.Main.AutoStartCheckBox.IsChecked = false;
                    });
                }
            }
        }
        /// <summary>
        /// Writes 1 or 0 as a DWord, matching the equals-1 test used when loading.
        /// </summary>
        private void SetFullScreen(bool enabled)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText135());
            key.SetValue(StringTable.GetText152(), enabled ? 1 : 0, RegistryValueKind.DWord);
            key.Close();
        }

        /// <summary>
        /// Same key and encoding as SetFullScreen, under the value name that loading reads into the
        /// LouisCheckBox.
        /// </summary>
        private void SetAutoStartGame(bool enabled)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText135());
            key.SetValue(StringTable.GetText151(), enabled ? 1 : 0, RegistryValueKind.DWord);
            key.Close();
        }

        /// <summary>
        /// Lets the borderless window be dragged by holding the left button on the border.
        /// </summary>
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                this.DragMove();
            }
        }

        /// <summary>
        /// Runs on Loaded, so ActualWidth and ActualHeight are already known when centering.
        /// </summary>
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            CenterOnMainWindow();
            ApplyTranslation();
        }
        private void CenterOnMainWindow()
        {
            var window = Application.Current.MainWindow;
            // Example: main Left 100, Width 800, this ActualWidth 400 gives Left = 100 + (800 −
            // 400) / 2 = 300.
            this.Left = window.Left + (window.Width - this.ActualWidth) / 2;
            this.Top = window.Top + (window.Height - this.ActualHeight) / 2;
        }
        /// <summary>
        /// Only mirrors the checkbox into fullScreen; a null IsChecked counts as false.
        /// </summary>
        private void cbRgFullScreen_Click(object sender, RoutedEventArgs e)
        {
            fullScreen = MatrixCheckBox.IsChecked.GetValueOrDefault();
        }
        
        private void SelectedAutoLog(object sender, RoutedEventArgs e)
        {
            autoLog = StartupCheckBox.IsChecked.GetValueOrDefault();
        }
        /// <summary>
        /// The INI value gets a prefix before the index, while AppSettings.LanguageIndex holds the
        /// bare index that int.Parse expects.
        /// </summary>
        private void SaveLanguageIndex()
        {
            IniFile launcherIni = new IniFile(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText158());
            launcherIni.Write(StringTable.GetText159(), StringTable.GetText160(), StringTable.GetText93() + LanguageComboBox.SelectedIndex.ToString());
            AppSettings.LanguageIndex = LanguageComboBox.SelectedIndex.ToString();
        }
        /// <summary>
        /// The format string gets the language index as its placeholder value and must produce an
        /// absolute URI, or the Uri constructor throws.
        /// </summary>
        private void LoadFlag(int languageIndex)
        {
            string flagUri = string.Format(StringTable.GetText157(), languageIndex);
            BitmapImage flag = new BitmapImage();
            flag.BeginInit();
            flag.UriSource = new Uri(flagUri, UriKind.Absolute);
            flag.EndInit();
            FlagImage.Source = flag;
        }
        /// <summary>
        /// Writes every pending value, then closes; Close runs only if none of the writers before
        /// it throws.
        /// </summary>
        private void CloseOptionSettings()
        {
            SetAutoLogOption(autoLog);
            SetAutoReboot(autoReboot);
            SetAutoStartGame(autoStartGame);
            SetFullScreen(fullScreen);
            LauncherConfig.SetAWTMode(selectedStyle);
            LauncherConfig.SetLanguage(selectedLanguage);
            // The profile path is saved exactly as typed, without any check.
            LauncherConfig.SetProfile(PathTextBox.Text);
            Close();
        }
        private void cbEmulatorList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            selectedStyle = ThemeComboBox.SelectedIndex;
        }
        private void CMBLngSelector_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            selectedLanguage = RegionComboBox.SelectedIndex;
        }
        /// <summary>
        /// Checks three antilag variants in order and opens the first match as a modal dialog owned
        /// by this window; with no match nothing happens.
        /// </summary>
        private void BtnMirror_Click(object sender, RoutedEventArgs e)
        {
            if (LauncherConfig.IsAntilagLouis())
            {
                new AntilagLouis { Owner = this }.ShowDialog();
                return;
            }
            else if(LauncherConfig.IsAntilagMatrix())
            {
                new AntilagMatrix { Owner = this }.ShowDialog();
                return;
            }
            else if(LauncherConfig.IsAntilagEmerogetik())
            {
                new LauncherGamesGalralio.Form.AntilagEmerShow { Owner = this }.ShowDialog();
                return;
            }
        }

        /* Закрыть окно */
        private void btnSaveSettings_Event(object sender, RoutedEventArgs e)
        {
            // Saving and closing happen together, so there is no apply without closing.
            CloseOptionSettings();
        }
        private void btnCancelForm_Event(object sender, RoutedEventArgs e)
        {
            // Closes without writing, so pending mirror fields are lost; language and feature
            // changes already made stay.
            this.Close();
        }
        /// <summary>
        /// Retranslates this window's controls and then the main window, so a language change shows
        /// in both at once.
        /// </summary>
        private void ApplyTranslation()
        {
            ControlTranslator.TranslateControls(this, StringTables.QuaternaryTable);
            AppState.Main.Translations();
        }
        private void SelectedAutoReboot(object sender, RoutedEventArgs e)
        {
            // Only the mirror field changes; the main window checkbox is updated when
            // SetAutoReboot runs on save.
            autoReboot = AutostartCheckBox.IsChecked.GetValueOrDefault();
        }
        private void StartAutoGame(object sender, RoutedEventArgs e)
        {
            autoStartGame = LouisCheckBox.IsChecked.GetValueOrDefault();
        }
        private void txbGotFocus(object sender, RoutedEventArgs e)
        {
            // Handler for TextBox GotFocus; selecting all lets typing replace the whole path.
            var textBox = (sender as System.Windows.Controls.TextBox);

            textBox.SelectAll();
        }
        /// <summary>
        /// On the first click into an unfocused box the event is marked handled so the click does
        /// not place a caret and undo the select-all done by GotFocus.
        /// </summary>
        private void txbPreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Controls.TextBox textBox = sender as System.Windows.Controls.TextBox;

            if (!textBox.IsKeyboardFocusWithin)
            {
                e.Handled = true;
                textBox.Focus();
            }
        }
        /// <summary>
        /// Acts immediately on click rather than on save, and cancel does not undo it.
        /// </summary>
        private void CBDrpEnabled_Click(object sender, RoutedEventArgs e)
        {
            if (FeatureCheckBox.IsChecked.GetValueOrDefault())
            {
                OptionalFeature.Enable();
            }
            else
            {
                OptionalFeature.Disable();
            }
        }
        /// <summary>
        /// Order matters: the language code is set before ApplyTranslation, and SaveLanguageIndex
        /// updates AppSettings.LanguageIndex before anything reads it.
        /// </summary>
        private void Localization_Selected_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            AppState.LanguageCode = AppState.GetLanguage(LanguageComboBox.SelectedIndex);
            LoadFlag(LanguageComboBox.SelectedIndex);
            SaveLanguageIndex();
            ApplyTranslation();
        }
        private void OpenForm_Avatar(object sender, RoutedEventArgs e)
        {
            new xAccountForm { Owner = this }.ShowDialog();
        }
        /// <summary>
        /// Hides the link label when LinkMode equals the GetText15 string; otherwise XAML
        /// visibility stands.
        /// </summary>
        private void LoadLinkOption()
        {
            if (AppSettings.LinkMode == StringTable.GetText15())
            {
                LinkLabel.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// Hands the string to Process.Start; any failure to launch is ignored.
        /// </summary>
        private void OpenLink(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process.Start(StringTable.GetText16());
            }
            catch
            {
            }
        }
    }
}
namespace Launcher
{
    /// <summary>
    /// Wraps a ResourceManager for this assembly with an optional culture override.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ResourceStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created on first access and reused on every later call.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("\u00A0.\u00A0", typeof(ResourceStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Stays null unless a caller sets it.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class AppSettings2 : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once when the type initializes and wrapped by
        /// ApplicationSettingsBase.Synchronized; Default always returns this same instance.
        /// </summary>
        private static AppSettings2 defaultInstance = ((AppSettings2)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings2())));
        
        public static AppSettings2 Default {
            get {
                return defaultInstance;
            }
        }
    }
}
