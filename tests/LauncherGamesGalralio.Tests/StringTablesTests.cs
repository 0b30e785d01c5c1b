/*
 * Checks StringTables: the first seven tables build with entries and OctonaryTable holds exactly
 * three. Lookup returns the entry for AppState.LanguageCode, a fallback entry when that language
 * is unknown, and an empty string for an unknown key.
 */
using App.Text;
using Launcher;
using Xunit;

namespace LauncherGamesGalralio.Tests
{
    public class StringTablesTests
    {
        [Fact]
        public void EveryTableBuilds()
        {
            Assert.NotEmpty(StringTables.PrimaryTable);
            Assert.NotEmpty(StringTables.SecondaryTable);
            Assert.NotEmpty(StringTables.TertiaryTable);
            Assert.NotEmpty(StringTables.QuaternaryTable);
            Assert.NotEmpty(StringTables.QuinaryTable);
            Assert.NotEmpty(StringTables.SenaryTable);
            Assert.NotEmpty(StringTables.SeptenaryTable);
            Assert.Equal(3, StringTables.OctonaryTable.Count);
        }

        [Fact]
        public void LookupTakesTheCurrentLanguageThenFallsBack()
        {
            string language = AppState.LanguageCode;
            // LanguageCode is shared static state, so the try/finally restores the saved code even
            // when an assertion throws.
            try
            {
                AppState.LanguageCode = StringTable.GetText171();
                Assert.Equal(StringTable.GetText213(), StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText140()));

                // An unknown language code makes Lookup fall back to a different entry for the
                // same key.
                AppState.LanguageCode = "none";
                Assert.Equal(StringTable.GetText212(), StringTables.Lookup(StringTables.SecondaryTable, StringTable.GetText140()));
                Assert.Equal(string.Empty, StringTables.Lookup(StringTables.SecondaryTable, "none"));
            }
            finally
            {
                AppState.LanguageCode = language;
            }
        }
    }
}
