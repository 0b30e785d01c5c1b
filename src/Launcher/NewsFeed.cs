using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Syndication;
using System.Xml;
using App.Text;

namespace Launcher {
    /// <summary>
    /// The site feed at the news address, RSS or Atom alike.
    /// </summary>
    internal class NewsFeed {

        public class NewsEntry {

            public string Date { get; set; }

            public string Title { get; set; }

            public string Url { get; set; }
        }

        /// <summary>
        /// Newest first and at most the news count; a feed that cannot be read gives no entries.
        /// </summary>
        public static List<NewsEntry> Load() {
            try {
                using (XmlReader reader = XmlReader.Create(AppSettings.NewsAddress)) {
                    SyndicationFeed feed = SyndicationFeed.Load(reader);
                    // Atom entries may carry only their update time.
                    return feed.Items
                        .Select(item => new { Item = item, Date = item.PublishDate != DateTimeOffset.MinValue ? item.PublishDate : item.LastUpdatedTime })
                        .OrderByDescending(entry => entry.Date)
                        .Take(int.Parse(AppSettings.NewsMaxCount))
                        .Select(entry => new NewsEntry {
                            Date = entry.Date.ToString(StringTable.GetText128()),
                            Title = entry.Item.Title?.Text,
                            Url = entry.Item.Links.FirstOrDefault()?.Uri.ToString()
                        })
                        .ToList();
                }
            } catch {
                return new List<NewsEntry>();
            }
        }
    }
}
