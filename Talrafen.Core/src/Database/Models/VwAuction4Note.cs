/*
 * Maps rows of dbo.vw_Auction4Notes for LinqToDB. Each row pairs an auction's id, title, state and
 * number with ss_ and reg_ columns and a free-text errors value.
 */
using System;
using LinqToDB.Metadata;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table("vw_Auction4Notes", Schema = "dbo", IsView = true)]
	public class VwAuction4Note
	{
		[Column("au_Id"  ), NotNull]
		public int AuId                                  { get; set; } // int
		[Column("ss_ProgId"  ), NotNull]
		public string SsProgId                           { get; set; } // varchar(50)
		[Column("ss_AuctionProgId"  ), Nullable]
		public string SsAuctionProgId                    { get; set; } // nvarchar(64)
		[Column("st_SiteId"  ), NotNull]
		public int StSiteId                              { get; set; } // int
		[Column("au_Title"  ), NotNull]
		public string AuTitle                            { get; set; } // nvarchar(255)
		[Column("ss_Name"  ), NotNull]
		public string SsName                             { get; set; } // nvarchar(64)
		/// <summary>
		/// au_RegId may be null here, while reg_Username and reg_Active are declared NotNull.
		/// </summary>
		[Column("au_RegId"  ), Nullable]
		public int? AuRegId                              { get; set; } // int
		[Column("reg_Username"  ), NotNull]
		public string RegUsername                        { get; set; } // nvarchar(32)
		/// <summary>
		/// The column is named number, not au_Number, but it has the same varchar(20) width as
		/// AuNumber in VwAuction.
		/// </summary>
		[Column("number"  ), Nullable]
		public string Number                             { get; set; } // varchar(20)
		[Column("reg_Active"  ), NotNull]
		public bool RegActive                            { get; set; } // bit
		[Column("au_State"  ), NotNull]
		public int AuState                               { get; set; } // int
		/// <summary>
		/// The errors value is varchar(MAX), so its length is unbounded, and it is null when the
		/// view returns NULL.
		/// </summary>
		[Column("errors"  ), Nullable]
		public string Errors                             { get; set; } // varchar(MAX)
	}
}
