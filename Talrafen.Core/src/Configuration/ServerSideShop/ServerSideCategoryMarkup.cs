/*
 * Immutable pairing of a category name with a decimal markup, as listed in
 * ServerSideShopConfiguration.CategoryMarkup.
 */
namespace Talrafen.Core.Configuration.ServerSideShop
{
    public class ServerSideCategoryMarkup
    {
        public string Name { get; }
        public decimal Markup { get; }

        public ServerSideCategoryMarkup(string name, decimal markup)
        {
            Name = name;
            Markup = markup;
        }
    }
}
