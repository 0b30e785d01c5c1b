/*
 * Runs the launcher's main window. The constructor loads settings and config, fills texts and
 * images from AppSettings, and starts the server status check, the news list, the banner and a
 * slideshow that a five-second timer advances. News comes from one of three sources: NewsFeed, XML
 * feeds fetched from NewsAddress and sorted newest first, or eight fixed title and URL pairs from
 * the settings. The launch button follows DownloadProgress and only launches at full progress. The
 * auto-start flag is kept in a registry DWORD or in a text file beside the executable, depending
 * on AppState.StorageMode. The server check records its result in StatusOnline so that
 * Translations can reapply the matching localized text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Xml;
using App.Text;
using Launcher;
using Microsoft.Win32;
using WpfAnimatedGif;

namespace LauncherGamesGalralio
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// One row of NewsList. Title is the shown text, Url is opened on click, and PubDate is set
        /// only on the XML feed path, where it drives the sort. Elsewhere it stays at its default.
        /// </summary>
        public class NewsItem
        {
            public string Title { get; set; }

            public string Url { get; set; }

            public DateTime PubDate { get; set; }
        }

        /// <summary>
        /// Index into SlideImages of the slide on screen. Timer_Tick advances it and
        /// Image_MouseDown reads it to pick the link.
        /// </summary>
        private int CurrentSlide = 0;

        /// <summary>
        /// 1 after SetStatusOnline, 0 after the offline or unreachable setters. Translations reads
        /// it.
        /// </summary>
        private int StatusOnline = 0;

        /// <summary>
        /// Replaced by LoadSlideImages before first use. Its length sets the slideshow's wrap
        /// point.
        /// </summary>
        private string[] SlideImages = new string[5];

        /// <summary>
        /// Null until the first launch at full progress. After that the same mutex is reused.
        /// </summary>
        private Mutex launchMutex;

        public MainWindow()
        {
            // Must run first because every later step reads or writes named controls from the
            // XAML.
            InitializeComponent();
            // AppState.Main and the settings are set before any of the calls below, which read
            // AppSettings and LauncherConfig.
            AppState.Main = this;
            AppState.Settings = AppSettings.Load();
            LauncherConfig.Load();
            AppState.Initialize();
            Title = AppSettings.WindowTitle;
            PathTextBox.Text = LauncherConfig.InstallPath();
            ShowLogo(AppSettings.LogoUrl);
            SponsorLabel.Content = AppSettings.SponsorText;
            LoadLinkButtonTexts();
            LoadAutoLogin();
            LoadIcon();
            // The tray icon instance is not kept in a field.
            new TrayIcon();
            // Returns before the connection attempt finishes. The status labels change later, on
            // the UI thread.
            ShowServerStatus();
            LoadNews();
            ButtonStateManager.Apply(new Button[] { QuickLinkButtonFive, QuickLinkButtonOne, QuickLinkButtonTwo, QuickLinkButtonThree, QuickLinkButtonFour, QuickLinkButtonSix });
            // The first tick comes five seconds after construction and moves from slide 0 to slide
            // 1.
            DispatcherTimer timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromSeconds(5.0)
            };
            timer.Tick += Timer_Tick;
            timer.Start();
            // The download is synchronous, so the constructor waits until it completes or fails.
            LoadBanner();
            // Activates the optional feature only when it is enabled and not already active.
            if (OptionalFeature.IsEnabled() && !OptionalFeature.IsActive())
            {
                OptionalFeature.Activate();
            }
        }

        /// <summary>
        /// Downloads the banner GIF to a fixed file name in the temp folder, replacing any earlier
        /// copy, and hands it to WpfAnimatedGif. Any failure, from the download or from decoding,
        /// leaves the banner empty.
        /// </summary>
        private void LoadBanner()
        {
            try
            {
                string gifUrl = AppSettings.BannerImageUrl;
                string tempGifPath = Path.Combine(Path.GetTempPath(), StringTable.GetText121());
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(gifUrl, tempGifPath);
                }
                BitmapImage gifSource = new BitmapImage(new Uri(tempGifPath));
                ImageBehavior.SetAnimatedSource(BannerImage, gifSource);
            }
            catch
            {
            }
        }

        private void LoadNews()
        {
            NewsList.Visibility = Visibility.Visible;
            NewsHeaderLabel.Visibility = Visibility.Visible;
            LoadNewsFeed();
            SlideImage.Visibility = Visibility.Visible;
            // Must run before the next line indexes SlideImages. Otherwise every slot is still
            // null, the Uri constructor throws, and the slide stays blank.
            LoadSlideImages();
            // Shows the first slide, since CurrentSlide starts at 0.
            ShowFirstSlide(SlideImages[CurrentSlide]);
        }

        /// <summary>
        /// Fills NewsList from one of three sources. When news is disabled it uses fixed settings.
        /// Two NewsType values go through NewsFeed, and any other type is fetched as XML from
        /// NewsAddress.
        /// </summary>
        private void LoadNewsFeed()
        {
            if (AppSettings.NewsEnabled)
            {
                if (AppSettings.NewsType == StringTable.GetText122() || AppSettings.NewsType == StringTable.GetText123())
                {
                    List<NewsFeed.NewsEntry> entries = NewsFeed.Load();
                    List<NewsItem> items = new List<NewsItem>();
                    foreach (NewsFeed.NewsEntry entry in entries)
                    {
                        // The entry's date and title are joined with the same separator used on
                        // the XML path. PubDate is not set because this path does not sort.
                        items.Add(new NewsItem
                        {
                            Title = entry.Date + StringTable.GetText124() + entry.Title,
                            Url = entry.Url
                        });
                    }
                    NewsList.ItemsSource = items;
                    // Returns so the XML path below is skipped.
                    return;
                }
                try
                {
                    List<string> listFeedLinks = new List<string>();
                    string webAddress = AppSettings.NewsAddress;
                    // When the address ends with the configured suffix, all trailing '/'
                    // characters are trimmed, because each URL from BuildNewsUrl is appended
                    // directly after it.
                    if (webAddress.EndsWith(StringTable.GetText125()))
                    {
                        webAddress = webAddress.TrimEnd('/');
                    }
                    // One URL per comma-separated file name, with no trimming. For example, "a,b"
                    // yields address + BuildNewsUrl(type, "a", max) and then the same with "b". "
                    // b" would keep its leading space.
                    foreach (string fileName in AppSettings.NewsFileNames.Split(','))
                    {
                        listFeedLinks.Add(webAddress + BuildNewsUrl(AppSettings.NewsType, fileName, AppSettings.NewsMaxCount));
                    }
                    List<NewsItem> list = new List<NewsItem>();
                    foreach (string feedLink in listFeedLinks)
                    {
                        XmlDocument xmlDocument = new XmlDocument();
                        // Fetches and parses synchronously. Any failure in any feed abandons the
                        // whole try, so items from feeds already read are dropped as well and
                        // NewsList keeps its previous source.
                        xmlDocument.Load(feedLink);
                        foreach (XmlNode node in xmlDocument.SelectNodes(StringTable.GetText126()))
                        {
                            // The date node is parsed twice: once formatted for the title, once
                            // kept as PubDate. A missing node or an unparsable date throws, and
                            // this discards the whole list.
                            list.Add(new NewsItem
                            {
                                Title = DateTime.Parse(node.SelectSingleNode(StringTable.GetText127()).InnerText).ToString(StringTable.GetText128()) + StringTable.GetText124() + node.SelectSingleNode(StringTable.GetText129()).InnerText,
                                Url = node.SelectSingleNode(StringTable.GetText130()).InnerText,
                                PubDate = DateTime.Parse(node.SelectSingleNode(StringTable.GetText127()).InnerText)
                            });
                        }
                    }
                    // Sorts all feeds together newest first, so items from different files
                    // interleave by date.
                    list = (from news in list
                            orderby news.PubDate descending
                            select news).ToList();
                    NewsList.ItemsSource = list;
                }
                catch
                {
                }
            }
            else
            {
                // Always eight rows in settings order, including rows whose title or URL is empty.
                List<NewsItem> fallbackList = new List<NewsItem>
                {
                    new NewsItem
                    {
                        Title = AppSettings.NewsTitle1,
                        Url = AppSettings.NewsUrl1
                    },
                    new NewsItem
                    {
                        Title = AppSettings.NewsTitle2,
                        Url = AppSettings.NewsUrl2
                    },
                    new NewsItem
                    {
                        Title = AppSettings.NewsTitle3,
                        Url = AppSettings.NewsUrl3
                    },
                    new NewsItem
                    {
                        Title = AppSettings.NewsTitle4,
                        Url = AppSettings.NewsUrl4
                    },
                    new NewsItem
                    {
                        Title = AppSettings.NewsTitle5,
                        Url = AppSettings.NewsUrl5
                    },
                    new NewsItem
                    {
                        Title = AppSettings.NewsTitle6,
                        Url = AppSettings.NewsUrl6
                    },
                    new NewsItem
                    {
                        Title = AppSettings.NewsTitle7,
                        Url = AppSettings.NewsUrl7
                    },
                    new NewsItem
                    {
                        Title = AppSettings.NewsTitle8,
                        Url = AppSettings.NewsUrl8
                    }
                };
                NewsList.ItemsSource = fallbackList;
            }
        }

        /// <summary>
        /// Preview handler, so it runs before the ListView handles the click. ContainerFromElement
        /// walks up from the clicked element to its ListViewItem. Clicks outside any item yield
        /// null and do nothing.
        /// </summary>
        private void ListView_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView != null)
            {
                ListViewItem listViewItem = ItemsControl.ContainerFromElement(listView, e.OriginalSource as DependencyObject) as ListViewItem;
                if (listViewItem != null)
                {
                    NewsItem selectedItem = listViewItem.DataContext as NewsItem;
                    // Only absolute http or https URLs reach Process.Start. Empty, relative or
                    // file URLs are ignored.
                    if (selectedItem != null && IsWebLink(selectedItem.Url))
                    {
                        try
                        {
                            Process.Start(selectedItem.Url);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        private static bool IsWebLink(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Depth-first search that tests each child before descending into it. It returns the first
        /// match in that order, or null when the subtree has none.
        /// </summary>
        private static T FindVisualChild<T>(DependencyObject depObj) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                if (child != null && child is T)
                {
                    return (T)child;
                }

                T val = FindVisualChild<T>(child);
                if (val != null)
                {
                    return val;
                }
            }
            return null;
        }

        /// <summary>
        /// Scrolls the news list by the raw wheel delta. Rolling forward one standard notch gives
        /// Delta 120, which lowers the offset by 120. Setting Handled stops the default scroll.
        /// Without a ScrollViewer the event passes on unchanged.
        /// </summary>
        private void ListView_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ScrollViewer scrollViewer = FindVisualChild<ScrollViewer>(NewsList);
            if (scrollViewer != null)
            {
                scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Always five entries, which may be null or empty. That length sets the slideshow cycle.
        /// </summary>
        private void LoadSlideImages()
        {
            SlideImages = new string[] { AppSettings.SlideImage1, AppSettings.SlideImage2, AppSettings.SlideImage3, AppSettings.SlideImage4, AppSettings.SlideImage5 };
        }

        /// <summary>
        /// OnLoad caching keeps the decoded image in memory instead of going back to the source. A
        /// null or non-absolute URL throws before Source is set, so the slide stays as it was and
        /// the storyboard does not play.
        /// </summary>
        private void ShowFirstSlide(string imageUrl)
        {
            try
            {
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.UriSource = new Uri(imageUrl, UriKind.Absolute);
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();
                SlideImage.Source = bitmapImage;
                PlayStoryboardAnimation();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets Source and plays the storyboard right away, without waiting for a remote download.
        /// The DownloadCompleted handler assigns Source again once the image data has arrived. An
        /// invalid URL throws in the Uri constructor and the slide keeps its previous image.
        /// </summary>
        private void StartImageLoading(string imageUrl)
        {
            try
            {
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.UriSource = new Uri(imageUrl);
                bitmapImage.EndInit();
                bitmapImage.DownloadCompleted += delegate
                {
                    SlideImage.Source = bitmapImage;
                };
                SlideImage.Source = bitmapImage;
                PlayStoryboardAnimation();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up the storyboard resource by key on each call. FindResource throws if the key is
        /// missing, and both callers catch that.
        /// </summary>
        private void PlayStoryboardAnimation()
        {
            ((Storyboard)FindResource(StringTable.GetText131())).Begin();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Steps through the five slides and wraps back to the start. For example, CurrentSlide
            // 4 becomes (4 + 1) % 5 = 0. SlideImages.Length sets the cycle length, so it must match
            // the five cases in Image_MouseDown.
            CurrentSlide = (CurrentSlide + 1) % SlideImages.Length;
            StartImageLoading(SlideImages[CurrentSlide]);
        }

        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // CurrentSlide is the index of the slide currently on screen, and each case opens the
            // link at the same position as its image in SlideImages. Any index outside 0 to 4 falls
            // through and does nothing.
            switch (CurrentSlide)
            {
                case 0:
                    // A failed start, such as an empty URL, is ignored. Both branches leave the
                    // switch.
                    try
                    {
                        Process.Start(AppSettings.SlideUrl1);
                        break;
                    }
                    catch
                    {
                        break;
                    }
                case 1:
                    try
                    {
                        Process.Start(AppSettings.SlideUrl2);
                        break;
                    }
                    catch
                    {
                        break;
                    }
                case 2:
                    try
                    {
                        Process.Start(AppSettings.SlideUrl3);
                        break;
                    }
                    catch
                    {
                        break;
                    }
                case 3:
                    try
                    {
                        Process.Start(AppSettings.SlideUrl4);
                        break;
                    }
                    catch
                    {
                        break;
                    }
                case 4:
                    try
                    {
                        Process.Start(AppSettings.SlideUrl5);
                        break;
                    }
                    catch
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// No try block, so LogoUrl must be a valid absolute URI or the constructor throws.
        /// </summary>
        private void ShowLogo(string imagePath)
        {
            BitmapImage bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.UriSource = new Uri(imagePath, UriKind.Absolute);
            bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
            bitmapImage.EndInit();
            LogoImage.Source = bitmapImage;
        }

        private void LaunchButton_Click(object sender, RoutedEventArgs e)
        {
            // Same test that enables LaunchButton in DownloadProgress_ValueChanged, so a click
            // counts only at exactly full progress.
            if (DownloadProgress.Value == DownloadProgress.Maximum)
            {
                // Created with initial ownership on the first launch and kept for the launcher's
                // lifetime.
                launchMutex = launchMutex ?? new Mutex(true, StringTable.GetText132());
                // In this launch mode the watched process is checked first and Recover runs only
                // when it is not running. A failure there skips recovery but still launches.
                if (AppState.LaunchMode == StringTable.GetText26())
                {
                    try
                    {
                        // The watcher instance is not kept. IsRunning is then queried on the type.
                        new ProcessWatcher(AppState.ProcessName);
                        if (!ProcessWatcher.IsRunning())
                        {
                            AppLifecycle.Recover();
                        }
                    }
                    catch
                    {
                    }
                }
                AppLifecycle.Launch();
                // Minimizes the launcher once the launch call returns.
                WindowState = WindowState.Minimized;
            }
        }

        /// <summary>
        /// Unless UpdateState equals the configured value, it runs the update and then starts the
        /// game launcher. Otherwise it only shows a formatted message. Translations runs in both
        /// cases, after those calls return.
        /// </summary>
        private void ContentGrid_Loaded(object sender, RoutedEventArgs e)
        {
            if (AppSettings.UpdateState != StringTable.GetText15())
            {
                FileInstaller.Update();
                GameLauncher.Start();
            }
            else if (AppSettings.UpdateState == StringTable.GetText15())
            {
                MessageBox.Show(MessageFormatter.Format(StringTable.GetText133(), new object[] { StringTable.GetText134() }));
            }
            Translations();
        }

        /// <summary>
        /// DragMove throws InvalidOperationException when the left button is not down. The catch
        /// absorbs that.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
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

        private async void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            await CloseLauncher();
        }

        /// <summary>
        /// Starts the closing storyboard and waits a fixed 2000 ms so it can play, whatever its
        /// length, then closes the window and shuts down the application.
        /// </summary>
        private async Task CloseLauncher()
        {
            ((Storyboard)Resources[StringTable.GetString945()]).Begin();
            await Task.Delay(2000);
            Close();
            Application.Current.Shutdown();
        }

        private void MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void OptionsButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting Owner keeps the dialog above this window. ShowDialog blocks until the dialog
            // closes.
            Options options = new Options
            {
                Owner = this
            };
            options.ShowDialog();
        }

        /// <summary>
        /// Keeps LaunchButton in step with progress. Only exact equality enables it: with Maximum
        /// 100, a Value of 99.9 keeps it disabled with the No cursor.
        /// </summary>
        private void DownloadProgress_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (DownloadProgress.Value == DownloadProgress.Maximum)
            {
                LaunchButton.IsEnabled = true;
                LaunchButton.Cursor = Cursors.Hand;
            }
            else
            {
                LaunchButton.IsEnabled = false;
                LaunchButton.Cursor = Cursors.No;
            }
        }

        /// <summary>
        /// Each link handler opens one configured URL through the shell and ignores any failure to
        /// start it.
        /// </summary>
        private void HelpButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.HelpUrl);
            }
            catch
            {
            }
        }

        private void ForumButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.ForumUrl);
            }
            catch
            {
            }
        }

        private void WebsiteButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.WebsiteUrl);
            }
            catch
            {
            }
        }

        private void SupportButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.SupportUrl);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Link button captions come straight from AppSettings.
        /// </summary>
        private void LoadLinkButtonTexts()
        {
            HelpButton.Content = AppSettings.HelpText;
            ForumButton.Content = AppSettings.ForumText;
            WebsiteButton.Content = AppSettings.WebsiteText;
            SupportButton.Content = AppSettings.SupportText;
        }

        private void SponsorLabel_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.SponsorUrl);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets AutoStartCheckBox from whichever store StorageMode selects. Any exception, such as
        /// a missing file, leaves the checkbox untouched.
        /// </summary>
        private void LoadAutoLogin()
        {
            try
            {
                if (AppState.StorageMode == StringTable.GetText15())
                {
                    RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetText135());
                    // The default passed to GetValue is the enum value RegistryValueKind.DWord,
                    // which Convert.ToInt32 turns into 4. A missing value therefore reads as 4,
                    // not 1, and the box is unchecked.
                    if (Convert.ToInt32(registryKey.GetValue(StringTable.GetText136(), RegistryValueKind.DWord)) == 1)
                    {
                        AutoStartCheckBox.IsChecked = true;
                    }
                    else
                    {
                        AutoStartCheckBox.IsChecked = false;
                    }
                    registryKey.Close();
                    return;
                }
                // The flag's position depends on the file layout. If index 1 is empty, the flag is
                // at index 2. For example, lines ["x", "", "v"] read "v". Otherwise it is at index
                // 1. A file with too few lines throws, and the catch keeps the current state.
                if (File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137())[1] == string.Empty)
                {
                    if (File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137())[2] == StringTable.GetText138())
                    {
                        AutoStartCheckBox.IsChecked = true;
                    }
                    else
                    {
                        AutoStartCheckBox.IsChecked = false;
                    }
                    return;
                }
                if (File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137())[1] == StringTable.GetText138())
                {
                    AutoStartCheckBox.IsChecked = true;
                }
                else
                {
                    AutoStartCheckBox.IsChecked = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the checkbox state to the same store LoadAutoLogin reads. IsChecked == true is
        /// false for a null third state, so null is saved as unchecked.
        /// </summary>
        private void AutoLogin(object sender, RoutedEventArgs e)
        {
            if (AutoStartCheckBox.IsChecked == true)
            {
                if (AppState.StorageMode == StringTable.GetText15())
                {
                    RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(StringTable.GetText135());
                    // The registry flag is 1 when checked and 0 when unchecked. LoadAutoLogin
                    // treats only 1 as checked.
                    registryKey.SetValue(StringTable.GetText136(), 1, RegistryValueKind.DWord);
                    registryKey.Dispose();
                    registryKey.Close();
                }
                else
                {
                    string fullPath = AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137();
                    // Applies the same rule as LoadAutoLogin when choosing which line receives the
                    // value. 3 goes with the empty-second-line layout and 2 with the other. As
                    // there, a missing or short file is left as it is.
                    try
                    {
                        if (File.ReadAllLines(fullPath)[1] == string.Empty)
                        {
                            FileInstaller.FillFileWithLines(StringTable.GetText138(), fullPath, 3);
                        }
                        else
                        {
                            FileInstaller.FillFileWithLines(StringTable.GetText138(), fullPath, 2);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else if (AppState.StorageMode == StringTable.GetText15())
            {
                RegistryKey registryKey2 = Registry.CurrentUser.CreateSubKey(StringTable.GetText135());
                registryKey2.SetValue(StringTable.GetText136(), 0, RegistryValueKind.DWord);
                registryKey2.Dispose();
                registryKey2.Close();
            }
            else
            {
                // Same layout rule as the checked branch above, but the unchecked value is written
                // instead.
                string fullPath2 = AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText137();
                try
                {
                    if (File.ReadAllLines(fullPath2)[1] == string.Empty)
                    {
                        FileInstaller.FillFileWithLines(StringTable.GetText139(), fullPath2, 3);
                    }
                    else
                    {
                        FileInstaller.FillFileWithLines(StringTable.GetText139(), fullPath2, 2);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Applies the font size, translates all controls through ControlTranslator with the
        /// secondary table, and then restores the status text.
        /// </summary>
        public void Translations()
        {
            LaunchButton.FontSize = 16.75;
            ControlTranslator.TranslateControls(this, StringTables.SecondaryTable);
            // StatusOnline is 1 only after SetStatusOnline. Translations runs after the status may
            // already be set, so it picks the localized text from this flag rather than
            // overwriting it with a fixed value.
            if (StatusOnline == 1)
            {
                StatusLabel.Content = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText140());
                return;
            }
            StatusLabel.Content = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText141());
        }

        /// <summary>
        /// Plays the opening storyboard once the window has loaded.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ((Storyboard)Resources[StringTable.GetText142()]).Begin();
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each text change, including each keystroke, writes the path straight to
            // LauncherConfig.
            LauncherConfig.InstallPath(PathTextBox.Text);
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// The first click on an unfocused box only focuses it. Marking the click handled stops it
        /// from placing the caret and undoing the SelectAll done in TextBox_GotFocus. Later clicks
        /// behave normally.
        /// </summary>
        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (!textBox.IsKeyboardFocusWithin)
            {
                e.Handled = true;
                textBox.Focus();
            }
        }

        /// <summary>
        /// Uses the icon file beside the executable only if it exists. A file that cannot be
        /// decoded is ignored and the window keeps its default icon.
        /// </summary>
        private void LoadIcon()
        {
            string fullPath = AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText0();
            try
            {
                if (File.Exists(fullPath))
                {
                    Uri iconUrl = new Uri(fullPath, UriKind.RelativeOrAbsolute);
                    Icon = BitmapFrame.Create(iconUrl);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called from the UI thread, so the code after the await resumes there and
        /// Dispatcher.Invoke runs synchronously. An exception thrown by BeginConnect or by that
        /// await takes the unreachable path, which hides the labels. The finally block closes the
        /// client on every outcome.
        /// </summary>
        private async void CheckServerStatus(string host, int port)
        {
            TcpClient tcpClient = new TcpClient();
            try
            {
                IAsyncResult asyncResult = tcpClient.BeginConnect(host, port, null, null);
                // Waits up to two seconds on a worker thread so the UI thread is never blocked.
                // The result is true once the server accepts the connection within that time; a
                // refused attempt also completes, so Connected tells the two apart.
                if (!await Task.Run(() => asyncResult.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(2.0)) && tcpClient.Connected))
                {
                    Dispatcher.Invoke(new Action(SetStatusOffline));
                }
                else
                {
                    Dispatcher.Invoke(new Action(SetStatusOnline));
                }
            }
            catch
            {
                Dispatcher.Invoke(new Action(SetStatusUnreachable));
            }
            finally
            {
                tcpClient.Close();
            }
        }

        /// <summary>
        /// StatusPort must convert to an integer. Otherwise Convert.ToInt32 throws outside any try,
        /// inside the constructor.
        /// </summary>
        private void ShowServerStatus()
        {
            if (AppSettings.StatusEnabled == StringTable.GetText26())
            {
                StatusTitleLabel.Visibility = Visibility.Visible;
                StatusLabel.Visibility = Visibility.Visible;
                // Not awaited. The labels stay visible with their XAML content until the check
                // sets them.
                CheckServerStatus(AppSettings.StatusHost, Convert.ToInt32(AppSettings.StatusPort));
            }
            else
            {
                StatusTitleLabel.Visibility = Visibility.Hidden;
                StatusLabel.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Each quick-link handler opens the URL from AppSettings that is assigned to it and
        /// ignores any failure to start it.
        /// </summary>
        private void QuickLinkButtonOne_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.QuickLink1Url);
            }
            catch
            {
            }
        }

        private void QuickLinkButtonTwo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.QuickLink2Url);
            }
            catch
            {
            }
        }

        private void QuickLinkButtonThree_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.QuickLink4Url);
            }
            catch
            {
            }
        }

        private void QuickLinkButtonFour_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.QuickLink5Url);
            }
            catch
            {
            }
        }

        private void QuickLinkButtonFive_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.QuickLink3Url);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the banner link. Any failure to start it is ignored.
        /// </summary>
        private void BannerImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.BannerLinkUrl);
            }
            catch
            {
            }
        }

        private void QuickLinkButtonSix_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start(AppSettings.QuickLink6Url);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the path appended to the news address. Each of the two known post types gives
        /// prefix + fileName + middle part + maxCount, with maxCount passed through as text. For
        /// example, fileName "f" and maxCount "10" end in "f", then the middle part, then "10". Any
        /// other type returns an empty string, so the caller fetches the bare address.
        /// </summary>
        internal static string BuildNewsUrl(string postType, string fileName, string maxCount)
        {
            string result = string.Empty;
            if (postType == StringTable.GetText144())
            {
                result = StringTable.GetText145() + fileName + StringTable.GetText146() + maxCount;
            }
            else if (postType == StringTable.GetText147())
            {
                result = StringTable.GetText148() + fileName + StringTable.GetText149() + maxCount;
            }

            return result;
        }

        /// <summary>
        /// Labels stay visible, with red offline text. Clearing the flag makes Translations keep
        /// the offline text.
        /// </summary>
        private void SetStatusOffline()
        {
            StatusTitleLabel.Content = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText150());
            StatusLabel.Foreground = new SolidColorBrush(Colors.Red);
            StatusLabel.Content = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText141());
            StatusOnline = 0;
        }

        private void SetStatusOnline()
        {
            StatusTitleLabel.Content = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText150());
            // Opaque green: alpha 255, red 8, green 191, blue 41.
            StatusLabel.Foreground = new SolidColorBrush(Color.FromArgb(byte.MaxValue, 8, 191, 41));
            StatusLabel.Content = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText140());
            StatusOnline = 1;
        }

        /// <summary>
        /// Hides both labels but still sets their content and color, so the text matches the
        /// offline case if they are shown again.
        /// </summary>
        private void SetStatusUnreachable()
        {
            StatusTitleLabel.Visibility = Visibility.Hidden;
            StatusLabel.Visibility = Visibility.Hidden;
            StatusTitleLabel.Content = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText150());
            StatusLabel.Foreground = new SolidColorBrush(Colors.Red);
            StatusLabel.Content = StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText141());
            StatusOnline = 0;
        }
    }
}
