/*
 * Replaces the stored bytes and preview of one image row inside a transaction. On any exception it
 * rolls back and rethrows.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using Talrafen.Core.Database.Models;

namespace Talrafen.Core.TalrafenTools.ImageImport
{
    public class ImageImportDataAccess
    {
        public async Task UpdateProductsImage(
            int productId,
            int imageId,
            byte[] imageContent,
            byte[] imageThumbnail)
        {
            using var db = new NowaDB();

            try
            {
                db.BeginTransaction();
                // Only the row whose image id matches is updated. If no row matches, nothing
                // changes and the commit still succeeds without error.
                await db.ImImages
                    .Where(x => x.ImId == imageId)
                    .Set(x => x.ImImageColumn, imageContent)
                    .Set(x => x.ImPreview, imageThumbnail)
                    .UpdateAsync();
                db.CommitTransaction();
            }
            catch
            {
                db.RollbackTransaction();
                throw;
            }
        }
    }
}
