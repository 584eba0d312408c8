/*
 * Carries a prepared product that duplicates an existing one, filled in two stages. The
 * constructor takes the catalogue data, and AssignWithDatabase later adds the database ids, the
 * auction flag and the image lists. The image lists stay null until that call, so any code reading
 * them must run after it. Apart from the settable IsSuccess and StoreProvided, only
 * AssignWithDatabase and EraseDescription change the object after construction.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Talrafen.Core.Enums;

namespace Talrafen.Core.ProductPrepare.Response
{
    public class ProductDuplicateImported
    {
        public string ProductOverallName { get; }
        public string ProductTemplateName { get; }
        public int ProductId { get; private set; }
        public int TemplateId { get; private set; }
        public int AllegroAuctionId { get; private set; }
        public int AuctionId { get; private set; }
        /// <summary>
        /// Set only by AssignWithDatabase and false until then.
        /// </summary>
        public bool ShouldCreateAuction { get; private set; }
        public int PictureId { get; private set; }

        public string Category { get; }
        public string Size { get; }
        public string Color { get; }
        public decimal Price { get; }
        public decimal CostPrice { get; }
        public string Symbol { get; }
        public string Material { get; }
        public string Name { get; }
        public string Description { get; private set; }
        public string Manufacturer { get; }
        /// <summary>
        /// Has no initial value, unlike in ProductImported, so this list and the other two image
        /// lists are null before AssignWithDatabase.
        /// </summary>
        public List<ImageImported> ImagesImported { get; private set; }
        public List<ImageDownloaded> ImagesDownloaded { get; private set; }
        public List<ImageToDownload> ImagesToDownload { get; private set; }
        public string Url { get; }
        public string Ean { get; }
        public int Available { get; }
        
        public StoreEnum StoreProvided { get; set; }

        public ProductDuplicateImported(
            string productOverallName,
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

        public bool IsSuccess { get; set; } = true;

        /// <summary>
        /// Stores the database ids and replaces each image list with a new list sorted by Order.
        /// OrderBy is stable, so equal orders keep their incoming sequence, and a null list throws.
        /// Example: orders 2, 0, 1 end as 0, 1, 2.
        /// </summary>
        public void AssignWithDatabase(
            int productId,
            int templateId,
            int allegroAuctionId,
            int auctionId,
            bool shouldCreateAuction,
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
            ShouldCreateAuction = shouldCreateAuction;
            PictureId = pictureId;
            ImagesImported = imagesImported.OrderBy(i => i.Order).ToList();
            ImagesDownloaded = imagesDownloaded.OrderBy(i => i.Order).ToList();
            ImagesToDownload = imagesToDownload.OrderBy(i => i.Order).ToList();
        }

        /// <summary>
        /// Sets the description to an empty string, not null, so later string handling still
        /// receives a value.
        /// </summary>
        public void EraseDescription()
        {
            Description = ""; 
        }
    }
}
