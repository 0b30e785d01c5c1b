/*
 * xUnit tests of IniFile against a temporary file. They cover writes that read back while other
 * lines stay, creation of a missing file, trimming and quote stripping of values, and empty reads
 * for a missing file, section or key.
 */
using System.IO;
using Launcher;
using Xunit;

namespace LauncherGamesGalralio.Tests
{
    public class IniFileTests
    {
        /// <summary>
        /// GetTempFileName creates an empty file, which each test overwrites or deletes.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        [Fact]
        public void WrittenKeysReadBackAndOtherLinesStay()
        {
            File.WriteAllLines(path, new[] { "; note", "[One]", "A=1", "", "[Two]", "B=2" });
            IniFile ini = new IniFile(path);

            // A is replaced in place.
            ini.Write("One", "A", "changed");
            // "one" matches [One] without case, so C goes after A=1 and before the blank line.
            ini.Write("one", "C", "added");
            // Three is missing, so its header and key are appended at the end.
            ini.Write("Three", "D", "new");

            Assert.Equal(new[] { "; note", "[One]", "A=changed", "C=added", "", "[Two]", "B=2", "[Three]", "D=new" }, File.ReadAllLines(path));
            Assert.Equal("added", ini.ReadString("One", "C"));
            Assert.Equal("2", ini.ReadString("Two", "B"));
        }

        [Fact]
        public void WritingCreatesTheFile()
        {
            File.Delete(path);
            new IniFile(path).Write("S", "K", "V");
            Assert.Equal("V", new IniFile(path).ReadString("S", "K"));
        }

        [Fact]
        public void ValuesLoseSpacesAndOnePairOfQuotes()
        {
            // The trimmed value ""quoted"" loses one outer pair. "half has no closing quote, so it
            // is kept. " a " keeps its inner spaces.
            File.WriteAllLines(path, new[] { " [ S ] ", " Key =  \"\"quoted\"\" ", "Open = \"half", "Space = \" a \"" });
            IniFile ini = new IniFile(path);

            Assert.Equal("\"quoted\"", ini.ReadString("s", "KEY"));
            Assert.Equal("\"half", ini.ReadString("S", "Open"));
            Assert.Equal(" a ", ini.ReadString("S", "Space"));
        }

        [Fact]
        public void MissingFileSectionOrKeyReadEmpty()
        {
            File.WriteAllLines(path, new[] { "[S]", "K=V", "[T]" });
            IniFile ini = new IniFile(path);

            Assert.Equal(string.Empty, new IniFile(path + ".missing").ReadString("S", "K"));
            Assert.Equal(string.Empty, ini.ReadString("Other", "K"));
            Assert.Equal(string.Empty, ini.ReadString("S", "Other"));
            // [T] has no keys: FindKey stops at the next section, so K from [S] is not found.
            Assert.Equal(string.Empty, ini.ReadString("T", "K"));
        }
    }
}
