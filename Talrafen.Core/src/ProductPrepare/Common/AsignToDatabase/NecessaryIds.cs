/*
 * Snapshots the highest existing ids for products, auctions, Allegro auctions, templates, pictures
 * and images, so later assignment can hand out new ids by counting up from them. The constructor
 * is private, so Generate is the only way to build one, and callers then change the counters as
 * they allocate.
 */
using System.Threading.Tasks;
using Talrafen.Core.TalrafenWrapper;

namespace Talrafen.Core.ProductPrepare.Common.AsignToDatabase
{
    internal class NecessaryIds
    {
        public int LastProductId { get; set; }
        public int LastAuctionId { get; set; }
        public int LastAllegroId { get; set; }
        public int LastTemplateId { get; set; }
        public int LastPictureId { get; set; }
        public int LastImageId { get; set; }

        private NecessaryIds()
        {
        }

        /// <summary>
        /// Each helper call is awaited before the next starts, so the six reads run one after
        /// another, not in parallel.
        /// </summary>
        public static async Task<NecessaryIds> Generate()
        {
            var necessaryIds = new NecessaryIds
            {
                LastProductId = await TalrafenIdentifierHelper.GetLatestItemId(),
                LastAuctionId = await TalrafenIdentifierHelper.GetLatestAuctionId(),
                LastAllegroId = await TalrafenIdentifierHelper.GetLatestAllegroAuctionId(),
                LastTemplateId = await TalrafenIdentifierHelper.GetLatestTemplateId(),
                LastPictureId = await TalrafenIdentifierHelper.GetLatestApPictureId(),
                LastImageId = await TalrafenIdentifierHelper.GetLatestImImageId()
            };

            return necessaryIds;
        }
    }
}
