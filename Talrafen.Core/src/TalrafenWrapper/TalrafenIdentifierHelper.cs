/*
 * Computes the next integer identifier for several tables by reading the largest existing key and
 * adding one, and holds a set of attribute-name strings. Every method opens its own NowaDB context
 * inside a using declaration, runs one aggregate query and disposes the context when it returns.
 */
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using LinqToDB.Common;
using Talrafen.Core.Database.Models;

namespace Talrafen.Core.TalrafenWrapper
{
    public static class CUSTOM_ATTRIBUTE
    {
        public static string EAN_NAME = "EAN";
        public static string SIZE_NAME = "ROZMIAR";
        public static string COLOR_NAME = "KOLOR";
        public static string STORE_NAME = "SKLEP_DODAJĄCY_PRZEDMIOT";

    }

    public static class TalrafenIdentifierHelper
    {
        public static async Task<int> GetLatestPcId()
        {
            using var db = new NowaDB();
            // The cast to int? makes MaxAsync yield null on an empty table rather than failing,
            // and GetValueOrDefault turns that null into 0, so an empty table gives 1, while a
            // maximum of 41 gives 42.
            var result = await db.ItItemPictures.Select(it => (int?)it.PcId).MaxAsync();
            return result.GetValueOrDefault() + 1;
        }

        /// <summary>
        /// Uses the same maximum-plus-one rule on ItId.
        /// </summary>
        public static async Task<int> GetLatestItemId()
        {
            using var db = new NowaDB();
            var result = await db.ItItems.Select(it => (int?)it.ItId).MaxAsync();
            return result.GetValueOrDefault() + 1;
        }

        public static async Task<int> GetLatestApPictureId()
        {
            using var db = new NowaDB();
            var result = await db.AuPictures.Select(it => (int?)it.ApId).MaxAsync();
            return result.GetValueOrDefault() + 1;
        }

        public static async Task<int> GetLatestTemplateId()
        {
            using var db = new NowaDB();
            var result = await db.ItAuctionTemplates.Select(it => (int?)it.IaId).MaxAsync();
            return result.GetValueOrDefault() + 1;
        }

        public static async Task<int> GetLatestAllegroAuctionId()
        {
            using var db = new NowaDB();
            var result = await db.AuAllegroes.Select(it => (int?)it.AalId).MaxAsync();
            return result.GetValueOrDefault() + 1;
        }

        public static async Task<int> GetLatestAuctionId()
        {
            using var db = new NowaDB();
            var result = await db.AuAuctions.Select(it => (int?)it.AuId).MaxAsync();
            return result.GetValueOrDefault() + 1;
        }

        public static async Task<int> GetLatestImImageId()
        {
            using var db = new NowaDB();
            // The same empty-table rule gives 1 here when ImImages has no rows.
            var result = await db.ImImages.Select(it => (int?)it.ImId).MaxAsync();
            return result.GetValueOrDefault() + 1;
        }

    }
}
