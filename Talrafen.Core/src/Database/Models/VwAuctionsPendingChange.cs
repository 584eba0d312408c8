/*
 * Maps rows of dbo.vw_AuctionsPendingChanges for LinqToDB. Each row gives an auction's id and
 * title together with its ss_ program ids and name, site ids, registration user and start date.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("vw_AuctionsPendingChanges", Schema = "dbo", IsView = true)]
	public class VwAuctionsPendingChange
	{
		[Column("au_Id"            ), NotNull] public int       AuId             { get; set; } // int
		[Column("ss_ProgId"        ), NotNull] public string    SsProgId         { get; set; } // varchar(50)
		/// <summary>
		/// ss_ProgId is NotNull, but ss_AuctionProgId may be null, so code that reads the auction
		/// program id must handle null.
		/// </summary>
		[Column("ss_AuctionProgId" ), Nullable] public string    SsAuctionProgId  { get; set; } // nvarchar(64)
		[Column("au_Title"         ), NotNull] public string    AuTitle          { get; set; } // nvarchar(255)
		[Column("ss_Name"          ), NotNull] public string    SsName           { get; set; } // nvarchar(64)
		[Column("st_SiteId"        ), NotNull] public int       StSiteId         { get; set; } // int
		/// <summary>
		/// au_RegId is nullable, but reg_Username is NotNull in this view.
		/// </summary>
		[Column("au_RegId"         ), Nullable] public int?      AuRegId          { get; set; } // int
		[Column("reg_Username"     ), NotNull] public string    RegUsername      { get; set; } // nvarchar(32)
		[Column("au_SiteId"        ), Nullable] public int?      AuSiteId         { get; set; } // int
		/// <summary>
		/// The start date is a nullable smalldatetime, so it is null when the view returns NULL and
		/// is stored only to the minute.
		/// </summary>
		[Column("au_StartDate"     ), Nullable] public DateTime? AuStartDate      { get; set; } // smalldatetime
	}
}
