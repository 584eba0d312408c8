/*
 * Maps rows of dbo.vw_AuctionsPrepared for LinqToDB. It has the same id, program, title, site and
 * user columns as VwAuctionsPendingChange, plus the au_StartAuctionScheduler value.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("vw_AuctionsPrepared", Schema = "dbo", IsView = true)]
	public class VwAuctionsPrepared
	{
		[Column("au_Id"                   ), NotNull]  public int      AuId                    { get; set; } // int
		[Column("ss_ProgId"               ), NotNull]  public string   SsProgId                { get; set; } // varchar(50)
		/// <summary>
		/// Only ss_AuctionProgId among the ss_ columns is nullable, so it must be checked before
		/// use.
		/// </summary>
		[Column("ss_AuctionProgId"        ), Nullable] public string   SsAuctionProgId         { get; set; } // nvarchar(64)
		[Column("au_Title"                ), NotNull]  public string   AuTitle                 { get; set; } // nvarchar(255)
		[Column("ss_Name"                 ), NotNull]  public string   SsName                  { get; set; } // nvarchar(64)
		[Column("st_SiteId"               ), NotNull]  public int      StSiteId                { get; set; } // int
		[Column("au_RegId"                ), Nullable] public int?     AuRegId                 { get; set; } // int
		[Column("reg_Username"            ), NotNull]  public string   RegUsername             { get; set; } // nvarchar(32)
		[Column("au_SiteId"               ), Nullable] public int?     AuSiteId                { get; set; } // int
		/// <summary>
		/// au_StartAuctionScheduler is NotNull and read as a raw int, with no named values defined
		/// here.
		/// </summary>
		[Column("au_StartAuctionScheduler"), NotNull]  public int      AuStartAuctionScheduler { get; set; } // int
		/// <summary>
		/// The start date may be null. When it is present, it holds whole minutes only, because the
		/// column is smalldatetime.
		/// </summary>
		[Column("au_StartDate"            ), Nullable] public DateTime? AuStartDate            { get; set; } // smalldatetime
	}
}
