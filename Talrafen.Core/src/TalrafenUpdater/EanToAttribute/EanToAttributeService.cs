/*
 * Copies each item's EAN into the EAN custom attribute. It first runs InitializeTalrafen, then
 * reads the attribute id, all items and the items that already carry the attribute. It then
 * inserts the attribute only for items not yet covered. A second run skips the items handled by
 * the first.
 */
using System.Linq;
using System.Threading.Tasks;
using LinqToDB.Data;
using Talrafen.Core.Database.Models;
using Talrafen.Core.Initialize;
using Serilog;

namespace Talrafen.Core.TalrafenUpdater.EanToAttribute
{
    public class EanToAttributeService
    {
        private readonly EanToAttributeDataAccess _dataAccess;
        private readonly InitializeTalrafen _initializeTalrafen;

        public EanToAttributeService(InitializeTalrafen initializeTalrafen)
        {
            _initializeTalrafen = initializeTalrafen;
            _dataAccess = new EanToAttributeDataAccess();
        }

        public async Task UpdateEanToAttributeField()
        {
            await _initializeTalrafen.Initialize();

            var eanAttributeId = await _dataAccess.GetEanAttributeId();
            var products = await _dataAccess.GetProducts();
            var productsWithCustomAttribute = await _dataAccess.GetProductsWithCustomAttribute();

            // List.Contains scans the whole list for each product. Example: 1,000 products against
            // 500 covered items can take up to 500,000 comparisons.
            var productsToUpdate = products
                .Where(p => !productsWithCustomAttribute.Contains(p.Id))
                .Select(p => new ItemEanCodeUpdated(p.Id, p.Ean))
                .ToList();

            await _dataAccess.UpdateEanCode(productsToUpdate, eanAttributeId);
        }
    }

    /// <summary>
    /// One item row as read from the database: its id and its EAN.
    /// </summary>
    class EanToAttributeSource
    {
        public int Id { get; }
        public string Ean { get; }

        public EanToAttributeSource(int itId, string itEan)
        {
            Id = itId;
            Ean = itEan;
        }
    }

    /// <summary>
    /// One pending insert: the item id and the EAN value to store in the attribute.
    /// </summary>
    class ItemEanCodeUpdated
    {
        public int Id { get; }
        public string Ean { get; }

        public ItemEanCodeUpdated(int id, string ean)
        {
            Id = id;
            Ean = ean;
        }
    }
}
