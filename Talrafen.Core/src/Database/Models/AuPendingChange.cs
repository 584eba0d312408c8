/*
 * Maps dbo.au_PendingChanges, change rows recorded per auction. Each row carries a type, optional
 * value columns, a state, result text, and send and change dates. Only the auction association is
 * declared; the type and state codes are plain ints with no lookups here.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;
namespace Talrafen.Core.Database.Models
{
	[Table("au_PendingChanges", Schema="dbo")]
	public class AuPendingChange
	{
		#region Columns
	
		[PrimaryKey, NotNull, Column("apc_Id")]
		public int     ApcId          { get; set; } // int
		
		[NotNull, Column("apc_AuctionId")]
		public int     ApcAuctionId   { get; set; } // int
		
		[NotNull, Column("apc_ChangeType")]
		public int     ApcChangeType  { get; set; } // int
		
		[Nullable, Column("apc_ChangeText")]
		public string  ApcChangeText  { get; set; } // nvarchar(-1)
		
		/// <summary>
		/// ApcVvarchar, ApcVint and ApcVmoney are nullable value columns of string, int and decimal
		/// type; this class does not tie any of them to a particular ApcChangeType.
		/// </summary>
		[Nullable, Column("apc_vvarchar")]
		public string  ApcVvarchar    { get; set; } // nvarchar(-1)
		
		[Nullable, Column("apc_vint")]
		public int?    ApcVint        { get; set; } // int
		
		[Nullable, Column("apc_vmoney")]
		public decimal? ApcVmoney       { get; set; } // money
		
		[NotNull, Column("apc_ChangeState")]
		public int     ApcChangeState { get; set; } // int
		
		[NotNull, Column("apc_ResultInfo")]
		public string  ApcResultInfo  { get; set; } // nvarchar(-1)
		
		/// <summary>
		/// Nullable, while ApcChangeDate is required.
		/// </summary>
		[Nullable, Column("apc_SendDate")]
		public DateTime? ApcSendDate     { get; set; } // datetime
		
		[NotNull, Column("apc_ChangeDate")]
		public DateTime ApcChangeDate  { get; set; } // datetime
		
		/// <summary>
		/// Kept as a string rather than a Guid, so comparisons and lookups match on text.
		/// </summary>
		[Nullable, Column("apc_ChangeGUID")]
		public string  ApcChangeGUID  { get; set; } // char(36)
		
		[Nullable, Column("apc_LongText")]
		public string  ApcLongText    { get; set; } // ntext(1073741823)
		
		#endregion

		#region Associations
		
		/// <summary>
		/// FK_au_PendingChanges_au__Auction (cols: apc_AuctionId)
		/// </summary>
		[Association(ThisKey="ApcAuctionId", OtherKey="AuId", CanBeNull=false)]
		public AuAuction ApcAuction { get; set; }
		
		#endregion
	}
}
