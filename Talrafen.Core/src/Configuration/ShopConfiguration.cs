/*
 * Immutable settings for one shop: name, category and producer white lists, producers limited to
 * updates, and a single URL. It also holds a base markup with per-producer markups, producer
 * images, free-form extra data and optional credentials.
 */
using System.Collections.Generic;
using Talrafen.Core.Configuration.Shop;

namespace Talrafen.Core.Configuration
{
    public class ShopConfiguration
    {
        public string Name { get; }
        public List<string> CategoryWhiteList { get; }
        public List<string> ProducersWhiteList { get; }
        public List<string> ProducersOnlyUpdate { get; }
        public string Url { get; } 
        public decimal Markup { get; }
        public List<ShopProducersMarkup> ProducersMarkup { get; }
        public List<ShopProducersImages> ProducersImages { get; }
        /// <summary>
        /// Typed as object, so Json.NET fills it with whatever JSON shape appears, such as a
        /// JObject for a JSON object, rather than a ShopAdditionalData.
        /// </summary>
        public object AdditionalData { get; }
        public CredentialConfiguration Credentials { get; }

        public ShopConfiguration(
            string name, 
            List<string> categoryWhiteList, 
            List<string> producersWhiteList,
            List<string> producersOnlyUpdate,
            string url, 
            decimal markup, 
            List<ShopProducersMarkup> producersMarkup,
            List<ShopProducersImages> producersImages = null,
            object additionalData = null,
            CredentialConfiguration credentials = null)
        {
            Name = name;
            CategoryWhiteList = categoryWhiteList;
            ProducersWhiteList = producersWhiteList;
            ProducersOnlyUpdate = producersOnlyUpdate;
            Url = url;
            Markup = markup;
            ProducersMarkup = producersMarkup;
            ProducersImages = producersImages;
            AdditionalData = additionalData;
            Credentials = credentials;
        }
    }
}
