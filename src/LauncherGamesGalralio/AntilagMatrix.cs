using App.Text;
using Launcher;

namespace LauncherGamesGalralio
{
    /// <summary>
    /// AntilagLouis's dialog over the Matrix antilag's INI, translated by TertiaryTable.
    /// </summary>
    public class AntilagMatrix : AntilagLouis
    {
        public AntilagMatrix() : base(StringTable.GetText25(), StringTables.TertiaryTable)
        {
        }
    }
}
