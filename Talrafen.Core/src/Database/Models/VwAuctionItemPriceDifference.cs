/*
 * Reads dbo.vw_AuctionItemPriceDifference through LinqToDB. The Column attributes give no names,
 * so the columns are matched by the property names AuctionId and PriceDifference.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("vw_AuctionItemPriceDifference", Schema = "dbo", IsView = true)]
	public class VwAuctionItemPriceDifference
	{
		[Column, NotNull]
		public int AuctionId                             { get; set; } // int
		[Column, Nullable]
		public decimal? PriceDifference                  { get; set; } // money
	}
}
