/*
 * Reads dbo.vw_AuctionProgId through LinqToDB, pairing each au_Id with a nullable ss_AuctionProgId
 * string.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("vw_AuctionProgId", Schema = "dbo", IsView = true)]
	public class VwAuctionProgId
	{
		[Column("ss_AuctionProgId"), Nullable] public string SsAuctionProgId    { get; set; } // nvarchar(64)
		[Column("au_Id"           ), NotNull]  public int    AuId               { get; set; } // int
	}
}
