/*
 * Immutable pairing of a producer name with a decimal markup, as listed in
 * ShopConfiguration.ProducersMarkup.
 */
namespace Talrafen.Core.Configuration.Shop
{
    public class ShopProducersMarkup
    {
        public string Name { get; }
        public decimal Markup { get; }

        public ShopProducersMarkup(string name, decimal markup)
        {
            Name = name;
            Markup = markup;
        }
    }
}
