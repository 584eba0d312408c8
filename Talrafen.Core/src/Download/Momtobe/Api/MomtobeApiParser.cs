using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;

namespace Talrafen.Core.Download.Momtobe.Api
{
    public class MomtobeApiParser
    {
        /// <summary>
        /// Starts empty; if the array is empty it stays empty.
        /// </summary>
        public List<Product> Products { get; set; } = new();

        public MomtobeApiParser(string toParse)
        {
            // This serializer is built but never used; parsing goes through Json.NET.
            var serializer = new XmlSerializer(typeof(List<Product>));

            // Throws if the top-level JSON is not an array.
            var products = JArray.Parse(toParse);

            foreach (var prod in products)
            {
                Products.Add(prod.ToObject<Product>());
            }
        }
    }
}
