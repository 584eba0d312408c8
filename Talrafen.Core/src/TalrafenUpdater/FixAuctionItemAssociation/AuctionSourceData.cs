/*
 * One unassociated auction as read by GetNotAssociatedAuctions: its description text and its
 * auction id.
 */
namespace Talrafen.Core.TalrafenUpdater.FixAuctionItemAssociation
{
    public class AuctionSourceData
    {
        public string Description { get; }
        public int AuctionId { get; }

        public AuctionSourceData(string aalDescription, int aalAuctionId)
        {
            Description = aalDescription;
            AuctionId = aalAuctionId;
        }
    }
}
