/*
 * Checks the settings layer against the launcher ini at LauncherIniPath: AppSettings getters give
 * the shipped values, the LanguageIndex setter writes through to the ini, AppState.Initialize
 * derives its fields from that index, and LicenseChecker refuses both with the ini present and
 * after it is deleted.
 */
using System;
using System.IO;
using App.Text;
using Launcher;
using Xunit;

namespace LauncherGamesGalralio.Tests
{
    public class SettingsTests : LauncherFiles
    {
        [Fact]
        public void LoadGivesTheShippedValuesTheWindowReads()
        {
            Assert.Equal(StringTable.GetText26(), AppSettings.StatusEnabled);
            Assert.Equal("localhost", AppSettings.StatusHost);
            Assert.Equal(44405, Convert.ToInt32(AppSettings.StatusPort));
            Assert.Equal(StringTable.GetText26(), AppSettings.UpdateState);
            Assert.True(new Uri(AppSettings.LogoUrl).IsAbsoluteUri);
            Assert.Equal("0", AppSettings.LanguageIndex);
        }

        [Fact]
        public void LanguageIndexIsWrittenToTheLauncherIni()
        {
            AppSettings.LanguageIndex = "3";
            // A fresh IniFile reads the value back, so this proves the setter reached the file and
            // not only memory.
            Assert.Equal("3", new IniFile(LauncherIniPath).ReadString(StringTable.GetText159(), StringTable.GetText160()));
            Assert.Equal("3", AppSettings.LanguageIndex);
        }

        [Fact]
        public void InitializeFillsTheStateFromTheLauncherIni()
        {
            AppSettings.LanguageIndex = "2";
            AppState.Initialize();

            Assert.Equal(StringTable.GetText171(), AppState.LanguageCode);
            Assert.Equal(StringTable.GetText15(), AppState.StorageMode);
            Assert.Equal(AppState.Settings.Titulo, AppState.InsertedText);
            Assert.Equal(StringTable.GetText6(), AppState.ProcessName);
            // AppState is static, so the language code is put back to a fixed value for the tests
            // that run after this one.
            AppState.LanguageCode = StringTable.GetText167();
        }

        [Fact]
        public void LicenseCheckRefusesWithoutTheIniAndWithTheSwitchOff()
        {
            Assert.False(LicenseChecker.ValidateLicense());
            Assert.False(AppState.zl);

            // Deleting the ini shows the refusal also holds when the file is missing, and
            // LoadLogins then finds no logins.
            File.Delete(LauncherIniPath);
            Assert.False(LicenseChecker.ValidateLicense());
            Assert.False(AppState.zl);

            LicenseChecker.LoginProfile.LoadLogins();
            Assert.Empty(LicenseChecker.LoginProfile.MultLogins);
        }
    }
}
