/*
 * Plain holder of launcher configuration values with no logic or defaults. Every property is a
 * string, so unset ones are null.
 */
namespace Launcher {

    /// <summary>
    /// Properties whose names suggest switches, such as the Ativar and Enable ones, are strings
    /// like the rest and carry no bool type here.
    /// </summary>
    internal class Settings {

        public string Active { get; set; }

        public string Debug { get; set; }

        public string Antilag { get; set; }

        public string ServerStatus { get; set; }

        public string AutoLogin { get; set; }

        public string LinkUpdate { get; set; }

        public string Facebook { get; set; }

        public string Whatsapp { get; set; }

        public string Youtube { get; set; }

        public string Instagran { get; set; }

        public string Discord { get; set; }

        /// <summary>
        /// Slide1 to Slide5, like the other numbered groups, are separate properties, and nothing
        /// in this class ties one number to a matching link property.
        /// </summary>
        public string Slide1 { get; set; }

        public string Slide2 { get; set; }

        public string Slide3 { get; set; }

        public string Slide4 { get; set; }

        public string Slide5 { get; set; }

        public string Serial0 { get; set; }

        public string Serial1 { get; set; }

        public string Serial2 { get; set; }

        public string Serial3 { get; set; }

        public string Serial4 { get; set; }

        public string IPVPS { get; set; }

        public string PortaCS { get; set; }

        public string Titulo { get; set; }

        public string Frase { get; set; }

        public string LinkFrase { get; set; }

        public string Link_ing_slide1 { get; set; }

        public string Link_ing_slide2 { get; set; }

        public string Link_ing_slide3 { get; set; }

        public string Link_ing_slide4 { get; set; }

        public string Link_ing_slide5 { get; set; }

        public string DireitosAutorais { get; set; }

        public string AtivarFacebook { get; set; }

        public string AtivarYoutube { get; set; }

        public string AtivarWhatsapp { get; set; }

        public string AtivarInstagran { get; set; }

        public string AtivarDiscord { get; set; }

        public string AtivarTranslation { get; set; }

        public string AtivarlangsMu { get; set; }

        public string AtivarNews { get; set; }

        public string News1 { get; set; }

        public string News2 { get; set; }

        public string News3 { get; set; }

        public string News4 { get; set; }

        public string News5 { get; set; }

        public string News6 { get; set; }

        public string News7 { get; set; }

        public string News8 { get; set; }

        public string LinkNews1 { get; set; }

        public string LinkNews2 { get; set; }

        public string LinkNews3 { get; set; }

        public string LinkNews4 { get; set; }

        public string LinkNews5 { get; set; }

        public string LinkNews6 { get; set; }

        public string LinkNews7 { get; set; }

        public string LinkNews8 { get; set; }

        public string Menu1 { get; set; }

        public string Menu2 { get; set; }

        public string Menu3 { get; set; }

        public string Menu4 { get; set; }

        public string LinkMenu1 { get; set; }

        public string LinkMenu2 { get; set; }

        public string LinkMenu3 { get; set; }

        public string LinkMenu4 { get; set; }

        public string LinkIngMineSlide { get; set; }

        public string LinkMineSlide { get; set; }

        public string LinkIngLogo { get; set; }

        public string LinkMineLogo { get; set; }

        public string DepWindows { get; set; }

        public string EnableWinDefender { get; set; }

        public string EnableFeedRss { get; set; }

        public string UrlFeedRss { get; set; }

        /// <summary>
        /// Values that look like counts, such as MaxPostFeedRss and MaxTopicoFeedRss, are stored as
        /// text and must be parsed by whatever reads them.
        /// </summary>
        public string MaxPostFeedRss { get; set; }

        public string MaxTopicoFeedRss { get; set; }

        public string ForumType { get; set; }

        public string Bot { get; set; }
        public string TikTok { get; set; }

        public string AtivarTiktok { get; set; }
    }
}
