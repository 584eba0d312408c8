/*
 * Database access for fixing image sizes: it lists every image id, reads one image's stored bytes
 * and overwrites them. Each call opens its own NowaDB connection. UpdateImage wraps the update in
 * a transaction, and on failure it rolls back without rethrowing, so the caller is not told that
 * the update failed.
 */
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Database.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Talrafen.Core.ImageSizeFixer
{
    public class ImageSizeFixerDataAccess
    {
        internal async Task<List<int>> GetImageIds()
        {
            using var db = new NowaDB();
            return await db.ImImages.Select(x => x.ImId).ToListAsync();
        }

        internal async Task<byte[]> GetImageContent(int imageId)
        {
            using var db = new NowaDB();
            // Returns null when no row has that id.
            return await db.ImImages.Where(x => x.ImId == imageId).Select(x => x.ImImageColumn).FirstOrDefaultAsync();
        }

        internal async Task UpdateImage(int imageId, byte[] resizedImage)
        {
            using var db = new NowaDB();
            try
            {
                db.BeginTransaction();
                await db.ImImages.Where(x => x.ImId == imageId).Set(x => x.ImImageColumn, resizedImage).UpdateAsync();
                db.CommitTransaction();
            }
            catch
            {
                db.RollbackTransaction();
            }
        }
    }
}
