/*
 * Writes prepared products to the shop database through TalrafenImporterAccess. AddToDatabase adds
 * new products, then duplicates, then applies updates, passing a running id through every add and
 * duplicate call. UpdateInDatabase applies only the updates. Custom attributes are loaded once per
 * call and shared by all writes in it.
 */
using System;
using System.Threading.Tasks;
using Talrafen.Core.Configuration;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.TalrafenWrapper;
using Serilog;

namespace Talrafen.Core.TalrafenImporter
{
    public class TalrafenImporterResponse
    {
        public int Added { get; }
        public int Updated { get; }

        public TalrafenImporterResponse(int added, int updated)
        {
            Added = added;
            Updated = updated;
        }
    }

    public class TalrafenImporterService : ITalrafenImporter
    {
        private readonly TalrafenImporterAccess _access;
        private readonly TalrafenConfiguration _talrafenConfiguration;

        public TalrafenImporterService(TalrafenImporterAccess access, TalrafenConfiguration talrafenConfiguration)
        {
            _access = access;
            _talrafenConfiguration = talrafenConfiguration;
        }

        public async Task AddToDatabase(ProductPreparedData productPrepared)
        {
            var customAttributeSource = await _access.GetCustomAttributes();
            // pcId is the running identifier. Each AddProduct or DuplicateProduct call receives
            // the current value and returns the one to use next.
            var pcId = await TalrafenIdentifierHelper.GetLatestPcId();

            foreach (var product in productPrepared.ProductImported)
            {
                // Entries whose IsSuccess is false are skipped without logging.
                if(product.IsSuccess == false)
                    continue;

                try
                {
                    pcId = await _access.AddProduct(_talrafenConfiguration, pcId, customAttributeSource, product);
                }
                catch (Exception exception)
                {
                    // A failed item is logged and the loop goes on. The id is reloaded from the
                    // helper because the failed call returned no new value.
                    Log.Error(exception, "Blad dodania produktu");
                    pcId = await TalrafenIdentifierHelper.GetLatestPcId();
                }
            }

            foreach (var productDuplicated in productPrepared.ProductDuplicateImported)
            {
                if (productDuplicated.IsSuccess == false)
                    continue;

                try
                {
                    pcId = await _access.DuplicateProduct(_talrafenConfiguration, pcId, customAttributeSource,  productDuplicated);
                }
                catch (Exception exception)
                {
                    // Same recovery as for adds: log the error, reload the id and continue with
                    // the next duplicate.
                    Log.Error(exception, "Blad duplikowania produktu");
                    pcId = await TalrafenIdentifierHelper.GetLatestPcId();
                }
            }

            // Updates run last, after every add and duplicate attempt, whether or not those
            // attempts succeeded.
            await _access.UpdateProducts(productPrepared.ProductUpdated, customAttributeSource);
        }

        /// <summary>
        /// Applies only the updates. The imported and duplicate lists in productPrepared are not
        /// touched.
        /// </summary>
        public async Task UpdateInDatabase(ProductPreparedData productPrepared)
        {
            var customAttributeSource = await _access.GetCustomAttributes();
            await TalrafenIdentifierHelper.GetLatestPcId();

            await _access.UpdateProducts(productPrepared.ProductUpdated, customAttributeSource);
        }
    }
}
