/*
 * Declares an empty class that holds no data or behaviour.
 */
namespace Talrafen.Core.Configuration
{
    public class ShopAdditionalData
    {
    }
}
