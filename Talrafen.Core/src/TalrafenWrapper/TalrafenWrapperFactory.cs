/*
 * Each factory method builds every stage with new instances on every call, so two wrappers never
 * share a stage object. The supplier's ShopConfiguration supplies the shop URL, the markups and
 * the three filter lists. TalrafenConfiguration reaches only the importer. The caller picks the
 * method for a supplier and then calls Run on the returned service, which drives initialization,
 * download, processing, filtering, image download and import in that order.
 */
using System.Collections.Generic;
using Talrafen.Core.Configuration;
using Talrafen.Core.Configuration.ServerSideShop;
using Talrafen.Core.Download;
using Talrafen.Core.Download.Quarinia;
using Talrafen.Core.Download.Kentex;
using Talrafen.Core.Download.Momtobe.Api;
using Talrafen.Core.Download.Vmb;
using Talrafen.Core.Download.Wadima;
using Talrafen.Core.Filter;
using Talrafen.Core.ImageImporter;
using Talrafen.Core.Initialize;
using Talrafen.Core.ProductPrepare;
using Talrafen.Core.ProductPrepare.QuariniaPrepare;
using Talrafen.Core.ProductPrepare.Common;
using Talrafen.Core.ProductPrepare.Kentex;
using Talrafen.Core.ProductPrepare.MomtobePrepare;
using Talrafen.Core.ProductPrepare.VmbPrepare;
using Talrafen.Core.ProductPrepare.WadimaPrepare;
using Talrafen.Core.ProductPrepare.CyranorPrepare;
using Talrafen.Core.TalrafenImporter;
using Talrafen.Core.Cyranor;

namespace Talrafen.Core.TalrafenWrapper
{
    /// <summary>
    /// Builds one TalrafenWrapperService per supplier. Only the download service and the
    /// product-prepare service differ between methods; initialization, filtering, image download
    /// and import are the same in each.
    /// </summary>
    public static class TalrafenWrapperFactory
    {
        /// <summary>
        /// Cyranor pipeline. Its prepare service takes the per-producer markup before the general
        /// markup, so swapping the two arguments would apply the wrong rate.
        /// </summary>
        public static TalrafenWrapperService Cyranor(ShopConfiguration shopConfiguration, TalrafenConfiguration talrafenConfiguration)
        {
            // The argument order must match the TalrafenWrapperService constructor: processor before
            // filter, unlike the order in which Run uses them.
            return new TalrafenWrapperService(new InitializeTalrafen(),
                                           new CyranorService(shopConfiguration.Url),
                                           new ProductGeneralProcessor(new ProductPrepareDataAccess(),
                                                                       new CyranorProductPrepareService(
                                                                                                     shopConfiguration.ProducersMarkup,
                                                                                                     shopConfiguration.Markup)),
                                           new FilterData(shopConfiguration.CategoryWhiteList, shopConfiguration.ProducersWhiteList,shopConfiguration.ProducersOnlyUpdate),
                                           new ImageDownloaderService(new ImageDownloaderAccess()),
                                           new TalrafenImporterService(new TalrafenImporterAccess(), talrafenConfiguration));
        }

