/*
 * Settings dialog that reads options from an INI file in the application's base directory and
 * shows them as toggles, a model list and font and size pickers. It writes the chosen values back
 * to the same file. LoadValuesConfig fills the string fields and controls. Click handlers keep
 * those fields in sync as the user toggles. SaveValuesConfig writes them back, then closes the
 * window. A toggle whose key is missing or blank at load is disabled, so its field stays null and
 * is not written on save.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using App.Text;
using Launcher;

namespace LauncherGamesGalralio.Form
{
    public partial class AntilagEmerShow : Window
    {
        /// <summary>
        /// These fields hold raw INI strings. Null or blank means the key was absent. Click
        /// handlers replace a field with GetText26 when checked and GetText15 when unchecked.
        /// </summary>
        private string valueStyle = null;
        private string valueView = null;
        private string valueModels = null;
        private string valueSelect = null;
        private string valueGoTo = null;
        private string valueScore = null;
        private string valueError = null;
        private string valueStartScreen = null;
        private string valueNewRank = null;
        private string valueLogo = null;
        private string valueText = null;
        private string valueFontError = null;
        private string valueFontBan = null;
        private string valueFontRank = null;
        private string valueWidthLogo = null;
        private string valueHeightLogo = null;
        private string valueWidthText = null;
        private string valueHeightText = null;
        private string valueBG = null;
        private string valueSoundNewRank = null;

        /// <summary>
        /// InitializeComponent must run first, because LoadValuesConfig fills and enables the named
        /// controls it creates.
        /// </summary>
        public AntilagEmerShow()
        {
            InitializeComponent();

            LoadValuesConfig();
            LoadImageWindow();
        }

        /// <summary>
        /// Uses a file in the base directory as the window icon. If the file is missing, the
        /// default icon is kept, and any exception from decoding it is ignored.
        /// </summary>
        private void LoadImageWindow()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText0();

            try
            {
                if (File.Exists(path))
                {
                    Uri uri = new Uri(path, UriKind.RelativeOrAbsolute);
                    Icon = BitmapFrame.Create(uri);
                }
            }
            catch 
            {
                return;
            }
        }

        private void ApplyTranslation()
        {
            ControlTranslator.TranslateControls(this, StringTables.SenaryTable);
        }
        
        /// <summary>
        /// DragMove throws when the left button is no longer pressed, so the exception is swallowed
        /// rather than crashing the dialog.
        /// </summary>
        private void WindowMove(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.ChangedButton == MouseButton.Left)
                {
                    this.DragMove();
                }
            }
            catch 
            {
                return;
            }
        }

        /// <summary>
        /// Positioning is done here rather than in the constructor because ActualWidth and
        /// ActualHeight are zero until layout has run.
        /// </summary>
        private void WindowContentInitialized(object sender, RoutedEventArgs e)
        {
            WindowPosition();
            ApplyTranslation();
        }

        /// <summary>
        /// Centers this window over the main window. For example, with the main window at Left 100
        /// and Width 800 and this window 400 wide, Left becomes 100 + (800 - 400) / 2 = 300.
        /// </summary>
        private void WindowPosition()
        {
            Window window = Application.Current.MainWindow;

            Left = (window.Left + ((window.Width - this.ActualWidth) / 2));
            Top = (window.Top + ((window.Height - this.ActualHeight) / 2));
        }

        private void ButtonSaveClickEvent(object sender, RoutedEventArgs e)
        {
            SaveValuesConfig();
        }

        private void ButtonCloseWindowOnClickEvent(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// For each toggle key, a blank value disables its control. Otherwise the control is
        /// checked only when the value equals GetText26, so any other text shows as unchecked.
        /// </summary>
        private void LoadValuesConfig()
        {
            IniFile open = new IniFile(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText162());

            valueStyle = open.ReadString(StringTable.GetText19(), StringTable.GetText24());
            if (IsFilled(valueStyle))
            {
                ToggleOneCheck.IsChecked = valueStyle == StringTable.GetText26();
            }
            else
            {
                ToggleOneCheck.IsEnabled = false;
            }

            valueView = open.ReadString(StringTable.GetText27(), StringTable.GetText28());
            valueModels = open.ReadString(StringTable.GetText27(), StringTable.GetText29());
            valueSelect = open.ReadString(StringTable.GetText27(), StringTable.GetText30());
            valueGoTo = open.ReadString(StringTable.GetText27(), StringTable.GetText31());

            // The list must be filled before SelectComboBoxItem below can pick an entry.
            LoadComboBoxListModels();

            if (IsFilled(valueView))
            {
                ComboGateCheck.IsChecked = valueView == StringTable.GetText26();

                // The model list is editable only while the view toggle is on.
                if (valueView != StringTable.GetText26())
                {
                    ComboValueBox.IsEnabled = false;
                }

                if (IsFilled(valueModels))
                {
                    SelectComboBoxItem(ComboValueBox, valueModels);
                }
                else
                {
                    // Index 17 is the last of the 18 entries added by LoadComboBoxListModels
                    // (GetText81), the same entry SelectComboBoxItem falls back to.
                    ComboValueBox.SelectedIndex = 17;
                }
            }
            else
            {
                ComboGateCheck.IsEnabled = false;
            }

            if (IsFilled(valueSelect))
            {
                ToggleTwoCheck.IsChecked = valueSelect == StringTable.GetText26();
            }
            else
            {
                ToggleTwoCheck.IsEnabled = false;
            }

            if (IsFilled(valueGoTo))
            {
                ToggleThreeCheck.IsChecked = valueGoTo == StringTable.GetText26();
            }
            else
            {
                ToggleThreeCheck.IsEnabled = false;
            }

            valueScore = open.ReadString(StringTable.GetText34(), StringTable.GetText36());
            valueError = open.ReadString(StringTable.GetText34(), StringTable.GetText40());

            if (IsFilled(valueScore))
            {
                ToggleFourCheck.IsChecked = valueScore == StringTable.GetText26();
            }
            else
            {
                ToggleFourCheck.IsEnabled = false;
            }

            if (IsFilled(valueError))
            {
                ToggleFiveCheck.IsChecked = valueError == StringTable.GetText26();
            }
            else
            {
                ToggleFiveCheck.IsEnabled = false;
            }

            // Font and size lists must exist before SetComboBoxFontsValues selects entries in
            // them.
            LoadFontsAndSizes();

            valueStartScreen = open.ReadString(StringTable.GetText41(), StringTable.GetText42());
            valueNewRank = open.ReadString(StringTable.GetText41(), StringTable.GetText163());
            valueLogo = open.ReadString(StringTable.GetText41(), StringTable.GetText43());
            valueText = open.ReadString(StringTable.GetText41(), StringTable.GetText44());
            valueFontError = open.ReadString(StringTable.GetText41(), StringTable.GetText45());
            valueFontBan = open.ReadString(StringTable.GetText41(), StringTable.GetText46());
            valueFontRank = open.ReadString(StringTable.GetText41(), StringTable.GetText47());
            valueWidthLogo = open.ReadString(StringTable.GetText41(), StringTable.GetText49());
            valueHeightLogo = open.ReadString(StringTable.GetText41(), StringTable.GetText50());
            valueWidthText = open.ReadString(StringTable.GetText41(), StringTable.GetText51());
            valueHeightText = open.ReadString(StringTable.GetText41(), StringTable.GetText52());
            valueBG = open.ReadString(StringTable.GetText41(), StringTable.GetText53());

            // The font and size boxes are disabled only when the value equals GetText15. A present
            // value that matches neither GetText26 nor GetText15 leaves them enabled but the
            // toggle unchecked.
            if (IsFilled(valueStartScreen))
            {
                ToggleSixCheck.IsChecked = valueStartScreen == StringTable.GetText26();
                SetComboBoxFontsValues();

                if (valueStartScreen == StringTable.GetText15())
                {
                    ToggleStateStartScreen(false);
                }
            }
            else
            {
                // Even with the key absent, the boxes still get their saved or default selections,
                // then all ten are disabled. ToggleSixCheck itself stays enabled in this branch.
                SetComboBoxFontsValues();
                ToggleStateStartScreen(false);
            }

            if (IsFilled(valueNewRank))
            {
                ToggleSevenCheck.IsChecked = valueNewRank == StringTable.GetText26();
            }
            else
            {
                ToggleSevenCheck.IsEnabled = false;
            }

            valueSoundNewRank = open.ReadString(StringTable.GetText164(), StringTable.GetText165());
            if (IsFilled(valueSoundNewRank))
            {
                ToggleEightCheck.IsChecked = valueSoundNewRank == StringTable.GetText26();
            }
            else
            {
                ToggleEightCheck.IsEnabled = false;
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only strings all count as absent, both on load and on save.
        /// </summary>
        private bool IsFilled(string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// The order of these 18 entries matters, because the load fallback selects index 17.
        /// </summary>
        private void LoadComboBoxListModels()
        {
            ComboValueBox.Items.Add(StringTable.GetText15());
            ComboValueBox.Items.Add(StringTable.GetText26());
            ComboValueBox.Items.Add(StringTable.GetText66());
            ComboValueBox.Items.Add(StringTable.GetText67());
            ComboValueBox.Items.Add(StringTable.GetText68());
            ComboValueBox.Items.Add(StringTable.GetText69());
            ComboValueBox.Items.Add(StringTable.GetText70());
            ComboValueBox.Items.Add(StringTable.GetText71());
            ComboValueBox.Items.Add(StringTable.GetText72());
            ComboValueBox.Items.Add(StringTable.GetText73());
            ComboValueBox.Items.Add(StringTable.GetText74());
            ComboValueBox.Items.Add(StringTable.GetText75());
            ComboValueBox.Items.Add(StringTable.GetText76());
            ComboValueBox.Items.Add(StringTable.GetText77());
            ComboValueBox.Items.Add(StringTable.GetText78());
            ComboValueBox.Items.Add(StringTable.GetText79());
            ComboValueBox.Items.Add(StringTable.GetText80());
            ComboValueBox.Items.Add(StringTable.GetText81());
        }

        /// <summary>
        /// Selects the first item whose text matches, ignoring case. If none matches, it selects
        /// the item equal to GetText92. If neither exists, the current selection is left unchanged.
        /// A null value never matches, so it goes straight to the fallback.
        /// </summary>
        private void SetComboBoxValue(ComboBox comboBox, string value)
        {
            bool success = false;

            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (comboBox.Items[i].ToString().Equals(value, StringComparison.OrdinalIgnoreCase))
                {
                    comboBox.SelectedIndex = i;
                    success = true;
                    break;
                }
            }

            if (!success)
            {
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    if (comboBox.Items[i].ToString().Equals(StringTable.GetText92(), StringComparison.OrdinalIgnoreCase))
                    {
                        comboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the target through the shell. Any failure to start it is ignored.
        /// </summary>
        private void ButtonAclickEvent(object sender, MouseButtonEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(StringTable.GetText16());
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Works like SetComboBoxValue but sets SelectedItem, and falls back to the GetText81
        /// entry, the last model in the list.
        /// </summary>
        private void SelectComboBoxItem(ComboBox comboBox, string searchValue)
        {
            bool success = false;

            foreach (var item in comboBox.Items)
            {
                if (item.ToString().Equals(searchValue, StringComparison.OrdinalIgnoreCase))
                {
                    comboBox.SelectedItem = item;
                    success = true;
                    break;
                }
            }

            if (!success)
            {
                foreach (var item in comboBox.Items)
                {
                    if (item.ToString().Equals(StringTable.GetText81(), StringComparison.OrdinalIgnoreCase))
                    {
                        comboBox.SelectedItem = item;
                        break;
                    }
                }
            }   
        }

        /// <summary>
        /// Each of the five font boxes gets every installed font family by its Source name. Each
        /// size box gets entries for sizes 10 through 25.
        /// </summary>
        private void LoadFontsAndSizes()
        {

            foreach (FontFamily item in Fonts.SystemFontFamilies)
            {
                string name = item.Source;

                FontBoxOne.Items.Add(name);
                FontBoxTwo.Items.Add(name);
                FontBoxThree.Items.Add(name);
                FontBoxFour.Items.Add(name);
                FontBoxFive.Items.Add(name);
            }

            // This gives 16 entries where index i stands for size i + 10. GetIntValue relies on
            // that offset.
            for (int i = 10; i < 26; i++)
            {
                SizeBoxOne.Items.Add(string.Format(StringTable.GetText65(), i));
                SizeBoxTwo.Items.Add(string.Format(StringTable.GetText65(), i));
                SizeBoxThree.Items.Add(string.Format(StringTable.GetText65(), i));
                SizeBoxFour.Items.Add(string.Format(StringTable.GetText65(), i));
                SizeBoxFive.Items.Add(string.Format(StringTable.GetText65(), i));
            }
        }

        private void SetComboBoxFontsValues()
        {
            SetComboBoxValue(FontBoxOne, valueLogo);
            SetComboBoxValue(FontBoxTwo, valueText);
            SetComboBoxValue(FontBoxThree, valueFontError);
            SetComboBoxValue(FontBoxFour, valueFontBan);
            SetComboBoxValue(FontBoxFive, valueFontRank);

            // The stored size maps to an index by subtracting 10. For example, "14" selects index
            // 4. Text that does not parse as an integer selects index 5, which is size 15.
            SizeBoxOne.SelectedIndex = GetIntValue(valueWidthLogo, 5);
            SizeBoxTwo.SelectedIndex = GetIntValue(valueHeightLogo, 5);
            SizeBoxThree.SelectedIndex = GetIntValue(valueWidthText, 5);
            SizeBoxFour.SelectedIndex = GetIntValue(valueHeightText, 5);
            SizeBoxFive.SelectedIndex = GetIntValue(valueBG, 5);
        }

        /// <summary>
        /// The second parameter is the fallback index, returned when the value is null or not a
        /// plain integer.
        /// </summary>
        private int GetIntValue(string value, int index)
        {
            int number;

            if (Int32.TryParse(value, out number))
            {
                return number - 10;
            }

            return index;
        }

        /// <summary>
        /// Enables or disables all five font boxes and all five size boxes together. With no
        /// argument, it disables them.
        /// </summary>
        private void ToggleStateStartScreen(bool state = false)
        {
            FontBoxOne.IsEnabled = state;
            FontBoxTwo.IsEnabled = state;
            FontBoxThree.IsEnabled = state;
            FontBoxFour.IsEnabled = state;
            FontBoxFive.IsEnabled = state;

            SizeBoxOne.IsEnabled = state;
            SizeBoxTwo.IsEnabled = state;
            SizeBoxThree.IsEnabled = state;
            SizeBoxFour.IsEnabled = state;
            SizeBoxFive.IsEnabled = state;
        }

        /// <summary>
        /// Every value is written with the GetText93 prefix. Toggle keys are written only when
        /// their field is filled, so a key absent at load stays absent. Font and size keys are
        /// instead gated on the current box text.
        /// </summary>
        private void SaveValuesConfig()
        {
            IniFile open = new IniFile(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText162());

            if (IsFilled(valueStyle))
            {
                open.Write(StringTable.GetText19(), StringTable.GetText24(), StringTable.GetText93() + valueStyle);
            }

            if (IsFilled(valueView))
            {
                open.Write(StringTable.GetText27(), StringTable.GetText28(), StringTable.GetText93() + valueView);
            }

            // Gated on the value loaded at startup, but the text written is the model currently
            // shown in ComboValueBox.
            if (IsFilled(valueModels))
            {
                open.Write(StringTable.GetText27(), StringTable.GetText29(), StringTable.GetText93() + ComboValueBox.Text);
            }

            if (IsFilled(valueSelect))
            {
                open.Write(StringTable.GetText27(), StringTable.GetText30(), StringTable.GetText93() + valueSelect);
            }
            
            if (IsFilled(valueGoTo))
            {
                open.Write(StringTable.GetText27(), StringTable.GetText31(), StringTable.GetText93() + valueGoTo);
            }

            if (IsFilled(valueScore))
            {
                open.Write(StringTable.GetText34(), StringTable.GetText36(), StringTable.GetText93() + valueScore);
            }

            if (IsFilled(valueError))
            {
                open.Write(StringTable.GetText34(), StringTable.GetText40(), StringTable.GetText93() + valueError);
            }

            if (IsFilled(valueStartScreen))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText42(), StringTable.GetText93() + valueStartScreen);
            }

            if (IsFilled(valueNewRank))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText163(), StringTable.GetText93() + valueNewRank);
            }

            // Font names are wrapped between GetText4 and GetText5. They are written whenever the
            // box shows text, even if the key was missing at load.
            if (IsFilled(FontBoxOne.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText43(), StringTable.GetText4() + FontBoxOne.Text + StringTable.GetText5());
            }

            if (IsFilled(FontBoxTwo.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText44(), StringTable.GetText4() + FontBoxTwo.Text + StringTable.GetText5());
            }

            if (IsFilled(FontBoxThree.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText45(), StringTable.GetText4() + FontBoxThree.Text + StringTable.GetText5());
            }

            if (IsFilled(FontBoxFour.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText46(), StringTable.GetText4() + FontBoxFour.Text + StringTable.GetText5());
            }

            if (IsFilled(FontBoxFive.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText47(), StringTable.GetText4() + FontBoxFive.Text + StringTable.GetText5());
            }

            // The size box text is written as shown. GetIntValue can read it back only if that
            // text is a plain integer.
            if (IsFilled(SizeBoxOne.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText49(), StringTable.GetText93() + SizeBoxOne.Text);
            }

            if (IsFilled(SizeBoxTwo.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText50(), StringTable.GetText93() + SizeBoxTwo.Text);
            }

            if (IsFilled(SizeBoxThree.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText51(), StringTable.GetText93() + SizeBoxThree.Text);
            }

            if (IsFilled(SizeBoxFour.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText52(), StringTable.GetText93() + SizeBoxFour.Text);
            }

            if (IsFilled(SizeBoxFive.Text))
            {
                open.Write(StringTable.GetText41(), StringTable.GetText53(), StringTable.GetText93() + SizeBoxFive.Text);
            }

            if (IsFilled(valueSoundNewRank))
            {
                open.Write(StringTable.GetText164(), StringTable.GetText165(), StringTable.GetText93() + valueSoundNewRank);
            }
            // The dialog closes after the writes, even when no key qualified to be saved.
            Close();
        }

        /// <summary>
        /// IsChecked is nullable. Comparing it with true makes an indeterminate state count as
        /// unchecked.
        /// </summary>
        private void checkboxStyleViewClickEvent(object sender, RoutedEventArgs e)
        {
            valueStyle = (ToggleOneCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();
        }

        private void CheckboxInfoBarSelectClickEvent(object sender, RoutedEventArgs e)
        {
            valueSelect = (ToggleTwoCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();
        }

        private void CheckboxInfoBarGoToClickEvent(object sender, RoutedEventArgs e)
        {
            valueGoTo = (ToggleThreeCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();
        }

        /// <summary>
        /// Unchecking the toggle also locks the model list. Its text is still written on save if a
        /// model value existed at load.
        /// </summary>
        private void CheckboxInfoBarViewClickEvent(object sender, RoutedEventArgs e)
        {
            valueView = (ComboGateCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();

            if (ComboGateCheck.IsChecked == true)
            {
                ComboValueBox.IsEnabled = true;
            }
            else
            {
                ComboValueBox.IsEnabled = false;
            }

        }

        private void CheckboxErrorClickEvent(object sender, RoutedEventArgs e)
        {
            valueError = (ToggleFiveCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();
        }

        private void CheckboxScoreClickEvent(object sender, RoutedEventArgs e)
        {
            valueScore = (ToggleFourCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();
        }

        private void CheckboxSoundNewRankClickEvent(object sender, RoutedEventArgs e)
        {
            valueSoundNewRank = (ToggleEightCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();
        }

        /// <summary>
        /// Besides recording the value, this enables or disables the ten font and size boxes to
        /// match the toggle.
        /// </summary>
        private void CheckboxStartScreenClickEvent(object sender, RoutedEventArgs e)
        {
            valueStartScreen = (ToggleSixCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();
            ToggleStateStartScreen(ToggleSixCheck.IsChecked == true);
        }

        /// <summary>
        /// Sets the new-rank value to GetText26 when checked and GetText15 otherwise, for
        /// SaveValuesConfig to write.
        /// </summary>
        private void CheckboxNewRankClickEvent(object sender, RoutedEventArgs e)
        {
            valueNewRank = (ToggleSevenCheck.IsChecked == true) ? StringTable.GetText26() : StringTable.GetText15();
        }
    }
}
