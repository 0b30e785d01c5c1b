using System.Windows;
using LauncherGamesGalralio.Class;

namespace LauncherGamesGalralio
{
    public partial class App : Application
    {
        public App()
        {
            // Before any type of the bundled libraries is loaded.
            DllLoader.Attach();
        }
    }
}
