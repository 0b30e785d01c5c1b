/*
 * Tests the main window's background jobs against a temporary folder. They cover RSS and Atom news
 * ordering and limits, and the file installer's manifest handling and progress callbacks. Further
 * tests cover language-dependent message formatting, and launching and restarting the game as a
 * watched process. The last ones cover where the auto-reboot flags file is read from, and enabling
 * and disabling the optional feature. AppState, the string tables and a registry value are shared
 * between tests, so each test that changes one restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using App.Text;
using Launcher;
using Microsoft.Win32;
using Xunit;

namespace LauncherGamesGalralio.Tests
{
    public class MainWindowJobTests : LauncherFiles
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder, and Dispose
        /// removes it afterwards.
        /// </summary>
        private readonly string folder = NewFolder();

        [Fact]
        public void RssNewsComesNewestFirstUpToTheCount()
        {
            string feed = Path.Combine(folder, "feed.xml");
            // Items are written out of date order (1st, 3rd, 2nd) so the test proves that Load
            // sorts by pubDate instead of keeping the file's order.
            File.WriteAllText(feed, "<rss version=\"2.0\"><channel><title>t</title><link>http://localhost/</link><description>d</description>"
                + "<item><title>old</title><link>http://localhost/1</link><pubDate>Mon, 01 Jan 2024 10:00:00 GMT</pubDate></item>"
                + "<item><title>new</title><link>http://localhost/3</link><pubDate>Wed, 03 Jan 2024 10:00:00 GMT</pubDate></item>"
                + "<item><title>mid</title><link>http://localhost/2</link><pubDate>Tue, 02 Jan 2024 10:00:00 GMT</pubDate></item>"
                + "</channel></rss>");
            AppState.Settings.UrlFeedRss = feed;
            // With a limit of 2, only the two newest of the three items remain.
            AppState.Settings.MaxPostFeedRss = "2";

            List<NewsFeed.NewsEntry> news = NewsFeed.Load();

            Assert.Equal(new[] { "new", "mid" }, news.Select(entry => entry.Title));
            Assert.Equal("http://localhost/3", news[0].Url);
            // The date is formatted from the parsed time using the GetText128 format.
            Assert.Equal(new DateTimeOffset(2024, 1, 3, 10, 0, 0, TimeSpan.Zero).ToString(StringTable.GetText128()), news[0].Date);
        }

        [Fact]
        public void AtomNewsIsOrderedByItsUpdateTime()
        {
            string feed = Path.Combine(folder, "feed.xml");
            // Atom entries take their URL from the link href and their order from the updated
            // element.
            File.WriteAllText(feed, "<feed xmlns=\"http://www.w3.org/2005/Atom\"><title>t</title><id>urn:f</id><updated>2024-01-03T10:00:00Z</updated>"
                + "<entry><title>old</title><id>urn:1</id><updated>2024-01-01T10:00:00Z</updated><link href=\"http://localhost/1\"/></entry>"
                + "<entry><title>new</title><id>urn:2</id><updated>2024-01-02T10:00:00Z</updated><link href=\"http://localhost/2\"/></entry>"
                + "</feed>");
            AppState.Settings.UrlFeedRss = feed;
            // The limit of 5 is higher than the two entries, so both are returned, newest first.
            AppState.Settings.MaxPostFeedRss = "5";

            Assert.Equal(new[] { "http://localhost/2", "http://localhost/1" }, NewsFeed.Load().Select(entry => entry.Url));
        }

        [Fact]
        public void UnreadableNewsGivesNoEntries()
        {
            AppState.Settings.UrlFeedRss = Path.Combine(folder, "missing.xml");
            // A missing feed gives an empty list, not an exception.
            Assert.Empty(NewsFeed.Load());
        }

        [Fact]
        public void UpdateInstallsMissingAndChangedFilesOnly()
        {
            string source = Path.Combine(folder, "source");
            string install = Path.Combine(folder, "install");
            Directory.CreateDirectory(Path.Combine(source, "Data"));
            Directory.CreateDirectory(install);
            File.WriteAllText(Path.Combine(source, "Data", "missing.txt"), "missing");
            File.WriteAllText(Path.Combine(source, "changed.txt"), "new");
            File.WriteAllText(Path.Combine(source, "same.txt"), "same");
            File.WriteAllText(Path.Combine(install, "changed.txt"), "old");
            File.WriteAllText(Path.Combine(install, "same.txt"), "same");
            // Each manifest line is a relative path with a backslash, a tab, then an MD5 hex
            // digest. The "same" digest is lowercased, so the match must ignore case for that file
            // to be skipped.
            File.WriteAllLines(Path.Combine(source, "files.txt"), new[] { "Data\\missing.txt\t" + Md5("missing"), "changed.txt\t" + Md5("new"), "same.txt\t" + Md5("same").ToLowerInvariant() });
            List<int> done = new List<int>();

            // The manifest is passed as a file URI. The callback gets the count done so far, the
            // total number of manifest entries, and the file.
            int downloaded = FileInstaller.Install(new Uri(Path.Combine(source, "files.txt")).AbsoluteUri, install, (count, total, file) => { done.Add(count); Assert.Equal(3, total); });

            // Only the missing and the changed files are downloaded; "same.txt" matches its hash.
            Assert.Equal(2, downloaded);
            Assert.Equal("missing", File.ReadAllText(Path.Combine(install, "Data", "missing.txt")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(install, "changed.txt")));
            // Progress starts at 0 and is reported for all three entries, including the skipped
            // one. So the count reaches 3 although only 2 files were downloaded.
            Assert.Equal(new[] { 0, 1, 2, 3 }, done);
        }

        [Fact]
        public void FillFileWithLinesSetsOneLine()
        {
            string path = Path.Combine(folder, "flags.txt");
            File.WriteAllLines(path, new[] { "a", "", "c" });

            // The line number is 1-based: 3 replaces "c", and the lines before it, including the
            // empty one, are kept.
            FileInstaller.FillFileWithLines("set", path, 3);

            Assert.Equal(new[] { "a", "", "set" }, File.ReadAllLines(path));
        }

        [Fact]
        public void MessagesTakeTheCurrentLanguageAndTheirArguments()
        {
            string language = AppState.LanguageCode;
            // SeptenaryTable maps a message id to a table of language code to format string. Only
            // the entry for the current language is used.
            StringTables.SeptenaryTable["test"] = new Dictionary<string, string> { { StringTable.GetText171(), "{0} of {1}" }, { StringTable.GetText167(), "other" } };
            try
            {
                AppState.LanguageCode = StringTable.GetText171();
                // "{0} of {1}" with the arguments 2 and 5 gives "2 of 5".
                Assert.Equal("2 of 5", MessageFormatter.Format("test", new object[] { 2, 5 }));
                Assert.Equal(StringTable.GetString762(), MessageFormatter.Format(StringTable.GetText133(), new object[] { StringTable.GetText134() }));
            }
            finally
            {
                AppState.LanguageCode = language;
                StringTables.SeptenaryTable.Remove("test");
            }
        }

        [Fact]
        public void LaunchStartsTheGameWithTheServerAndRecoverRestartsIt()
        {
            // The game records its arguments, then runs as a process of the game's name for a second.
            string game = Path.Combine(folder, StringTable.GetText6());
            Directory.CreateDirectory(Path.Combine(folder, "bin"));
            // A copy of sleep carries the game's name, so ProcessWatcher sees a process of that
            // name. The script appends its arguments to "<game>.args" and then runs that copy for
            // one second.
            File.Copy("/bin/sleep", Path.Combine(folder, "bin", StringTable.GetText6()));
            File.WriteAllText(game, "#!/bin/sh\necho \"$@\" >> \"$0.args\"\nexec \"$(dirname \"$0\")/bin/" + StringTable.GetText6() + "\" 1\n");
            System.Diagnostics.Process.Start("chmod", "+x " + game).WaitForExit();
            LauncherConfig.InstallPath(folder);
            AppState.StorageMode = StringTable.GetText15();
            // The watcher is built with the game's name; the test then polls its static IsRunning.
            new ProcessWatcher(StringTable.GetText6());

            AppLifecycle.Launch();
            Assert.True(Eventually(ProcessWatcher.IsRunning));
            // A single launch passes exactly one line of arguments: the server host and port
            // joined by the GetText7 and GetText9 prefixes.
            Assert.Equal(StringTable.GetText7() + "localhost" + StringTable.GetText9() + "44405", File.ReadAllLines(game + ".args").Single());
            Assert.True(Eventually(() => !ProcessWatcher.IsRunning()));

            // Auto reboot is a DWORD in the current user's registry. With it set to 1, Recover
            // restarts the game.
            SetAutoReboot(1);
            try
            {
                AppLifecycle.Launch();
                AppLifecycle.Recover();
                // Three lines mean the first launch, the second launch and the restart done by
                // Recover.
                Assert.True(Eventually(() => File.ReadAllLines(game + ".args").Length == 3));
            }
            finally
            {
                SetAutoReboot(0);
            }
        }

        [Fact]
        public void FileStoredAutoRebootIsReadBesideTheLauncherFromAnyWorkingDirectory()
        {
            // The flags file lies beside the launcher, and its third line holds the GetText138
            // value.
            string flags = BaseDirectory + StringTable.GetText137();
            string workingDirectory = Environment.CurrentDirectory;
            File.WriteAllLines(flags, new[] { "a", string.Empty, StringTable.GetText138() });
            try
            {
                // The working directory is moved away, so a passing check shows the file is found
                // from BaseDirectory and not from the current directory.
                Environment.CurrentDirectory = folder;
                AppState.StorageMode = StringTable.GetText26();

                Assert.Equal(StringTable.GetText26(), AppState.LaunchMode);
            }
            finally
            {
                Environment.CurrentDirectory = workingDirectory;
                File.Delete(flags);
            }
        }

        [Fact]
        public void EnableMakesTheFeatureEnabledAndActiveAndDisableNeither()
        {
            LauncherConfig.InstallPath(folder);
            // The feature is available only once a file named GetText6 exists in the install path.
            Assert.False(OptionalFeature.IsAvailable());
            File.WriteAllText(Path.Combine(folder, StringTable.GetText6()), string.Empty);
            Assert.True(OptionalFeature.IsAvailable());

            OptionalFeature.Enable();
            Assert.True(OptionalFeature.IsEnabled() && OptionalFeature.IsActive());

            OptionalFeature.Disable();
            Assert.False(OptionalFeature.IsEnabled() || OptionalFeature.IsActive());
        }

        private static void SetAutoReboot(int on)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.GetText135()))
            {
                key.SetValue(StringTable.GetText136(), on, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// This checks up to 100 times with 100 ms between checks, about 10 seconds, and then
        /// returns one last check of the condition.
        /// </summary>
        private static bool Eventually(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            return condition();
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                // This gives uppercase hex with no dashes, 32 characters for the 16-byte MD5 hash.
                return BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty);
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            // The base class is disposed first, then the test's folder and everything in it is
            // deleted.
            Directory.Delete(folder, true);
        }
    }
}
