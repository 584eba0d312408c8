/*
 * Carries one source item's identity, pictures and descriptive fields into product preparation,
 * plus values filled in later by separate calls. CalculateStore infers the store from markers in
 * picture URLs first and only then from the item's own Url; SetTemplate records two optional
 * auction ids; SetPictures replaces the picture list; SetValuesFromDuplicatedProduct stores a name
 * and symbol taken from a matching product. Name and Symbol can also be changed from inside the
 * assembly, while the other constructor values are fixed.
 */
using Talrafen.Core.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talrafen.Core.ProductPrepare.Common
{
    public class PrepareSource
    {
        public int ItemId { get; }
        public string Name { get; internal set; }
        public System.Collections.Generic.IEnumerable<PictureSource> Pictures { get; private set; }
        public string Symbol { get; internal set; }
        public string Manufacturer { get; }
        public string Ean { get; }
        public string Url { get; }

        /// <summary>
        /// Null until CalculateStore finds a marker, and still null after it when no URL contains
        /// any of the three markers.
        /// </summary>
        public StoreEnum? Store { get; private set; }

        public int? AllegroAuctionId { get; private set; }

        public int? AuctionId { get; private set; }

        public string NameFromDuplicatedProduct { get; private set; }

        public string SymbolFromDuplicatedProduct { get; private set; }

        public PrepareSource(int itemId, string name, System.Collections.Generic.IEnumerable<PictureSource> pictures, string symbol, string manufacturer, string ean, string url)
        {
            this.ItemId = itemId;
            this.Name = name;
            this.Pictures = pictures;
            this.Symbol = symbol;
            this.Manufacturer = manufacturer;
            this.Ean = ean;
            this.Url = url;
        }

        public void CalculateStore()
        {
            // Every picture URL is checked for one marker before the next marker is tried, so a
            // cyranor picture anywhere in the list wins over a kentex one. ToLower makes each
            // match case-insensitive.
            if (Pictures.Any(x => x.Url.ToLower().Contains("cyranor")))
            {
                Store = StoreEnum.Cyranor;
                return;
            }
            if (Pictures.Any(x => x.Url.ToLower().Contains("kentex")))
            {
                Store = StoreEnum.Kentex;
                return;
            }
            if (Pictures.Any(x => x.Url.ToLower().Contains("wadima")))
            {
                Store = StoreEnum.Wadima;
                return;
            }

            // The item Url is consulted only when no picture URL matched any marker.
            if (this.Url.ToLower().Contains("cyranor")) { Store = StoreEnum.Cyranor; return; }
            if (this.Url.ToLower().Contains("kentex")) { Store = StoreEnum.Kentex; return; }
            if (this.Url.ToLower().Contains("wadima")) { Store = StoreEnum.Wadima; return; }
        }

        public void SetTemplate(int? allegroAuctionId, int? auctionId)
        {
            AllegroAuctionId = allegroAuctionId;
            AuctionId = auctionId;
        }

        /// <summary>
        /// Stores the given list reference in place of the constructor's pictures.
        /// </summary>
        internal void SetPictures(List<PictureSource> itemPictures)
        {
            Pictures = itemPictures;
        }

        internal void SetValuesFromDuplicatedProduct(string name, string symbol)
        {
            // Both values must be non-blank; otherwise neither is stored and any earlier values
            // remain.
            if (string.IsNullOrWhiteSpace(symbol) || string.IsNullOrWhiteSpace(name))
                return;

            NameFromDuplicatedProduct = name;
            SymbolFromDuplicatedProduct = symbol;
        }
    }
}
