/*
 * Holds the Momtobe JSON in plain data classes. Images and Variants start as empty lists, while
 * price and quantity are plain numbers that default to 0 when absent.
 */
using System.Collections.Generic;

namespace Talrafen.Core.Download.Momtobe.Api
{
    /// <summary>
    /// One product of the Momtobe API's JSON array, with its size/colour variants.
    /// </summary>
    public class Product
    {
        public string Name { get; set; }
        public string Symbol { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string Url { get; set; }
        public decimal Price { get; set; }
        public List<string> Images { get; set; } = new List<string>();
        public List<Variant> Variants { get; set; } = new List<Variant>();
    }

    public class Variant
    {
        public string Size { get; set; }
        public string Color { get; set; }
        public string Ean { get; set; }
        public int Quantity { get; set; }
    }
}
