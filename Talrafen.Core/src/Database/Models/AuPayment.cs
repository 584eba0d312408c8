/*
 * Maps dbo.au_Payment, linking an auction to a StPayment option by id, with one row per chosen
 * option.
 */
using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_Payment", Schema="dbo")]
	public class AuPayment
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("ap_Id")]
		public int ApId        { get; set; } // int
		
		[NotNull, Column("ap_AuctionId")]
		public int ApAuctionId { get; set; } // int
		
		/// <summary>
		/// Refers to StPayment.SpId through ApOption; the association is non-nullable, so queries
		/// on it use an inner join and drop rows with no matching option.
		/// </summary>
		[NotNull, Column("ap_OptionId")]
		public int ApOptionId  { get; set; } // int
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_Payment_au__Auction (cols: ap_AuctionId)
		/// </summary>
		[Association(ThisKey="ApAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction ApAuction { get; set; }
		
		/// <summary>
		/// FK_au_Payment_st_Payment (cols: ap_OptionId)
		/// </summary>
		[Association(ThisKey="ApOptionId", OtherKey="SpId", CanBeNull=false)]
		public StPayment ApOption { get; set; }
		
		#endregion
	}
}
