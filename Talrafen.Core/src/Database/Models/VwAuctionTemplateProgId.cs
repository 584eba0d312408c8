/*
 * Maps the dbo.vw_AuctionTemplateProgId view, pairing a non-nullable au_Id int with a
 * ss_TemplateProgId string that may be null.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_AuctionTemplateProgId", IsView=true)]
	public class VwAuctionTemplateProgId
	{
		[Nullable] [Column("ss_TemplateProgId")] public string SsTemplateProgId { get; set; }
		[NotNull ] [Column("au_Id"           )] public int    AuId              { get; set; }
	}
}
