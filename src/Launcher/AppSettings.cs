/*
 * Maps the launcher's settings onto the names the windows use. Load builds one Settings object
 * from a single INI section by reflection, and the caller stores it in AppState.Settings. Every
 * property after that reads the current AppState.Settings on each access, so replacing that object
 * is seen at once everywhere. LanguageIndex is the one value that bypasses Settings and goes
 * straight to the INI file. The two bool properties turn a setting into a flag by comparing it
 * with a fixed string table entry; all other values are passed on as raw strings for callers to
 * parse.
 */
using System;
using System.Reflection;
using App.Text;

namespace Launcher {
    /// <summary>
    /// The launcher's settings under the names the windows use. Load reads them from the launcher
    /// INI; every other member reads AppState.Settings, which holds what Load returned.
    /// </summary>
    internal static class AppSettings {

        /// <summary>
        /// A new IniFile is built on every access. The file name is appended to BaseDirectory with
        /// no separator added here, so the INI is always looked up beside the launcher, whatever
        /// the working directory.
        /// </summary>
        internal static IniFile LauncherIni => new IniFile(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText158());

        /// <summary>
        /// This is read afresh on every call and never cached. If AppState.Settings is null, every
        /// accessor below throws a NullReferenceException.
        /// </summary>
        private static Settings Current => AppState.Settings;

        /// <summary>
        /// One key per Settings property, under the property's own name, in the GetText22 section.
        /// A missing key reads as an empty string.
        /// </summary>
        public static Settings Load() {
            // The INI object is taken once here, so all keys in this call come from the same file
            // path.
            IniFile launcherIni = LauncherIni;
            Settings settings = new Settings();
            // GetProperties returns every public property of Settings. Each one must be a writable
            // string, or SetValue throws and Load fails partway through.
            foreach (PropertyInfo property in typeof(Settings).GetProperties())
                property.SetValue(settings, launcherIni.ReadString(StringTable.GetText22(), property.Name));
            return settings;
        }

        /// <summary>
        /// The launcher language's index, read from and written to the launcher INI at once.
        /// </summary>
        public static string LanguageIndex {
            // There is no caching, so a get right after a set reads back the value just written to
            // the file.
            get => LauncherIni.ReadString(StringTable.GetText159(), StringTable.GetText160());
            set => LauncherIni.Write(StringTable.GetText159(), StringTable.GetText160(), value);
        }

        /// <summary>
        /// The window title and the tray text share one setting, so changing Titulo changes both.
        /// </summary>
        public static string WindowTitle => Current.Titulo;
        public static string TrayText => Current.Titulo;
        public static string LogoUrl => Current.LinkIngLogo;
        public static string BannerImageUrl => Current.LinkIngMineSlide;
        public static string BannerLinkUrl => Current.LinkMineSlide;
        public static string SponsorText => Current.Frase;
        public static string SponsorUrl => Current.LinkFrase;

        /// <summary>
        /// These are raw strings; turning them into a flag, host or port number is left to the
        /// caller.
        /// </summary>
        public static string UpdateState => Current.Active;
        public static string StatusEnabled => Current.ServerStatus;
        public static string StatusHost => Current.IPVPS;
        public static string StatusPort => Current.PortaCS;

        public static string AntilagSupport => Current.Antilag;
        public static string AutostartSupport => Current.AutoLogin;
        public static string LanguageSupport => Current.AtivarTranslation;
        public static string RegionSupport => Current.AtivarlangsMu;
        /// <summary>
        /// The comparison is ordinal and case-sensitive, and a null DepWindows gives false.
        /// </summary>
        public static bool FeatureSupported => Current.DepWindows == StringTable.GetText26();
        public static string LinkMode => Current.DireitosAutorais;

        /// <summary>
        /// As with FeatureSupported, only an exact match with GetText26 turns the news on.
        /// </summary>
        public static bool NewsEnabled => Current.EnableFeedRss == StringTable.GetText26();
        public static string NewsType => Current.ForumType;
        public static string NewsAddress => Current.UrlFeedRss;
        public static string NewsFileNames => Current.MaxTopicoFeedRss;
        /// <summary>
        /// The count is kept as text; NewsFeed.Load is expected to parse it, as the tests set it to
        /// "2" and "5".
        /// </summary>
        public static string NewsMaxCount => Current.MaxPostFeedRss;

        /// <summary>
        /// Quick links, menu entries, slides and news are numbered pairs, each a text or image
        /// setting plus a URL setting. Each pair is read separately, so one half may be empty while
        /// the other is set.
        /// </summary>
        public static string QuickLink1Url => Current.Facebook;
        public static string QuickLink2Url => Current.Whatsapp;
        public static string QuickLink3Url => Current.Youtube;
        public static string QuickLink4Url => Current.Instagran;
        public static string QuickLink5Url => Current.Discord;
        public static string QuickLink6Url => Current.TikTok;

        public static string HelpText => Current.Menu1;
        public static string ForumText => Current.Menu2;
        public static string WebsiteText => Current.Menu3;
        public static string SupportText => Current.Menu4;
        public static string HelpUrl => Current.LinkMenu1;
        public static string ForumUrl => Current.LinkMenu2;
        public static string WebsiteUrl => Current.LinkMenu3;
        public static string SupportUrl => Current.LinkMenu4;

        public static string SlideImage1 => Current.Link_ing_slide1;
        public static string SlideImage2 => Current.Link_ing_slide2;
        public static string SlideImage3 => Current.Link_ing_slide3;
        public static string SlideImage4 => Current.Link_ing_slide4;
        public static string SlideImage5 => Current.Link_ing_slide5;
        public static string SlideUrl1 => Current.Slide1;
        public static string SlideUrl2 => Current.Slide2;
        public static string SlideUrl3 => Current.Slide3;
        public static string SlideUrl4 => Current.Slide4;
        public static string SlideUrl5 => Current.Slide5;

        public static string NewsTitle1 => Current.News1;
        public static string NewsTitle2 => Current.News2;
        public static string NewsTitle3 => Current.News3;
        public static string NewsTitle4 => Current.News4;
        public static string NewsTitle5 => Current.News5;
        public static string NewsTitle6 => Current.News6;
        public static string NewsTitle7 => Current.News7;
        public static string NewsTitle8 => Current.News8;
        public static string NewsUrl1 => Current.LinkNews1;
        public static string NewsUrl2 => Current.LinkNews2;
        public static string NewsUrl3 => Current.LinkNews3;
        public static string NewsUrl4 => Current.LinkNews4;
        public static string NewsUrl5 => Current.LinkNews5;
        public static string NewsUrl6 => Current.LinkNews6;
        public static string NewsUrl7 => Current.LinkNews7;
        public static string NewsUrl8 => Current.LinkNews8;
    }
}
