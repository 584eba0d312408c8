/*
 * Carries a product to be created new, first with the catalogue data from the constructor and then
 * with the database ids and images from AssignWithDatabase. The image lists start empty, so they
 * can be read before that call, and AssignWithDatabase replaces them with new lists sorted by
 * Order. Both preparation classes build it with positional arguments and pass the generated name
 * as both ProductTemplateName and Name, so the parameter order must stay as it is.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Talrafen.Core.Enums;

namespace Talrafen.Core.ProductPrepare.Response
{
    public class ProductImported
    {
        public string ProductOverallName { get; private set; }
        public string ProductTemplateName { get; private set; }
        public int ProductId { get; private set; }
        public int TemplateId { get; private set; }
        public int AllegroAuctionId { get; private set; }
        public int AuctionId { get; private set; }
        public int PictureId { get; private set; }

        public string Category { get; private set; }
        public string Size { get; private set; }
        public string Color { get; private set; }
        public decimal Price { get; private set; }
        public decimal CostPrice { get; private set; }
        public string Symbol { get; private set; }
        public string Material { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public string Manufacturer { get; private set; }
        /// <summary>
        /// Starts empty rather than null, so code reading the images before AssignWithDatabase sees
        /// no entries.
        /// </summary>
        public List<ImageImported> ImagesImported { get; private set; } = new List<ImageImported>();
        public List<ImageDownloaded> ImagesDownloaded { get; private set; } = new List<ImageDownloaded>();
        public List<ImageToDownload> ImagesToDownload { get; private set; } = new List<ImageToDownload>();
        public string Url { get; private set; }
        public string Ean { get; private set; }
        public int Available { get; private set; }

        public StoreEnum StoreProvided { get; set; }

        public bool IsSuccess { get; set; } = true;

        /// <summary>
        /// Arguments are stored as given, with no checks. The preparation classes pass the price
        /// already marked up and rounded, and the raw supplier price as costPrice.
        /// </summary>
        public ProductImported(string productOverallName,
            string productTemplateName,
            string category,
            string size,
            string color,
            decimal price,
            decimal costPrice,
            string symbol,
            string material,
            string name,
            string description,
            string manufacturer,
            string url,
            string ean,
            int available,
            StoreEnum storeProvided
        )
        {
            ProductOverallName = productOverallName;
            ProductTemplateName = productTemplateName;
            Category = category;
            Size = size;
            Color = color;
            Price = price;
            CostPrice = costPrice;
            Symbol = symbol;
            Material = material;
            Name = name;
            Description = description;
            Manufacturer = manufacturer;
            Url = url;
            Ean = ean;
            Available = available;
            StoreProvided = storeProvided;
        }

        /// <summary>
        /// Sorts each image list by Order into a new list and leaves the caller's lists untouched.
        /// A null list throws instead of leaving the empty default in place. Ties keep their
        /// incoming order because OrderBy is stable.
        /// </summary>
        public void AssignWithDatabase(
            int productId,
            int templateId,
            int allegroAuctionId,
            int auctionId,
            int pictureId,
            List<ImageImported> imagesImported,
            List<ImageDownloaded> imagesDownloaded,
            List<ImageToDownload> imagesToDownload
        )
        {
            ProductId = productId;
            TemplateId = templateId;
            AllegroAuctionId = allegroAuctionId;
            AuctionId = auctionId;
            PictureId = pictureId;
            ImagesImported = imagesImported.OrderBy(i => i.Order).ToList();
            ImagesDownloaded = imagesDownloaded.OrderBy(i => i.Order).ToList();
            ImagesToDownload = imagesToDownload.OrderBy(i => i.Order).ToList();
        }

        /// <summary>
        /// Clears the description to an empty string, not null.
        /// </summary>
        public void EraseDescription()
        {
            Description = "";
        }
    }
}
