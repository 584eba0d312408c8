/*
 * LinqToDB queries that copy each item's EAN into a custom attribute. They find the attribute id
 * by name and list every item with its EAN. They also list the items that already have the
 * attribute. UpdateEanCode then inserts the new attribute rows in one transaction. Each method
 * opens its own NowaDB connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using LinqToDB.Data;
using Talrafen.Core.Database.Models;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.Core.TalrafenUpdater.EanToAttribute
{
    class EanToAttributeDataAccess
    {
        public async Task<int> GetEanAttributeId()
        {
            using var db = new NowaDB();

            // If no attribute has that name, FirstOrDefaultAsync returns 0. EanToAttributeService
            // passes that 0 to UpdateEanCode unchecked.
            var query = db.SlCustomAttributes
                .Where(c => c.CatName == CUSTOM_ATTRIBUTE.EAN_NAME)
                .Select(c => c.CatId);

            return await query.FirstOrDefaultAsync();
        }

        /// <summary>
        /// Reads every item with its EAN from it__Item.
        /// </summary>
        public async Task<List<EanToAttributeSource>> GetProducts()
        {
            using var db = new NowaDB();

            // The EAN is not filtered, so items with a null or empty EAN are returned too and
            // inserted as they are.
            var query = db.ItItems
                .Select(i => new EanToAttributeSource(i.ItId, i.ItEan));

            return await query.ToListAsync();
        }

        public async Task<List<int>> GetProductsWithCustomAttribute()
        {
            using var db = new NowaDB();

            // An item with several such rows appears more than once. The caller only tests
            // membership, so repeats are harmless.
            var query = db.ItCustomAttributes
                .Where(c => c.IaAttribute.CatName == CUSTOM_ATTRIBUTE.EAN_NAME)
                .Select(i => i.IaItem.ItId);

            return await query.ToListAsync();
        }

        public async Task UpdateEanCode(List<ItemEanCodeUpdated> changes, int eanAttributeId)
        {
            using var db = new NowaDB();

            try
            {
                db.BeginTransaction();

                foreach (var change in changes)
                {
                    Log.Information("Aktualizowanie produktu o kodzie ean: " + change.Ean);
                    // The new id is the current maximum plus one, read again for every change
                    // inside the same transaction. The row just inserted is therefore counted.
                    // Example: with a maximum of 40, two changes get 41 and 42. On an empty table
                    // the query gives 0, so the first id is 1.
                    var maxId = await db.ItCustomAttributes.OrderByDescending(c => c.IaId).Select(c => c.IaId).FirstOrDefaultAsync();

                    var eanAttribute = new ItCustomAttribute()
                    {
                        IaAttributeId = eanAttributeId,
                        IaAttributeValue = change.Ean,
                        IaItemId = change.Id,
                        IaId = maxId + 1,
                    };

                    await db.InsertAsync(eanAttribute);
                }

                db.CommitTransaction();
            }
            catch (System.Exception exception)
            {
                db.RollbackTransaction();
                Log.Error(exception, "Problem z przeniesieniem kodu ean do pola wlasnego");
            }
        }
    }
}
