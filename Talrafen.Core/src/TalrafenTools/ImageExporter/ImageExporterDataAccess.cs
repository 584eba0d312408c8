/*
 * Database reads for the image export, using LinqToDB. ImageExporterService first calls
 * GetProductsWithGroup to get the ids of items in one group, then calls GetProductFirstImage once
 * per id. Each method opens and disposes its own NowaDB connection. ProductToExport carries one
 * item's id and symbol with one picture's id and bytes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Configuration;
using Talrafen.Core.Database.Models;

namespace Talrafen.Core.TalrafenTools.ImageExporter
{
    public class ImageExporterDataAccess
    {
        public async Task<List<int>> GetProductsWithGroup(string groupName)
        {
            using var db = new NowaDB();

            // The group is matched by equality on its name, and only the item ids are read.
            var query = db.ItItems
                .Where(x => x.ItGroup.IgName == groupName)
                .Select(x => x.ItId);

            return await query.ToListAsync();
        }

        public async Task<ProductToExport> GetProductFirstImage(int productId)
        {
            using var db = new NowaDB();

            // Picture order 0 marks the first picture. FirstOrDefaultAsync returns null when the
            // item has no such picture, and ImageExporterService skips those items.
            var query = db.ItItemPictures
                .Where(x => x.PcItem.ItId == productId && x.PcPictureOrder == 0)
                .Select(x => new
                {
                    ProductId = x.PcItem.ItId,
                    Symbol = x.PcItem.ItSymbol,
                    x.PcPicture.ImImageColumn,
                    ImageId = x.PcPicture.ImId
                })
                .Select(x => new ProductToExport(x.ProductId, x.Symbol, x.ImImageColumn, x.ImageId));

            return await query.FirstOrDefaultAsync();
        }
    }

    public class ProductToExport
    {
        public int Id { get; }
        public string Symbol { get; }
        public int ImageId { get; }
        public byte[] Content { get; }

        /// <summary>
        /// The argument order puts content before imageId, which is not the order of the
        /// properties, so callers must pass the picture bytes third.
        /// </summary>
        public ProductToExport(int id, string symbol, byte[] content, int imageId)
        {
            Id = id;
            Symbol = symbol;
            Content = content;
            ImageId = imageId;
        }
    }
}
