/*
 * Writes prepared product data to the database, either as additions or as updates.
 */
using System.Threading.Tasks;
using Talrafen.Core.ProductPrepare.Common;

namespace Talrafen.Core.TalrafenImporter
{
    public interface ITalrafenImporter
    {
        Task AddToDatabase(ProductPreparedData productPrepared);

        Task UpdateInDatabase(ProductPreparedData productPrepared);
    }
}
