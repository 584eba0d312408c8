/*
 * Maps rows of dbo.vw_AuctionPendingChanges for LinqToDB. Each row describes one change for one
 * auction: its type, text, state, dates and value.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("vw_AuctionPendingChanges", Schema = "dbo", IsView = true)]
	public class VwAuctionPendingChange
	{
		[Column("apc_Id"        ), NotNull] public int       ApcId            { get; set; } // int
		/// <summary>
		/// apc_AuctionId is the auction the change belongs to. It is NotNull, so every change row
		/// names an auction.
		/// </summary>
		[Column("apc_AuctionId" ), NotNull] public int       ApcAuctionId     { get; set; } // int
		[Column("apc_ChangeType"), NotNull] public int       ApcChangeType    { get; set; } // int
		[Column("apc_ChangeText"), Nullable] public string      ApcChangeText    { get; set; } // nvarchar(255)
		/// <summary>
		/// The change payload has three nullable slots, one each for text, int and money. A row may
		/// fill any one of them or none.
		/// </summary>
		[Column("apc_vvarchar"  ), Nullable] public string      ApcVvarchar      { get; set; } // nvarchar(MAX)
		[Column("apc_vint"      ), Nullable] public int?       ApcVint          { get; set; } // int
		[Column("apc_vmoney"    ), Nullable] public decimal?   ApcVmoney        { get; set; } // money
		/// <summary>
		/// apc_ChangeState and apc_ResultInfo are NotNull, so every row reads back with a state
		/// code and a result string.
		/// </summary>
		[Column("apc_ChangeState" ), NotNull] public int       ApcChangeState   { get; set; } // int
		[Column("apc_ResultInfo"  ), NotNull] public string    ApcResultInfo    { get; set; } // nvarchar(MAX)
		/// <summary>
		/// apc_SendDate is nullable while apc_ChangeDate is not, so a row can have a change date
		/// but no send date.
		/// </summary>
		[Column("apc_SendDate"  ), Nullable] public DateTime?  ApcSendDate      { get; set; } // smalldatetime
		[Column("apc_ChangeDate"  ), NotNull] public DateTime  ApcChangeDate    { get; set; } // smalldatetime
		/// <summary>
		/// The value column is NotNull varchar(2000), separate from the three typed apc_v slots
		/// above.
		/// </summary>
		[Column("value"           ), NotNull] public string      Value            { get; set; } // varchar(2000)
	}
}
