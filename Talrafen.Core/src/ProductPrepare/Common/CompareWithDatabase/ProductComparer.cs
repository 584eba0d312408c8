/*
 * Classifies every sub-product of the incoming products against the database lookup for one store.
 * Each sub-product is paired with its parent and matched through ProductComparator, both for the
 * same store and for other stores, then tagged Update, Duplicate or Add. The results come back
 * both as a flat list and regrouped by parent product.
 */
using Talrafen.Core.Enums;
using Talrafen.Core.ProductInformation;
using System.Collections.Generic;
using System.Linq;

namespace Talrafen.Core.ProductPrepare.Common.CompareWithDatabase
{
    public static class ProductComparer
    {
        public class Result
        {
            /// <summary>
            /// Projects from Products, so it reflects whatever that list holds at the moment it is
            /// enumerated.
            /// </summary>
            public IEnumerable<SubProductData> AllSubProducts => Products.Select(x => x.SubProductData);

            public List<ProductComparingResult> Products { get; set; } = new();
            public List<ProductCompared> ProductsCompared { get; set; } = new();
        }

        public class ProductComparingResult
        {
            public ProductCompareType ActionType { get; set; }

            public ProductData ProductData { get; set; }

            public SubProductData SubProductData { get; set; }

            public PrepareSource ProductSource { get; set; }

            public ProductComparingResult(ProductData productData,
             SubProductData subProductData,
             ProductCompareType actionType, PrepareSource productSource)
            {
                ProductData = productData;
                SubProductData = subProductData;
                ActionType = actionType;
                ProductSource = productSource;
            }
        }

        public static Result CompareProductsWithDatabase(IEnumerable<ProductData> productDatas, ProductPrepareLookup allProductsInDatabase, StoreEnum store)
        {
            var comparingProducts = new List<ProductComparingResult>();

            // Pairs each child with its parent so the later grouping can rebuild the parent-child
            // relation.
            var allProducts = productDatas
                .SelectMany(parent => parent.Products, (parent, child) => new { parent, child })
                .ToList();

            foreach (var entry in allProducts)
            {
                var subProduct = entry.child;
                var productData = entry.parent;

                var compareType = ProductCompareType.Add;

                var itemInDatabase = ProductComparator.GetItemFromDatabase(allProductsInDatabase, subProduct.Ean, subProduct.Manufacturer, subProduct.Symbol, store);
                var itemInDatabaseButForDifferentStore = ProductComparator.GetItemFromDatabaseButForDifferentStore(allProductsInDatabase, subProduct.Ean, subProduct.Manufacturer, subProduct.Symbol, store);

                PrepareSource productSource = null;

                // A same-store match wins over a cross-store one, so Update is chosen even when
                // another store also has the item.
                if (itemInDatabase != null)
                {
                    compareType = ProductCompareType.Update;
                    productSource = itemInDatabase;

                    if (itemInDatabaseButForDifferentStore != null)
                    {
                        // Changes the matched record held by the lookup, copying name and symbol
                        // from the other store's record.
                        productSource.SetValuesFromDuplicatedProduct(itemInDatabaseButForDifferentStore.Name, itemInDatabaseButForDifferentStore.Symbol);
                    }
                }
                else if (itemInDatabaseButForDifferentStore != null)
                {
                    // There is no same-store record, but another store has one. The item becomes a
                    // Duplicate that keeps that record as its source.
                    productSource = itemInDatabaseButForDifferentStore;
                    compareType = ProductCompareType.Duplicate;
                }
                else
                {
                    compareType = ProductCompareType.Add;
                }

                comparingProducts.Add(new ProductComparingResult(productData, subProduct, compareType, productSource));
            }

            // Grouping uses ProductData's default equality, and groups keep the order in which
            // each parent first appears.
            var products = comparingProducts
                .GroupBy(x => x.ProductData)
                .Select(x => new ProductCompared
                {
                    ProductData = x.Key,
                    SubProductData = x.Select(y => new ProductCompared.SubProduct { SubProductData = y.SubProductData, PrepareSource = y.ProductSource, ProductCompareType = y.ActionType }).ToList()
                })
                .ToList();

            return new Result()
            {
                Products = comparingProducts,
                ProductsCompared = products
            };
        }
    }
}
