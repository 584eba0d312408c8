/*
 * Root settings object read from a JSON file by FromFile. It bundles the connection string,
 * database provider, log level and the per-area settings classes of this namespace. Nested classes
 * that lack a parameterless constructor are built by Json.NET through their constructor, which
 * matches JSON keys to parameter names.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Talrafen.Core.Configuration.ServerSideShop;
using Serilog.Events;

namespace Talrafen.Core.Configuration
{
    public class Config
    {
        public string ConnectionString { get; set; }
        /// <summary>
        /// linq2db provider name, e.g. "PostgreSQL"; absent means SqlServer.
        /// </summary>
        public string DatabaseProvider { get; set; }
        public LogEventLevel LogEventLevel { get; set; }
        public TalrafenConfiguration TalrafenConfiguration { get; set; }
        public List<ShopConfiguration> Shops { get; set; }
        public List<ServerSideShopConfiguration> ServerSideShops { get; set; }
        public DownloaderConfiguration DownloaderConfiguration { get; set; }
        public FixAuctionItemAssociationConfiguration FixAuctionItemAssociationConfiguration { get; set; }
        public ImageExporterConfiguration ImageExporterConfiguration { get; set; }
        public AuctionSpecificationConfiguration AuctionSpecificationConfiguration { get; set; }
        /// <summary>
        /// JSON keys with no matching property are skipped. Null JSON values leave the property as
        /// it was, so a missing or null section stays null in the result. File.ReadAllText throws
        /// if the path cannot be read.
        /// </summary>
        public static Config FromFile(string path) =>  
            JsonConvert.DeserializeObject<Config>(
                File.ReadAllText(path),
                new JsonSerializerSettings()
                    {NullValueHandling = NullValueHandling.Ignore, MissingMemberHandling = MissingMemberHandling.Ignore});
    }
}
