/*
 * Maps dbo.au_TransactionProperty, linking an auction to SlTransProperty entries with one row per
 * property; both navigations, AtpAuction and AtpTransactionProperty, are inner joins.
 */
using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_TransactionProperty", Schema="dbo")]
	public class AuTransactionProperty
	{
		#region Columns
	
		/// <summary>
		/// Assigned by the caller, since there is no Identity attribute.
		/// </summary>
		[PrimaryKey, NotNull, Column("atp_Id")]
		public int AtpId                     { get; set; } // int
		
		[NotNull, Column("atp_AuctionId")]
		public int AtpAuctionId              { get; set; } // int
		
		/// <summary>
		/// Matched against SlTransProperty.TpId; a row whose id has no match disappears from
		/// queries that use AtpTransactionProperty, because the join is inner.
		/// </summary>
		[NotNull, Column("atp_TransactionPropertyId")]
		public int AtpTransactionPropertyId { get; set; } // int
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_TransactionProperty_au__Auction (cols: atp_AuctionId)
		/// </summary>
		[Association(ThisKey="AtpAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction AtpAuction { get; set; }
		
		/// <summary>
		/// FK_au_TransactionProperty_sl_TransProperty (cols: atp_TransactionPropertyId)
		/// </summary>
		[Association(ThisKey="AtpTransactionPropertyId", OtherKey="TpId", CanBeNull=false)]
		public SlTransProperty AtpTransactionProperty { get; set; }
		
		#endregion
	}
}
