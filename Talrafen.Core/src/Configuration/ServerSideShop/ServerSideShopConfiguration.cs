/*
 * Immutable settings for one server-side shop: name, category and producer white lists, producers
 * limited to updates, source URLs with a host URL, a base markup, per-category markups and
 * credentials. Unlike ShopConfiguration, Url here is a list, and markups are set per category
 * rather than per producer.
 */
using System.Collections.Generic;

namespace Talrafen.Core.Configuration.ServerSideShop
{
    public class ServerSideShopConfiguration
    {
        public string Name { get; }
        public List<string> CategoryWhiteList { get; }
        public List<string> ProducersWhiteList { get; }
        public List<string> ProducersOnlyUpdate { get; }
        public List<string> Url { get; }
        public string HostUrl { get; }
        public decimal Markup { get; }
        public List<ServerSideCategoryMarkup> CategoryMarkup { get; }
        public CredentialConfiguration Credentials { get; }

        /// <summary>
        /// Every parameter is required and stored as given, so any list is null if the JSON
        /// supplies none. The lists themselves stay mutable even though the properties are
        /// get-only.
        /// </summary>
        public ServerSideShopConfiguration(
            string name, 
            List<string> categoryWhiteList,
            List<string> producersWhiteList,
            List<string> producersOnlyUpdate,
            List<string> url, 
            string hostUrl,
            decimal markup, 
            List<ServerSideCategoryMarkup> categoryMarkup, 
            CredentialConfiguration credentials)
        {
            Name = name;
            CategoryWhiteList = categoryWhiteList;
            ProducersWhiteList = producersWhiteList;
            ProducersOnlyUpdate = producersOnlyUpdate;
            Url = url;
            HostUrl = hostUrl;
            Markup = markup;
            CategoryMarkup = categoryMarkup;
            Credentials = credentials;
        }
    }
}
