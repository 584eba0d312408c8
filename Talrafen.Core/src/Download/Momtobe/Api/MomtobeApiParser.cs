/*
 * Turns a JSON array string into Product objects with Newtonsoft.Json as soon as the parser is
 * constructed, adding one list entry per array element.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Talrafen.Core.Download.Momtobe.Api
{
    public class MomtobeApiParser
    {
        public List<Product> Products { get; set; } = new();

        public MomtobeApiParser(string toParse)
        {
            var products = JArray.Parse(toParse);

            foreach (var product in products)
            {
                Products.Add(product.ToObject<Product>());
            }
        }
    }
}
