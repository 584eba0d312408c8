/*
 * Carries new values for a product that already exists: catalogue data from the constructor, plus
 * the product id and image lists set by AssignWithDatabase. Unlike the import classes, it has
 * ImagesUpdated and no template, auction or picture ids, and it stores its lists as given without
 * sorting them. Catalogue fields are read-only after construction, and only IsSuccess can be set
 * from outside.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Talrafen.Core.Enums;

namespace Talrafen.Core.ProductPrepare.Response
{
    public class ProductUpdated
    {
        public string ProductOverallName { get; }
        public string ProductName { get; }
        public int ProductId { get; private set; }
        public string Ean { get; }
        public string Category { get; }
        public string Size { get; }
        public string Color { get; }
        public decimal Price { get;  }
        public decimal CostPrice { get; }
        public string Symbol { get; }
        public string Material { get; }
        public string Description { get; }
        public string Manufacturer { get; }
        /// <summary>
        /// Null until AssignWithDatabase, as are the other three image lists.
        /// </summary>
        public List<ImageImported> ImagesImported { get; private set; }
        public List<ImageUpdated> ImagesUpdated { get; private set; }
        public List<ImageDownloaded> ImagesDownloaded { get; private set; }
        public List<ImageToDownload> ImagesToDownload { get; private set; }
        public string Url { get;   }
        public int Available { get; }
        
        /// <summary>
        /// Get-only here, unlike in the import classes, so the store is fixed at construction.
        /// </summary>
        public StoreEnum StoreProvided { get; }

        public bool IsSuccess { get; set; } = true;

        public ProductUpdated(
            string productOverallName,
            string productName,
            string ean,
            string category,
            string size,
            string color,
            decimal price,
            decimal costPrice,
            string symbol,
            string material,
            string description,
            string manufacturer,
            string url,
            int available,
            StoreEnum storeProvided
        )
        {
            ProductOverallName = productOverallName;
            ProductName = productName;
            Ean = ean;
            Category = category;
            Size = size;
            Color = color;
            Price = price;
            CostPrice = costPrice;
            Symbol = symbol;
            Material = material;
            Description = description;
            Manufacturer = manufacturer;
            Url = url;
            Available = available;
            StoreProvided = storeProvided;
        }
        
        /// <summary>
        /// Stores the list references directly, so later changes to the caller's lists show up
        /// here, and a null argument leaves the property null instead of throwing.
        /// </summary>
        public void AssignWithDatabase(
            int productId,
            List<ImageImported> imagesImported,
            List<ImageUpdated> imagesUpdated,
            List<ImageDownloaded> imagesDownloaded,
            List<ImageToDownload> imagesToDownload
        )
        {
            ProductId = productId;
            ImagesImported = imagesImported;
            ImagesUpdated = imagesUpdated;
            ImagesDownloaded = imagesDownloaded;
            ImagesToDownload = imagesToDownload;
        }
    }
}
