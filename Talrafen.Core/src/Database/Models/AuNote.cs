/*
 * Maps dbo.au_Note, free-text notes attached to an auction, reachable through AnAuction.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_Note", Schema="dbo")]
	public class AuNote
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("an_Id")]
		public int     AnId          { get; set; } // int
		
		[NotNull, Column("an_AuctionId")]
		public int     AnAuctionId   { get; set; } // int
		
		/// <summary>
		/// Nullable, so a note may exist without a date; code reading AnDate must handle null.
		/// </summary>
		[Nullable, Column("an_Date")]
		public DateTime? AnDate        { get; set; } // datetime
		
		/// <summary>
		/// Required text, in contrast to the optional date.
		/// </summary>
		[NotNull, Column("an_Description")]
		public string  AnDescription { get; set; } // nvarchar(-1)
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_Note_au__Auction (cols: an_AuctionId)
		/// </summary>
		[Association(ThisKey="AnAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction AnAuction { get; set; }
		
		#endregion
	}
}
