/*
 * Writes imported product data into the database through LinqToDB, in three ways: updating
 * existing items, adding new items together with an auction listing, and duplicating items with an
 * optional auction. Each public write method opens its own NowaDB connection and transaction,
 * commits at the end, and rolls back and rethrows on an exception. AddProduct and DuplicateProduct
 * take the first picture row id from the caller and return the next free one, so a caller can
 * chain the id across products. UpdateProducts instead derives its starting id from the current
 * maximum in the table. The attribute ids returned by GetCustomAttributes are passed into the
 * writers to select the EAN, size and color attribute rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Configuration;
using Talrafen.Core.Database.Models;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Response;
using Talrafen.Core.TalrafenWrapper;

namespace Talrafen.Core.TalrafenImporter
{
    /// <summary>
    /// Has no fields, and every method creates and disposes its own connection, so no state is kept
    /// between calls.
    /// </summary>
    public class TalrafenImporterAccess
    {
        /// <summary>
        /// Applies each successful entry of the batch to an existing item row. Prices, description,
        /// stock and URL are always overwritten. Symbol and name are filled only when the stored
        /// symbol is blank. Attributes are then synced, existing pictures are repointed and
        /// imported pictures are appended. Entries with IsSuccess false are skipped entirely, and
        /// an empty batch still runs the id query and commits an empty transaction.
        /// </summary>
        public async Task UpdateProducts(IEnumerable<ProductUpdated> productsUpdated, CustomAttributesSource customAttributes)
        {
            using var db = new NowaDB();
            try
            {
                db.BeginTransaction();
                // Reads the highest existing picture id. With an empty table, FirstOrDefaultAsync
                // yields the default of the id type.
                var picId = await db.ItItemPictures.OrderByDescending(x => x.PcId).Select(x => x.PcId).FirstOrDefaultAsync();
                // Raises ids below 1000000 to that floor, so new pictures start at 1000001 or
                // above. For example, a maximum of 42 gives a first new id of 1000001, while a
                // maximum of 1000500 gives 1000501.
                if (picId < 1000000)
                {
                    picId = 1000000;
                }

                picId = picId + 1;
                // All products share one transaction, so one failing product rolls back every
                // product in the batch, and the exception is rethrown.
                foreach (var toUpdate in productsUpdated)
                {
                    if (toUpdate.IsSuccess)
                    {
                        // Matches the row by ItId only, so if no item has that id the statement
                        // changes nothing.
                        await db.ItItems
                            .Where(i => i.ItId == toUpdate.ProductId)
                            .Set(x => x.ItCostPrice, toUpdate.CostPrice)
                            .Set(x => x.ItPrice, toUpdate.Price)
                            .Set(x => x.ItDescr, toUpdate.Description)
                            .Set(x => x.ItStock, toUpdate.Available)
                            .Set(x => x.ItWww, toUpdate.Url)
                            .UpdateAsync();
                        // Re-reads the row after the update to inspect its symbol. Symbol and name
                        // are written only when the stored symbol is null, empty or whitespace, so
                        // an item that already has a symbol keeps both its symbol and its name.
                        if (string.IsNullOrWhiteSpace((await db.ItItems.FirstOrDefaultAsync(x => x.ItId == toUpdate.ProductId)).ItSymbol))
                        {
                            await db.ItItems
                                .Where(i => i.ItId == toUpdate.ProductId)
                                .Set(x => x.ItSymbol, toUpdate.Symbol)
                                .Set(x => x.ItName, toUpdate.ProductName)
                                .UpdateAsync();
                        }

                        // A null value leaves the stored attribute untouched. Any other value
                        // inserts or overwrites the row for this product and attribute id.
                        await InsertOrUpdateAttributeIfNotNull(db, customAttributes.EanId, toUpdate.Ean, toUpdate.ProductId);
                        await InsertOrUpdateAttributeIfNotNull(db, customAttributes.SizeId, toUpdate.Size, toUpdate.ProductId);
                        await InsertOrUpdateAttributeIfNotNull(db, customAttributes.ColorId, toUpdate.Color, toUpdate.ProductId);
                        // Each updated image already has a picture row, addressed by its PcId.
                        // Only the image that row points to changes; the row's id and order stay
                        // as they are.
                        foreach (var image in toUpdate.ImagesUpdated)
                        {
                            await db.ItItemPictures
                                .Where(i => i.PcId == image.PcId)
                                .Set(i => i.PcPictureId, image.ImageId)
                                .UpdateAsync();
                        }

                        // Each imported image takes the running picId, which advances only after
                        // its insert, so ids stay consecutive across all products in the batch.
                        // The order comes straight from PictureOrder rather than from
                        // ProcessImageOrder.
                        foreach (var image in toUpdate.ImagesImported)
                        {
                            var itemPicture = new ItItemPicture
                            {
                                PcId = picId,
                                PcItemId = toUpdate.ProductId,
                                PcPictureId = image.ImageId,
                                PcPictureOrder = image.PictureOrder.Value,
                            };
                            await db.InsertAsync(itemPicture);
                            picId = picId + 1;
                        }
                    }
                }

                db.CommitTransaction();
            }
            catch (System.Exception ex)
            {
                // Logs before rolling back, so the failure is recorded even if the rollback itself
                // throws.
                Serilog.Log.Error(ex, "Blad dodania produktu");
                db.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Looks up the ids of four custom attribute definitions by their names, using one query
        /// per name. A name with no matching row yields the default value of the id type rather
        /// than an error, and that value is then handed to the writers as the attribute id.
        /// </summary>
        public async Task<CustomAttributesSource> GetCustomAttributes()
        {
            using var db = new NowaDB();
            var eanId = await db.SlCustomAttributes
                .Where(c => c.CatName == CUSTOM_ATTRIBUTE.EAN_NAME)
                .Select(c => c.CatId)
                .FirstOrDefaultAsync();
            var sizeId = await db.SlCustomAttributes
                .Where(c => c.CatName == CUSTOM_ATTRIBUTE.SIZE_NAME)
                .Select(c => c.CatId)
                .FirstOrDefaultAsync();
            var colorId = await db.SlCustomAttributes
                .Where(c => c.CatName == CUSTOM_ATTRIBUTE.COLOR_NAME)
                .Select(c => c.CatId)
                .FirstOrDefaultAsync();
            var storeId = await db.SlCustomAttributes
                .Where(c => c.CatName == CUSTOM_ATTRIBUTE.STORE_NAME)
                .Select(c => c.CatId)
                .FirstOrDefaultAsync();
            return new CustomAttributesSource(eanId, sizeId, colorId, storeId);
        }

        /// <summary>
        /// Inserts, in one transaction, a new item with fixed defaults, its attributes and
        /// pictures, an auction, the item-auction-template link, an auction detail row and sixteen
        /// auction picture slots. pcId is the first picture id to use, and the return value is the
        /// id after the last picture inserted; for example, pcId 500 with three pictures returns
        /// 503. On failure nothing is committed and the return is never reached, so the caller's id
        /// is not advanced.
        /// </summary>
        public async Task<int> AddProduct(TalrafenConfiguration talrafenConfiguration, int pcId, CustomAttributesSource customAttributes, ProductImported toAdd)
        {
            using (var db = new NowaDB())
            {
                try
                {
                    db.BeginTransaction();
                    // All ids come from toAdd rather than being generated here, so the caller must
                    // supply ids that are not yet taken. The EAN is kept as a custom attribute and
                    // on the auction row, and ItEan is left empty.
                    var item = new ItItem()
                    {
                        ItId = toAdd.ProductId,
                        ItDescr = toAdd.Description,
                        ItCostPrice = toAdd.CostPrice,
                        ItPrice = toAdd.Price,
                        ItName = toAdd.Name,
                        ItProducer = toAdd.Manufacturer,
                        ItSymbol = toAdd.Symbol,
                        ItControlStock = true,
                        ItEan = "",
                        ItMin = 1,
                        ItPrivate = false,
                        ItWeight = 0,
                        ItWww = toAdd.Url,
                        ItHasDescription2 = false,
                        ItSynchEPPrice = false,
                        ItOnAuctions = 0,
                        ItStock = toAdd.Available,
                        ItReserved = 0,
                        ItLinked = true,
                    };

                    await db.InsertAsync(item);
                    await InsertOrUpdateAttributeIfNotNull(db, customAttributes.EanId, toAdd.Ean, toAdd.ProductId);
                    await InsertOrUpdateAttributeIfNotNull(db, customAttributes.SizeId, toAdd.Size, toAdd.ProductId);
                    await InsertOrUpdateAttributeIfNotNull(db, customAttributes.ColorId, toAdd.Color, toAdd.ProductId);

                    // The product image counter starts at 1 and is threaded through the three
                    // helpers in a fixed order: imported, then downloaded, then to-download. This
                    // gives product images from all three lists consecutive positions, and
                    // reordering these calls changes the stored sort order.
                    var numberOfProductImage = 1;
                    (pcId, numberOfProductImage) = await InsertImportedImages(db, numberOfProductImage, pcId, toAdd.ProductId, toAdd.ImagesImported);
                    (pcId, numberOfProductImage) = await InsertDownloadedImages(db, numberOfProductImage, pcId, toAdd.ProductId, toAdd.ImagesDownloaded);
                    (pcId, numberOfProductImage) = await InsertToDownloadImages(db, numberOfProductImage, pcId, toAdd.ProductId, toAdd.ImagesToDownload);

                    // Most auction fields are fixed values. Registration, site, duration, country
                    // and region come from configuration, while the id, note and EAN come from the
                    // product.
                    var auAuction = new AuAuction
                    {
                        AuId = toAdd.AuctionId,
                        AuNote = toAdd.ProductTemplateName,
                        AuRegId = talrafenConfiguration.AuRegId,
                        AuProductId = null,
                        AuTemplateId = null,
                        AuSvcProvId = 1,
                        AuSiteId = talrafenConfiguration.AuSiteId,
                        AuState = 0,
                        AuTitle = "[Towar::Nazwa]",
                        AuSeries = false,
                        AuTypeId = 100100002,
                        AuBINPrice = -1,
                        AuCurrency = "PLN",
                        AuDurationId = talrafenConfiguration.AuDurationId,
                        AuHitCount = 1,
                        AuHighestBid = 0,
                        AuBidCount = 0,
                        AuSold = 0,
                        AuFee = 0,
                        AuCommission = 0,
                        AuCountryId = talrafenConfiguration.AuCountryId,
                        AuRegionId = talrafenConfiguration.AuRegionId,
                        AuPostalCode = "54-114",
                        AuLocation = "Wrocław",
                        AuType = 11,
                        AuWatcherCount = 0,
                        AuShopListing = false,
                        AuShopAutolisting = null,
                        AuStartAuctionScheduler = 0,
                        AuPricingListId = 1008,
                        AuEan = toAdd.Ean,
                        AuInvoiceOption = 1,
                        AuPublicationCommandId = "",
                        AuExternalSignature = "",
                        AuCatName = "Dom i Ogród > Ogród > Rośliny > Bonsai > Drzewka",
                        AuCatId = 96279,
                        AuQuantity = 20,
                        AuAutoQuantitySyncMethod = 2,
                        AuAutoFinishMethod = 2,
                        AuAutoFinishQuantity = 1,
                    };
                    // The identity value returned here is discarded. Later rows link to the
                    // auction through toAdd.AuctionId.
                    await db.InsertWithInt32IdentityAsync(auAuction);

                    var itAuctionTemplate = new ItAuctionTemplate
                    {
                        IaAuctionId = toAdd.AuctionId,
                        IaItemId = toAdd.ProductId,
                        IaId = toAdd.TemplateId,
                    };
                    // Ties the item to its auction and template using the three ids supplied in
                    // toAdd.
                    await db.InsertAsync(itAuctionTemplate);

                    var auAllegro = new AuAllegro
                    {
                        AalId = toAdd.AllegroAuctionId,
                        AalAuctionId = toAdd.AuctionId,
                        AalDescription = "",
                        AalAdditionalInfo = "",
                        AalBankAccount1 = "",
                        AalBankAccount2 = "",
                        AalShippingPayment = 1,
                        AalUnit = 0,
                        AalImpliedWarrantyServiceId = "",
                        AalReturnPolicyServiceId = "",
                        AalWarrantyServiceId = ""
                    };
                    await db.InsertAsync(auAllegro);
                    // Creates sixteen auction picture slots tagged 0 to 15, each with no picture
                    // attached and order 100. Their ids run from PictureId to PictureId + 15; for
                    // example, PictureId 2000 uses ids 2000 to 2015, so the caller must keep that
                    // whole range free.
                    for (var i = 0; i < 16; i++)
                    {
                        var auPicture = new AuPicture
                        {
                            ApAuctionId = toAdd.AuctionId,
                            ApId = toAdd.PictureId + i,
                            ApTagId = i,
                            ApPictureOrder = 100,
                            ApPictureId = null
                        };
                        await db.InsertAsync(auPicture);
                    }

                    db.CommitTransaction();
                    return pcId;
                }
                catch (System.Exception ex)
                {
                    // Rolls back before rethrowing, so no partial item, picture or auction rows of
                    // this product remain.
                    db.RollbackTransaction();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Performs the same item, attribute and picture writes as AddProduct, and returns the next
        /// free picture id in the same way. The auction, its detail row and its sixteen picture
        /// slots are created only when ShouldCreateAuction is true. The item-auction-template link
        /// is inserted either way and always points at toDuplicate.AuctionId.
        /// </summary>
        public async Task<int> DuplicateProduct(
            TalrafenConfiguration talrafenConfiguration,
            int pcId,
            CustomAttributesSource customAttributes,
            ProductDuplicateImported toDuplicate)
        {
            using (var db = new NowaDB())
            {
                try
                {
                    db.BeginTransaction();
                    var item = new ItItem()
                    {
                        ItId = toDuplicate.ProductId,
                        ItDescr = toDuplicate.Description,
                        ItCostPrice = toDuplicate.CostPrice,
                        ItPrice = toDuplicate.Price,
                        ItName = toDuplicate.Name,
                        ItProducer = toDuplicate.Manufacturer,
                        ItSymbol = toDuplicate.Symbol,
                        ItControlStock = true,
                        ItEan = "",
                        ItMin = 1,
                        ItPrivate = false,
                        ItWeight = 0,
                        ItWww = toDuplicate.Url,
                        ItHasDescription2 = false,
                        ItSynchEPPrice = false,
                        ItOnAuctions = 0,
                        ItStock = toDuplicate.Available,
                        ItReserved = 0,
                        ItLinked = true,
                    };

                    await db.InsertAsync(item);
                    await InsertOrUpdateAttributeIfNotNull(db, customAttributes.EanId, toDuplicate.Ean, toDuplicate.ProductId);
                    await InsertOrUpdateAttributeIfNotNull(db, customAttributes.SizeId, toDuplicate.Size, toDuplicate.ProductId);
                    await InsertOrUpdateAttributeIfNotNull(db, customAttributes.ColorId, toDuplicate.Color, toDuplicate.ProductId);

                    var numberOfProductImage = 1;
                    (pcId, numberOfProductImage) = await InsertImportedImages(db, numberOfProductImage, pcId, toDuplicate.ProductId, toDuplicate.ImagesImported);
                    (pcId, numberOfProductImage) = await InsertDownloadedImages(db, numberOfProductImage, pcId, toDuplicate.ProductId, toDuplicate.ImagesDownloaded);
                    (pcId, numberOfProductImage) = await InsertToDownloadImages(db, numberOfProductImage, pcId, toDuplicate.ProductId, toDuplicate.ImagesToDownload);
                    if (toDuplicate.ShouldCreateAuction)
                    {
                        var auAuction = new AuAuction
                        {
                            AuId = toDuplicate.AuctionId,
                            AuNote = toDuplicate.ProductTemplateName,
                            AuRegId = talrafenConfiguration.AuRegId,
                            AuProductId = null,
                            AuTemplateId = null,
                            AuSvcProvId = 1,
                            AuSiteId = talrafenConfiguration.AuSiteId,
                            AuState = 0,
                            AuTitle = "[Towar::Nazwa]",
                            AuSeries = false,
                            AuTypeId = 100100002,
                            AuBINPrice = -1,
                            AuCurrency = "PLN",
                            AuDurationId = talrafenConfiguration.AuDurationId,
                            AuHitCount = 1,
                            AuHighestBid = 0,
                            AuBidCount = 0,
                            AuSold = 0,
                            AuFee = 0,
                            AuCommission = 0,
                            AuCountryId = talrafenConfiguration.AuCountryId,
                            AuRegionId = talrafenConfiguration.AuRegionId,
                            AuPostalCode = "54-114",
                            AuLocation = "Wrocław",
                            AuType = 11,
                            AuWatcherCount = 0,
                            AuShopListing = false,
                            AuShopAutolisting = null,
                            AuStartAuctionScheduler = 0,
                            AuPricingListId = 1008,
                            AuEan = toDuplicate.Ean,
                            AuInvoiceOption = 1,
                            AuPublicationCommandId = "",
                            AuExternalSignature = "",
                            AuCatName = "Dom i Ogród > Ogród > Rośliny > Bonsai > Drzewka",
                            AuCatId = 96279,
                            AuQuantity = 20,
                            AuAutoQuantitySyncMethod = 2,
                            AuAutoFinishMethod = 2,
                            AuAutoFinishQuantity = 1,
                        };
                        await db.InsertWithInt32IdentityAsync(auAuction);

                        var auAllegro = new AuAllegro
                        {
                            AalId = toDuplicate.AllegroAuctionId,
                            AalAuctionId = toDuplicate.AuctionId,
                            AalDescription = "",
                            AalAdditionalInfo = "",
                            AalBankAccount1 = "",
                            AalBankAccount2 = "",
                            AalShippingPayment = 1,
                            AalUnit = 0,
                            AalImpliedWarrantyServiceId = "",
                            AalReturnPolicyServiceId = "",
                            AalWarrantyServiceId = ""
                        };
                        await db.InsertAsync(auAllegro);
                        for (var i = 0; i < 16; i++)
                        {
                            var auPicture = new AuPicture
                            {
                                ApAuctionId = toDuplicate.AuctionId,
                                ApId = toDuplicate.PictureId + i,
                                ApTagId = i,
                                ApPictureOrder = 100,
                                ApPictureId = null
                            };
                            await db.InsertAsync(auPicture);
                        }
                    }

                    // Sits outside the ShouldCreateAuction block, so this link row is written even
                    // when no auction was created in this call.
                    var itAuctionTemplate = new ItAuctionTemplate
                    {
                        IaAuctionId = toDuplicate.AuctionId,
                        IaItemId = toDuplicate.ProductId,
                        IaId = toDuplicate.TemplateId,
                    };
                    await db.InsertAsync(itAuctionTemplate);

                    db.CommitTransaction();
                    return pcId;
                }
                catch (System.Exception ex)
                {
                    // Rolls back every row this call inserted, including the optional auction
                    // rows, before the exception propagates.
                    db.RollbackTransaction();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Inserts one picture row per image, with consecutive ids starting at pcId, and returns
        /// the next free id together with the updated product image counter. The sort order comes
        /// from ProcessImageOrder.GetPictureSort, which receives the counter's value before the
        /// current image. Only Product images advance the counter. For example, pcId 10, counter 1
        /// and images [Product, other, Product] give ids 10, 11 and 12, GetPictureSort calls with
        /// counters 1, 2 and 2, and a return of (13, 3). An empty list returns the inputs
        /// unchanged.
        /// </summary>
        private async Task<(int, int)> InsertImportedImages(NowaDB db, int numberOfProductImage, int pcId, int productId, List<ImageImported> toAdd)
        {
            foreach (var image in toAdd)
            {
                var pictureOrder = ProcessImageOrder.GetPictureSort(numberOfProductImage, image.ImageType);
                var newProductPicture = new ItItemPicture
                {
                    PcId = pcId,
                    PcItemId = productId,
                    PcPictureId = image.ImageId,
                    PcPictureOrder = pictureOrder
                };
                // The picture row already holds the old id and order, so advancing the id and
                // counter before the insert does not affect this row.
                pcId = pcId + 1;
                if (image.ImageType == ImageType.Product)
                {
                    numberOfProductImage = numberOfProductImage + 1;
                }

                await db.InsertAsync(newProductPicture);
            }

            return (pcId, numberOfProductImage);
        }

        /// <summary>
        /// Uses the same id and ordering steps as InsertImportedImages; only the element type of
        /// the list differs.
        /// </summary>
        private async Task<(int, int)> InsertDownloadedImages(NowaDB db, int numberOfProductImage, int pcId, int productId, List<ImageDownloaded> toAdd)
        {
            foreach (var image in toAdd)
            {
                var pictureOrder = ProcessImageOrder.GetPictureSort(numberOfProductImage, image.ImageType);
                var newProductPicture = new ItItemPicture
                {
                    PcId = pcId,
                    PcItemId = productId,
                    PcPictureId = image.ImageId,
                    PcPictureOrder = pictureOrder
                };
                pcId = pcId + 1;
                if (image.ImageType == ImageType.Product)
                {
                    numberOfProductImage = numberOfProductImage + 1;
                }

                await db.InsertAsync(newProductPicture);
            }

            return (pcId, numberOfProductImage);
        }

        /// <summary>
        /// Uses the same steps again for images not yet downloaded. Their rows are written now with
        /// each image's ImageId.
        /// </summary>
        private async Task<(int, int)> InsertToDownloadImages(NowaDB db, int numberOfProductImage, int pcId, int productId, List<ImageToDownload> toAdd)
        {
            foreach (var image in toAdd)
            {
                var pictureOrder = ProcessImageOrder.GetPictureSort(numberOfProductImage, image.ImageType);
                var newProductPicture = new ItItemPicture
                {
                    PcId = pcId,
                    PcItemId = productId,
                    PcPictureId = image.ImageId,
                    PcPictureOrder = pictureOrder
                };
                pcId = pcId + 1;
                if (image.ImageType == ImageType.Product)
                {
                    numberOfProductImage = numberOfProductImage + 1;
                }

                await db.InsertAsync(newProductPicture);
            }

            return (pcId, numberOfProductImage);
        }

        /// <summary>
        /// Treats a null value as no information, so nothing is read or written and a stored value
        /// can never be cleared through this method. Otherwise it reads the stored value for this
        /// product and attribute. With no value it inserts a row; with a different value it updates
        /// the row; with an equal value it writes nothing. A stored row whose value is null reads
        /// the same as no row, so it leads to an insert.
        /// </summary>
        private async Task InsertOrUpdateAttributeIfNotNull(NowaDB db, int attributeId, string value, int productId)
        {
            if (value == null)
            {
                return;
            }

            // Runs on the caller's connection inside its open transaction, so it sees rows
            // inserted earlier in that same transaction.
            var current = await db.ItCustomAttributes
                .Where(c => c.IaItemId == productId)
                .Where(c => c.IaAttributeId == attributeId)
                .Select(c => c.IaAttributeValue)
                .FirstOrDefaultAsync();
            if (current == null)
            {
                // The new row id is one above the current highest IaId; for example, a maximum of
                // 57 gives 58. On an empty table the default of the id type is used as the base.
                var maxId = await db.ItCustomAttributes
                    .OrderByDescending(c => c.IaId)
                    .Select(c => c.IaId)
                    .FirstOrDefaultAsync();
                var itCustomAttribute = new ItCustomAttribute
                {
                    IaId = maxId + 1,
                    IaAttributeId = attributeId,
                    IaAttributeValue = value,
                    IaItemId = productId,
                };
                await db.InsertAsync(itCustomAttribute);
            }
            else if (current != value)
            {
                // Uses the same filters as the read, so every row for this product and attribute
                // receives the new value.
                await db.ItCustomAttributes
                    .Where(c => c.IaItemId == productId)
                    .Where(c => c.IaAttributeId == attributeId)
                    .Set(c => c.IaAttributeValue, value)
                    .UpdateAsync();
            }
        }
    }
}