        /// <summary>
        /// Momtobe is the only supplier here whose prepare service takes just the general Markup
        /// and no per-producer markup. Its download service gets only the shop URL.
        /// </summary>
        public static TalrafenWrapperService Momtobe(ShopConfiguration shopConfiguration, TalrafenConfiguration talrafenConfiguration)
        {
            // ProductGeneralProcessor pairs the shared ProductPrepareDataAccess with the
            // supplier-specific prepare service. TalrafenWrapperService uses this pairing for
            // price and data preparation between the pre-filter and the post-filter.
            return new TalrafenWrapperService(new InitializeTalrafen(),
                                           new MomtobeApiService(shopConfiguration.Url),
                                           new ProductGeneralProcessor(new ProductPrepareDataAccess(),
                                                                       new MomtobeProductPrepareService(
                                                                                                        shopConfiguration
                                                                                                           .Markup)),
                                           new FilterData(shopConfiguration.CategoryWhiteList, shopConfiguration.ProducersWhiteList,shopConfiguration.ProducersOnlyUpdate),
                                           new ImageDownloaderService(new ImageDownloaderAccess()),
                                           new TalrafenImporterService(new TalrafenImporterAccess(), talrafenConfiguration));
        }
        /// <summary>
        /// Quarinia takes a ServerSideShopConfiguration, which adds a host URL, credentials and
        /// a per-category markup that the other suppliers do not use.
        /// </summary>
        public static TalrafenWrapperService Quarinia(ServerSideShopConfiguration shopConfiguration, TalrafenConfiguration talrafenConfiguration) => new(new InitializeTalrafen(),
                                                          new QuariniaService(shopConfiguration.Url,
                                                                                 shopConfiguration.HostUrl,
                                                                                 shopConfiguration.Credentials),
                                                          new ProductGeneralProcessor(new ProductPrepareDataAccess(),
                                                                                      new QuariniaProductPrepareService(
                                                                                         shopConfiguration.Markup, shopConfiguration.CategoryMarkup)),
                                                          new FilterData(shopConfiguration.CategoryWhiteList, shopConfiguration.ProducersWhiteList,shopConfiguration.ProducersOnlyUpdate),
                                                          new ImageDownloaderService(new ImageDownloaderAccess()),
                                                          new TalrafenImporterService(new TalrafenImporterAccess(), talrafenConfiguration));
        /// <summary>
        /// VMB's download service receives ProducersImages as well as the URL. Its prepare service,
        /// like Cyranor's, Kentex's and Wadima's, takes ProducersMarkup first and Markup second.
        /// </summary>
        public static TalrafenWrapperService Vmb(ShopConfiguration shopConfiguration, TalrafenConfiguration talrafenConfiguration)
        {
            // FilterData gets the category whitelist, the producer whitelist and
            // ProducersOnlyUpdate in that order. The same three lists feed both GetFilteredData
            // before preparation and GetPostFilteredData after it.
            return new TalrafenWrapperService(new InitializeTalrafen(),
                                           new VmbService(shopConfiguration.Url, shopConfiguration.ProducersImages),
                                           new ProductGeneralProcessor(new ProductPrepareDataAccess(),
                                                                       new VmbProductPrepareService(
                                                                                                    shopConfiguration
                                                                                                       .ProducersMarkup,
                                                                                                    shopConfiguration.Markup)),
                                           new FilterData(shopConfiguration.CategoryWhiteList, shopConfiguration.ProducersWhiteList,shopConfiguration.ProducersOnlyUpdate),
                                           new ImageDownloaderService(new ImageDownloaderAccess()),
                                           new TalrafenImporterService(new TalrafenImporterAccess(), talrafenConfiguration));
        }

        /// <summary>
        /// Kentex reads Credentials from a plain ShopConfiguration. Quarinia also passes
        /// credentials, but from a ServerSideShopConfiguration. The Kentex-named duplicate-image
        /// removal in TalrafenImageDownloader runs for every supplier's wrapper, not only this one.
        /// </summary>
        public static TalrafenWrapperService Kentex(ShopConfiguration shopConfiguration, TalrafenConfiguration talrafenConfiguration)
        {
            // A new TalrafenImporterAccess is created for each wrapper and wrapped by
            // TalrafenImporterService together with talrafenConfiguration. The importer does the
            // final AddToDatabase or UpdateInDatabase calls.
            return new TalrafenWrapperService(new InitializeTalrafen(),
                                           new KentexService(shopConfiguration.Url, shopConfiguration.Credentials),
                                           new ProductGeneralProcessor(new ProductPrepareDataAccess(),
                                                                       new KentexProductPrepareService(
                                                                                                       shopConfiguration
                                                                                                          .ProducersMarkup,
                                                                                                       shopConfiguration
                                                                                                          .Markup)),
                                           new FilterData(shopConfiguration.CategoryWhiteList, shopConfiguration.ProducersWhiteList,shopConfiguration.ProducersOnlyUpdate),
                                           new ImageDownloaderService(new ImageDownloaderAccess()),
                                           new TalrafenImporterService(new TalrafenImporterAccess(), talrafenConfiguration));
        }

        /// <summary>
        /// Wadima needs a materialDictionary that does not come from either configuration object.
        /// The caller must build it and pass it in, and it goes unchanged to WadimaService.
        /// </summary>
        public static TalrafenWrapperService Wadima(ShopConfiguration shopConfiguration, TalrafenConfiguration talrafenConfiguration, Dictionary<string,string> materialDictionary)
        {
            // Apart from the extra dictionary given to WadimaService, this wiring matches Kentex
            // and VMB: producer markup and then general markup for the prepare service, and the
            // shared filter, image and importer stages.
            return new TalrafenWrapperService(new InitializeTalrafen(),
                                           new WadimaService(shopConfiguration.Url, materialDictionary),
                                           new ProductGeneralProcessor(new ProductPrepareDataAccess(),
                                                                       new WadimaProductPrepareService(
                                                                                                       shopConfiguration
                                                                                                          .ProducersMarkup,
                                                                                                       shopConfiguration
                                                                                                          .Markup)),
                                           new FilterData(shopConfiguration.CategoryWhiteList, shopConfiguration.ProducersWhiteList,shopConfiguration.ProducersOnlyUpdate),
                                           new ImageDownloaderService(new ImageDownloaderAccess()),
                                           new TalrafenImporterService(new TalrafenImporterAccess(), talrafenConfiguration));
        }
    }
}
