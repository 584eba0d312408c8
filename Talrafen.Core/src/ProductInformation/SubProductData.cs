/*
 * Record of one product variant: category, size, colour, EAN, stock count, price and descriptive
 * text, plus lists of image download requests and downloaded images. Every property is get-only
 * and set once by the constructor, but the two lists are stored by reference, so their contents
 * can still change afterwards.
 */
using System.Collections.Generic;

namespace Talrafen.Core.ProductInformation
{
    public class SubProductData
    {
        public string Category { get; }
        
        public string Size { get; }
        
        public string Color { get;}
        
        public string Ean { get; }
        
        public int Available { get; }
        
        /// <summary>
        /// The base price that the Quarinia preparation multiplies by a markup to get the sale
        /// price.
        /// </summary>
        public decimal Price { get; }
        
        public string Symbol { get; }
        
        public string Sex { get; }
        
        public string Material { get; }
        
        public string Name { get; }
        
        public string Description { get; }
        
        public string Manufacturer { get; }
        
        public string Url { get; }

        public List<ProductDownloadImageRequest> ImageDownloadRequests { get; }
        
        public List<ProductDownloadedImage> ImageDownloaded { get; }

        public int PiecesInBox { get; }

        /// <summary>
        /// PiecesInBox defaults to 1 and Sex to an empty string when omitted; sex is the last
        /// parameter even though its property sits among the others.
        /// </summary>
        public SubProductData(string category, string size, string color, string ean,
            int available, decimal price, string symbol, string material, string name, string description, string manufacturer, string url,
            List<ProductDownloadImageRequest> imageDownloadRequests, 
            List<ProductDownloadedImage> imageDownloaded, int piecesInBox = 1, string sex = "")
        {
            Category = category;
            Size = size;
            Color = color;
            Ean = ean;
            Available = available;
            Price = price;
            Symbol = symbol;
            Sex = sex;
            Material = material;
            Name = name;
            Description = description;
            Manufacturer = manufacturer;
            Url = url;
            ImageDownloadRequests = imageDownloadRequests;
            ImageDownloaded = imageDownloaded;
            PiecesInBox = piecesInBox;
        }
    }
}
