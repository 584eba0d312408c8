/*
 * Maps dbo.au_Shipping, the shipping options chosen for an auction. Each row refers to a
 * StShipping row by AsOptionId and adds an optional location, two costs and a priority.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_Shipping", Schema="dbo")]
	public class AuShipping
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("as_Id")]
		public int     AsId         { get; set; } // int
		
		[NotNull, Column("as_AuctionId")]
		public int     AsAuctionId  { get; set; } // int
		
		[NotNull, Column("as_OptionId")]
		public int     AsOptionId   { get; set; } // int
		
		/// <summary>
		/// Optional and without a declared association, so any location lookup needs an explicit
		/// join.
		/// </summary>
		[Nullable, Column("as_LocationId")]
		public int?    AsLocationId { get; set; } // int
		
		/// <summary>
		/// AsCost and AsCost2 are separate nullable money values; null is distinct from zero, and
		/// SQL SUM over them skips nulls.
		/// </summary>
		[Nullable, Column("as_Cost")]
		public decimal? AsCost       { get; set; } // money
		
		[Nullable, Column("as_Cost2")]
		public decimal? AsCost2      { get; set; } // money
		
		[Nullable, Column("as_Priority")]
		public int?    AsPriority   { get; set; } // int
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_Shipping_au__Auction (cols: as_AuctionId)
		/// </summary>
		[Association(ThisKey="AsAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction AsAuction { get; set; }
		
		/// <summary>
		/// FK_au_Shipping_st_Shipping (cols: as_OptionId)
		/// </summary>
		[Association(ThisKey="AsOptionId", OtherKey="SsId", CanBeNull=false)]
		public StShipping AsOption { get; set; }
		
		#endregion
	}
}
