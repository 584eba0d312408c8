/*
 * Tags each download request so that size tables and logos stay apart from product pictures.
 */
namespace Talrafen.Core.ProductInformation
{
    public enum ImageType
    {
        Product,
        Main,
        SizeTable,
        Logo
    }
}
