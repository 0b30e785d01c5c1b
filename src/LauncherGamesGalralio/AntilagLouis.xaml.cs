/*
 * Shows four on/off switches read from an INI beside the launcher and writes them back on Save.
 * The constructor builds the INI path from the base directory, ties each key to a check box by
 * position and loads the values. Each click updates the matching value, and Save writes every
 * non-blank value under the GetText32 section and closes. AntilagMatrix reuses the class with its
 * own INI name and table. Once its content is ready, the window centres over the main window and
 * translates its controls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.Text;
using Launcher;

namespace LauncherGamesGalralio
{
    /// <summary>
    /// The switches of the Louis antilag's INI; AntilagMatrix shows the same switches over its own
    /// INI and table.
    /// </summary>
    public partial class AntilagLouis : Window
    {
        private readonly string iniPath;
        private readonly Dictionary<string, Dictionary<string, string>> translations;
        /// <summary>
        /// keys[i], values[i] and switches[i] belong together by index.
        /// </summary>
        private readonly string[] keys = { StringTable.GetText35(), StringTable.GetText37(), StringTable.GetText38(), StringTable.GetText39() };
        /// <summary>
        /// Each entry holds the text Save writes back for its key; blank means the key was missing.
        /// </summary>
        private readonly string[] values = new string[4];
        private readonly CheckBox[] switches;

        public AntilagLouis() : this(StringTable.GetText23(), StringTables.QuinaryTable)
        {
        }

        /// <summary>
        /// Protected so AntilagMatrix can pass its own INI name and table. InitializeComponent must
        /// run first so the check boxes exist when switches is filled and LoadValuesConfig sets
        /// them.
        /// </summary>
        protected AntilagLouis(string iniName, Dictionary<string, Dictionary<string, string>> translations)
        {
            InitializeComponent();
            iniPath = AppDomain.CurrentDomain.BaseDirectory + iniName;
            this.translations = translations;
            switches = new[] { ToggleOneCheck, ToggleTwoCheck, ToggleThreeCheck, ToggleFourCheck };
            LoadValuesConfig();
        }

        /// <summary>
        /// A blank or missing key disables its box, and Save never writes it.
        /// </summary>
        private void LoadValuesConfig()
        {
            IniFile open = new IniFile(iniPath);
            for (int i = 0; i < keys.Length; i++)
            {
                values[i] = open.ReadString(StringTable.GetText32(), keys[i]);
                if (string.IsNullOrWhiteSpace(values[i]))
                {
                    switches[i].IsEnabled = false;
                }
                else
                {
                    // Any other non-blank value leaves the box unchecked, but the text stays in
                    // values[i], so Save writes it back unchanged unless the box is clicked.
                    switches[i].IsChecked = values[i] == StringTable.GetText26();
                }
            }
        }

        private void SwitchClickEvent(object sender, RoutedEventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            // A click replaces the slot's text with GetText26 or GetText15.
            values[Array.IndexOf(switches, box)] = box.IsChecked == true ? StringTable.GetText26() : StringTable.GetText15();
        }

        private void ButtonSaveClickEvent(object sender, RoutedEventArgs e)
        {
            IniFile open = new IniFile(iniPath);
            for (int i = 0; i < keys.Length; i++)
            {
                // Skipping blanks keeps a missing key absent, since IniFile.Write would otherwise
                // add it to the section.
                if (!string.IsNullOrWhiteSpace(values[i]))
                {
                    open.Write(StringTable.GetText32(), keys[i], values[i]);
                }
            }
            Close();
        }

        private void ButtonCloseWindowOnClickEvent(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void WindowContentInitialized(object sender, RoutedEventArgs e)
        {
            Window window = Application.Current.MainWindow;
            // For example, a main window at Left 100 and 800 wide with a 400-wide dialog gives
            // Left 100 + 200 = 300.
            Left = window.Left + (window.Width - ActualWidth) / 2;
            Top = window.Top + (window.Height - ActualHeight) / 2;
            ControlTranslator.TranslateControls(this, translations);
        }

        private void WindowMove(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws unless the left button is down, and the empty catch swallows
                // anything it throws.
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
