/*
 * Maps dbo.au_Enhancement, a link between auctions and StEnhancement options; both navigations are
 * non-nullable and so join as inner joins.
 */
using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_Enhancement", Schema="dbo")]
	public class AuEnhancement
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("ae_Id")]
		public int AeId        { get; set; } // int
		
		[NotNull, Column("ae_AuctionId")]
		public int AeAuctionId { get; set; } // int
		
		/// <summary>
		/// Refers to StEnhancement.SeId via AeOption; each row holds one option, so several options
		/// for one auction mean several rows.
		/// </summary>
		[NotNull, Column("ae_OptionId")]
		public int AeOptionId  { get; set; } // int
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_Enhancement_au__Auction (cols: ae_AuctionId)
		/// </summary>
		[Association(ThisKey="AeAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction AeAuction { get; set; }
		
		/// <summary>
		/// FK_au_Enhancement_st_Enhancement (cols: ae_OptionId)
		/// </summary>
		[Association(ThisKey="AeOptionId", OtherKey="SeId", CanBeNull=false)]
		public StEnhancement AeOption { get; set; }
		
		#endregion
	}
}
