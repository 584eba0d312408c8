/*
 * Database helpers for setup. They check whether an image with a given name exists, compute the
 * next free image id, insert one image, and make sure the EAN, color and size custom attribute
 * types exist. Each method opens its own NowaDB connection, and the writes run in a transaction
 * that is rolled back and rethrown on error. InitializeCustomAttributes adds all three attribute
 * types in one transaction, so either every missing type is created or none is.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using Talrafen.Core.Database.Models;
using Talrafen.Core.ProductPrepare.Response;
using Talrafen.Core.TalrafenWrapper;
using Serilog;
using CUSTOM_ATTRIBUTE = Talrafen.Core.TalrafenWrapper.CUSTOM_ATTRIBUTE;

namespace Talrafen.Core.Initialize
{
    public class InitializeTalrafenDataAccess
    {
        public async Task<bool> IsImageAdded(string imageName)
        {
            using var db = new NowaDB();
            return await db.ImImages.Where(i => i.ImName == imageName).FirstOrDefaultAsync() != null;
        }

        public async Task<int> LatestImageId()
        {
            using var db = new NowaDB();
            // Returns the highest id plus one; on an empty table FirstOrDefault gives 0, so the
            // result is 1.
            return await db.ImImages.OrderByDescending(x => x.ImId).Select(x => x.ImId).FirstOrDefaultAsync() + 1;
        }

        public async Task InsertImage(ImageDownloaded imageToAdd)
        {
            using var db = new NowaDB();
            try
            {
                db.BeginTransaction();
                // The full content is stored as the preview as well, and the URL doubles as the
                // name that IsImageAdded looks up.
                var imImage = new ImImage
                {
                    ImId = imageToAdd.ImageId,
                    ImHttpAddress = imageToAdd.Url,
                    ImName = imageToAdd.Url,
                    ImImageColumn = imageToAdd.Content,
                    ImPreview = imageToAdd.Content,
                    ImSrcPath = "",
                    ImAllegroLocation = ""
                };
                await db.InsertAsync(imImage);
                db.CommitTransaction();
            }
            catch
            {
                db.RollbackTransaction();
                throw;
            }
        }
        
        public async Task InitializeCustomAttributes()
        {
            using var db = new NowaDB();
            try
            {
                db.BeginTransaction();
                await InsertCustomAttributeType(db, CUSTOM_ATTRIBUTE.EAN_NAME);
                await InsertCustomAttributeType(db, CUSTOM_ATTRIBUTE.COLOR_NAME);
                await InsertCustomAttributeType(db, CUSTOM_ATTRIBUTE.SIZE_NAME);
                db.CommitTransaction();
            }
            catch(Exception ex)
            {
                db.RollbackTransaction();
                Log.Error(ex, "Blad utworzenia pola własnego");
                throw;
            }
        }

        private static async Task InsertCustomAttributeType(NowaDB db, string attributeName)
        {
            // An existing name is left alone, so running this again adds nothing.
            if (!await db.SlCustomAttributes.Where(c => c.CatName == attributeName).AnyAsync())
            {
                // The next id is the current maximum plus one, read inside the same transaction;
                // with no attributes yet, maxId is 0 and the new id is 1. Each call reads the
                // maximum again, so types inserted in one run get increasing ids.
                var maxId = await db.SlCustomAttributes.OrderByDescending(c => c.CatId).Select(c => c.CatId).FirstOrDefaultAsync();
                await db.InsertAsync(new SlCustomAttribute
                {
                    CatName = attributeName,
                    CatHtml = false,
                    CatId = maxId + 1
                });
            }
        }
    }
}
