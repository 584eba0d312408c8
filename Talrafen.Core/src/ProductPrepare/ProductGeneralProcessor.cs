/*
 * Runs one preparation pass for a batch of feed products. It loads all stored products and images,
 * compares the batch against them for the service's store and resolves image sources. It then
 * hands each compared product to the store-specific IProductPrepare. Products with at least one
 * result are split into imported, updated and duplicate lists, which are counted, logged with the
 * elapsed time and returned in a ProductPrepareResponse.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Talrafen.Core.ProductInformation;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Common.AsignToDatabase;
using Talrafen.Core.ProductPrepare.Common.CompareWithDatabase;
using Talrafen.Core.ProductPrepare.Response;
using Serilog;

namespace Talrafen.Core.ProductPrepare
{
    public class ProductGeneralProcessor
    {
        private readonly ProductPrepareDataAccess _access;
        private readonly IProductPrepare _productPrepareService;

        public ProductGeneralProcessor(ProductPrepareDataAccess access, IProductPrepare productPrepareService)
        {
            _access = access;
            _productPrepareService = productPrepareService;
        }

        public async Task<ProductPrepareResponse> ProcessProducts(IEnumerable<ProductData> productDatas)
        {
            var timer = new Stopwatch();
            timer.Start();

            var allProducts = await _access.GetAllProducts();
            var allImages = await _access.GetAllImages();

            var productComparer = ProductComparer.CompareProductsWithDatabase(productDatas, allProducts, _productPrepareService.Store);

            // Image download requests and already downloaded images are flattened across every
            // sub-product of the batch, so image sources are resolved in one call.
            var imageSource = await _access.GetImageSourceData(productComparer.AllSubProducts.SelectMany(p => p.ImageDownloadRequests).ToList(),
                productComparer.AllSubProducts.SelectMany(p => p.ImageDownloaded).ToList(), allImages);

            var preparedDatas = new List<ProductPrepareProcessed>();
            foreach (var productCompared in productComparer.ProductsCompared)
            {
                var productProcessing = _productPrepareService.InternalProcessProduct(productCompared);

                // Drops compared products where validation rejected every sub-product.
                if (productProcessing.Products.Any())
                    preparedDatas.Add(productProcessing);
            }

            var necessaryIds = await NecessaryIds.Generate();
            var productToDatabaseAssigner = new ProductToDatabaseAssigner(imageSource, preparedDatas, necessaryIds);

            var productPreparedDatas = new List<ProductPreparedData>();
            foreach (var product in preparedDatas)
            {
                // Each Result is sorted by which payload is set. A Result with no payload lands in
                // none of the three lists.
                var prepared = new ProductPreparedData(
                    product.Products
                        .Where(x => x.Imported != null)
                        .Select(x => x.Imported),
                    product.Products
                        .Where(x => x.Updated != null)
                        .Select(x => x.Updated),
                    product.Products
                        .Where(x => x.DuplicateImported != null)
                        .Select(x => x.DuplicateImported));
                productPreparedDatas.Add(prepared);
            }
            
            // Elapsed is read before Stop. It covers loading, comparison and preparation, but not
            // the logging below.
            var elapsed = timer.Elapsed;
            timer.Stop();

            Log.Information($"Porównano produkty z bazą w czasie: {elapsed}");
            // The counts are totals across all products of the batch, not per product.
            var updated = productPreparedDatas.SelectMany(x => x.ProductUpdated).Count();
            var added = productPreparedDatas.SelectMany(x => x.ProductImported).Count();
            var duplicate = productPreparedDatas.SelectMany(x => x.ProductDuplicateImported).Count();
            Log.Information($"Ilosc produktow do dodania: {added}, do duplikacji: {duplicate}, do aktualizacji: {updated}. Pozostała część produktów została zignorowana.");
            return new ProductPrepareResponse(productPreparedDatas);
        }
    }

    /// <summary>
    /// A container per compared product, filled by the store-specific processing classes. Each
    /// Result keeps the sub-product, its parent data and its prepare source alongside the payload
    /// chosen for it.
    /// </summary>
    public class ProductPrepareProcessed
    {
        public List<Result> Products = new List<Result>();

        public class Result
        {
            public SubProductData SubProductData { get; set; }
            public ProductData ProductData { get; set; }
            public PrepareSource PrepareSource { get; set; }
            
            public ProductImported Imported { get; set; }
            public ProductDuplicateImported DuplicateImported { get; set; }
            public ProductUpdated Updated { get; set; }
        }
    }
}
