/*
 * Brings the stock of Wadima items in the database in line with the availability list from
 * WadimaAvailableDownlader.GetAvailable. One connection with a 900-second command timeout serves
 * the whole run. First every Wadima item carrying the EAN custom attribute is loaded with its EAN
 * text and stock. Each downloaded entry is matched to that list by EAN and written to the item
 * when the stock differs. Then each loaded EAN absent from the download has its item's stock set
 * to 0, and the connection's earlier timeout is put back.
 */
using System;
using System.Linq;
using System.Reflection.Metadata;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Database.Extensions;
using Talrafen.Core.Database.Models;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.Core.TalrafenUpdater.WadimaAvailableUpdater
{
    public class WadimaAvailableUpdaterService
    {
        public async Task Update()
        {
            var wadimaItems = await WadimaAvailableDownlader.GetAvailable();

            using (var db = new NowaDB())
            {
                // Kept so the timeout can be restored once both passes finish.
                var currentTimeout = db.CommandTimeout;
                
                db.CommandTimeout = 900;

                Log.Information("Pobieranie produktów Wadima z bazy danych. Może to chwilę potrwać.");
                
                var products = await db.ItCustomAttributes
                    .Where(x => x.IaItem.ItProducer == "Wadima")
                    .Where(a => a.IaAttribute.CatName == CUSTOM_ATTRIBUTE.EAN_NAME)
                    .Select(a => new
                    {
                        a.IaItemId,
                        Ean = a.IaAttributeValue.ConvertToText(), 
                        a.IaItem.ItStock
                    }).ToListAsync();
                
                Log.Information($"Pobrano {products.Count} produktów Wadima z bazy danych.");
                
                foreach (var item in wadimaItems)
                {
                    // Matching runs in memory on the loaded list; when several items share an EAN
                    // only the first is considered, and entries whose EAN is not among the loaded
                    // Wadima items are skipped.
                    var product = products.FirstOrDefault(x => x.Ean == item.Ean);
                    
                    if (product == null)
                    {
                        continue;
                    }
                    
                    if (item.Available == product.ItStock)
                    {
                        Log.Information($"Pozostawiono stan magazynowy produktu ean: {item.Ean} bez zmian. Stan magazynowy = {item.Available}");
                        continue;
                    }

                    // The item id is queried again; this lookup filters only on the EAN attribute,
                    // and FirstOrDefaultAsync on an int yields 0 when no row matches, which the
                    // next check treats as not found.
                    var productToUpdateId = await db
                        .ItCustomAttributes
                        .Where(a => a.IaAttribute.CatName == CUSTOM_ATTRIBUTE.EAN_NAME)
                        .Where(a => a.IaAttributeValue.ConvertToText() == item.Ean!)
                        .Select(x => x.IaItem.ItId)
                        .FirstOrDefaultAsync();

                    if (productToUpdateId == 0)
                    {
                        continue;
                    }
                    
                    var result = await db 
                        .ItItems
                        .Where(i => i.ItId == productToUpdateId)
                        .Set(x => x.ItStock, item.Available)
                        .UpdateAsync();

                    if (result > 0)
                    {
                        Log.Information($"Zaktualizowano produkt ean: {item.Ean}. Stan magazynowy = {item.Available}");
                    }
                }
                
                // Uzupelniam produktami ktorch nie ma w api Wadimy i ustawam ilosc na 0
                var notUpdatedEans = products
                    .Select(x => x.Ean)
                    .Except(wadimaItems.Select(x => x.Ean))
                    .ToList();

                // Except also removes duplicate EANs. Items whose EAN appears in the download are
                // left out here even if the first pass skipped them, so only EANs missing from the
                // feed get zero stock; the list enters the query through Contains.
                var notUpdatedProducts = await db.ItCustomAttributes
                    .Where(x => x.IaItem.ItProducer == "Wadima")
                    .Where(a => a.IaAttribute.CatName == CUSTOM_ATTRIBUTE.EAN_NAME)
                    .Where(x => notUpdatedEans.Contains(x.IaAttributeValue.ConvertToText()))
                    .Select(a => new
                    {
                        Id = a.IaItemId,
                        Ean = a.IaAttributeValue.ConvertToText()
                    })
                    .ToListAsync();

                foreach (var notUpdatedProduct in notUpdatedProducts)
                {
                    var result = await db
                        .ItItems
                        .Where(x => x.ItId == notUpdatedProduct.Id)
                        .Set(x => x.ItStock, 0)
                        .UpdateAsync();

                    if (result > 0)
                    {
                        Log.Information($"Produkt ean: {notUpdatedProduct.Ean} nie istnieje w Wadima. Ustawiono stan magazynowy = 0");
                    }
                }
                
                // Not restored if an exception is thrown earlier, but the connection is disposed
                // anyway. linq2db 6 keeps an unset timeout as -1, which only ResetCommandTimeout
                // restores.
                if (currentTimeout < 0)
                {
                    db.ResetCommandTimeout();
                }
                else
                {
                    db.CommandTimeout = currentTimeout;
                }
            }
        }
    }
}
