/*
 * Reads dbo.vw_AuctionsCommentReceiveLeft through LinqToDB as a nullable auction number with
 * nullable au_RegId and au_RegSiteId values.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("vw_AuctionsCommentReceiveLeft", Schema = "dbo", IsView = true)]
	public class VwAuctionsCommentReceiveLeft
	{
		[Column("au_Number"  ), Nullable] public string AuNumber        { get; set; } // varchar(20)
		[Column("au_RegId"   ), Nullable] public int?   AuRegId         { get; set; } // int
		[Column("au_RegSiteId"), Nullable] public int?  AuRegSiteId     { get; set; } // int
	}
}
