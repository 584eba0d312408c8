using Talrafen.Core.Download.Kentext.ParserModels;
using Talrafen.Core.ProductInformation;
using Serilog;
using ProductData = Talrafen.Core.ProductInformation.ProductData;
using ProductVariant = Talrafen.Core.ProductInformation.ProductVariant;

namespace Talrafen.Core.Download.Kentex
{
    public partial class KentexProcessing
    {
        /// <summary>
        /// Keeps the first two dash-separated parts as the base code, so "AB-12-XL-RED" gives
        /// "AB-12"; a code without a dash comes back unchanged.
        /// </summary>
        public static string GetBaseCode(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return code;
            }

            var dashSplit = code.Split('-');
            if (dashSplit.Length < 2)
            {
                return code;
            }

            return dashSplit[0] + "-" + dashSplit[1];
        }
    }
}
