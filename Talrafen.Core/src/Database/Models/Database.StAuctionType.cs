using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Maps an auction type for a given provider and site. AtCode and AtIdent are optional and must
	/// be null-checked.
	/// </summary>
	[LinqToDB.Mapping.Table(Schema = "dbo", Name = "st_AuctionType")]
	public class StAuctionType
	{
		/// <summary>
		/// Column name is `at_Id`.
		/// </summary>
		[Column("at_Id"), PrimaryKey, NotNull]
		public int AtId { get; set; }
		/// <summary>
		/// Column name is `at_SvcProvId`.
		/// </summary>
		[Column("at_SvcProvId"), NotNull]
		public int AtSvcProvId { get; set; }
		/// <summary>
		/// Column name is `at_SiteId`.
		/// </summary>
		[Column("at_SiteId"), NotNull]
		public int AtSiteId { get; set; }
		/// <summary>
		/// Column name is `at_Name`.
		/// </summary>
		[Column("at_Name"), NotNull]
		public string AtName { get; set; }
		/// <summary>
		/// Column name is `at_Code`.
		/// </summary>
		[Column("at_Code"), Nullable]
		public string AtCode { get; set; }
		/// <summary>
		/// Column name is `at_Ident`.
		/// </summary>
		[Column("at_Ident"), Nullable]
		public int? AtIdent { get; set; }

		#region Associations
		/// <summary>
		/// Auctions whose AuTypeId equals AtId.
		/// </summary>
		[LinqToDB.Mapping.Association(ThisKey="AtId", OtherKey="AuTypeId", CanBeNull=true)]
		public IEnumerable<AuAuction> AuAuctionstAuctionTypes { get; set; }
		#endregion
	}
}
