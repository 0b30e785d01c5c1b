/*
 * Tests LauncherConfig against files beside the launcher. They check that the install path falls
 * back to the launcher folder until one is stored, and that profile, screen mode and language read
 * back after being set. They also check that each antilag check follows which marker files exist.
 */
using System.IO;
using App.Text;
using Launcher;
using Xunit;

namespace LauncherGamesGalralio.Tests
{
    public class LauncherConfigTests : LauncherFiles
    {
        [Fact]
        public void InstallPathIsTheLauncherFolderUntilOneIsStored()
        {
            // With nothing stored, InstallPath() returns the launcher's own BaseDirectory.
            Assert.Equal(BaseDirectory, LauncherConfig.InstallPath());
            LauncherConfig.InstallPath("/games/one");
            Assert.Equal("/games/one", LauncherConfig.InstallPath());
        }

        [Fact]
        public void ProfileScreenModeAndLanguageReadBack()
        {
            // Load runs first, so the setters and getters below work on freshly loaded config.
            LauncherConfig.Load();
            LauncherConfig.SetProfile("player");
            LauncherConfig.SetAWTMode(3);
            LauncherConfig.SetLanguage(2);

            Assert.Equal("player", LauncherConfig.GetProfile());
            Assert.Equal(3, LauncherConfig.SelectInEmu());
            Assert.Equal(2, LauncherConfig.SelectInLanguages());
            // The screen mode list always has five entries, independent of the mode selected
            // above.
            Assert.Equal(5, LauncherConfig.GetListAWT().Count);
            // Language index "2" yields exactly these three strings, in this order.
            Assert.Equal(new[] { StringTable.GetString781(), StringTable.GetString787(), StringTable.GetString793() }, LauncherConfig.GetListLanguages("2"));
        }

        [Fact]
        public void AntilagChecksFollowTheFilesPresent()
        {
            string shared = BaseDirectory + StringTable.GetText18();
            string louis = BaseDirectory + StringTable.GetText23();
            string matrix = BaseDirectory + StringTable.GetText25();
            string emerogetik = BaseDirectory + StringTable.GetText153();
            try
            {
                // With none of the marker files present, no antilag variant is detected.
                Assert.False(LauncherConfig.IsAntilagLouis() || LauncherConfig.IsAntilagMatrix() || LauncherConfig.IsAntilagEmerogetik());

                File.WriteAllText(louis, string.Empty);
                // The Louis file on its own is not enough; the shared file is also required.
                Assert.False(LauncherConfig.IsAntilagLouis());
                File.WriteAllText(shared, string.Empty);
                Assert.True(LauncherConfig.IsAntilagLouis());
                // The shared file does not turn on Matrix while Matrix's own file is still absent.
                Assert.False(LauncherConfig.IsAntilagMatrix());

                File.Delete(louis);
                File.WriteAllText(matrix, string.Empty);
                // Louis's file is removed first, so this shows Matrix detected from the shared
                // file plus its own file.
                Assert.True(LauncherConfig.IsAntilagMatrix());

                File.WriteAllText(emerogetik, string.Empty);
                Assert.True(LauncherConfig.IsAntilagEmerogetik());
            }
            finally
            {
                // File.Delete does nothing for a file that does not exist, so this cleanup works
                // whichever assertion failed.
                File.Delete(shared);
                File.Delete(louis);
                File.Delete(matrix);
                File.Delete(emerogetik);
            }
        }
    }
}
