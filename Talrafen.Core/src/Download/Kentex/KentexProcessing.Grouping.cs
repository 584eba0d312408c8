/*
 * Groups variants by a shared code. GetBaseCode cuts a code down to its first two dash-separated
 * segments. GetKentexProductGroup starts an empty group from the first variant seen for that code
 * and takes the manufacturer from the attribute whose Name equals KentexModelConstant.Producer, or
 * "" if there is none.
 */
using Talrafen.Core.Download.Kentex.ParseModels;
using Talrafen.Core.ProductInformation;
using Serilog;
using System.Collections.Generic;
using System.Linq;
using ProductData = Talrafen.Core.ProductInformation.ProductData;

namespace Talrafen.Core.Download.Kentex
{
    public partial class KentexProcessing
    {
        public static string GetBaseCode(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return code;
            }

            // For "AB-12-RED-L" this gives "AB-12". A code with no dash comes back unchanged, and
            // "AB-" gives "AB-" because the trailing empty segment is kept.
            var dashSplit = code.Split('-');
            if (dashSplit.Length < 2)
            {
                return code;
            }

            return dashSplit[0] + "-" + dashSplit[1];
        }

        /// <summary>
        /// A new group takes the first variant's name, description and producer, with no products
        /// and no images yet.
        /// </summary>
        private static KentexProductGroup GetKentexProductGroup(O product, string groupCode)
        {
            var manufacturer = product.Attrs?.A?.Where(x => x.Name == ParseModels.KentexModelConstant.Producer)
                .Select(x => x.Text).FirstOrDefault() ?? "";
            return new KentexProductGroup(product.Name ?? "", groupCode, new List<KentexProduct>(),
                new Dictionary<string, List<ProductDownloadImageRequest>>(), new List<ProductDownloadedImage>(),
                product.Desc ?? "", manufacturer);
        }
    }
}
