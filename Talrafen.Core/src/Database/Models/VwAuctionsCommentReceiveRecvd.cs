/*
 * Reads dbo.vw_AuctionsCommentReceiveRecvd through LinqToDB. It has the same three nullable
 * columns, with the same types, as VwAuctionsCommentReceiveLeft.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("vw_AuctionsCommentReceiveRecvd", Schema = "dbo", IsView = true)]
	public class VwAuctionsCommentReceiveRecvd
	{
		[Column("au_Number"  ), Nullable] public string AuNumber        { get; set; } // varchar(20)
		[Column("au_RegId"   ), Nullable] public int?   AuRegId         { get; set; } // int
		[Column("au_RegSiteId"), Nullable] public int?  AuRegSiteId     { get; set; } // int
	}
}
