/*
 * Immutable record of one variant: the constructor sets each value once and the properties are
 * get-only, so changing a variant means building a new instance.
 */
namespace Talrafen.Core.Download.Kentex
{
    internal class KentexProduct
    {
        public string Category { get; }
        public string Size { get; }
        public string Color { get; }
        public string Ean { get; }
        public int Available { get; }
        public decimal Price { get; }
        public string Symbol { get; }
        public string Sex { get; }
        public string Material { get; }
        public string Name { get; }
        public string Url { get; }
        public int PiecesInBox { get; }

        /// <summary>
        /// Arguments are stored exactly as given, with no null or range checks, so Available and
        /// PiecesInBox may be zero or negative and any string may be null.
        /// </summary>
        public KentexProduct(string category, string size, string color, string ean, int available, decimal price, string symbol, string sex, string material, string name, string url, int piecesInBox)
        {
            Category = category;
            Size = size;
            Color = color;
            Ean = ean;
            Available = available;
            Price = price;
            Symbol = symbol;
            Sex = sex;
            Material = material;
            Name = name;
            Url = url;
            PiecesInBox = piecesInBox;
        }
    }
}
